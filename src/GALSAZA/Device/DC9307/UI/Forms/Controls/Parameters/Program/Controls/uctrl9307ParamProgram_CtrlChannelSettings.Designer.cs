namespace GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.Program.Controls
{
    partial class uctrl9307ParamProgram_CtrlChannelSettings
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Benötigte Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.uctrlUnit = new GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.Program.Controls.uctrl9307ParamProgram_CtrlUnits();
            this.uctrlChannelSettingsIncremental1 = new GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.Program.Controls.uctrl9307ParamProgram_CtrlChannelSettingsIncremental();
            this.uctrlChannelSettingsDmsPotiNormRes1 = new GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.Program.Controls.uctrl9307ParamProgram_CtrlChannelSettingsDmsPotiNormRes();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(0, 442);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(376, 17);
            this.label1.TabIndex = 3;
            this.label1.Text = "-";
            this.label1.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // uctrlUnit
            // 
            this.uctrlUnit.BindingActiv = false;
            this.uctrlUnit.ChanelNumber = 0;
            this.uctrlUnit.DeviceUnits = null;
            this.uctrlUnit.Location = new System.Drawing.Point(1, 354);
            this.uctrlUnit.Name = "uctrlUnit";
            this.uctrlUnit.Size = new System.Drawing.Size(302, 25);
            this.uctrlUnit.TabIndex = 2;
            // 
            // uctrlChannelSettingsIncremental1
            // 
            this.uctrlChannelSettingsIncremental1.AutoScroll = true;
            this.uctrlChannelSettingsIncremental1.BindingActiv = false;
            this.uctrlChannelSettingsIncremental1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uctrlChannelSettingsIncremental1.Location = new System.Drawing.Point(0, 0);
            this.uctrlChannelSettingsIncremental1.MinimumSize = new System.Drawing.Size(370, 288);
            this.uctrlChannelSettingsIncremental1.Name = "uctrlChannelSettingsIncremental1";
            this.uctrlChannelSettingsIncremental1.Size = new System.Drawing.Size(379, 460);
            this.uctrlChannelSettingsIncremental1.TabIndex = 0;
            this.uctrlChannelSettingsIncremental1.Scroll += new System.Windows.Forms.ScrollEventHandler(this.uctrlChannelSettingsIncremental1_Scroll);
            this.uctrlChannelSettingsIncremental1.SizeChanged += new System.EventHandler(this.uctrlChannelSettingsIncremental1_SizeChanged);
            // 
            // uctrlChannelSettingsDmsPotiNormRes1
            // 
            this.uctrlChannelSettingsDmsPotiNormRes1.AutoScroll = true;
            this.uctrlChannelSettingsDmsPotiNormRes1.BindingActiv = false;
            this.uctrlChannelSettingsDmsPotiNormRes1.Device = null;
            this.uctrlChannelSettingsDmsPotiNormRes1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uctrlChannelSettingsDmsPotiNormRes1.Location = new System.Drawing.Point(0, 0);
            this.uctrlChannelSettingsDmsPotiNormRes1.MinimumSize = new System.Drawing.Size(340, 413);
            this.uctrlChannelSettingsDmsPotiNormRes1.Name = "uctrlChannelSettingsDmsPotiNormRes1";
            this.uctrlChannelSettingsDmsPotiNormRes1.Size = new System.Drawing.Size(379, 460);
            this.uctrlChannelSettingsDmsPotiNormRes1.TabIndex = 1;
            this.uctrlChannelSettingsDmsPotiNormRes1.Scroll += new System.Windows.Forms.ScrollEventHandler(this.uctrlChannelSettingsDmsPotiNormRes1_Scroll);
            this.uctrlChannelSettingsDmsPotiNormRes1.SizeChanged += new System.EventHandler(this.uctrlChannelSettingsDmsPotiNormRes1_SizeChanged);
            // 
            // uctrl9307ParamProgram_CtrlChannelSettings
            // 
            this.Controls.Add(this.label1);
            this.Controls.Add(this.uctrlUnit);
            this.Controls.Add(this.uctrlChannelSettingsIncremental1);
            this.Controls.Add(this.uctrlChannelSettingsDmsPotiNormRes1);
            this.Name = "uctrl9307ParamProgram_CtrlChannelSettings";
            this.Size = new System.Drawing.Size(379, 460);
            this.Load += new System.EventHandler(this.uctrl9307ParamProgram_CtrlChannelSettings_Load);
            this.ResumeLayout(false);
        }

        #endregion

        public uctrl9307ParamProgram_CtrlUnits uctrlUnit;
        public uctrl9307ParamProgram_CtrlChannelSettingsIncremental uctrlChannelSettingsIncremental1;
        public uctrl9307ParamProgram_CtrlChannelSettingsDmsPotiNormRes uctrlChannelSettingsDmsPotiNormRes1;
        private System.Windows.Forms.Label label1;
    }
}
