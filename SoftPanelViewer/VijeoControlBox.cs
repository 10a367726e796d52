/*
 * Hosts one ActiveX runtime viewer inside a titled group box, with edit and close buttons that
 * ConfigurationMode shows or hides together. Configuration reads and writes the caption, target IP
 * address and port as one object. The edit button passes it through FormSingleConfiguration, and
 * the close button disposes the control after a yes/no confirmation. GetPrintableBitmap paints the
 * ActiveX control into a bitmap by sending it WM_PRINT.
 */
namespace SoftPanelViewer
{
    using GuiComponents;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    public class VijeoControlBox : UserControl
    {
        // VARIABLES
        private const uint WM_PRINT = 0x0317;
        /// <summary>
        /// Starts false, but the buttons keep the visibility set by the designer resources until
        /// ConfigurationMode is first assigned.
        /// </summary>
        private bool configurationMode = false;

        // COMPONENTS
        private IContainer components;
        private AxSelteVia.AxVijeoRuntimeActiveX axControl;
        private GroupBox groupControl;
        private Button btnClose;
        private YesNoQuestion questionClose;
        private Button btnEdit;
        private ToolTip toolTip;


        // EVENT HANDLERS
        // FEATURES
        public VijeoControlConfiguration Configuration
        {
            // Builds a new object on every read, so changes to the returned instance have no
            // effect until it is assigned back.
            get
            {
                return new VijeoControlConfiguration(
                    groupControl.Text,
                    axControl.TargetIPAddress,
                    axControl.TargetPort);
            }
            set
            {
                groupControl.Text = value?.Name ?? "";
                axControl.TargetIPAddress = (value != null && !string.IsNullOrEmpty(value.Ip)) ? value.Ip : "192.168.0.1";
                axControl.TargetPort = value != null ? value.Port : 80;
            }
        }
        public bool ConfigurationMode
        {
            get
            {
                return configurationMode;
            }
            set
            {
                configurationMode = value;
                btnEdit.Visible = value;
                btnClose.Visible = value;
            }
        }


        // COSTRUTTORE E DISTRUTTORE
        public VijeoControlBox()
        {   
            InitializeComponent();

            // resetta la dimensione del controllo, che viene persa col giochino delle tipologie di char set.
            axControl.Size = new Size(324, 244);
        }


        // IMPLEMENTAZIONE INTERFACCE
        // EVENT HANDLERS
        private void btnClose_Click(object sender, EventArgs e)
        {
            // Dispose also removes the control from its parent, so the box disappears and this
            // instance must not be used afterwards.
            if (questionClose.ShowDialog())
            {
                Dispose();
            }
        }
        private void btnEdit_Click(object sender, EventArgs e)
        {
            // The using block disposes the form whichever button closed it. Only OK copies its
            // Configuration back, so cancelling leaves the caption, IP and port unchanged.
            using (FormSingleConfiguration form = new FormSingleConfiguration())
            {
                form.Configuration = Configuration;

                if (form.ShowDialog(ParentForm) == DialogResult.OK)
                {
                    Configuration = form.Configuration;
                }
            }
        }


        // PUBLIC METHODS
        public Bitmap GetPrintableBitmap()
        {
            // The bitmap has the ActiveX control's size, not the group box's, so the caption and
            // buttons are not captured.
            Bitmap image = new Bitmap(
                axControl.Width,
                axControl.Height);

            using (Graphics g = Graphics.FromImage(image))
            {
                // The DC must be released before the Graphics is used or disposed, so the finally
                // releases it even if SendMessage throws. The flags ask for children, client and
                // non-client areas, and the returned value is ignored.
                IntPtr hDC = g.GetHdc();
                try
                {
                    SendMessage(axControl.Handle,
                        WM_PRINT,
                        hDC,
                        DrawingOptions.PRF_CHILDREN | DrawingOptions.PRF_CLIENT | DrawingOptions.PRF_NONCLIENT);
                }
                finally
                {
                    g.ReleaseHdc();
                }
            }

            // The caller owns the returned bitmap and must dispose it.
            return image;
        }


        // PROTECTED METHODS
        // PRIVATE METHODS


        // STRUCTURES
        // ---------------------------------------- WINDOWS.H ----------------------------------------
        [Flags]
        private enum DrawingOptions
        {
            PRF_CHECKVISIBLE = 0x00000001,            // Draw only if the window is visible.
            PRF_NONCLIENT = 0x00000002,               // Draw the non-client area of the window.
            PRF_CLIENT = 0x00000004,                  // Draw the client area of the window. 
            PRF_ERASEBKGND = 0x00000008,              // Erase the background before drawing the window.
            PRF_CHILDREN = 0x00000010,                // Draw all visible children windows.
            PRF_OWNED = 0x00000020,                   // Draw all owned windows.
        }
        [DllImport("user32.dll", ExactSpelling = false, CharSet = CharSet.Auto)]
        private static extern IntPtr SendMessage(IntPtr hWnd, uint msg, IntPtr dc, DrawingOptions opts);


        // COMPONENT DESIGNER GENERATED CODE
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposing components also releases questionClose and toolTip, which
            // InitializeComponent registered with it. The child controls are released by
            // base.Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VijeoControlBox));
            this.groupControl = new System.Windows.Forms.GroupBox();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.axControl = new AxSelteVia.AxVijeoRuntimeActiveX();
            this.questionClose = new GuiComponents.YesNoQuestion(this.components);
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.groupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.axControl)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl
            // 
            resources.ApplyResources(this.groupControl, "groupControl");
            this.groupControl.Controls.Add(this.btnEdit);
            this.groupControl.Controls.Add(this.btnClose);
            this.groupControl.Controls.Add(this.axControl);
            this.groupControl.Name = "groupControl";
            this.groupControl.TabStop = false;
            this.toolTip.SetToolTip(this.groupControl, resources.GetString("groupControl.ToolTip"));
            // 
            // btnEdit
            // 
            resources.ApplyResources(this.btnEdit, "btnEdit");
            this.btnEdit.BackColor = System.Drawing.Color.Transparent;
            this.btnEdit.FlatAppearance.BorderSize = 0;
            this.btnEdit.Image = global::SoftPanelViewer.Properties.Resources.settings;
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.TabStop = false;
            this.toolTip.SetToolTip(this.btnEdit, resources.GetString("btnEdit.ToolTip"));
            this.btnEdit.UseVisualStyleBackColor = false;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnClose
            // 
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.Image = global::SoftPanelViewer.Properties.Resources.close_box;
            this.btnClose.Name = "btnClose";
            this.btnClose.TabStop = false;
            this.toolTip.SetToolTip(this.btnClose, resources.GetString("btnClose.ToolTip"));
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // axControl
            // 
            resources.ApplyResources(this.axControl, "axControl");
            this.axControl.Name = "axControl";
            this.axControl.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axControl.OcxState")));
            this.toolTip.SetToolTip(this.axControl, resources.GetString("axControl.ToolTip"));
            // 
            // questionClose
            // 
            resources.ApplyResources(this.questionClose, "questionClose");
            // 
            // VijeoControlBox
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupControl);
            this.Name = "VijeoControlBox";
            this.toolTip.SetToolTip(this, resources.GetString("$this.ToolTip"));
            this.groupControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.axControl)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
