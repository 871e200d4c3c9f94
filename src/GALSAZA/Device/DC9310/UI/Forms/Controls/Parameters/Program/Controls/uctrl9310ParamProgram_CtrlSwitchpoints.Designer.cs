namespace GALSAZA.Device.DC9310.UI.Forms.Controls.Parameters.Program.Controls
{
    public partial class uctrl9310ParamProgram_CtrlSwitchpoints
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
            this.labSCHA_1 = new global::System.Windows.Forms.Label();
            this.labUnit = new global::System.Windows.Forms.Label();
            this.cboSCHA_Channel = new global::MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx();
            this.cboSCHA_Reference = new global::MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx();
            this.numSCHA_Value = new global::MeldaTra.UI.Controls.NumericUpDownEx();
            ((global::System.ComponentModel.ISupportInitialize)(this.numSCHA_Value)).BeginInit();
            this.SuspendLayout();
            // 
            // labSCHA_1
            // 
            this.labSCHA_1.AutoSize = true;
            this.labSCHA_1.Location = new global::System.Drawing.Point(3, 6);
            this.labSCHA_1.Name = "labSCHA_1";
            this.labSCHA_1.Size = new global::System.Drawing.Size(19, 13);
            this.labSCHA_1.TabIndex = 0;
            this.labSCHA_1.Text = "Sx";
            // 
            // labUnit
            // 
            this.labUnit.AutoSize = true;
            this.labUnit.Location = new global::System.Drawing.Point(132, 6);
            this.labUnit.Name = "labUnit";
            this.labUnit.Size = new global::System.Drawing.Size(39, 13);
            this.labUnit.TabIndex = 2;
            this.labUnit.Text = "Einheit";
            // 
            // cboSCHA_Channel
            // 
            this.cboSCHA_Channel.AutoCompleteCustomSource.AddRange(new string[] {
            "X",
            "Y1",
            "Y2"});
            this.cboSCHA_Channel.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSCHA_Channel.FormattingEnabled = true;
            this.cboSCHA_Channel.Location = new global::System.Drawing.Point(187, 2);
            this.cboSCHA_Channel.Name = "cboSCHA_Channel";
            this.cboSCHA_Channel.Size = new global::System.Drawing.Size(73, 21);
            this.cboSCHA_Channel.TabIndex = 3;
            // 
            // cboSCHA_Reference
            // 
            this.cboSCHA_Reference.AutoCompleteCustomSource.AddRange(new string[] {
            "Absolut",
            "Trigger"});
            this.cboSCHA_Reference.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSCHA_Reference.FormattingEnabled = true;
            this.cboSCHA_Reference.Location = new global::System.Drawing.Point(285, 2);
            this.cboSCHA_Reference.Name = "cboSCHA_Reference";
            this.cboSCHA_Reference.Size = new global::System.Drawing.Size(96, 21);
            this.cboSCHA_Reference.TabIndex = 4;
            // 
            // numSCHA_Value
            // 
            this.numSCHA_Value.DecimalPlaces = 3;
            this.numSCHA_Value.DisableMousewheelScrolling = false;
            this.numSCHA_Value.FloatValue = 0F;
            this.numSCHA_Value.IntValue = 0;
            this.numSCHA_Value.Location = new global::System.Drawing.Point(48, 2);
            this.numSCHA_Value.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.numSCHA_Value.Minimum = new decimal(new int[] {
            99999,
            0,
            0,
            -2147483648});
            this.numSCHA_Value.Name = "numSCHA_Value";
            this.numSCHA_Value.Size = new global::System.Drawing.Size(83, 20);
            this.numSCHA_Value.TabIndex = 5;
            this.numSCHA_Value.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // uctrl9310ParamProgram_CtrlSwitchpoints
            // 
            this.Controls.Add(this.numSCHA_Value);
            this.Controls.Add(this.cboSCHA_Reference);
            this.Controls.Add(this.cboSCHA_Channel);
            this.Controls.Add(this.labUnit);
            this.Controls.Add(this.labSCHA_1);
            this.Name = "uctrl9310ParamProgram_CtrlSwitchpoints";
            this.Size = new global::System.Drawing.Size(401, 27);
            ((global::System.ComponentModel.ISupportInitialize)(this.numSCHA_Value)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public global::System.Windows.Forms.Label labUnit;
        public global::MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx cboSCHA_Channel;
        public global::MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx cboSCHA_Reference;
        public global::MeldaTra.UI.Controls.NumericUpDownEx numSCHA_Value;
        public global::System.Windows.Forms.Label labSCHA_1;
    }
}
