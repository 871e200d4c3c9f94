namespace GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.Program
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    /// <summary>
    /// 	Parameters Optionen.
    /// </summary>
    partial class uctrl9307ParamProgramChannelSettings 
    {
        /// <summary>
        /// 	Required designer variable.
        /// </summary>
        private IContainer components = null;
        private Controls.uctrl9307ParamProgram_CtrlChannelSettingsSelection uctrlChannelSelectionX;
        private Controls.uctrl9307ParamProgram_CtrlChannelSettingsSelection uctrlChannelSelectionY1;
        private Controls.uctrl9307ParamProgram_CtrlChannelSettingsSelection uctrlChannelSelectionY2;
        public Label labTestUnitY1;
        public Label labTestUnitY2;
        public GroupBox grpSettingsX;
        public Controls.uctrl9307ParamProgram_CtrlChannelSettings uctrlChannelSettingsY1;
        public Controls.uctrl9307ParamProgram_CtrlChannelSettings uctrlChannelSettingsY2;
        public Label labTestUnitX;
        public Controls.uctrl9307ParamProgram_CtrlChannelSettings uctrlChannelSettingsX;
        private MeldaTra.UI.Controls.RestrictedTextBox txtBEIN_0;
        private Label labUnit1;
        private Label labUnit2;
        private Label labUnit3;
        private GroupBox grpUserDefinedUnits;
        private MeldaTra.UI.Controls.RestrictedTextBox txtBEIN_1;
        private MeldaTra.UI.Controls.RestrictedTextBox txtBEIN_2;
        private GroupBox grpSettingsY1;
        private GroupBox grpSettingsY2;
        private Panel panChannelSettings;

        /// <summary>
        /// 	Clean up any resources being used.
        /// </summary>
        /// <param name = "disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null) components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 	This method is required for Windows Forms designer support.
        /// 	Do not change the method contents inside the source code editor. The Forms designer might
        /// 	not be able to load this method if it was changed manually.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpSettingsX = new System.Windows.Forms.GroupBox();
            this.labTestUnitY1 = new System.Windows.Forms.Label();
            this.labTestUnitY2 = new System.Windows.Forms.Label();
            this.labTestUnitX = new System.Windows.Forms.Label();
            this.txtBEIN_0 = new MeldaTra.UI.Controls.RestrictedTextBox();
            this.txtBEIN_1 = new MeldaTra.UI.Controls.RestrictedTextBox();
            this.txtBEIN_2 = new MeldaTra.UI.Controls.RestrictedTextBox();
            this.labUnit1 = new System.Windows.Forms.Label();
            this.labUnit2 = new System.Windows.Forms.Label();
            this.labUnit3 = new System.Windows.Forms.Label();
            this.grpUserDefinedUnits = new System.Windows.Forms.GroupBox();
            this.grpSettingsY1 = new System.Windows.Forms.GroupBox();
            this.grpSettingsY2 = new System.Windows.Forms.GroupBox();
            this.panChannelSettings = new System.Windows.Forms.Panel();
            this.uctrlChannelSettingsY2 = new GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.Program.Controls.uctrl9307ParamProgram_CtrlChannelSettings();
            this.uctrlChannelSelectionY2 = new GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.Program.Controls.uctrl9307ParamProgram_CtrlChannelSettingsSelection();
            this.uctrlChannelSettingsX = new GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.Program.Controls.uctrl9307ParamProgram_CtrlChannelSettings();
            this.uctrlChannelSelectionX = new GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.Program.Controls.uctrl9307ParamProgram_CtrlChannelSettingsSelection();
            this.uctrlChannelSettingsY1 = new GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.Program.Controls.uctrl9307ParamProgram_CtrlChannelSettings();
            this.uctrlChannelSelectionY1 = new GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.Program.Controls.uctrl9307ParamProgram_CtrlChannelSettingsSelection();
            this.grpSettingsX.SuspendLayout();
            this.grpUserDefinedUnits.SuspendLayout();
            this.grpSettingsY1.SuspendLayout();
            this.grpSettingsY2.SuspendLayout();
            this.panChannelSettings.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpSettingsX
            // 
            this.grpSettingsX.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.grpSettingsX.Controls.Add(this.uctrlChannelSettingsX);
            this.grpSettingsX.Controls.Add(this.uctrlChannelSelectionX);
            this.grpSettingsX.Location = new System.Drawing.Point(3, 3);
            this.grpSettingsX.Name = "grpSettingsX";
            this.grpSettingsX.Size = new System.Drawing.Size(375, 519);
            this.grpSettingsX.TabIndex = 7;
            this.grpSettingsX.TabStop = false;
            this.grpSettingsX.Text = "Kanal X";
            // 
            // labTestUnitY1
            // 
            this.labTestUnitY1.AutoSize = true;
            this.labTestUnitY1.Location = new System.Drawing.Point(647, 528);
            this.labTestUnitY1.Name = "labTestUnitY1";
            this.labTestUnitY1.Size = new System.Drawing.Size(35, 13);
            this.labTestUnitY1.TabIndex = 10;
            this.labTestUnitY1.Text = "label1";
            this.labTestUnitY1.Visible = false;
            // 
            // labTestUnitY2
            // 
            this.labTestUnitY2.AutoSize = true;
            this.labTestUnitY2.Location = new System.Drawing.Point(697, 528);
            this.labTestUnitY2.Name = "labTestUnitY2";
            this.labTestUnitY2.Size = new System.Drawing.Size(35, 13);
            this.labTestUnitY2.TabIndex = 11;
            this.labTestUnitY2.Text = "label1";
            this.labTestUnitY2.Visible = false;
            // 
            // labTestUnitX
            // 
            this.labTestUnitX.AutoSize = true;
            this.labTestUnitX.Location = new System.Drawing.Point(585, 528);
            this.labTestUnitX.Name = "labTestUnitX";
            this.labTestUnitX.Size = new System.Drawing.Size(35, 13);
            this.labTestUnitX.TabIndex = 9;
            this.labTestUnitX.Text = "label1";
            this.labTestUnitX.Visible = false;
            // 
            // txtBEIN_0
            // 
            this.txtBEIN_0.AllowedChars = "abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789+-_&%$#!=§.()@~";
            this.txtBEIN_0.Location = new System.Drawing.Point(98, 19);
            this.txtBEIN_0.MaxLength = 4;
            this.txtBEIN_0.MinTextLenght = 0;
            this.txtBEIN_0.Name = "txtBEIN_0";
            this.txtBEIN_0.Size = new System.Drawing.Size(57, 20);
            this.txtBEIN_0.TabIndex = 13;
            // 
            // txtBEIN_1
            // 
            this.txtBEIN_1.AllowedChars = "abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789+-_&%$#!=§.()@~";
            this.txtBEIN_1.Location = new System.Drawing.Point(225, 19);
            this.txtBEIN_1.MaxLength = 4;
            this.txtBEIN_1.MinTextLenght = 0;
            this.txtBEIN_1.Name = "txtBEIN_1";
            this.txtBEIN_1.Size = new System.Drawing.Size(57, 20);
            this.txtBEIN_1.TabIndex = 14;
            // 
            // txtBEIN_2
            // 
            this.txtBEIN_2.AllowedChars = "abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789+-_&%$#!=§.()@~";
            this.txtBEIN_2.Location = new System.Drawing.Point(361, 19);
            this.txtBEIN_2.MaxLength = 4;
            this.txtBEIN_2.MinTextLenght = 0;
            this.txtBEIN_2.Name = "txtBEIN_2";
            this.txtBEIN_2.Size = new System.Drawing.Size(57, 20);
            this.txtBEIN_2.TabIndex = 15;
            // 
            // labUnit1
            // 
            this.labUnit1.AutoSize = true;
            this.labUnit1.Location = new System.Drawing.Point(44, 22);
            this.labUnit1.Name = "labUnit1";
            this.labUnit1.Size = new System.Drawing.Size(48, 13);
            this.labUnit1.TabIndex = 16;
            this.labUnit1.Text = "Einheit 1";
            // 
            // labUnit2
            // 
            this.labUnit2.AutoSize = true;
            this.labUnit2.Location = new System.Drawing.Point(171, 22);
            this.labUnit2.Name = "labUnit2";
            this.labUnit2.Size = new System.Drawing.Size(48, 13);
            this.labUnit2.TabIndex = 17;
            this.labUnit2.Text = "Einheit 2";
            // 
            // labUnit3
            // 
            this.labUnit3.AutoSize = true;
            this.labUnit3.Location = new System.Drawing.Point(307, 22);
            this.labUnit3.Name = "labUnit3";
            this.labUnit3.Size = new System.Drawing.Size(48, 13);
            this.labUnit3.TabIndex = 18;
            this.labUnit3.Text = "Einheit 3";
            // 
            // grpUserDefinedUnits
            // 
            this.grpUserDefinedUnits.Controls.Add(this.txtBEIN_0);
            this.grpUserDefinedUnits.Controls.Add(this.txtBEIN_1);
            this.grpUserDefinedUnits.Controls.Add(this.labUnit2);
            // Each field in front of its label, which a long text makes reach over it.
            this.grpUserDefinedUnits.Controls.Add(this.txtBEIN_2);
            this.grpUserDefinedUnits.Controls.Add(this.labUnit3);
            this.grpUserDefinedUnits.Controls.Add(this.labUnit1);
            this.grpUserDefinedUnits.Location = new System.Drawing.Point(0, 528);
            this.grpUserDefinedUnits.Name = "grpUserDefinedUnits";
            this.grpUserDefinedUnits.Size = new System.Drawing.Size(1137, 49);
            this.grpUserDefinedUnits.TabIndex = 19;
            this.grpUserDefinedUnits.TabStop = false;
            this.grpUserDefinedUnits.Text = "Benutzerdefinierte Einheiten";
            // 
            // grpSettingsY1
            // 
            this.grpSettingsY1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.grpSettingsY1.Controls.Add(this.uctrlChannelSettingsY1);
            this.grpSettingsY1.Controls.Add(this.uctrlChannelSelectionY1);
            this.grpSettingsY1.Location = new System.Drawing.Point(384, 3);
            this.grpSettingsY1.Name = "grpSettingsY1";
            this.grpSettingsY1.Size = new System.Drawing.Size(375, 519);
            this.grpSettingsY1.TabIndex = 20;
            this.grpSettingsY1.TabStop = false;
            this.grpSettingsY1.Text = "Kanal Y1";
            // 
            // grpSettingsY2
            // 
            this.grpSettingsY2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.grpSettingsY2.Controls.Add(this.uctrlChannelSettingsY2);
            this.grpSettingsY2.Controls.Add(this.uctrlChannelSelectionY2);
            this.grpSettingsY2.Location = new System.Drawing.Point(765, 3);
            this.grpSettingsY2.Name = "grpSettingsY2";
            this.grpSettingsY2.Size = new System.Drawing.Size(375, 519);
            this.grpSettingsY2.TabIndex = 21;
            this.grpSettingsY2.TabStop = false;
            this.grpSettingsY2.Text = "Kanal Y2";
            // 
            // panChannelSettings
            // 
            this.panChannelSettings.AutoScroll = true;
            this.panChannelSettings.Controls.Add(this.grpSettingsY2);
            this.panChannelSettings.Controls.Add(this.grpSettingsX);
            this.panChannelSettings.Controls.Add(this.grpSettingsY1);
            this.panChannelSettings.Location = new System.Drawing.Point(-3, 0);
            this.panChannelSettings.MinimumSize = new System.Drawing.Size(1170, 525);
            this.panChannelSettings.Name = "panChannelSettings";
            this.panChannelSettings.Size = new System.Drawing.Size(1170, 525);
            this.panChannelSettings.TabIndex = 19;
            // 
            // uctrlChannelSettingsY2
            // 
            this.uctrlChannelSettingsY2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uctrlChannelSettingsY2.BindingActiv = false;
            this.uctrlChannelSettingsY2.Chanel = null;
            this.uctrlChannelSettingsY2.Location = new System.Drawing.Point(2, 71);
            this.uctrlChannelSettingsY2.Name = "uctrlChannelSettingsY2";
            this.uctrlChannelSettingsY2.Size = new System.Drawing.Size(366, 437);
            this.uctrlChannelSettingsY2.TabIndex = 16;
            // 
            // uctrlChannelSelectionY2
            // 
            this.uctrlChannelSelectionY2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uctrlChannelSelectionY2.AutoScroll = true;
            this.uctrlChannelSelectionY2.BindingActiv = false;
            this.uctrlChannelSelectionY2.Chanel = null;
            this.uctrlChannelSelectionY2.Location = new System.Drawing.Point(5, 13);
            this.uctrlChannelSelectionY2.Name = "uctrlChannelSelectionY2";
            this.uctrlChannelSelectionY2.Size = new System.Drawing.Size(367, 57);
            this.uctrlChannelSelectionY2.TabIndex = 2;
            // 
            // uctrlChannelSettingsX
            // 
            this.uctrlChannelSettingsX.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uctrlChannelSettingsX.BindingActiv = false;
            this.uctrlChannelSettingsX.Chanel = null;
            this.uctrlChannelSettingsX.Location = new System.Drawing.Point(3, 68);
            this.uctrlChannelSettingsX.Name = "uctrlChannelSettingsX";
            this.uctrlChannelSettingsX.Size = new System.Drawing.Size(366, 437);
            this.uctrlChannelSettingsX.TabIndex = 18;
            // 
            // uctrlChannelSelectionX
            // 
            this.uctrlChannelSelectionX.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uctrlChannelSelectionX.AutoScroll = true;
            this.uctrlChannelSelectionX.BindingActiv = false;
            this.uctrlChannelSelectionX.Chanel = null;
            this.uctrlChannelSelectionX.Location = new System.Drawing.Point(6, 13);
            this.uctrlChannelSelectionX.MinimumSize = new System.Drawing.Size(298, 44);
            this.uctrlChannelSelectionX.Name = "uctrlChannelSelectionX";
            this.uctrlChannelSelectionX.Size = new System.Drawing.Size(363, 44);
            this.uctrlChannelSelectionX.TabIndex = 0;
            // 
            // uctrlChannelSettingsY1
            // 
            this.uctrlChannelSettingsY1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uctrlChannelSettingsY1.BindingActiv = false;
            this.uctrlChannelSettingsY1.Chanel = null;
            this.uctrlChannelSettingsY1.Location = new System.Drawing.Point(2, 71);
            this.uctrlChannelSettingsY1.Name = "uctrlChannelSettingsY1";
            this.uctrlChannelSettingsY1.Size = new System.Drawing.Size(366, 437);
            this.uctrlChannelSettingsY1.TabIndex = 15;
            // 
            // uctrlChannelSelectionY1
            // 
            this.uctrlChannelSelectionY1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uctrlChannelSelectionY1.AutoScroll = true;
            this.uctrlChannelSelectionY1.BindingActiv = false;
            this.uctrlChannelSelectionY1.Chanel = null;
            this.uctrlChannelSelectionY1.Location = new System.Drawing.Point(4, 13);
            this.uctrlChannelSelectionY1.MinimumSize = new System.Drawing.Size(298, 44);
            this.uctrlChannelSelectionY1.Name = "uctrlChannelSelectionY1";
            this.uctrlChannelSelectionY1.Size = new System.Drawing.Size(366, 44);
            this.uctrlChannelSelectionY1.TabIndex = 1;
            // 
            // uctrl9307ParamProgramChannelSettings
            // 
            this.Controls.Add(this.panChannelSettings);
            this.Controls.Add(this.grpUserDefinedUnits);
            this.Controls.Add(this.labTestUnitY2);
            this.Controls.Add(this.labTestUnitY1);
            this.Controls.Add(this.labTestUnitX);
            this.Name = "uctrl9307ParamProgramChannelSettings";
            this.Size = new System.Drawing.Size(1182, 592);
            this.Load += new System.EventHandler(this.uctrl9307ParamProgramChannelSettings_Load);
            this.grpSettingsX.ResumeLayout(false);
            this.grpUserDefinedUnits.ResumeLayout(false);
            this.grpUserDefinedUnits.PerformLayout();
            this.grpSettingsY1.ResumeLayout(false);
            this.grpSettingsY2.ResumeLayout(false);
            this.panChannelSettings.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
