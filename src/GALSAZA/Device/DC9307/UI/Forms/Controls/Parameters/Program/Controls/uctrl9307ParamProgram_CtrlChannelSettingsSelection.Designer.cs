namespace GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.Program.Controls
{
    partial class uctrl9307ParamProgram_CtrlChannelSettingsSelection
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
            this.cboKANA1 = new MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx();
            this.cboKANA2 = new MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx();
            this.labSensor = new System.Windows.Forms.Label();
            this.labTerminal = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // cboKANA1
            // 
            this.cboKANA1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboKANA1.FormattingEnabled = true;
            this.cboKANA1.Location = new System.Drawing.Point(3, 19);
            this.cboKANA1.Name = "cboKANA1";
            this.cboKANA1.Size = new System.Drawing.Size(90, 21);
            this.cboKANA1.TabIndex = 3;
            // 
            // cboKANA2
            // 
            this.cboKANA2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboKANA2.FormattingEnabled = true;
            this.cboKANA2.Location = new System.Drawing.Point(113, 19);
            this.cboKANA2.Name = "cboKANA2";
            this.cboKANA2.Size = new System.Drawing.Size(170, 21);
            this.cboKANA2.TabIndex = 1;
            // 
            // labSensor
            // 
            this.labSensor.AutoSize = true;
            this.labSensor.Location = new System.Drawing.Point(110, 3);
            this.labSensor.Name = "labSensor";
            this.labSensor.Size = new System.Drawing.Size(40, 13);
            this.labSensor.TabIndex = 7;
            this.labSensor.Text = "Sensor";
            // 
            // labTerminal
            // 
            this.labTerminal.AutoSize = true;
            this.labTerminal.Location = new System.Drawing.Point(3, 3);
            this.labTerminal.Name = "labTerminal";
            this.labTerminal.Size = new System.Drawing.Size(55, 13);
            this.labTerminal.TabIndex = 6;
            this.labTerminal.Text = "Anschluss";
            // 
            // uctrl9307ParamProgram_CtrlChannelSettingsSelection
            // 
            this.Controls.Add(this.labSensor);
            this.Controls.Add(this.labTerminal);
            this.Controls.Add(this.cboKANA1);
            this.Controls.Add(this.cboKANA2);
            this.Name = "uctrl9307ParamProgram_CtrlChannelSettingsSelection";
            this.Size = new System.Drawing.Size(298, 40);
            this.Load += new System.EventHandler(this.uctrl9307ParamProgram_CtrlChannelSettings_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        public MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx cboKANA1;
        public MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx cboKANA2;
        private System.Windows.Forms.Label labSensor;
        private System.Windows.Forms.Label labTerminal;
    }
}
