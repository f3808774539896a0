/*
 * Runs the uninstaller's entry point inside a separate AppDomain rooted at a fresh temp folder and
 * answers its prompt from a timer. The test method hands the wanted answer into that domain under
 * the key "answer", and RunUninstaller reports the prompt's title back under "asked"; both values
 * cross the domain boundary through SetData and GetData.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace DorlaTo.Tests {
    public class UninstallerTests {
        /// <summary>
        /// The uninstaller runs from a copy of itself in a folder of its own. "No" ends it; "Yes" asks
        /// Windows Installer, which this machine lacks, so the folder is kept as after a failed removal.
        /// </summary>
        [Theory]
        [InlineData(DialogResult.No)]
        [InlineData(DialogResult.Yes)]
        public void UninstallerAsksAndKeepsTheFolderUnlessWindowsInstallerRemovedIt(DialogResult answer) {
            string folder = Path.Combine(Path.GetTempPath(), "uninst_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            // The test assembly is copied too, because the new domain's application base is this
            // folder and DoCallBack must load RunUninstaller from it.
            foreach (string file in new[] { Path.Combine(TestPaths.Install, "Uninst.exe"), typeof(UninstallerTests).Assembly.Location })
                File.Copy(file, Path.Combine(folder, Path.GetFileName(file)));
            AppDomain domain = AppDomain.CreateDomain("uninst", null, new AppDomainSetup { ApplicationBase = folder });
            domain.SetData("answer", answer);
            domain.DoCallBack(RunUninstaller);
            Assert.Equal("卸载提示！", domain.GetData("asked"));
            Assert.True(File.Exists(Path.Combine(folder, "Uninst.exe")));
            Directory.Delete(folder, true);
        }

        static void RunUninstaller() {
            AppDomain here = AppDomain.CurrentDomain;
            // This Windows Forms timer ticks on this thread's message loop, which keeps running
            // while the uninstaller's modal prompt is shown, and it polls every 100 ms until a
            // form is open.
            Timer answer = new Timer { Interval = 100 };
            answer.Tick += (s, e) => {
                foreach (Form asking in Application.OpenForms) {
                    answer.Stop();
                    here.SetData("asked", asking.Text);
                    // Setting DialogResult closes a modally shown form with this result, and the
                    // return after it means only the first open form is answered.
                    asking.DialogResult = (DialogResult)here.GetData("answer");
                    return;
                }
            };
            answer.Start();
            Assembly.LoadFrom(Path.Combine(here.BaseDirectory, "Uninst.exe")).GetType("FrmUninst.Program")
                .GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null);
            // Stops the timer in case Main returned before any form opened.
            answer.Stop();
        }
    }
}
