using Core = MeldaTra;
namespace GALSAZA.Device.DC9310.UI.Forms.Controls.Parameters.Program.Controls
{
    partial class uctrl9310ParamProgram_CtrlWindowData
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Führt die App-definierten Aufgaben beim Beenden des Anwendungs-Codes aus.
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
            this.numFGRZ_Xmin = new MeldaTra.UI.Controls.NumericUpDownEx();
            this.labFGRZ_Xmin = new System.Windows.Forms.Label();
            this.labFGRZ_Xmax = new System.Windows.Forms.Label();
            this.numFGRZ_Xmax = new MeldaTra.UI.Controls.NumericUpDownEx();
            this.labFGRZ_Ymin = new System.Windows.Forms.Label();
            this.numFGRZ_Ymin = new MeldaTra.UI.Controls.NumericUpDownEx();
            this.labFGRZ_Ymax = new System.Windows.Forms.Label();
            this.numFGRZ_Ymax = new MeldaTra.UI.Controls.NumericUpDownEx();
            this.labFGRZ_XminUnit = new System.Windows.Forms.Label();
            this.labFGRZ_XmaxUnit = new System.Windows.Forms.Label();
            this.labFGRZ_YminUnit = new System.Windows.Forms.Label();
            this.labFGRZ_YmaxUnit = new System.Windows.Forms.Label();
            this.labFein = new System.Windows.Forms.Label();
            this.cboFein = new MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx();
            this.labFaus = new System.Windows.Forms.Label();
            this.cboFaus = new MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx();
            this.labFtyp = new System.Windows.Forms.Label();
            this.cboFtyp = new MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx();
            this.panValues = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.numFGRZ_Xmin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFGRZ_Xmax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFGRZ_Ymin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFGRZ_Ymax)).BeginInit();
            this.panValues.SuspendLayout();
            this.SuspendLayout();
            // 
            // numFGRZ_Xmin
            // 
            this.numFGRZ_Xmin.DecimalPlaces = 5;
            this.numFGRZ_Xmin.DisableMousewheelScrolling = false;
            this.numFGRZ_Xmin.FloatValue = 0F;
            this.numFGRZ_Xmin.IntValue = ((short)(0));
            this.numFGRZ_Xmin.Location = new System.Drawing.Point(138, 61);
            this.numFGRZ_Xmin.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.numFGRZ_Xmin.Minimum = new decimal(new int[] {
            99999,
            0,
            0,
            -2147483648});
            this.numFGRZ_Xmin.Name = "numFGRZ_Xmin";
            this.numFGRZ_Xmin.Size = new System.Drawing.Size(132, 20);
            this.numFGRZ_Xmin.TabIndex = 1;
            this.numFGRZ_Xmin.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // labFGRZ_Xmin
            // 
            this.labFGRZ_Xmin.AutoSize = true;
            this.labFGRZ_Xmin.Location = new System.Drawing.Point(3, 63);
            this.labFGRZ_Xmin.Name = "labFGRZ_Xmin";
            this.labFGRZ_Xmin.Size = new System.Drawing.Size(30, 13);
            this.labFGRZ_Xmin.TabIndex = 2;
            this.labFGRZ_Xmin.Text = "Xmin";
            // 
            // labFGRZ_Xmax
            // 
            this.labFGRZ_Xmax.AutoSize = true;
            this.labFGRZ_Xmax.Location = new System.Drawing.Point(3, 86);
            this.labFGRZ_Xmax.Name = "labFGRZ_Xmax";
            this.labFGRZ_Xmax.Size = new System.Drawing.Size(33, 13);
            this.labFGRZ_Xmax.TabIndex = 4;
            this.labFGRZ_Xmax.Text = "Xmax";
            // 
            // numFGRZ_Xmax
            // 
            this.numFGRZ_Xmax.DecimalPlaces = 5;
            this.numFGRZ_Xmax.DisableMousewheelScrolling = false;
            this.numFGRZ_Xmax.FloatValue = 0F;
            this.numFGRZ_Xmax.IntValue = ((short)(0));
            this.numFGRZ_Xmax.Location = new System.Drawing.Point(138, 84);
            this.numFGRZ_Xmax.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.numFGRZ_Xmax.Minimum = new decimal(new int[] {
            99999,
            0,
            0,
            -2147483648});
            this.numFGRZ_Xmax.Name = "numFGRZ_Xmax";
            this.numFGRZ_Xmax.Size = new System.Drawing.Size(132, 20);
            this.numFGRZ_Xmax.TabIndex = 3;
            this.numFGRZ_Xmax.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // labFGRZ_Ymin
            // 
            this.labFGRZ_Ymin.AutoSize = true;
            this.labFGRZ_Ymin.Location = new System.Drawing.Point(3, 109);
            this.labFGRZ_Ymin.Name = "labFGRZ_Ymin";
            this.labFGRZ_Ymin.Size = new System.Drawing.Size(30, 13);
            this.labFGRZ_Ymin.TabIndex = 6;
            this.labFGRZ_Ymin.Text = "Ymin";
            // 
            // numFGRZ_Ymin
            // 
            this.numFGRZ_Ymin.DecimalPlaces = 5;
            this.numFGRZ_Ymin.DisableMousewheelScrolling = false;
            this.numFGRZ_Ymin.FloatValue = 0F;
            this.numFGRZ_Ymin.IntValue = ((short)(0));
            this.numFGRZ_Ymin.Location = new System.Drawing.Point(138, 107);
            this.numFGRZ_Ymin.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.numFGRZ_Ymin.Minimum = new decimal(new int[] {
            99999,
            0,
            0,
            -2147483648});
            this.numFGRZ_Ymin.Name = "numFGRZ_Ymin";
            this.numFGRZ_Ymin.Size = new System.Drawing.Size(132, 20);
            this.numFGRZ_Ymin.TabIndex = 5;
            this.numFGRZ_Ymin.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // labFGRZ_Ymax
            // 
            this.labFGRZ_Ymax.AutoSize = true;
            this.labFGRZ_Ymax.Location = new System.Drawing.Point(3, 132);
            this.labFGRZ_Ymax.Name = "labFGRZ_Ymax";
            this.labFGRZ_Ymax.Size = new System.Drawing.Size(33, 13);
            this.labFGRZ_Ymax.TabIndex = 8;
            this.labFGRZ_Ymax.Text = "Ymax";
            // 
            // numFGRZ_Ymax
            // 
            this.numFGRZ_Ymax.DecimalPlaces = 5;
            this.numFGRZ_Ymax.DisableMousewheelScrolling = false;
            this.numFGRZ_Ymax.FloatValue = 0F;
            this.numFGRZ_Ymax.IntValue = ((short)(0));
            this.numFGRZ_Ymax.Location = new System.Drawing.Point(138, 130);
            this.numFGRZ_Ymax.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.numFGRZ_Ymax.Minimum = new decimal(new int[] {
            99999,
            0,
            0,
            -2147483648});
            this.numFGRZ_Ymax.Name = "numFGRZ_Ymax";
            this.numFGRZ_Ymax.Size = new System.Drawing.Size(132, 20);
            this.numFGRZ_Ymax.TabIndex = 7;
            this.numFGRZ_Ymax.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // labFGRZ_XminUnit
            // 
            this.labFGRZ_XminUnit.AutoSize = true;
            this.labFGRZ_XminUnit.Location = new System.Drawing.Point(273, 65);
            this.labFGRZ_XminUnit.Name = "labFGRZ_XminUnit";
            this.labFGRZ_XminUnit.Size = new System.Drawing.Size(14, 13);
            this.labFGRZ_XminUnit.TabIndex = 26;
            this.labFGRZ_XminUnit.Text = "X";
            // 
            // labFGRZ_XmaxUnit
            // 
            this.labFGRZ_XmaxUnit.AutoSize = true;
            this.labFGRZ_XmaxUnit.Location = new System.Drawing.Point(273, 89);
            this.labFGRZ_XmaxUnit.Name = "labFGRZ_XmaxUnit";
            this.labFGRZ_XmaxUnit.Size = new System.Drawing.Size(14, 13);
            this.labFGRZ_XmaxUnit.TabIndex = 27;
            this.labFGRZ_XmaxUnit.Text = "X";
            // 
            // labFGRZ_YminUnit
            // 
            this.labFGRZ_YminUnit.AutoSize = true;
            this.labFGRZ_YminUnit.Location = new System.Drawing.Point(273, 111);
            this.labFGRZ_YminUnit.Name = "labFGRZ_YminUnit";
            this.labFGRZ_YminUnit.Size = new System.Drawing.Size(14, 13);
            this.labFGRZ_YminUnit.TabIndex = 28;
            this.labFGRZ_YminUnit.Text = "Y";
            // 
            // labFGRZ_YmaxUnit
            // 
            this.labFGRZ_YmaxUnit.AutoSize = true;
            this.labFGRZ_YmaxUnit.Location = new System.Drawing.Point(273, 134);
            this.labFGRZ_YmaxUnit.Name = "labFGRZ_YmaxUnit";
            this.labFGRZ_YmaxUnit.Size = new System.Drawing.Size(14, 13);
            this.labFGRZ_YmaxUnit.TabIndex = 29;
            this.labFGRZ_YmaxUnit.Text = "Y";
            // 
            // labFein
            // 
            this.labFein.AutoSize = true;
            this.labFein.Location = new System.Drawing.Point(3, 7);
            this.labFein.Name = "labFein";
            this.labFein.Size = new System.Drawing.Size(36, 13);
            this.labFein.TabIndex = 70;
            this.labFein.Text = "Eintritt";
            // 
            // cboFein
            // 
            this.cboFein.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFein.Location = new System.Drawing.Point(138, 4);
            this.cboFein.Name = "cboFein";
            this.cboFein.Size = new System.Drawing.Size(171, 21);
            this.cboFein.TabIndex = 69;
            // 
            // labFaus
            // 
            this.labFaus.AutoSize = true;
            this.labFaus.Location = new System.Drawing.Point(3, 34);
            this.labFaus.Name = "labFaus";
            this.labFaus.Size = new System.Drawing.Size(39, 13);
            this.labFaus.TabIndex = 72;
            this.labFaus.Text = "Austritt";
            // 
            // cboFaus
            // 
            this.cboFaus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFaus.FormattingEnabled = true;
            this.cboFaus.Location = new System.Drawing.Point(138, 31);
            this.cboFaus.Name = "cboFaus";
            this.cboFaus.Size = new System.Drawing.Size(171, 21);
            this.cboFaus.TabIndex = 71;
            // 
            // labFtyp
            // 
            this.labFtyp.AutoSize = true;
            this.labFtyp.Location = new System.Drawing.Point(3, 13);
            this.labFtyp.Name = "labFtyp";
            this.labFtyp.Size = new System.Drawing.Size(25, 13);
            this.labFtyp.TabIndex = 74;
            this.labFtyp.Text = "Typ";
            // 
            // cboFtyp
            // 
            this.cboFtyp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFtyp.Location = new System.Drawing.Point(138, 10);
            this.cboFtyp.Name = "cboFtyp";
            this.cboFtyp.Size = new System.Drawing.Size(171, 21);
            this.cboFtyp.TabIndex = 73;
            this.cboFtyp.SelectedIndexChanged += new System.EventHandler(this.cboFtyp_SelectedIndexChanged);
            // 
            // panValues
            // 
            this.panValues.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            // Each limit field in front of its label, which a long text makes reach over it.
            this.panValues.Controls.Add(this.numFGRZ_Xmin);
            this.panValues.Controls.Add(this.labFGRZ_Xmin);
            this.panValues.Controls.Add(this.numFGRZ_Xmax);
            this.panValues.Controls.Add(this.labFaus);
            this.panValues.Controls.Add(this.labFGRZ_Xmax);
            this.panValues.Controls.Add(this.cboFaus);
            this.panValues.Controls.Add(this.numFGRZ_Ymin);
            this.panValues.Controls.Add(this.labFein);
            this.panValues.Controls.Add(this.cboFein);
            this.panValues.Controls.Add(this.labFGRZ_Ymin);
            this.panValues.Controls.Add(this.numFGRZ_Ymax);
            this.panValues.Controls.Add(this.labFGRZ_YmaxUnit);
            this.panValues.Controls.Add(this.labFGRZ_Ymax);
            this.panValues.Controls.Add(this.labFGRZ_YminUnit);
            this.panValues.Controls.Add(this.labFGRZ_XminUnit);
            this.panValues.Controls.Add(this.labFGRZ_XmaxUnit);
            this.panValues.Location = new System.Drawing.Point(0, 37);
            this.panValues.Name = "panValues";
            this.panValues.Size = new System.Drawing.Size(319, 178);
            this.panValues.TabIndex = 75;
            // 
            // uctrl9310ParamProgram_CtrlWindowData
            // 
            this.AutoScroll = true;
            this.Controls.Add(this.panValues);
            this.Controls.Add(this.labFtyp);
            this.Controls.Add(this.cboFtyp);
            this.Name = "uctrl9310ParamProgram_CtrlWindowData";
            this.Size = new System.Drawing.Size(319, 223);
            this.Load += new System.EventHandler(this.uctrl9310ParamProgram_CtrlWindowData_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numFGRZ_Xmin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFGRZ_Xmax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFGRZ_Ymin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFGRZ_Ymax)).EndInit();
            this.panValues.ResumeLayout(false);
            this.panValues.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labFGRZ_Xmin;
        private System.Windows.Forms.Label labFGRZ_Xmax;
        private System.Windows.Forms.Label labFGRZ_Ymin;
        private System.Windows.Forms.Label labFGRZ_Ymax;
        public Core.UI.Controls.NumericUpDownEx numFGRZ_Xmin;
        public Core.UI.Controls.NumericUpDownEx numFGRZ_Xmax;
        public Core.UI.Controls.NumericUpDownEx numFGRZ_Ymin;
        public Core.UI.Controls.NumericUpDownEx numFGRZ_Ymax;
        public System.Windows.Forms.Label labFGRZ_XminUnit;
        public System.Windows.Forms.Label labFGRZ_XmaxUnit;
        public System.Windows.Forms.Label labFGRZ_YminUnit;
        public System.Windows.Forms.Label labFGRZ_YmaxUnit;
        private System.Windows.Forms.Label labFein;
        public Core.UI.Controls.ComboBoxes.ComboBoxEx cboFein;
        private System.Windows.Forms.Label labFaus;
        public Core.UI.Controls.ComboBoxes.ComboBoxEx cboFaus;
        private System.Windows.Forms.Label labFtyp;
        public Core.UI.Controls.ComboBoxes.ComboBoxEx cboFtyp;
        private System.Windows.Forms.Panel panValues;
    }
}
