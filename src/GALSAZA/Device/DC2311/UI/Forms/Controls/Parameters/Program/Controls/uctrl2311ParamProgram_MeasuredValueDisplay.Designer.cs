namespace GALSAZA.Device.DC2311.UI.Forms.Controls.Parameters.Program.Controls
{
    partial class uctrl2311ParamProgram_MeasuredValueDisplay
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

        private void InitializeComponent()
        {
            this.labSoweUnit = new System.Windows.Forms.Label();
            this.cboMwan = new MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx();
            this.numSowe = new MeldaTra.UI.Controls.NumericUpDownEx();
            this.labMwan = new System.Windows.Forms.Label();
            this.labSowe = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.numSowe)).BeginInit();
            this.SuspendLayout();
            // 
            // labSoweUnit
            // 
            this.labSoweUnit.AutoSize = true;
            this.labSoweUnit.Location = new System.Drawing.Point(269, 44);
            this.labSoweUnit.Name = "labSoweUnit";
            this.labSoweUnit.Size = new System.Drawing.Size(39, 13);
            this.labSoweUnit.TabIndex = 2;
            this.labSoweUnit.Text = "Einheit";
            // 
            // cboMwan
            // 
            this.cboMwan.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMwan.FormattingEnabled = true;
            this.cboMwan.Items.AddRange(new object[] {
            "Ohm",
            "d%",
            "Bewertung"});
            this.cboMwan.Location = new System.Drawing.Point(161, 14);
            this.cboMwan.Name = "cboMwan";
            this.cboMwan.Size = new System.Drawing.Size(106, 21);
            this.cboMwan.TabIndex = 3;
            // 
            // numSowe
            // 
            this.numSowe.DecimalPlaces = 4;
            this.numSowe.DisableMousewheelScrolling = true;
            this.numSowe.FloatValue = 0F;
            this.numSowe.IntValue = 0;
            this.numSowe.Location = new System.Drawing.Point(161, 42);
            this.numSowe.Maximum = new decimal(new int[] {
            220000,
            0,
            0,
            0});
            this.numSowe.Name = "numSowe";
            this.numSowe.Size = new System.Drawing.Size(106, 20);
            this.numSowe.TabIndex = 5;
            this.numSowe.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // labMwan
            // 
            this.labMwan.AutoSize = true;
            this.labMwan.Location = new System.Drawing.Point(15, 17);
            this.labMwan.Name = "labMwan";
            this.labMwan.Size = new System.Drawing.Size(45, 13);
            this.labMwan.TabIndex = 7;
            this.labMwan.Text = "Anzeige";
            // 
            // labSowe
            // 
            this.labSowe.AutoSize = true;
            this.labSowe.Location = new System.Drawing.Point(15, 42);
            this.labSowe.Name = "labSowe";
            this.labSowe.Size = new System.Drawing.Size(44, 13);
            this.labSowe.TabIndex = 8;
            this.labSowe.Text = "Sollwert";
            // 
            // uctrl2311ParamProgram_MeasuredValueDisplay
            // 
            this.Controls.Add(this.labSowe);
            this.Controls.Add(this.labMwan);
            this.Controls.Add(this.numSowe);
            this.Controls.Add(this.cboMwan);
            this.Controls.Add(this.labSoweUnit);
            this.Name = "uctrl2311ParamProgram_MeasuredValueDisplay";
            this.Size = new System.Drawing.Size(370, 104);
            this.Load += new System.EventHandler(this.uctrl2311ParamProgram_MeasuredValueDisplay_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numSowe)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        public System.Windows.Forms.Label labSoweUnit;
        public MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx cboMwan;
        public MeldaTra.UI.Controls.NumericUpDownEx numSowe;
        public System.Windows.Forms.Label labMwan;
        public System.Windows.Forms.Label labSowe;
    }
}
