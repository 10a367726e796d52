/*
 * Drives the viewer's main form through Ui's reflection helpers and checks what a later start
 * restores. The first test refuses and then accepts the closing question, then expects a fresh
 * form's Load to show the same single screen and window bounds. The second picks French, runs
 * Program.Main with a timer that reads and closes its window, then switches back to English and
 * saves settings.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace SoftPanelViewer.Tests {
    public class StartTests {
        [Fact]
        public void Exit_asks_then_saves_screens_and_bounds_and_the_next_start_restores_them() {
            Rectangle bounds = new Rectangle(40, 30, 700, 500);
            using (FormMain form = new FormMain()) {
                Ui.Call(form, "AddScreen", new VijeoControlConfiguration("Press", "10.0.0.7", 8080));
                form.Bounds = bounds;
                FormClosingEventArgs no = new FormClosingEventArgs(CloseReason.UserClosing, false);
                // Answering No to whatever modal the closing handler shows is expected to leave
                // the close cancelled.
                Ui.Answering(f => DialogResult.No, () => Ui.Call(form, "FormMain_FormClosing", form, no));
                Assert.True(no.Cancel);
                FormClosingEventArgs yes = new FormClosingEventArgs(CloseReason.UserClosing, false);
                // With Yes the close goes ahead; the second form's assertions depend on this path
                // having stored the screen and bounds.
                Ui.Answering(f => DialogResult.Yes, () => Ui.Call(form, "FormMain_FormClosing", form, yes));
                Assert.False(yes.Cancel);
                Ui.Set(form, "skipCloseConfirmation", true);
            }
            using (FormMain form = new FormMain()) {
                // the test host's own command line is no .spv: its error is answered
                Ui.Answering(f => DialogResult.OK, () => Ui.Click(form, "FormMain_Load"));
                Ui.Set(form, "skipCloseConfirmation", true);
                // Single fails unless exactly one screen box was restored, so a duplicated or
                // missing screen is caught.
                VijeoControlBox box = (VijeoControlBox)Ui.Get<FlowLayoutPanel>(form, "panMain").Controls.Cast<Control>().Single();
                Assert.Equal("Press 10.0.0.7 8080", box.Configuration.Name + " " + box.Configuration.Ip + " " + box.Configuration.Port);
                Assert.Equal(bounds, form.Bounds);
                // The expected text formats the expiration as day without leading zero, full month
                // name and four-digit year, in the thread's current culture.
                Assert.Equal("Demo version: expires on " + KeyLock.ExpirationInfo.Expiration.ToString("d MMMM yyyy"), Ui.Get<ToolStripStatusLabel>(form, "lblDemoNotice").Text);
            }
        }

        [Fact]
        public void French_chosen_from_the_menu_is_the_language_of_the_next_start() {
            // The UI culture is kept so the finally block can put it back, whatever the French
            // start changed.
            CultureInfo culture = Thread.CurrentThread.CurrentUICulture;
            try {
                using (FormMain form = new FormMain()) {
                    Ui.Answering(f => DialogResult.No, () => Ui.Click(form, "menuitemFrench_Click"));
                    Ui.Set(form, "skipCloseConfirmation", true);
                }
                string menu = null;
                // Program.Main blocks in its own message loop, so this timer, ticking on the same
                // thread every 500 ms, finds the first visible FormMain, reads its File menu text
                // and closes it, letting Main return.
                using (System.Windows.Forms.Timer close = new System.Windows.Forms.Timer { Interval = 500 }) {
                    close.Tick += (s, e) => {
                        FormMain main = Application.OpenForms.OfType<FormMain>().FirstOrDefault(f => f.Visible);
                        if (main != null) {
                            close.Stop();
                            menu = Ui.Get<ToolStripMenuItem>(main, "menuitemFile").Text;
                            main.Close();
                        }
                    };
                    close.Start();
                    Ui.Answering(f => DialogResult.Yes, () => Ui.Call(typeof(FormMain).Assembly.GetType("SoftPanelViewer.Program"), "Main"));
                }
                Assert.Equal("&Fichier", menu);
            } finally {
                // Selecting English and saving leaves stored settings as later runs expect.
                Thread.CurrentThread.CurrentUICulture = culture;
                using (FormMain form = new FormMain()) {
                    Ui.Answering(f => DialogResult.No, () => Ui.Click(form, "menuitemEnglish_Click"));
                    Ui.Set(form, "skipCloseConfirmation", true);
                }
                Ui.Settings.Save();
            }
            Assert.Equal("en-US", Ui.Settings["Language"]);
        }
    }
}
