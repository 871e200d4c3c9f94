namespace GALSAZA.Device.DC9310.UI.Forms.Controls.Parameters.Program.Controls
{
    partial class uctrl9310ParamProgram_CtrlUnits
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
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.labEINX = new global::System.Windows.Forms.Label();
            this.labX = new global::System.Windows.Forms.Label();
            this.labY1 = new global::System.Windows.Forms.Label();
            this.labY2 = new global::System.Windows.Forms.Label();
            this.cboEINX = new global::MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx();
            this.txtBDEX = new global::System.Windows.Forms.TextBox();
            this.labBDEX = new global::System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // labEINX
            // 
            this.labEINX.AutoSize = true;
            this.labEINX.Location = new global::System.Drawing.Point(2, 3);
            this.labEINX.Name = "labEINX";
            this.labEINX.Size = new global::System.Drawing.Size(39, 13);
            this.labEINX.TabIndex = 1;
            this.labEINX.Text = "Einheit";
            // 
            // labX
            // 
            this.labX.AutoSize = true;
            this.labX.ForeColor = global::System.Drawing.Color.Red;
            this.labX.Location = new global::System.Drawing.Point(53, 49);
            this.labX.Name = "labX";
            this.labX.Size = new global::System.Drawing.Size(28, 13);
            this.labX.TabIndex = 2;
            this.labX.Text = "labX";
            // 
            // labY1
            // 
            this.labY1.AutoSize = true;
            this.labY1.ForeColor = global::System.Drawing.Color.Red;
            this.labY1.Location = new global::System.Drawing.Point(87, 49);
            this.labY1.Name = "labY1";
            this.labY1.Size = new global::System.Drawing.Size(34, 13);
            this.labY1.TabIndex = 3;
            this.labY1.Text = "labY1";
            // 
            // labY2
            // 
            this.labY2.AutoSize = true;
            this.labY2.ForeColor = global::System.Drawing.Color.Red;
            this.labY2.Location = new global::System.Drawing.Point(53, 62);
            this.labY2.Name = "labY2";
            this.labY2.Size = new global::System.Drawing.Size(34, 13);
            this.labY2.TabIndex = 4;
            this.labY2.Text = "labY2";
            // 
            // cboEINX
            // 
            this.cboEINX.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboEINX.FormattingEnabled = true;
            this.cboEINX.Items.AddRange(new object[] {
            "aaaa",
            "bbbb",
            "cccc",
            "mm",
            "N",
            "kN",
            "Nm",
            "Ncm",
            "grd",
            "bar",
            "V",
            "s",
            "ms"});
            this.cboEINX.Location = new global::System.Drawing.Point(175, 0);
            this.cboEINX.Name = "cboEINX";
            this.cboEINX.Size = new global::System.Drawing.Size(110, 21);
            this.cboEINX.TabIndex = 0;
            // 
            // txtBDEX
            // 
            this.txtBDEX.Location = new global::System.Drawing.Point(175, 27);
            this.txtBDEX.Name = "txtBDEX";
            this.txtBDEX.Size = new global::System.Drawing.Size(111, 20);
            this.txtBDEX.TabIndex = 5;
            // 
            // labBDEX
            // 
            this.labBDEX.AutoSize = true;
            this.labBDEX.Location = new global::System.Drawing.Point(2, 27);
            this.labBDEX.Name = "labBDEX";
            this.labBDEX.Size = new global::System.Drawing.Size(127, 13);
            this.labBDEX.TabIndex = 6;
            this.labBDEX.Text = "Benutzerdefinierte Einheit";
            // 
            // uctrl9310ParamProgram_CtrlUnits
            // 
            this.Controls.Add(this.labBDEX);
            this.Controls.Add(this.txtBDEX);
            this.Controls.Add(this.labY2);
            this.Controls.Add(this.labY1);
            this.Controls.Add(this.labX);
            this.Controls.Add(this.labEINX);
            this.Controls.Add(this.cboEINX);
            this.Name = "uctrl9310ParamProgram_CtrlUnits";
            this.Size = new global::System.Drawing.Size(289, 79);
            this.Load += new global::System.EventHandler(this.uctrl9310ParamProgram_CtrlUnits_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private global::System.Windows.Forms.Label labX;
        private global::System.Windows.Forms.Label labY1;
        private global::System.Windows.Forms.Label labY2;
        public global::MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx cboEINX;
        public global::System.Windows.Forms.Label labEINX;
        public global::System.Windows.Forms.Label labBDEX;
        public global::System.Windows.Forms.TextBox txtBDEX; 
    }
}
