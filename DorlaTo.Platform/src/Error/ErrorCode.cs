/*
 * Error codes and an exception that carries one, so callers can branch on Code rather than on
 * message text.
 */
namespace DorlaTo.Platform.Error {
    /// <summary>
    /// 错误代码
    /// </summary>
    public enum ErrorCode {
        One = 1,
        /// <summary>
        /// Values follow on from One = 1 in declaration order, so inserting a member shifts the
        /// number of every member after it.
        /// </summary>
        UIRuntimeError,
        ErrApiUnityCommon,
        HostNotFound,
        HostViewAsFormNotNull,
        创建窗体错误,
        打开注册窗体错误,
        打开找回密码窗体错误
    }

    /// <summary>
    /// 带错误代码的异常
    /// </summary>
    public class PlatformException : System.Exception {
        public PlatformException(ErrorCode code, string message) : base(message) {
            Code = code;
        }

        public ErrorCode Code { get; private set; }
    }
}
