/*
 * Runs file transfer tasks on thread-pool workers: FTP and cloud-storage downloads go through a
 * segmented Downloader, FTP and cloud-storage uploads go through FtpClient, and HTTP downloads go
 * through HttpClient. Each task is a FileTransferInf that moves between three download lists or
 * three upload lists (in progress, completed, deleted), and every list move is made under the
 * static _objLocker. Start methods add the task to an in-progress list, queue a worker and raise
 * TransferTaskStarted; a worker that succeeds moves the task to the completed list before raising
 * TransferTaskCompeleted. FTP uploads limit connections per host through a counter dictionary that
 * has its own lock and is reset when both in-progress lists are empty. The size properties add up
 * RemoteFileSize over the items whose Transfer.Show is true.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DorlaTo.ICore.ITransfer;
using DorlaTo.ICore;
using System.Threading;
using System.IO;
using DorlaTo.Common.CharHelper;
using MyDownloader.Core;
using MyDownloader.Extension.Protocols;
using MyDownloader.Core.Extensions;
using log4net;

namespace DorlaTo.TransferTool
{
    /// <summary>
    /// 文件传输助手
    /// </summary>
    public class TransferHelper : ITransferHelper, IDisposable
    {
        //日志操作类
        static ILog _logger = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Static, so every TransferHelper in the process shares this one lock; it guards all six
        /// transfer lists, and ObjLocker exposes it so callers can read the lists under the same
        /// lock.
        /// </summary>
        static Object _objLocker = new Object();
        /// <summary>
        /// A separate lock that guards only dicIPcount, so connection counting does not wait on
        /// list moves held under _objLocker.
        /// </summary>
        static Object ipCountlocker = new Object();

        List<IExtension> extensions;
        /// <summary>
        /// Number of open upload connections per FTP host string, raised by OpenFtp through
        /// CanContinueTrans and lowered by CloseFtp through RemoveIpCount; an entry never drops
        /// below 0 and stays in the dictionary until ClearIpCount empties it.
        /// </summary>
        Dictionary<string, int> dicIPcount;
        /// <summary>
        /// 构造函数
        /// </summary>
        public TransferHelper()
        {
            // The six lists are created here and must stay non-null, since the size properties,
            // start methods and delete methods use them without null checks.
            FileTransferInfList = new List<FileTransferInf>();//下载传输列表
            FileTransferInfCompletedList = new List<FileTransferInf>();//下载已完成列表
            FileTransferInfDeletedList = new List<FileTransferInf>();//下载已删除列表
            UploadFileTransferInfList = new List<FileTransferInf>();//上传传输列表
            UploadFileTransferInfCompletedList = new List<FileTransferInf>();//上传已完成列表
            UploadFileTransferInfDeletedList = new List<FileTransferInf>();//上传已删除列表

            dicIPcount = new Dictionary<string, int>();

            // The HTTP/FTP protocol extension is created and held for the lifetime of this helper.
            extensions = new List<IExtension>();
            extensions.Add(new HttpFtpProtocolExtension());

            // Reads the "segments" app setting, defaulting to 4, into the static
            // SettingsDefault.MaxSegments, which the download worker reads again on every server
            // attempt; because it is static, the most recently constructed helper sets it for all.
            int maxSegments = ConfigAppSettingsHelper.GetIntValue("segments", 4);
            SettingsDefault.MaxSegments = maxSegments;
        }
        /// <summary>
        /// 公用锁
        /// </summary>
        public Object ObjLocker { get { return TransferHelper._objLocker; } }
        /// <summary>
        /// 启动任务
        /// </summary>
        public event EventHandler<TransferTaskEventArgs> TransferTaskStarted;
        /// <summary>
        /// 任务完成
        /// </summary>
        public event EventHandler<TransferTaskEventArgs> TransferTaskCompeleted;
        /// <summary>
        /// 暂停任务
        /// </summary>
        public event EventHandler<TransferTaskEventArgs> TransferTaskPause;
        /// <summary>
        /// 继续任务
        /// </summary>
        public event EventHandler<TransferTaskEventArgs> TransferTaskResume;
        /// <summary>
        /// 删除任务
        /// </summary>
        public event EventHandler<TransferTaskEventArgs> TransferTaskDeleted;
        /// <summary>
        /// 取消任务
        /// </summary>
        public event EventHandler<TransferTaskEventArgs> TransferTaskCancel;
        /// <summary>
        /// 获得整个下载大小
        /// </summary>
        public event EventHandler<TransferTaskEventArgs> TransferTaskSizeGetted;
        /// <summary>
        /// del任务
        /// </summary>
        public event EventHandler<TransferTaskDeleEventArgs> TransferTaskDeleByLoading;
        /// <summary>
        /// 下载等待列表
        /// </summary>
        public List<FileTransferInf> FileTransferInfList { get; set; }
        /// <summary>
        /// 下载成功列表
        /// </summary>
        public List<FileTransferInf> FileTransferInfCompletedList { get; set; }
        /// <summary>
        /// 下载删除列表
        /// </summary>
        public List<FileTransferInf> FileTransferInfDeletedList { get; set; }
        /// <summary>
        /// 下载总大小
        /// </summary>
        public long FileTransferInfTotalSize
        {
            get
            {
                // Adds up RemoteFileSize only for items whose Transfer.Show is true; for example,
                // sizes 100 (shown), 50 (hidden) and 30 (shown) give 130. The loop holds
                // _objLocker so no worker can move items during enumeration, and an item whose
                // Transfer is null would raise NullReferenceException here.
                long result = 0;
                lock (_objLocker)
                {
                    FileTransferInfList.ForEach(item =>
                    {
                        if (item.Transfer.Show == true)
                        {
                            result += item.RemoteFileSize;
                        }
                    });
                }
                return result;
            }
        }
        /// <summary>
        /// 下载已完成大小
        /// </summary>
        public long FileTransferInfCompletedTotalSize
        {
            get
            {
                // Applies the same shown-only sum to completed downloads; a download that has just
                // finished counts here instead of in FileTransferInfTotalSize.
                long result = 0;
                lock (_objLocker)
                {
                    FileTransferInfCompletedList.ForEach(item =>
                    {
                        if (item.Transfer.Show == true)
                        {
                            result += item.RemoteFileSize;
                        }
                    });
                }
                return result;
            }
        }
        /// <summary>
        /// 已删除文件大小
        /// </summary>
        public long FileTransferInfDeletedTotalSize
        {
            get
            {
                // Applies the same shown-only sum to deleted downloads, which also holds finished
                // items that were removed from the completed list.
                long result = 0;
                lock (_objLocker)
                {
                    FileTransferInfDeletedList.ForEach(item =>
                    {
                        if (item.Transfer.Show == true)
                        {
                            result += item.RemoteFileSize;
                        }
                    });
                }
                return result;
            }
        }
        /// <summary>
        /// 上传等待列表
        /// </summary>
        public List<FileTransferInf> UploadFileTransferInfList { get; set; }
        /// <summary>
        /// 上传成功列表
        /// </summary>
        public List<FileTransferInf> UploadFileTransferInfCompletedList { get; set; }
        /// <summary>
        /// 上传删除列表
        /// </summary>
        public List<FileTransferInf> UploadFileTransferInfDeletedList { get; set; }
        /// <summary>
        /// 上传总大小
        /// </summary>
        public long UploadFileTransferInfTotalSize
        {
            get
            {
                // Applies the shown-only sum to in-progress uploads, whose RemoteFileSize was set
                // from the local file length when they were started.
                long result = 0;
                lock (_objLocker)
                {
                    UploadFileTransferInfList.ForEach(item =>
                    {
                        if (item.Transfer.Show == true)
                        {
                            result += item.RemoteFileSize;
                        }
                    });
                }
                return result;
            }
        }
        /// <summary>
        /// 上传已完成大小
        /// </summary>
        public long UploadFileTransferInfCompletedTotalSize
        {
            get
            {
                // Applies the shown-only sum to completed uploads.
                long result = 0;
                lock (_objLocker)
                {
                    UploadFileTransferInfCompletedList.ForEach(item =>
                    {
                        if (item.Transfer.Show == true)
                        {
                            result += item.RemoteFileSize;
                        }
                    });
                }
                return result;
            }
        }
        /// <summary>
        /// 上传已删除文件大小
        /// </summary>
        public long UploadFileTransferInfDeletedTotalSize
        {
            get
            {
                // Applies the shown-only sum to deleted uploads.
                long result = 0;
                lock (_objLocker)
                {
                    UploadFileTransferInfDeletedList.ForEach(item =>
                    {
                        if (item.Transfer.Show == true)
                        {
                            result += item.RemoteFileSize;
                        }
                    });
                }
                return result;
            }
        }

        /// <summary>
        /// 启动一个ftp下载任务
        /// </summary>
        /// <param name="ftpsinf">FtpServerInf对象列表</param>
        /// <param name="remotefile">远程文件名称</param>
        /// <param name="remoteFileSize">文件大小</param>
        /// <param name="localfile">本地文件名称</param>
        /// <param name="title">界面上显示的名称</param>
        /// <param name="ftDirection">传输方向</param>
        /// <returns>FileTransferInf对象</returns>
        public FileTransferInf StartFtpTransferFile(List<object> ftpsinf, string remotefile, long remoteFileSize, string localfile, string title, FileTransferDirection ftDirection)
        {
            //创建需要传输文件的对象
            FileTransferInf ftptransinf = new FileTransferInf()
            {
                ID = Guid.NewGuid().ToString().ToLower().Replace("-", ""),
                ServerInf = ftpsinf,
                LocalFileName = localfile,
                RemoteFileName = remotefile,
                RemoteFileSize = remoteFileSize,
                Title = title,
                Transfer = new Downloader(),
                FileTransferState = FileTransferState.NotStart,
                FileTransferDirection = ftDirection
            };
            // Runs before the new task is added, so connection counters are reset only when
            // neither in-progress list has any task at this moment.
            ClearIpCount();

            // Only downloads are accepted; for any other direction the task is built but never
            // listed, the method throws after logging, and TransferTaskStarted is not raised.
            if (ftDirection == FileTransferDirection.Download)
            {
                //加入传输列表
                lock (_objLocker)
                {
                    FileTransferInfList.Add(ftptransinf);
                }
                // Queued after the Add so that CompeleteTask later finds the task in
                // FileTransferInfList; the worker runs on a pool thread, so this method returns
                // before any transfer work happens.
                ThreadPool.QueueUserWorkItem(new WaitCallback(ftpToClientAsyncWorker_DoWork), ftptransinf);
            }
            else
            {
                string mes = "StartFtpTransferFile不支持上传";
                _logger.Debug(mes);
                throw new Exception(mes);
            }
            // Raised on the calling thread, and possibly after the worker has already started or
            // even finished the transfer.
            if (TransferTaskStarted != null)
            {
                TransferTaskStarted(this, new TransferTaskEventArgs(ftptransinf));
            }
            return ftptransinf;
        }
        /// <summary>
        /// 启动一个ftp传输任务
        /// </summary>
        /// <param name="ftptransinf">FileTransferInf对象</param>
        public void StartFtpTransferFile(FileTransferInf ftptransinf)
        {
            // This overload takes a task the caller built, so its Transfer must match the worker
            // chosen below: a Downloader for downloads and an FtpClient for uploads.
            ClearIpCount();

            if (ftptransinf.FileTransferDirection == FileTransferDirection.Download)
            {
                //加入传输列表
                lock (_objLocker)
                {
                    FileTransferInfList.Add(ftptransinf);
                }
                ThreadPool.QueueUserWorkItem(new WaitCallback(ftpToClientAsyncWorker_DoWork), ftptransinf);

            }
            else
            {
                //加入传输列表
                lock (_objLocker)
                {
                    // The upload is listed before the file length is read, so a missing local file
                    // makes FileInfo.Length throw with the task already in
                    // UploadFileTransferInfList and no worker queued.
                    UploadFileTransferInfList.Add(ftptransinf);
                }

                FileInfo fi = new FileInfo(ftptransinf.LocalFileName);
                // For uploads, the size used by the totals is always the local file's length,
                // replacing any RemoteFileSize the caller set.
                ftptransinf.RemoteFileSize = fi.Length;

                // The upload worker casts Transfer with "as FtpClient", so this path depends on
                // that type.
                ThreadPool.QueueUserWorkItem(new WaitCallback(ftpToServerAsyncWorker_DoWork), ftptransinf);
            }
            if (TransferTaskStarted != null)
            {
                TransferTaskStarted(this, new TransferTaskEventArgs(ftptransinf));
            }
        }
        /// <summary>
        /// 删除服务器上文件列表
        /// </summary>
        /// <param name="ftpsinf"></param>
        /// <param name="remotefile"></param>
        public void DeletFtpFile(FtpServerInf ftpsinf, string remotefile)
        {
            //FTP
            if (ftpsinf.TransTp == "0")
            {
                // TransTp "0" means plain FTP; the connection is opened outside the try, so a
                // failed connect or login propagates to the caller.
                FtpClient ftp = new FtpClient(ftpsinf.FtpHost, ftpsinf.FtpHostPort);
                ftp.Open(ftpsinf.FtpUsername, ftpsinf.FtpPassword);

                // FileInfo is used only to split off the last path segment as the file name;
                // nothing on the local disk is touched.
                FileInfo fi = new FileInfo(remotefile);

                // The directory is what remains after removing every occurrence of the file name,
                // for example "/a/b/x.txt" gives "/a/b/".
                string path = remotefile.Replace(fi.Name, "");
                // Errors from changing directory or deleting are swallowed, so deleting a file
                // that does not exist returns normally.
                try
                {

                    ftp.ChangeDirectoryMultiPath(path);
                    ftp.DeleteFile(fi.Name);
                }
                catch (Exception)
                {
                }

                // Close sits after the try, so the connection is closed after both success and a
                // swallowed failure.
                ftp.Close();
            }
            //云存储
            else if (ftpsinf.TransTp == "3")
            {
                // TransTp "3" means cloud storage; the bucket, key and credentials come from
                // ftpsinf, and the remotefile argument is not used on this path.
                FtpClient ossFtp = new FtpClient();

                ossFtp.AccessID = ftpsinf.FtpUsername;
                ossFtp.AccessKey = ftpsinf.FtpPassword;
                ossFtp.Key = ftpsinf.Key;
                ossFtp.OSS_ENDPOINT = ftpsinf.FtpHost;
                ossFtp.Bucket = ftpsinf.Bucket;

                ossFtp.DeletBucketKeyFile();
            }
            else
            {
                // Any other device type is only logged, and nothing is deleted.
                _logger.DebugFormat("未知设备类型:  {0}", ftpsinf.TransTp);
            }
        }
        #region Ftp
        //下载数据
        private void ftpToClientAsyncWorker_DoWork(object data)
        {
            // The download worker, queued by both start overloads, by ResumeTransfer and by
            // ResumeFileTransferInfDeletedList; it expects Transfer to be a Downloader.
            FileTransferInf ftptransinf = data as FileTransferInf;

            //删除旧的文件
            if (File.Exists(ftptransinf.LocalFileName))
            {
                // The local file is deleted before every run, including a run queued by
                // ResumeTransfer after a pause.
                File.Delete(ftptransinf.LocalFileName);
            }

            Downloader ftpclient = ftptransinf.Transfer as Downloader;
            // Pool threads are reused and Thread.Name can be set only once, so only a thread that
            // has no name yet gets the task ID.
            if (Thread.CurrentThread.Name == null)
            {
                Thread.CurrentThread.Name = ftptransinf.ID;
            }
            ftpclient.MainThread = Thread.CurrentThread;
            // One ResourceLocation is reused for all servers; each attempt overwrites URL and
            // Authenticate, but a cloud attempt leaves Login and Password from an earlier FTP
            // attempt in place.
            ResourceLocation resLoc = new ResourceLocation();

            string url;

            //轮询服务器列表
            List<object> tempFtpServerList = ftptransinf.ServerInf as List<object>;

            FtpServerInf currentFtpServer;

            // Servers are tried in list order: a state that is neither paused nor ended moves on
            // to the next server, Ended completes the task and stops the loop, and Pausing or
            // Paused leaves the worker. For example, with two servers where the first ends in any
            // other state, the second is tried.
            foreach (var item in tempFtpServerList)
            {
                try
                {
                    currentFtpServer = item as FtpServerInf;
                    //FTP服务器
                    if (currentFtpServer.TransTp == "0")
                    {
                        resLoc.Authenticate = true;
                        resLoc.URL = url = string.Format("ftp://{0}:{1}{2}", currentFtpServer.FtpHost, currentFtpServer.FtpHostPort, currentFtpServer.Remotefilename);
                        resLoc.Login = currentFtpServer.FtpUsername;
                        resLoc.Password = currentFtpServer.FtpPassword;

                    }
                    //云存储服务器 
                    else
                    {
                        // Every TransTp other than "0" is handled as cloud storage, with a URL
                        // built from endpoint, credentials, bucket and key and no separate login.
                        url = FtpBase.GetUrl(currentFtpServer.FtpHost, currentFtpServer.FtpUsername, currentFtpServer.FtpPassword, currentFtpServer.Bucket, currentFtpServer.Key);

                        resLoc.Authenticate = false;
                        resLoc.URL = url;
                    }
                    // Rebinding happens after each URL change, so the provider follows the URL of
                    // the current server.
                    resLoc.BindProtocolProviderType();
                    _logger.Debug(resLoc.URL);

                    int maxSegments = SettingsDefault.MaxSegments;
                    // The same Downloader object is initialised again for each server, with the
                    // current location and the segment count from the constructor setting.
                    ftpclient.InitialData(resLoc, null, ftptransinf.LocalFileName, maxSegments);
                    ftpclient.Start();

                    // State is read right after Start returns and decides whether to finish, stop
                    // or try the next server.
                    switch (ftpclient.State)
                    {
                        //下载暂停或者下载完成
                        case DownloaderState.Pausing:
                            // A pause leaves the whole worker without trying other servers and
                            // without changing FileTransferState; ResumeTransfer continues by
                            // queuing a new worker.
                            return;
                        case DownloaderState.Paused:
                            return;

                        case DownloaderState.Ended:
                            ftptransinf.FileTransferState = FileTransferState.Complete;
                            ftptransinf.TransferEndTime = DateTime.Now;

                            // The size is taken from the downloader after the transfer, so the
                            // totals show the actual file size rather than the size the caller
                            // passed.
                            ftptransinf.RemoteFileSize = ftpclient.FileSize;

                            // The list move comes before the event, so handlers already find the
                            // task in FileTransferInfCompletedList.
                            CompeleteTask(ftptransinf);
                            _logger.Debug("下载文件成功！");
                            // Handler exceptions are swallowed here so they cannot reach the outer
                            // catch and mark a finished download as Error.
                            try
                            {
                                if (TransferTaskCompeleted != null)
                                {
                                    TransferTaskCompeleted(this, new TransferTaskEventArgs(ftptransinf));
                                }
                            }
                            catch
                            {
                            }

                            // This break leaves only the switch; the Complete check after the try
                            // is what ends the server loop.
                            break;
                        default:
                            // Goes straight to the next server, skipping the Complete/UserPause
                            // check at the end of the loop body.
                            continue;
                    }

                }
                catch (Exception ex)
                {
                    // Any exception marks the task Error. If UserPause is set, the failure is
                    // treated as a user pause and TransferTaskCancel is raised; otherwise it is
                    // only logged and the next server is tried. If every server fails, the task
                    // stays in FileTransferInfList with state Error.
                    ftptransinf.FileTransferState = FileTransferState.Error;
                    if (ftptransinf.UserPause)
                    {
                        if (TransferTaskCancel != null)
                        {
                            TransferTaskCancel(this, new TransferTaskEventArgs(ftptransinf));
                        }
                        _logger.ErrorFormat(string.Format(@"用户暂停文件下载。{0}", ex.Message));
                    }
                    else
                    {
                        _logger.ErrorFormat(string.Format(@"{0}文件下载出错。{1}", ftptransinf.RemoteFileName, ex.Message));
                    }
                }
                //完成或用户暂停则放弃轮询
                if (ftptransinf.FileTransferState == FileTransferState.Complete || ftptransinf.UserPause)
                {
                    // Once the task is complete or the user has paused it, no further servers are
                    // tried.
                    break;
                }
            }


        }
        //上传数据
        private void ftpToServerAsyncWorker_DoWork(object data)
        {
            // The upload worker; it uses only the first server in ServerInf and expects Transfer
            // to be an FtpClient.
            FileTransferInf ftptransinf = data as FileTransferInf;
            FtpClient client = ftptransinf.Transfer as FtpClient;

            //线程处理
            if (Thread.CurrentThread.Name == null)
            {
                Thread.CurrentThread.Name = ftptransinf.RemoteFileName;
            }
            // The finally block always runs CloseFtp, even on the early return below, so the
            // host's connection count is released.
            try
            {

                //只有上传一个服务器
                FtpServerInf fsList1 = (ftptransinf.ServerInf as List<object>)[0] as FtpServerInf;
                if (null == fsList1)
                    return;

                // Logs only the host, remote name and type; the credentials are not written.
                string msg = string.Format("打印ftp地址:{0} 文件名称:{1} TransTp:{2} 方向:上传服务器文件", fsList1.FtpHost, ftptransinf.RemoteFileName, fsList1.TransTp);
                _logger.Debug(msg);

                //FTP
                if (fsList1.TransTp == "0")
                {
                    client.Host = fsList1.FtpHost;
                    client.Port = fsList1.FtpHostPort;
                    // Blocks this pool thread until the host has fewer than two counted
                    // connections, then logs in.
                    OpenFtp(client, fsList1.FtpUsername, fsList1.FtpPassword);

                    //文件上传状态
                    ftptransinf.FileTransferState = FileTransferState.Transfer;
                    //文件上传开始时间
                    ftptransinf.TransferStartTime = DateTime.Now;

                    // FileInfo on the remote path only serves to take its last segment as the file
                    // name.
                    FileInfo localfi = new FileInfo(ftptransinf.RemoteFileName);

                    string path = ftptransinf.RemoteFileName.Replace(localfi.Name, "");
                    // The remote directory is split into segments with empty parts dropped, for
                    // example "/a/b/x.txt" gives "a" and "b".
                    string[] paths = path.Split(new char[] { '/' }, StringSplitOptions.RemoveEmptyEntries);

                    // Each segment is looked up in the current listing, matched without regard to
                    // case, created if missing and then entered, so the file ends up in that
                    // nested path under the login directory.
                    foreach (string dir in paths)
                    {
                        FtpItemCollection list1 = client.GetDirList();

                        var dirExists = from item in list1
                                        where item.ItemType == FtpItemType.Directory && item.Name.ToLower() == dir.ToLower()
                                        select item;

                        //目录不存在
                        if (dirExists.Count() == 0)
                        {
                            client.MakeDirectory(dir);
                        }
                        client.ChangeDirectory(dir);
                    }

                    string remoteFileName = localfi.Name;

                    FtpItemCollection dirlist = client.GetDirList();

                    var fileExists = from item in dirlist
                                     where item.ItemType == FtpItemType.File && item.Name == remoteFileName
                                     select item;

                    FileAction fa = FileAction.Create;

                    client.DataTransferingHande = true;
                    // The upload goes into the directory reached by the loop above, under the
                    // remote file's bare name.
                    client.PutFile(ftptransinf.LocalFileName, remoteFileName, fa);
                    // Connections are closed here after the transfer, and CloseFtp in the finally
                    // block calls Close again and lowers the host count.
                    client.CloseAllConnections();
                    // The end time is recorded only on the FTP path; the cloud path leaves
                    // TransferEndTime unset.
                    ftptransinf.TransferEndTime = DateTime.Now;
                }
                else
                {
                    _logger.Debug("开始云存储");

                    //赋值到FTPclient里面  
                    client.AccessID = fsList1.FtpUsername;
                    client.AccessKey = fsList1.FtpPassword;
                    client.Key = fsList1.Key;
                    client.OSS_ENDPOINT = fsList1.FtpHost;
                    client.FileLoacal = ftptransinf.LocalFileName;
                    client.Bucket = fsList1.Bucket;

                    client.PutFile();

                    _logger.Debug("云存储完成");
                }

                // Both the FTP and the cloud path reach this line only when no exception was
                // thrown.
                ftptransinf.FileTransferState = FileTransferState.Complete;

                //上传完成后移到上传完成列表中
                CompeleteUploadTask(ftptransinf);

                _logger.Debug("上传文件成功！");
                try
                {
                    if (TransferTaskCompeleted != null)
                    {
                        TransferTaskCompeleted(this, new TransferTaskEventArgs(ftptransinf));
                    }
                }
                catch
                {
                }

            }
            catch (Exception ex)
            {
                // The upload worker handles errors the opposite way from the download worker: a
                // paused upload is only logged and keeps its state, while any other failure sets
                // Cancel and raises TransferTaskCancel.
                if (ftptransinf.UserPause)
                {
                    _logger.ErrorFormat(string.Format(@"用户暂停文件上传。{0}", ex.Message));
                }
                else
                {
                    ftptransinf.FileTransferState = FileTransferState.Cancel;
                    if (TransferTaskCancel != null)
                    {
                        TransferTaskCancel(this, new TransferTaskEventArgs(ftptransinf));
                    }
                    _logger.ErrorFormat(string.Format(@"{0}文件上传出错。{1}", ftptransinf.RemoteFileName, ex.Message));
                }
            }
            finally
            {
                CloseFtp(client);
            }


        }
        /// <summary>
        /// 下载完成处理
        /// </summary>
        /// <param name="ftfinf"></param>
        private void CompeleteTask(FileTransferInf ftfinf)
        {
            lock (_objLocker)
            {
                // The task is added only if Remove found it, so a task that was deleted in the
                // meantime is not re-added, and a second call adds nothing.
                if (FileTransferInfList.Remove(ftfinf))
                {
                    FileTransferInfCompletedList.Add(ftfinf);
                }
            }
        }
        /// <summary>
        /// 上传完成处理
        /// </summary>
        /// <param name="ftfinf">FileTransferInf</param>
        private void CompeleteUploadTask(FileTransferInf ftfinf)
        {
            lock (_objLocker)
            {
                // Uses the same Remove-then-Add rule for uploads, so an upload deleted while
                // running does not appear among the completed ones.
                if (UploadFileTransferInfList.Remove(ftfinf))
                {
                    UploadFileTransferInfCompletedList.Add(ftfinf);
                }
            }
        }
        /// <summary>
        /// 从完成列表中删除一项
        /// </summary>
        /// <param name="ftfinf">FileTransferInf</param>
        public void DeleteFromFileTransferInfCompletedList(FileTransferInf ftfinf)
        {
            lock (_objLocker)
            {
                // Moves the item to the deleted list only if it was in the completed list, but
                // TransferTaskDeleted is raised in either case.
                if (FileTransferInfCompletedList.Remove(ftfinf))
                {
                    FileTransferInfDeletedList.Add(ftfinf);
                }
            }
            if (TransferTaskDeleted != null)
            {
                TransferTaskDeleted(this, new TransferTaskEventArgs(ftfinf));
            }
        }
        /// <summary>
        /// 从已删除列表中删除一项
        /// </summary>
        /// <param name="ftfinf">FileTransferInf</param>
        public void DeleteFromFileTransferInfDeletedList(FileTransferInf ftfinf)
        {
            lock (_objLocker)
            {
                // The download deleted-list removal raises no event, unlike its upload counterpart
                // below.
                if (FileTransferInfDeletedList.Count > 0)
                {
                    FileTransferInfDeletedList.Remove(ftfinf);
                }
            }
        }
        /// <summary>
        /// 从进度条列表中删除一项
        /// </summary>
        /// <param name="ftfinf">FileTransferInf</param>
        public void DeleteFromFileTransferInfList(FileTransferInf ftfinf)
        {
            //关闭
            PauseTransfer(ftfinf);

            // PauseTransfer runs before the removal, so TransferTaskPause fires before
            // TransferTaskDeleted and the worker sees UserPause set.
            lock (_objLocker)
            {
                //添加到删除列表中
                if (FileTransferInfList.Remove(ftfinf))
                {
                    FileTransferInfDeletedList.Add(ftfinf);
                }
            }
            if (TransferTaskDeleted != null)
            {
                TransferTaskDeleted(this, new TransferTaskEventArgs(ftfinf));
            }
        }
        /// <summary>
        /// 从上传完成列表中删除一项
        /// </summary>
        /// <param name="ftfinf">FileTransferInf</param>
        public void DeleteFromUploadFileTransferInfCompletedList(FileTransferInf ftfinf)
        {
            // An item not found in the completed list is not added to the deleted list, but the
            // event still fires.
            lock (_objLocker)
            {
                if (UploadFileTransferInfCompletedList.Remove(ftfinf))
                {
                    UploadFileTransferInfDeletedList.Add(ftfinf);
                }
            }
            if (TransferTaskDeleted != null)
            {
                TransferTaskDeleted(this, new TransferTaskEventArgs(ftfinf));
            }
        }
        /// <summary>
        /// 从上传已删除列表中删除一项
        /// </summary>
        /// <param name="ftfinf">FileTransferInf</param>
        public void DeleteFromUploadFileTransferInfDeletedList(FileTransferInf ftfinf)
        {
            // Removing from the deleted upload list is final, since no other list receives the
            // item; TransferTaskDeleted is raised again.
            lock (_objLocker)
            {
                if (UploadFileTransferInfDeletedList.Count > 0)
                {
                    UploadFileTransferInfDeletedList.Remove(ftfinf);
                }
            }
            if (TransferTaskDeleted != null)
            {
                TransferTaskDeleted(this, new TransferTaskEventArgs(ftfinf));
            }
        }
        /// <summary>
        /// 从上传进度条列表中删除一项
        /// </summary>
        /// <param name="ftfinf">FileTransferInf</param>
        public void DeleteFromUploadFileTransferInfList(FileTransferInf ftfinf)
        {
            PauseTransfer(ftfinf);
            // Pauses first, then moves the upload to the deleted list only if it was still in
            // progress.
            lock (_objLocker)
            {
                if (UploadFileTransferInfList.Remove(ftfinf))
                {
                    UploadFileTransferInfDeletedList.Add(ftfinf);
                }
            }
            if (TransferTaskDeleted != null)
            {
                TransferTaskDeleted(this, new TransferTaskEventArgs(ftfinf));
            }
        }
        /// <summary>
        /// 暂停传输任务
        /// </summary>
        /// <param name="ftpinf">FileTransferInf</param>
        /// <returns>是否暂停</returns>
        public bool PauseTransfer(FileTransferInf ftpinf)
        {
            // Returns false only when the task has no Transfer object; otherwise it closes it,
            // sets UserPause and raises TransferTaskPause. Neither FileTransferState nor list
            // membership changes.
            bool result = true;
            if (ftpinf.Transfer != null)
            {
                ftpinf.Transfer.Close();
                ftpinf.UserPause = true;
                if (TransferTaskPause != null)
                {
                    TransferTaskPause(this, new TransferTaskEventArgs(ftpinf));
                }
            }
            else
            {
                result = false;
            }
            return result;
        }
        /// <summary>
        /// 继续传输一个任务
        /// </summary>
        /// <param name="ftpinf">FileTransferInf</param>
        /// <returns></returns>
        public bool ResumeTransfer(FileTransferInf ftpinf)
        {
            // UserPause is cleared before queuing so that the new worker does not treat its first
            // failure as a pause and stop trying servers.
            ftpinf.UserPause = false;
            //下载
            if (ftpinf.FileTransferDirection == FileTransferDirection.Download)
            {
                if (ftpinf.Transfer is FtpClient)
                {
                    ThreadPool.QueueUserWorkItem(new WaitCallback(ftpToClientAsyncWorker_DoWork), ftpinf);
                }
                else if (ftpinf.Transfer is HttpClient)
                {
                    ThreadPool.QueueUserWorkItem(new WaitCallback(htttpAsyncWorker_DoWork), ftpinf);
                }
                else if (ftpinf.Transfer is Downloader)
                {
                    ThreadPool.QueueUserWorkItem(new WaitCallback(ftpToClientAsyncWorker_DoWork), ftpinf);
                }
            }
            //上传 
            else
            {
                // Uploads are requeued only when Transfer is an FtpClient; the task stays in
                // whichever list it is in now.
                if (ftpinf.Transfer is FtpClient)
                {
                    ThreadPool.QueueUserWorkItem(new WaitCallback(ftpToServerAsyncWorker_DoWork), ftpinf);
                }
            }
            // Always raises TransferTaskResume and returns true, even when no worker was queued
            // for the task's Transfer type.
            if (TransferTaskResume != null)
            {
                TransferTaskResume(this, new TransferTaskEventArgs(ftpinf));
            }
            return true;
        }
        /// <summary>
        /// 继续删除列表中的一项（从删除列表中转移到完成列表中）
        /// </summary>
        /// <param name="ftfinf">FileTransferInf</param>
        public void ResumeFileTransferInfDeletedList(FileTransferInf ftfinf)
        {
            // A deleted item is revived by its state: Complete goes back to the completed list,
            // Error goes back to the in-progress list reset to NotStart and is requeued, and any
            // other state is removed from the deleted list without being added anywhere.
            lock (_objLocker)
            {
                if (FileTransferInfDeletedList.Contains(ftfinf))
                {
                    FileTransferInfDeletedList.Remove(ftfinf);
                    if (ftfinf.FileTransferState == FileTransferState.Complete)
                    {
                        FileTransferInfCompletedList.Add(ftfinf);
                    }
                    else if (ftfinf.FileTransferState == FileTransferState.Error)
                    {
                        FileTransferInfList.Add(ftfinf);
                        ftfinf.FileTransferState = FileTransferState.NotStart;
                        // A revived Error item goes through the HTTP worker when its transfer is an
                        // HttpClient, and through the FTP download worker otherwise.
                        ThreadPool.QueueUserWorkItem(ftfinf.Transfer is HttpClient ? new WaitCallback(htttpAsyncWorker_DoWork) : new WaitCallback(ftpToClientAsyncWorker_DoWork), ftfinf);
                    }

                }
            }

        }

        #region 释放资源
        /// <summary>
        /// Standard dispose pattern; SuppressFinalize stops the finalizer from disposing a second
        /// time.
        /// </summary>
        public void Dispose()
        {
            Dispose(true); //提供 true 表示从用户代码调用 Dispose
            GC.SuppressFinalize(this);//优化的性能   
        }

        protected virtual void Dispose(bool disposing)
        {
            // Only the Transfer objects of in-progress downloads and uploads are disposed; each
            // must implement IDisposable, or the cast throws InvalidCastException.
            if (disposing)
            {
                //释放托管资源
                foreach (var item in FileTransferInfList)
                {
                    ((IDisposable)item.Transfer).Dispose();
                }
                foreach (var item in UploadFileTransferInfList)
                {
                    ((IDisposable)item.Transfer).Dispose();
                }
            }

        }
        ~TransferHelper()
        {
            //释放资源
            Dispose(true);
        }

        #endregion
        #endregion

        //打开FTP并监视是否超过指定连接数
        void OpenFtp(FtpClient ftp, string user, string password)
        {
            // Polls once a second; a null or empty Host always makes CanContinueTrans return
            // false, so this loop does not end for such a host.
            while (!CanContinueTrans(ftp.Host))
            {
                Thread.Sleep(1 * 1000);
            }
            // The count was already raised before Open, so if login throws, the upload worker's
            // finally block still releases it through CloseFtp.
            ftp.Open(user, password);
        }
        //关闭ftp并减少连接数
        void CloseFtp(FtpClient ftp)
        {
            try
            {
                // Close failures are swallowed so the count decrement below always runs.
                ftp.Close();
            }
            catch
            {

            }
            RemoveIpCount(ftp.Host);
        }
        /// <summary>
        /// 检查是否可以继续传输，如果该ip的连接数大于1，则不再传输
        /// </summary>
        /// <param name="ip"></param>
        /// <returns></returns>
        bool CanContinueTrans(string ip)
        {
            // Admits a host whose count is 0 or 1 and raises it by one; for example, count 1
            // becomes 2 and is admitted, and the next call sees 2 > 1 and is refused until
            // RemoveIpCount lowers it.
            if (string.IsNullOrEmpty(ip))
            {
                return false;
            }
            if (dicIPcount.Keys.Contains(ip) && dicIPcount[ip] > 1)
            {
                return false;
            }
            lock (ipCountlocker)
            {
                if (dicIPcount.Keys.Contains(ip))
                {
                    //添加ip连接数
                    dicIPcount[ip] += 1;
                }
                else
                {
                    dicIPcount.Add(ip, 1);
                }
            }

            return true;
        }
        /// <summary>
        /// 去掉一个IP地址
        /// </summary>
        /// <param name="ip"></param>
        void RemoveIpCount(string ip)
        {
            // A null or empty host was never counted, so there is nothing to release.
            if (string.IsNullOrEmpty(ip))
            {
                return;
            }
            lock (ipCountlocker)
            {
                //存在
                if (dicIPcount.Keys.Contains(ip))
                {
                    // The count is floored at 0, so extra releases, such as from the cloud path
                    // that never took a count, cannot make it negative.
                    if (dicIPcount[ip] <= 1)
                    {
                        dicIPcount[ip] = 0;
                    }
                    else
                    {
                        dicIPcount[ip] -= 1;
                    }
                }
            }
        }
        /// <summary>
        /// 上传和下载列表都为空时清空连接数
        /// </summary>
        void ClearIpCount()
        {
            // Called only from the FTP start methods and before the new task is listed; all
            // counters are cleared only when both in-progress lists are empty.
            int uploadFileTransferInfListCount = UploadFileTransferInfList.Count;// 如果上传为空，Ftp下载列表为空，则连接数全设置为0
            int ftpFileTransferInfListCount = FileTransferInfList.Count;
            if (uploadFileTransferInfListCount + ftpFileTransferInfListCount == 0)
            {
                lock (ipCountlocker)
                {
                    dicIPcount.Clear();
                }
            }
        }

        #region Http
        /// <summary>
        /// 启动htttp下载任务
        /// </summary>
        /// <param name="remotefile">远程文件地址</param>
        /// <param name="localfile">本地文件名称</param>
        /// <param name="showTitle">界面中显示名称</param>
        /// <returns>http的传输对象</returns>
        public FileTransferInf StartHtttpTransferFile(string remotefile, string localfile, string showTitle)
        {

            //创建Http服务器列表
            List<object> httpList = new List<object>();
            // The HTTP worker needs the first ServerInf entry to be an HtttpServerInf, so a
            // placeholder one is added; FileTransferDirection is left at its default value.
            httpList.Add(new HtttpServerInf());

            //创建http
            FileTransferInf httptransinf = new FileTransferInf()
            {
                ID = Guid.NewGuid().ToString().ToLower().Replace("-", ""),
                ServerInf = httpList,
                Title = showTitle,
                LocalFileName = localfile,
                RemoteFileName = remotefile,
                TransferStartTime = DateTime.Now,
                Transfer = new HttpClient(),
                FileTransferState = FileTransferState.NotStart
            };
            //加入到队列
            lock (_objLocker)
            {

                // Listed before the worker is queued, so CompeleteTask can move it once the
                // download finishes.
                FileTransferInfList.Add(httptransinf);
            }
            ThreadPool.QueueUserWorkItem(new WaitCallback(htttpAsyncWorker_DoWork), httptransinf);

            if (TransferTaskStarted != null)
            {
                TransferTaskStarted(this, new TransferTaskEventArgs(httptransinf));
            }
            return httptransinf;
        }
        /// <summary>
        /// 启动htttp下载任务
        /// </summary>
        /// <param name="httptransinf">下载的FileTransferInf</param>
        public void StartHtttpTransferFile(FileTransferInf httptransinf)
        {
            // Adds the caller's task unchanged; its Transfer must be an HttpClient and its first
            // ServerInf entry an HtttpServerInf, or the worker does nothing useful.
            lock (_objLocker)
            {
                FileTransferInfList.Add(httptransinf);
            }
            ThreadPool.QueueUserWorkItem(new WaitCallback(htttpAsyncWorker_DoWork), httptransinf);

            if (TransferTaskStarted != null)
            {
                TransferTaskStarted(this, new TransferTaskEventArgs(httptransinf));
            }
        }
        /// <summary>
        /// 根据id删除队列资源
        /// </summary>
        /// <param name="ResID"></param>
        public void DeleResByLoading(string ResID)
        {
            // When any handler is subscribed, deletion is handed to it and nothing is removed
            // here; otherwise only the first task in FileTransferInfList with a matching ID is
            // deleted.
            if (TransferTaskDeleByLoading != null)
            {
                TransferTaskDeleByLoading(this, new TransferTaskDeleEventArgs(ResID));
                return;
            }
            var res = from item in FileTransferInfList
                      where item.ID == ResID
                      select item;
            List<FileTransferInf> _fanl = res.ToList();
            if (_fanl.Count > 0)
            {
                DeleteFromFileTransferInfList(_fanl[0]);
            }
        }
        //异步下载文件
        private void htttpAsyncWorker_DoWork(object data)
        {
            // The HTTP download worker; it sets the state to Transfer and then fills
            // RemoteFileSize through GetFile's ref parameter, which requires RemoteFileSize to be
            // a field.
            FileTransferInf ftpinf = data as FileTransferInf;
            HttpClient httpclient = ftpinf.Transfer as HttpClient;

            try
            {
                ftpinf.FileTransferState = FileTransferState.Transfer;
                HtttpServerInf htttp = (ftpinf.ServerInf as List<object>)[0] as HtttpServerInf;
                // If the first server entry is not an HtttpServerInf, the task stays in state
                // Transfer with no further change.
                if (null != htttp)
                {
                    httpclient.GetFile(ftpinf.LocalFileName, ftpinf.RemoteFileName, ref ftpinf.RemoteFileSize);

                    ftpinf.FileTransferState = FileTransferState.Complete;
                    ftpinf.TransferEndTime = DateTime.Now;

                    CompeleteTask(ftpinf);
                    // Unlike the FTP workers, an exception from a handler here reaches the catch
                    // below, which sets Error after the task is already in the completed list.
                    if (TransferTaskCompeleted != null)
                    {
                        TransferTaskCompeleted(this, new TransferTaskEventArgs(ftpinf));
                    }
                }
            }
            catch
            {
                // Every failure only sets Error, with no event and no log entry, and the task
                // stays in FileTransferInfList.
                ftpinf.FileTransferState = FileTransferState.Error;
            }
        }
        #endregion
    }
}
