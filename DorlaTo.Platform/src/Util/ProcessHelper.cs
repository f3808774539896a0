using System.Diagnostics;

namespace DorlaTo.Platform.Util {
    /// <summary>
    /// 启动外部程序
    /// </summary>
    public static class ProcessHelper {
        /// <summary>
        /// 以管理员身份启动程序；waitForExit 为 true 时等它结束
        /// </summary>
        public static Process StartAsAdministrator(string fileName, string arguments, bool waitForExit) {
            // The "runas" verb works only through the shell, so UseShellExecute must stay true.
            ProcessStartInfo info = new ProcessStartInfo(fileName, arguments) { UseShellExecute = true, Verb = "runas" };
            Process process = Process.Start(info);
            // Process.Start can return null when no new process is started, hence the check before
            // waiting.
            if (waitForExit && process != null) process.WaitForExit();
            return process;
        }
    }
}
