// Stand-in for the modified MyDownloader library (not served by any registry): a downloader that
// fetches one location (ftp:// with credentials, or http://) into a local file, can be paused with
// Close and resumed from the bytes it already has, and reports its state. Only the members the
// client calls.
using System;
using System.IO;
using System.Net;
using System.Threading;
using DorlaTo.ICore.ITransfer;

namespace MyDownloader.Core
{
    public enum DownloaderState
    {
        NeedToPrepare,
        Preparing,
        Prepared,
        Working,
        Pausing,
        Paused,
        Ended,
        EndedWithError
    }

    public static class SettingsDefault
    {
        public static int MaxSegments { get; set; } = 4;
    }

    public class ResourceLocation
    {
        public string URL { get; set; }
        public bool Authenticate { get; set; }
        public string Login { get; set; }
        public string Password { get; set; }

        /// <summary>Checks that the address has a protocol this downloader serves.</summary>
        public void BindProtocolProviderType()
        {
            string scheme = new Uri(URL).Scheme;
            if (scheme != Uri.UriSchemeFtp && scheme != Uri.UriSchemeHttp && scheme != Uri.UriSchemeHttps)
                throw new NotSupportedException(scheme);
        }
    }

    public class Downloader : FtpBase
    {
        readonly object _run = new object();
        ResourceLocation _location;
        string _localFile;

        public Thread MainThread { get; set; }
        public DownloaderState State { get; private set; } = DownloaderState.NeedToPrepare;
        public long FileSize { get; private set; }

        public void InitialData(ResourceLocation location, ResourceLocation[] mirrors, string localFile, int segments)
        {
            // The bytes fetched so far wait in a part file; only a paused download goes on with them.
            if (State != DownloaderState.Paused) File.Delete(localFile + ".part");
            _location = location;
            _localFile = localFile;
            State = DownloaderState.Prepared;
        }

        /// <summary>Downloads until done (Ended) or paused by Close (Paused); other failures throw.</summary>
        public void Start()
        {
            // A resumed download waits until the paused run has stopped.
            lock (_run) Run();
        }

        void Run()
        {
            Closed = false;
            State = DownloaderState.Working;
            string part = _localFile + ".part";
            long offset = File.Exists(part) ? new FileInfo(part).Length : 0;
            WebRequest request = WebRequest.Create(_location.URL);
            if (_location.Authenticate) request.Credentials = new NetworkCredential(_location.Login, _location.Password);
            FtpWebRequest ftp = request as FtpWebRequest;
            if (ftp != null)
            {
                ftp.Method = WebRequestMethods.Ftp.DownloadFile;
                ftp.UseBinary = true;
                ftp.ContentOffset = offset;
            }
            else if (offset > 0)
            {
                ((HttpWebRequest)request).AddRange(offset);
            }
            try
            {
                using (WebResponse response = request.GetResponse())
                using (Stream remote = response.GetResponseStream())
                using (FileStream local = new FileStream(part, FileMode.Append))
                {
                    FileSize = Copy(remote, local, response.ContentLength < 0 ? -1 : offset + response.ContentLength, offset);
                }
                File.Move(part, _localFile);
                State = DownloaderState.Ended;
            }
            catch (OperationCanceledException)
            {
                State = DownloaderState.Paused;
            }
            catch (Exception)
            {
                State = Closed ? DownloaderState.Paused : DownloaderState.EndedWithError;
                if (!Closed) throw;
            }
        }
    }
}

namespace MyDownloader.Core.Extensions
{
    public interface IExtension
    {
        string Name { get; }
    }
}

namespace MyDownloader.Extension.Protocols
{
    public class HttpFtpProtocolExtension : MyDownloader.Core.Extensions.IExtension
    {
        public string Name
        {
            get { return "HTTP/FTP"; }
        }
    }
}
