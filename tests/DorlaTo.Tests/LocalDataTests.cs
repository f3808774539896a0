/*
 * Checks the local SQLite store, which each test's constructor resets from the shipped schema.
 * Settings saved through the user-config DAO must be read back by a new DAO. LoginBoot's private
 * UpdateDataBase step runs an update.sql script from the database folder. A script that succeeds
 * is deleted. A failing script is left in place and the database is restored, so the earlier table
 * and its row remain.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using DorlaTo.Common.Global;
using DorlaTo.Core;
using DorlaTo.ICore.Dao;
using DorlaTo.Model.Database;
using DorlaTo.Platform.Core.App;
using DorlaTo.Platform.Core.Service;
using Xunit;

namespace DorlaTo.Tests {
    [Collection("platform")]
    public class LocalDataTests {
        public LocalDataTests(PlatformFixture platform) {
            PlatformFixture.ResetDatabase();
        }

        static app_user NewUser(string id, string account) {
            return new app_user { id = id, account = account, password = "cA==", created_date = "2026-01-01", user_type = 27, auto_login = 0 };
        }

        [Fact]
        public void SystemAndUserSettingsAreSavedAndReadBack() {
            GlobalVariant.Instance.User = NewUser("u-settings", "settings");
            IUserConfigDao dao = MyApp.Facade.DaoLayer().CreateUserConfigDao();
            AppUserConfig user = dao.GetDefaultUserConfig();
            user.MainViewBackColor = "4";
            user.CloseTipMessageSetup = false;
            dao.SaveUserConfig(user);
            AppSystemConfig system = dao.GetDefaultSystemConfig();
            system.LastLoginUserAccount = "settings";
            system.UseProxy = true;
            dao.SaveSystemConfig(system);
            // A setting that a newer version added has no stored row yet; the later ones still load.
            MyApp.Facade.DaoLayer().CreateSqliteDBDao().ExecuteNonQuery("DELETE FROM app_user_config WHERE name IN ('CloseMainFormShowTip', 'HttpAddress');");

            // Each value is read through a new DAO, so it comes from the stored rows. The four
            // values checked are among the rows not deleted above.
            IUserConfigDao again = MyApp.Facade.DaoLayer().CreateUserConfigDao();
            Assert.Equal("4", again.GetDefaultUserConfig().MainViewBackColor);
            Assert.False(again.GetDefaultUserConfig().CloseTipMessageSetup);
            Assert.Equal("settings", again.GetDefaultSystemConfig().LastLoginUserAccount);
            Assert.True(again.GetDefaultSystemConfig().UseProxy);
        }

        static void RunUpdateDataBase() {
            typeof(LoginBoot).GetMethod("UpdateDataBase", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(new LoginBoot(), null);
        }

        [Fact]
        public void UpdateScriptIsAppliedOnceAndAFailingOneRestoresTheBackup() {
            string script = MyApp.Instance.DataBasePath("update.sql");
            File.WriteAllText(script, "CREATE TABLE upgrade_probe (id TEXT);");
            RunUpdateDataBase();
            // Applying the script deletes it, so the next start does not run it again.
            Assert.False(File.Exists(script));
            MyApp.Facade.DaoLayer().CreateSqliteDBDao().ExecuteNonQuery("INSERT INTO upgrade_probe VALUES ('kept');");

            // The first statement would drop the table, but the second is not valid SQL. The
            // checks below show that the whole script's effect is undone.
            File.WriteAllText(script, "DROP TABLE upgrade_probe; THIS IS NOT SQL;");
            RunUpdateDataBase();
            Assert.True(File.Exists(script));
            // ExecuteNonQuery returns the number of rows changed. 1 means the table and its 'kept'
            // row survived the failed script.
            Assert.Equal(1, MyApp.Facade.DaoLayer().CreateSqliteDBDao().ExecuteNonQuery("UPDATE upgrade_probe SET id = 'still here';"));
            // A failed script stays on disk, so it is removed here to keep other tests from
            // running it.
            File.Delete(script);
        }
    }
}
