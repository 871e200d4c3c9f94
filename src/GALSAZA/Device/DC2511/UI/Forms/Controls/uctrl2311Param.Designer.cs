namespace GALSAZA.Device.DC2511.UI.Forms.Controls {
    partial class uctrl2311Param {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose( bool disposing ) {
            if ( disposing && ( components != null ) ) {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(uctrl2311Param));
            this.cmdCancel = new System.Windows.Forms.Button();
            this.labPNAM = new System.Windows.Forms.Label();
            this.txtPNAM = new MeldaTra.UI.Controls.RestrictedTextBox();
            this.cmdOk = new System.Windows.Forms.Button();
            this.cmdSave = new System.Windows.Forms.Button();
            this.chkErrorValidating = new System.Windows.Forms.CheckBox();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.butHelp = new System.Windows.Forms.Button();
            this.staStatusStripMain = new System.Windows.Forms.StatusStrip();
            this.tssl_StatusChanged = new System.Windows.Forms.ToolStripStatusLabel();
            this.tssl_StatusOnline = new System.Windows.Forms.ToolStripStatusLabel();
            this.panAllSettings = new System.Windows.Forms.Panel();
            this.tabParameter = new System.Windows.Forms.TabControl();
            this.tabSettings = new System.Windows.Forms.TabPage();
            this.uctrl2311ParamBasicSettingsBase1 = new GALSAZA.Device.DC2511.UI.Forms.Controls.Parameters.BasicSettings.uctrl2311ParamBasicSettingsBase();
            this.tabJobsheet = new System.Windows.Forms.TabPage();
            this.grpOrdersheet = new System.Windows.Forms.GroupBox();
            this.uctrl2511ParamBasicSettingsOrderSheet1 = new GALSAZA.Device.DC2511.UI.Forms.Controls.Parameters.BasicSettings.uctrl2511ParamBasicSettingsOrderSheet();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.staStatusStripMain.SuspendLayout();
            this.panAllSettings.SuspendLayout();
            this.tabParameter.SuspendLayout();
            this.tabSettings.SuspendLayout();
            this.tabJobsheet.SuspendLayout();
            this.grpOrdersheet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // cmdCancel
            // 
            this.cmdCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdCancel.Location = new System.Drawing.Point(688, 4);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(122, 25);
            this.cmdCancel.TabIndex = 19;
            this.cmdCancel.Text = "Beenden";
            this.cmdCancel.UseVisualStyleBackColor = true;
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // labPNAM
            // 
            this.labPNAM.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labPNAM.AutoSize = true;
            this.labPNAM.Location = new System.Drawing.Point(3, 10);
            this.labPNAM.Name = "labPNAM";
            this.labPNAM.Size = new System.Drawing.Size(115, 13);
            this.labPNAM.TabIndex = 21;
            this.labPNAM.Text = "Programmname [Nr. 0]:";
            this.labPNAM.Visible = false;
            // 
            // txtPNAM
            // 
            this.txtPNAM.AllowedChars = "abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789+-_&%$#!=§.()@~äöüÄÖ" +
                "Ü,ß€^\'; ";
            this.txtPNAM.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtPNAM.Location = new System.Drawing.Point(129, 7);
            this.txtPNAM.MaxLength = 20;
            this.txtPNAM.MinTextLenght = 0;
            this.txtPNAM.Name = "txtPNAM";
            this.txtPNAM.Size = new System.Drawing.Size(110, 20);
            this.txtPNAM.TabIndex = 20;
            this.txtPNAM.Visible = false;
            // 
            // cmdOk
            // 
            this.cmdOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdOk.Location = new System.Drawing.Point(560, 4);
            this.cmdOk.Name = "cmdOk";
            this.cmdOk.Size = new System.Drawing.Size(122, 25);
            this.cmdOk.TabIndex = 22;
            this.cmdOk.Text = "Übertragen";
            this.cmdOk.UseVisualStyleBackColor = true;
            this.cmdOk.Click += new System.EventHandler(this.cmdOk_Click);
            // 
            // cmdSave
            // 
            this.cmdSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdSave.Location = new System.Drawing.Point(432, 4);
            this.cmdSave.Name = "cmdSave";
            this.cmdSave.Size = new System.Drawing.Size(122, 25);
            this.cmdSave.TabIndex = 23;
            this.cmdSave.Text = "Speichern";
            this.cmdSave.UseVisualStyleBackColor = true;
            this.cmdSave.Click += new System.EventHandler(this.cmdSave_Click);
            // 
            // chkErrorValidating
            // 
            this.chkErrorValidating.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.chkErrorValidating.AutoSize = true;
            this.chkErrorValidating.Checked = true;
            this.chkErrorValidating.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkErrorValidating.Location = new System.Drawing.Point(181, 9);
            this.chkErrorValidating.Name = "chkErrorValidating";
            this.chkErrorValidating.Size = new System.Drawing.Size(110, 17);
            this.chkErrorValidating.TabIndex = 26;
            this.chkErrorValidating.Text = "Parameterprüfung";
            this.chkErrorValidating.UseVisualStyleBackColor = true;
            this.chkErrorValidating.Visible = false;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.AutoScroll = true;
            this.splitContainer1.Panel1.Controls.Add(this.panAllSettings);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.butHelp);
            this.splitContainer1.Panel2.Controls.Add(this.cmdCancel);
            this.splitContainer1.Panel2.Controls.Add(this.chkErrorValidating);
            this.splitContainer1.Panel2.Controls.Add(this.txtPNAM);
            this.splitContainer1.Panel2.Controls.Add(this.labPNAM);
            this.splitContainer1.Panel2.Controls.Add(this.cmdOk);
            this.splitContainer1.Panel2.Controls.Add(this.cmdSave);
            this.splitContainer1.Panel2MinSize = 40;
            this.splitContainer1.Size = new System.Drawing.Size(861, 660);
            this.splitContainer1.SplitterDistance = 600;
            this.splitContainer1.TabIndex = 27;
            // 
            // butHelp
            // 
            this.butHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.butHelp.Image = ((System.Drawing.Image)(resources.GetObject("butHelp.Image")));
            this.butHelp.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.butHelp.Location = new System.Drawing.Point(814, 4);
            this.butHelp.Name = "butHelp";
            this.butHelp.Size = new System.Drawing.Size(40, 25);
            this.butHelp.TabIndex = 28;
            this.butHelp.Click += new System.EventHandler(this.butHelp_Click);
            // 
            // staStatusStripMain
            // 
            this.staStatusStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tssl_StatusChanged,
            this.tssl_StatusOnline});
            this.staStatusStripMain.Location = new System.Drawing.Point(0, 636);
            this.staStatusStripMain.Name = "staStatusStripMain";
            this.staStatusStripMain.ShowItemToolTips = true;
            this.staStatusStripMain.Size = new System.Drawing.Size(861, 24);
            this.staStatusStripMain.TabIndex = 27;
            this.staStatusStripMain.Text = "Keine Änderung.";
            // 
            // tssl_StatusChanged
            // 
            this.tssl_StatusChanged.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.tssl_StatusChanged.Name = "tssl_StatusChanged";
            this.tssl_StatusChanged.Size = new System.Drawing.Size(99, 19);
            this.tssl_StatusChanged.Text = "Keine Änderung.";
            // 
            // tssl_StatusOnline
            // 
            this.tssl_StatusOnline.Name = "tssl_StatusOnline";
            this.tssl_StatusOnline.Size = new System.Drawing.Size(84, 19);
            this.tssl_StatusOnline.Text = "Status: Offline.";
            // 
            // panAllSettings
            // 
            this.panAllSettings.AutoScroll = true;
            this.panAllSettings.Controls.Add(this.tabParameter);
            this.panAllSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panAllSettings.Location = new System.Drawing.Point(0, 0);
            this.panAllSettings.Name = "panAllSettings";
            this.panAllSettings.Size = new System.Drawing.Size(861, 600);
            this.panAllSettings.TabIndex = 18;
            // 
            // tabParameter
            // 
            this.tabParameter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabParameter.Controls.Add(this.tabSettings);
            this.tabParameter.Controls.Add(this.tabJobsheet);
            this.tabParameter.Location = new System.Drawing.Point(6, 3);
            this.tabParameter.Name = "tabParameter";
            this.tabParameter.SelectedIndex = 0;
            this.tabParameter.Size = new System.Drawing.Size(848, 594);
            this.tabParameter.TabIndex = 1;
            // 
            // tabSettings
            // 
            this.tabSettings.Controls.Add(this.uctrl2311ParamBasicSettingsBase1);
            this.tabSettings.Location = new System.Drawing.Point(4, 22);
            this.tabSettings.Name = "tabSettings";
            this.tabSettings.Padding = new System.Windows.Forms.Padding(3);
            this.tabSettings.Size = new System.Drawing.Size(840, 568);
            this.tabSettings.TabIndex = 0;
            this.tabSettings.Text = "Einstellungen";
            // 
            // uctrl2311ParamBasicSettingsBase1
            // 
            this.uctrl2311ParamBasicSettingsBase1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uctrl2311ParamBasicSettingsBase1.BindingActiv = false;
            this.uctrl2311ParamBasicSettingsBase1.Location = new System.Drawing.Point(16, 6);
            this.uctrl2311ParamBasicSettingsBase1.MinimumSize = new System.Drawing.Size(0, 550);
            this.uctrl2311ParamBasicSettingsBase1.Name = "uctrl2311ParamBasicSettingsBase1";
            this.uctrl2311ParamBasicSettingsBase1.Size = new System.Drawing.Size(809, 556);
            this.uctrl2311ParamBasicSettingsBase1.TabIndex = 0;
            // 
            // tabJobsheet
            // 
            this.tabJobsheet.Controls.Add(this.grpOrdersheet);
            this.tabJobsheet.Location = new System.Drawing.Point(4, 22);
            this.tabJobsheet.Name = "tabJobsheet";
            this.tabJobsheet.Padding = new System.Windows.Forms.Padding(3);
            this.tabJobsheet.Size = new System.Drawing.Size(840, 568);
            this.tabJobsheet.TabIndex = 1;
            this.tabJobsheet.Text = "Auftragsblatt";
            // 
            // grpOrdersheet
            // 
            this.grpOrdersheet.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpOrdersheet.Controls.Add(this.uctrl2511ParamBasicSettingsOrderSheet1);
            this.grpOrdersheet.Location = new System.Drawing.Point(17, 6);
            this.grpOrdersheet.Name = "grpOrdersheet";
            this.grpOrdersheet.Size = new System.Drawing.Size(807, 392);
            this.grpOrdersheet.TabIndex = 1;
            this.grpOrdersheet.TabStop = false;
            // 
            // uctrl2511ParamBasicSettingsOrderSheet1
            // 
            this.uctrl2511ParamBasicSettingsOrderSheet1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.uctrl2511ParamBasicSettingsOrderSheet1.AutoScroll = true;
            this.uctrl2511ParamBasicSettingsOrderSheet1.BindingActiv = true;
            this.uctrl2511ParamBasicSettingsOrderSheet1.Location = new System.Drawing.Point(14, 19);
            this.uctrl2511ParamBasicSettingsOrderSheet1.Name = "uctrl2511ParamBasicSettingsOrderSheet1";
            this.uctrl2511ParamBasicSettingsOrderSheet1.Size = new System.Drawing.Size(787, 373);
            this.uctrl2511ParamBasicSettingsOrderSheet1.TabIndex = 0;
            // 
            // uctrl2311Param
            // 
            this.Controls.Add(this.staStatusStripMain);
            this.Controls.Add(this.splitContainer1);
            this.MinimumSize = new System.Drawing.Size(715, 660);
            this.Name = "uctrl2311Param";
            this.Size = new System.Drawing.Size(861, 660);
            this.Load += new System.EventHandler(this.uctrl2311Param_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.staStatusStripMain.ResumeLayout(false);
            this.staStatusStripMain.PerformLayout();
            this.panAllSettings.ResumeLayout(false);
            this.tabParameter.ResumeLayout(false);
            this.tabSettings.ResumeLayout(false);
            this.tabJobsheet.ResumeLayout(false);
            this.grpOrdersheet.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button cmdCancel;
        private System.Windows.Forms.Label labPNAM;
        private MeldaTra.UI.Controls.RestrictedTextBox txtPNAM;
        private System.Windows.Forms.Button cmdOk;
        private System.Windows.Forms.Button cmdSave;
        private System.Windows.Forms.CheckBox chkErrorValidating;
        private System.Windows.Forms.SplitContainer splitContainer1;
        protected internal System.Windows.Forms.Button butHelp;
        private System.Windows.Forms.StatusStrip staStatusStripMain;
        private System.Windows.Forms.ToolStripStatusLabel tssl_StatusChanged;
        private System.Windows.Forms.ToolStripStatusLabel tssl_StatusOnline;
        public System.Windows.Forms.Panel panAllSettings;
        public GALSAZA.Device.DC2511.UI.Forms.Controls.Parameters.BasicSettings.uctrl2311ParamBasicSettingsBase uctrl2311ParamBasicSettingsBase1;
        private System.Windows.Forms.TabControl tabParameter;
        private System.Windows.Forms.TabPage tabSettings;
        private System.Windows.Forms.TabPage tabJobsheet;
        private Parameters.BasicSettings.uctrl2511ParamBasicSettingsOrderSheet uctrl2511ParamBasicSettingsOrderSheet1;
        private System.Windows.Forms.GroupBox grpOrdersheet;
    }
}
