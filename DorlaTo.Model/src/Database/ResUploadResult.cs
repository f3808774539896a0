/*
 * Pairs an integer _APP_RESULT_OPT_CODE with an _APP_RESULT_LIST array of ResUploadVo records.
 * Each record gives a device's FTP host, port, credentials and paths, an HTTP URL, device and
 * network type, a uuid, a down_priority string and a nameRelativeURL.
 */
namespace DorlaTo.Model.Database
{
    public class ResUploadResult
    {
        public int _APP_RESULT_OPT_CODE;
        public ResUploadVo[] _APP_RESULT_LIST;
    }
    public class ResUploadVo
    {
        public string ftpUser;
        public string deviceContent;
        public string relativeURL;
        public int deviceType;
        public string ftpPWD;
        public int ftpPort;
        public string serverId;
        public string ftpRelativeURL;
        public string httpURL;
        public string ftpHost;
        public string deviceId;
        public string networkTypeName;
        public string networkType;
        public string uuid;
        public string down_priority;
        public string nameRelativeURL;
    }
    
}
