/*
 * Starts a resource download from a search result and reports how it ends through events.
 * DownloadResource maps the search type to a download type and a library id, asks the server
 * whether shipper and xingui resources may be used, requests FTP credentials, builds a temp file
 * path and hands the task to the named IResourceFileManager. DownloadComplete reports success to
 * the server and raises DownloadCompleted, and CancelComplete raises Cancel; both pass Tag as
 * sender. A failure before the task starts raises DownloadFault and shows a modal dialog. The
 * manager in ires1 is resolved on first use and shared with DeleResByLoading.
 */
using log4net;
using Unity;
using System;
using System.Collections.Specialized;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DorlaTo.Common.Global;
using DorlaTo.ICore.ITransfer;
using DorlaTo.Model.ResModel;
using DorlaTo.Model.ResModel.Vo;
using DorlaTo.ModelService.RoleAction;
using DorlaTo.ModelService.ServerDataService;
using DorlaTo.ModelService.ServiceEventArgs;
using DorlaTo.ModelService.Service;
using DorlaTo.Common.Controls;
using DorlaTo.Platform.Core.App;
using DorlaTo.Platform.ICore;

namespace DorlaTo.ModelService.ResAction
{
    public class ResourceHelper
    {
        /// <summary>
        /// 资源下载成功时引发
        /// </summary>
        public event EventHandler<DownloadCompletedArg> DownloadCompleted;
        /// <summary>
        /// 取消资源下载时引发
        /// </summary>
        public event EventHandler<DownloadCompletedArg> Cancel;
        /// <summary>
        /// 资源下载失败时引发
        /// </summary>
        public event EventHandler<DownloadFaultArgs> DownloadFault;
        /// <summary>
        /// 文件下载程序
        /// </summary>
        private IResourceFileManager ires1;
        /// <summary>
        /// 做为标记使用
        /// </summary>
        public object Tag;
        /// <summary>
        /// 日志
        /// </summary>
        private ILog _logger = LogManager.GetLogger("moduleTeach");

        public ResourceHelper()
        {

        }

        /// <summary>
        /// 下载资源文件 
        /// </summary>
        /// <param name="info">资源下载数据</param>
        /// <param name="x">编辑页左上角x坐标</param>
        /// <param name="y">编辑页左上角y坐标</param>
        public void DownloadResource(IWin32Window sender, ResourceDownloadInfo info, int x, int y)
        {
            int resLibId = 0;
            ResourceDownloadArgs args = new ResourceDownloadArgs();
            // public maps to library 3, private to 4, and xingui and shipper to 2 with type other.
            // Any other search type leaves downloadType unset and resLibId at 0, and that 0 is
            // still sent in the download request below.
            switch (info.type)
            {
                case ResourceSearchType.public_res:
                    args.downloadType = "public";
                    resLibId = 3;
                    break;
                case ResourceSearchType.private_res:
                    args.downloadType = "private";
                    resLibId = 4;
                    break;
                case ResourceSearchType.xingui_res:
                case ResourceSearchType.shipper_res:
                    args.downloadType = "other";
                    resLibId = 2;
                    break;
                default:
                    break;
            }
            //判断权限
            if (info.type == ResourceSearchType.shipper_res || info.type == ResourceSearchType.xingui_res)
            {
                // Only shipper and xingui resources are checked here; public and private ones go
                // straight to the download request.
                var checkRes = ResourceSearchService.CheckResrouceStatus(GlobalVariant.Instance.User.id,info.vo.resource_id,info.vo.shipper_id.ToString());
                // A null result counts as a failed request: the fault event is raised, the error
                // is logged and shown, and the method returns without starting a task.
                if (checkRes == null)
                {
                    OnDownloadFault(this, new DownloadFaultArgs(info));
                    ErrorDialogShow("下载请求失败，请稍后再试");
                    if (sender.GetType() == typeof(System.Windows.Forms.Timer))
                    {
                        ((System.Windows.Forms.Timer)sender).Stop();
                    }
                    return;
                }
                // Only the first entry of result is read. A false info means the user may not
                // download this shipper's resources, so a warning tells them to buy first and no
                // task starts.
                if (!checkRes.result[0].info)
                {
                    OnDownloadFault(this, new DownloadFaultArgs(info));
                    var mb = new MessageBoxDlg();
                    mb.StartPosition = FormStartPosition.CenterScreen;
                    mb.InitialData("您未购买该厂商的资源，请购买后再尝试下载！", "提示", MessageBoxButtons.OK, MessageBoxDlgIcon.Warning);
                    mb.ShowDialog();
                    if (sender.GetType() == typeof(System.Windows.Forms.Timer))
                    {
                        ((System.Windows.Forms.Timer)sender).Stop();
                    }
                    return;
                }
            }
            // The library id is sent as a string; a null answer is handled the same way as a
            // failed status check.
            var resDownVo = ResourceSearchService.DownloadResource(info.vo.resource_id, resLibId.ToString(), GlobalVariant.Instance.User.id, GlobalVariant.Instance.User.org_id);
            if (resDownVo == null)
            {
                OnDownloadFault(this, new DownloadFaultArgs(info));
                ErrorDialogShow("下载请求失败，请稍后再试");
                if (sender.GetType() == typeof(System.Windows.Forms.Timer))
                {
                    ((System.Windows.Forms.Timer)sender).Stop();
                }
                return;
            }

            //单个ftp服务器信息
            var ftpinf = new FtpServerInf();
            ftpinf.FtpUsername = resDownVo.ftpUser;
            ftpinf.FtpPassword = resDownVo.ftpPWD;
            ftpinf.FtpHost = resDownVo.ftpHost;
            ftpinf.FtpHostPort = Convert.ToInt32(resDownVo.ftpPort);
            //下载文件保存路径
            string filename = System.IO.Path.GetTempFileName();

            //实例化ResourceVo并加载数据
            var vo = new ResourceVo();
            // x and y are the edit page's top-left position from the caller, kept on the vo that
            // comes back in the completion event.
            vo.x = x;
            vo.y = y;
            vo.title = info.vo.title;
            vo.formatName = "resource";
            vo.resFormat = "resource";
            vo.userPlatformId = GlobalVariant.Instance.User.id;
            vo.resType = info.vo.format_name;
            vo.resTypeName = info.vo.format_name;
            vo.resContentType = info.vo.type_content_id;
            vo.resContentTypeName = info.vo.type_content;



            // GetTempFileName creates an empty .tmp file and returns its path. Cutting the last
            // three characters keeps the dot and appends the resource format, so tmpA1B2.tmp with
            // format pdf becomes tmpA1B2.pdf in the same folder.
            filename = string.Format("{0}{1}", filename.Substring(0, filename.Length - 3), vo.resType);
            //实例化ResourceDownloadArgs并加载数据
            args.vo = vo;
            // Each call gets a fresh guid, so two downloads of the same resource carry different
            // guids.
            args.guid = Guid.NewGuid().ToString();
            args.filename = filename;
            args.resId = resDownVo.resID;
            args.orgId = GlobalVariant.Instance.User.org_id;
            args.orgName = GlobalVariant.Instance.User.org_name;
            args.resLibId = resLibId;
            args.ownerHashCode = sender.GetHashCode();



            //开始下载任务
            if (ires1 == null)
            {
                // Resolved on the first download or removal, then reused by this instance.
                ires1 = MyApp.ServiceLocator.GetInstance<Unity.IUnityContainer>().Resolve<IResourceFileManager>("ResourceTaskManager");
            }
            string url = info.vo.DownLoadUrl;
            // The remote path is relativeURL, a $, and the text after the first $ in DownLoadUrl
            // up to the next $. For example, relativeURL /r/7 with DownLoadUrl a$b.pdf gives
            // /r/7$b.pdf. A DownLoadUrl with no $ makes index 1 throw IndexOutOfRangeException.
            // Success calls DownloadComplete and cancellation calls CancelComplete.
            ires1.StartftpDownload(ftpinf, resDownVo.relativeURL + "$" + url.Split('$')[1], filename, info.vo.title, this.DownloadComplete, args, null, this.CancelComplete);

        }
        /// <summary>
        /// Runs the same lazy resolution as DownloadResource, then forwards the id to the shared
        /// manager.
        /// </summary>
        public void DeleResByLoading(string ResID)
        {
            if (ires1 == null)
            {
                ires1 = MyApp.ServiceLocator.GetInstance<Unity.IUnityContainer>().Resolve<IResourceFileManager>("ResourceTaskManager");
            }
            ires1.DeleResByLoading(ResID);
        }
        /// <summary>
        ///   错误信息提示
        /// </summary>
        /// <param name="msg"></param>
        private void ErrorDialogShow(string msg)
        {
            // The message is logged before the blocking ShowDialog, so it is recorded even while
            // the dialog stays open.
            _logger.Error(msg);
            var mb = new MessageBoxDlg();
            mb.StartPosition = FormStartPosition.CenterScreen;
            mb.InitialData(msg, "提示", MessageBoxButtons.OK, MessageBoxDlgIcon.Warning);
            mb.ShowDialog();
        }
        /// <summary>
        /// 下载任务成功结束时的方法
        /// </summary>
        /// <param name="param"></param>
        private void DownloadComplete(ResourceFileTaskInf param)
        {
            // The type check is exact: a task whose Param is any other type, including a subclass
            // of ResourceDownloadArgs, is ignored and no event is raised.
            if (param.Param.GetType() != typeof(ResourceDownloadArgs))
                return;
            ResourceDownloadArgs args = (ResourceDownloadArgs)param.Param;

            // The server is told of the finished download before listeners hear of it, using the
            // ids and library id stored when the task started.
            ResourceSearchService.DownloadResourceSucessed(GlobalVariant.Instance.User.account, args.resId, args.vo.userPlatformId, args.orgId, args.orgName, args.resLibId, 1);

            // Listeners receive Tag as sender, not this helper, and find the same Tag again inside
            // the args.
            if (this.DownloadCompleted != null)
                this.DownloadCompleted(Tag, new DownloadCompletedArg(args, Tag));
        }
        /// <summary>
        /// 取消下载任务成功结束时的方法
        /// </summary>
        /// <param name="param"></param>
        private void CancelComplete(ResourceFileTaskInf param)
        {
            // Cancellation uses the same guard but does not notify the server.
            if (param.Param.GetType() != typeof(ResourceDownloadArgs))
                return;
            ResourceDownloadArgs args = (ResourceDownloadArgs)param.Param;

            if (this.Cancel != null)
                this.Cancel(Tag, new DownloadCompletedArg(args, Tag));
        }

        /// <summary>
        /// 获取url query值 不要忘记URL大小写的问题
        /// </summary>
        /// <param name="url"></param>
        private NameValueCollection GetQueryString(string url)
        {

            // Builds lowercased name/value pairs from a query string. The first character,
            // normally ?, is dropped after decoding, so ?Id=5&Name='Ab' yields id=5 and name=ab.
            NameValueCollection nvcParams = new NameValueCollection();
            //返回解码的URL，将URL中的“%***”转换成普通字符
            string urlNewstr = Uri.UnescapeDataString(url).Substring(1);

            // Both parts need at least one character. The name is greedy, so a=b=c splits into
            // name a=b and value c. A piece without = gives an empty name and value, and these are
            // still added.
            string sParams = "^(?<name>.+)=(?<value>.+)$";

            foreach (string sArr in Regex.Split(urlNewstr, "&"))
            {
                Regex regItem = new Regex(sParams);
                Match mParam = regItem.Match(sArr);
                var key = mParam.Groups["name"].Value;
                var value = mParam.Groups["value"].Value;
                if (value.IndexOf("'") > -1)
                    value = value.Replace("'", "");
                // Keys and values are both lowercased, so lookups must use lowercase and values
                // lose their original case.
                nvcParams.Add(key.ToLower(), value.ToLower());
            }
            return nvcParams;
        }

        private void OnDownloadFault(object sender, DownloadFaultArgs e)
        {
            // Raised only when at least one handler is attached; DownloadResource passes the
            // helper itself as sender.
            if (DownloadFault != null)
                DownloadFault(sender, e);
        }
        void ires2_TaskCompeleted(object sender, ResourceTaskEventArgs e)
        {

            // Reads Resource rather than Param and casts without a check, so any other type there
            // throws InvalidCastException.
            ResourceDownloadArgs args = (ResourceDownloadArgs)e.ResourceFileTaskInf.Resource;

            if (this.DownloadCompleted != null)
                this.DownloadCompleted(Tag, new DownloadCompletedArg(args, Tag));
        }

        void ires1_TaskCompeleted(object sender, ResourceTaskEventArgs e)
        {
            // Same guard and event as DownloadComplete, but without the success report to the
            // server.
            if (e.ResourceFileTaskInf.Param.GetType() != typeof(ResourceDownloadArgs))
                return;
            ResourceDownloadArgs args = (ResourceDownloadArgs)e.ResourceFileTaskInf.Param;

            if (this.DownloadCompleted != null)
                this.DownloadCompleted(Tag, new DownloadCompletedArg(args, Tag));
        }

        /// <summary>
        /// 判断资源类型是否满足预览要求
        /// </summary>
        /// <param name="format"></param>
        /// <returns></returns>
        public static bool CheckPreview(string format)
        {
            bool _result = false;
            string[] check = new string[] { "doc", "docx", "xls"
            ,"xlsx", "pdf", "txt", "ppt", "pptx", "pps"
                ,"ppsx","jpg","jpeg","gif","bmp","png","tif"
                ,"mp3","wma","wav","flac","m4a","voc","rm"
                ,"rmvb","flv","Avi","mkv","wmv","MP4","f4v"
                ,"mpg","asf","webm","mov","swf"};
            // The match ignores case because both sides are lowercased, so Avi, MP4 and pdf match
            // AVI, mp4 or PDF. The format must be given without a dot, since .pdf matches nothing.
            for (int i = 0; i < check.Length; i++)
            {
                if (check[i].ToLower() == format.ToLower())
                {
                    _result = true;
                    break;
                }
            }
            return _result;
        }
    }
}
