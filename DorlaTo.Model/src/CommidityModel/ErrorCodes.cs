namespace DorlaTo.Model.CommidityModel
{
    /// <summary>
    /// 错误码返回内容
    /// </summary>
   public class ErrorCodes
    {
        /// <summary>
        /// 返回结果封装在aouth_problem这个错误类型里
        /// </summary>
        public string ErrorCode { get; set; }

        /// <summary>
        /// 状态码
        /// </summary>
        public string ErrorStatus { get; set; }

        /// <summary>
        /// 错误描述
        /// </summary>
        public string ErrorDescription { get; set; }
    }
}
