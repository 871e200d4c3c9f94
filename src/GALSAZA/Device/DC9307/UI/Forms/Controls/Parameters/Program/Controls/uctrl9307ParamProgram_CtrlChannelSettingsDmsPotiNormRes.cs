/*
 * Provides the per-channel sensor settings control for one program. Each Set* method first hides
 * everything through ResetControlView and then reveals one layout: the shared panDmsPotNorm
 * fields, panSSI or panEndat, plus panScal and uctrlTara where that layout needs them. SetControls
 * refines the SSI and EnDat panels by the selected sensor type, and UpdateDmas keeps the
 * percentage label in step with numDMNK and cboDMEI. The button handlers validate through the
 * parent ParameterForm, leave measurement mode, and then run teach-in, EnDat scan or TEDS reads
 * through DC9307TeachIn with ProgramModelOriginal, ProgramModel, Device and Channel. Set those
 * members before the buttons are used, because the handlers read them without checks.
 */
using System;
using System.Windows.Forms;
using System.Reflection;
using MeldaTra.DeviceManager.Contracts;
using System.Drawing;

using GALSAZA.Device.DC9307.Parameter.Program;
using GALSAZA.Device.DC9307.Properties;


using MeldaTra.Helpers;

using GALSAZA.Device.DC9307.Parameter.TEDS;
using GALSAZA.Device.DC9307.Communication;
using MeldaTra.UI.Controls.ComboBoxes;
using GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.Program.Controls;
using GALSAZA.Device.DC9307.Device;

namespace GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.Program.Controls
{
    public partial class uctrl9307ParamProgram_CtrlChannelSettingsDmsPotiNormRes : MeldaTra.UI.Parameters.CBCUParameterBindingUserControl
    {
        /// <summary>
        /// Selects the channel fields: 0 uses the X fields, 1 the Y1 fields, and any other value
        /// the Y2 fields in the TEDS copy. In GetAnschlussAB, a value outside 0..2 yields port 0.
        /// </summary>
        public int Channel = 0;

        public int Program = 0;
        /// <summary>
        /// The model that teach-in and TEDS results are written into. cmdScanTeds_Click edits it
        /// between BeginEdit and EndEdit.
        /// </summary>
        public D9307ParameterProgram ProgramModel;
        /// <summary>
        /// Only passed through to the DC9307TeachIn calls next to ProgramModel; nothing here writes
        /// to it.
        /// </summary>
        public D9307ParameterProgram ProgramModelOriginal;

        /// <summary>
        /// Backing field for Device. cmdShowTedsInfo_Click reads this field directly rather than
        /// going through the property.
        /// </summary>
        private CBD9307Device _device;

        /// <summary>
        /// Assigning the device also brings the TEDS and teach-in buttons into line with its state.
        /// Reassign it after the online state changes if the buttons should follow.
        /// </summary>
        public CBD9307Device Device
        {
            get { return _device; }

            set
            {
                _device = value;
                // A null device leaves every button in its previous state, which after
                // construction is the designer's disabled state for the TEDS buttons.
                if (_device != null)
                {
                    // Device actions are only clickable while the device is online.
                    cmdScanTeds.Enabled = _device.Online;
                    cmdShowTedsInfo.Enabled = _device.Online;

                    // Visibility is gated on Kommunikationszaehler reaching 14. At 13 both TEDS
                    // buttons are hidden, and at 14 or more they are shown, though they may still
                    // be disabled when offline.
                    cmdScanTeds.Visible = (_device.Kommunikationszaehler >= 14);
                    cmdShowTedsInfo.Visible = (_device.Kommunikationszaehler >= 14);

                    // Only the enabled state is set here. Whether the teach-in buttons are visible
                    // is decided by the Set* layout methods.
                    cmdTeachInLowerCalibrationValue.Enabled = _device.Online;
                    cmdTeachInUpperCalibrationValue.Enabled = _device.Online;
                }
            }
        }

        #region Init

        public uctrl9307ParamProgram_CtrlChannelSettingsDmsPotiNormRes()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns before any runtime setup when there is no entry assembly, so a host without one
        /// gets only the designer layout.
        /// </summary>
        private void uctrl9307ParamProgram_CtrlChannelSettingsDmsPotiNormRes_Load(object sender, EventArgs e)
        {
            if (Assembly.GetEntryAssembly() == null)
                return;

            UpdateLanguageUI();

            // The three sensor panels have different designer positions. Moving them all to the
            // origin makes whichever one a Set* method shows occupy the same top area, above
            // panScal, which keeps its designer position.
            panEndat.Location = new System.Drawing.Point(0, 0);
            panSSI.Location = new System.Drawing.Point(0, 0);
            panDmsPotNorm.Location = new System.Drawing.Point(0, 0);

            // Everything but panDmsPotNorm starts hidden until a Set* method picks a layout.
            panEndat.Visible = false;
            panSSI.Visible = false;
            panScal.Visible = false;

            // Wired here rather than in InitializeComponent, so a change of measuring-length unit
            // re-runs SetControls only after Load has run.
            cboEndatMeaslenUnit.SelectedValueChanged += new EventHandler(cboEndatMeaslenUnit_SelectedValueChanged);
        }

        private void cboEndatMeaslenUnit_SelectedValueChanged(object sender, EventArgs e)
        {
            SetControls();
        }

        /// <summary>
        /// Replaces the designer's fixed label texts with resource strings; suspending layout lets
        /// the many text changes lay out once on ResumeLayout. cmdShowTedsInfo keeps its designer
        /// text.
        /// </summary>
        protected override void UpdateLanguageUI()
        {
            this.SuspendLayout();

            labPOSP.Text               = Resources.UI_UctrlChannelSettingsDmsPotiNormResPosp;
            labDMNK.Text               = Resources.UI_UctrlChannelSettingsDmsPotiNormResDmnk;
            labDMEI_NOEI_WIEI.Text     = Resources.UI_UctrlChannelSettingsDmsPotiNormResDmei;
            labDMAS.Text               = Resources.UI_UctrlChannelSettingsDmsPotiNormResDmas;
            chkTRAN.Text               = Resources.UI_UctrlChannelSettingsDmsPotiNormResTran;
            
            // The SSI and EnDat labels share resource entries; for example, both Taktfrequenz
            // labels use ClockFrequency. labSabi's text is later overwritten by SetControls
            // depending on the SSI sensor type.
            labFILT.Text               = Resources.UI_UctrlChannelSettingsDmsPotiNormResFilt;

            labSKAL_1.Text             = Resources.UI_UctrlChannelSettingsDmsPotiNormResSkalP1;
            labSKAL_2.Text             = Resources.UI_UctrlChannelSettingsDmsPotiNormResSkalP2;
            labSKAL_3.Text             = Resources.UI_UctrlChannelSettingsDmsPotiNormResSkalP3;
            labSKAL_4.Text             = Resources.UI_UctrlChannelSettingsDmsPotiNormResSkalP4;

            labEndatStatus.Text        = Resources.Status;
            butEndatUpdate.Text        = Resources.Update_;

            labEndatEndat.Text         = Resources.EnDat;
            labEndatCaption.Text       = Resources.Name;
            labEndatSerial.Text        = Resources.SerialNumber;
            labEndatSensortype.Text    = Resources.SensorType;
            labEndatBitsGesamt.Text    = Resources.Bits;
            labEndatMeaslen.Text       = Resources.MeasuringLength;
            labEndatResolution.Text    = Resources.Resolution;
            labEndatBitsSingleturn.Text = Resources.SingleturnResBits;
            labEndatBitsMultiturn.Text = Resources.NumberOfRevBits;
            labEndatMaxFrequenz.Text   = Resources.MaxClockRate;
            labEndatFrequenz.Text      = Resources.ClockFrequency;

            labSsen.Text               = Resources.SensorType;
            labSkod.Text               = Resources.Code;
            labSfor.Text               = Resources.Format;
            labSpar.Text               = Resources.Parity;
            labStak.Text               = Resources.ClockFrequency;
            labSauf.Text               = Resources.Resolution;
            labSabg.Text               = Resources.TotalNumberOfBits;
            labSabi.Text               = Resources.SingleturnResBits;
            labSabu.Text               = Resources.NumberOfRevBits;

            cmdScanTeds.Text = Resources.UI_UctrlChannelSettingsDmsPotiNormResReadTeds;

            this.ResumeLayout();
        }

        #endregion

        #region SetSensor

        /// <summary>
        /// Hides each direct child of the control (the four panels and uctrlTara) and each child of
        /// panDmsPotNorm. Children of panScal, panSSI and panEndat keep their own Visible values,
        /// so hiding their panel is enough, and each Set* method re-enables only the rows it wants
        /// inside panDmsPotNorm.
        /// </summary>
        private void ResetControlView()
        {
            foreach (Control ctrl in this.Controls)
            {
                ctrl.Visible = false;
            }

            
            foreach (Control ctrl in panDmsPotNorm.Controls)
            {
                ctrl.Visible = false;
            }
        }

        /// <summary>
        /// Layout with cboDMSP, numDMNK, cboDMEI and the percentage row, plus the transmitter
        /// checkbox, filter, the four scaling rows with teach-in, and uctrlTara with its warning
        /// shown.
        /// </summary>
        public void SetDMS()
        {
            this.ResetControlView();
            panDmsPotNorm.Visible = true;
            panScal.Visible = true;

            cboDMSP.Visible = true;
            labPOSP.Visible = true;
            numDMNK.Visible = true;
            labDMNK.Visible = true;
            labDMNKUnit.Visible = true;
            cboDMEI.Visible = true;
            labDMEI_NOEI_WIEI.Visible = true;
            labDMASValue.Visible = true;
            labDMAS.Visible = true;
            chkTRAN.Visible = true;
            labFILT.Visible = true;
            cboFILT.Visible = true;
            labSKAL_1.Visible = true;
            labSKAL_1Unit.Visible = true;
            labSKAL_2.Visible = true;
            labSKAL_2Unit.Visible = true;
            labSKAL_3.Visible = true;
            labSKAL_3Unit.Visible = true;
            labSKAL_4.Visible = true;
            labSKAL_4Unit.Visible = true;
            numSKAL_1.Visible = true;
            numSKAL_2.Visible = true;
            numSKAL_3.Visible = true;
            numSKAL_4.Visible = true;
            cmdTeachInLowerCalibrationValue.Visible = true;
            cmdTeachInUpperCalibrationValue.Visible = true;
            // Restores the unit text every time this layout is chosen.
            labDMNKUnit.Text = "mV/V";

            uctrlTara.Visible = true;
            uctrlTara.ShowWarnung(true);
        }

        /// <summary>
        /// Same frame as SetDMS, but cboPOSP replaces cboDMSP, and the numDMNK, cboDMEI and
        /// percentage rows stay hidden.
        /// </summary>
        public void SetPoti()
        {
            this.ResetControlView();
            panDmsPotNorm.Visible = true;
            panScal.Visible = true;

            cboPOSP.Visible = true;
            labPOSP.Visible = true;
            chkTRAN.Visible = true;
            labFILT.Visible = true;
            cboFILT.Visible = true;
            labSKAL_1.Visible = true;
            numSKAL_1.Visible = true;
            labSKAL_1Unit.Visible = true;
            labSKAL_2.Visible = true;
            numSKAL_2.Visible = true;
            labSKAL_2Unit.Visible = true;
            labSKAL_3.Visible = true;
            numSKAL_3.Visible = true;
            labSKAL_3Unit.Visible = true;
            labSKAL_4.Visible = true;
            numSKAL_4.Visible = true;
            labSKAL_4Unit.Visible = true;
            cmdTeachInLowerCalibrationValue.Visible = true;
            cmdTeachInUpperCalibrationValue.Visible = true;

            uctrlTara.Visible = true;
            uctrlTara.ShowWarnung(true);
        }

        /// <summary>
        /// The input range row is shown through cboNOEI, under the shared labDMEI_NOEI_WIEI label,
        /// in the same position as cboDMEI.
        /// </summary>
        public void SetNormsensor()
        {
            this.ResetControlView();
            panDmsPotNorm.Visible = true;
            panScal.Visible = true;

            cboNOEI.Visible = true;
            labDMEI_NOEI_WIEI.Visible = true;
            chkTRAN.Visible = true;
            labFILT.Visible = true;
            cboFILT.Visible = true;
            labSKAL_1.Visible = true;
            numSKAL_1.Visible = true;
            labSKAL_1Unit.Visible = true;
            labSKAL_2.Visible = true;
            numSKAL_2.Visible = true;
            labSKAL_2Unit.Visible = true;
            labSKAL_3.Visible = true;
            numSKAL_3.Visible = true;
            labSKAL_3Unit.Visible = true;
            labSKAL_4.Visible = true;
            numSKAL_4.Visible = true;
            labSKAL_4Unit.Visible = true;
            cmdTeachInLowerCalibrationValue.Visible = true;
            cmdTeachInUpperCalibrationValue.Visible = true;

            uctrlTara.Visible = true;
            uctrlTara.ShowWarnung(true);
        }

        /// <summary>
        /// The smallest layout: only the cboWIEI range and the filter. panScal and uctrlTara stay
        /// hidden from ResetControlView, and chkTRAN is not shown.
        /// </summary>
        public void SetResistance()
        {
            this.ResetControlView();
            panDmsPotNorm.Visible = true;

            cboWIEI.Visible = true;
            labDMEI_NOEI_WIEI.Visible = true;
            labFILT.Visible = true;
            cboFILT.Visible = true;
        }

        /// <summary>
        /// Shows the cboPIEI range, the filter and the scaling rows, but leaves uctrlTara and
        /// chkTRAN hidden.
        /// </summary>
        public void SetPiezo()
        {
            this.ResetControlView();
            panDmsPotNorm.Visible = true;
            panScal.Visible = true;

            cboPIEI.Visible = true;
            labDMEI_NOEI_WIEI.Visible = true;
            labFILT.Visible = true;
            cboFILT.Visible = true;
            labSKAL_1.Visible = true;
            numSKAL_1.Visible = true;
            labSKAL_1Unit.Visible = true;
            labSKAL_2.Visible = true;
            numSKAL_2.Visible = true;
            labSKAL_2Unit.Visible = true;
            labSKAL_3.Visible = true;
            numSKAL_3.Visible = true;
            labSKAL_3Unit.Visible = true;
            labSKAL_4.Visible = true;
            numSKAL_4.Visible = true;
            labSKAL_4Unit.Visible = true;
            cmdTeachInLowerCalibrationValue.Visible = true;
            cmdTeachInUpperCalibrationValue.Visible = true;
        }

        /// <summary>
        /// Shows panSSI instead of panDmsPotNorm. ResetControlView hid panDmsPotNorm, so its fields
        /// disappear as a block. uctrlTara is shown with its warning off, unlike the DMS, Poti and
        /// norm sensor layouts.
        /// </summary>
        public void SetSsi()
        {
            this.ResetControlView();
            panSSI.Visible = true;
            panScal.Visible = true;

            labSKAL_1.Visible = true;
            numSKAL_1.Visible = true;
            labSKAL_1Unit.Visible = true;
            labSKAL_2.Visible = true;
            numSKAL_2.Visible = true;
            labSKAL_2Unit.Visible = true;
            labSKAL_3.Visible = true;
            numSKAL_3.Visible = true;
            labSKAL_3Unit.Visible = true;
            labSKAL_4.Visible = true;
            numSKAL_4.Visible = true;
            labSKAL_4Unit.Visible = true;
            cmdTeachInLowerCalibrationValue.Visible = true;
            cmdTeachInUpperCalibrationValue.Visible = true;

            uctrlTara.Visible = true;
            uctrlTara.ShowWarnung(false);
        }

        /// <summary>
        /// Same as SetSsi except that panEndat is the visible sensor panel. Which EnDat rows appear
        /// inside it is decided by SetControls.
        /// </summary>
        public void SetEnDat()
        {
            this.ResetControlView();
            panEndat.Visible = true;
            panScal.Visible = true;

            labSKAL_1.Visible = true;
            numSKAL_1.Visible = true;
            labSKAL_1Unit.Visible = true;
            labSKAL_2.Visible = true;
            numSKAL_2.Visible = true;
            labSKAL_2Unit.Visible = true;
            labSKAL_3.Visible = true;
            numSKAL_3.Visible = true;
            labSKAL_3Unit.Visible = true;
            labSKAL_4.Visible = true;
            numSKAL_4.Visible = true;
            labSKAL_4Unit.Visible = true;
            cmdTeachInLowerCalibrationValue.Visible = true;
            cmdTeachInUpperCalibrationValue.Visible = true;

            uctrlTara.Visible = true;
            uctrlTara.ShowWarnung(false);
        }

        #endregion

        #region EventHandler

        /// <summary>
        /// Any change of numDMNK refreshes the percentage label.
        /// </summary>
        private void numDMNK_ValueChanged(object sender, EventArgs e)
        {
            this.UpdateDmas();
        }

        private void cboDMEI_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.UpdateDmas();
        }

        /// <summary>
        /// Turns cboDMEI's index into a divisor: 0→1, 1→2, 2→4, 3→10, 4→20, 5→40, matching the
        /// order of the range strings in its autocomplete source. No selection (-1) or any higher
        /// index falls back to 1, so the division never hits zero. For example, numDMNK 2.0 with
        /// index 2 gives 2.0 × 100 / 4 = 50, shown as "50 %".
        /// </summary>
        private void UpdateDmas()
        {
            // Bereich
            int bereich = 1;

            switch (cboDMEI.SelectedIndex)
            {
                case 0:
                    break;
                case 1:
                    bereich = 2;
                    break;
                case 2:
                    bereich = 4;
                    break;
                case 3:
                    bereich = 10;
                    break;
                case 4:
                    bereich = 20;
                    break;
                case 5:
                    bereich = 40;
                    break;
                default:
                    bereich = 1;
                    break;
            }
            // The int cast truncates toward zero. For example, 1.999 mV/V at index 2 gives 49.975,
            // shown as "49 %". The designer minimum of 0.01 at index 0 shows "1 %".
            this.labDMASValue.Text = string.Format("{0} %", (int)((numDMNK.FloatValue * 100.0F) / bereich));
        }

        /// <summary>
        /// Recomputes the label through UpdateDmas, which reads numDMNK and cboDMEI; cboPIEI's own
        /// index is not used in the calculation.
        /// </summary>
        private void cboPIEI_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateDmas();
        }

        /// <summary>
        /// Teach-in of the lower calibration value. ParentForm must be a ParameterForm, or the cast
        /// throws. Validation runs first, so invalid settings stop before measurement mode is left
        /// or the device is touched.
        /// </summary>
        private void cmdTeachInLowerCalibrationValue_Click(object sender, EventArgs e)
        {
            bool inputOk = ((ParameterForm)this.ParentForm).uctrl9307Param1.ValidateProgramSettings();
            if (!inputOk)
                return;

            ((ParameterForm)this.ParentForm).uctrl9307Param1.QuitMeasurementMode(false);

            float messwert = 0;
            DC9307TeachIn teachIn = new DC9307TeachIn();
            // false selects the lower point. The measured value comes back through messwert and is
            // written to numSKAL_3 only when the call reports success; otherwise the field keeps
            // its value.
            bool success = teachIn.TeachInProgramChannelValue(ProgramModelOriginal, ProgramModel, Device, Channel, false, ref messwert);
            if (success)
                numSKAL_3.Value = (decimal)messwert;
        }

        /// <summary>
        /// Mirror of the lower teach-in: the flag true requests the upper point, and a successful
        /// result goes to numSKAL_4.
        /// </summary>
        private void cmdTeachInUpperCalibrationValue_Click(object sender, EventArgs e)
        {
            bool inputOk = ((ParameterForm)this.ParentForm).uctrl9307Param1.ValidateProgramSettings();
            if (!inputOk)
                return;

            ((ParameterForm)this.ParentForm).uctrl9307Param1.QuitMeasurementMode(false);

            float messwert = 0;
            DC9307TeachIn teachIn = new DC9307TeachIn();
            bool success = teachIn.TeachInProgramChannelValue(ProgramModelOriginal, ProgramModel, Device, Channel, true, ref messwert);
            if (success)
                numSKAL_4.Value = (decimal)messwert;
        }

        /// <summary>
        /// A new EnDat sensor type re-evaluates which EnDat rows are visible.
        /// </summary>
        private void cboEndatSensortype_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetControls();
        }

        /// <summary>
        /// A new SSI sensor type re-evaluates the SSI rows and the cboSfor state.
        /// </summary>
        private void cboSsen_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetControls();
        }

        /// <summary>
        /// Derives row visibility for both the SSI and EnDat panels from their sensor-type indexes.
        /// If cboSsen or cboSfor has no selection, nothing changes, including the EnDat rows. For
        /// example, EnDat index 0 shows total bits, measuring length and resolution. Index 1 shows
        /// only the singleturn bits. Index 2 shows total, singleturn and multiturn bits.
        /// </summary>
        public void SetControls()
        {
            if (cboSsen.SelectedIndex < 0 || cboSfor.SelectedIndex < 0)
                return;

            // SSI index 0 is the only case that shows the resolution row.
            numSauf.Visible = (cboSsen.SelectedIndex == 0);
            labSauf.Visible = (cboSsen.SelectedIndex == 0);
            labSaufUnit.Visible = (cboSsen.SelectedIndex == 0);

            // Only SSI index 2 shows the revolution-bits row and leaves the format selectable.
            numSabu.Visible = (cboSsen.SelectedIndex == 2);
            labSabu.Visible = (cboSsen.SelectedIndex == 2);
            labSabuUnit.Visible = (cboSsen.SelectedIndex == 2);

            cboSfor.Enabled = (cboSsen.SelectedIndex == 2);
            // Every other sensor type pins the format to its first entry. The guard above ensures
            // cboSfor has a selection, so it has at least one item and index 0 is valid.
            if (cboSsen.SelectedIndex != 2) // Monoturn?
                cboSfor.SelectedIndex = 0;

            // Index 0 relabels the bits row with the length wording; any other type uses the
            // singleturn wording.
            labSabi.Text = cboSsen.SelectedIndex == 0 ? Resources.NumberOfBitsLength : Resources.SingleturnResBits;

            // Total bits are hidden only for EnDat index 1. With no EnDat selection (-1), the
            // total and singleturn rows are shown.
            labEndatBitsGesamt.Visible = !(cboEndatSensortype.SelectedIndex == 1);
            numEndatBits.Visible       = !(cboEndatSensortype.SelectedIndex == 1);
            labEndatBitsUnit.Visible   = !(cboEndatSensortype.SelectedIndex == 1);

            labEndatMeaslen.Visible     = (cboEndatSensortype.SelectedIndex == 0);
            numEndatMeaslen.Visible     = (cboEndatSensortype.SelectedIndex == 0);
            labEndatMeaslenUnit.Visible = (cboEndatSensortype.SelectedIndex == 0);

            labEndatResolution.Visible      = (cboEndatSensortype.SelectedIndex == 0);
            numEndatResolution.Visible      = (cboEndatSensortype.SelectedIndex == 0);
            labEndatResolutionUnit.Visible  = (cboEndatSensortype.SelectedIndex == 0);

            labEndatBitsSingleturn.Visible  = !(cboEndatSensortype.SelectedIndex == 0);
            numEndatBitsSingleturn.Visible  = !(cboEndatSensortype.SelectedIndex == 0);
            labEndatBitsSingleturnUnit.Visible = !(cboEndatSensortype.SelectedIndex == 0);

            labEndatBitsMultiturn.Visible   = (cboEndatSensortype.SelectedIndex == 2);
            numEndatBitsMultiturn.Visible   = (cboEndatSensortype.SelectedIndex == 2);
            labEndatBitsMultiturnUnit.Visible = (cboEndatSensortype.SelectedIndex == 2);

            // The update button's text colour is set to black on every pass through SetControls.
            butEndatUpdate.ForeColor = Color.Black;
        }
        #endregion

        #region DMSP
        /// <summary>
        /// Signature for DMSP change listeners; the argument is cboDMSP's selected index.
        /// </summary>
        public delegate void DMSPChangedEventHandler(int iDmsp);

        /// <summary>
        /// Raised from cboDMSP_SelectedIndexChanged, including user changes and any programmatic
        /// change of the selection.
        /// </summary>
        public event DMSPChangedEventHandler DMSPChangedEvent;

        /// <summary>
        /// Forwards the raw index, which can be -1 when the selection is cleared. The null check
        /// avoids invoking an event with no subscribers.
        /// </summary>
        private void cboDMSP_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (DMSPChangedEvent != null)
                this.DMSPChangedEvent(cboDMSP.SelectedIndex);
        }
        #endregion

        /// <summary>
        /// Same validate-then-leave-measurement-mode sequence as the teach-in buttons, then asks
        /// DC9307TeachIn to scan the EnDat sensor for this channel.
        /// </summary>
        private void butEndatUpdate_Click(object sender, EventArgs e)
        {
            bool inputOk = false;
            inputOk = ((ParameterForm)this.ParentForm).uctrl9307Param1.ValidateProgramSettings();
            if (!inputOk)
                return;

            ((ParameterForm)this.ParentForm).uctrl9307Param1.QuitMeasurementMode(false);
            
            DC9307TeachIn teachIn = new DC9307TeachIn();
            bool success = teachIn.ScanEndat(ProgramModelOriginal, ProgramModel, Device, Channel);

        }
        #region TEDS

        /// <summary>
        /// Maps the channel's KANA value to a port number: up to 2 gives 1, 3 to 5 gives 2, and
        /// anything above 5 gives 0. For example, Channel 1 with KANA_Y1 = 4 returns 2, and Channel
        /// 0 with KANA_X = 7 returns 0. A Channel outside 0..2 also returns 0.
        /// </summary>
        private int GetAnschlussAB(D9307ParameterProgram programParam)
        {
            if (Channel == 0)
            {
                if (programParam.KANA_X <= 2)
                    return 1;
                else if (programParam.KANA_X >= 3 && programParam.KANA_X <= 5)
                    return 2;
                else
                    return 0;
            }
            else if (Channel == 1)
            {
                if (programParam.KANA_Y1 <= 2)
                    return 1;
                else if (programParam.KANA_Y1 >= 3 && programParam.KANA_Y1 <= 5)
                    return 2;
                else
                    return 0;

            }
            else if (Channel == 2)
            {
                if (programParam.KANA_Y2 <= 2)
                    return 1;
                else if (programParam.KANA_Y2 >= 3 && programParam.KANA_Y2 <= 5)
                    return 2;
                else
                    return 0;
            }
            else
                return 0;
        }

        /// <summary>
        /// Reads TEDS data into a clone of ProgramModel and, only on success, copies the channel's
        /// fields into both ProgramModel and the parent form's current-program view model.
        /// ParentForm must be a ParameterForm.
        /// </summary>
        private void cmdScanTeds_Click(object sender, EventArgs e)
        {
            bool inputOk = ((ParameterForm)this.ParentForm).uctrl9307Param1.ValidateProgramSettings();
            if (!inputOk)
                return;

            // The clone is taken before leaving measurement mode. ReadTeds receives it by ref, and
            // ProgramModel gets no value from it unless the read succeeds.
            D9307ParameterProgram programParam = (D9307ParameterProgram)this.ProgramModel.Clone();

            ((ParameterForm)this.ParentForm).uctrl9307Param1.QuitMeasurementMode(false);

            DC9307TeachIn teachIn = new DC9307TeachIn();
            // The port is derived from the clone's KANA value before the read.
            bool success = teachIn.ReadTeds(ProgramModelOriginal, ref programParam, Device, GetAnschlussAB(programParam), 0);
            if (!success)
            {
                // On failure the user sees an error box and neither model is touched.
                MessageBox.Show(Resources.ErrorReadingTedsMessage, Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Übernehme die gelesenen Werte:
            ProgramModel.BeginEdit();
            ((D9307ParameterProgram)((ParameterForm)this.ParentForm).uctrl9307Param1.ViewModelCurrentProgram).BeginEdit();
            // Channel 0 copies the X fields and Channel 1 the Y1 fields; every other value, not
            // just 2, falls into the Y2 branch. BEIN_0 to BEIN_2 are copied for every channel.
            if (Channel == 0)
            { 
                // The clone's values go into ProgramModel first. The view model then receives
                // ProgramModel's values, so both end with identical fields.
                ProgramModel.BEIN_0 = programParam.BEIN_0;
                ProgramModel.BEIN_1 = programParam.BEIN_1;
                ProgramModel.BEIN_2 = programParam.BEIN_2;
                ProgramModel.EINH_X = programParam.EINH_X;
                ProgramModel.SKAL_X_Skal_U = programParam.SKAL_X_Skal_U;
                ProgramModel.SKAL_X_Skal_O = programParam.SKAL_X_Skal_O;
                ProgramModel.SKAL_X_Kal_U = programParam.SKAL_X_Kal_U;
                ProgramModel.SKAL_X_Kal_O = programParam.SKAL_X_Kal_O;
                ProgramModel.NOEI_X = programParam.NOEI_X;
                ProgramModel.DMNK_X = programParam.DMNK_X;
                ProgramModel.DMAS_X = programParam.DMAS_X;
                ProgramModel.DMSP_X = programParam.DMSP_X;
                ProgramModel.DMEI_X = programParam.DMEI_X;
                ProgramModel.POSP_X = programParam.POSP_X;
                ProgramModel.KANA_X = programParam.KANA_X;



                ((D9307ParameterProgram)((ParameterForm)this.ParentForm).uctrl9307Param1.ViewModelCurrentProgram).BEIN_0 = ProgramModel.BEIN_0;
                ((D9307ParameterProgram)((ParameterForm)this.ParentForm).uctrl9307Param1.ViewModelCurrentProgram).BEIN_1 = ProgramModel.BEIN_1;
                ((D9307ParameterProgram)((ParameterForm)this.ParentForm).uctrl9307Param1.ViewModelCurrentProgram).BEIN_2 = ProgramModel.BEIN_2;
                ((D9307ParameterProgram)((ParameterForm)this.ParentForm).uctrl9307Param1.ViewModelCurrentProgram).EINH_X = ProgramModel.EINH_X;
                ((D9307ParameterProgram)((ParameterForm)this.ParentForm).uctrl9307Param1.ViewModelCurrentProgram).SKAL_X_Skal_U = ProgramModel.SKAL_X_Skal_U;
                ((D9307ParameterProgram)((ParameterForm)this.ParentForm).uctrl9307Param1.ViewModelCurrentProgram).SKAL_X_Skal_O = ProgramModel.SKAL_X_Skal_O;
                ((D9307ParameterProgram)((ParameterForm)this.ParentForm).uctrl9307Param1.ViewModelCurrentProgram).SKAL_X_Kal_U = ProgramModel.SKAL_X_Kal_U;
                ((D9307ParameterProgram)((ParameterForm)this.ParentForm).uctrl9307Param1.ViewModelCurrentProgram).SKAL_X_Kal_O = ProgramModel.SKAL_X_Kal_O;
                ((D9307ParameterProgram)((ParameterForm)this.ParentForm).uctrl9307Param1.ViewModelCurrentProgram).NOEI_X = ProgramModel.NOEI_X;
                ((D9307ParameterProgram)((ParameterForm)this.ParentForm).uctrl9307Param1.ViewModelCurrentProgram).DMNK_X = ProgramModel.DMNK_X;
                ((D9307ParameterProgram)((ParameterForm)this.ParentForm).uctrl9307Param1.ViewModelCurrentProgram).DMAS_X = ProgramModel.DMAS_X;
                ((D9307ParameterProgram)((ParameterForm)this.ParentForm).uctrl9307Param1.ViewModelCurrentProgram).DMSP_X = ProgramModel.DMSP_X;
                ((D9307ParameterProgram)((ParameterForm)this.ParentForm).uctrl9307Param1.ViewModelCurrentProgram).DMEI_X = ProgramModel.DMEI_X;
                ((D9307ParameterProgram)((ParameterForm)this.ParentForm).uctrl9307Param1.ViewModelCurrentProgram).POSP_X = ProgramModel.POSP_X;
                ((D9307ParameterProgram)((ParameterForm)this.ParentForm).uctrl9307Param1.ViewModelCurrentProgram).KANA_X = ProgramModel.KANA_X;
            }
            else if (Channel == 1)
            { 
                // Same copy as the X branch, using the Y1 field set.
                ProgramModel.BEIN_0 = programParam.BEIN_0;
                ProgramModel.BEIN_1 = programParam.BEIN_1;
                ProgramModel.BEIN_2 = programParam.BEIN_2;
                ProgramModel.EINH_Y1 = programParam.EINH_Y1;
                ProgramModel.SKAL_Y1_Skal_U = programParam.SKAL_Y1_Skal_U;
                ProgramModel.SKAL_Y1_Skal_O = programParam.SKAL_Y1_Skal_O;
                ProgramModel.SKAL_Y1_Kal_U = programParam.SKAL_Y1_Kal_U;
                ProgramModel.SKAL_Y1_Kal_O = programParam.SKAL_Y1_Kal_O;
                ProgramModel.NOEI_Y1 = programParam.NOEI_Y1;
                ProgramModel.DMNK_Y1 = programParam.DMNK_Y1;
                ProgramModel.DMAS_Y1 = programParam.DMAS_Y1;
                ProgramModel.DMSP_Y1 = programParam.DMSP_Y1;
                ProgramModel.DMEI_Y1 = programParam.DMEI_Y1;
                ProgramModel.POSP_Y1 = programParam.POSP_Y1;
                ProgramModel.KANA_Y1 = programParam.KANA_Y1;

                ((D9307ParameterProgram)((ParameterForm)this.ParentForm).uctrl9307Param1.ViewModelCurrentProgram).BEIN_0 = ProgramModel.BEIN_0;
                ((D9307ParameterProgram)((ParameterForm)this.ParentForm).uctrl9307Param1.ViewModelCurrentProgram).BEIN_1 = ProgramModel.BEIN_1;
                ((D9307ParameterProgram)((ParameterForm)this.ParentForm).uctrl9307Param1.ViewModelCurrentProgram).BEIN_2 = ProgramModel.BEIN_2;
                ((D9307ParameterProgram)((ParameterForm)this.ParentForm).uctrl9307Param1.ViewModelCurrentProgram).EINH_Y1 = ProgramModel.EINH_Y1;
                ((D9307ParameterProgram)((ParameterForm)this.ParentForm).uctrl9307Param1.ViewModelCurrentProgram).SKAL_Y1_Skal_U = ProgramModel.SKAL_Y1_Skal_U;
                ((D9307ParameterProgram)((ParameterForm)this.ParentForm).uctrl9307Param1.ViewModelCurrentProgram).SKAL_Y1_Skal_O = ProgramModel.SKAL_Y1_Skal_O;
                ((D9307ParameterProgram)((ParameterForm)this.ParentForm).uctrl9307Param1.ViewModelCurrentProgram).SKAL_Y1_Kal_U = ProgramModel.SKAL_Y1_Kal_U;
                ((D9307ParameterProgram)((ParameterForm)this.ParentForm).uctrl9307Param1.ViewModelCurrentProgram).SKAL_Y1_Kal_O = ProgramModel.SKAL_Y1_Kal_O;
                ((D9307ParameterProgram)((ParameterForm)this.ParentForm).uctrl9307Param1.ViewModelCurrentProgram).NOEI_Y1 = ProgramModel.NOEI_Y1;
                ((D9307ParameterProgram)((ParameterForm)this.ParentForm).uctrl9307Param1.ViewModelCurrentProgram).DMNK_Y1 = ProgramModel.DMNK_Y1;
                ((D9307ParameterProgram)((ParameterForm)this.ParentForm).uctrl9307Param1.ViewModelCurrentProgram).DMAS_Y1 = ProgramModel.DMAS_Y1;
                ((D9307ParameterProgram)((ParameterForm)this.ParentForm).uctrl9307Param1.ViewModelCurrentProgram).DMSP_Y1 = ProgramModel.DMSP_Y1;
                ((D9307ParameterProgram)((ParameterForm)this.ParentForm).uctrl9307Param1.ViewModelCurrentProgram).DMEI_Y1 = ProgramModel.DMEI_Y1;
                ((D9307ParameterProgram)((ParameterForm)this.ParentForm).uctrl9307Param1.ViewModelCurrentProgram).POSP_Y1 = ProgramModel.POSP_Y1;
                ((D9307ParameterProgram)((ParameterForm)this.ParentForm).uctrl9307Param1.ViewModelCurrentProgram).KANA_Y1 = ProgramModel.KANA_Y1;
            }
            else
            {
                // Same copy again, using the Y2 field set.
                ProgramModel.BEIN_0 = programParam.BEIN_0;
                ProgramModel.BEIN_1 = programParam.BEIN_1;
                ProgramModel.BEIN_2 = programParam.BEIN_2;
                ProgramModel.EINH_Y2 = programParam.EINH_Y2;
                ProgramModel.SKAL_Y2_Skal_U = programParam.SKAL_Y2_Skal_U;
                ProgramModel.SKAL_Y2_Skal_O = programParam.SKAL_Y2_Skal_O;
                ProgramModel.SKAL_Y2_Kal_U = programParam.SKAL_Y2_Kal_U;
                ProgramModel.SKAL_Y2_Kal_O = programParam.SKAL_Y2_Kal_O;
                ProgramModel.NOEI_Y2 = programParam.NOEI_Y2;
                ProgramModel.DMNK_Y2 = programParam.DMNK_Y2;
                ProgramModel.DMAS_Y2 = programParam.DMAS_Y2;
                ProgramModel.DMSP_Y2 = programParam.DMSP_Y2;
                ProgramModel.DMEI_Y2 = programParam.DMEI_Y2;
                ProgramModel.POSP_Y2 = programParam.POSP_Y2;
                ProgramModel.KANA_Y2 = programParam.KANA_Y2;

                ((D9307ParameterProgram)((ParameterForm)this.ParentForm).uctrl9307Param1.ViewModelCurrentProgram).BEIN_0 = ProgramModel.BEIN_0;
                ((D9307ParameterProgram)((ParameterForm)this.ParentForm).uctrl9307Param1.ViewModelCurrentProgram).BEIN_1 = ProgramModel.BEIN_1;
                ((D9307ParameterProgram)((ParameterForm)this.ParentForm).uctrl9307Param1.ViewModelCurrentProgram).BEIN_2 = ProgramModel.BEIN_2;
                ((D9307ParameterProgram)((ParameterForm)this.ParentForm).uctrl9307Param1.ViewModelCurrentProgram).EINH_Y2 = ProgramModel.EINH_Y2;
                ((D9307ParameterProgram)((ParameterForm)this.ParentForm).uctrl9307Param1.ViewModelCurrentProgram).SKAL_Y2_Skal_U = ProgramModel.SKAL_Y2_Skal_U;
                ((D9307ParameterProgram)((ParameterForm)this.ParentForm).uctrl9307Param1.ViewModelCurrentProgram).SKAL_Y2_Skal_O = ProgramModel.SKAL_Y2_Skal_O;
                ((D9307ParameterProgram)((ParameterForm)this.ParentForm).uctrl9307Param1.ViewModelCurrentProgram).SKAL_Y2_Kal_U = ProgramModel.SKAL_Y2_Kal_U;
                ((D9307ParameterProgram)((ParameterForm)this.ParentForm).uctrl9307Param1.ViewModelCurrentProgram).SKAL_Y2_Kal_O = ProgramModel.SKAL_Y2_Kal_O;
                ((D9307ParameterProgram)((ParameterForm)this.ParentForm).uctrl9307Param1.ViewModelCurrentProgram).NOEI_Y2 = ProgramModel.NOEI_Y2;
                ((D9307ParameterProgram)((ParameterForm)this.ParentForm).uctrl9307Param1.ViewModelCurrentProgram).DMNK_Y2 = ProgramModel.DMNK_Y2;
                ((D9307ParameterProgram)((ParameterForm)this.ParentForm).uctrl9307Param1.ViewModelCurrentProgram).DMAS_Y2 = ProgramModel.DMAS_Y2;
                ((D9307ParameterProgram)((ParameterForm)this.ParentForm).uctrl9307Param1.ViewModelCurrentProgram).DMSP_Y2 = ProgramModel.DMSP_Y2;
                ((D9307ParameterProgram)((ParameterForm)this.ParentForm).uctrl9307Param1.ViewModelCurrentProgram).DMEI_Y2 = ProgramModel.DMEI_Y2;
                ((D9307ParameterProgram)((ParameterForm)this.ParentForm).uctrl9307Param1.ViewModelCurrentProgram).POSP_Y2 = ProgramModel.POSP_Y2;
                ((D9307ParameterProgram)((ParameterForm)this.ParentForm).uctrl9307Param1.ViewModelCurrentProgram).KANA_Y2 = ProgramModel.KANA_Y2;
            }

            // Closes the edit on ProgramModel and then on the view model, the same order in which
            // BeginEdit opened them.
            ProgramModel.EndEdit();
            ((D9307ParameterProgram)((ParameterForm)this.ParentForm).uctrl9307Param1.ViewModelCurrentProgram).EndEdit();
        }

        /// <summary>
        /// Shows TEDS details read from the device for the port derived from ProgramModel. Unlike
        /// the other buttons, it neither validates settings nor leaves measurement mode, and a
        /// failed read returns without a message.
        /// </summary>
        private void cmdShowTedsInfo_Click(object sender, EventArgs e)
        {
            Para_9307_TEDS tedsPara = new Para_9307_TEDS();
            tedsPara._tedsPara = new Para_9307_TEDS_Parameter();

            // The device manager comes from the application service locator. The plug-in looked up
            // under "9307" must be a CBD9307Pluging, or the cast throws.
            IBCDDeviceManager devMgr = AppContext.GetService<IBCDDeviceManager>();
            IBCDDevicePlugIn plugIn = devMgr.GetDevice("9307");

            // Uses _device directly, and the result is written into tedsPara._tedsPara through
            // ref.
            bool success = ((CBD9307Pluging)plugIn).ReadTedsParameterFromDevice(_device, GetAnschlussAB(ProgramModel), ref tedsPara._tedsPara);
            if (!success)
                return;

            // The same port number selects which part of the read parameters GetTedsInfo formats.
            string tedsInfo = tedsPara._tedsPara.GetTedsInfo(GetAnschlussAB(ProgramModel));
            MessageBox.Show(tedsInfo, "TEDS-Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        #endregion
    }
}
