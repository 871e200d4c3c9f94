namespace GALSAZA.Device.DC2311.UI.Forms.Controls.Parameters.BasicSettings
{
  partial class uctrl2311ParamBasicSettingsBase
  {
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose (bool disposing)
    {
      if(disposing && (components != null))
      {
        components.Dispose ();
      }
      base.Dispose (disposing);
    }

    #region Component Designer generated code

    private void InitializeComponent ()
    {
      this.grpBasicSettings = new System.Windows.Forms.GroupBox ();
      this.grpUsbMemory = new System.Windows.Forms.GroupBox ();
      this.uctrl2311ParamBasicSettingsUsbMemory1 = new uctrl2311ParamBasicSettingsUsbMemory ();
      this.grpLanguage = new System.Windows.Forms.GroupBox ();
      this.uctrl2311ParamBasicSettingsLanguage1 = new uctrl2311ParamBasicSettingsLanguage ();
      this.grpLcdSetup = new System.Windows.Forms.GroupBox ();
      this.uctrl2311ParamBasicSettingsLcdSettings1 = new uctrl2311ParamBasicSettingsLcdSettings ();
      this.grpMeasurementMenueFunctionKeyDefinition = new System.Windows.Forms.GroupBox ();
      this.uctrl2311ParamBasicSettingsFunctionkeys1 = new uctrl2311ParamBasicSettingsFunctionKeys ();
      this.grpBasicSettings.SuspendLayout ();
      this.grpUsbMemory.SuspendLayout ();
      this.grpLanguage.SuspendLayout ();
      this.grpLcdSetup.SuspendLayout ();
      this.grpMeasurementMenueFunctionKeyDefinition.SuspendLayout ();
      this.SuspendLayout ();
      // 
      // grpBasicSettings
      // 
      this.grpBasicSettings.Controls.Add (this.grpUsbMemory);
      this.grpBasicSettings.Controls.Add (this.grpLanguage);
      this.grpBasicSettings.Controls.Add (this.grpLcdSetup);
      this.grpBasicSettings.Controls.Add (this.grpMeasurementMenueFunctionKeyDefinition);
      this.grpBasicSettings.Dock = System.Windows.Forms.DockStyle.Fill;
      this.grpBasicSettings.Location = new System.Drawing.Point (0, 0);
      this.grpBasicSettings.Name = "grpBasicSettings";
      this.grpBasicSettings.Size = new System.Drawing.Size (692, 493);
      this.grpBasicSettings.TabIndex = 1;
      this.grpBasicSettings.TabStop = false;
      this.grpBasicSettings.Text = "Einstellungen";
      // 
      // grpUsbMemory
      // 
      this.grpUsbMemory.Controls.Add (this.uctrl2311ParamBasicSettingsUsbMemory1);
      this.grpUsbMemory.Location = new System.Drawing.Point (6, 19);
      this.grpUsbMemory.Name = "grpUsbMemory";
      this.grpUsbMemory.Size = new System.Drawing.Size (382, 79);
      this.grpUsbMemory.TabIndex = 28;
      this.grpUsbMemory.TabStop = false;
      this.grpUsbMemory.Text = "USB-Speicher";
      // 
      // uctrl2311ParamBasicSettingsUsbMemory1
      // 
      this.uctrl2311ParamBasicSettingsUsbMemory1.BindingActiv = false;
      this.uctrl2311ParamBasicSettingsUsbMemory1.Location = new System.Drawing.Point (6, 19);
      this.uctrl2311ParamBasicSettingsUsbMemory1.Name = "uctrl2311ParamBasicSettingsUsbMemory1";
      this.uctrl2311ParamBasicSettingsUsbMemory1.Size = new System.Drawing.Size (369, 54);
      this.uctrl2311ParamBasicSettingsUsbMemory1.TabIndex = 27;
      // 
      // grpLanguage
      // 
      this.grpLanguage.Controls.Add (this.uctrl2311ParamBasicSettingsLanguage1);
      this.grpLanguage.Location = new System.Drawing.Point (6, 104);
      this.grpLanguage.Name = "grpLanguage";
      this.grpLanguage.Size = new System.Drawing.Size (382, 54);
      this.grpLanguage.TabIndex = 23;
      this.grpLanguage.TabStop = false;
      this.grpLanguage.Text = "Bediensprache";
      // 
      // uctrl2311ParamBasicSettingsLanguage1
      // 
      this.uctrl2311ParamBasicSettingsLanguage1.BindingActiv = false;
      this.uctrl2311ParamBasicSettingsLanguage1.Location = new System.Drawing.Point (6, 19);
      this.uctrl2311ParamBasicSettingsLanguage1.Name = "uctrl2311ParamBasicSettingsLanguage1";
      this.uctrl2311ParamBasicSettingsLanguage1.Size = new System.Drawing.Size (369, 29);
      this.uctrl2311ParamBasicSettingsLanguage1.TabIndex = 2;
      // 
      // grpLcdSetup
      // 
      this.grpLcdSetup.Controls.Add (this.uctrl2311ParamBasicSettingsLcdSettings1);
      this.grpLcdSetup.Location = new System.Drawing.Point (6, 164);
      this.grpLcdSetup.Name = "grpLcdSetup";
      this.grpLcdSetup.Size = new System.Drawing.Size (382, 82);
      this.grpLcdSetup.TabIndex = 22;
      this.grpLcdSetup.TabStop = false;
      this.grpLcdSetup.Text = "LCD-Einstellung";
      // 
      // uctrl2311ParamBasicSettingsLcdSettings1
      // 
      this.uctrl2311ParamBasicSettingsLcdSettings1.BindingActiv = false;
      this.uctrl2311ParamBasicSettingsLcdSettings1.Location = new System.Drawing.Point (6, 19);
      this.uctrl2311ParamBasicSettingsLcdSettings1.Name = "uctrl2311ParamBasicSettingsLcdSettings1";
      this.uctrl2311ParamBasicSettingsLcdSettings1.Size = new System.Drawing.Size (369, 57);
      this.uctrl2311ParamBasicSettingsLcdSettings1.TabIndex = 0;
      // 
      // grpMeasurementMenueFunctionKeyDefinition
      // 
      this.grpMeasurementMenueFunctionKeyDefinition.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.grpMeasurementMenueFunctionKeyDefinition.Controls.Add (this.uctrl2311ParamBasicSettingsFunctionkeys1);
      this.grpMeasurementMenueFunctionKeyDefinition.Location = new System.Drawing.Point (400, 19);
      this.grpMeasurementMenueFunctionKeyDefinition.Name = "grpMeasurementMenueFunctionKeyDefinition";
      this.grpMeasurementMenueFunctionKeyDefinition.Size = new System.Drawing.Size (289, 139);
      this.grpMeasurementMenueFunctionKeyDefinition.TabIndex = 21;
      this.grpMeasurementMenueFunctionKeyDefinition.TabStop = false;
      this.grpMeasurementMenueFunctionKeyDefinition.Text = "Definition der Funktionstasten in den Messmenüs";
      // 
      // uctrl2311ParamBasicSettingsFunctionkeys1
      // 
      this.uctrl2311ParamBasicSettingsFunctionkeys1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.uctrl2311ParamBasicSettingsFunctionkeys1.BindingActiv = false;
      this.uctrl2311ParamBasicSettingsFunctionkeys1.Location = new System.Drawing.Point (6, 19);
      this.uctrl2311ParamBasicSettingsFunctionkeys1.Name = "uctrl2311ParamBasicSettingsFunctionkeys1";
      this.uctrl2311ParamBasicSettingsFunctionkeys1.Size = new System.Drawing.Size (277, 115);
      this.uctrl2311ParamBasicSettingsFunctionkeys1.TabIndex = 14;
      // 
      // uctrl2311ParamBasicSettingsBase
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF (6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add (this.grpBasicSettings);
      this.Name = "uctrl2311ParamBasicSettingsBase";
      this.Size = new System.Drawing.Size (692, 493);
      this.Load += new System.EventHandler (this.uctrl2311ParamBasicSettings_Load);
      this.grpBasicSettings.ResumeLayout (false);
      this.grpUsbMemory.ResumeLayout (false);
      this.grpLanguage.ResumeLayout (false);
      this.grpLcdSetup.ResumeLayout (false);
      this.grpMeasurementMenueFunctionKeyDefinition.ResumeLayout (false);
      this.ResumeLayout (false);

    }

    #endregion

    private System.Windows.Forms.GroupBox grpBasicSettings;
    private System.Windows.Forms.GroupBox grpLanguage;
    private uctrl2311ParamBasicSettingsLanguage uctrl2311ParamBasicSettingsLanguage1;
    private System.Windows.Forms.GroupBox grpLcdSetup;
    private uctrl2311ParamBasicSettingsLcdSettings uctrl2311ParamBasicSettingsLcdSettings1;
    private System.Windows.Forms.GroupBox grpMeasurementMenueFunctionKeyDefinition;
    private uctrl2311ParamBasicSettingsFunctionKeys uctrl2311ParamBasicSettingsFunctionkeys1;
    private System.Windows.Forms.GroupBox grpUsbMemory;
    private uctrl2311ParamBasicSettingsUsbMemory uctrl2311ParamBasicSettingsUsbMemory1;
  }
}
