using System.Collections.Generic;
using System.Windows.Forms;
using MeldaTra.UI.Binding;
using MeldaTra.UI.Controls.ComboBoxes;
using MeldaTra.UI.Parameters;
using GALSAZA.Device.DC9310.Communication;
using GALSAZA.Device.DC9310.Device;
using GALSAZA.Device.DC9310.Parameter;
using GALSAZA.Device.DC9310.Parameter.Program;
using GALSAZA.Device.DC9310.Properties;

namespace GALSAZA.Device.DC9310.UI.Forms.Controls.Parameters.Program.Controls
{
    /// <summary>
    /// UCtrl for parameter definitions for norm signal or Poti with the device for CtrlChannelSettingsX parameter.
    /// </summary>
    public partial class uctrl9310ParamProgram_CtrlChannelSettingsXNormPoti : CBCUParameterBindingUserControl
    {
        #region fields

        public int Program = 0;
        public D9310ParameterProgram ProgramModel;
        public D9310ParameterProgram ProgramModelOriginal;
        public D9310Parameter ParameterModel;
        public D9310Parameter ParameterModelOriginal;
        //Device
        private CBD9310Device _device;

        // lists of options for the ComboBoxes
        private List<BCUIComboBoxItem<string>> _XnorVoltageTextList;
        private List<BCUIComboBoxItem<string>> _FilxTextList;
        private List<BCUIComboBoxItem<int>> _SensorXTextList;
        private List<BCUIComboBoxItem<int>> _unitList;
        #endregion

        #region properties

        /// <summary>
        /// Gets or sets the device.
        /// </summary>
        /// <value>
        /// The device.
        /// </value>
        public CBD9310Device Device
        {
            get { return _device; }
            // Setting null keeps the buttons in their previous state, which is disabled from the
            // designer. Online is read only at assignment, so a later connection change does not
            // update the buttons.
            set { _device = value; ; 
                if ( _device != null )
                {
                    cmdTeachInLowerCalibrationValue.Enabled = _device.Online;
                    cmdTeachInUpperCalibrationValue.Enabled = _device.Online;
                }
            }
        }

        #endregion

        #region constructor

        /// <summary>
        /// The constructor fills the unit list from a fixed array. Because _unitList then exists, a
        /// value bound later from the model can only change entry 0.
        /// </summary>
        public uctrl9310ParamProgram_CtrlChannelSettingsXNormPoti()
        {
            InitializeComponent();

            // try to set the names of the units form the DC...
            DeviceUnitsX = new string[] { "xxxx", "mm", "grd", "V", "s", "ms" };
        }

        #endregion

        [System.ComponentModel.Bindable(true)]
        public string[] DeviceUnitsX
        {
            // Always returns null; the binding for this property uses DataSourceUpdateMode.Never,
            // so nothing is read back into the model. Only the setter matters.
            get { return null; }
            set
            {
                // on the first call the UnitsList must be initially filled. 
                if (_unitList == null && value != null)
                {
                    // The first non-null array builds the whole list and binds cboEINX. A null
                    // value is ignored on every call.
                    CreateUnitDataSource(value);
                }

                // update of the data or structure of the list
                else if (value != null)
                {
                    // if the structure of the array is the same as above, the values can simply be overwritten.
                    UpdateInternalUserDefinedUnit( 0, value[0]);
                }
            }
        }

        /// <summary>
        /// Overwrites the display text of one existing unit entry and redraws only that combo item.
        /// The equality check stops a loop: refreshing the item can raise change events that push
        /// the same value back through DeviceUnitsX. Precondition: _unitList is already built and
        /// pointer is a valid index.
        /// </summary>
        private void UpdateInternalUserDefinedUnit(int pointer, string value)
        {
            // if the value was not already set... to avoid stackoverflow exception, because of changed event calls.
            if (_unitList[pointer].Text != value)
            {
                _unitList[pointer].Text = value;
                cboEINX.RefreshItem(pointer);
            }
        }

        /// <summary>
        /// Creates the unit data source.
        /// </summary>
        /// <param name="unitsFromDevice">The units from device.</param>
        private void CreateUnitDataSource(IEnumerable<string> unitsFromDevice)
        {
            // Each unit's value is its position in the sequence, so EINX stores an index. For {
            // "xxxx", "mm", "grd" }, "mm" gets value 1 and "grd" gets 2.
            int indx = 0;
            _unitList = new List<BCUIComboBoxItem<int>>();

            foreach (string unit in unitsFromDevice)
            {
                _unitList.Add(new BCUIComboBoxItem<int>(indx, unit));
                indx += 1;
            }

            // ValueMember and DisplayMember are set after DataSource. Setting them before any data
            // source is assigned gives the combo nothing to resolve the names against.
            cboEINX.DataSource = _unitList;
            cboEINX.ValueMember = "Value";
            cboEINX.DisplayMember = "Text";
        }

        #region EventHandling

        /// <summary>
        /// Handles the Load event of the ParameterCtrl control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void uctrl9310ParamProgram_CtrlChannelSettingsDmsPotiNormRes_Load(object sender, System.EventArgs e)
        {
            //Abfrage ob Designmodus an ist!	
            if (System.Reflection.Assembly.GetEntryAssembly() != null)
            {
                UpdateLanguageUI();
            }
        }

        /// <summary>
        /// Updates the language user interface.
        /// </summary>
        protected override void UpdateLanguageUI()
        {
            // SuspendLayout batches the resizing of the AutoSize labels while their texts change.
            SuspendLayout();
            labSensor.Text = Resources.Sensor;
            chkTRAX.Text = Resources.TransmitterSupply;
            labXNOR_Voltage.Text = Resources.InputRange;
            chkINVX.Text = Resources.Inverted;
            labFILX.Text = Resources.Filter;
            labSKAX_U.Text = Resources.UI_UctrlChannelSettingsDmsPotiNormResSkalP1;
            labSKAX_O.Text = Resources.UI_UctrlChannelSettingsDmsPotiNormResSkalP2;
            labKALX_U.Text = Resources.UI_UctrlChannelSettingsDmsPotiNormResSkalP3;
            labKALX_O.Text = Resources.UI_UctrlChannelSettingsDmsPotiNormResSkalP4;
            labEINX.Text = Resources.Unit;
            labBDEX.Text = Resources.UserDefUnit;

            ResumeLayout();
        }

        #endregion

        /// <summary>
        /// Resets the control view.
        /// </summary>
        private void ResetControlView()
        {
            // set all controls false
            foreach (Control ctrl in Controls)
            {
                ctrl.Visible = false;
            }
        }

        #region public methods

        
        /// <summary>
        /// 	<c>AddBindings</c> is a convenience method for adding bindings to 
        /// 	properties of the controls underneath
        /// 	parent (recursively). See <see cref="BCUIBindingDictonary"/>.
        /// </summary>        
        /// <param name="bindingDictonary">
        /// 	The <see cref="BCUIBindingDictonary">bindingDictonary</see> to which the created 
        /// 	bindings should be added (any existing bindings are removed).
        /// </param><param name="parent">
        /// 	<c>parent</c> is the control (and all its children) for which bindings 
        /// 	should be created.
        /// </param>
        public override void AddViewBindings(BCUIBindingDictonary bindingDictonary, Control parent)
        {
            // A null parent makes the bindings attach to this control and its children.
            if (parent == null) parent = this;

            #region DataSource bind

            // The option lists are created and assigned before the SelectedValue bindings below. A
            // binding that is applied first finds no matching item and can leave the combo empty.
            _XnorVoltageTextList = DC9310ParameterUIPrintDataListFactory.GetXnorVoltageDataList();
            _FilxTextList = DC9310ParameterUIPrintDataListFactory.GetFiltDataList();
            _SensorXTextList = DC9310ParameterUIPrintDataListFactory.GetSensorXDataList();

            cboXNOR_Voltage.SetDataSource(_XnorVoltageTextList.ToArray());
            cboFILX.SetDataSource(_FilxTextList.ToArray());
            cboSensor.SetDataSource(_SensorXTextList.ToArray());
            #endregion

            bindingDictonary.Add(parent, "XSensor", "SelectedValue", DataSourceUpdateMode.OnPropertyChanged, cboSensor);
            bindingDictonary.Add(parent, "XNOR_VOLTAGE", "SelectedValue", DataSourceUpdateMode.OnPropertyChanged, cboXNOR_Voltage);
            // XNOR_State controls whether both the input range combo and its label are shown.
            bindingDictonary.Add(parent, "XNOR_State", "Visible", DataSourceUpdateMode.OnPropertyChanged, cboXNOR_Voltage);
            bindingDictonary.Add(parent, "XNOR_State", "Visible", DataSourceUpdateMode.OnPropertyChanged, labXNOR_Voltage);
            bindingDictonary.Add(parent, "FILX", "SelectedValue", DataSourceUpdateMode.OnPropertyChanged, cboFILX);
            bindingDictonary.Add(parent, "TRAX", "Checked", DataSourceUpdateMode.OnPropertyChanged, chkTRAX);
            // IsBlackboxDevice decides whether the transmitter supply checkbox is shown.
            bindingDictonary.Add(parent, "IsBlackboxDevice", "Visible", DataSourceUpdateMode.OnPropertyChanged, chkTRAX);
            bindingDictonary.Add(parent, "INVX", "Checked", DataSourceUpdateMode.OnPropertyChanged, chkINVX);


            bindingDictonary.Add(parent, "SKAX_U", "Value", DataSourceUpdateMode.OnPropertyChanged, numSKAX_U);
            bindingDictonary.Add(parent, "SKAX_O", "Value", DataSourceUpdateMode.OnPropertyChanged, numSKAX_O);
            bindingDictonary.Add(parent, "KALX_U", "Value", DataSourceUpdateMode.OnPropertyChanged, numKALX_U);
            bindingDictonary.Add(parent, "KALX_O", "Value", DataSourceUpdateMode.OnPropertyChanged, numKALX_O);

            bindingDictonary.Add(parent, "EinheitX", "Text", DataSourceUpdateMode.OnPropertyChanged, labSKAX_UUnit);
            bindingDictonary.Add(parent, "EinheitX", "Text", DataSourceUpdateMode.OnPropertyChanged, labSKAX_OUnit);
            bindingDictonary.Add(parent, "KalUnitX", "Text", DataSourceUpdateMode.OnPropertyChanged, labKALX_UUnit);
            bindingDictonary.Add(parent, "KalUnitX", "Text", DataSourceUpdateMode.OnPropertyChanged, labKALX_OUnit);

            // This binds the control to itself: model DeviceUnitsX feeds the DeviceUnitsX
            // property, which refreshes the cboEINX entries.
            bindingDictonary.Add(parent, "DeviceUnitsX", "DeviceUnitsX", DataSourceUpdateMode.Never, this);

            bindingDictonary.Add(parent, "BDEX", "Text", DataSourceUpdateMode.OnPropertyChanged, txtBDEX);
            bindingDictonary.Add(parent, "EINX", "SelectedValue", DataSourceUpdateMode.OnPropertyChanged, cboEINX);

        }

        #endregion

        #region Event Handling

        /// <summary>
        /// Handles the Click event of the cmdTeachInLowerCalibrationValue control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void cmdTeachInLowerCalibrationValue_Click(object sender, System.EventArgs e)
        {

            #region check

            // Teach-in is refused if either channel's upper and lower calibration values are
            // equal. This is checked on the model, so a value just typed but not yet pushed by the
            // binding is not included. Equal limits would leave no range to scale across.
            if (ProgramModel.KALX_O == ProgramModel.KALX_U || ProgramModel.KALY_O == ProgramModel.KALY_U)
            {
                MessageBox.Show(Resources.TeachInErrorMessage2, Resources.TeachInErrorTitle2, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            #endregion

            #region validate and gather current settings
            // ParentForm must be a ParameterForm. Any other host throws InvalidCastException here,
            // and a null ParentForm throws NullReferenceException.
            bool isValid = ((ParameterForm)ParentForm).uctrl9310Param1.ValidateProgramSettings();
            if (!isValid) return;

            ((ParameterForm)ParentForm).uctrl9310Param1.QuitMeasurementMode(false);
            #endregion

            #region execute teach in

            // at first gather out all currently unsaved settings that are necessary for teach in
            float calValue = (float) numKALX_U.Value;

            DC9310TeachIn teachIn = new DC9310TeachIn();
            // The false flag selects the lower value and 0 selects the channel. calValue is passed
            // in and out by ref and written back into the field whatever is returned, because
            // teachInExecuted is never checked.
            bool teachInExecuted = teachIn.TeachInProgramParameterChannelValue(ProgramModelOriginal, ProgramModel, Device, 0, false, ref calValue);

            // Going back through decimal to the control can throw if the taught value falls
            // outside -99999 to 99999.
            numKALX_U.Value = (decimal) calValue;
            // result is in KALX_U
            #endregion
        }

        /// <summary>
        /// Handles the Click event of the cmdTeachInUpperCalibrationValue control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void cmdTeachInUpperCalibrationValue_Click(object sender, System.EventArgs e)
        {
            #region check

            if (ProgramModel.KALX_O == ProgramModel.KALX_U || ProgramModel.KALY_O == ProgramModel.KALY_U)
            {
                MessageBox.Show(Resources.TeachInErrorMessage2, Resources.TeachInErrorTitle2, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            #endregion

            #region validate and gather current settings
            bool isValid = ((ParameterForm)ParentForm).uctrl9310Param1.ValidateProgramSettings();
            if (!isValid) return;

            ((ParameterForm)ParentForm).uctrl9310Param1.QuitMeasurementMode(false);
            #endregion

            #region execute teach in

            // at first gather out all currently unsaved settings that are necessary for teach in
            float calValue = (float) numKALX_O.Value;

            DC9310TeachIn teachIn = new DC9310TeachIn();
            // Same sequence as the lower button, with true selecting the upper calibration value.
            bool teachInExecuted = teachIn.TeachInProgramParameterChannelValue(ProgramModelOriginal, ProgramModel, Device, 0, true, ref calValue);

            numKALX_O.Value = (decimal) calValue;
            // result is in KALX_O
            #endregion
        }

        #endregion
    }
}
