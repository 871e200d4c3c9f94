namespace GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.Program.Controls
{
    partial class uctrl9307ParamProgram_CtrlOnOffValueUnit
    {
        /// <summary>Erforderliche Designervariable.</summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>Verwendete Ressourcen bereinigen.</summary>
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

        private void InitializeComponent()
        {
            this.labParameter = new System.Windows.Forms.Label();
            this.numValue = new MeldaTra.UI.Controls.NumericUpDownEx();
            this.labUnit = new System.Windows.Forms.Label();
            this.labState = new System.Windows.Forms.Label();
            this.cboState = new MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx();
            ((System.ComponentModel.ISupportInitialize)(this.numValue)).BeginInit();
            this.SuspendLayout();
            // 
            // labParameter
            // 
            this.labParameter.AutoSize = true;
            this.labParameter.Location = new System.Drawing.Point(3, 29);
            this.labParameter.Name = "labParameter";
            this.labParameter.Size = new System.Drawing.Size(75, 13);
            this.labParameter.TabIndex = 3;
            this.labParameter.Text = "Parameterwert";
            // 
            // numValue
            // 
            this.numValue.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.numValue.DecimalPlaces = 6;
            this.numValue.FloatValue = 0F;
            this.numValue.IntValue = 0;
            this.numValue.Location = new System.Drawing.Point(111, 27);
            this.numValue.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.numValue.Minimum = new decimal(new int[] {
            9999999,
            0,
            0,
            -2147483648});
            this.numValue.Name = "numValue";
            this.numValue.Size = new System.Drawing.Size(137, 20);
            this.numValue.TabIndex = 4;
            this.numValue.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // labUnit
            // 
            this.labUnit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labUnit.AutoSize = true;
            this.labUnit.Location = new System.Drawing.Point(250, 31);
            this.labUnit.Name = "labUnit";
            this.labUnit.Size = new System.Drawing.Size(23, 13);
            this.labUnit.TabIndex = 5;
            this.labUnit.Text = "Nm";
            // 
            // labState
            // 
            this.labState.AutoSize = true;
            this.labState.Location = new System.Drawing.Point(3, 5);
            this.labState.Name = "labState";
            this.labState.Size = new System.Drawing.Size(46, 13);
            this.labState.TabIndex = 6;
            this.labState.Text = "Zustand";
            // 
            // cboState
            // 
            this.cboState.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboState.FormattingEnabled = true;
            this.cboState.Items.AddRange(new object[] {
            "Aus",
            "Ein"});
            this.cboState.Location = new System.Drawing.Point(111, 2);
            this.cboState.Name = "cboState";
            this.cboState.Size = new System.Drawing.Size(137, 21);
            this.cboState.TabIndex = 7;
            this.cboState.SelectedIndexChanged += new System.EventHandler(this.cboState_SelectedIndexChanged);
            // 
            // uctrl9307ParamProgram_CtrlOnOffValueUnit
            // 
            this.Controls.Add(this.cboState);
            this.Controls.Add(this.labState);
            this.Controls.Add(this.labUnit);
            this.Controls.Add(this.numValue);
            this.Controls.Add(this.labParameter);
            this.Name = "uctrl9307ParamProgram_CtrlOnOffValueUnit";
            this.Size = new System.Drawing.Size(288, 52);
            this.Load += new System.EventHandler(this.uctrl9307ParamProgram_CtrlOnOffValueUnit_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numValue)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        public System.Windows.Forms.Label labParameter;
        public MeldaTra.UI.Controls.NumericUpDownEx numValue;
        public System.Windows.Forms.Label labUnit;
        public System.Windows.Forms.Label labState;
        public MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx cboState;
    }
}
