namespace WeifenLuo.WinFormsUI.Controls.ProgressBar
{
    /// <summary>
    /// 进度显示的界面
    /// </summary>
    public interface IProgressBar
    {
        void IProgressBar_SetTitle(string value);
        void IProgressBar_SetMinimum(int value);
        int IProgressBar_GetMinimum();
        void IProgressBar_SetMaximum(int value);
        int IProgressBar_GetMaximum();
        void IProgressBar_SetValue(int value);
        int IProgressBar_GetValue();
        void IProgressBar_Refresh();
        void IMessageControl_SetText(string value);
        string IMessageControl_GetText();
        void IMessageControl_Refresh();
        void IRefresh();
    }

    /// <summary>
    /// 分段的进度：任务通过它报告进度
    /// </summary>
    public interface IProgress
    {
        void SetProgressBar(IProgressBar progressBar);
        void Refresh();
        void SetPos(int index);
        int GetPos();
        void SetDescription(string msg);
        void EnterRootSection(int count);
        void EnterRootSection(int count, double[] ratios);
        void EnterSubSection(int count);
        void EnterSubSection(int count, double[] ratios);
        void LeaveSubSection();
        void LeaveRootSection();
    }

    /// <summary>
    /// 在进度窗体中执行的任务
    /// </summary>
    public delegate void ExcuteTask(object parameter, IProgress progress);
}
