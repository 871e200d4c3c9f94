/*
 * Binds a program's Y-channel sensor settings to a Windows Forms user control and lets the lower
 * and upper calibration values be taught in on the device. AddViewBindings first fills the sensor,
 * input range, excitation and filter lists. It then links each field, and several Visible
 * properties, to named properties of the binding source, so the strain-gage and piezo fields show
 * or hide as that source changes. The unit list is built from the first unit array the source
 * pushes through DeviceUnitsY; after that only its first entry is updated. The two Teach buttons
 * check ProgramModel, go through the hosting ParameterForm, and write the taught value back into
 * the matching calibration field.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;
using MeldaTra.UI.Binding;
using MeldaTra.UI.Controls.ComboBoxes;
using MeldaTra.UI.Parameters;
using GALSAZA.Device.DC9310.Communication;
using GALSAZA.Device.DC9310.Device;
using GALSAZA.Device.DC9310.Parameter;
using GALSAZA.Device.DC9310.Parameter.Program;

namespace GALSAZA.Device.DC9310.UI.Forms.Controls.Parameters.Program.Controls
{
    public partial class uctrl9310ParamProgram_CtrlChannelSettingsYDmsNormPiezo : CBCUParameterBindingUserControl
    {
        public delegate void DMSPChangedEventHandler(int iDmsp);

        /// <summary>
        /// Public fields filled by the owner; ProgramModel and ProgramModelOriginal must be set
        /// before a Teach button is clicked, because both handlers read them.
        /// </summary>
        public int Program;
        public D9310ParameterProgram ProgramModel;
        public D9310ParameterProgram ProgramModelOriginal;
        public D9310Parameter ParameterModel;
        public D9310Parameter ParameterModelOriginal;
        /// <summary>
        /// Channel number passed unchanged to the teach-in call; it stays 1 unless the owner sets
        /// it.
        /// </summary>
        public int Channel = 1;
        /// <summary>
        /// Backing field of the Device property; its setter enables the Teach buttons only while
        /// the device is online.
        /// </summary>
        private CBD9310Device _device;
        private System.Collections.Generic.List<BCUIComboBoxItem<string>> _FilyTextList;
        /// <summary>
        /// Replaced both by AddViewBindings and by the Device setter; whichever runs last decides
        /// the items cboSensor shows.
        /// </summary>
        private System.Collections.Generic.List<BCUIComboBoxItem<int>> _SensorYTextList;
        /// <summary>
        /// Stays null until DeviceUnitsY first receives a non-null array; its null state is what
        /// marks the unit list as not yet built.
        /// </summary>
        private System.Collections.Generic.List<BCUIComboBoxItem<int>> _unitList;
        private System.Collections.Generic.List<BCUIComboBoxItem<string>> _YpieTextList;
        private System.Collections.Generic.List<BCUIComboBoxItem<string>> _YdmsVoltageTextList;

        public uctrl9310ParamProgram_CtrlChannelSettingsYDmsNormPiezo()
        {
            InitializeComponent();
        }
        private void uctrl9310ParamProgram_CtrlChannelSettingsDmsPotiNormRes_Load(object sender, EventArgs e)
        {
            // Skips localization when there is no entry assembly, as inside the Windows Forms
            // designer, so the designer's German texts stay.
            if (Assembly.GetEntryAssembly() == null) return;
            UpdateLanguageUI();
        }

        /// <summary>
        /// Overwrites the caption texts with localized resource strings; unit labels, button texts
        /// and combo box items are left as they are.
        /// </summary>
        protected override void UpdateLanguageUI()
        {

            // Many AutoSize labels change width here, so layout is held back and done once at
            // ResumeLayout.
            SuspendLayout();
            labSensor.Text = GALSAZA.Device.DC9310.Properties.Resources.Sensor;
            chkTRAY.Text = GALSAZA.Device.DC9310.Properties.Resources.TransmitterSupply;
            labYpie.Text = GALSAZA.Device.DC9310.Properties.Resources.InputRange;
            labYDMS_Speisung.Text = GALSAZA.Device.DC9310.Properties.Resources.StrainGageExcitation;
            labYDMS_Kennwert.Text = GALSAZA.Device.DC9310.Properties.Resources.UI_UctrlChannelSettingsDmsPotiNormResDmnk;
            labYPIE_Endwert.Text = GALSAZA.Device.DC9310.Properties.Resources.NominalRange;
            labYDMS_Nutzbereich.Text = GALSAZA.Device.DC9310.Properties.Resources.UsedRange;
            labDMAS.Text = GALSAZA.Device.DC9310.Properties.Resources.UI_UctrlChannelSettingsDmsPotiNormResDmas;
            chkINVY.Text = GALSAZA.Device.DC9310.Properties.Resources.Inverted;
            labFILY.Text = GALSAZA.Device.DC9310.Properties.Resources.Filter;
            labSKAY_U.Text = GALSAZA.Device.DC9310.Properties.Resources.UI_UctrlChannelSettingsDmsPotiNormResSkalP1;
            labSKAY_O.Text = GALSAZA.Device.DC9310.Properties.Resources.UI_UctrlChannelSettingsDmsPotiNormResSkalP2;
            labKALY_U.Text = GALSAZA.Device.DC9310.Properties.Resources.UI_UctrlChannelSettingsDmsPotiNormResSkalP3;
            labKALY_O.Text = GALSAZA.Device.DC9310.Properties.Resources.UI_UctrlChannelSettingsDmsPotiNormResSkalP4;

            labEINY.Text = GALSAZA.Device.DC9310.Properties.Resources.Unit;
            labBDEY.Text = GALSAZA.Device.DC9310.Properties.Resources.UserDefUnit;
            ResumeLayout();
        }

        /// <summary>
        /// Hides only the direct children of this control; controls nested inside them keep their
        /// own Visible value.
        /// </summary>
        private void ResetControlView()
        {
            foreach (Control control in Controls)
            {
                control.Visible = false;
            }
        }

        public override void AddViewBindings(BCUIBindingDictonary bindingDictonary, Control parent)
        {
            // A null parent falls back to this control as the binding owner.
            if (parent == null)
                parent = this;

            //************ Data-Bindings to Controls
            _YdmsVoltageTextList = DC9310ParameterUIPrintDataListFactory.GetYdmsVoltageDataList();
            // The lists are set as data sources before the bindings are added, so the
            // SelectedValue bindings can find a matching item.
            _FilyTextList = DC9310ParameterUIPrintDataListFactory.GetFiltDataList();
            _SensorYTextList = DC9310ParameterUIPrintDataListFactory.GetSensorYDataList();
            _YpieTextList = DC9310ParameterUIPrintDataListFactory.GetPieiDataList();
            cboYDMS_Voltage.SetDataSource(_YdmsVoltageTextList.ToArray()); //liste aller möglichen Mode Einträge
            cboYPIE.SetDataSource(_YpieTextList.ToArray()); //liste aller möglichen Mode Einträge
            cboFILY.SetDataSource(_FilyTextList.ToArray()); //Liste ist stat
            // Generic sensor list; if Device is set afterwards, its setter replaces this with the
            // piezo list or the strain-gage/standard-signal list.
            cboSensor.SetDataSource(_SensorYTextList.ToArray());


            // Each entry links a property name on the binding source to a property of the given
            // control and pushes changes back as soon as the control's property changes.
            bindingDictonary.Add(parent, "YSensor", "SelectedValue", DataSourceUpdateMode.OnPropertyChanged, new System.Windows.Forms.IBindableComponent[] { cboSensor });
            bindingDictonary.Add(parent, "TRAY", "Checked", DataSourceUpdateMode.OnPropertyChanged, new IBindableComponent[] { chkTRAY });
            // chkTRAY is bound twice: its Checked state follows TRAY and its visibility follows
            // IsTransmitterDeviceY.
            bindingDictonary.Add(parent, "IsTransmitterDeviceY", "Visible", DataSourceUpdateMode.OnPropertyChanged, new System.Windows.Forms.IBindableComponent[] { chkTRAY });
            bindingDictonary.Add(parent, "YPIE", "SelectedValue", DataSourceUpdateMode.OnPropertyChanged, new System.Windows.Forms.IBindableComponent[] { cboYPIE });
            // The input range label and box are shown only when IsPiezoDevice is true.
            bindingDictonary.Add(parent, "IsPiezoDevice", "Visible", DataSourceUpdateMode.OnPropertyChanged, new System.Windows.Forms.IBindableComponent[] { labYpie });
            bindingDictonary.Add(parent, "IsPiezoDevice", "Visible", DataSourceUpdateMode.OnPropertyChanged, new System.Windows.Forms.IBindableComponent[] { cboYPIE });
            bindingDictonary.Add(parent, "YDMS_Voltage", "SelectedValue", DataSourceUpdateMode.OnPropertyChanged, new IBindableComponent[] { cboYDMS_Voltage });
            bindingDictonary.Add(parent, "YDMS_Kennwert", "Value", DataSourceUpdateMode.OnPropertyChanged, new IBindableComponent[] { numYDMS_Kennwert });
            bindingDictonary.Add(parent, "YDMS_Endwert", "Value", DataSourceUpdateMode.OnPropertyChanged, new IBindableComponent[] { numYDMS_Endwert });
            bindingDictonary.Add(parent, "YDMS_Nutzbereich", "Value", DataSourceUpdateMode.OnPropertyChanged, new IBindableComponent[] { numYDMS_Nutzbereich });
            // YDMS_State switches all eleven strain-gage controls, from the excitation box down to
            // the drive level value, on or off together.
            bindingDictonary.Add(parent, "YDMS_State", "Visible", DataSourceUpdateMode.OnPropertyChanged, new System.Windows.Forms.IBindableComponent[] { cboYDMS_Voltage });
            bindingDictonary.Add(parent, "YDMS_State", "Visible", DataSourceUpdateMode.OnPropertyChanged, new System.Windows.Forms.IBindableComponent[] { labYDMS_Speisung });
            bindingDictonary.Add(parent, "YDMS_State", "Visible", DataSourceUpdateMode.OnPropertyChanged, new System.Windows.Forms.IBindableComponent[] { labYDMS_Kennwert });
            bindingDictonary.Add(parent, "YDMS_State", "Visible", DataSourceUpdateMode.OnPropertyChanged, new System.Windows.Forms.IBindableComponent[] { numYDMS_Kennwert });
            bindingDictonary.Add(parent, "YDMS_State", "Visible", DataSourceUpdateMode.OnPropertyChanged, new System.Windows.Forms.IBindableComponent[] { labYDMS_KennwertUnit });
            bindingDictonary.Add(parent, "YDMS_State", "Visible", DataSourceUpdateMode.OnPropertyChanged, new System.Windows.Forms.IBindableComponent[] { labYPIE_Endwert });
            bindingDictonary.Add(parent, "YDMS_State", "Visible", DataSourceUpdateMode.OnPropertyChanged, new System.Windows.Forms.IBindableComponent[] { numYDMS_Endwert });
            bindingDictonary.Add(parent, "YDMS_State", "Visible", DataSourceUpdateMode.OnPropertyChanged, new System.Windows.Forms.IBindableComponent[] { labYDMS_Nutzbereich });
            bindingDictonary.Add(parent, "YDMS_State", "Visible", DataSourceUpdateMode.OnPropertyChanged, new System.Windows.Forms.IBindableComponent[] { numYDMS_Nutzbereich });
            bindingDictonary.Add(parent, "YDMS_State", "Visible", DataSourceUpdateMode.OnPropertyChanged, new System.Windows.Forms.IBindableComponent[] { labDMAS });
            bindingDictonary.Add(parent, "YDMS_State", "Visible", DataSourceUpdateMode.OnPropertyChanged, new System.Windows.Forms.IBindableComponent[] { labDMASValue });
            bindingDictonary.Add(parent, "INVY", "Checked", DataSourceUpdateMode.OnPropertyChanged, new IBindableComponent[] { chkINVY });
            bindingDictonary.Add(parent, "FILY", "SelectedValue", DataSourceUpdateMode.OnPropertyChanged, new System.Windows.Forms.IBindableComponent[] { cboFILY });
            bindingDictonary.Add(parent, "SKAY_U", "Value", DataSourceUpdateMode.OnPropertyChanged, new IBindableComponent[] { numSKAY_U });
            bindingDictonary.Add(parent, "SKAY_O", "Value", DataSourceUpdateMode.OnPropertyChanged, new IBindableComponent[] { numSKAY_O });
            bindingDictonary.Add(parent, "KALY_U", "Value", DataSourceUpdateMode.OnPropertyChanged, new IBindableComponent[] { numKALY_U });
            bindingDictonary.Add(parent, "KALY_O", "Value", DataSourceUpdateMode.OnPropertyChanged, new IBindableComponent[] { numKALY_O });
            // These bound texts replace the designer's fixed "Nm" and "mV/V" captions at run time.
            bindingDictonary.Add(parent, "EinheitY", "Text", DataSourceUpdateMode.OnPropertyChanged, new System.Windows.Forms.IBindableComponent[] { labSKAY_UUnit });
            bindingDictonary.Add(parent, "EinheitY", "Text", DataSourceUpdateMode.OnPropertyChanged, new System.Windows.Forms.IBindableComponent[] { labSKAY_OUnit });
            bindingDictonary.Add(parent, "KalUnitY", "Text", DataSourceUpdateMode.OnPropertyChanged, new System.Windows.Forms.IBindableComponent[] { labKALY_UUnit });
            bindingDictonary.Add(parent, "KalUnitY", "Text", DataSourceUpdateMode.OnPropertyChanged, new System.Windows.Forms.IBindableComponent[] { labKALY_OUnit });
            // Bound to this control's own DeviceUnitsY property with update mode Never, because
            // its getter returns null and writing back would only push null into the source.
            bindingDictonary.Add(parent, "DeviceUnitsY", "DeviceUnitsY", DataSourceUpdateMode.Never, new System.Windows.Forms.IBindableComponent[] { this });
            bindingDictonary.Add(parent, "BDEY", "Text", DataSourceUpdateMode.OnPropertyChanged, new System.Windows.Forms.IBindableComponent[] { txtBDEY });
            // The items for this SelectedValue come from CreateUnitDataSource, not from the
            // designer's fixed item list.
            bindingDictonary.Add(parent, "EINY", "SelectedValue", DataSourceUpdateMode.OnPropertyChanged, new System.Windows.Forms.IBindableComponent[] { cboEINY });
        }
        /// <summary>
        /// Gets or sets the einheiten liste from device.
        /// </summary>
        /// <value>The einheiten liste from device.</value>
        [Bindable(true)]
        public string[] DeviceUnitsY
        {
            // Write-only in effect: the control only consumes the unit array.
            get { return null; }
            set
            {
                // The first non-null array builds the list. A later array only updates entry 0;
                // for example, after ["aaaa","mm","N"], a push of ["xyz","mm","N"] renames entry 0
                // to "xyz" and leaves the rest unchanged. A null value does nothing.
                var needInit = _unitList == null && value != null;
                if (needInit)
                {
                    CreateUnitDataSource(value);
                }
                else
                {
                    // Wert der benutzerdefinierten Einheit hat sich scheinbar geändert
                    if (value != null) UpdateInternalUserDefinedUnit(0, value[0]);
                }
            }
        }
        /// <summary>
        /// Renames one existing item and redraws it in cboEINY; when the text is unchanged, nothing
        /// is touched.
        /// </summary>
        private void UpdateInternalUserDefinedUnit(int pointer, string value)
        {
            if (_unitList[pointer].Text != value)
            {
                _unitList[pointer].Text = value;
                cboEINY.RefreshItem(pointer);
            }
        }
        /// <summary>
        /// Each item's value is its position in the device array. For ["aaaa","mm","N"], "mm" gets
        /// value 1, so the bound EINY holds that index.
        /// </summary>
        private void CreateUnitDataSource(System.Collections.Generic.IEnumerable<string> unitsFromDevice)
        {
            var index = 0;
            _unitList = new System.Collections.Generic.List<BCUIComboBoxItem<int>>();
            foreach (var s in unitsFromDevice)
            {
                _unitList.Add(new BCUIComboBoxItem<int>(index, s));
                index++;
            }

            cboEINY.DataSource = _unitList;
            cboEINY.ValueMember = "Value";
            cboEINY.DisplayMember = "Text";
        }

        /// <summary>
        /// Teach-in for the lower Y calibration value; the button is enabled only while the Device
        /// setter saw the device online.
        /// </summary>
        private void cmdTeachInLowerCalibrationValue_Click(object sender, EventArgs e)
        {
            // Refuses when either the X or the Y calibration pair has equal upper and lower
            // values, showing an error and changing nothing.
            if (ProgramModel.KALX_O == ProgramModel.KALX_U || ProgramModel.KALY_O == ProgramModel.KALY_U)
            {
                System.Windows.Forms.MessageBox.Show(
                    Properties.Resources.TeachInErrorMessage2,
                    Properties.Resources.TeachInErrorTitle2,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Hand);
            }
            else
            {
                // Requires this control to sit on a ParameterForm, since the cast would throw
                // otherwise; invalid program settings end the click here.
                var bValid = ((ParameterForm)ParentForm).uctrl9310Param1.ValidateProgramSettings();
                if (!bValid) return;
                ((ParameterForm)ParentForm).uctrl9310Param1.QuitMeasurementMode(false);
                // The current field value goes in by reference and comes back as the taught value;
                // false selects the lower point.
                var kalVal = (float)numKALY_U.Value;
                var teachIn = new DC9310TeachIn();
                var result = teachIn.TeachInProgramParameterChannelValue(ProgramModelOriginal, ProgramModel, Device, Channel, false, ref kalVal);
                // Setting Value raises the OnPropertyChanged binding and so updates KALY_U. A
                // result outside ±99999 makes the NumericUpDown setter throw.
                numKALY_U.Value = (decimal)kalVal;
            }
        }

        /// <summary>
        /// Mirror of the lower handler: the same checks and order, but it passes true and reads and
        /// writes numKALY_O.
        /// </summary>
        private void cmdTeachInUpperCalibrationValue_Click(object sender, EventArgs e)
        {
            if (ProgramModel.KALX_O == ProgramModel.KALX_U || ProgramModel.KALY_O == ProgramModel.KALY_U)
            {
                System.Windows.Forms.MessageBox.Show(
                    Properties.Resources.TeachInErrorMessage2,
                    Properties.Resources.TeachInErrorTitle2,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Hand);
            }
            else
            {
                var bValid = ((ParameterForm)ParentForm).uctrl9310Param1.ValidateProgramSettings();
                if (!bValid) return;
                ((ParameterForm)ParentForm).uctrl9310Param1.QuitMeasurementMode(false);
                var kalVal = (float)numKALY_O.Value;
                var teachIn = new DC9310TeachIn();
                // true selects the upper calibration point; the taught value is written back into
                // numKALY_O below.
                var result = teachIn.TeachInProgramParameterChannelValue(ProgramModelOriginal, ProgramModel, Device, Channel, true, ref kalVal);
                numKALY_O.Value = (decimal)kalVal;
            }
        }
    }

}
