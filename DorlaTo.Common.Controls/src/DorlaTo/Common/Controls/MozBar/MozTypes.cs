using System.Runtime.InteropServices;

namespace DorlaTo.Common.Controls.MozBar
{
    /// <summary>
    /// 项的颜色部位
    /// </summary>
    public enum MozItemColor
    {
        Background,
        Border,
        Text,
        FocusBackground,
        FocusBorder,
        SelectedBackground,
        SelectedBorder,
        Divider,
        SelectedText,
        FocusText
    }

    /// <summary>
    /// 项的状态
    /// </summary>
    public enum MozItemState
    {
        Normal,
        Focus,
        Selected
    }

    /// <summary>
    /// Win32 滚动条信息
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct SCROLLINFO
    {
        public int cbSize;
        public int fMask;
        public int nMin;
        public int nMax;
        public int nPage;
        public int nPos;
        public int nTrackPos;
    }
}
