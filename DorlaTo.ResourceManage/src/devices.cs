/*
 * Plain data record for one storage device: identity, type, network type, FTP host, port, user,
 * password and paths, plus an HTTP URL, all stored as strings.
 */
using System;

namespace DorlaTo.ResourceManage
{
    public  class devices
    {
        public String deviceContent;
        public String deviceId;
        public String deviceName;
        public String deviceType;
        public String ftpHost;
        public String ftpPWD;
        public String ftpPort;
        public String ftpRelativeURL;
        public String ftpUser;
        public String httpURL;
        public String networkType;
        public String networkTypeName;
        public String serverId;
        public String relativeURL;

    }
}
