/*
 * Startup support. ExceSteps raises the network step and then the authorization step with one
 * shared BootEventArgs, so a handler that sets Cancel stops the later step and tells the caller to
 * quit. AppBaseBootHandler is the base for the configured boot handler, which the application
 * initializes and disposes.
 */
using System;

namespace DorlaTo.Platform.Core.App {
    /// <summary>
    /// 启动步骤的参数，Cancel 为 true 时结束程序
    /// </summary>
    public class BootEventArgs : EventArgs {
        public bool Cancel { get; set; }
    }

    /// <summary>
    /// 启动步骤：先网络，后认证
    /// </summary>
    public static class ExceSteps {
        public static event EventHandler<BootEventArgs> NetworkHander;
        public static event EventHandler<BootEventArgs> AuthorizedHander;

        /// <summary>
        /// 依次执行网络和认证步骤，返回是否继续
        /// </summary>
        internal static bool Run(object sender, bool network) {
            BootEventArgs e = new BootEventArgs();
            // When network is false, only the authorization step runs. A cancel from the network
            // step skips authorization.
            if (network && NetworkHander != null) NetworkHander(sender, e);
            if (!e.Cancel && AuthorizedHander != null) AuthorizedHander(sender, e);
            // With no subscribers, nothing cancels and the result is true.
            return !e.Cancel;
        }
    }

    /// <summary>
    /// 启动处理器的基类
    /// </summary>
    public abstract class AppBaseBootHandler : IDisposable {
        /// <summary>
        /// Does nothing by default; subclasses override it to set up their startup work.
        /// </summary>
        protected virtual void InitialHandler(AppBase app) {
        }

        internal void Initial(AppBase app) {
            InitialHandler(app);
        }

        public virtual void Dispose() {
        }
    }
}
