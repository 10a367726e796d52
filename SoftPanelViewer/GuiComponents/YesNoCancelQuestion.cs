/*
 * Asks the user a three-way question through a standard message box. Question and Title are set
 * first, and both can be localized through the designer. ShowDialog then returns the DialogResult
 * of the button chosen. The container constructor registers the component, so disposing the
 * owner's container also disposes it.
 */
namespace GuiComponents
{
    using System.ComponentModel;
    using System.Windows.Forms;

    public class YesNoCancelQuestion : System.ComponentModel.Component
	{
        private string question = "";
        private string title = "";

		private System.ComponentModel.IContainer components;

        [Localizable(true)]
        [Browsable(true)]
        public string Question
        {
            get
            {
                return question;
            }
            set
            {
                question = value;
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

		public YesNoCancelQuestion()
		{
			InitializeComponent();
		}
		/// <summary>
		/// Adds itself to the owner's container before initializing, so the owner's Dispose
		/// releases it. A null container throws a NullReferenceException here.
		/// </summary>
		public YesNoCancelQuestion(IContainer container)
		{
			container.Add(this);
			InitializeComponent();
		}

        public DialogResult ShowDialog()
        {
            // Returns the raw DialogResult, so callers must tell Yes, No and Cancel apart
            // themselves. With this button set, closing the box with Escape or the title-bar close
            // button also yields Cancel.
            return MessageBox.Show(
                Question, Title,
                MessageBoxButtons.YesNoCancel,
                MessageBoxIcon.Question);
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
