/*
 * Shows and edits one measuring channel's sensor settings, in one of four layouts picked by
 * calling SetDMS, SetPoti, SetNormsensor or SetPiezo. Each of these first hides everything through
 * ResetControlView and then turns on its own subset of fields. The host sets Channel and Device,
 * and either ProgramModel or ParameterModel. In the teach-in, TEDS scan and TEDS info handlers, a
 * null ProgramModel selects the parameter branch, and a set one selects the program branch. The
 * teach-in and TEDS handlers call DC9311TeachIn against the device. They write results into
 * numSKAL_3/numSKAL_4, or into the model and the parent ParameterForm's current view model, for
 * the X or Y channel.
 */
using System;
using System.Windows.Forms;

using GALSAZA.Device.DC9311.Parameter;
using GALSAZA.Device.DC9311.Parameter.TEDS;
using GALSAZA.Device.DC9311.Parameter.Program;
using MeldaTra.DeviceManager.Contracts;
using MeldaTra.UI.Parameters;

namespace GALSAZA.Device.DC9311.UI.Forms.Controls.Parameters.Program.Controls
{
	public partial class uctrl9311ParamProgram_CtrlChannelSettingsDmsPotiNormRes : CBCUParameterBindingUserControl
	{
		public delegate void DMSPChangedEventHandler(int iDmsp);

	    /// <summary>
	    /// 0 selects the X-suffixed model fields and any other value selects the Y fields.
	    /// GetAnschlussAB only maps 0 and 1 and returns 0 for every other channel.
	    /// </summary>
	    public int Channel;
        public int Program;
        /// <summary>
        /// Whether this is null picks the branch in both teach-in handlers, cmdScanTeds_Click and
        /// cmdShowTedsInfo_Click. numSKAL_ValueChanged instead checks ParameterModel first.
        /// </summary>
        public D9311ParameterProgram ProgramModel = null;
        /// <summary>
        /// Passed next to ProgramModel to the program teach-in and to ReadTeds.
        /// </summary>
        public D9311ParameterProgram ProgramModelOriginal = null;
        /// <summary>
        /// Used when ProgramModel is null. cmdScanTeds_Click clones it and copies the TEDS result
        /// back into it.
        /// </summary>
        public D9311Parameter ParameterModel = null;
        /// <summary>
        /// Passed as the first argument to TeachInParameterChannelValue and to ReadTeds in the
        /// parameter branch.
        /// </summary>
        public D9311Parameter ParameterModelOriginal = null;

        /// <summary>
        /// SetDMS reads _device.Online without a null check, so Device must be set before SetDMS is
        /// called.
        /// </summary>
        private Device.CBD9311Device _device = null;
        public Device.CBD9311Device Device
        {
            get { return _device; }
            // Each assignment enables the two TEDS buttons and both Teach! buttons to match the
            // device's Online state. Assigning null leaves them as they were, which is disabled as
            // the designer creates them.
            set
            {
                _device = value;
                if (_device != null)
                {
                    this.cmdScanTeds.Enabled = _device.Online;
                    this.cmdShowTedsInfo.Enabled = _device.Online;
                    this.cmdTeachInLowerCalibrationValue.Enabled = _device.Online;
                    this.cmdTeachInUpperCalibrationValue.Enabled = _device.Online;
                }
            }
        }

        public uctrl9311ParamProgram_CtrlChannelSettingsDmsPotiNormRes()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Load handler: localizes the labels, hides the scaling panel and wires the
		/// calibration-value handlers.
		/// </summary>
		private void uctrl9311ParamProgram_CtrlChannelSettingsDmsPotiNormRes_Load(object sender, EventArgs e)
		{
            // With no entry assembly there is no normal application process, for example when a
            // designer hosts the control. The early return then skips resource lookup and handler
            // wiring.
            if (System.Reflection.Assembly.GetEntryAssembly() == null)
                return;

            UpdateLanguageUI();

		    // Stays hidden until one of the Set* methods turns it on.
		    this.panScal.Visible = false;

#pragma warning disable
            // Attached here rather than in InitializeComponent, so value changes made while the
            // designer builds the control never reach numSKAL_ValueChanged. Only the lower and
            // upper calibration fields are watched, not numSKAL_1 or numSKAL_2.
            this.numSKAL_3.ValueChanged += new EventHandler(numSKAL_ValueChanged);
		    this.numSKAL_4.ValueChanged += new EventHandler(numSKAL_ValueChanged);
#pragma warning restore
        }

        /// <summary>
        /// Runs when numSKAL_3 or numSKAL_4 changes. This includes the change a successful Teach!
        /// click makes.
        /// </summary>
        private void numSKAL_ValueChanged(object sender, EventArgs e)
        {
            // Changes while the control is hidden, such as values loaded before a Set* call shows
            // it, leave the model untouched.
            if (!this.Visible)
                return;

#pragma warning disable
            // The handler detaches itself while it writes the model, so a ValueChanged raised
            // during that write cannot re-enter it. Removing a newly created delegate works
            // because delegates compare equal by target and method.
            this.numSKAL_3.ValueChanged -= new EventHandler(numSKAL_ValueChanged);
            this.numSKAL_4.ValueChanged -= new EventHandler(numSKAL_ValueChanged);
#pragma warning restore

			// Unlike the button handlers, ParameterModel wins here when both models are set.
			// Example: with Channel 1 and only ProgramModel set, TAWE_Y is forced to 0. With
			// Channel 0 and ParameterModel set, TAWE_0_X is forced to true. Each property is
			// written only when it differs, so an unchanged value causes no property set.
			if (ParameterModel != null)	
			{
				if (this.Channel == 0)
				{
					if (!ParameterModel.TAWE_0_X)
						ParameterModel.TAWE_0_X = true;
				}
				else
				{
					if (!ParameterModel.TAWE_0_Y)
						ParameterModel.TAWE_0_Y = true;
				}
			}
			else if (ProgramModel != null)
			{
				if (this.Channel == 0)
				{
					if (ProgramModel.TAWE_X != 0)
						ProgramModel.TAWE_X = 0;
				}
				else 
				{
					if (ProgramModel.TAWE_Y != 0)
						ProgramModel.TAWE_Y = 0;
				}
			}
            
#pragma warning disable
            // Reattaches the handler on every path, so watching continues after the write.
            this.numSKAL_3.ValueChanged += new EventHandler(numSKAL_ValueChanged);
		    this.numSKAL_4.ValueChanged += new EventHandler(numSKAL_ValueChanged);
#pragma warning restore
        }


        /// <summary>
        /// Replaces the designer's label and checkbox texts with resource strings. Unit labels, the
        /// Teach! buttons, the TEDS Info button and the cboFILT entries keep their designer texts.
        /// </summary>
        protected override void UpdateLanguageUI()
        {
            this.SuspendLayout();

            labDMNK.Text = Properties.Resources.UI_UctrlChannelSettingsDmsPotiNormResDmnk;
            labDMEI_NOEI_WIEI.Text = Properties.Resources.UI_UctrlChannelSettingsDmsPotiNormResDmei;
            labDMAS.Text = Properties.Resources.UI_UctrlChannelSettingsDmsPotiNormResDmas;
            chkTRAN.Text = Properties.Resources.UI_UctrlChannelSettingsDmsPotiNormResTran;
            labFILT.Text = Properties.Resources.UI_UctrlChannelSettingsDmsPotiNormResFilt;

            this.labSKAL_1.Text = Properties.Resources.UI_UctrlChannelSettingsDmsPotiNormResSkalP1;
            this.labSKAL_2.Text = Properties.Resources.UI_UctrlChannelSettingsDmsPotiNormResSkalP2;
            this.labSKAL_3.Text = Properties.Resources.UI_UctrlChannelSettingsDmsPotiNormResSkalP3;
            this.labSKAL_4.Text = Properties.Resources.UI_UctrlChannelSettingsDmsPotiNormResSkalP4;
            this.cmdScanTeds.Text = Properties.Resources.UI_UctrlChannelSettingsDmsPotiNormResReadTeds;

            this.ResumeLayout();
        }

		/// <summary>
		/// Hides the direct children, namely uctrlTara and both panels, and every child of
		/// panDmsPotNorm. Children of panScal are not touched, so each Set* method must set the
		/// visibility of the scaling fields, Teach! buttons and TEDS buttons itself.
		/// </summary>
		private void ResetControlView()
		{
			foreach (Control ctrl in this.Controls)
			{
				ctrl.Visible = false;
			}

			foreach (Control ctrl in this.panDmsPotNorm.Controls)
			{
				ctrl.Visible = false;
			}
		}
        
		/// <summary>
		/// Full layout: the value field with its mV/V unit, the cboDMEI range list and the computed
		/// percentage readout. It also shows filter, scaling, teach-in and tare. The transmitter
		/// checkbox appears only when a device is set and is a blackbox or a 24 V device.
		/// </summary>
		public void SetDMS()
		{
            ResetControlView();

		    this.panDmsPotNorm.Visible = true;
            this.panScal.Visible = true;

			this.numDMNK.Visible = true;
			// Forces an immediate repaint of numDMNK after it becomes visible again.
			this.numDMNK.Update();
			this.numDMNK.Refresh();
			this.labDMNK.Visible = true; 
			this.labDMNKUnit.Visible = true;

			this.cboDMEI.Visible = true;
			this.labDMEI_NOEI_WIEI.Visible = true; 
			this.labDMASValue.Visible = true;
			this.labDMAS.Visible = true;
            // A null device hides the checkbox rather than failing. The same expression is used in
            // SetPoti and SetNormsensor.
            this.chkTRAN.Visible = _device != null && (_device.IsBlackbox || _device.Is24VoltDevice);
            this.labFILT.Visible = true; 
			this.cboFILT.Visible = true;
			
			this.labSKAL_1.Visible = true; 
			this.labSKAL_1Unit.Visible = true;
			this.labSKAL_2.Visible = true; 
			this.labSKAL_2Unit.Visible = true;
			this.labSKAL_3.Visible = true; 
			this.labSKAL_3Unit.Visible = true;
			this.labSKAL_4.Visible = true; 
			this.labSKAL_4Unit.Visible = true;
			this.numSKAL_1.Visible = true;
			this.numSKAL_2.Visible = true;
			this.numSKAL_3.Visible = true;
			this.numSKAL_4.Visible = true;

			this.cmdTeachInLowerCalibrationValue.Visible = true;
			this.cmdTeachInUpperCalibrationValue.Visible = true;

			// Restores the unit text, which other code may change at run time.
			labDMNKUnit.Text = "mV/V";

			this.uctrlTara.Visible = true;
			this.uctrlTara.ShowWarnung (true);

            // Only this layout recomputes the TEDS buttons' Enabled state. Here a null _device
            // throws, while the Device setter tolerates null.
            this.cmdScanTeds.Enabled = _device.Online;
            this.cmdShowTedsInfo.Enabled = _device.Online;
            this.cmdScanTeds.Visible = true;
            this.cmdShowTedsInfo.Visible = true;
		}


		/// <summary>
		/// Like SetDMS but without the value field, range list and percentage readout. The
		/// calibration units are set to V/V.
		/// </summary>
		public void SetPoti()
		{
            ResetControlView();

		    this.panDmsPotNorm.Visible = true;
            this.panScal.Visible = true;
            this.chkTRAN.Visible = _device != null && (_device.IsBlackbox || _device.Is24VoltDevice);
            this.labFILT.Visible = true;
			this.cboFILT.Visible = true;

			this.labSKAL_1.Visible = true;
			this.numSKAL_1.Visible = true;
			this.labSKAL_1Unit.Visible = true;
            this.labSKAL_2.Visible = true;
            this.numSKAL_2.Visible = true;
            this.labSKAL_2Unit.Visible = true;
            this.labSKAL_3.Visible = true;
            this.numSKAL_3.Visible = true;
            this.labSKAL_3Unit.Visible = true;
            this.labSKAL_4.Visible = true;
            this.numSKAL_4.Visible = true;
            this.labSKAL_4Unit.Visible = true;

			this.cmdTeachInLowerCalibrationValue.Visible = true;
			this.cmdTeachInUpperCalibrationValue.Visible = true;

			this.labSKAL_3Unit.Text = "V/V";
            this.labSKAL_4Unit.Text = "V/V";

			this.uctrlTara.Visible = true;
			this.uctrlTara.ShowWarnung (true);
		    this.cmdScanTeds.Visible = true;
		    this.cmdShowTedsInfo.Visible = true;
		}

		/// <summary>
		/// Uses cboNOEI under the shared range label in place of cboDMEI. It leaves the calibration
		/// unit texts as the last call set them.
		/// </summary>
		public void SetNormsensor()
		{
            ResetControlView();

		    this.panDmsPotNorm.Visible = true;
            this.panScal.Visible = true;
            
            this.cboNOEI.Visible = true;
            this.labDMEI_NOEI_WIEI.Visible = true;		
			this.chkTRAN.Visible = _device != null && (_device.IsBlackbox || _device.Is24VoltDevice);	
            this.labFILT.Visible = true;
			this.cboFILT.Visible = true;

			this.labSKAL_1.Visible = true;
			this.numSKAL_1.Visible = true;
			this.labSKAL_1Unit.Visible = true;
			this.labSKAL_2.Visible = true;
			this.numSKAL_2.Visible = true;
			this.labSKAL_2Unit.Visible = true;
			this.labSKAL_3.Visible = true;
			this.numSKAL_3.Visible = true;
			this.labSKAL_3Unit.Visible = true;
			this.labSKAL_4.Visible = true;
			this.numSKAL_4.Visible = true;
			this.labSKAL_4Unit.Visible = true;

			this.cmdTeachInLowerCalibrationValue.Visible = true;
			this.cmdTeachInUpperCalibrationValue.Visible = true;

			this.uctrlTara.Visible = true;
			this.uctrlTara.ShowWarnung (true);
            this.cmdScanTeds.Visible = true;
            this.cmdShowTedsInfo.Visible = true;
		}

		/// <summary>
		/// Uses cboPIEI, shows no transmitter checkbox and hides both TEDS buttons. uctrlTara stays
		/// hidden because ResetControlView hid it and this method does not show it again. The
		/// calibration units become nC.
		/// </summary>
		public void SetPiezo()
		{
            ResetControlView();

		    this.panDmsPotNorm.Visible = true;
            this.panScal.Visible = true;

            this.cboPIEI.Visible = true;
            this.labDMEI_NOEI_WIEI.Visible = true;		
			this.labFILT.Visible = true;
			this.cboFILT.Visible = true;

			this.labSKAL_1.Visible = true;
			this.numSKAL_1.Visible = true;
			this.labSKAL_1Unit.Visible = true;
			this.labSKAL_2.Visible = true;
            this.numSKAL_2.Visible = true;
            this.labSKAL_2Unit.Visible = true;
            this.labSKAL_3.Visible = true;
            this.numSKAL_3.Visible = true;
            this.labSKAL_3Unit.Visible = true;
            this.labSKAL_4.Visible = true;
            this.numSKAL_4.Visible = true;
            this.labSKAL_4Unit.Visible = true;
			this.cmdTeachInLowerCalibrationValue.Visible = true;
			this.cmdTeachInUpperCalibrationValue.Visible = true;

			this.labSKAL_3Unit.Text = "nC";
            this.labSKAL_4Unit.Text = "nC";
            this.cmdScanTeds.Visible = false;
            this.cmdShowTedsInfo.Visible = false;
		}
		
        /// <summary>
        /// Both the value field and the range list feed the percentage readout, so a change in
        /// either recomputes it.
        /// </summary>
        private void numDMNK_ValueChanged(object sender, EventArgs e)
        {
            UpdateDmas();
        }

        private void cboDMEI_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateDmas();
        }

        /// <summary>
        /// Percentage = (int)(numDMNK.FloatValue × 100 / divisor), with the divisor chosen by
        /// cboDMEI.SelectedIndex: 0→2, 1→4, 2→10, 3→20, 4→40. Any other index, including −1 when
        /// nothing is selected, falls to the default and uses 2. Example: 2.0 at index 1 gives
        /// 200/4 = 50, shown as "50 %". The int cast truncates, so 0.01 at index 0 gives 0.5, shown
        /// as "0 %".
        /// </summary>
        private void UpdateDmas()
        {
            switch (this.cboDMEI.SelectedIndex)
            {
                case 0:
                default:
                    this.labDMASValue.Text = string.Format("{0} %", (int)((numDMNK.FloatValue * 100) / 2));
                    break;
                case 1:
                    this.labDMASValue.Text = string.Format("{0} %", (int)((numDMNK.FloatValue * 100) / 4));
                    break;
                case 2:
                    this.labDMASValue.Text = string.Format("{0} %", (int)((numDMNK.FloatValue * 100) / 10));
                    break;
                case 3:
                    this.labDMASValue.Text = string.Format("{0} %", (int)((numDMNK.FloatValue * 100) / 20));
                    break;
                case 4:
                    this.labDMASValue.Text = string.Format("{0} %", (int)((numDMNK.FloatValue * 100) / 40));
                    break;
            }
        }

        /// <summary>
        /// The readout still follows cboDMEI's index. A cboPIEI change only triggers a recompute
        /// with the current cboDMEI selection.
        /// </summary>
        private void cboPIEI_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateDmas();
        }

        /// <summary>
        /// Teaches the lower calibration value: the false flag in both calls selects lower, and the
        /// upper handler passes true. On success the float is converted to decimal and written to
        /// numSKAL_3, which in turn fires numSKAL_ValueChanged. On failure the field keeps its
        /// value.
        /// </summary>
        private void cmdTeachInLowerCalibrationValue_Click(object sender, EventArgs e)
        {
            bool bre;
		    if (ProgramModel == null)
            {
                float teachWert = 0;

                 var teach = new GALSAZA.Device.DC9311.Communication.DC9311TeachIn();
                 // Parameter branch: runs directly, without validation or leaving measurement
                 // mode. ProgramModel is null here.
                 var retval = teach.TeachInParameterChannelValue(ParameterModelOriginal, ParameterModel, ProgramModel, Device, this.Channel, false, ref teachWert);

                if (retval)
                    numSKAL_3.Value = (decimal)(teachWert);

            }
           
            else
            {
                // Program branch: ParentForm must be a ParameterForm or the cast throws. Invalid
                // program settings abort the click before the device is touched.
                bre = ((ParameterForm)ParentForm).uctrl9311Param1.ValidateProgramSettings();

                if (!bre)
                    return;

                ((ParameterForm)ParentForm).uctrl9311Param1.QuitMeasurementMode(false);

                float teachWert = 0;

                var teach = new GALSAZA.Device.DC9311.Communication.DC9311TeachIn();
                // Runs only after QuitMeasurementMode(false). Program settings are validated
                // first, so an invalid set never ends measurement mode.
                var retval = teach.TeachInProgramParameterChannelValue(ProgramModelOriginal, ProgramModel, Device, Channel, false, ref teachWert);

                if (retval)
                    numSKAL_3.Value = (decimal)(teachWert);

            }
              
        }

        /// <summary>
        /// Mirror of the lower handler: passes true and writes the taught value into numSKAL_4.
        /// </summary>
        private void cmdTeachInUpperCalibrationValue_Click(object sender, EventArgs e)
        {
            bool bre;
		    if (ProgramModel == null)
            {
                float teachWert = 0;

                var teach = new GALSAZA.Device.DC9311.Communication.DC9311TeachIn();
                var retval = teach.TeachInParameterChannelValue(ParameterModelOriginal, ParameterModel, ProgramModel, Device, Channel, true, ref teachWert);

                if (retval)
                    numSKAL_4.Value = (decimal)(teachWert);

            }

            else
            {
                bre = ((ParameterForm)ParentForm).uctrl9311Param1.ValidateProgramSettings();

                if (!bre)
                    return;

                ((ParameterForm)ParentForm).uctrl9311Param1.QuitMeasurementMode(false);

                float teachWert = 0;

                var teach = new GALSAZA.Device.DC9311.Communication.DC9311TeachIn();
                var retval = teach.TeachInProgramParameterChannelValue(ProgramModelOriginal, ProgramModel, Device, Channel, true, ref teachWert);

                if (retval)
                    numSKAL_4.Value = (decimal)(teachWert);

            }

        }

	    /// <summary>
	    /// Reads TEDS into a clone, so the model stays unchanged when the read fails and an error
	    /// box is shown. On success it copies a fixed set of fields for the current channel, X for
	    /// 0 and Y otherwise, into the model and into the parent form's current view model. The
	    /// connector index passed to ReadTeds comes from the clone's KANA value before the read.
	    /// </summary>
	    private void cmdScanTeds_Click(object sender, EventArgs e)
	    {
            if (ProgramModel == null)
            {
                var teds = new GALSAZA.Device.DC9311.Communication.DC9311TeachIn();
                // The clone goes in by ref, so ReadTeds may replace it. The fields are then copied
                // from whatever object it holds afterwards.
                var parameter = (D9311Parameter)ParameterModel.Clone();
                var sucess = teds.ReadTeds(ParameterModelOriginal, ref parameter, this.Device, GetAnschlussAB(parameter), 0);

                if (!sucess)
                {
                    MessageBox.Show(Properties.Resources.ErrorReadingTedsMessage, Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
				
				else
				{
					// BEIN_0 to BEIN_2 are copied in both channel branches. Only the EINH, SKAL,
					// NOEI, DMEI, DMNK, DMAS and KANA fields carry the channel suffix.
					if (this.Channel == 0)
					{
						this.ParameterModel.BEIN_0 = parameter.BEIN_0;
						this.ParameterModel.BEIN_1 = parameter.BEIN_1;
						this.ParameterModel.BEIN_2 = parameter.BEIN_2;
						this.ParameterModel.EINH_X = parameter.EINH_X;
						this.ParameterModel.SKAL_X_Skal_U = parameter.SKAL_X_Skal_U;
						this.ParameterModel.SKAL_X_Skal_O = parameter.SKAL_X_Skal_O;
						this.ParameterModel.SKAL_X_Kal_U = parameter.SKAL_X_Kal_U;
						this.ParameterModel.SKAL_X_Kal_O = parameter.SKAL_X_Kal_O;
						this.ParameterModel.NOEI_X = parameter.NOEI_X;
						this.ParameterModel.DMEI_X = parameter.DMEI_X;
						this.ParameterModel.DMNK_X = parameter.DMNK_X;
						this.ParameterModel.DMAS_X = parameter.DMAS_X;
						this.ParameterModel.KANA_X = parameter.KANA_X;

						((D9311Parameter)((ParameterForm)ParentForm).uctrl9311Param1.ViewModelCurrentParameter).BEIN_0 = this.ParameterModel.BEIN_0;
						((D9311Parameter)((ParameterForm)ParentForm).uctrl9311Param1.ViewModelCurrentParameter).BEIN_1 = this.ParameterModel.BEIN_1;
						((D9311Parameter)((ParameterForm)ParentForm).uctrl9311Param1.ViewModelCurrentParameter).BEIN_2 = this.ParameterModel.BEIN_2;
						((D9311Parameter)((ParameterForm)ParentForm).uctrl9311Param1.ViewModelCurrentParameter).EINH_X = this.ParameterModel.EINH_X;
						((D9311Parameter)((ParameterForm)ParentForm).uctrl9311Param1.ViewModelCurrentParameter).SKAL_X_Skal_U = this.ParameterModel.SKAL_X_Skal_U;
						((D9311Parameter)((ParameterForm)ParentForm).uctrl9311Param1.ViewModelCurrentParameter).SKAL_X_Skal_O = this.ParameterModel.SKAL_X_Skal_O;
						((D9311Parameter)((ParameterForm)ParentForm).uctrl9311Param1.ViewModelCurrentParameter).SKAL_X_Kal_U = this.ParameterModel.SKAL_X_Kal_U;
						((D9311Parameter)((ParameterForm)ParentForm).uctrl9311Param1.ViewModelCurrentParameter).SKAL_X_Kal_O = this.ParameterModel.SKAL_X_Kal_O;
						((D9311Parameter)((ParameterForm)ParentForm).uctrl9311Param1.ViewModelCurrentParameter).NOEI_X = this.ParameterModel.NOEI_X;
						((D9311Parameter)((ParameterForm)ParentForm).uctrl9311Param1.ViewModelCurrentParameter).DMEI_X = this.ParameterModel.DMEI_X;
						((D9311Parameter)((ParameterForm)ParentForm).uctrl9311Param1.ViewModelCurrentParameter).DMNK_X = this.ParameterModel.DMNK_X;
						((D9311Parameter)((ParameterForm)ParentForm).uctrl9311Param1.ViewModelCurrentParameter).DMAS_X = this.ParameterModel.DMAS_X;
						((D9311Parameter)((ParameterForm)ParentForm).uctrl9311Param1.ViewModelCurrentParameter).KANA_X = this.ParameterModel.KANA_X;
					}
					else 
					{
						this.ParameterModel.BEIN_0 = parameter.BEIN_0;
						this.ParameterModel.BEIN_1 = parameter.BEIN_1;
						this.ParameterModel.BEIN_2 = parameter.BEIN_2;
						this.ParameterModel.EINH_Y = parameter.EINH_Y;
						this.ParameterModel.SKAL_Y_Skal_U = parameter.SKAL_Y_Skal_U;
						this.ParameterModel.SKAL_Y_Skal_O = parameter.SKAL_Y_Skal_O;
						this.ParameterModel.SKAL_Y_Kal_U = parameter.SKAL_Y_Kal_U;
						this.ParameterModel.SKAL_Y_Kal_O = parameter.SKAL_Y_Kal_O;
						this.ParameterModel.NOEI_Y = parameter.NOEI_Y;
						this.ParameterModel.DMEI_Y = parameter.DMEI_Y;
						this.ParameterModel.DMNK_Y = parameter.DMNK_Y;
						this.ParameterModel.DMAS_Y = parameter.DMAS_Y;
						this.ParameterModel.KANA_Y = parameter.KANA_Y;

						((D9311Parameter)((ParameterForm)ParentForm).uctrl9311Param1.ViewModelCurrentParameter).BEIN_0 = this.ParameterModel.BEIN_0;
						((D9311Parameter)((ParameterForm)ParentForm).uctrl9311Param1.ViewModelCurrentParameter).BEIN_1 = this.ParameterModel.BEIN_1;
						((D9311Parameter)((ParameterForm)ParentForm).uctrl9311Param1.ViewModelCurrentParameter).BEIN_2 = this.ParameterModel.BEIN_2;
						((D9311Parameter)((ParameterForm)ParentForm).uctrl9311Param1.ViewModelCurrentParameter).EINH_Y = this.ParameterModel.EINH_Y;
						((D9311Parameter)((ParameterForm)ParentForm).uctrl9311Param1.ViewModelCurrentParameter).SKAL_Y_Skal_U = this.ParameterModel.SKAL_Y_Skal_U;
						((D9311Parameter)((ParameterForm)ParentForm).uctrl9311Param1.ViewModelCurrentParameter).SKAL_Y_Skal_O = this.ParameterModel.SKAL_Y_Skal_O;
						((D9311Parameter)((ParameterForm)ParentForm).uctrl9311Param1.ViewModelCurrentParameter).SKAL_Y_Kal_U = this.ParameterModel.SKAL_Y_Kal_U;
						((D9311Parameter)((ParameterForm)ParentForm).uctrl9311Param1.ViewModelCurrentParameter).SKAL_Y_Kal_O = this.ParameterModel.SKAL_Y_Kal_O;
						((D9311Parameter)((ParameterForm)ParentForm).uctrl9311Param1.ViewModelCurrentParameter).NOEI_Y = this.ParameterModel.NOEI_Y;
						((D9311Parameter)((ParameterForm)ParentForm).uctrl9311Param1.ViewModelCurrentParameter).DMEI_Y = this.ParameterModel.DMEI_Y;
						((D9311Parameter)((ParameterForm)ParentForm).uctrl9311Param1.ViewModelCurrentParameter).DMNK_Y = this.ParameterModel.DMNK_Y;
						((D9311Parameter)((ParameterForm)ParentForm).uctrl9311Param1.ViewModelCurrentParameter).DMAS_Y = this.ParameterModel.DMAS_Y;
						((D9311Parameter)((ParameterForm)ParentForm).uctrl9311Param1.ViewModelCurrentParameter).KANA_Y = this.ParameterModel.KANA_Y;
					}
				}
            }
            else
            {
                // Program branch: clones before leaving measurement mode. Unlike the parameter
                // branch, it always leaves measurement mode before reading, even when the read
                // then fails.
                var programParameter = (D9311ParameterProgram)ProgramModel.Clone();
                ((ParameterForm)ParentForm).uctrl9311Param1.QuitMeasurementMode(false);

                var teds = new GALSAZA.Device.DC9311.Communication.DC9311TeachIn();
                var sucess = teds.ReadTeds(ProgramModelOriginal, ref programParameter, this.Device, GetAnschlussAB(programParameter), 0);

                if (!sucess)
                {
                    MessageBox.Show(Properties.Resources.ErrorReadingTedsMessage, Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
				
				else
				{
					if (this.Channel == 0)
					{
						this.ProgramModel.BEIN_0 = programParameter.BEIN_0;
						this.ProgramModel.BEIN_1 = programParameter.BEIN_1;
						this.ProgramModel.BEIN_2 = programParameter.BEIN_2;
						this.ProgramModel.EINH_X = programParameter.EINH_X;
						this.ProgramModel.SKAL_X_Skal_U = programParameter.SKAL_X_Skal_U;
						this.ProgramModel.SKAL_X_Skal_O = programParameter.SKAL_X_Skal_O;
						this.ProgramModel.SKAL_X_Kal_U = programParameter.SKAL_X_Kal_U;
						this.ProgramModel.SKAL_X_Kal_O = programParameter.SKAL_X_Kal_O;
						this.ProgramModel.NOEI_X = programParameter.NOEI_X;
						this.ProgramModel.DMEI_X = programParameter.DMEI_X;
						this.ProgramModel.DMNK_X = programParameter.DMNK_X;
						this.ProgramModel.DMAS_X = programParameter.DMAS_X;
						this.ProgramModel.KANA_X = programParameter.KANA_X;

						((D9311ParameterProgram)((ParameterForm)ParentForm).uctrl9311Param1.ViewModelCurrentProgram).BEIN_0 = this.ProgramModel.BEIN_0;
						((D9311ParameterProgram)((ParameterForm)ParentForm).uctrl9311Param1.ViewModelCurrentProgram).BEIN_1 = this.ProgramModel.BEIN_1;
						((D9311ParameterProgram)((ParameterForm)ParentForm).uctrl9311Param1.ViewModelCurrentProgram).BEIN_2 = this.ProgramModel.BEIN_2;
						((D9311ParameterProgram)((ParameterForm)ParentForm).uctrl9311Param1.ViewModelCurrentProgram).EINH_X = this.ProgramModel.EINH_X;
						((D9311ParameterProgram)((ParameterForm)ParentForm).uctrl9311Param1.ViewModelCurrentProgram).SKAL_X_Skal_U = this.ProgramModel.SKAL_X_Skal_U;
						((D9311ParameterProgram)((ParameterForm)ParentForm).uctrl9311Param1.ViewModelCurrentProgram).SKAL_X_Skal_O = this.ProgramModel.SKAL_X_Skal_O;
						((D9311ParameterProgram)((ParameterForm)ParentForm).uctrl9311Param1.ViewModelCurrentProgram).SKAL_X_Kal_U = this.ProgramModel.SKAL_X_Kal_U;
						((D9311ParameterProgram)((ParameterForm)ParentForm).uctrl9311Param1.ViewModelCurrentProgram).SKAL_X_Kal_O = this.ProgramModel.SKAL_X_Kal_O;
						((D9311ParameterProgram)((ParameterForm)ParentForm).uctrl9311Param1.ViewModelCurrentProgram).NOEI_X = this.ProgramModel.NOEI_X;
						((D9311ParameterProgram)((ParameterForm)ParentForm).uctrl9311Param1.ViewModelCurrentProgram).DMEI_X = this.ProgramModel.DMEI_X;
						((D9311ParameterProgram)((ParameterForm)ParentForm).uctrl9311Param1.ViewModelCurrentProgram).DMNK_X = this.ProgramModel.DMNK_X;
						((D9311ParameterProgram)((ParameterForm)ParentForm).uctrl9311Param1.ViewModelCurrentProgram).DMAS_X = this.ProgramModel.DMAS_X;
						((D9311ParameterProgram)((ParameterForm)ParentForm).uctrl9311Param1.ViewModelCurrentProgram).KANA_X = this.ProgramModel.KANA_X;
					}
					else 
					{
						this.ProgramModel.BEIN_0 = programParameter.BEIN_0;
						this.ProgramModel.BEIN_1 = programParameter.BEIN_1;
						this.ProgramModel.BEIN_2 = programParameter.BEIN_2;
						this.ProgramModel.EINH_Y = programParameter.EINH_Y;
						this.ProgramModel.SKAL_Y_Skal_U = programParameter.SKAL_Y_Skal_U;
						this.ProgramModel.SKAL_Y_Skal_O = programParameter.SKAL_Y_Skal_O;
						this.ProgramModel.SKAL_Y_Kal_U = programParameter.SKAL_Y_Kal_U;
						this.ProgramModel.SKAL_Y_Kal_O = programParameter.SKAL_Y_Kal_O;
						this.ProgramModel.NOEI_Y = programParameter.NOEI_Y;
						this.ProgramModel.DMEI_Y = programParameter.DMEI_Y;
						this.ProgramModel.DMNK_Y = programParameter.DMNK_Y;
						this.ProgramModel.DMAS_Y = programParameter.DMAS_Y;
						this.ProgramModel.KANA_Y = programParameter.KANA_Y;
						
						((D9311ParameterProgram)((ParameterForm)ParentForm).uctrl9311Param1.ViewModelCurrentProgram).BEIN_0 = this.ProgramModel.BEIN_0;
						((D9311ParameterProgram)((ParameterForm)ParentForm).uctrl9311Param1.ViewModelCurrentProgram).BEIN_1 = this.ProgramModel.BEIN_1;
						((D9311ParameterProgram)((ParameterForm)ParentForm).uctrl9311Param1.ViewModelCurrentProgram).BEIN_2 = this.ProgramModel.BEIN_2;
						((D9311ParameterProgram)((ParameterForm)ParentForm).uctrl9311Param1.ViewModelCurrentProgram).EINH_Y = this.ProgramModel.EINH_Y;
						((D9311ParameterProgram)((ParameterForm)ParentForm).uctrl9311Param1.ViewModelCurrentProgram).SKAL_Y_Skal_U = this.ProgramModel.SKAL_Y_Skal_U;
						((D9311ParameterProgram)((ParameterForm)ParentForm).uctrl9311Param1.ViewModelCurrentProgram).SKAL_Y_Skal_O = this.ProgramModel.SKAL_Y_Skal_O;
						((D9311ParameterProgram)((ParameterForm)ParentForm).uctrl9311Param1.ViewModelCurrentProgram).SKAL_Y_Kal_U = this.ProgramModel.SKAL_Y_Kal_U;
						((D9311ParameterProgram)((ParameterForm)ParentForm).uctrl9311Param1.ViewModelCurrentProgram).SKAL_Y_Kal_O = this.ProgramModel.SKAL_Y_Kal_O;
						((D9311ParameterProgram)((ParameterForm)ParentForm).uctrl9311Param1.ViewModelCurrentProgram).NOEI_Y = this.ProgramModel.NOEI_Y;
						((D9311ParameterProgram)((ParameterForm)ParentForm).uctrl9311Param1.ViewModelCurrentProgram).DMEI_Y = this.ProgramModel.DMEI_Y;
						((D9311ParameterProgram)((ParameterForm)ParentForm).uctrl9311Param1.ViewModelCurrentProgram).DMNK_Y = this.ProgramModel.DMNK_Y;
						((D9311ParameterProgram)((ParameterForm)ParentForm).uctrl9311Param1.ViewModelCurrentProgram).DMAS_Y = this.ProgramModel.DMAS_Y;
						((D9311ParameterProgram)((ParameterForm)ParentForm).uctrl9311Param1.ViewModelCurrentProgram).KANA_Y = this.ProgramModel.KANA_Y;
					}
                }
            }
	    }

	    /// <summary>
	    /// Reads the TEDS data fresh from the device through the "9311" device plug-in. The plug-in
	    /// must be a CBD9311Pluging or the cast throws. The data goes into a new
	    /// Para_9311_TEDS_Parameter, and its text is shown in an information box. A failed read
	    /// returns silently, unlike cmdScanTeds_Click, which shows an error.
	    /// </summary>
	    private void cmdShowTedsInfo_Click(object sender, EventArgs e)
	    {
	        var teds = new Para_9311_TEDS();
            teds._tedsPara = new Para_9311_TEDS_Parameter();
            var manager = AppContext.GetService<IBCDDeviceManager>();
            // The device manager comes from the application's service locator. The plug-in is
            // looked up by the key "9311".
            var plugIn = manager.GetDevice( "9311");
            var sucess = false;
            var info = "";

            if (ProgramModel == null)
            {
                sucess = ((CBD9311Pluging)plugIn).ReadTedsParameterFromDevice(_device, GetAnschlussAB(ParameterModel), ref teds._tedsPara);

                if (!sucess)
                    return;

                info = teds._tedsPara.GetTedsInfo(GetAnschlussAB(ParameterModel));
            }
            else
            {
                sucess = ((CBD9311Pluging) plugIn).ReadTedsParameterFromDevice(_device, GetAnschlussAB(ProgramModel), ref teds._tedsPara);

                if (!sucess)
                    return;

                info = teds._tedsPara.GetTedsInfo(GetAnschlussAB(ProgramModel));
            }

            MessageBox.Show(info, "TEDS-Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
	    }

        /// <summary>
        /// Maps the channel's KANA value to a connector index: 1 or below gives 0, 2 or 3 gives 1,
        /// and above 3 gives 0. Example: KANA_X = 3 on channel 0 gives 1, and KANA_X = 4 gives 0. A
        /// Channel other than 0 or 1 gives 0 without reading the model.
        /// </summary>
        private int GetAnschlussAB(D9311ParameterProgram programParam)
        {
            if (Channel == 0)
            {
                if (programParam.KANA_X <= 1)
                    return 0;
                else if (programParam.KANA_X >= 2 && programParam.KANA_X <= 3)
                    return 1;
                else
                    return 0;
            }
            if (Channel == 1)
            {
                if (programParam.KANA_Y <= 1)
                    return 0;
                else if (programParam.KANA_Y >= 2 && programParam.KANA_Y <= 3)
                    return 1;
                else
                    return 0;
            }
            return 0;
        }

        /// <summary>
        /// Same mapping as the program overload, applied to the parameter model's KANA_X or KANA_Y.
        /// </summary>
        private int GetAnschlussAB(D9311Parameter param)
        {
            if (Channel == 0)
            {
                if (param.KANA_X <= 1)
                    return 0;
                else if (param.KANA_X >= 2 && param.KANA_X <= 3)
                    return 1;
                else
                    return 0;
            }
            if (Channel == 1)
            {
                if (param.KANA_Y <= 1)
                    return 0;
                else if (param.KANA_Y >= 2 &&
                         param.KANA_Y <= 3)
                    return 1;
                else
                    return 0;
            }
            return 0;
        }
    }
}
