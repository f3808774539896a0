/*
 * Carries an array of ResDownVo records, each giving FTP host, port, credentials and paths or an
 * HTTP URL for a resource. Each record classifies itself through two helpers that test its string
 * deviceType.
 */
namespace DorlaTo.Model.Database
{
    public  class ResDownResult
    {
        public ResDownVo[] result;
    }
    public class ResDownVo
    {
        public string resID { get; set; }
        public string ftpUser { get; set; }
        public string deviceConten { get; set; }
        public string relativeURL { get; set; }
        public string deviceType { get; set; }
        public string ftpPWD { get; set; }
        public int ftpPort { get; set; }
        public string serverId { get; set; }
        public string ftpRelativeURL { get; set; }
        public string httpURL { get; set; }
        public string ftpHost { get; set; }
        public int deviceId { get; set; }
        public string networkTypeName { get; set; }

        /// <summary>
        /// True only when deviceType equals the string "0" exactly; null or any other text, such as
        /// " 0", yields false.
        /// </summary>
        public bool IsFtpDevice()
        {
            return deviceType == "0";
        }

        /// <summary>
        /// True only for deviceType "1"; a record can match neither helper, so callers must allow
        /// for a third case.
        /// </summary>
        public bool IsHttpDevice()
        {
            return deviceType == "1";
        }
    }
}
