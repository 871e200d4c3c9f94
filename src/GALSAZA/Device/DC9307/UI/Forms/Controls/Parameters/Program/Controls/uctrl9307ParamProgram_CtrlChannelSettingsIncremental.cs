/*
 * A Windows Forms user control for the settings of an incremental channel. The cboINRF
 * reference-mark mode and the chkIRFF check box decide, through SetControls, which value inputs
 * are shown and which check boxes can be used. The numINTP and numINIP inputs feed
 * CalcSignalperiode, which fills the signal-period and resolution labels. On Load, at runtime
 * only, the labels get their localized text. The change handlers of cboINRF, chkIRFF and chkINST
 * all call SetControls, and SetControls can change those same check boxes, so it can run again
 * while it is still running.
 */
using MeldaTra.UI.Parameters;
using GALSAZA.Device.DC9307.Properties;
using MeldaTra.UI.Controls.ComboBoxes;
using System;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;
using MeldaTra.UI.Controls;


namespace GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.Program.Controls
{
    public class uctrl9307ParamProgram_CtrlChannelSettingsIncremental : CBCUParameterBindingUserControl
    {
        private ComboBoxEx cboDMSP;
        private Label labINRF;
        private Label labINRW;
        private Label labINSW;
        private Label labINGA;
        private Label labINTP;
        private Label labINIP;
        private Label labSingalPeriode;
        private Label labResolution;
        public NumericUpDownEx numINRW;
        public Label labINRWUnit;
        public ComboBoxEx cboINRF;
        public CheckBox chkIRFF;
        public CheckBox chkINST;
        public Label labINSWUnit;
        public NumericUpDownEx numINSW;
        public Label labINGAUnit;
        public NumericUpDownEx numINGA;
        public Label labINTPUnit;
        public NumericUpDownEx numINTP;
        public NumericUpDownEx numINIP;
        public Label labSignalPeriodeValue;
        public Label labResolutionValue;
        public CheckBox chkTRAN;
        public CheckBox chkINAB;
        public ComboBoxEx cboINZR;
        private Label labINZR;
        public Label labSignalPeriodeUnit;
        public Label labResolutionUnit;
        public Label labIncrementalUnitDummy;

        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// INRF reference mark modes, in the order of the cboINRF entries.
        /// </summary>
        private enum enINRF
        {
            Aus = 0,
            FreieReferenzpunkte = 1,
            Abstandskodierte = 2
        }

        public uctrl9307ParamProgram_CtrlChannelSettingsIncremental()
        {
            InitializeComponent();
        }

        private void uctrl9307ParamProgram_CtrlChannelSettingsIncremental_Load(object sender, EventArgs e)
        {
            // Testen, ob Laufzeit- oder Designzeit
            if (Assembly.GetEntryAssembly() == null) return;
            // Runs only at runtime, so the form designer keeps the German default texts from
            // InitializeComponent.
            UpdateLanguageUI();
        }

        /// <summary>
        /// Replaces the designer texts with resource strings. The unit labels and the combo box
        /// items keep their designer text. SuspendLayout and ResumeLayout make the AutoSize labels
        /// lay out once, not once for each new text.
        /// </summary>
        protected override void UpdateLanguageUI()
        {
            SuspendLayout();
            labINRF.Text = Resources.UI_UctrlChannelSettingsIncrementalInrf;
            labINRW.Text = Resources.UI_UctrlChannelSettingsIncrementalInrw;
            chkIRFF.Text = Resources.UI_UctrlChannelSettingsIncrementalIrff;
            chkINST.Text = Resources.UI_UctrlChannelSettingsIncrementalInst;
            labINSW.Text = Resources.UI_UctrlChannelSettingsIncrementalInsw;
            labINGA.Text = Resources.UI_UctrlChannelSettingsIncrementalInga;
            labINTP.Text = Resources.UI_UctrlChannelSettingsIncrementalIntp;
            labINIP.Text = Resources.UI_UctrlChannelSettingsIncrementalInip;
            labSingalPeriode.Text = Resources.UI_UctrlChannelSettingsIncrementalSignalPeriod;
            labResolution.Text = Resources.UI_UctrlChannelSettingsIncrementalResolution;
            labINZR.Text = Resources.UI_UctrlChannelSettingsIncrementalInzr;
            chkTRAN.Text = Resources.UI_UctrlChannelSettingsIncrementalTran;
            chkINAB.Text = Resources.UI_UctrlChannelSettingsIncrementalInab;
            ResumeLayout();
        }

        #region Methoden und Funtktionen



        /// <summary>
        /// Reapplies the visibility and enable rules from outside the control without changing any
        /// value.
        /// </summary>
        public void SetTtl()
        {
            SetControls();
        }

        /// <summary>
        /// Divides the period by the interpolation factor and shows a quarter of the result as the
        /// resolution, both rounded to five decimals. For example, INTP 0.02 and INIP 5 give
        /// 0.00400 and 0.00100. numINIP has a minimum of 1 in the designer, so the divisor is not
        /// zero for values entered in the control.
        /// </summary>
        private void CalcSignalperiode()
        {
            // Testen, ob Laufzeit- oder Designzeit
            if (Assembly.GetEntryAssembly() == null) return;

            float sigPeriode = numINTP.FloatValue / numINIP.FloatValue;
            labSignalPeriodeValue.Text = sigPeriode.ToString("0.00000");
            labResolutionValue.Text = (sigPeriode / 4).ToString("0.00000");
        }

        /// <summary>
        /// For Aus, only the INSW set value is shown. For FreieReferenzpunkte, INRW and chkIRFF are
        /// shown, and INSW is shown only while chkIRFF is unchecked. For Abstandskodierte, INGA is
        /// shown and chkIRFF is forced on. With no item selected (SelectedIndex -1), every value
        /// input is hidden but chkIRFF stays visible.
        /// </summary>
        private void SetControls()
        {
            // Both boxes are enabled again first, because the rules below only ever disable them;
            // otherwise a box disabled in one mode would stay disabled after switching modes.
            chkIRFF.Enabled = true;
            chkINST.Enabled = true;
            labINRW.Visible = (cboINRF.SelectedIndex == (int)enINRF.FreieReferenzpunkte);
            numINRW.Visible = (cboINRF.SelectedIndex == (int)enINRF.FreieReferenzpunkte);
            labINRWUnit.Visible = (cboINRF.SelectedIndex == (int)enINRF.FreieReferenzpunkte);

            chkIRFF.Visible = (cboINRF.SelectedIndex != (int)enINRF.Aus);
            labINSW.Visible = // Setzwert
                ((cboINRF.SelectedIndex == (int)enINRF.Aus) ||
                 (cboINRF.SelectedIndex == (int)enINRF.FreieReferenzpunkte && !chkIRFF.Checked));
            numINSW.Visible = // Setzwert
                ((cboINRF.SelectedIndex == (int)enINRF.Aus) ||
                 (cboINRF.SelectedIndex == (int)enINRF.FreieReferenzpunkte && !chkIRFF.Checked));
            labINSWUnit.Visible = // Setzwert
                ((cboINRF.SelectedIndex == (int)enINRF.Aus) ||
                 (cboINRF.SelectedIndex == (int)enINRF.FreieReferenzpunkte && !chkIRFF.Checked));

            labINGA.Visible = (cboINRF.SelectedIndex == (int)enINRF.Abstandskodierte);
            numINGA.Visible = (cboINRF.SelectedIndex == (int)enINRF.Abstandskodierte);
            labINGAUnit.Visible = (cboINRF.SelectedIndex == (int)enINRF.Abstandskodierte);

            if (cboINRF.SelectedIndex == (int)enINRF.Abstandskodierte)
            {
                // If this changes the check state, chkIRFF_CheckedChanged runs SetControls again
                // before this call goes on. The nested call reaches the same state, so the outer
                // call still ends correctly.
                chkIRFF.Checked = true;
                chkIRFF.Enabled = false;
                chkINST.Enabled = false;
            }
            // chkIRFF's check state counts only while it is visible. In Aus mode a leftover check
            // does not lock chkINST. Clearing chkINST here triggers another SetControls through
            // its handler.
            if (chkIRFF.Checked && chkIRFF.Visible)
            {
                chkINST.Checked = false;
                chkINST.Enabled = false;
            }

        }


        #endregion

        #region Ereignisbehandlungsroutinen

        /// <summary>
        /// Both value inputs recompute the derived labels on every change, so the displayed values
        /// follow the inputs.
        /// </summary>
        private void numINIP_ValueChanged(object sender, EventArgs e)
        {
            CalcSignalperiode();
        }

        private void numINTP_ValueChanged(object sender, EventArgs e)
        {
            CalcSignalperiode();
        }

        private void cboINRF_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetControls();
        }

        private void chkINST_CheckedChanged(object sender, EventArgs e)
        {
            SetControls();
        }

        private void chkIRFF_CheckedChanged(object sender, EventArgs e)
        {
            SetControls();
        }

        #endregion

        #region Vom Windows Form-Designer generierter Code

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">true wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls false.</param>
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
            cboDMSP = new ComboBoxEx();
            labINRF = new Label();
            labINRW = new Label();
            labINSW = new Label();
            numINRW = new NumericUpDownEx();
            labINRWUnit = new Label();
            cboINRF = new ComboBoxEx();
            chkIRFF = new CheckBox();
            chkINST = new CheckBox();
            labINSWUnit = new Label();
            numINSW = new NumericUpDownEx();
            labINGAUnit = new Label();
            numINGA = new NumericUpDownEx();
            labINGA = new Label();
            labINTPUnit = new Label();
            numINTP = new NumericUpDownEx();
            labINTP = new Label();
            numINIP = new NumericUpDownEx();
            labINIP = new Label();
            labSingalPeriode = new Label();
            labSignalPeriodeValue = new Label();
            labResolutionValue = new Label();
            labResolution = new Label();
            chkTRAN = new CheckBox();
            chkINAB = new CheckBox();
            cboINZR = new ComboBoxEx();
            labINZR = new Label();
            labSignalPeriodeUnit = new Label();
            labResolutionUnit = new Label();
            labIncrementalUnitDummy = new Label();
            ((ISupportInitialize)numINRW).BeginInit();
            ((ISupportInitialize)numINSW).BeginInit();
            ((ISupportInitialize)numINGA).BeginInit();
            ((ISupportInitialize)numINTP).BeginInit();
            ((ISupportInitialize)numINIP).BeginInit();
            SuspendLayout();
            // 
            // cboDMSP
            // 
            cboDMSP.AutoCompleteCustomSource.AddRange(new[] { "2,5", "5,0", "10.0" });
            cboDMSP.DropDownStyle = ComboBoxStyle.DropDownList;
            cboDMSP.FormattingEnabled = true;
            cboDMSP.Location = new System.Drawing.Point(178, 2);
            cboDMSP.Name = "cboDMSP";
            cboDMSP.Size = new System.Drawing.Size(110, 21);
            cboDMSP.TabIndex = 0;
            // 
            // labINRF
            // 
            labINRF.AutoSize = true;
            labINRF.Location = new System.Drawing.Point(4, 6);
            labINRF.Name = "labINRF";
            labINRF.Size = new System.Drawing.Size(79, 13);
            labINRF.TabIndex = 1;
            labINRF.Text = "Referenzmarke";
            // 
            // labINRW
            // 
            labINRW.AutoSize = true;
            labINRW.Location = new System.Drawing.Point(4, 31);
            labINRW.Name = "labINRW";
            labINRW.Size = new System.Drawing.Size(140, 13);
            labINRW.TabIndex = 2;
            labINRW.Text = "Setzwert bei Referenzmarke";
            // 
            // labINSW
            // 
            labINSW.AutoSize = true;
            labINSW.Location = new System.Drawing.Point(4, 96);
            labINSW.Name = "labINSW";
            labINSW.Size = new System.Drawing.Size(48, 13);
            labINSW.TabIndex = 5;
            labINSW.Text = "Setzwert";
            // 
            // numINRW
            // 
            numINRW.DecimalPlaces = 5;
            numINRW.FloatValue = 0F;
            numINRW.IntValue = 0;
            numINRW.Location = new System.Drawing.Point(178, 27);
            numINRW.Maximum = new decimal(new[] { 9999999, 0, 0, 0 });
            numINRW.Minimum = new decimal(new[] { 9999999, 0, 0, int.MinValue });
            numINRW.Name = "numINRW";
            numINRW.Size = new System.Drawing.Size(110, 20);
            numINRW.TabIndex = 13;
            numINRW.Value = new decimal(new[] { 0, 0, 0, 0 });
            // 
            // labINRWUnit
            // 
            labINRWUnit.AutoSize = true;
            labINRWUnit.Location = new System.Drawing.Point(289, 31);
            labINRWUnit.Name = "labINRWUnit";
            labINRWUnit.Size = new System.Drawing.Size(14, 13);
            labINRWUnit.TabIndex = 14;
            labINRWUnit.Text = "X";
            // 
            // cboINRF
            // 
            cboINRF.AutoCompleteCustomSource.AddRange(new[] { "2,5", "5,0", "10.0" });
            cboINRF.DropDownStyle = ComboBoxStyle.DropDownList;
            cboINRF.FormattingEnabled = true;
            cboINRF.Items.AddRange(new object[] { "Aus", "Ein", "Abstandskodiert" });
            cboINRF.Location = new System.Drawing.Point(178, 2);
            cboINRF.Name = "cboINRF";
            cboINRF.Size = new System.Drawing.Size(110, 21);
            cboINRF.TabIndex = 32;
            cboINRF.SelectedIndexChanged += cboINRF_SelectedIndexChanged;
            // 
            // chkIRFF
            // 
            chkIRFF.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            chkIRFF.Location = new System.Drawing.Point(4, 48);
            chkIRFF.Name = "chkIRFF";
            chkIRFF.Size = new System.Drawing.Size(188, 24);
            chkIRFF.TabIndex = 34;
            chkIRFF.Text = "Referenzfahrt";
            chkIRFF.UseVisualStyleBackColor = true;
            chkIRFF.CheckedChanged += chkIRFF_CheckedChanged;
            // 
            // chkINST
            // 
            chkINST.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            chkINST.Location = new System.Drawing.Point(4, 68);
            chkINST.Name = "chkINST";
            chkINST.Size = new System.Drawing.Size(188, 24);
            chkINST.TabIndex = 35;
            chkINST.Text = "Bei Start auf Wert setzen";
            chkINST.UseVisualStyleBackColor = true;
            chkINST.CheckedChanged += chkINST_CheckedChanged;
            // 
            // labINSWUnit
            // 
            labINSWUnit.AutoSize = true;
            labINSWUnit.Location = new System.Drawing.Point(289, 96);
            labINSWUnit.Name = "labINSWUnit";
            labINSWUnit.Size = new System.Drawing.Size(14, 13);
            labINSWUnit.TabIndex = 37;
            labINSWUnit.Text = "X";
            // 
            // numINSW
            // 
            numINSW.DecimalPlaces = 5;
            numINSW.FloatValue = 0F;
            numINSW.IntValue = 0;
            numINSW.Location = new System.Drawing.Point(178, 92);
            numINSW.Maximum = new decimal(new[] { 9999999, 0, 0, 0 });
            numINSW.Minimum = new decimal(new[] { 9999999, 0, 0, int.MinValue });
            numINSW.Name = "numINSW";
            numINSW.Size = new System.Drawing.Size(110, 20);
            numINSW.TabIndex = 36;
            numINSW.Value = new decimal(new[] { 0, 0, 0, 0 });
            // 
            // labINGAUnit
            // 
            labINGAUnit.AutoSize = true;
            labINGAUnit.Location = new System.Drawing.Point(289, 122);
            labINGAUnit.Name = "labINGAUnit";
            labINGAUnit.Size = new System.Drawing.Size(14, 13);
            labINGAUnit.TabIndex = 40;
            labINGAUnit.Text = "X";
            // 
            // numINGA
            // 
            numINGA.DecimalPlaces = 5;
            numINGA.FloatValue = 0F;
            numINGA.IntValue = 0;
            numINGA.Location = new System.Drawing.Point(178, 118);
            numINGA.Maximum = new decimal(new[] { 9999999, 0, 0, 0 });
            numINGA.Name = "numINGA";
            numINGA.Size = new System.Drawing.Size(110, 20);
            numINGA.TabIndex = 39;
            numINGA.Value = new decimal(new[] { 0, 0, 0, 0 });
            // 
            // labINGA
            // 
            labINGA.AutoSize = true;
            labINGA.Location = new System.Drawing.Point(4, 122);
            labINGA.Name = "labINGA";
            labINGA.Size = new System.Drawing.Size(74, 13);
            labINGA.TabIndex = 38;
            labINGA.Text = "Grundabstand";
            // 
            // labINTPUnit
            // 
            labINTPUnit.AutoSize = true;
            labINTPUnit.Location = new System.Drawing.Point(289, 148);
            labINTPUnit.Name = "labINTPUnit";
            labINTPUnit.Size = new System.Drawing.Size(14, 13);
            labINTPUnit.TabIndex = 43;
            labINTPUnit.Text = "X";
            // 
            // numINTP
            // 
            numINTP.DecimalPlaces = 5;
            numINTP.FloatValue = 0F;
            numINTP.IntValue = 0;
            numINTP.Location = new System.Drawing.Point(178, 144);
            numINTP.Maximum = new decimal(new[] { 9999999, 0, 0, 0 });
            numINTP.Name = "numINTP";
            numINTP.Size = new System.Drawing.Size(110, 20);
            numINTP.TabIndex = 42;
            numINTP.Value = new decimal(new[] { 0, 0, 0, 0 });
            numINTP.ValueChanged += numINTP_ValueChanged;
            // 
            // labINTP
            // 
            labINTP.AutoSize = true;
            labINTP.Location = new System.Drawing.Point(4, 148);
            labINTP.Name = "labINTP";
            labINTP.Size = new System.Drawing.Size(82, 13);
            labINTP.TabIndex = 41;
            labINTP.Text = "Teilungsperiode";
            // 
            // numINIP
            // 
            numINIP.FloatValue = 1F;
            numINIP.IntValue = 1;
            numINIP.Location = new System.Drawing.Point(178, 170);
            numINIP.Maximum = new decimal(new[] { 65000, 0, 0, 0 });
            numINIP.Minimum = new decimal(new[] { 1, 0, 0, 0 });
            numINIP.Name = "numINIP";
            numINIP.Size = new System.Drawing.Size(110, 20);
            numINIP.TabIndex = 45;
            numINIP.Value = new decimal(new[] { 1, 0, 0, 0 });
            numINIP.ValueChanged += numINIP_ValueChanged;
            // 
            // labINIP
            // 
            labINIP.AutoSize = true;
            labINIP.Location = new System.Drawing.Point(4, 174);
            labINIP.Name = "labINIP";
            labINIP.Size = new System.Drawing.Size(65, 13);
            labINIP.TabIndex = 44;
            labINIP.Text = "Interpolation";
            // 
            // labSingalPeriode
            // 
            labSingalPeriode.AutoSize = true;
            labSingalPeriode.Location = new System.Drawing.Point(4, 199);
            labSingalPeriode.Name = "labSingalPeriode";
            labSingalPeriode.Size = new System.Drawing.Size(147, 13);
            labSingalPeriode.TabIndex = 46;
            labSingalPeriode.Text = "Signalperiode (Teilp. / Interp.)";
            // 
            // labSignalPeriodeValue
            // 
            labSignalPeriodeValue.AutoSize = true;
            labSignalPeriodeValue.Location = new System.Drawing.Point(175, 199);
            labSignalPeriodeValue.Name = "labSignalPeriodeValue";
            labSignalPeriodeValue.Size = new System.Drawing.Size(35, 13);
            labSignalPeriodeValue.TabIndex = 47;
            labSignalPeriodeValue.Text = "XXXX";
            // 
            // labResolutionValue
            // 
            labResolutionValue.AutoSize = true;
            labResolutionValue.Location = new System.Drawing.Point(175, 222);
            labResolutionValue.Name = "labResolutionValue";
            labResolutionValue.Size = new System.Drawing.Size(35, 13);
            labResolutionValue.TabIndex = 49;
            labResolutionValue.Text = "XXXX";
            // 
            // labResolution
            // 
            labResolution.AutoSize = true;
            labResolution.Location = new System.Drawing.Point(4, 222);
            labResolution.Name = "labResolution";
            labResolution.Size = new System.Drawing.Size(138, 13);
            labResolution.TabIndex = 48;
            labResolution.Text = "Auflösung (Signalperiod / 4)";
            // 
            // chkTRAN
            // 
            chkTRAN.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            chkTRAN.Location = new System.Drawing.Point(3, 272);
            chkTRAN.Name = "chkTRAN";
            chkTRAN.Size = new System.Drawing.Size(188, 24);
            chkTRAN.TabIndex = 50;
            chkTRAN.Text = "Transmitterversorgung";
            chkTRAN.UseVisualStyleBackColor = true;
            // 
            // chkINAB
            // 
            chkINAB.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            chkINAB.Location = new System.Drawing.Point(3, 330);
            chkINAB.Name = "chkINAB";
            chkINAB.Size = new System.Drawing.Size(188, 24);
            chkINAB.TabIndex = 51;
            chkINAB.Text = "Abschlusswiderstand";
            chkINAB.UseVisualStyleBackColor = true;
            // 
            // cboINZR
            // 
            cboINZR.AutoCompleteCustomSource.AddRange(new[] { "2,5", "5,0", "10.0" });
            cboINZR.DropDownStyle = ComboBoxStyle.DropDownList;
            cboINZR.FormattingEnabled = true;
            cboINZR.Items.AddRange(new object[] { "Aus", "Ein", "Abstandskodiert" });
            cboINZR.Location = new System.Drawing.Point(178, 245);
            cboINZR.Name = "cboINZR";
            cboINZR.Size = new System.Drawing.Size(110, 21);
            cboINZR.TabIndex = 53;
            // 
            // labINZR
            // 
            labINZR.AutoSize = true;
            labINZR.Location = new System.Drawing.Point(4, 249);
            labINZR.Name = "labINZR";
            labINZR.Size = new System.Drawing.Size(66, 13);
            labINZR.TabIndex = 52;
            labINZR.Text = "Zählrichtung";
            // 
            // labSignalPeriodeUnit
            // 
            labSignalPeriodeUnit.AutoSize = true;
            labSignalPeriodeUnit.Location = new System.Drawing.Point(289, 199);
            labSignalPeriodeUnit.Name = "labSignalPeriodeUnit";
            labSignalPeriodeUnit.Size = new System.Drawing.Size(14, 13);
            labSignalPeriodeUnit.TabIndex = 54;
            labSignalPeriodeUnit.Text = "X";
            // 
            // labResolutionUnit
            // 
            labResolutionUnit.AutoSize = true;
            labResolutionUnit.Location = new System.Drawing.Point(289, 222);
            labResolutionUnit.Name = "labResolutionUnit";
            labResolutionUnit.Size = new System.Drawing.Size(14, 13);
            labResolutionUnit.TabIndex = 55;
            labResolutionUnit.Text = "X";
            // 
            // labIncrementalUnitDummy
            // 
            labIncrementalUnitDummy.AutoSize = true;
            labIncrementalUnitDummy.Location = new System.Drawing.Point(5, 305);
            labIncrementalUnitDummy.Name = "labIncrementalUnitDummy";
            labIncrementalUnitDummy.Size = new System.Drawing.Size(64, 13);
            labIncrementalUnitDummy.TabIndex = 72;
            labIncrementalUnitDummy.Text = "Unit Dummy";
            labIncrementalUnitDummy.Visible = false;
            // 
            // uctrl9307ParamProgram_CtrlChannelSettingsIncremental
            // 
            Controls.Add(labIncrementalUnitDummy);
            Controls.Add(labResolutionUnit);
            Controls.Add(labSignalPeriodeUnit);
            Controls.Add(cboINZR);
            Controls.Add(labINZR);
            Controls.Add(chkINAB);
            Controls.Add(chkTRAN);
            Controls.Add(labResolutionValue);
            Controls.Add(labResolution);
            Controls.Add(labSignalPeriodeValue);
            Controls.Add(labSingalPeriode);
            Controls.Add(numINIP);
            Controls.Add(labINIP);
            Controls.Add(labINTPUnit);
            Controls.Add(numINTP);
            Controls.Add(labINTP);
            Controls.Add(labINGAUnit);
            Controls.Add(numINGA);
            Controls.Add(labINGA);
            Controls.Add(labINSWUnit);
            Controls.Add(numINSW);
            Controls.Add(chkINST);
            Controls.Add(chkIRFF);
            Controls.Add(cboINRF);
            Controls.Add(labINRWUnit);
            Controls.Add(numINRW);
            Controls.Add(labINSW);
            Controls.Add(labINRW);
            Controls.Add(labINRF);
            Controls.Add(cboDMSP);
            MinimumSize = new System.Drawing.Size(340, 288);
            Name = "uctrl9307ParamProgram_CtrlChannelSettingsIncremental";
            Size = new System.Drawing.Size(340, 357);
            Load += uctrl9307ParamProgram_CtrlChannelSettingsIncremental_Load;
            ((ISupportInitialize)numINRW).EndInit();
            ((ISupportInitialize)numINSW).EndInit();
            ((ISupportInitialize)numINGA).EndInit();
            ((ISupportInitialize)numINTP).EndInit();
            ((ISupportInitialize)numINIP).EndInit();
            ResumeLayout(false);
            PerformLayout();

        }

        #endregion

        #endregion
    }
}
