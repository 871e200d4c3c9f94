namespace GALSAZA.Device.DC2311.UI.Forms
{
    partial class AbgleichDatenEditieren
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

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.numRes20m_1 = new System.Windows.Forms.NumericUpDown();
            this.grpResistance = new System.Windows.Forms.GroupBox();
            this.grp6500OrderList = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.num6500MeasDeviation100mV = new System.Windows.Forms.NumericUpDown();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.num6500MeasDeviation1V = new System.Windows.Forms.NumericUpDown();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.num6500MeasDeviation100V = new System.Windows.Forms.NumericUpDown();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.lab6500MeasDeviation10V = new System.Windows.Forms.Label();
            this.num6500MeasDeviation10V = new System.Windows.Forms.NumericUpDown();
            this.lab6500MeasRepetitions = new System.Windows.Forms.Label();
            this.num6500MeasRepetitions = new System.Windows.Forms.NumericUpDown();
            this.labKeithleyTimeout = new System.Windows.Forms.Label();
            this.numKeithleyTimeoutMs = new System.Windows.Forms.NumericUpDown();
            this.dgvOrders6500 = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label2 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.numPt100B = new System.Windows.Forms.NumericUpDown();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.numPt100A = new System.Windows.Forms.NumericUpDown();
            this.labRes200k_1 = new System.Windows.Forms.Label();
            this.labRes200kUnit_1 = new System.Windows.Forms.Label();
            this.numRes200k_1 = new System.Windows.Forms.NumericUpDown();
            this.labRes20k_1 = new System.Windows.Forms.Label();
            this.labRes20kUnit_1 = new System.Windows.Forms.Label();
            this.numRes20k_1 = new System.Windows.Forms.NumericUpDown();
            this.labRes2k_1 = new System.Windows.Forms.Label();
            this.labRes2kUnit_1 = new System.Windows.Forms.Label();
            this.numRes2k_1 = new System.Windows.Forms.NumericUpDown();
            this.labRes200_1 = new System.Windows.Forms.Label();
            this.labRes200Unit_1 = new System.Windows.Forms.Label();
            this.numRes200_1 = new System.Windows.Forms.NumericUpDown();
            this.labRes20_1 = new System.Windows.Forms.Label();
            this.labRes20Unit_1 = new System.Windows.Forms.Label();
            this.numRes20_1 = new System.Windows.Forms.NumericUpDown();
            this.labRes2_1 = new System.Windows.Forms.Label();
            this.labRes2Unit_1 = new System.Windows.Forms.Label();
            this.numRes2_1 = new System.Windows.Forms.NumericUpDown();
            this.labRes200m_1 = new System.Windows.Forms.Label();
            this.labRes200mUnit_1 = new System.Windows.Forms.Label();
            this.numRes200m_1 = new System.Windows.Forms.NumericUpDown();
            this.labRes20m_1 = new System.Windows.Forms.Label();
            this.labRes20mUnit1 = new System.Windows.Forms.Label();
            this.txtResCaption20m_1 = new System.Windows.Forms.TextBox();
            this.txtResCaption200m_1 = new System.Windows.Forms.TextBox();
            this.txtResCaption2_1 = new System.Windows.Forms.TextBox();
            this.txtResCaption20_1 = new System.Windows.Forms.TextBox();
            this.txtResCaption200_1 = new System.Windows.Forms.TextBox();
            this.txtResCaption2k_1 = new System.Windows.Forms.TextBox();
            this.txtResCaption20k_1 = new System.Windows.Forms.TextBox();
            this.txtResCaption200k_1 = new System.Windows.Forms.TextBox();
            this.txtPt100ACaption = new System.Windows.Forms.TextBox();
            this.txtPt100BCaption = new System.Windows.Forms.TextBox();
            this.panButtonHost.SuspendLayout();
            this.panButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numRes20m_1)).BeginInit();
            this.grpResistance.SuspendLayout();
            this.grp6500OrderList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num6500MeasDeviation100mV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num6500MeasDeviation1V)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num6500MeasDeviation100V)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num6500MeasDeviation10V)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num6500MeasRepetitions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numKeithleyTimeoutMs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOrders6500)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPt100B)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPt100A)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRes200k_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRes20k_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRes2k_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRes200_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRes20_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRes2_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRes200m_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // panButtonHost
            // 
            this.panButtonHost.Location = new System.Drawing.Point(0, 609);
            this.panButtonHost.Size = new System.Drawing.Size(905, 34);
            // 
            // butHelp
            // 
            this.butHelp.Location = new System.Drawing.Point(261, 5);
            // 
            // butCancel
            // 
            this.butCancel.Location = new System.Drawing.Point(166, 5);
            this.butCancel.Text = "Quit";
            this.butCancel.Click += new System.EventHandler(this.butCancel_Click);
            // 
            // butOk
            // 
            this.butOk.Size = new System.Drawing.Size(155, 24);
            this.butOk.Text = "Übertragen";
            this.butOk.Visible = false;
            // 
            // panButtons
            // 
            this.panButtons.Location = new System.Drawing.Point(594, 0);
            this.panButtons.Size = new System.Drawing.Size(311, 34);
            // 
            // numRes20m_1
            // 
            this.numRes20m_1.DecimalPlaces = 8;
            this.numRes20m_1.Location = new System.Drawing.Point(25, 35);
            this.numRes20m_1.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.numRes20m_1.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numRes20m_1.Name = "numRes20m_1";
            this.numRes20m_1.Size = new System.Drawing.Size(120, 20);
            this.numRes20m_1.TabIndex = 15;
            this.numRes20m_1.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // grpResistance
            // 
            this.grpResistance.Controls.Add(this.txtPt100BCaption);
            this.grpResistance.Controls.Add(this.txtPt100ACaption);
            this.grpResistance.Controls.Add(this.txtResCaption200k_1);
            this.grpResistance.Controls.Add(this.txtResCaption20k_1);
            this.grpResistance.Controls.Add(this.txtResCaption2k_1);
            this.grpResistance.Controls.Add(this.txtResCaption200_1);
            this.grpResistance.Controls.Add(this.txtResCaption20_1);
            this.grpResistance.Controls.Add(this.txtResCaption2_1);
            this.grpResistance.Controls.Add(this.txtResCaption200m_1);
            this.grpResistance.Controls.Add(this.txtResCaption20m_1);
            this.grpResistance.Controls.Add(this.grp6500OrderList);
            this.grpResistance.Controls.Add(this.label2);
            this.grpResistance.Controls.Add(this.label5);
            this.grpResistance.Controls.Add(this.numPt100B);
            this.grpResistance.Controls.Add(this.label6);
            this.grpResistance.Controls.Add(this.label7);
            this.grpResistance.Controls.Add(this.numPt100A);
            this.grpResistance.Controls.Add(this.labRes200k_1);
            this.grpResistance.Controls.Add(this.labRes200kUnit_1);
            this.grpResistance.Controls.Add(this.numRes200k_1);
            this.grpResistance.Controls.Add(this.labRes20k_1);
            this.grpResistance.Controls.Add(this.labRes20kUnit_1);
            this.grpResistance.Controls.Add(this.numRes20k_1);
            this.grpResistance.Controls.Add(this.labRes2k_1);
            this.grpResistance.Controls.Add(this.labRes2kUnit_1);
            this.grpResistance.Controls.Add(this.numRes2k_1);
            this.grpResistance.Controls.Add(this.labRes200_1);
            this.grpResistance.Controls.Add(this.labRes200Unit_1);
            this.grpResistance.Controls.Add(this.numRes200_1);
            this.grpResistance.Controls.Add(this.labRes20_1);
            this.grpResistance.Controls.Add(this.labRes20Unit_1);
            this.grpResistance.Controls.Add(this.numRes20_1);
            this.grpResistance.Controls.Add(this.labRes2_1);
            this.grpResistance.Controls.Add(this.labRes2Unit_1);
            this.grpResistance.Controls.Add(this.numRes2_1);
            this.grpResistance.Controls.Add(this.labRes200m_1);
            this.grpResistance.Controls.Add(this.labRes200mUnit_1);
            this.grpResistance.Controls.Add(this.numRes200m_1);
            this.grpResistance.Controls.Add(this.labRes20m_1);
            this.grpResistance.Controls.Add(this.labRes20mUnit1);
            this.grpResistance.Controls.Add(this.numRes20m_1);
            this.grpResistance.Location = new System.Drawing.Point(12, 12);
            this.grpResistance.Name = "grpResistance";
            this.grpResistance.Size = new System.Drawing.Size(858, 565);
            this.grpResistance.TabIndex = 16;
            this.grpResistance.TabStop = false;
            this.grpResistance.Text = "Justage Resistances";
            // 
            // grp6500OrderList
            // 
            this.grp6500OrderList.Controls.Add(this.label1);
            this.grp6500OrderList.Controls.Add(this.label12);
            this.grp6500OrderList.Controls.Add(this.num6500MeasDeviation100mV);
            this.grp6500OrderList.Controls.Add(this.label13);
            this.grp6500OrderList.Controls.Add(this.label14);
            this.grp6500OrderList.Controls.Add(this.num6500MeasDeviation1V);
            this.grp6500OrderList.Controls.Add(this.label15);
            this.grp6500OrderList.Controls.Add(this.label16);
            this.grp6500OrderList.Controls.Add(this.num6500MeasDeviation100V);
            this.grp6500OrderList.Controls.Add(this.label17);
            this.grp6500OrderList.Controls.Add(this.label18);
            this.grp6500OrderList.Controls.Add(this.lab6500MeasDeviation10V);
            this.grp6500OrderList.Controls.Add(this.num6500MeasDeviation10V);
            this.grp6500OrderList.Controls.Add(this.lab6500MeasRepetitions);
            this.grp6500OrderList.Controls.Add(this.num6500MeasRepetitions);
            this.grp6500OrderList.Controls.Add(this.labKeithleyTimeout);
            this.grp6500OrderList.Controls.Add(this.numKeithleyTimeoutMs);
            this.grp6500OrderList.Controls.Add(this.dgvOrders6500);
            this.grp6500OrderList.Location = new System.Drawing.Point(380, 28);
            this.grp6500OrderList.Name = "grp6500OrderList";
            this.grp6500OrderList.Size = new System.Drawing.Size(456, 381);
            this.grp6500OrderList.TabIndex = 179;
            this.grp6500OrderList.TabStop = false;
            this.grp6500OrderList.Text = "Keithley optionale Befehle";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(308, 271);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(14, 13);
            this.label1.TabIndex = 79;
            this.label1.Text = "V";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(21, 269);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(171, 13);
            this.label12.TabIndex = 78;
            this.label12.Text = "Messabweichung 100 mV-Bereich:";
            // 
            // num6500MeasDeviation100mV
            // 
            this.num6500MeasDeviation100mV.DecimalPlaces = 8;
            this.num6500MeasDeviation100mV.Location = new System.Drawing.Point(207, 267);
            this.num6500MeasDeviation100mV.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.num6500MeasDeviation100mV.Name = "num6500MeasDeviation100mV";
            this.num6500MeasDeviation100mV.Size = new System.Drawing.Size(95, 20);
            this.num6500MeasDeviation100mV.TabIndex = 77;
            this.num6500MeasDeviation100mV.Value = new decimal(new int[] {
            5,
            0,
            0,
            196608});
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(308, 297);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(14, 13);
            this.label13.TabIndex = 76;
            this.label13.Text = "V";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(21, 295);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(151, 13);
            this.label14.TabIndex = 75;
            this.label14.Text = "Messabweichung 1 V-Bereich:";
            // 
            // num6500MeasDeviation1V
            // 
            this.num6500MeasDeviation1V.DecimalPlaces = 8;
            this.num6500MeasDeviation1V.Location = new System.Drawing.Point(207, 293);
            this.num6500MeasDeviation1V.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.num6500MeasDeviation1V.Name = "num6500MeasDeviation1V";
            this.num6500MeasDeviation1V.Size = new System.Drawing.Size(95, 20);
            this.num6500MeasDeviation1V.TabIndex = 74;
            this.num6500MeasDeviation1V.Value = new decimal(new int[] {
            5,
            0,
            0,
            196608});
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(308, 349);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(14, 13);
            this.label15.TabIndex = 73;
            this.label15.Text = "V";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(21, 347);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(163, 13);
            this.label16.TabIndex = 72;
            this.label16.Text = "Messabweichung 100 V-Bereich:";
            // 
            // num6500MeasDeviation100V
            // 
            this.num6500MeasDeviation100V.DecimalPlaces = 8;
            this.num6500MeasDeviation100V.Location = new System.Drawing.Point(207, 345);
            this.num6500MeasDeviation100V.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.num6500MeasDeviation100V.Name = "num6500MeasDeviation100V";
            this.num6500MeasDeviation100V.Size = new System.Drawing.Size(95, 20);
            this.num6500MeasDeviation100V.TabIndex = 71;
            this.num6500MeasDeviation100V.Value = new decimal(new int[] {
            5,
            0,
            0,
            196608});
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(308, 323);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(14, 13);
            this.label17.TabIndex = 70;
            this.label17.Text = "V";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(308, 220);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(20, 13);
            this.label18.TabIndex = 69;
            this.label18.Text = "ms";
            // 
            // lab6500MeasDeviation10V
            // 
            this.lab6500MeasDeviation10V.AutoSize = true;
            this.lab6500MeasDeviation10V.Location = new System.Drawing.Point(21, 321);
            this.lab6500MeasDeviation10V.Name = "lab6500MeasDeviation10V";
            this.lab6500MeasDeviation10V.Size = new System.Drawing.Size(157, 13);
            this.lab6500MeasDeviation10V.TabIndex = 68;
            this.lab6500MeasDeviation10V.Text = "Messabweichung 10 V-Bereich:";
            // 
            // num6500MeasDeviation10V
            // 
            this.num6500MeasDeviation10V.DecimalPlaces = 8;
            this.num6500MeasDeviation10V.Location = new System.Drawing.Point(207, 319);
            this.num6500MeasDeviation10V.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.num6500MeasDeviation10V.Name = "num6500MeasDeviation10V";
            this.num6500MeasDeviation10V.Size = new System.Drawing.Size(95, 20);
            this.num6500MeasDeviation10V.TabIndex = 67;
            this.num6500MeasDeviation10V.Value = new decimal(new int[] {
            5,
            0,
            0,
            196608});
            // 
            // lab6500MeasRepetitions
            // 
            this.lab6500MeasRepetitions.AutoSize = true;
            this.lab6500MeasRepetitions.Location = new System.Drawing.Point(21, 243);
            this.lab6500MeasRepetitions.Name = "lab6500MeasRepetitions";
            this.lab6500MeasRepetitions.Size = new System.Drawing.Size(110, 13);
            this.lab6500MeasRepetitions.TabIndex = 66;
            this.lab6500MeasRepetitions.Text = "Messwiederholungen:";
            // 
            // num6500MeasRepetitions
            // 
            this.num6500MeasRepetitions.Location = new System.Drawing.Point(207, 241);
            this.num6500MeasRepetitions.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.num6500MeasRepetitions.Name = "num6500MeasRepetitions";
            this.num6500MeasRepetitions.Size = new System.Drawing.Size(95, 20);
            this.num6500MeasRepetitions.TabIndex = 65;
            this.num6500MeasRepetitions.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // labKeithleyTimeout
            // 
            this.labKeithleyTimeout.AutoSize = true;
            this.labKeithleyTimeout.Location = new System.Drawing.Point(21, 217);
            this.labKeithleyTimeout.Name = "labKeithleyTimeout";
            this.labKeithleyTimeout.Size = new System.Drawing.Size(48, 13);
            this.labKeithleyTimeout.TabIndex = 64;
            this.labKeithleyTimeout.Text = "Timeout:";
            // 
            // numKeithleyTimeoutMs
            // 
            this.numKeithleyTimeoutMs.Location = new System.Drawing.Point(207, 217);
            this.numKeithleyTimeoutMs.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numKeithleyTimeoutMs.Minimum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.numKeithleyTimeoutMs.Name = "numKeithleyTimeoutMs";
            this.numKeithleyTimeoutMs.Size = new System.Drawing.Size(95, 20);
            this.numKeithleyTimeoutMs.TabIndex = 63;
            this.numKeithleyTimeoutMs.Value = new decimal(new int[] {
            500,
            0,
            0,
            0});
            // 
            // dgvOrders6500
            // 
            this.dgvOrders6500.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvOrders6500.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgvOrders6500.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvOrders6500.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn2});
            this.dgvOrders6500.Location = new System.Drawing.Point(16, 19);
            this.dgvOrders6500.MultiSelect = false;
            this.dgvOrders6500.Name = "dgvOrders6500";
            this.dgvOrders6500.RowHeadersWidth = 28;
            this.dgvOrders6500.RowTemplate.Height = 23;
            this.dgvOrders6500.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvOrders6500.Size = new System.Drawing.Size(421, 181);
            this.dgvOrders6500.TabIndex = 61;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.HeaderText = "Befehle";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.Width = 560;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(22, 477);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(131, 13);
            this.label2.TabIndex = 65;
            this.label2.Text = "Resistance PT100, 200 Ω";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(150, 498);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(16, 13);
            this.label5.TabIndex = 64;
            this.label5.Text = "Ω";
            // 
            // numPt100B
            // 
            this.numPt100B.DecimalPlaces = 8;
            this.numPt100B.Location = new System.Drawing.Point(25, 494);
            this.numPt100B.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.numPt100B.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numPt100B.Name = "numPt100B";
            this.numPt100B.Size = new System.Drawing.Size(120, 20);
            this.numPt100B.TabIndex = 63;
            this.numPt100B.Value = new decimal(new int[] {
            200,
            0,
            0,
            0});
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(23, 426);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(125, 13);
            this.label6.TabIndex = 62;
            this.label6.Text = "Resistance PT100, 50 Ω";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(148, 447);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(16, 13);
            this.label7.TabIndex = 61;
            this.label7.Text = "Ω";
            // 
            // numPt100A
            // 
            this.numPt100A.DecimalPlaces = 8;
            this.numPt100A.Location = new System.Drawing.Point(26, 443);
            this.numPt100A.Minimum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.numPt100A.Name = "numPt100A";
            this.numPt100A.Size = new System.Drawing.Size(120, 20);
            this.numPt100A.TabIndex = 60;
            this.numPt100A.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            // 
            // labRes200k_1
            // 
            this.labRes200k_1.AutoSize = true;
            this.labRes200k_1.Location = new System.Drawing.Point(22, 375);
            this.labRes200k_1.Name = "labRes200k_1";
            this.labRes200k_1.Size = new System.Drawing.Size(99, 13);
            this.labRes200k_1.TabIndex = 59;
            this.labRes200k_1.Text = "Resistance 100 kΩ";
            // 
            // labRes200kUnit_1
            // 
            this.labRes200kUnit_1.AutoSize = true;
            this.labRes200kUnit_1.Location = new System.Drawing.Point(147, 396);
            this.labRes200kUnit_1.Name = "labRes200kUnit_1";
            this.labRes200kUnit_1.Size = new System.Drawing.Size(22, 13);
            this.labRes200kUnit_1.TabIndex = 58;
            this.labRes200kUnit_1.Text = "kΩ";
            // 
            // numRes200k_1
            // 
            this.numRes200k_1.DecimalPlaces = 8;
            this.numRes200k_1.Location = new System.Drawing.Point(25, 392);
            this.numRes200k_1.Maximum = new decimal(new int[] {
            150,
            0,
            0,
            0});
            this.numRes200k_1.Minimum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.numRes200k_1.Name = "numRes200k_1";
            this.numRes200k_1.Size = new System.Drawing.Size(120, 20);
            this.numRes200k_1.TabIndex = 57;
            this.numRes200k_1.Value = new decimal(new int[] {
            150,
            0,
            0,
            0});
            // 
            // labRes20k_1
            // 
            this.labRes20k_1.AutoSize = true;
            this.labRes20k_1.Location = new System.Drawing.Point(22, 324);
            this.labRes20k_1.Name = "labRes20k_1";
            this.labRes20k_1.Size = new System.Drawing.Size(93, 13);
            this.labRes20k_1.TabIndex = 53;
            this.labRes20k_1.Text = "Resistance 10 kΩ";
            // 
            // labRes20kUnit_1
            // 
            this.labRes20kUnit_1.AutoSize = true;
            this.labRes20kUnit_1.Location = new System.Drawing.Point(147, 345);
            this.labRes20kUnit_1.Name = "labRes20kUnit_1";
            this.labRes20kUnit_1.Size = new System.Drawing.Size(22, 13);
            this.labRes20kUnit_1.TabIndex = 52;
            this.labRes20kUnit_1.Text = "kΩ";
            // 
            // numRes20k_1
            // 
            this.numRes20k_1.DecimalPlaces = 8;
            this.numRes20k_1.Location = new System.Drawing.Point(25, 341);
            this.numRes20k_1.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.numRes20k_1.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numRes20k_1.Name = "numRes20k_1";
            this.numRes20k_1.Size = new System.Drawing.Size(120, 20);
            this.numRes20k_1.TabIndex = 51;
            this.numRes20k_1.Value = new decimal(new int[] {
            15,
            0,
            0,
            0});
            // 
            // labRes2k_1
            // 
            this.labRes2k_1.AutoSize = true;
            this.labRes2k_1.Location = new System.Drawing.Point(22, 273);
            this.labRes2k_1.Name = "labRes2k_1";
            this.labRes2k_1.Size = new System.Drawing.Size(87, 13);
            this.labRes2k_1.TabIndex = 50;
            this.labRes2k_1.Text = "Resistance 1 kΩ";
            // 
            // labRes2kUnit_1
            // 
            this.labRes2kUnit_1.AutoSize = true;
            this.labRes2kUnit_1.Location = new System.Drawing.Point(147, 294);
            this.labRes2kUnit_1.Name = "labRes2kUnit_1";
            this.labRes2kUnit_1.Size = new System.Drawing.Size(22, 13);
            this.labRes2kUnit_1.TabIndex = 49;
            this.labRes2kUnit_1.Text = "kΩ";
            // 
            // numRes2k_1
            // 
            this.numRes2k_1.DecimalPlaces = 8;
            this.numRes2k_1.Location = new System.Drawing.Point(25, 290);
            this.numRes2k_1.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            65536});
            this.numRes2k_1.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.numRes2k_1.Name = "numRes2k_1";
            this.numRes2k_1.Size = new System.Drawing.Size(120, 20);
            this.numRes2k_1.TabIndex = 48;
            this.numRes2k_1.Value = new decimal(new int[] {
            15,
            0,
            0,
            65536});
            // 
            // labRes200_1
            // 
            this.labRes200_1.AutoSize = true;
            this.labRes200_1.Location = new System.Drawing.Point(22, 222);
            this.labRes200_1.Name = "labRes200_1";
            this.labRes200_1.Size = new System.Drawing.Size(93, 13);
            this.labRes200_1.TabIndex = 47;
            this.labRes200_1.Text = "Resistance 100 Ω";
            // 
            // labRes200Unit_1
            // 
            this.labRes200Unit_1.AutoSize = true;
            this.labRes200Unit_1.Location = new System.Drawing.Point(147, 243);
            this.labRes200Unit_1.Name = "labRes200Unit_1";
            this.labRes200Unit_1.Size = new System.Drawing.Size(16, 13);
            this.labRes200Unit_1.TabIndex = 46;
            this.labRes200Unit_1.Text = "Ω";
            // 
            // numRes200_1
            // 
            this.numRes200_1.DecimalPlaces = 8;
            this.numRes200_1.Location = new System.Drawing.Point(25, 239);
            this.numRes200_1.Maximum = new decimal(new int[] {
            150,
            0,
            0,
            0});
            this.numRes200_1.Minimum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.numRes200_1.Name = "numRes200_1";
            this.numRes200_1.Size = new System.Drawing.Size(120, 20);
            this.numRes200_1.TabIndex = 45;
            this.numRes200_1.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            // 
            // labRes20_1
            // 
            this.labRes20_1.AutoSize = true;
            this.labRes20_1.Location = new System.Drawing.Point(22, 171);
            this.labRes20_1.Name = "labRes20_1";
            this.labRes20_1.Size = new System.Drawing.Size(87, 13);
            this.labRes20_1.TabIndex = 44;
            this.labRes20_1.Text = "Resistance 10 Ω";
            // 
            // labRes20Unit_1
            // 
            this.labRes20Unit_1.AutoSize = true;
            this.labRes20Unit_1.Location = new System.Drawing.Point(147, 192);
            this.labRes20Unit_1.Name = "labRes20Unit_1";
            this.labRes20Unit_1.Size = new System.Drawing.Size(16, 13);
            this.labRes20Unit_1.TabIndex = 43;
            this.labRes20Unit_1.Text = "Ω";
            // 
            // numRes20_1
            // 
            this.numRes20_1.DecimalPlaces = 8;
            this.numRes20_1.Location = new System.Drawing.Point(25, 188);
            this.numRes20_1.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.numRes20_1.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numRes20_1.Name = "numRes20_1";
            this.numRes20_1.Size = new System.Drawing.Size(120, 20);
            this.numRes20_1.TabIndex = 42;
            this.numRes20_1.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // labRes2_1
            // 
            this.labRes2_1.AutoSize = true;
            this.labRes2_1.Location = new System.Drawing.Point(22, 120);
            this.labRes2_1.Name = "labRes2_1";
            this.labRes2_1.Size = new System.Drawing.Size(81, 13);
            this.labRes2_1.TabIndex = 41;
            this.labRes2_1.Text = "Resistance 1 Ω";
            // 
            // labRes2Unit_1
            // 
            this.labRes2Unit_1.AutoSize = true;
            this.labRes2Unit_1.Location = new System.Drawing.Point(147, 141);
            this.labRes2Unit_1.Name = "labRes2Unit_1";
            this.labRes2Unit_1.Size = new System.Drawing.Size(16, 13);
            this.labRes2Unit_1.TabIndex = 40;
            this.labRes2Unit_1.Text = "Ω";
            // 
            // numRes2_1
            // 
            this.numRes2_1.DecimalPlaces = 8;
            this.numRes2_1.Location = new System.Drawing.Point(25, 137);
            this.numRes2_1.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            65536});
            this.numRes2_1.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.numRes2_1.Name = "numRes2_1";
            this.numRes2_1.Size = new System.Drawing.Size(120, 20);
            this.numRes2_1.TabIndex = 39;
            this.numRes2_1.Value = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            // 
            // labRes200m_1
            // 
            this.labRes200m_1.AutoSize = true;
            this.labRes200m_1.Location = new System.Drawing.Point(22, 69);
            this.labRes200m_1.Name = "labRes200m_1";
            this.labRes200m_1.Size = new System.Drawing.Size(101, 13);
            this.labRes200m_1.TabIndex = 38;
            this.labRes200m_1.Text = "Resistance 100 mΩ";
            // 
            // labRes200mUnit_1
            // 
            this.labRes200mUnit_1.AutoSize = true;
            this.labRes200mUnit_1.Location = new System.Drawing.Point(147, 90);
            this.labRes200mUnit_1.Name = "labRes200mUnit_1";
            this.labRes200mUnit_1.Size = new System.Drawing.Size(24, 13);
            this.labRes200mUnit_1.TabIndex = 37;
            this.labRes200mUnit_1.Text = "mΩ";
            // 
            // numRes200m_1
            // 
            this.numRes200m_1.DecimalPlaces = 8;
            this.numRes200m_1.Location = new System.Drawing.Point(25, 86);
            this.numRes200m_1.Maximum = new decimal(new int[] {
            150,
            0,
            0,
            0});
            this.numRes200m_1.Minimum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.numRes200m_1.Name = "numRes200m_1";
            this.numRes200m_1.Size = new System.Drawing.Size(120, 20);
            this.numRes200m_1.TabIndex = 36;
            this.numRes200m_1.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            // 
            // labRes20m_1
            // 
            this.labRes20m_1.AutoSize = true;
            this.labRes20m_1.Location = new System.Drawing.Point(22, 18);
            this.labRes20m_1.Name = "labRes20m_1";
            this.labRes20m_1.Size = new System.Drawing.Size(95, 13);
            this.labRes20m_1.TabIndex = 18;
            this.labRes20m_1.Text = "Resistance 10 mΩ";
            // 
            // labRes20mUnit1
            // 
            this.labRes20mUnit1.AutoSize = true;
            this.labRes20mUnit1.Location = new System.Drawing.Point(147, 39);
            this.labRes20mUnit1.Name = "labRes20mUnit1";
            this.labRes20mUnit1.Size = new System.Drawing.Size(24, 13);
            this.labRes20mUnit1.TabIndex = 16;
            this.labRes20mUnit1.Text = "mΩ";
            // 
            // txtResCaption20m_1
            // 
            this.txtResCaption20m_1.Location = new System.Drawing.Point(183, 34);
            this.txtResCaption20m_1.Name = "txtResCaption20m_1";
            this.txtResCaption20m_1.Size = new System.Drawing.Size(147, 20);
            this.txtResCaption20m_1.TabIndex = 180;
            // 
            // txtResCaption200m_1
            // 
            this.txtResCaption200m_1.Location = new System.Drawing.Point(183, 83);
            this.txtResCaption200m_1.Name = "txtResCaption200m_1";
            this.txtResCaption200m_1.Size = new System.Drawing.Size(147, 20);
            this.txtResCaption200m_1.TabIndex = 181;
            // 
            // txtResCaption2_1
            // 
            this.txtResCaption2_1.Location = new System.Drawing.Point(183, 137);
            this.txtResCaption2_1.Name = "txtResCaption2_1";
            this.txtResCaption2_1.Size = new System.Drawing.Size(147, 20);
            this.txtResCaption2_1.TabIndex = 182;
            // 
            // txtResCaption20_1
            // 
            this.txtResCaption20_1.Location = new System.Drawing.Point(183, 188);
            this.txtResCaption20_1.Name = "txtResCaption20_1";
            this.txtResCaption20_1.Size = new System.Drawing.Size(147, 20);
            this.txtResCaption20_1.TabIndex = 183;
            // 
            // txtResCaption200_1
            // 
            this.txtResCaption200_1.Location = new System.Drawing.Point(183, 238);
            this.txtResCaption200_1.Name = "txtResCaption200_1";
            this.txtResCaption200_1.Size = new System.Drawing.Size(147, 20);
            this.txtResCaption200_1.TabIndex = 184;
            // 
            // txtResCaption2k_1
            // 
            this.txtResCaption2k_1.Location = new System.Drawing.Point(183, 289);
            this.txtResCaption2k_1.Name = "txtResCaption2k_1";
            this.txtResCaption2k_1.Size = new System.Drawing.Size(147, 20);
            this.txtResCaption2k_1.TabIndex = 185;
            // 
            // txtResCaption20k_1
            // 
            this.txtResCaption20k_1.Location = new System.Drawing.Point(183, 340);
            this.txtResCaption20k_1.Name = "txtResCaption20k_1";
            this.txtResCaption20k_1.Size = new System.Drawing.Size(147, 20);
            this.txtResCaption20k_1.TabIndex = 186;
            // 
            // txtResCaption200k_1
            // 
            this.txtResCaption200k_1.Location = new System.Drawing.Point(183, 391);
            this.txtResCaption200k_1.Name = "txtResCaption200k_1";
            this.txtResCaption200k_1.Size = new System.Drawing.Size(147, 20);
            this.txtResCaption200k_1.TabIndex = 187;
            // 
            // txtPt100ACaption
            // 
            this.txtPt100ACaption.Location = new System.Drawing.Point(183, 442);
            this.txtPt100ACaption.Name = "txtPt100ACaption";
            this.txtPt100ACaption.Size = new System.Drawing.Size(147, 20);
            this.txtPt100ACaption.TabIndex = 188;
            // 
            // txtPt100BCaption
            // 
            this.txtPt100BCaption.Location = new System.Drawing.Point(183, 493);
            this.txtPt100BCaption.Name = "txtPt100BCaption";
            this.txtPt100BCaption.Size = new System.Drawing.Size(147, 20);
            this.txtPt100BCaption.TabIndex = 189;
            // 
            // AbgleichDatenEditieren
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(905, 643);
            this.Controls.Add(this.grpResistance);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "AbgleichDatenEditieren";
            this.ShowInTaskbar = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Edit Justage Resistances";
            this.Load += new System.EventHandler(this.AbgleichLoad);
            this.Controls.SetChildIndex(this.grpResistance, 0);
            this.Controls.SetChildIndex(this.panButtonHost, 0);
            this.panButtonHost.ResumeLayout(false);
            this.panButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numRes20m_1)).EndInit();
            this.grpResistance.ResumeLayout(false);
            this.grpResistance.PerformLayout();
            this.grp6500OrderList.ResumeLayout(false);
            this.grp6500OrderList.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num6500MeasDeviation100mV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num6500MeasDeviation1V)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num6500MeasDeviation100V)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num6500MeasDeviation10V)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num6500MeasRepetitions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numKeithleyTimeoutMs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOrders6500)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPt100B)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPt100A)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRes200k_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRes20k_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRes2k_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRes200_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRes20_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRes2_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRes200m_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.NumericUpDown numRes20m_1;
        private System.Windows.Forms.GroupBox grpResistance;
        private System.Windows.Forms.Label labRes20mUnit1;
        private System.Windows.Forms.Label labRes20m_1;
        private System.Windows.Forms.Label labRes200k_1;
        private System.Windows.Forms.Label labRes200kUnit_1;
        private System.Windows.Forms.NumericUpDown numRes200k_1;
        private System.Windows.Forms.Label labRes20k_1;
        private System.Windows.Forms.Label labRes20kUnit_1;
        private System.Windows.Forms.NumericUpDown numRes20k_1;
        private System.Windows.Forms.Label labRes2k_1;
        private System.Windows.Forms.Label labRes2kUnit_1;
        private System.Windows.Forms.NumericUpDown numRes2k_1;
        private System.Windows.Forms.Label labRes200_1;
        private System.Windows.Forms.Label labRes200Unit_1;
        private System.Windows.Forms.NumericUpDown numRes200_1;
        private System.Windows.Forms.Label labRes20_1;
        private System.Windows.Forms.Label labRes20Unit_1;
        private System.Windows.Forms.NumericUpDown numRes20_1;
        private System.Windows.Forms.Label labRes2_1;
        private System.Windows.Forms.Label labRes2Unit_1;
        private System.Windows.Forms.NumericUpDown numRes2_1;
        private System.Windows.Forms.Label labRes200m_1;
        private System.Windows.Forms.Label labRes200mUnit_1;
        private System.Windows.Forms.NumericUpDown numRes200m_1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.NumericUpDown numPt100B;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.NumericUpDown numPt100A;
        private System.Windows.Forms.GroupBox grp6500OrderList;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.NumericUpDown num6500MeasDeviation100mV;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.NumericUpDown num6500MeasDeviation1V;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.NumericUpDown num6500MeasDeviation100V;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label lab6500MeasDeviation10V;
        private System.Windows.Forms.NumericUpDown num6500MeasDeviation10V;
        private System.Windows.Forms.Label lab6500MeasRepetitions;
        private System.Windows.Forms.NumericUpDown num6500MeasRepetitions;
        private System.Windows.Forms.Label labKeithleyTimeout;
        private System.Windows.Forms.NumericUpDown numKeithleyTimeoutMs;
        private System.Windows.Forms.DataGridView dgvOrders6500;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.TextBox txtPt100BCaption;
        private System.Windows.Forms.TextBox txtPt100ACaption;
        private System.Windows.Forms.TextBox txtResCaption200k_1;
        private System.Windows.Forms.TextBox txtResCaption20k_1;
        private System.Windows.Forms.TextBox txtResCaption2k_1;
        private System.Windows.Forms.TextBox txtResCaption200_1;
        private System.Windows.Forms.TextBox txtResCaption20_1;
        private System.Windows.Forms.TextBox txtResCaption2_1;
        private System.Windows.Forms.TextBox txtResCaption200m_1;
        private System.Windows.Forms.TextBox txtResCaption20m_1;
    }
}
