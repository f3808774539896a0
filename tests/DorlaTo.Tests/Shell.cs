/*
 * Helpers that start the application the way a real sign-in does and reach into its private parts.
 * SignIn and Open run in a fixed order: settings reset, authentication, the optional stored step,
 * then the user settings read. Open then shows Form3 as MyApp's shell and pumps messages so its
 * start-up work runs. Field, Descendants and Hosted let tests find controls by private field name.
 * Close sets ForceExit only around the close and sets it back to false afterwards.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DorlaTo.Common.Global;
using DorlaTo.Core;
using DorlaTo.Core.View;
using DorlaTo.Core.VModel;
using DorlaTo.Platform.Core.App;
using DorlaTo.Platform.Core.MVVM;

namespace DorlaTo.Tests {
    /// <summary>
    /// The shell as the application type opens it: a signed-in teacher, the user settings read as
    /// LoginBoot reads them after sign-in, then Form3 shown.
    /// </summary>
    static class Shell {
        /// <summary>A fresh database with teacher1 signed in and the user settings read (after stored, if given).</summary>
        public static void SignIn(Action stored = null) {
            PlatformFixture.ResetSettings();
            LoginViewModel vm = new LoginViewModel();
            // Authentication returns false on refusal. Throwing with ErrorMessage stops the test
            // at once with the platform's reason, instead of failing later on a missing user.
            if (!vm.Authentication("teacher1", "pass123", false, false)) throw new InvalidOperationException(vm.ErrorMessage);
            // stored runs after sign-in but before the settings are read, so whatever it writes is
            // what GetUserConfig picks up.
            if (stored != null) stored();
            typeof(LoginBoot).GetMethod("GetUserConfig", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(new LoginBoot(), null);
        }

        public static Form3 Open(Action stored = null) {
            SignIn(stored);
            MyApp.Runtime.IsRestart = false;
            Form3 shell = new Form3();
            MyApp.Instance.Shell = shell;
            shell.Show();
            Pump();
            return shell;
        }

        public static void Pump() {
            // Twenty rounds of DoEvents with a 10 ms sleep give roughly 200 ms for timers and
            // posted work to run. Callers loop on Pump when they need longer.
            for (int i = 0; i < 20; i++) {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
        }

        public static T Field<T>(object owner, string name) {
            Type type = owner.GetType();
            FieldInfo field = null;
            // GetField on a derived type does not return private fields of its base classes, so
            // the search climbs BaseType until a match is found. If no class has the field, field
            // stays null and GetValue throws a NullReferenceException.
            while (field == null && type != null) {
                field = type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                type = type.BaseType;
            }
            return (T)field.GetValue(owner);
        }

        public static IEnumerable<Control> Descendants(Control parent) {
            foreach (Control child in parent.Controls) {
                yield return child;
                foreach (Control inner in Descendants(child)) yield return inner;
            }
        }

        /// <summary>The module views the shell hosts.</summary>
        public static T Hosted<T>(Form3 shell) where T : FrmViewBase {
            return Field<Control>(shell, "pnlContent").Controls.OfType<T>().FirstOrDefault();
        }

        public static void Close(Form3 shell) {
            GlobalVariant.Instance.ForceExit = true;
            if (!shell.IsDisposed) shell.Close();
            GlobalVariant.Instance.ForceExit = false;
            Pump();
        }
    }
}
