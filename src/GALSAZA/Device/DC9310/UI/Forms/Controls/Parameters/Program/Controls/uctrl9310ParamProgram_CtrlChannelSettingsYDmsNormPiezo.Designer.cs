using System.Windows.Forms;
using MeldaTra.UI.Controls.ComboBoxes;
using GALSAZA.Device.DC9310.Device;
using MeldaTra.UI.Controls;
namespace GALSAZA.Device.DC9310.UI.Forms.Controls.Parameters.Program.Controls
{
    /// <summary>
    /// Programmeditor
    /// </summary>
    partial class uctrl9310ParamProgram_CtrlChannelSettingsYDmsNormPiezo
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Bereinigung aller verwendeten Ressourcen.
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
            this.labYDMS_Kennwert = new System.Windows.Forms.Label();
            this.labYPIE_Endwert = new System.Windows.Forms.Label();
            this.labDMAS = new System.Windows.Forms.Label();
            this.labFILY = new System.Windows.Forms.Label();
            this.labSKAY_U = new System.Windows.Forms.Label();
            this.labSKAY_O = new System.Windows.Forms.Label();
            this.labKALY_U = new System.Windows.Forms.Label();
            this.labKALY_O = new System.Windows.Forms.Label();
            this.numYDMS_Kennwert = new MeldaTra.UI.Controls.NumericUpDownEx();
            this.labYDMS_KennwertUnit = new System.Windows.Forms.Label();
            this.labDMASValue = new System.Windows.Forms.Label();
            this.cboFILY = new MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx();
            this.numSKAY_U = new MeldaTra.UI.Controls.NumericUpDownEx();
            this.numSKAY_O = new MeldaTra.UI.Controls.NumericUpDownEx();
            this.numKALY_U = new MeldaTra.UI.Controls.NumericUpDownEx();
            this.numKALY_O = new MeldaTra.UI.Controls.NumericUpDownEx();
            this.labSKAY_UUnit = new System.Windows.Forms.Label();
            this.labSKAY_OUnit = new System.Windows.Forms.Label();
            this.labKALY_UUnit = new System.Windows.Forms.Label();
            this.labKALY_OUnit = new System.Windows.Forms.Label();
            this.cmdTeachInUpperCalibrationValue = new System.Windows.Forms.Button();
            this.cmdTeachInLowerCalibrationValue = new System.Windows.Forms.Button();
            this.chkTRAY = new System.Windows.Forms.CheckBox();
            this.cboYPIE = new MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx();
            this.chkINVY = new System.Windows.Forms.CheckBox();
            this.labYDMS_Speisung = new System.Windows.Forms.Label();
            this.cboYDMS_Voltage = new MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx();
            this.numYDMS_Nutzbereich = new MeldaTra.UI.Controls.NumericUpDownEx();
            this.labYDMS_Nutzbereich = new System.Windows.Forms.Label();
            this.numYDMS_Endwert = new MeldaTra.UI.Controls.NumericUpDownEx();
            this.labSensor = new System.Windows.Forms.Label();
            this.cboSensor = new MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx();
            this.txtBDEY = new System.Windows.Forms.TextBox();
            this.labBDEY = new System.Windows.Forms.Label();
            this.labEINY = new System.Windows.Forms.Label();
            this.cboEINY = new MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx();
            this.labYpie = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.numYDMS_Kennwert)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSKAY_U)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSKAY_O)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numKALY_U)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numKALY_O)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numYDMS_Nutzbereich)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numYDMS_Endwert)).BeginInit();
            this.SuspendLayout();
            // 
            // labYDMS_Kennwert
            // 
            this.labYDMS_Kennwert.AutoSize = true;
            this.labYDMS_Kennwert.Location = new System.Drawing.Point(6, 109);
            this.labYDMS_Kennwert.Name = "labYDMS_Kennwert";
            this.labYDMS_Kennwert.Size = new System.Drawing.Size(77, 13);
            this.labYDMS_Kennwert.TabIndex = 2;
            this.labYDMS_Kennwert.Text = "Nennkennwert";
            // 
            // labYPIE_Endwert
            // 
            this.labYPIE_Endwert.AutoSize = true;
            this.labYPIE_Endwert.Location = new System.Drawing.Point(6, 133);
            this.labYPIE_Endwert.Name = "labYPIE_Endwert";
            this.labYPIE_Endwert.Size = new System.Drawing.Size(46, 13);
            this.labYPIE_Endwert.TabIndex = 3;
            this.labYPIE_Endwert.Text = "Endwert";
            // 
            // labDMAS
            // 
            this.labDMAS.AutoSize = true;
            this.labDMAS.Location = new System.Drawing.Point(6, 181);
            this.labDMAS.Name = "labDMAS";
            this.labDMAS.Size = new System.Drawing.Size(92, 13);
            this.labDMAS.TabIndex = 4;
            this.labDMAS.Text = "Aussteuerung (el.)";
            // 
            // labFILY
            // 
            this.labFILY.AutoSize = true;
            this.labFILY.Location = new System.Drawing.Point(6, 231);
            this.labFILY.Name = "labFILY";
            this.labFILY.Size = new System.Drawing.Size(29, 13);
            this.labFILY.TabIndex = 7;
            this.labFILY.Text = "Filter";
            // 
            // labSKAY_U
            // 
            this.labSKAY_U.AutoSize = true;
            this.labSKAY_U.Location = new System.Drawing.Point(6, 260);
            this.labSKAY_U.Name = "labSKAY_U";
            this.labSKAY_U.Size = new System.Drawing.Size(97, 13);
            this.labSKAY_U.TabIndex = 8;
            this.labSKAY_U.Text = "Unterer Skalierwert";
            // 
            // labSKAY_O
            // 
            this.labSKAY_O.AutoSize = true;
            this.labSKAY_O.Location = new System.Drawing.Point(6, 284);
            this.labSKAY_O.Name = "labSKAY_O";
            this.labSKAY_O.Size = new System.Drawing.Size(94, 13);
            this.labSKAY_O.TabIndex = 9;
            this.labSKAY_O.Text = "Oberer Skalierwert";
            // 
            // labKALY_U
            // 
            this.labKALY_U.AutoSize = true;
            this.labKALY_U.Location = new System.Drawing.Point(6, 308);
            this.labKALY_U.Name = "labKALY_U";
            this.labKALY_U.Size = new System.Drawing.Size(102, 13);
            this.labKALY_U.TabIndex = 10;
            this.labKALY_U.Text = "Unterer Kalibrierwert";
            // 
            // labKALY_O
            // 
            this.labKALY_O.AutoSize = true;
            this.labKALY_O.Location = new System.Drawing.Point(6, 332);
            this.labKALY_O.Name = "labKALY_O";
            this.labKALY_O.Size = new System.Drawing.Size(99, 13);
            this.labKALY_O.TabIndex = 11;
            this.labKALY_O.Text = "Oberer Kalibrierwert";
            // 
            // numYDMS_Kennwert
            // 
            this.numYDMS_Kennwert.DecimalPlaces = 5;
            this.numYDMS_Kennwert.DisableMousewheelScrolling = false;
            this.numYDMS_Kennwert.FloatValue = 0.01F;
            this.numYDMS_Kennwert.IntValue = 0;
            this.numYDMS_Kennwert.Location = new System.Drawing.Point(179, 105);
            this.numYDMS_Kennwert.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.numYDMS_Kennwert.Name = "numYDMS_Kennwert";
            this.numYDMS_Kennwert.Size = new System.Drawing.Size(110, 20);
            this.numYDMS_Kennwert.TabIndex = 13;
            this.numYDMS_Kennwert.Value = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            // 
            // labYDMS_KennwertUnit
            // 
            this.labYDMS_KennwertUnit.AutoSize = true;
            this.labYDMS_KennwertUnit.Location = new System.Drawing.Point(291, 113);
            this.labYDMS_KennwertUnit.Name = "labYDMS_KennwertUnit";
            this.labYDMS_KennwertUnit.Size = new System.Drawing.Size(34, 13);
            this.labYDMS_KennwertUnit.TabIndex = 14;
            this.labYDMS_KennwertUnit.Text = "mV/V";
            // 
            // labDMASValue
            // 
            this.labDMASValue.AutoSize = true;
            this.labDMASValue.Location = new System.Drawing.Point(179, 181);
            this.labDMASValue.Name = "labDMASValue";
            this.labDMASValue.Size = new System.Drawing.Size(45, 13);
            this.labDMASValue.TabIndex = 17;
            this.labDMASValue.Text = "100.0 %";
            // 
            // cboFILY
            // 
            this.cboFILY.AutoCompleteCustomSource.AddRange(new string[] {
            "Aus",
            "Ein"});
            this.cboFILY.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFILY.FormattingEnabled = true;
            this.cboFILY.Items.AddRange(new object[] {
            "Aus",
            "5 Hz",
            "10 Hz",
            "25 Hz",
            "50 Hz",
            "100 Hz",
            "200 Hz",
            "400 Hz"});
            this.cboFILY.Location = new System.Drawing.Point(179, 227);
            this.cboFILY.Name = "cboFILY";
            this.cboFILY.Size = new System.Drawing.Size(110, 21);
            this.cboFILY.TabIndex = 21;
            // 
            // numSKAY_U
            // 
            this.numSKAY_U.DecimalPlaces = 5;
            this.numSKAY_U.DisableMousewheelScrolling = false;
            this.numSKAY_U.FloatValue = 0F;
            this.numSKAY_U.IntValue = 0;
            this.numSKAY_U.Location = new System.Drawing.Point(179, 256);
            this.numSKAY_U.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.numSKAY_U.Minimum = new decimal(new int[] {
            99999,
            0,
            0,
            -2147483648});
            this.numSKAY_U.Name = "numSKAY_U";
            this.numSKAY_U.Size = new System.Drawing.Size(110, 20);
            this.numSKAY_U.TabIndex = 22;
            this.numSKAY_U.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // numSKAY_O
            // 
            this.numSKAY_O.DecimalPlaces = 5;
            this.numSKAY_O.DisableMousewheelScrolling = false;
            this.numSKAY_O.FloatValue = 0F;
            this.numSKAY_O.IntValue = 0;
            this.numSKAY_O.Location = new System.Drawing.Point(179, 280);
            this.numSKAY_O.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.numSKAY_O.Minimum = new decimal(new int[] {
            99999,
            0,
            0,
            -2147483648});
            this.numSKAY_O.Name = "numSKAY_O";
            this.numSKAY_O.Size = new System.Drawing.Size(110, 20);
            this.numSKAY_O.TabIndex = 23;
            this.numSKAY_O.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // numKALY_U
            // 
            this.numKALY_U.DecimalPlaces = 5;
            this.numKALY_U.DisableMousewheelScrolling = false;
            this.numKALY_U.FloatValue = 0F;
            this.numKALY_U.IntValue = 0;
            this.numKALY_U.Location = new System.Drawing.Point(179, 304);
            this.numKALY_U.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.numKALY_U.Minimum = new decimal(new int[] {
            99999,
            0,
            0,
            -2147483648});
            this.numKALY_U.Name = "numKALY_U";
            this.numKALY_U.Size = new System.Drawing.Size(110, 20);
            this.numKALY_U.TabIndex = 24;
            this.numKALY_U.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // numKALY_O
            // 
            this.numKALY_O.DecimalPlaces = 5;
            this.numKALY_O.DisableMousewheelScrolling = false;
            this.numKALY_O.FloatValue = 0F;
            this.numKALY_O.IntValue = 0;
            this.numKALY_O.Location = new System.Drawing.Point(179, 328);
            this.numKALY_O.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.numKALY_O.Minimum = new decimal(new int[] {
            99999,
            0,
            0,
            -2147483648});
            this.numKALY_O.Name = "numKALY_O";
            this.numKALY_O.Size = new System.Drawing.Size(110, 20);
            this.numKALY_O.TabIndex = 25;
            this.numKALY_O.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // labSKAY_UUnit
            // 
            this.labSKAY_UUnit.AutoSize = true;
            this.labSKAY_UUnit.Location = new System.Drawing.Point(291, 260);
            this.labSKAY_UUnit.Name = "labSKAY_UUnit";
            this.labSKAY_UUnit.Size = new System.Drawing.Size(23, 13);
            this.labSKAY_UUnit.TabIndex = 26;
            this.labSKAY_UUnit.Text = "Nm";
            // 
            // labSKAY_OUnit
            // 
            this.labSKAY_OUnit.AutoSize = true;
            this.labSKAY_OUnit.Location = new System.Drawing.Point(291, 284);
            this.labSKAY_OUnit.Name = "labSKAY_OUnit";
            this.labSKAY_OUnit.Size = new System.Drawing.Size(23, 13);
            this.labSKAY_OUnit.TabIndex = 27;
            this.labSKAY_OUnit.Text = "Nm";
            // 
            // labKALY_UUnit
            // 
            this.labKALY_UUnit.AutoSize = true;
            this.labKALY_UUnit.Location = new System.Drawing.Point(291, 308);
            this.labKALY_UUnit.Name = "labKALY_UUnit";
            this.labKALY_UUnit.Size = new System.Drawing.Size(34, 13);
            this.labKALY_UUnit.TabIndex = 28;
            this.labKALY_UUnit.Text = "mV/V";
            // 
            // labKALY_OUnit
            // 
            this.labKALY_OUnit.AutoSize = true;
            this.labKALY_OUnit.Location = new System.Drawing.Point(291, 332);
            this.labKALY_OUnit.Name = "labKALY_OUnit";
            this.labKALY_OUnit.Size = new System.Drawing.Size(34, 13);
            this.labKALY_OUnit.TabIndex = 29;
            this.labKALY_OUnit.Text = "mV/V";
            // 
            // cmdTeachInUpperCalibrationValue
            // 
            this.cmdTeachInUpperCalibrationValue.Enabled = false;
            this.cmdTeachInUpperCalibrationValue.Location = new System.Drawing.Point(118, 327);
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
            this.cmdTeachInLowerCalibrationValue.Location = new System.Drawing.Point(118, 303);
            this.cmdTeachInLowerCalibrationValue.Name = "cmdTeachInLowerCalibrationValue";
            this.cmdTeachInLowerCalibrationValue.Size = new System.Drawing.Size(58, 22);
            this.cmdTeachInLowerCalibrationValue.TabIndex = 31;
            this.cmdTeachInLowerCalibrationValue.Text = "Teach!";
            this.cmdTeachInLowerCalibrationValue.UseVisualStyleBackColor = true;
            this.cmdTeachInLowerCalibrationValue.Click += new System.EventHandler(this.cmdTeachInLowerCalibrationValue_Click);
            // 
            // chkTRAY
            // 
            this.chkTRAY.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkTRAY.Location = new System.Drawing.Point(5, 26);
            this.chkTRAY.Name = "chkTRAY";
            this.chkTRAY.Size = new System.Drawing.Size(188, 24);
            this.chkTRAY.TabIndex = 35;
            this.chkTRAY.Text = "Transmitterversorgung";
            this.chkTRAY.UseVisualStyleBackColor = true;
            // 
            // cboYPIE
            // 
            this.cboYPIE.AutoCompleteCustomSource.AddRange(new string[] {
            "2,5",
            "5,0",
            "10.0"});
            this.cboYPIE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboYPIE.FormattingEnabled = true;
            this.cboYPIE.Location = new System.Drawing.Point(179, 53);
            this.cboYPIE.Name = "cboYPIE";
            this.cboYPIE.Size = new System.Drawing.Size(110, 21);
            this.cboYPIE.TabIndex = 37;
            // 
            // chkINVY
            // 
            this.chkINVY.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkINVY.Location = new System.Drawing.Point(5, 199);
            this.chkINVY.Name = "chkINVY";
            this.chkINVY.Size = new System.Drawing.Size(189, 24);
            this.chkINVY.TabIndex = 64;
            this.chkINVY.Text = "Invertiert";
            this.chkINVY.UseVisualStyleBackColor = true;
            // 
            // labYDMS_Speisung
            // 
            this.labYDMS_Speisung.AutoSize = true;
            this.labYDMS_Speisung.Location = new System.Drawing.Point(6, 83);
            this.labYDMS_Speisung.Name = "labYDMS_Speisung";
            this.labYDMS_Speisung.Size = new System.Drawing.Size(78, 13);
            this.labYDMS_Speisung.TabIndex = 62;
            this.labYDMS_Speisung.Text = "DMS Speisung";
            // 
            // cboYDMS_Voltage
            // 
            this.cboYDMS_Voltage.AutoCompleteCustomSource.AddRange(new string[] {
            "2,5",
            "5,0",
            "10.0"});
            this.cboYDMS_Voltage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboYDMS_Voltage.FormattingEnabled = true;
            this.cboYDMS_Voltage.Items.AddRange(new object[] {
            "2,5 V",
            "5 V"});
            this.cboYDMS_Voltage.Location = new System.Drawing.Point(179, 80);
            this.cboYDMS_Voltage.Name = "cboYDMS_Voltage";
            this.cboYDMS_Voltage.Size = new System.Drawing.Size(110, 21);
            this.cboYDMS_Voltage.TabIndex = 61;
            // 
            // numYDMS_Nutzbereich
            // 
            this.numYDMS_Nutzbereich.DecimalPlaces = 5;
            this.numYDMS_Nutzbereich.DisableMousewheelScrolling = false;
            this.numYDMS_Nutzbereich.FloatValue = 0.01F;
            this.numYDMS_Nutzbereich.IntValue = 0;
            this.numYDMS_Nutzbereich.Location = new System.Drawing.Point(179, 156);
            this.numYDMS_Nutzbereich.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.numYDMS_Nutzbereich.Minimum = new decimal(new int[] {
            99999,
            0,
            0,
            -2147483648});
            this.numYDMS_Nutzbereich.Name = "numYDMS_Nutzbereich";
            this.numYDMS_Nutzbereich.Size = new System.Drawing.Size(110, 20);
            this.numYDMS_Nutzbereich.TabIndex = 60;
            this.numYDMS_Nutzbereich.Value = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            // 
            // labYDMS_Nutzbereich
            // 
            this.labYDMS_Nutzbereich.AutoSize = true;
            this.labYDMS_Nutzbereich.Location = new System.Drawing.Point(6, 159);
            this.labYDMS_Nutzbereich.Name = "labYDMS_Nutzbereich";
            this.labYDMS_Nutzbereich.Size = new System.Drawing.Size(64, 13);
            this.labYDMS_Nutzbereich.TabIndex = 59;
            this.labYDMS_Nutzbereich.Text = "Nutzbereich";
            // 
            // numYDMS_Endwert
            // 
            this.numYDMS_Endwert.DecimalPlaces = 5;
            this.numYDMS_Endwert.DisableMousewheelScrolling = false;
            this.numYDMS_Endwert.FloatValue = 0.01F;
            this.numYDMS_Endwert.IntValue = 0;
            this.numYDMS_Endwert.Location = new System.Drawing.Point(179, 130);
            this.numYDMS_Endwert.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.numYDMS_Endwert.Minimum = new decimal(new int[] {
            99999,
            0,
            0,
            -2147483648});
            this.numYDMS_Endwert.Name = "numYDMS_Endwert";
            this.numYDMS_Endwert.Size = new System.Drawing.Size(110, 20);
            this.numYDMS_Endwert.TabIndex = 58;
            this.numYDMS_Endwert.Value = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            // 
            // labSensor
            // 
            this.labSensor.AutoSize = true;
            this.labSensor.Location = new System.Drawing.Point(6, 6);
            this.labSensor.Name = "labSensor";
            this.labSensor.Size = new System.Drawing.Size(40, 13);
            this.labSensor.TabIndex = 70;
            this.labSensor.Text = "Sensor";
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
            this.cboSensor.Location = new System.Drawing.Point(179, 3);
            this.cboSensor.Name = "cboSensor";
            this.cboSensor.Size = new System.Drawing.Size(110, 21);
            this.cboSensor.TabIndex = 69;
            // 
            // txtBDEY
            // 
            this.txtBDEY.Location = new System.Drawing.Point(179, 384);
            this.txtBDEY.MaxLength = 4;
            this.txtBDEY.Name = "txtBDEY";
            this.txtBDEY.Size = new System.Drawing.Size(111, 20);
            this.txtBDEY.TabIndex = 74;
            // 
            // labBDEY
            // 
            this.labBDEY.AutoSize = true;
            this.labBDEY.Location = new System.Drawing.Point(6, 384);
            this.labBDEY.Name = "labBDEY";
            this.labBDEY.Size = new System.Drawing.Size(67, 13);
            this.labBDEY.TabIndex = 73;
            this.labBDEY.Text = "Bdef. Einheit";
            // 
            // labEINY
            // 
            this.labEINY.AutoSize = true;
            this.labEINY.Location = new System.Drawing.Point(6, 360);
            this.labEINY.Name = "labEINY";
            this.labEINY.Size = new System.Drawing.Size(39, 13);
            this.labEINY.TabIndex = 72;
            this.labEINY.Text = "Einheit";
            // 
            // cboEINY
            // 
            this.cboEINY.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboEINY.FormattingEnabled = true;
            this.cboEINY.Items.AddRange(new object[] {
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
            this.cboEINY.Location = new System.Drawing.Point(179, 360);
            this.cboEINY.Name = "cboEINY";
            this.cboEINY.Size = new System.Drawing.Size(110, 21);
            this.cboEINY.TabIndex = 71;
            // 
            // labYpie
            // 
            this.labYpie.AutoSize = true;
            this.labYpie.Location = new System.Drawing.Point(6, 56);
            this.labYpie.Name = "labYpie";
            this.labYpie.Size = new System.Drawing.Size(86, 13);
            this.labYpie.TabIndex = 75;
            this.labYpie.Text = "Eingangsbereich";
            // 
            // uctrl9310ParamProgram_CtrlChannelSettingsYDmsNormPiezo
            // 
            this.Controls.Add(this.labYpie);
            this.Controls.Add(this.txtBDEY);
            this.Controls.Add(this.labBDEY);
            this.Controls.Add(this.labEINY);
            this.Controls.Add(this.cboEINY);
            this.Controls.Add(this.labSensor);
            this.Controls.Add(this.cboSensor);
            this.Controls.Add(this.chkINVY);
            this.Controls.Add(this.numSKAY_U);
            this.Controls.Add(this.labYDMS_Speisung);
            this.Controls.Add(this.cboYDMS_Voltage);
            this.Controls.Add(this.numYDMS_Nutzbereich);
            this.Controls.Add(this.labSKAY_U);
            this.Controls.Add(this.labYDMS_Nutzbereich);
            this.Controls.Add(this.numYDMS_Endwert);
            this.Controls.Add(this.cboFILY);
            this.Controls.Add(this.labYPIE_Endwert);
            this.Controls.Add(this.numKALY_O);
            this.Controls.Add(this.cboYPIE);
            this.Controls.Add(this.numSKAY_O);
            this.Controls.Add(this.labKALY_OUnit);
            this.Controls.Add(this.labFILY);
            this.Controls.Add(this.numKALY_U);
            this.Controls.Add(this.cmdTeachInLowerCalibrationValue);
            this.Controls.Add(this.cmdTeachInUpperCalibrationValue);
            // The labels behind their fields and Teach! buttons, which their long texts reach over.
            this.Controls.Add(this.labSKAY_O);
            this.Controls.Add(this.labKALY_U);
            this.Controls.Add(this.labKALY_O);
            this.Controls.Add(this.chkTRAY);
            this.Controls.Add(this.numYDMS_Kennwert);
            this.Controls.Add(this.labKALY_UUnit);
            this.Controls.Add(this.labYDMS_KennwertUnit);
            this.Controls.Add(this.labSKAY_UUnit);
            this.Controls.Add(this.labDMASValue);
            this.Controls.Add(this.labSKAY_OUnit);
            this.Controls.Add(this.labYDMS_Kennwert);
            this.Controls.Add(this.labDMAS);
            this.MinimumSize = new System.Drawing.Size(340, 413);
            this.Name = "uctrl9310ParamProgram_CtrlChannelSettingsYDmsNormPiezo";
            this.Size = new System.Drawing.Size(377, 603);
            this.Load += new System.EventHandler(this.uctrl9310ParamProgram_CtrlChannelSettingsDmsPotiNormRes_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numYDMS_Kennwert)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSKAY_U)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSKAY_O)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numKALY_U)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numKALY_O)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numYDMS_Nutzbereich)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numYDMS_Endwert)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labYDMS_Kennwert;
        private System.Windows.Forms.Label labYPIE_Endwert;
        private System.Windows.Forms.Label labDMAS;
        private System.Windows.Forms.Label labFILY;
        private System.Windows.Forms.Label labSKAY_U;
        private System.Windows.Forms.Label labSKAY_O;
        private System.Windows.Forms.Label labKALY_U;
        private System.Windows.Forms.Label labKALY_O;
        public NumericUpDownEx numYDMS_Kennwert;
        public System.Windows.Forms.Label labYDMS_KennwertUnit;
        private System.Windows.Forms.Label labDMASValue;
        public ComboBoxEx cboFILY;
        public NumericUpDownEx numSKAY_U;
        public NumericUpDownEx numSKAY_O;
        public NumericUpDownEx numKALY_U;
        public NumericUpDownEx numKALY_O;
        public System.Windows.Forms.Label labSKAY_UUnit;
        public System.Windows.Forms.Label labSKAY_OUnit;
        public System.Windows.Forms.Label labKALY_UUnit;
        public System.Windows.Forms.Label labKALY_OUnit;
        public System.Windows.Forms.CheckBox chkTRAY;
        public ComboBoxEx cboYPIE;
        public System.Windows.Forms.Button cmdTeachInUpperCalibrationValue;
        public System.Windows.Forms.Button cmdTeachInLowerCalibrationValue;
        public NumericUpDownEx numYDMS_Nutzbereich;
        private System.Windows.Forms.Label labYDMS_Nutzbereich;
        public NumericUpDownEx numYDMS_Endwert;
        private System.Windows.Forms.Label labYDMS_Speisung;
        public ComboBoxEx cboYDMS_Voltage;
        public System.Windows.Forms.CheckBox chkINVY;
        private System.Windows.Forms.Label labSensor;
        public ComboBoxEx cboSensor;
        public System.Windows.Forms.TextBox txtBDEY;
        public System.Windows.Forms.Label labBDEY;
        public System.Windows.Forms.Label labEINY;
        public ComboBoxEx cboEINY;
        private System.Windows.Forms.Label labYpie;
        public DC9310.Device.CBD9310Device Device
        {
            get { return _device; }
            set
            {
                _device = value;
                //Funktion zum Setzen wird außerhalb benötigt
                if (_device != null)
                {
                    cmdTeachInLowerCalibrationValue.Enabled = _device.Online;
                    cmdTeachInUpperCalibrationValue.Enabled = _device.Online;
                    
                    if (_device.IsPiezoOption)
                    {
                      
                        _SensorYTextList = Parameter.DC9310ParameterUIPrintDataListFactory.GetChannelYPiezoDataList();
                        cboSensor.SetDataSource(_SensorYTextList.ToArray());
                    }
                    else
                    {

                        _SensorYTextList = Parameter.DC9310ParameterUIPrintDataListFactory.GetChannelYDmsNormDataList();
                        cboSensor.SetDataSource(_SensorYTextList.ToArray());
                    }
                }
            }
        }
    }
}
