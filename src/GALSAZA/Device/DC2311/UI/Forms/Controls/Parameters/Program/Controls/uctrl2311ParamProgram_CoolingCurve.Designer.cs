namespace GALSAZA.Device.DC2311.UI.Forms.Controls.Parameters.Program.Controls
{
    partial class uctrl2311ParamProgram_CoolingCurve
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
        /// Der Inhalt der Methode muss nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.labInvtUnit = new System.Windows.Forms.Label();
            this.numInvt = new MeldaTra.UI.Controls.NumericUpDownEx();
            this.chkFuab = new System.Windows.Forms.CheckBox();
            this.labInvt = new System.Windows.Forms.Label();
            this.labEint = new System.Windows.Forms.Label();
            this.numEint = new MeldaTra.UI.Controls.NumericUpDownEx();
            this.labEintUnit = new System.Windows.Forms.Label();
            this.labMend = new System.Windows.Forms.Label();
            this.numMend = new MeldaTra.UI.Controls.NumericUpDownEx();
            this.labMendUnit = new System.Windows.Forms.Label();
            this.panCoolingCurve = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.numInvt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numEint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMend)).BeginInit();
            this.panCoolingCurve.SuspendLayout();
            this.SuspendLayout();
            // 
            // labInvtUnit
            // 
            this.labInvtUnit.AutoSize = true;
            this.labInvtUnit.Location = new System.Drawing.Point(257, 11);
            this.labInvtUnit.Name = "labInvtUnit";
            this.labInvtUnit.Size = new System.Drawing.Size(12, 13);
            this.labInvtUnit.TabIndex = 2;
            this.labInvtUnit.Text = "s";
            // 
            // numInvt
            // 
            this.numInvt.DisableMousewheelScrolling = true;
            this.numInvt.FloatValue = 1F;
            this.numInvt.IntValue = 1;
            this.numInvt.Location = new System.Drawing.Point(149, 9);
            this.numInvt.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numInvt.Name = "numInvt";
            this.numInvt.Size = new System.Drawing.Size(106, 20);
            this.numInvt.TabIndex = 5;
            this.numInvt.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // chkFuab
            // 
            this.chkFuab.AutoSize = true;
            this.chkFuab.Location = new System.Drawing.Point(3, 3);
            this.chkFuab.Name = "chkFuab";
            this.chkFuab.Size = new System.Drawing.Size(104, 17);
            this.chkFuab.TabIndex = 6;
            this.chkFuab.Text = "Abkühlkurve Ein";
            this.chkFuab.UseVisualStyleBackColor = true;
            this.chkFuab.CheckedChanged += new System.EventHandler(this.chkFuab_CheckedChanged);
            // 
            // labInvt
            // 
            this.labInvt.AutoSize = true;
            this.labInvt.Location = new System.Drawing.Point(3, 9);
            this.labInvt.Name = "labInvt";
            this.labInvt.Size = new System.Drawing.Size(60, 13);
            this.labInvt.TabIndex = 8;
            this.labInvt.Text = "Intervallzeit";
            // 
            // labEint
            // 
            this.labEint.AutoSize = true;
            this.labEint.Location = new System.Drawing.Point(3, 35);
            this.labEint.Name = "labEint";
            this.labEint.Size = new System.Drawing.Size(77, 13);
            this.labEint.TabIndex = 22;
            this.labEint.Text = "Einschwingzeit";
            // 
            // numEint
            // 
            this.numEint.DisableMousewheelScrolling = true;
            this.numEint.FloatValue = 1F;
            this.numEint.IntValue = 1;
            this.numEint.Location = new System.Drawing.Point(149, 35);
            this.numEint.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numEint.Name = "numEint";
            this.numEint.Size = new System.Drawing.Size(106, 20);
            this.numEint.TabIndex = 21;
            this.numEint.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // labEintUnit
            // 
            this.labEintUnit.AutoSize = true;
            this.labEintUnit.Location = new System.Drawing.Point(257, 37);
            this.labEintUnit.Name = "labEintUnit";
            this.labEintUnit.Size = new System.Drawing.Size(12, 13);
            this.labEintUnit.TabIndex = 20;
            this.labEintUnit.Text = "s";
            // 
            // labMend
            // 
            this.labMend.AutoSize = true;
            this.labMend.Location = new System.Drawing.Point(3, 61);
            this.labMend.Name = "labMend";
            this.labMend.Size = new System.Drawing.Size(56, 13);
            this.labMend.TabIndex = 25;
            this.labMend.Text = "Messende";
            // 
            // numMend
            // 
            this.numMend.DisableMousewheelScrolling = true;
            this.numMend.FloatValue = 10F;
            this.numMend.IntValue = 10;
            this.numMend.Location = new System.Drawing.Point(149, 61);
            this.numMend.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.numMend.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numMend.Name = "numMend";
            this.numMend.Size = new System.Drawing.Size(106, 20);
            this.numMend.TabIndex = 24;
            this.numMend.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // labMendUnit
            // 
            this.labMendUnit.AutoSize = true;
            this.labMendUnit.Location = new System.Drawing.Point(257, 63);
            this.labMendUnit.Name = "labMendUnit";
            this.labMendUnit.Size = new System.Drawing.Size(12, 13);
            this.labMendUnit.TabIndex = 23;
            this.labMendUnit.Text = "s";
            // 
            // panCoolingCurve
            // 
            this.panCoolingCurve.Controls.Add(this.labInvt);
            this.panCoolingCurve.Controls.Add(this.labMend);
            this.panCoolingCurve.Controls.Add(this.labInvtUnit);
            this.panCoolingCurve.Controls.Add(this.numMend);
            this.panCoolingCurve.Controls.Add(this.numInvt);
            this.panCoolingCurve.Controls.Add(this.labMendUnit);
            this.panCoolingCurve.Controls.Add(this.labEintUnit);
            this.panCoolingCurve.Controls.Add(this.labEint);
            this.panCoolingCurve.Controls.Add(this.numEint);
            this.panCoolingCurve.Location = new System.Drawing.Point(24, 26);
            this.panCoolingCurve.Name = "panCoolingCurve";
            this.panCoolingCurve.Size = new System.Drawing.Size(318, 111);
            this.panCoolingCurve.TabIndex = 26;
            // 
            // uctrl2311ParamProgram_CoolingCurve
            // 
            this.Controls.Add(this.panCoolingCurve);
            this.Controls.Add(this.chkFuab);
            this.Name = "uctrl2311ParamProgram_CoolingCurve";
            this.Size = new System.Drawing.Size(363, 140);
            this.Load += new System.EventHandler(this.uctrl2311ParamProgram_CoolingCurve_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numInvt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numEint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMend)).EndInit();
            this.panCoolingCurve.ResumeLayout(false);
            this.panCoolingCurve.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        public System.Windows.Forms.Label labInvtUnit;
        public MeldaTra.UI.Controls.NumericUpDownEx numInvt;
        private System.Windows.Forms.CheckBox chkFuab;
        public System.Windows.Forms.Label labInvt;
        public System.Windows.Forms.Label labEint;
        public MeldaTra.UI.Controls.NumericUpDownEx numEint;
        public System.Windows.Forms.Label labEintUnit;
        public System.Windows.Forms.Label labMend;
        public MeldaTra.UI.Controls.NumericUpDownEx numMend;
        public System.Windows.Forms.Label labMendUnit;
        private System.Windows.Forms.Panel panCoolingCurve;
    }
}
