namespace GALSAZA.Device.DC9311.UI.Forms.Controls.Parameters.Program
{
    partial class uctrl9311ParamProgramSwitchpoints
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.labValue = new System.Windows.Forms.Label();
            this.labUnit = new System.Windows.Forms.Label();
            this.labChanel = new System.Windows.Forms.Label();
            this.labActive = new System.Windows.Forms.Label();
            this.labReference = new System.Windows.Forms.Label();
            this.uctrlSwitchpoint4 = new GALSAZA.Device.DC9311.UI.Forms.Controls.Parameters.Program.Controls.uctrl9311ParamProgram_CtrlSwitchpoints();
            this.uctrlSwitchpoint3 = new GALSAZA.Device.DC9311.UI.Forms.Controls.Parameters.Program.Controls.uctrl9311ParamProgram_CtrlSwitchpoints();
            this.uctrlSwitchpoint2 = new GALSAZA.Device.DC9311.UI.Forms.Controls.Parameters.Program.Controls.uctrl9311ParamProgram_CtrlSwitchpoints();
            this.uctrlSwitchpoint1 = new GALSAZA.Device.DC9311.UI.Forms.Controls.Parameters.Program.Controls.uctrl9311ParamProgram_CtrlSwitchpoints();
            this.uctrlSwitchpoint5 = new GALSAZA.Device.DC9311.UI.Forms.Controls.Parameters.Program.Controls.uctrl9311ParamProgram_CtrlSwitchpoints();
            this.uctrlSwitchpoint6 = new GALSAZA.Device.DC9311.UI.Forms.Controls.Parameters.Program.Controls.uctrl9311ParamProgram_CtrlSwitchpoints();
            this.SuspendLayout();
            // 
            // labValue
            // 
            this.labValue.AutoSize = true;
            this.labValue.Location = new System.Drawing.Point(50, 4);
            this.labValue.Name = "labValue";
            this.labValue.Size = new System.Drawing.Size(30, 13);
            this.labValue.TabIndex = 1;
            this.labValue.Text = "Wert";
            // 
            // labUnit
            // 
            this.labUnit.AutoSize = true;
            this.labUnit.Location = new System.Drawing.Point(134, 4);
            this.labUnit.Name = "labUnit";
            this.labUnit.Size = new System.Drawing.Size(39, 13);
            this.labUnit.TabIndex = 2;
            this.labUnit.Text = "Einheit";
            // 
            // labChanel
            // 
            this.labChanel.AutoSize = true;
            this.labChanel.Location = new System.Drawing.Point(189, 4);
            this.labChanel.Name = "labChanel";
            this.labChanel.Size = new System.Drawing.Size(34, 13);
            this.labChanel.TabIndex = 3;
            this.labChanel.Text = "Kanal";
            // 
            // labActive
            // 
            this.labActive.AutoSize = true;
            this.labActive.Location = new System.Drawing.Point(278, 4);
            this.labActive.Name = "labActive";
            this.labActive.Size = new System.Drawing.Size(31, 13);
            this.labActive.TabIndex = 4;
            this.labActive.Text = "Aktiv";
            // 
            // labReference
            // 
            this.labReference.AutoSize = true;
            this.labReference.Location = new System.Drawing.Point(365, 4);
            this.labReference.Name = "labReference";
            this.labReference.Size = new System.Drawing.Size(37, 13);
            this.labReference.TabIndex = 5;
            this.labReference.Text = "Bezug";
            // 
            // uctrlSwitchpoint4
            // 
            this.uctrlSwitchpoint4.Location = new System.Drawing.Point(2, 105);
            this.uctrlSwitchpoint4.Name = "uctrlSwitchpoint4";
            this.uctrlSwitchpoint4.Size = new System.Drawing.Size(492, 28);
            this.uctrlSwitchpoint4.TabIndex = 8;
            // 
            // uctrlSwitchpoint3
            // 
            this.uctrlSwitchpoint3.Location = new System.Drawing.Point(2, 76);
            this.uctrlSwitchpoint3.Name = "uctrlSwitchpoint3";
            this.uctrlSwitchpoint3.Size = new System.Drawing.Size(476, 27);
            this.uctrlSwitchpoint3.TabIndex = 7;
            // 
            // uctrlSwitchpoint2
            // 
            this.uctrlSwitchpoint2.Location = new System.Drawing.Point(2, 47);
            this.uctrlSwitchpoint2.Name = "uctrlSwitchpoint2";
            this.uctrlSwitchpoint2.Size = new System.Drawing.Size(492, 23);
            this.uctrlSwitchpoint2.TabIndex = 6;
            // 
            // uctrlSwitchpoint1
            // 
            this.uctrlSwitchpoint1.Location = new System.Drawing.Point(2, 20);
            this.uctrlSwitchpoint1.Name = "uctrlSwitchpoint1";
            this.uctrlSwitchpoint1.Size = new System.Drawing.Size(476, 26);
            this.uctrlSwitchpoint1.TabIndex = 0;
            // 
            // uctrlSwitchpoint5
            // 
            this.uctrlSwitchpoint5.Location = new System.Drawing.Point(2, 134);
            this.uctrlSwitchpoint5.Name = "uctrlSwitchpoint5";
            this.uctrlSwitchpoint5.Size = new System.Drawing.Size(492, 28);
            this.uctrlSwitchpoint5.TabIndex = 9;
            // 
            // uctrlSwitchpoint6
            // 
            this.uctrlSwitchpoint6.Location = new System.Drawing.Point(2, 163);
            this.uctrlSwitchpoint6.Name = "uctrlSwitchpoint6";
            this.uctrlSwitchpoint6.Size = new System.Drawing.Size(492, 28);
            this.uctrlSwitchpoint6.TabIndex = 10;
            // 
            // uctrl9311ParamProgramSwitchpoints
            // 
            this.Controls.Add(this.uctrlSwitchpoint6);
            this.Controls.Add(this.uctrlSwitchpoint5);
            this.Controls.Add(this.uctrlSwitchpoint4);
            this.Controls.Add(this.uctrlSwitchpoint3);
            this.Controls.Add(this.uctrlSwitchpoint2);
            this.Controls.Add(this.labReference);
            this.Controls.Add(this.labActive);
            this.Controls.Add(this.labChanel);
            this.Controls.Add(this.labUnit);
            this.Controls.Add(this.labValue);
            this.Controls.Add(this.uctrlSwitchpoint1);
            this.Name = "uctrl9311ParamProgramSwitchpoints";
            this.Size = new System.Drawing.Size(474, 202);
            this.Load += new System.EventHandler(this.uctrl9311ParamProgramSwitchpoints_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private Controls.uctrl9311ParamProgram_CtrlSwitchpoints uctrlSwitchpoint1;
		private Controls.uctrl9311ParamProgram_CtrlSwitchpoints uctrlSwitchpoint2;
		private Controls.uctrl9311ParamProgram_CtrlSwitchpoints uctrlSwitchpoint3;
		private Controls.uctrl9311ParamProgram_CtrlSwitchpoints uctrlSwitchpoint4;
		private System.Windows.Forms.Label labValue;
		private System.Windows.Forms.Label labUnit;
		private System.Windows.Forms.Label labChanel;
		private System.Windows.Forms.Label labActive;
		private System.Windows.Forms.Label labReference;
		private Controls.uctrl9311ParamProgram_CtrlSwitchpoints uctrlSwitchpoint5;
		private Controls.uctrl9311ParamProgram_CtrlSwitchpoints uctrlSwitchpoint6;
    }
}
