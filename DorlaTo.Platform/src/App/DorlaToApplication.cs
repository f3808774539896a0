/*
 * Builds the Unity container, registers the configured modules and shared services, and runs the
 * configured boot handler. It then loops: run the boot steps, show the shell form until it closes,
 * and, if the session asked for a restart, fire the exit hooks and reinitialize the boot handler
 * before looping again. Any other close or a cancelled step ends the loop with one final exit
 * pass. RunNew brings an already running shell to the front.
 */
using System;
using System.Windows.Forms;
using System.Configuration;
using DorlaTo.DataAccess;
using DorlaTo.ICore.Dao;
using DorlaTo.ICore.ITransfer;
using DorlaTo.TransferTool;
using DorlaTo.Platform.ICore;
using Unity;
using Unity.Injection;
using Unity.Lifetime;

namespace DorlaTo.Platform.Core.App {
    /// <summary>
    /// 启动程序在应用程序域中创建并运行的应用类型：
    /// 建立容器，执行启动步骤（网络、登录），运行主窗体，注销后回到登录
    /// </summary>
    public class DorlaToApplication : AppBase {
        /// <summary>
        /// 配置中的类型名：启动处理器 bootHandler、主窗体 shell、模块 modules（以分号分隔）
        /// </summary>
        static Type ConfigType(string name) {
            // Throws when the setting names no loadable type, so a bad configuration stops
            // startup. Names outside the calling assembly and mscorlib need an assembly-qualified
            // form.
            return Type.GetType(ConfigurationManager.AppSettings[name], true);
        }

        /// <summary>
        /// 建立容器并注册程序解析的服务
        /// </summary>
        public static IUnityContainer Initialize(AppBase app) {
            IUnityContainer container = new UnityContainer();
            // Set before the modules are created, so their constructors can already reach the
            // container through MyApp.
            MyApp.ServiceLocator = new UnityServiceLocator(container);
            MyApp.Instance = app;
            // Entries are split on semicolons, empty ones dropped and each trimmed, so "A.B, Asm;
            // C.D, Asm2" creates two modules. Each needs a parameterless constructor and must
            // implement IHost.
            foreach (string type in (ConfigurationManager.AppSettings["modules"] ?? "").Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries)) {
                IHost module = (IHost)Activator.CreateInstance(Type.GetType(type.Trim(), true));
                // Registered under the module's Name. A second module with the same name replaces
                // the first registration.
                container.RegisterInstance<IHost>(module.Name, module);
            }
            string host = MyApp.HostUri.OriginalString;
            // Registered without a lifetime manager, so each resolve builds a new WebClient on the
            // host URI; the named one is built the same way.
            container.RegisterType<WebClient>(new InjectionConstructor(host));
            container.RegisterType<WebClient>("PlatformWebClient", new InjectionConstructor(host));
            container.RegisterType<IDataBaseTools, DBTools>("DBTools");
            // ContainerControlledLifetimeManager keeps one instance per container for every
            // resolve.
            container.RegisterType<ITransferHelper, TransferHelper>("TransferHelper", new ContainerControlledLifetimeManager());
            container.RegisterType<IResourceFileManager, ResourceFileManager>("ResourceTaskManager", new ContainerControlledLifetimeManager());
            // The configured bootHandler type must derive from AppBaseBootHandler. Only one
            // instance is created.
            container.RegisterType(typeof(AppBaseBootHandler), ConfigType("bootHandler"), new ContainerControlledLifetimeManager());
            return container;
        }

        /// <summary>
        /// 运行：登录成功后显示主窗体，注销时回到登录，取消登录时退出
        /// </summary>
        public void Run() {
            log4net.Config.XmlConfigurator.Configure();
            System.Windows.Forms.Application.EnableVisualStyles();
            IUnityContainer container = Initialize(this);
            DorlaTo.Core.UcBookProgram program = new DorlaTo.Core.UcBookProgram();
            // Begin here pairs with End at the very end of Run, around all sessions.
            program.Begin();
            AppBaseBootHandler boot = container.Resolve<AppBaseBootHandler>();
            boot.Initial(this);
            // The network step runs again at the start of each session, including after a logout.
            while (ExceSteps.Run(this, true)) {
                // Cleared before each shell, so only a restart requested during this session
                // starts another one.
                MyApp.Runtime.IsRestart = false;
                OnShellLoading();
                Form shell = (Form)Activator.CreateInstance(ConfigType("shell"));
                Shell = shell;
                // Blocks until the shell closes. Shell is null again before the loading hooks
                // finish.
                System.Windows.Forms.Application.Run(shell);
                Shell = null;
                OnShellLoaded();
                // An ordinary close leaves the loop and skips the restart steps below.
                if (!MyApp.Runtime.IsRestart) break;
                // 注销：如同退出后再启动，保存并重新初始化启动处理器（它建立新的登录窗体）
                OnAppExit();
                boot.Dispose();
                boot.Initial(this);
            }
            // Also runs when the first boot step was cancelled and no shell was ever shown.
            OnAppExit();
            boot.Dispose();
            program.End();
        }

        /// <summary>
        /// 再次启动时显示正在运行的主窗体
        /// </summary>
        public void RunNew() {
            Form shell = Shell;
            // Does nothing when no shell exists yet, for example during login, or when its handle
            // is not created.
            if (shell == null || !shell.IsHandleCreated) return;
            // BeginInvoke posts the work to the shell's UI thread, so RunNew may be called from
            // another thread.
            shell.BeginInvoke(new MethodInvoker(() => {
                shell.Show();
                // A minimized shell is restored before it is activated.
                if (shell.WindowState == FormWindowState.Minimized) shell.WindowState = FormWindowState.Normal;
                shell.Activate();
            }));
        }
    }
}
