using System;
using System.Collections.Generic;
using Fiddler;

namespace DorlaTo.Platform.Util {
    /// <summary>
    /// HTTP 监视：捕获所登记进程的请求，交给 HttpHeaderCapturing 判断，需要时由 ChangeRequestHeadering 改写请求头。
    /// 捕获引擎（FiddlerCore）不在本机，Startup 只记录状态。
    /// </summary>
    public class HttpMonitor {
        public static HttpMonitor Instance { get; } = new HttpMonitor();

        readonly List<int> _processIds = new List<int>();

        public event Func<Session, bool> HttpHeaderCapturing;
        public event Action<Session> ChangeRequestHeadering;

        public bool IsStarted { get; private set; }

        public void AddProcessID(int processId) {
            // Duplicate process ids are kept as separate entries.
            _processIds.Add(processId);
        }

        public void Startup(bool log) {
            IsStarted = true;
        }

        public void Shutdown() {
            IsStarted = false;
        }

        /// <summary>
        /// 处理一个捕获到的请求
        /// </summary>
        public void OnRequest(Session session) {
            // Headers change only when a capturing handler exists and returns true. With several
            // handlers subscribed, only the last one's return value counts.
            if (HttpHeaderCapturing != null && HttpHeaderCapturing(session) && ChangeRequestHeadering != null)
                ChangeRequestHeadering(session);
        }
    }
}
