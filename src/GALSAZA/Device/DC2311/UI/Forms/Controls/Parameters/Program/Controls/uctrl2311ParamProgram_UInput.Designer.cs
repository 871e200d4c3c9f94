namespace GALSAZA.Device.DC2311.UI.Forms.Controls.Parameters.Program.Controls
{
    partial class uctrl2311ParamProgram_UInput
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing) {

            if (disposing && (components != null) ) {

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
            this.labVilvUnit = new System.Windows.Forms.Label();
            this.numVilv = new MeldaTra.UI.Controls.NumericUpDownEx();
            this.labVilv = new System.Windows.Forms.Label();
            this.labVilt = new System.Windows.Forms.Label();
            this.numVilt = new MeldaTra.UI.Controls.NumericUpDownEx();
            this.labViltUnit = new System.Windows.Forms.Label();
            this.labViht = new System.Windows.Forms.Label();
            this.numViht = new MeldaTra.UI.Controls.NumericUpDownEx();
            this.labVihtUnit = new System.Windows.Forms.Label();
            this.labVihv = new System.Windows.Forms.Label();
            this.numVihv = new MeldaTra.UI.Controls.NumericUpDownEx();
            this.labVihvUnit = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.numVilv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numVilt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numViht)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numVihv)).BeginInit();
            this.SuspendLayout();
            // 
            // labVilvUnit
            // 
            this.labVilvUnit.AutoSize = true;
            this.labVilvUnit.Location = new System.Drawing.Point(269, 20);
            this.labVilvUnit.Name = "labVilvUnit";
            this.labVilvUnit.Size = new System.Drawing.Size(14, 13);
            this.labVilvUnit.TabIndex = 2;
            this.labVilvUnit.Text = "V";
            // 
            // numVilv
            // 
            this.numVilv.DecimalPlaces = 6;
            this.numVilv.DisableMousewheelScrolling = true;
            this.numVilv.FloatValue = 1F;
            this.numVilv.IntValue = 1;
            this.numVilv.Location = new System.Drawing.Point(161, 18);
            this.numVilv.Maximum = new decimal(new int[] {
            11,
            0,
            0,
            0});
            this.numVilv.Name = "numVilv";
            this.numVilv.Size = new System.Drawing.Size(106, 20);
            this.numVilv.TabIndex = 5;
            this.numVilv.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // labVilv
            // 
            this.labVilv.AutoSize = true;
            this.labVilv.Location = new System.Drawing.Point(15, 18);
            this.labVilv.Name = "labVilv";
            this.labVilv.Size = new System.Drawing.Size(91, 13);
            this.labVilv.TabIndex = 8;
            this.labVilv.Text = "Untere Spannung";
            // 
            // labVilt
            // 
            this.labVilt.AutoSize = true;
            this.labVilt.Location = new System.Drawing.Point(15, 44);
            this.labVilt.Name = "labVilt";
            this.labVilt.Size = new System.Drawing.Size(96, 13);
            this.labVilt.TabIndex = 11;
            this.labVilt.Text = "Untere Temperatur";
            // 
            // numVilt
            // 
            this.numVilt.DecimalPlaces = 6;
            this.numVilt.DisableMousewheelScrolling = true;
            this.numVilt.FloatValue = 1F;
            this.numVilt.IntValue = 1;
            this.numVilt.Location = new System.Drawing.Point(161, 44);
            this.numVilt.Maximum = new decimal(new int[] {
            800,
            0,
            0,
            0});
            this.numVilt.Minimum = new decimal(new int[] {
            200,
            0,
            0,
            -2147483648});
            this.numVilt.Name = "numVilt";
            this.numVilt.Size = new System.Drawing.Size(106, 20);
            this.numVilt.TabIndex = 10;
            this.numVilt.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // labViltUnit
            // 
            this.labViltUnit.AutoSize = true;
            this.labViltUnit.Location = new System.Drawing.Point(269, 46);
            this.labViltUnit.Name = "labViltUnit";
            this.labViltUnit.Size = new System.Drawing.Size(18, 13);
            this.labViltUnit.TabIndex = 9;
            this.labViltUnit.Text = "°C";
            // 
            // labViht
            // 
            this.labViht.AutoSize = true;
            this.labViht.Location = new System.Drawing.Point(15, 96);
            this.labViht.Name = "labViht";
            this.labViht.Size = new System.Drawing.Size(93, 13);
            this.labViht.TabIndex = 17;
            this.labViht.Text = "Obere Temperatur";
            // 
            // numViht
            // 
            this.numViht.DecimalPlaces = 6;
            this.numViht.DisableMousewheelScrolling = true;
            this.numViht.FloatValue = 1F;
            this.numViht.IntValue = 1;
            this.numViht.Location = new System.Drawing.Point(161, 96);
            this.numViht.Maximum = new decimal(new int[] {
            800,
            0,
            0,
            0});
            this.numViht.Minimum = new decimal(new int[] {
            200,
            0,
            0,
            -2147483648});
            this.numViht.Name = "numViht";
            this.numViht.Size = new System.Drawing.Size(106, 20);
            this.numViht.TabIndex = 16;
            this.numViht.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // labVihtUnit
            // 
            this.labVihtUnit.AutoSize = true;
            this.labVihtUnit.Location = new System.Drawing.Point(269, 98);
            this.labVihtUnit.Name = "labVihtUnit";
            this.labVihtUnit.Size = new System.Drawing.Size(18, 13);
            this.labVihtUnit.TabIndex = 15;
            this.labVihtUnit.Text = "°C";
            // 
            // labVihv
            // 
            this.labVihv.AutoSize = true;
            this.labVihv.Location = new System.Drawing.Point(15, 70);
            this.labVihv.Name = "labVihv";
            this.labVihv.Size = new System.Drawing.Size(88, 13);
            this.labVihv.TabIndex = 14;
            this.labVihv.Text = "Obere Spannung";
            // 
            // numVihv
            // 
            this.numVihv.DecimalPlaces = 6;
            this.numVihv.DisableMousewheelScrolling = true;
            this.numVihv.FloatValue = 1F;
            this.numVihv.IntValue = 1;
            this.numVihv.Location = new System.Drawing.Point(161, 70);
            this.numVihv.Maximum = new decimal(new int[] {
            11,
            0,
            0,
            0});
            this.numVihv.Name = "numVihv";
            this.numVihv.Size = new System.Drawing.Size(106, 20);
            this.numVihv.TabIndex = 13;
            this.numVihv.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // labVihvUnit
            // 
            this.labVihvUnit.AutoSize = true;
            this.labVihvUnit.Location = new System.Drawing.Point(269, 72);
            this.labVihvUnit.Name = "labVihvUnit";
            this.labVihvUnit.Size = new System.Drawing.Size(14, 13);
            this.labVihvUnit.TabIndex = 12;
            this.labVihvUnit.Text = "V";
            // 
            // uctrl2311ParamProgram_UInput
            // 
            this.Controls.Add(this.labViht);
            this.Controls.Add(this.numViht);
            this.Controls.Add(this.labVihtUnit);
            this.Controls.Add(this.labVihv);
            this.Controls.Add(this.numVihv);
            this.Controls.Add(this.labVihvUnit);
            this.Controls.Add(this.labVilt);
            this.Controls.Add(this.numVilt);
            this.Controls.Add(this.labViltUnit);
            this.Controls.Add(this.labVilv);
            this.Controls.Add(this.numVilv);
            this.Controls.Add(this.labVilvUnit);
            this.Name = "uctrl2311ParamProgram_UInput";
            this.Size = new System.Drawing.Size(363, 140);
            this.Load += new System.EventHandler(this.uctrl2311ParamProgram_UInput_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numVilv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numVilt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numViht)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numVihv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        public System.Windows.Forms.Label labVilvUnit;
        public MeldaTra.UI.Controls.NumericUpDownEx numVilv;
        public System.Windows.Forms.Label labVilv;
        public System.Windows.Forms.Label labVilt;
        public MeldaTra.UI.Controls.NumericUpDownEx numVilt;
        public System.Windows.Forms.Label labViltUnit;
        public System.Windows.Forms.Label labViht;
        public MeldaTra.UI.Controls.NumericUpDownEx numViht;
        public System.Windows.Forms.Label labVihtUnit;
        public System.Windows.Forms.Label labVihv;
        public MeldaTra.UI.Controls.NumericUpDownEx numVihv;
        public System.Windows.Forms.Label labVihvUnit;
    }
}
