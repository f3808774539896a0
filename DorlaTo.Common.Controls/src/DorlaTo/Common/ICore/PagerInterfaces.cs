using System.Windows.Forms;

namespace DorlaTo.Common.ICore
{
    /// <summary>
    /// 缩略图的动作
    /// </summary>
    public enum NodeActionType
    {
        Add,
        Selected,
        Remove
    }

    /// <summary>
    /// 翻页的视图：由 IFlowController 统一换页
    /// </summary>
    public interface IPager
    {
        IFlowController Controller { get; set; }
        Control OwnerControl { get; set; }
        Form OwnerForm { get; set; }
        void ChangePage(int pageNumber, int pageTotal);
        void ShowPage();
        void HidePage();
        void ClosePage();
    }

    /// <summary>
    /// 翻页的控制器
    /// </summary>
    public interface IFlowController
    {
        bool AutoHide { get; set; }
        void InvokePageChanging(int pageNumber, int pageTotal, NodeActionType action);
    }

    /// <summary>
    /// 缩略图的一项
    /// </summary>
    public interface IThumbModel
    {
        string ImagePath { get; }
    }

    /// <summary>
    /// 缩略图列表
    /// </summary>
    public interface IThumbsModelList
    {
        int Count { get; }
        IThumbModel this[int index] { get; }
        bool Remove(IThumbModel item);
        void Insert(int index, IThumbModel item);
    }
}
