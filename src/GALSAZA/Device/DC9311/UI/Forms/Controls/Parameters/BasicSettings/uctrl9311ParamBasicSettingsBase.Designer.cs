namespace GALSAZA.Device.DC9311.UI.Forms.Controls.Parameters.BasicSettings
{
    public partial class uctrl9311ParamBasicSettingsBase : global::MeldaTra.UI.Parameters.CBCUParameterBindingUserControl
    {
        
        private global::System.ComponentModel.IContainer components = null;
        
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.grpBasicSettings = new System.Windows.Forms.GroupBox();
            this.chkTAWE_0_Y = new System.Windows.Forms.CheckBox();
            this.chkTAWE_0_X = new System.Windows.Forms.CheckBox();
            this.grpUsbMemory = new System.Windows.Forms.GroupBox();
            this.uctrl9311ParamBasicSettingsUsbMemory1 = new GALSAZA.Device.DC9311.UI.Forms.Controls.Parameters.BasicSettings.uctrl9311ParamBasicSettingsUsbMemory();
            this.grpChannelSettings = new System.Windows.Forms.GroupBox();
            this.uctrl9310ParamBasicSettingsChannelSettings1 = new GALSAZA.Device.DC9311.UI.Forms.Controls.Parameters.BasicSettings.uctrl9311ParamBasicSettingsChannelSettings();
            this.grpLanguage = new System.Windows.Forms.GroupBox();
            this.uctrl9311ParamBasicSettingsLanguage1 = new GALSAZA.Device.DC9311.UI.Forms.Controls.Parameters.BasicSettings.uctrl9311ParamBasicSettingsLanguage();
            this.grpAcknowledgementFunctionSetup = new System.Windows.Forms.GroupBox();
            this.uctrl9311ParamBasicSettingsSignalLight1 = new GALSAZA.Device.DC9311.UI.Forms.Controls.Parameters.BasicSettings.uctrl9311ParamBasicSettingsSignalLight();
            this.grpMeasurementMenueDisplayControl = new System.Windows.Forms.GroupBox();
            this.uctrl9311ParamBasicSettingsMeasMenus1 = new GALSAZA.Device.DC9311.UI.Forms.Controls.Parameters.BasicSettings.uctrl9311ParamBasicSettingsMeasMenus();
            this.grpLcdSetup = new System.Windows.Forms.GroupBox();
            this.uctrl9311ParamBasicSettingsLcdSettings1 = new GALSAZA.Device.DC9311.UI.Forms.Controls.Parameters.BasicSettings.uctrl9311ParamBasicSettingsLcdSettings();
            this.grpMeasurementMenueFunctionKeyDefinition = new System.Windows.Forms.GroupBox();
            this.uctrl9311ParamBasicSettingsFunctionkeys1 = new GALSAZA.Device.DC9311.UI.Forms.Controls.Parameters.BasicSettings.uctrl9311ParamBasicSettingsFunctionKeys();
            this.grpBasicSettings.SuspendLayout();
            this.grpUsbMemory.SuspendLayout();
            this.grpChannelSettings.SuspendLayout();
            this.grpLanguage.SuspendLayout();
            this.grpAcknowledgementFunctionSetup.SuspendLayout();
            this.grpMeasurementMenueDisplayControl.SuspendLayout();
            this.grpLcdSetup.SuspendLayout();
            this.grpMeasurementMenueFunctionKeyDefinition.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpBasicSettings
            // 
            this.grpBasicSettings.Controls.Add(this.chkTAWE_0_Y);
            this.grpBasicSettings.Controls.Add(this.chkTAWE_0_X);
            this.grpBasicSettings.Controls.Add(this.grpUsbMemory);
            this.grpBasicSettings.Controls.Add(this.grpChannelSettings);
            this.grpBasicSettings.Controls.Add(this.grpLanguage);
            this.grpBasicSettings.Controls.Add(this.grpAcknowledgementFunctionSetup);
            this.grpBasicSettings.Controls.Add(this.grpMeasurementMenueDisplayControl);
            this.grpBasicSettings.Controls.Add(this.grpLcdSetup);
            this.grpBasicSettings.Controls.Add(this.grpMeasurementMenueFunctionKeyDefinition);
            this.grpBasicSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpBasicSettings.Location = new System.Drawing.Point(0, 0);
            this.grpBasicSettings.Name = "grpBasicSettings";
            this.grpBasicSettings.Size = new System.Drawing.Size(692, 493);
            this.grpBasicSettings.TabIndex = 1;
            this.grpBasicSettings.TabStop = false;
            this.grpBasicSettings.Text = "Einstellungen";
            // 
            // chkTAWE_0_Y
            // 
            this.chkTAWE_0_Y.AutoSize = true;
            this.chkTAWE_0_Y.Enabled = false;
            this.chkTAWE_0_Y.Location = new System.Drawing.Point(400, 415);
            this.chkTAWE_0_Y.Name = "chkTAWE_0_Y";
            this.chkTAWE_0_Y.Size = new System.Drawing.Size(96, 17);
            this.chkTAWE_0_Y.TabIndex = 30;
            this.chkTAWE_0_Y.Text = "Tarawert Y = 0";
            this.chkTAWE_0_Y.UseVisualStyleBackColor = true;
            this.chkTAWE_0_Y.Visible = false;
            // 
            // chkTAWE_0_X
            // 
            this.chkTAWE_0_X.AutoSize = true;
            this.chkTAWE_0_X.Enabled = false;
            this.chkTAWE_0_X.Location = new System.Drawing.Point(400, 396);
            this.chkTAWE_0_X.Name = "chkTAWE_0_X";
            this.chkTAWE_0_X.Size = new System.Drawing.Size(96, 17);
            this.chkTAWE_0_X.TabIndex = 29;
            this.chkTAWE_0_X.Text = "Tarawert X = 0";
            this.chkTAWE_0_X.UseVisualStyleBackColor = true;
            this.chkTAWE_0_X.Visible = false;
            // 
            // grpUsbMemory
            // 
            this.grpUsbMemory.Controls.Add(this.uctrl9311ParamBasicSettingsUsbMemory1);
            this.grpUsbMemory.Location = new System.Drawing.Point(6, 19);
            this.grpUsbMemory.Name = "grpUsbMemory";
            this.grpUsbMemory.Size = new System.Drawing.Size(382, 79);
            this.grpUsbMemory.TabIndex = 28;
            this.grpUsbMemory.TabStop = false;
            this.grpUsbMemory.Text = "USB-Speicher";
            // 
            // uctrl9311ParamBasicSettingsUsbMemory1
            // 
            this.uctrl9311ParamBasicSettingsUsbMemory1.BindingActiv = false;
            this.uctrl9311ParamBasicSettingsUsbMemory1.Location = new System.Drawing.Point(6, 19);
            this.uctrl9311ParamBasicSettingsUsbMemory1.Name = "uctrl9311ParamBasicSettingsUsbMemory1";
            this.uctrl9311ParamBasicSettingsUsbMemory1.Size = new System.Drawing.Size(369, 54);
            this.uctrl9311ParamBasicSettingsUsbMemory1.TabIndex = 27;
            // 
            // grpChannelSettings
            // 
            this.grpChannelSettings.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpChannelSettings.Controls.Add(this.uctrl9310ParamBasicSettingsChannelSettings1);
            this.grpChannelSettings.Location = new System.Drawing.Point(394, 197);
            this.grpChannelSettings.Name = "grpChannelSettings";
            this.grpChannelSettings.Size = new System.Drawing.Size(292, 49);
            this.grpChannelSettings.TabIndex = 26;
            this.grpChannelSettings.TabStop = false;
            this.grpChannelSettings.Text = "Kanaleinstellung";
            // 
            // uctrl9310ParamBasicSettingsChannelSettings1
            // 
            this.uctrl9310ParamBasicSettingsChannelSettings1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uctrl9310ParamBasicSettingsChannelSettings1.BindingActiv = false;
            this.uctrl9310ParamBasicSettingsChannelSettings1.Enabled = false;
            this.uctrl9310ParamBasicSettingsChannelSettings1.Location = new System.Drawing.Point(6, 16);
            this.uctrl9310ParamBasicSettingsChannelSettings1.Name = "uctrl9310ParamBasicSettingsChannelSettings1";
            this.uctrl9310ParamBasicSettingsChannelSettings1.Size = new System.Drawing.Size(280, 27);
            this.uctrl9310ParamBasicSettingsChannelSettings1.TabIndex = 0;
            // 
            // grpLanguage
            // 
            this.grpLanguage.Controls.Add(this.uctrl9311ParamBasicSettingsLanguage1);
            this.grpLanguage.Location = new System.Drawing.Point(6, 104);
            this.grpLanguage.Name = "grpLanguage";
            this.grpLanguage.Size = new System.Drawing.Size(382, 54);
            this.grpLanguage.TabIndex = 23;
            this.grpLanguage.TabStop = false;
            this.grpLanguage.Text = "Bediensprache";
            // 
            // uctrl9311ParamBasicSettingsLanguage1
            // 
            this.uctrl9311ParamBasicSettingsLanguage1.BindingActiv = false;
            this.uctrl9311ParamBasicSettingsLanguage1.Location = new System.Drawing.Point(6, 19);
            this.uctrl9311ParamBasicSettingsLanguage1.Name = "uctrl9311ParamBasicSettingsLanguage1";
            this.uctrl9311ParamBasicSettingsLanguage1.Size = new System.Drawing.Size(369, 29);
            this.uctrl9311ParamBasicSettingsLanguage1.TabIndex = 2;
            // 
            // grpAcknowledgementFunctionSetup
            // 
            this.grpAcknowledgementFunctionSetup.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpAcknowledgementFunctionSetup.Controls.Add(this.uctrl9311ParamBasicSettingsSignalLight1);
            this.grpAcknowledgementFunctionSetup.Location = new System.Drawing.Point(394, 19);
            this.grpAcknowledgementFunctionSetup.Name = "grpAcknowledgementFunctionSetup";
            this.grpAcknowledgementFunctionSetup.Size = new System.Drawing.Size(292, 170);
            this.grpAcknowledgementFunctionSetup.TabIndex = 25;
            this.grpAcknowledgementFunctionSetup.TabStop = false;
            this.grpAcknowledgementFunctionSetup.Text = "Einstellung Ampelfunktion";
            // 
            // uctrl9311ParamBasicSettingsSignalLight1
            // 
            this.uctrl9311ParamBasicSettingsSignalLight1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uctrl9311ParamBasicSettingsSignalLight1.BindingActiv = false;
            this.uctrl9311ParamBasicSettingsSignalLight1.Location = new System.Drawing.Point(6, 19);
            this.uctrl9311ParamBasicSettingsSignalLight1.Name = "uctrl9311ParamBasicSettingsSignalLight1";
            this.uctrl9311ParamBasicSettingsSignalLight1.Size = new System.Drawing.Size(278, 135);
            this.uctrl9311ParamBasicSettingsSignalLight1.TabIndex = 0;
            // 
            // grpMeasurementMenueDisplayControl
            // 
            this.grpMeasurementMenueDisplayControl.Controls.Add(this.uctrl9311ParamBasicSettingsMeasMenus1);
            this.grpMeasurementMenueDisplayControl.Location = new System.Drawing.Point(6, 250);
            this.grpMeasurementMenueDisplayControl.Name = "grpMeasurementMenueDisplayControl";
            this.grpMeasurementMenueDisplayControl.Size = new System.Drawing.Size(382, 225);
            this.grpMeasurementMenueDisplayControl.TabIndex = 20;
            this.grpMeasurementMenueDisplayControl.TabStop = false;
            this.grpMeasurementMenueDisplayControl.Text = "Freigabe der Messmenüs / aktives Menü";
            // 
            // uctrl9311ParamBasicSettingsMeasMenus1
            // 
            this.uctrl9311ParamBasicSettingsMeasMenus1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uctrl9311ParamBasicSettingsMeasMenus1.BindingActiv = false;
            this.uctrl9311ParamBasicSettingsMeasMenus1.Location = new System.Drawing.Point(6, 19);
            this.uctrl9311ParamBasicSettingsMeasMenus1.Name = "uctrl9311ParamBasicSettingsMeasMenus1";
            this.uctrl9311ParamBasicSettingsMeasMenus1.Size = new System.Drawing.Size(370, 200);
            this.uctrl9311ParamBasicSettingsMeasMenus1.TabIndex = 0;
            // 
            // grpLcdSetup
            // 
            this.grpLcdSetup.Controls.Add(this.uctrl9311ParamBasicSettingsLcdSettings1);
            this.grpLcdSetup.Location = new System.Drawing.Point(6, 164);
            this.grpLcdSetup.Name = "grpLcdSetup";
            this.grpLcdSetup.Size = new System.Drawing.Size(382, 82);
            this.grpLcdSetup.TabIndex = 22;
            this.grpLcdSetup.TabStop = false;
            this.grpLcdSetup.Text = "LCD-Einstellung";
            // 
            // uctrl9311ParamBasicSettingsLcdSettings1
            // 
            this.uctrl9311ParamBasicSettingsLcdSettings1.BindingActiv = false;
            this.uctrl9311ParamBasicSettingsLcdSettings1.Location = new System.Drawing.Point(6, 19);
            this.uctrl9311ParamBasicSettingsLcdSettings1.Name = "uctrl9311ParamBasicSettingsLcdSettings1";
            this.uctrl9311ParamBasicSettingsLcdSettings1.Size = new System.Drawing.Size(369, 57);
            this.uctrl9311ParamBasicSettingsLcdSettings1.TabIndex = 0;
            // 
            // grpMeasurementMenueFunctionKeyDefinition
            // 
            this.grpMeasurementMenueFunctionKeyDefinition.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpMeasurementMenueFunctionKeyDefinition.Controls.Add(this.uctrl9311ParamBasicSettingsFunctionkeys1);
            this.grpMeasurementMenueFunctionKeyDefinition.Location = new System.Drawing.Point(394, 250);
            this.grpMeasurementMenueFunctionKeyDefinition.Name = "grpMeasurementMenueFunctionKeyDefinition";
            this.grpMeasurementMenueFunctionKeyDefinition.Size = new System.Drawing.Size(292, 140);
            this.grpMeasurementMenueFunctionKeyDefinition.TabIndex = 21;
            this.grpMeasurementMenueFunctionKeyDefinition.TabStop = false;
            this.grpMeasurementMenueFunctionKeyDefinition.Text = "Definition der Funktionstasten in den Messmenüs";
            // 
            // uctrl9311ParamBasicSettingsFunctionkeys1
            // 
            this.uctrl9311ParamBasicSettingsFunctionkeys1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uctrl9311ParamBasicSettingsFunctionkeys1.BindingActiv = false;
            this.uctrl9311ParamBasicSettingsFunctionkeys1.Location = new System.Drawing.Point(6, 19);
            this.uctrl9311ParamBasicSettingsFunctionkeys1.Name = "uctrl9311ParamBasicSettingsFunctionkeys1";
            this.uctrl9311ParamBasicSettingsFunctionkeys1.Size = new System.Drawing.Size(280, 115);
            this.uctrl9311ParamBasicSettingsFunctionkeys1.TabIndex = 14;
            // 
            // uctrl9311ParamBasicSettingsBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grpBasicSettings);
            this.Name = "uctrl9311ParamBasicSettingsBase";
            this.Size = new System.Drawing.Size(692, 493);
            this.Load += new System.EventHandler(this.uctrl9311ParamBasicSettings_Load);
            this.grpBasicSettings.ResumeLayout(false);
            this.grpBasicSettings.PerformLayout();
            this.grpUsbMemory.ResumeLayout(false);
            this.grpChannelSettings.ResumeLayout(false);
            this.grpLanguage.ResumeLayout(false);
            this.grpAcknowledgementFunctionSetup.ResumeLayout(false);
            this.grpMeasurementMenueDisplayControl.ResumeLayout(false);
            this.grpLcdSetup.ResumeLayout(false);
            this.grpMeasurementMenueFunctionKeyDefinition.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        
        internal System.Windows.Forms.CheckBox chkTAWE_0_X;
        internal System.Windows.Forms.CheckBox chkTAWE_0_Y;
        
        private System.Windows.Forms.GroupBox grpBasicSettings;
        private System.Windows.Forms.GroupBox grpLanguage;
        private uctrl9311ParamBasicSettingsLanguage uctrl9311ParamBasicSettingsLanguage1;
        private System.Windows.Forms.GroupBox grpAcknowledgementFunctionSetup;
        private uctrl9311ParamBasicSettingsSignalLight uctrl9311ParamBasicSettingsSignalLight1;
        private System.Windows.Forms.GroupBox grpMeasurementMenueDisplayControl;
        private uctrl9311ParamBasicSettingsMeasMenus uctrl9311ParamBasicSettingsMeasMenus1;
        private System.Windows.Forms.GroupBox grpLcdSetup;
        private uctrl9311ParamBasicSettingsLcdSettings uctrl9311ParamBasicSettingsLcdSettings1;
        private System.Windows.Forms.GroupBox grpMeasurementMenueFunctionKeyDefinition;
        private uctrl9311ParamBasicSettingsFunctionKeys uctrl9311ParamBasicSettingsFunctionkeys1;
        private System.Windows.Forms.GroupBox grpChannelSettings;
        public uctrl9311ParamBasicSettingsChannelSettings uctrl9310ParamBasicSettingsChannelSettings1;
        private System.Windows.Forms.GroupBox grpUsbMemory;
        private uctrl9311ParamBasicSettingsUsbMemory uctrl9311ParamBasicSettingsUsbMemory1;
    }
}
