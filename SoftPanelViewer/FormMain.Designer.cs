namespace SoftPanelViewer {
    partial class FormMain {
        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur Windows Form

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            this.menuitemFile = new System.Windows.Forms.ToolStripMenuItem();
            this.menuitemNew = new System.Windows.Forms.ToolStripMenuItem();
            this.menuitemOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.menuitemSave = new System.Windows.Forms.ToolStripMenuItem();
            this.menuitemSaveAs = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.menuitemPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.menuitemPrinterSettings = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.menuitemExit = new System.Windows.Forms.ToolStripMenuItem();
            this.menuitemEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.menuitemLanguage = new System.Windows.Forms.ToolStripMenuItem();
            this.menuitemEnglish = new System.Windows.Forms.ToolStripMenuItem();
            this.menuitemFrench = new System.Windows.Forms.ToolStripMenuItem();
            this.menuitemConfigurationMode = new System.Windows.Forms.ToolStripMenuItem();
            this.menuitemConfigurationModeExit = new System.Windows.Forms.ToolStripMenuItem();
            this.menuitemAddScreen = new System.Windows.Forms.ToolStripMenuItem();
            this.separatorAddScreen = new System.Windows.Forms.ToolStripSeparator();
            this.menuitemHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.menuitemAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripContainer1 = new System.Windows.Forms.ToolStripContainer();
            this.statusDemo = new System.Windows.Forms.StatusStrip();
            this.lblDemoNotice = new System.Windows.Forms.ToolStripStatusLabel();
            this.panContainer = new System.Windows.Forms.Panel();
            this.panMain = new System.Windows.Forms.FlowLayoutPanel();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.errorSaveFailed = new GuiComponents.ErrorMessage();
            this.digOpenConfiguration = new System.Windows.Forms.OpenFileDialog();
            this.errorOpenFailed = new GuiComponents.ErrorMessage();
            this.errorOpenFailedFileIncorrect = new GuiComponents.ErrorMessage();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btnNew = new System.Windows.Forms.ToolStripButton();
            this.btnOpen = new System.Windows.Forms.ToolStripButton();
            this.btnSave = new System.Windows.Forms.ToolStripButton();
            this.btnPrint = new System.Windows.Forms.ToolStripButton();
            this.separatorAddScreenButton = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.btnAbout = new System.Windows.Forms.ToolStripButton();
            this.btnAddScreen = new System.Windows.Forms.ToolStripButton();
            this.errorPrint = new GuiComponents.ErrorMessage();
            this.errorLoginIncorrect = new GuiComponents.ErrorMessage();
            this.printWholeApplication = new System.Drawing.Printing.PrintDocument();
            this.digPrinterSettingsWholePage = new System.Windows.Forms.PageSetupDialog();
            this.digPrintWholePage = new System.Windows.Forms.PrintDialog();
            this.btnConfigurationMode = new System.Windows.Forms.ToolStripButton();
            this.btnConfigurationModeExit = new System.Windows.Forms.ToolStripButton();
            this.questionLanguageChangeRestart = new GuiComponents.YesNoQuestion(this.components);
            this.errorCommandLinePathLoadError = new GuiComponents.ErrorMessage();
            this.menuitemOpenOnWindowsStartup = new System.Windows.Forms.ToolStripMenuItem();
            this.errorOpenOnStartup = new GuiComponents.ErrorMessage();
            this.errorSetOpenOnStartup = new GuiComponents.ErrorMessage();
            this.errorDemoLicenseExpired = new GuiComponents.ErrorMessage();
            this.questionExit = new GuiComponents.YesNoQuestion(this.components);
            this.questionNew = new GuiComponents.YesNoCancelQuestion(this.components);
            this.digSaveConfiguration = new System.Windows.Forms.SaveFileDialog();
            this.questionOpen = new GuiComponents.YesNoQuestion(this.components);
            this.toolStripContainer1.BottomToolStripPanel.SuspendLayout();
            this.toolStripContainer1.ContentPanel.SuspendLayout();
            this.toolStripContainer1.TopToolStripPanel.SuspendLayout();
            this.toolStripContainer1.SuspendLayout();
            this.statusDemo.SuspendLayout();
            this.panContainer.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuitemFile
            // 
            this.menuitemFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuitemNew,
            this.menuitemOpen,
            this.menuitemSave,
            this.menuitemSaveAs,
            this.toolStripSeparator1,
            this.menuitemPrint,
            this.menuitemPrinterSettings,
            this.toolStripSeparator2,
            this.menuitemExit});
            this.menuitemFile.Name = "menuitemFile";
            resources.ApplyResources(this.menuitemFile, "menuitemFile");
            // 
            // menuitemNew
            // 
            this.menuitemNew.Name = "menuitemNew";
            resources.ApplyResources(this.menuitemNew, "menuitemNew");
            this.menuitemNew.Click += new System.EventHandler(this.menuitemNew_Click);
            // 
            // menuitemOpen
            // 
            this.menuitemOpen.Name = "menuitemOpen";
            resources.ApplyResources(this.menuitemOpen, "menuitemOpen");
            this.menuitemOpen.Click += new System.EventHandler(this.menuitemOpen_Click);
            // 
            // menuitemSave
            // 
            this.menuitemSave.Name = "menuitemSave";
            resources.ApplyResources(this.menuitemSave, "menuitemSave");
            this.menuitemSave.Click += new System.EventHandler(this.menuitemSave_Click);
            // 
            // menuitemSaveAs
            // 
            this.menuitemSaveAs.Name = "menuitemSaveAs";
            resources.ApplyResources(this.menuitemSaveAs, "menuitemSaveAs");
            this.menuitemSaveAs.Click += new System.EventHandler(this.menuitemSaveAs_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // menuitemPrint
            // 
            this.menuitemPrint.Name = "menuitemPrint";
            resources.ApplyResources(this.menuitemPrint, "menuitemPrint");
            this.menuitemPrint.Click += new System.EventHandler(this.menuitemPrint_Click);
            // 
            // menuitemPrinterSettings
            // 
            this.menuitemPrinterSettings.Name = "menuitemPrinterSettings";
            resources.ApplyResources(this.menuitemPrinterSettings, "menuitemPrinterSettings");
            this.menuitemPrinterSettings.Click += new System.EventHandler(this.menuitemPrinterSettings_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            // 
            // menuitemExit
            // 
            this.menuitemExit.Name = "menuitemExit";
            resources.ApplyResources(this.menuitemExit, "menuitemExit");
            this.menuitemExit.Click += new System.EventHandler(this.menuitemExit_Click);
            // 
            // menuitemEdit
            // 
            this.menuitemEdit.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuitemConfigurationMode,
            this.menuitemConfigurationModeExit,
            this.menuitemAddScreen,
            this.separatorAddScreen,
            this.menuitemLanguage,
            this.menuitemOpenOnWindowsStartup});
            this.menuitemEdit.Name = "menuitemEdit";
            resources.ApplyResources(this.menuitemEdit, "menuitemEdit");
            // 
            // menuitemLanguage
            // 
            this.menuitemLanguage.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuitemEnglish,
            this.menuitemFrench});
            this.menuitemLanguage.Name = "menuitemLanguage";
            resources.ApplyResources(this.menuitemLanguage, "menuitemLanguage");
            // 
            // menuitemEnglish
            // 
            this.menuitemEnglish.Checked = true;
            this.menuitemEnglish.CheckOnClick = true;
            this.menuitemEnglish.CheckState = System.Windows.Forms.CheckState.Checked;
            this.menuitemEnglish.Name = "menuitemEnglish";
            resources.ApplyResources(this.menuitemEnglish, "menuitemEnglish");
            this.menuitemEnglish.Click += new System.EventHandler(this.menuitemEnglish_Click);
            // 
            // menuitemFrench
            // 
            this.menuitemFrench.CheckOnClick = true;
            this.menuitemFrench.Name = "menuitemFrench";
            resources.ApplyResources(this.menuitemFrench, "menuitemFrench");
            this.menuitemFrench.Click += new System.EventHandler(this.menuitemFrench_Click);
            // 
            // menuitemConfigurationMode
            // 
            this.menuitemConfigurationMode.Name = "menuitemConfigurationMode";
            resources.ApplyResources(this.menuitemConfigurationMode, "menuitemConfigurationMode");
            this.menuitemConfigurationMode.Click += new System.EventHandler(this.menuitemConfigurationMode_Click);
            // 
            // menuitemConfigurationModeExit
            // 
            this.menuitemConfigurationModeExit.Name = "menuitemConfigurationModeExit";
            resources.ApplyResources(this.menuitemConfigurationModeExit, "menuitemConfigurationModeExit");
            this.menuitemConfigurationModeExit.Click += new System.EventHandler(this.menuitemConfigurationModeExit_Click);
            // 
            // menuitemAddScreen
            // 
            this.menuitemAddScreen.Name = "menuitemAddScreen";
            resources.ApplyResources(this.menuitemAddScreen, "menuitemAddScreen");
            this.menuitemAddScreen.Click += new System.EventHandler(this.menuitemAddScreen_Click);
            // 
            // separatorAddScreen
            // 
            this.separatorAddScreen.Name = "separatorAddScreen";
            resources.ApplyResources(this.separatorAddScreen, "separatorAddScreen");
            // 
            // menuitemHelp
            // 
            this.menuitemHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuitemAbout});
            this.menuitemHelp.Name = "menuitemHelp";
            resources.ApplyResources(this.menuitemHelp, "menuitemHelp");
            // 
            // menuitemAbout
            // 
            this.menuitemAbout.Name = "menuitemAbout";
            resources.ApplyResources(this.menuitemAbout, "menuitemAbout");
            this.menuitemAbout.Click += new System.EventHandler(this.menuitemAbout_Click);
            // 
            // toolStripContainer1
            // 
            // 
            // toolStripContainer1.BottomToolStripPanel
            // 
            this.toolStripContainer1.BottomToolStripPanel.Controls.Add(this.statusDemo);
            // 
            // toolStripContainer1.ContentPanel
            // 
            this.toolStripContainer1.ContentPanel.Controls.Add(this.panContainer);
            resources.ApplyResources(this.toolStripContainer1.ContentPanel, "toolStripContainer1.ContentPanel");
            resources.ApplyResources(this.toolStripContainer1, "toolStripContainer1");
            this.toolStripContainer1.Name = "toolStripContainer1";
            // 
            // toolStripContainer1.TopToolStripPanel
            // 
            this.toolStripContainer1.TopToolStripPanel.Controls.Add(this.menuStrip1);
            this.toolStripContainer1.TopToolStripPanel.Controls.Add(this.toolStrip1);
            // 
            // statusDemo
            // 
            resources.ApplyResources(this.statusDemo, "statusDemo");
            this.statusDemo.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblDemoNotice});
            this.statusDemo.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.statusDemo.Name = "statusDemo";
            this.statusDemo.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.statusDemo.SizingGrip = false;
            // 
            // lblDemoNotice
            // 
            this.lblDemoNotice.Name = "lblDemoNotice";
            resources.ApplyResources(this.lblDemoNotice, "lblDemoNotice");
            // 
            // panContainer
            // 
            resources.ApplyResources(this.panContainer, "panContainer");
            this.panContainer.Controls.Add(this.panMain);
            this.panContainer.Name = "panContainer";
            // 
            // panMain
            // 
            resources.ApplyResources(this.panMain, "panMain");
            this.panMain.Name = "panMain";
            // 
            // menuStrip1
            // 
            resources.ApplyResources(this.menuStrip1, "menuStrip1");
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuitemFile,
            this.menuitemEdit,
            this.menuitemHelp});
            this.menuStrip1.Name = "menuStrip1";
            // 
            // toolStrip1
            // 
            resources.ApplyResources(this.toolStrip1, "toolStrip1");
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnNew,
            this.btnOpen,
            this.btnSave,
            this.btnPrint,
            this.separatorAddScreenButton,
            this.btnConfigurationModeExit,
            this.btnConfigurationMode,
            this.btnAddScreen,
            this.toolStripSeparator3,
            this.btnAbout});
            this.toolStrip1.Name = "toolStrip1";
            // 
            // btnNew
            // 
            resources.ApplyResources(this.btnNew, "btnNew");
            this.btnNew.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnNew.Name = "btnNew";
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnOpen
            // 
            resources.ApplyResources(this.btnOpen, "btnOpen");
            this.btnOpen.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
            // 
            // btnSave
            // 
            resources.ApplyResources(this.btnSave, "btnSave");
            this.btnSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnSave.Name = "btnSave";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnPrint
            // 
            resources.ApplyResources(this.btnPrint, "btnPrint");
            this.btnPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // separatorAddScreenButton
            // 
            this.separatorAddScreenButton.Name = "separatorAddScreenButton";
            resources.ApplyResources(this.separatorAddScreenButton, "separatorAddScreenButton");
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
            // 
            // btnAbout
            // 
            resources.ApplyResources(this.btnAbout, "btnAbout");
            this.btnAbout.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnAbout.Name = "btnAbout";
            this.btnAbout.Click += new System.EventHandler(this.btnAbout_Click);
            // 
            // btnAddScreen
            // 
            this.btnAddScreen.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnAddScreen.Image = global::SoftPanelViewer.Properties.Resources.open_box;
            resources.ApplyResources(this.btnAddScreen, "btnAddScreen");
            this.btnAddScreen.Name = "btnAddScreen";
            this.btnAddScreen.Click += new System.EventHandler(this.btnAddScreen_Click);
            // 
            // digPrinterSettingsWholePage
            // 
            this.digPrinterSettingsWholePage.Document = this.printWholeApplication;
            this.digPrinterSettingsWholePage.EnableMetric = true;
            // 
            // printWholeApplication
            // 
            this.printWholeApplication.DocumentName = "SPV";
            this.printWholeApplication.OriginAtMargins = true;
            this.printWholeApplication.BeginPrint += new System.Drawing.Printing.PrintEventHandler(this.printWholeApplication_BeginPrint);
            this.printWholeApplication.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printWholeApplication_PrintPage);
            // 
            // digPrintWholePage
            // 
            this.digPrintWholePage.Document = this.printWholeApplication;
            this.digPrintWholePage.UseEXDialog = true;
            // 
            // btnConfigurationMode
            // 
            this.btnConfigurationMode.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnConfigurationMode.Image = global::SoftPanelViewer.Properties.Resources.key;
            resources.ApplyResources(this.btnConfigurationMode, "btnConfigurationMode");
            this.btnConfigurationMode.Name = "btnConfigurationMode";
            this.btnConfigurationMode.Click += new System.EventHandler(this.btnConfigurationMode_Click);
            // 
            // btnConfigurationModeExit
            // 
            this.btnConfigurationModeExit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnConfigurationModeExit.Image = global::SoftPanelViewer.Properties.Resources.change_password;
            resources.ApplyResources(this.btnConfigurationModeExit, "btnConfigurationModeExit");
            this.btnConfigurationModeExit.Name = "btnConfigurationModeExit";
            this.btnConfigurationModeExit.Click += new System.EventHandler(this.btnConfigurationModeExit_Click);
            // 
            // menuitemOpenOnWindowsStartup
            // 
            this.menuitemOpenOnWindowsStartup.CheckOnClick = true;
            this.menuitemOpenOnWindowsStartup.Name = "menuitemOpenOnWindowsStartup";
            resources.ApplyResources(this.menuitemOpenOnWindowsStartup, "menuitemOpenOnWindowsStartup");
            this.menuitemOpenOnWindowsStartup.Click += new System.EventHandler(this.menuitemOpenOnWindowsStartup_Click);
            // 
            // digSaveConfiguration
            // 
            this.digSaveConfiguration.DefaultExt = "spv";
            resources.ApplyResources(this.digSaveConfiguration, "digSaveConfiguration");
            // 
            // digOpenConfiguration
            // 
            this.digOpenConfiguration.DefaultExt = "spv";
            resources.ApplyResources(this.digOpenConfiguration, "digOpenConfiguration");
            // 
            // questionExit
            // 
            resources.ApplyResources(this.questionExit, "questionExit");
            // 
            // questionNew
            // 
            resources.ApplyResources(this.questionNew, "questionNew");
            // 
            // errorSaveFailed
            // 
            resources.ApplyResources(this.errorSaveFailed, "errorSaveFailed");
            // 
            // questionOpen
            // 
            resources.ApplyResources(this.questionOpen, "questionOpen");
            // 
            // errorOpenFailed
            // 
            resources.ApplyResources(this.errorOpenFailed, "errorOpenFailed");
            // 
            // errorOpenFailedFileIncorrect
            // 
            resources.ApplyResources(this.errorOpenFailedFileIncorrect, "errorOpenFailedFileIncorrect");
            // 
            // errorPrint
            // 
            resources.ApplyResources(this.errorPrint, "errorPrint");
            // 
            // errorLoginIncorrect
            // 
            resources.ApplyResources(this.errorLoginIncorrect, "errorLoginIncorrect");
            // 
            // questionLanguageChangeRestart
            // 
            resources.ApplyResources(this.questionLanguageChangeRestart, "questionLanguageChangeRestart");
            // 
            // errorCommandLinePathLoadError
            // 
            resources.ApplyResources(this.errorCommandLinePathLoadError, "errorCommandLinePathLoadError");
            // 
            // errorOpenOnStartup
            // 
            resources.ApplyResources(this.errorOpenOnStartup, "errorOpenOnStartup");
            // 
            // errorSetOpenOnStartup
            // 
            resources.ApplyResources(this.errorSetOpenOnStartup, "errorSetOpenOnStartup");
            // 
            // errorDemoLicenseExpired
            // 
            resources.ApplyResources(this.errorDemoLicenseExpired, "errorDemoLicenseExpired");
            // 
            // FormMain
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.toolStripContainer1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "FormMain";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMain_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormMain_FormClosed);
            this.Load += new System.EventHandler(this.FormMain_Load);
            this.toolStripContainer1.BottomToolStripPanel.ResumeLayout(false);
            this.toolStripContainer1.BottomToolStripPanel.PerformLayout();
            this.toolStripContainer1.ContentPanel.ResumeLayout(false);
            this.toolStripContainer1.TopToolStripPanel.ResumeLayout(false);
            this.toolStripContainer1.TopToolStripPanel.PerformLayout();
            this.toolStripContainer1.ResumeLayout(false);
            this.toolStripContainer1.PerformLayout();
            this.statusDemo.ResumeLayout(false);
            this.statusDemo.PerformLayout();
            this.panContainer.ResumeLayout(false);
            this.panContainer.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel panMain;
        private System.Windows.Forms.ToolStripContainer toolStripContainer1;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem menuitemFile;
        private System.Windows.Forms.ToolStripMenuItem menuitemEdit;
        private System.Windows.Forms.ToolStripMenuItem menuitemLanguage;
        private System.Windows.Forms.ToolStripMenuItem menuitemEnglish;
        private System.Windows.Forms.ToolStripMenuItem menuitemFrench;
        private System.Windows.Forms.ToolStripMenuItem menuitemHelp;
        private System.Windows.Forms.ToolStripMenuItem menuitemAbout;
        private System.Windows.Forms.ToolStripMenuItem menuitemNew;
        private System.Windows.Forms.ToolStripMenuItem menuitemOpen;
        private System.Windows.Forms.ToolStripMenuItem menuitemSave;
        private System.Windows.Forms.ToolStripMenuItem menuitemSaveAs;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem menuitemPrint;
        private System.Windows.Forms.ToolStripMenuItem menuitemPrinterSettings;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem menuitemExit;
        private GuiComponents.YesNoQuestion questionExit;
        private GuiComponents.YesNoCancelQuestion questionNew;
        private System.Windows.Forms.SaveFileDialog digSaveConfiguration;
        private GuiComponents.ErrorMessage errorSaveFailed;
        private GuiComponents.YesNoQuestion questionOpen;
        private System.Windows.Forms.OpenFileDialog digOpenConfiguration;
        private GuiComponents.ErrorMessage errorOpenFailed;
        private GuiComponents.ErrorMessage errorOpenFailedFileIncorrect;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton btnNew;
        private System.Windows.Forms.ToolStripButton btnOpen;
        private System.Windows.Forms.ToolStripButton btnSave;
        private System.Windows.Forms.ToolStripButton btnPrint;
        private System.Windows.Forms.ToolStripSeparator separatorAddScreenButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton btnAbout;
        private System.Windows.Forms.ToolStripButton btnAddScreen;
        private System.Drawing.Printing.PrintDocument printWholeApplication;
        private System.Windows.Forms.PageSetupDialog digPrinterSettingsWholePage;
        private System.Windows.Forms.PrintDialog digPrintWholePage;
        private System.Windows.Forms.Panel panContainer;
        private System.Windows.Forms.ToolStripMenuItem menuitemAddScreen;
        private System.Windows.Forms.ToolStripSeparator separatorAddScreen;
        private GuiComponents.ErrorMessage errorPrint;
        private System.Windows.Forms.ToolStripMenuItem menuitemConfigurationMode;
        private GuiComponents.ErrorMessage errorLoginIncorrect;
        private System.Windows.Forms.ToolStripButton btnConfigurationMode;
        private GuiComponents.YesNoQuestion questionLanguageChangeRestart;
        private System.Windows.Forms.ToolStripButton btnConfigurationModeExit;
        private System.Windows.Forms.ToolStripMenuItem menuitemConfigurationModeExit;
        private GuiComponents.ErrorMessage errorCommandLinePathLoadError;
        private System.Windows.Forms.ToolStripMenuItem menuitemOpenOnWindowsStartup;
        private GuiComponents.ErrorMessage errorOpenOnStartup;
        private GuiComponents.ErrorMessage errorSetOpenOnStartup;
        private System.Windows.Forms.StatusStrip statusDemo;
        private System.Windows.Forms.ToolStripStatusLabel lblDemoNotice;
        private GuiComponents.ErrorMessage errorDemoLicenseExpired;
    }
}
