/*
 * Builds and drives an editor panel for one threshold. A master checkbox enables or disables the
 * inputs, a type combo box picks between an X and a Y threshold, and a toggle button shows either
 * a tall group of advanced settings or a short placeholder box. The panel's mode is held in two
 * places: the _windowType field and the toggle button's own text. SetControlState reads both to
 * set enabled states, visibility and the panel height. Every handler ends by calling
 * SetControlState, and the combo-box handlers first refresh the labels through UpdateLanguageUI.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using MeldaTra.UI.Controls;
using MeldaTra.UI.Controls.ComboBoxes;
using GALSAZA.Device.DC9307.Properties;
using Core = MeldaTra;

namespace GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.Program.Controls {
    public class uctrl9307ParamProgram_CtrlThresholdData : Core.UI.Parameters.CBCUParameterBindingUserControl {
        private Label labSGRZ_P1;
        private Label labSGRZ_P2;
        private Label labSGRZ_P3;
        private Label labSKAB;
        private Label labSKAN;
        private Label labSTYP;
        private Button cmdExtend;
        public GroupBox grpAdvanced;
        public NumericUpDownEx numSGRZ_P1;
        public NumericUpDownEx numSGRZ_P2;
        public NumericUpDownEx numSGRZ_P3;
        public ComboBoxEx cboSKAB;
        public ComboBoxEx cboSKAN;
        public Label labSGRZ_P1Unit;
        public Label labSGRZ_P2Unit;
        public Label labSGRZ_P3Unit;
        public CheckBox chkSBEW;
        public CheckBox chkSDUB;
        public CheckBox chkSWST;
        public ComboBoxEx cboSTYP;
        public uctrl9307ParamProgram_CtrlWindowEdit uctrlFEAU;
        public uctrl9307ParamProgram_CtrlWindowAdvanced uctrlAdvanced;
        private HeaderLabelLine headerLabelLine1;
        private GroupBox grpAdvancedDummy;
        private IContainer components = null;

        public uctrl9307ParamProgram_CtrlThresholdData() {
            InitializeComponent();
        }

        private void uctrl9307ParamProgram_CtrlThresholdData_Load(object sender, EventArgs e) {
            // When the process has no managed entry assembly, the whole setup below is skipped, so
            // no resource texts or layout height are applied.
            if (Assembly.GetEntryAssembly() == null)
                return;
            UpdateLanguageUI();
            cmdExtend.Text = Resources.UI_UctrEnvelopeDataCmdExtendedR;
            // The text was just set to the R resource, so the simulated click flips it to L and
            // runs SetControlState; the panel therefore always opens in the short, placeholder
            // layout.
            cmdExtend.PerformClick();
            SetControlState();
        }

        /// <summary>
        /// Axis mode of the threshold. Only the cboSTYP handler changes it, and SetControlState
        /// passes it on to uctrlFEAU and uses it to decide whether the toggle button and the
        /// advanced groups can show.
        /// </summary>
        private uctrl9307ParamProgram_CtrlWindowEdit.eWindowEditType _windowType = uctrl9307ParamProgram_CtrlWindowEdit.eWindowEditType.ThresholdX;

        protected override void UpdateLanguageUI() {

            SuspendLayout();

            chkSWST.Text = Resources.UI_UctrEnvelopeDataSwstLabel;
            labSTYP.Text = Resources.UI_UctrEnvelopeDataStypLabel;

            // Index 0 labels the fields as an X value with a Y range; any other index, including
            // -1 when nothing is selected, gives a Y value with an X range.
            if (cboSTYP.SelectedIndex == 0) {
                labSGRZ_P1.Text = Resources.UI_UctrThresholdDataSgrzXValue;
                labSGRZ_P2.Text = Resources.UI_UctrThresholdDataSgrzYmin;
                labSGRZ_P3.Text = Resources.UI_UctrThresholdDataSgrzYmax;
            }
            else {
                labSGRZ_P1.Text = Resources.UI_UctrThresholdDataSgrzYValue;
                labSGRZ_P2.Text = Resources.UI_UctrThresholdDataSgrzXmin;
                labSGRZ_P3.Text = Resources.UI_UctrThresholdDataSgrzXmax;
            }

            chkSBEW.Text = Resources.UI_UctrEnvelopeDataSbewLabel;
            labSKAB.Text = Resources.UI_UctrEnvelopeDataSkabLabel;
            chkSDUB.Text = Resources.UI_UctrEnvelopeDataSdubLabel;
            labSKAN.Text = Resources.UI_UctrEnvelopeDataSkanLabel;

            uctrlAdvanced.chkSKNF_FKNF.Text = Resources.UI_UctrEnvelopeDataSknfLabel;
            uctrlAdvanced.labSDSK_FDSK.Text = Resources.UI_UctrEnvelopeDataSdskLabel;
            uctrlAdvanced.labSDYK_FDYK.Text = Resources.UI_UctrEnvelopeDataSdykLabel;
            uctrlAdvanced.chkSAAF_FAAF.Text = Resources.UI_UctrEnvelopeDataSaafLabel;
            uctrlAdvanced.chkSIAF_FIAF.Text = Resources.UI_UctrEnvelopeDataSiafLabel;
            uctrlAdvanced.chkSALF_FALF.Text = Resources.UI_UctrEnvelopeDataSmalLabel;
            uctrlAdvanced.labSDMA_FDMA.Text = Resources.UI_UctrEnvelopeDataSdmaLabel;
            uctrlAdvanced.chkSILF_FILF.Text = Resources.UI_UctrEnvelopeDataSilfLabel;
            uctrlAdvanced.labSDMI_FDMI.Text = Resources.UI_UctrEnvelopeDataSdmiLabel;
            uctrlAdvanced.chkSMIF_FMIF.Text = Resources.UI_UctrEnvelopeDataSmifLabel;
            uctrlAdvanced.chkSGRF_FGRF.Text = Resources.UI_UctrEnvelopeDataSgrfLabel;
            uctrlAdvanced.chkSFLF_FFLF.Text = Resources.UI_UctrEnvelopeDataSflfLabel;

            ResumeLayout();
        }

        public void SetControlState() {
            // Every input and its label follows the master checkbox, so unchecking it greys out
            // the whole panel, the advanced child included.
            numSGRZ_P1.Enabled = chkSWST.Checked;
            labSGRZ_P1.Enabled = chkSWST.Checked;
            labSGRZ_P1Unit.Enabled = chkSWST.Checked;

            numSGRZ_P2.Enabled = chkSWST.Checked;
            labSGRZ_P2.Enabled = chkSWST.Checked;
            labSGRZ_P2Unit.Enabled = chkSWST.Checked;

            numSGRZ_P3.Enabled = chkSWST.Checked;
            labSGRZ_P3.Enabled = chkSWST.Checked;
            labSGRZ_P3Unit.Enabled = chkSWST.Checked;

            cboSTYP.Enabled = chkSWST.Checked;
            labSTYP.Enabled = chkSWST.Checked;

            // The window type is assigned before the child's SetControlState runs, so the child
            // updates its own state with the current axis.
            uctrlFEAU.WindowType = _windowType;
            uctrlFEAU.SetControlState(chkSWST.Checked);

            chkSBEW.Enabled = chkSWST.Checked;
            cboSKAB.Enabled = chkSWST.Checked;
            labSKAB.Enabled = chkSWST.Checked;

            chkSDUB.Enabled = chkSWST.Checked;

            cboSKAN.Enabled = chkSWST.Checked;
            labSKAN.Enabled = chkSWST.Checked;


            uctrlAdvanced.Enabled = chkSWST.Checked;
            grpAdvanced.Visible = _windowType == uctrl9307ParamProgram_CtrlWindowEdit.eWindowEditType.ThresholdY && cmdExtend.Text == Resources.UI_UctrEnvelopeDataCmdExtendedL;
            grpAdvancedDummy.Visible = _windowType == uctrl9307ParamProgram_CtrlWindowEdit.eWindowEditType.ThresholdY && cmdExtend.Text == Resources.UI_UctrEnvelopeDataCmdExtendedR;

            // The toggle only makes sense for the Y threshold; in X mode it is hidden, but the
            // height below still follows its text.
            cmdExtend.Visible = _windowType == uctrl9307ParamProgram_CtrlWindowEdit.eWindowEditType.ThresholdY;

            // The button text acts as the expand state. L keeps the advanced group hidden, while
            // any other text shows it, and either way only in Y mode.
            if (cmdExtend.Text == Resources.UI_UctrEnvelopeDataCmdExtendedL) {

                grpAdvanced.Visible = false;
                grpAdvancedDummy.Visible = _windowType == uctrl9307ParamProgram_CtrlWindowEdit.eWindowEditType.ThresholdY;

                // With the L text the height follows the short placeholder box, e.g. 407 + 35 + 20
                // = 462.
                Height = grpAdvancedDummy.Top + grpAdvancedDummy.Height + 20;

            }
            else {

                grpAdvancedDummy.Visible = false;
                grpAdvanced.Visible = _windowType == uctrl9307ParamProgram_CtrlWindowEdit.eWindowEditType.ThresholdY;

                // With the R text the height follows the tall group box, e.g. 407 + 290 + 20 =
                // 717.
                Height = grpAdvanced.Top + grpAdvanced.Height + 20;
            }

        }

        /// <summary>
        /// Attached to chkSWST's CheckedChanged, so toggling the master checkbox re-runs the enable
        /// logic.
        /// </summary>
        private void chkFEST_CheckedChanged(object sender, EventArgs e) {
            SetControlState();
        }

        /// <summary>
        /// Attached to chkSBEW's CheckedChanged.
        /// </summary>
        private void chkFBEW_CheckedChanged(object sender, EventArgs e) {
            SetControlState();
        }

        private void cmdExtend_Click(object sender, EventArgs e) {
            // Swaps between the two resource texts. Any text other than R, L included, becomes R,
            // and SetControlState then resizes the panel to match.
            if (cmdExtend.Text == Resources.UI_UctrEnvelopeDataCmdExtendedR) {
                cmdExtend.Text = Resources.UI_UctrEnvelopeDataCmdExtendedL;
            }
            else {
                cmdExtend.Text = Resources.UI_UctrEnvelopeDataCmdExtendedR;
            }
            SetControlState();
        }

        private void cboSKAN_SelectedIndexChanged(object sender, EventArgs e) {
            UpdateLanguageUI();
            SetControlState();
        }

        private void cboSTYP_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Resetting to L makes every type change start from the short placeholder layout, e.g.
            // a height of 462 instead of 717.
            cmdExtend.Text = Resources.UI_UctrEnvelopeDataCmdExtendedL;
            if (cboSTYP.SelectedIndex == 0)
                _windowType = uctrl9307ParamProgram_CtrlWindowEdit.eWindowEditType.ThresholdX;
            else
                _windowType = uctrl9307ParamProgram_CtrlWindowEdit.eWindowEditType.ThresholdY;

            // Labels are refreshed after _windowType is set so the value and range captions match
            // the new axis.
            UpdateLanguageUI();
            SetControlState();
        }

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The three numeric fields take 5 decimal places over plus or minus 9999999; the minimum
        /// sets the decimal sign bit. grpAdvanced and grpAdvancedDummy share the same position, and
        /// cmdExtend is added first so it sits in front of them. The initial height of 706 is
        /// replaced by SetControlState on load.
        /// </summary>
        private void InitializeComponent() {
            numSGRZ_P1 = new NumericUpDownEx();
            labSGRZ_P1 = new Label();
            labSGRZ_P2 = new Label();
            numSGRZ_P2 = new NumericUpDownEx();
            labSGRZ_P3 = new Label();
            numSGRZ_P3 = new NumericUpDownEx();
            labSKAB = new Label();
            cboSKAB = new ComboBoxEx();
            labSKAN = new Label();
            cboSKAN = new ComboBoxEx();
            labSGRZ_P1Unit = new Label();
            labSGRZ_P2Unit = new Label();
            labSGRZ_P3Unit = new Label();
            chkSBEW = new CheckBox();
            chkSDUB = new CheckBox();
            chkSWST = new CheckBox();
            labSTYP = new Label();
            cboSTYP = new ComboBoxEx();
            grpAdvanced = new GroupBox();
            cmdExtend = new Button();
            headerLabelLine1 = new HeaderLabelLine();
            grpAdvancedDummy = new GroupBox();
            uctrlFEAU = new uctrl9307ParamProgram_CtrlWindowEdit();
            uctrlAdvanced = new uctrl9307ParamProgram_CtrlWindowAdvanced();
            ((ISupportInitialize) numSGRZ_P1).BeginInit();
            ((ISupportInitialize) numSGRZ_P2).BeginInit();
            ((ISupportInitialize) numSGRZ_P3).BeginInit();
            grpAdvanced.SuspendLayout();
            SuspendLayout();
            // 
            // numSGRZ_P1
            // 
            numSGRZ_P1.DecimalPlaces = 5;
            numSGRZ_P1.FloatValue = 0F;
            numSGRZ_P1.IntValue = 0;
            numSGRZ_P1.Location = new Point(138, 57);
            numSGRZ_P1.Maximum = new decimal(new int[] { 9999999, 0, 0, 0 });
            numSGRZ_P1.Minimum = new decimal(new int[] { 9999999, 0, 0, -2147483648 });
            numSGRZ_P1.Name = "numSGRZ_P1";
            numSGRZ_P1.Size = new Size(132, 20);
            numSGRZ_P1.TabIndex = 1;
            numSGRZ_P1.Value = new decimal(new int[] { 0, 0, 0, 0 });
            // 
            // labSGRZ_P1
            // 
            labSGRZ_P1.AutoSize = true;
            labSGRZ_P1.Location = new Point(3, 59);
            labSGRZ_P1.Name = "labSGRZ_P1";
            labSGRZ_P1.Size = new Size(30, 13);
            labSGRZ_P1.TabIndex = 2;
            labSGRZ_P1.Text = "Wert";
            // 
            // labSGRZ_P2
            // 
            labSGRZ_P2.AutoSize = true;
            labSGRZ_P2.Location = new Point(3, 82);
            labSGRZ_P2.Name = "labSGRZ_P2";
            labSGRZ_P2.Size = new Size(30, 13);
            labSGRZ_P2.TabIndex = 4;
            labSGRZ_P2.Text = "Xmin";
            // 
            // numSGRZ_P2
            // 
            numSGRZ_P2.DecimalPlaces = 5;
            numSGRZ_P2.FloatValue = 0F;
            numSGRZ_P2.IntValue = 0;
            numSGRZ_P2.Location = new Point(138, 80);
            numSGRZ_P2.Maximum = new decimal(new int[] { 9999999, 0, 0, 0 });
            numSGRZ_P2.Minimum = new decimal(new int[] { 9999999, 0, 0, -2147483648 });
            numSGRZ_P2.Name = "numSGRZ_P2";
            numSGRZ_P2.Size = new Size(132, 20);
            numSGRZ_P2.TabIndex = 3;
            numSGRZ_P2.Value = new decimal(new int[] { 0, 0, 0, 0 });
            // 
            // labSGRZ_P3
            // 
            labSGRZ_P3.AutoSize = true;
            labSGRZ_P3.Location = new Point(3, 105);
            labSGRZ_P3.Name = "labSGRZ_P3";
            labSGRZ_P3.Size = new Size(33, 13);
            labSGRZ_P3.TabIndex = 6;
            labSGRZ_P3.Text = "Xmax";
            // 
            // numSGRZ_P3
            // 
            numSGRZ_P3.DecimalPlaces = 5;
            numSGRZ_P3.FloatValue = 0F;
            numSGRZ_P3.IntValue = 0;
            numSGRZ_P3.Location = new Point(138, 103);
            numSGRZ_P3.Maximum = new decimal(new int[] { 9999999, 0, 0, 0 });
            numSGRZ_P3.Minimum = new decimal(new int[] { 9999999, 0, 0, -2147483648 });
            numSGRZ_P3.Name = "numSGRZ_P3";
            numSGRZ_P3.Size = new Size(132, 20);
            numSGRZ_P3.TabIndex = 5;
            numSGRZ_P3.Value = new decimal(new int[] { 0, 0, 0, 0 });
            // 
            // labSKAB
            // 
            labSKAB.AutoSize = true;
            labSKAB.Location = new Point(4, 330);
            labSKAB.Name = "labSKAB";
            labSKAB.Size = new Size(84, 13);
            labSKAB.TabIndex = 15;
            labSKAB.Text = "Kurvenabschnitt";
            // 
            // cboSKAB
            // 
            cboSKAB.DropDownStyle = ComboBoxStyle.DropDownList;
            cboSKAB.FormattingEnabled = true;
            cboSKAB.Location = new Point(139, 327);
            cboSKAB.Name = "cboSKAB";
            cboSKAB.Size = new Size(171, 21);
            cboSKAB.TabIndex = 14;
            // 
            // labSKAN
            // 
            labSKAN.AutoSize = true;
            labSKAN.Location = new Point(3, 380);
            labSKAN.Name = "labSKAN";
            labSKAN.Size = new Size(44, 13);
            labSKAN.TabIndex = 25;
            labSKAN.Text = "Y Kanal";
            // 
            // cboSKAN
            // 
            cboSKAN.DropDownStyle = ComboBoxStyle.DropDownList;
            cboSKAN.FormattingEnabled = true;
            cboSKAN.Location = new Point(138, 377);
            cboSKAN.Name = "cboSKAN";
            cboSKAN.Size = new Size(171, 21);
            cboSKAN.TabIndex = 24;
            cboSKAN.SelectedIndexChanged += new EventHandler(cboSKAN_SelectedIndexChanged);
            // 
            // labSGRZ_P1Unit
            // 
            labSGRZ_P1Unit.AutoSize = true;
            labSGRZ_P1Unit.Location = new Point(273, 61);
            labSGRZ_P1Unit.Name = "labSGRZ_P1Unit";
            labSGRZ_P1Unit.Size = new Size(14, 13);
            labSGRZ_P1Unit.TabIndex = 26;
            labSGRZ_P1Unit.Text = "X";
            // 
            // labSGRZ_P2Unit
            // 
            labSGRZ_P2Unit.AutoSize = true;
            labSGRZ_P2Unit.Location = new Point(273, 85);
            labSGRZ_P2Unit.Name = "labSGRZ_P2Unit";
            labSGRZ_P2Unit.Size = new Size(14, 13);
            labSGRZ_P2Unit.TabIndex = 27;
            labSGRZ_P2Unit.Text = "Y";
            // 
            // labSGRZ_P3Unit
            // 
            labSGRZ_P3Unit.AutoSize = true;
            labSGRZ_P3Unit.Location = new Point(273, 107);
            labSGRZ_P3Unit.Name = "labSGRZ_P3Unit";
            labSGRZ_P3Unit.Size = new Size(14, 13);
            labSGRZ_P3Unit.TabIndex = 28;
            labSGRZ_P3Unit.Text = "Y";
            // 
            // chkSBEW
            // 
            chkSBEW.CheckAlign = ContentAlignment.MiddleRight;
            chkSBEW.Location = new Point(2, 306);
            chkSBEW.Name = "chkSBEW";
            chkSBEW.Size = new Size(151, 17);
            chkSBEW.TabIndex = 65;
            chkSBEW.Text = "Bewertung Ein";
            chkSBEW.UseVisualStyleBackColor = true;
            chkSBEW.CheckedChanged += new EventHandler(chkFBEW_CheckedChanged);
            // 
            // chkSDUB
            // 
            chkSDUB.CheckAlign = ContentAlignment.MiddleRight;
            chkSDUB.Location = new Point(1, 355);
            chkSDUB.Name = "chkSDUB";
            chkSDUB.Size = new Size(151, 17);
            chkSDUB.TabIndex = 67;
            chkSDUB.Text = "Nur ersten Durchlauf bew.";
            chkSDUB.UseVisualStyleBackColor = true;
            // 
            // chkSWST
            // 
            chkSWST.CheckAlign = ContentAlignment.MiddleRight;
            chkSWST.Location = new Point(0, 8);
            chkSWST.Name = "chkSWST";
            chkSWST.Size = new Size(151, 17);
            chkSWST.TabIndex = 68;
            chkSWST.Text = "Schwelle Ein";
            chkSWST.UseVisualStyleBackColor = true;
            chkSWST.CheckedChanged += new EventHandler(chkFEST_CheckedChanged);
            // 
            // labSTYP
            // 
            labSTYP.AutoSize = true;
            labSTYP.Location = new Point(3, 34);
            labSTYP.Name = "labSTYP";
            labSTYP.Size = new Size(77, 13);
            labSTYP.TabIndex = 77;
            labSTYP.Text = "Schwellen Typ";
            // 
            // cboSTYP
            // 
            cboSTYP.DropDownStyle = ComboBoxStyle.DropDownList;
            cboSTYP.FormattingEnabled = true;
            cboSTYP.Location = new Point(138, 31);
            cboSTYP.Name = "cboSTYP";
            cboSTYP.Size = new Size(171, 21);
            cboSTYP.TabIndex = 76;
            cboSTYP.SelectedIndexChanged += new EventHandler(cboSTYP_SelectedIndexChanged);
            // 
            // grpAdvanced
            // 
            grpAdvanced.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            grpAdvanced.Controls.Add(uctrlAdvanced);
            grpAdvanced.Location = new Point(4, 407);
            grpAdvanced.Name = "grpAdvanced";
            grpAdvanced.Size = new Size(326, 290);
            grpAdvanced.TabIndex = 78;
            grpAdvanced.TabStop = false;
            grpAdvanced.Visible = false;
            // 
            // cmdExtend
            // 
            cmdExtend.Location = new Point(14, 404);
            cmdExtend.Name = "cmdExtend";
            cmdExtend.Size = new Size(90, 24);
            cmdExtend.TabIndex = 31;
            cmdExtend.Text = "Erweitert >>";
            cmdExtend.UseVisualStyleBackColor = true;
            cmdExtend.Click += new EventHandler(cmdExtend_Click);
            // 
            // headerLabelLine1
            // 
            headerLabelLine1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            headerLabelLine1.Location = new Point(5, 294);
            headerLabelLine1.Name = "headerLabelLine1";
            headerLabelLine1.Size = new Size(316, 7);
            headerLabelLine1.TabIndex = 82;
            headerLabelLine1.Text = null;
            // 
            // grpAdvancedDummy
            // 
            grpAdvancedDummy.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            grpAdvancedDummy.Location = new Point(4, 407);
            grpAdvancedDummy.Name = "grpAdvancedDummy";
            grpAdvancedDummy.Size = new Size(326, 35);
            grpAdvancedDummy.TabIndex = 83;
            grpAdvancedDummy.TabStop = false;
            // 
            // uctrlFEAU
            // 
            uctrlFEAU.BindingActiv = false;
            uctrlFEAU.Location = new Point(-1, 129);
            uctrlFEAU.Name = "uctrlFEAU";
            uctrlFEAU.Size = new Size(321, 157);
            uctrlFEAU.TabIndex = 79;
            // 
            // uctrlAdvanced
            // 
            uctrlAdvanced.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            uctrlAdvanced.BindingActiv = false;
            uctrlAdvanced.Location = new Point(12, 30);
            uctrlAdvanced.Name = "uctrlAdvanced";
            uctrlAdvanced.Size = new Size(291, 253);
            uctrlAdvanced.TabIndex = 30;
            // 
            // uctrl9307ParamProgram_CtrlThresholdData
            // 
            AutoScroll = true;
            Controls.Add(cmdExtend);
            Controls.Add(headerLabelLine1);
            Controls.Add(uctrlFEAU);
            Controls.Add(grpAdvanced);
            // Each field in front of its label, which a long text makes reach over it.
            Controls.Add(cboSTYP);
            Controls.Add(labSTYP);
            Controls.Add(chkSWST);
            Controls.Add(chkSDUB);
            Controls.Add(chkSBEW);
            Controls.Add(labSGRZ_P3Unit);
            Controls.Add(labSGRZ_P2Unit);
            Controls.Add(labSGRZ_P1Unit);
            Controls.Add(labSKAN);
            Controls.Add(cboSKAN);
            Controls.Add(labSKAB);
            Controls.Add(cboSKAB);
            Controls.Add(numSGRZ_P3);
            Controls.Add(labSGRZ_P3);
            Controls.Add(numSGRZ_P2);
            Controls.Add(labSGRZ_P2);
            Controls.Add(numSGRZ_P1);
            Controls.Add(labSGRZ_P1);
            Controls.Add(grpAdvancedDummy);
            Name = "uctrl9307ParamProgram_CtrlThresholdData";
            Size = new Size(333, 706);
            Load += new EventHandler(uctrl9307ParamProgram_CtrlThresholdData_Load);
            ((ISupportInitialize) numSGRZ_P1).EndInit();
            ((ISupportInitialize) numSGRZ_P2).EndInit();
            ((ISupportInitialize) numSGRZ_P3).EndInit();
            grpAdvanced.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
