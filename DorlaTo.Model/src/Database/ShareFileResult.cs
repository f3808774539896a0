/*
 * Carries an array of ShareFileInfo records. Each record names a device by id, name, type, content
 * and content name, and adds FTP host, port, credentials and paths, an HTTP URL, network type and
 * a fileId.
 */
namespace DorlaTo.Model.Database
{
    public class ShareFileResult
    {
        public ShareFileInfo[] result;
    }

    public class ShareFileInfo
    {
        public string deviceId;
        public string deviceName;
        public string serverId;
        public int deviceType;
        public string ftpHost;
        public int ftpPort;
        public string ftpUser;
        public string ftpPWD;
        public string ftpRelativeURL;
        public string relativeURL;
        public string httpURL;
        public int networkType;
        public string networkTypeName;
        public string deviceContent;
        public string deviceContentName;
        public string fileId;
    }
}
