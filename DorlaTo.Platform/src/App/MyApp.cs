/*
 * Global static entry point that holds the current application, the service locator and the shared
 * contexts. The contexts are created once when the type loads and are never replaced. Instance and
 * ServiceLocator have internal setters, so they stay null until startup code in this assembly
 * assigns them. AppBase carries the shell lifecycle events, a store of shared objects keyed by
 * type, the local database path and an exit routine. ThemeContext turns a theme name into a
 * palette color.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Windows.Forms;
using CommonServiceLocator;
using DorlaTo.Platform.Core.Command;

namespace DorlaTo.Platform.Core.App {
    /// <summary>
    /// 无参数回调
    /// </summary>
    public delegate void MethodCallback();

    /// <summary>
    /// 应用程序的全局入口：当前应用、服务定位器和各上下文
    /// </summary>
    public static class MyApp {
        public static AppBase Instance { get; internal set; }
        public static IServiceLocator ServiceLocator { get; internal set; }
        public static AppRuntime Runtime { get; } = new AppRuntime();
        public static NetworkContext NetworkContext { get; } = new NetworkContext();
        public static CommandService CommandService { get; } = new CommandService();
        public static ThemeContext ThemeContext { get; } = new ThemeContext();
        public static Facade Facade { get; } = new Facade();

        /// <summary>
        /// 平台地址，取自配置 hostUri
        /// </summary>
        public static Uri HostUri {
            // A new Uri is built on every read, so a changed setting takes effect at once. A
            // missing key falls back to the fixed default, but a value that is not an absolute URI
            // makes the constructor throw.
            get { return new Uri(ConfigurationManager.AppSettings["hostUri"] ?? "http://127.0.0.1/"); }
        }
    }

    /// <summary>
    /// 运行时状态
    /// </summary>
    public class AppRuntime {
        public bool EnableAutoLogin { get; set; } = true;
        public bool IsRestart { get; set; }
    }

    /// <summary>
    /// 主题：名称为皮肤色板的序号（从 1 开始）
    /// </summary>
    public class ThemeContext {
        /// <summary>
        /// 皮肤色板
        /// </summary>
        public static readonly System.Drawing.Color[] Palette = {
            System.Drawing.Color.FromArgb(0, 102, 204), System.Drawing.Color.FromArgb(0, 153, 153), System.Drawing.Color.FromArgb(51, 153, 51),
            System.Drawing.Color.FromArgb(204, 102, 0), System.Drawing.Color.FromArgb(153, 51, 102), System.Drawing.Color.FromArgb(64, 64, 64)
        };

        public event EventHandler ThemeChanged;
        string _themeName;
        public string ThemeName {
            get { return _themeName; }
            // ThemeChanged fires on every assignment, even when the same name is set again.
            set { _themeName = value; ThemeChanged?.Invoke(this, EventArgs.Empty); }
        }

        /// <summary>
        /// 当前主题的颜色；主题名不是色板序号时为空
        /// </summary>
        public System.Drawing.Color? ThemeColor {
            get {
                int index;
                // TryParse fails on null or non-numeric text. For example, "3" gives Palette[2],
                // while "0", "7" and "abc" all give null.
                return int.TryParse(_themeName, out index) && index >= 1 && index <= Palette.Length ? Palette[index - 1] : (System.Drawing.Color?)null;
            }
        }
    }

    /// <summary>
    /// 应用程序基类
    /// </summary>
    public class AppBase {
        readonly Dictionary<Type, object> _statics = new Dictionary<Type, object>();

        public event MethodCallback ShellLoadingEvent;
        public event MethodCallback ShellLoadedEvent;
        public event MethodCallback AppExitEvent;

        /// <summary>
        /// 主窗体
        /// </summary>
        public Form Shell { get; set; }

        public void SetStaticObject<T>(T value) {
            // The key is the compile-time T. A value stored as SetStaticObject<Base>(derived) is
            // not found by GetStaticObject<Derived>(), and storing the same T again overwrites the
            // earlier value.
            _statics[typeof(T)] = value;
        }

        public T GetStaticObject<T>() {
            object value;
            // Returns default(T) when nothing has been stored under T.
            return _statics.TryGetValue(typeof(T), out value) ? (T)value : default(T);
        }

        /// <summary>
        /// 本地数据库目录下的文件
        /// </summary>
        public string DataBasePath(string name) {
            string dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConfigurationManager.AppSettings["dataBaseDir"] ?? "db");
            // CreateDirectory does nothing when the directory already exists, so repeating it on
            // every call is harmless. For example, "a.db" with no dataBaseDir setting gives
            // BaseDirectory\db\a.db.
            Directory.CreateDirectory(dir);
            return Path.Combine(dir, name);
        }

        /// <summary>
        /// 退出应用程序，可在任何线程调用
        /// </summary>
        public virtual void Exit() {
            Form shell = Shell;
            // Close must run on the thread that owns the window handle, so it is posted with
            // BeginInvoke. Without a live handle there is nothing to marshal to, so the message
            // loop is ended directly.
            if (shell != null && !shell.IsDisposed && shell.IsHandleCreated) {
                shell.BeginInvoke(new MethodInvoker(shell.Close));
            } else {
                System.Windows.Forms.Application.Exit();
            }
        }

        internal void OnShellLoading() { ShellLoadingEvent?.Invoke(); }
        internal void OnShellLoaded() { ShellLoadedEvent?.Invoke(); }
        internal void OnAppExit() { AppExitEvent?.Invoke(); }
    }
}
