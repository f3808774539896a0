/*
 * Covers the tool box: opening it from the shell's navigation command, and adding, removing,
 * reordering and running tools through ToolViewModel. Each test's constructor signs teacher1 in
 * first. A second, fresh ToolViewModel is used to check what was saved, rather than what the first
 * one holds in memory. Program writes small shell scripts into the temp folder for the tools to
 * point at.
 */
using System;
using System.IO;
using System.Linq;
using DorlaTo.Common;
using DorlaTo.Core.View;
using DorlaTo.Model.Database;
using DorlaTo.Platform.Core.App;
using DorlaTo.Tools.View;
using DorlaTo.Tools.VModel;
using Xunit;

namespace DorlaTo.Tests {
    [Collection("platform")]
    public class ToolsTests {
        public ToolsTests(PlatformFixture platform) {
            Shell.SignIn();
        }

        /// <summary>
        /// The script writes "ran" into marker when it runs. chmod +x is started without waiting,
        /// so the 200 ms sleep gives it time to finish before the path is used.
        /// </summary>
        static string Program(string name, string marker) {
            string path = Path.Combine(Path.GetTempPath(), name);
            File.WriteAllText(path, "#!/bin/sh\necho ran > '" + marker + "'\n");
            new System.Diagnostics.Process { StartInfo = new System.Diagnostics.ProcessStartInfo("chmod", "+x '" + path + "'") { UseShellExecute = false } }.Start();
            System.Threading.Thread.Sleep(200);
            return path;
        }

        /// <summary>
        /// AddTool reports problems through error, and null means the tool was added. The new tool
        /// is picked from Entitys by its comment, and Single throws unless exactly one tool carries
        /// that comment.
        /// </summary>
        static AppUserTool Added(ToolViewModel vm, string comment, string path) {
            string error = null;
            vm.AddTool(path, comment, ref error);
            Assert.Null(error);
            return vm.Entitys.Single(t => t.Comment == comment);
        }

        [Fact]
        public void ToolBoxOpensFromItsToolbarButtonAsItsOwnWindow() {
            Form3 shell = Shell.Open();
            try {
                // The navigation command is raised directly. The tool box must appear as a visible
                // top-level form, not inside the shell's content panel.
                MyApp.CommandService.GlobalInvoke(StandardCommands.AppNavigate.GongJuXiang, "");
                Shell.Pump();
                Assert.Contains(System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>(), f => f is FrmToolsView && f.Visible && f.TopLevel);
            } finally {
                // Tool box windows are closed before the shell so none stay open into later tests.
                foreach (var f in System.Windows.Forms.Application.OpenForms.OfType<FrmToolsView>().ToList()) f.Close();
                Shell.Close(shell);
            }
        }

        [Fact]
        public void AddedToolIsStoredDeletedToolIsGone() {
            ToolViewModel vm = new ToolViewModel();
            AppUserTool tool = Added(vm, "Marker", Program("marker.sh", "/dev/null"));
            Assert.Contains(new ToolViewModel().Entitys, t => t.Comment == "Marker" && t.ID == tool.ID);
            vm.Remove(tool);
            Assert.DoesNotContain(new ToolViewModel().Entitys, t => t.Comment == "Marker");
        }

        [Fact]
        public void AddRefusesAMissingProgram() {
            string error = null;
            new ToolViewModel().AddTool("/no/such/program", "Nothing", ref error);
            Assert.Equal("指定软件路径不存在", error);
            Assert.DoesNotContain(new ToolViewModel().Entitys, t => t.Comment == "Nothing");
        }

        [Fact]
        public void NewOrderIsSavedAndReadBack() {
            ToolViewModel vm = new ToolViewModel();
            AppUserTool first = Added(vm, "First", Program("first.sh", "/dev/null"));
            AppUserTool second = Added(vm, "Second", Program("second.sh", "/dev/null"));
            // Dragging in the list gives each moved tile the position it lands on as its SortNo.
            second.SortNo = 4;
            // Second at 4 and First at 5 reverse the order they were added in. The reloaded list
            // must put Second before First among the non-system tools.
            first.SortNo = 5;
            vm.SaveAll();
            var users = new ToolViewModel().Entitys.Where(t => !t.IsSystem).Select(t => t.Comment).ToList();
            Assert.True(users.IndexOf("Second") < users.IndexOf("First"));
        }

        [Fact]
        public void RunningAToolStartsItsProgram() {
            string marker = Path.Combine(Path.GetTempPath(), "tool_ran_" + Guid.NewGuid().ToString("N"));
            ToolViewModel vm = new ToolViewModel();
            vm.Process(Added(vm, "Runner", Program("runner.sh", marker)));
            // The marker file is polled for up to 50 × 100 ms = 5 s.
            for (int i = 0; i < 50 && !File.Exists(marker); i++) System.Threading.Thread.Sleep(100);
            Assert.True(File.Exists(marker));
        }
    }
}
