/*
 * Binds the measurement-mode program parameters to the controls of this panel and keeps the panel
 * consistent with the current selections. AddViewBindings loads the item lists into the four bound
 * combo boxes and registers one binding per model property, each naming the model property, the
 * control property and the control. SetControlState then decides which value editors and labels
 * are visible or enabled from the start mode, stop mode and reference selections and from the four
 * sampling check boxes. Several numeric editors share one screen position, so SetControlState
 * showing at most one of them per group is what keeps them from overlapping. Every selection
 * handler and the Load handler funnel into SetControlState, so the layout is recomputed from
 * scratch on each change.
 */
using System;
using System.Windows.Forms;
using MeldaTra.UI.Parameters;
using GALSAZA.Device.DC9307.Parameter;

namespace GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.Program
{
    public partial class uctrl9307ParamProgramMeasuringMode : CBCUParameterBindingUserControl
    {
        /// <summary>
        /// InitializeComponent also wires the change handlers, so from here on any selection change
        /// re-runs SetControlState.
        /// </summary>
        public uctrl9307ParamProgramMeasuringMode()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs once, when the control is first shown. UpdateLanguageUI runs before SetControlState
        /// on purpose: the language pass writes default texts into the value labels, and
        /// SetControlState then replaces them to match the current selection.
        /// </summary>
        private void uctrl9307ParamProgramMeasuringMode_Load(object sender, EventArgs e)
        {
            // Returns early when the process has no managed entry assembly, so neither localized
            // texts nor control states are applied in that case.
            if (System.Reflection.Assembly.GetEntryAssembly() == null) return;
            UpdateLanguageUI();
            SetControlState();
        }

        /// <summary>
        /// Registers the two-way links between model properties and controls. With
        /// OnPropertyChanged, each edit is pushed to the model as soon as the control property
        /// changes, not only when focus leaves the control.
        /// </summary>
        public override void AddViewBindings(MeldaTra.UI.Binding.BCUIBindingDictonary bindingDictonary, Control parent)
        {
            // The passed parent is replaced, so every binding is attached to this control whatever
            // the caller supplies.
            parent = this;

            // The item lists come from the factory, and their order defines the SelectedIndex
            // values that SetControlState switches on. Changing a list's order or length means
            // changing the matching switch cases too.
            var BZUG = DC9307ParameterUIPrintDataListFactory.GetBzugDataList();
            var UPKT = DC9307ParameterUIPrintDataListFactory.GetUpktDataList();
            var KERF = DC9307ParameterUIPrintDataListFactory.GetKerfDataList();
            var STAM = DC9307ParameterUIPrintDataListFactory.GetStamDataList();
            var STOM = DC9307ParameterUIPrintDataListFactory.GetStomDataList();

            bindingDictonary.Add(parent, "ABTX", "Checked", DataSourceUpdateMode.OnPropertyChanged, chkABTX);
            bindingDictonary.Add(parent, "ABSX", "Value", DataSourceUpdateMode.OnPropertyChanged, numABSX);
            // Unit labels are bound to Text, so the unit shown next to each step editor follows
            // the model rather than the designer default.
            bindingDictonary.Add(parent, "EinheitX", "Text", DataSourceUpdateMode.OnPropertyChanged, labABSXUnit);

            bindingDictonary.Add(parent, "ABY1", "Checked", DataSourceUpdateMode.OnPropertyChanged, chkABY1);
            bindingDictonary.Add(parent, "ASY1", "Value", DataSourceUpdateMode.OnPropertyChanged, numASY1);
            bindingDictonary.Add(parent, "EinheitY1", "Text", DataSourceUpdateMode.OnPropertyChanged, labASY1Unit);

            bindingDictonary.Add(parent, "ABY2", "Checked", DataSourceUpdateMode.OnPropertyChanged, chkABY2);
            bindingDictonary.Add(parent, "ASY2", "Value", DataSourceUpdateMode.OnPropertyChanged, numASY2);
            bindingDictonary.Add(parent, "EinheitY2", "Text", DataSourceUpdateMode.OnPropertyChanged, labASY2Unit);

            bindingDictonary.Add(parent, "ABTZ", "Checked", DataSourceUpdateMode.OnPropertyChanged, chkABTZ);
            bindingDictonary.Add(parent, "ABSZ", "Value", DataSourceUpdateMode.OnPropertyChanged, numABSZ);

            // Each combo box gets its data source before its SelectedValue binding is added, so
            // the bound value is applied against the loaded items.
            cboBZUG.SetDataSource(BZUG.ToArray());
            bindingDictonary.Add(parent, "BZUG", "SelectedValue", DataSourceUpdateMode.OnPropertyChanged, cboBZUG);
            // Four editors are bound for the reference value, but SetControlState makes at most
            // one of them visible. The model keeps all four values whichever one is shown.
            bindingDictonary.Add(parent, "BEY1", "Value", DataSourceUpdateMode.OnPropertyChanged, numBEY1_Value);
            bindingDictonary.Add(parent, "BEY2", "Value", DataSourceUpdateMode.OnPropertyChanged, numBEY2_Value);
            bindingDictonary.Add(parent, "TRY1", "Value", DataSourceUpdateMode.OnPropertyChanged, numTRY1_Value);
            bindingDictonary.Add(parent, "TRY2", "Value", DataSourceUpdateMode.OnPropertyChanged, numTRY2_Value);

            bindingDictonary.Add(parent, "BZUG_YUnit", "Text", DataSourceUpdateMode.OnPropertyChanged, labBEYx_ValueUnit);

            bindingDictonary.Add(parent, "PRTR", "Checked", DataSourceUpdateMode.OnPropertyChanged, chkPRTR);


            cboUPKT.SetDataSource(UPKT.ToArray());
            // The program model holds the UPKT command as ReturnPointValue.
            bindingDictonary.Add(parent, "ReturnPointValue", "SelectedValue", DataSourceUpdateMode.OnPropertyChanged, cboUPKT);

            cboKERF.SetDataSource(KERF.ToArray());
            bindingDictonary.Add(parent, "KERF", "SelectedValue", DataSourceUpdateMode.OnPropertyChanged, cboKERF);


            cboSTAM.SetDataSource(STAM.ToArray());
            bindingDictonary.Add(parent, "STAM", "SelectedValue", DataSourceUpdateMode.OnPropertyChanged, cboSTAM);
            bindingDictonary.Add(parent, "STAX", "Value", DataSourceUpdateMode.OnPropertyChanged, numSTAX_Value);
            bindingDictonary.Add(parent, "SAY1", "Value", DataSourceUpdateMode.OnPropertyChanged, numSAY1_Value);
            bindingDictonary.Add(parent, "SAY2", "Value", DataSourceUpdateMode.OnPropertyChanged, numSAY2_Value);
            bindingDictonary.Add(parent, "STAM_Unit", "Text", DataSourceUpdateMode.OnPropertyChanged, labSTAX_SAYx_ValueUnit);

            // The stop mode drives five editors (STOX, SOY1, SOY2, STOT, STOA); STOT is always
            // visible, the others are chosen by SetControlState.
            cboSTOM.SetDataSource(STOM.ToArray());
            bindingDictonary.Add(parent, "STOM", "SelectedValue", DataSourceUpdateMode.OnPropertyChanged, cboSTOM);
            bindingDictonary.Add(parent, "STOX", "Value", DataSourceUpdateMode.OnPropertyChanged, numSTOX_Value);
            bindingDictonary.Add(parent, "SOY1", "Value", DataSourceUpdateMode.OnPropertyChanged, numSOY1_Value);
            bindingDictonary.Add(parent, "SOY2", "Value", DataSourceUpdateMode.OnPropertyChanged, numSOY2_Value);
            bindingDictonary.Add(parent, "STOT", "Value", DataSourceUpdateMode.OnPropertyChanged, numSTOT_Value);
            bindingDictonary.Add(parent, "STOA", "Value", DataSourceUpdateMode.OnPropertyChanged, numSTOA_Value);
            bindingDictonary.Add(parent, "STOM_Unit", "Text", DataSourceUpdateMode.OnPropertyChanged, labSTOX_SOYx_ValueUnit);

            bindingDictonary.Add(parent, "AUFB", "Value", DataSourceUpdateMode.OnPropertyChanged, numAUFB);
            bindingDictonary.Add(parent, "AUFB_Unit", "Text", DataSourceUpdateMode.OnPropertyChanged, labAUFBUnit);
        }

        /// <summary>
        /// Layout is suspended while the label texts change, so the auto-sized labels are laid out
        /// once at ResumeLayout instead of once per assignment.
        /// </summary>
        protected override void UpdateLanguageUI()
        {
            SuspendLayout();
            chkABTX.Text = GALSAZA.Device.DC9307.Properties.Resources.UI_UctrMeasuringModeAbtx;
            labABSX.Text = GALSAZA.Device.DC9307.Properties.Resources.UI_UctrMeasuringModeAbsx;
            chkABY1.Text = GALSAZA.Device.DC9307.Properties.Resources.UI_UctrMeasuringModeAby1;
            labASY1.Text = GALSAZA.Device.DC9307.Properties.Resources.UI_UctrMeasuringModeAsy1;
            chkABY2.Text = GALSAZA.Device.DC9307.Properties.Resources.UI_UctrMeasuringModeAby2;
            labASY2.Text = GALSAZA.Device.DC9307.Properties.Resources.UI_UctrMeasuringModeAsy2;
            chkABTZ.Text = GALSAZA.Device.DC9307.Properties.Resources.UI_UctrMeasuringModeAbtz;
            labABSZ.Text = GALSAZA.Device.DC9307.Properties.Resources.UI_UctrMeasuringModeAbsz;
            labBZUG.Text = GALSAZA.Device.DC9307.Properties.Resources.UI_UctrMeasuringModeBzug;
            labBZUG_Value.Text = GALSAZA.Device.DC9307.Properties.Resources.UI_UctrMeasuringModeBzugValueText1;
            chkPRTR.Text = GALSAZA.Device.DC9307.Properties.Resources.UI_UctrMeasuringModePrtr;
            labUPKT.Text = GALSAZA.Device.DC9307.Properties.Resources.UI_UctrMeasuringModeUpkt;
            labKERF.Text = GALSAZA.Device.DC9307.Properties.Resources.UI_UctrMeasuringModeKerf;
            labSTAM.Text = GALSAZA.Device.DC9307.Properties.Resources.UI_UctrMeasuringModeStam;
            labSTAM_Value.Text = GALSAZA.Device.DC9307.Properties.Resources.UI_UctrMeasuringModeStamValueText1;
            labSTOM.Text = GALSAZA.Device.DC9307.Properties.Resources.UI_UctrMeasuringModeStom;
            labSTOM_Value.Text = GALSAZA.Device.DC9307.Properties.Resources.UI_UctrMeasuringModeStomValueText1;
            labAUFB.Text = GALSAZA.Device.DC9307.Properties.Resources.BandUpFactor;
            grpMeasurement.Text = GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlParamMeasurementMode;
            ResumeLayout();
        }

        /// <summary>
        /// Every dependent control is first reset to hidden or disabled with a blank label, then
        /// the switch enables only what the current index needs. This keeps the result independent
        /// of the previous state. For example, moving the start mode from index 1 to 3 first hides
        /// numSTAX_Value, then shows numSAY1_Value with the second value text.
        /// </summary>
        private void SetControlState()
        {
            // Index 0 and -1 (no selection) both leave the value label and unit disabled.
            labSTAM_Value.Enabled = cboSTAM.SelectedIndex > 0;
            labSTAX_SAYx_ValueUnit.Enabled = cboSTAM.SelectedIndex > 0;
            labSTAM_Value.Text = "";
            numSTAX_Value.Enabled = false;
            numSAY1_Value.Enabled = false;
            numSAY2_Value.Enabled = false;
            numSTAX_Value.Visible = false;
            numSAY1_Value.Visible = false;
            numSAY2_Value.Visible = false;

            numBEY1_Value.Visible = false;
            numBEY2_Value.Visible = false;
            numTRY1_Value.Visible = false;
            numTRY2_Value.Visible = false;


            // No case matches 0 or -1, so no start-value editor is visible then and the label
            // stays blank.
            switch (cboSTAM.SelectedIndex)
            {
                case 1:
                case 2:
                    labSTAM_Value.Text = GALSAZA.Device.DC9307.Properties.Resources.UI_UctrMeasuringModeStamValueText1;
                    numSTAX_Value.Enabled = true;
                    numSTAX_Value.Visible = true;
                    break;

                case 3:
                case 4:
                    labSTAM_Value.Text = GALSAZA.Device.DC9307.Properties.Resources.UI_UctrMeasuringModeStamValueText2;
                    numSAY1_Value.Enabled = true;
                    numSAY1_Value.Visible = true;
                    break;

                case 5:
                case 6:
                    labSTAM_Value.Text = GALSAZA.Device.DC9307.Properties.Resources.UI_UctrMeasuringModeStamValueText3;
                    numSAY2_Value.Enabled = true;
                    numSAY2_Value.Visible = true;
                    break;
            }

            // The stop mode repeats the start-mode reset pattern, with its own editors.
            labSTOM_Value.Enabled = cboSTOM.SelectedIndex > 0;
            labSTOX_SOYx_ValueUnit.Enabled = cboSTOM.SelectedIndex > 0;
            labSTOM_Value.Text = "";
            numSTOX_Value.Enabled = false;
            numSOY1_Value.Enabled = false;
            numSOY2_Value.Enabled = false;
            numSTOX_Value.Visible = false;
            numSOY1_Value.Visible = false;
            numSOY2_Value.Visible = false;
            numSTOA_Value.Visible = false;
            switch (cboSTOM.SelectedIndex)
            {
                case 1:
                case 2:
                    labSTOM_Value.Text = GALSAZA.Device.DC9307.Properties.Resources.UI_UctrMeasuringModeStomValueText1;
                    numSTOX_Value.Enabled = true;
                    numSTOX_Value.Visible = true;
                    break;

                case 3:
                case 4:
                    labSTOM_Value.Text = GALSAZA.Device.DC9307.Properties.Resources.UI_UctrMeasuringModeStomValueText2;
                    numSOY1_Value.Enabled = true;
                    numSOY1_Value.Visible = true;
                    break;

                // Index 5 shows no editor and also disables the unit label, even though the
                // earlier line enabled it for any index above 0.
                case 5:
                    labSTOX_SOYx_ValueUnit.Enabled = false;
                    break;

                // Only index 6 makes numSTOA_Value visible.
                case 6:
                    labSTOM_Value.Text = GALSAZA.Device.DC9307.Properties.Resources.UI_UctrMeasuringModeStomValueText4;
                    numSTOA_Value.Enabled = true;
                    numSTOA_Value.Visible = true;
                    break;

                case 7:
                case 8:
                    labSTOM_Value.Text = GALSAZA.Device.DC9307.Properties.Resources.UI_UctrMeasuringModeStomValueText5;
                    numSOY2_Value.Enabled = true;
                    numSOY2_Value.Visible = true;
                    break;
            }

            // The reference editor and its labels are enabled only from index 2 upward, so indexes
            // 0 and 1 keep a blank, disabled value row. Only the numBEY1_Value editor gets the
            // Enabled flag here; the other three editors change only their visibility.
            numBEY1_Value.Enabled = cboBZUG.SelectedIndex > 1;
            labBZUG_Value.Enabled = cboBZUG.SelectedIndex > 1;
            labBEYx_ValueUnit.Enabled = cboBZUG.SelectedIndex > 1;
            // For example, index 4 shows numTRY1_Value with the second reference text, and the
            // next statement enables the pretrigger check box for it.
            switch (cboBZUG.SelectedIndex)
            {
                case 0:
                case 1:
                    labBZUG_Value.Text = "";
                    break;
                case 2:
                case 3:
                    labBZUG_Value.Text = GALSAZA.Device.DC9307.Properties.Resources.UI_UctrMeasuringModeBzugValueText1;
                    numBEY1_Value.Visible = true;
                    break;

                case 4:
                case 5:
                    labBZUG_Value.Text = GALSAZA.Device.DC9307.Properties.Resources.UI_UctrMeasuringModeBzugValueText2;
                    numTRY1_Value.Visible = true;
                    break;

                case 6:
                case 7:
                    labBZUG_Value.Text = GALSAZA.Device.DC9307.Properties.Resources.UI_UctrMeasuringModeBzugValueText3;
                    numBEY2_Value.Visible = true;
                    break;

                case 8:
                case 9:
                    labBZUG_Value.Text = GALSAZA.Device.DC9307.Properties.Resources.UI_UctrMeasuringModeBzugValueText4;
                    numTRY2_Value.Visible = true;
                    break;
            }

            // The pretrigger option is enabled only for reference indexes 4, 5, 8 and 9, the same
            // indexes that show the TRY1 or TRY2 editors. The non-short-circuit | on bool gives
            // the same result as ||.
            chkPRTR.Enabled = cboBZUG.SelectedIndex == 4 | cboBZUG.SelectedIndex == 5 | cboBZUG.SelectedIndex == 8 | cboBZUG.SelectedIndex == 9;

            // Each sampling-step editor, its caption and its unit follow their check box, so an
            // unchecked sampling channel leaves its step greyed out but still bound.
            numABSX.Enabled = chkABTX.Checked;
            labABSX.Enabled = chkABTX.Checked;
            labABSXUnit.Enabled = chkABTX.Checked;

            numASY1.Enabled = chkABY1.Checked;
            labASY1.Enabled = chkABY1.Checked;
            labASY1Unit.Enabled = chkABY1.Checked;

            numASY2.Enabled = chkABY2.Checked;
            labASY2.Enabled = chkABY2.Checked;
            labASY2Unit.Enabled = chkABY2.Checked;

            numABSZ.Enabled = chkABTZ.Checked;
            labABSZ.Enabled = chkABTZ.Checked;
            labABSZUnit.Enabled = chkABTZ.Checked;
        }

        /// <summary>
        /// Each selector handler only calls SetControlState. A new selector that changes visibility
        /// must be wired the same way, or the panel keeps showing the state from before the change.
        /// </summary>
        private void cboSTOM_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetControlState();
        }

        private void cboSTAM_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetControlState();
        }

        private void cboBZUG_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetControlState();
        }

        private void chkABTX_CheckedChanged(object sender, EventArgs e)
        {
            SetControlState();
        }

        private void chkABY1_CheckedChanged(object sender, EventArgs e)
        {
            SetControlState();
        }

        private void chkABY2_CheckedChanged(object sender, EventArgs e)
        {
            SetControlState();
        }

        private void chkABTZ_CheckedChanged(object sender, EventArgs e)
        {
            SetControlState();
        }
    }
}
