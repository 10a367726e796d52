/*
 * Keeps a set of screen configurations as VijeoControlBox controls in a flow panel. It moves them
 * to and from XML, stored either in a file or in the LastConfiguration application setting. Menu
 * and toolbar handlers share the Ask* helpers, which wrap each action in dialogs and error
 * messages. A login-gated configuration mode decides which editing commands are visible. Load
 * restores window bounds, language, startup registration and the last configuration. FormClosing
 * writes the configuration and bounds into Settings, and FormClosed persists them. Printing lays
 * the boxes out in rows across as many pages as needed.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;
using GuiComponents;
using Microsoft.Win32;
using SoftPanelViewer.Properties;

namespace SoftPanelViewer {
    public partial class FormMain : Form {
        #region Constants

        /// <summary>
        /// Per-user Run key under HKEY_CURRENT_USER; a value named openOnStartupRegistryValue
        /// holding the executable path is what marks the application for start at logon.
        /// </summary>
        private const string openOnStartupRegistryKey = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Run";
        private const string openOnStartupRegistryValue = @"SoftPanel Viewer";

        #endregion

        #region Properties

        /// <summary>
        /// Assigning a new value also refreshes the window title, so every path change made through
        /// this property shows up at once; assigning the backing field directly would not.
        /// </summary>
        private string Filename {
            get { return filename; }
            set {
                filename = value;
                ResetFormTitle();
            }
        }
        /// <summary>
        /// The setter is the single place that shows or hides mode-dependent commands. The login
        /// button and the exit button are always opposite, New, Add Screen and the startup option
        /// appear only in the mode, and the flag is pushed into every box already in the panel.
        /// </summary>
        private bool ConfigurationMode {
            get { return configurationMode; }
            set {
                configurationMode = value;

                menuitemOpenOnWindowsStartup.Visible = value;

                menuitemConfigurationMode.Visible = !value;
                btnConfigurationMode.Visible = !value;

                menuitemConfigurationModeExit.Visible = value;
                btnConfigurationModeExit.Visible = value;

                menuitemNew.Visible = value;
                btnNew.Visible = value;

                menuitemAddScreen.Visible = value;
                btnAddScreen.Visible = value;

                // Only boxes present now are updated; boxes created later get the flag from
                // AddScreen.
                foreach (Control control in panMain.Controls) {
                    if (control is VijeoControlBox) {
                        ((VijeoControlBox)control).ConfigurationMode = value;
                    }
                }
            }
        }

        #endregion

        /// <summary>
        /// Empty or null both mean "no file": ResetFormTitle and AskSave test with IsNullOrEmpty.
        /// </summary>
        private string filename = "";
        private bool configurationMode;
        /// <summary>
        /// Set just before a programmatic exit or restart so FormMain_FormClosing skips the exit
        /// question.
        /// </summary>
        private bool skipCloseConfirmation;
        /// <summary>
        /// Index into panMain.Controls of the first box not yet printed; reset by BeginPrint and
        /// advanced by PrintPage between pages.
        /// </summary>
        private int nextPagePrintControlIndex;

        public FormMain() {
            InitializeComponent();
        }

        #region Configuration

        #region Save and Open

        private void SaveConfigurationToSettings() {
            Settings.Default.LastConfiguration = GetSerializedConfiguration();
        }

        /// <summary>
        /// Filename changes only after the write returns, so a failed save leaves the title and the
        /// current path as they were.
        /// </summary>
        private void SaveConfigurationToFile(string path) {
            File.WriteAllText(path, GetSerializedConfiguration());
            Filename = path;
        }

        /// <summary>
        /// Filename is cleared because this configuration has no file behind it; a later Save will
        /// ask for a path.
        /// </summary>
        private void OpenConfigurationFromSettings() {
            SetSerializedConfiguration(Settings.Default.LastConfiguration);
            Filename = null;
        }

        /// <summary>
        /// The size is checked before reading. A file larger than the MaxFileSize setting raises
        /// FileFormatException, the same type as malformed XML, so callers report both as an
        /// incorrect file.
        /// </summary>
        private void OpenConfigurationFromFile(string path) {
            FileInfo info = new FileInfo(path);
            if (info.Length > Settings.Default.MaxFileSize) {
                throw new FileFormatException("File too large.");
            }

            SetSerializedConfiguration(File.ReadAllText(path));
            Filename = path;
        }

        #endregion

        #region Serialize / Deserialize

        /// <summary>
        /// The array type must match the one in SetSerializedConfiguration or saved text could not
        /// be read back.
        /// </summary>
        private string GetSerializedConfiguration() {
            XmlSerializer serializer = new XmlSerializer(typeof(VijeoControlConfiguration[]));

            StringWriter writer = new StringWriter();
            serializer.Serialize(writer, GetConfiguration());

            return writer.ToString();
        }

        /// <summary>
        /// Null or empty content gives an empty array, which still clears the panel. Any
        /// deserializer exception is rewrapped as FileFormatException, the type AskOpen and
        /// FormMain_Load distinguish from other failures.
        /// </summary>
        private void SetSerializedConfiguration(string content) {
            XmlSerializer serializer = new XmlSerializer(typeof(VijeoControlConfiguration[]));

            VijeoControlConfiguration[] configurations = null;
            if (!string.IsNullOrEmpty(content)) {
                try {
                    configurations = (VijeoControlConfiguration[])serializer.Deserialize(new StringReader(content));
                } catch (Exception ex) {
                    throw new FileFormatException("Configuration could not be deserialized.", ex);
                }
            } else {
                configurations = new VijeoControlConfiguration[0];
            }

            SetConfiguration(configurations);
        }

        #endregion

        #region Clear/set

        /// <summary>
        /// Collects configurations in panel order, which is also display and print order. Controls
        /// that are not VijeoControlBox are skipped, so the array can be shorter than
        /// Controls.Count.
        /// </summary>
        private VijeoControlConfiguration[] GetConfiguration() {
            List<VijeoControlConfiguration> configurations = new List<VijeoControlConfiguration>(panMain.Controls.Count);

            for (int i = 0; i < panMain.Controls.Count; i++) {
                VijeoControlBox box = panMain.Controls[i] as VijeoControlBox;
                if (box != null) {
                    configurations.Add(box.Configuration);
                }
            }

            return configurations.ToArray();
        }

        /// <summary>
        /// Existing controls are removed first, so the panel ends up holding exactly the given
        /// configurations in their order.
        /// </summary>
        private void SetConfiguration(IEnumerable<VijeoControlConfiguration> configurations) {
            panMain.Controls.Clear();

            foreach (VijeoControlConfiguration configuration in configurations) {
                AddScreen(configuration);
            }
        }

        #endregion

        #endregion

        private void ResetFormTitle() {
            if (!string.IsNullOrEmpty(filename)) {
                Text = filename + " - " + Application.ProductName;
            } else {
                Text = Application.ProductName;
            }
        }

        /// <summary>
        /// The new box takes the current mode so it matches boxes already updated by the
        /// ConfigurationMode setter.
        /// </summary>
        private void AddScreen(VijeoControlConfiguration configuration) {
            VijeoControlBox box = new VijeoControlBox();
            box.Configuration = configuration;
            box.ConfigurationMode = ConfigurationMode;

            panMain.Controls.Add(box);
        }

        #region Menu commands

        /// <summary>
        /// Yes saves first and clears only if the save dialog is confirmed and the write succeeds.
        /// A cancelled dialog or a failed write keeps the screens. No clears without saving, and
        /// any other answer does nothing.
        /// </summary>
        private void AskNew() {
            switch (questionNew.ShowDialog()) {
                case DialogResult.Yes:
                    if (digSaveConfiguration.ShowDialog() == DialogResult.OK) {
                        try {
                            SaveConfigurationToFile(digSaveConfiguration.FileName);
                            panMain.Controls.Clear();
                            Filename = "";
                        } catch {
                            errorSaveFailed.ShowDialog();
                        }
                    }
                    break;
                case DialogResult.No:
                    panMain.Controls.Clear();
                    Filename = "";
                    break;
            }
        }

        private void AskOpen() {
            // The open confirmation is asked only when the panel holds at least one control; with
            // an empty panel the short-circuit goes straight to the file dialog.
            if (panMain.Controls.Count < 1 || questionOpen.ShowDialog()) {
                if (digOpenConfiguration.ShowDialog() == DialogResult.OK) {
                    try {
                        OpenConfigurationFromFile(digOpenConfiguration.FileName);
                    } catch (FileFormatException) {
                        errorOpenFailedFileIncorrect.ShowDialog();
                    } catch {
                        errorOpenFailed.ShowDialog();
                    }
                }
            }
        }

        /// <summary>
        /// With no current path this behaves like Save As. Otherwise it overwrites the current file
        /// without a dialog.
        /// </summary>
        private void AskSave() {
            if (string.IsNullOrEmpty(filename)) {
                if (digSaveConfiguration.ShowDialog() == DialogResult.OK) {
                    try {
                        SaveConfigurationToFile(digSaveConfiguration.FileName);
                    } catch {
                        errorSaveFailed.ShowDialog();
                    }
                }
            } else {
                try {
                    SaveConfigurationToFile(filename);
                } catch {
                    errorSaveFailed.ShowDialog();
                }
            }
        }

        private void AskPrint() {
            try {
                if (digPrintWholePage.ShowDialog(this) == DialogResult.OK) {
                    printWholeApplication.Print();
                }
            } catch {
                errorPrint.ShowDialog();
            }
        }

        private void AskAddScreen() {
            using (FormSingleConfiguration form = new FormSingleConfiguration()) {
                if (form.ShowDialog(this) == DialogResult.OK) {
                    AddScreen(form.Configuration);
                }
            }
        }

        private void ShowAbout() {
            FormAbout form = new FormAbout();
            form.ShowDialog(this);
        }

        /// <summary>
        /// Leaving the mode needs no credentials; entering it requires a matching username and
        /// password from the login dialog.
        /// </summary>
        private void AskToggleConfigurationMode() {
            if (ConfigurationMode) {
                ConfigurationMode = false;
            } else {
                FormLogin login = new FormLogin();
                if (login.ShowDialog(this) == DialogResult.OK) {
                    string savedPasswordHash = Settings.Default.PasswordHash;

                    // BitConverter.ToString yields uppercase hex pairs joined by dashes, for
                    // example "9F-86-D0-..." for 32 bytes.
                    string inputPasswordHash = BitConverter.ToString(
                            SHA256.Create().ComputeHash(
                                Encoding.Default.GetBytes(login.Password))
                        );

                    bool correctUsername = login.Username.Equals(Settings.Default.Username);
                    // Dashes are removed from both sides and case is ignored, so the stored hash
                    // matches whether it was saved as "9F-86-..." or "9f86...". The username
                    // comparison is exact and case-sensitive.
                    bool correctPassword = inputPasswordHash.Replace("-", "").Equals(savedPasswordHash.Replace("-", ""), StringComparison.InvariantCultureIgnoreCase);

                    if (correctUsername && correctPassword) {
                        ConfigurationMode = true;
                    } else {
                        errorLoginIncorrect.ShowDialog();
                    }
                }
            }
        }

        /// <summary>
        /// The chosen culture name is written to the Language setting. The running form is left as
        /// it is, and on a yes to the restart question the close confirmation is suppressed before
        /// Application.Restart.
        /// </summary>
        private void ChangeLanguage() {
            if (menuitemFrench.Checked) {
                Settings.Default.Language = "fr-CA";
            } else {
                Settings.Default.Language = "en-US";
            }

            if (questionLanguageChangeRestart.ShowDialog()) {
                skipCloseConfirmation = true;
                Application.Restart();
            }
        }

        #endregion

        #region Events

        /// <summary>
        /// CheckOnClick would let a second click uncheck the item, so both items are set explicitly
        /// to keep exactly one language checked before ChangeLanguage reads them.
        /// </summary>
        private void menuitemFrench_Click(object sender, EventArgs e) {
            menuitemFrench.Checked = true;
            menuitemEnglish.Checked = false;
            ChangeLanguage();
        }

        private void menuitemEnglish_Click(object sender, EventArgs e) {
            menuitemFrench.Checked = false;
            menuitemEnglish.Checked = true;
            ChangeLanguage();
        }

        private void menuitemAbout_Click(object sender, EventArgs e) {
            ShowAbout();
        }

        private void menuitemExit_Click(object sender, EventArgs e) {
            Close();
        }

        /// <summary>
        /// Confirmed closes copy the configuration and bounds into Settings, and
        /// FormMain_FormClosed persists them. A maximized window is stored as an all-zero
        /// rectangle, which FormMain_Load reads as "open maximized". Declining cancels the close.
        /// </summary>
        private void FormMain_FormClosing(object sender, FormClosingEventArgs e) {
            if (skipCloseConfirmation || questionExit.ShowDialog()) {
                SaveConfigurationToSettings();

                if (WindowState == FormWindowState.Maximized) {
                    Settings.Default.WindowBounds = new Rectangle(0, 0, 0, 0);
                } else {
                    Settings.Default.WindowBounds = Bounds;
                }
            } else {
                e.Cancel = true;
            }
        }

        private void menuitemNew_Click(object sender, EventArgs e) {
            AskNew();
        }

        private void menuitemOpen_Click(object sender, EventArgs e) {
            AskOpen();
        }

        /// <summary>
        /// Startup order matters: the license check comes first. ConfigurationMode is set to false
        /// after the menus are built, so mode-only commands are hidden. The command-line file wins
        /// over the saved configuration.
        /// </summary>
        private void FormMain_Load(object sender, EventArgs e) {
            if (!KeyLock.IsPresent() && !KeyLock.IsDemoValid()) {
                errorDemoLicenseExpired.ShowDialog();
                skipCloseConfirmation = true;
                Application.Exit();
            }

            // Margins are in hundredths of an inch, so 70 means 0.7 inch on every side.
            digPrinterSettingsWholePage.PageSettings.Margins = new Margins(70, 70, 70, 70);

            ResetFormTitle();

            // Bounds are restored only with positive width and height; the zero rectangle written
            // for a maximized window falls through to maximizing.
            if (Settings.Default.WindowBounds.Width > 0 && Settings.Default.WindowBounds.Height > 0) {
                Bounds = Settings.Default.WindowBounds;
            } else {
                WindowState = FormWindowState.Maximized;
            }

            bool frenchIsChecked = "fr-CA".Equals(Settings.Default.Language);
            menuitemFrench.Checked = frenchIsChecked;
            menuitemEnglish.Checked = !frenchIsChecked;

            try {
                RegistryKey runKey = Registry.CurrentUser.OpenSubKey(openOnStartupRegistryKey);
                // The startup menu item is checked only when the Run value exists. Any failure
                // while opening or reading the key shows an error and leaves the item unchecked.
                menuitemOpenOnWindowsStartup.Checked = (runKey.GetValue(openOnStartupRegistryValue) != null);
                runKey.Close();
            } catch {
                errorOpenOnStartup.ShowDialog();
            }

            ConfigurationMode = false;

            // args[0] is the executable, so args[1] is the first real argument; later arguments
            // are ignored.
            string[] args = Environment.GetCommandLineArgs();
            bool loadedConfiguration = false;
            if (args.Length > 1) {
                string path = args[1];
                try {
                    OpenConfigurationFromFile(path);
                    loadedConfiguration = true;
                } catch {
                    errorCommandLinePathLoadError.ShowDialog();
                }
            }

            // Falls back to the saved configuration when no path was given or it failed to load.
            // An unreadable saved configuration leaves the panel empty; other exceptions are not
            // caught here.
            if (!loadedConfiguration) {
                try {
                    OpenConfigurationFromSettings();
                } catch (FileFormatException) {
                    // an unreadable last configuration: start with no screens
                }
            }

            // The "@" placeholder in the label's resource text is replaced by the expiry date,
            // formatted with the current culture, for example "5 March 2025".
            statusDemo.Visible = !KeyLock.IsPresent();
            lblDemoNotice.Text = lblDemoNotice.Text.Replace("@", 
                KeyLock.ExpirationInfo.Expiration.ToString("d MMMM yyyy"));
        }

        private void menuitemSave_Click(object sender, EventArgs e) {
            AskSave();
        }

        private void menuitemSaveAs_Click(object sender, EventArgs e) {
            if (digSaveConfiguration.ShowDialog() == DialogResult.OK) {
                try {
                    SaveConfigurationToFile(digSaveConfiguration.FileName);
                } catch {
                    errorSaveFailed.ShowDialog();
                }
            }
        }

        private void menuitemPrinterSettings_Click(object sender, EventArgs e) {
            // Each time the dialog opens, the margins are set to 0.2 inch, replacing the 0.7 inch
            // from Load and whatever the user chose before.
            digPrinterSettingsWholePage.PageSettings.Margins = new Margins(20, 20, 20, 20);
            digPrinterSettingsWholePage.ShowDialog(this);
        }

        private void menuitemPrint_Click(object sender, EventArgs e) {
            AskPrint();
        }

        /// <summary>
        /// Restarting from the first control on each job lets a second print run start from the top
        /// again.
        /// </summary>
        private void printWholeApplication_BeginPrint(object sender, PrintEventArgs e) {
            nextPagePrintControlIndex = 0;
        }

        /// <summary>
        /// Places boxes left to right inside the margin area, each as a 25-unit title above its
        /// bitmap. Each column step is the image width plus a 30-unit gap. Row height is the
        /// tallest image plus 60. Example, width 650 with 300-wide images: boxes land at x=0 and
        /// x=330, then 660+300&gt;650 wraps the third to a new row. If a row would pass the page
        /// height, its index is saved and another page is requested.
        /// </summary>
        private void printWholeApplication_PrintPage(object sender, PrintPageEventArgs e) {
            int width = e.MarginBounds.Width;
            int height = e.MarginBounds.Height;

            int currentX = 0;
            int currentY = 0;
            int maxHeightInRow = 0;
            for (int i = nextPagePrintControlIndex; i < panMain.Controls.Count; i++) {
                Control control = panMain.Controls[i];
                if (control is VijeoControlBox) {
                    VijeoControlBox box = (VijeoControlBox)control;
                    using (Bitmap image = box.GetPrintableBitmap()) {
                        if (currentX + image.Width > width) {
                            currentY += maxHeightInRow;
                            maxHeightInRow = 0;
                            currentX = 0;
                        }

                        int x = currentX;
                        int y = currentY;
                        currentX += image.Width + 30;
                        if (maxHeightInRow < image.Height + 60) {
                            maxHeightInRow = image.Height + 60;
                        }

                        // The check comes after the row height has grown to include this box, so a
                        // box that does not fit is drawn on the next page, which starts with it at
                        // the top-left.
                        if (currentY + maxHeightInRow > height) {
                            nextPagePrintControlIndex = i;
                            e.HasMorePages = true;
                            break;
                        }

                        using (Font font = new Font(FontFamily.GenericSansSerif, 14))
                        using (StringFormat format = new StringFormat(StringFormatFlags.NoWrap)) {
                            e.Graphics.DrawString(box.Configuration.Name,
                                font,
                                Brushes.Black,
                                new RectangleF(x, y, image.Width, 25),
                                format);
                        }

                        e.Graphics.DrawImageUnscaled(image, x, y + 25);
                    }
                }
            }
        }

        private void menuitemAddScreen_Click(object sender, EventArgs e) {
            AskAddScreen();
        }

        /// <summary>
        /// Persists the values FormMain_FormClosing placed in Settings; it runs only if the close
        /// was not cancelled.
        /// </summary>
        private void FormMain_FormClosed(object sender, FormClosedEventArgs e) {
            Settings.Default.Save();
        }

        private void menuitemConfigurationMode_Click(object sender, EventArgs e) {
            AskToggleConfigurationMode();
        }

        private void btnNew_Click(object sender, EventArgs e) {
            AskNew();
        }

        private void btnOpen_Click(object sender, EventArgs e) {
            AskOpen();
        }

        private void btnSave_Click(object sender, EventArgs e) {
            AskSave();
        }

        private void btnPrint_Click(object sender, EventArgs e) {
            AskPrint();
        }

        private void btnAddScreen_Click(object sender, EventArgs e) {
            AskAddScreen();
        }

        private void btnAbout_Click(object sender, EventArgs e) {
            ShowAbout();
        }

        private void btnConfigurationMode_Click(object sender, EventArgs e) {
            AskToggleConfigurationMode();
        }

        private void btnConfigurationModeExit_Click(object sender, EventArgs e) {
            AskToggleConfigurationMode();
        }

        private void menuitemConfigurationModeExit_Click(object sender, EventArgs e) {
            AskToggleConfigurationMode();
        }

        /// <summary>
        /// CheckOnClick has already flipped Checked before Click fires, so Checked is the state the
        /// user wants. Failures show an error without reverting the check mark.
        /// </summary>
        private void menuitemOpenOnWindowsStartup_Click(object sender, EventArgs e) {
            if (menuitemOpenOnWindowsStartup.Checked) {
                RegisterForOpenOnWindowsStartup();
            } else {
                UnregisterForOpenOnWindowsStartup();
            }
        }

        private void UnregisterForOpenOnWindowsStartup() {
            try {
                RegistryKey runKey = Registry.CurrentUser.OpenSubKey(openOnStartupRegistryKey,
                    RegistryKeyPermissionCheck.ReadWriteSubTree);
                // DeleteValue throws when the value is absent, and that case reaches the same
                // error message as a denied key.
                runKey.DeleteValue(openOnStartupRegistryValue);
                runKey.Close();
            } catch {
                errorSetOpenOnStartup.ShowDialog();
            }
        }

        private void RegisterForOpenOnWindowsStartup() {
            try {
                RegistryKey runKey = Registry.CurrentUser.OpenSubKey(openOnStartupRegistryKey,
                    RegistryKeyPermissionCheck.ReadWriteSubTree);
                // Stores the current executable path, so moving the program leaves the entry
                // pointing at the old location until it is registered again.
                runKey.SetValue(openOnStartupRegistryValue, Application.ExecutablePath, RegistryValueKind.String);
                runKey.Close();
            } catch {
                errorSetOpenOnStartup.ShowDialog();
            }
        }

        #endregion
    }
}
