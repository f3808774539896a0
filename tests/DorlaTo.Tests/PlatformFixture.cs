using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using WebClient = DorlaTo.Platform.Core.App.WebClient;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using DorlaTo.Core;
using DorlaTo.Common.Global;
using DorlaTo.Platform.Core.App;
using Xunit;

namespace DorlaTo.Tests {
    /// <summary>
    /// Starts the stand-in platform server on the loopback port of the tests' configuration (hostUri),
    /// gives the tests a fresh database made from the shipped schema and sets the client up as its
    /// application type does before sign-in.
    /// </summary>
    public class PlatformFixture : IDisposable {
        readonly Process _server;
        readonly Process _ftp;
        readonly Process _userDataFtp;
        /// <summary>The folder the FTP server for action records shares.</summary>
        public readonly string UserDataRoot;
        public readonly int Port;
        public readonly int FtpPort;
        public readonly string DataFile;
        /// <summary>The folder the FTP server shares: share/lesson.txt is the platform's resource r1.</summary>
        public readonly string FtpRoot;

        public PlatformFixture() {
            Port = MyApp.HostUri.Port;
            FtpPort = Port + 1;
            if (Environment.GetEnvironmentVariable("TEMP") == null) Environment.SetEnvironmentVariable("TEMP", Path.GetTempPath());
            FtpRoot = Path.Combine(Path.GetTempPath(), "platform_ftp_" + Port);
            if (Directory.Exists(FtpRoot)) Directory.Delete(FtpRoot, true);
            Directory.CreateDirectory(Path.Combine(FtpRoot, "share"));
            Directory.CreateDirectory(Path.Combine(FtpRoot, "upload"));
            File.WriteAllText(Path.Combine(FtpRoot, "share", "lesson.txt"), "Lesson plan for week one.");
            File.WriteAllText(Path.Combine(FtpRoot, "share", "old.txt"), "An old worksheet.");
            File.WriteAllBytes(Path.Combine(FtpRoot, "share", "lecture.bin"), new byte[64 * 1024 * 1024]);
            _ftp = Process.Start(new ProcessStartInfo("/usr/bin/python3", string.Format("-m pyftpdlib -i 127.0.0.1 -p {0} -d \"{1}\" -u platform -P platform -w", FtpPort, FtpRoot)) { UseShellExecute = false, RedirectStandardError = true });
            _ftp.ErrorDataReceived += (s, e) => { };
            _ftp.BeginErrorReadLine();
            UserDataRoot = FtpRoot + "_userdata";
            if (Directory.Exists(UserDataRoot)) Directory.Delete(UserDataRoot, true);
            Directory.CreateDirectory(UserDataRoot);
            _userDataFtp = Process.Start(new ProcessStartInfo("/usr/bin/python3", string.Format("-m pyftpdlib -i 127.0.0.1 -p {0} -d \"{1}\" -u FTP_USER_PLACEHOLDER -P FTP_PASSWORD_PLACEHOLDER -w", Port + 2, UserDataRoot)) { UseShellExecute = false, RedirectStandardError = true });
            _userDataFtp.ErrorDataReceived += (s, e) => { };
            _userDataFtp.BeginErrorReadLine();
            // UserActionService joins the base folder and the file name as strings, as the code does.
            string userData = AppDomain.CurrentDomain.BaseDirectory + "config/userdatasvrinf/userdatasvrinf.xml";
            Directory.CreateDirectory(Path.GetDirectoryName(userData));
            File.WriteAllText(userData, "<userdatasvrinf><host>127.0.0.1</host><port>" + (Port + 2) + "</port></userdatasvrinf>");
            DataFile = Path.Combine(Path.GetTempPath(), "platform_data_" + Port + ".json");
            File.Copy(Path.Combine(TestPaths.Repo, "stubs", "platform", "platform_data.json"), DataFile, true);
            _server = Process.Start(new ProcessStartInfo("python3", string.Format("\"{0}\" --port {1} --data \"{2}\" --ftp-port {3}",
                Path.Combine(TestPaths.Repo, "stubs", "platform", "platform_server.py"), Port, DataFile, FtpPort)) { UseShellExecute = false });
            WaitForServer(Port);
            WaitForServer(FtpPort);
            WaitForServer(Port + 2);
            ResetDatabase();
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
            log4net.Config.XmlConfigurator.Configure();
            InitializeClient();
        }

        /// <summary>Sets the client up in this application domain as its application type does.</summary>
        public static void InitializeClient() {
            DorlaToApplication.Initialize(new AppBase());
            WebClient.SetCookieDomain(MyApp.HostUri.OriginalString);
            MyApp.Instance.SetStaticObject(new GlobalVariant());
            GlobalVariant.SetInstance(MyApp.Instance.GetStaticObject<GlobalVariant>());
        }

        public string Url(string path) {
            return "http://127.0.0.1:" + Port + "/" + path;
        }

        static void WaitForServer(int port) {
            for (int i = 0; i < 100; i++) {
                try {
                    using (TcpClient client = new TcpClient("127.0.0.1", port)) return;
                } catch (SocketException) {
                    Thread.Sleep(100);
                }
            }
            throw new InvalidOperationException("the stand-in server on port " + port + " did not start");
        }

        /// <summary>An empty database made from the shipped schema.</summary>
        public static void ResetDatabase() {
            string dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "db");
            Directory.CreateDirectory(dir);
            File.Copy(Path.Combine(TestPaths.Repo, "DorlaTo", "install", "db", "UClass3.0Client.db3"), Path.Combine(dir, "UClass3.0Client.db3"), true);
        }

        /// <summary>
        /// A fresh database and the default settings, as LoginBoot sets them before sign-in.
        /// </summary>
        public static void ResetSettings() {
            SignOut();
            ResetDatabase();
            GlobalVariant.Instance.User = null;
            LoginBoot boot = new LoginBoot();
            foreach (string step in new[] { "SetDefalutUserConfig", "SetDefalutSystemConfig" })
                typeof(LoginBoot).GetMethod(step, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(boot, null);
        }

        /// <summary>Ends the client's sign-in on the platform, as the client does when its main window closes.</summary>
        public static void SignOut() {
            Cookie castgc = WebClient.CasUri == null ? null : WebClient.Cookies.GetCookies(WebClient.CasUri)["CASTGC"];
            if (castgc != null) SignOut(castgc.Value);
        }

        /// <summary>Signs the account in on the platform from another place; gives that sign-in's CASTGC.</summary>
        public static string SignInElsewhere(string account) {
            using (System.Net.WebClient client = new System.Net.WebClient()) {
                string reply = client.UploadString(MyApp.HostUri + "appRequest", "_APP_INTERFACE_ID=auth_login&symbol=" + account + "&pwd=pass123");
                return System.Text.RegularExpressions.Regex.Match(reply, "\"CASTGC\":\\s*\"(\\w+)\"").Groups[1].Value;
            }
        }

        public static void SignOut(string castgc) {
            using (System.Net.WebClient client = new System.Net.WebClient())
                client.UploadString(MyApp.HostUri + "appRequest", "_APP_INTERFACE_ID=auth_logout&CASTGC=" + castgc);
        }

        public void Dispose() {
            if (!_server.HasExited) _server.Kill();
            if (!_ftp.HasExited) _ftp.Kill();
            if (!_userDataFtp.HasExited) _userDataFtp.Kill();
            File.Delete(DataFile);
        }
    }

    [CollectionDefinition("platform")]
    public class PlatformCollection : ICollectionFixture<PlatformFixture> {
    }
}
