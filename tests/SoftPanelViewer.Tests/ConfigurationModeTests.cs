/*
 * Checks that configuration mode on the main window opens only for the lowercase user admin with
 * the password matching the stored PasswordHash. It also checks that the mode toggles every
 * configuration menu and toolbar item, the enter button, and each screen box's edit and close
 * buttons.
 */
using System.Windows.Forms;
using Xunit;

namespace SoftPanelViewer.Tests {
    public class ConfigurationModeTests {
        const string password = "s3cret";

        // an installation's password is the one whose SHA-256 its config holds as PasswordHash
        public ConfigurationModeTests() {
            // xUnit creates a new instance for each test, so this setting is made before every
            // test.
            Ui.Settings["PasswordHash"] = "1EC6ED8DBCF0603779C782EEE085D6BC5547BAFBC331F1041814039C485A1DC6";
        }

        /// <summary>
        /// Dialog callback: on the login form it types the given credentials, and any other dialog,
        /// such as the error message, is simply answered OK.
        /// </summary>
        static DialogResult LogIn(Form form, string username, string password) {
            if (form is FormLogin) {
                Ui.Get<TextBox>(form, "txtUsername").Text = username;
                Ui.Get<TextBox>(form, "txtPassword").Text = password;
            }
            return DialogResult.OK;
        }

        [Fact]
        public void Only_admin_with_the_right_password_enters_configuration_mode() {
            using (FormMain form = new FormMain()) {
                string error = Ui.Get<GuiComponents.ErrorMessage>(form, "errorLoginIncorrect").Title;

                // A wrong password must show the login error; the toolbar button handler and the
                // menu handler are both exercised.
                Assert.Contains(error, Ui.Answering(f => LogIn(f, "admin", "wrong"), () => Ui.Click(form, "btnConfigurationMode_Click")));
                // The right password with a capital A still fails, so the user name comparison is
                // case sensitive.
                Assert.Contains(error, Ui.Answering(f => LogIn(f, "Admin", password), () => Ui.Click(form, "menuitemConfigurationMode_Click")));
                // Neither failed login may have switched the mode on.
                Assert.False(Ui.Get<bool>(form, "ConfigurationMode"));

                // Only the exact pair admin and s3cret gets through without the error.
                Assert.DoesNotContain(error, Ui.Answering(f => LogIn(f, "admin", password), () => Ui.Click(form, "menuitemConfigurationMode_Click")));
                Assert.True(Ui.Get<bool>(form, "ConfigurationMode"));
            }
        }

        [Fact]
        public void The_mode_shows_and_hides_the_items_and_each_box_buttons() {
            using (FormMain form = new FormMain()) {
                // The form is shown because a Button's Visible reads false while its parent is
                // hidden, which would spoil the box checks below.
                Ui.Answering(f => DialogResult.OK, form.Show);
                Ui.Set(form, "skipCloseConfirmation", true);
                Ui.Call(form, "AddScreen", new VijeoControlConfiguration("Press", "10.0.0.7", 8080));
                VijeoControlBox box = (VijeoControlBox)Ui.Get<FlowLayoutPanel>(form, "panMain").Controls[0];
                string[] configurationItems = { "menuitemNew", "btnNew", "menuitemAddScreen", "btnAddScreen", "menuitemOpenOnWindowsStartup", "menuitemConfigurationModeExit", "btnConfigurationModeExit" };

                // True is checked first and then false, so the loop also proves that switching the
                // mode off restores every item.
                foreach (bool mode in new[] { true, false }) {
                    Ui.Set(form, "ConfigurationMode", mode);
                    foreach (string item in configurationItems) {
                        Assert.Equal(mode, Ui.Get<ToolStripItem>(form, item).Available);
                    }
                    // The enter button is the only item that shows outside the mode.
                    Assert.Equal(!mode, Ui.Get<ToolStripItem>(form, "btnConfigurationMode").Available);
                    Assert.Equal(mode, Ui.Get<Button>(box, "btnEdit").Visible);
                    Assert.Equal(mode, Ui.Get<Button>(box, "btnClose").Visible);
                }

                Ui.Set(form, "ConfigurationMode", true);
                // The exit button's handler must switch the mode off.
                Ui.Click(form, "btnConfigurationModeExit_Click");
                Assert.False(Ui.Get<bool>(form, "ConfigurationMode"));
            }
        }
    }
}
