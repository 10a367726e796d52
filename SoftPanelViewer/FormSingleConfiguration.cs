/*
 * Dialog for editing one screen's name, IP address and port.
 */
using System.Windows.Forms;

namespace SoftPanelViewer {
    public partial class FormSingleConfiguration : Form {
        #region Properties

        public VijeoControlConfiguration Configuration {
            // Each read builds a new configuration from the current control values.
            get { return new VijeoControlConfiguration(txtName.Text, txtIp.Text, (int)numPort.Value); }
            set {
                txtName.Text = value.Name;
                txtIp.Text = value.Ip;
                // NumericUpDown throws if the port falls outside the spinner's 0 to 65535 range.
                numPort.Value = value.Port;
            }
        }

        #endregion

        public FormSingleConfiguration() {
            InitializeComponent();
        }
    }
}
