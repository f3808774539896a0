using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Ipc;

namespace DorlaTo.Start {
    /// <summary>
    /// 启动程序：按 appStart 配置为每个应用建立应用程序域并运行它
    /// </summary>
    static class Program {
        const string PROXYNAME = "SingleInstanceProxy";

        [STAThread]
        static void Main(string[] args) {
            AppStart start = AppStart.Instance;
            string message = string.Join(" ", args);
            SingleInstanceProxy proxy = null;
            // Single-instance mode: a second launch hands its arguments to the running copy and
            // exits before any domain is created.
            if (start.IsSingle) {
                if (NotifyRunning(message)) return;
                proxy = new SingleInstanceProxy(new RunningDomain().RunNew);
                // Registered only after NotifyRunning found no running copy. The name includes the
                // Windows user name, so each user has a separate instance.
                ChannelServices.RegisterChannel(new IpcChannel(ChannelName), false);
                RemotingServices.Marshal(proxy, PROXYNAME);
            }
            foreach (Application app in start.Applications) {
                AppDomain domain = CreateDomain(start, app);
                // Set before each run, so a later launch is routed to the domain of the latest
                // application started.
                if (proxy != null) proxy.ExeDomain = domain;
                RunningDomain.Current = domain;
                domain.SetData(Utils.TYPEFULLNAME, app.Type);
                Dictionary<string, string> parameters = new Dictionary<string, string>();
                if (app.Params != null)
                    foreach (Param param in app.Params) parameters[param.Key] = param.Value;
                domain.SetData(Utils.PARAMTERS, parameters);
                domain.SetData(Utils.RUNTIMEMESSAGE, message);
                // Run reads the type name, parameters and message inside the new domain, so the
                // SetData calls above must come first.
                domain.DoCallBack(Run);
            }
        }

        static string ChannelName {
            get { return "DorlaTo.Start." + Environment.UserName; }
        }

        /// <summary>
        /// 已有运行的副本时通知它显示自己，返回 true
        /// </summary>
        static bool NotifyRunning(string message) {
            IpcClientChannel client = new IpcClientChannel();
            ChannelServices.RegisterChannel(client, false);
            SingleInstanceProxy running = (SingleInstanceProxy)Activator.GetObject(typeof(SingleInstanceProxy),
                "ipc://" + ChannelName + "/" + PROXYNAME);
            // This first remote call only probes for a running copy. Connection-type failures mean
            // none exists, and the client channel is unregistered before returning.
            try {
                running.Enforcer(running);
            } catch (Exception e) when (e is RemotingException || e is IOException || e is System.Net.Sockets.SocketException) {
                ChannelServices.UnregisterChannel(client);
                return false;
            }
            try {
                // Any exception other than those listed propagates out of Main.
                running.PublishNotify(message);
            } catch (Exception e) when (e is DllNotFoundException || e is EntryPointNotFoundException || e is TypeInitializationException) {
                // user32 is not on this machine: the running copy was asked to show itself already.
            }
            return true;
        }

        static AppDomain CreateDomain(AppStart start, Application app) {
            string root = AppDomain.CurrentDomain.BaseDirectory;
            AppDomainSetup setup = new AppDomainSetup();
            setup.ApplicationName = app.Name;
            // A relative app.Path is resolved under the starter's base directory. An absolute one
            // replaces it, as Path.Combine does.
            setup.ApplicationBase = string.IsNullOrEmpty(app.Path) ? root : Path.Combine(root, app.Path);
            // The config file name is relative to the application's base, not the starter's.
            if (!string.IsNullOrEmpty(app.ExeConfigFile)) setup.ConfigurationFile = Path.Combine(setup.ApplicationBase, app.ExeConfigFile);
            // Either the per-app or the global flag turns shadow copying on. The cache path always
            // comes from the global setting.
            if (app.ShadowCopyFiles || start.ShadowCopyFiles) {
                setup.ShadowCopyFiles = "true";
                setup.CachePath = start.ShadowDir;
            }
            // A non-empty per-app privatePath overrides the global probing path. If both are
            // empty, no private bin path is set.
            string probing = app.Probing != null && !string.IsNullOrEmpty(app.Probing.privatePath) ? app.Probing.privatePath : start.ProbingPath;
            if (!string.IsNullOrEmpty(probing)) setup.PrivateBinPath = probing;
            if (!string.IsNullOrEmpty(app.LoaderOptimization))
                setup.LoaderOptimization = (LoaderOptimization)Enum.Parse(typeof(LoaderOptimization), app.LoaderOptimization, true);
            return AppDomain.CreateDomain(app.Name, null, setup);
        }

        /// <summary>
        /// 在应用程序域中创建应用的类型并运行
        /// </summary>
        static void Run() {
            AppDomain domain = AppDomain.CurrentDomain;
            // Runs inside the new domain, so the instance lives there. It is stored for RunNew to
            // reuse.
            object runtime = Utils.CreateInstance((string)domain.GetData(Utils.TYPEFULLNAME));
            domain.SetData(Utils.RUNTIMEOBJECT, runtime);
            Utils.MethodInvoker(runtime, Utils.RUNMETHOD);
        }

        /// <summary>
        /// 在应用程序域中运行新一轮的方法
        /// </summary>
        static void RunNew() {
            // Reuses the object stored by Run, so it only works in a domain where Run has already
            // executed.
            Utils.MethodInvoker(AppDomain.CurrentDomain.GetData(Utils.RUNTIMEOBJECT), Utils.RUNNEWMETHOD);
        }

        /// <summary>
        /// 运行中的副本，后启动的副本通过代理的 Enforcer 调用它
        /// </summary>
        class RunningDomain : MarshalByRefObject {
            internal static AppDomain Current;

            public MarshalByRefObject RunNew(MarshalByRefObject caller) {
                // Does nothing for a null caller or before any domain has been created.
                if (caller != null && Current != null) Current.DoCallBack(Program.RunNew);
                return this;
            }

            /// <summary>
            /// Returning null gives the remoted object an unlimited lease, so later launches can
            /// still reach it.
            /// </summary>
            public override object InitializeLifetimeService() {
                return null;
            }
        }
    }
}
