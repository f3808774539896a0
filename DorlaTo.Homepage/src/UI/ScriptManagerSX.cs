/*
 * A COM-visible object whose public methods are called from script in a hosted web page.
 * Navigation calls are forwarded to the owning home page control, and the personal center opens as
 * a reusable dialog. GetPersonAllHeadImages lists the avatar folder for the page.
 * SavePersonHeadImage checks the chosen file, posts it with the platform web client, and only on a
 * success code updates the cached user, saves it through the user DAO and asks the main view to
 * refresh the head image.
 */
using Unity;
using DorlaTo.Common.Global;
using DorlaTo.Define;
using DorlaTo.Platform.Core.App;
using DorlaTo.Platform.Core.Service;
using DorlaTo.Platform.ICore;
using DorlaTo.Homepage.View;
using RestSharp;
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.Text;
using System.Windows.Forms;
using log4net;

namespace DorlaTo.Homepage.UI
{
    /// <summary>
    /// csharp与Javascript交互类
    /// </summary>
    [ComVisibleAttribute(true), PermissionSet(SecurityAction.Demand, Name = "FullTrust")]
    public class ScriptManagerSX
    {

        /// <summary>
        /// Host control that receives the forwarded navigation calls; set once by the constructor.
        /// </summary>
        private UCHomeNewPageWeb _FrmCreateClass;
        /// <summary>
        /// 日志
        /// </summary>
        private ILog _logger = LogManager.GetLogger("moduleCore");
        /// <summary>
        /// Created on first use and then kept, so later calls reopen the same dialog instance.
        /// </summary>
        private FrmPersonalView _mycenter;
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="frmCreateClass"></param>
        public ScriptManagerSX(UCHomeNewPageWeb frmCreateClass)
        {
            _FrmCreateClass = frmCreateClass;
        }
        /// <summary>
        /// 进入消息中心
        /// </summary>
        public void NavigateMessageCenter()
        {
            _FrmCreateClass.MessageMore();
        }
        /// <summary>
        /// 进入资源页面
        /// </summary>
        public void NavigateResoure()
        {
            _FrmCreateClass.ResMore();
        }
        /// <summary>
        /// 导航到个人中心
        /// </summary>
        public void NavigatePersonCenter()
        {
            // For the ShangWu branch type this method does nothing.
            if (GlobalVariant.Instance.ProductProject.BranchType != BranchType.ShangWu)
            {
                if (_mycenter == null)
                {
                    _mycenter = new FrmPersonalView();
                }
                _mycenter.ShowDialog();
            }
        }
        /// <summary>
        /// Returns a pipe-separated string whose first element is the avatar folder path, followed
        /// by each image file name; a folder P holding a.png, b.txt and c.ico gives
        /// "P|a.png|c.ico".
        /// </summary>
        public string GetPersonAllHeadImages()
        {
            var stringvalue = new StringBuilder();

            var personpath = Path.Combine(GlobalVariant.Instance.ApplicationImagePath, "perionIco");
            stringvalue.AppendFormat("{0}|", personpath);
            foreach (var filename in Directory.GetFiles(personpath))
            {
                // The extension comparison is case-sensitive, so a file ending in ".PNG" is not
                // listed.
                if (Path.GetExtension(filename) == ".jpeg" ||
                    Path.GetExtension(filename) == ".jpg" ||
                    Path.GetExtension(filename) == ".png" ||
                    Path.GetExtension(filename) == ".ico")
                {
                    stringvalue.AppendFormat("{0}|", Path.GetFileName(filename));
                }
            }
            // Drops the trailing pipe; with no matching files the result is just the folder path.
            stringvalue.Remove(stringvalue.Length - 1, 1);
            stringvalue.Append("");
            return stringvalue.ToString();
        }
        /// <summary>
        /// 上传个人头像
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public string SavePersonHeadImage(string fileName)
        {
            _logger.Debug("上传个人图像:" + fileName);
            var wecbcli = MyApp.ServiceLocator.GetInstance<IUnityContainer>().Resolve<WebClient>("PlatformWebClient");
            var webRequst = WebRequest.Create("uc_UploadAvatar", "appRequest", Method.POST);
            webRequst.AddWebParam("userId", GlobalVariant.Instance.User.id);
            webRequst.AddWebParam("userType", GlobalVariant.Instance.User.user_type);
            // Strips the file-URL prefix that a path coming from the page can carry, leaving a
            // plain file system path.
            fileName=fileName.Replace(@"file:\\\", "");
            // The path is checked before any file is read or attached, so only images inside the
            // avatar folder can be uploaded.
            if (!IsPersonHeadImage(fileName))
            {
                return "falut";
            }
            if (File.Exists(fileName))
            {
                // The boundary is built from the current tick count in hex, so each request gets
                // its own value.
                string boundary = "---------------" + DateTime.Now.Ticks.ToString("x");

                //添加相关的http头
                webRequst.AddHeader("ContentType", "multipart/form-data; boundary=" + boundary);
                //获取图片二进制数据
                webRequst.AddFile("_APP_REQUEST_FILE", fileName);
            }

            var webResponse = wecbcli.Execute<ClientResponseCode>(webRequst);
            // Any status other than 200 is reported as failure without reading the response
            // entity.
            if (webResponse.StatusCode != System.Net.HttpStatusCode.OK)
            {
                return "falut";
            }
            // Only the operation code "110" counts as success; any other code falls through to the
            // failure return.
            if (webResponse.Entity._APP_RESULT_OPT_CODE == "110")
            {
                // The stored logo is read again from the local file rather than taken from the
                // server reply.
                GlobalVariant.Instance.User.logo = File.ReadAllBytes(fileName);
                //缓存数据
                var sqlHelper = MyApp.Facade.DaoLayer().CreateUserDao();
                sqlHelper.UpdateUser(GlobalVariant.Instance.ResPlatformUser);
                var result = MyApp.ServiceLocator.GetInstance<IUnityContainer>().Resolve<IMainViewService>();
                // Triggers the main view's named "UpdateHeadImage" action so the displayed avatar
                // is refreshed.
                result.PerformClick("UpdateHeadImage");
                return "sccuess";
            }
            return "falut";
        }

        /// <summary>
        /// 判断文件是否为个人头像目录下的图片
        /// </summary>
        private bool IsPersonHeadImage(string fileName)
        {
            string fullPath;
            string basePath;
            try
            {
                // GetFullPath resolves ".." segments, so a path that climbs out of the folder is
                // caught by the prefix test; a malformed path throws and is rejected by the catch.
                fullPath = Path.GetFullPath(fileName);
                // Exactly one trailing separator is kept so that a sibling folder whose name
                // merely starts with the same letters does not pass the prefix check.
                basePath = Path.GetFullPath(Path.Combine(GlobalVariant.Instance.ApplicationImagePath, "perionIco"))
                    .TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            }
            catch (Exception)
            {
                return false;
            }
            if (!fullPath.StartsWith(basePath, StringComparison.OrdinalIgnoreCase))
            {
                return false;
            }
            var extension = Path.GetExtension(fullPath);
            // Same case-sensitive extension list as GetPersonAllHeadImages.
            return extension == ".jpeg" ||
                   extension == ".jpg" ||
                   extension == ".png" ||
                   extension == ".ico";
        }
    }
    /// <summary>
    /// Reply entity of the avatar upload; only the operation code is read.
    /// </summary>
    public class ClientResponseCode
    {
        public string _APP_RESULT_OPT_CODE { get; set; }
    }
}
