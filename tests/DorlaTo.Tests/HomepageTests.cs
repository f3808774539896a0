/*
 * Opens the main shell with the signed-in user and checks the homepage module. It checks the user
 * card, a module title, the address stored for the user, the message-more icon leading to the
 * message centre, and the latest notices loaded from the platform for two organisations. Each test
 * opens its own shell and closes it in finally. Private controls are read by field name through
 * Shell.Field. The constructor takes the fixture only so that the collection's servers are
 * running.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DorlaTo.Common.Global;
using DorlaTo.Core.View;
using DorlaTo.Homepage.UcModules;
using DorlaTo.Homepage.UI;
using DorlaTo.Homepage.View;
using DorlaTo.MessageCenter.View;
using DorlaTo.Model.Database;
using DorlaTo.Platform.Core.App;
using DorlaTo.Platform.Core.Service;
using Xunit;

namespace DorlaTo.Tests {
    [Collection("platform")]
    public class HomepageTests {
        public HomepageTests(PlatformFixture platform) {
        }

        [Fact]
        public void HomePageOpensFirstWithTheUsersCardAndStoresTheAddress() {
            Form3 shell = Shell.Open();
            try {
                FrmHomepageView home = Shell.Hosted<FrmHomepageView>(shell);
                Assert.NotNull(home);
                UcUserInfo card = Shell.Field<UcUserInfo>(home.Page, "_ucUserInfo");
                Assert.Equal("Teacher One", Shell.Field<Label>(card, "lblusername").Text);
                Assert.Equal("Demo School", Shell.Field<Label>(card, "lblJiGou").Text);
                // Each module is titled by what the page sets as its CtrlTitle.
                Assert.Equal("上传排行榜", Shell.Field<UcCourseBase>(home.Page, "_ucResourceUploadRanks").LabTitle.Text);
                app_user stored;
                MyApp.Facade.DaoLayer().CreateUserDao().TryGetUser(u => u.id == "u1001", out stored);
                // After the homepage opens, the stored user's address must equal the local IP that
                // the IPAddress helper reports.
                Assert.Equal(new IPAddress().GetLocalIP(), stored.address);
            } finally {
                Shell.Close(shell);
            }
        }

        [Fact]
        public void MoreIconOpensTheMessageCentre() {
            Form3 shell = Shell.Open();
            try {
                PictureBox more = Shell.Field<PictureBox>(Shell.Hosted<FrmHomepageView>(shell).Page, "pboxMessageMore");
                // OnClick is protected, so it is raised through reflection. Pump then lets the
                // shell host the view the click asks for.
                typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(more, new object[] { System.EventArgs.Empty });
                Shell.Pump();
                Assert.NotNull(Shell.Hosted<FrmMessageCenterView>(shell));
            } finally {
                Shell.Close(shell);
            }
        }

        [Theory]
        [InlineData("org1", 2, false)]
        [InlineData("org-without-notices", 0, true)]
        public void LatestNoticesComeFromThePlatformOrShowTheErrorPanel(string orgId, int count, bool error) {
            Form3 shell = Shell.Open();
            try {
                // The organisation is switched through the global user, which the control reads
                // when it asks for notices.
                GlobalVariant.Instance.User.org_id = orgId;
                LaterNotice notices = new LaterNotice();
                bool? shownError = null;
                notices.EventGetList += e => shownError = e;
                // CreateControl gives the control a handle before the async call. The loop then
                // pumps messages while it waits instead of blocking the UI thread.
                notices.CreateControl();
                var task = notices.AsycGetNoticeList();
                while (!task.IsCompleted) Shell.Pump();
                Assert.Equal(count, notices.Notices.Count);
                Assert.Equal(error, shownError);
                if (count > 0) Assert.Equal("Term starts on Monday", notices.Notices[0].title);
            } finally {
                Shell.Close(shell);
            }
        }
    }
}
