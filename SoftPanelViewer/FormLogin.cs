/*
 * Login dialog whose OK and Cancel buttons close it with matching results; callers then read the
 * typed username and password through read-only properties.
 */
using System.Windows.Forms;

namespace SoftPanelViewer {
    public partial class FormLogin : Form {
        #region Properties

        public string Username {
            get { return txtUsername.Text; }
        }
        public string Password {
            get { return txtPassword.Text; }
        }

        #endregion

        public FormLogin() {
            InitializeComponent();
        }
    }
}
