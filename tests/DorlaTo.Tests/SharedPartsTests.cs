/*
 * Checks two shared pieces. ButtonEx must turn a raw left press and release, fed straight to its
 * window procedure, into exactly one MouseClick. The SetPropertyValue and GetPropertyValue
 * extensions must reach a property declared on a base class through a derived instance.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using DorlaTo.Common.Controls.CustomButton;
using DorlaTo.Common.Extension;
using Xunit;

namespace DorlaTo.Tests {
    public class SharedPartsTests {
        [Fact]
        public void ButtonExRaisesMouseClickForALeftPressAndRelease() {
            using (Form form = new Form())
            using (ButtonEx button = new ButtonEx()) {
                form.Controls.Add(button);
                form.Show();
                int clicks = 0;
                button.MouseClick += (s, e) => clicks++;
                // WndProc is protected on Control, so it is found by reflection and invoked on the
                // button, bypassing the message queue. The form is shown first so the button has a
                // handle. wParam 1 marks the left button held. lParam packs y in the high word and
                // x in the low word: (10 << 16) | 10 = 655370.
                MethodInfo wndProc = typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic);
                // WM_LBUTTONDOWN, then WM_LBUTTONUP, at (10, 10).
                foreach (int msg in new[] { 0x0201, 0x0202 })
                    wndProc.Invoke(button, new object[] { Message.Create(button.Handle, msg, (IntPtr)(msg == 0x0201 ? 1 : 0), (IntPtr)((10 << 16) | 10)) });
                Assert.Equal(1, clicks);
            }
        }

        [Fact]
        public void PropertyOfABaseClassIsSetAndReadThroughADerivedTarget() {
            // Tag is declared by Control.
            Label label = new Label();
            label.SetPropertyValue(l => l.Tag, "module");
            Assert.Equal("module", label.GetPropertyValue(l => l.Tag));
        }
    }
}
