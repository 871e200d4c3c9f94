namespace GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.Program.Controls
{
	partial class uctrl9307ParamProgram_CtrlChannelSettingsDmsPotiNormRes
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
			this.cboDMSP = new MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx();
			this.labPOSP = new System.Windows.Forms.Label();
			this.labDMNK = new System.Windows.Forms.Label();
			this.labDMEI_NOEI_WIEI = new System.Windows.Forms.Label();
			this.labDMAS = new System.Windows.Forms.Label();
			this.labFILT = new System.Windows.Forms.Label();
			this.labSKAL_1 = new System.Windows.Forms.Label();
			this.labSKAL_2 = new System.Windows.Forms.Label();
			this.labSKAL_3 = new System.Windows.Forms.Label();
			this.labSKAL_4 = new System.Windows.Forms.Label();
			this.numDMNK = new MeldaTra.UI.Controls.NumericUpDownEx();
			this.labDMNKUnit = new System.Windows.Forms.Label();
			this.cboDMEI = new MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx();
			this.labDMASValue = new System.Windows.Forms.Label();
			this.cboFILT = new MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx();
			this.numSKAL_1 = new MeldaTra.UI.Controls.NumericUpDownEx();
			this.numSKAL_2 = new MeldaTra.UI.Controls.NumericUpDownEx();
			this.numSKAL_3 = new MeldaTra.UI.Controls.NumericUpDownEx();
			this.numSKAL_4 = new MeldaTra.UI.Controls.NumericUpDownEx();
			this.labSKAL_1Unit = new System.Windows.Forms.Label();
			this.labSKAL_2Unit = new System.Windows.Forms.Label();
			this.labSKAL_3Unit = new System.Windows.Forms.Label();
			this.labSKAL_4Unit = new System.Windows.Forms.Label();
			this.cmdTeachInUpperCalibrationValue = new System.Windows.Forms.Button();
			this.cmdTeachInLowerCalibrationValue = new System.Windows.Forms.Button();
			this.cboPOSP = new MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx();
			this.cboNOEI = new MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx();
			this.chkTRAN = new System.Windows.Forms.CheckBox();
			this.cboWIEI = new MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx();
			this.cboPIEI = new MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx();
			this.panSSI = new System.Windows.Forms.Panel();
			this.labSsiUnitDummy = new System.Windows.Forms.Label();
			this.labSaufUnit = new System.Windows.Forms.Label();
			this.labSabuUnit = new System.Windows.Forms.Label();
			this.labSabiUnit = new System.Windows.Forms.Label();
			this.labSabgUnit = new System.Windows.Forms.Label();
			this.labSabu = new System.Windows.Forms.Label();
			this.numSabu = new MeldaTra.UI.Controls.NumericUpDownEx();
			this.labSabi = new System.Windows.Forms.Label();
			this.numSabi = new MeldaTra.UI.Controls.NumericUpDownEx();
			this.labSabg = new System.Windows.Forms.Label();
			this.numSabg = new MeldaTra.UI.Controls.NumericUpDownEx();
			this.labSauf = new System.Windows.Forms.Label();
			this.numSauf = new MeldaTra.UI.Controls.NumericUpDownEx();
			this.labStak = new System.Windows.Forms.Label();
			this.cboStak = new MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx();
			this.labSpar = new System.Windows.Forms.Label();
			this.cboSpar = new MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx();
			this.labSfor = new System.Windows.Forms.Label();
			this.cboSfor = new MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx();
			this.labSkod = new System.Windows.Forms.Label();
			this.cboSkod = new MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx();
			this.labSsen = new System.Windows.Forms.Label();
			this.cboSsen = new MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx();
			this.panScal = new System.Windows.Forms.Panel();
			this.panDmsPotNorm = new System.Windows.Forms.Panel();
			this.labPotiDmsUnitDummy = new System.Windows.Forms.Label();
			this.panEndat = new System.Windows.Forms.Panel();
			this.butEndatUpdate = new System.Windows.Forms.Button();
			this.labEndatMeaslenUnit = new System.Windows.Forms.Label();
			this.labEndatUnitDummy = new System.Windows.Forms.Label();
			this.labEndatResolutionUnit = new System.Windows.Forms.Label();
			this.labEndatResolution = new System.Windows.Forms.Label();
			this.numEndatResolution = new MeldaTra.UI.Controls.NumericUpDownEx();
			this.labEndatMeaslen = new System.Windows.Forms.Label();
			this.numEndatMeaslen = new MeldaTra.UI.Controls.NumericUpDownEx();
			this.labEndatFrequenz = new System.Windows.Forms.Label();
			this.cboEndatFrequenz = new MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx();
			this.labEndatMaxFrequenzUnit = new System.Windows.Forms.Label();
			this.labEndatMaxFrequenz = new System.Windows.Forms.Label();
			this.numEndatMaxFrequenz = new MeldaTra.UI.Controls.NumericUpDownEx();
			this.labEndatBitsSingleturnUnit = new System.Windows.Forms.Label();
			this.labEndatBitsSingleturn = new System.Windows.Forms.Label();
			this.numEndatBitsSingleturn = new MeldaTra.UI.Controls.NumericUpDownEx();
			this.labEndatSerialValue = new System.Windows.Forms.Label();
			this.labEndatCaptionValue = new System.Windows.Forms.Label();
			this.labEndatBitsMultiturnUnit = new System.Windows.Forms.Label();
			this.labEndatBitsUnit = new System.Windows.Forms.Label();
			this.labEndatBitsMultiturn = new System.Windows.Forms.Label();
			this.numEndatBitsMultiturn = new MeldaTra.UI.Controls.NumericUpDownEx();
			this.labEndatBitsGesamt = new System.Windows.Forms.Label();
			this.numEndatBits = new MeldaTra.UI.Controls.NumericUpDownEx();
			this.labEndatSensortype = new System.Windows.Forms.Label();
			this.cboEndatSensortype = new MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx();
			this.labEndatSerial = new System.Windows.Forms.Label();
			this.labEndatCaption = new System.Windows.Forms.Label();
			this.labEndatEndat = new System.Windows.Forms.Label();
			this.cboEndatEndat = new MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx();
			this.labEndatStatus = new System.Windows.Forms.Label();
			this.cboEndatStatus = new MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx();
			this.cboEndatMeaslenUnit = new MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx();
			this.uctrlTara = new GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.Program.Controls.uctrl9307ParamProgram_CtrlTara();
			this.cmdShowTedsInfo = new System.Windows.Forms.Button();
			this.cmdScanTeds = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.numDMNK)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numSKAL_1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numSKAL_2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numSKAL_3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numSKAL_4)).BeginInit();
			this.panSSI.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numSabu)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numSabi)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numSabg)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numSauf)).BeginInit();
			this.panScal.SuspendLayout();
			this.panDmsPotNorm.SuspendLayout();
			this.panEndat.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numEndatResolution)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numEndatMeaslen)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numEndatMaxFrequenz)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numEndatBitsSingleturn)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numEndatBitsMultiturn)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numEndatBits)).BeginInit();
			this.SuspendLayout();
			// 
			// cboDMSP
			// 
			this.cboDMSP.AutoCompleteCustomSource.AddRange(new string[] {
            "2,5",
            "5,0",
            "10.0"});
			this.cboDMSP.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboDMSP.FormattingEnabled = true;
			this.cboDMSP.Location = new System.Drawing.Point(175, 3);
			this.cboDMSP.Name = "cboDMSP";
			this.cboDMSP.Size = new System.Drawing.Size(110, 21);
			this.cboDMSP.TabIndex = 0;
			this.cboDMSP.SelectedIndexChanged += new System.EventHandler(this.cboDMSP_SelectedIndexChanged);
			// 
			// labPOSP
			// 
			this.labPOSP.AutoSize = true;
			this.labPOSP.Location = new System.Drawing.Point(2, 7);
			this.labPOSP.Name = "labPOSP";
			this.labPOSP.Size = new System.Drawing.Size(86, 13);
			this.labPOSP.TabIndex = 1;
			this.labPOSP.Text = "Speisespannung";
			// 
			// labDMNK
			// 
			this.labDMNK.AutoSize = true;
			this.labDMNK.Location = new System.Drawing.Point(2, 32);
			this.labDMNK.Name = "labDMNK";
			this.labDMNK.Size = new System.Drawing.Size(77, 13);
			this.labDMNK.TabIndex = 2;
			this.labDMNK.Text = "Nennkennwert";
			// 
			// labDMEI_NOEI_WIEI
			// 
			this.labDMEI_NOEI_WIEI.AutoSize = true;
			this.labDMEI_NOEI_WIEI.Location = new System.Drawing.Point(2, 56);
			this.labDMEI_NOEI_WIEI.Name = "labDMEI_NOEI_WIEI";
			this.labDMEI_NOEI_WIEI.Size = new System.Drawing.Size(86, 13);
			this.labDMEI_NOEI_WIEI.TabIndex = 3;
			this.labDMEI_NOEI_WIEI.Text = "Eingangsbereich";
			// 
			// labDMAS
			// 
			this.labDMAS.AutoSize = true;
			this.labDMAS.Location = new System.Drawing.Point(2, 80);
			this.labDMAS.Name = "labDMAS";
			this.labDMAS.Size = new System.Drawing.Size(92, 13);
			this.labDMAS.TabIndex = 4;
			this.labDMAS.Text = "Aussteuerung (el.)";
			// 
			// labFILT
			// 
			this.labFILT.AutoSize = true;
			this.labFILT.Location = new System.Drawing.Point(2, 167);
			this.labFILT.Name = "labFILT";
			this.labFILT.Size = new System.Drawing.Size(29, 13);
			this.labFILT.TabIndex = 7;
			this.labFILT.Text = "Filter";
			// 
			// labSKAL_1
			// 
			this.labSKAL_1.AutoSize = true;
			this.labSKAL_1.Location = new System.Drawing.Point(2, 4);
			this.labSKAL_1.Name = "labSKAL_1";
			this.labSKAL_1.Size = new System.Drawing.Size(97, 13);
			this.labSKAL_1.TabIndex = 8;
			this.labSKAL_1.Text = "Unterer Skalierwert";
			// 
			// labSKAL_2
			// 
			this.labSKAL_2.AutoSize = true;
			this.labSKAL_2.Location = new System.Drawing.Point(2, 28);
			this.labSKAL_2.Name = "labSKAL_2";
			this.labSKAL_2.Size = new System.Drawing.Size(94, 13);
			this.labSKAL_2.TabIndex = 9;
			this.labSKAL_2.Text = "Oberer Skalierwert";
			// 
			// labSKAL_3
			// 
			this.labSKAL_3.AutoSize = true;
			this.labSKAL_3.Location = new System.Drawing.Point(2, 52);
			this.labSKAL_3.Name = "labSKAL_3";
			this.labSKAL_3.Size = new System.Drawing.Size(102, 13);
			this.labSKAL_3.TabIndex = 10;
			this.labSKAL_3.Text = "Unterer Kalibrierwert";
			// 
			// labSKAL_4
			// 
			this.labSKAL_4.AutoSize = true;
			this.labSKAL_4.Location = new System.Drawing.Point(2, 76);
			this.labSKAL_4.Name = "labSKAL_4";
			this.labSKAL_4.Size = new System.Drawing.Size(99, 13);
			this.labSKAL_4.TabIndex = 11;
			this.labSKAL_4.Text = "Oberer Kalibrierwert";
			// 
			// numDMNK
			// 
			this.numDMNK.DecimalPlaces = 5;
			this.numDMNK.DisableMousewheelScrolling = true;
			this.numDMNK.FloatValue = 0.01F;
			this.numDMNK.IntValue = 0;
			this.numDMNK.Location = new System.Drawing.Point(175, 28);
			this.numDMNK.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            131072});
			this.numDMNK.Name = "numDMNK";
			this.numDMNK.Size = new System.Drawing.Size(110, 20);
			this.numDMNK.TabIndex = 13;
			this.numDMNK.Value = new decimal(new int[] {
            1,
            0,
            0,
            131072});
			this.numDMNK.ValueChanged += new System.EventHandler(this.numDMNK_ValueChanged);
			// 
			// labDMNKUnit
			// 
			this.labDMNKUnit.AutoSize = true;
			this.labDMNKUnit.Location = new System.Drawing.Point(287, 32);
			this.labDMNKUnit.Name = "labDMNKUnit";
			this.labDMNKUnit.Size = new System.Drawing.Size(34, 13);
			this.labDMNKUnit.TabIndex = 14;
			this.labDMNKUnit.Text = "mV/V";
			// 
			// cboDMEI
			// 
			this.cboDMEI.AutoCompleteCustomSource.AddRange(new string[] {
            "1.0",
            "2.0",
            "4.0",
            "10.0",
            "20.0",
            "40.0"});
			this.cboDMEI.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboDMEI.FormattingEnabled = true;
			this.cboDMEI.Location = new System.Drawing.Point(175, 52);
			this.cboDMEI.Name = "cboDMEI";
			this.cboDMEI.Size = new System.Drawing.Size(110, 21);
			this.cboDMEI.TabIndex = 15;
			this.cboDMEI.SelectedIndexChanged += new System.EventHandler(this.cboDMEI_SelectedIndexChanged);
			// 
			// labDMASValue
			// 
			this.labDMASValue.AutoSize = true;
			this.labDMASValue.Location = new System.Drawing.Point(172, 80);
			this.labDMASValue.Name = "labDMASValue";
			this.labDMASValue.Size = new System.Drawing.Size(45, 13);
			this.labDMASValue.TabIndex = 17;
			this.labDMASValue.Text = "100.0 %";
			// 
			// cboFILT
			// 
			this.cboFILT.AutoCompleteCustomSource.AddRange(new string[] {
            "Aus",
            "Ein"});
			this.cboFILT.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboFILT.FormattingEnabled = true;
			this.cboFILT.Items.AddRange(new object[] {
            "Aus",
            "5 Hz",
            "10 Hz",
            "25 Hz",
            "50 Hz",
            "100 Hz",
            "200 Hz",
            "400 Hz"});
			this.cboFILT.Location = new System.Drawing.Point(175, 163);
			this.cboFILT.Name = "cboFILT";
			this.cboFILT.Size = new System.Drawing.Size(110, 21);
			this.cboFILT.TabIndex = 21;
			// 
			// numSKAL_1
			// 
			this.numSKAL_1.DecimalPlaces = 5;
			this.numSKAL_1.DisableMousewheelScrolling = true;
			this.numSKAL_1.FloatValue = 0F;
			this.numSKAL_1.IntValue = 0;
			this.numSKAL_1.Location = new System.Drawing.Point(175, 0);
			this.numSKAL_1.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
			this.numSKAL_1.Minimum = new decimal(new int[] {
            9999999,
            0,
            0,
            -2147483648});
			this.numSKAL_1.Name = "numSKAL_1";
			this.numSKAL_1.Size = new System.Drawing.Size(110, 20);
			this.numSKAL_1.TabIndex = 22;
			this.numSKAL_1.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
			// 
			// numSKAL_2
			// 
			this.numSKAL_2.DecimalPlaces = 5;
			this.numSKAL_2.DisableMousewheelScrolling = true;
			this.numSKAL_2.FloatValue = 0F;
			this.numSKAL_2.IntValue = 0;
			this.numSKAL_2.Location = new System.Drawing.Point(175, 24);
			this.numSKAL_2.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
			this.numSKAL_2.Minimum = new decimal(new int[] {
            9999999,
            0,
            0,
            -2147483648});
			this.numSKAL_2.Name = "numSKAL_2";
			this.numSKAL_2.Size = new System.Drawing.Size(110, 20);
			this.numSKAL_2.TabIndex = 23;
			this.numSKAL_2.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
			// 
			// numSKAL_3
			// 
			this.numSKAL_3.DecimalPlaces = 5;
			this.numSKAL_3.DisableMousewheelScrolling = true;
			this.numSKAL_3.FloatValue = 0F;
			this.numSKAL_3.IntValue = 0;
			this.numSKAL_3.Location = new System.Drawing.Point(175, 48);
			this.numSKAL_3.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
			this.numSKAL_3.Minimum = new decimal(new int[] {
            9999999,
            0,
            0,
            -2147483648});
			this.numSKAL_3.Name = "numSKAL_3";
			this.numSKAL_3.Size = new System.Drawing.Size(110, 20);
			this.numSKAL_3.TabIndex = 24;
			this.numSKAL_3.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
			// 
			// numSKAL_4
			// 
			this.numSKAL_4.DecimalPlaces = 5;
			this.numSKAL_4.DisableMousewheelScrolling = true;
			this.numSKAL_4.FloatValue = 0F;
			this.numSKAL_4.IntValue = 0;
			this.numSKAL_4.Location = new System.Drawing.Point(175, 72);
			this.numSKAL_4.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
			this.numSKAL_4.Minimum = new decimal(new int[] {
            9999999,
            0,
            0,
            -2147483648});
			this.numSKAL_4.Name = "numSKAL_4";
			this.numSKAL_4.Size = new System.Drawing.Size(110, 20);
			this.numSKAL_4.TabIndex = 25;
			this.numSKAL_4.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
			// 
			// labSKAL_1Unit
			// 
			this.labSKAL_1Unit.AutoSize = true;
			this.labSKAL_1Unit.Location = new System.Drawing.Point(287, 4);
			this.labSKAL_1Unit.Name = "labSKAL_1Unit";
			this.labSKAL_1Unit.Size = new System.Drawing.Size(23, 13);
			this.labSKAL_1Unit.TabIndex = 26;
			this.labSKAL_1Unit.Text = "Nm";
			// 
			// labSKAL_2Unit
			// 
			this.labSKAL_2Unit.AutoSize = true;
			this.labSKAL_2Unit.Location = new System.Drawing.Point(287, 28);
			this.labSKAL_2Unit.Name = "labSKAL_2Unit";
			this.labSKAL_2Unit.Size = new System.Drawing.Size(23, 13);
			this.labSKAL_2Unit.TabIndex = 27;
			this.labSKAL_2Unit.Text = "Nm";
			// 
			// labSKAL_3Unit
			// 
			this.labSKAL_3Unit.AutoSize = true;
			this.labSKAL_3Unit.Location = new System.Drawing.Point(287, 52);
			this.labSKAL_3Unit.Name = "labSKAL_3Unit";
			this.labSKAL_3Unit.Size = new System.Drawing.Size(34, 13);
			this.labSKAL_3Unit.TabIndex = 28;
			this.labSKAL_3Unit.Text = "mV/V";
			// 
			// labSKAL_4Unit
			// 
			this.labSKAL_4Unit.AutoSize = true;
			this.labSKAL_4Unit.Location = new System.Drawing.Point(287, 76);
			this.labSKAL_4Unit.Name = "labSKAL_4Unit";
			this.labSKAL_4Unit.Size = new System.Drawing.Size(34, 13);
			this.labSKAL_4Unit.TabIndex = 29;
			this.labSKAL_4Unit.Text = "mV/V";
			// 
			// cmdTeachInUpperCalibrationValue
			// 
			this.cmdTeachInUpperCalibrationValue.Location = new System.Drawing.Point(114, 71);
			this.cmdTeachInUpperCalibrationValue.Name = "cmdTeachInUpperCalibrationValue";
			this.cmdTeachInUpperCalibrationValue.Size = new System.Drawing.Size(58, 22);
			this.cmdTeachInUpperCalibrationValue.TabIndex = 30;
			this.cmdTeachInUpperCalibrationValue.Text = "Teach!";
			this.cmdTeachInUpperCalibrationValue.UseVisualStyleBackColor = true;
			this.cmdTeachInUpperCalibrationValue.Click += new System.EventHandler(this.cmdTeachInUpperCalibrationValue_Click);
			// 
			// cmdTeachInLowerCalibrationValue
			// 
			this.cmdTeachInLowerCalibrationValue.Location = new System.Drawing.Point(114, 47);
			this.cmdTeachInLowerCalibrationValue.Name = "cmdTeachInLowerCalibrationValue";
			this.cmdTeachInLowerCalibrationValue.Size = new System.Drawing.Size(58, 22);
			this.cmdTeachInLowerCalibrationValue.TabIndex = 31;
			this.cmdTeachInLowerCalibrationValue.Text = "Teach!";
			this.cmdTeachInLowerCalibrationValue.UseVisualStyleBackColor = true;
			this.cmdTeachInLowerCalibrationValue.Click += new System.EventHandler(this.cmdTeachInLowerCalibrationValue_Click);
			// 
			// cboPOSP
			// 
			this.cboPOSP.AutoCompleteCustomSource.AddRange(new string[] {
            "2,5",
            "5,0",
            "10.0"});
			this.cboPOSP.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboPOSP.FormattingEnabled = true;
			this.cboPOSP.Location = new System.Drawing.Point(175, 3);
			this.cboPOSP.Name = "cboPOSP";
			this.cboPOSP.Size = new System.Drawing.Size(110, 21);
			this.cboPOSP.TabIndex = 32;
			// 
			// cboNOEI
			// 
			this.cboNOEI.AutoCompleteCustomSource.AddRange(new string[] {
            "1.0",
            "2.0",
            "4.0",
            "10.0",
            "20.0",
            "40.0"});
			this.cboNOEI.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboNOEI.FormattingEnabled = true;
			this.cboNOEI.Location = new System.Drawing.Point(175, 52);
			this.cboNOEI.Name = "cboNOEI";
			this.cboNOEI.Size = new System.Drawing.Size(110, 21);
			this.cboNOEI.TabIndex = 33;
			// 
			// chkTRAN
			// 
			this.chkTRAN.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.chkTRAN.Location = new System.Drawing.Point(1, 108);
			this.chkTRAN.Name = "chkTRAN";
			this.chkTRAN.Size = new System.Drawing.Size(189, 24);
			this.chkTRAN.TabIndex = 35;
			this.chkTRAN.Text = "Transmitterversorgung";
			this.chkTRAN.UseVisualStyleBackColor = true;
			// 
			// cboWIEI
			// 
			this.cboWIEI.AutoCompleteCustomSource.AddRange(new string[] {
            "1.0",
            "2.0",
            "4.0",
            "10.0",
            "20.0",
            "40.0"});
			this.cboWIEI.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboWIEI.FormattingEnabled = true;
			this.cboWIEI.Items.AddRange(new object[] {
            "100.0 mOhm",
            "1.000 kOhm",
            "100.0 kOhm"});
			this.cboWIEI.Location = new System.Drawing.Point(175, 52);
			this.cboWIEI.Name = "cboWIEI";
			this.cboWIEI.Size = new System.Drawing.Size(110, 21);
			this.cboWIEI.TabIndex = 36;
			// 
			// cboPIEI
			// 
			this.cboPIEI.AutoCompleteCustomSource.AddRange(new string[] {
            "2,5",
            "5,0",
            "10.0"});
			this.cboPIEI.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboPIEI.FormattingEnabled = true;
			this.cboPIEI.Location = new System.Drawing.Point(175, 52);
			this.cboPIEI.Name = "cboPIEI";
			this.cboPIEI.Size = new System.Drawing.Size(110, 21);
			this.cboPIEI.TabIndex = 37;
			this.cboPIEI.SelectedIndexChanged += new System.EventHandler(this.cboPIEI_SelectedIndexChanged);
			// 
			// panSSI
			// 
			this.panSSI.Controls.Add(this.labSsiUnitDummy);
			this.panSSI.Controls.Add(this.labSaufUnit);
			this.panSSI.Controls.Add(this.labSabuUnit);
			this.panSSI.Controls.Add(this.labSabiUnit);
			this.panSSI.Controls.Add(this.labSabgUnit);
			this.panSSI.Controls.Add(this.labSabu);
			this.panSSI.Controls.Add(this.numSabu);
			this.panSSI.Controls.Add(this.labSabi);
			this.panSSI.Controls.Add(this.numSabi);
			this.panSSI.Controls.Add(this.labSabg);
			this.panSSI.Controls.Add(this.numSabg);
			this.panSSI.Controls.Add(this.labSauf);
			this.panSSI.Controls.Add(this.numSauf);
			this.panSSI.Controls.Add(this.labStak);
			this.panSSI.Controls.Add(this.cboStak);
			this.panSSI.Controls.Add(this.labSpar);
			this.panSSI.Controls.Add(this.cboSpar);
			this.panSSI.Controls.Add(this.labSfor);
			this.panSSI.Controls.Add(this.cboSfor);
			this.panSSI.Controls.Add(this.labSkod);
			this.panSSI.Controls.Add(this.cboSkod);
			this.panSSI.Controls.Add(this.labSsen);
			this.panSSI.Controls.Add(this.cboSsen);
			this.panSSI.Location = new System.Drawing.Point(9, 44);
			this.panSSI.Name = "panSSI";
			this.panSSI.Size = new System.Drawing.Size(338, 239);
			this.panSSI.TabIndex = 58;
			// 
			// labSsiUnitDummy
			// 
			this.labSsiUnitDummy.AutoSize = true;
			this.labSsiUnitDummy.Location = new System.Drawing.Point(3, 218);
			this.labSsiUnitDummy.Name = "labSsiUnitDummy";
			this.labSsiUnitDummy.Size = new System.Drawing.Size(64, 13);
			this.labSsiUnitDummy.TabIndex = 55;
			this.labSsiUnitDummy.Text = "Unit Dummy";
			this.labSsiUnitDummy.Visible = false;
			// 
			// labSaufUnit
			// 
			this.labSaufUnit.AutoSize = true;
			this.labSaufUnit.Location = new System.Drawing.Point(288, 126);
			this.labSaufUnit.Name = "labSaufUnit";
			this.labSaufUnit.Size = new System.Drawing.Size(23, 13);
			this.labSaufUnit.TabIndex = 54;
			this.labSaufUnit.Text = "mm";
			// 
			// labSabuUnit
			// 
			this.labSabuUnit.AutoSize = true;
			this.labSabuUnit.Location = new System.Drawing.Point(288, 195);
			this.labSabuUnit.Name = "labSabuUnit";
			this.labSabuUnit.Size = new System.Drawing.Size(24, 13);
			this.labSabuUnit.TabIndex = 53;
			this.labSabuUnit.Text = "Bits";
			// 
			// labSabiUnit
			// 
			this.labSabiUnit.AutoSize = true;
			this.labSabiUnit.Location = new System.Drawing.Point(288, 172);
			this.labSabiUnit.Name = "labSabiUnit";
			this.labSabiUnit.Size = new System.Drawing.Size(24, 13);
			this.labSabiUnit.TabIndex = 52;
			this.labSabiUnit.Text = "Bits";
			// 
			// labSabgUnit
			// 
			this.labSabgUnit.AutoSize = true;
			this.labSabgUnit.Location = new System.Drawing.Point(288, 149);
			this.labSabgUnit.Name = "labSabgUnit";
			this.labSabgUnit.Size = new System.Drawing.Size(24, 13);
			this.labSabgUnit.TabIndex = 51;
			this.labSabgUnit.Text = "Bits";
			// 
			// labSabu
			// 
			this.labSabu.AutoSize = true;
			this.labSabu.Location = new System.Drawing.Point(3, 195);
			this.labSabu.Name = "labSabu";
			this.labSabu.Size = new System.Drawing.Size(129, 13);
			this.labSabu.TabIndex = 49;
			this.labSabu.Text = "Anzahl Bits Umdrehungen";
			// 
			// numSabu
			// 
			this.numSabu.DisableMousewheelScrolling = true;
			this.numSabu.FloatValue = 0F;
			this.numSabu.IntValue = 0;
			this.numSabu.Location = new System.Drawing.Point(177, 191);
			this.numSabu.Maximum = new decimal(new int[] {
            32,
            0,
            0,
            0});
			this.numSabu.Name = "numSabu";
			this.numSabu.Size = new System.Drawing.Size(110, 20);
			this.numSabu.TabIndex = 50;
			this.numSabu.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
			// 
			// labSabi
			// 
			this.labSabi.AutoSize = true;
			this.labSabi.Location = new System.Drawing.Point(3, 172);
			this.labSabi.Name = "labSabi";
			this.labSabi.Size = new System.Drawing.Size(92, 13);
			this.labSabi.TabIndex = 47;
			this.labSabi.Text = "Anzahl Bits / 360°";
			// 
			// numSabi
			// 
			this.numSabi.DisableMousewheelScrolling = true;
			this.numSabi.FloatValue = 0F;
			this.numSabi.IntValue = 0;
			this.numSabi.Location = new System.Drawing.Point(177, 168);
			this.numSabi.Maximum = new decimal(new int[] {
            32,
            0,
            0,
            0});
			this.numSabi.Name = "numSabi";
			this.numSabi.Size = new System.Drawing.Size(110, 20);
			this.numSabi.TabIndex = 48;
			this.numSabi.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
			// 
			// labSabg
			// 
			this.labSabg.AutoSize = true;
			this.labSabg.Location = new System.Drawing.Point(3, 149);
			this.labSabg.Name = "labSabg";
			this.labSabg.Size = new System.Drawing.Size(96, 13);
			this.labSabg.TabIndex = 45;
			this.labSabg.Text = "Anzahl Bits gesamt";
			// 
			// numSabg
			// 
			this.numSabg.DisableMousewheelScrolling = true;
			this.numSabg.FloatValue = 0F;
			this.numSabg.IntValue = 0;
			this.numSabg.Location = new System.Drawing.Point(177, 145);
			this.numSabg.Maximum = new decimal(new int[] {
            48,
            0,
            0,
            0});
			this.numSabg.Name = "numSabg";
			this.numSabg.Size = new System.Drawing.Size(110, 20);
			this.numSabg.TabIndex = 46;
			this.numSabg.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
			// 
			// labSauf
			// 
			this.labSauf.AutoSize = true;
			this.labSauf.Location = new System.Drawing.Point(3, 126);
			this.labSauf.Name = "labSauf";
			this.labSauf.Size = new System.Drawing.Size(54, 13);
			this.labSauf.TabIndex = 43;
			this.labSauf.Text = "Auflösung";
			// 
			// numSauf
			// 
			this.numSauf.DecimalPlaces = 5;
			this.numSauf.DisableMousewheelScrolling = true;
			this.numSauf.FloatValue = 0F;
			this.numSauf.IntValue = 0;
			this.numSauf.Location = new System.Drawing.Point(177, 122);
			this.numSauf.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
			this.numSauf.Minimum = new decimal(new int[] {
            9999999,
            0,
            0,
            -2147483648});
			this.numSauf.Name = "numSauf";
			this.numSauf.Size = new System.Drawing.Size(110, 20);
			this.numSauf.TabIndex = 44;
			this.numSauf.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
			// 
			// labStak
			// 
			this.labStak.AutoSize = true;
			this.labStak.Location = new System.Drawing.Point(3, 101);
			this.labStak.Name = "labStak";
			this.labStak.Size = new System.Drawing.Size(70, 13);
			this.labStak.TabIndex = 42;
			this.labStak.Text = "Taktfrequenz";
			// 
			// cboStak
			// 
			this.cboStak.AutoCompleteCustomSource.AddRange(new string[] {
            "2,5",
            "5,0",
            "10.0"});
			this.cboStak.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboStak.FormattingEnabled = true;
			this.cboStak.Location = new System.Drawing.Point(177, 97);
			this.cboStak.Name = "cboStak";
			this.cboStak.Size = new System.Drawing.Size(110, 21);
			this.cboStak.TabIndex = 41;
			// 
			// labSpar
			// 
			this.labSpar.AutoSize = true;
			this.labSpar.Location = new System.Drawing.Point(3, 77);
			this.labSpar.Name = "labSpar";
			this.labSpar.Size = new System.Drawing.Size(37, 13);
			this.labSpar.TabIndex = 40;
			this.labSpar.Text = "Parität";
			// 
			// cboSpar
			// 
			this.cboSpar.AutoCompleteCustomSource.AddRange(new string[] {
            "2,5",
            "5,0",
            "10.0"});
			this.cboSpar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboSpar.FormattingEnabled = true;
			this.cboSpar.Location = new System.Drawing.Point(177, 73);
			this.cboSpar.Name = "cboSpar";
			this.cboSpar.Size = new System.Drawing.Size(110, 21);
			this.cboSpar.TabIndex = 39;
			// 
			// labSfor
			// 
			this.labSfor.AutoSize = true;
			this.labSfor.Location = new System.Drawing.Point(3, 53);
			this.labSfor.Name = "labSfor";
			this.labSfor.Size = new System.Drawing.Size(39, 13);
			this.labSfor.TabIndex = 38;
			this.labSfor.Text = "Format";
			// 
			// cboSfor
			// 
			this.cboSfor.AutoCompleteCustomSource.AddRange(new string[] {
            "2,5",
            "5,0",
            "10.0"});
			this.cboSfor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboSfor.FormattingEnabled = true;
			this.cboSfor.Location = new System.Drawing.Point(177, 49);
			this.cboSfor.Name = "cboSfor";
			this.cboSfor.Size = new System.Drawing.Size(110, 21);
			this.cboSfor.TabIndex = 37;
			// 
			// labSkod
			// 
			this.labSkod.AutoSize = true;
			this.labSkod.Location = new System.Drawing.Point(3, 29);
			this.labSkod.Name = "labSkod";
			this.labSkod.Size = new System.Drawing.Size(55, 13);
			this.labSkod.TabIndex = 36;
			this.labSkod.Text = "Kodierung";
			// 
			// cboSkod
			// 
			this.cboSkod.AutoCompleteCustomSource.AddRange(new string[] {
            "2,5",
            "5,0",
            "10.0"});
			this.cboSkod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboSkod.FormattingEnabled = true;
			this.cboSkod.Location = new System.Drawing.Point(177, 25);
			this.cboSkod.Name = "cboSkod";
			this.cboSkod.Size = new System.Drawing.Size(110, 21);
			this.cboSkod.TabIndex = 35;
			// 
			// labSsen
			// 
			this.labSsen.AutoSize = true;
			this.labSsen.Location = new System.Drawing.Point(3, 5);
			this.labSsen.Name = "labSsen";
			this.labSsen.Size = new System.Drawing.Size(54, 13);
			this.labSsen.TabIndex = 1;
			this.labSsen.Text = "Sensortyp";
			// 
			// cboSsen
			// 
			this.cboSsen.AutoCompleteCustomSource.AddRange(new string[] {
            "2,5",
            "5,0",
            "10.0"});
			this.cboSsen.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboSsen.FormattingEnabled = true;
			this.cboSsen.Location = new System.Drawing.Point(177, 1);
			this.cboSsen.Name = "cboSsen";
			this.cboSsen.Size = new System.Drawing.Size(110, 21);
			this.cboSsen.TabIndex = 0;
			this.cboSsen.SelectedIndexChanged += new System.EventHandler(this.cboSsen_SelectedIndexChanged);
			// 
			// panScal
			// 
			this.panScal.Controls.Add(this.cmdShowTedsInfo);
			this.panScal.Controls.Add(this.cmdScanTeds);
			this.panScal.Controls.Add(this.numSKAL_1);
			this.panScal.Controls.Add(this.labSKAL_1);
			// Each field and Teach! button in front of its label, which a long text makes reach over it.
			this.panScal.Controls.Add(this.numSKAL_2);
			this.panScal.Controls.Add(this.numSKAL_3);
			this.panScal.Controls.Add(this.numSKAL_4);
			this.panScal.Controls.Add(this.cmdTeachInLowerCalibrationValue);
			this.panScal.Controls.Add(this.cmdTeachInUpperCalibrationValue);
			this.panScal.Controls.Add(this.labSKAL_2);
			this.panScal.Controls.Add(this.labSKAL_3);
			this.panScal.Controls.Add(this.labSKAL_4);
			this.panScal.Controls.Add(this.labSKAL_1Unit);
			this.panScal.Controls.Add(this.labSKAL_2Unit);
			this.panScal.Controls.Add(this.labSKAL_3Unit);
			this.panScal.Controls.Add(this.labSKAL_4Unit);
			this.panScal.Location = new System.Drawing.Point(0, 295);
			this.panScal.Name = "panScal";
			this.panScal.Size = new System.Drawing.Size(334, 122);
			this.panScal.TabIndex = 59;
			// 
			// panDmsPotNorm
			// 
			this.panDmsPotNorm.Controls.Add(this.labPotiDmsUnitDummy);
			this.panDmsPotNorm.Controls.Add(this.cboFILT);
			this.panDmsPotNorm.Controls.Add(this.cboDMSP);
			this.panDmsPotNorm.Controls.Add(this.cboPIEI);
			this.panDmsPotNorm.Controls.Add(this.cboWIEI);
			this.panDmsPotNorm.Controls.Add(this.labFILT);
			this.panDmsPotNorm.Controls.Add(this.chkTRAN);
			this.panDmsPotNorm.Controls.Add(this.numDMNK);
			this.panDmsPotNorm.Controls.Add(this.labDMNKUnit);
			this.panDmsPotNorm.Controls.Add(this.cboDMEI);
			this.panDmsPotNorm.Controls.Add(this.cboNOEI);
			this.panDmsPotNorm.Controls.Add(this.labDMASValue);
			this.panDmsPotNorm.Controls.Add(this.cboPOSP);
			// The labels behind their fields, which their long texts reach over.
			this.panDmsPotNorm.Controls.Add(this.labPOSP);
			this.panDmsPotNorm.Controls.Add(this.labDMNK);
			this.panDmsPotNorm.Controls.Add(this.labDMEI_NOEI_WIEI);
			this.panDmsPotNorm.Controls.Add(this.labDMAS);
			this.panDmsPotNorm.Location = new System.Drawing.Point(5, 21);
			this.panDmsPotNorm.Name = "panDmsPotNorm";
			this.panDmsPotNorm.Size = new System.Drawing.Size(337, 188);
			this.panDmsPotNorm.TabIndex = 60;
			// 
			// labPotiDmsUnitDummy
			// 
			this.labPotiDmsUnitDummy.AutoSize = true;
			this.labPotiDmsUnitDummy.Location = new System.Drawing.Point(2, 135);
			this.labPotiDmsUnitDummy.Name = "labPotiDmsUnitDummy";
			this.labPotiDmsUnitDummy.Size = new System.Drawing.Size(64, 13);
			this.labPotiDmsUnitDummy.TabIndex = 57;
			this.labPotiDmsUnitDummy.Text = "Unit Dummy";
			this.labPotiDmsUnitDummy.Visible = false;
			// 
			// panEndat
			// 
			this.panEndat.Controls.Add(this.butEndatUpdate);
			this.panEndat.Controls.Add(this.labEndatMeaslenUnit);
			this.panEndat.Controls.Add(this.labEndatUnitDummy);
			this.panEndat.Controls.Add(this.labEndatResolutionUnit);
			this.panEndat.Controls.Add(this.labEndatResolution);
			this.panEndat.Controls.Add(this.numEndatResolution);
			this.panEndat.Controls.Add(this.labEndatMeaslen);
			this.panEndat.Controls.Add(this.numEndatMeaslen);
			this.panEndat.Controls.Add(this.labEndatFrequenz);
			this.panEndat.Controls.Add(this.cboEndatFrequenz);
			this.panEndat.Controls.Add(this.labEndatMaxFrequenzUnit);
			this.panEndat.Controls.Add(this.labEndatMaxFrequenz);
			this.panEndat.Controls.Add(this.numEndatMaxFrequenz);
			this.panEndat.Controls.Add(this.labEndatBitsSingleturnUnit);
			this.panEndat.Controls.Add(this.labEndatBitsSingleturn);
			this.panEndat.Controls.Add(this.numEndatBitsSingleturn);
			this.panEndat.Controls.Add(this.labEndatSerialValue);
			this.panEndat.Controls.Add(this.labEndatCaptionValue);
			this.panEndat.Controls.Add(this.labEndatBitsMultiturnUnit);
			this.panEndat.Controls.Add(this.labEndatBitsUnit);
			this.panEndat.Controls.Add(this.labEndatBitsMultiturn);
			this.panEndat.Controls.Add(this.numEndatBitsMultiturn);
			this.panEndat.Controls.Add(this.labEndatBitsGesamt);
			this.panEndat.Controls.Add(this.numEndatBits);
			this.panEndat.Controls.Add(this.labEndatSensortype);
			this.panEndat.Controls.Add(this.cboEndatSensortype);
			this.panEndat.Controls.Add(this.labEndatSerial);
			this.panEndat.Controls.Add(this.labEndatCaption);
			this.panEndat.Controls.Add(this.labEndatEndat);
			this.panEndat.Controls.Add(this.cboEndatEndat);
			this.panEndat.Controls.Add(this.labEndatStatus);
			this.panEndat.Controls.Add(this.cboEndatStatus);
			this.panEndat.Controls.Add(this.cboEndatMeaslenUnit);
			this.panEndat.Location = new System.Drawing.Point(5, 0);
			this.panEndat.Name = "panEndat";
			this.panEndat.Size = new System.Drawing.Size(339, 289);
			this.panEndat.TabIndex = 61;
			// 
			// butEndatUpdate
			// 
			this.butEndatUpdate.Location = new System.Drawing.Point(87, 0);
			this.butEndatUpdate.Name = "butEndatUpdate";
			this.butEndatUpdate.Size = new System.Drawing.Size(87, 22);
			this.butEndatUpdate.TabIndex = 73;
			this.butEndatUpdate.Text = "Aktualisieren!";
			this.butEndatUpdate.UseVisualStyleBackColor = true;
			this.butEndatUpdate.Click += new System.EventHandler(this.butEndatUpdate_Click);
			// 
			// labEndatMeaslenUnit
			// 
			this.labEndatMeaslenUnit.AutoSize = true;
			this.labEndatMeaslenUnit.Location = new System.Drawing.Point(290, 154);
			this.labEndatMeaslenUnit.Name = "labEndatMeaslenUnit";
			this.labEndatMeaslenUnit.Size = new System.Drawing.Size(23, 13);
			this.labEndatMeaslenUnit.TabIndex = 72;
			this.labEndatMeaslenUnit.Text = "mm";
			// 
			// labEndatUnitDummy
			// 
			this.labEndatUnitDummy.AutoSize = true;
			this.labEndatUnitDummy.Location = new System.Drawing.Point(3, 273);
			this.labEndatUnitDummy.Name = "labEndatUnitDummy";
			this.labEndatUnitDummy.Size = new System.Drawing.Size(64, 13);
			this.labEndatUnitDummy.TabIndex = 71;
			this.labEndatUnitDummy.Text = "Unit Dummy";
			this.labEndatUnitDummy.Visible = false;
			// 
			// labEndatResolutionUnit
			// 
			this.labEndatResolutionUnit.AutoSize = true;
			this.labEndatResolutionUnit.Location = new System.Drawing.Point(290, 179);
			this.labEndatResolutionUnit.Name = "labEndatResolutionUnit";
			this.labEndatResolutionUnit.Size = new System.Drawing.Size(23, 13);
			this.labEndatResolutionUnit.TabIndex = 70;
			this.labEndatResolutionUnit.Text = "mm";
			// 
			// labEndatResolution
			// 
			this.labEndatResolution.AutoSize = true;
			this.labEndatResolution.Location = new System.Drawing.Point(3, 178);
			this.labEndatResolution.Name = "labEndatResolution";
			this.labEndatResolution.Size = new System.Drawing.Size(54, 13);
			this.labEndatResolution.TabIndex = 68;
			this.labEndatResolution.Text = "Auflösung";
			// 
			// numEndatResolution
			// 
			this.numEndatResolution.DecimalPlaces = 5;
			this.numEndatResolution.DisableMousewheelScrolling = true;
			this.numEndatResolution.Enabled = false;
			this.numEndatResolution.FloatValue = 0F;
			this.numEndatResolution.IntValue = 0;
			this.numEndatResolution.Location = new System.Drawing.Point(177, 174);
			this.numEndatResolution.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
			this.numEndatResolution.Name = "numEndatResolution";
			this.numEndatResolution.Size = new System.Drawing.Size(110, 20);
			this.numEndatResolution.TabIndex = 69;
			this.numEndatResolution.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
			// 
			// labEndatMeaslen
			// 
			this.labEndatMeaslen.AutoSize = true;
			this.labEndatMeaslen.Location = new System.Drawing.Point(3, 154);
			this.labEndatMeaslen.Name = "labEndatMeaslen";
			this.labEndatMeaslen.Size = new System.Drawing.Size(58, 13);
			this.labEndatMeaslen.TabIndex = 66;
			this.labEndatMeaslen.Text = "Messlänge";
			// 
			// numEndatMeaslen
			// 
			this.numEndatMeaslen.DisableMousewheelScrolling = true;
			this.numEndatMeaslen.Enabled = false;
			this.numEndatMeaslen.FloatValue = 0F;
			this.numEndatMeaslen.IntValue = 0;
			this.numEndatMeaslen.Location = new System.Drawing.Point(177, 150);
			this.numEndatMeaslen.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
			this.numEndatMeaslen.Name = "numEndatMeaslen";
			this.numEndatMeaslen.Size = new System.Drawing.Size(110, 20);
			this.numEndatMeaslen.TabIndex = 67;
			this.numEndatMeaslen.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
			// 
			// labEndatFrequenz
			// 
			this.labEndatFrequenz.AutoSize = true;
			this.labEndatFrequenz.Location = new System.Drawing.Point(3, 249);
			this.labEndatFrequenz.Name = "labEndatFrequenz";
			this.labEndatFrequenz.Size = new System.Drawing.Size(70, 13);
			this.labEndatFrequenz.TabIndex = 63;
			this.labEndatFrequenz.Text = "Taktfrequenz";
			// 
			// cboEndatFrequenz
			// 
			this.cboEndatFrequenz.AutoCompleteCustomSource.AddRange(new string[] {
            "2,5",
            "5,0",
            "10.0"});
			this.cboEndatFrequenz.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboEndatFrequenz.FormattingEnabled = true;
			this.cboEndatFrequenz.Location = new System.Drawing.Point(177, 245);
			this.cboEndatFrequenz.Name = "cboEndatFrequenz";
			this.cboEndatFrequenz.Size = new System.Drawing.Size(110, 21);
			this.cboEndatFrequenz.TabIndex = 62;
			// 
			// labEndatMaxFrequenzUnit
			// 
			this.labEndatMaxFrequenzUnit.AutoSize = true;
			this.labEndatMaxFrequenzUnit.Location = new System.Drawing.Point(288, 226);
			this.labEndatMaxFrequenzUnit.Name = "labEndatMaxFrequenzUnit";
			this.labEndatMaxFrequenzUnit.Size = new System.Drawing.Size(26, 13);
			this.labEndatMaxFrequenzUnit.TabIndex = 61;
			this.labEndatMaxFrequenzUnit.Text = "kHz";
			// 
			// labEndatMaxFrequenz
			// 
			this.labEndatMaxFrequenz.AutoSize = true;
			this.labEndatMaxFrequenz.Location = new System.Drawing.Point(3, 226);
			this.labEndatMaxFrequenz.Name = "labEndatMaxFrequenz";
			this.labEndatMaxFrequenz.Size = new System.Drawing.Size(96, 13);
			this.labEndatMaxFrequenz.TabIndex = 59;
			this.labEndatMaxFrequenz.Text = "Max. Taktfrequenz";
			// 
			// numEndatMaxFrequenz
			// 
			this.numEndatMaxFrequenz.DecimalPlaces = 2;
			this.numEndatMaxFrequenz.DisableMousewheelScrolling = true;
			this.numEndatMaxFrequenz.Enabled = false;
			this.numEndatMaxFrequenz.FloatValue = 0F;
			this.numEndatMaxFrequenz.IntValue = 0;
			this.numEndatMaxFrequenz.Location = new System.Drawing.Point(177, 222);
			this.numEndatMaxFrequenz.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
			this.numEndatMaxFrequenz.Name = "numEndatMaxFrequenz";
			this.numEndatMaxFrequenz.Size = new System.Drawing.Size(110, 20);
			this.numEndatMaxFrequenz.TabIndex = 60;
			this.numEndatMaxFrequenz.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
			// 
			// labEndatBitsSingleturnUnit
			// 
			this.labEndatBitsSingleturnUnit.AutoSize = true;
			this.labEndatBitsSingleturnUnit.Location = new System.Drawing.Point(290, 181);
			this.labEndatBitsSingleturnUnit.Name = "labEndatBitsSingleturnUnit";
			this.labEndatBitsSingleturnUnit.Size = new System.Drawing.Size(24, 13);
			this.labEndatBitsSingleturnUnit.TabIndex = 58;
			this.labEndatBitsSingleturnUnit.Text = "Bits";
			// 
			// labEndatBitsSingleturn
			// 
			this.labEndatBitsSingleturn.AutoSize = true;
			this.labEndatBitsSingleturn.Location = new System.Drawing.Point(3, 178);
			this.labEndatBitsSingleturn.Name = "labEndatBitsSingleturn";
			this.labEndatBitsSingleturn.Size = new System.Drawing.Size(92, 13);
			this.labEndatBitsSingleturn.TabIndex = 56;
			this.labEndatBitsSingleturn.Text = "Anzahl Bits / 360°";
			// 
			// numEndatBitsSingleturn
			// 
			this.numEndatBitsSingleturn.DisableMousewheelScrolling = true;
			this.numEndatBitsSingleturn.Enabled = false;
			this.numEndatBitsSingleturn.FloatValue = 0F;
			this.numEndatBitsSingleturn.IntValue = 0;
			this.numEndatBitsSingleturn.Location = new System.Drawing.Point(177, 174);
			this.numEndatBitsSingleturn.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
			this.numEndatBitsSingleturn.Name = "numEndatBitsSingleturn";
			this.numEndatBitsSingleturn.Size = new System.Drawing.Size(110, 20);
			this.numEndatBitsSingleturn.TabIndex = 57;
			this.numEndatBitsSingleturn.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
			// 
			// labEndatSerialValue
			// 
			this.labEndatSerialValue.AutoSize = true;
			this.labEndatSerialValue.Location = new System.Drawing.Point(175, 77);
			this.labEndatSerialValue.Name = "labEndatSerialValue";
			this.labEndatSerialValue.Size = new System.Drawing.Size(31, 13);
			this.labEndatSerialValue.TabIndex = 55;
			this.labEndatSerialValue.Text = "1234";
			// 
			// labEndatCaptionValue
			// 
			this.labEndatCaptionValue.AutoSize = true;
			this.labEndatCaptionValue.Location = new System.Drawing.Point(176, 53);
			this.labEndatCaptionValue.Name = "labEndatCaptionValue";
			this.labEndatCaptionValue.Size = new System.Drawing.Size(28, 13);
			this.labEndatCaptionValue.TabIndex = 54;
			this.labEndatCaptionValue.Text = "XYZ";
			// 
			// labEndatBitsMultiturnUnit
			// 
			this.labEndatBitsMultiturnUnit.AutoSize = true;
			this.labEndatBitsMultiturnUnit.Location = new System.Drawing.Point(288, 202);
			this.labEndatBitsMultiturnUnit.Name = "labEndatBitsMultiturnUnit";
			this.labEndatBitsMultiturnUnit.Size = new System.Drawing.Size(24, 13);
			this.labEndatBitsMultiturnUnit.TabIndex = 53;
			this.labEndatBitsMultiturnUnit.Text = "Bits";
			// 
			// labEndatBitsUnit
			// 
			this.labEndatBitsUnit.AutoSize = true;
			this.labEndatBitsUnit.Location = new System.Drawing.Point(290, 132);
			this.labEndatBitsUnit.Name = "labEndatBitsUnit";
			this.labEndatBitsUnit.Size = new System.Drawing.Size(24, 13);
			this.labEndatBitsUnit.TabIndex = 51;
			this.labEndatBitsUnit.Text = "Bits";
			// 
			// labEndatBitsMultiturn
			// 
			this.labEndatBitsMultiturn.AutoSize = true;
			this.labEndatBitsMultiturn.Location = new System.Drawing.Point(3, 202);
			this.labEndatBitsMultiturn.Name = "labEndatBitsMultiturn";
			this.labEndatBitsMultiturn.Size = new System.Drawing.Size(129, 13);
			this.labEndatBitsMultiturn.TabIndex = 49;
			this.labEndatBitsMultiturn.Text = "Anzahl Bits Umdrehungen";
			// 
			// numEndatBitsMultiturn
			// 
			this.numEndatBitsMultiturn.DisableMousewheelScrolling = true;
			this.numEndatBitsMultiturn.Enabled = false;
			this.numEndatBitsMultiturn.FloatValue = 0F;
			this.numEndatBitsMultiturn.IntValue = 0;
			this.numEndatBitsMultiturn.Location = new System.Drawing.Point(177, 198);
			this.numEndatBitsMultiturn.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
			this.numEndatBitsMultiturn.Name = "numEndatBitsMultiturn";
			this.numEndatBitsMultiturn.Size = new System.Drawing.Size(110, 20);
			this.numEndatBitsMultiturn.TabIndex = 50;
			this.numEndatBitsMultiturn.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
			// 
			// labEndatBitsGesamt
			// 
			this.labEndatBitsGesamt.AutoSize = true;
			this.labEndatBitsGesamt.Location = new System.Drawing.Point(3, 129);
			this.labEndatBitsGesamt.Name = "labEndatBitsGesamt";
			this.labEndatBitsGesamt.Size = new System.Drawing.Size(59, 13);
			this.labEndatBitsGesamt.TabIndex = 45;
			this.labEndatBitsGesamt.Text = "Anzahl Bits";
			// 
			// numEndatBits
			// 
			this.numEndatBits.DisableMousewheelScrolling = true;
			this.numEndatBits.Enabled = false;
			this.numEndatBits.FloatValue = 0F;
			this.numEndatBits.IntValue = 0;
			this.numEndatBits.Location = new System.Drawing.Point(177, 125);
			this.numEndatBits.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
			this.numEndatBits.Name = "numEndatBits";
			this.numEndatBits.Size = new System.Drawing.Size(110, 20);
			this.numEndatBits.TabIndex = 46;
			this.numEndatBits.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
			// 
			// labEndatSensortype
			// 
			this.labEndatSensortype.AutoSize = true;
			this.labEndatSensortype.Location = new System.Drawing.Point(3, 101);
			this.labEndatSensortype.Name = "labEndatSensortype";
			this.labEndatSensortype.Size = new System.Drawing.Size(54, 13);
			this.labEndatSensortype.TabIndex = 42;
			this.labEndatSensortype.Text = "Sensortyp";
			// 
			// cboEndatSensortype
			// 
			this.cboEndatSensortype.AutoCompleteCustomSource.AddRange(new string[] {
            "2,5",
            "5,0",
            "10.0"});
			this.cboEndatSensortype.BackColor = System.Drawing.SystemColors.Control;
			this.cboEndatSensortype.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
			this.cboEndatSensortype.Enabled = false;
			this.cboEndatSensortype.FormattingEnabled = true;
			this.cboEndatSensortype.Location = new System.Drawing.Point(177, 97);
			this.cboEndatSensortype.Name = "cboEndatSensortype";
			this.cboEndatSensortype.Size = new System.Drawing.Size(110, 21);
			this.cboEndatSensortype.TabIndex = 41;
			this.cboEndatSensortype.SelectedIndexChanged += new System.EventHandler(this.cboEndatSensortype_SelectedIndexChanged);
			// 
			// labEndatSerial
			// 
			this.labEndatSerial.AutoSize = true;
			this.labEndatSerial.Location = new System.Drawing.Point(2, 77);
			this.labEndatSerial.Name = "labEndatSerial";
			this.labEndatSerial.Size = new System.Drawing.Size(74, 13);
			this.labEndatSerial.TabIndex = 40;
			this.labEndatSerial.Text = "Seriennummer";
			// 
			// labEndatCaption
			// 
			this.labEndatCaption.AutoSize = true;
			this.labEndatCaption.Location = new System.Drawing.Point(3, 53);
			this.labEndatCaption.Name = "labEndatCaption";
			this.labEndatCaption.Size = new System.Drawing.Size(69, 13);
			this.labEndatCaption.TabIndex = 38;
			this.labEndatCaption.Text = "Bezeichnung";
			// 
			// labEndatEndat
			// 
			this.labEndatEndat.AutoSize = true;
			this.labEndatEndat.Location = new System.Drawing.Point(3, 29);
			this.labEndatEndat.Name = "labEndatEndat";
			this.labEndatEndat.Size = new System.Drawing.Size(37, 13);
			this.labEndatEndat.TabIndex = 36;
			this.labEndatEndat.Text = "EnDat";
			// 
			// cboEndatEndat
			// 
			this.cboEndatEndat.AutoCompleteCustomSource.AddRange(new string[] {
            "2,5",
            "5,0",
            "10.0"});
			this.cboEndatEndat.BackColor = System.Drawing.SystemColors.Control;
			this.cboEndatEndat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
			this.cboEndatEndat.Enabled = false;
			this.cboEndatEndat.FormattingEnabled = true;
			this.cboEndatEndat.Location = new System.Drawing.Point(177, 25);
			this.cboEndatEndat.Name = "cboEndatEndat";
			this.cboEndatEndat.Size = new System.Drawing.Size(110, 21);
			this.cboEndatEndat.TabIndex = 35;
			// 
			// labEndatStatus
			// 
			this.labEndatStatus.AutoSize = true;
			this.labEndatStatus.Location = new System.Drawing.Point(3, 5);
			this.labEndatStatus.Name = "labEndatStatus";
			this.labEndatStatus.Size = new System.Drawing.Size(37, 13);
			this.labEndatStatus.TabIndex = 1;
			this.labEndatStatus.Text = "Status";
			// 
			// cboEndatStatus
			// 
			this.cboEndatStatus.AutoCompleteCustomSource.AddRange(new string[] {
            "2,5",
            "5,0",
            "10.0"});
			this.cboEndatStatus.BackColor = System.Drawing.SystemColors.Control;
			this.cboEndatStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
			this.cboEndatStatus.Enabled = false;
			this.cboEndatStatus.FormattingEnabled = true;
			this.cboEndatStatus.Location = new System.Drawing.Point(177, 1);
			this.cboEndatStatus.Name = "cboEndatStatus";
			this.cboEndatStatus.Size = new System.Drawing.Size(110, 21);
			this.cboEndatStatus.TabIndex = 0;
			// 
			// cboEndatMeaslenUnit
			// 
			this.cboEndatMeaslenUnit.AutoCompleteCustomSource.AddRange(new string[] {
            "2,5",
            "5,0",
            "10.0"});
			this.cboEndatMeaslenUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboEndatMeaslenUnit.FormattingEnabled = true;
			this.cboEndatMeaslenUnit.Location = new System.Drawing.Point(177, 25);
			this.cboEndatMeaslenUnit.Name = "cboEndatMeaslenUnit";
			this.cboEndatMeaslenUnit.Size = new System.Drawing.Size(110, 21);
			this.cboEndatMeaslenUnit.TabIndex = 64;
			this.cboEndatMeaslenUnit.Visible = false;
			// 
			// uctrlTara
			// 
			this.uctrlTara.BindingActiv = false;
			this.uctrlTara.Location = new System.Drawing.Point(-3, 419);
			this.uctrlTara.Name = "uctrlTara";
			this.uctrlTara.Size = new System.Drawing.Size(342, 104);
			this.uctrlTara.TabIndex = 38;
			// 
			// cmdShowTedsInfo
			// 
			this.cmdShowTedsInfo.Enabled = false;
			this.cmdShowTedsInfo.Location = new System.Drawing.Point(174, 96);
			this.cmdShowTedsInfo.Name = "cmdShowTedsInfo";
			this.cmdShowTedsInfo.Size = new System.Drawing.Size(111, 23);
			this.cmdShowTedsInfo.TabIndex = 35;
			this.cmdShowTedsInfo.Text = "TEDS Info";
			this.cmdShowTedsInfo.UseVisualStyleBackColor = true;
			this.cmdShowTedsInfo.Click += new System.EventHandler(this.cmdShowTedsInfo_Click);
			// 
			// cmdScanTeds
			// 
			this.cmdScanTeds.Enabled = false;
			this.cmdScanTeds.Location = new System.Drawing.Point(3, 96);
			this.cmdScanTeds.Name = "cmdScanTeds";
			this.cmdScanTeds.Size = new System.Drawing.Size(169, 23);
			this.cmdScanTeds.TabIndex = 34;
			this.cmdScanTeds.Text = "TEDS einlesen";
			this.cmdScanTeds.UseVisualStyleBackColor = true;
			this.cmdScanTeds.Click += new System.EventHandler(this.cmdScanTeds_Click);
			// 
			// uctrl9307ParamProgram_CtrlChannelSettingsDmsPotiNormRes
			// 
			this.Controls.Add(this.panEndat);
			this.Controls.Add(this.panSSI);
			this.Controls.Add(this.uctrlTara);
			this.Controls.Add(this.panDmsPotNorm);
			this.Controls.Add(this.panScal);
			this.MinimumSize = new System.Drawing.Size(340, 413);
			this.Name = "uctrl9307ParamProgram_CtrlChannelSettingsDmsPotiNormRes";
			this.Size = new System.Drawing.Size(347, 530);
			this.Load += new System.EventHandler(this.uctrl9307ParamProgram_CtrlChannelSettingsDmsPotiNormRes_Load);
			((System.ComponentModel.ISupportInitialize)(this.numDMNK)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numSKAL_1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numSKAL_2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numSKAL_3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numSKAL_4)).EndInit();
			this.panSSI.ResumeLayout(false);
			this.panSSI.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numSabu)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numSabi)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numSabg)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numSauf)).EndInit();
			this.panScal.ResumeLayout(false);
			this.panScal.PerformLayout();
			this.panDmsPotNorm.ResumeLayout(false);
			this.panDmsPotNorm.PerformLayout();
			this.panEndat.ResumeLayout(false);
			this.panEndat.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numEndatResolution)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numEndatMeaslen)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numEndatMaxFrequenz)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numEndatBitsSingleturn)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numEndatBitsMultiturn)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numEndatBits)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion
		public MeldaTra.UI.Controls.NumericUpDownEx numDMNK;
		public System.Windows.Forms.Label labDMNKUnit; 
		public MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx cboFILT; 
		public MeldaTra.UI.Controls.NumericUpDownEx numSKAL_1; 
		public MeldaTra.UI.Controls.NumericUpDownEx numSKAL_2; 
		public MeldaTra.UI.Controls.NumericUpDownEx numSKAL_3; 
		public MeldaTra.UI.Controls.NumericUpDownEx numSKAL_4;
		public System.Windows.Forms.Label labSKAL_1Unit;
		public System.Windows.Forms.Label labSKAL_2Unit;
		public System.Windows.Forms.Label labSKAL_3Unit;
		public System.Windows.Forms.Label labSKAL_4Unit;
		public MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx cboPOSP;
		public System.Windows.Forms.CheckBox chkTRAN;
		public MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx cboWIEI;
		public MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx cboPIEI;
		public MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx cboDMEI;
		public MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx cboNOEI;
		public MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx cboDMSP; 
		private System.Windows.Forms.Label labSabuUnit;
		private System.Windows.Forms.Label labSabiUnit;
		private System.Windows.Forms.Label labSabgUnit;
		private System.Windows.Forms.Label labSabu;
		public MeldaTra.UI.Controls.NumericUpDownEx numSabu;
		private System.Windows.Forms.Label labSabi;
		public MeldaTra.UI.Controls.NumericUpDownEx numSabi;
		private System.Windows.Forms.Label labSabg;
		public MeldaTra.UI.Controls.NumericUpDownEx numSabg;
		private System.Windows.Forms.Label labSauf;
		public MeldaTra.UI.Controls.NumericUpDownEx numSauf;
		private System.Windows.Forms.Label labStak;
		private System.Windows.Forms.Label labSpar;
		private System.Windows.Forms.Label labSfor;
		private System.Windows.Forms.Label labSkod;
		private System.Windows.Forms.Label labSsen;
		private System.Windows.Forms.Label labEndatBitsMultiturnUnit;
		private System.Windows.Forms.Label labEndatBitsUnit;
		private System.Windows.Forms.Label labEndatBitsMultiturn;
		public MeldaTra.UI.Controls.NumericUpDownEx numEndatBitsMultiturn;
		private System.Windows.Forms.Label labEndatBitsGesamt;
		public MeldaTra.UI.Controls.NumericUpDownEx numEndatBits;
		private System.Windows.Forms.Label labEndatSensortype;
		private System.Windows.Forms.Label labEndatSerial;
		private System.Windows.Forms.Label labEndatCaption;
		private System.Windows.Forms.Label labEndatEndat;
		private System.Windows.Forms.Label labEndatStatus;
		private System.Windows.Forms.Label labEndatBitsSingleturnUnit;
		private System.Windows.Forms.Label labEndatBitsSingleturn;
		public MeldaTra.UI.Controls.NumericUpDownEx numEndatBitsSingleturn;
		private System.Windows.Forms.Label labEndatMaxFrequenz;
		private System.Windows.Forms.Label labEndatFrequenz;
		private System.Windows.Forms.Label labEndatMaxFrequenzUnit;
        public MeldaTra.UI.Controls.NumericUpDownEx numEndatMaxFrequenz;
		public System.Windows.Forms.Label labEndatSerialValue;
		public System.Windows.Forms.Label labEndatCaptionValue;
		public MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx cboEndatSensortype;
		public MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx cboEndatEndat;
		public MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx cboEndatStatus;
		public MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx cboEndatFrequenz;
		private System.Windows.Forms.Label labEndatResolution;
        public MeldaTra.UI.Controls.NumericUpDownEx numEndatResolution;
		private System.Windows.Forms.Label labEndatMeaslen;
        public MeldaTra.UI.Controls.NumericUpDownEx numEndatMeaslen;
		public MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx cboEndatMeaslenUnit;
        public MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx cboStak;
        public MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx cboSpar;
        public MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx cboSfor;
        public MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx cboSkod;
        public MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx cboSsen; 
		private System.Windows.Forms.Label labSaufUnit;
		public System.Windows.Forms.Label labPotiDmsUnitDummy;
		public System.Windows.Forms.Label labSsiUnitDummy;
		public System.Windows.Forms.Label labEndatUnitDummy;
		public System.Windows.Forms.Panel panSSI; 
		public System.Windows.Forms.Panel panDmsPotNorm; 
		public System.Windows.Forms.Panel panEndat; 
		public System.Windows.Forms.Panel panScal;
		public System.Windows.Forms.Label labEndatResolutionUnit;
		public System.Windows.Forms.Label labEndatMeaslenUnit;
		public System.Windows.Forms.Button cmdTeachInUpperCalibrationValue;
		public System.Windows.Forms.Button cmdTeachInLowerCalibrationValue;
		public System.Windows.Forms.Button butEndatUpdate;
		private System.Windows.Forms.Label labDMASValue;
		private System.Windows.Forms.Label labDMAS;
		private System.Windows.Forms.Label labDMEI_NOEI_WIEI;
		private System.Windows.Forms.Label labDMNK;
		private System.Windows.Forms.Label labPOSP;
		private System.Windows.Forms.Label labFILT;
		private System.Windows.Forms.Label labSKAL_1;
		private System.Windows.Forms.Label labSKAL_2;
		private System.Windows.Forms.Label labSKAL_3;
		private System.Windows.Forms.Label labSKAL_4;

		public uctrl9307ParamProgram_CtrlTara uctrlTara;
        private System.Windows.Forms.Button cmdShowTedsInfo;
		public System.Windows.Forms.Button cmdScanTeds;
	}
}
