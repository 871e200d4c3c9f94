using MeldaTra.UI.Controls.ComboBoxes;
using MeldaTra.UI.Controls;
namespace GALSAZA.Device.DC2311.UI.Forms.Controls.Parameters.Program.Controls
{
    partial class uctrl2311ParamProgram_TemperatureCompensation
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
            this.labMateUnit = new System.Windows.Forms.Label();
            this.cboTeer = new ComboBoxEx();
            this.numMate = new NumericUpDownEx();
            this.chkTeko = new System.Windows.Forms.CheckBox();
            this.labTeer = new System.Windows.Forms.Label();
            this.labMate = new System.Windows.Forms.Label();
            this.labBete = new System.Windows.Forms.Label();
            this.numBete = new NumericUpDownEx();
            this.labBeteUnit = new System.Windows.Forms.Label();
            this.labKoef = new System.Windows.Forms.Label();
            this.cboKoef = new ComboBoxEx();
            this.labKoefUnit = new System.Windows.Forms.Label();
            this.labBkof = new System.Windows.Forms.Label();
            this.numBkof = new NumericUpDownEx();
            this.labBkofUnit = new System.Windows.Forms.Label();
            this.panCompensation = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.numMate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numBete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numBkof)).BeginInit();
            this.panCompensation.SuspendLayout();
            this.SuspendLayout();
            // 
            // labMateUnit
            // 
            this.labMateUnit.AutoSize = true;
            this.labMateUnit.Location = new System.Drawing.Point(257, 39);
            this.labMateUnit.Name = "labMateUnit";
            this.labMateUnit.Size = new System.Drawing.Size(39, 13);
            this.labMateUnit.TabIndex = 2;
            this.labMateUnit.Text = "Einheit";
            // 
            // cboTeer
            // 
            this.cboTeer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTeer.FormattingEnabled = true;
            this.cboTeer.Items.AddRange(new object[] {
            "Manuell",
            "Pt100",
            "U Eingang"});
            this.cboTeer.Location = new System.Drawing.Point(149, 6);
            this.cboTeer.Name = "cboTeer";
            this.cboTeer.Size = new System.Drawing.Size(106, 21);
            this.cboTeer.TabIndex = 3;
            this.cboTeer.SelectedIndexChanged += new System.EventHandler(this.cboTeer_SelectedIndexChanged);
            // 
            // numMate
            // 
            this.numMate.DecimalPlaces = 6;
            this.numMate.DisableMousewheelScrolling = true;
            this.numMate.FloatValue = 0F;
            this.numMate.IntValue = 0;
            this.numMate.Location = new System.Drawing.Point(149, 37);
            this.numMate.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.numMate.Minimum = new decimal(new int[] {
            9999999,
            0,
            0,
            -2147483648});
            this.numMate.Name = "numMate";
            this.numMate.Size = new System.Drawing.Size(106, 20);
            this.numMate.TabIndex = 5;
            this.numMate.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // chkTeko
            // 
            this.chkTeko.AutoSize = true;
            this.chkTeko.Location = new System.Drawing.Point(3, 3);
            this.chkTeko.Name = "chkTeko";
            this.chkTeko.Size = new System.Drawing.Size(111, 17);
            this.chkTeko.TabIndex = 6;
            this.chkTeko.Text = "Kompensation Ein";
            this.chkTeko.UseVisualStyleBackColor = true;
            this.chkTeko.CheckedChanged += new System.EventHandler(this.chkTeko_CheckedChanged);
            // 
            // labTeer
            // 
            this.labTeer.AutoSize = true;
            this.labTeer.Location = new System.Drawing.Point(3, 9);
            this.labTeer.Name = "labTeer";
            this.labTeer.Size = new System.Drawing.Size(54, 13);
            this.labTeer.TabIndex = 7;
            this.labTeer.Text = "Erfassung";
            // 
            // labMate
            // 
            this.labMate.AutoSize = true;
            this.labMate.Location = new System.Drawing.Point(3, 37);
            this.labMate.Name = "labMate";
            this.labMate.Size = new System.Drawing.Size(107, 13);
            this.labMate.TabIndex = 8;
            this.labMate.Text = "Manuelle Temperatur";
            // 
            // labBete
            // 
            this.labBete.AutoSize = true;
            this.labBete.Location = new System.Drawing.Point(3, 63);
            this.labBete.Name = "labBete";
            this.labBete.Size = new System.Drawing.Size(92, 13);
            this.labBete.TabIndex = 11;
            this.labBete.Text = "Bezugstemperatur";
            // 
            // numBete
            // 
            this.numBete.DecimalPlaces = 6;
            this.numBete.DisableMousewheelScrolling = true;
            this.numBete.FloatValue = 0F;
            this.numBete.IntValue = 0;
            this.numBete.Location = new System.Drawing.Point(149, 63);
            this.numBete.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.numBete.Minimum = new decimal(new int[] {
            9999999,
            0,
            0,
            -2147483648});
            this.numBete.Name = "numBete";
            this.numBete.Size = new System.Drawing.Size(106, 20);
            this.numBete.TabIndex = 10;
            this.numBete.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // labBeteUnit
            // 
            this.labBeteUnit.AutoSize = true;
            this.labBeteUnit.Location = new System.Drawing.Point(257, 65);
            this.labBeteUnit.Name = "labBeteUnit";
            this.labBeteUnit.Size = new System.Drawing.Size(39, 13);
            this.labBeteUnit.TabIndex = 9;
            this.labBeteUnit.Text = "Einheit";
            // 
            // labKoef
            // 
            this.labKoef.AutoSize = true;
            this.labKoef.Location = new System.Drawing.Point(3, 92);
            this.labKoef.Name = "labKoef";
            this.labKoef.Size = new System.Drawing.Size(56, 13);
            this.labKoef.TabIndex = 13;
            this.labKoef.Text = "Koeffizient";
            // 
            // cboKoef
            // 
            this.cboKoef.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboKoef.FormattingEnabled = true;
            this.cboKoef.Items.AddRange(new object[] {
            "1600",
            "1700",
            "2400",
            "3100",
            "3930",
            "4030",
            "4500",
            "4800",
            "6000",
            "6500"});
            this.cboKoef.Location = new System.Drawing.Point(149, 89);
            this.cboKoef.Name = "cboKoef";
            this.cboKoef.Size = new System.Drawing.Size(106, 21);
            this.cboKoef.TabIndex = 12;
            // 
            // labKoefUnit
            // 
            this.labKoefUnit.AutoSize = true;
            this.labKoefUnit.Location = new System.Drawing.Point(257, 92);
            this.labKoefUnit.Name = "labKoefUnit";
            this.labKoefUnit.Size = new System.Drawing.Size(39, 13);
            this.labKoefUnit.TabIndex = 14;
            this.labKoefUnit.Text = "ppm/K";
            // 
            // labBkof
            // 
            this.labBkof.AutoSize = true;
            this.labBkof.Location = new System.Drawing.Point(3, 116);
            this.labBkof.Name = "labBkof";
            this.labBkof.Size = new System.Drawing.Size(101, 13);
            this.labBkof.TabIndex = 17;
            this.labBkof.Text = "Benutzer Koeffizient";
            // 
            // numBkof
            // 
            this.numBkof.DecimalPlaces = 6;
            this.numBkof.DisableMousewheelScrolling = true;
            this.numBkof.FloatValue = 0F;
            this.numBkof.IntValue = 0;
            this.numBkof.Location = new System.Drawing.Point(149, 116);
            this.numBkof.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.numBkof.Minimum = new decimal(new int[] {
            9999999,
            0,
            0,
            -2147483648});
            this.numBkof.Name = "numBkof";
            this.numBkof.Size = new System.Drawing.Size(106, 20);
            this.numBkof.TabIndex = 16;
            this.numBkof.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // labBkofUnit
            // 
            this.labBkofUnit.AutoSize = true;
            this.labBkofUnit.Location = new System.Drawing.Point(257, 118);
            this.labBkofUnit.Name = "labBkofUnit";
            this.labBkofUnit.Size = new System.Drawing.Size(39, 13);
            this.labBkofUnit.TabIndex = 15;
            this.labBkofUnit.Text = "ppm/K";
            // 
            // panCompensation
            // 
            this.panCompensation.Controls.Add(this.labTeer);
            this.panCompensation.Controls.Add(this.labBkof);
            this.panCompensation.Controls.Add(this.labMateUnit);
            this.panCompensation.Controls.Add(this.numBkof);
            this.panCompensation.Controls.Add(this.cboTeer);
            this.panCompensation.Controls.Add(this.labBkofUnit);
            this.panCompensation.Controls.Add(this.numMate);
            this.panCompensation.Controls.Add(this.labKoefUnit);
            this.panCompensation.Controls.Add(this.labMate);
            this.panCompensation.Controls.Add(this.labKoef);
            this.panCompensation.Controls.Add(this.labBeteUnit);
            this.panCompensation.Controls.Add(this.cboKoef);
            this.panCompensation.Controls.Add(this.numBete);
            this.panCompensation.Controls.Add(this.labBete);
            this.panCompensation.Location = new System.Drawing.Point(18, 26);
            this.panCompensation.Name = "panCompensation";
            this.panCompensation.Size = new System.Drawing.Size(428, 143);
            this.panCompensation.TabIndex = 18;
            // 
            // uctrl2311ParamProgram_TemperatureCompensation
            // 
            this.Controls.Add(this.panCompensation);
            this.Controls.Add(this.chkTeko);
            this.Name = "uctrl2311ParamProgram_TemperatureCompensation";
            this.Size = new System.Drawing.Size(449, 172);
            this.Load += new System.EventHandler(this.uctrl2311ParamProgram_TemperatureCompensation_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numMate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numBete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numBkof)).EndInit();
            this.panCompensation.ResumeLayout(false);
            this.panCompensation.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        public System.Windows.Forms.Label labMateUnit;
#endregion

        public ComboBoxEx cboTeer;
        public NumericUpDownEx numMate;
        private System.Windows.Forms.CheckBox chkTeko;
        public System.Windows.Forms.Label labTeer;
        public System.Windows.Forms.Label labMate;
        public System.Windows.Forms.Label labBete;
        public NumericUpDownEx numBete;
        public System.Windows.Forms.Label labBeteUnit;
        public System.Windows.Forms.Label labKoef;
        public ComboBoxEx cboKoef;
        public System.Windows.Forms.Label labKoefUnit;
        public System.Windows.Forms.Label labBkof;
        public NumericUpDownEx numBkof;
        public System.Windows.Forms.Label labBkofUnit;
        private System.Windows.Forms.Panel panCompensation;
    }
}
