/*
 * Exercises file transfer end to end with the shell shown. Downloads are started from the resource
 * page's script object or straight through the resource manager, and the tests cover pause and
 * resume, a failing download, and deletion on the FTP side. Services are resolved by name from the
 * Unity container the application registered. Work runs on the message loop and transfer threads,
 * so WaitFor pumps until a condition holds, and save and confirm dialogs are answered by timers
 * polling OpenForms. Each test closes its shell in finally.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DorlaTo.Common;
using DorlaTo.Common.Controls;
using DorlaTo.Common.Global;
using DorlaTo.Core.View;
using DorlaTo.ICore.ITransfer;
using DorlaTo.Model.Database;
using DorlaTo.ModelService.Service;
using DorlaTo.Platform.Core.App;
using DorlaTo.ResourceManage.View;
using DorlaTo.TransferTask.View;
using Unity;
using Xunit;

namespace DorlaTo.Tests {
    [Collection("platform")]
    public class TransferTests {
        readonly PlatformFixture _platform;

        public TransferTests(PlatformFixture platform) {
            _platform = platform;
        }

        /// <summary>
        /// Resolved again on each access, by the registration name.
        /// </summary>
        static IResourceFileManager Manager {
            get { return MyApp.ServiceLocator.GetInstance<IUnityContainer>().Resolve<IResourceFileManager>("ResourceTaskManager"); }
        }

        static ITransferHelper Helper {
            get { return MyApp.ServiceLocator.GetInstance<IUnityContainer>().Resolve<ITransferHelper>("TransferHelper"); }
        }

        /// <summary>
        /// Pumps up to 300 times, about a minute. done is checked once more so the assertion
        /// reports the final state.
        /// </summary>
        static void WaitFor(Func<bool> done) {
            for (int i = 0; i < 300 && !done(); i++) Shell.Pump();
            Assert.True(done());
        }

        /// <summary>
        /// Navigating to the resource page hosts FrmResourceManageView in the shell. Its browser's
        /// ObjectForScripting is the object the page's script calls, so tests call it directly.
        /// </summary>
        static FrmResourceManageView.ScriptManager ScriptObject(Form3 shell) {
            MyApp.CommandService.GlobalInvoke(StandardCommands.AppNavigate.OrgManResourceManage, "");
            Shell.Pump();
            FrmResourceManageView view = Shell.Hosted<FrmResourceManageView>(shell);
            return (FrmResourceManageView.ScriptManager)view.WebBrowser1.ObjectForScripting;
        }

        /// <summary>Answers the resource's save dialog with the given path, as a user types it there.</summary>
        static Timer SaveAs(string local) {
            Timer answer = new Timer { Interval = 100 };
            answer.Tick += (s, e) => {
                // The save dialog is found by its title. It is answered by replacing the text of
                // the combo box that shows lesson.txt with the test's path, then pressing the
                // dialog's accept button.
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text == "保存资源文件" && f.Visible);
                if (dialog == null) return;
                answer.Stop();
                Shell.Descendants(dialog).OfType<ComboBox>().First(c => c.Text == "lesson.txt").Text = local;
                dialog.AcceptButton.PerformClick();
            };
            answer.Start();
            return answer;
        }

        [Fact]
        public void SharedResourceDownloadArrivesIsRecordedAndListedAsDownloaded() {
            Form3 shell = Shell.Open();
            try {
                string local = Path.Combine(Path.GetTempPath(), "lesson_" + Guid.NewGuid().ToString("N") + ".txt");
                // The returned timer is not kept, because it stops itself once it has answered the
                // dialog.
                SaveAs(local);
                ScriptObject(shell).DownloadFile("r1");
                // Waits until the file exists on disk and a lesson.txt entry is in the completed
                // list. The HTTP download record is waited for separately below.
                WaitFor(() => File.Exists(local) && Helper.FileTransferInfCompletedList.Any(t => t.Title == "lesson.txt"));
                Assert.Equal("Lesson plan for week one.", File.ReadAllText(local));
                WaitFor(() => new downloadrecorderDBHelper().GetAlldownloadrecorder(TransferTyp.HTTP).Any(r => r.title == "lesson.txt" && r.downloadrecorderStatus == downloadrecorderStatus.下载完成));

                MyApp.CommandService.GlobalInvoke(StandardCommands.AppNavigate.XiaZai, "");
                Shell.Pump();
                // The completed panel is a private field of the hosted view's TransferTask. Every
                // control in it is cast to UcFileTransferCompletedItem.
                Control completed = Shell.Field<Control>(Shell.Hosted<FrmTransferTaskView>(shell).TransferTask, "pnlTransferCompeletedDetail");
                Assert.Contains(completed.Controls.Cast<Control>(), c => ((DorlaTo.TransferTask.UcFileTransferCompletedItem)c).FileTransferInf.Title == "lesson.txt");
            } finally {
                Shell.Close(shell);
            }
        }

        [Fact]
        public void DeletedSharedResourceIsGoneFromTheFtpFolder() {
            Form3 shell = Shell.Open();
            // The delete asks for confirmation in a modal dialog. This timer answers OK to any
            // MessageBoxDlg it finds until it is stopped in finally.
            Timer confirm = new Timer { Interval = 100 };
            confirm.Tick += (s, e) => {
                MessageBoxDlg dialog = Application.OpenForms.OfType<MessageBoxDlg>().FirstOrDefault();
                if (dialog != null) dialog.DialogResult = DialogResult.OK;
            };
            try {
                confirm.Start();
                ScriptObject(shell).DeleteFile("r2");
                // Checked as soon as DeleteFile returns, under share in the fixture's FTP root.
                Assert.False(File.Exists(Path.Combine(_platform.FtpRoot, "share", "old.txt")));
            } finally {
                confirm.Stop();
                Shell.Close(shell);
            }
        }

        static FtpServerInf Ftp(PlatformFixture platform) {
            // The fixture's FTP server on the local machine, with its port and credentials.
            return new FtpServerInf { FtpHost = "127.0.0.1", FtpHostPort = platform.FtpPort, FtpUsername = "platform", FtpPassword = "platform" };
        }

        [Fact]
        public void PausedDownloadGoesOnFromItsBytesAfterResume() {
            Form3 shell = Shell.Open();
            try {
                string local = Path.Combine(Path.GetTempPath(), "lecture_" + Guid.NewGuid().ToString("N") + ".bin");
                FtpServerInf ftp = Ftp(_platform);
                ftp.Remotefilename = "/share/lecture.bin";
                ResourceFileTaskInf task = Manager.StartftpDownload(new List<object> { ftp }, local, "lecture", Guid.NewGuid().ToString(), null, null, null, null);
                bool paused = false;
                // fetched adds up the bytes across runs, and last holds the most recent count this
                // run reported.
                long fetched = 0, last = 0;
                task.FileTransferInf.Transfer.TransferProgress += (s, e) => {
                    // Progress counts from where a run starts; a run that starts over counts from 0.
                    if (e.BytesTransferred <= last) last = 0;
                    // Example: a run reports 1000 then 3000, adding 1000 and 2000. After resume it
                    // reports 500, which is not above 3000, so last resets and 500 is added. A
                    // resume that started over from zero would push fetched past the file's size.
                    fetched += e.BytesTransferred - last;
                    last = e.BytesTransferred;
                    // Each progress event asks for a pause until PauseTransfer returns true.
                    if (!paused) paused = Manager.PauseTransfer(task);
                };
                WaitFor(() => paused);
                Shell.Pump();
                Assert.True(task.FileTransferInf.UserPause);
                // The later wait expects local to appear and LocalFileName to be gone, so while
                // paused nothing may exist yet at local.
                Assert.False(File.Exists(local));
                Assert.True(Manager.ResumeTransfer(task));
                WaitFor(() => File.Exists(local) && !File.Exists(task.FileTransferInf.LocalFileName));
                // 64 × 1024 × 1024 = 67108864 bytes. fetched matching it means no byte was
                // downloaded twice across the pause.
                Assert.Equal(64 * 1024 * 1024, new FileInfo(local).Length);
                Assert.Equal(64 * 1024 * 1024, fetched);
            } finally {
                Shell.Close(shell);
            }
        }

        [Fact]
        public void DownloadOfAMissingRemoteFileShowsAsFailed() {
            Form3 shell = Shell.Open();
            try {
                FtpServerInf ftp = Ftp(_platform);
                ftp.Remotefilename = "/share/missing.txt";
                ResourceFileTaskInf task = Manager.StartftpDownload(new List<object> { ftp }, Path.Combine(Path.GetTempPath(), "missing.txt"), "missing", Guid.NewGuid().ToString(), null, null, null, null);
                // A missing remote file must end in the Error state, with its task still listed in
                // the helper's FileTransferInfList.
                WaitFor(() => task.FileTransferInf.FileTransferState == FileTransferState.Error);
                Assert.Contains(task.FileTransferInf, Helper.FileTransferInfList);
            } finally {
                Shell.Close(shell);
            }
        }
    }
}
