using System;
using DorlaTo.Platform.Error;
using log4net;

namespace DorlaTo.Platform.Util {
    /// <summary>
    /// 界面层的异常处理：记录异常，界面继续运行
    /// </summary>
    public static class ExcepionHandler {
        static readonly ILog _logger = LogManager.GetLogger(typeof(ExcepionHandler));

        public static void TryCatchUILayer(Action action) {
            TryCatchUILayer(action, ErrorCode.UIRuntimeError, null, null);
        }

        public static void TryCatchUILayer(Action action, ErrorCode code) {
            TryCatchUILayer(action, code, null, null);
        }

        /// <summary>
        /// The exception is logged and never rethrown, so callers carry on as if the action had
        /// finished.
        /// </summary>
        public static void TryCatchUILayer(Action action, ErrorCode code, object sender, object args) {
            try {
                action();
            } catch (Exception e) {
                // Logged as "[code] sender". A null sender leaves nothing after the code.
                _logger.Error(string.Format("[{0}] {1}", code, sender), e);
            }
        }
    }

    /// <summary>
    /// 计时统计的开关
    /// </summary>
    public static class TimeStatistic {
        public static bool Enable { get; set; }
    }
}
