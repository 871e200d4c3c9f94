using Core = MeldaTra;
namespace GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.Program.Controls
{
    partial class uctrl9307ParamProgram_CtrlTrapezWindowData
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
            this.numTxyGR_P2 = new MeldaTra.UI.Controls.NumericUpDownEx();
            this.labTxyGR_P2 = new System.Windows.Forms.Label();
            this.labTxyGR_P3 = new System.Windows.Forms.Label();
            this.numTxyGR_P3 = new MeldaTra.UI.Controls.NumericUpDownEx();
            this.labTxyGR_P4 = new System.Windows.Forms.Label();
            this.numTxyGR_P4 = new MeldaTra.UI.Controls.NumericUpDownEx();
            this.labTxyGR_P5 = new System.Windows.Forms.Label();
            this.numTxyGR_P5 = new MeldaTra.UI.Controls.NumericUpDownEx();
            this.labTxyKA = new System.Windows.Forms.Label();
            this.cboTxyKA = new MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx();
            this.labTxyKN = new System.Windows.Forms.Label();
            this.cboTxyKN = new MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx();
            this.labTxyGR_P2Unit = new System.Windows.Forms.Label();
            this.labTxyGR_P3Unit = new System.Windows.Forms.Label();
            this.labTxyGR_P4Unit = new System.Windows.Forms.Label();
            this.labTxyGR_P5Unit = new System.Windows.Forms.Label();
            this.chkTxyBE = new System.Windows.Forms.CheckBox();
            this.chkTxyDU = new System.Windows.Forms.CheckBox();
            this.chkTxyST = new System.Windows.Forms.CheckBox();
            this.uctrlFEAU = new GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.Program.Controls.uctrl9307ParamProgram_CtrlWindowEdit();
            this.labTxyGR_P7Unit = new System.Windows.Forms.Label();
            this.labTxyGR_P6Unit = new System.Windows.Forms.Label();
            this.labTxyGR_P7 = new System.Windows.Forms.Label();
            this.numTxyGR_P7 = new MeldaTra.UI.Controls.NumericUpDownEx();
            this.labTxyGR_P6 = new System.Windows.Forms.Label();
            this.numTxyGR_P6 = new MeldaTra.UI.Controls.NumericUpDownEx();
            this.headerLabelLine1 = new MeldaTra.UI.Controls.HeaderLabelLine();
            ((System.ComponentModel.ISupportInitialize)(this.numTxyGR_P2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTxyGR_P3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTxyGR_P4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTxyGR_P5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTxyGR_P7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTxyGR_P6)).BeginInit();
            this.SuspendLayout();
            // 
            // numTxyGR_P2
            // 
            this.numTxyGR_P2.DecimalPlaces = 5;
            this.numTxyGR_P2.FloatValue = 0F;
            this.numTxyGR_P2.IntValue = 0;
            this.numTxyGR_P2.Location = new System.Drawing.Point(138, 31);
            this.numTxyGR_P2.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.numTxyGR_P2.Minimum = new decimal(new int[] {
            9999999,
            0,
            0,
            -2147483648});
            this.numTxyGR_P2.Name = "numTxyGR_P2";
            this.numTxyGR_P2.Size = new System.Drawing.Size(132, 20);
            this.numTxyGR_P2.TabIndex = 1;
            this.numTxyGR_P2.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // labTxyGR_P2
            // 
            this.labTxyGR_P2.AutoSize = true;
            this.labTxyGR_P2.Location = new System.Drawing.Point(3, 33);
            this.labTxyGR_P2.Name = "labTxyGR_P2";
            this.labTxyGR_P2.Size = new System.Drawing.Size(30, 13);
            this.labTxyGR_P2.TabIndex = 2;
            this.labTxyGR_P2.Text = "Xmin";
            // 
            // labTxyGR_P3
            // 
            this.labTxyGR_P3.AutoSize = true;
            this.labTxyGR_P3.Location = new System.Drawing.Point(3, 56);
            this.labTxyGR_P3.Name = "labTxyGR_P3";
            this.labTxyGR_P3.Size = new System.Drawing.Size(33, 13);
            this.labTxyGR_P3.TabIndex = 4;
            this.labTxyGR_P3.Text = "Xmax";
            // 
            // numTxyGR_P3
            // 
            this.numTxyGR_P3.DecimalPlaces = 5;
            this.numTxyGR_P3.FloatValue = 0F;
            this.numTxyGR_P3.IntValue = 0;
            this.numTxyGR_P3.Location = new System.Drawing.Point(138, 54);
            this.numTxyGR_P3.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.numTxyGR_P3.Minimum = new decimal(new int[] {
            9999999,
            0,
            0,
            -2147483648});
            this.numTxyGR_P3.Name = "numTxyGR_P3";
            this.numTxyGR_P3.Size = new System.Drawing.Size(132, 20);
            this.numTxyGR_P3.TabIndex = 3;
            this.numTxyGR_P3.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // labTxyGR_P4
            // 
            this.labTxyGR_P4.AutoSize = true;
            this.labTxyGR_P4.Location = new System.Drawing.Point(3, 79);
            this.labTxyGR_P4.Name = "labTxyGR_P4";
            this.labTxyGR_P4.Size = new System.Drawing.Size(58, 13);
            this.labTxyGR_P4.TabIndex = 6;
            this.labTxyGR_P4.Text = "Ymin Links";
            // 
            // numTxyGR_P4
            // 
            this.numTxyGR_P4.DecimalPlaces = 5;
            this.numTxyGR_P4.FloatValue = 0F;
            this.numTxyGR_P4.IntValue = 0;
            this.numTxyGR_P4.Location = new System.Drawing.Point(138, 77);
            this.numTxyGR_P4.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.numTxyGR_P4.Minimum = new decimal(new int[] {
            9999999,
            0,
            0,
            -2147483648});
            this.numTxyGR_P4.Name = "numTxyGR_P4";
            this.numTxyGR_P4.Size = new System.Drawing.Size(132, 20);
            this.numTxyGR_P4.TabIndex = 5;
            this.numTxyGR_P4.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // labTxyGR_P5
            // 
            this.labTxyGR_P5.AutoSize = true;
            this.labTxyGR_P5.Location = new System.Drawing.Point(3, 102);
            this.labTxyGR_P5.Name = "labTxyGR_P5";
            this.labTxyGR_P5.Size = new System.Drawing.Size(67, 13);
            this.labTxyGR_P5.TabIndex = 8;
            this.labTxyGR_P5.Text = "Ymin Rechts";
            // 
            // numTxyGR_P5
            // 
            this.numTxyGR_P5.DecimalPlaces = 5;
            this.numTxyGR_P5.FloatValue = 0F;
            this.numTxyGR_P5.IntValue = 0;
            this.numTxyGR_P5.Location = new System.Drawing.Point(138, 100);
            this.numTxyGR_P5.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.numTxyGR_P5.Minimum = new decimal(new int[] {
            9999999,
            0,
            0,
            -2147483648});
            this.numTxyGR_P5.Name = "numTxyGR_P5";
            this.numTxyGR_P5.Size = new System.Drawing.Size(132, 20);
            this.numTxyGR_P5.TabIndex = 7;
            this.numTxyGR_P5.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // labTxyKA
            // 
            this.labTxyKA.AutoSize = true;
            this.labTxyKA.Location = new System.Drawing.Point(4, 374);
            this.labTxyKA.Name = "labTxyKA";
            this.labTxyKA.Size = new System.Drawing.Size(84, 13);
            this.labTxyKA.TabIndex = 15;
            this.labTxyKA.Text = "Kurvenabschnitt";
            // 
            // cboTxyKA
            // 
            this.cboTxyKA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTxyKA.FormattingEnabled = true;
            this.cboTxyKA.Location = new System.Drawing.Point(139, 371);
            this.cboTxyKA.Name = "cboTxyKA";
            this.cboTxyKA.Size = new System.Drawing.Size(171, 21);
            this.cboTxyKA.TabIndex = 14;
            // 
            // labTxyKN
            // 
            this.labTxyKN.AutoSize = true;
            this.labTxyKN.Location = new System.Drawing.Point(3, 424);
            this.labTxyKN.Name = "labTxyKN";
            this.labTxyKN.Size = new System.Drawing.Size(44, 13);
            this.labTxyKN.TabIndex = 25;
            this.labTxyKN.Text = "Y Kanal";
            // 
            // cboTxyKN
            // 
            this.cboTxyKN.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTxyKN.FormattingEnabled = true;
            this.cboTxyKN.Location = new System.Drawing.Point(138, 421);
            this.cboTxyKN.Name = "cboTxyKN";
            this.cboTxyKN.Size = new System.Drawing.Size(171, 21);
            this.cboTxyKN.TabIndex = 24;
            this.cboTxyKN.SelectedIndexChanged += new System.EventHandler(this.cboTxyKN_SelectedIndexChanged);
            // 
            // labTxyGR_P2Unit
            // 
            this.labTxyGR_P2Unit.AutoSize = true;
            this.labTxyGR_P2Unit.Location = new System.Drawing.Point(273, 35);
            this.labTxyGR_P2Unit.Name = "labTxyGR_P2Unit";
            this.labTxyGR_P2Unit.Size = new System.Drawing.Size(14, 13);
            this.labTxyGR_P2Unit.TabIndex = 26;
            this.labTxyGR_P2Unit.Text = "X";
            // 
            // labTxyGR_P3Unit
            // 
            this.labTxyGR_P3Unit.AutoSize = true;
            this.labTxyGR_P3Unit.Location = new System.Drawing.Point(273, 59);
            this.labTxyGR_P3Unit.Name = "labTxyGR_P3Unit";
            this.labTxyGR_P3Unit.Size = new System.Drawing.Size(14, 13);
            this.labTxyGR_P3Unit.TabIndex = 27;
            this.labTxyGR_P3Unit.Text = "X";
            // 
            // labTxyGR_P4Unit
            // 
            this.labTxyGR_P4Unit.AutoSize = true;
            this.labTxyGR_P4Unit.Location = new System.Drawing.Point(273, 81);
            this.labTxyGR_P4Unit.Name = "labTxyGR_P4Unit";
            this.labTxyGR_P4Unit.Size = new System.Drawing.Size(14, 13);
            this.labTxyGR_P4Unit.TabIndex = 28;
            this.labTxyGR_P4Unit.Text = "Y";
            // 
            // labTxyGR_P5Unit
            // 
            this.labTxyGR_P5Unit.AutoSize = true;
            this.labTxyGR_P5Unit.Location = new System.Drawing.Point(273, 104);
            this.labTxyGR_P5Unit.Name = "labTxyGR_P5Unit";
            this.labTxyGR_P5Unit.Size = new System.Drawing.Size(14, 13);
            this.labTxyGR_P5Unit.TabIndex = 29;
            this.labTxyGR_P5Unit.Text = "Y";
            // 
            // chkTxyBE
            // 
            this.chkTxyBE.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkTxyBE.Location = new System.Drawing.Point(2, 350);
            this.chkTxyBE.Name = "chkTxyBE";
            this.chkTxyBE.Size = new System.Drawing.Size(151, 17);
            this.chkTxyBE.TabIndex = 65;
            this.chkTxyBE.Text = "Bewertung Ein";
            this.chkTxyBE.UseVisualStyleBackColor = true;
            this.chkTxyBE.CheckedChanged += new System.EventHandler(this.chkFBEW_CheckedChanged);
            // 
            // chkTxyDU
            // 
            this.chkTxyDU.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkTxyDU.Location = new System.Drawing.Point(1, 399);
            this.chkTxyDU.Name = "chkTxyDU";
            this.chkTxyDU.Size = new System.Drawing.Size(151, 17);
            this.chkTxyDU.TabIndex = 67;
            this.chkTxyDU.Text = "Nur ersten Durchlauf bew.";
            this.chkTxyDU.UseVisualStyleBackColor = true;
            // 
            // chkTxyST
            // 
            this.chkTxyST.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkTxyST.Location = new System.Drawing.Point(0, 8);
            this.chkTxyST.Name = "chkTxyST";
            this.chkTxyST.Size = new System.Drawing.Size(151, 17);
            this.chkTxyST.TabIndex = 68;
            this.chkTxyST.Text = "Fenster Ein";
            this.chkTxyST.UseVisualStyleBackColor = true;
            this.chkTxyST.CheckedChanged += new System.EventHandler(this.chkFEST_CheckedChanged);
            // 
            // uctrlFEAU
            // 
            this.uctrlFEAU.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uctrlFEAU.BindingActiv = false;
            this.uctrlFEAU.Location = new System.Drawing.Point(0, 173);
            this.uctrlFEAU.Name = "uctrlFEAU";
            this.uctrlFEAU.Size = new System.Drawing.Size(313, 166);
            this.uctrlFEAU.TabIndex = 11;
            // 
            // labTxyGR_P7Unit
            // 
            this.labTxyGR_P7Unit.AutoSize = true;
            this.labTxyGR_P7Unit.Location = new System.Drawing.Point(273, 150);
            this.labTxyGR_P7Unit.Name = "labTxyGR_P7Unit";
            this.labTxyGR_P7Unit.Size = new System.Drawing.Size(14, 13);
            this.labTxyGR_P7Unit.TabIndex = 74;
            this.labTxyGR_P7Unit.Text = "Y";
            // 
            // labTxyGR_P6Unit
            // 
            this.labTxyGR_P6Unit.AutoSize = true;
            this.labTxyGR_P6Unit.Location = new System.Drawing.Point(273, 127);
            this.labTxyGR_P6Unit.Name = "labTxyGR_P6Unit";
            this.labTxyGR_P6Unit.Size = new System.Drawing.Size(14, 13);
            this.labTxyGR_P6Unit.TabIndex = 73;
            this.labTxyGR_P6Unit.Text = "Y";
            // 
            // labTxyGR_P7
            // 
            this.labTxyGR_P7.AutoSize = true;
            this.labTxyGR_P7.Location = new System.Drawing.Point(3, 148);
            this.labTxyGR_P7.Name = "labTxyGR_P7";
            this.labTxyGR_P7.Size = new System.Drawing.Size(70, 13);
            this.labTxyGR_P7.TabIndex = 72;
            this.labTxyGR_P7.Text = "Ymax Rechts";
            // 
            // numTxyGR_P7
            // 
            this.numTxyGR_P7.DecimalPlaces = 5;
            this.numTxyGR_P7.FloatValue = 0F;
            this.numTxyGR_P7.IntValue = 0;
            this.numTxyGR_P7.Location = new System.Drawing.Point(138, 146);
            this.numTxyGR_P7.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.numTxyGR_P7.Minimum = new decimal(new int[] {
            9999999,
            0,
            0,
            -2147483648});
            this.numTxyGR_P7.Name = "numTxyGR_P7";
            this.numTxyGR_P7.Size = new System.Drawing.Size(132, 20);
            this.numTxyGR_P7.TabIndex = 71;
            this.numTxyGR_P7.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // labTxyGR_P6
            // 
            this.labTxyGR_P6.AutoSize = true;
            this.labTxyGR_P6.Location = new System.Drawing.Point(3, 125);
            this.labTxyGR_P6.Name = "labTxyGR_P6";
            this.labTxyGR_P6.Size = new System.Drawing.Size(61, 13);
            this.labTxyGR_P6.TabIndex = 70;
            this.labTxyGR_P6.Text = "Ymax Links";
            // 
            // numTxyGR_P6
            // 
            this.numTxyGR_P6.DecimalPlaces = 5;
            this.numTxyGR_P6.FloatValue = 0F;
            this.numTxyGR_P6.IntValue = 0;
            this.numTxyGR_P6.Location = new System.Drawing.Point(138, 123);
            this.numTxyGR_P6.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.numTxyGR_P6.Minimum = new decimal(new int[] {
            9999999,
            0,
            0,
            -2147483648});
            this.numTxyGR_P6.Name = "numTxyGR_P6";
            this.numTxyGR_P6.Size = new System.Drawing.Size(132, 20);
            this.numTxyGR_P6.TabIndex = 69;
            this.numTxyGR_P6.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // headerLabelLine1
            // 
            this.headerLabelLine1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.headerLabelLine1.Location = new System.Drawing.Point(1, 340);
            this.headerLabelLine1.Name = "headerLabelLine1";
            this.headerLabelLine1.Size = new System.Drawing.Size(312, 7);
            this.headerLabelLine1.TabIndex = 82;
            this.headerLabelLine1.Text = null;
            // 
            // uctrl9307ParamProgram_CtrlTrapezWindowData
            // 
            this.AutoScroll = true;
            this.Controls.Add(this.headerLabelLine1);
            this.Controls.Add(this.labTxyGR_P7Unit);
            this.Controls.Add(this.labTxyGR_P6Unit);
            // Each field in front of its label, which a long text makes reach over it.
            this.Controls.Add(this.numTxyGR_P7);
            this.Controls.Add(this.labTxyGR_P7);
            this.Controls.Add(this.numTxyGR_P6);
            this.Controls.Add(this.labTxyGR_P6);
            this.Controls.Add(this.chkTxyST);
            this.Controls.Add(this.chkTxyDU);
            this.Controls.Add(this.chkTxyBE);
            this.Controls.Add(this.labTxyGR_P5Unit);
            this.Controls.Add(this.labTxyGR_P4Unit);
            this.Controls.Add(this.labTxyGR_P3Unit);
            this.Controls.Add(this.labTxyGR_P2Unit);
            this.Controls.Add(this.cboTxyKN);
            this.Controls.Add(this.labTxyKN);
            this.Controls.Add(this.cboTxyKA);
            this.Controls.Add(this.labTxyKA);
            this.Controls.Add(this.numTxyGR_P5);
            this.Controls.Add(this.labTxyGR_P5);
            this.Controls.Add(this.numTxyGR_P4);
            this.Controls.Add(this.labTxyGR_P4);
            this.Controls.Add(this.numTxyGR_P3);
            this.Controls.Add(this.labTxyGR_P3);
            this.Controls.Add(this.numTxyGR_P2);
            this.Controls.Add(this.labTxyGR_P2);
            this.Controls.Add(this.uctrlFEAU);
            this.Name = "uctrl9307ParamProgram_CtrlTrapezWindowData";
            this.Size = new System.Drawing.Size(319, 458);
            this.Load += new System.EventHandler(this.uctrl9307ParamProgram_CtrlTrapezWindowData_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numTxyGR_P2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTxyGR_P3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTxyGR_P4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTxyGR_P5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTxyGR_P7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTxyGR_P6)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labTxyGR_P2;
        private System.Windows.Forms.Label labTxyGR_P3;
        private System.Windows.Forms.Label labTxyGR_P4;
        private System.Windows.Forms.Label labTxyGR_P5;
        private System.Windows.Forms.Label labTxyKA;
        private System.Windows.Forms.Label labTxyKN;
        private System.Windows.Forms.Label labTxyGR_P7;
        private System.Windows.Forms.Label labTxyGR_P6;
        public MeldaTra.UI.Controls.NumericUpDownEx numTxyGR_P2;
        public MeldaTra.UI.Controls.NumericUpDownEx numTxyGR_P3;
        public MeldaTra.UI.Controls.NumericUpDownEx numTxyGR_P4;
        public MeldaTra.UI.Controls.NumericUpDownEx numTxyGR_P5;
        public MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx cboTxyKA;
        public MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx cboTxyKN;
        public System.Windows.Forms.Label labTxyGR_P2Unit;
        public System.Windows.Forms.Label labTxyGR_P3Unit;
        public System.Windows.Forms.Label labTxyGR_P4Unit;
        public System.Windows.Forms.Label labTxyGR_P5Unit;
        public System.Windows.Forms.CheckBox chkTxyBE;
        public System.Windows.Forms.CheckBox chkTxyDU;
        public System.Windows.Forms.CheckBox chkTxyST;
        public System.Windows.Forms.Label labTxyGR_P7Unit;
        public System.Windows.Forms.Label labTxyGR_P6Unit;
        public MeldaTra.UI.Controls.NumericUpDownEx numTxyGR_P7;
        public MeldaTra.UI.Controls.NumericUpDownEx numTxyGR_P6;
        public uctrl9307ParamProgram_CtrlWindowEdit uctrlFEAU;
        private Core.UI.Controls.HeaderLabelLine headerLabelLine1;
    }
}
