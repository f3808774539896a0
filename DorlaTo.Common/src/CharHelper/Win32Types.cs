namespace DorlaTo.Common.CharHelper
{
    /// <summary>
    /// ShowWindow 的显示方式
    /// </summary>
    public enum WindowShowStyle : uint
    {
        /// <summary>
        /// Values must equal the Win32 SW_* constants, because ShowWindow receives them unchanged;
        /// do not renumber.
        /// </summary>
        Hide = 0,
        ShowNormal = 1,
        ShowMinimized = 2,
        ShowMaximized = 3,
        ShowNormalNoActivate = 4,
        Show = 5,
        Minimize = 6,
        ShowMinNoActivate = 7,
        ShowNoActivate = 8,
        Restore = 9,
        ShowDefault = 10,
        ForceMinimized = 11
    }

    /// <summary>
    /// BitBlt 的光栅操作码
    /// </summary>
    public enum TernaryRasterOperations : uint
    {
        /// <summary>
        /// Each value is the GDI raster operation code passed unchanged as the last BitBlt
        /// argument.
        /// </summary>
        SRCCOPY = 0x00CC0020,
        SRCPAINT = 0x00EE0086,
        SRCAND = 0x008800C6,
        SRCINVERT = 0x00660046,
        SRCERASE = 0x00440328,
        NOTSRCCOPY = 0x00330008,
        NOTSRCERASE = 0x001100A6,
        MERGECOPY = 0x00C000CA,
        MERGEPAINT = 0x00BB0226,
        PATCOPY = 0x00F00021,
        PATPAINT = 0x00FB0A09,
        PATINVERT = 0x005A0049,
        DSTINVERT = 0x00550009,
        BLACKNESS = 0x00000042,
        WHITENESS = 0x00FF0062
    }
}

namespace DorlaTo.Common.CharHelper
{
    public static partial class Win32Helper
    {
        /// <summary>
        /// 窗口消息
        /// </summary>
        public enum Messages
        {
            /// <summary>
            /// With HTCAPTION as wParam, this message makes the system treat a press as a caption
            /// press and start a window drag.
            /// </summary>
            WM_NCLBUTTONDOWN = 0xA1
        }

        /// <summary>
        /// 鼠标所在的窗口部位
        /// </summary>
        public enum HitTest
        {
            HTCAPTION = 2
        }
    }
}

namespace DorlaTo.Common.CharHelper
{
    /// <summary>
    /// 窗口消息
    /// </summary>
    public enum Win32Messages
    {
        /// <summary>
        /// Numbers must match WM_SIZE and WM_GETMINMAXINFO.
        /// </summary>
        SIZE = 0x0005,
        GETMINMAXINFO = 0x0024
    }
}
