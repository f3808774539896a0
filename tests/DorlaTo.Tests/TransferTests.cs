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

        static IResourceFileManager Manager {
            get { return MyApp.ServiceLocator.GetInstance<IUnityContainer>().Resolve<IResourceFileManager>("ResourceTaskManager"); }
        }

        static ITransferHelper Helper {
            get { return MyApp.ServiceLocator.GetInstance<IUnityContainer>().Resolve<ITransferHelper>("TransferHelper"); }
        }

        static void WaitFor(Func<bool> done) {
            for (int i = 0; i < 300 && !done(); i++) Shell.Pump();
            Assert.True(done());
        }

        static FrmResourceManageView.ScriptManager ScriptObject(Form3 shell) {
            MyApp.CommandService.GlobalInvoke(StandardCommands.AppNavigate.OrgManResourceManage, "");
            Shell.Pump();
            FrmResourceManageView view = Shell.Hosted<FrmResourceManageView>(shell);
            return (FrmResourceManageView.ScriptManager)view.WebBrowser1.ObjectForScripting;
        }

        /// <summary>DownloadFile(resId) after its save dialog: the locations from res_Down, into local.</summary>
        static void Download(FrmResourceManageView.ScriptManager script, string resId, string local) {
            var user = GlobalVariant.Instance.User;
            var locations = ResourceSearchService.DownloadResourceList(resId, "4", user.id, user.org_id);
            typeof(FrmResourceManageView.ScriptManager).GetMethod("DownloadFile", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(script, new object[] { locations, Path.GetFileName(local), locations[0].relativeURL, local });
        }

        [Fact]
        public void SharedResourceDownloadArrivesIsRecordedAndListedAsDownloaded() {
            Form3 shell = Shell.Open();
            try {
                string local = Path.Combine(Path.GetTempPath(), "lesson_" + Guid.NewGuid().ToString("N") + ".txt");
                Download(ScriptObject(shell), "r1", local);
                WaitFor(() => File.Exists(local) && Helper.FileTransferInfCompletedList.Any(t => t.Title == Path.GetFileName(local)));
                Assert.Equal("Lesson plan for week one.", File.ReadAllText(local));
                WaitFor(() => new downloadrecorderDBHelper().GetAlldownloadrecorder(TransferTyp.FTP).Any(r => r.title == Path.GetFileName(local) && r.downloadrecorderStatus == downloadrecorderStatus.下载完成));

                MyApp.CommandService.GlobalInvoke(StandardCommands.AppNavigate.XiaZai, "");
                Shell.Pump();
                Control completed = Shell.Field<Control>(Shell.Hosted<FrmTransferTaskView>(shell).TransferTask, "pnlTransferCompeletedDetail");
                Assert.Contains(completed.Controls.Cast<Control>(), c => ((DorlaTo.TransferTask.UcFileTransferCompletedItem)c).FileTransferInf.Title == Path.GetFileName(local));
            } finally {
                Shell.Close(shell);
            }
        }

        [Fact]
        public void DeletedSharedResourceIsGoneFromTheFtpFolder() {
            Form3 shell = Shell.Open();
            Timer confirm = new Timer { Interval = 100 };
            confirm.Tick += (s, e) => {
                MessageBoxDlg dialog = Application.OpenForms.OfType<MessageBoxDlg>().FirstOrDefault();
                if (dialog != null) dialog.DialogResult = DialogResult.OK;
            };
            try {
                confirm.Start();
                ScriptObject(shell).DeleteFile("r2");
                Assert.False(File.Exists(Path.Combine(_platform.FtpRoot, "share", "old.txt")));
            } finally {
                confirm.Stop();
                Shell.Close(shell);
            }
        }

        static FtpServerInf Ftp(PlatformFixture platform) {
            return new FtpServerInf { FtpHost = "127.0.0.1", FtpHostPort = platform.FtpPort, FtpUsername = "platform", FtpPassword = "platform", TransTp = "0" };
        }

        [Fact]
        public void UploadArrivesInTheFtpFolder() {
            Form3 shell = Shell.Open();
            try {
                string local = Path.Combine(Path.GetTempPath(), "note.txt");
                File.WriteAllText(local, "uploaded notes");
                Manager.StartftpUpload(Ftp(_platform), "/upload/note.txt", local, "", null, null);
                string arrived = Path.Combine(_platform.FtpRoot, "upload", "note.txt");
                WaitFor(() => File.Exists(arrived) && new FileInfo(arrived).Length == 14);
                Assert.Equal("uploaded notes", File.ReadAllText(arrived));
            } finally {
                Shell.Close(shell);
            }
        }

        [Fact]
        public void PausedDownloadCompletesAfterResume() {
            Form3 shell = Shell.Open();
            try {
                string local = Path.Combine(Path.GetTempPath(), "lecture_" + Guid.NewGuid().ToString("N") + ".bin");
                FtpServerInf ftp = Ftp(_platform);
                ftp.Remotefilename = "/share/lecture.bin";
                ResourceFileTaskInf task = Manager.StartftpDownload(new List<object> { ftp }, local, "lecture", Guid.NewGuid().ToString(), null, null, null, null);
                bool paused = false;
                task.FileTransferInf.Transfer.TransferProgress += (s, e) => {
                    if (!paused) paused = Manager.PauseTransfer(task);
                };
                WaitFor(() => paused);
                Shell.Pump();
                Assert.True(task.FileTransferInf.UserPause);
                Assert.False(File.Exists(local));
                Assert.True(Manager.ResumeTransfer(task));
                WaitFor(() => File.Exists(local) && !File.Exists(task.FileTransferInf.LocalFileName));
                Assert.Equal(64 * 1024 * 1024, new FileInfo(local).Length);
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
                WaitFor(() => task.FileTransferInf.FileTransferState == FileTransferState.Error);
                Assert.Contains(task.FileTransferInf, Helper.FileTransferInfList);
            } finally {
                Shell.Close(shell);
            }
        }
    }
}
