namespace GALSAZA.Device.DC9310.UI.Forms.Controls.Parameters.Program.Controls
{
    partial class uctrl9310ParamProgram_CtrlChannelSettingsXNormPoti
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
            this.labFILX = new System.Windows.Forms.Label();
            this.labSKAX_U = new System.Windows.Forms.Label();
            this.labSKAX_O = new System.Windows.Forms.Label();
            this.labKALX_U = new System.Windows.Forms.Label();
            this.labKALX_O = new System.Windows.Forms.Label();
            this.cboFILX = new MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx();
            this.numSKAX_U = new MeldaTra.UI.Controls.NumericUpDownEx();
            this.numSKAX_O = new MeldaTra.UI.Controls.NumericUpDownEx();
            this.numKALX_U = new MeldaTra.UI.Controls.NumericUpDownEx();
            this.numKALX_O = new MeldaTra.UI.Controls.NumericUpDownEx();
            this.labSKAX_UUnit = new System.Windows.Forms.Label();
            this.labSKAX_OUnit = new System.Windows.Forms.Label();
            this.labKALX_UUnit = new System.Windows.Forms.Label();
            this.labKALX_OUnit = new System.Windows.Forms.Label();
            this.cmdTeachInUpperCalibrationValue = new System.Windows.Forms.Button();
            this.cmdTeachInLowerCalibrationValue = new System.Windows.Forms.Button();
            this.chkTRAX = new System.Windows.Forms.CheckBox();
            this.chkINVX = new System.Windows.Forms.CheckBox();
            this.labXNOR_Voltage = new System.Windows.Forms.Label();
            this.cboXNOR_Voltage = new MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx();
            this.labBDEX = new System.Windows.Forms.Label();
            this.labEINX = new System.Windows.Forms.Label();
            this.cboEINX = new MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx();
            this.txtBDEX = new System.Windows.Forms.TextBox();
            this.cboSensor = new MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx();
            this.labSensor = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.numSKAX_U)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSKAX_O)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numKALX_U)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numKALX_O)).BeginInit();
            this.SuspendLayout();
            // 
            // labFILX
            // 
            this.labFILX.AutoSize = true;
            this.labFILX.Location = new System.Drawing.Point(7, 107);
            this.labFILX.Name = "labFILX";
            this.labFILX.Size = new System.Drawing.Size(29, 13);
            this.labFILX.TabIndex = 7;
            this.labFILX.Text = "Filter";
            // 
            // labSKAX_U
            // 
            this.labSKAX_U.AutoSize = true;
            this.labSKAX_U.Location = new System.Drawing.Point(7, 136);
            this.labSKAX_U.Name = "labSKAX_U";
            this.labSKAX_U.Size = new System.Drawing.Size(97, 13);
            this.labSKAX_U.TabIndex = 8;
            this.labSKAX_U.Text = "Unterer Skalierwert";
            // 
            // labSKAX_O
            // 
            this.labSKAX_O.AutoSize = true;
            this.labSKAX_O.Location = new System.Drawing.Point(7, 160);
            this.labSKAX_O.Name = "labSKAX_O";
            this.labSKAX_O.Size = new System.Drawing.Size(94, 13);
            this.labSKAX_O.TabIndex = 9;
            this.labSKAX_O.Text = "Oberer Skalierwert";
            // 
            // labKALX_U
            // 
            this.labKALX_U.AutoSize = true;
            this.labKALX_U.Location = new System.Drawing.Point(7, 184);
            this.labKALX_U.Name = "labKALX_U";
            this.labKALX_U.Size = new System.Drawing.Size(102, 13);
            this.labKALX_U.TabIndex = 10;
            this.labKALX_U.Text = "Unterer Kalibrierwert";
            // 
            // labKALX_O
            // 
            this.labKALX_O.AutoSize = true;
            this.labKALX_O.Location = new System.Drawing.Point(7, 208);
            this.labKALX_O.Name = "labKALX_O";
            this.labKALX_O.Size = new System.Drawing.Size(99, 13);
            this.labKALX_O.TabIndex = 11;
            this.labKALX_O.Text = "Oberer Kalibrierwert";
            // 
            // cboFILX
            // 
            this.cboFILX.AutoCompleteCustomSource.AddRange(new string[] {
            "Aus",
            "Ein"});
            this.cboFILX.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFILX.FormattingEnabled = true;
            this.cboFILX.Items.AddRange(new object[] {
            "Aus",
            "5 Hz",
            "10 Hz",
            "25 Hz",
            "50 Hz",
            "100 Hz",
            "200 Hz",
            "400 Hz"});
            this.cboFILX.Location = new System.Drawing.Point(180, 103);
            this.cboFILX.Name = "cboFILX";
            this.cboFILX.Size = new System.Drawing.Size(110, 21);
            this.cboFILX.TabIndex = 21;
            // 
            // numSKAX_U
            // 
            this.numSKAX_U.DecimalPlaces = 5;
            this.numSKAX_U.DisableMousewheelScrolling = false;
            this.numSKAX_U.FloatValue = 0F;
            this.numSKAX_U.IntValue = 0;
            this.numSKAX_U.Location = new System.Drawing.Point(180, 132);
            this.numSKAX_U.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.numSKAX_U.Minimum = new decimal(new int[] {
            99999,
            0,
            0,
            -2147483648});
            this.numSKAX_U.Name = "numSKAX_U";
            this.numSKAX_U.Size = new System.Drawing.Size(110, 20);
            this.numSKAX_U.TabIndex = 22;
            this.numSKAX_U.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // numSKAX_O
            // 
            this.numSKAX_O.DecimalPlaces = 5;
            this.numSKAX_O.DisableMousewheelScrolling = false;
            this.numSKAX_O.FloatValue = 0F;
            this.numSKAX_O.IntValue = 0;
            this.numSKAX_O.Location = new System.Drawing.Point(180, 156);
            this.numSKAX_O.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.numSKAX_O.Minimum = new decimal(new int[] {
            99999,
            0,
            0,
            -2147483648});
            this.numSKAX_O.Name = "numSKAX_O";
            this.numSKAX_O.Size = new System.Drawing.Size(110, 20);
            this.numSKAX_O.TabIndex = 23;
            this.numSKAX_O.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // numKALX_U
            // 
            this.numKALX_U.DecimalPlaces = 5;
            this.numKALX_U.DisableMousewheelScrolling = false;
            this.numKALX_U.FloatValue = 0F;
            this.numKALX_U.IntValue = 0;
            this.numKALX_U.Location = new System.Drawing.Point(180, 180);
            this.numKALX_U.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.numKALX_U.Minimum = new decimal(new int[] {
            99999,
            0,
            0,
            -2147483648});
            this.numKALX_U.Name = "numKALX_U";
            this.numKALX_U.Size = new System.Drawing.Size(110, 20);
            this.numKALX_U.TabIndex = 24;
            this.numKALX_U.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // numKALX_O
            // 
            this.numKALX_O.DecimalPlaces = 5;
            this.numKALX_O.DisableMousewheelScrolling = false;
            this.numKALX_O.FloatValue = 0F;
            this.numKALX_O.IntValue = 0;
            this.numKALX_O.Location = new System.Drawing.Point(180, 204);
            this.numKALX_O.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.numKALX_O.Minimum = new decimal(new int[] {
            99999,
            0,
            0,
            -2147483648});
            this.numKALX_O.Name = "numKALX_O";
            this.numKALX_O.Size = new System.Drawing.Size(110, 20);
            this.numKALX_O.TabIndex = 25;
            this.numKALX_O.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // labSKAX_UUnit
            // 
            this.labSKAX_UUnit.AutoSize = true;
            this.labSKAX_UUnit.Location = new System.Drawing.Point(292, 136);
            this.labSKAX_UUnit.Name = "labSKAX_UUnit";
            this.labSKAX_UUnit.Size = new System.Drawing.Size(23, 13);
            this.labSKAX_UUnit.TabIndex = 26;
            this.labSKAX_UUnit.Text = "Nm";
            // 
            // labSKAX_OUnit
            // 
            this.labSKAX_OUnit.AutoSize = true;
            this.labSKAX_OUnit.Location = new System.Drawing.Point(292, 160);
            this.labSKAX_OUnit.Name = "labSKAX_OUnit";
            this.labSKAX_OUnit.Size = new System.Drawing.Size(23, 13);
            this.labSKAX_OUnit.TabIndex = 27;
            this.labSKAX_OUnit.Text = "Nm";
            // 
            // labKALX_UUnit
            // 
            this.labKALX_UUnit.AutoSize = true;
            this.labKALX_UUnit.Location = new System.Drawing.Point(292, 184);
            this.labKALX_UUnit.Name = "labKALX_UUnit";
            this.labKALX_UUnit.Size = new System.Drawing.Size(34, 13);
            this.labKALX_UUnit.TabIndex = 28;
            this.labKALX_UUnit.Text = "mV/V";
            // 
            // labKALX_OUnit
            // 
            this.labKALX_OUnit.AutoSize = true;
            this.labKALX_OUnit.Location = new System.Drawing.Point(292, 208);
            this.labKALX_OUnit.Name = "labKALX_OUnit";
            this.labKALX_OUnit.Size = new System.Drawing.Size(34, 13);
            this.labKALX_OUnit.TabIndex = 29;
            this.labKALX_OUnit.Text = "mV/V";
            // 
            // cmdTeachInUpperCalibrationValue
            // 
            this.cmdTeachInUpperCalibrationValue.Enabled = false;
            this.cmdTeachInUpperCalibrationValue.Location = new System.Drawing.Point(119, 203);
            this.cmdTeachInUpperCalibrationValue.Name = "cmdTeachInUpperCalibrationValue";
            this.cmdTeachInUpperCalibrationValue.Size = new System.Drawing.Size(58, 22);
            this.cmdTeachInUpperCalibrationValue.TabIndex = 30;
            this.cmdTeachInUpperCalibrationValue.Text = "Teach!";
            this.cmdTeachInUpperCalibrationValue.UseVisualStyleBackColor = true;
            this.cmdTeachInUpperCalibrationValue.Click += new System.EventHandler(this.cmdTeachInUpperCalibrationValue_Click);
            // 
            // cmdTeachInLowerCalibrationValue
            // 
            this.cmdTeachInLowerCalibrationValue.Enabled = false;
            this.cmdTeachInLowerCalibrationValue.Location = new System.Drawing.Point(119, 179);
            this.cmdTeachInLowerCalibrationValue.Name = "cmdTeachInLowerCalibrationValue";
            this.cmdTeachInLowerCalibrationValue.Size = new System.Drawing.Size(58, 22);
            this.cmdTeachInLowerCalibrationValue.TabIndex = 31;
            this.cmdTeachInLowerCalibrationValue.Text = "Teach!";
            this.cmdTeachInLowerCalibrationValue.UseVisualStyleBackColor = true;
            this.cmdTeachInLowerCalibrationValue.Click += new System.EventHandler(this.cmdTeachInLowerCalibrationValue_Click);
            // 
            // chkTRAX
            // 
            this.chkTRAX.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkTRAX.Location = new System.Drawing.Point(6, 26);
            this.chkTRAX.Name = "chkTRAX";
            this.chkTRAX.Size = new System.Drawing.Size(188, 24);
            this.chkTRAX.TabIndex = 35;
            this.chkTRAX.Text = "Transmitterversorgung";
            this.chkTRAX.UseVisualStyleBackColor = true;
            // 
            // chkINVX
            // 
            this.chkINVX.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkINVX.Location = new System.Drawing.Point(6, 76);
            this.chkINVX.Name = "chkINVX";
            this.chkINVX.Size = new System.Drawing.Size(188, 24);
            this.chkINVX.TabIndex = 63;
            this.chkINVX.Text = "Invertiert";
            this.chkINVX.UseVisualStyleBackColor = true;
            // 
            // labXNOR_Voltage
            // 
            this.labXNOR_Voltage.AutoSize = true;
            this.labXNOR_Voltage.Location = new System.Drawing.Point(7, 55);
            this.labXNOR_Voltage.Name = "labXNOR_Voltage";
            this.labXNOR_Voltage.Size = new System.Drawing.Size(86, 13);
            this.labXNOR_Voltage.TabIndex = 62;
            this.labXNOR_Voltage.Text = "Eingangsbereich";
            // 
            // cboXNOR_Voltage
            // 
            this.cboXNOR_Voltage.AutoCompleteCustomSource.AddRange(new string[] {
            "2,5",
            "5,0",
            "10.0"});
            this.cboXNOR_Voltage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboXNOR_Voltage.FormattingEnabled = true;
            this.cboXNOR_Voltage.Location = new System.Drawing.Point(180, 52);
            this.cboXNOR_Voltage.Name = "cboXNOR_Voltage";
            this.cboXNOR_Voltage.Size = new System.Drawing.Size(110, 21);
            this.cboXNOR_Voltage.TabIndex = 61;
            // 
            // labBDEX
            // 
            this.labBDEX.AutoSize = true;
            this.labBDEX.Location = new System.Drawing.Point(7, 258);
            this.labBDEX.Name = "labBDEX";
            this.labBDEX.Size = new System.Drawing.Size(127, 13);
            this.labBDEX.TabIndex = 65;
            this.labBDEX.Text = "Benutzerdefinierte Einheit";
            // 
            // labEINX
            // 
            this.labEINX.AutoSize = true;
            this.labEINX.Location = new System.Drawing.Point(7, 234);
            this.labEINX.Name = "labEINX";
            this.labEINX.Size = new System.Drawing.Size(39, 13);
            this.labEINX.TabIndex = 64;
            this.labEINX.Text = "Einheit";
            // 
            // cboEINX
            // 
            this.cboEINX.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboEINX.FormattingEnabled = true;
            this.cboEINX.Items.AddRange(new object[] {
            "aaaa",
            "bbbb",
            "cccc",
            "mm",
            "N",
            "kN",
            "Nm",
            "Ncm",
            "grd",
            "bar",
            "V",
            "s",
            "ms"});
            this.cboEINX.Location = new System.Drawing.Point(180, 234);
            this.cboEINX.Name = "cboEINX";
            this.cboEINX.Size = new System.Drawing.Size(110, 21);
            this.cboEINX.TabIndex = 63;
            // 
            // txtBDEX
            // 
            this.txtBDEX.Location = new System.Drawing.Point(180, 258);
            this.txtBDEX.MaxLength = 4;
            this.txtBDEX.Name = "txtBDEX";
            this.txtBDEX.Size = new System.Drawing.Size(111, 20);
            this.txtBDEX.TabIndex = 66;
            // 
            // cboSensor
            // 
            this.cboSensor.AutoCompleteCustomSource.AddRange(new string[] {
            "Normsignal",
            "Potentiometer"});
            this.cboSensor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSensor.FormattingEnabled = true;
            this.cboSensor.Items.AddRange(new object[] {
            "Normsignal",
            "Potentiometer"});
            this.cboSensor.Location = new System.Drawing.Point(180, 3);
            this.cboSensor.Name = "cboSensor";
            this.cboSensor.Size = new System.Drawing.Size(110, 21);
            this.cboSensor.TabIndex = 67;
            // 
            // labSensor
            // 
            this.labSensor.AutoSize = true;
            this.labSensor.Location = new System.Drawing.Point(7, 6);
            this.labSensor.Name = "labSensor";
            this.labSensor.Size = new System.Drawing.Size(40, 13);
            this.labSensor.TabIndex = 68;
            this.labSensor.Text = "Sensor";
            // 
            // uctrl9310ParamProgram_CtrlChannelSettingsXNormPoti
            // 
            this.Controls.Add(this.chkINVX);
            this.Controls.Add(this.numSKAX_U);
            this.Controls.Add(this.labXNOR_Voltage);
            this.Controls.Add(this.labSensor);
            this.Controls.Add(this.cboXNOR_Voltage);
            this.Controls.Add(this.cboFILX);
            this.Controls.Add(this.labSKAX_U);
            this.Controls.Add(this.labFILX);
            this.Controls.Add(this.cboSensor);
            this.Controls.Add(this.chkTRAX);
            this.Controls.Add(this.txtBDEX);
            this.Controls.Add(this.labBDEX);
            this.Controls.Add(this.labEINX);
            this.Controls.Add(this.numSKAX_O);
            this.Controls.Add(this.cboEINX);
            this.Controls.Add(this.numKALX_U);
            this.Controls.Add(this.numKALX_O);
            this.Controls.Add(this.cmdTeachInLowerCalibrationValue);
            this.Controls.Add(this.cmdTeachInUpperCalibrationValue);
            // The labels behind their fields and Teach! buttons, which their long texts reach over.
            this.Controls.Add(this.labSKAX_O);
            this.Controls.Add(this.labKALX_U);
            this.Controls.Add(this.labKALX_O);
            this.Controls.Add(this.labSKAX_UUnit);
            this.Controls.Add(this.labSKAX_OUnit);
            this.Controls.Add(this.labKALX_OUnit);
            this.Controls.Add(this.labKALX_UUnit);
            this.MinimumSize = new System.Drawing.Size(340, 413);
            this.Name = "uctrl9310ParamProgram_CtrlChannelSettingsXNormPoti";
            this.Size = new System.Drawing.Size(347, 527);
            this.Load += new System.EventHandler(this.uctrl9310ParamProgram_CtrlChannelSettingsDmsPotiNormRes_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numSKAX_U)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSKAX_O)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numKALX_U)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numKALX_O)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #region UI-Komponenten

        /// <summary>Control: LabelFILX 
        /// 
        /// </summary>
        private System.Windows.Forms.Label labFILX;
        private System.Windows.Forms.Label labSKAX_U;
        private System.Windows.Forms.Label labSKAX_O;
        private System.Windows.Forms.Label labKALX_U;
        private System.Windows.Forms.Label labKALX_O;

        /// <summary>Control: ComboBoxFILX 
        /// 
        /// </summary>
        public MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx cboFILX;

        /// <summary>Control: NumericUpDownSKAX_U 
        /// 
        /// </summary>
        public MeldaTra.UI.Controls.NumericUpDownEx numSKAX_U;

        /// <summary>Control: NumericUpDownSKAX_O 
        /// 
        /// </summary>
        public MeldaTra.UI.Controls.NumericUpDownEx numSKAX_O;

        /// <summary>Control: NumericUpDownKALX_U 
        /// 
        /// </summary>
        public MeldaTra.UI.Controls.NumericUpDownEx numKALX_U;

        /// <summary>Control: NumericUpDownKALX_O 
        /// 
        /// </summary>
        public MeldaTra.UI.Controls.NumericUpDownEx numKALX_O;

        /// <summary>Control: LabelSKAX_USkalEh 
        /// 
        /// </summary>
        public System.Windows.Forms.Label labSKAX_UUnit;

        /// <summary>Control: LabelSKAX_OSkalEh 
        /// 
        /// </summary>
        public System.Windows.Forms.Label labSKAX_OUnit;

        /// <summary>Control: LabelKALX_UKalibrierEh 
        /// 
        /// </summary>
        public System.Windows.Forms.Label labKALX_UUnit;

        /// <summary>Control: LabelKALX_OKalibrierEh 
        /// 
        /// </summary>
        public System.Windows.Forms.Label labKALX_OUnit;

        /// <summary>Control: CheckBoxTRAX 
        /// 
        /// </summary>
        public System.Windows.Forms.CheckBox chkTRAX;

        /// <summary>
        /// Holt oder setzt den Teach-Button des oberen Kalibrierwerts
        /// 
        /// </summary>
        public System.Windows.Forms.Button cmdTeachInUpperCalibrationValue;

        /// <summary>
        /// Holt oder setzt den Teach-Button des unteren Kalibrierwerts
        /// 
        /// </summary>
        public System.Windows.Forms.Button cmdTeachInLowerCalibrationValue;

        private System.Windows.Forms.Label labXNOR_Voltage;

        /// <summary>Control: ComboBoxXNOR_Voltage 
        /// 
        /// </summary>
        public MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx cboXNOR_Voltage;

        /// <summary>Control: LabelBDEX 
        /// 
        /// </summary>
        public System.Windows.Forms.Label labBDEX;

        /// <summary>Control: LabelEINX 
        /// 
        /// </summary>
        public System.Windows.Forms.Label labEINX;

        /// <summary>Control: ComboBoxEINX 
        /// 
        /// </summary>
        public MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx cboEINX;

        /// <summary>Control: TextBoxBDEX 
        /// 
        /// </summary>
        public System.Windows.Forms.TextBox txtBDEX;

        /// <summary>
        /// Holt oder setzt CheckBoxINVX 
        /// 
        /// </summary>
        public System.Windows.Forms.CheckBox chkINVX;

        #endregion UI-Komponenten

        public MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx cboSensor;
        private System.Windows.Forms.Label labSensor;
    }
}
