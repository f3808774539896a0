using System;
using System.Diagnostics;

namespace DorlaTo.Start {
    /// <summary>
    /// 一个单例的代理类
    /// </summary>
    public class SingleInstanceProxy
        : MarshalByRefObject {
        /// <summary>
        /// The proxy derives from MarshalByRefObject, so a caller in another AppDomain reaches this
        /// delegate through a proxy.
        /// </summary>
        readonly Func<MarshalByRefObject, MarshalByRefObject> enforcer;
        
        /// <summary>
        /// 应用程序域
        /// </summary>
        public AppDomain ExeDomain;

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="enforcer">要强挂的函数</param>
        public SingleInstanceProxy(Func<MarshalByRefObject, MarshalByRefObject> enforcer) {
            if (enforcer == null) {
                throw new ArgumentNullException("enforcer", "enforcer cannot be null.");
            }
            this.enforcer = enforcer;
        }

        /// <summary>
        /// a method to pass a delegate through to the other AppDomain
        /// </summary>
        public Func<MarshalByRefObject, MarshalByRefObject> Enforcer{
            get{ 
                return this.enforcer;
            }
        }

        /// <summary>
        /// 返回 null，使代理对象的生存期不过期
        /// </summary>
        /// <returns></returns>
        public override object InitializeLifetimeService() {
            // A null lease never expires, so the proxy stays usable for the whole life of its
            // AppDomain.
            return null;
        }

        /// <summary>
        /// 发布一个通知
        /// </summary>
        /// <param name="message"></param>
        public void PublishNotify(string message) {
            // MainWindowHandle is zero when the process has no visible main window.
            IntPtr win = Process.GetCurrentProcess().MainWindowHandle;
            Utils.BringWindowToTop1(win);
        }
    }
}
