using Core = MeldaTra;
namespace GALSAZA.Device.DC9311.UI.Forms.Controls.Parameters.Program {
    partial class uctrl9311ParamProgramChannelSettings {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent() {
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
            this.panChannelSettings = new System.Windows.Forms.Panel();
            this.uctrlChannelSettingsX = new GALSAZA.Device.DC9311.UI.Forms.Controls.Parameters.Program.Controls.uctrl9311ParamProgram_CtrlChannelSettings();
            this.uctrlChannelSelectionX = new GALSAZA.Device.DC9311.UI.Forms.Controls.Parameters.Program.Controls.uctrl9311ParamProgram_CtrlChannelSettingsSelection();
            this.uctrlChannelSettingsY1 = new GALSAZA.Device.DC9311.UI.Forms.Controls.Parameters.Program.Controls.uctrl9311ParamProgram_CtrlChannelSettings();
            this.uctrlChannelSelectionY1 = new GALSAZA.Device.DC9311.UI.Forms.Controls.Parameters.Program.Controls.uctrl9311ParamProgram_CtrlChannelSettingsSelection();
            this.grpSettingsX.SuspendLayout();
            this.grpUserDefinedUnits.SuspendLayout();
            this.grpSettingsY1.SuspendLayout();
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
            this.grpSettingsX.Size = new System.Drawing.Size(375, 489);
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
            this.grpUserDefinedUnits.Location = new System.Drawing.Point(0, 500);
            this.grpUserDefinedUnits.Name = "grpUserDefinedUnits";
            this.grpUserDefinedUnits.Size = new System.Drawing.Size(756, 49);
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
            this.grpSettingsY1.Size = new System.Drawing.Size(375, 489);
            this.grpSettingsY1.TabIndex = 20;
            this.grpSettingsY1.TabStop = false;
            this.grpSettingsY1.Text = "Kanal Y1";
            // 
            // panChannelSettings
            // 
            this.panChannelSettings.AutoScroll = true;
            this.panChannelSettings.Controls.Add(this.grpSettingsX);
            this.panChannelSettings.Controls.Add(this.grpSettingsY1);
            this.panChannelSettings.Location = new System.Drawing.Point(-3, 3);
            this.panChannelSettings.Name = "panChannelSettings";
            this.panChannelSettings.Size = new System.Drawing.Size(765, 495);
            this.panChannelSettings.TabIndex = 19;
            // 
            // uctrlChannelSettingsX
            // 
            this.uctrlChannelSettingsX.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uctrlChannelSettingsX.BindingActiv = false;
            this.uctrlChannelSettingsX.Chanel = null;
            this.uctrlChannelSettingsX.Location = new System.Drawing.Point(3, 59);
            this.uctrlChannelSettingsX.Name = "uctrlChannelSettingsX";
            this.uctrlChannelSettingsX.Size = new System.Drawing.Size(366, 431);
            this.uctrlChannelSettingsX.TabIndex = 18;
            // 
            // uctrlChannelSelectionX
            // 
            this.uctrlChannelSelectionX.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uctrlChannelSelectionX.AutoScroll = true;
            this.uctrlChannelSelectionX.BindingActiv = false;
            this.uctrlChannelSelectionX.Chanel = null;
            this.uctrlChannelSelectionX.Device = null;
            this.uctrlChannelSelectionX.Location = new System.Drawing.Point(9, 13);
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
            this.uctrlChannelSettingsY1.Location = new System.Drawing.Point(2, 59);
            this.uctrlChannelSettingsY1.Name = "uctrlChannelSettingsY1";
            this.uctrlChannelSettingsY1.Size = new System.Drawing.Size(366, 476);
            this.uctrlChannelSettingsY1.TabIndex = 15;
            // 
            // uctrlChannelSelectionY1
            // 
            this.uctrlChannelSelectionY1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uctrlChannelSelectionY1.AutoScroll = true;
            this.uctrlChannelSelectionY1.BindingActiv = false;
            this.uctrlChannelSelectionY1.Chanel = null;
            this.uctrlChannelSelectionY1.Device = null;
            this.uctrlChannelSelectionY1.Location = new System.Drawing.Point(8, 13);
            this.uctrlChannelSelectionY1.MinimumSize = new System.Drawing.Size(298, 44);
            this.uctrlChannelSelectionY1.Name = "uctrlChannelSelectionY1";
            this.uctrlChannelSelectionY1.Size = new System.Drawing.Size(366, 44);
            this.uctrlChannelSelectionY1.TabIndex = 1;
            // 
            // uctrl9311ParamProgramChannelSettings
            // 
            this.Controls.Add(this.panChannelSettings);
            this.Controls.Add(this.grpUserDefinedUnits);
            this.Controls.Add(this.labTestUnitY2);
            this.Controls.Add(this.labTestUnitY1);
            this.Controls.Add(this.labTestUnitX);
            this.Name = "uctrl9311ParamProgramChannelSettings";
            this.Size = new System.Drawing.Size(771, 551);
            this.Load += new System.EventHandler(this.uctrl9311ParamProgramChannelSettings_Load);
            this.grpSettingsX.ResumeLayout(false);
            this.grpUserDefinedUnits.ResumeLayout(false);
            this.grpUserDefinedUnits.PerformLayout();
            this.grpSettingsY1.ResumeLayout(false);
            this.panChannelSettings.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Windows.Forms.Label labTestUnitY1;
        public System.Windows.Forms.Label labTestUnitY2;
        public System.Windows.Forms.GroupBox grpSettingsX;
        public Controls.uctrl9311ParamProgram_CtrlChannelSettings uctrlChannelSettingsY1;
        public System.Windows.Forms.Label labTestUnitX;
        public Controls.uctrl9311ParamProgram_CtrlChannelSettings uctrlChannelSettingsX;
        private Core.UI.Controls.RestrictedTextBox txtBEIN_0;
        private Core.UI.Controls.RestrictedTextBox txtBEIN_1;
        private Core.UI.Controls.RestrictedTextBox txtBEIN_2;
        private System.Windows.Forms.Label labUnit1;
        private System.Windows.Forms.Label labUnit2;
        private System.Windows.Forms.Label labUnit3;
        private System.Windows.Forms.GroupBox grpUserDefinedUnits;
        private System.Windows.Forms.GroupBox grpSettingsY1;
        private System.Windows.Forms.Panel panChannelSettings;
        public Controls.uctrl9311ParamProgram_CtrlChannelSettingsSelection uctrlChannelSelectionX;
        public Controls.uctrl9311ParamProgram_CtrlChannelSettingsSelection uctrlChannelSelectionY1;
    }
}
