/*
 * Shows the shared-resource web page in an embedded browser and gives that page a COM-visible
 * script object through which it asks the form to download or delete a resource. On Load and after
 * every role switch the browser control is rebuilt and navigated to the query page under the main
 * server URI. A download looks up the resource's FTP device records, builds the remote path and
 * asks the user where to save. It then hands all server records to the resource task manager,
 * which reports finish or cancel back through the service with operation codes 1 and 2. A delete
 * calls the service, removes the FTP file when device data comes back, and refreshes the page on
 * result code 110.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Unity;
using DorlaTo.Common.Controls;
using DorlaTo.Common.Global;
using DorlaTo.ICore.ITransfer;
using DorlaTo.Model.Database;
using DorlaTo.Model.ResModel;
using DorlaTo.Model.ResModel.Vo;
using DorlaTo.ModelService.RoleAction;
using DorlaTo.ModelService.Service;
using DorlaTo.Platform.Core.App;
using DorlaTo.Platform.Core.MVVM;
using System.Runtime.InteropServices;
using DorlaTo.Platform.ICore;
using DorlaTo.Platform.Core;
using System.IO;
using System.Xml.Serialization;

namespace DorlaTo.ResourceManage.View
{
    public partial class FrmResourceManageView : FrmViewBase
    {
        /// <summary>
        /// Replaced by SetWebBrowser on every refresh, so any reference to the old control goes
        /// stale after a role switch.
        /// </summary>
        public WebBrowserExt WebBrowser1 = null;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region 组件设计器生成的代码
        private IContainer components = null;
        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // FrmAccountManageView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 262);
            this.Name = "FrmAccountManageView";
            this.Text = "帐号管理";
            this.Controls.SetChildIndex(this.pnlTitle, 0);
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.lblTitle, 0);
            this.pnlButtons.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private static readonly log4net.ILog _logger = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        private IMainViewService mainviewService;
        public FrmResourceManageView()
        {
            InitializeComponent();
            this.lblTitle.Visible = false;
            mainviewService = MyApp.ServiceLocator.GetInstance<IUnityContainer>().Resolve<IMainViewService>();
            // Registered here and unregistered in FormClosing, so a closed form stops reloading
            // its page when the role changes.
            RoleService.Instance.RegisterAfterSwitchRoleHandler(AfterSwitchRoleHandler);
            this.Load += new EventHandler(FrmResourceManageView_Load);
            this.FormClosing += new FormClosingEventHandler(FrmResourceManageView_FormClosing);
        }

        /// <summary>
        /// Detaches the Load, FormClosing and role-switch handlers so the role service no longer
        /// holds this form.
        /// </summary>
        void FrmResourceManageView_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.Load -= new EventHandler(FrmResourceManageView_Load);
            this.FormClosing -= new FormClosingEventHandler(FrmResourceManageView_FormClosing);
            RoleService.Instance.UnregisterAfterSwitchRoleHandler(AfterSwitchRoleHandler);
        }

        void FrmResourceManageView_Load(object sender, EventArgs e)
        {
            RefreshWebBrowser();
        }

        /// <summary>
        /// Set as the browser's ObjectForScripting; ComVisible is what lets script in the hosted
        /// page call its public DownloadFile and DeleteFile methods.
        /// </summary>
        [ComVisible(true)]
        public class ScriptManager
        {
            public WebBrowserExt WebBrowser1 = null;
            public ScriptManager(WebBrowserExt WebBrowser1)
            {
                this.WebBrowser1 = WebBrowser1;
            }


            public void DownloadFile(String resId)
            {

                // Asks the service for every server record of the resource in library "4"; an
                // empty or null list means nothing to download, and the user is told so.
                List<ResDownVo> r = ResourceSearchService.DownloadResourceList(resId, "4", GlobalVariant.Instance.User.id, GlobalVariant.Instance.User.org_id);
                if (r == null || r.Count == 0)
                {
                    using (MessageBoxDlg dialog = new MessageBoxDlg())
                    {
                        dialog.InitialData("服务器上该资源不存在。", "提示", MessageBoxButtons.OK, MessageBoxDlgIcon.Warning);
                        dialog.ShowDialog();
                    }
                    return;
                }

                String remotep = r[0].relativeURL;
                // With an FTP base path, its trailing slashes are trimmed and the relative URL
                // appended, e.g. "/pub/" + "/a/b.doc" gives "/pub/a/b.doc"; otherwise the relative
                // URL is used as is.
                if (r[0].ftpRelativeURL != null)
                {
                    remotep = r[0].ftpRelativeURL.TrimEnd(new char[] { '/' }) + r[0].relativeURL;
                }
                else
                {
                    remotep = r[0].relativeURL;
                }
                String title;
                // The title becomes the last path segment of the remote path; an empty result
                // means the path had no slash or the user cancelled the save dialog, and the
                // download is dropped.
                String localp = GetResourceLocalFileName(remotep, out title);
                if (string.IsNullOrEmpty(localp)) return;
                DownloadFile(r, title, remotep, localp);


            }

            /// <summary>
            /// Packs each server record into an FtpServerInf, builds the tracking arguments and
            /// starts one download task with completion and cancel callbacks, then shows a
            /// notification.
            /// </summary>
            private void DownloadFile(List<ResDownVo> resDownVo, String title, String remoteFileName, String localFileName)
            {
                System.IO.FileInfo info = new System.IO.FileInfo(remoteFileName);
                List<Object> lst = new List<object>();
                foreach (ResDownVo v in resDownVo)
                {
                    FtpServerInf se = new FtpServerInf();
                    se.FtpUsername = v.ftpUser;
                    se.FtpPassword = v.ftpPWD;
                    se.FtpHost = v.ftpHost;
                    se.FtpHostPort = v.ftpPort;
                    se.Remotefilename = v.relativeURL;
                    // The storage key is the relative URL without leading slashes, e.g. "/a/b.doc"
                    // gives "a/b.doc"; the HTTP URL serves as the bucket.
                    se.Key = v.relativeURL.TrimStart('/');
                    se.Bucket = v.httpURL;
                    se.TransTp = v.deviceType;
                    lst.Add(se);
                }
                ResourceVo vo = new ResourceVo();
                vo.title = title;
                vo.formatName = "resource";
                vo.resFormat = "resource";
                vo.userPlatformId = GlobalVariant.Instance.User.id;

                ResourceDownloadArgs arg = new ResourceDownloadArgs();
                arg.vo = vo;
                arg.guid = Guid.NewGuid().ToString();
                arg.filename = localFileName;
                // The resource id is taken from the first record only, which the earlier count
                // check guarantees exists.
                arg.resId = resDownVo[0].resID;

                arg.orgId = GlobalVariant.Instance.User.org_id;
                arg.orgName = GlobalVariant.Instance.User.org_name;
                // Library id 4 matches the "4" used in the lookup and is sent back to the service
                // when the task ends.
                arg.resLibId = 4;
                // Tags the task with this script object's hash code.
                arg.ownerHashCode = this.GetHashCode();

                var res = MyApp.ServiceLocator.GetInstance<IUnityContainer>().Resolve<IResourceFileManager>("ResourceTaskManager");

                // Passes the whole server list, letting the task manager use any of the listed
                // servers; arg comes back as Param in the callbacks.
                res.StartftpDownload(
                    lst,
                    localFileName,
                    title,
                    Guid.NewGuid().ToString(),
                   DownloadComplete,
                   arg,
                   null,
                   CancelComplete);
                String msgBarText = title + "已经添加到下载列表！点击查看！";
                new Notification(msgBarText)
                {
                    MsgCliceCallBacHandler = delegate()
                    {
                        IMainViewService mainviewService = MyApp.ServiceLocator.GetInstance<IUnityContainer>().Resolve<IMainViewService>();
                    }
                }.Show();
            }

            /// <summary>
            /// Reports a finished download to the service with operation code 1, using the values
            /// stored in the task arguments.
            /// </summary>
            private void DownloadComplete(ResourceFileTaskInf param)
            {
                // Exact type comparison: tasks whose Param is any other type, including a
                // subclass, are ignored.
                if (param.Param.GetType() != typeof(ResourceDownloadArgs)) return;
                ResourceDownloadArgs argParam = (ResourceDownloadArgs)param.Param;
                int operaId = 1;
                ResourceSearchService.DownloadResourceSucessed(GlobalVariant.Instance.User.account, argParam.resId,
                    argParam.vo.userPlatformId, argParam.orgId, argParam.orgName,
                    argParam.resLibId, operaId);

            }

            /// <summary>
            /// Same report as DownloadComplete but with operation code 2, sent when the task is
            /// cancelled.
            /// </summary>
            private void CancelComplete(ResourceFileTaskInf param)
            {

                if (param.Param.GetType() != typeof(ResourceDownloadArgs)) return;

                ResourceDownloadArgs argParam = (ResourceDownloadArgs)param.Param;
                int operaId = 2;
                ResourceSearchService.DownloadResourceSucessed(GlobalVariant.Instance.User.account, argParam.resId,
                    argParam.vo.userPlatformId, argParam.orgId, argParam.orgName,
                    argParam.resLibId, operaId);

            }

            /// <summary>
            /// Derives a default file name from the URL and lets the user choose the local path;
            /// returns empty when there is no slash or the dialog is not confirmed.
            /// </summary>
            private String GetResourceLocalFileName(String url, out String title)
            {
                title = string.Empty;
                String localt = string.Empty;
                int begin = url.LastIndexOf('/');
                if (begin < 0)
                {
                    return localt;
                }
                // Takes everything after the last slash, e.g. "/pub/a/b.doc" with the slash at
                // index 5 gives "b.doc"; a trailing slash yields an empty title.
                title = url.Substring(begin + 1, url.Length - begin - 1);
                SaveFileDialog dialog = new SaveFileDialog();
                dialog.Title = "保存资源文件";
                dialog.FileName = title;
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    return dialog.FileName;
                }
                return string.Empty;
            }

            /// <summary>
            /// Deletes the resource record on the server and, when the server returns device
            /// details, the FTP file too.
            /// </summary>
            public void DeleteFile(String resId)
            {
                string userName = GlobalVariant.Instance.User.name;
                // The user's display name falls back to the account when the name is empty.
                if (string.IsNullOrEmpty(GlobalVariant.Instance.User.name))
                {
                    userName = GlobalVariant.Instance.User.account;
                }

                ResDeleteResule r = ResourceSearchService.ResourceDeleteInfoService(GlobalVariant.Instance.User.id, userName, resId, GlobalVariant.Instance.User.org_id);

                // A null response is treated as deletion not allowed.
                if (r == null)
                {
                    PromptDeleteFail();
                    return;
                }
                ResDeleteVo vo = r.device;

                // The FTP file is removed only when device data with a host came back.
                if (vo != null && vo.ftpHost != null)
                {
                    FtpServerInf serverinf = new FtpServerInf();
                    serverinf.FtpHost = vo.ftpHost;
                    serverinf.FtpHostPort = vo.ftpPort;
                    serverinf.FtpUsername = vo.ftpUser;
                    serverinf.FtpPassword = vo.ftpPWD;

                    IResourceFileManager mapService = MyApp.ServiceLocator.GetInstance<IUnityContainer>().Resolve<IResourceFileManager>("ResourceTaskManager");
                    mapService.FtpFileDelete(serverinf, vo.relativeURL);
                }

                // Only code 110 shows the success message and reloads the page; any other code
                // ends silently.
                if (r._APP_RESULT_OPT_CODE == 110)
                {
                    PromptDeleteAfter(true);
                    this.WebBrowser1.Refresh();
                }
            }

            /// <summary>
            /// Returns true only when the user answers OK; with no id selected the prompt offers
            /// only OK.
            /// </summary>
            private bool PromptDeleteBefore(String resId)
            {
                MessageBoxDlg dialog = new MessageBoxDlg();
                if (string.IsNullOrEmpty(resId))
                {
                    dialog.InitialData("请选择您要删除的文件!", "提示", MessageBoxButtons.OK, MessageBoxDlgIcon.Question);
                }
                else
                {
                    dialog.InitialData("您确定要删除选择的文件吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxDlgIcon.Question);
                }
                if (dialog.ShowDialog() != DialogResult.OK)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }

            private void PromptDeleteFail()
            {
                using (MessageBoxDlg dialog = new MessageBoxDlg())
                {
                    dialog.InitialData("不允许删除该资源。", "提示", MessageBoxButtons.OK, MessageBoxDlgIcon.Warning);
                    dialog.ShowDialog();
                }
            }

            /// <summary>
            /// Shows a success or failure message depending on the flag.
            /// </summary>
            private void PromptDeleteAfter(bool successed)
            {
                MessageBoxDlg dialog = new MessageBoxDlg();
                if (successed)
                {
                    dialog.InitialData("文件删除成功。", "提示", MessageBoxButtons.OK, MessageBoxDlgIcon.Ok);
                }
                else
                {
                    dialog.InitialData("文件删除失败。", "提示", MessageBoxButtons.OK, MessageBoxDlgIcon.Warning);
                }
                dialog.ShowDialog();
            }
        }
        /// <summary>
        /// Disposes the old browser if it is on the form, then adds a new one with the script
        /// object attached.
        /// </summary>
        public void SetWebBrowser()
        {
            if (WebBrowser1 != null)
            {
                if (this.Controls.Contains(WebBrowser1))
                {
                    this.Controls.Remove(WebBrowser1);
                    WebBrowser1.Dispose();
                }
            }
            this.WebBrowser1 = new WebBrowserExt();
            this.WebBrowser1.Location = new System.Drawing.Point(4, 4);
            // Inset 4 pixels on every side, e.g. a 300x200 form gives a 292x192 browser at (4,4);
            // anchoring on all sides keeps that margin on resize.
            this.WebBrowser1.Size = new System.Drawing.Size(this.Width - 8, this.Height - 8);
            this.WebBrowser1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.WebBrowser1.BackColor = Color.White;
            this.WebBrowser1.ObjectForScripting = new ScriptManager(WebBrowser1);
            this.WebBrowser1.Initial();
            this.Controls.Add(this.WebBrowser1);
        }
        /// <summary>
        /// Rebuilds the browser before each navigation, so the page loads in a fresh control with a
        /// fresh script object.
        /// </summary>
        void RefreshWebBrowser()
        {
            SetWebBrowser();
            // The query path is appended directly to MainboUri's string, so the base must end with
            // a slash to form a valid URL.
            String loginUrlAsString = string.Format("{0}operate/resShare/query.do", WebClient.MainboUri.ToString());
            Uri loginUri = new Uri(loginUrlAsString);
            this.WebBrowser1.Navigate(loginUri, null);
            return;
        }


        /// <summary>
        /// Reloads the page so its content matches the newly selected role.
        /// </summary>
        public void AfterSwitchRoleHandler(object sender, EventArgs e)
        {
            RefreshWebBrowser();
        }
    }
}
