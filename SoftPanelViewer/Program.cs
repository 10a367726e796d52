/*
 * Entry point that applies a saved UI culture before any form exists, then enables visual styles
 * and runs the main window until it closes.
 */
using System;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using SoftPanelViewer.Properties;

namespace SoftPanelViewer {
    static class Program {
        /// <summary>
        /// The viewer's start: the UI culture comes from Settings.Language (see FormMain.ChangeLanguage).
        /// </summary>
        [STAThread]
        static void Main() {
            // An empty or unset language leaves the system's UI culture in place.
            if (!string.IsNullOrEmpty(Settings.Default.Language)) {
                // This must happen before FormMain is built, because InitializeComponent loads its
                // texts from culture-specific resources.
                Thread.CurrentThread.CurrentUICulture = new CultureInfo(Settings.Default.Language);
            }

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FormMain());
        }
    }
}
