// Stand-in for the Starksoft-style FTP library that the transfer engine uses (not served by any
// registry), in the namespace the client imports it from. FTP goes through .NET's FtpWebRequest,
// HTTP and the cloud bucket through HttpWebRequest. Only the members the client calls.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;

namespace DorlaTo.ICore.ITransfer
{
    public delegate void ProgressHandler(long transferred, long total);

    public class TransferProgressEventArgs : EventArgs
    {
        public TransferProgressEventArgs(long transferred, long total, TimeSpan elapsed)
        {
            BytesTransferred = transferred;
            BytesTotalNeedTransferred = total;
            ElapsedTime = elapsed;
            BytesPerSecond = elapsed.TotalSeconds > 0 ? (long)(transferred / elapsed.TotalSeconds) : transferred;
        }

        public long BytesTransferred { get; private set; }
        public long BytesTotalNeedTransferred { get; private set; }
        public long BytesPerSecond { get; private set; }
        public long KilobytesPerSecond { get { return BytesPerSecond / 1024; } }
        public TimeSpan ElapsedTime { get; private set; }
    }

    public class TransferCompleteEventArgs : EventArgs
    {
    }

    /// <summary>Base of every transfer: progress and completion events, and Close to stop it.</summary>
    public class FtpBase : IDisposable
    {
        protected volatile bool Closed;

        public bool Show { get; set; } = true;
        public ProgressHandler proHandler { get; set; }

        public event EventHandler<TransferProgressEventArgs> TransferProgress;
        public event EventHandler<TransferCompleteEventArgs> TransferComplete;

        /// <summary>Stops the transfer under way.</summary>
        public virtual void Close()
        {
            Closed = true;
        }

        public void Dispose()
        {
            Close();
        }

        /// <summary>Address of a key in a cloud bucket.</summary>
        public static string GetUrl(string endpoint, string accessId, string accessKey, string bucket, string key)
        {
            return string.Format("http://{0}/{1}/{2}", endpoint, bucket, (key ?? "").TrimStart('/'));
        }

        /// <summary>Copies a stream after the bytes already done, raising progress, until done or closed; returns the bytes done.</summary>
        protected long Copy(Stream from, Stream to, long total, long done = 0)
        {
            byte[] buffer = new byte[64 * 1024];
            Stopwatch watch = Stopwatch.StartNew();
            int n;
            while (!Closed && (n = from.Read(buffer, 0, buffer.Length)) > 0)
            {
                to.Write(buffer, 0, n);
                done += n;
                TransferProgress?.Invoke(this, new TransferProgressEventArgs(done, total, watch.Elapsed));
                proHandler?.Invoke(done, total);
            }
            if (Closed) throw new OperationCanceledException("transfer closed");
            TransferComplete?.Invoke(this, new TransferCompleteEventArgs());
            return done;
        }
    }

    public enum FtpItemType { Directory, File, Unknown }

    public enum FileAction { Create }

    public class FtpItem
    {
        public string Name { get; set; }
        public FtpItemType ItemType { get; set; }
    }

    public class FtpItemCollection : List<FtpItem>
    {
    }

    public class FtpClient : FtpBase
    {
        string _user, _password, _dir = "/";

        public FtpClient()
        {
        }

        public FtpClient(string host, int port)
        {
            Host = host;
            Port = port;
        }

        public string Host { get; set; }
        public int Port { get; set; } = 21;
        public bool DataTransferingHande { get; set; }

        public string AccessID { get; set; }
        public string AccessKey { get; set; }
        public string Key { get; set; }
        public string OSS_ENDPOINT { get; set; }
        public string Bucket { get; set; }
        public string FileLoacal { get; set; }

        FtpWebRequest Request(string path, string method)
        {
            FtpWebRequest request = (FtpWebRequest)WebRequest.Create(new Uri(string.Format("ftp://{0}:{1}{2}", Host, Port, path)));
            request.Method = method;
            request.Credentials = new NetworkCredential(_user, _password);
            request.UsePassive = true;
            request.KeepAlive = false;
            return request;
        }

        void Run(string path, string method)
        {
            using (Request(path, method).GetResponse()) { }
        }

        /// <summary>Signs in; fails when the server refuses.</summary>
        public void Open(string user, string password)
        {
            Closed = false;
            _user = user;
            _password = password;
            _dir = "/";
            Run("/", WebRequestMethods.Ftp.PrintWorkingDirectory);
        }

        public void CloseAllConnections()
        {
        }

        public void ChangeDirectory(string dir)
        {
            _dir = dir.StartsWith("/") ? dir : _dir + dir;
            if (!_dir.EndsWith("/")) _dir += "/";
        }

        public void ChangeDirectoryMultiPath(string path)
        {
            ChangeDirectory(path.Replace('\\', '/'));
        }

        public void MakeDirectory(string dir)
        {
            Run(_dir + dir, WebRequestMethods.Ftp.MakeDirectory);
        }

        public void DeleteFile(string name)
        {
            Run(_dir + name, WebRequestMethods.Ftp.DeleteFile);
        }

        /// <summary>The current folder's entries, read from the unix-style listing.</summary>
        public FtpItemCollection GetDirList()
        {
            FtpItemCollection items = new FtpItemCollection();
            using (WebResponse response = Request(_dir, WebRequestMethods.Ftp.ListDirectoryDetails).GetResponse())
            using (StreamReader reader = new StreamReader(response.GetResponseStream()))
            {
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    string[] parts = line.Split(new[] { ' ' }, 9, StringSplitOptions.RemoveEmptyEntries);
                    if (parts.Length < 9) continue;
                    items.Add(new FtpItem { Name = parts[8], ItemType = line.StartsWith("d") ? FtpItemType.Directory : FtpItemType.File });
                }
            }
            return items;
        }

        public void PutFile(string localFile, string remoteFile, FileAction action)
        {
            FtpWebRequest request = Request(_dir + remoteFile, WebRequestMethods.Ftp.UploadFile);
            using (FileStream local = File.OpenRead(localFile))
            {
                using (Stream remote = request.GetRequestStream()) Copy(local, remote, local.Length);
            }
            using (request.GetResponse()) { }
        }

        /// <summary>Puts FileLoacal into the cloud bucket under Key.</summary>
        public void PutFile()
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(GetUrl(OSS_ENDPOINT, AccessID, AccessKey, Bucket, Key));
            request.Method = "PUT";
            using (FileStream local = File.OpenRead(FileLoacal))
            {
                request.ContentLength = local.Length;
                using (Stream remote = request.GetRequestStream()) Copy(local, remote, local.Length);
            }
            using (request.GetResponse()) { }
        }

        public void DeletBucketKeyFile()
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(GetUrl(OSS_ENDPOINT, AccessID, AccessKey, Bucket, Key));
            request.Method = "DELETE";
            using (request.GetResponse()) { }
        }
    }

    public class HttpClient : FtpBase
    {
        /// <summary>Downloads url to localFile and gives its size.</summary>
        public void GetFile(string localFile, string url, ref long size)
        {
            Closed = false;
            using (WebResponse response = WebRequest.Create(url).GetResponse())
            using (Stream remote = response.GetResponseStream())
            using (FileStream local = File.Create(localFile))
            {
                size = Copy(remote, local, response.ContentLength);
            }
        }
    }
}
