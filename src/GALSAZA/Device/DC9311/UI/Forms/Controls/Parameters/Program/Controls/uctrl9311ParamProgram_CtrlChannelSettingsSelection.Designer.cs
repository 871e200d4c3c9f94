namespace GALSAZA.Device.DC9311.UI.Forms.Controls.Parameters.Program.Controls
{
	using MeldaTra.UI.Controls.ComboBoxes;

	partial class uctrl9311ParamProgram_CtrlChannelSettingsSelection
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            cboKANA1 = new ComboBoxEx();
            cboKANA2 = new ComboBoxEx();
            labSensor = new System.Windows.Forms.Label();
            labTerminal = new System.Windows.Forms.Label();
            SuspendLayout();
            // 
            // cboKANA1
            // 
            cboKANA1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboKANA1.FormattingEnabled = true;
            cboKANA1.Location = new System.Drawing.Point(3, 19);
            cboKANA1.Name = "cboKANA1";
            cboKANA1.Size = new System.Drawing.Size(90, 21);
            cboKANA1.TabIndex = 3;
            // 
            // cboKANA2
            // 
            cboKANA2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboKANA2.FormattingEnabled = true;
            cboKANA2.Location = new System.Drawing.Point(113, 19);
            cboKANA2.Name = "cboKANA2";
            cboKANA2.Size = new System.Drawing.Size(170, 21);
            cboKANA2.TabIndex = 1;
            // 
            // labSensor
            // 
            labSensor.AutoSize = true;
            labSensor.Location = new System.Drawing.Point(110, 3);
            labSensor.Name = "labSensor";
            labSensor.Size = new System.Drawing.Size(40, 13);
            labSensor.TabIndex = 7;
            labSensor.Text = "Sensor";
            // 
            // labTerminal
            // 
            labTerminal.AutoSize = true;
            labTerminal.Location = new System.Drawing.Point(3, 3);
            labTerminal.Name = "labTerminal";
            labTerminal.Size = new System.Drawing.Size(55, 13);
            labTerminal.TabIndex = 6;
            labTerminal.Text = "Anschluss";
            // 
            // uctrl9311ParamProgram_CtrlChannelSettingsSelection
            // 
            Controls.Add(labSensor);
            Controls.Add(labTerminal);
            Controls.Add(cboKANA1);
            Controls.Add(cboKANA2);
            Name = "uctrl9311ParamProgram_CtrlChannelSettingsSelection";
            Size = new System.Drawing.Size(298, 40);
            ResumeLayout(false);
            PerformLayout();

		}

		#endregion



        public ComboBoxEx cboKANA1;
        public ComboBoxEx cboKANA2;
        private System.Windows.Forms.Label labSensor;
        private System.Windows.Forms.Label labTerminal;
    }
}
