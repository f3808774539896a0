/*
 * Checks for and applies an application update. IsNeedUpdate loads a checker assembly from the bin
 * folder and asks it whether a download is needed. UpdateApp then stops any running updater, moves
 * staged files from bin\tempdll into bin, and launches the updater with the "-ucbook" argument.
 * After that it kills the processes listed in config\KillProcess.xml and finally kills the current
 * process. All paths are built from the application base directory, with the bin folder name held
 * in dlldir, and the update URL is read once in the constructor.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;
using DorlaTo.Core.Models;

namespace DorlaTo.Core
{
    public class AutoUpdateHelper
    {
        private string _updateurl = "";
        private bool _complete;
        private string storedll = "tempdll";
        private string checkdll = "VersionCheck.dll";
        private string _update = "AutoUpdate.exe";
        private string dlldir = "bin";

        private string mainapp = "";

        public AutoUpdateHelper()
        {
            // The URL is fetched once per instance and later passed unchanged to the checker's
            // BeforeDownLoad.
            _updateurl = Common.CharHelper.ConfigAppSettingsHelper.GetStringValue("AutoUpdateUrl", "");
        }

        /// <summary>
        /// 首次启动程序，打开配置文件
        /// </summary>
        /// <returns></returns>
        private System.Configuration.Configuration OpenConfiguration()
        {
            //配置文件映射
            System.Configuration.ExeConfigurationFileMap fileMap = new System.Configuration.ExeConfigurationFileMap();

            // The mapped file lives in the config folder under the base directory, and
            // ConfigurationUserLevel.None opens it without per-user overrides.
            fileMap.ExeConfigFilename = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"config\start.app.config");

            return System.Configuration.ConfigurationManager.OpenMappedExeConfiguration(fileMap, System.Configuration.ConfigurationUserLevel.None);
        }

        /// <summary>
        /// 完成程序更新替换程序
        /// </summary>
        private void ReplaceAutoUpdateEx()
        {
            //完成更新替换
            storedll = string.Format("{0}{1}", AppDomain.CurrentDomain.BaseDirectory, Path.Combine(dlldir, storedll));
            // storedll now holds the full staging path, the base directory followed by
            // bin\tempdll; nothing is copied when that folder is absent.
            if (Directory.Exists(storedll))
            {
                DirectoryInfo root = new DirectoryInfo(storedll);
                foreach (System.IO.FileInfo f in root.GetFiles())
                {
                    // Files directly in the staging folder overwrite same-named files in bin.
                    File.Copy(f.FullName, string.Format("{0}\\{1}\\{2}", AppDomain.CurrentDomain.BaseDirectory, dlldir, f.Name), true);
                }
                foreach (System.IO.DirectoryInfo f in root.GetDirectories())
                {
                    foreach (System.IO.FileInfo f1 in f.GetFiles())
                    {
                        // Files one level down keep their subfolder: the text after the staging
                        // path and its separator is the relative part, so bin\tempdll\x\a.dll is
                        // copied to bin\x\a.dll. Deeper levels are not copied.
                        File.Copy(f1.FullName, string.Format("{0}\\{1}\\{2}", AppDomain.CurrentDomain.BaseDirectory, dlldir, f1.FullName.Substring(f1.FullName.IndexOf(storedll) + storedll.Length + 1)), true);
                    }
                }
                // Removing the staging folder with everything in it means a later call finds
                // nothing to apply.
                root.Delete(true);
            }
        }

        /// <summary>
        /// 更新程序
        /// </summary>
        public bool IsNeedUpdate(out string version)
        {
            // version stays empty unless the checker assigns it.
            version = "";
            Console.WriteLine("系统更新:  加载验证更新组件");
            // Loading happens outside the try, so a missing or unloadable VersionCheck.dll throws
            // to the caller instead of returning false.
            Assembly assembly = Assembly.LoadFrom(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, Path.Combine(dlldir, checkdll)));
            // CreateInstance returns null when the type is not found, and the method then returns
            // false; a type that exists but does not implement the interface makes the cast throw.
            IRun.Ichecked currentChecked = (IRun.Ichecked)assembly.CreateInstance("VersionCheck.Check");
            Console.WriteLine("系统更新:  加载验证更新组件完毕");
            bool isNeedCompele = false;
            try
            {
                if (currentChecked != null)
                {
                    // The checker gets the update URL and the full bin path, and its boolean
                    // result is returned as it is.
                    isNeedCompele = currentChecked.BeforeDownLoad(_updateurl, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, dlldir), out version);
                }
            }
            catch (Exception e)
            {
                // Any checker exception is logged and treated as no update being needed.
                Console.WriteLine(string.Format("{0}{1}", "系统更新:验证更新失败,错误原因可能是:", e.Message));
            }
            return isNeedCompele;
        }

        /// <summary>
        /// 开更新程序
        /// </summary>
        public void UpdateApp()
        {
            // Running updater instances are killed first because Windows keeps a running
            // executable's file locked, and the copy in ReplaceAutoUpdateEx could not overwrite
            // it. This loop is outside the try, so a failed Kill propagates before anything is
            // replaced.
            foreach (var p in Process.GetProcessesByName(_update.Replace(".exe", "")))
            {
                p.Kill();
                p.Close();
                p.Dispose();
                Trace.WriteLine("系统更新:  关闭存在更新服务");
            }
            try
            {
                // Staged files are copied before the updater starts, so it runs from the replaced
                // files.
                ReplaceAutoUpdateEx();
                Trace.WriteLine("系统更新:  启动更新服务");
                Process myprocess = new Process();
                myprocess.EnableRaisingEvents = false;
                ProcessStartInfo startinfo = new ProcessStartInfo(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, Path.Combine(dlldir, _update)));
                myprocess.StartInfo = startinfo;
                startinfo.Arguments = "-ucbook";
                // The working directory is the bin folder, the same folder the updater executable
                // is taken from.
                myprocess.StartInfo.WorkingDirectory = Path.Combine(AppDomain.CurrentDomain.BaseDirectory,"bin");
                myprocess.Start();
            }
            catch (Exception e)
            {
                // A failed copy or launch is only logged, and the shutdown below still runs.
                Trace.WriteLine("系统更新:  运行更新程序出现错误:" + e.Message);
            }
            // Shutdown order: the listed helper processes, then ServerAuth.SendLogoOut, then the
            // current process.
            shutallProcess();
            ServerAuth.SendLogoOut();
            Process currentProcess = Process.GetCurrentProcess();
            // Kill ends this process abruptly, without normal form closing.
            currentProcess.Kill();
            currentProcess.Close();
            currentProcess.Dispose();
            Trace.WriteLine("系统更新:  关闭存在主程序服务");
        }

        /// <summary>
        /// Reads config\KillProcess.xml, where each pro element carries name and type attributes,
        /// and kills processes only for types "0" and "3". A missing file, malformed XML or an
        /// element lacking either attribute throws before any kill, because the whole list is built
        /// first, and the catch below logs it.
        /// </summary>
        private void shutallProcess()
        {
            try
            {
                string filepath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"config\KillProcess.xml");
                XElement xml = XElement.Load(filepath);
                var procenelist = (from t in xml.Descendants("pro")
                                   select new
                                          {
                                              proceName = t.Attribute("name").Value,
                                              cType = t.Attribute("type").Value
                                          }).ToList();
                procenelist.ForEach(d =>
                                        {
                                            if (d.cType == "0" || d.cType == "3")
                                            {
                                                //直接关闭
                                                shutdown(d.proceName);
                                            }
                                        });
            }
            catch (Exception ex)
            {
                System.Diagnostics.Trace.WriteLine("杀进程异常:" + ex.Message);
            }
        }

        /// <summary>
        /// GetProcessesByName expects a name without extension, so ".exe" is removed and every
        /// matching process is killed. Exceptions from Kill are not caught here; they reach
        /// shutallProcess's handler, which skips the remaining entries.
        /// </summary>
        private void shutdown(string exe)
        {
            foreach (var p in Process.GetProcessesByName(exe.Replace(".exe", "")))
            {
                p.Kill();
                p.Close();
                p.Dispose();
                Trace.WriteLine("系统更新:  关闭存在更新服务");
            }
        }
    }
}
