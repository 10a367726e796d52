/*
 * About dialog that shows the product name and replaces each "@" in the version label's resource
 * text with the product version.
 */
using System.Windows.Forms;

namespace SoftPanelViewer {
    public partial class FormAbout : Form {
        public FormAbout() {
            InitializeComponent();

            lblProductName.Text = Application.ProductName;
            lblVersion.Text = lblVersion.Text.Replace("@", Application.ProductVersion);
        }
    }
}
