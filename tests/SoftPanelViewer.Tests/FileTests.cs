/*
 * Tests that screens saved to a file reopen in a fresh window, that malformed, oversized or
 * missing files are refused, and how the New question affects the screen list.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SoftPanelViewer.Tests {
    public class FileTests {
        /// <summary>
        /// Reads each screen box's configuration in panel order, so the order in which screens were
        /// added is what the assertions compare.
        /// </summary>
        static VijeoControlConfiguration[] Screens(FormMain form) {
            return Ui.Get<FlowLayoutPanel>(form, "panMain").Controls.Cast<VijeoControlBox>().Select(b => b.Configuration).ToArray();
        }

        [Fact]
        public void Screens_are_saved_to_a_spv_file_and_opened_again() {
            string path = Path.GetTempFileName();
            using (FormMain form = new FormMain()) {
                Ui.Call(form, "AddScreen", new VijeoControlConfiguration("Press", "10.0.0.7", 8080));
                Ui.Call(form, "AddScreen", new VijeoControlConfiguration("Oven", "10.0.0.8", 502));
                Ui.Call(form, "SaveConfigurationToFile", path);
            }
            // A second window proves the screens come from the file and not from state held by the
            // first window.
            using (FormMain form = new FormMain()) {
                Ui.Call(form, "OpenConfigurationFromFile", path);
                // Both order and every field must survive the round trip.
                Assert.Equal(new[] { "Press 10.0.0.7 8080", "Oven 10.0.0.8 502" }, Screens(form).Select(c => c.Name + " " + c.Ip + " " + c.Port));
                // Opening a file also puts its path in front of the product name in the window
                // title.
                Assert.Equal(path + " - SoftPanel Viewer", form.Text);
            }
        }

        [Fact]
        public void A_bad_or_too_large_file_is_refused_as_a_wrong_format() {
            string path = Path.GetTempFileName();
            using (FormMain form = new FormMain()) {
                File.WriteAllText(path, "<not a configuration/>");
                Assert.Throws<FileFormatException>(() => Ui.Call(form, "OpenConfigurationFromFile", path));
                // 1048577 bytes is one byte over 1 MiB (1048576), so a file just past that size
                // must be refused even though it holds only spaces.
                File.WriteAllText(path, new string(' ', 1048577));
                Assert.Throws<FileFormatException>(() => Ui.Call(form, "OpenConfigurationFromFile", path));
                // A missing file surfaces as FileNotFoundException rather than as the format
                // error.
                Assert.Throws<FileNotFoundException>(() => Ui.Call(form, "OpenConfigurationFromFile", path + ".missing"));
            }
        }

        [Fact]
        public void New_clears_the_screens_on_No_and_keeps_them_on_Cancel() {
            using (FormMain form = new FormMain()) {
                Ui.Call(form, "AddScreen", new VijeoControlConfiguration("Press", "10.0.0.7", 8080));
                // Cancel on the New question keeps the screen; answering No clears the whole list.
                Ui.Answering(f => DialogResult.Cancel, () => Ui.Call(form, "AskNew"));
                Assert.Single(Screens(form));
                Ui.Answering(f => DialogResult.No, () => Ui.Call(form, "AskNew"));
                Assert.Empty(Screens(form));
            }
        }
    }
}
