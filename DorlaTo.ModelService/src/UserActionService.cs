/*
 * Collects user actions in memory, writes them to XML files under the app's user\UserActionPath
 * folder, and sends those files to an FTP server. AddUserAction and AddUserActionTime turn their
 * values into string dictionaries and append them to one UserUseDataModel created with app name
 * STUDENT. SaveLocalFile writes a snapshot of that model to a new XML file, and UploadLocalFile
 * uploads every .xml file it finds in the folder. When an upload completes, the local copy is
 * deleted and an empty file with the same name is sent to a second remote folder. Both remote
 * folders carry the date on which the service was constructed.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using System.IO;
using log4net;
using DorlaTo.Model;
using DorlaTo.Common.Global;
using Newtonsoft.Json;
using System.Collections;
using System.Threading;
using DorlaTo.ICore.ITransfer;
using DorlaTo.Platform.Core.App;
using Unity;

/// <summary>
/// 用户使用统计服务
/// </summary>
namespace DorlaTo.ModelService
{
    /// <summary>
    /// 用户使用统计服务
    /// </summary>
    public class UserActionService : DorlaTo.ICore.IUserAtionRec.IUserActionService
    {
        /// <summary>
        /// The remote folder for the XML files is fixed at construction as
        /// Stat/Task/STUDENT/&lt;yyyy-MM-dd&gt;/, so a long-lived instance keeps uploading into the
        /// folder for its construction date.
        /// </summary>
        private string RemotePath;
        /// <summary>
        /// This second remote folder, Stat/Name/..., receives an empty file named after each
        /// uploaded file once that upload completes.
        /// </summary>
        private string RemotePathName;
        /// <summary>
        /// Each SaveLocalFile call sets this to the path of the file it writes.
        /// </summary>
        private string fullFileName;
        private string FtpUser = "FTP_USER_PLACEHOLDER";
        private string FtpPwd = "FTP_PASSWORD_PLACEHOLDER";
        /// <summary>
        /// The extension is used both to name saved files and to choose which files UploadLocalFile
        /// sends.
        /// </summary>
        private string FileExt = ".xml";
        private log4net.ILog _logger = LogManager.GetLogger("UserActionService");
        public UserActionService()
        {
            UserUseDataModel = new UserUseDataModel();
            UserUseDataModel.AppName = "STUDENT";
            RemotePath = string.Format("Stat/Task/{0}/{1}/", UserUseDataModel.AppName, System.DateTime.Now.ToString("yyyy-MM-dd"));
            RemotePathName= string.Format("Stat/Name/{0}/{1}/", UserUseDataModel.AppName, System.DateTime.Now.ToString("yyyy-MM-dd"));
        }

        private UserUseDataModel UserUseDataModel { get; set; }

        /// <summary>
        /// Builds a string dictionary from the pairs, so a repeated ValueKey makes Dictionary.Add
        /// throw ArgumentException before anything is recorded; actTime is stored as text in the
        /// current culture's format, and SaveLocalFile parses it back with DateTime.Parse.
        /// </summary>
        public void AddUserAction(string key, DateTime actTime, string actId, params ValueKeyPair[] value)
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();
            foreach (var i in value)
            {
                dic.Add(i.ValueKey, i.ValueData);
            } 
            UserUseDataModel.AddUserAction(key,actTime.ToString(), actId, dic);
        }

        /// <summary>
        /// Works like the params overload but reads a Hashtable: a null table records the action
        /// with no values, the foreach cast needs every key to be a string, and a null entry value
        /// throws on ToString.
        /// </summary>
        public void AddUserAction(string key, DateTime actTime, string actid, Hashtable value)
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();
            if (value != null)
            {
                foreach (string i in value.Keys)
                {
                    dic.Add(i, value[i].ToString());
                }
            }
            UserUseDataModel.AddUserAction(key, actTime.ToString(), actid, dic);
        }

        /// <summary>
        /// Records a bare timestamp: the params overload is chosen with no pairs, so the action
        /// gets actId ClickTime and an empty value dictionary.
        /// </summary>
        public void AddUserActionTime(string key)
        {
            AddUserAction(key, DateTime.Now, "ClickTime");
        }

      

        public void SaveLocalFile()
        {
            try
            {
                // UserId is refreshed only when a global user exists; otherwise the model keeps
                // its earlier value.
                if(GlobalVariant.Instance.User!=null)
                    UserUseDataModel.UserId = GlobalVariant.Instance.User.id;

                // The name is UserActionPath + userId + _<yyyy-MM-dd>_ + the 32 hex digits of a
                // new GUID + .xml, for example 7_<date>_<guid>.xml for user 7, so every save makes
                // a separate file.
                fullFileName = UserActionPath + UserUseDataModel.UserId + System.DateTime.Now.ToString("_yyyy-MM-dd_") + System.Guid.NewGuid().ToString().Replace("-", "") + FileExt;

                if (!Directory.Exists(UserActionPath))
                {
                    Directory.CreateDirectory(UserActionPath);
                }

                if (File.Exists(fullFileName))
                {
                    File.Delete(fullFileName);
                }

                UserUseDataModel.EndRecordTime = System.DateTime.Now;

                XElement xei = new XElement("UserUseData");
                xei.Add(new XElement("AppName", UserUseDataModel.AppName));
                xei.Add(new XElement("CurrentVersion", UserUseDataModel.CurrentVersion));
                xei.Add(new XElement("UserId", UserUseDataModel.UserId));
                xei.Add(new XElement("Id", UserUseDataModel.Id));
                xei.Add(new XElement("StartRecordTime", UserUseDataModel.StartRecordTime));
                xei.Add(new XElement("EndRecordTime", UserUseDataModel.EndRecordTime));
                XElement xeiAct = new XElement("UserActionList");
                xei.Add(xeiAct);
                foreach (UserActionModel act in UserUseDataModel.UserActionList)
                {
                    XElement xeiActItem = new XElement("UserActionItem");
                    // ActId and Key are joined as ActId_Key, so actId ClickTime with key Login
                    // gives ClickTime_Login.
                    xeiActItem.Add(new XElement("ActKey", act.ActId + "_" + act.Key));
                    xeiActItem.Add(new XElement("ActTime", DateTime.Parse(act.ActTime)));

                    // The value dictionary is stored as a JSON object string such as
                    // {"page":"home"} inside the UserActionData element.
                    string actValue = JsonConvert.SerializeObject(act.Value);

                    XElement xeiActValue = new XElement("UserActionData", actValue);
                    xeiActItem.Add(xeiActValue);
                    xeiAct.Add(xeiActItem);
                }
                xei.Save(fullFileName);
            }
            catch (Exception ex)
            {
                // Any failure, including an unparseable ActTime or an I/O error, is logged at
                // Debug level and swallowed, so the caller gets no signal.
                _logger.Debug("保存用户收集文件出错！");
                _logger.Debug(ex);
            }
            finally { }
        }
        
        public void UploadLocalFile()
        {
            try
            {
                if (!Directory.Exists(UserActionPath))
                {
                    return;
                }
                string[] files = Directory.GetFiles(UserActionPath);

                // UpLoad the file to the FTP server

                string appPath = System.AppDomain.CurrentDomain.BaseDirectory;
                string userdatapath = appPath + @"config\userdatasvrinf\userdatasvrinf.xml";
                XElement config = XElement.Load(userdatapath);
                var userdatahost = config.Element("host").Value;
                var userdataport = config.Element("port").Value;
                FtpServerInf ftpsinf = new FtpServerInf();
                ftpsinf.FtpUsername = this.FtpUser;
                ftpsinf.FtpPassword = this.FtpPwd;
                ftpsinf.FtpHost = userdatahost;
                ftpsinf.FtpHostPort = int.Parse(userdataport);
                ResourceFileTaskComHandler fhandle = null;

                foreach (string file in files)
                {
                    // Only files ending in .xml are uploaded; other files are skipped but are
                    // still followed by the one-minute pause below.
                    if (file.EndsWith(this.FileExt))
                    {
                        FileInfo fif = new FileInfo(file);
                        var fname = fif.Name;
                        string remotefile = RemotePath + fname;

                        // When the upload completes, the handler treats filetask.Param as the
                        // local path and deletes that file so it is not sent again. It then sets
                        // Remotefilename on the shared FtpServerInf and uploads a fresh zero-byte
                        // temp file from Path.GetTempFileName to RemotePathName under the same
                        // name.
                        this.IResourceFileManager.StartftpUpload(ftpsinf,
                                remotefile,
                                file,
                                "",
                                fhandle=new ResourceFileTaskComHandler((ResourceFileTaskInf filetask) =>
                                        {
                                            var localfile = filetask.Param.ToString();
                                            _logger.Debug("删除文件！"+localfile);
                                            File.Delete(localfile);
                                            FileInfo fif1 = new FileInfo(localfile);
                                            var fname1 = fif1.Name;
                                            string remotefile1 = RemotePathName + fname1;
                                            string localfile1=System.IO.Path.GetTempFileName();
                                            ftpsinf.Remotefilename = remotefile1;
                                            IResourceFileManager.StartftpUpload(ftpsinf,
                                                remotefile1,
                                                localfile1,
                                                "",
                                                null,null);

                                            ;}),
                                file,
                                null,
                                null
                                );
                    }
                    // Waits 60 seconds after every file found, so the loop blocks the calling
                    // thread for at least one minute per file in the folder.
                    Thread.Sleep(60000);
                }
            }
            catch (Exception ex)
            {
                _logger.Debug("上传用户收集文件出错！");
                _logger.Debug(ex);
            }
            finally { }
        }
        private IResourceFileManager IResourceFileManager
        {
            get
            {
                // The manager is resolved from the container by the name ResourceTaskManager on
                // each access, including inside the completion handler.
                return MyApp.ServiceLocator.GetInstance<IUnityContainer>().Resolve<IResourceFileManager>("ResourceTaskManager");
            }
        }
        private string UserActionPath { get { return AppDomain.CurrentDomain.BaseDirectory + "user\\UserActionPath\\"; } }
    }
}
