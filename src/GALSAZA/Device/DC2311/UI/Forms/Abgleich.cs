/*
 * Runs the adjustment dialog for a 2311 device. On load it reads the device's identity (serial,
 * MAC addresses, FELD code, field-bus version and field-bus serial) and, when the application's
 * in-house setting is on, compares it with records in a product database. The operator assigns
 * identity data, which may take new MAC addresses from that database, then starts a run that moves
 * _CurrentState through the eMeasRange values. Each range switches the device into ABGL mode, asks
 * for reference resistors or voltages (optionally set by a 4463 source and read by a 6500 DMM),
 * sends measurement commands and polls until they finish. Most commands pass through SendCommand,
 * which logs them into txtDebug; closing saves that log to a file.
 */
namespace GALSAZA.Device.DC2311.UI.Forms
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Globalization;
    using System.IO;
    using System.Threading;
    using System.Windows.Forms;
    using MeldaTra.Communication.AvaibleComInterfaces;
    using MeldaTra.Communication.Contracts;
    using MeldaTra.Communication.Enums;
    using MeldaTra.DeviceManager.Contracts;
    using MeldaTra.Factory;
    using MeldaTra.Factory.Contracts;
    using MeldaTra.UI.Controls.ComboBoxes;
    using MeldaTra.UI.Forms;
    using MeldaTra.UI.Template;
    using MeldaTra.Utilities.Datenbank;
    using MeldaTra.Utilities.File;
    using MeldaTra.Utilities.Format;
    using GALSAZA.Device.DC2311.Properties;
    using GALSAZA.Device.DC2311.Settings;
    using GALSAZA.Devices.DCDevX;

    /// <summary>
    /// Dialog form used as the device's property form. Its handlers run on the UI thread, so the
    /// Thread.Sleep pauses and polling loops in the adjustment routines block the window until a
    /// range is finished or cancelled.
    /// </summary>
    public class Abgleich : DialogBaseForm, IBCDDevicePropertyForm
    {
        private IBCDDevice _device;
        private IBCDDevicePlugIn _devicePlugin;
        private SettingsDevice settings;
        private IBCFAppContext _appContext;
        private IBCDDeviceManager _deviceManager;
        /// <summary>
        /// Protocol used for device commands. ReInitCommunicationSettings replaces this instance
        /// with a new one, so a reference kept in a local variable across a SendCommand call may
        /// point to the old protocol.
        /// </summary>
        private IBCCCommunicationProtocol _protocol;
        /// <summary>
        /// Error code from the last SendCommand or ReInitCommunicationSettings call. The range
        /// routines show it in their error boxes, so it has to be read before the next command
        /// overwrites it.
        /// </summary>
        private EBCCCommunicationErrors _error;
        /// <summary>
        /// Text of the command most recently built by the range routines; it is assigned before
        /// sending so that an error box can name the command that failed.
        /// </summary>
        private string _LastCommand;
        /// <summary>
        /// Same value as the 0xbb8 literal that SendCommand uses as the normal protocol timeout
        /// (3000 ms).
        /// </summary>
        private const int ABGLEICH_TIMEOUT_2311 = 0xbb8;
        private bool _StateAbglOn;
        /// <summary>
        /// Range the run is at. NotInit means no range is pending. CalculateSteps compares this
        /// value with the enum members and the Back/Next buttons step it by one, so the enum order
        /// is part of the logic.
        /// </summary>
        private eMeasRange _CurrentState;
        /// <summary>
        /// _Maxsteps and _CurrentStep feed the progress bar; CalculateSteps recomputes both from
        /// the check boxes and _CurrentState each time it runs.
        /// </summary>
        private int _Maxsteps;
        private int _CurrentStep;
        private CDigistant4423 _Digistant4423;
        private CKeithley6500 _Keithley6500;
        /// <summary>
        /// Set once the operator has confirmed the combined source-and-DMM connect prompt;
        /// JustiereUEingang clears it at the 10 V range, so the prompt appears once per voltage
        /// sequence.
        /// </summary>
        private bool IsUconnectDmmMeasuringMessageShowed;
        private CProduktdatenbankMACAdressen _produktdatenbank;
        /// <summary>
        /// Copied from the application settings in the constructor. Only when it is true does
        /// GetDeviceInformations show field-bus MACs, open the product database and possibly write
        /// the field-bus serial.
        /// </summary>
        private bool _RunsInhouseSeldetec;
        /// <summary>
        /// Result of the OpenConnection call on each GetDeviceInformations refresh; it enables
        /// Check SN and controls whether the MAC assignment boxes are shown and ticked.
        /// </summary>
        private bool _ProduktDbConnected;
        private bool _DeviceHasFieldbus;
        /// <summary>
        /// FELD? answer as text. "0" (also the start value) counts as no field bus; EnableControls
        /// pairs "2", "3" and "4" with version combo indexes 1, 2 and 3.
        /// </summary>
        private string _DeviceFELD;
        /// <summary>
        /// Sixth comma field of the INFO? answer, or empty. EnableControls needs at least 6
        /// characters here before a field-bus variant counts as flashed.
        /// </summary>
        private string _DeviceFieldbusVersion;
        /// <summary>
        /// Recomputed on every EnableControls call; it sets the Flash Fieldbus button colour and
        /// feeds fieldbusOk, which gates the assignment of device data.
        /// </summary>
        private bool _FieldbusFlashedOk;
        /// <summary>
        /// True after TransmitDeviceData succeeds. The DeviceData range then counts as done without
        /// sending again, and grpProgress is unlocked.
        /// </summary>
        private bool _DeviceInformationsAssigned;
        /// <summary>
        /// True only after Check SN found the serial in the product database with an order number
        /// present in the version list; txtSerial_TextChanged clears it on every edit.
        /// </summary>
        private bool _DeviceSnChecked;
        private const string FORM_KEY = "Form_2311Justage";
        private const string NO_MAC_ADDRESS = "00-00-00-00-00-00";
        /// <summary>
        /// Lower bound for a usable MAC address: the number from CBCUFormat.GetMacAddressLongNumber
        /// must be strictly greater than this value.
        /// </summary>
        private const long MIN_VALID_MAC_ADDRESS = 152169349121L;
        private IContainer components;
        private TextBox txtMacAddress1;
        private TextBox txtSerial;
        private Label labMacAddress1;
        private Label label4;
        private GroupBox grpDeviceData;
        private Button cmdSetDeviceData;
        private CheckBox chkSelectDeviceData;
        private CheckBox chkSelectRes;
        private CheckBox chkSelectPt100;
        private CheckBox chkSelectU;
        private GroupBox grpJustageauswahl;
        private Button cmdStartJustage;
        private Button cmdStateBack;
        private Button cmdStateNext;
        private GroupBox grpProgress;
        private Label labCurrentStep;
        private ProgressBar prgProgress;
        private Label labProgress;
        private TextBox txtDebug;
        private Button cmdEditResistances;
        private Button cmd6500Check;
        private ComboBoxEx cboSystemPorts6500;
        private CheckBox chkUse6500;
        private GroupBox grpJustageSettings;
        private CheckBox chkShowDebug;
        private Button cmd4463Check;
        private ComboBoxEx cboSystemPorts4463;
        private CheckBox chkUse4463;
        private Label labMacAddress4;
        private TextBox txtMacAddress4;
        private Label labMacAddress3;
        private TextBox txtMacAddress3;
        private Label labMacAddress2;
        private TextBox txtMacAddress2;
        private Label label1;
        private Button cmdFlashFieldbus;
        private Button cmdCheckSerial;
        private Label labOrderNo;
        private TextBox txtOrderNo;
        private Panel panFieldbusMacAdresses;
        private CheckBox chkEditDeviceVersion;
        private Panel panel1;
        private GroupBox groupBox1;
        private CheckBox chkAssignValidMacAddress;
        private CheckBox chkAssignValidFieldbusMacAddresses;
        private Label labFieldbusVersion;
        private TextBox txtFieldbusVersion;
        private Button cmdGetCurrentDeviceInformations;
        private CheckBox chkIgnoreValidation;
        private ComboBox cboDeviceVersion;
        private Label labFieldbusSerialNo;
        private TextBox txtFieldbusSerialNo;

        /// <summary>
        /// Sets _DeviceFELD and _DeviceFieldbusVersion before any device answer arrives.
        /// EnableControls compares the first and reads the Length of the second, and it can run
        /// from TextChanged or SelectedIndexChanged while GetDeviceInformations is still filling
        /// the boxes.
        /// </summary>
        private Abgleich()
        {
            this._DeviceFELD = "0";
            this._DeviceFieldbusVersion = "";
            this.InitializeComponent();
            // Window bounds and state come from the user settings under the Form_2311Justage keys;
            // Abgleich_FormClosing writes them back under the same keys.
            base.AppContext.UserSettings.SettingsDict.SetWindowsSize("Form_2311Justage_Bounds", "Form_2311Justage_WindowState", this);
            base.WindowState = base.AppContext.UserSettings.SettingsDict.GetValue<FormWindowState>("Form_2311Justage_WindowState", base.WindowState);
        }

        /// <summary>
        /// Gets the device plug-in through the device manager and builds the protocol from the
        /// device's communication settings. If that protocol is not online yet, the first
        /// SendCommand starts it through ReInitCommunicationSettings.
        /// </summary>
        public Abgleich(IBCDDevice device) : this()
        {
            this._device = device;
            this._appContext = GlobalFactory.CurrentAppContext;
            this._deviceManager = this._appContext.GetService<IBCDDeviceManager>();
            this._devicePlugin = this._deviceManager.GetDevice(this._device.DeviceTypeName);
            this._protocol = this._devicePlugin.GetCommunicationProtocol(this._device.CommunicationSettings, (CBCDDeviceBase)this._device);
            this._error = 0;
            // LoadSettings returns the instance that is kept; the newly constructed object is only
            // used to call it. cmdEditResistances_Click reloads it the same way.
            this.settings = new SettingsDevice();
            this.settings = this.settings.LoadSettings();
            this._produktdatenbank = new CProduktdatenbankMACAdressen();
            this._RunsInhouseSeldetec = this._appContext.ApplicationSettings.ApplicationRunsSeldetecInside;
            // FormClosing and Shown are connected here and not in InitializeComponent, so only
            // forms created through this constructor save the log and fill the port lists.
            base.FormClosing += new FormClosingEventHandler(this.Abgleich_FormClosing);
            this.Shown += new EventHandler(this.Abgleich_Shown);
        }

        /// <summary>
        /// Fills both instrument port lists the first time the form is shown. The DataSource null
        /// checks stop a second Shown event from rebuilding the lists and losing the user's choice.
        /// </summary>
        private void Abgleich_Shown(object sender, EventArgs e)
        {
            List<CBCNamedSerialPort> availableSerialPorts;
            int index;
            int i;
            int j;
            int indexIVI;
            if (this.cboSystemPorts4463.DataSource == null)
            {
                this.cboSystemPorts4463.DisplayMember = "PortFullName";
                this.cboSystemPorts4463.ValueMember = "PortName";
                availableSerialPorts = CBCAvailableSerialPorts.GetAvailableSerialPorts();
                // Removes the device's own communication port from the list, so that the source
                // cannot be set to the port the device uses.
                index = -1;
                for (i = 0; i < availableSerialPorts.Count; i++)
                {
                    if (availableSerialPorts[i].PortName == this._device.CommunicationSettings.Name)
                    {
                        availableSerialPorts.RemoveAt(i);
                    }
                }
                // Preselects the port saved in the settings. index stays -1 when no port is saved
                // or the saved port is gone, and the combo then keeps the selection it gets from
                // the data binding.
                if (this.settings.JustageDigistant4463ComPort != "")
                {
                    for (j = 0; j < availableSerialPorts.Count; j++)
                    {
                        if (availableSerialPorts[j].PortName == this.settings.JustageDigistant4463ComPort)
                        {
                            index = j;
                        }
                    }
                }
                this.cboSystemPorts4463.DataSource = availableSerialPorts;
                if (index >= 0)
                {
                    this.cboSystemPorts4463.SelectedIndex = index;
                }
                // The saved Use flag is restored only when at least one port exists. PerformClick
                // then runs the availability check at once, which can open the Abort/Retry/Ignore
                // box while the form appears.
                if (this.cboSystemPorts4463.Items.Count > 0)
                {
                    this.chkUse4463.Checked = this.settings.JustageUseDigistant4463;
                    this.cmd4463Check.PerformClick();
                }
            }
            if (this.cboSystemPorts6500.DataSource == null)
            {
                this.cboSystemPorts6500.DisplayMember = "PortFullName";
                this.cboSystemPorts6500.ValueMember = "PortName";
                this.cboSystemPorts6500.Tag = "Tag";
                string[] products = new string[] { "6500", "7510" };
                // The vendor string and product list passed here filter the instrument resources.
                // The Tag of each returned entry is later passed to the DMM as its address, while
                // the combo shows PortFullName and returns PortName.
                List<CBCNamedSerialPort> availableIVIPorts = CBCAvailableIVIPorts.GetAvailableIVIPorts("05E6", products);
                indexIVI = -1;
                for (i = 0; i < availableIVIPorts.Count; i++)
                {
                    if (availableIVIPorts[i].PortName == this._device.CommunicationSettings.Name)
                    {
                        availableIVIPorts.RemoveAt(i);
                    }
                }
                if (this.settings.JustageKeithley6500IVIPort != "")
                {
                    for (j = 0; j < availableIVIPorts.Count; j++)
                    {
                        if (availableIVIPorts[j].PortName == this.settings.JustageKeithley6500IVIPort)
                        {
                            indexIVI = j;
                        }
                    }
                }
                this.cboSystemPorts6500.DataSource = availableIVIPorts;
                if (indexIVI >= 0)
                {
                    this.cboSystemPorts6500.SelectedIndex = indexIVI;
                }
                if (this.cboSystemPorts6500.Items.Count > 0)
                {
                    this.chkUse6500.Checked = this.settings.JustageUseKeithley6500;
                    this.cmd6500Check.PerformClick();
                }
            }
        }

        /// <summary>
        /// On closing it reads GVAL? 0 to 9 in ABGL mode so the values appear in the debug log,
        /// then leaves ABGL mode, closes and disposes the protocol, saves the instrument choices
        /// and writes the whole log to a file.
        /// </summary>
        private void Abgleich_FormClosing(object sender, FormClosingEventArgs e)
        {
            base.AppContext.UserSettings.SettingsDict.AddOrUpdateWindowsSize("Form_2311Justage_Bounds", this);
            base.AppContext.UserSettings.SettingsDict.AddOrUpdateValue("Form_2311Justage_WindowState", base.WindowState);
            this.SetAbglState(true);
            string answer = "";
            // Stops at the first failed query. SendReceiveCommand logs each answer as a GET line,
            // and that log is what ends up in the file.
            for (int i = 0; i <= 9; i++)
            {
                if (!this.SendReceiveCommand("GVAL? " + i, out answer))
                {
                    break;
                }
            }
            // The order matters: SetAbglState(false) still needs the open protocol, and no command
            // may be sent after Dispose.
            this.SetAbglState(false);
            this._protocol.ClosePort();
            this._protocol.Dispose();
            // Name pattern year-month-day_hour.minute.second_SN followed by the serial box text,
            // with every part zero-padded; for example a serial 123456 gives a name ending in
            // _SN123456.txt.
            string fileName = string.Format("{0}-{1}-{2}_{3}.{4}.{5}_SN{6}.txt", new object[] { DateTime.Now.Year.ToString("0000"), DateTime.Now.Month.ToString("00"), DateTime.Now.Day.ToString("00"), DateTime.Now.Hour.ToString("00"), DateTime.Now.Minute.ToString("00"), DateTime.Now.Second.ToString("00"), this.txtSerial.Text });
            // Logs go into a Justage folder under the service directory, which
            // CheckCreateDirectory creates when it is missing.
            string path = this._appContext.ApplicationSettings.DirectoryService + @"\Justage\";
            CBCUFilePaths.CheckCreateDirectory(path);
            this.settings.JustageUseKeithley6500 = this.chkUse6500.Checked;
            // SelectedValue is the PortName of the chosen entry (the ValueMember), or null when
            // the list has no selection, so a null port can be saved.
            this.settings.JustageKeithley6500IVIPort = (string)this.cboSystemPorts6500.SelectedValue;
            this.settings.JustageUseDigistant4463 = this.chkUse4463.Checked;
            this.settings.JustageDigistant4463ComPort = (string)this.cboSystemPorts4463.SelectedValue;
            this.settings.SaveSettings();
            File.WriteAllText(path + fileName, this.txtDebug.Text);
        }

        /// <summary>
        /// Returns early in design mode. Otherwise only the Cancel button caption is localised;
        /// InitializeComponent first sets it to a fixed text.
        /// </summary>
        public void UpdateLanguage()
        {
            if (base.DesignMode)
            {
                return;
            }
            this.butCancel.Text = Resources.Quit;
        }

        /// <summary>
        /// Receives the source helper's communication messages and writes them into the same debug
        /// log as the device traffic, tagged 4423; the 6500 handler below does the same with tag
        /// 6500.
        /// </summary>
        private void _Digistant4423_AddCommunicationMessage(string text, bool get)
        {
            this.AppendDebugText("4423", get, text);
        }

        private void _Keithley6500_AddCommunicationMessage(string text, bool get)
        {
            this.AppendDebugText("6500", get, text);
        }

        /// <summary>
        /// Runs on Load. A form without a device throws; otherwise the device is queried at once,
        /// including the serial (updateSN true), before the operator can act.
        /// </summary>
        private void AbgleichLoad(object sender, EventArgs e)
        {
            if (this._device == null)
            {
                throw new NullReferenceException("Device");
            }
            this.UpdateLanguage();
            this.GetDeviceInformations(true);
        }

        /// <summary>
        /// Each line reads time | device | GET or SET | text and ends with CRLF. The time has
        /// zero-padded hours, minutes and seconds plus three-digit milliseconds. get true marks an
        /// answer; false marks a sent command or a local note, so AppendDebugText("WAIT", false,
        /// "1000 ms") logs a WAIT | SET | 1000 ms line.
        /// </summary>
        private void AppendDebugText(string device, bool get, string text)
        {
            string time = string.Format("{0}:{1}:{2}.{3}", new object[] { DateTime.Now.Hour.ToString("00"), DateTime.Now.Minute.ToString("00"), DateTime.Now.Second.ToString("00"), DateTime.Now.Millisecond.ToString("000") });
            string line = string.Format("{0} | {1} | {2} | {3}\r\n", new object[] { time, device, get ? "GET" : "SET", text });
            this.txtDebug.AppendText(line);
        }

        private void butCancel_Click(object sender, EventArgs e) => 
            base.Close();

        /// <summary>
        /// Checks the selected instruments only when voltage inputs are selected, chooses the first
        /// range if no run is under way, then runs ranges one after another until one returns
        /// false.
        /// </summary>
        private void cmdStartJustage_Click(object sender, EventArgs e)
        {
            bool ok = false;
            // Abort (instrument still selected) cancels the start; Ignore deselects it.
            if (this.chkSelectU.Checked && this.chkUse6500.Checked)
            {
                if (!this.CheckKeithley6500() && this.chkUse6500.Checked)
                {
                    return;
                }
            }
            if (this.chkSelectU.Checked && this.chkUse4463.Checked)
            {
                if (!this.CheckDigistant4463() && this.chkUse4463.Checked)
                {
                    return;
                }
            }
            // NotInit or DeviceData means a fresh start. Any later state is kept, so after a
            // cancelled or failed range another Start resumes at that same range.
            if (this._CurrentState <= eMeasRange.DeviceData)
            {
                eMeasRange startState = eMeasRange.NotInit;
                // The start order matches SetNextState: device data, resistance, voltage, and
                // Pt100 as the last choice, even when its box is not checked.
                if (this.chkSelectDeviceData.Checked)
                {
                    startState = eMeasRange.DeviceData;
                }
                else if (this.chkSelectRes.Checked)
                {
                    startState = eMeasRange.ResistanceRange20mOhms;
                }
                else if (this.chkSelectU.Checked)
                {
                    startState = eMeasRange.VoltageRangeU_10Volt;
                }
                else
                {
                    startState = eMeasRange.RangePt100;
                }
                this._CurrentState = startState;
            }
            // The loop ends when a range fails or is cancelled, or after Pt100, when SetNextState
            // has set NotInit and ExecuteCurrentRange(NotInit) matches no case and returns false.
            do
            {
                ok = this.ExecuteCurrentRange(this._CurrentState);
            }
            while (ok);
        }

        /// <summary>
        /// Rebuilds the progress display from the checked groups and _CurrentState, then refreshes
        /// Back, Next and Start, the instrument check boxes and combos, and the colours of the
        /// Check buttons.
        /// </summary>
        private void CalculateSteps()
        {
            // Maximum per checked group: device data 1, resistance 9, Pt100 1, voltage 5; with all
            // four checked the bar runs to 16.
            this._Maxsteps = 0;
            if (this.chkSelectDeviceData.Checked)
            {
                this._Maxsteps++;
            }
            if (this.chkSelectRes.Checked)
            {
                this._Maxsteps += 9;
            }
            if (this.chkSelectPt100.Checked)
            {
                this._Maxsteps++;
            }
            if (this.chkSelectU.Checked)
            {
                this._Maxsteps += 5;
            }
            // Counts every range of a checked group that _CurrentState has reached, using the enum
            // order. With all groups checked and state ResistanceRange2Ohms this gives 1 for
            // device data plus 3 for 20m, 200m and 2 ohms, so the label shows "Step 4 of 16".
            this._CurrentStep = 0;
            if (this.chkSelectDeviceData.Checked && (this._CurrentState >= eMeasRange.DeviceData))
            {
                this._CurrentStep++;
            }
            if (this.chkSelectRes.Checked)
            {
                if (this._CurrentState >= eMeasRange.ResistanceRange20mOhms)
                {
                    this._CurrentStep++;
                }
                if (this._CurrentState >= eMeasRange.ResistanceRange200mOhms)
                {
                    this._CurrentStep++;
                }
                if (this._CurrentState >= eMeasRange.ResistanceRange2Ohms)
                {
                    this._CurrentStep++;
                }
                if (this._CurrentState >= eMeasRange.ResistanceRange20Ohms)
                {
                    this._CurrentStep++;
                }
                if (this._CurrentState >= eMeasRange.ResistanceRange200Ohms)
                {
                    this._CurrentStep++;
                }
                if (this._CurrentState >= eMeasRange.ResistanceRange2kOhms)
                {
                    this._CurrentStep++;
                }
                if (this._CurrentState >= eMeasRange.ResistanceRange20kOhms)
                {
                    this._CurrentStep++;
                }
                if (this._CurrentState >= eMeasRange.ResistanceRange200kOhms)
                {
                    this._CurrentStep++;
                }
            }
            if (this.chkSelectPt100.Checked && (this._CurrentState >= eMeasRange.RangePt100))
            {
                this._CurrentStep++;
            }
            if (this.chkSelectU.Checked)
            {
                if (this._CurrentState >= eMeasRange.VoltageRangeU_10Volt)
                {
                    this._CurrentStep++;
                }
                if (this._CurrentState >= eMeasRange.VoltageRangeU_2500mVolt)
                {
                    this._CurrentStep++;
                }
                if (this._CurrentState >= eMeasRange.VoltageRangeU_300mVolt)
                {
                    this._CurrentStep++;
                }
                if (this._CurrentState >= eMeasRange.VoltageRangeU_200mVolt)
                {
                    this._CurrentStep++;
                }
                if (this._CurrentState >= eMeasRange.VoltageRangeU_25mVolt)
                {
                    this._CurrentStep++;
                }
            }
            this.prgProgress.Maximum = this._Maxsteps;
            this.prgProgress.Value = this._CurrentStep;
            this.labProgress.Text = $"Progress: Step {this._CurrentStep} of {this._Maxsteps}.";
            this.labCurrentStep.Text = "Current Step: " + this._CurrentState.ToString();
            // Back is allowed from ResistanceRange20mOhms onward and Next up to the last voltage
            // range; both buttons move the enum by one.
            this.cmdStateBack.Enabled = this._CurrentState > eMeasRange.DeviceData;
            this.cmdStateNext.Enabled = this._CurrentState < eMeasRange.RangePt100;
            this.cmdStartJustage.Enabled = true;
            // Without ports the Use box is disabled and cleared. That keeps the combo and its
            // Check button disabled and makes the availability checks skip that instrument.
            this.chkUse6500.Enabled = this.cboSystemPorts6500.Items.Count > 0;
            this.cboSystemPorts6500.Enabled = this.chkUse6500.Checked && (this.cboSystemPorts6500.Items.Count > 0);
            if (this.cboSystemPorts6500.Items.Count == 0)
            {
                this.chkUse6500.Checked = false;
            }
            this.cmd6500Check.Enabled = this.cboSystemPorts6500.Enabled;
            // Check button colour: neutral while no helper exists, green or red from the helper's
            // IsAvailable. The 4463 button below follows the same rule.
            if (this._Keithley6500 == null)
            {
                this.cmd6500Check.BackColor = SystemColors.Window;
            }
            else if (this._Keithley6500.IsAvailable)
            {
                this.cmd6500Check.BackColor = Color.LightGreen;
            }
            else if (!this._Keithley6500.IsAvailable)
            {
                this.cmd6500Check.BackColor = Color.IndianRed;
            }
            this.chkUse4463.Enabled = this.cboSystemPorts4463.Items.Count > 0;
            this.cboSystemPorts4463.Enabled = this.chkUse4463.Checked && (this.cboSystemPorts4463.Items.Count > 0);
            if (this.cboSystemPorts4463.Items.Count == 0)
            {
                this.chkUse4463.Checked = false;
            }
            this.cmd4463Check.Enabled = this.cboSystemPorts4463.Enabled;
            if (this._Digistant4423 == null)
            {
                this.cmd4463Check.BackColor = SystemColors.Window;
            }
            else if (this._Digistant4423.IsAvailable)
            {
                this.cmd4463Check.BackColor = Color.LightGreen;
            }
            else if (!this._Digistant4423.IsAvailable)
            {
                this.cmd4463Check.BackColor = Color.IndianRed;
            }
        }

        /// <summary>
        /// The group check boxes only change the step count and the progress display; _CurrentState
        /// is not touched until Start or Back/Next is used.
        /// </summary>
        private void chkSelectDeviceData_CheckedChanged(object sender, EventArgs e)
        {
            this.CalculateSteps();
        }

        private void chkSelectPt100_CheckedChanged(object sender, EventArgs e)
        {
            this.CalculateSteps();
        }

        private void chkSelectRes_CheckedChanged(object sender, EventArgs e)
        {
            this.CalculateSteps();
        }

        private void chkSelectU_CheckedChanged(object sender, EventArgs e)
        {
            this.CalculateSteps();
        }

        /// <summary>
        /// Returns true only when the Use box is checked and the source answers on the selected
        /// port. The helper is created once and kept, so its message handler is attached once.
        /// Retry probes again, Abort returns false with the box still checked, and Ignore clears
        /// the box and drops the helper. With the box unchecked the helper is dropped and false is
        /// returned.
        /// </summary>
        private bool CheckDigistant4463()
        {
            bool available = false;
            if (this.chkUse4463.Checked)
            {
                if (this._Digistant4423 == null)
                {
                    this._Digistant4423 = new CDigistant4423();
                    this._Digistant4423.AddCommunicationMessage += new CDigistant4423.AddCommunicationMessageEventHandler(this._Digistant4423_AddCommunicationMessage);
                }
                while (true)
                {
                    // The port name comes from SelectedValue; baud rate and timeout come from the
                    // settings.
                    available = this._Digistant4423.CheckDeviceIsAvailable(this.cboSystemPorts4463.SelectedValue.ToString(), this.settings.JustageDigistant4463Baudrate, this.settings.JustageDigistant4463TimeoutMs, true);
                    if (available)
                    {
                        break;
                    }
                    DialogResult result = MessageBox.Show($"Sie haben für die Prüfung von U-tk einen Digistanten 4463 an der Schnittstelle '{this.cboSystemPorts4463.SelectedValue.ToString()}' ausgewählt, dieser ist jedoch nicht verfügbar!{"\n\nMöchten Sie \n"}-Ignorieren und die Prüfung ohne Digistant fortsetzen?{"\n - die Überprüfung des COM-Anschlusses Wiederholen\n"}- den Prüfvorgang Abbrechen", "Digistant 4463 nicht verfügbar", MessageBoxButtons.AbortRetryIgnore, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button2);
                    if (result == DialogResult.Abort)
                    {
                        return false;
                    }
                    if (result != DialogResult.Retry)
                    {
                        this.chkUse4463.Checked = false;
                        this._Digistant4423 = null;
                        break;
                    }
                }
            }
            else
            {
                this._Digistant4423 = null;
            }
            return available;
        }

        /// <summary>
        /// Same Abort/Retry/Ignore rules as the source check above. The address passed to the DMM
        /// is the Tag of the selected resource entry, not the port name the combo displays.
        /// </summary>
        private bool CheckKeithley6500()
        {
            bool available = false;
            if (this.chkUse6500.Checked)
            {
                if (this._Keithley6500 == null)
                {
                    this._Keithley6500 = new CKeithley6500();
                    this._Keithley6500.AddCommunicationMessage += new CKeithley6500.AddCommunicationMessageEventHandler(this._Keithley6500_AddCommunicationMessage);
                }
                while (true)
                {
                    // Reads the selected entry by index; the Use box can only stay checked while
                    // the list has entries, because CalculateSteps clears it when the list is
                    // empty.
                    CBCNamedSerialPort comPort = (CBCNamedSerialPort) this.cboSystemPorts6500.Items[this.cboSystemPorts6500.SelectedIndex];
                    available = this._Keithley6500.CheckDeviceIsAvailable(comPort.Tag, this.settings.JustageKeithley6500TimeoutMs, true);
                    if (available)
                    {
                        break;
                    }
                    DialogResult result = MessageBox.Show($"Sie haben für die Prüfung das DMM Keithley an der Schnittstelle '{this.cboSystemPorts6500.SelectedValue.ToString()}' ausgewählt, dieses ist jedoch nicht verfügbar!{"\n\nMöchten Sie \n"}-Ignorieren und die Prüfung ohne DMM fortsetzen?{"\n - die Überprüfung des COM-Anschlusses Wiederholen\n"}- den Prüfvorgang Abbrechen", "DMM Keithley nicht verfügbar", MessageBoxButtons.AbortRetryIgnore, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button2);
                    if (result == DialogResult.Abort)
                    {
                        return false;
                    }
                    if (result != DialogResult.Retry)
                    {
                        this.chkUse6500.Checked = false;
                        this._Keithley6500 = null;
                        break;
                    }
                }
            }
            else
            {
                this._Keithley6500 = null;
            }
            return available;
        }

        /// <summary>
        /// Ticking or clearing Use only refreshes the enabling; the instrument is probed only from
        /// Check, from Shown, or when Start is pressed.
        /// </summary>
        private void chkUse4463_CheckedChanged(object sender, EventArgs e)
        {
            this.CalculateSteps();
        }

        private void chkUse6500_CheckedChanged(object sender, EventArgs e)
        {
            this.CalculateSteps();
        }

        /// <summary>
        /// Probes the source and colours the button. CalculateSteps first sets a colour from the
        /// helper state, and the direct result then overwrites it; after Ignore, for example, the
        /// helper is null, so the button ends up red, not neutral.
        /// </summary>
        private void cmd4463Check_Click(object sender, EventArgs e)
        {
            bool available = this.CheckDigistant4463();
            this.CalculateSteps();
            if (available)
            {
                this.cmd4463Check.BackColor = Color.LightGreen;
            }
            else if (!available)
            {
                this.cmd4463Check.BackColor = Color.IndianRed;
            }
        }

        private void cmd6500Check_Click(object sender, EventArgs e)
        {
            CBCNamedSerialPort port = (CBCNamedSerialPort) this.cboSystemPorts6500.Items[this.cboSystemPorts6500.SelectedIndex];
            bool available = this.CheckKeithley6500();
            this.CalculateSteps();
            if (available)
            {
                this.cmd6500Check.BackColor = Color.LightGreen;
            }
            else if (!available)
            {
                this.cmd6500Check.BackColor = Color.IndianRed;
            }
        }

        /// <summary>
        /// Choosing another port resets the combo background to the normal window colour.
        /// </summary>
        private void cboSystemPorts6500_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.cboSystemPorts6500.BackColor = SystemColors.Window;
        }

        private void cbSystemPorts4463_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.cboSystemPorts4463.BackColor = SystemColors.Window;
        }

        /// <summary>
        /// The version edit box, the version combo and the ignore switch all call EnableControls,
        /// which recomputes every enable state, visibility and colour from the current values.
        /// </summary>
        private void chkEditDeviceVersion_CheckedChanged(object sender, EventArgs e)
        {
            this.EnableControls();
        }

        private void cboDeviceVersion_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.EnableControls();
        }

        private void chkIgnoreValidation_CheckedChanged(object sender, EventArgs e)
        {
            this.EnableControls();
        }

        private void cmdAssignNewFieldbusAdresses_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Looks up the serial in the product database. When it is found, the order number goes
        /// into the version combo and the product number into txtOrderNo, and the serial counts as
        /// checked only if the version list contains that order number. When it is not found, a
        /// message appears and _DeviceSnChecked stays false, because it was cleared first.
        /// </summary>
        private void cmdCheckSerial_Click(object sender, EventArgs e)
        {
            string orderNo = "";
            string productNo = "";
            this._DeviceSnChecked = false;
            if (this._produktdatenbank.GetCurrentItemNoAndOrderNo(this.txtSerial.Text, ref orderNo, ref productNo))
            {
                if (!this.cboDeviceVersion.Items.Contains(orderNo))
                {
                    MessageBox.Show($"Für diese Seriennummer ist eine andere Geräteversion '{orderNo}' in der Produktdatenbank hinterlegt!\n\nBitte überprüfen Sie die Seriennummer!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    this._DeviceSnChecked = false;
                }
                else
                {
                    this._DeviceSnChecked = true;
                }
                this.cboDeviceVersion.Text = orderNo;
                this.txtOrderNo.Text = productNo;
            }
            else
            {
                MessageBox.Show("Es wurden keine Informationen in der Produktdatenbank zu dieser Geräteseriennummer gefunden!\n\nBitte überprüfen Sie die Seriennummer oder den FA-Arbeitsschein.", "Keine Produktinformationen gefunden", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            this.EnableControls();
        }

        /// <summary>
        /// Reloads the settings after the edit dialog closes, so the next range uses the new
        /// resistor values, captions and DMM parameters.
        /// </summary>
        private void cmdEditResistances_Click(object sender, EventArgs e)
        {
            new AbgleichDatenEditieren().ShowDialog();
            this.settings = this.settings.LoadSettings();
        }

        /// <summary>
        /// Closes the protocol port before FlashNetFXFile works with the device.
        /// GetDeviceInformations then reads again without the serial, and SendCommand reopens the
        /// port whenever the protocol reports not online.
        /// </summary>
        private void cmdFlashFieldbus_Click(object sender, EventArgs e)
        {
            if (this._protocol.IsOnline)
            {
                this._protocol.ClosePort();
            }
            if (this._devicePlugin.FlashNetFXFile(this._device))
            {
                MessageBox.Show("Die neue Feldbusfirmware wurde erfolgreich an das Gerät übertragen!\n\nBitte bestätigen Sie diese Meldung erst dann mit 'OK' wenn das Gerät vollständig gestartet ist", "Flashen erfolgreich abgeschlossen", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // Yellow marks Update Device Info as worth pressing after a successful flash; its
                // click handler sets the colour back.
                this.cmdGetCurrentDeviceInformations.BackColor = Color.Yellow;
            }
            else
            {
                MessageBox.Show("Beim Flashen der Feldbusfirmware ist ein Fehler aufgetreten!\n\nBitte schalten Sie das Gerät AUS und wieder EIN und wiederholen Sie den Vorgang.", "Fehler beim Flashen aufgetreten", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            this.GetDeviceInformations(false);
            this.EnableControls();
        }

        private void cmdGetCurrentDeviceInformations_Click(object sender, EventArgs e)
        {
            this.GetDeviceInformations(false);
            this.cmdGetCurrentDeviceInformations.BackColor = SystemColors.Control;
        }

        /// <summary>
        /// Writes the identity data, then reads everything again, including the serial, so the
        /// boxes show what the device actually stored.
        /// </summary>
        private void cmdSetDeviceData_Click(object sender, EventArgs e)
        {
            this._DeviceInformationsAssigned = this.TransmitDeviceData();
            this.GetDeviceInformations(true);
            this.EnableControls();
        }

        /// <summary>
        /// Moves _CurrentState back by one enum value, guarded by _CurrentStep &gt; 0.
        /// CalculateSteps then recomputes _CurrentStep from the state. Stepping ignores which
        /// groups are checked.
        /// </summary>
        private void cmdStateBack_Click(object sender, EventArgs e)
        {
            if (this._CurrentStep > 0)
            {
                this._CurrentStep--;
                this._CurrentState--;
            }
            this.CalculateSteps();
        }

        /// <summary>
        /// Moves one enum value forward while _CurrentStep is below the bar maximum; from
        /// ResistanceRange200kOhms this reaches VoltageRangeU_10Volt even when voltage inputs are
        /// not checked.
        /// </summary>
        private void cmdStateNext_Click(object sender, EventArgs e)
        {
            if (this._CurrentStep < this.prgProgress.Maximum)
            {
                this._CurrentStep++;
                this._CurrentState++;
            }
            this.CalculateSteps();
        }

        /// <summary>
        /// Derives all validation flags from the text boxes, _DeviceFELD, the version combo index
        /// and the database results, then sets enabling, visibility and colours in one pass. It
        /// sends nothing to the device, so it can be called as often as needed.
        /// </summary>
        private void EnableControls()
        {
            // Counts as flashed when there is no field bus (FELD "0") on the version at index 0 or
            // 4, or when the field-bus version has at least 6 characters and FELD matches the
            // combo (2 with 1, 3 with 2, 4 with 3). For example FELD "3", index 2 and version
            // "V1.2.3" give true; FELD "1" is never true here.
            this._FieldbusFlashedOk = ((this._DeviceFELD == "0") && ((this.cboDeviceVersion.SelectedIndex == 0) || (this.cboDeviceVersion.SelectedIndex == 4))) || ((this._DeviceFieldbusVersion.Length >= 6) && ((((this._DeviceFELD == "2") && (this.cboDeviceVersion.SelectedIndex == 1)) || ((this._DeviceFELD == "3") && (this.cboDeviceVersion.SelectedIndex == 2))) || ((this._DeviceFELD == "4") && (this.cboDeviceVersion.SelectedIndex == 3))));
            bool fieldbusSerialOk = this._FieldbusFlashedOk && (this.txtFieldbusSerialNo.Text.Length >= 6);
            // A serial needs at least 6 characters and must differ from the fixed placeholder it
            // is compared with here.
            bool serialOk = (this.txtSerial.Text.Length >= 6) && (this.txtSerial.Text != "1234567890A");
            // orderOk needs a non-empty order number and a successful Check SN.
            bool orderOk = (this.txtOrderNo.Text.Length > 0) && this._DeviceSnChecked;
            bool hasFieldbus = this._DeviceFELD != "0";
            bool fieldbusOk = !hasFieldbus || (hasFieldbus && this._FieldbusFlashedOk);
            // A MAC box is valid with exactly 17 characters (the length of the xx-xx-xx-xx-xx-xx
            // form), a number above MIN_VALID_MAC_ADDRESS and not the all-zero form; the next
            // three lines apply the same rule to the field-bus boxes.
            bool macAddress1Ok = ((this.txtMacAddress1.Text.Length == 0x11) && (CBCUFormat.GetMacAddressLongNumber(this.txtMacAddress1.Text) > MIN_VALID_MAC_ADDRESS)) && (this.txtMacAddress1.Text != "00-00-00-00-00-00");
            bool macAddress2Ok = ((this.txtMacAddress2.Text.Length == 0x11) && (CBCUFormat.GetMacAddressLongNumber(this.txtMacAddress2.Text) > MIN_VALID_MAC_ADDRESS)) && (this.txtMacAddress2.Text != "00-00-00-00-00-00");
            bool macAddress3Ok = ((this.txtMacAddress3.Text.Length == 0x11) && (CBCUFormat.GetMacAddressLongNumber(this.txtMacAddress3.Text) > MIN_VALID_MAC_ADDRESS)) && (this.txtMacAddress3.Text != "00-00-00-00-00-00");
            bool macAddress4Ok = ((this.txtMacAddress4.Text.Length == 0x11) && (CBCUFormat.GetMacAddressLongNumber(this.txtMacAddress4.Text) > MIN_VALID_MAC_ADDRESS)) && (this.txtMacAddress4.Text != "00-00-00-00-00-00");
            this.txtSerial.BackColor = serialOk ? Color.LightGreen : Color.Yellow;
            this.cmdCheckSerial.Enabled = this._ProduktDbConnected;
            if (serialOk && orderOk)
            {
                this.cmdCheckSerial.BackColor = Color.LightGreen;
            }
            else if (serialOk && !orderOk)
            {
                this.cmdCheckSerial.BackColor = Color.Yellow;
            }
            else
            {
                this.cmdCheckSerial.BackColor = SystemColors.Control;
            }
            this.cboDeviceVersion.Enabled = ((serialOk && orderOk) || this.chkIgnoreValidation.Checked) && this.chkEditDeviceVersion.Checked;
            this.labOrderNo.Visible = serialOk && orderOk;
            this.txtOrderNo.Visible = serialOk && orderOk;
            this.txtMacAddress1.BackColor = macAddress1Ok ? Color.LightGreen : SystemColors.Control;
            // Turns red when the Tag holds a database address that differs from the one read from
            // the device; a null or empty Tag keeps the colour set above.
            if (!((this.txtMacAddress1.Tag == null) || ((this.txtMacAddress1.Tag.ToString() == "") || (this.txtMacAddress1.Tag.ToString() == this.txtMacAddress1.Text))))
            {
                this.txtMacAddress1.BackColor = Color.Red;
            }
            // The device MAC assignment box is ticked automatically whenever the database is
            // connected and the device MAC is invalid; only with validation ignored can the
            // operator change it.
            this.chkAssignValidMacAddress.Checked = this._ProduktDbConnected && !macAddress1Ok;
            this.chkAssignValidMacAddress.Visible = (this._ProduktDbConnected && !macAddress1Ok) || this.chkIgnoreValidation.Checked;
            this.chkAssignValidMacAddress.Enabled = this.chkIgnoreValidation.Checked;
            this.txtFieldbusSerialNo.BackColor = (this.txtFieldbusSerialNo.Text.Length >= 6) ? Color.LightGreen : Color.Yellow;
            // Combo indexes 0 and 4 are the versions without field bus; for them every field-bus
            // control below is hidden.
            this.txtFieldbusSerialNo.Visible = (this.cboDeviceVersion.SelectedIndex != 0) && (this.cboDeviceVersion.SelectedIndex != 4);
            this.chkAssignValidFieldbusMacAddresses.Visible = this._ProduktDbConnected;
            this.chkAssignValidFieldbusMacAddresses.Enabled = this._ProduktDbConnected && ((!macAddress2Ok || !macAddress3Ok) || !macAddress4Ok);
            this.labMacAddress2.Visible = (this.cboDeviceVersion.SelectedIndex != 0) && (this.cboDeviceVersion.SelectedIndex != 4);
            this.txtMacAddress2.Visible = (this.cboDeviceVersion.SelectedIndex != 0) && (this.cboDeviceVersion.SelectedIndex != 4);
            this.labMacAddress3.Visible = (this.cboDeviceVersion.SelectedIndex != 0) && (this.cboDeviceVersion.SelectedIndex != 4);
            this.txtMacAddress3.Visible = (this.cboDeviceVersion.SelectedIndex != 0) && (this.cboDeviceVersion.SelectedIndex != 4);
            this.labMacAddress4.Visible = (this.cboDeviceVersion.SelectedIndex != 0) && (this.cboDeviceVersion.SelectedIndex != 4);
            this.txtMacAddress4.Visible = (this.cboDeviceVersion.SelectedIndex != 0) && (this.cboDeviceVersion.SelectedIndex != 4);
            // The field-bus boxes are green only when they match their database Tag. If any of the
            // three Tags is null, all three are red.
            if (((this.txtMacAddress2.Tag != null) && (this.txtMacAddress3.Tag != null)) && (this.txtMacAddress4.Tag != null))
            {
                this.txtMacAddress2.BackColor = (this.txtMacAddress2.Text == this.txtMacAddress2.Tag.ToString()) ? Color.LightGreen : Color.Red;
                this.txtMacAddress3.BackColor = (this.txtMacAddress3.Text == this.txtMacAddress3.Tag.ToString()) ? Color.LightGreen : Color.Red;
                this.txtMacAddress4.BackColor = (this.txtMacAddress4.Text == this.txtMacAddress4.Tag.ToString()) ? Color.LightGreen : Color.Red;
            }
            else
            {
                this.txtMacAddress2.BackColor = Color.Red;
                this.txtMacAddress3.BackColor = Color.Red;
                this.txtMacAddress4.BackColor = Color.Red;
            }
            this.panFieldbusMacAdresses.Visible = (this.cboDeviceVersion.SelectedIndex != 0) && (this.cboDeviceVersion.SelectedIndex != 4);
            this.txtFieldbusSerialNo.Visible = (this.cboDeviceVersion.SelectedIndex != 0) && (this.cboDeviceVersion.SelectedIndex != 4);
            this.labFieldbusSerialNo.Visible = (this.cboDeviceVersion.SelectedIndex != 0) && (this.cboDeviceVersion.SelectedIndex != 4);
            // Field-bus MAC assignment is ticked only when the database is connected, the serial,
            // order number and field bus are valid, the data is not yet assigned, a field-bus
            // serial of 6 or more characters exists and at least one field-bus MAC is invalid.
            this.chkAssignValidFieldbusMacAddresses.Checked = this._ProduktDbConnected && (serialOk && orderOk && fieldbusOk && this._DeviceSnChecked && !this._DeviceInformationsAssigned) && fieldbusSerialOk && (!macAddress2Ok || !macAddress3Ok || !macAddress4Ok);
            this.cmdFlashFieldbus.Visible = (this.cboDeviceVersion.SelectedIndex != 0) && (this.cboDeviceVersion.SelectedIndex != 4);
            this.cmdFlashFieldbus.Enabled = (this.cboDeviceVersion.SelectedIndex != 0) && (this.cboDeviceVersion.SelectedIndex != 4);
            this.cmdFlashFieldbus.BackColor = this._FieldbusFlashedOk ? Color.LightGreen : Color.Red;
            // Assign Device Informations is yellow when it is ready but not yet done and green
            // once done; Start Justage turns yellow after assignment. grpProgress unlocks only
            // after assignment, or when validation is ignored.
            this.cmdSetDeviceData.Enabled = ((serialOk && orderOk) && (fieldbusOk && this._DeviceSnChecked)) || this.chkIgnoreValidation.Checked;
            if (((serialOk && orderOk) && (fieldbusOk && this._DeviceSnChecked)) && !this._DeviceInformationsAssigned)
            {
                this.cmdSetDeviceData.BackColor = Color.Yellow;
            }
            else if (((serialOk && orderOk) && (fieldbusOk && this._DeviceSnChecked)) && this._DeviceInformationsAssigned)
            {
                this.cmdSetDeviceData.BackColor = Color.LightGreen;
            }
            else
            {
                this.cmdSetDeviceData.BackColor = SystemColors.Control;
            }
            if (((serialOk && orderOk) && (fieldbusOk && this._DeviceSnChecked)) && this._DeviceInformationsAssigned)
            {
                this.cmdStartJustage.BackColor = Color.Yellow;
            }
            else
            {
                this.cmdStartJustage.BackColor = SystemColors.Control;
            }
            this.grpProgress.Enabled = ((serialOk && orderOk) && (fieldbusOk && this._DeviceInformationsAssigned)) || this.chkIgnoreValidation.Checked;
        }

        /// <summary>
        /// Passes one range to its routine and moves _CurrentState on only after success, so a
        /// failure or cancel leaves the state on that range. Any state without a case returns
        /// false.
        /// </summary>
        private bool ExecuteCurrentRange(eMeasRange range)
        {
            bool ok = false;
            switch (range)
            {
                case eMeasRange.DeviceData:
                    // Device data that is already assigned counts as done, so a resumed run does
                    // not transmit it again.
                    if (!this._DeviceInformationsAssigned)
                    {
                        this._DeviceInformationsAssigned = ok = this.TransmitDeviceData();
                        this.EnableControls();
                    }
                    else
                    {
                        ok = true;
                    }
                    break;

                case eMeasRange.ResistanceRange20mOhms:
                case eMeasRange.ResistanceRange200mOhms:
                case eMeasRange.ResistanceRange2Ohms:
                case eMeasRange.ResistanceRange20Ohms:
                case eMeasRange.ResistanceRange200Ohms:
                case eMeasRange.ResistanceRange2kOhms:
                case eMeasRange.ResistanceRange20kOhms:
                case eMeasRange.ResistanceRange200kOhms:
                    ok = this.JustiereWiderstandsbereich(range);
                    break;

                case eMeasRange.VoltageRangeU_10Volt:
                case eMeasRange.VoltageRangeU_2500mVolt:
                case eMeasRange.VoltageRangeU_300mVolt:
                case eMeasRange.VoltageRangeU_200mVolt:
                case eMeasRange.VoltageRangeU_25mVolt:
                    ok = this.JustiereUEingang(range);
                    break;

                case eMeasRange.RangePt100:
                    ok = this.JustierePt100();
                    break;
            }
            if (ok)
            {
                this.SetNextState();
            }
            return ok;
        }

        /// <summary>
        /// Queries the device and refreshes the identity boxes; updateSN false keeps a serial the
        /// operator has typed. Query results are not checked here: a failed query leaves its answer
        /// empty, and that empty text goes into the box.
        /// </summary>
        private void GetDeviceInformations(bool updateSN)
        {
            string answer = "";
            string feld = "";
            string fieldbusMacs = "";
            string fieldbusSerial = "";
            if (updateSN)
            {
                this.SendReceiveCommand("SERN?", out answer);
                this.txtSerial.Text = answer;
            }
            this.SendReceiveCommand("MACA?", out answer);
            this.txtMacAddress1.Text = answer;
            this.SendReceiveCommand("FELD?", out feld);
            this._DeviceFELD = feld;
            // FELD "2", "3" and "4" give the indexes 1, 2 and 3 that EnableControls expects ("1"
            // also gives index 1); any other value keeps index 4 or falls back to 0.
            switch (this._DeviceFELD)
            {
                case "1":
                case "2":
                    this.cboDeviceVersion.SelectedIndex = 1;
                    break;

                case "3":
                    this.cboDeviceVersion.SelectedIndex = 2;
                    break;

                case "4":
                    this.cboDeviceVersion.SelectedIndex = 3;
                    break;

                default:
                    if (this.cboDeviceVersion.SelectedIndex != 4)
                    {
                        this.cboDeviceVersion.SelectedIndex = 0;
                    }
                    break;
            }
            // The FMAC? answer is used later in the in-house branch; the INFO? answer is split on
            // commas.
            this.SendReceiveCommand("FMAC?", out fieldbusMacs);
            this.SendReceiveCommand("INFO?", out answer);
            string[] info = answer.Split(new char[] { ',' });
            // An answer with fewer than six fields (device off, query failed) leaves no fieldbus
            // version.
            this._DeviceFieldbusVersion = (info.Length > 5) ? info[5] : "";
            this.txtFieldbusVersion.Text = this._DeviceFieldbusVersion;
            // Field-bus MACs are shown and the product database is used only when the
            // application's in-house setting is on.
            if (this._RunsInhouseSeldetec)
            {
                if (((feld != "") && (feld != "0")) && (fieldbusMacs != ""))
                {
                    this._DeviceHasFieldbus = true;
                    string[] macAddresses = fieldbusMacs.Split(new char[] { ',' });
                    // The FMAC? list is used from its second entry: entries 1 to 3 fill the three
                    // field-bus boxes and entry 0 is skipped. Fewer than four entries leave the
                    // boxes unchanged.
                    if ((macAddresses != null) && (macAddresses.Length >= 4))
                    {
                        this.txtMacAddress2.Text = macAddresses[1];
                        this.txtMacAddress3.Text = macAddresses[2];
                        this.txtMacAddress4.Text = macAddresses[3];
                    }
                }
                // The connection is opened again on every refresh, and its result enables or hides
                // all database-dependent controls in EnableControls.
                this._ProduktDbConnected = this._produktdatenbank.OpenConnection("");
                if (this._ProduktDbConnected)
                {
                    string macAddress = "";
                    this._produktdatenbank.ShowErrorMessages = false;
                    // Database slots 1 to 4 hold the device MAC and the three field-bus MACs. An
                    // address of at least 17 characters is kept in the box Tag for the comparison
                    // in EnableControls; a failed or short lookup leaves the earlier Tag in place.
                    if (this._produktdatenbank.GetCurrentDeviceMacAddress(1, this.txtSerial.Text, true, ref macAddress) && (macAddress.Length >= 0x11))
                    {
                        this.txtMacAddress1.Tag = macAddress;
                    }
                    if (this._produktdatenbank.GetCurrentDeviceMacAddress(2, this.txtSerial.Text, true, ref macAddress) && (macAddress.Length >= 0x11))
                    {
                        this.txtMacAddress2.Tag = macAddress;
                    }
                    if (this._produktdatenbank.GetCurrentDeviceMacAddress(3, this.txtSerial.Text, true, ref macAddress) && (macAddress.Length >= 0x11))
                    {
                        this.txtMacAddress3.Tag = macAddress;
                    }
                    if (this._produktdatenbank.GetCurrentDeviceMacAddress(4, this.txtSerial.Text, true, ref macAddress) && (macAddress.Length >= 0x11))
                    {
                        this.txtMacAddress4.Tag = macAddress;
                    }
                }
            }
            // For the FSER? answer, the second comma field with its spaces removed is the
            // field-bus serial, and it fills the box only when it has at least 6 characters.
            this.SendReceiveCommand("FSER?", out fieldbusSerial);
            string[] serialParts = fieldbusSerial.Split(new char[] { ',' });
            if (serialParts.Length > 1)
            {
                string serial = serialParts[1].Replace(" ", "");
                if (serial.Length >= 6)
                {
                    this.txtFieldbusSerialNo.Text = serial;
                }
                // Runs only when the device's value was too short (otherwise the box was just set
                // to it), the box already holds a serial of 6 or more characters and all three
                // field-bus MACs are valid. The box value is then written with FBKS! in ABGL mode.
                if (this._RunsInhouseSeldetec && (serial != this.txtFieldbusSerialNo.Text) && (this.txtFieldbusSerialNo.Text.Length >= 6)
                    && (this.txtMacAddress2.Text.Length == 0x11) && (CBCUFormat.GetMacAddressLongNumber(this.txtMacAddress2.Text) > MIN_VALID_MAC_ADDRESS) && (this.txtMacAddress2.Text != "00-00-00-00-00-00")
                    && (this.txtMacAddress3.Text.Length == 0x11) && (CBCUFormat.GetMacAddressLongNumber(this.txtMacAddress3.Text) > MIN_VALID_MAC_ADDRESS) && (this.txtMacAddress3.Text != "00-00-00-00-00-00")
                    && (this.txtMacAddress4.Text.Length == 0x11) && (CBCUFormat.GetMacAddressLongNumber(this.txtMacAddress4.Text) > MIN_VALID_MAC_ADDRESS) && (this.txtMacAddress4.Text != "00-00-00-00-00-00"))
                {
                    if (this.SetAbglState(true))
                    {
                        string command;
                        this._LastCommand = command = $"FBKS! {this.txtFieldbusSerialNo.Text}";
                        if (!this.SendCommand(command))
                        {
                            // If the write fails, the box goes back to the device's unmodified
                            // second field, so the typed serial is no longer shown.
                            this.txtFieldbusSerialNo.Text = serialParts[1];
                            MessageBox.Show($"Error while set command '{this._LastCommand}'!{"\r\rError: "}{this._protocol.ErrorCode}");
                        }
                    }
                    this.SetAbglState(false);
                }
            }
            this.EnableControls();
        }

        /// <summary>
        /// Turns the configured resistor of a range index into ohms. Index 0 reads the 20m keys and
        /// 7 the 200k keys; milliohm values are divided by 1000 and kilohm values multiplied by
        /// 1000. For example JustageRes2k_1 = 1.5 gives 1500, and an index outside 0 to 7 gives 0.
        /// </summary>
        private float GetResistanceValueOhms(int range, int point)
        {
            switch (range)
            {
                case 0:
                    return (this.settings.GetValue<float>($"JustageRes20m_{point}", new object[0]) / 1000f);

                case 1:
                    return (this.settings.GetValue<float>($"JustageRes200m_{point}", new object[0]) / 1000f);

                case 2:
                    return this.settings.GetValue<float>($"JustageRes2_{point}", new object[0]);

                case 3:
                    return this.settings.GetValue<float>($"JustageRes20_{point}", new object[0]);

                case 4:
                    return this.settings.GetValue<float>($"JustageRes200_{point}", new object[0]);

                case 5:
                    return (this.settings.GetValue<float>($"JustageRes2k_{point}", new object[0]) * 1000f);

                case 6:
                    return (this.settings.GetValue<float>($"JustageRes20k_{point}", new object[0]) * 1000f);

                case 7:
                    return (this.settings.GetValue<float>($"JustageRes200k_{point}", new object[0]) * 1000f);
            }
            return 0f;
        }

        /// <summary>
        /// Uses the same keys as GetResistanceValueOhms, but shows the stored value unscaled with
        /// its unit resource and, in brackets, the caption from the matching JustageResCaption key;
        /// this text goes into the connect prompt.
        /// </summary>
        private string GetResistanceValueWithUnitAndCaption(int range, int point)
        {
            switch (range)
            {
                case 0:
                    return $"{this.settings.GetValue<float>($"JustageRes20m_{point}", new object[0])} {Resources.mOhm} [{this.settings.GetValue<string>($"JustageResCaption20m_{point}", new object[0])}]";

                case 1:
                    return $"{this.settings.GetValue<float>($"JustageRes200m_{point}", new object[0])} {Resources.mOhm} [{this.settings.GetValue<string>($"JustageResCaption200m_{point}", new object[0])}]";

                case 2:
                    return $"{this.settings.GetValue<float>($"JustageRes2_{point}", new object[0])} {Resources.Ohm} [{this.settings.GetValue<string>($"JustageResCaption2_{point}", new object[0])}]";

                case 3:
                    return $"{this.settings.GetValue<float>($"JustageRes20_{point}", new object[0])} {Resources.Ohm} [{this.settings.GetValue<string>($"JustageResCaption20_{point}", new object[0])}]";

                case 4:
                    return $"{this.settings.GetValue<float>($"JustageRes200_{point}", new object[0])} {Resources.Ohm} [{this.settings.GetValue<string>($"JustageResCaption200_{point}", new object[0])}]";

                case 5:
                    return $"{this.settings.GetValue<float>($"JustageRes2k_{point}", new object[0])} {Resources.kOhm} [{this.settings.GetValue<string>($"JustageResCaption2k_{point}", new object[0])}]";

                case 6:
                    return $"{this.settings.GetValue<float>($"JustageRes20k_{point}", new object[0])} {Resources.kOhm} [{this.settings.GetValue<string>($"JustageResCaption20k_{point}", new object[0])}]";

                case 7:
                    return $"{this.settings.GetValue<float>($"JustageRes200k_{point}", new object[0])} {Resources.kOhm} [{this.settings.GetValue<string>($"JustageResCaption200k_{point}", new object[0])}]";
            }
            return "Invalid Index in GetResistanceValueWithUnitAndCaption";
        }

        /// <summary>
        /// Shows a new ValueInputBox until the operator presses OK. Cancelling asks for
        /// confirmation, and No opens the box again with the same default. A confirmed cancel
        /// returns false, and returnValue then keeps defaultValue.
        /// </summary>
        private bool GetInputValue(string title, string text, float defaultValue, out float returnValue)
        {
            ValueInputBox box;
            returnValue = defaultValue;
            while (true)
            {
                box = new ValueInputBox(title, text, defaultValue);
                if (box.ShowDialog() == DialogResult.OK)
                {
                    break;
                }
                if (MessageBox.Show("Do you really want to Cancel?", "Cancel", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    return false;
                }
            }
            returnValue = box.ReturnValue;
            return true;
        }

        /// <summary>
        /// The explicit interface members pass the calls on to the Form's own Show and ShowDialog.
        /// </summary>
        void IBCDDevicePropertyForm.Show()
        {
            this.Show();
        }

        DialogResult IBCDDevicePropertyForm.ShowDialog() => 
            this.ShowDialog();

        /// <summary>
        /// Disposes only the designer components; the protocol is closed and disposed in
        /// Abgleich_FormClosing.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The version combo gets five entries whose indexes EnableControls and
        /// GetDeviceInformations rely on (0 and 4 without field bus, 1 to 3 paired with FELD 2 to
        /// 4), so changing their order changes validation. grpProgress, Back/Next and the
        /// instrument controls start disabled until EnableControls and CalculateSteps enable them.
        /// </summary>
        private void InitializeComponent()
        {
            this.cmdStateBack = new Button();
            this.cmdStateNext = new Button();
            this.txtMacAddress1 = new TextBox();
            this.txtSerial = new TextBox();
            this.labMacAddress1 = new Label();
            this.label4 = new Label();
            this.grpDeviceData = new GroupBox();
            this.cboDeviceVersion = new ComboBox();
            this.chkAssignValidMacAddress = new CheckBox();
            this.chkEditDeviceVersion = new CheckBox();
            this.panFieldbusMacAdresses = new Panel();
            this.labFieldbusVersion = new Label();
            this.txtFieldbusVersion = new TextBox();
            this.txtMacAddress4 = new TextBox();
            this.txtMacAddress3 = new TextBox();
            this.txtMacAddress2 = new TextBox();
            this.panel1 = new Panel();
            this.groupBox1 = new GroupBox();
            this.chkAssignValidFieldbusMacAddresses = new CheckBox();
            this.labMacAddress2 = new Label();
            this.labMacAddress3 = new Label();
            this.labMacAddress4 = new Label();
            this.labOrderNo = new Label();
            this.txtOrderNo = new TextBox();
            this.cmdCheckSerial = new Button();
            this.label1 = new Label();
            this.cmdSetDeviceData = new Button();
            this.chkSelectDeviceData = new CheckBox();
            this.chkSelectRes = new CheckBox();
            this.chkSelectPt100 = new CheckBox();
            this.chkSelectU = new CheckBox();
            this.grpJustageauswahl = new GroupBox();
            this.cmdGetCurrentDeviceInformations = new Button();
            this.cmdFlashFieldbus = new Button();
            this.cmdStartJustage = new Button();
            this.grpProgress = new GroupBox();
            this.labCurrentStep = new Label();
            this.prgProgress = new ProgressBar();
            this.labProgress = new Label();
            this.txtDebug = new TextBox();
            this.cmdEditResistances = new Button();
            this.cmd6500Check = new Button();
            this.cboSystemPorts6500 = new ComboBoxEx();
            this.chkUse6500 = new CheckBox();
            this.grpJustageSettings = new GroupBox();
            this.chkIgnoreValidation = new CheckBox();
            this.cmd4463Check = new Button();
            this.cboSystemPorts4463 = new ComboBoxEx();
            this.chkUse4463 = new CheckBox();
            this.chkShowDebug = new CheckBox();
            this.labFieldbusSerialNo = new Label();
            this.txtFieldbusSerialNo = new TextBox();
            this.panButtonHost.SuspendLayout();
            this.panButtons.SuspendLayout();
            this.grpDeviceData.SuspendLayout();
            this.panFieldbusMacAdresses.SuspendLayout();
            this.grpJustageauswahl.SuspendLayout();
            this.grpProgress.SuspendLayout();
            this.grpJustageSettings.SuspendLayout();
            ((ISupportInitialize)this).BeginInit();
            base.SuspendLayout();
            this.panButtonHost.Location = new Point(0, 0x263);
            this.panButtonHost.Size = new Size(0x365, 0x22);
            this.butHelp.Location = new Point(0x105, 5);
            this.butCancel.Location = new Point(0xa6, 5);
            this.butCancel.Text = "Quit";
            this.butCancel.Click += new EventHandler(this.butCancel_Click);
            this.butOk.Size = new Size(0x9b, 0x18);
            this.butOk.Text = "Übertragen";
            this.butOk.Visible = false;
            this.panButtons.Location = new Point(0x22e, 0);
            this.panButtons.Size = new Size(0x137, 0x22);
            this.cmdStateBack.Enabled = false;
            this.cmdStateBack.Location = new Point(0x216, 0x18);
            this.cmdStateBack.Name = "cmdStateBack";
            this.cmdStateBack.Size = new Size(0x55, 0x29);
            this.cmdStateBack.TabIndex = 0x23;
            this.cmdStateBack.Text = "Back";
            this.cmdStateBack.UseVisualStyleBackColor = true;
            this.cmdStateBack.Click += new EventHandler(this.cmdStateBack_Click);
            this.cmdStateNext.Enabled = false;
            this.cmdStateNext.Location = new Point(0x271, 0x18);
            this.cmdStateNext.Name = "cmdStateNext";
            this.cmdStateNext.Size = new Size(0x55, 0x29);
            this.cmdStateNext.TabIndex = 0x1c;
            this.cmdStateNext.Text = "Next";
            this.cmdStateNext.UseVisualStyleBackColor = true;
            this.cmdStateNext.Click += new EventHandler(this.cmdStateNext_Click);
            this.txtMacAddress1.Enabled = false;
            this.txtMacAddress1.Location = new Point(0x12, 0xa2);
            this.txtMacAddress1.Name = "txtMacAddress1";
            this.txtMacAddress1.Size = new Size(170, 20);
            this.txtMacAddress1.TabIndex = 0x11;
            this.txtMacAddress1.Tag = "";
            this.txtMacAddress1.Text = "<NOT_AVAILABLE>";
            this.txtMacAddress1.TextChanged += new EventHandler(this.txtMaca_TextChanged);
            this.txtSerial.BackColor = Color.Yellow;
            this.txtSerial.Location = new Point(0x12, 0x23);
            this.txtSerial.Name = "txtSerial";
            this.txtSerial.Size = new Size(170, 20);
            this.txtSerial.TabIndex = 0x12;
            this.txtSerial.TextChanged += new EventHandler(this.txtSerial_TextChanged);
            this.labMacAddress1.AutoSize = true;
            this.labMacAddress1.Location = new Point(15, 0x92);
            this.labMacAddress1.Name = "labMacAddress1";
            this.labMacAddress1.Size = new Size(0x47, 13);
            this.labMacAddress1.TabIndex = 0x13;
            this.labMacAddress1.Text = "MAC-Address";
            this.label4.AutoSize = true;
            this.label4.Location = new Point(15, 0x13);
            this.label4.Name = "label4";
            this.label4.Size = new Size(90, 13);
            this.label4.TabIndex = 20;
            this.label4.Text = "Device Serial No.";
            this.grpDeviceData.Controls.Add(this.cboDeviceVersion);
            this.grpDeviceData.Controls.Add(this.chkAssignValidMacAddress);
            this.grpDeviceData.Controls.Add(this.chkEditDeviceVersion);
            this.grpDeviceData.Controls.Add(this.panFieldbusMacAdresses);
            this.grpDeviceData.Controls.Add(this.labOrderNo);
            this.grpDeviceData.Controls.Add(this.txtOrderNo);
            this.grpDeviceData.Controls.Add(this.cmdCheckSerial);
            this.grpDeviceData.Controls.Add(this.label1);
            this.grpDeviceData.Controls.Add(this.cmdSetDeviceData);
            this.grpDeviceData.Controls.Add(this.labMacAddress1);
            this.grpDeviceData.Controls.Add(this.label4);
            this.grpDeviceData.Controls.Add(this.txtMacAddress1);
            this.grpDeviceData.Controls.Add(this.txtSerial);
            this.grpDeviceData.Location = new Point(0xa3, 0x81);
            this.grpDeviceData.Name = "grpDeviceData";
            this.grpDeviceData.Size = new Size(0x2b5, 0xeb);
            this.grpDeviceData.TabIndex = 0x15;
            this.grpDeviceData.TabStop = false;
            this.grpDeviceData.Text = "Device Informations";
            this.cboDeviceVersion.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboDeviceVersion.FormattingEnabled = true;
            this.cboDeviceVersion.Items.AddRange(new object[] { "2311-V0000", "2311-V0001", "2311-V0003", "2311-V0004", "2311-V501" });
            this.cboDeviceVersion.Location = new Point(0x12, 0x4c);
            this.cboDeviceVersion.Name = "cboDeviceVersion";
            this.cboDeviceVersion.Size = new Size(0xa9, 0x15);
            this.cboDeviceVersion.TabIndex = 0x52;
            this.cboDeviceVersion.SelectedIndexChanged += new EventHandler(this.cboDeviceVersion_SelectedIndexChanged);
            this.chkAssignValidMacAddress.AutoSize = true;
            this.chkAssignValidMacAddress.Checked = true;
            this.chkAssignValidMacAddress.CheckState = CheckState.Checked;
            this.chkAssignValidMacAddress.Location = new Point(0xc1, 0xa4);
            this.chkAssignValidMacAddress.Name = "chkAssignValidMacAddress";
            this.chkAssignValidMacAddress.Size = new Size(0x95, 0x11);
            this.chkAssignValidMacAddress.TabIndex = 0x51;
            this.chkAssignValidMacAddress.Text = "Assign valid MAC-Address";
            this.chkAssignValidMacAddress.UseVisualStyleBackColor = true;
            this.chkEditDeviceVersion.AutoSize = true;
            this.chkEditDeviceVersion.Location = new Point(0xc1, 0x4e);
            this.chkEditDeviceVersion.Name = "chkEditDeviceVersion";
            this.chkEditDeviceVersion.Size = new Size(0x77, 0x11);
            this.chkEditDeviceVersion.TabIndex = 80;
            this.chkEditDeviceVersion.Text = "Edit Device Version";
            this.chkEditDeviceVersion.UseVisualStyleBackColor = true;
            this.chkEditDeviceVersion.CheckedChanged += new EventHandler(this.chkEditDeviceVersion_CheckedChanged);
            this.panFieldbusMacAdresses.Controls.Add(this.labFieldbusVersion);
            this.panFieldbusMacAdresses.Controls.Add(this.txtFieldbusVersion);
            this.panFieldbusMacAdresses.Controls.Add(this.txtMacAddress4);
            this.panFieldbusMacAdresses.Controls.Add(this.txtMacAddress3);
            this.panFieldbusMacAdresses.Controls.Add(this.txtMacAddress2);
            this.panFieldbusMacAdresses.Controls.Add(this.panel1);
            this.panFieldbusMacAdresses.Controls.Add(this.groupBox1);
            this.panFieldbusMacAdresses.Controls.Add(this.chkAssignValidFieldbusMacAddresses);
            this.panFieldbusMacAdresses.Controls.Add(this.labMacAddress2);
            this.panFieldbusMacAdresses.Controls.Add(this.labMacAddress3);
            this.panFieldbusMacAdresses.Controls.Add(this.labMacAddress4);
            this.panFieldbusMacAdresses.Location = new Point(0x15b, 11);
            this.panFieldbusMacAdresses.Name = "panFieldbusMacAdresses";
            this.panFieldbusMacAdresses.Size = new Size(340, 0xb1);
            this.panFieldbusMacAdresses.TabIndex = 0x4f;
            this.panFieldbusMacAdresses.Visible = false;
            this.labFieldbusVersion.AutoSize = true;
            this.labFieldbusVersion.Location = new Point(3, 0x87);
            this.labFieldbusVersion.Name = "labFieldbusVersion";
            this.labFieldbusVersion.Size = new Size(0x54, 13);
            this.labFieldbusVersion.TabIndex = 0x53;
            this.labFieldbusVersion.Text = "Fieldbus Version";
            this.txtFieldbusVersion.Enabled = false;
            this.txtFieldbusVersion.Location = new Point(6, 150);
            this.txtFieldbusVersion.Name = "txtFieldbusVersion";
            this.txtFieldbusVersion.Size = new Size(170, 20);
            this.txtFieldbusVersion.TabIndex = 0x52;
            this.txtMacAddress4.Enabled = false;
            this.txtMacAddress4.Location = new Point(6, 0x6c);
            this.txtMacAddress4.Name = "txtMacAddress4";
            this.txtMacAddress4.Size = new Size(170, 20);
            this.txtMacAddress4.TabIndex = 0x20;
            this.txtMacAddress4.Tag = "";
            this.txtMacAddress4.Text = "<NOT_AVAILABLE>";
            this.txtMacAddress3.Enabled = false;
            this.txtMacAddress3.Location = new Point(6, 0x42);
            this.txtMacAddress3.Name = "txtMacAddress3";
            this.txtMacAddress3.Size = new Size(170, 20);
            this.txtMacAddress3.TabIndex = 0x1e;
            this.txtMacAddress3.Tag = "";
            this.txtMacAddress3.Text = "<NOT_AVAILABLE>";
            this.txtMacAddress2.Enabled = false;
            this.txtMacAddress2.Location = new Point(6, 0x18);
            this.txtMacAddress2.Name = "txtMacAddress2";
            this.txtMacAddress2.Size = new Size(170, 20);
            this.txtMacAddress2.TabIndex = 0x1c;
            this.txtMacAddress2.Tag = "";
            this.txtMacAddress2.Text = "<NOT_AVAILABLE>";
            this.panel1.Location = new Point(0x99, 13);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(0x18, 0x84);
            this.panel1.TabIndex = 0x4f;
            this.groupBox1.Location = new Point(0x9a, 0x15);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(0x2c, 0x65);
            this.groupBox1.TabIndex = 0x4e;
            this.groupBox1.TabStop = false;
            this.chkAssignValidFieldbusMacAddresses.Location = new Point(0xcc, 0x30);
            this.chkAssignValidFieldbusMacAddresses.Name = "chkAssignValidFieldbusMacAddresses";
            this.chkAssignValidFieldbusMacAddresses.Size = new Size(0x85, 0x30);
            this.chkAssignValidFieldbusMacAddresses.TabIndex = 0x52;
            this.chkAssignValidFieldbusMacAddresses.Text = "Assign valid Fieldbus MAC-Addresses";
            this.chkAssignValidFieldbusMacAddresses.UseVisualStyleBackColor = true;
            this.labMacAddress2.AutoSize = true;
            this.labMacAddress2.Location = new Point(3, 8);
            this.labMacAddress2.Name = "labMacAddress2";
            this.labMacAddress2.Size = new Size(0x7a, 13);
            this.labMacAddress2.TabIndex = 0x1d;
            this.labMacAddress2.Text = "Fieldbus MAC-Address 1";
            this.labMacAddress3.AutoSize = true;
            this.labMacAddress3.Location = new Point(3, 50);
            this.labMacAddress3.Name = "labMacAddress3";
            this.labMacAddress3.Size = new Size(0x7a, 13);
            this.labMacAddress3.TabIndex = 0x1f;
            this.labMacAddress3.Text = "Fieldbus MAC-Address 2";
            this.labMacAddress4.AutoSize = true;
            this.labMacAddress4.Location = new Point(3, 0x5c);
            this.labMacAddress4.Name = "labMacAddress4";
            this.labMacAddress4.Size = new Size(0x7a, 13);
            this.labMacAddress4.TabIndex = 0x21;
            this.labMacAddress4.Text = "Fieldbus MAC-Address 3";
            this.labOrderNo.AutoSize = true;
            this.labOrderNo.Location = new Point(15, 0x67);
            this.labOrderNo.Name = "labOrderNo";
            this.labOrderNo.Size = new Size(0x35, 13);
            this.labOrderNo.TabIndex = 0x4e;
            this.labOrderNo.Text = "Order No.";
            this.labOrderNo.Visible = false;
            this.txtOrderNo.Enabled = false;
            this.txtOrderNo.Location = new Point(0x12, 0x77);
            this.txtOrderNo.Name = "txtOrderNo";
            this.txtOrderNo.Size = new Size(170, 20);
            this.txtOrderNo.TabIndex = 0x4d;
            this.txtOrderNo.Visible = false;
            this.cmdCheckSerial.Enabled = false;
            this.cmdCheckSerial.Location = new Point(0xc1, 0x21);
            this.cmdCheckSerial.Name = "cmdCheckSerial";
            this.cmdCheckSerial.Size = new Size(0x48, 0x17);
            this.cmdCheckSerial.TabIndex = 0x4c;
            this.cmdCheckSerial.Text = "Check SN";
            this.cmdCheckSerial.UseVisualStyleBackColor = true;
            this.cmdCheckSerial.Click += new EventHandler(this.cmdCheckSerial_Click);
            this.label1.AutoSize = true;
            this.label1.Location = new Point(15, 0x3d);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x4f, 13);
            this.label1.TabIndex = 0x23;
            this.label1.Text = "Device Version";
            this.label1.Visible = false;
            this.cmdSetDeviceData.Enabled = false;
            this.cmdSetDeviceData.Location = new Point(0x215, 0xc2);
            this.cmdSetDeviceData.Name = "cmdSetDeviceData";
            this.cmdSetDeviceData.Size = new Size(0x97, 30);
            this.cmdSetDeviceData.TabIndex = 0x1b;
            this.cmdSetDeviceData.Text = "Assign Device Informations";
            this.cmdSetDeviceData.UseVisualStyleBackColor = true;
            this.cmdSetDeviceData.Click += new EventHandler(this.cmdSetDeviceData_Click);
            this.chkSelectDeviceData.AutoSize = true;
            this.chkSelectDeviceData.Checked = true;
            this.chkSelectDeviceData.CheckState = CheckState.Checked;
            this.chkSelectDeviceData.Enabled = false;
            this.chkSelectDeviceData.Location = new Point(0x12, 0x73);
            this.chkSelectDeviceData.Name = "chkSelectDeviceData";
            this.chkSelectDeviceData.Size = new Size(120, 0x11);
            this.chkSelectDeviceData.TabIndex = 0x16;
            this.chkSelectDeviceData.Text = "Device Informations";
            this.chkSelectDeviceData.UseVisualStyleBackColor = true;
            this.chkSelectDeviceData.CheckedChanged += new EventHandler(this.chkSelectDeviceData_CheckedChanged);
            this.chkSelectRes.AutoSize = true;
            this.chkSelectRes.Checked = true;
            this.chkSelectRes.CheckState = CheckState.Checked;
            this.chkSelectRes.Location = new Point(0x12, 0x8a);
            this.chkSelectRes.Name = "chkSelectRes";
            this.chkSelectRes.Size = new Size(0x77, 0x11);
            this.chkSelectRes.TabIndex = 0x17;
            this.chkSelectRes.Text = "Resistance Ranges";
            this.chkSelectRes.UseVisualStyleBackColor = true;
            this.chkSelectRes.CheckedChanged += new EventHandler(this.chkSelectRes_CheckedChanged);
            this.chkSelectPt100.AutoSize = true;
            this.chkSelectPt100.Checked = true;
            this.chkSelectPt100.CheckState = CheckState.Checked;
            this.chkSelectPt100.Location = new Point(0x12, 0xb7);
            this.chkSelectPt100.Name = "chkSelectPt100";
            this.chkSelectPt100.Size = new Size(0x3a, 0x11);
            this.chkSelectPt100.TabIndex = 0x18;
            this.chkSelectPt100.Text = "PT100";
            this.chkSelectPt100.UseVisualStyleBackColor = true;
            this.chkSelectPt100.CheckedChanged += new EventHandler(this.chkSelectPt100_CheckedChanged);
            this.chkSelectU.AutoSize = true;
            this.chkSelectU.Checked = true;
            this.chkSelectU.CheckState = CheckState.Checked;
            this.chkSelectU.Location = new Point(0x12, 160);
            this.chkSelectU.Name = "chkSelectU";
            this.chkSelectU.Size = new Size(0x5e, 0x11);
            this.chkSelectU.TabIndex = 0x19;
            this.chkSelectU.Text = "Voltage Inputs";
            this.chkSelectU.UseVisualStyleBackColor = true;
            this.chkSelectU.CheckedChanged += new EventHandler(this.chkSelectU_CheckedChanged);
            this.grpJustageauswahl.Controls.Add(this.labFieldbusSerialNo);
            this.grpJustageauswahl.Controls.Add(this.txtFieldbusSerialNo);
            this.grpJustageauswahl.Controls.Add(this.cmdGetCurrentDeviceInformations);
            this.grpJustageauswahl.Controls.Add(this.cmdFlashFieldbus);
            this.grpJustageauswahl.Controls.Add(this.chkSelectU);
            this.grpJustageauswahl.Controls.Add(this.chkSelectDeviceData);
            this.grpJustageauswahl.Controls.Add(this.chkSelectPt100);
            this.grpJustageauswahl.Controls.Add(this.chkSelectRes);
            this.grpJustageauswahl.Location = new Point(12, 0x81);
            this.grpJustageauswahl.Name = "grpJustageauswahl";
            this.grpJustageauswahl.Size = new Size(0x91, 0xeb);
            this.grpJustageauswahl.TabIndex = 0x1b;
            this.grpJustageauswahl.TabStop = false;
            this.grpJustageauswahl.Text = "Justage Selection";
            this.cmdGetCurrentDeviceInformations.Location = new Point(0x11, 0x56);
            this.cmdGetCurrentDeviceInformations.Name = "cmdGetCurrentDeviceInformations";
            this.cmdGetCurrentDeviceInformations.Size = new Size(0x70, 0x17);
            this.cmdGetCurrentDeviceInformations.TabIndex = 0x4c;
            this.cmdGetCurrentDeviceInformations.Text = "Update Device Info";
            this.cmdGetCurrentDeviceInformations.UseVisualStyleBackColor = true;
            this.cmdGetCurrentDeviceInformations.Click += new EventHandler(this.cmdGetCurrentDeviceInformations_Click);
            this.cmdFlashFieldbus.Enabled = false;
            this.cmdFlashFieldbus.Location = new Point(0x12, 0x15);
            this.cmdFlashFieldbus.Name = "cmdFlashFieldbus";
            this.cmdFlashFieldbus.Size = new Size(0x70, 0x17);
            this.cmdFlashFieldbus.TabIndex = 0x4b;
            this.cmdFlashFieldbus.Text = "Flash Fieldbus";
            this.cmdFlashFieldbus.UseVisualStyleBackColor = true;
            this.cmdFlashFieldbus.Visible = false;
            this.cmdFlashFieldbus.Click += new EventHandler(this.cmdFlashFieldbus_Click);
            this.cmdStartJustage.Location = new Point(0x2ee, 0x18);
            this.cmdStartJustage.Name = "cmdStartJustage";
            this.cmdStartJustage.Size = new Size(0x55, 0x29);
            this.cmdStartJustage.TabIndex = 0x1a;
            this.cmdStartJustage.Text = "Start Justage";
            this.cmdStartJustage.UseVisualStyleBackColor = true;
            this.cmdStartJustage.Click += new EventHandler(this.cmdStartJustage_Click);
            this.grpProgress.Controls.Add(this.labCurrentStep);
            this.grpProgress.Controls.Add(this.cmdStartJustage);
            this.grpProgress.Controls.Add(this.prgProgress);
            this.grpProgress.Controls.Add(this.labProgress);
            this.grpProgress.Controls.Add(this.cmdStateBack);
            this.grpProgress.Controls.Add(this.cmdStateNext);
            this.grpProgress.Enabled = false;
            this.grpProgress.Location = new Point(12, 370);
            this.grpProgress.Name = "grpProgress";
            this.grpProgress.Size = new Size(0x34c, 0x4d);
            this.grpProgress.TabIndex = 0x24;
            this.grpProgress.TabStop = false;
            this.grpProgress.Text = "Progress";
            this.labCurrentStep.AutoSize = true;
            this.labCurrentStep.Location = new Point(0xbc, 0x2d);
            this.labCurrentStep.Name = "labCurrentStep";
            this.labCurrentStep.Size = new Size(0x70, 13);
            this.labCurrentStep.TabIndex = 2;
            this.labCurrentStep.Text = "Current Step: Nothing.";
            this.prgProgress.Location = new Point(0x19, 0x2b);
            this.prgProgress.Name = "prgProgress";
            this.prgProgress.Size = new Size(0x94, 0x11);
            this.prgProgress.TabIndex = 1;
            this.labProgress.AutoSize = true;
            this.labProgress.Location = new Point(0x16, 0x17);
            this.labProgress.Name = "labProgress";
            this.labProgress.Size = new Size(0x33, 13);
            this.labProgress.TabIndex = 0;
            this.labProgress.Text = "Progress:";
            this.txtDebug.AcceptsReturn = true;
            this.txtDebug.BackColor = SystemColors.ControlLightLight;
            this.txtDebug.Location = new Point(13, 0x1cb);
            this.txtDebug.Multiline = true;
            this.txtDebug.Name = "txtDebug";
            this.txtDebug.ReadOnly = true;
            this.txtDebug.ScrollBars = ScrollBars.Vertical;
            this.txtDebug.Size = new Size(0x34e, 0x86);
            this.txtDebug.TabIndex = 0x25;
            this.cmdEditResistances.Location = new Point(0x11, 0x1c);
            this.cmdEditResistances.Name = "cmdEditResistances";
            this.cmdEditResistances.Size = new Size(0xfd, 0x1d);
            this.cmdEditResistances.TabIndex = 0x26;
            this.cmdEditResistances.Text = "Edit Resistance values and DMM Parameters";
            this.cmdEditResistances.UseVisualStyleBackColor = true;
            this.cmdEditResistances.Click += new EventHandler(this.cmdEditResistances_Click);
            this.cmd6500Check.Enabled = false;
            this.cmd6500Check.Location = new Point(0x1de, 0x4d);
            this.cmd6500Check.Name = "cmd6500Check";
            this.cmd6500Check.Size = new Size(0x2e, 0x17);
            this.cmd6500Check.TabIndex = 0x4a;
            this.cmd6500Check.Text = "Check";
            this.cmd6500Check.UseVisualStyleBackColor = true;
            this.cmd6500Check.Click += new EventHandler(this.cmd6500Check_Click);
            this.cboSystemPorts6500.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboSystemPorts6500.Enabled = false;
            this.cboSystemPorts6500.FormattingEnabled = true;
            this.cboSystemPorts6500.Location = new Point(0x142, 0x4e);
            this.cboSystemPorts6500.Name = "cboSystemPorts6500";
            this.cboSystemPorts6500.Size = new Size(150, 0x15);
            this.cboSystemPorts6500.TabIndex = 0x49;
            this.cboSystemPorts6500.SelectedIndexChanged += new EventHandler(this.cboSystemPorts6500_SelectedIndexChanged);
            this.chkUse6500.AutoSize = true;
            this.chkUse6500.Location = new Point(0x142, 0x3d);
            this.chkUse6500.Name = "chkUse6500";
            this.chkUse6500.Size = new Size(0x72, 0x11);
            this.chkUse6500.TabIndex = 0x48;
            this.chkUse6500.Text = "Use Keithley DMM";
            this.chkUse6500.UseVisualStyleBackColor = true;
            this.chkUse6500.CheckedChanged += new EventHandler(this.chkUse6500_CheckedChanged);
            this.grpJustageSettings.Controls.Add(this.chkIgnoreValidation);
            this.grpJustageSettings.Controls.Add(this.cmd4463Check);
            this.grpJustageSettings.Controls.Add(this.cboSystemPorts4463);
            this.grpJustageSettings.Controls.Add(this.chkUse4463);
            this.grpJustageSettings.Controls.Add(this.chkShowDebug);
            this.grpJustageSettings.Controls.Add(this.chkUse6500);
            this.grpJustageSettings.Controls.Add(this.cmdEditResistances);
            this.grpJustageSettings.Controls.Add(this.cmd6500Check);
            this.grpJustageSettings.Controls.Add(this.cboSystemPorts6500);
            this.grpJustageSettings.Location = new Point(12, 12);
            this.grpJustageSettings.Name = "grpJustageSettings";
            this.grpJustageSettings.Size = new Size(0x34c, 0x6f);
            this.grpJustageSettings.TabIndex = 0x4b;
            this.grpJustageSettings.TabStop = false;
            this.grpJustageSettings.Text = "Justage Settings";
            this.chkIgnoreValidation.AutoSize = true;
            this.chkIgnoreValidation.Location = new Point(0x16, 0x58);
            this.chkIgnoreValidation.Name = "chkIgnoreValidation";
            this.chkIgnoreValidation.Size = new Size(0xb0, 0x11);
            this.chkIgnoreValidation.TabIndex = 0x4f;
            this.chkIgnoreValidation.Text = "Ignore device version validation";
            this.chkIgnoreValidation.UseVisualStyleBackColor = true;
            this.chkIgnoreValidation.CheckedChanged += new EventHandler(this.chkIgnoreValidation_CheckedChanged);
            this.cmd4463Check.Enabled = false;
            this.cmd4463Check.Location = new Point(0x1de, 0x20);
            this.cmd4463Check.Name = "cmd4463Check";
            this.cmd4463Check.Size = new Size(0x2e, 0x17);
            this.cmd4463Check.TabIndex = 0x4e;
            this.cmd4463Check.Text = "Check";
            this.cmd4463Check.UseVisualStyleBackColor = true;
            this.cmd4463Check.Click += new EventHandler(this.cmd4463Check_Click);
            this.cboSystemPorts4463.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboSystemPorts4463.Enabled = false;
            this.cboSystemPorts4463.FormattingEnabled = true;
            this.cboSystemPorts4463.Location = new Point(0x142, 0x21);
            this.cboSystemPorts4463.Name = "cboSystemPorts4463";
            this.cboSystemPorts4463.Size = new Size(150, 0x15);
            this.cboSystemPorts4463.TabIndex = 0x4d;
            this.cboSystemPorts4463.SelectedIndexChanged += new EventHandler(this.cbSystemPorts4463_SelectedIndexChanged);
            this.chkUse4463.AutoSize = true;
            this.chkUse4463.Location = new Point(0x142, 0x10);
            this.chkUse4463.Name = "chkUse4463";
            this.chkUse4463.Size = new Size(0xde, 0x11);
            this.chkUse4463.TabIndex = 0x4c;
            this.chkUse4463.Text = "Use Digistant 4463 as Voltage Reference";
            this.chkUse4463.UseVisualStyleBackColor = true;
            this.chkUse4463.CheckedChanged += new EventHandler(this.chkUse4463_CheckedChanged);
            this.chkShowDebug.AutoSize = true;
            this.chkShowDebug.Location = new Point(0x16, 0x42);
            this.chkShowDebug.Name = "chkShowDebug";
            this.chkShowDebug.Size = new Size(0x70, 0x11);
            this.chkShowDebug.TabIndex = 0x4b;
            this.chkShowDebug.Text = "Show Debug data";
            this.chkShowDebug.UseVisualStyleBackColor = true;
            this.chkShowDebug.Visible = false;
            this.labFieldbusSerialNo.AutoSize = true;
            this.labFieldbusSerialNo.Location = new Point(15, 0x31);
            this.labFieldbusSerialNo.Name = "labFieldbusSerialNo";
            this.labFieldbusSerialNo.Size = new Size(0x5c, 13);
            this.labFieldbusSerialNo.TabIndex = 0x57;
            this.labFieldbusSerialNo.Text = "Fieldbus Serial-No";
            this.txtFieldbusSerialNo.Location = new Point(0x12, 0x40);
            this.txtFieldbusSerialNo.Name = "txtFieldbusSerialNo";
            this.txtFieldbusSerialNo.Size = new Size(0x74, 20);
            this.txtFieldbusSerialNo.TabIndex = 0x56;
            this.txtFieldbusSerialNo.TextChanged += new EventHandler(this.txtFieldbusSerialNo_TextChanged);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x365, 0x285);
            base.Controls.Add(this.grpJustageSettings);
            base.Controls.Add(this.txtDebug);
            base.Controls.Add(this.grpProgress);
            base.Controls.Add(this.grpJustageauswahl);
            base.Controls.Add(this.grpDeviceData);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.Name = "Abgleich";
            base.ShowInTaskbar = true;
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Device Justage";
            base.Load += new EventHandler(this.AbgleichLoad);
            base.Controls.SetChildIndex(this.grpDeviceData, 0);
            base.Controls.SetChildIndex(this.grpJustageauswahl, 0);
            base.Controls.SetChildIndex(this.panButtonHost, 0);
            base.Controls.SetChildIndex(this.grpProgress, 0);
            base.Controls.SetChildIndex(this.txtDebug, 0);
            base.Controls.SetChildIndex(this.grpJustageSettings, 0);
            this.panButtonHost.ResumeLayout(false);
            this.panButtons.ResumeLayout(false);
            this.grpDeviceData.ResumeLayout(false);
            this.grpDeviceData.PerformLayout();
            this.panFieldbusMacAdresses.ResumeLayout(false);
            this.panFieldbusMacAdresses.PerformLayout();
            this.grpJustageauswahl.ResumeLayout(false);
            this.grpJustageauswahl.PerformLayout();
            this.grpProgress.ResumeLayout(false);
            this.grpProgress.PerformLayout();
            this.grpJustageSettings.ResumeLayout(false);
            this.grpJustageSettings.PerformLayout();
            ((ISupportInitialize)this).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// Two-point Pt100 adjustment in ABGL mode. It sends the low value from JustageRes50Pt100
        /// with RLOW!, measures with MRLO! and polls MRLO?, then does the same with
        /// JustageRes200Pt100, RHIG!, MRHI! and MRHI?, and finally sends EVRE!. Any cancel or
        /// command error returns false at once.
        /// </summary>
        private bool JustierePt100()
        {
            bool ok = this.SetAbglState(true);
            if (!ok)
            {
                return ok;
            }
            if (MessageBox.Show("Please apply PT100 Resistance Rlow value of 50 Ω and press OK!", "Apply Low Resistance", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1) != DialogResult.OK)
            {
                return false;
            }
            float resistance = this.settings.JustageRes50Pt100;
            // ToString uses the current culture; ReplaceSystemDecimalThroughDeviceDecimal then
            // replaces the system decimal separator with the one the device expects.
            ok = this.SendCommand(this._LastCommand = string.Format("RLOW! {0}", CBCUFormat.ReplaceSystemDecimalThroughDeviceDecimal(resistance.ToString())));
            if (!ok)
            {
                MessageBox.Show($"Error while set command '{this._LastCommand}'!{"\r\rError: "}{this._error}");
                return false;
            }
            AppendDebugText("WAIT", false, "1000 ms");
            // Waits 1 s between setting the reference value and starting the measurement; the WAIT
            // line shows the pause in the log.
            Thread.Sleep(0x3e8);
            ok = this.SendCommand(this._LastCommand = "MRLO!");
            if (!ok)
            {
                MessageBox.Show($"Error while set command '{this._LastCommand}'!{"\r\rError: "}{this._error}");
                return false;
            }
            ok = this.WartenBisMessungBeendet("MRLO?");
            if (!ok)
            {
                return false;
            }
            if (MessageBox.Show("Please apply PT100 Resistance Rhigh value of 200 Ω and press OK!", "Apply High Resistance", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1) != DialogResult.OK)
            {
                return false;
            }
            resistance = this.settings.JustageRes200Pt100;
            ok = this.SendCommand(this._LastCommand = string.Format("RHIG! {0}", CBCUFormat.ReplaceSystemDecimalThroughDeviceDecimal(resistance.ToString())));
            if (!ok)
            {
                MessageBox.Show($"Error while set command '{this._LastCommand}'!{"\r\rError: "}{this._error}");
                return false;
            }
            AppendDebugText("WAIT", false, "1000 ms");
            Thread.Sleep(0x3e8);
            ok = this.SendCommand(this._LastCommand = "MRHI!");
            if (!ok)
            {
                MessageBox.Show($"Error while set command '{this._LastCommand}'!{"\r\rError: "}{this._error}");
                return false;
            }
            ok = this.WartenBisMessungBeendet("MRHI?");
            if (!ok)
            {
                return false;
            }
            ok = this.SendCommand(this._LastCommand = "EVRE!");
            if (!ok)
            {
                MessageBox.Show($"Error while set command '{this._LastCommand}'!{"\r\rError: "}{this._error}");
                return false;
            }
            AppendDebugText("WAIT", false, "15000 ms");
            // EVRE! gets 15 s before ABGL mode is released.
            Thread.Sleep(0x3a98);
            ok = this.SetAbglState(false);
            if (!ok)
            {
                return ok;
            }
            return true;
        }

        /// <summary>
        /// Two-point adjustment of one voltage range. UVER! selects the range by its offset from
        /// VoltageRangeU_10Volt (10 V gives 0, 25 mV gives 4). The low point is taken at 0 V, the
        /// high point at the value from ReturnHighVoltageValueUBereich, and UEVA! evaluates both.
        /// </summary>
        private bool JustiereUEingang(eMeasRange range)
        {
            float highVoltage;
            int voltageRange = range - eMeasRange.VoltageRangeU_10Volt;
            float returnValue = 0f;
            bool ok = this.SetAbglState(true);
            if (!ok)
            {
                return ok;
            }
            // Clears the connect-prompt flag at the first voltage range, so the combined
            // instrument prompt appears again in a new voltage sequence.
            if (range == eMeasRange.VoltageRangeU_10Volt)
            {
                this.IsUconnectDmmMeasuringMessageShowed = false;
            }
            ok = this.SendCommand(this._LastCommand = $"UVER! {voltageRange}");
            if (!ok)
            {
                MessageBox.Show($"Error while set command '{this._LastCommand}'!{"\r\rError: "}{this._error}");
                return false;
            }
            // The low point always passes 0 with unit "V", so no mV scaling happens for it.
            ok = this.ShowUMeasureMessageAndGetVoltageValue(range, true, 0f, "V", ref returnValue);
            if (!ok)
            {
                return false;
            }
            ok = this.SendCommand(this._LastCommand = string.Format("ULOW! {0}", CBCUFormat.ReplaceSystemDecimalThroughDeviceDecimal(returnValue.ToString())));
            if (!ok)
            {
                MessageBox.Show($"Error while set command '{this._LastCommand}'!{"\r\rError: "}{this._error}");
                return false;
            }
            AppendDebugText("WAIT", false, "1000 ms");
            Thread.Sleep(0x3e8);
            ok = this.SendCommand(this._LastCommand = "MELO!");
            if (!ok)
            {
                MessageBox.Show($"Error while set command '{this._LastCommand}'!{"\r\rError: "}{this._error}");
                return false;
            }
            ok = this.WartenBisMessungBeendet("MELO?");
            if (!ok)
            {
                return false;
            }
            // "300 mV" splits into "300" and "mV". Filtering keeps digits, separators and minus,
            // and '.' becomes the current decimal separator, so "2.5" parses as 2.5 in any
            // culture. A failed parse leaves highVoltage at 0.
            string[] highVoltageParts = this.ReturnHighVoltageValueUBereich(voltageRange).Split(new char[] { ' ' });
            float.TryParse(CBCUFormat.FilterAllowedChars(highVoltageParts[0], "0123456789.,-").Replace(".", NumberFormatInfo.CurrentInfo.NumberDecimalSeparator), out highVoltage);
            // The unit is passed along so the measuring routine can scale mV values to volts
            // before they reach an instrument.
            ok = this.ShowUMeasureMessageAndGetVoltageValue(range, false, highVoltage, highVoltageParts[1], ref returnValue);
            if (!ok)
            {
                return false;
            }
            highVoltageParts[1].ToUpper().Contains("MV");
            ok = this.SendCommand(this._LastCommand = string.Format("UHIG! {0}", CBCUFormat.ReplaceSystemDecimalThroughDeviceDecimal(returnValue.ToString())));
            if (!ok)
            {
                MessageBox.Show($"Error while set command '{this._LastCommand}'!{"\r\rError: "}{this._error}");
                return false;
            }
            AppendDebugText("WAIT", false, "1000 ms");
            Thread.Sleep(0x3e8);
            ok = this.SendCommand(this._LastCommand = "MEHI!");
            if (!ok)
            {
                MessageBox.Show($"Error while set command '{this._LastCommand}'!{"\r\rError: "}{this._error}");
                return false;
            }
            ok = this.WartenBisMessungBeendet("MEHI?");
            if (!ok)
            {
                return false;
            }
            ok = this.SendCommand(this._LastCommand = "UEVA!");
            if (!ok)
            {
                MessageBox.Show($"Error while set command '{this._LastCommand}'!{"\r\rError: "}{this._error}");
                return false;
            }
            // ABGL mode is released only after the 10 V and 300 mV ranges; after the other ranges
            // it stays on for the next one.
            if ((range == eMeasRange.VoltageRangeU_10Volt) || (range == eMeasRange.VoltageRangeU_300mVolt))
            {
                ok = this.SetAbglState(false);
                if (!ok)
                {
                    return ok;
                }
            }
            return true;
        }

        /// <summary>
        /// Adjusts one resistance range with its configured resistor (point 1). RANG! selects the
        /// range and REXT! sends the value in ohms. Then MNUL!/UNUL! and MESS!/UEXT! record two
        /// measurements, and ranges that switch current repeat them with CURR! 1 after CURR! 0.
        /// EVAL! evaluates the result.
        /// </summary>
        private bool JustiereWiderstandsbereich(eMeasRange range)
        {
            float voltage = 0f;
            int resistanceRange = range - eMeasRange.ResistanceRange20mOhms;
            // Devices with VersionAsInt below 202200 need the operator to type each tap voltage;
            // newer ones get the fixed values 0 for UNUL! and 5 for UEXT!.
            bool enterVoltageManually = this._device.VersionAsInt < 202200;
            // Current switching covers 200 mΩ up to 200 Ω on older devices and up to 2 kΩ on newer
            // ones. For example ResistanceRange2kOhms switches only when VersionAsInt is 202200 or
            // more.
            bool switchCurrent = (range >= eMeasRange.ResistanceRange200mOhms) && (enterVoltageManually ? (range <= eMeasRange.ResistanceRange200Ohms) : (range <= eMeasRange.ResistanceRange2kOhms));
            bool ok = this.SetAbglState(true);
            if (!ok)
            {
                return ok;
            }
            if (MessageBox.Show($"Please connect {this.GetResistanceValueWithUnitAndCaption(resistanceRange, 1)} to the RESISTOMAT 2311 and click OK!", "Connect Resistance", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1) != DialogResult.OK)
            {
                return false;
            }
            // The range number is the index plus one, except for the last index: 0 gives 1, 6
            // gives 7, and 7 (200 kΩ) gives 9.
            ok = this.SendCommand(this._LastCommand = $"RANG! {((resistanceRange + 1 == 8) ? 9 : (resistanceRange + 1))}");
            if (!ok)
            {
                MessageBox.Show($"Error while set command '{this._LastCommand}'!{"\r\rError: "}{this._error}");
                return false;
            }
            ok = this.SendCommand(this._LastCommand = $"REXT! {CBCUFormat.ReplaceSystemDecimalThroughDeviceDecimal(this.GetResistanceValueOhms(resistanceRange, 1).ToString())}");
            if (!ok)
            {
                MessageBox.Show($"Error while set command '{this._LastCommand}'!{"\r\rError: "}{this._error}");
                return false;
            }
            if (switchCurrent)
            {
                ok = this.SendCommand(this._LastCommand = $"CURR! {0}");
                if (!ok)
                {
                    MessageBox.Show($"Error while set command '{this._LastCommand}'!{"\r\rError: "}{this._error}");
                    return false;
                }
            }
            // Waits 1 s after the range and current setup before the first zero measurement.
            AppendDebugText("WAIT", false, "1000 ms");
            Thread.Sleep(0x3e8);
            ok = this.SendCommand(this._LastCommand = "MNUL!");
            if (!ok)
            {
                MessageBox.Show($"Error while set command '{this._LastCommand}'!{"\r\rError: "}{this._error}");
                return false;
            }
            ok = this.WartenBisMessungBeendet("MNUL?");
            if (!ok)
            {
                return false;
            }
            if (enterVoltageManually)
            {
                ok = this.GetInputValue("Please enter measured voltage value...", "Please enter the measured Voltage value in Volts at the Resistance voltage tap!", 0f, out voltage);
                if (!ok)
                {
                    return false;
                }
            }
            else
            {
                voltage = 0f;
            }
            ok = this.SendCommand(this._LastCommand = string.Format("UNUL! {0}", CBCUFormat.ReplaceSystemDecimalThroughDeviceDecimal(voltage.ToString())));
            if (!ok)
            {
                MessageBox.Show($"Error while set command '{this._LastCommand}'!{"\r\rError: "}{this._error}");
                return false;
            }
            ok = this.SendCommand(this._LastCommand = "MESS!");
            if (!ok)
            {
                MessageBox.Show($"Error while set command '{this._LastCommand}'!{"\r\rError: "}{this._error}");
                return false;
            }
            ok = this.WartenBisMessungBeendet("MESS?");
            if (!ok)
            {
                return false;
            }
            if (enterVoltageManually)
            {
                ok = this.GetInputValue("Please enter measured voltage value...", "Please enter the measured Voltage value in Volts at the Resistance voltage tap!", 0f, out voltage);
                if (!ok)
                {
                    return false;
                }
            }
            else
            {
                voltage = 5f;
            }
            ok = this.SendCommand(this._LastCommand = string.Format("UEXT! {0}", CBCUFormat.ReplaceSystemDecimalThroughDeviceDecimal(voltage.ToString())));
            if (!ok)
            {
                MessageBox.Show($"Error while set command '{this._LastCommand}'!{"\r\rError: "}{this._error}");
                return false;
            }
            if (switchCurrent)
            {
                ok = this.SendCommand(this._LastCommand = $"CURR! {1}");
                if (!ok)
                {
                    MessageBox.Show($"Error while set command '{this._LastCommand}'!{"\r\rError: "}{this._error}");
                    return false;
                }
                AppendDebugText("WAIT", false, "1000 ms");
                Thread.Sleep(0x3e8);
                ok = this.SendCommand(this._LastCommand = "MNUL!");
                if (!ok)
                {
                    MessageBox.Show($"Error while set command '{this._LastCommand}'!{"\r\rError: "}{this._error}");
                    return false;
                }
                ok = this.WartenBisMessungBeendet("MNUL?");
                if (!ok)
                {
                    return false;
                }
                if (enterVoltageManually)
                {
                    ok = this.GetInputValue("Please enter measured voltage value...", "Please enter the measured Voltage value in Volts at the Resistance voltage tap!", 0f, out voltage);
                    if (!ok)
                    {
                        return false;
                    }
                }
                else
                {
                    voltage = 0f;
                }
                ok = this.SendCommand(this._LastCommand = string.Format("UNUL! {0}", CBCUFormat.ReplaceSystemDecimalThroughDeviceDecimal(voltage.ToString())));
                if (!ok)
                {
                    MessageBox.Show($"Error while set command '{this._LastCommand}'!{"\r\rError: "}{this._error}");
                    return false;
                }
                ok = this.SendCommand(this._LastCommand = "MESS!");
                if (!ok)
                {
                    MessageBox.Show($"Error while set command '{this._LastCommand}'!{"\r\rError: "}{this._error}");
                    return false;
                }
                ok = this.WartenBisMessungBeendet("MESS?");
                if (!ok)
                {
                    return false;
                }
                if (enterVoltageManually)
                {
                    ok = this.GetInputValue("Please enter measured voltage value...", "Please enter the measured Voltage value in VOLTs at the Resistance voltage tap!", 0f, out voltage);
                    if (!ok)
                    {
                        return false;
                    }
                }
                else
                {
                    voltage = 5f;
                }
                ok = this.SendCommand(this._LastCommand = $"UEXT! {CBCUFormat.ReplaceSystemDecimalThroughDeviceDecimal(voltage.ToString())}");
                if (!ok)
                {
                    MessageBox.Show($"Error while set command '{this._LastCommand}'!{"\r\rError: "}{this._error}");
                    return false;
                }
            }
            // SendCommand gives EVAL! the 15 s protocol timeout.
            ok = this.SendCommand(this._LastCommand = "EVAL!");
            if (!ok)
            {
                MessageBox.Show($"Error while set command '{this._LastCommand}'!{"\r\rError: "}{this._error}");
                return false;
            }
            // Releasing sends ABGL! 0, which SendCommand also runs with the long timeout.
            ok = this.SetAbglState(false);
            if (!ok)
            {
                return ok;
            }
            return true;
        }

        /// <summary>
        /// With DeviceMac true it handles database slot 1. If no address is stored, it takes the
        /// next table address, writes it with MACA!, stores it in the database together with its
        /// successor from CreateNextUsableMacAddress, and puts it in the box Tag. A stored
        /// 17-character address is refused with a message; any other non-empty value returns true
        /// and changes nothing.
        /// </summary>
        private bool ProgramAndDebitMacAddress(string deviceSN, bool DeviceMac)
        {
            string returnValue = "";
            string macAddresses = "";
            if (DeviceMac)
            {
                if (!this._produktdatenbank.GetCurrentDeviceMacAddress(1, deviceSN, false, ref returnValue))
                {
                    MessageBox.Show(this._produktdatenbank.CurrentErrorMessage, "Fehler!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return false;
                }
                if ((returnValue == null) || (returnValue == ""))
                {
                    if (!this._produktdatenbank.GetNextTableMacAddress(ref returnValue))
                    {
                        MessageBox.Show(this._produktdatenbank.CurrentErrorMessage, "Fehler!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return false;
                    }
                    if (!this.SendCommand($"MACA! {returnValue}"))
                    {
                        MessageBox.Show($"Error while set command '{this._protocol.CurrentCommand}'!{"\r\rError: "}{this._protocol.ErrorCode}");
                        return false;
                    }
                    if (!this._produktdatenbank.CreateNextUsableMacAddress(returnValue, ref macAddresses))
                    {
                        MessageBox.Show(this._produktdatenbank.CurrentErrorMessage, "Fehler!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return false;
                    }
                    if (!this._produktdatenbank.WriteNewDeviceMacAddress(1, deviceSN, returnValue, macAddresses))
                    {
                        MessageBox.Show(this._produktdatenbank.CurrentErrorMessage, "Fehler!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return false;
                    }
                    this.txtMacAddress1.Tag = returnValue;
                    return true;
                }
                if (returnValue.Length == 0x11)
                {
                    MessageBox.Show($"Für dieses Gerät kann keine neue Geräte MAC-Adresse vergeben werden, da bereits die MAC-Adresse '{returnValue}' dafür hinterlegt ist!", "Fehler!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return false;
                }
                return true;
            }
            // The field-bus branch refuses if any of slots 2 to 4 already holds 15 or more
            // characters. It then builds a chain A, B, C, D with CreateNextUsableMacAddress,
            // writes "A,B,C" with FBMA!, and stores slot 2 as (A,B), slot 3 as (B,C) and slot 4 as
            // (C,D).
            if (!this._produktdatenbank.GetCurrentDeviceMacAddress(2, deviceSN, false, ref returnValue))
            {
                MessageBox.Show(this._produktdatenbank.CurrentErrorMessage, "Fehler!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            if ((returnValue != null) && (returnValue.Length >= 15))
            {
                MessageBox.Show($"Für dieses Gerät kann keine neue Feldbus MAC-Adresse 1 vergeben werden, da bereits die MAC-Adresse '{returnValue}' dafür hinterlegt ist!", "Fehler!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            if (!this._produktdatenbank.GetCurrentDeviceMacAddress(3, deviceSN, false, ref returnValue))
            {
                MessageBox.Show(this._produktdatenbank.CurrentErrorMessage, "Fehler!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            if ((returnValue != null) && (returnValue.Length >= 15))
            {
                MessageBox.Show($"Für dieses Gerät kann keine neue Feldbus MAC-Adresse 2 vergeben werden, da bereits die MAC-Adresse '{returnValue}' dafür hinterlegt ist!", "Fehler!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            if (!this._produktdatenbank.GetCurrentDeviceMacAddress(4, deviceSN, false, ref returnValue))
            {
                MessageBox.Show(this._produktdatenbank.CurrentErrorMessage, "Fehler!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            if ((returnValue != null) && (returnValue.Length >= 15))
            {
                MessageBox.Show($"Für dieses Gerät kann keine neue Feldbus MAC-Adresse 3 vergeben werden, da bereits die MAC-Adresse '{returnValue}' dafür hinterlegt ist!", "Fehler!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            if (!this._produktdatenbank.GetNextTableMacAddress(ref returnValue))
            {
                MessageBox.Show(this._produktdatenbank.CurrentErrorMessage, "Fehler!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            macAddresses = returnValue;
            // returnValue is the input and also the ref output, so after each call it holds the
            // next address in the chain.
            if (!this._produktdatenbank.CreateNextUsableMacAddress(returnValue, ref returnValue))
            {
                MessageBox.Show(this._produktdatenbank.CurrentErrorMessage, "Fehler!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            macAddresses = $"{macAddresses},{returnValue}";
            if (!this._produktdatenbank.CreateNextUsableMacAddress(returnValue, ref returnValue))
            {
                MessageBox.Show(this._produktdatenbank.CurrentErrorMessage, "Fehler!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            macAddresses = macAddresses + "," + returnValue;
            if (!this.SendCommand($"FBMA! {macAddresses}"))
            {
                MessageBox.Show($"Error while set command '{this._protocol.CurrentCommand}'!{"\r\rError: "}{this._protocol.ErrorCode}");
                return false;
            }
            // Split gives A, B and C; the following call moves returnValue on to D, the second
            // value stored for slot 4.
            string[] fieldbusMacAddresses = macAddresses.Split(new char[] { ',' });
            if (!this._produktdatenbank.CreateNextUsableMacAddress(returnValue, ref returnValue))
            {
                MessageBox.Show(this._produktdatenbank.CurrentErrorMessage, "Fehler!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            if (!this._produktdatenbank.WriteNewDeviceMacAddress(2, deviceSN, fieldbusMacAddresses[0], fieldbusMacAddresses[1]))
            {
                MessageBox.Show(this._produktdatenbank.CurrentErrorMessage, "Fehler!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            this.txtMacAddress2.Text = fieldbusMacAddresses[0];
            if (!this._produktdatenbank.WriteNewDeviceMacAddress(3, deviceSN, fieldbusMacAddresses[1], fieldbusMacAddresses[2]))
            {
                MessageBox.Show(this._produktdatenbank.CurrentErrorMessage, "Fehler!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            this.txtMacAddress3.Text = fieldbusMacAddresses[1];
            if (!this._produktdatenbank.WriteNewDeviceMacAddress(4, deviceSN, fieldbusMacAddresses[2], returnValue))
            {
                MessageBox.Show(this._produktdatenbank.CurrentErrorMessage, "Fehler!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            this.txtMacAddress4.Text = fieldbusMacAddresses[2];
            return true;
        }

        /// <summary>
        /// Text of the high reference for each voltage index, with a space before the unit because
        /// JustiereUEingang splits on it. An unknown index returns a text that parses as 0.
        /// </summary>
        private string ReturnHighVoltageValueUBereich(int range)
        {
            switch (range)
            {
                case 0:
                    return "10 V";

                case 1:
                    return "2.5 V";

                case 2:
                    return "300 mV";

                case 3:
                    return "200 mV";

                case 4:
                    return "25 mV";
            }
            return "UNDEFINED RANGE";
        }

        /// <summary>
        /// Send path for device commands. It reopens the protocol with a 3000 ms timeout when it is
        /// not online and uses 15000 ms for "ABGL! 0" and EVAL!. It goes back to 3000 ms after
        /// success and after errors other than PortNotOpen and Timeout. Sent commands are logged as
        /// SET and errors with their code.
        /// </summary>
        private bool SendCommand(string command)
        {
            bool longTimeout = false;
            if (!this._protocol.IsOnline)
            {
                this.ReInitCommunicationSettings(0xbb8);
            }
            if (command.StartsWith("ABGL! 0") || command.StartsWith("EVAL!"))
            {
                this.ReInitCommunicationSettings(0x3a98);
                longTimeout = true;
            }
            this._protocol.SendCommand(command);
            // _error is refreshed on every call, and the range routines read it for their
            // messages.
            if ((this._error = this._protocol.ErrorCode) != 0)
            {
                this.AppendDebugText("2311", false, $"'{command}' >>> ERROR '{this._protocol.ErrorCode}'>");
                // For errors other than PortNotOpen and Timeout the device is asked FSTA? and the
                // answer is logged, so the log records the device status next to the failure; the
                // method still returns false.
                if ((this._error != EBCCCommunicationErrors.PortNotOpen) && (this._error != EBCCCommunicationErrors.Timeout))
                {
                    if (longTimeout)
                    {
                        this.ReInitCommunicationSettings(0xbb8);
                    }
                    this._protocol.SendCommand("FSTA?");
                    this.AppendDebugText("2311", false, command);
                    if (this._protocol.ErrorCode == 0)
                    {
                        this.AppendDebugText("2311", true, this._protocol.Payload);
                    }
                }
                return false;
            }
            this.AppendDebugText("2311", false, command);
            if (longTimeout)
            {
                this.ReInitCommunicationSettings(0xbb8);
            }
            return true;
        }

        /// <summary>
        /// On success the answer is the protocol Payload, logged as GET. On failure it stays empty,
        /// and callers such as GetDeviceInformations write that empty text into their boxes.
        /// </summary>
        private bool SendReceiveCommand(string command, out string answer)
        {
            answer = "";
            if (!this.SendCommand(command))
            {
                return false;
            }
            answer = this._protocol.Payload;
            this.AppendDebugText("2311", true, answer);
            return true;
        }

        /// <summary>
        /// Closes the current port, sets the timeout on the current protocol's settings, then asks
        /// the plug-in for a new protocol built from the device's communication settings and starts
        /// it. A start error is logged and stored in _error, and the new instance replaces
        /// _protocol in either case.
        /// </summary>
        private bool ReInitCommunicationSettings(int timeout)
        {
            if (this._protocol.IsOnline)
            {
                this._protocol.ClosePort();
            }
            this._protocol.CommunicationSettings.Timeout = timeout;
            this._protocol = this._devicePlugin.GetCommunicationProtocol(this._device.CommunicationSettings, (CBCDDeviceBase)this._device);
            if ((this._error = this._protocol.StartCommunication()) != 0)
            {
                this.AppendDebugText("2311", false, $"'{"<INIT>"}' >>> ERROR '{this._protocol.ErrorCode}'>");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Reads ABGL? first and sends ABGL! only when the payload differs from the wanted "1" or
        /// "0"; for example payload "1" with state true sends nothing and returns true. A failed
        /// query or write shows a message and returns false.
        /// </summary>
        private bool SetAbglState(bool state)
        {
            string stateValue = state ? "1" : "0";
            this._LastCommand = "ABGL?";
            if (!this.SendCommand(this._LastCommand))
            {
                MessageBox.Show($"Error while request Device justage mode!{"\r\rError: "}{this._protocol.ErrorCode}");
                return false;
            }
            if (this._protocol.Payload != stateValue)
            {
                this._LastCommand = $"ABGL! {stateValue}";
                if (!this.SendCommand(this._LastCommand))
                {
                    if (state)
                    {
                        MessageBox.Show($"Error while set Device into justage mode!{"\r\rError: "}{this._protocol.ErrorCode}");
                    }
                    else
                    {
                        MessageBox.Show($"Error while release Device from justage mode!{"\r\rError: "}{this._protocol.ErrorCode}");
                    }
                    return false;
                }
                this._StateAbglOn = state;
            }
            return true;
        }

        /// <summary>
        /// Moves _CurrentState one enum step within a group and jumps between groups at their last
        /// member, skipping unchecked groups in the order device data, resistance, voltage, Pt100,
        /// NotInit. It returns true in every case, after CalculateSteps has refreshed the display.
        /// </summary>
        private bool SetNextState()
        {
            if (this._CurrentState == eMeasRange.DeviceData)
            {
                if (this.chkSelectRes.Checked)
                {
                    this._CurrentState = eMeasRange.ResistanceRange20mOhms;
                }
                else if (this.chkSelectU.Checked)
                {
                    this._CurrentState = eMeasRange.VoltageRangeU_10Volt;
                }
                else if (this.chkSelectPt100.Checked)
                {
                    this._CurrentState = eMeasRange.RangePt100;
                }
                else
                {
                    this._CurrentState = eMeasRange.NotInit;
                }
            }
            else if (this._CurrentState == eMeasRange.ResistanceRange200kOhms)
            {
                if (this.chkSelectU.Checked)
                {
                    this._CurrentState = eMeasRange.VoltageRangeU_10Volt;
                }
                else if (this.chkSelectPt100.Checked)
                {
                    this._CurrentState = eMeasRange.RangePt100;
                }
                else
                {
                    this._CurrentState = eMeasRange.NotInit;
                }
            }
            else if (this._CurrentState == eMeasRange.VoltageRangeU_25mVolt)
            {
                if (this.chkSelectPt100.Checked)
                {
                    this._CurrentState = eMeasRange.RangePt100;
                }
                else
                {
                    this._CurrentState = eMeasRange.NotInit;
                }
            }
            else if (this._CurrentState == eMeasRange.RangePt100)
            {
                this._CurrentState = eMeasRange.NotInit;
            }
            else
            {
                this._CurrentState++;
            }
            this.CalculateSteps();
            return true;
        }

        /// <summary>
        /// Gets one measured voltage in one of four ways, depending on which instruments are
        /// checked and available: source only (source set, value typed), DMM only (operator applies
        /// the voltage, DMM reads), both (source set, DMM reads), or neither (operator applies and
        /// types). Values whose unit contains "MV" in any case are scaled to volts before they go
        /// to an instrument.
        /// </summary>
        private bool ShowUMeasureMessageAndGetVoltageValue(eMeasRange range, bool rangeIsLow, float voltageValue, string unit, ref float returnValue)
        {
            bool ok = false;
            DialogResult result;
            float resultU = 0f;
            float sourceVoltage = voltageValue;
            CKeithley6500.eKeithleyMeasRange keithleyRange;
            // DMM range choice: 300 mV and 200 mV use the 1 V range, 25 mV the 100 mV range, and
            // the other ranges the 10 V range.
            if ((range == eMeasRange.VoltageRangeU_300mVolt) || (range == eMeasRange.VoltageRangeU_200mVolt))
            {
                keithleyRange = CKeithley6500.eKeithleyMeasRange.Range1V;
            }
            else if (range == eMeasRange.VoltageRangeU_25mVolt)
            {
                keithleyRange = CKeithley6500.eKeithleyMeasRange.Range100mV;
            }
            else
            {
                keithleyRange = CKeithley6500.eKeithleyMeasRange.Range10V;
            }
            if (!(this.chkUse6500.Checked && (this._Keithley6500 != null) && this._Keithley6500.IsAvailable) && (this.chkUse4463.Checked && (this._Digistant4423 != null) && this._Digistant4423.IsAvailable))
            {
                // In this case only sourceVoltage is scaled, and the prompt still shows the
                // original value; for example "300 mV" sets the source to 0.3 while the operator
                // enters the reading in mV.
                if (unit.ToUpper().Contains("MV"))
                {
                    sourceVoltage /= 1000f;
                }
                ok = this._Digistant4423.SetVoltage(this.cboSystemPorts4463.SelectedValue.ToString(), this.settings.JustageDigistant4463Baudrate, this.settings.JustageDigistant4463TimeoutMs, true, sourceVoltage);
                if (!ok)
                {
                    return false;
                }
                ok = this.GetInputValue("Please connect voltage source and DMM and enter measured voltage value...", $"Please connect the voltage output source Digistant 4463 and the DMM to the U-input of the Resistomat 2311 and apply Voltage value '{voltageValue.ToString()} {unit}' and enter the measured Voltage in {unit}!", 0f, out returnValue);
                if (!ok)
                {
                    return false;
                }
                return ok;
            }
            if ((this.chkUse6500.Checked && (this._Keithley6500 != null) && this._Keithley6500.IsAvailable) && !(this.chkUse4463.Checked && (this._Digistant4423 != null) && this._Digistant4423.IsAvailable))
            {
                result = MessageBox.Show(this, $"Please connect the voltage output source and the Keithley DMM to the U-input of the Resistomat 2311 and apply Voltage value '{voltageValue.ToString()} {unit}'!", "Connect voltage source and DMM to the U-input of 2311 (Rx jacket)", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                if (result != DialogResult.OK)
                {
                    return false;
                }
                if (unit.ToUpper().Contains("MV"))
                {
                    voltageValue /= 1000f;
                }
                // Gets the expected value, the range and the four deviation settings, and returns
                // resultU, which GetVoltage then uses together with the repetition count.
                ok = this._Keithley6500.SetManualVoltageRange(voltageValue, keithleyRange, this.settings.JustageKeithley6500MeasDeviation100mV, this.settings.JustageKeithley6500MeasDeviation1V, this.settings.JustageKeithley6500MeasDeviation10V, this.settings.JustageKeithley6500MeasDeviation100V, ref resultU);
                if (!ok)
                {
                    return false;
                }
                // Extra DMM commands from JustageOrders6500 are sent in order, entries shorter
                // than 3 characters are skipped, and the first failure returns false.
                if (this.settings.JustageOrders6500.Length > 0)
                {
                    for (int i = 0; i < this.settings.JustageOrders6500.Length; i++)
                    {
                        if (this.settings.JustageOrders6500[i].Length >= 3)
                        {
                            ok = this._Keithley6500.SendCommand(this.settings.JustageOrders6500[i]);
                            if (!ok)
                            {
                                return false;
                            }
                        }
                    }
                }
                AppendDebugText("WAIT", false, "2000 ms");
                // Waits 2 s for the reading to settle before the first DMM read.
                Thread.Sleep(0x7d0);
                while (true)
                {
                    ok = this._Keithley6500.GetVoltage(ref returnValue, this.settings.JustageKeithley6500MeasRepetitions, resultU);
                    if (ok)
                    {
                        return ok;
                    }
                    // Retry reads again. Abort and Ignore both end with false, because ok is still
                    // false at that point.
                    result = MessageBox.Show(this, "DMM delivers no or an invalid measurement result!\n\nWould you like to repeat the test again, cancel or ignore?", "Invalid measurement result!", MessageBoxButtons.AbortRetryIgnore, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button2);
                    if (result == DialogResult.Abort)
                    {
                        return false;
                    }
                    if (result != DialogResult.Retry)
                    {
                        return ok;
                    }
                }
            }
            if ((this.chkUse6500.Checked && ((this._Keithley6500 != null) && this._Keithley6500.IsAvailable)) && (this.chkUse4463.Checked && ((this._Digistant4423 != null) && this._Digistant4423.IsAvailable)))
            {
                // The connect prompt appears once per voltage sequence; later ranges go straight
                // to setting the source.
                if (!this.IsUconnectDmmMeasuringMessageShowed)
                {
                    result = MessageBox.Show(this, "Please connect the voltage output of the Digistant 4463 and the Keithley DMM to the U-input of the Resistomat 2311!", "Connect source voltage and DMM to the U-input of 2311 (Rx jacket)", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    if (result != DialogResult.OK)
                    {
                        return false;
                    }
                    this.IsUconnectDmmMeasuringMessageShowed = true;
                }
                if (unit.ToUpper().Contains("MV"))
                {
                    voltageValue /= 1000f;
                }
                ok = this._Digistant4423.SetVoltage(this.cboSystemPorts4463.SelectedValue.ToString(), this.settings.JustageDigistant4463Baudrate, this.settings.JustageDigistant4463TimeoutMs, true, voltageValue);
                if (!ok)
                {
                    return false;
                }
                ok = this._Keithley6500.SetManualVoltageRange(voltageValue, keithleyRange, this.settings.JustageKeithley6500MeasDeviation100mV, this.settings.JustageKeithley6500MeasDeviation1V, this.settings.JustageKeithley6500MeasDeviation10V, this.settings.JustageKeithley6500MeasDeviation100V, ref resultU);
                if (!ok)
                {
                    return false;
                }
                if (this.settings.JustageOrders6500.Length > 0)
                {
                    for (int j = 0; j < this.settings.JustageOrders6500.Length; j++)
                    {
                        if (this.settings.JustageOrders6500[j].Length >= 3)
                        {
                            ok = this._Keithley6500.SendCommand(this.settings.JustageOrders6500[j]);
                            if (!ok)
                            {
                                return false;
                            }
                        }
                    }
                }
                AppendDebugText("WAIT", false, "2000 ms");
                Thread.Sleep(0x7d0);
                do
                {
                    ok = this._Keithley6500.GetVoltage(ref returnValue, this.settings.JustageKeithley6500MeasRepetitions, resultU);
                    if (ok)
                    {
                        break;
                    }
                    result = MessageBox.Show(this, "DMM delivers no or an invalid measurement result!\n\nWould you like to repeat the test again, cancel or ignore?", "Invalid measurement result!", MessageBoxButtons.AbortRetryIgnore, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button2);
                    if (result == DialogResult.Abort)
                    {
                        return false;
                    }
                }
                while (result == DialogResult.Retry);
            }
            else
            {
                // The manual path also covers an instrument that is checked but not available,
                // because the cases above need the helper to exist and report IsAvailable.
                result = MessageBox.Show($"Please apply Voltage value '{voltageValue.ToString()} {unit}' and press OK!", $"Apply {(rangeIsLow ? "Low" : "High")} Voltage", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                if (result != DialogResult.OK)
                {
                    return false;
                }
                ok = this.GetInputValue("Please enter measured voltage value...", $"Please enter the measured {(rangeIsLow ? "Low" : "High")} Voltage value in [{unit}]!", 0f, out returnValue);
                if (!ok)
                {
                    return false;
                }
            }
            return ok;
        }

        private void txtFieldbusSerialNo_TextChanged(object sender, EventArgs e)
        {
            this.EnableControls();
        }

        private void txtMaca_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Every change, including the one GetDeviceInformations makes, cancels an earlier Check SN
        /// before the controls are recomputed.
        /// </summary>
        private void txtSerial_TextChanged(object sender, EventArgs e)
        {
            this._DeviceSnChecked = false;
            this.EnableControls();
        }

        /// <summary>
        /// Writes identity data in ABGL mode. First the device MAC (a new one from the database, or
        /// the box value if it differs from the MACA? answer), then the field-bus MACs if that box
        /// is ticked and shown, then time, date and serial. Any failure returns false, and an
        /// exception is also turned into false.
        /// </summary>
        private bool TransmitDeviceData()
        {
            DateTime now = DateTime.Now;
            if (!this.SetAbglState(true))
            {
                return false;
            }
            try
            {
                if (this.chkAssignValidMacAddress.Visible && this.chkAssignValidMacAddress.Checked)
                {
                    if (!this.ProgramAndDebitMacAddress(this.txtSerial.Text, true))
                    {
                        return false;
                    }
                }
                else
                {
                    string macAddress = "";
                    if (!this.SendReceiveCommand("MACA?", out macAddress))
                    {
                        MessageBox.Show($"Error while set command '{this._protocol.CurrentCommand}'!{"\r\rError: "}{this._protocol.ErrorCode}");
                        return false;
                    }
                    if ((this.txtMacAddress1.Text != macAddress) && !this.SendCommand($"MACA! {this.txtMacAddress1.Text}"))
                    {
                        MessageBox.Show($"Error while set command '{this._protocol.CurrentCommand}'!{"\r\rError: "}{this._protocol.ErrorCode}");
                        return false;
                    }
                }
                if ((this.chkAssignValidFieldbusMacAddresses.Visible && this.chkAssignValidFieldbusMacAddresses.Checked) && !this.ProgramAndDebitMacAddress(this.txtSerial.Text, false))
                {
                    return false;
                }
                // TIME! takes hour:minute:second and DATE! day.month.year, zero-padded, from the
                // moment the method started. Both go straight to the protocol, without
                // SendCommand's logging and timeout handling.
                this._LastCommand = "TIME! " + now.Hour.ToString("00") + ":" + now.Minute.ToString("00") + ":" + now.Second.ToString("00");
                if (!this._protocol.SendCommand(this._LastCommand))
                {
                    MessageBox.Show($"Error while set command '{this._LastCommand}'!{"\r\rError: "}{this._error}");
                    return false;
                }
                this._LastCommand = "DATE! " + now.Day.ToString("00") + "." + now.Month.ToString("00") + "." + now.Year.ToString("0000");
                if (!this._protocol.SendCommand(this._LastCommand))
                {
                    MessageBox.Show($"Error while set command '{this._LastCommand}'!{"\r\rError: "}{this._error}");
                    return false;
                }
                if (!this.SendCommand("SERN! " + this.txtSerial.Text))
                {
                    MessageBox.Show($"Error while set command '{this._protocol.CurrentCommand}'!{"\r\rError: "}{this._protocol.ErrorCode}");
                    return false;
                }
                return true;
            }
            catch
            {
                return false;
            }
            finally
            {
                // Runs on every exit path, so the controls are refreshed and ABGL mode is released
                // even after a failure or exception.
                this.EnableControls();
                this.SetAbglState(false);
            }
        }

        /// <summary>
        /// Polls the given query until the device answers "1". A failed query ends the wait with
        /// false. After 15 s the operator may keep waiting, which restarts the timer, or give up,
        /// which returns false. Polls follow each other with no pause, so the log gets one GET line
        /// per answer.
        /// </summary>
        private bool WartenBisMessungBeendet(string command)
        {
            bool keepWaiting = true;
            string answer = "";
            bool ok = true;
            Stopwatch stopwatch = new Stopwatch();
            stopwatch.Start();
            do
            {
                ok = this.SendReceiveCommand(command, out answer);
                if (answer == "1")
                {
                    return true;
                }
                if (stopwatch.ElapsedMilliseconds > 0x3a98L)
                {
                    DialogResult result = MessageBox.Show($"Timeout occurred ({stopwatch.ElapsedMilliseconds / 0x3e8} seconds) while waiting until Measurment command '{command}' is finished!{"\r\rWould you like to continue to wait?"}", "Timeout occurred", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    if (result != DialogResult.Yes)
                    {
                        return false;
                    }
                    ok = true;
                    stopwatch.Restart();
                }
            }
            while (ok & keepWaiting);
            return ok;
        }

        /// <summary>
        /// The member order matters. CalculateSteps and cmdStartJustage compare states with &lt;
        /// and &gt;=, Back/Next and SetNextState step by one, and the Justiere routines get their
        /// range index by subtracting the first member of their group.
        /// </summary>
        private enum eMeasRange
        {
            NotInit,
            DeviceData,
            ResistanceRange20mOhms,
            ResistanceRange200mOhms,
            ResistanceRange2Ohms,
            ResistanceRange20Ohms,
            ResistanceRange200Ohms,
            ResistanceRange2kOhms,
            ResistanceRange20kOhms,
            ResistanceRange200kOhms,
            VoltageRangeU_10Volt,
            VoltageRangeU_2500mVolt,
            VoltageRangeU_300mVolt,
            VoltageRangeU_200mVolt,
            VoltageRangeU_25mVolt,
            RangePt100
        }
    }
}
