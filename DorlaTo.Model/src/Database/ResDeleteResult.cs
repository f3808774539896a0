/*
 * Pairs an integer _APP_RESULT_OPT_CODE with a single ResDeleteVo device record rather than an
 * array. The record lists FTP host, port, credentials and paths, an HTTP URL, and device type.
 * networkType is a string here, while the share-file records hold it as an int.
 */
namespace DorlaTo.Model.Database
{
    public class ResDeleteResule
    {
        public int _APP_RESULT_OPT_CODE;
        public ResDeleteVo device;
    }
    public class ResDeleteVo
    {
        public string networkType;
        public string down_priority;
        public string ftpUser;
        public string deviceContent;
        public string relativeURL;
        public string deviceName;
        public int deviceType;
        public string ftpPWD;
        public int ftpPort;
        public string serverId;
        public string ftpRelativeURL;
        public string httpURL;
        public string ftpHost;
        public string deviceId;
        public string networkTypeName;
    }
}
