/*
 * Arranges five parameter sub-controls (language, LCD, measurement menus, function keys, signal
 * light) in captioned group boxes on one 695x420 panel. When the control loads, the German
 * captions set in InitializeComponent are replaced with localized resource strings, unless there
 * is no entry assembly. AddViewBindings passes the binding dictionary to all five sub-controls,
 * with this control as their parent.
 */
using System;
using System.Windows.Forms;
using MeldaTra.UI.Parameters;

namespace GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.BasicSettings
{
    public class uctrl9307ParamBasicSettingsBase : CBCUParameterBindingUserControl
    {
        #region Controls

        private System.Windows.Forms.GroupBox grpBasicSettings;
        private System.Windows.Forms.GroupBox grpLanguage;
        private uctrl9307ParamBasicSettingsLanguage uctrl9307ParamBasicSettingsLanguage1;
        private System.Windows.Forms.GroupBox grpAcknowledgementFunctionSetup;
        private uctrl9307ParamBasicSettingsSignalLight uctrl9307ParamBasicSettingsSignalLight1;
        private System.Windows.Forms.GroupBox grpMeasurementMenueDisplayControl;
        private uctrl9307ParamBasicSettingsMeasMenus uctrl9307ParamBasicSettingsMeasMenus1;
        private System.Windows.Forms.GroupBox grpLcdSetup;
        private uctrl9307ParamBasicSettingsLcdSettings uctrl9307ParamBasicSettingsLcdSettings1;
        private System.Windows.Forms.GroupBox grpMeasurementMenueFunctionKeyDefinition;
        private uctrl9307ParamBasicSettingsFunctionKeys uctrl9307ParamBasicSettingsFunctionkeys1;

        #endregion

        private System.ComponentModel.IContainer components = null;

        public uctrl9307ParamBasicSettingsBase()
            : base()
        {
            this.InitializeComponent();
        }

        private void uctrl9307ParamBasicSettings_Load(object sender, EventArgs e)
        {
            // GetEntryAssembly returns null when no managed entry point started the process, so in
            // that case localization is skipped and the German captions stay.
            if (System.Reflection.Assembly.GetEntryAssembly() == null) return;
            this.UpdateLanguageUI();
        }

        protected override void UpdateLanguageUI()
        {
            // Suspending layout lets the six caption changes cause one layout pass instead of six.
            this.SuspendLayout();
            grpBasicSettings.Text = GALSAZA.Device.DC9307.Properties.Resources.Settings;
            grpLanguage.Text = GALSAZA.Device.DC9307.Properties.Resources.OperationLanguage;
            grpLcdSetup.Text = GALSAZA.Device.DC9307.Properties.Resources.LcdSetup;
            this.grpMeasurementMenueDisplayControl.Text = GALSAZA.Device.DC9307.Properties.Resources.MeasurementMenueDisplayControl;
            this.grpMeasurementMenueFunctionKeyDefinition.Text = GALSAZA.Device.DC9307.Properties.Resources.MeasurementMenueFunctionKeyDefinition;
            this.grpAcknowledgementFunctionSetup.Text = GALSAZA.Device.DC9307.Properties.Resources.AcknowledgementFunctionSetup;
            this.ResumeLayout();
        }

        public override void AddViewBindings(MeldaTra.UI.Binding.BCUIBindingDictonary bindingDictonary, System.Windows.Forms.Control parent)
        {
            // The caller's parent argument is discarded, so every sub-control registers its
            // bindings with this control as the parent.
            parent = this;

            uctrl9307ParamBasicSettingsMeasMenus1.AddViewBindings(bindingDictonary, parent);
            uctrl9307ParamBasicSettingsFunctionkeys1.AddViewBindings(bindingDictonary, parent);
            uctrl9307ParamBasicSettingsLcdSettings1.AddViewBindings(bindingDictonary, parent);
            uctrl9307ParamBasicSettingsLanguage1.AddViewBindings(bindingDictonary, parent);
            uctrl9307ParamBasicSettingsSignalLight1.AddViewBindings(bindingDictonary, parent);
        }

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out two columns of group boxes: the left one at x=6 (language, LCD and menus at
        /// y=19, 77 and 165), the right one at x=394 (function keys at y=19, signal light at
        /// y=186). Each sub-control starts with BindingActiv false, and the Load handler is
        /// attached here.
        /// </summary>
        private void InitializeComponent() {
            this.grpBasicSettings = new System.Windows.Forms.GroupBox();
            this.grpLanguage = new System.Windows.Forms.GroupBox();
            this.grpAcknowledgementFunctionSetup = new System.Windows.Forms.GroupBox();
            this.grpMeasurementMenueDisplayControl = new System.Windows.Forms.GroupBox();
            this.grpLcdSetup = new System.Windows.Forms.GroupBox();
            this.grpMeasurementMenueFunctionKeyDefinition = new System.Windows.Forms.GroupBox();
            this.uctrl9307ParamBasicSettingsLanguage1 = new GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.BasicSettings.uctrl9307ParamBasicSettingsLanguage();
            this.uctrl9307ParamBasicSettingsSignalLight1 = new GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.BasicSettings.uctrl9307ParamBasicSettingsSignalLight();
            this.uctrl9307ParamBasicSettingsMeasMenus1 = new GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.BasicSettings.uctrl9307ParamBasicSettingsMeasMenus();
            this.uctrl9307ParamBasicSettingsLcdSettings1 = new GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.BasicSettings.uctrl9307ParamBasicSettingsLcdSettings();
            this.uctrl9307ParamBasicSettingsFunctionkeys1 = new GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.BasicSettings.uctrl9307ParamBasicSettingsFunctionKeys();
            this.grpBasicSettings.SuspendLayout();
            this.grpLanguage.SuspendLayout();
            this.grpAcknowledgementFunctionSetup.SuspendLayout();
            this.grpMeasurementMenueDisplayControl.SuspendLayout();
            this.grpLcdSetup.SuspendLayout();
            this.grpMeasurementMenueFunctionKeyDefinition.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpBasicSettings
            // 
            this.grpBasicSettings.Controls.Add(this.grpLanguage);
            this.grpBasicSettings.Controls.Add(this.grpAcknowledgementFunctionSetup);
            this.grpBasicSettings.Controls.Add(this.grpMeasurementMenueDisplayControl);
            this.grpBasicSettings.Controls.Add(this.grpLcdSetup);
            this.grpBasicSettings.Controls.Add(this.grpMeasurementMenueFunctionKeyDefinition);
            this.grpBasicSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpBasicSettings.Location = new System.Drawing.Point(0, 0);
            this.grpBasicSettings.Name = "grpBasicSettings";
            this.grpBasicSettings.Size = new System.Drawing.Size(695, 420);
            this.grpBasicSettings.TabIndex = 1;
            this.grpBasicSettings.TabStop = false;
            this.grpBasicSettings.Text = "Einstellungen";
            // 
            // grpLanguage
            // 
            this.grpLanguage.Controls.Add(this.uctrl9307ParamBasicSettingsLanguage1);
            this.grpLanguage.Location = new System.Drawing.Point(6, 19);
            this.grpLanguage.Name = "grpLanguage";
            this.grpLanguage.Size = new System.Drawing.Size(382, 54);
            this.grpLanguage.TabIndex = 23;
            this.grpLanguage.TabStop = false;
            this.grpLanguage.Text = "Bediensprache";
            // 
            // grpAcknowledgementFunctionSetup
            // 
            this.grpAcknowledgementFunctionSetup.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpAcknowledgementFunctionSetup.Controls.Add(this.uctrl9307ParamBasicSettingsSignalLight1);
            this.grpAcknowledgementFunctionSetup.Location = new System.Drawing.Point(394, 186);
            this.grpAcknowledgementFunctionSetup.Name = "grpAcknowledgementFunctionSetup";
            this.grpAcknowledgementFunctionSetup.Size = new System.Drawing.Size(295, 204);
            this.grpAcknowledgementFunctionSetup.TabIndex = 25;
            this.grpAcknowledgementFunctionSetup.TabStop = false;
            this.grpAcknowledgementFunctionSetup.Text = "Einstellung Ampelfunktion";
            // 
            // grpMeasurementMenueDisplayControl
            // 
            this.grpMeasurementMenueDisplayControl.Controls.Add(this.uctrl9307ParamBasicSettingsMeasMenus1);
            this.grpMeasurementMenueDisplayControl.Location = new System.Drawing.Point(6, 165);
            this.grpMeasurementMenueDisplayControl.Name = "grpMeasurementMenueDisplayControl";
            this.grpMeasurementMenueDisplayControl.Size = new System.Drawing.Size(382, 225);
            this.grpMeasurementMenueDisplayControl.TabIndex = 20;
            this.grpMeasurementMenueDisplayControl.TabStop = false;
            this.grpMeasurementMenueDisplayControl.Text = "Freigabe der Messmenüs / aktives Menü";
            // 
            // grpLcdSetup
            // 
            this.grpLcdSetup.Controls.Add(this.uctrl9307ParamBasicSettingsLcdSettings1);
            this.grpLcdSetup.Location = new System.Drawing.Point(6, 77);
            this.grpLcdSetup.Name = "grpLcdSetup";
            this.grpLcdSetup.Size = new System.Drawing.Size(382, 82);
            this.grpLcdSetup.TabIndex = 22;
            this.grpLcdSetup.TabStop = false;
            this.grpLcdSetup.Text = "LCD-Einstellung";
            // 
            // grpMeasurementMenueFunctionKeyDefinition
            // 
            this.grpMeasurementMenueFunctionKeyDefinition.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpMeasurementMenueFunctionKeyDefinition.Controls.Add(this.uctrl9307ParamBasicSettingsFunctionkeys1);
            this.grpMeasurementMenueFunctionKeyDefinition.Location = new System.Drawing.Point(394, 19);
            this.grpMeasurementMenueFunctionKeyDefinition.Name = "grpMeasurementMenueFunctionKeyDefinition";
            this.grpMeasurementMenueFunctionKeyDefinition.Size = new System.Drawing.Size(295, 160);
            this.grpMeasurementMenueFunctionKeyDefinition.TabIndex = 21;
            this.grpMeasurementMenueFunctionKeyDefinition.TabStop = false;
            this.grpMeasurementMenueFunctionKeyDefinition.Text = "Definition der Funktionstasten in den Messmenüs";
            // 
            // uctrl9307ParamBasicSettingsLanguage1
            // 
            this.uctrl9307ParamBasicSettingsLanguage1.BindingActiv = false;
            this.uctrl9307ParamBasicSettingsLanguage1.Location = new System.Drawing.Point(6, 19);
            this.uctrl9307ParamBasicSettingsLanguage1.Name = "uctrl9307ParamBasicSettingsLanguage1";
            this.uctrl9307ParamBasicSettingsLanguage1.Size = new System.Drawing.Size(369, 29);
            this.uctrl9307ParamBasicSettingsLanguage1.TabIndex = 2;
            // 
            // uctrl9307ParamBasicSettingsSignalLight1
            // 
            this.uctrl9307ParamBasicSettingsSignalLight1.BindingActiv = false;
            this.uctrl9307ParamBasicSettingsSignalLight1.Location = new System.Drawing.Point(6, 19);
            this.uctrl9307ParamBasicSettingsSignalLight1.Name = "uctrl9307ParamBasicSettingsSignalLight1";
            this.uctrl9307ParamBasicSettingsSignalLight1.Size = new System.Drawing.Size(281, 135);
            this.uctrl9307ParamBasicSettingsSignalLight1.TabIndex = 0;
            // 
            // uctrl9307ParamBasicSettingsMeasMenus1
            // 
            this.uctrl9307ParamBasicSettingsMeasMenus1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                | System.Windows.Forms.AnchorStyles.Right)));
            this.uctrl9307ParamBasicSettingsMeasMenus1.BindingActiv = false;
            this.uctrl9307ParamBasicSettingsMeasMenus1.Location = new System.Drawing.Point(6, 19);
            this.uctrl9307ParamBasicSettingsMeasMenus1.Name = "uctrl9307ParamBasicSettingsMeasMenus1";
            this.uctrl9307ParamBasicSettingsMeasMenus1.Size = new System.Drawing.Size(370, 200);
            this.uctrl9307ParamBasicSettingsMeasMenus1.TabIndex = 0;
            // 
            // uctrl9307ParamBasicSettingsLcdSettings1
            // 
            this.uctrl9307ParamBasicSettingsLcdSettings1.BindingActiv = false;
            this.uctrl9307ParamBasicSettingsLcdSettings1.Location = new System.Drawing.Point(6, 19);
            this.uctrl9307ParamBasicSettingsLcdSettings1.Name = "uctrl9307ParamBasicSettingsLcdSettings1";
            this.uctrl9307ParamBasicSettingsLcdSettings1.Size = new System.Drawing.Size(369, 57);
            this.uctrl9307ParamBasicSettingsLcdSettings1.TabIndex = 0;
            // 
            // uctrl9307ParamBasicSettingsFunctionkeys1
            // 
            this.uctrl9307ParamBasicSettingsFunctionkeys1.BindingActiv = false;
            this.uctrl9307ParamBasicSettingsFunctionkeys1.Location = new System.Drawing.Point(6, 19);
            this.uctrl9307ParamBasicSettingsFunctionkeys1.Name = "uctrl9307ParamBasicSettingsFunctionkeys1";
            this.uctrl9307ParamBasicSettingsFunctionkeys1.Size = new System.Drawing.Size(283, 135);
            this.uctrl9307ParamBasicSettingsFunctionkeys1.TabIndex = 14;
            // 
            // uctrl9307ParamBasicSettingsBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grpBasicSettings);
            this.Name = "uctrl9307ParamBasicSettingsBase";
            this.Size = new System.Drawing.Size(695, 420);
            this.Load += new System.EventHandler(this.uctrl9307ParamBasicSettings_Load);
            this.grpBasicSettings.ResumeLayout(false);
            this.grpLanguage.ResumeLayout(false);
            this.grpAcknowledgementFunctionSetup.ResumeLayout(false);
            this.grpMeasurementMenueDisplayControl.ResumeLayout(false);
            this.grpLcdSetup.ResumeLayout(false);
            this.grpMeasurementMenueFunctionKeyDefinition.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
