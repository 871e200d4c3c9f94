namespace GALSAZA.Device.DC2311.UI.Forms.Controls.Parameters.BasicSettings
{
    partial class uctrl2311ParamBasicSettingsProfibus
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.labPBAD = new System.Windows.Forms.Label();
            this.numPBAD = new MeldaTra.UI.Controls.NumericUpDownEx();
            this.cboPBIN = new MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx();
            this.labPBIN = new System.Windows.Forms.Label();
            this.labPinf = new System.Windows.Forms.Label();
            this.labPinfValue = new System.Windows.Forms.Label();
            this.labFeld = new System.Windows.Forms.Label();
            this.labEinfValue = new System.Windows.Forms.Label();
            this.labEinf = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.numPBAD)).BeginInit();
            this.SuspendLayout();
            // 
            // labPBAD
            // 
            this.labPBAD.AutoSize = true;
            this.labPBAD.Location = new System.Drawing.Point(0, 33);
            this.labPBAD.Name = "labPBAD";
            this.labPBAD.Size = new System.Drawing.Size(82, 13);
            this.labPBAD.TabIndex = 9;
            this.labPBAD.Text = "Stationsadresse";
            // 
            // numPBAD
            // 
            this.numPBAD.FloatValue = 1F;
            this.numPBAD.IntValue = 1;
            this.numPBAD.Location = new System.Drawing.Point(193, 30);
            this.numPBAD.Maximum = new decimal(new int[] {
            125,
            0,
            0,
            0});
            this.numPBAD.Name = "numPBAD";
            this.numPBAD.Size = new System.Drawing.Size(88, 20);
            this.numPBAD.TabIndex = 10;
            this.numPBAD.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // cboPBIN
            // 
            this.cboPBIN.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPBIN.FormattingEnabled = true;
            this.cboPBIN.Location = new System.Drawing.Point(193, 3);
            this.cboPBIN.Name = "cboPBIN";
            this.cboPBIN.Size = new System.Drawing.Size(228, 21);
            this.cboPBIN.TabIndex = 12;
            // 
            // labPBIN
            // 
            this.labPBIN.AutoSize = true;
            this.labPBIN.Location = new System.Drawing.Point(0, 8);
            this.labPBIN.Name = "labPBIN";
            this.labPBIN.Size = new System.Drawing.Size(80, 13);
            this.labPBIN.TabIndex = 11;
            this.labPBIN.Text = "Steuerung über";
            // 
            // labPinf
            // 
            this.labPinf.AutoSize = true;
            this.labPinf.Location = new System.Drawing.Point(0, 60);
            this.labPinf.Name = "labPinf";
            this.labPinf.Size = new System.Drawing.Size(106, 13);
            this.labPinf.TabIndex = 13;
            this.labPinf.Text = "Version Feldbuskarte";
            // 
            // labPinfValue
            // 
            this.labPinfValue.AutoSize = true;
            this.labPinfValue.Location = new System.Drawing.Point(190, 60);
            this.labPinfValue.Name = "labPinfValue";
            this.labPinfValue.Size = new System.Drawing.Size(107, 13);
            this.labPinfValue.TabIndex = 14;
            this.labPinfValue.Text = "*Version PROFIBUS*";
            // 
            // labFeld
            // 
            this.labFeld.AutoSize = true;
            this.labFeld.Location = new System.Drawing.Point(202, 8);
            this.labFeld.Name = "labFeld";
            this.labFeld.Size = new System.Drawing.Size(66, 13);
            this.labFeld.TabIndex = 15;
            this.labFeld.Text = "*Feldbustyp*";
            // 
            // labEinfValue
            // 
            this.labEinfValue.AutoSize = true;
            this.labEinfValue.Location = new System.Drawing.Point(193, 84);
            this.labEinfValue.Name = "labEinfValue";
            this.labEinfValue.Size = new System.Drawing.Size(93, 13);
            this.labEinfValue.TabIndex = 17;
            this.labEinfValue.Text = "*Version Ethercat*";
            // 
            // labEinf
            // 
            this.labEinf.AutoSize = true;
            this.labEinf.Location = new System.Drawing.Point(3, 84);
            this.labEinf.Name = "labEinf";
            this.labEinf.Size = new System.Drawing.Size(85, 13);
            this.labEinf.TabIndex = 16;
            this.labEinf.Text = "Ethercat Version";
            // 
            // uctrl2311ParamBasicSettingsProfibus
            // 
            this.Controls.Add(this.labEinfValue);
            this.Controls.Add(this.labEinf);
            this.Controls.Add(this.labPinfValue);
            this.Controls.Add(this.labPinf);
            this.Controls.Add(this.cboPBIN);
            this.Controls.Add(this.labPBIN);
            this.Controls.Add(this.numPBAD);
            this.Controls.Add(this.labPBAD);
            this.Controls.Add(this.labFeld);
            this.Name = "uctrl2311ParamBasicSettingsProfibus";
            this.Size = new System.Drawing.Size(454, 146);
            this.Load += new System.EventHandler(this.uctrl2311ParamBasicSettingsSignalLight_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numPBAD)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labPBAD;
        private MeldaTra.UI.Controls.NumericUpDownEx numPBAD;
        private MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx cboPBIN;
        private System.Windows.Forms.Label labPBIN;
        private System.Windows.Forms.Label labPinf;
        private System.Windows.Forms.Label labPinfValue;
        private System.Windows.Forms.Label labFeld;
        private System.Windows.Forms.Label labEinfValue;
        private System.Windows.Forms.Label labEinf;
    }
}
