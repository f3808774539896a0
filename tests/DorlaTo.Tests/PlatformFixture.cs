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
        public readonly int Port;
        public readonly string DataFile;

        public PlatformFixture() {
            Port = MyApp.HostUri.Port;
            DataFile = Path.Combine(Path.GetTempPath(), "platform_data_" + Port + ".json");
            File.Copy(Path.Combine(TestPaths.Repo, "stubs", "platform", "platform_data.json"), DataFile, true);
            _server = Process.Start(new ProcessStartInfo("python3", string.Format("\"{0}\" --port {1} --data \"{2}\"",
                Path.Combine(TestPaths.Repo, "stubs", "platform", "platform_server.py"), Port, DataFile)) { UseShellExecute = false });
            WaitForServer();
            ResetDatabase();
            log4net.Config.XmlConfigurator.Configure();
            DorlaToApplication.Initialize(new AppBase());
            WebClient.SetCookieDomain(MyApp.HostUri.OriginalString);
            MyApp.Instance.SetStaticObject(new GlobalVariant());
            GlobalVariant.SetInstance(MyApp.Instance.GetStaticObject<GlobalVariant>());
        }

        public string Url(string path) {
            return "http://127.0.0.1:" + Port + "/" + path;
        }

        void WaitForServer() {
            for (int i = 0; i < 100; i++) {
                try {
                    using (TcpClient client = new TcpClient("127.0.0.1", Port)) return;
                } catch (SocketException) {
                    Thread.Sleep(100);
                }
            }
            throw new InvalidOperationException("the stand-in platform server did not start");
        }

        /// <summary>An empty database made from the shipped schema.</summary>
        public static void ResetDatabase() {
            string dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "db");
            Directory.CreateDirectory(dir);
            File.Copy(Path.Combine(TestPaths.Repo, "018_DorlaTo", "install", "db", "UClass3.0Client.db3"), Path.Combine(dir, "UClass3.0Client.db3"), true);
        }

        /// <summary>
        /// A fresh database and the default settings, as LoginBoot sets them before sign-in.
        /// </summary>
        public static void ResetSettings() {
            ResetDatabase();
            GlobalVariant.Instance.User = null;
            LoginBoot boot = new LoginBoot();
            foreach (string step in new[] { "SetDefalutUserConfig", "SetDefalutSystemConfig" })
                typeof(LoginBoot).GetMethod(step, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(boot, null);
        }

        public void Dispose() {
            if (!_server.HasExited) _server.Kill();
            File.Delete(DataFile);
        }
    }

    [CollectionDefinition("platform")]
    public class PlatformCollection : ICollectionFixture<PlatformFixture> {
    }
}
