using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using DorlaTo.ICore;
using DorlaTo.ICore.ITransfer;
using DorlaTo.Platform.Core.App;
using Unity;
using System.Threading;
using DorlaTo.Model;
using CommonServiceLocator;
using log4net;
using DorlaTo.Common.CharHelper;
using System.Reflection;
using DorlaTo.Model.Database;
using DorlaTo.Common.Global;
using MyDownloader.Core;

namespace DorlaTo.TransferTool
{
    /// <summary>
    /// The list of ResourceFileTaskInf is the only task state kept in this class; transfer queues
    /// and completed lists belong to the shared ITransferHelper.
    /// </summary>
    public class ResourceFileManager : IResourceFileManager, IDisposable
    {
        /// <summary>
        /// Shared logger for the class; failures in the event handlers and in InitialData are
        /// logged here instead of being rethrown.
        /// </summary>
        private static ILog _logger = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// 最大存储书籍下载记录：AppSettings Key="maxrecord"
        /// </summary>
        private int maxrecord = 10;

        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public ResourceFileManager()
        {
            // The list must exist before InitialData runs and before the event handlers are
            // attached, because every handler looks tasks up in it.
            ResourceFileTaskInfList = new List<ResourceFileTaskInf>();

            string tempEnv = Environment.GetEnvironmentVariable("TEMP");           
            string temp = System.IO.Path.Combine(tempEnv, "ubook");            

            this.TempPath = temp;

            // InitialData runs before the three handlers below are attached, so no completed or
            // deleted event is handled here while stored records are being loaded into the
            // helper's lists.
            this.InitialData();

            // These three subscriptions are the only route by which finished, deleted or canceled
            // transfers reach this class; nothing in this class detaches them.
            this.TransferHelper.TransferTaskCompeleted += new EventHandler<TransferTaskEventArgs>(TransferHelper_TransferTaskCompeleted);
            this.TransferHelper.TransferTaskDeleted += new EventHandler<TransferTaskEventArgs>(TransferHelper_TransferTaskDeleted);
            this.TransferHelper.TransferTaskCancel += new EventHandler<TransferTaskEventArgs>(TransferHelper_TransferTaskCancel);        


            // Read after InitialData, so record loading does not depend on the cap; when the key
            // is absent, the fallback argument 30 is passed.
            int maxr = ConfigAppSettingsHelper.GetIntValue("maxrecord", 30);
            maxrecord = maxr;
        }
        #endregion

        #region TransferHelper_TransferTaskCancel(取消任务)
        /// <summary>
        /// Marks the task Canceled and calls its Canceledhandler only when one was supplied. Unlike
        /// the delete handler, it does not remove the task from the list, touch the database or
        /// raise TaskCancel. Exceptions are logged and swallowed.
        /// </summary>
        private void TransferHelper_TransferTaskCancel(object sender, TransferTaskEventArgs e)
        {
            try
            {
                FileTransferInf fileTransferInf = e.FileTransferInf;
                // Null when the FileTransferInf was not started through this manager, for example
                // an entry restored by InitialData; in that case nothing happens.
                ResourceFileTaskInf TaskInf = FindResourceFile(fileTransferInf);
                if (TaskInf != null)
                {
                    if (TaskInf.Canceledhandler != null)
                    {
                        // The state is set before the callback so a shared Canceledhandler can
                        // tell a cancel apart from a delete, which reports Deleted through the
                        // same callback.
                        TaskInf.FileTransferInf.FileTransferState = FileTransferState.Canceled;
                        TaskInf.Canceledhandler(TaskInf);
                    }
                }
            }
            catch (Exception ex)
            {
                _logger.Error("资源删除后操作错误。", ex);
            }
        }
        #endregion

        #region TransferHelper_TransferTaskDeleted(任务删除后)
        /// <summary>
        /// Deletes the stored record, removes the task from the list, raises TaskCancel, and then
        /// reports Deleted through the task's Canceledhandler. Any exception is logged and
        /// swallowed, so the helper never sees a failure from this handler.
        /// </summary>
        void TransferHelper_TransferTaskDeleted(object sender, TransferTaskEventArgs e)
        {
            try
            {
                FileTransferInf fileTransferInf = e.FileTransferInf;
                ResourceFileTaskInf TaskInf = FindResourceFile(fileTransferInf);

                // The database delete and the list removal run inside the same lock on the list
                // object, the lock that FindResourceFile and the Start methods also take.
                lock(ResourceFileTaskInfList)
                {
                    // The delete uses the transfer's ID. Every Start method sets it equal to the
                    // task Id, and for entries restored by InitialData it is the stored row's id.
                    DBHelper.DeleteddownloadrecorderbyId(fileTransferInf.ID); 
                    ResourceFileTaskInfList.Remove(TaskInf);
                }
                // TaskCancel is raised for deletions, with the task found above as its argument.
                if (ResourceFileTaskCanceled != null)
                {
                    ResourceFileTaskCanceled(this, new ResourceTaskEventArgs(TaskInf));
                }
                // Canceledhandler runs after the TaskCancel subscribers, with the state already
                // set to Deleted.
                if (TaskInf != null)
                {
                    if (TaskInf.Canceledhandler != null)
                    {
                        TaskInf.FileTransferInf.FileTransferState = FileTransferState.Deleted;
                        TaskInf.Canceledhandler(TaskInf);
                    }
                }
            }
            catch (Exception ex)
            {
                _logger.Error("资源删除后操作错误。", ex);
            }
        } 
        #endregion

        #region TempPath
        /// <summary>
        /// Folder named ubook under TEMP; it is set once in the constructor, and each download
        /// Start method creates it if it is missing.
        /// </summary>
        private string TempPath { get; set; }

        #endregion

        #region DBHelper

        /// <summary>
        /// Created at the start of InitialData; the completion and delete handlers later use it to
        /// add, trim and remove records.
        /// </summary>
        private downloadrecorderDBHelper DBHelper { get; set; }

        #endregion

        #region InitialData
        /// <summary>
        /// Rebuilds the helper's completed lists from stored rows: HTTP rows become download
        /// entries with an HttpClient, and FTP rows become upload entries with an FtpClient. A row
        /// whose status is the matching canceled value is deleted from the database, a row with the
        /// matching completed value is added to the helper's list, and a row with any other status
        /// is skipped. A single exception, such as a starttime that DateTime.Parse cannot read,
        /// ends the whole load; it is only logged, so the later rows stay unloaded.
        /// </summary>
        private void InitialData()
        {
            try
            {
                this.DBHelper = new downloadrecorderDBHelper();
                List<downloadrecorder> Dlist = this.DBHelper.GetAlldownloadrecorder(TransferTyp.HTTP);
                //初始化浏览器下载记录
                foreach (downloadrecorder _download in Dlist)
                {
                    FileTransferInf inf = null;
                    inf = new FileTransferInf() 
                    { 
                        ID = _download.id, 
                        Title = _download.title, 
                        LocalFileName = _download.tempfilename, 
                        RemoteFileName = _download.url, 
                        TransferStartTime = DateTime.Parse(_download.starttime), 
                        TransferEndTime = DateTime.Parse(_download.endtime), 
                        Transfer = new HttpClient(), 
                        FileTransferState = FileTransferState.Tranfefered,
                        FileTransferDirection = FileTransferDirection.Download
                    };
                    // Example: an HTTP row with status 下载取消 is deleted from the database and not
                    // listed, while one with 下载完成 is added to FileTransferInfCompletedList in
                    // state Tranfefered.
                    switch (_download.downloadrecorderStatus)
                    {                        
                        case downloadrecorderStatus.下载取消:
                            this.DBHelper.DeleteddownloadrecorderbyId(_download.id);
                            break;
                        case downloadrecorderStatus.下载完成:
                            {
                                inf.FileTransferState = FileTransferState.Tranfefered;
                                // This may be the first access to TransferHelper, which then
                                // resolves the helper from the container before the constructor
                                // attaches its handlers.
                                this.TransferHelper.FileTransferInfCompletedList.Add(inf);//下载完成记录添加
                                break;
                            }
                        default:
                            break;
                    }
                
                
                }
                //初始化上传记录
                List<downloadrecorder> Ulist = this.DBHelper.GetAlldownloadrecorder(TransferTyp.FTP);
                // For upload rows the state starts at Init and becomes Tranfefered only for 上传完成
                // rows; RemoteFileSize becomes 0 when the stored size is null.
                foreach (downloadrecorder _download in Ulist)
                {
                    FileTransferInf inf = null;
                    inf = new FileTransferInf() 
                    { 
                        ID = _download.id, 
                        LocalFileName = _download.tempfilename, 
                        RemoteFileName = _download.url, 
                        RemoteFileSize = _download.size ?? 0, 
                        Title = _download.title, 
                        Transfer = new FtpClient(), 
                        FileTransferState = FileTransferState.Init,
                        TransferStartTime = DateTime.Parse(_download.starttime), 
                        TransferEndTime = DateTime.Parse(_download.endtime), 
                        FileTransferDirection = FileTransferDirection.Upload
                    };
                    switch (_download.downloadrecorderStatus)
                    {                        
                        // Rows with 上传取消 are deleted from the database; rows with 上传完成 go to
                        // UploadFileTransferInfCompletedList.
                        case downloadrecorderStatus.上传取消:
                            this.DBHelper.DeleteddownloadrecorderbyId(_download.id);
                            break;
                        case downloadrecorderStatus.上传完成:
                            {
                                inf.FileTransferState = FileTransferState.Tranfefered;
                                this.TransferHelper.UploadFileTransferInfCompletedList.Add(inf);//上传完成记录添加
                                break;
                            }
                        default:
                            break;
                    }

                }            
            }
            catch (Exception ex)
            {
                _logger.ErrorFormat("初始化下载服务异常",ex);
            }
        } 
        #endregion                

        #region TransferHelper_TransferTaskCompeleted(任务完成)
        /// <summary>
        /// 文件传送服务中某文件传送完成后的事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e">发生的事件参数</param>
        private void TransferHelper_TransferTaskCompeleted(object sender, TransferTaskEventArgs e)
        {
            FileTransferInf fileTransferInf = e.FileTransferInf;
            // Only transfers started through this manager are handled; for any other
            // FileTransferInf the lookup returns null and the whole event is ignored.
            ResourceFileTaskInf TaskInf = FindResourceFile(fileTransferInf);
            if (TaskInf != null)
            {
                try
                {
                    // The record starts as an FTP row with status 上传取消, a fresh GUID id, and start
                    // and end times both set to now. The direction branches below overwrite the
                    // status, and for downloads the type as well; when the direction matches
                    // neither branch, these initial values are stored.
                    downloadrecorder _d = new downloadrecorder() 
                    { 
                        downloadrecorderStatus = downloadrecorderStatus.上传取消, 
                        endtime = DateTime.Now.ToString(), 
                        id = Guid.NewGuid().ToString(), 
                        FtpServerInf = "", 
                        size = TaskInf.FileTransferInf.RemoteFileSize, 
                        starttime = DateTime.Now.ToString(), 
                        tempfilename = fileTransferInf.LocalFileName, 
                        targetfilename = "", 
                        title = fileTransferInf.Title, 
                        url = fileTransferInf.RemoteFileName,
                        user_id = GlobalVariant.Instance.User.id,
                        TransferTyp = TransferTyp.FTP,
                        db_data="",
                    };
                    if (TaskInf.FileTransferInf.FileTransferDirection == FileTransferDirection.Download)//下载
                    {
                        // The delete is needed because File.Copy without the overwrite flag throws
                        // IOException when the destination already exists.
                        if (File.Exists(TaskInf.LocalFullFileName))
                        {
                            File.Delete(TaskInf.LocalFullFileName);
                        }
                        FileInfo fileinfo=new FileInfo(TaskInf.LocalFullFileName);
                        if(!Directory.Exists(fileinfo.DirectoryName))
                        {
                            Directory.CreateDirectory(fileinfo.DirectoryName);
                        }
                        // If the copy or the delete throws, the outer catch logs the error, no
                        // event is raised, and the task stays in the list.
                        File.Copy(fileTransferInf.LocalFileName, TaskInf.LocalFullFileName);
                        File.Delete(fileTransferInf.LocalFileName);
                        _d.downloadrecorderStatus = downloadrecorderStatus.下载完成;
                        _d.TransferTyp = TransferTyp.HTTP;
                    }
                    else if (TaskInf.FileTransferInf.FileTransferDirection == FileTransferDirection.Upload)//上传
                    {
                        _d.downloadrecorderStatus = downloadrecorderStatus.上传完成;
                    }

                    //将记录写入数据库
                    try
                    {
                        // Only transfers whose Show flag is true are stored; the StartftpUpload
                        // overload that takes show sets it to false, so those uploads leave no
                        // record. After each add, DeletMoreRecord receives the user id and
                        // maxrecord to cap the stored rows. Database errors are logged at Debug
                        // level only and do not stop the events below.
                        if (TaskInf.FileTransferInf.Transfer.Show)
                        {
                            this.DBHelper.AddFtp(_d);
                            this.DBHelper.DeletMoreRecord(_d.user_id, (int)_d.data_status.Value, this.maxrecord);
                        }                  
                    }
                    catch (Exception ex)
                    {
                        _logger.Debug(ex);
                    }

                    FileInfo f2 = new FileInfo(TaskInf.LocalFullFileName);

                    if (TaskInf.Resource != null)
                    {
                        resource res = TaskInf.Resource as resource;
                    }
                    // TaskCompeleted subscribers run before the per-task handler, and both run
                    // while the task is still listed, so FindResourceFile still finds it during
                    // these callbacks.
                    if (ResourceFileTaskCompe != null)
                    {
                        ResourceFileTaskCompe(this, new ResourceTaskEventArgs(TaskInf));
                    }
                    if (TaskInf.ResourceFileTaskComHandler != null)
                    {
                        TaskInf.ResourceFileTaskComHandler(TaskInf);
                    }

                    // Removal comes last; after it, any later event for the same FileTransferInf
                    // finds no task.
                    lock (ResourceFileTaskInfList)
                    {
                        ResourceFileTaskInfList.Remove(TaskInf);
                    }
                }
                catch (Exception ex)
                {
                    _logger.Error("资源下载完成后操作错误。",ex);
                }                
            }
        } 
        #endregion

        #region FindResourceFile

        /// <summary>
        /// Linear scan under the list lock that returns the first task whose FileTransferInf is ==
        /// to the argument, or null. Each Start method creates a fresh FileTransferInf per task, so
        /// a transfer matches the task that created it.
        /// </summary>
        private ResourceFileTaskInf FindResourceFile(FileTransferInf FileTransferInf)
        {
            ResourceFileTaskInf temp = null;
            lock (ResourceFileTaskInfList)
            {
                foreach (ResourceFileTaskInf item in ResourceFileTaskInfList)
                {
                    if (item.FileTransferInf == FileTransferInf)
                    {
                        temp = item;
                        break;
                    }
                }
            }
            return temp;
        } 
        #endregion

        #region TransferHelper
        /// <summary>
        /// Cache for the helper, filled on the first read of TransferHelper.
        /// </summary>
        private ITransferHelper _iTransferHelper;

		/// <summary>
		/// 文件传输工具类(单例)
		/// </summary>
		private ITransferHelper TransferHelper
		{
			// Resolved on first use from the Unity container held by MyApp.ServiceLocator, by the
			// registration name "TransferHelper", and returned from the cache afterwards.
			get
			{
				if (_iTransferHelper == null)
				{
					_iTransferHelper = MyApp.ServiceLocator.GetInstance<IUnityContainer>().Resolve<ITransferHelper>("TransferHelper");
				}
				return _iTransferHelper;
			}
		}
        #endregion

        #region ResourceFileTaskInfList
        /// <summary>
        /// Tasks started through this manager that have not yet completed or been deleted;
        /// additions, removals and FindResourceFile lock on this list object itself.
        /// </summary>
        private List<ResourceFileTaskInf> ResourceFileTaskInfList
        {
            get;
            set;
        } 
        #endregion

        #region IResourceFileManager 成员
        /// <summary>
        /// Backing delegate for TaskStarted; every Start method raises it.
        /// </summary>
        private event EventHandler<ResourceTaskEventArgs> ResourceFileTaskStarted;

		/// <summary>
		/// 任务开始事件
		/// </summary>
		public event EventHandler<ResourceTaskEventArgs> TaskStarted
        {
            // Lock-free add. It reads the current delegate, combines it with value, and stores the
            // result only if the field still holds what was read. If another thread changed the
            // field in between, CompareExchange returns that newer delegate and the loop retries
            // with it. Example: two threads that add A and B at the same time both end up in the
            // combined delegate.
            add 
            {
                EventHandler<ResourceTaskEventArgs> tempHandler = this.ResourceFileTaskStarted;
                EventHandler<ResourceTaskEventArgs> compareHandler;
                do
                {
                    compareHandler = tempHandler;
                    EventHandler<ResourceTaskEventArgs> newHandler = (EventHandler<ResourceTaskEventArgs>)(Delegate.Combine(compareHandler, value));
                    tempHandler = Interlocked.CompareExchange(ref this.ResourceFileTaskStarted, newHandler, compareHandler);
                }
                while (tempHandler != compareHandler);
            }
            // The same retry loop using Delegate.Remove; removing a handler that was never added
            // leaves the delegate unchanged, and the loop ends after one pass.
            remove 
            {
                EventHandler<ResourceTaskEventArgs> tempHandler = this.ResourceFileTaskStarted;
                EventHandler<ResourceTaskEventArgs> compareHandler;
                do
                {
                    compareHandler = tempHandler;
                    EventHandler<ResourceTaskEventArgs> newHandler = (EventHandler<ResourceTaskEventArgs>)(Delegate.Remove(compareHandler, value));
                    tempHandler = Interlocked.CompareExchange(ref this.ResourceFileTaskStarted, newHandler, compareHandler);
                }
                while (tempHandler != compareHandler);
            }
        }

        /// <summary>
        /// Backing delegate for TaskCompeleted; only the completion handler raises it.
        /// </summary>
        event EventHandler<ResourceTaskEventArgs> ResourceFileTaskCompe;

		/// <summary>
		/// 任务完成事件
		/// </summary>
		public event EventHandler<ResourceTaskEventArgs> TaskCompeleted
        {
            // The same compare-and-swap retry as TaskStarted's add, applied to
            // ResourceFileTaskCompe.
            add 
            {
                EventHandler<ResourceTaskEventArgs> tempHandler = this.ResourceFileTaskCompe;
                EventHandler<ResourceTaskEventArgs> compareHandler;
                do
                {
                    compareHandler = tempHandler;
                    EventHandler<ResourceTaskEventArgs> newHandler = (EventHandler<ResourceTaskEventArgs>)(Delegate.Combine(compareHandler, value));
                    tempHandler = Interlocked.CompareExchange(ref this.ResourceFileTaskCompe, newHandler, compareHandler);
                }
                while (tempHandler != compareHandler);
            }
            // The same retry loop with Delegate.Remove on ResourceFileTaskCompe.
            remove 
            {
                EventHandler<ResourceTaskEventArgs> tempHandler = this.ResourceFileTaskCompe;
                EventHandler<ResourceTaskEventArgs> compareHandler;
                do
                {
                    compareHandler = tempHandler;
                    EventHandler<ResourceTaskEventArgs> newHandler = (EventHandler<ResourceTaskEventArgs>)(Delegate.Remove(compareHandler, value));
                    tempHandler = Interlocked.CompareExchange(ref this.ResourceFileTaskCompe, newHandler, compareHandler);
                }
                while (tempHandler != compareHandler);
            }
        }


        /// <summary>
        /// Backing delegate for TaskCancel; the delete handler raises it, the cancel handler does
        /// not.
        /// </summary>
        event EventHandler<ResourceTaskEventArgs> ResourceFileTaskCanceled;

		/// <summary>
		/// 任务取消事件
		/// </summary>
		public event EventHandler<ResourceTaskEventArgs> TaskCancel
        {
            // The same compare-and-swap add loop, applied to ResourceFileTaskCanceled.
            add 
            {
                EventHandler<ResourceTaskEventArgs> tempHandler = this.ResourceFileTaskCanceled;
                EventHandler<ResourceTaskEventArgs> compareHandler;
                do
                {
                    compareHandler = tempHandler;
                    EventHandler<ResourceTaskEventArgs> newHandler = (EventHandler<ResourceTaskEventArgs>)(Delegate.Combine(compareHandler, value));
                    tempHandler = Interlocked.CompareExchange(ref this.ResourceFileTaskCanceled, newHandler, compareHandler);
                }
                while (tempHandler != compareHandler);
            }
            // The same compare-and-swap remove loop, applied to ResourceFileTaskCanceled.
            remove 
            {
                EventHandler<ResourceTaskEventArgs> tempHandler = this.ResourceFileTaskCanceled;
                EventHandler<ResourceTaskEventArgs> compareHandler;
                do
                {
                    compareHandler = tempHandler;
                    EventHandler<ResourceTaskEventArgs> newHandler = (EventHandler<ResourceTaskEventArgs>)(Delegate.Remove(compareHandler, value));
                    tempHandler = Interlocked.CompareExchange(ref this.ResourceFileTaskCanceled, newHandler, compareHandler);
                }
                while (tempHandler != compareHandler);
            }
        }


        /// <summary>
        /// HTTP方式下载资源
        /// </summary>
        /// <param name="remoteFiles"></param>
        /// <param name="localFile"></param>
        /// <param name="ShowTitle"></param>
        /// <param name="handler"></param>
        /// <param name="param"></param>
        /// <param name="Canceledhandler"></param>
        /// <returns></returns>
        public ResourceFileTaskInf StarthttpTask(string remoteFiles, string localFile, string ShowTitle, ResourceFileTaskComHandler handler, object param, ResourceFileTaskComHandler Canceledhandler)
        {
            // The temp folder is created on demand on each call; CreateDirectory also creates any
            // missing parent folders.
            if (!Directory.Exists(this.TempPath))
            {
                Directory.CreateDirectory(this.TempPath);
            }
            FileInfo lfile=new FileInfo(localFile);
            string filestr = "{0}\\{1}.tmp";
            // The temp name is TempPath, a literal backslash, a new GUID and .tmp, so concurrent
            // downloads never share a file.
            string TempFile = string.Format(filestr, this.TempPath, Guid.NewGuid().ToString());

            ResourceFileTaskInf ret = new ResourceFileTaskInf();

            // remoteFiles may have the form url$id. Example: "a.epub$42" gives Id "42" and URL
            // "a.epub"; only the first two '$' segments are used. Without a '$' a new GUID is the
            // Id. No duplicate-id check is made here.
            if (remoteFiles.Contains(@"$"))
            {
                ret.Id = remoteFiles.Split(new char[] { '$' })[1];
            }
            else
            {
                ret.Id = Guid.NewGuid().ToString();
            }

            ret.LocalFullFileName = localFile;
            ret.Resource = null;
            ret.Param = param;
            ret.ResourceFileTaskComHandler = handler;
            ret.Canceledhandler = Canceledhandler;            

            List<object> ServersInf = new List<object>();
            ServersInf.Add(new HtttpServerInf());

            string URL = null;
            if (remoteFiles.Contains(@"$"))
            {
                URL = remoteFiles.Split(new char[] { '$' })[0];
            }
            else
            {
                URL = remoteFiles;
            }

            // The transfer's ID equals the task Id, which lets the delete handler remove the
            // matching stored record.
            FileTransferInf inf = new FileTransferInf()
            {
                ID = ret.Id,
                ServerInf = ServersInf,
                Title = ShowTitle,
                LocalFileName = TempFile,
                RemoteFileName = URL,
                TransferStartTime = DateTime.Now,
                Transfer = new HttpClient(),
                FileTransferState = FileTransferState.Init
            };
            ret.FileTransferInf = inf;

            // The task is listed before the helper starts, so a completion event raised while
            // StartHtttpTransferFile runs can still find it.
            lock (ResourceFileTaskInfList)
            {
                this.ResourceFileTaskInfList.Add(ret);
            }
            this.TransferHelper.StartHtttpTransferFile(inf);
            // Here TaskStarted is raised after the hand-off to the helper, whereas the FTP Start
            // methods raise it before.
            if (ResourceFileTaskStarted != null)
            {
                ResourceFileTaskStarted(this, new ResourceTaskEventArgs(ret));
            }
            
            return ret;
        }



        /// <summary>
        /// 删除正在下载的文件
        /// </summary>
        /// <param name="ResID"></param>
        public void DeleResByLoading(string ResID)
        {
            // Passes the resource id straight to the helper; this manager's task list is not
            // changed here.
            this.TransferHelper.DeleResByLoading(ResID);
        }


        /// <summary>
        /// 启动Ftp下载任务
        /// </summary>
        /// <param name="ftpInf"></param>
        /// <param name="remoteFiles"></param>
        /// <param name="localFile"></param>
        /// <param name="ShowTitle"></param>
        /// <param name="id"></param>
        /// <param name="param"></param>
        /// <returns></returns>
        public ResourceFileTaskInf StartftpDownload(FtpServerInf ftpInf, string remoteFiles, string localFile, string ShowTitle,string id ,object param)
        {
            // The caller chooses the id, and CheckId throws when a listed task already has it. No
            // completion or cancel callback is attached, so the caller learns the outcome only
            // through TaskCompeleted and TaskCancel.
            ShowFtpInf(ftpInf);
            CheckId(id);
            if (!Directory.Exists(this.TempPath))
            {
                Directory.CreateDirectory(this.TempPath);
            }
            FileInfo lfile = new FileInfo(localFile);
            string filestr = "{0}\\{1}.tmp";
            string TempFile = string.Format(filestr, this.TempPath, Guid.NewGuid().ToString());

            ResourceFileTaskInf ret = new ResourceFileTaskInf();

            ret.Id = id;

            ret.LocalFullFileName = localFile;
            ret.Resource = null;

            List<object> ServersInf = new List<object>();
            // ftpInf is changed in place: its Remotefilename is overwritten, and the caller's
            // object shows the change.
            ftpInf.Remotefilename = remoteFiles;
            ServersInf.Add(ftpInf);

            List<FtpServerInf> lFltpInf = new List<FtpServerInf>();
            lFltpInf.Add(ftpInf);

            FileTransferInf inf = new FileTransferInf()
            {
                ID = ret.Id,
                ServerInf = ServersInf,
                LocalFileName = TempFile,
                RemoteFileName = remoteFiles,
                RemoteFileSize = 0,
                Title = ShowTitle,
                Transfer = new Downloader(),//下载时使用多线程工具
                FileTransferState = FileTransferState.Init,
                FileTransferDirection = FileTransferDirection.Download
            };
            ret.FileTransferInf = inf;

            ret.Param = param;

            lock (ResourceFileTaskInfList)
            {
                ResourceFileTaskInfList.Add(ret);
            }

            // TaskStarted fires before StartFtpTransferFile is called.
            if (this.ResourceFileTaskStarted != null)
            {
                this.ResourceFileTaskStarted(this, new ResourceTaskEventArgs(ret));
            }

            this.TransferHelper.StartFtpTransferFile(inf);
            return ret;
        }

        /// <summary>
        /// Ftp方式下载资源
        /// </summary>
        /// <param name="ftpInf">Ftp信息</param>
        /// <param name="remoteFiles"></param>
        /// <param name="localFile"></param>
        /// <param name="ShowTitle"></param>
        /// <param name="handler"></param>
        /// <param name="param"></param>
        /// <param name="proHandler"></param>
        /// <param name="Canceledhandler"></param>
        /// <returns></returns>
        public ResourceFileTaskInf StartftpDownload(FtpServerInf ftpInf, string remoteFiles, string localFile, string ShowTitle, ResourceFileTaskComHandler handler, object param, ProgressHandler proHandler, ResourceFileTaskComHandler Canceledhandler)
        {
            // Logs the server settings, then derives the Id and URL from an optional url$id string
            // as StarthttpTask does; there is no CheckId, so duplicate ids are accepted.
            ShowFtpInf(ftpInf);
            string filestr = "{0}\\{1}.tmp";
            
            if (!Directory.Exists(this.TempPath))
            {
                Directory.CreateDirectory(this.TempPath);
            }
	        FileInfo lfile=new FileInfo(localFile);
            string TempFile = string.Format(filestr, this.TempPath, Guid.NewGuid().ToString());		   

            ResourceFileTaskInf ret = new ResourceFileTaskInf();

            if (remoteFiles.Contains(@"$"))
            {
                ret.Id = remoteFiles.Split(new char[] { '$' })[1];
            }
            else
            {
                ret.Id = Guid.NewGuid().ToString();
            }

            ret.LocalFullFileName = localFile;
            ret.Resource = null;

            List<object> ServersInf = new List<object>();
            
            string URL = null;
            if (remoteFiles.Contains(@"$"))
            {
                URL = remoteFiles.Split(new char[] { '$' })[0];
            }
            else
            {
                URL = remoteFiles;
            }

            // The caller's ftpInf gets the URL part, without the $id suffix, as its
            // Remotefilename.
            ftpInf.Remotefilename = URL;

            ServersInf.Add(ftpInf);

            List<FtpServerInf> lFltpInf = new List<FtpServerInf>();
            lFltpInf.Add(ftpInf);

            FileTransferInf inf = new FileTransferInf()
            {
                ID = ret.Id,
                ServerInf = ServersInf,
                LocalFileName = TempFile,
                RemoteFileName = URL,
                RemoteFileSize = 0,
                Title = ShowTitle,
                Transfer = new Downloader(),//创建多线程下载工具类
                FileTransferState = FileTransferState.Init,
                FileTransferDirection=FileTransferDirection.Download
            };
            ret.FileTransferInf = inf;

            ret.Param = param;

            ret.ResourceFileTaskComHandler = handler;

            lock (ResourceFileTaskInfList)
            {
                ResourceFileTaskInfList.Add(ret);
            }

            if (this.ResourceFileTaskStarted != null)
            {
                this.ResourceFileTaskStarted(this, new ResourceTaskEventArgs(ret));
            }
            
            this.TransferHelper.StartFtpTransferFile(inf);
            // The progress handler on the transfer object and Canceledhandler on the task are set
            // only after StartFtpTransferFile returns.
            ret.FileTransferInf.Transfer.proHandler = proHandler;
            ret.Canceledhandler = Canceledhandler;
            return ret;
        }

        /// <summary>
        /// Ftp方式下载资源
        /// </summary>
        /// <param name="ftpsinfList">Ftp信息</param>
        /// <param name="localFile"></param>
        /// <param name="ShowTitle"></param>
        /// <param name="id"></param>
        /// <param name="handler"></param>
        /// <param name="param"></param>
        /// <param name="proHandler"></param>
        /// <param name="Canceledhandler"></param>
        /// <returns></returns>
        public ResourceFileTaskInf StartftpDownload(List<object> ftpsinfList, string localFile, string ShowTitle, string id, ResourceFileTaskComHandler handler, object param, ProgressHandler proHandler, ResourceFileTaskComHandler Canceledhandler)
        {
            // Each entry that is an FtpServerInf is logged; any other entry produces only a debug
            // line but stays in ftpsinfList, which is passed whole as ServerInf.
            foreach (object obj in ftpsinfList)
            {
                FtpServerInf FtpInf = obj as FtpServerInf;
                if (FtpInf != null)
                {
                    ShowFtpInf(FtpInf);
                }
                else
                {
                    _logger.Debug("传人的地址对象无效");
                }
            }            
            if (!Directory.Exists(this.TempPath))
            {
                Directory.CreateDirectory(this.TempPath);
            }
            FileInfo lfile=new FileInfo(localFile);
            string filestr = "{0}\\{1}.tmp";

            string TempFile = string.Format(filestr, this.TempPath, Guid.NewGuid().ToString());

            ResourceFileTaskInf ret = new ResourceFileTaskInf();
            // The id is taken as given, without CheckId, and RemoteFileName below is left empty.
            ret.Id = id;
            ret.LocalFullFileName = localFile;
            ret.Resource = null;

            FileTransferInf inf = new FileTransferInf()
            {
                ID = ret.Id,
                ServerInf = ftpsinfList,//传入哪个服务器的链接地址，以便以后恢复时使用
                LocalFileName = TempFile,
                RemoteFileName = "",
                RemoteFileSize = 0,
                Title = ShowTitle,
                Transfer = new Downloader(),//创建多线程下载工具类
                FileTransferState = FileTransferState.Init,
                FileTransferDirection = FileTransferDirection.Download
            };
            ret.FileTransferInf = inf;
            ret.Param = param;
            ret.ResourceFileTaskComHandler = handler;

            lock (ResourceFileTaskInfList)
            {
                ResourceFileTaskInfList.Add(ret);
            }

            if (this.ResourceFileTaskStarted != null)
            {
                this.ResourceFileTaskStarted(this, new ResourceTaskEventArgs(ret));
            }

            this.TransferHelper.StartFtpTransferFile(inf);
            ret.FileTransferInf.Transfer.proHandler = proHandler;
            ret.Canceledhandler = Canceledhandler;
            return ret;
        }


        /// <summary>
        /// Ftp方式上传资源
        /// </summary>
        /// <param name="ftpInf">Ftp信息</param>
        /// <param name="remoteFiles"></param>
        /// <param name="localFile"></param>
        /// <param name="ShowTitle"></param>
        /// <param name="handler"></param>
        /// <param name="param"></param>
        /// <param name="proHandler"></param>
        /// <param name="Canceledhandler"></param>
        /// <returns></returns>
        public ResourceFileTaskInf StartftpUpload(FtpServerInf ftpInf, string remoteFiles, string localFile, string ShowTitle, ResourceFileTaskComHandler handler,
                    object param, ProgressHandler proHandler, ResourceFileTaskComHandler Canceledhandler)
        {
            // For uploads LocalFileName is the caller's own file, not a temp copy, so the
            // completion handler only stores an upload record and moves no files. The Id is always
            // a new GUID.
            ShowFtpInf(ftpInf);

            ResourceFileTaskInf ret = new ResourceFileTaskInf();
            ret.Id = Guid.NewGuid().ToString();
            ret.LocalFullFileName = localFile;
            ret.Resource = null;

            List<object> ServersInf = new List<object>();
            ftpInf.Remotefilename = remoteFiles;
            ServersInf.Add(ftpInf);

            List<FtpServerInf> lFltpInf = new List<FtpServerInf>();
            lFltpInf.Add(ftpInf);

            FileTransferInf inf = new FileTransferInf()
            {
                ID = ret.Id,
                ServerInf = ServersInf,
                LocalFileName = localFile,
                RemoteFileName = remoteFiles,
                RemoteFileSize = 0,
                Title = ShowTitle,
                Transfer = new FtpClient(),
                FileTransferState = FileTransferState.Init,
                FileTransferDirection = FileTransferDirection.Upload
            };
            ret.FileTransferInf = inf;


            ret.Param = param;

            ret.ResourceFileTaskComHandler = handler;

            lock (ResourceFileTaskInfList)
            {
                ResourceFileTaskInfList.Add(ret);
            }

            if (this.ResourceFileTaskStarted != null)
            {
                this.ResourceFileTaskStarted(this, new ResourceTaskEventArgs(ret));
            }

            this.TransferHelper.StartFtpTransferFile(inf);
            ret.FileTransferInf.Transfer.proHandler = proHandler;
            ret.Canceledhandler = Canceledhandler;
            return ret;
        }

        /// <summary>
        /// Ftp方式上传资源
        /// </summary>
        /// <param name="ftpInf">Ftp信息</param>
        /// <param name="remoteFiles"></param>
        /// <param name="localFile"></param>
        /// <param name="ShowTitle"></param>
        /// <param name="handler"></param>
        /// <param name="param"></param>
        /// <param name="proHandler"></param>
        /// <param name="Canceledhandler"></param>
        /// <returns></returns>
        public ResourceFileTaskInf StartftpUpload(FtpServerInf ftpInf, string remoteFiles, string localFile, string ShowTitle, ResourceFileTaskComHandler handler,
                    object param, ProgressHandler proHandler, ResourceFileTaskComHandler Canceledhandler, bool show)
        {
            // The same steps as the previous overload, except that Transfer.Show is set to false
            // below, so the completion handler stores no record for this upload.
            ShowFtpInf(ftpInf);

            ResourceFileTaskInf ret = new ResourceFileTaskInf();
            ret.Id = Guid.NewGuid().ToString();
            ret.LocalFullFileName = localFile;
            ret.Resource = null;

            List<object> ServersInf = new List<object>();
            ftpInf.Remotefilename = remoteFiles;
            ServersInf.Add(ftpInf);

            FileTransferInf inf = new FileTransferInf()
            {
                ID = ret.Id,
                ServerInf = ServersInf,
                LocalFileName = localFile,
                RemoteFileName = remoteFiles,
                RemoteFileSize = 0,
                Title = ShowTitle,
                Transfer = new FtpClient(),
                FileTransferState = FileTransferState.Init,
                FileTransferDirection = FileTransferDirection.Upload
            };
            inf.Transfer.Show = false;
            ret.FileTransferInf = inf;


            ret.Param = param;

            ret.ResourceFileTaskComHandler = handler;

            lock (ResourceFileTaskInfList)
            {
                ResourceFileTaskInfList.Add(ret);
            }

            if (this.ResourceFileTaskStarted != null)
            {
                this.ResourceFileTaskStarted(this, new ResourceTaskEventArgs(ret));
            }

            this.TransferHelper.StartFtpTransferFile(inf);
            ret.FileTransferInf.Transfer.proHandler = proHandler;
            ret.Canceledhandler = Canceledhandler;
            return ret;
        }

        /// <summary>
        /// 上传文件，没有进度和取消的回调
        /// </summary>
        public ResourceFileTaskInf StartftpUpload(FtpServerInf ftpInf, string remoteFiles, string localFile, string ShowTitle, ResourceFileTaskComHandler handler, object param)
        {
            // Passes null for both the progress handler and Canceledhandler, so the cancel and
            // delete handlers skip the callback for this task.
            return StartftpUpload(ftpInf, remoteFiles, localFile, ShowTitle, handler, param, null, null);
        }

        /// <summary>
        /// 取消下载任务
        /// </summary>
        /// <param name="_resourceFileTaskInf"></param>
        public void CancelBookTask(ResourceFileTaskInf _resourceFileTaskInf)
        {
            // Only listed tasks are acted on; once completion or deletion has removed a task, this
            // call does nothing. A Download direction removes the transfer from the helper's
            // download list, and any other direction removes it from the upload list.
            if (this.ResourceFileTaskInfList.Contains(_resourceFileTaskInf))
            {
                if (_resourceFileTaskInf.FileTransferInf.FileTransferDirection == FileTransferDirection.Download)//下载
                {
                    this.TransferHelper.DeleteFromFileTransferInfList(_resourceFileTaskInf.FileTransferInf);
                }
                else
                {
                    this.TransferHelper.DeleteFromUploadFileTransferInfList(_resourceFileTaskInf.FileTransferInf);
                }
            }
        }

        /// <summary>
        /// 暂停下载任务
        /// </summary>
        public bool PauseTransfer(ResourceFileTaskInf _resourceFileTaskInf)
        {
            // Returns false without calling the helper when the task is not listed; otherwise it
            // returns the helper's result.
            return this.ResourceFileTaskInfList.Contains(_resourceFileTaskInf) ? this.TransferHelper.PauseTransfer(_resourceFileTaskInf.FileTransferInf) : false;
        }

        /// <summary>
        /// 恢复下载任务
        /// </summary>
        public bool ResumeTransfer(ResourceFileTaskInf _resourceFileTaskInf)
        {
            // Returns false when the task is no longer listed; otherwise it returns the helper's
            // resume result.
            return this.ResourceFileTaskInfList.Contains(_resourceFileTaskInf) ? this.TransferHelper.ResumeTransfer(_resourceFileTaskInf.FileTransferInf) : false;
        }

        /// <summary>
        /// 删除Ftp上文件
        /// </summary>
        /// <param name="ftpInf"></param>
        /// <param name="remoteFiles"></param>
        /// <returns></returns>
        public bool FtpFileDelete(FtpServerInf ftpInf, string remoteFiles)
        {
            // Any exception from the helper is swallowed and reported as false; true only means
            // that the call returned normally.
            try
            {
                this.TransferHelper.DeletFtpFile(ftpInf, remoteFiles);
            }
            catch
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 测试Show Ftp信息
        /// </summary>
        /// <param name="ftpInf"></param>
        private void ShowFtpInf(FtpServerInf ftpInf)
        {
            // Debug line with the server settings; the password slot always prints a fixed mask
            // and never ftpInf's value.
            _logger.DebugFormat("FtpHost:{0}   FtpHostPort:{1}   FtpPassword:{2}   FtpUsername{3}    Key:{4}    Remotefilename:{5}  TransTp:{6} Bucket:{7}", ftpInf.FtpHost, ftpInf.FtpHostPort, "******", ftpInf.FtpUsername, ftpInf.Key, ftpInf.Remotefilename, ftpInf.TransTp, ftpInf.Bucket);
        }

        private void CheckId(string id)
        {
            // A match on any listed task's Id throws a plain Exception whose message includes the
            // id. Example: starting two downloads with id "42" fails on the second call.
            var results = from item in ResourceFileTaskInfList where item.Id ==id select item;
            if (results.Count() > 0)
            {
                throw new Exception("列表中存在相同的下载id"+id);
            }
        }

        #region IDisposable 成员
        /// <summary>
        /// The body is empty; nothing is released or detached.
        /// </summary>
        public virtual void Dispose()
        {
        }
        #endregion 

        #endregion
    }
}
