/*
 * Data and contracts for file transfers. FileTransferInf describes one download or upload and its
 * state. ResourceFileTaskInf wraps one with the caller's resource, parameter and completion and
 * cancel callbacks, and the event argument classes carry either object or a resource id.
 * ITransferHelper is the low-level engine: for each direction it keeps separate active, completed
 * and deleted lists, each with a total size. IResourceFileManager starts, pauses, resumes and
 * cancels work through ResourceFileTaskInf handles.
 */
using System;
using System.Collections.Generic;

namespace DorlaTo.ICore.ITransfer {
    /// <summary>
    /// 传输方向
    /// </summary>
    public enum FileTransferDirection {
        Download = 0,
        Upload = 1
    }

    /// <summary>
    /// 传输状态；同一状态的几个名称取同一值
    /// </summary>
    public enum FileTransferState {
        Init = 0,
        /// <summary>
        /// Aliases compare equal and cannot both appear as case labels in one switch. ToString on
        /// such a value may return any of its names, so the text is unfit for storing or comparing.
        /// </summary>
        NotStart = Init,
        Transfer = 1,
        Transfering = Transfer,
        Complete = 2,
        Completed = Complete,
        Tranfefered = Complete,
        Error = 3,
        Cancel = 4,
        Canceled = Cancel,
        Deleted = 5
    }

    /// <summary>
    /// FTP 或云存储服务器；TransTp 为 "0"（缺省）时是 FTP
    /// </summary>
    public class FtpServerInf {
        public string FtpHost { get; set; }
        public int FtpHostPort { get; set; }
        public string FtpUsername { get; set; }
        public string FtpPassword { get; set; }
        public string Key { get; set; }
        public string Remotefilename { get; set; }
        public string Bucket { get; set; }
        public string TransTp { get; set; } = "0";
    }

    /// <summary>
    /// HTTP 服务器（地址在文件名中）
    /// </summary>
    public class HtttpServerInf {
    }

    /// <summary>
    /// 一个传输任务
    /// </summary>
    public class FileTransferInf {
        public string ID { get; set; }
        public string Title { get; set; }
        public string LocalFileName { get; set; }
        public string RemoteFileName { get; set; }
        /// <summary>
        /// This is a public field, unlike the other members, so property-based data binding or
        /// reflection over properties does not see it.
        /// </summary>
        public long RemoteFileSize;
        public DateTime TransferStartTime { get; set; }
        public DateTime TransferEndTime { get; set; }
        /// <summary>
        /// The type is object, so it may hold an FtpServerInf, an HtttpServerInf or any other
        /// value; readers must check the type before casting.
        /// </summary>
        public object ServerInf { get; set; }
        public FtpBase Transfer { get; set; }
        public FileTransferState FileTransferState { get; set; }
        public FileTransferDirection FileTransferDirection { get; set; }
        public bool UserPause { get; set; }
    }

    /// <summary>
    /// The handler receives the task itself, so one method can serve many tasks and tell them apart
    /// by Id or Param.
    /// </summary>
    public delegate void ResourceFileTaskComHandler(ResourceFileTaskInf taskInf);

    /// <summary>
    /// 资源文件任务：传输任务加上完成和取消的回调
    /// </summary>
    public class ResourceFileTaskInf {
        public string Id { get; set; }
        public string LocalFullFileName { get; set; }
        public object Resource { get; set; }
        public object Param { get; set; }
        public FileTransferInf FileTransferInf { get; set; }
        public ResourceFileTaskComHandler ResourceFileTaskComHandler { get; set; }
        public ResourceFileTaskComHandler Canceledhandler { get; set; }
    }

    public class TransferTaskEventArgs : EventArgs {
        public TransferTaskEventArgs(FileTransferInf fileTransferInf) {
            FileTransferInf = fileTransferInf;
        }

        /// <summary>
        /// The value is set only in the constructor, so these arguments cannot be repointed after
        /// creation.
        /// </summary>
        public FileTransferInf FileTransferInf { get; private set; }
    }

    public class TransferTaskDeleEventArgs : EventArgs {
        public TransferTaskDeleEventArgs(string resId) {
            ResID = resId;
        }

        public string ResID { get; private set; }
    }

    public class ResourceTaskEventArgs : EventArgs {
        public ResourceTaskEventArgs(ResourceFileTaskInf resourceFileTaskInf) {
            ResourceFileTaskInf = resourceFileTaskInf;
        }

        public ResourceFileTaskInf ResourceFileTaskInf { get; private set; }
    }

    /// <summary>
    /// 传输引擎
    /// </summary>
    public interface ITransferHelper {
        event EventHandler<TransferTaskEventArgs> TransferTaskStarted;
        event EventHandler<TransferTaskEventArgs> TransferTaskCompeleted;
        event EventHandler<TransferTaskEventArgs> TransferTaskPause;
        event EventHandler<TransferTaskEventArgs> TransferTaskResume;
        event EventHandler<TransferTaskEventArgs> TransferTaskDeleted;
        event EventHandler<TransferTaskEventArgs> TransferTaskCancel;
        event EventHandler<TransferTaskEventArgs> TransferTaskSizeGetted;
        event EventHandler<TransferTaskDeleEventArgs> TransferTaskDeleByLoading;
        /// <summary>
        /// A shared lock object. The interface does not state which members take it, so check the
        /// implementation before enumerating the lists from another thread.
        /// </summary>
        object ObjLocker { get; }
        /// <summary>
        /// The lists have public setters, so a caller can replace a whole list. Each of the three
        /// download lists here and the three upload lists below has a matching total size property.
        /// </summary>
        List<FileTransferInf> FileTransferInfList { get; set; }
        List<FileTransferInf> FileTransferInfCompletedList { get; set; }
        List<FileTransferInf> FileTransferInfDeletedList { get; set; }
        List<FileTransferInf> UploadFileTransferInfList { get; set; }
        List<FileTransferInf> UploadFileTransferInfCompletedList { get; set; }
        List<FileTransferInf> UploadFileTransferInfDeletedList { get; set; }
        long FileTransferInfTotalSize { get; }
        long FileTransferInfCompletedTotalSize { get; }
        long FileTransferInfDeletedTotalSize { get; }
        long UploadFileTransferInfTotalSize { get; }
        long UploadFileTransferInfCompletedTotalSize { get; }
        long UploadFileTransferInfDeletedTotalSize { get; }
        /// <summary>
        /// Takes a list of candidate servers as objects together with the remote size known in
        /// advance, and returns the new task descriptor. The overload below starts from an existing
        /// descriptor instead.
        /// </summary>
        FileTransferInf StartFtpTransferFile(List<object> ftpsinf, string remotefile, long remoteFileSize, string localfile, string title, FileTransferDirection ftDirection);
        void StartFtpTransferFile(FileTransferInf ftptransinf);
        void DeletFtpFile(FtpServerInf ftpsinf, string remotefile);
        void DeleteFromFileTransferInfCompletedList(FileTransferInf ftfinf);
        void DeleteFromFileTransferInfDeletedList(FileTransferInf ftfinf);
        void DeleteFromFileTransferInfList(FileTransferInf ftfinf);
        void DeleteFromUploadFileTransferInfCompletedList(FileTransferInf ftfinf);
        void DeleteFromUploadFileTransferInfDeletedList(FileTransferInf ftfinf);
        void DeleteFromUploadFileTransferInfList(FileTransferInf ftfinf);
        /// <summary>
        /// Pause and resume report their outcome as a bool rather than by throwing.
        /// </summary>
        bool PauseTransfer(FileTransferInf ftpinf);
        bool ResumeTransfer(FileTransferInf ftpinf);
        void ResumeFileTransferInfDeletedList(FileTransferInf ftfinf);
        /// <summary>
        /// The HTTP variant takes only remote and local file names and a title, with no server
        /// object.
        /// </summary>
        FileTransferInf StartHtttpTransferFile(string remotefile, string localfile, string showTitle);
        void StartHtttpTransferFile(FileTransferInf httptransinf);
        void DeleResByLoading(string ResID);
    }

    /// <summary>
    /// 资源文件的下载、上传和删除
    /// </summary>
    public interface IResourceFileManager {
        event EventHandler<ResourceTaskEventArgs> TaskStarted;
        event EventHandler<ResourceTaskEventArgs> TaskCompeleted;
        event EventHandler<ResourceTaskEventArgs> TaskCancel;
        /// <summary>
        /// Returns the task handle that CancelBookTask, PauseTransfer and ResumeTransfer take.
        /// </summary>
        ResourceFileTaskInf StarthttpTask(string remoteFiles, string localFile, string ShowTitle, ResourceFileTaskComHandler handler, object param, ResourceFileTaskComHandler Canceledhandler);
        void DeleResByLoading(string resId);
        ResourceFileTaskInf StartftpDownload(FtpServerInf ftpInf, string remoteFiles, string localFile, string ShowTitle, string id, object param);
        /// <summary>
        /// The overloads differ in whether they take completion, progress and cancel callbacks or
        /// an id, and one upload overload adds a show flag.
        /// </summary>
        ResourceFileTaskInf StartftpDownload(FtpServerInf ftpInf, string remoteFiles, string localFile, string ShowTitle, ResourceFileTaskComHandler handler, object param, ProgressHandler proHandler, ResourceFileTaskComHandler Canceledhandler);
        ResourceFileTaskInf StartftpDownload(List<object> ftpsinfList, string localFile, string ShowTitle, string id, ResourceFileTaskComHandler handler, object param, ProgressHandler proHandler, ResourceFileTaskComHandler Canceledhandler);
        ResourceFileTaskInf StartftpUpload(FtpServerInf ftpInf, string remoteFiles, string localFile, string ShowTitle, ResourceFileTaskComHandler handler, object param, ProgressHandler proHandler, ResourceFileTaskComHandler Canceledhandler);
        ResourceFileTaskInf StartftpUpload(FtpServerInf ftpInf, string remoteFiles, string localFile, string ShowTitle, ResourceFileTaskComHandler handler, object param, ProgressHandler proHandler, ResourceFileTaskComHandler Canceledhandler, bool show);
        ResourceFileTaskInf StartftpUpload(FtpServerInf ftpInf, string remoteFiles, string localFile, string ShowTitle, ResourceFileTaskComHandler handler, object param);
        void CancelBookTask(ResourceFileTaskInf taskInf);
        bool PauseTransfer(ResourceFileTaskInf taskInf);
        bool ResumeTransfer(ResourceFileTaskInf taskInf);
        /// <summary>
        /// Deletion reports its outcome as a bool.
        /// </summary>
        bool FtpFileDelete(FtpServerInf ftpInf, string remoteFile);
    }
}
