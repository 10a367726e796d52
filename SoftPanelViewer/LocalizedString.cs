namespace SoftPanelViewer
{
    using System.ComponentModel;

    public class LocalizedString : System.ComponentModel.Component
	{
        private string value = "";

		private System.ComponentModel.IContainer components;

        [Localizable(true)]
        public string Value
        {
            get
            {
                return value;
            }
            set
            {
                this.value = value ?? "";
            }
        }

		public LocalizedString()
		{
			InitializeComponent();
		}
		public LocalizedString(IContainer container)
		{
			container.Add(this);
			InitializeComponent();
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
