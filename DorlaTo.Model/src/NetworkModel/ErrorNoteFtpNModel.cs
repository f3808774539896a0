using System.Collections.Generic;

namespace DorlaTo.Model.NetworkModel
{
    #region 网络资源 错误提交专用 ftp列表
    /// <summary>
    /// 错误提交专用 ftp列表
    /// </summary>
    public class ErrorNoteFtpNModel
    {
        /// <summary>
        /// 网络资源 错误提交专用ftp列表
        /// </summary>
        public List<ErrorNoteFtpInfo> result;
    }
    /// <summary>
    /// 错误提交专用ftp
    /// </summary>
    public class ErrorNoteFtpInfo
    {
        /// <summary>
        /// 网络类型(1)
        /// </summary>
        public string networkType;
        /// <summary>
        /// ftp用户名
        /// </summary>
        public string ftpUser;
        /// <summary>
        /// 设备描述 
        /// </summary>
        public string deviceContent;
        /// <summary>
        /// 终端url路径
        /// </summary>
        public string relativeURL;
        /// <summary>
        /// 设备名称
        /// </summary>
        public string deviceName;
        /// <summary>
        /// 设备类型
        /// </summary>
        public string deviceType;
        /// <summary>
        /// ftp密码
        /// </summary>
        public string ftpPWD;
        /// <summary>
        /// ftp端口
        /// </summary>
        public string ftpPort;
        /// <summary>
        /// 服务器id
        /// </summary>
        public string serverId;
        /// <summary>
        /// ftp路径
        /// </summary>
        public string ftpRelativeURL;
        /// <summary>
        /// http url
        /// </summary>
        public string httpURL;
        /// <summary>
        /// ftp 配置
        /// </summary>
        public string ftpHost;
        /// <summary>
        /// 设备id
        /// </summary>
        public string deviceId;
        /// <summary>
        /// 网络类型名称
        /// </summary>
        public string networkTypeName;
    }
    #endregion
}
