/*
 * Asks the user to confirm uninstalling, then runs msiexec with "/x" and a fixed product code.
 * While msiexec runs, it ends any "Uninst" process whose image is Uninst.exe in this program's
 * startup folder. It waits for msiexec to finish and deletes the application's base directory only
 * if msiexec returned 0.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;

namespace FrmUninst
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            string AppPath = AppDomain.CurrentDomain.BaseDirectory;

            // Starts as 1 so that any exception before the exit code is read leaves the directory
            // in place.
            int ExitCode = 1;
            string ConMsg = "";

            ConMsg =
                "即将执行卸载程序，\n" +
                "请备份应用程序目录下的数据库及相应文件。\n\n" +
                "是否立即卸载？"
                ;

            // Button2 is the default, so pressing Enter chooses No.
            DialogResult rslt = MessageBox.Show(ConMsg, "卸载提示！",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);

            if (rslt.Equals(DialogResult.No)) { Application.Exit(); return; }

            string windir = System.Environment.SystemDirectory;
            Process pro = new Process();

            ProcessStartInfo info = new ProcessStartInfo();
            info.FileName = windir + @"\msiexec.exe";
            info.Arguments = "/x {55421158-A1CD-48ED-B7A3-2E97717FCDBA}";
            info.UseShellExecute = false;
            info.RedirectStandardInput = false;
            info.RedirectStandardOutput = false;
            info.CreateNoWindow = true;

            pro.StartInfo = info;

            try
            {
                pro.Start();
                Process[] pros = Process.GetProcessesByName("Uninst");

                foreach (Process p in pros)
                    {
                        // If reading MainModule throws, the rest of the try block is skipped and
                        // ExitCode stays 1.
                        if (Path.Combine(Application.StartupPath, "Uninst.exe").Equals(p.MainModule.FileName))
                        { p.Kill(); p.Close(); }
                    }

                // Waiting here makes the deletion below run only after msiexec has ended.
                pro.WaitForExit();
                ExitCode = pro.ExitCode;

            }
            catch { }
            finally 
            {
                if (pro != null) { pro.Close(); }
            }

            try
            {
                // Deletes the whole base directory recursively, including the data files the
                // prompt asked the user to back up.
                if (ExitCode.Equals(0))
                { Directory.Delete(AppPath, true); }
            }
            catch { }

        }
    }
}
