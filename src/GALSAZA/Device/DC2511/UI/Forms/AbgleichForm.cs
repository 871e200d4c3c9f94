/*
 * Drives a device through a justage (adjustment) sequence and logs every command exchanged with
 * it. The constructor resolves the device plug-in, creates a communication protocol and loads the
 * stored settings, and loading the form reads the serial number with SERN?. The start button picks
 * a starting state from the check boxes, then repeatedly calls ExecuteCurrentRange, which runs
 * TransmitDeviceData or JustierePt100 and, on success, advances the state through SetNextState
 * until it returns to NotInit. All device traffic goes through SendCommand and SendReceiveCommand,
 * which open the port on demand and append to the debug text box. Closing the form leaves justage
 * mode, disposes the protocol, saves settings and can write the debug log to a file.
 */
using MeldaTra.Communication.Contracts;
using MeldaTra.Communication.Enums;
using MeldaTra.DeviceManager.Contracts;
using MeldaTra.Factory;
using MeldaTra.Factory.Contracts;
using MeldaTra.UI.Forms;
using MeldaTra.Utilities.File;
using GALSAZA.Device.DC2511.Settings;
using System;
using System.Diagnostics;
using System.Windows.Forms;
using Core = MeldaTra;

namespace GALSAZA.Device.DC2511.UI.Forms
{
    public partial class Abgleich : Core.UI.Template.DialogBaseForm, IBCDDevicePropertyForm
    {
        #region Declarations

        /// <summary>
        /// The device being adjusted; AbgleichLoad throws if it is null.
        /// </summary>
        private IBCDDevice _device;

        /// <summary>
        /// Plug-in looked up by the device's type name; it creates every protocol instance,
        /// including the ones made by ReInitCommunicationSettings.
        /// </summary>
        private IBCDDevicePlugIn _devicePlugin;
        /// <summary>
        /// Holds the reference resistances, the command list for TransmitDeviceData and the
        /// remembered form options; reloaded after the edit dialog closes.
        /// </summary>
        private SettingsDevice settings;

        // Applicationcontext
        private IBCFAppContext _appContext;

        // Devicemanager
        private IBCDDeviceManager _deviceManager;

        /// <summary>
        /// Replaced by a new instance each time ReInitCommunicationSettings runs, so any other
        /// reference to the old object goes stale.
        /// </summary>
        private IBCCCommunicationProtocol _protocol;
        /// <summary>
        /// Error code of the last wrapped send or connection start; some error boxes show this
        /// value and others read _protocol.ErrorCode directly.
        /// </summary>
        private EBCCCommunicationErrors _error;
        /// <summary>
        /// Set by SendCommand and SetAbglState so error boxes can name the command that failed.
        /// </summary>
        private string _LastCommand;

        /// <summary>
        /// Set only when SetAbglState actually sends a mode change, not when the device already
        /// reports the requested mode.
        /// </summary>
        private bool _StateAbglOn;

        #endregion Declarations

        #region Zustände

        /// <summary>
        /// The declaration order matters: CalculateSteps compares states with &gt;= and the
        /// Back/Next buttons step through them with -- and ++, so DeviceData must stay before
        /// RangePt100.
        /// </summary>
        private enum eMeasRange { NotInit, DeviceData, RangePt100 }

        /// <summary>
        /// Starts at NotInit (the enum default); cmdStartJustage_Click chooses the first real
        /// state.
        /// </summary>
        private eMeasRange _CurrentState;

        /// <summary>
        /// Number of selected steps, from 0 to 2, used as the progress bar maximum.
        /// </summary>
        private int _Maxsteps;
        /// <summary>
        /// Completed steps as derived from _CurrentState and the check boxes by CalculateSteps.
        /// </summary>
        private int _CurrentStep;

        /// <summary>
        /// Default timeout written into the communication settings; TIKL! and TIGL! use five times
        /// this, 15000.
        /// </summary>
        private const int ABGLEICH_TIMEOUT_2511 = 3000;

        /// <summary>
        /// Prefix for the user-settings keys "_Bounds" and "_WindowState" that store the window
        /// geometry between sessions.
        /// </summary>
        private const string FORM_KEY = "Form_2511Justage";

        #endregion Zustände

        /// <summary>
        /// Called only through the public constructor; builds the controls and then restores the
        /// saved window size and state.
        /// </summary>
        private Abgleich()
        {
            InitializeComponent();

            AppContext.UserSettings.SettingsDict.SetWindowsSize(FORM_KEY + "_Bounds", FORM_KEY + "_WindowState", this);
            WindowState = AppContext.UserSettings.SettingsDict.GetValue(FORM_KEY + "_WindowState", WindowState);
        }

        /// <summary>
        /// The plug-in must be resolved before the protocol can be created; the protocol is not
        /// opened here, because SendCommand starts communication on first use.
        /// </summary>
        public Abgleich(IBCDDevice device) : this()
        {
            this._device = device;

            // Get the Applicationcontext
            this._appContext = GlobalFactory.CurrentAppContext;
            this._deviceManager = this._appContext.GetService<IBCDDeviceManager>();
            this._devicePlugin = this._deviceManager.GetDevice(this._device.DeviceTypeName);

            // The explicit cast throws InvalidCastException if the device object does not derive
            // from CBCDDeviceBase.
            this._protocol = _devicePlugin.GetCommunicationProtocol(_device.CommunicationSettings, (CBCDDeviceBase)_device);
            this._error = EBCCCommunicationErrors.Success;

            settings = new SettingsDevice();
            // LoadSettings returns the instance that is kept, replacing the freshly constructed
            // one.
            settings = settings.LoadSettings();

            #region Formupdate

            // Prefills the device type entered last time, so repeated justages of the same type
            // need no retyping.
            this.txtDeviceType.Text = settings.JustageLastDeviceType;

            this.chkSaveDebugdata.Checked = settings.JustageSaveDebugdata;

            this.chkShowDebugdata.Checked = settings.JustageShowDebugdata;

            // Wired here rather than in the designer, so the closing logic runs only for forms
            // built with a device.
            FormClosing += new System.Windows.Forms.FormClosingEventHandler(Abgleich_FormClosing);

            #endregion Formupdate
        }

        /// <summary>
        /// Runs when the form loads and reads the serial number from the device into the serial
        /// text box.
        /// </summary>
        private void AbgleichLoad(object sender, System.EventArgs e)
        {
            if (_device == null)
            {
                throw new NullReferenceException("Device");
            }

            UpdateLanguage();

            string ret = "";

            // Get serialnumber
            SendReceiveCommand("SERN?", out ret);
            // SendReceiveCommand resets the answer to an empty string before sending, so a failed
            // query leaves the serial box empty.
            txtSerial.Text = ret;
        }

        /// <summary>
        /// Order matters here: window state is saved first, then justage mode is switched off and
        /// INFO? is sent while the port is still usable, and only then is the protocol closed and
        /// disposed, after which no further command can be sent.
        /// </summary>
        private void Abgleich_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            AppContext.UserSettings.SettingsDict.AddOrUpdateWindowsSize(FORM_KEY + "_Bounds", this);
            AppContext.UserSettings.SettingsDict.AddOrUpdateValue(FORM_KEY + "_WindowState", WindowState);

            string ret = "";

            // Queries the mode first and sends a change only if the device is still in justage
            // mode.
            this.SetAbglState(false);

            this.SendReceiveCommand("INFO?", out ret);
            this._protocol.ClosePort();
            this._protocol.Dispose();

            // Alle Einstellungen sichern
            settings.JustageLastDeviceType = this.txtDeviceType.Text;
            settings.JustageSaveDebugdata = this.chkSaveDebugdata.Checked;
            settings.JustageShowDebugdata = this.chkShowDebugdata.Checked;
            settings.SaveSettings();

            // The log file name is built as year-month-day_hour.minute.second_SN plus the serial
            // text, so an empty serial box yields a name ending in "_SN.txt".
            if (this.chkSaveDebugdata.Checked)
            {
                string filename = string.Format("{0}-{1}-{2}_{3}.{4}.{5}_SN{6}.txt",
                    DateTime.Now.Year.ToString("0000"), DateTime.Now.Month.ToString("00"), DateTime.Now.Day.ToString("00"),
                    DateTime.Now.Hour.ToString("00"), DateTime.Now.Minute.ToString("00"), DateTime.Now.Second.ToString("00"),
                    this.txtSerial.Text);

                // The log folder is the service directory with a Justage subfolder, created if
                // missing before the file is written.
                string path = $@"{_appContext.ApplicationSettings.DirectoryService}{@"\Justage\"}";

                CBCUFilePaths.CheckCreateDirectory(path);

                System.IO.File.WriteAllText(path + filename, this.txtDebug.Text);
            }
        }

        #region Form related

        /// <summary>
        /// Skipped in the designer, where the resource lookup is not needed.
        /// </summary>
        public void UpdateLanguage()
        {
            if (DesignMode)
            {
                return;
            }

            this.butCancel.Text = Properties.Resources.Quit;
        }

        private void butCancel_Click(object sender, EventArgs e)
        {
            // Abbruch
            this.Close();
        }

        #endregion Form related

        #region Action Triggered

        /// <summary>
        /// A state of RangePt100, reached through Back/Next or left by a failed run, is kept so the
        /// run resumes there; otherwise the start state is DeviceData, or RangePt100 when device
        /// data is unchecked. Trace with both boxes checked: DeviceData succeeds and becomes
        /// RangePt100, that succeeds and becomes NotInit, ExecuteCurrentRange(NotInit) returns
        /// false and the loop ends. Any failed step also ends the loop.
        /// </summary>
        private void cmdStartJustage_Click(object sender, EventArgs e)
        {
            bool bRet = false;

            if (this._CurrentState == eMeasRange.NotInit || this._CurrentState == eMeasRange.DeviceData)
            {
                eMeasRange state = eMeasRange.NotInit;

                if (this.chkSelectDeviceData.Checked)
                {
                    state = eMeasRange.DeviceData;
                }
                else
                {
                    state = eMeasRange.RangePt100;
                }

                this._CurrentState = state;
            }

            // Endlosausführung
            do
            {
                bRet = ExecuteCurrentRange(_CurrentState);
            } while (bRet);
        }

        /// <summary>
        /// Returns true only when the selected step succeeded, and only then advances the state;
        /// NotInit runs nothing and returns false, which is what ends the loop in the caller.
        /// </summary>
        private bool ExecuteCurrentRange(eMeasRange range)
        {
            bool bRet = false;

            switch (range)
            {
                case eMeasRange.DeviceData:
                    bRet = this.TransmitDeviceData();
                    break;

                case eMeasRange.RangePt100:
                    bRet = this.JustierePt100();
                    break;

                default:
                    break;
            }

            if (bRet)
            {
                this.SetNextState();
            }

            return bRet;
        }

        /// <summary>
        /// Moves DeviceData to RangePt100 only when PT100 is selected, and RangePt100 back to
        /// NotInit; from NotInit the increment yields DeviceData. Always returns true, and
        /// refreshes the progress display through CalculateSteps.
        /// </summary>
        private bool SetNextState()
        {
            if (this._CurrentState == eMeasRange.DeviceData)
            {
                if (chkSelectPt100.Checked)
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
                this._CurrentState += 1;
            }

            CalculateSteps();

            return true;
        }

        /// <summary>
        /// Shows a value dialog until the user presses OK or confirms the cancel question; a
        /// confirmed cancel returns false and leaves returnValue at defaultValue. Each retry opens
        /// a new dialog prefilled with the original default.
        /// </summary>
        private bool GetInputValue(string title, string text, float defaultValue, out float returnValue)
        {
            returnValue = defaultValue;

            ValueInputBox inputBox;

            while (true)
            {
                inputBox = new ValueInputBox(title, text, defaultValue);

                if (inputBox.ShowDialog() == DialogResult.OK)
                {
                    // Alles ist gut
                    break;
                }
                else
                {
                    if (System.Windows.Forms.MessageBox.Show("Do you really want to Cancel?", "Cancel",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) != DialogResult.Yes)
                    {
                        continue;
                    }
                    else
                    {
                        return false;
                    }
                }
            }


            returnValue = inputBox.ReturnValue;

            return true;
        }

        /// <summary>
        /// Repeats the query command until its payload is "1", which returns true. A failed send
        /// ends the loop and returns false. Every 15000 ms without an answer of "1" asks the user;
        /// No returns false, Yes restarts the timer and keeps polling.
        /// </summary>
        private bool WartenBisMessungBeendet(string command)
        {
            bool bRet = true;
            string ret = "";

            bool bBusy = true;

            Stopwatch timer = new Stopwatch();
            timer.Start();

            // Je Einzelschritt der anzuwendenden Bereiche ==> Start
            do
            {
                // Start des jeweiligen Bereiches anfordern!
                bBusy = this.SendReceiveCommand(command, out ret);
                if (ret == "1")
                {
                    // alles gut
                    return true;
                }

                if (timer.ElapsedMilliseconds > 15000)
                {
                    // Timeout!!
                    if (System.Windows.Forms.MessageBox.Show($"Timeout occurred ({timer.ElapsedMilliseconds / 1000} seconds) while waiting until Measurment command '{ command}' is finished!" +
                        $"\r\rWould you like to continue to wait?", "Timeout occurred",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) != DialogResult.Yes)
                    {
                        return false;
                    }
                    else
                    {
                        bBusy = true;
                        timer.Restart();

                        continue;
                    }
                }

            } while (bBusy && bRet);

            return bBusy;
        }

        /// <summary>
        /// PT100 justage: enter justage mode, have the user apply the 0 °C resistance and send
        /// TIKL!, apply the 100 °C resistance and send TIGL!, send both reference values with
        /// SVKL!/SVGL!, then CLSB!, save with EEPR! and leave justage mode. A cancelled prompt or
        /// failed command returns false at once without leaving justage mode; closing the form
        /// switches it off.
        /// </summary>
        private bool JustierePt100()
        {
            bool bRet = this.SetAbglState(true);
            if (!bRet)
            {
                return bRet;
            }


            if (System.Windows.Forms.MessageBox.Show($"Please apply PT100 Resistance Rlow value of 0 °C ({settings.JustageRes_0C_Pt100} Ω) and press OK!", "Apply Low Resistance 0 °C",
                    MessageBoxButtons.OKCancel, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1) != DialogResult.OK)
            {
                return false;
            }

            // Soll-Wert 0°C
            bRet = this.SendCommand("TIKL!");
            if (!bRet)
            {
                // Fehler
                System.Windows.Forms.MessageBox.Show($"Error while set command '{this._LastCommand}'!" +
                    $"\r\rError: {this._error}");

                return false;
            }


            if (System.Windows.Forms.MessageBox.Show($"Please apply PT100 Resistance Rhigh value of 100 °C ({settings.JustageRes_100C_Pt100} Ω) and press OK!", "Apply High Resistance 100 °C",
                    MessageBoxButtons.OKCancel, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1) != DialogResult.OK)
            {
                return false;
            }

            // Ist-Wert 100°C
            bRet = this.SendCommand("TIGL!");
            if (!bRet)
            {
                // Fehler
                System.Windows.Forms.MessageBox.Show($"Error while set command '{this._LastCommand}'!" +
                                $"\r\rError: {this._error}");
                return false;
            }



            // Grenzen setzen
            bRet = this.SendCommand($"SVKL! {MeldaTra.Utilities.Format.CBCUFormat.ReplaceSystemDecimalThroughDeviceDecimal(settings.JustageRes_0C_Pt100.ToString())}");
            if (!bRet)
            {
                // Fehler
                System.Windows.Forms.MessageBox.Show($"Error while set command '{this._LastCommand}'!" +
                    $"\r\rError: {this._error}");
                return false;
            }
            bRet = this.SendCommand($"SVGL! {MeldaTra.Utilities.Format.CBCUFormat.ReplaceSystemDecimalThroughDeviceDecimal(settings.JustageRes_100C_Pt100.ToString())}");
            if (!bRet)
            {
                // Fehler
                System.Windows.Forms.MessageBox.Show($"Error while set command '{this._LastCommand}'!" +
                    $"\r\rError: {this._error}");
                return false;
            } 


            // Justageverfahren
            bRet = this.SendCommand($"CLSB!");
            if (!bRet)
            {
                // Fehler
                System.Windows.Forms.MessageBox.Show($"Error while set command '{this._LastCommand}'!" +
                    $"\r\rError: {this._error}");
                return false;
            }


            // Eprom speichern
            bRet = this.SendCommand($"EEPR!");
            if (!bRet)
            {
                // Fehler
                System.Windows.Forms.MessageBox.Show($"Error while set command '{this.txtSerial.Tag}'!" +
                    $"\r\rError: {this._protocol.ErrorCode}");
                return false;
            }


            // Abgleichmodus ausschalten
            bRet = this.SetAbglState(false);
            if (!bRet)
            {
                return bRet;
            }

            return true;
        }

        /// <summary>
        /// Reads the current mode with ABGL? and compares the payload with "1" or "0"; if it
        /// already matches, nothing is sent and the result is true. Otherwise it sends ABGL! with
        /// the matching argument and shows a message naming the direction on failure.
        /// </summary>
        private bool SetAbglState(bool state)
        {
            string abgl = state ? "1" : "0";
            string ret = "";

            if (!this.SendReceiveCommand(_LastCommand = $"ABGL?", out ret))
            {
                // Fehler
                System.Windows.Forms.MessageBox.Show($"Error while request Device justage mode!" +
                    $"\r\rError: {this._protocol.ErrorCode}");
                return false;
            }

            // Gewünschter Zustand erreicht
            if (this._protocol.Payload == abgl)
            {
                return true;
            }

            // Jetzt den Zustand ändern ...
            this._LastCommand = $"ABGL! {(abgl == "1" ? "Opotiki" : "0")}";
            if (!this.SendCommand(this._LastCommand))
            {
                // Fehler
                if (state)
                {
                    System.Windows.Forms.MessageBox.Show($"Error while set Device into justage mode!" +
                    $"\r\rError: {this._protocol.ErrorCode}");
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show($"Error while release Device from justage mode!" +
                    $"\r\rError: {this._protocol.ErrorCode}");
                }

                return false;
            }

            this._StateAbglOn = state;

            return true;
        }

        /// <summary>
        /// Sends one set of identity data in a fixed order: justage mode on, date and time (TIDA!),
        /// serial number, each configured command, device type, adjustment date (ADAT!), EEPR! to
        /// store, justage mode off. Any failure shows a message and returns false at once.
        /// </summary>
        private bool TransmitDeviceData()
        {
            // Read once so that TIDA! and ADAT! carry the same moment even if sending takes time.
            DateTime sent = DateTime.Now;

            // Abgleichmodus einschalten
            if (!this.SetAbglState(true))
            {
                return false;
            }

            // TIDA! takes day, month, two-digit year (year minus 2000), hour, minute, second and a
            // fixed "00". This and ADAT! call the protocol directly, so they skip the reopen
            // check, the debug log and the update of _LastCommand and _error.
            if (!this._protocol.SendCommand(
                $"TIDA! {sent.Day.ToString("00")}," +
                $"{sent.Month.ToString("00")}," +
                $"{(sent.Year - 2000).ToString("00")}," +
                $"{sent.Hour.ToString("00")}," +
                $"{sent.Minute.ToString("00")}," +
                $"{sent.Second.ToString("00")}," +
                $"{"00"}"))
            {
                // Fehler
                System.Windows.Forms.MessageBox.Show($"Error while set command '{this._LastCommand}'!" +
                    $"\r\rError: {this._error}");
                return false;
            }
            if (!this.SendCommand($"SERN! {this.txtSerial.Text}"))
            {
                // Fehler
                System.Windows.Forms.MessageBox.Show($"Error while set command '{this.txtSerial.Tag}'!" +
                    $"\r\rError: {this._protocol.ErrorCode}");
                return false;
            }

            // Set communication paramters
            for (int i = 0; i < settings.JustageOrders2511.Length; i++)
            {
                if (!this.SendCommand($"{settings.JustageOrders2511[i]}"))
                {
                    // Fehler
                    System.Windows.Forms.MessageBox.Show($"Error while set command '{this.txtSerial.Tag}'!" +
                        $"\r\rError: {this._protocol.ErrorCode}");
                    return false;
                }
            }

            // Submit device type
            if (!this.SendCommand($"TYPE! {this.txtDeviceType.Text}"))
            {
                // Fehler
                System.Windows.Forms.MessageBox.Show($"Error while set command '{this.txtSerial.Tag}'!" +
                    $"\r\rError: {this._protocol.ErrorCode}");
                return false;
            }

            if (!this._protocol.SendCommand($"ADAT! {sent.Day.ToString("00")}.{sent.Month.ToString("00")}.{sent.Year.ToString("0000")}"))
            {
                // Fehler
                System.Windows.Forms.MessageBox.Show($"Error while set command '{this._LastCommand}'!" +
                    $"\r\rError: {this._error}");
                return false;
            }

            // Eprom speichern
            if (!this.SendCommand($"EEPR!"))
            {
                // Fehler
                System.Windows.Forms.MessageBox.Show($"Error while set command '{this.txtSerial.Tag}'!" +
                    $"\r\rError: {this._protocol.ErrorCode}");
                return false;
            }

            // Abgleichmodus ausschalten
            if (!this.SetAbglState(false))
            {
                return false;
            }

            return true;
        }

        #endregion Action Triggered

        #region Kommunikation

        /// <summary>
        /// On failure answer stays empty; on success the protocol payload is returned and logged as
        /// a GET line.
        /// </summary>
        private bool SendReceiveCommand(string command, out string answer)
        {
            answer = "";
            if (!this.SendCommand(command))
            {
                return false;
            }

            answer = _protocol.Payload;
            this.AppendDebugText("2511", true, answer);

            return true;
        }

        /// <summary>
        /// Closes the port if open, writes the timeout into the current protocol's settings, then
        /// creates a fresh protocol from the device's settings and starts it. A start failure is
        /// logged with an &lt;INIT&gt; marker and returns false.
        /// </summary>
        private bool ReInitCommunicationSettings(int timeout)
        {
            if (this._protocol.IsOnline)
            {
                this._protocol.ClosePort();
            }

            _protocol.CommunicationSettings.Timeout = timeout;
            _protocol = _devicePlugin.GetCommunicationProtocol(_device.CommunicationSettings, (CBCDDeviceBase)_device);

            this._error = this._protocol.StartCommunication();
            if (this._error != EBCCCommunicationErrors.Success)
            {
                AppendDebugText("2511", false, $"'{"<INIT>"}' >>> ERROR '{this._protocol.ErrorCode}'>");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Opens the connection when it is offline. For TIKL! and TIGL! it reconnects with five
        /// times the default timeout and reconnects with the default afterwards; that restore runs
        /// on success and on errors other than Timeout and Port_not_open.
        /// </summary>
        private bool SendCommand(string command)
        {
            bool initCom = false;

            if (!_protocol.IsOnline)
            {
                ReInitCommunicationSettings(ABGLEICH_TIMEOUT_2511);
            }

            if (command.StartsWith("TIKL!") || command.StartsWith("TIGL!"))
            {
                // Sonderfall Pt100
                ReInitCommunicationSettings(5 * ABGLEICH_TIMEOUT_2511);
                initCom = true;
            }


            _protocol.SendCommand(_LastCommand = command);
            if((this._error = _protocol.ErrorCode) != EBCCCommunicationErrors.Success)
            {
                AppendDebugText("2511", false, $"'{command}' >>> ERROR '{this._protocol.ErrorCode}'>");

                if(_error != EBCCCommunicationErrors.Timeout && _error != EBCCCommunicationErrors.Port_not_open)
                {
                    if (initCom)
                    {
                        ReInitCommunicationSettings(ABGLEICH_TIMEOUT_2511);
                    }

                    // Drain unerwartet erhaltene Daten aus Com-Stack.
                    // Auch NonQuery-Commandos setzten eine (unerwartete) Antwort ab ...
                    if (this._protocol.ErrorCode == EBCCCommunicationErrors.Success)
                    {
                        AppendDebugText("2511", true, this._protocol.Payload);
                    }
                }

                return false;
            }

            // Successful sends are logged as SET lines showing the command text.
            AppendDebugText("2511", false, $"{command}");

            if (initCom)
            {
                ReInitCommunicationSettings(ABGLEICH_TIMEOUT_2511);
            }

            return true;
        }

        #endregion Kommunikation

        #region UIProgress

        private void cmdSetDeviceData_Click(object sender, EventArgs e)
        {
            this.TransmitDeviceData();
        }

        /// <summary>
        /// Counts the selected steps and the steps already reached. With both boxes checked and
        /// state RangePt100: maximum 2, current 2, "Step 2 of 2", Back enabled, Next disabled. At
        /// NotInit the current count is 0 and Back is disabled.
        /// </summary>
        private void CalculateSteps()
        {
            // Calc step size
            this._Maxsteps = 0;

            if (this.chkSelectDeviceData.Checked)
            {
                this._Maxsteps++;
            }
            if (this.chkSelectPt100.Checked)
            {
                this._Maxsteps++;
            }

            // Done steps
            this._CurrentStep = 0;
            if (this.chkSelectDeviceData.Checked && this._CurrentState >= eMeasRange.DeviceData)
            {
                this._CurrentStep++;
            }
            if (this.chkSelectPt100.Checked && this._CurrentState >= eMeasRange.RangePt100)
            {
                this._CurrentStep++;
            }

            // Reflect on form
            this.prgProgress.Maximum = this._Maxsteps;
            this.prgProgress.Value = this._CurrentStep;
            this.labProgress.Text = $"Progress: Step {this._CurrentStep} of {this._Maxsteps}.";
            this.labCurrentStep.Text = $"Current Step: {this._CurrentState.ToString()}";

            this.cmdStateBack.Enabled = _CurrentState > eMeasRange.DeviceData;
            this.cmdStateNext.Enabled = _CurrentState < eMeasRange.RangePt100;

            cmdStartJustage.Enabled = true;
        }

        #endregion UIProgress

        #region Device_Data

        private void chkSelectDeviceData_CheckedChanged(object sender, EventArgs e)
        {
            CalculateSteps();
        }

        private void chkSelectRes_CheckedChanged(object sender, EventArgs e)
        {
            CalculateSteps();
        }

        private void chkSelectU_CheckedChanged(object sender, EventArgs e)
        {
            CalculateSteps();
        }

        private void chkSelectPt100_CheckedChanged(object sender, EventArgs e)
        {
            CalculateSteps();
        }

        /// <summary>
        /// Enables the send button when the device type has more than five characters and the
        /// serial at least five; a six-character type with a five-character serial enables it.
        /// </summary>
        private void txtMaca_TextChanged(object sender, EventArgs e)
        {
            cmdSetDeviceData.Enabled = txtDeviceType.Text.Length > 5 && !(txtSerial.Text.Length < 5);
        }

        private void txtSerial_TextChanged(object sender, EventArgs e)
        {
            cmdSetDeviceData.Enabled = txtDeviceType.Text.Length > 5 && !(txtSerial.Text.Length < 5);
        }

        #endregion Device_Data

        #region bwBackground

        /// <summary>
        /// The decrement of _CurrentStep is overwritten, because CalculateSteps derives the step
        /// count again from the new state and the check boxes.
        /// </summary>
        private void cmdStateBack_Click(object sender, EventArgs e)
        {
            if (this._CurrentStep > 0)
            {
                this._CurrentStep--;
                this._CurrentState--;
            }
            CalculateSteps();
        }
        
        /// <summary>
        /// Next is limited by the progress maximum; the state moves one enum value forward.
        /// </summary>
        private void cmdStateNext_Click(object sender, EventArgs e)
        {
            if (this._CurrentStep < prgProgress.Maximum)
            {
                this._CurrentStep++;
                this._CurrentState++;
            }
            CalculateSteps();
        }

        #endregion bwBackground

        #region Buttons

        /// <summary>
        /// Reloads settings after the edit dialog closes so the next run uses the edited
        /// resistances and commands.
        /// </summary>
        private void cmdEditResistances_Click(object sender, EventArgs e)
        {
            AbgleichDatenEditieren abdat = new AbgleichDatenEditieren();
            abdat.ShowDialog();

            settings = settings.LoadSettings();
        }

        private void chkUse6500_CheckedChanged(object sender, EventArgs e)
        {
            CalculateSteps();
        }

        #endregion Buttons

        #region Devices

        /// <summary>
        /// Forwards a message to the debug log under the label "6500".
        /// </summary>
        private void _Keithley6500_AddCommunicationMessage(string text, bool get)
        {
            this.AppendDebugText("6500", get, text);
        }
        /// <summary>
        /// Forwards a message to the debug log under the label "4423".
        /// </summary>
        private void _Digistant4423_AddCommunicationMessage(string text, bool get)
        {
            this.AppendDebugText("4423", get, text);
        }

        /// <summary>
        /// Each line has the form time with milliseconds, a device label, GET or SET, and the text,
        /// and is appended to the read-only debug box that is saved to file on close.
        /// </summary>
        private void AppendDebugText(string device, bool get, string text)
        {
            string now = $"{DateTime.Now.Hour.ToString("00")}:{DateTime.Now.Minute.ToString("00")}:{DateTime.Now.Second.ToString("00")}.{DateTime.Now.Millisecond.ToString("000")}";

            string sMessage = $"{now} | {device} | {(get ? "GET" : "SET")} | {text}\r\n";

            this.txtDebug.AppendText(sMessage);
        }

        #endregion Devices

        private void chkSaveDebugdata_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The constructor sets this box from the saved settings, which raises this event when the
        /// saved value differs from the designer default and so shows the debug group at open.
        /// </summary>
        private void chkShowDebugdata_CheckedChanged(object sender, EventArgs e)
        {
            this.grpDebugData.Visible = this.chkShowDebugdata.Checked;
        }
    }
}
