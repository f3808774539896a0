/*
 * Carries an array of DownloadShareFileInfo records; each record has a device's FTP host, port,
 * credentials and paths, an HTTP URL, device and network type, a share id and a title.
 */
namespace DorlaTo.Model.Database
{
    public class DownloadShareFileResult
    {
        public DownloadShareFileInfo[] result;
    }

    public class DownloadShareFileInfo
    {
        public string ftpHost;
        public string deviceId;
        public int deviceType;
        public int networkType;
        public string networkTypeName;
        public string ftpUser;
        public string ftpPWD;
        public int ftpPort;
        public string serverId;
        public string ftpRelativeURL;
        public string httpURL;
        public string relativeURL;
        public string shareId;
        public string title;
    }
}
