/*
 * Runs a caller-supplied task on a BackgroundWorker while the dialog shows a progress bar, a
 * status label and an icon, then reports success or failure when the task ends. Run wires up the
 * worker, the Shown event starts it, and DoWork hands the task a Progress object bound to this
 * form through IProgressBar. Worker-thread calls reach the controls only through the
 * IProgressBar_* and IMessageControl_* methods, which marshal private helpers onto the UI thread
 * with Invoke or BeginInvoke. The cancel button's text doubles as state: it becomes "确定" only
 * after success, and both closing paths turn that into DialogResult.OK, otherwise Cancel.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DorlaTo.Common.Controls;

namespace WeifenLuo.WinFormsUI.Controls.ProgressBar
{
    /// <summary>
    /// 进度条
    /// </summary>
    public partial class FrmProgress : FrmBaseBigMsgDlg, IProgressBar
    {
        /// <summary>
        /// Delegate types matching the private helpers below, so each helper can be passed to
        /// Invoke or BeginInvoke and run on the thread that owns the form.
        /// </summary>
        private delegate void DProgressBar_SetTitle(string title);
        private delegate void DProgressBar_SetMinimum(int value);
        private delegate int DProgressBar_GetMinimum();
        private delegate void DProgressBar_SetMaximum(int value);
        private delegate int DProgressBar_GetMaximum();
        private delegate void DProgressBar_SetValue(int value);
        private delegate int DProgressBar_GetValue();
        private delegate void DProgressBar_Refresh();
        private delegate void DMessageControl_SetText(string value);
        private delegate string DMessageControl_GetText();
        private delegate void DMessageControl_Refresh();
        private delegate void DRefresh();

        /// <summary>
        /// 用户是否中止标识
        /// </summary>
        private bool m_bUserCanceled;

        public FrmProgress()
        {
            InitializeComponent();
            m_bUserCanceled = false;
        }

        public object Parameter { get; set; }

        private BackgroundWorker BgWorker;

        /// <summary>
        /// Read after the dialog closes; true only when the task threw inside DoWork.
        /// </summary>
        public bool SaveErrored { get { return errored; } }

        /// <summary>
        /// Delegate invoked with (Parameter, IProgress) on the worker thread; when null the worker
        /// ends at once and the dialog reports success.
        /// </summary>
        public ExcuteTask ExcuteTask { get; set; }

        private bool errored;

        /// <summary>
        /// Must be called before the form is shown: the Shown handler starts the worker only if
        /// BgWorker exists, so showing without Run leaves the dialog idle.
        /// </summary>
        public void Run(object param)
        {
            Parameter = param;

            pbxMsg.Image = DorlaTo.Common.Res.ImageResource.massageBigDlg_Msg_OK;

            BgWorker = new BackgroundWorker();
            BgWorker.DoWork += new DoWorkEventHandler(BgWorker_DoWork);
            BgWorker.ProgressChanged += new ProgressChangedEventHandler(BgWorker_ProgressChanged);
            BgWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(BgWorker_RunWorkerCompleted);
            BgWorker.WorkerReportsProgress = true;
            BgWorker.WorkerSupportsCancellation = true;
        }

        void BgWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                if (ExcuteTask == null)
                {
                    return;
                }
                IProgress imgr = new Progress();
                imgr.SetProgressBar(this);
                // DynamicInvoke runs the task synchronously on the worker thread; the task drives
                // progress through imgr, whose calls come back to this form's marshalling methods.
                ExcuteTask.DynamicInvoke(Parameter, imgr);
            }
            catch
            {
                // Any exception is swallowed here and only recorded in the flag, so
                // RunWorkerCompleted sees no error of its own.
                errored = true;
            }
        }

        void BgWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
        }

        /// <summary>
        /// Runs for every close, including the Close after success; CancelAsync only sets the
        /// worker's cancellation request flag.
        /// </summary>
        protected override void OnClosing(CancelEventArgs e)
        {
            base.OnClosing(e);
            if (BgWorker != null && BgWorker.IsBusy)
            {
                BgWorker.CancelAsync();
            }
            if (btnCancel.Text == "确定")
            {
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                this.DialogResult = DialogResult.Cancel;
            }
        }

        /// <summary>
        /// On error the dialog stays open with the warning icon and the button still reads "取消", so
        /// closing yields DialogResult.Cancel; on success the button text changes first so that
        /// OnClosing, triggered by Close, sets DialogResult.OK.
        /// </summary>
        void BgWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Fills the bar regardless of how far the task moved it.
            progressBar.Value = progressBar.Maximum;

            pbxMsg.Image = DorlaTo.Common.Res.ImageResource.massageBigDlg_Msg_OK;
            if (errored)
            {
                pbxMsg.Image = DorlaTo.Common.Res.ImageResource.massageBigDlg_Msg_Asterisk;
                lblMsg.Text = "任务处理中出现错误";
                return;
            }
            pbxMsg.Image = DorlaTo.Common.Res.ImageResource.massageBigDlg_Msg_OK;
            lblMsg.Text = "任务处理成功！";
            btnCancel.Text = "确定";
            this.Close();
            this.Dispose();
        }

        private void FrmSaveProject_Shown(object sender, EventArgs e)
        {
            if (BgWorker != null)
            {
                BgWorker.RunWorkerAsync();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (BgWorker != null && BgWorker.IsBusy)
            {
                // Set only while the worker is still busy, so a click after completion does not
                // count as an abort.
                m_bUserCanceled = true;
                BgWorker.CancelAsync();
            }
            if (btnCancel.Text == "确定")
            {
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                this.DialogResult = DialogResult.Cancel;
            }
            this.Close();
        }

        /// <summary>
        /// 查询是否中止操作
        /// </summary>
        public bool CheckUserAborted()
        {
            // Reports whether the cancel button was clicked while the worker was running; the flag
            // is never reset once set.
            return m_bUserCanceled;
        }

        #region 进度条响应事件

        private void ProgressBar_SetTitle(string value)
        {
            this.Text = value;
        }

        private void ProgressBar_SetMinimum(int value)
        {
            this.progressBar.Minimum = value;
        }

        private int ProgressBar_GetMinimum()
        {
            return this.progressBar.Minimum;
        }

        private void ProgressBar_SetMaximum(int value)
        {
            this.progressBar.Maximum = value;
        }

        private int ProgressBar_GetMaximum()
        {
            return this.progressBar.Maximum;
        }

        /// <summary>
        /// Clamps instead of letting ProgressBar.Value throw for out-of-range input; with Maximum
        /// 100, a value of 120 shows as 100.
        /// </summary>
        private void ProgressBar_SetValue(int value)
        {
            if (value > progressBar.Maximum)
            {
                progressBar.Value = progressBar.Maximum;
                return;
            }
            if (value < progressBar.Minimum)
            {
                progressBar.Value = progressBar.Minimum;
                return;
            }
            this.progressBar.Value = value;
        }

        private int ProgressBar_GetValue()
        {
            return this.progressBar.Value;
        }

        private void ProgressBar_Refresh()
        {
            progressBar.Refresh();
        }
        #endregion

        #region 进度信息文本提示条响应事件

        private void MessageControl_SetText(string value)
        {
            lblMsg.Text = value;
        }

        private string MessageControl_GetText()
        {
            return lblMsg.Text;
        }

        private void MessageControl_Refresh()
        {
            lblMsg.Refresh();
        }
        #endregion

        #region IProgressBar 成员

        public void IProgressBar_SetTitle(string value)
        {
            DProgressBar_SetTitle proBar = new DProgressBar_SetTitle(ProgressBar_SetTitle);
            // BeginInvoke queues the call on the UI thread and returns without waiting, so these
            // setters do not block the worker.
            this.BeginInvoke(proBar, value);
        }

        public void IProgressBar_SetMinimum(int value)
        {
            DProgressBar_SetMinimum proBar = new DProgressBar_SetMinimum(ProgressBar_SetMinimum);

            this.BeginInvoke(proBar, value);
        }

        public int IProgressBar_GetMinimum()
        {

            DProgressBar_GetMinimum proBar = new DProgressBar_GetMinimum(ProgressBar_GetMinimum);

            // Invoke blocks the caller until the UI thread returns the boxed value, which is then
            // turned into an int through its string form.
            return Convert.ToInt32(this.Invoke(proBar).ToString());
        }

        public void IProgressBar_SetMaximum(int value)
        {

            DProgressBar_SetMaximum proBar = new DProgressBar_SetMaximum(ProgressBar_SetMaximum);

            this.BeginInvoke(proBar, value);
        }

        public int IProgressBar_GetMaximum()
        {

            DProgressBar_GetMaximum proBar = new DProgressBar_GetMaximum(ProgressBar_GetMaximum);

            return Convert.ToInt32(this.Invoke(proBar).ToString());
        }

        public void IProgressBar_SetValue(int value)
        {
            DProgressBar_SetValue proBar = new DProgressBar_SetValue(ProgressBar_SetValue);
            // Unlike the other setters this one uses Invoke, so the worker waits until the bar
            // value is applied.
            this.Invoke(proBar, value);
        }

        public int IProgressBar_GetValue()
        {

            DProgressBar_GetValue proBar = new DProgressBar_GetValue(ProgressBar_GetValue);

            return Convert.ToInt32(this.Invoke(proBar).ToString());
        }

        public void IProgressBar_Refresh()
        {

            DProgressBar_Refresh proBar = new DProgressBar_Refresh(ProgressBar_Refresh);

            this.BeginInvoke(proBar);
        }
        #endregion

        #region IMessageControl 成员

        public void IMessageControl_SetText(string value)
        {

            DMessageControl_SetText msgTex = new DMessageControl_SetText(MessageControl_SetText);

            this.BeginInvoke(msgTex, value);
        }

        public string IMessageControl_GetText()
        {

            DMessageControl_GetText msgTex = new DMessageControl_GetText(MessageControl_GetText);

            // Same blocking Invoke as the numeric getters; the returned object is the label text.
            return this.Invoke(msgTex).ToString();
        }

        public void IMessageControl_Refresh()
        {


            DMessageControl_Refresh msgTex = new DMessageControl_Refresh(MessageControl_Refresh);

            this.BeginInvoke(msgTex);
        }

        public void IRefresh()
        {
            // Wraps the form's own Refresh, repainting the whole dialog rather than one control.
            DRefresh refresh = new DRefresh(Refresh);
            this.BeginInvoke(refresh);
        }
        #endregion

    }
}
