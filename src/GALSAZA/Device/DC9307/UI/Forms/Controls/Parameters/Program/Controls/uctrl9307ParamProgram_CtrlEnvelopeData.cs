/*
 * Lets the user switch envelope monitoring on and edit its parameters, and passes the user's edit
 * actions to an envelope edit channel. Button, track bar and combo handlers write requests and
 * settings onto the channel. The channel reports state back through GraphEditBackEvents. While
 * that report is handled, _isUndoInProcess stops the control's own change handlers from writing
 * the same values back. SetControlState recomputes which controls are enabled from chkHKST,
 * HKLastIndex, HKDA, the channel's edit mode and _EditPressed. The property setters and most
 * handlers call it again after they change any of these.
 */
using System;
using System.Windows.Forms;
using MeldaTra.Graph.EvalObjects.Envelope;
using MeldaTra.UI.Parameters;
using MeldaTra.Utilities.Extemsions;
using Resources = GALSAZA.Device.DC9307.Properties.Resources;

namespace GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.Program.Controls
{
    public partial class uctrl9307ParamProgram_CtrlEnvelopeData : CBCUParameterBindingUserControl
    {
        public uctrl9307ParamProgram_CtrlEnvelopeData()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Above 0 counts as an existing envelope in SetControlState. Above 2 it also makes
        /// SetControlState recalculate the step size of the two GR fields.
        /// </summary>
        private int _hkLastIndex;
        /// <summary>
        /// When false, the missing-envelope label shows while chkHKST is checked, take-over stays
        /// disabled, and checking either check box by mouse brings up a warning.
        /// </summary>
        private bool _HKDA;
        /// <summary>
        /// True only while a channel report is handled. Handlers that fire because controls are set
        /// programmatically then skip writing to the channel, so values do not loop back.
        /// </summary>
        private bool _isUndoInProcess;

        /// <summary>
        /// This initial instance gets no GraphEditBackEvents handler. Only a channel assigned
        /// through EditChanel is wired to the back events.
        /// </summary>
        private CBCGGraphEnvelopeEditChanel _editChanel = new CBCGGraphEnvelopeEditChanel();

        /// <summary>
        /// Gets or sets the edit chanel.
        /// </summary>
        /// <value>
        /// The edit chanel.
        /// </value>
        [System.ComponentModel.DesignerSerializationVisibility(
            System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CBCGGraphEnvelopeEditChanel EditChanel
        {
            get { return this._editChanel; }
            set
            {
                // Detach from the old channel before replacing it, so its reports stop reaching
                // this control. A null channel is allowed, and every handler then does nothing.
                if (this._editChanel != null) this._editChanel.GraphEditBackEvents -= this.EditChanelGraphEditBackChanelEvents;
                this._editChanel = value;
                if (this._editChanel != null) this._editChanel.GraphEditBackEvents += this.EditChanelGraphEditBackChanelEvents;
                this.SetControlState();
            }
        }

        [System.ComponentModel.DesignerSerializationVisibility(
            System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public int HKLastIndex
        {
            get { return _hkLastIndex; }
            set
            {
                _hkLastIndex = value;
                // Any change to the index can change whether an envelope exists, so the enabled
                // states are refreshed.
                SetControlState();
            }
        }

        [System.ComponentModel.DesignerSerializationVisibility(
            System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public bool HKDA
        {
            get { return _HKDA; }
            set
            {
                _HKDA = value;
                SetControlState();
            }
        }

        private void Uctrl9307ParamProgramCtrlEnvelopeDataLoad(object sender, EventArgs e)
        {
            // Skips setup when there is no managed entry assembly, so nothing below runs in that
            // host.
            if (System.Reflection.Assembly.GetEntryAssembly() == null)
                return;

            this.UpdateLanguageUI();

            // Setting these indexes fires the SelectedIndexChanged handlers, which push Min (0) as
            // the min filter and Max (1) as the max filter to the channel.
            this.cboEditFilterModusMin.SelectedIndex = 0;
            this.cboEditFilterModusMax.SelectedIndex = 1;

            
            // UpdateLanguageUI has just set the button text to the R resource, so this click takes
            // the collapse branch. The advanced group hides and the height becomes 341 + 35 + 20 =
            // 396.
            this.cmdExtend.PerformClick();
        }

        protected override void UpdateLanguageUI()
        {
            SuspendLayout();

            this.chkHKST.Text = Resources.UI_UctrEnvelopeDataHkstLabel;
            // Index 0 or 1, and -1 when nothing is selected, gives X labels to the GR fields and Y
            // labels to the DE fields. Any higher index swaps the axes. cboHKES changes call this
            // method again.
            if (cboHKES.SelectedIndex <= 1)      
            {
                this.labHKGR_P1.Text = Resources.UI_UctrEnvelopeDataHkgr1XLabel;
                this.labHKGR_P2.Text = Resources.UI_UctrEnvelopeDataHkgr2XLabel;
                this.labHKDE_P1.Text = Resources.UI_UctrEnvelopeDataHkde1YLabel;
                this.labHKDE_P2.Text = Resources.UI_UctrEnvelopeDataHkde2YLabel;
            }
            else
            {
                this.labHKGR_P1.Text = Resources.UI_UctrEnvelopeDataHkgr1YLabel;
                this.labHKGR_P2.Text = Resources.UI_UctrEnvelopeDataHkgr2YLabel;
                this.labHKDE_P1.Text = Resources.UI_UctrEnvelopeDataHkde1XLabel;
                this.labHKDE_P2.Text = Resources.UI_UctrEnvelopeDataHkde2XLabel;
            }
            this.chkHKBE.Text = Resources.UI_UctrEnvelopeDataHkbeLabel;
            this.labHKES.Text = Resources.UI_UctrEnvelopeDataHkesLabel;
            this.labHKKA.Text = Resources.UI_UctrEnvelopeDataHkkaLabel;
            this.labHKKN.Text = Resources.UI_UctrEnvelopeDataHkknLabel;

            this.butEnvelopeNewEdit.Text = Resources.Generate;
            this.butEnvelopeDelete.Text = Resources.Delete;
            butEditMode.Text = Resources.Edit;
            butEnvelopeNumericEdit.Text = Resources.Numeric;
            lblEdiPoints.Text = Resources.ToFilter;
            lblEditMinFilter.Text = Resources.MinFilter;
            lblEditMaxFilter.Text = Resources.MaxFilter;
            butEditTakeOver.Text = Resources.Accept;
            txtValidEnvelope.Text = Resources.CurrentlyNoEnvelopeAvailable;
            cmdExtend.Text = Resources.UI_UctrWindowDataCmdExtendedR;

            ResumeLayout();
        }

        /// <summary>
        /// Sets the control state.
        /// </summary>
        public void SetControlState()
        {
            // Without a channel the edit mode cannot be read, so all states are left as they are.
            if (this._editChanel == null)
                return;

            var controlStatusHkstChbEnabled = this.chkHKST.Checked;
            var controlHasEnvelope = this._hkLastIndex > 0;
            var controlStatusGroupEnabled = this.chkHKST.Checked;
            // Entry, section and channel choices are editable only while monitoring is on and no
            // envelope exists yet.
            var controlStatusToolEnabled = this.chkHKST.Checked && !controlHasEnvelope;

            var editMode = this._editChanel.EditMode;
        

            this.numHKGR_P1.Enabled = controlStatusGroupEnabled;
            this.labHKGR_P1.Enabled = controlStatusGroupEnabled;
            this.labHKGR_P1Unit.Enabled = controlStatusGroupEnabled;
            this.numHKGR_P2.Enabled = controlStatusGroupEnabled;
            this.labHKGR_P2.Enabled = controlStatusGroupEnabled;
            this.labHKGR_P2Unit.Enabled = controlStatusGroupEnabled;
            this.numHKDE_P1.Enabled = controlStatusGroupEnabled;
            this.labHKDE_P1.Enabled = controlStatusGroupEnabled;
            this.labHKDE_P1Unit.Enabled = controlStatusGroupEnabled;
            this.numHKDE_P2.Enabled = controlStatusGroupEnabled;
            this.labHKDE_P2.Enabled = controlStatusGroupEnabled;
            this.labHKDE_P2Unit.Enabled = controlStatusGroupEnabled;

            this.chkHKBE.Enabled = controlStatusHkstChbEnabled;

            this.cboHKES.Enabled = controlStatusToolEnabled;
            this.labHKES.Enabled = controlStatusToolEnabled;
            this.cboHKKA.Enabled = controlStatusToolEnabled;
            this.labHKKA.Enabled = controlStatusToolEnabled;
            this.cboHKKN.Enabled = controlStatusToolEnabled;
            this.labHKKN.Enabled = controlStatusToolEnabled;
            this.butEnvelopeNewEdit.Enabled = controlStatusHkstChbEnabled;

            // Editing and deleting both need monitoring on and an existing envelope.
            this.butEditMode.Enabled = controlStatusHkstChbEnabled & controlHasEnvelope;
            this.butEnvelopeDelete.Enabled = controlStatusHkstChbEnabled & controlHasEnvelope;
            this.butEditMode.Enabled = controlStatusHkstChbEnabled & controlHasEnvelope;

            this.butEnvelopeNumericEdit.Enabled = editMode;
            this.butEnvelopeDelete.Enabled = controlStatusHkstChbEnabled & controlHasEnvelope;
            // Take-over is possible only when envelope data exists and Edit has been pressed since
            // the last take-over.
            this.butEditTakeOver.Enabled = (HKDA && _EditPressed);
            txtValidEnvelope.Visible = (!HKDA && chkHKST.Checked);

            this.trbEditPointsPercent.Enabled = editMode;
            this.lblEdiPoints.Enabled = editMode;
            this.cboEditFilterModusMax.Enabled = editMode;
            this.cboEditFilterModusMin.Enabled = editMode;
            this.cboEditFilterModusMax.Enabled = editMode;
            this.cboEditFilterModusMin.Enabled = editMode;
            this.lblEditMinFilter.Enabled = editMode;
            this.lblEditMaxFilter.Enabled = editMode;


            // Sets the step of both GR fields to a fiftieth of their span. For example, P1 = 2 and
            // P2 = 12 give a step of 0.2. Abs keeps the step positive when P2 is below P1.
            if (HKLastIndex > 2)
            {
                var power = ((float)numHKGR_P2.Value - (float)numHKGR_P1.Value) / 50;
                numHKGR_P1.Increment = (decimal)Math.Abs(power);
                numHKGR_P2.Increment = numHKGR_P1.Increment;
            }
        }

        private void ChkFestCheckedChanged(object sender, EventArgs e)
        {
            SetControlState();
        }

        /// <summary>
        /// Runs after the click has toggled Checked, so it warns right after monitoring is switched
        /// on while no envelope data exists. Keyboard toggles do not raise MouseClick.
        /// </summary>
        private void chkHKST_MouseClick(object sender, MouseEventArgs e)
        {
            if (this.chkHKST.Checked && !this._HKDA)
            {
                MessageBox.Show(string.Format(Resources.EnvelopeNotAvailableCreateNewMessage, "\n\n"),
                                            Resources.EnvelopeNotAvailableTitle, MessageBoxButtons.OK,
                                            MessageBoxIcon.Warning);
            }
        }

        private void SetEditMode(bool isEditMode)
        {
            if (this._editChanel != null)
            {
                // During a channel report the channel already holds the mode, so only the button
                // caption and the enabled states are refreshed.
                if (!this._isUndoInProcess) this._editChanel.EditMode = isEditMode;
                this.butEditMode.Text = _editChanel.EditMode ? GALSAZA.Device.DC9307.Properties.Resources.Cancel : Resources.Edit;
                SetControlState();
            }
        }

        private void ButEditModeClick(object sender, EventArgs e)
        {
            if (this._editChanel != null)
            {
                SetEditMode(this._editChanel.EditMode.Toggle());
                // _EditPressed follows the channel's resulting mode, so take-over can be enabled
                // only while editing.
                this._EditPressed = _editChanel.EditMode;
                SetControlState();
            }
        }

        private void ButEditTakeOverClick(object sender, EventArgs e)
        {
            if (this._editChanel != null)
            {
                this._editChanel.EditTakeOver = true;
                // Clearing the flag disables take-over until Edit is pressed again.
                _EditPressed = false;
            }
            SetControlState();
        }


        private void ButEnvelopeDeleteClick(object sender, EventArgs e)
        {
            if (this._editChanel != null)
            {
                // Only sets a request flag on the channel. The enabled states are not refreshed
                // here; they change once HKLastIndex or HKDA is updated.
                this._editChanel.EnvelopeDelete = true;
            }
        }

        private void ButEnvelopeNewEditClick(object sender, EventArgs e)
        {
            if (this._editChanel != null)
            {
                this._editChanel.EnvelopeNew = true;
            }
        }

        /// <summary>
        /// Handles the Click event of the butEnvelopeNumericEdit object.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void ButEnvelopeNumericEditClick(object sender, EventArgs e)
        {
            if (this._editChanel != null)
            {
                // Passes the Toggle result of the channel's current numeric mode, which also
                // updates the button caption.
                SetNumericEditMode(this._editChanel.EditModeNumeric.Toggle());
            }
        }

        private void TrbEditPointsPercentValueChanged(object sender, EventArgs e)
        {
            if (this._editChanel != null)
            {
                // The track bar runs from 0 to 50. The label shows the channel's filter value,
                // which during a report is the value the channel sent.
                if (!this._isUndoInProcess) this._editChanel.EditFilter = this.trbEditPointsPercent.Value;
                this.lblEdiPoints.Text = string.Format("{0} {1} %", GALSAZA.Device.DC9307.Properties.Resources.Filter, this._editChanel.EditFilter);
            }
        }

        private void CboEditFilterModusMinSelectedIndexChanged(object sender, EventArgs e)
        {
            if (this._editChanel != null)
            {
                // The selected index is cast straight to EBCGraphCurveFilterMode, so the item
                // order Min, Max, Mittelwert, Median must match that enum's values.
                if (!this._isUndoInProcess) this._editChanel.EditFilterMinMode = (EBCGraphCurveFilterMode)this.cboEditFilterModusMin.SelectedIndex;
            }
        }

        private void CboEditFilterModusMaxSelectedIndexChanged(object sender, EventArgs e)
        {
            if (this._editChanel != null)
            {
                if (!this._isUndoInProcess) this._editChanel.EditFilterMaxMode = (EBCGraphCurveFilterMode)this.cboEditFilterModusMax.SelectedIndex;
            }
        }

        private void SetNumericEditMode(bool mode)
        {
            // No null check here; both callers check the channel before calling.
            this._editChanel.EditModeNumeric = mode;
            this.butEnvelopeNumericEdit.Text = _editChanel.EditModeNumeric ? GALSAZA.Device.DC9307.Properties.Resources.CloseNumeric : Resources.Numeric;
        }

        private void EditChanelGraphEditBackChanelEvents(object sender, EABCGGraphEnvelopeBaseEventArgs e)
        {
            // Set before any control is changed, so the change handlers triggered below do not
            // write back to the channel.
            _isUndoInProcess = true;
            if (e is EABCGGraphEnvelopeEditModeEventArgs)
            {
                var arg = e as EABCGGraphEnvelopeEditModeEventArgs;
                SetEditMode(arg.Mode);
            }
            // This is a separate if, not else-if, so an edit-mode report is still checked against
            // the other kinds. Setting the track bar and combos fires their handlers, which only
            // update the filter label while the guard is set.
            if (e is EABCGGraphEnvelopeEditFilterEventArgs)
            {
                var arg = e as EABCGGraphEnvelopeEditFilterEventArgs;
                this.trbEditPointsPercent.Value = arg.Filter;
                this.cboEditFilterModusMin.SelectedIndex = (int)arg.ModeMin;
                this.cboEditFilterModusMax.SelectedIndex = (int)arg.ModeMax;
            }
            else if (e is EABCGGraphEnvelopeEditNumericEventArgs)
            {
                var arg = e as EABCGGraphEnvelopeEditNumericEventArgs;
                SetNumericEditMode(arg.Mode);
            }
            else if (e is EABCGGraphEnvelopeCurrentMinMaxValuesEventArgs)
            {
                SetMinMaxValuesFromChart(e as EABCGGraphEnvelopeCurrentMinMaxValuesEventArgs);
            }
            _isUndoInProcess = false;
        }

        private void SetMinMaxValuesFromChart(EABCGGraphEnvelopeCurrentMinMaxValuesEventArgs minMaxEventArgs)
        {
            // Only the GR fields get new limits: P1 from the entry range and P2 from the exit
            // range. The DE fields keep their limits.
            numHKGR_P1.Minimum = (decimal)minMaxEventArgs.EntryMin;
            numHKGR_P1.Maximum = (decimal)minMaxEventArgs.EntryMax;
            numHKGR_P2.Minimum = (decimal)minMaxEventArgs.ExitMin;
            numHKGR_P2.Maximum = (decimal)minMaxEventArgs.ExitMax;
        }

        private void cboHKES_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateLanguageUI();
        }

        /// <summary>
        /// The button's text records the state. The R text means the group is expanded, or that
        /// this is the first click after UpdateLanguageUI. Collapsing gives 341 + 35 + 20 = 396
        /// high; expanding gives 341 + 196 + 20 = 557.
        /// </summary>
        private void cmdExtend_Click(object sender, EventArgs e)
        {

            if (this.cmdExtend.Text == Resources.UI_UctrWindowDataCmdExtendedR)
            {
                this.cmdExtend.Text = Resources.UI_UctrWindowDataCmdExtendedL;
                this.grpAdvanced.Visible = false;
                this.grpAdvancedDummy.Visible = true;
                this.Height = this.grpAdvancedDummy.Top + this.grpAdvancedDummy.Height + 20;
            }
            else
            {
                this.cmdExtend.Text = Resources.UI_UctrWindowDataCmdExtendedR;
                this.grpAdvancedDummy.Visible = false;
                this.grpAdvanced.Visible = true;
                this.Height = this.grpAdvanced.Top + this.grpAdvanced.Height + 20;
            }
        }

        private void chkHKBE_MouseClick(object sender, MouseEventArgs e)
        {
            // Same warning as for chkHKST, shown with the parent control as owner.
            if (this.chkHKBE.Checked && !this._HKDA)
                MessageBox.Show(this.Parent, string.Format(Resources.EnvelopeNotAvailableCreateNewMessage, "\n\n"),
                                            Resources.EnvelopeNotAvailableTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
    }
}
