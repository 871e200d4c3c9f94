namespace GALSAZA.Device.DC9311.UI.Forms.Controls.Parameters.Program {
    partial class uctrl9311ParamProgramMeasuringMode {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.grpMeasurement = new System.Windows.Forms.GroupBox();
            this.numTRIY_Value = new MeldaTra.UI.Controls.NumericUpDownEx();
            this.headerLabelLine1 = new MeldaTra.UI.Controls.HeaderLabelLine();
            this.labSTOTUnit = new System.Windows.Forms.Label();
            this.labSTOT = new System.Windows.Forms.Label();
            this.numSTAY_Value = new MeldaTra.UI.Controls.NumericUpDownEx();
            this.numSTOA_Value = new MeldaTra.UI.Controls.NumericUpDownEx();
            this.numSTOT_Value = new MeldaTra.UI.Controls.NumericUpDownEx();
            this.numSTOY_Value = new MeldaTra.UI.Controls.NumericUpDownEx();
            this.labSTOX_SOYx_ValueUnit = new System.Windows.Forms.Label();
            this.numSTOX_Value = new MeldaTra.UI.Controls.NumericUpDownEx();
            this.labSTOM_Value = new System.Windows.Forms.Label();
            this.labSTOM = new System.Windows.Forms.Label();
            this.cboSTOM = new MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx();
            this.labSTAX_SAYx_ValueUnit = new System.Windows.Forms.Label();
            this.numSTAX_Value = new MeldaTra.UI.Controls.NumericUpDownEx();
            this.labSTAM_Value = new System.Windows.Forms.Label();
            this.labSTAM = new System.Windows.Forms.Label();
            this.cboSTAM = new MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx();
            this.labBEYx_ValueUnit = new System.Windows.Forms.Label();
            this.numBEZY_Value = new MeldaTra.UI.Controls.NumericUpDownEx();
            this.labBZUG_Value = new System.Windows.Forms.Label();
            this.labBZUG = new System.Windows.Forms.Label();
            this.cboBZUG = new MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx();
            this.chkABTZ = new System.Windows.Forms.CheckBox();
            this.labABSZUnit = new System.Windows.Forms.Label();
            this.numABSZ = new MeldaTra.UI.Controls.NumericUpDownEx();
            this.labABSZ = new System.Windows.Forms.Label();
            this.chkABTY = new System.Windows.Forms.CheckBox();
            this.labABSYUnit = new System.Windows.Forms.Label();
            this.numABSY = new MeldaTra.UI.Controls.NumericUpDownEx();
            this.labABSY = new System.Windows.Forms.Label();
            this.labABSXUnit = new System.Windows.Forms.Label();
            this.numABSX = new MeldaTra.UI.Controls.NumericUpDownEx();
            this.labABSX = new System.Windows.Forms.Label();
            this.chkABTX = new System.Windows.Forms.CheckBox();
            this.labKERF = new System.Windows.Forms.Label();
            this.cboKERF = new MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx();
            this.labUPKT = new System.Windows.Forms.Label();
            this.cboUPKT = new MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx();
            this.panel1 = new System.Windows.Forms.Panel();
            this.grpMeasurement.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numTRIY_Value)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSTAY_Value)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSTOA_Value)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSTOT_Value)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSTOY_Value)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSTOX_Value)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSTAX_Value)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numBEZY_Value)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numABSZ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numABSY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numABSX)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpMeasurement
            // 
            this.grpMeasurement.Controls.Add(this.numTRIY_Value);
            this.grpMeasurement.Controls.Add(this.headerLabelLine1);
            this.grpMeasurement.Controls.Add(this.labSTOTUnit);
            this.grpMeasurement.Controls.Add(this.labSTOT);
            this.grpMeasurement.Controls.Add(this.numSTAY_Value);
            this.grpMeasurement.Controls.Add(this.numSTOA_Value);
            this.grpMeasurement.Controls.Add(this.numSTOT_Value);
            this.grpMeasurement.Controls.Add(this.numSTOY_Value);
            this.grpMeasurement.Controls.Add(this.labSTOX_SOYx_ValueUnit);
            this.grpMeasurement.Controls.Add(this.numSTOX_Value);
            this.grpMeasurement.Controls.Add(this.labSTOM_Value);
            this.grpMeasurement.Controls.Add(this.labSTOM);
            this.grpMeasurement.Controls.Add(this.cboSTOM);
            this.grpMeasurement.Controls.Add(this.labSTAX_SAYx_ValueUnit);
            this.grpMeasurement.Controls.Add(this.numSTAX_Value);
            this.grpMeasurement.Controls.Add(this.labSTAM_Value);
            this.grpMeasurement.Controls.Add(this.labSTAM);
            this.grpMeasurement.Controls.Add(this.cboSTAM);
            this.grpMeasurement.Controls.Add(this.labBEYx_ValueUnit);
            this.grpMeasurement.Controls.Add(this.numBEZY_Value);
            this.grpMeasurement.Controls.Add(this.labBZUG_Value);
            this.grpMeasurement.Controls.Add(this.labBZUG);
            this.grpMeasurement.Controls.Add(this.cboBZUG);
            this.grpMeasurement.Controls.Add(this.chkABTZ);
            this.grpMeasurement.Controls.Add(this.labABSZUnit);
            this.grpMeasurement.Controls.Add(this.numABSZ);
            this.grpMeasurement.Controls.Add(this.labABSZ);
            this.grpMeasurement.Controls.Add(this.chkABTY);
            this.grpMeasurement.Controls.Add(this.labABSYUnit);
            this.grpMeasurement.Controls.Add(this.numABSY);
            this.grpMeasurement.Controls.Add(this.labABSY);
            this.grpMeasurement.Controls.Add(this.labABSXUnit);
            this.grpMeasurement.Controls.Add(this.numABSX);
            this.grpMeasurement.Controls.Add(this.labABSX);
            this.grpMeasurement.Controls.Add(this.chkABTX);
            this.grpMeasurement.Controls.Add(this.labKERF);
            this.grpMeasurement.Controls.Add(this.cboKERF);
            this.grpMeasurement.Controls.Add(this.labUPKT);
            this.grpMeasurement.Controls.Add(this.cboUPKT);
            this.grpMeasurement.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpMeasurement.Location = new System.Drawing.Point(0, 0);
            this.grpMeasurement.Name = "grpMeasurement";
            this.grpMeasurement.Size = new System.Drawing.Size(408, 460);
            this.grpMeasurement.TabIndex = 59;
            this.grpMeasurement.TabStop = false;
            this.grpMeasurement.Text = "Einstellungen";
            // 
            // numTRIY_Value
            // 
            this.numTRIY_Value.DecimalPlaces = 5;
            this.numTRIY_Value.DisableMousewheelScrolling = false;
            this.numTRIY_Value.FloatValue = 0F;
            this.numTRIY_Value.IntValue = 0;
            this.numTRIY_Value.Location = new System.Drawing.Point(178, 208);
            this.numTRIY_Value.Maximum = new decimal(new int[] { 1874919423, 2328306, 0, 0 });
            this.numTRIY_Value.Minimum = new decimal(new int[] { 1874919423, 2328306, 0, -2147483648 });
            this.numTRIY_Value.Name = "numTRIY_Value";
            this.numTRIY_Value.Size = new System.Drawing.Size(156, 20);
            this.numTRIY_Value.TabIndex = 110;
            this.numTRIY_Value.Value = new decimal(new int[] { 0, 0, 0, 0 });
            // 
            // headerLabelLine1
            // 
            this.headerLabelLine1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.headerLabelLine1.Location = new System.Drawing.Point(7, 164);
            this.headerLabelLine1.Name = "headerLabelLine1";
            this.headerLabelLine1.Size = new System.Drawing.Size(389, 6);
            this.headerLabelLine1.TabIndex = 107;
            this.headerLabelLine1.Text = null;
            // 
            // labSTOTUnit
            // 
            this.labSTOTUnit.AutoSize = true;
            this.labSTOTUnit.Location = new System.Drawing.Point(338, 413);
            this.labSTOTUnit.Name = "labSTOTUnit";
            this.labSTOTUnit.Size = new System.Drawing.Size(12, 13);
            this.labSTOTUnit.TabIndex = 105;
            this.labSTOTUnit.Text = "s";
            // 
            // labSTOT
            // 
            this.labSTOT.AutoSize = true;
            this.labSTOT.Location = new System.Drawing.Point(6, 413);
            this.labSTOT.Name = "labSTOT";
            this.labSTOT.Size = new System.Drawing.Size(45, 13);
            this.labSTOT.TabIndex = 104;
            this.labSTOT.Text = "Timeout";
            // 
            // numSTAY_Value
            // 
            this.numSTAY_Value.DecimalPlaces = 5;
            this.numSTAY_Value.DisableMousewheelScrolling = false;
            this.numSTAY_Value.FloatValue = 0F;
            this.numSTAY_Value.IntValue = 0;
            this.numSTAY_Value.Location = new System.Drawing.Point(179, 323);
            this.numSTAY_Value.Maximum = new decimal(new int[] { 1874919423, 2328306, 0, 0 });
            this.numSTAY_Value.Minimum = new decimal(new int[] { 1874919423, 2328306, 0, -2147483648 });
            this.numSTAY_Value.Name = "numSTAY_Value";
            this.numSTAY_Value.Size = new System.Drawing.Size(156, 20);
            this.numSTAY_Value.TabIndex = 102;
            this.numSTAY_Value.Value = new decimal(new int[] { 0, 0, 0, 0 });
            // 
            // numSTOA_Value
            // 
            this.numSTOA_Value.DisableMousewheelScrolling = false;
            this.numSTOA_Value.FloatValue = 0F;
            this.numSTOA_Value.IntValue = 0;
            this.numSTOA_Value.Location = new System.Drawing.Point(179, 382);
            this.numSTOA_Value.Maximum = new decimal(new int[] { 1874919423, 2328306, 0, 0 });
            this.numSTOA_Value.Minimum = new decimal(new int[] { 1874919423, 2328306, 0, -2147483648 });
            this.numSTOA_Value.Name = "numSTOA_Value";
            this.numSTOA_Value.Size = new System.Drawing.Size(156, 20);
            this.numSTOA_Value.TabIndex = 101;
            this.numSTOA_Value.Value = new decimal(new int[] { 0, 0, 0, 0 });
            // 
            // numSTOT_Value
            // 
            this.numSTOT_Value.DecimalPlaces = 5;
            this.numSTOT_Value.DisableMousewheelScrolling = false;
            this.numSTOT_Value.FloatValue = 0.0001F;
            this.numSTOT_Value.IntValue = 0;
            this.numSTOT_Value.Location = new System.Drawing.Point(179, 411);
            this.numSTOT_Value.Maximum = new decimal(new int[] { 1874919423, 2328306, 0, 0 });
            this.numSTOT_Value.Minimum = new decimal(new int[] { 1, 0, 0, 262144 });
            this.numSTOT_Value.Name = "numSTOT_Value";
            this.numSTOT_Value.Size = new System.Drawing.Size(156, 20);
            this.numSTOT_Value.TabIndex = 100;
            this.numSTOT_Value.Value = new decimal(new int[] { 1, 0, 0, 262144 });
            // 
            // numSTOY_Value
            // 
            this.numSTOY_Value.DecimalPlaces = 5;
            this.numSTOY_Value.DisableMousewheelScrolling = false;
            this.numSTOY_Value.FloatValue = 0F;
            this.numSTOY_Value.IntValue = 0;
            this.numSTOY_Value.Location = new System.Drawing.Point(179, 382);
            this.numSTOY_Value.Maximum = new decimal(new int[] { 1874919423, 2328306, 0, 0 });
            this.numSTOY_Value.Minimum = new decimal(new int[] { 1874919423, 2328306, 0, -2147483648 });
            this.numSTOY_Value.Name = "numSTOY_Value";
            this.numSTOY_Value.Size = new System.Drawing.Size(156, 20);
            this.numSTOY_Value.TabIndex = 98;
            this.numSTOY_Value.Value = new decimal(new int[] { 0, 0, 0, 0 });
            // 
            // labSTOX_SOYx_ValueUnit
            // 
            this.labSTOX_SOYx_ValueUnit.AutoSize = true;
            this.labSTOX_SOYx_ValueUnit.Location = new System.Drawing.Point(338, 386);
            this.labSTOX_SOYx_ValueUnit.Name = "labSTOX_SOYx_ValueUnit";
            this.labSTOX_SOYx_ValueUnit.Size = new System.Drawing.Size(34, 13);
            this.labSTOX_SOYx_ValueUnit.TabIndex = 94;
            this.labSTOX_SOYx_ValueUnit.Text = "mV/V";
            // 
            // numSTOX_Value
            // 
            this.numSTOX_Value.DecimalPlaces = 5;
            this.numSTOX_Value.DisableMousewheelScrolling = false;
            this.numSTOX_Value.FloatValue = 0F;
            this.numSTOX_Value.IntValue = 0;
            this.numSTOX_Value.Location = new System.Drawing.Point(179, 382);
            this.numSTOX_Value.Maximum = new decimal(new int[] { 1874919423, 2328306, 0, 0 });
            this.numSTOX_Value.Minimum = new decimal(new int[] { 1874919423, 2328306, 0, -2147483648 });
            this.numSTOX_Value.Name = "numSTOX_Value";
            this.numSTOX_Value.Size = new System.Drawing.Size(156, 20);
            this.numSTOX_Value.TabIndex = 93;
            this.numSTOX_Value.Value = new decimal(new int[] { 0, 0, 0, 0 });
            // 
            // labSTOM_Value
            // 
            this.labSTOM_Value.AutoSize = true;
            this.labSTOM_Value.Location = new System.Drawing.Point(6, 386);
            this.labSTOM_Value.Name = "labSTOM_Value";
            this.labSTOM_Value.Size = new System.Drawing.Size(30, 13);
            this.labSTOM_Value.TabIndex = 92;
            this.labSTOM_Value.Text = "Wert";
            // 
            // labSTOM
            // 
            this.labSTOM.AutoSize = true;
            this.labSTOM.Location = new System.Drawing.Point(6, 358);
            this.labSTOM.Name = "labSTOM";
            this.labSTOM.Size = new System.Drawing.Size(61, 13);
            this.labSTOM.TabIndex = 91;
            this.labSTOM.Text = "Stoppmode";
            // 
            // cboSTOM
            // 
            this.cboSTOM.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSTOM.FormattingEnabled = true;
            this.cboSTOM.Items.AddRange(new object[] {
            "Xmin",
            "Xmax",
            "Y1min",
            "Y1max"});
            this.cboSTOM.Location = new System.Drawing.Point(179, 355);
            this.cboSTOM.Name = "cboSTOM";
            this.cboSTOM.Size = new System.Drawing.Size(186, 21);
            this.cboSTOM.TabIndex = 90;
            this.cboSTOM.SelectedIndexChanged += new System.EventHandler(this.cboSTOM_SelectedIndexChanged);
            // 
            // labSTAX_SAYx_ValueUnit
            // 
            this.labSTAX_SAYx_ValueUnit.AutoSize = true;
            this.labSTAX_SAYx_ValueUnit.Location = new System.Drawing.Point(338, 327);
            this.labSTAX_SAYx_ValueUnit.Name = "labSTAX_SAYx_ValueUnit";
            this.labSTAX_SAYx_ValueUnit.Size = new System.Drawing.Size(34, 13);
            this.labSTAX_SAYx_ValueUnit.TabIndex = 89;
            this.labSTAX_SAYx_ValueUnit.Text = "mV/V";
            // 
            // numSTAX_Value
            // 
            this.numSTAX_Value.DecimalPlaces = 5;
            this.numSTAX_Value.DisableMousewheelScrolling = false;
            this.numSTAX_Value.FloatValue = 0F;
            this.numSTAX_Value.IntValue = 0;
            this.numSTAX_Value.Location = new System.Drawing.Point(179, 323);
            this.numSTAX_Value.Maximum = new decimal(new int[] { 1874919423, 2328306, 0, 0 });
            this.numSTAX_Value.Minimum = new decimal(new int[] { 1874919423, 2328306, 0, -2147483648 });
            this.numSTAX_Value.Name = "numSTAX_Value";
            this.numSTAX_Value.Size = new System.Drawing.Size(156, 20);
            this.numSTAX_Value.TabIndex = 88;
            this.numSTAX_Value.Value = new decimal(new int[] { 0, 0, 0, 0 });
            // 
            // labSTAM_Value
            // 
            this.labSTAM_Value.AutoSize = true;
            this.labSTAM_Value.Location = new System.Drawing.Point(6, 327);
            this.labSTAM_Value.Name = "labSTAM_Value";
            this.labSTAM_Value.Size = new System.Drawing.Size(30, 13);
            this.labSTAM_Value.TabIndex = 87;
            this.labSTAM_Value.Text = "Wert";
            // 
            // labSTAM
            // 
            this.labSTAM.AutoSize = true;
            this.labSTAM.Location = new System.Drawing.Point(6, 299);
            this.labSTAM.Name = "labSTAM";
            this.labSTAM.Size = new System.Drawing.Size(55, 13);
            this.labSTAM.TabIndex = 86;
            this.labSTAM.Text = "Startmode";
            // 
            // cboSTAM
            // 
            this.cboSTAM.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSTAM.FormattingEnabled = true;
            this.cboSTAM.Items.AddRange(new object[] {
            "Xmin",
            "Xmax",
            "Y1min",
            "Y1max"});
            this.cboSTAM.Location = new System.Drawing.Point(179, 296);
            this.cboSTAM.Name = "cboSTAM";
            this.cboSTAM.Size = new System.Drawing.Size(186, 21);
            this.cboSTAM.TabIndex = 85;
            this.cboSTAM.SelectedIndexChanged += new System.EventHandler(this.cboSTAM_SelectedIndexChanged);
            // 
            // labBEYx_ValueUnit
            // 
            this.labBEYx_ValueUnit.AutoSize = true;
            this.labBEYx_ValueUnit.Location = new System.Drawing.Point(338, 209);
            this.labBEYx_ValueUnit.Name = "labBEYx_ValueUnit";
            this.labBEYx_ValueUnit.Size = new System.Drawing.Size(34, 13);
            this.labBEYx_ValueUnit.TabIndex = 83;
            this.labBEYx_ValueUnit.Text = "mV/V";
            // 
            // numBEZY_Value
            // 
            this.numBEZY_Value.DecimalPlaces = 5;
            this.numBEZY_Value.DisableMousewheelScrolling = false;
            this.numBEZY_Value.FloatValue = 0F;
            this.numBEZY_Value.IntValue = 0;
            this.numBEZY_Value.Location = new System.Drawing.Point(178, 206);
            this.numBEZY_Value.Maximum = new decimal(new int[] { 1874919423, 2328306, 0, 0 });
            this.numBEZY_Value.Minimum = new decimal(new int[] { 1874919423, 2328306, 0, -2147483648 });
            this.numBEZY_Value.Name = "numBEZY_Value";
            this.numBEZY_Value.Size = new System.Drawing.Size(156, 20);
            this.numBEZY_Value.TabIndex = 82;
            this.numBEZY_Value.Value = new decimal(new int[] { 0, 0, 0, 0 });
            // 
            // labBZUG_Value
            // 
            this.labBZUG_Value.AutoSize = true;
            this.labBZUG_Value.Location = new System.Drawing.Point(6, 209);
            this.labBZUG_Value.Name = "labBZUG_Value";
            this.labBZUG_Value.Size = new System.Drawing.Size(30, 13);
            this.labBZUG_Value.TabIndex = 81;
            this.labBZUG_Value.Text = "Wert";
            // 
            // labBZUG
            // 
            this.labBZUG.AutoSize = true;
            this.labBZUG.Location = new System.Drawing.Point(6, 181);
            this.labBZUG.Name = "labBZUG";
            this.labBZUG.Size = new System.Drawing.Size(37, 13);
            this.labBZUG.TabIndex = 80;
            this.labBZUG.Text = "Bezug";
            // 
            // cboBZUG
            // 
            this.cboBZUG.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBZUG.FormattingEnabled = true;
            this.cboBZUG.Items.AddRange(new object[] {
            "Xmin",
            "Xmax",
            "Y1min",
            "Y1max"});
            this.cboBZUG.Location = new System.Drawing.Point(179, 178);
            this.cboBZUG.Name = "cboBZUG";
            this.cboBZUG.Size = new System.Drawing.Size(186, 21);
            this.cboBZUG.TabIndex = 79;
            this.cboBZUG.SelectedIndexChanged += new System.EventHandler(this.cboBZUG_SelectedIndexChanged);
            // 
            // chkABTZ
            // 
            this.chkABTZ.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkABTZ.Location = new System.Drawing.Point(6, 112);
            this.chkABTZ.Name = "chkABTZ";
            this.chkABTZ.Size = new System.Drawing.Size(187, 20);
            this.chkABTZ.TabIndex = 78;
            this.chkABTZ.Text = "t Abtastung";
            this.chkABTZ.UseVisualStyleBackColor = true;
            this.chkABTZ.CheckedChanged += new System.EventHandler(this.chkABTZ_CheckedChanged);
            // 
            // labABSZUnit
            // 
            this.labABSZUnit.AutoSize = true;
            this.labABSZUnit.Location = new System.Drawing.Point(338, 139);
            this.labABSZUnit.Name = "labABSZUnit";
            this.labABSZUnit.Size = new System.Drawing.Size(12, 13);
            this.labABSZUnit.TabIndex = 77;
            this.labABSZUnit.Text = "s";
            // 
            // numABSZ
            // 
            this.numABSZ.DecimalPlaces = 5;
            this.numABSZ.DisableMousewheelScrolling = false;
            this.numABSZ.FloatValue = 0.0001F;
            this.numABSZ.IntValue = 0;
            this.numABSZ.Location = new System.Drawing.Point(179, 135);
            this.numABSZ.Maximum = new decimal(new int[] { 99999, 0, 0, 0 });
            this.numABSZ.Minimum = new decimal(new int[] { 1, 0, 0, 262144 });
            this.numABSZ.Name = "numABSZ";
            this.numABSZ.Size = new System.Drawing.Size(156, 20);
            this.numABSZ.TabIndex = 76;
            this.numABSZ.Value = new decimal(new int[] { 1, 0, 0, 262144 });
            // 
            // labABSZ
            // 
            this.labABSZ.AutoSize = true;
            this.labABSZ.Location = new System.Drawing.Point(6, 139);
            this.labABSZ.Name = "labABSZ";
            this.labABSZ.Size = new System.Drawing.Size(71, 13);
            this.labABSZ.TabIndex = 75;
            this.labABSZ.Text = "t Abtastschritt";
            // 
            // chkABTY
            // 
            this.chkABTY.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkABTY.Location = new System.Drawing.Point(6, 64);
            this.chkABTY.Name = "chkABTY";
            this.chkABTY.Size = new System.Drawing.Size(187, 20);
            this.chkABTY.TabIndex = 70;
            this.chkABTY.Text = "Y1 Abtastung";
            this.chkABTY.UseVisualStyleBackColor = true;
            this.chkABTY.CheckedChanged += new System.EventHandler(this.chkABSY_CheckedChanged);
            // 
            // labABSYUnit
            // 
            this.labABSYUnit.AutoSize = true;
            this.labABSYUnit.Location = new System.Drawing.Point(338, 91);
            this.labABSYUnit.Name = "labABSYUnit";
            this.labABSYUnit.Size = new System.Drawing.Size(34, 13);
            this.labABSYUnit.TabIndex = 69;
            this.labABSYUnit.Text = "mV/V";
            // 
            // numABSY
            // 
            this.numABSY.DecimalPlaces = 5;
            this.numABSY.DisableMousewheelScrolling = false;
            this.numABSY.FloatValue = 1E-05F;
            this.numABSY.IntValue = 0;
            this.numABSY.Location = new System.Drawing.Point(179, 87);
            this.numABSY.Maximum = new decimal(new int[] { 1874919423, 2328306, 0, 0 });
            this.numABSY.Minimum = new decimal(new int[] { 1, 0, 0, 327680 });
            this.numABSY.Name = "numABSY";
            this.numABSY.Size = new System.Drawing.Size(156, 20);
            this.numABSY.TabIndex = 68;
            this.numABSY.Value = new decimal(new int[] { 1, 0, 0, 327680 });
            // 
            // labABSY
            // 
            this.labABSY.AutoSize = true;
            this.labABSY.Location = new System.Drawing.Point(6, 91);
            this.labABSY.Name = "labABSY";
            this.labABSY.Size = new System.Drawing.Size(81, 13);
            this.labABSY.TabIndex = 67;
            this.labABSY.Text = "Y1 Abtastschritt";
            // 
            // labABSXUnit
            // 
            this.labABSXUnit.AutoSize = true;
            this.labABSXUnit.Location = new System.Drawing.Point(338, 43);
            this.labABSXUnit.Name = "labABSXUnit";
            this.labABSXUnit.Size = new System.Drawing.Size(34, 13);
            this.labABSXUnit.TabIndex = 66;
            this.labABSXUnit.Text = "mV/V";
            // 
            // numABSX
            // 
            this.numABSX.DecimalPlaces = 5;
            this.numABSX.DisableMousewheelScrolling = false;
            this.numABSX.FloatValue = 1E-05F;
            this.numABSX.IntValue = 0;
            this.numABSX.Location = new System.Drawing.Point(179, 39);
            this.numABSX.Maximum = new decimal(new int[] { 1874919423, 2328306, 0, 0 });
            this.numABSX.Minimum = new decimal(new int[] { 1, 0, 0, 327680 });
            this.numABSX.Name = "numABSX";
            this.numABSX.Size = new System.Drawing.Size(156, 20);
            this.numABSX.TabIndex = 65;
            this.numABSX.Value = new decimal(new int[] { 1, 0, 0, 327680 });
            // 
            // labABSX
            // 
            this.labABSX.AutoSize = true;
            this.labABSX.Location = new System.Drawing.Point(6, 43);
            this.labABSX.Name = "labABSX";
            this.labABSX.Size = new System.Drawing.Size(75, 13);
            this.labABSX.TabIndex = 64;
            this.labABSX.Text = "X Abtastschritt";
            // 
            // chkABTX
            // 
            this.chkABTX.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkABTX.Location = new System.Drawing.Point(6, 16);
            this.chkABTX.Name = "chkABTX";
            this.chkABTX.Size = new System.Drawing.Size(187, 20);
            this.chkABTX.TabIndex = 63;
            this.chkABTX.Text = "X Abtastung";
            this.chkABTX.UseVisualStyleBackColor = true;
            this.chkABTX.CheckedChanged += new System.EventHandler(this.chkABTX_CheckedChanged);
            // 
            // labKERF
            // 
            this.labKERF.AutoSize = true;
            this.labKERF.Location = new System.Drawing.Point(6, 265);
            this.labKERF.Name = "labKERF";
            this.labKERF.Size = new System.Drawing.Size(94, 13);
            this.labKERF.TabIndex = 62;
            this.labKERF.Text = "Kurve erfassen bis";
            // 
            // cboKERF
            // 
            this.cboKERF.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboKERF.FormattingEnabled = true;
            this.cboKERF.Items.AddRange(new object[] {
            "Gesamt",
            "Umkehrpunkt"});
            this.cboKERF.Location = new System.Drawing.Point(179, 263);
            this.cboKERF.Name = "cboKERF";
            this.cboKERF.Size = new System.Drawing.Size(186, 21);
            this.cboKERF.TabIndex = 61;
            // 
            // labUPKT
            // 
            this.labUPKT.AutoSize = true;
            this.labUPKT.Location = new System.Drawing.Point(6, 238);
            this.labUPKT.Name = "labUPKT";
            this.labUPKT.Size = new System.Drawing.Size(71, 13);
            this.labUPKT.TabIndex = 60;
            this.labUPKT.Text = "Umkehrpunkt";
            // 
            // cboUPKT
            // 
            this.cboUPKT.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboUPKT.FormattingEnabled = true;
            this.cboUPKT.Items.AddRange(new object[] {
            "Xmin",
            "Xmax",
            "Y1min",
            "Y1max"});
            this.cboUPKT.Location = new System.Drawing.Point(179, 235);
            this.cboUPKT.Name = "cboUPKT";
            this.cboUPKT.Size = new System.Drawing.Size(186, 21);
            this.cboUPKT.TabIndex = 59;
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.grpMeasurement);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(408, 460);
            this.panel1.TabIndex = 60;
            // 
            // uctrl9311ParamProgramMeasuringMode
            // 
            this.Controls.Add(this.panel1);
            this.Name = "uctrl9311ParamProgramMeasuringMode";
            this.Size = new System.Drawing.Size(408, 460);
            this.Load += new System.EventHandler(this.uctrl9311ParamProgramMeasuringMode_Load);
            this.grpMeasurement.ResumeLayout(false);
            this.grpMeasurement.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numTRIY_Value)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSTAY_Value)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSTOA_Value)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSTOT_Value)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSTOY_Value)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSTOX_Value)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSTAX_Value)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numBEZY_Value)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numABSZ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numABSY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numABSX)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grpMeasurement;
        private System.Windows.Forms.Label labSTOTUnit;
        private System.Windows.Forms.Label labSTOT;
        private MeldaTra.UI.Controls.NumericUpDownEx numSTAY_Value;
        private MeldaTra.UI.Controls.NumericUpDownEx numSTOA_Value;
        private MeldaTra.UI.Controls.NumericUpDownEx numSTOT_Value;
        private MeldaTra.UI.Controls.NumericUpDownEx numSTOY_Value;
        private System.Windows.Forms.Label labSTOX_SOYx_ValueUnit;
        private MeldaTra.UI.Controls.NumericUpDownEx numSTOX_Value;
        private System.Windows.Forms.Label labSTOM_Value;
        private System.Windows.Forms.Label labSTOM;
        private MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx cboSTOM;
        private System.Windows.Forms.Label labSTAX_SAYx_ValueUnit;
        private MeldaTra.UI.Controls.NumericUpDownEx numSTAX_Value;
        private System.Windows.Forms.Label labSTAM_Value;
        private System.Windows.Forms.Label labSTAM;
        private MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx cboSTAM;
        private System.Windows.Forms.Label labBEYx_ValueUnit;
        private MeldaTra.UI.Controls.NumericUpDownEx numBEZY_Value;
        private System.Windows.Forms.Label labBZUG_Value;
        private System.Windows.Forms.Label labBZUG;
        private MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx cboBZUG;
        private System.Windows.Forms.CheckBox chkABTZ;
        private System.Windows.Forms.Label labABSZUnit;
        private MeldaTra.UI.Controls.NumericUpDownEx numABSZ;
        private System.Windows.Forms.Label labABSZ;
        private System.Windows.Forms.CheckBox chkABTY;
        private System.Windows.Forms.Label labABSYUnit;
        private MeldaTra.UI.Controls.NumericUpDownEx numABSY;
        private System.Windows.Forms.Label labABSY;
        private System.Windows.Forms.Label labABSXUnit;
        private MeldaTra.UI.Controls.NumericUpDownEx numABSX;
        private System.Windows.Forms.Label labABSX;
        private System.Windows.Forms.CheckBox chkABTX;
        private System.Windows.Forms.Label labKERF;
        private MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx cboKERF;
        private System.Windows.Forms.Label labUPKT;
        private MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx cboUPKT;
        private MeldaTra.UI.Controls.HeaderLabelLine headerLabelLine1;
        private System.Windows.Forms.Panel panel1;
        private MeldaTra.UI.Controls.NumericUpDownEx numTRIY_Value;
    }
}
