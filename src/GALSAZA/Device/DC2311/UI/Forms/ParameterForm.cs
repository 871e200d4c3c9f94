/*
 * Shows a 2311 device's parameters through an embedded parameter control and a property grid bound
 * to the same view model, and offers a test run of ten resistance readings. Window bounds and
 * state are restored in the constructor and saved on closing under keys built from one prefix. The
 * Start button toggles: the first click runs a blocking measurement loop that keeps the UI alive
 * with Application.DoEvents, so a second click re-enters the handler and only sets a stop flag the
 * loop polls. The loop sends text commands through the plug-in's WriteReadCommand, turns each new
 * reading into ohms and appends it tab-separated to a text box, and a finally block resets the
 * flag and button.
 */
using MeldaTra.DeviceManager;
using MeldaTra.DeviceManager.Contracts;
using MeldaTra.Factory;
using MeldaTra.Factory.Contracts;
using MeldaTra.UI.Template;
using GALSAZA.Device.DC2311.Properties;
using System;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MeldaTra.DeviceManager.Contracts.Enums;
using GALSAZA.Device.DC2311.UI.Forms.Controls;
using System.Globalization;

namespace GALSAZA.Device.DC2311.UI.Forms
{
    /// <summary>
    /// Device Parameter Form
    /// </summary>
    public partial class ParameterForm : BaseForm, IBCDDeviceParameterForm
    {
        /// <summary>
        /// View model handed in by the caller, passed to the parameter control and shown in the
        /// property grid on Load.
        /// </summary>
        private object _viewModelParameter;
        /// <summary>
        /// Prefix of the settings keys; constructor and FormClosing must build the same "_Bounds"
        /// and "_WindowState" keys.
        /// </summary>
        private const string FORM_KEY = "Form_ParameterForm";
        IBCDDevice _device;
        /// <summary>
        /// Set by a re-entrant Start click while the measurement loop runs, polled inside the loop,
        /// and cleared again in its finally block.
        /// </summary>
        private bool StopMeasurement;
        /// <summary>
        /// The context, device manager and plug-in are fetched afresh at the start of each
        /// measurement run.
        /// </summary>
        private IBCFAppContext _appContext;
        private IBCDDeviceManager _devman;
        private IBCDDevicePlugIn _devPlugIn;

        /// <summary>
        /// Constructor
        /// </summary>
        public ParameterForm()
        {
            InitializeComponent();

            // Handle Windowsize
            if (this.AppContext != null)
            {
                // Reads back the bounds and window state that FormClosing stores under the same
                // keys.
                this.AppContext.UserSettings.SettingsDict.SetWindowsSize(FORM_KEY + "_Bounds", FORM_KEY + "_WindowState", this);
                this.WindowState = this.AppContext.UserSettings.SettingsDict.GetValue(FORM_KEY + "_WindowState", this.WindowState);
            }
        }

        /// <summary>
        /// Parameter Constructor
        /// </summary>
        /// <param name="viewModel">viewModel Instance of the device's corresponding ViewModel</param>
        /// <param name="device">device Instance of the device in charge</param>
        public ParameterForm(object viewModel, IBCDDevice device) : this()
        {
            this._viewModelParameter = viewModel;
            this._device = device;
        }

        #region Control Events
        private void ParameterForm_Load(object sender, EventArgs e)
        {
            // GetEntryAssembly is null when no managed executable started the process; then the
            // form skips all setup.
            if (Assembly.GetEntryAssembly() == null)
                return;

            this.UpdateLanguage();

            // The parameter control and the property grid both get the same view model object.
            this.uctrl2311Param1.Initialize(this._viewModelParameter, this._device);
            this.pgMainModel.SelectedObject = this._viewModelParameter;
            this.pgMainModel.HelpVisible = true;
        }

        /// <summary>
        /// Set all text language dependent
        /// </summary>
        public void UpdateLanguage()
        {
            // Holds only the entry-assembly guard, so calling it changes no control text.
            if (Assembly.GetEntryAssembly() == null)
                return;
        }

        private void ParameterForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.AppContext.UserSettings.SettingsDict.AddOrUpdateWindowsSize(FORM_KEY + "_Bounds", this);
            this.AppContext.UserSettings.SettingsDict.AddOrUpdateValue(FORM_KEY + "_WindowState", this.WindowState);
        }

        private void DiagProgModel_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
        }

        private void DiagMainModel_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
        }

        private void cbAboProgModelNotifyChanged_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void cbAboMainModelNotifyChanged_CheckedChanged_1(object sender, EventArgs e)
        {
        }

        private void uctrl2311Param1_DiagViewModelCurrentProgramChanged(object sender, EventArgs e)
        {
        }

        private void chkModel_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void cmdStart_Click(object sender, EventArgs e)
        {
            Application.DoEvents();

            // The caption doubles as the running flag: MessungDurchfuehren sets this exact text
            // while measuring, so this branch only runs when the click arrives through its
            // DoEvents calls.
            if (cmdStart.Text == "Messung stoppen")
            {
                // The loop sees the flag on its next poll; disabling the button blocks further
                // clicks until finally re-enables it.
                this.StopMeasurement = true;
                cmdStart.Enabled = false;
                return;
            }
            this.StopMeasurement = false;

            
            this.MessungDurchfuehren();
        }


        private bool MessungDurchfuehren()
        {
            try
            {

                cmdStart.Text = "Messung stoppen";
              
                this._appContext = GlobalFactory.CurrentAppContext;
                this._devman = this._appContext.GetService<IBCDDeviceManager>();
                // The plug-in is looked up by the key "2311" on every run.
                this._devPlugIn = this._devman.GetDevice("2311");

                string valuestr = "";
                string resstr = "";
                long state = 0;
                bool resb = false;
                long lastid = -1;
                Timer dtInterval = new Timer();

                //Get device state
                EBCDMeasurementTypes mestype = this._devPlugIn.CheckDauermessungAktiv(this._device, ref state);
                // No active measurement type means nothing is sent; finally still restores the
                // button.
                if (mestype == EBCDMeasurementTypes.None)
                    return false;

                //Message loop
                for (int i = 0; i < 10; i++)
                {
                    //measurement start command, only for first measurement and non-trigger operation needed 
                    if ((i == 0) || (mestype == EBCDMeasurementTypes.LiveMessen)) 
                    {
                        // Live mode restarts the device for every reading; any other mode sends
                        // STAR! only before the first of the ten.
                        resb = this._devPlugIn.WriteReadCommand((CBCDDeviceBase)this._device, "STAR!", out resstr);
                        if (!resb)
                            return false;
                    }

                    // Restarted per reading, it times both the ten-second retry window and the
                    // interval wait below.
                    Stopwatch sw = new Stopwatch();
                    sw.Restart();

                    string[] temparr = null;
                    long id = 0;
                    int range = 0;
                    float wert = 0;
                    float temp = 0;
                    string unit = "";
                    float sec = 0;
                    bool valueValid = false;
                    while (true)
                    {
                        if (this.StopMeasurement)
                            break;

                        //possible new value
                        if (mestype != EBCDMeasurementTypes.TriggerMessen)
                        {
                            // Outside trigger mode, waits until MLAU? stops reporting "1"; a
                            // failed command also ends the wait.
                            while (this.CheckMeasurementIsActive())
                            {
                                System.Threading.Thread.Sleep(1);
                                Application.DoEvents();
                            }
                     
                        }
                        else
                        {
                            // In trigger mode, waits up to 12 seconds for MLAU? to report "1",
                            // then reads the result regardless.
                            Stopwatch swt = Stopwatch.StartNew();
                            resb = false;
                            do
                            {
                                resb = this.CheckMeasurementIsActive();
                                System.Threading.Thread.Sleep(1);
                                Application.DoEvents();
                            } while (resb != true && swt.ElapsedMilliseconds < 12 * 1000);
                        }

                        //get resilt value
                        resb = this._devPlugIn.WriteReadCommand((CBCDDeviceBase)this._device, "RESI?", out resstr);
                        if (!resb)
                            break;

                        temparr = resstr.Split(',');

                        // sw is already running from Restart above, so only the else branch runs:
                        // sec records the elapsed seconds at the first reply where that value is
                        // nonzero.
                        if (!sw.IsRunning) 
                        {
                            sec = 0;
                            sw.Restart();
                        }
                        else if (sec == 0)
                           sec = (float)(sw.ElapsedMilliseconds) / 1000;



                       
                        // A reply with fewer than five fields ends polling with valueValid false,
                        // so the raw reply is appended.
                        if (temparr.Length < 5)
                            break;

                        long.TryParse(temparr[0], out id);
                        // An id of 0, or one that fails to parse, or the id of the last accepted
                        // reading means no new result yet, so polling continues.
                        if (id == 0)
                            continue;
                        if (id == lastid)
                            continue;
                        
                        int.TryParse(temparr[1], out range);

                        if (temparr[2].Contains(Resources.InvalidResistanceValue1))
                        {
                            // Integer seconds minus sec: with sec = 0.25, at 5000 ms 5 - 0.25 =
                            // 4.75 retries, at 11000 ms 10.75 gives up and stores infinity.
                            if((sw.ElapsedMilliseconds)/1000 - sec <10) //Resistoment may not be able to switch to the right range on first try
                                continue;
                            wert = float.PositiveInfinity;
                            break;
                        }

                        if (temparr[4].Contains(Resources.InvalidResistanceValue))
                        {
                            if ((sw.ElapsedMilliseconds) / 1000 - sec < 10) //Resistoment may not be able to switch to the right range on first try
                                continue;
                            wert = float.PositiveInfinity;
                            break;
                        }
                        valueValid = true;
                        break;
                    }

                    if (valueValid)
                    {
                        //Caculate new value and convert to ohm
                        string tempstr = temparr[3].Trim().Split(' ')[0];
                        // The device sends '.' as the decimal point; replacing it lets
                        // float.TryParse use the current culture, e.g. "12.5" becomes "12,5" under
                        // German settings.
                        tempstr = tempstr.Replace(".", NumberFormatInfo.CurrentInfo.NumberDecimalSeparator);
                        float.TryParse(tempstr, out temp);

                        tempstr = temparr[4].Trim().Split(' ')[0];
                        // Field 4 is read as "value unit"; the unit token drives the ohm
                        // conversion.
                        unit = temparr[4].Trim().Split(' ')[1];
                        tempstr = tempstr.Replace(".", NumberFormatInfo.CurrentInfo.NumberDecimalSeparator);
                        float.TryParse(tempstr, out wert);

                        wert = CBD2311Pluging.GetOhmValue(wert, unit);
                        // Only the value in ohms is appended to the list below; if the reading was
                        // not valid, resstr still holds the raw device reply.
                        resstr = wert.ToString();
                        // Remembering the id makes the next reading wait for a fresh result
                        // instead of repeating this one.
                        lastid = id;
                    }


                    //Complete
                    valuestr += resstr;
                    // Ten entries are joined by nine tabs, so the text box holds one tab-separated
                    // row.
                    if (i < 9)
                        valuestr += "\t";
                    txtMeasvalues.Text = valuestr;


                    //Wait time till next measurement; refresh UI
                    do
                    {
                        // The wait runs from the start of this reading, so a 1 s interval after a
                        // 300 ms read waits about 700 ms more, and a read longer than the interval
                        // waits only one pass.
                        System.Threading.Thread.Sleep(1);
                        Application.DoEvents();

                        // Setting i to 10 ends this wait and, after the for loop's increment, the
                        // outer loop as well.
                        if (this.StopMeasurement)
                            i = 10;

                    } while ((sw.ElapsedMilliseconds < numInterval.Value * 1000) && (i < 10));
                }

                //Stop measurement, trigger operation only 
                if (mestype == EBCDMeasurementTypes.TriggerMessen)
                {
                    // Trigger mode is stopped explicitly once all readings are done or the run was
                    // stopped.
                    if (!this._devPlugIn.WriteReadCommand((CBCDDeviceBase)this._device, "STOP!", out resstr))
                        return false;
                }
                return true;
            }
            catch
            {
                // Any exception from device access or parsing ends the run with false; the finally
                // block still runs.
                return false;
            }
            finally
            {
                // Resetting flag, caption and button here puts the toggle back in its start state
                // on every exit path.
                this.StopMeasurement = false;
                cmdStart.Text = "Messung starten";
                cmdStart.Enabled = true;
            }
        }

       
        private bool CheckMeasurementIsActive()
        {
            bool resb = false;
            string resstr = "";
            resb = this._devPlugIn.WriteReadCommand((CBCDDeviceBase)this._device, "MLAU?", out resstr);
            // Only a successful command with a reply of exactly "1" counts as active.
            if (resb)
                resb = (resstr == "1") ? true : false;
            return resb;
        }

        private void cmdCopyValues_Click(object sender, EventArgs e)
        {
            Clipboard.SetText(txtMeasvalues.Text);
        }


        #endregion


        #region IBCDDeviceParameterForm Members

        /// <summary>
        /// Explicit interface members forward to the Form methods, so callers holding the interface
        /// get normal modeless or modal display.
        /// </summary>
        void IBCDDeviceParameterForm.Show()
        {
            base.Show();
        }
        DialogResult IBCDDeviceParameterForm.ShowDialog()
        {
            return base.ShowDialog();
        }
        #endregion
    }
}
