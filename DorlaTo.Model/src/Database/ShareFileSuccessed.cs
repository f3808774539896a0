/*
 * ShareFileSuccessed describes one stored file: its ids, title, a long size, relative URL, suffix,
 * md5, filename, creator, device, class and org. ShareFileSuccessedResult wraps a single boolean.
 */
namespace DorlaTo.Model.Database
{
    public class ShareFileSuccessed
    {
        public string fileId;
        public string title;
        public long size;
        public string relativeUrl;
        public string suffix;
        public string md5;
        public string filename;
        public string creator;
        public string creatorId;
        public string deviceId;
        public string classId;
        public string orgId;
    }

    public class ShareFileSuccessedResult
    {
        public bool result;
    }
}
