using System;
using DorlaTo.Common.CharHelper;

namespace DorlaTo.Platform.Util {
    /// <summary>
    /// 窗口消息，调用 Win32Helper 中的同名函数
    /// </summary>
    public static class NativeMethods {
        /// <summary>
        /// Set once when the type loads. 0 means no message was registered and must not be used as
        /// a message id.
        /// </summary>
        public static readonly int WM_SHOWME = RegisterShowMe();

        /// <summary>
        /// 没有 user32 的系统上消息不注册（为 0）
        /// </summary>
        static int RegisterShowMe() {
            try {
                return Win32Helper.RegisterWindowMessageSafe("WM_SHOWME");
            } catch (Exception e) when (e is DllNotFoundException || e is EntryPointNotFoundException) {
                return 0;
            }
        }

        public static void BringWindowToTop2(IntPtr hWnd) {
            Win32Helper.BringWindowToTopSafe(hWnd);
        }
    }
}
