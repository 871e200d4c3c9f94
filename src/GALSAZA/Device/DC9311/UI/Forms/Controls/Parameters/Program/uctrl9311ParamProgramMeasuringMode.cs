/*
 * Edits a set of measurement-mode parameters: checkboxes, numeric fields, combo boxes and unit
 * labels are bound to named parameter properties through a binding dictionary, and their
 * visibility and enabled state follow the current selections. AddViewBindings gives each combo box
 * a list from the DC9311 data list factory before binding its SelectedValue, so the bound value is
 * one of that list's ints. On load, outside the designer, the texts are localized and
 * SetControlState runs once. After that, every combo box and checkbox change handler reruns
 * SetControlState, which first resets the dependent fields to hidden or disabled and then turns
 * back on only the fields that the current index or check state needs.
 */
using System;
using System.Linq;
using System.Windows.Forms;

using GALSAZA.Device.DC9311.Parameter;

using MeldaTra.UI.Parameters;
using MeldaTra.UI.Binding;
using MeldaTra.UI.Controls;
using MeldaTra.UI.Controls.ComboBoxes;
using System.Reflection;

namespace GALSAZA.Device.DC9311.UI.Forms.Controls.Parameters.Program {
    public partial class uctrl9311ParamProgramMeasuringMode : CBCUParameterBindingUserControl {

        #region Ctor

        /// <summary>
        /// Only builds the designer layout; no bindings exist until AddViewBindings is called with
        /// a dictionary.
        /// </summary>
        public uctrl9311ParamProgramMeasuringMode() {
            InitializeComponent();
        }

        #endregion
  
        #region Events

        private void uctrl9311ParamProgramMeasuringMode_Load(object sender, EventArgs e) {
            // Darf im Designer nicht sein, da sonst der Designer abschmiert
            if (Assembly.GetEntryAssembly() == null) return;

            // UpdateLanguageUI must run before SetControlState, because SetControlState then
            // overwrites the value labels per mode; in the reverse order labSTAM_Value would keep
            // StamValueText1 even for index 0, where it should be empty.
            UpdateLanguageUI();
            SetControlState();
        }

        #endregion

        // Bind Controls
        public override void AddViewBindings(BCUIBindingDictonary bindingDictonary, Control parent) {
            // The passed parent is replaced, so every binding attaches to this control whatever
            // the caller supplies.
            parent = this;
            // The five lists are fetched once per call, and each is turned into an array when it
            // is handed to its combo box.
            BCUIComboBoxDataSourceList<int> CboBzug = DC9311ParameterUIPrintDataListFactory.GetBzugDataList();
            BCUIComboBoxDataSourceList<int> CboUpkt = DC9311ParameterUIPrintDataListFactory.GetUpktDataList();
            BCUIComboBoxDataSourceList<int> CboKerf = DC9311ParameterUIPrintDataListFactory.GetKerfDataList();
            BCUIComboBoxDataSourceList<int> CboStam = DC9311ParameterUIPrintDataListFactory.GetStamDataList();
            BCUIComboBoxDataSourceList<int> CboStom = DC9311ParameterUIPrintDataListFactory.GetStomDataList();
            
            #region  X ABT & ABS

                // With OnPropertyChanged, WinForms writes each control change back to the source
                // property at once instead of waiting for validation.
                bindingDictonary.Add(parent, "ABTX", "Checked", DataSourceUpdateMode.OnPropertyChanged, chkABTX);
                bindingDictonary.Add(parent, "ABSX", "Value", DataSourceUpdateMode.OnPropertyChanged, numABSX);
                // The unit text comes from EinheitX at run time, not from the designer's text.
                bindingDictonary.Add(parent, "EinheitX", "Text", DataSourceUpdateMode.OnPropertyChanged, labABSXUnit);

            #endregion

            #region Y1 ABT & ABS

                bindingDictonary.Add(parent, "ABTY", "Checked", DataSourceUpdateMode.OnPropertyChanged, chkABTY);
                bindingDictonary.Add(parent, "ABSY", "Value", DataSourceUpdateMode.OnPropertyChanged, numABSY);
                // EinheitY is bound again below to labBEYx_ValueUnit, so both labels show the same
                // unit.
                bindingDictonary.Add(parent, "EinheitY", "Text", DataSourceUpdateMode.OnPropertyChanged, labABSYUnit);


            #endregion

            #region Z ABT & ABS

                bindingDictonary.Add(parent, "ABTZ", "Checked", DataSourceUpdateMode.OnPropertyChanged, chkABTZ);
                bindingDictonary.Add(parent, "ABSZ", "Value", DataSourceUpdateMode.OnPropertyChanged, numABSZ);

            #endregion

            #region Bezugseinstellungen

                // The list is assigned before the SelectedValue binding so the bound int can be
                // matched against the list's entries.
                cboBZUG.SetDataSource(CboBzug.ToArray());
                bindingDictonary.Add(parent, "BZUG", "SelectedValue", DataSourceUpdateMode.OnPropertyChanged, cboBZUG);

            #region Beziehung YX

                bindingDictonary.Add(parent, "BEZY", "Value", DataSourceUpdateMode.OnPropertyChanged, numBEZY_Value);
                bindingDictonary.Add(parent, "EinheitY", "Text", DataSourceUpdateMode.OnPropertyChanged, labBEYx_ValueUnit);

            #endregion

            #region Beziehung ZX

                // numTRIY_Value sits at almost the same place as numBEZY_Value, and
                // SetControlState shows only one of the two at a time, depending on cboBZUG.
                bindingDictonary.Add(parent, "TRIY", "Value", DataSourceUpdateMode.OnPropertyChanged, numTRIY_Value);

            #endregion

            #endregion

            #region Messeinstellungen

                #region Umkehrpunkt

                cboUPKT.SetDataSource(CboUpkt.ToArray());
                    bindingDictonary.Add(parent, "UPKT", "SelectedValue", DataSourceUpdateMode.OnPropertyChanged, cboUPKT);

                #endregion

                #region Kurve erfassen

                    cboKERF.SetDataSource(CboKerf.ToArray());
                    bindingDictonary.Add(parent, "KERF", "SelectedValue", DataSourceUpdateMode.OnPropertyChanged, cboKERF);

                #endregion

            #endregion

            #region Startbedingungen

            #region Startmode

                cboSTAM.SetDataSource(CboStam.ToArray());
                    bindingDictonary.Add(parent, "STAM", "SelectedValue", DataSourceUpdateMode.OnPropertyChanged, cboSTAM);
                    // numSTAX_Value and numSTAY_Value share one position; the start-mode switch
                    // decides which of them is visible.
                    bindingDictonary.Add(parent, "STAX", "Value", DataSourceUpdateMode.OnPropertyChanged, numSTAX_Value);
                    bindingDictonary.Add(parent, "STAY", "Value", DataSourceUpdateMode.OnPropertyChanged, numSTAY_Value);
                    bindingDictonary.Add(parent, "STAM_Unit", "Text", DataSourceUpdateMode.OnPropertyChanged, labSTAX_SAYx_ValueUnit);

                #endregion

            #region Stopbedingungen

            #region Stopmode

                cboSTOM.SetDataSource(CboStom.ToArray());
                bindingDictonary.Add(parent, "STOM", "SelectedValue", DataSourceUpdateMode.OnPropertyChanged, cboSTOM);
                // STOX, STOY and STOA share one position, while STOT has its own row; the
                // stop-mode switch shows at most one of the first three.
                bindingDictonary.Add(parent, "STOX", "Value", DataSourceUpdateMode.OnPropertyChanged, numSTOX_Value);
                bindingDictonary.Add(parent, "STOY", "Value", DataSourceUpdateMode.OnPropertyChanged, numSTOY_Value);
                bindingDictonary.Add(parent, "STOT", "Value", DataSourceUpdateMode.OnPropertyChanged, numSTOT_Value);
                bindingDictonary.Add(parent, "STOA", "Value", DataSourceUpdateMode.OnPropertyChanged, numSTOA_Value);

                bindingDictonary.Add(parent, "STOM_Unit", "Text", DataSourceUpdateMode.OnPropertyChanged, labSTOX_SOYx_ValueUnit);

            #endregion

            #endregion

            #endregion
        }

        #region Private Methods

            /// <summary>
            /// Replaces the designer texts with resource strings; suspending layout means the many
            /// text changes cause a single layout pass at ResumeLayout.
            /// </summary>
            protected override void UpdateLanguageUI() {
                SuspendLayout();

                chkABTX.Text = Properties.Resources.UI_UctrMeasuringModeAbtx;
                labABSX.Text = Properties.Resources.UI_UctrMeasuringModeAbsx;
                chkABTY.Text = Properties.Resources.UI_UctrMeasuringModeAby1;
                labABSY.Text = Properties.Resources.UI_UctrMeasuringModeAsy1; 
                    
                chkABTZ.Text = Properties.Resources.UI_UctrMeasuringModeAbtz;
                labABSZ.Text = Properties.Resources.UI_UctrMeasuringModeAbsz;

                labBZUG.Text = Properties.Resources.UI_UctrMeasuringModeBzug;
                // Default text only; SetControlState replaces it according to the selected cboBZUG
                // index.
                labBZUG_Value.Text = Properties.Resources.UI_UctrMeasuringModeBzugValueText1;

                labUPKT.Text = Properties.Resources.UI_UctrMeasuringModeUpkt;

                labKERF.Text = Properties.Resources.UI_UctrMeasuringModeKerf;
              
                labSTAM.Text = Properties.Resources.UI_UctrMeasuringModeStam;
                labSTAM_Value.Text = Properties.Resources.UI_UctrMeasuringModeStamValueText1;

                labSTOM.Text = Properties.Resources.UI_UctrMeasuringModeStom;
                labSTOM_Value.Text = Properties.Resources.UI_UctrMeasuringModeStomValueText1;

                grpMeasurement.Text = Properties.Resources.UI_UctrlParamMeasurementMode;
               
                ResumeLayout();
            }

            /// <summary>
            /// Derives every dependent field's state from cboSTAM, cboSTOM, cboBZUG and the three
            /// checkboxes. For example, STAM index 3 gives labSTAM_Value the StamValueText2 string
            /// and shows and enables numSTAY_Value, while numSTAX_Value stays hidden from the
            /// reset.
            /// </summary>
            private void SetControlState() {
                #region Start-Mode

                // NumericUpDown X ist sichtbar...
                numSTAX_Value.Visible = false;
                // With index 0, or -1 when nothing is selected, the value label and its unit label
                // are hidden.
                labSTAM_Value.Visible = cboSTAM.SelectedIndex > 0;
                labSTAX_SAYx_ValueUnit.Visible = cboSTAM.SelectedIndex > 0;
                labSTAM_Value.Text = "";

                #region Enable

                // Reset step: both start fields begin disabled and hidden, so the switch only has
                // to turn one of them on.
                numSTAX_Value.Enabled =
                    numSTAY_Value.Enabled = false;

                numSTAY_Value.Enabled =
                numSTAY_Value.Visible = false;
                numTRIY_Value.Visible = false;

                #endregion


                // Index 0, and any index not listed, keeps the reset state with an empty value
                // label.
                switch (cboSTAM.SelectedIndex) {
                    case 0: // Beim Start.....
                        break;
                    case 1: // X überscheiten....
                    case 2: // X unterschreiten...
                        labSTAM_Value.Text = Properties.Resources.UI_UctrMeasuringModeStamValueText1;
                        numSTAX_Value.Enabled =
                        numSTAX_Value.Visible = true;
                        break;

                    case 3: // Y überscheiten....
                    case 4: // Y unterschreiten...
                        labSTAM_Value.Text = Properties.Resources.UI_UctrMeasuringModeStamValueText2;
                        numSTAY_Value.Enabled =
                        numSTAY_Value.Visible = true;
                        break;
                }
                #endregion
                #region Stop-Mode

                // NumericUpDown X ist sichtbar...
                numSTOX_Value.Enabled = cboSTOM.SelectedIndex > 0;
                // Unlike the start mode, the stop value label and its unit label stay visible and
                // are only greyed, with the text cleared, when the index is 0 or less.
                labSTOM_Value.Enabled = cboSTOM.SelectedIndex > 0;
                labSTOX_SOYx_ValueUnit.Enabled = cboSTOM.SelectedIndex > 0;

                labSTOM_Value.Visible = true;
                labSTOX_SOYx_ValueUnit.Visible = true;
                labSTOM_Value.Text = "";

                #region Enable

                // Reset step: the three stop value fields that share one position start disabled
                // and hidden.
                numSTOA_Value.Enabled =
                numSTOX_Value.Enabled =
                    numSTOY_Value.Enabled = false;

                numSTOY_Value.Enabled =
                   numSTOY_Value.Visible = false;
                numSTOA_Value.Visible = false;
                numSTOX_Value.Visible = false;

                #endregion

                // For example, index 6 gives the label StomValueText4 and shows and enables
                // numSTOA_Value; index 0 leaves all three fields hidden.
                switch (cboSTOM.SelectedIndex) {
                    case 0:
                        break;
                    case 1: // X überscheiten....
                    case 2: // X unterschreiten...
                        labSTOM_Value.Text = Properties.Resources.UI_UctrMeasuringModeStomValueText1;
                        numSTOX_Value.Enabled =
                        numSTOX_Value.Visible = true;
                        break;

                    case 3: // Y überscheiten....
                    case 4: // Y unterschreiten...
                        labSTOM_Value.Text = Properties.Resources.UI_UctrMeasuringModeStomValueText2;
                        numSTOY_Value.Enabled =
                        numSTOY_Value.Visible = true;
                        break;

                    // Index 5 enables numSTOT_Value, which has its own row, greys the value label
                    // and hides the mV/V unit label beside the shared fields.
                    case 5: // Time
                        numSTOT_Value.Enabled = true;

                        labSTOM_Value.Enabled = false;
                        numSTOA_Value.Visible = false;
                        labSTOX_SOYx_ValueUnit.Visible = false;
                        break;

                    case 6: // Using Abort
                        labSTOM_Value.Text = Properties.Resources.UI_UctrMeasuringModeStomValueText4;
                        numSTOA_Value.Enabled =
                        numSTOA_Value.Visible = true;
                        break;
                }

                #endregion

                #region Descriptions

                // Indices 0 and 1 grey the BZUG value row and clear its label. Indices 2 and 3
                // show numBEZY_Value. Indices 4 and 5 swap in numTRIY_Value, so index 4 gives
                // BzugValueText2 with only the TRIY field visible.
                numBEZY_Value.Enabled = cboBZUG.SelectedIndex > 1;
                labBZUG_Value.Enabled = cboBZUG.SelectedIndex > 1;
                labBEYx_ValueUnit.Enabled = cboBZUG.SelectedIndex > 1;
                
                switch (cboBZUG.SelectedIndex) {
                    case 0: // TimeMode
                    case 1: // SwitchTrig1
                        labBZUG_Value.Text = "";
                        break;
                    case 2: // in Bezieung Y1 (Kraft)
                    case 3:
                        labBZUG_Value.Text = Properties.Resources.UI_UctrMeasuringModeBzugValueText1;
                        numBEZY_Value.Visible = true;
                        break;
                    case 4: // in Bezieung Z (Weg) // Hier wird der Triggerwert des Weges gezeigt
                    case 5:
                        labBZUG_Value.Text = Properties.Resources.UI_UctrMeasuringModeBzugValueText2;
                        numBEZY_Value.Visible = false;
                        numTRIY_Value.Visible = true;
                        break;
                }
                #endregion

                #region SBM

                // Each checkbox enables its own step field, caption and unit; when it is unchecked
                // they remain visible but greyed.
                numABSX.Enabled = chkABTX.Checked;
                labABSX.Enabled = chkABTX.Checked;
                labABSXUnit.Enabled = chkABTX.Checked;

                numABSY.Enabled = chkABTY.Checked;
                labABSY.Enabled = chkABTY.Checked; 
                labABSYUnit.Enabled = chkABTY.Checked;

                numABSZ.Enabled = chkABTZ.Checked;
                labABSZ.Enabled = chkABTZ.Checked;
                labABSZUnit.Enabled = chkABTZ.Checked;

                #endregion
            }

        #endregion

        #region Private GUI-Events

        /// <summary>
        /// Every handler reruns the whole of SetControlState, so all sections are re-evaluated on
        /// any single change.
        /// </summary>
        private void cboSTOM_SelectedIndexChanged(object sender, EventArgs e) {
            SetControlState();
        }

        private void cboSTAM_SelectedIndexChanged(object sender, EventArgs e) {
            SetControlState();
        }

        private void cboBZUG_SelectedIndexChanged(object sender, EventArgs e) {
            SetControlState();
        }

        private void chkABTX_CheckedChanged(object sender, EventArgs e) {
            SetControlState();
        }

        /// <summary>
        /// The designer wires this handler to chkABTY's CheckedChanged event.
        /// </summary>
        private void chkABSY_CheckedChanged(object sender, EventArgs e) {
            SetControlState();
        }

        private void chkABTZ_CheckedChanged(object sender, EventArgs e) {
            SetControlState();
        }

        #endregion
    }
}
