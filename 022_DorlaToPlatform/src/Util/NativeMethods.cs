using System;
using DorlaTo.Common.CharHelper;

namespace DorlaTo.Platform.Util {
    /// <summary>
    /// 窗口消息，调用 Win32Helper 中的同名函数
    /// </summary>
    public static class NativeMethods {
        public static readonly int WM_SHOWME = Win32Helper.RegisterWindowMessageSafe("WM_SHOWME");

        public static void BringWindowToTop2(IntPtr hWnd) {
            Win32Helper.BringWindowToTopSafe(hWnd);
        }
    }
}
