/*
 * Defines the library kinds a resource search targets and the structs that carry download and
 * upload data for them. The enum values are grouped by tens: 10 and 11 are personal library
 * spaces, 20 is the public library, and 30 and 31 are shares and network resources.
 * ResourceDownloadInfo pairs a search result with one of those kinds. The download and upload
 * argument structs bundle identifiers, file names and paths; the upload one also carries the FTP
 * host, port, user and password as plain fields. ResUploadCallBackArg holds catalogue metadata,
 * mostly as an ID field beside a display-name field.
 */
using DorlaTo.Model.Database;

namespace DorlaTo.Model.ResModel
{
    /// <summary>
    /// 资源操作（我的共享、个人资源库、班级共享）操作定义
    /// </summary>
    public enum ResourceSearchType
    {
        /// <summary>
        /// 个人资源库(个人空间)
        /// </summary>
        RES_TYPE_CHARGE_TEACHER = 10,
        /// <summary>
        /// 个人资源库(班级/文件夹空间)
        /// </summary>
        RES_TYPE_CHARGE_STUD = 11,
        /// <summary>
        /// 公共资源库
        /// </summary>
        RES_TYPE_PUBLIC = 20,
        /// <summary>
        /// 我的共享
        /// </summary>
        RES_TYPE_SHARE = 30,
        /// <summary>
        /// 网络资源
        /// </summary>
        NETRESOURCE = 31
    }

    /// <summary>
    /// 资源下载需要传递的数据内容
    /// </summary>
    public struct ResourceDownloadInfo
    {
        public ResourceSearchVo vo;
        /// <summary>
        /// A default struct leaves this at 0, which matches no ResourceSearchType member.
        /// </summary>
        public ResourceSearchType type;
    }

    /// <summary>
    /// 资源下载回调参数
    /// </summary>
    public struct ResourceDownloadArgs
    {
        /// <summary>
        /// Hash codes can collide, so two different owners may produce the same value here.
        /// </summary>
        public int ownerHashCode;
        public Model.ResModel.Vo.ResourceVo vo;
        public string guid;
        public string filename;
        public string resId;
        public string orgId;
        public string orgName;
        public int resLibId;
        public string downloadType;
        public Model.ResModel.Vo.ResourceVo downloadVo;
    }

    /// <summary>
    /// 网络资源素材库上传资源本地保存信息
    /// </summary>
    public struct ResourceUploadArgs
    {
        public Model.ResModel.Vo.ResourceVo vo;
        public string guid;
        public int resLibId;
        public string resourceId;
        public string filename;
        public string path;
        public string deviceId;
        public string uploadType;
        public string nameRelativeURL;
        public string ftpUser;
        public string ftpHost;
        /// <summary>
        /// An int that is 0 in a default struct, so it must be set before any connection attempt.
        /// </summary>
        public int ftpPort;
        public string ftpPWD;
        /// <summary>
        /// Unlike filename and path, this field is only meant for the unpacking step.
        /// </summary>
        public string localfile;//解压缩包用
    }

    /// <summary>
    /// 资源网上库按钮点击后回调函数中传递的参数
    /// </summary>
    public struct ResUploadCallBackArg
    {
        /// <summary>
        /// Every field is a string, including size and year, so numeric values arrive as text and
        /// must be parsed before arithmetic.
        /// </summary>
        public string resourceId;
        public string title;
        public string filename;
        public string relativePath;
        public string formatName;
        public string format;
        public string mediatype;
        public string mediatypeName;
        public string sCreator;
        public string sCreatorName;
        public string creatorOrgId;
        public string creatorOrgName;
        public string chapterIds;
        public string chapterNames;
        public string adaptiveType;
        public string md5;
        public string bookId;
        public string bookName;
        public string publicsherId;
        public string publicsher;
        public string gradeLevelId;
        public string gradeLevel;
        public string subjectId;
        public string subject;
        public string phaseId;
        public string phase;
        public string fasciculeId;
        public string fascicule;
        public string typeContent;
        public string typeContentId;
        public string type;
        public string size;
        public string year;
        public string deviceId;
    }
}
