/*
 * Tests adding, editing and removing a screen through its dialogs, and checks that the About box
 * shows the product name.
 */
using System.Windows.Forms;
using Xunit;

namespace SoftPanelViewer.Tests {
    public class ScreensTests {
        /// <summary>
        /// Records in shown what the dialog held when it opened, then types the new values and
        /// answers OK; ref lets the caller's variable receive that first reading.
        /// </summary>
        static DialogResult Fill(Form form, string name, string ip, int port, ref string shown) {
            shown = Ui.Get<TextBox>(form, "txtName").Text + " " + Ui.Get<TextBox>(form, "txtIp").Text + " " + Ui.Get<NumericUpDown>(form, "numPort").Value;
            Ui.Get<TextBox>(form, "txtName").Text = name;
            Ui.Get<TextBox>(form, "txtIp").Text = ip;
            Ui.Get<NumericUpDown>(form, "numPort").Value = port;
            return DialogResult.OK;
        }

        static string Shown(VijeoControlBox box) {
            VijeoControlConfiguration configuration = box.Configuration;
            return configuration.Name + " " + configuration.Ip + " " + configuration.Port;
        }

        [Fact]
        public void A_screen_is_added_edited_and_removed_after_the_question() {
            using (FormMain form = new FormMain()) {
                Control.ControlCollection screens = Ui.Get<FlowLayoutPanel>(form, "panMain").Controls;
                string shown = null;

                Ui.Answering(f => Fill(f, "Press", "", 8080, ref shown), () => Ui.Click(form, "btnAddScreen_Click"));
                VijeoControlBox box = (VijeoControlBox)screens[0];
                Assert.Equal("Press 192.168.0.1 8080", Shown(box));

                Ui.Answering(f => Fill(f, "Oven", "10.0.0.8", 502, ref shown), () => Ui.Click(box, "btnEdit_Click"));
                // The edit dialog must open with the box's current values.
                Assert.Equal("Press 192.168.0.1 8080", shown);
                Assert.Equal("Oven 10.0.0.8 502", Shown(box));

                // Removal asks first: No keeps the box, and Yes removes it from the panel.
                Ui.Answering(f => DialogResult.No, () => Ui.Click(box, "btnClose_Click"));
                Assert.Single(screens);
                Ui.Answering(f => DialogResult.Yes, () => Ui.Click(box, "btnClose_Click"));
                Assert.Empty(screens);
            }
        }

        [Fact]
        public void About_shows_the_product_and_closes() {
            using (FormMain form = new FormMain()) {
                string product = null;
                Ui.Answering(f => { product = Ui.Get<Label>(f, "lblProductName").Text; return DialogResult.OK; },
                    () => Ui.Click(form, "menuitemAbout_Click"));
                // The label must show the application's product name, which FormAbout copies into
                // it.
                Assert.Equal("SoftPanel Viewer", product);
            }
        }
    }
}
