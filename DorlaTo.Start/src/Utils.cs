using System;
using System.Runtime.InteropServices;

namespace DorlaTo.Start {
    /// <summary>
    /// 一个启动项目中的助手类
    /// </summary>
    public static class Utils {

        #region 声明变量

        /// <summary>
        /// 表示一个类包含
        /// </summary>
        public const string TYPEFULLNAME = "typeFullName";
        /// <summary>
        /// 参数
        /// </summary>
        public const string PARAMTERS = "paramters";
        /// <summary>
        /// 运行中的对象
        /// </summary>
        public const string RUNTIMEOBJECT = "runtimeObject";
        /// <summary>
        /// 运行中的通知
        /// </summary>
        public const string RUNTIMEMESSAGE = "runtimeMessage";
        /// <summary>
        /// 打印的字符串
        /// </summary>
        public const string PRINTSTRING = "printString";

        public const string DATA="data";
        /// <summary>
        /// 运行的方法一
        /// </summary>
        public const string RUNMETHOD = "Run";
        /// <summary>
        /// 新一轮要运行的方法
        /// </summary>
        public const string RUNNEWMETHOD = "RunNew";

        /// <summary>
        /// Win32 treats 0xffff as the broadcast handle, so a message posted to it reaches every
        /// top-level window, not just this program's.
        /// </summary>
        public const int HWND_BROADCAST = 0xffff;
        #endregion

        #region 声明DllImport函数

        /// <summary>
        /// 注册消息
        /// </summary>
        /// <param name="message"></param>
        /// <returns></returns>
        [DllImport(@"user32", SetLastError = true)]
        public static extern int RegisterWindowMessage(string message);

        [DllImport(@"user32", SetLastError = true)]
        private static extern bool PostMessage(IntPtr hwnd, int msg, IntPtr wparam, IntPtr lparam);
        
        #endregion

        #region 通用的方法

        /// <summary>
        /// 反射工具的一个动态调用方法
        /// </summary>
        /// <param name="obj">方法的宿主</param>
        /// <param name="methodName">方法的名称用于反射调用</param>
        /// <param name="args">调用方法的参数</param>
        public static void MethodInvoker(object obj,string methodName,params object[] args) {
            // GetMethod sees public methods only. An overloaded name throws
            // AmbiguousMatchException, and an unknown name gives null, so Invoke then fails.
            // Exceptions thrown by the target arrive wrapped in TargetInvocationException.
            Type t = obj.GetType();
            var method = t.GetMethod(methodName);
            method.Invoke(obj, args);
        }

        /// <summary>
        /// 通过反射实例化一个类
        /// </summary>
        /// <param name="typeFullName">命名空间</param>
        /// <param name="args">构造方法的参数</param>
        /// <returns></returns>
        public static object CreateInstance(string typeFullName,params object[] args) {
            // Without an assembly-qualified name, Type.GetType searches only the calling assembly
            // and mscorlib and returns null when nothing matches. The runtime types of args pick
            // the constructor.
            Type t = Type.GetType(typeFullName);
            return Activator.CreateInstance(t, args);
        }

        /// <summary>
        /// 注册信息
        /// </summary>
        /// <param name="message"></param>
        /// <returns></returns>
        public static int RegisterWindowMessageSafe(string message) {
            // Where user32 is missing (not Windows) the message stays unregistered (zero), so the
            // launcher still starts.
            try {
                int ret = RegisterWindowMessage(message);
                return ret;
            } catch (Exception e) when (e is DllNotFoundException || e is EntryPointNotFoundException) {
                return 0;
            }
        }

        /// <summary>
        /// RegisterWindowMessage gives the same id for the same string in every process, so the
        /// running copy and a new copy agree on WM_SHOWME. Zero means registration failed.
        /// </summary>
        public static readonly int WM_SHOWME = Utils.RegisterWindowMessageSafe("WM_SHOWME");

        /// <summary>
        /// 向客户端发送消息
        /// </summary>
        /// <param name="hWnd"></param>
        /// <param name="msg"></param>
        /// <param name="wParam"></param>
        /// <param name="lParam"></param>
        public static void PostMessageSafe(IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam)
        {
            PostMessage(hWnd, msg, wParam, lParam);
        }

        /// <summary>
        /// 显示窗体到最前端
        /// </summary>
        /// <param name="hWnd"></param>
        public static void BringWindowToTop1(IntPtr hWnd) {
            // The broadcast reaches every top-level window. Only windows that compare the message
            // id with WM_SHOWME react to it.
            Utils.PostMessageSafe((IntPtr)HWND_BROADCAST, WM_SHOWME, IntPtr.Zero, IntPtr.Zero);
        }

        #endregion

    }
}
