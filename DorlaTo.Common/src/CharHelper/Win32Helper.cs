/*
 * Wraps Windows API calls from kernel32, user32, wininet, gdi32 and Msimg32 for managed callers.
 * Most are private P/Invoke imports, and each has a public "Safe" method. A Safe method calls the
 * native function, decides from its return value whether it failed, and passes that flag and a
 * Chinese message to PrintError. PrintError reads the thread's last Win32 error code. It logs to
 * the shared "win32" logger and throws Win32Exception only when the call failed and that code is
 * nonzero. Two helpers sit beside these wrappers: one trims the process working set and one copies
 * a control's window pixels into a Bitmap through a memory DC.
 */
#region

using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using log4net;

#endregion

namespace DorlaTo.Common.CharHelper
{
    public static partial class Win32Helper
    {
        #region Imports

        /// <summary>
        /// The imports marked SetLastError = true let Marshal.GetLastWin32Error in PrintError see
        /// the code each call left behind.
        /// </summary>
        [DllImport("kernel32.dll", SetLastError = true)]
        private static extern int SetProcessWorkingSetSize(IntPtr process, IntPtr minSize, IntPtr maxSize);

        /// <summary>
        /// This import is declared without SetLastError because it sets the thread's error code
        /// itself. SendMessageSafe uses it to reset that code to 0 before a call.
        /// </summary>
        [DllImport("kernel32.dll")]
        private static extern void SetLastError(uint dwErrCode);

        [DllImport("user32", SetLastError = true)]
        private static extern bool PostMessage(IntPtr hwnd, int msg, IntPtr wparam, IntPtr lparam);

        [DllImport("user32", SetLastError = true)]
        public static extern int RegisterWindowMessage(string message);

        /// <summary>
        /// Two SendMessage overloads exist. This one reads the result as a bool and takes a uint
        /// message. The next one returns the raw result as a handle-sized value and takes int
        /// arguments.
        /// </summary>
        [DllImport("user32.dll", SetLastError = true)]
        private static extern bool SendMessage(IntPtr hwnd, uint wMsg, IntPtr wParam, IntPtr lParam);

        [DllImport("user32.dll", SetLastError = true)]
        private static extern IntPtr SendMessage(IntPtr hwnd, int wMsg, int wParam, int lParam);

        [DllImport("user32", SetLastError = true)]
        private static extern IntPtr FindWindow(string lp1, string lp2);

        [DllImport("user32", SetLastError = true)]
        private static extern bool DestroyWindow(IntPtr hndw);

        [DllImport("user32.dll", SetLastError = true)]
        private static extern IntPtr SetActiveWindow(IntPtr hWnd);

        [DllImport("user32.dll", SetLastError = true)]
        private static extern bool SetForegroundWindow(IntPtr hWnd);

        [DllImport("user32.dll", SetLastError = true)]
        private static extern bool ShowWindow(IntPtr hWnd, WindowShowStyle cmdShow);

        [DllImport("User32.dll", SetLastError = true)]
        private static extern bool ShowWindowAsync(IntPtr hWnd, WindowShowStyle cmdShow);

        [DllImport("user32.dll", SetLastError = true)]
        private static extern bool BringWindowToTop(IntPtr hWnd);

        [DllImport("user32.dll", SetLastError = true)]
        private static extern IntPtr GetTopWindow(IntPtr hWnd);

        /// <summary>
        /// System.Drawing.Point is passed by value and matches the native POINT layout of two
        /// 32-bit integers in screen coordinates.
        /// </summary>
        [DllImport("user32.dll", SetLastError = true)]
        private static extern IntPtr WindowFromPoint(Point point);

        //internet

        [DllImport("wininet.dll", SetLastError = true, CharSet = CharSet.Auto)]
        private static extern bool InternetGetCookieEx(
            string pchURL,
            string pchCookieName,
            StringBuilder pchCookieData,
            ref int pcchCookieData,
            int dwFlags,
            IntPtr dwReserved);

        [DllImport("wininet.dll", SetLastError = true, CharSet = CharSet.Auto)]
        private static extern bool InternetSetCookie(string lpszUrlName, string lbszCookieName, string lpszCookieData);

        [DllImport("wininet.dll", SetLastError = true, CharSet = CharSet.Auto)]
        private static extern bool InternetSetCookieEx(
            string lpszUrlName,
            string lpszCookieName,
            string lpszCookieData,
            uint dwFlags,
            IntPtr dwReserved);

        [DllImport("wininet.dll", SetLastError = true)]
        private static extern bool InternetSetOption(IntPtr hInternet, int dwOption, IntPtr lpBuffer, int lpdwBufferLength);

        /// <summary>
        /// The two BitBlt overloads differ only in the raster-operation type. This one takes
        /// TernaryRasterOperations and backs BitBltSafe; the later one takes CopyPixelOperation and
        /// backs CaptureControl.
        /// </summary>
        [DllImport("gdi32.dll", SetLastError = true)]
        private static extern bool BitBlt(
            IntPtr hObject,
            int nXDest,
            int nYDest,
            int nWidth,
            int nHeight,
            IntPtr hObjSource,
            int nXSrc,
            int nYSrc,
            TernaryRasterOperations dwRop);

        [DllImport("gdi32.dll", ExactSpelling = true, SetLastError = true)]
        private static extern IntPtr CreateCompatibleDC(IntPtr hdc);

        [DllImport("gdi32.dll", ExactSpelling = true, SetLastError = true)]
        private static extern bool DeleteDC(IntPtr hdc);

        [DllImport("gdi32.dll", ExactSpelling = true, SetLastError = true)]
        private static extern IntPtr SelectObject(IntPtr hdc, IntPtr hgdiobj);

        [DllImport("gdi32.dll", ExactSpelling = true, SetLastError = true)]
        private static extern bool DeleteObject(IntPtr hObject);


        /// <summary>
        /// crTransparent is a COLORREF laid out as 0x00BBGGRR, naming the source color left out of
        /// the copy.
        /// </summary>
        [DllImport("Msimg32.dll", SetLastError = true)]
        private static extern bool TransparentBlt(
            IntPtr hdcDest, // handle to destination DC   
            int nXOriginDest, // x-coord of destination upper-left corner   
            int nYOriginDest, // y-coord of destination upper-left corner   
            int nWidthDest, // width of destination rectangle   
            int hHeightDest, // height of destination rectangle  
            IntPtr hdcSrc, // handle to source DC  
            int nXOriginSrc, // x-coord of source upper-left corner  
            int nYOriginSrc, // y-coord of source upper-left corner  
            int nWidthSrc, // width of source rectangle           
            int nHeightSrc,
            uint crTransparent);
        // color to make transparent  

        [DllImport("user32.dll", SetLastError = true)]
        private static extern bool PrintWindow(IntPtr hWnd, IntPtr hdcBlt, int nFlags);

        #endregion

        #region 消息机制 Win32 Message API

        [DllImport("user32.dll", SetLastError = true)]
        public static extern int ReleaseCapture();

        [DllImport("kernel32.dll", SetLastError = true)]
        private static extern IntPtr LoadLibrary(string lpFileName);

        [DllImport("user32.dll", SetLastError = true)]
        private static extern bool ShowScrollBar(IntPtr hWnd, int wBar, bool bShow);

        [DllImport("gdi32.dll")]
        private static extern bool BitBlt(
            IntPtr hdcDest,
            int xDest,
            int yDest,
            int wDest,
            int hDest,
            IntPtr hdcSource,
            int xSrc,
            int ySrc,
            CopyPixelOperation rop);


        /// <summary>
        /// The DC from GetWindowDC covers the whole window, including the non-client area. It must
        /// be given back with ReleaseDC, as CaptureControl does.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern IntPtr GetWindowDC(IntPtr ptr);

        [DllImport("gdi32.dll")]
        private static extern IntPtr CreateCompatibleBitmap(IntPtr hdc, int nWidth, int nHeight);

        [DllImport("user32.dll")]
        private static extern bool ReleaseDC(IntPtr hWnd, IntPtr hDc);

        #endregion

        #region Fields

        private static ILog _logger = LogManager.GetLogger("win32");

        #endregion

        #region Methods

        /// <summary>
        /// Collects garbage and waits for finalizers first, so memory released by finalizers is
        /// gone before the trim. Passing -1 for both sizes asks Windows to remove as many pages as
        /// it can from the process working set; a zero result counts as failure.
        /// </summary>
        public static void ClearMemorySafe()
        {
            GC.Collect();
            GC.WaitForPendingFinalizers();
            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
            {
                int result = SetProcessWorkingSetSize(Process.GetCurrentProcess().Handle, new IntPtr(-1), new IntPtr(-1));
                PrintError(result == 0, "释放内存错误！");
            }
        }

        /// <summary>
        /// Pins value with a GCHandle, reads its address and frees the handle at once, so the
        /// object is pinned only inside this call. Alloc throws ArgumentException for an object
        /// that cannot be pinned, such as one holding references.
        /// </summary>
        public static void FreePinned(object value)
        {
            GCHandle pinvaluecookie = GCHandle.Alloc(value, GCHandleType.Pinned);
            pinvaluecookie.AddrOfPinnedObject();
            pinvaluecookie.Free();
        }

        public static void PostMessageSafe(IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam)
        {
            // PostMessage queues the message and returns without waiting. False means the message
            // could not be queued.
            bool result = PostMessage(hWnd, msg, wParam, lParam);
            PrintError(result == false, "发送消息错误");
        }

        public static int RegisterWindowMessageSafe(string message)
        {
            // The same string yields the same message ID in every process of the session, and 0
            // means failure.
            int result = RegisterWindowMessage(message);
            PrintError(result == 0, "注册窗口消息错误");
            return result;
        }

        public static void SendMessageSafe(IntPtr hwnd, uint wMsg, IntPtr wParam, IntPtr lParam)
        {
            // The message result is read as a bool, so a handler that legitimately returns 0 looks
            // like a failure. PrintError still throws only if a nonzero error code was also left.
            bool result = SendMessage(hwnd, wMsg, wParam, lParam);
            PrintError(result == false, "发送消息错误");
        }

        public static IntPtr SendMessageSafe(IntPtr hwnd, int wMsg, int wParam, int lParam)
        {
            // Clears the error code first. A message whose result is simply 0 is then not blamed
            // on a code left over from an earlier call.
            SetLastError(0);
            IntPtr result = SendMessage(hwnd, wMsg, wParam, lParam);
            PrintError(result == IntPtr.Zero, "发送消息错误");
            return result;
        }

        public static IntPtr FindWindowSafe(string lp1, string lp2)
        {
            // lp1 is the class name and lp2 the window title, and either may be null to match any.
            // A zero result means no match, and it throws only when Windows also recorded an error
            // code.
            IntPtr result = FindWindow(lp1, lp2);
            PrintError(result == IntPtr.Zero, "查找窗口出现错误");
            return result;
        }

        public static void DestroyWindowSafe(IntPtr hndw)
        {
            bool result = DestroyWindow(hndw);
            PrintError(result == false, "催毁窗口出现错误");
        }

        public static IntPtr SetActiveWindowSafe(IntPtr hWnd)
        {
            // Returns the previously active window. Zero may only mean none was active, so
            // PrintError's error-code check decides whether it is an error.
            IntPtr result = SetActiveWindow(hWnd);
            PrintError(result == IntPtr.Zero, "设置激活窗口出现错误");
            return result;
        }

        public static void SetForegroundWindowSafe(IntPtr hWnd)
        {
            bool result = SetForegroundWindow(hWnd);
            PrintError(result == false, "设置窗口前置错误");
        }

        public static void ShowWindowSafe(IntPtr hWnd, WindowShowStyle cmdShow)
        {
            // ShowWindow's result tells whether the window was visible before, not whether the
            // call succeeded, so false is normal for a hidden window. PrintError throws only if an
            // error code is also set.
            bool result = ShowWindow(hWnd, cmdShow);
            PrintError(result == false, "窗口显示错误");
        }

        public static void ShowWindowAsyncSafe(IntPtr hWnd, WindowShowStyle cmdShow)
        {
            bool result = ShowWindowAsync(hWnd, cmdShow);
            PrintError(result == false, "窗口显示错误");
        }


        public static void BringWindowToTopSafe(IntPtr hWnd)
        {
            bool result = BringWindowToTop(hWnd);
            PrintError(result == false, "窗口提前错误");
        }

        public static IntPtr GetTopWindowSafe(IntPtr hWnd)
        {
            // Returns the child at the top of hWnd's Z order, or the topmost top-level window when
            // hWnd is zero. The result is zero when there is no child.
            IntPtr va = GetTopWindow(hWnd);
            PrintError(va == IntPtr.Zero, "GetTopWindow fault");
            return va;
        }

        public static IntPtr WindowFromPointSafe(Point point)
        {
            IntPtr va = WindowFromPoint(point);
            PrintError(va == IntPtr.Zero, "WindowFromPoint falut");
            return va;
        }

        public static void InternetGetCookieExSafe(string pchURL, string pchCookieName, StringBuilder pchCookieData,
                                                   ref int pcchCookieData, int dwFlags, IntPtr dwReserved)
        {
            // pcchCookieData carries the buffer size in and the written size out. A buffer that is
            // too small makes the call fail, and PrintError turns that into a logged
            // Win32Exception whose message names the cookie.
            bool result = InternetGetCookieEx(pchURL, pchCookieName, pchCookieData, ref pcchCookieData, dwFlags, dwReserved);
            PrintError(result == false, "获取ie cookie错误！-" + pchCookieName);
        }

        public static void InternetSetCookieSafe(string lpszUrlName, string lbszCookieName, string lpszCookieData)
        {
            bool result = InternetSetCookie(lpszUrlName, lbszCookieName, lpszCookieData);
            PrintError(result == false, "设置ie cookie错误！-" + lbszCookieName);
        }

        public static void InternetSetCookieExSafe(string lpszUrlName, string lpszCookieName, string lpszCookieData, uint dwFlags,
                                                   IntPtr dwReserved)
        {
            bool result = InternetSetCookieEx(lpszUrlName, lpszCookieName, lpszCookieData, dwFlags, dwReserved);
            PrintError(result == false, "设置ie cookie错误！-" + lpszCookieName);
        }

        public static void InternetSetOptionSafe(IntPtr hInternet, int dwOption, IntPtr lpBuffer, int lpdwBufferLength)
        {
            // A zero hInternet applies the option to the whole process rather than to one session
            // handle.
            bool result = InternetSetOption(hInternet, dwOption, lpBuffer, lpdwBufferLength);
            PrintError(result == false, "设置ie 选项错误！");
        }

        public static void BitBltSafe(IntPtr hObject, int nXDest, int nYDest, int nWidth, int nHeight, IntPtr hObjSource, int nXSrc,
                                      int nYSrc, TernaryRasterOperations dwRop)
        {
            bool result = BitBlt(hObject, nXDest, nYDest, nWidth, nHeight, hObjSource, nXSrc, nYSrc, dwRop);
            PrintError(result == false, "bitblt 错误！");
        }

        public static IntPtr CreateCompatibleDCSafe(IntPtr hdc)
        {
            // The memory DC returned here must later be freed with DeleteDC.
            IntPtr dc = CreateCompatibleDC(hdc);
            PrintError(dc == IntPtr.Zero, "CreateCompatibleDC falut");
            return dc;
        }

        public static void DeleteDCSafe(IntPtr hdc)
        {
            bool result = DeleteDC(hdc);
            PrintError(result == false, "DeleteDC falut");
        }

        public static IntPtr SelectObjectSafe(IntPtr hdc, IntPtr hgdiobj)
        {
            // Returns the object that was selected before. Callers need it to reselect into the DC
            // before deleting their own object, as CaptureControl does.
            IntPtr result = SelectObject(hdc, hgdiobj);
            PrintError(result == IntPtr.Zero, "selectobject falut");
            return result;
        }


        public static void DeleteObjectSafe(IntPtr hObject)
        {
            bool result = DeleteObject(hObject);
            PrintError(result == false, "deleteobject falut!");
        }

        public static void TransparentBltSafe(IntPtr hdcDest, // handle to destination DC 
                                              int nXOriginDest, // x-coord of destination upper-left corner 
                                              int nYOriginDest, // y-coord of destination upper-left corner 
                                              int nWidthDest, // width of destination rectangle 
                                              int hHeightDest, // height of destination rectangle 
                                              IntPtr hdcSrc, // handle to source DC 
                                              int nXOriginSrc, // x-coord of source upper-left corner 
                                              int nYOriginSrc, // y-coord of source upper-left corner 
                                              int nWidthSrc, // width of source rectangle 
                                              int nHeightSrc, // height of source rectangle 
                                              uint crTransparent)
        {
            bool result = TransparentBlt(hdcDest, nXOriginDest, nYOriginDest, nWidthDest, hHeightDest, hdcSrc,
                                         nXOriginSrc, nYOriginSrc, nWidthSrc, nHeightSrc, crTransparent);
            PrintError(result == false, "TransparentBlt falut!");
        }


        public static void PrintWindowSafe(IntPtr hWnd, IntPtr hdcBlt, int nFlags)
        {
            bool result = PrintWindow(hWnd, hdcBlt, nFlags);
            PrintError(result == false, "PrintWindow falut!");
        }

        public static IntPtr LoadLibrarySafe(string lpFileName)
        {
            IntPtr result = LoadLibrary(lpFileName);
            PrintError(result == IntPtr.Zero, "LoadLibrary fault");
            return result;
        }

        #endregion

        #region 自定义方法 Private Methods

        //打印错误在win32 万不能错
        private static void PrintError(bool flag, string err)
        {
            // A failure that leaves error code 0 returns quietly, and the caller keeps the raw
            // result. Otherwise err is logged followed by " - " and the code, and a Win32Exception
            // with the same code is thrown.
            if (flag)
            {
                int errorcode = Marshal.GetLastWin32Error();
                if (errorcode == 0) return;
                _logger.ErrorFormat(err + " - {0}", errorcode);
                throw new Win32Exception(errorcode);
            }
        }

        public static void ShowScrollBarSafe(IntPtr hWnd, int wBar, bool bShow)
        {
            // wBar selects the horizontal bar, the vertical bar or both; bShow shows or hides
            // them.
            bool result = ShowScrollBar(hWnd, wBar, bShow);
            PrintError(result == false, "ShowScrollBar fault");
        }

        /// <summary>
        ///     捕获单个控件
        /// </summary>
        /// <param name="control">要捕获的控件句柄</param>
        /// <returns>返回截获的图像</returns>
        public static Bitmap CaptureControl(Control control)
        {
            // Uses the window DC because control.Width and Height are the full window bounds,
            // including borders.
            IntPtr dc1 = GetWindowDC(control.Handle);
            IntPtr dc2 = CreateCompatibleDC(dc1);
            // The bitmap is created from the window DC rather than the memory DC. A bitmap from a
            // fresh memory DC would be monochrome; this one keeps the screen's color format.
            IntPtr bmp = CreateCompatibleBitmap(dc1, control.Width, control.Height);
            IntPtr oldBmp = SelectObject(dc2, bmp);
            // CaptureBlt also captures layered windows drawn over the area, in addition to the
            // plain source copy.
            if (BitBlt(dc2, 0, 0, control.Width, control.Height, dc1, 0, 0, CopyPixelOperation.CaptureBlt | CopyPixelOperation.SourceCopy))
            {
                // FromHbitmap copies the pixels into a managed Bitmap, so the native bitmap can be
                // deleted right after.
                Bitmap bitmap = Image.FromHbitmap(bmp);
                // The old bitmap is restored first because a bitmap still selected into a DC
                // cannot be deleted.
                SelectObject(dc2, oldBmp);
                DeleteObject(bmp);
                DeleteDC(dc2);
                ReleaseDC(control.Handle, dc1);
                return bitmap;
            }
            else
            {
                return null;
            }
        }

        #endregion
    }
}
