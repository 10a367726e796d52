/*
 * Wraps an error message box as a designer component: Message and Title are set, and can be
 * localized through the designer because both are marked Localizable. ShowDialog then shows them
 * with an OK button and the error icon. The components container created in InitializeComponent is
 * released when the component is disposed.
 */
namespace GuiComponents
{
	using System.ComponentModel;
	using System.Windows.Forms;

	public class ErrorMessage : System.ComponentModel.Component
	{
        /// <summary>
        /// Both texts start as empty strings, so a dialog shown before anything is assigned has no
        /// text and no caption.
        /// </summary>
        private string message = "";
        private string title = "";

		private System.ComponentModel.IContainer components;

        [Localizable(true)]
        [Browsable(true)]
        public string Message
        {
            get
            {
                return message;
            }
            set
            {
                message = value;
            }
        }
        [Localizable(true)]
        [Browsable(true)]
        public string Title
        {
            get
            {
                return title;
            }
            set
            {
                title = value;
            }
        }

		public ErrorMessage()
		{
			InitializeComponent();
		}

        public void ShowDialog()
        {
			// The MessageBox result is dropped because OK is the only button, so the caller gets
			// nothing back to test.
			MessageBox.Show(Message, Title,
				MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

		#region Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
        }
		#endregion
	}
}
