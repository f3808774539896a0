/*
 * Starts the shipped launcher under mono in the install folder and watches the client log until
 * the sign-in window is shown. Appended reads only the text written after the length noted before
 * the start, so lines from earlier runs do not count.
 */
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Threading;
using Xunit;

namespace DorlaTo.Tests {
    public class LauncherTests {
        /// <summary>
        /// A missing log reads as empty. FileShare.ReadWrite lets the read go ahead while the
        /// client keeps writing the file.
        /// </summary>
        static string Appended(string log, long from) {
            if (!File.Exists(log)) return "";
            using (FileStream stream = new FileStream(log, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)) {
                stream.Seek(from, SeekOrigin.Begin);
                return new StreamReader(stream, Encoding.UTF8).ReadToEnd();
            }
        }

        [Fact]
        public void LauncherStartsTheClientUpToTheSignInWindow() {
            // The program as a user starts it: the launcher in the install folder with the shipped
            // configuration, under the test display.
            string log = Path.Combine(TestPaths.Install, "log", "client.log");
            long before = File.Exists(log) ? new FileInfo(log).Length : 0;
            using (Process launcher = Process.Start(new ProcessStartInfo("mono", "DorlaTo.Start.exe") { WorkingDirectory = TestPaths.Install, UseShellExecute = false })) {
                try {
                    string written = "";
                    // Polls every 100 ms for about 60 seconds at most, and stops early once the
                    // window-shown line has been written.
                    for (int i = 0; i < 600 && !written.Contains("显示登录窗体完成"); i++) {
                        Thread.Sleep(100);
                        written = Appended(log, before);
                    }
                    Assert.Contains("登录认证初始化", written);
                    Assert.Contains("显示登录窗体完成", written);
                } finally {
                    launcher.Kill();
                }
            }
        }
    }
}
