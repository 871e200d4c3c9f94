/*
 * Sends a date and time chosen in the DateTimeControl to the device's clock. The form needs the
 * device and its plug-in from the second constructor, and Load throws if either is missing. The OK
 * button first checks the user right "RightChangeDeviceTime". It then gets a communication
 * protocol from the plug-in for the device's communication settings, starts it and sends one TIDA!
 * command. Failures at any of these steps are collected into one error text, and each outcome ends
 * in a message box.
 */
using System;
using System.Data;
using System.Windows.Forms;


using MeldaTra.UI.Controls.DateTime;
using MeldaTra.Communication.Contracts;
using MeldaTra.Factory;

using GALSAZA.Device.DC2511.Settings;
using MeldaTra.UI;
using MeldaTra.Parameters.Contracts;
using MeldaTra.DeviceManager.Contracts;
using MeldaTra.Communication.Enums;
using MeldaTra.Communication.Extensions;

namespace GALSAZA.Device.DC2511.UI.Forms
{
    public partial class ClockSyncForm : MeldaTra.UI.Template.DialogBaseForm, IBCDDevicePropertyForm
    {
        #region Fields
        /// <summary>
        /// Device
        /// </summary>
        private IBCDDevice _device;
        /// <summary>
        /// Dateigerät PlugIn
        /// </summary>
        private IBCDDevicePlugIn _devicePlugin;
        #endregion

        #region Constructors
        /// <summary>
        /// Constructor
        /// </summary>
        public ClockSyncForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="device">IBCDDevice</param>
        /// <param name="plugin">IBCDDevicePlugIn</param>
        public ClockSyncForm(IBCDDevice device, IBCDDevicePlugIn plugin)
            : this()
        {

            this._device = device;
            this._devicePlugin = plugin;
        }
        #endregion

        #region Events

        private void ClockSyncFormLoad(object sender, EventArgs e)
        {

            // Reached when the form was built with the parameterless constructor, since only the
            // other one sets these fields.
            if (this._device == null)
                throw new NullReferenceException("Device");

            if (this._devicePlugin == null)
                throw new NullReferenceException("DevicePlugin");



            // Update Language Property
            UpdateLanguage();
        }

        #endregion

        #region Methods

        public void UpdateLanguage()
        {

            if (this.DesignMode) return;

            this.Text = Properties.Resources.SyncDateTime;
            butOk.Text = Properties.Resources.TransmitDateTimeData;
            butCancel.Text = Properties.Resources.Quit;
        }
        #endregion

        #region Events

        private void butOk_Click(object sender, EventArgs e)
        {
            // The time is read once, before the device is contacted, so the sent value is the one
            // shown when OK was pressed.
            DateTime dt = dtcTime.SystemDateTimeValue;
            bool error = false;
            string errorStr = "";

            // Check rights
            if (!GlobalFactory.CurrentAppContext.RightsDict.GetValue("RightChangeDeviceTime"))
            {
                // The right's name and a double line break are passed as format arguments to the
                // resource text; the handler returns without contacting the device.
                MessageBox.Show(String.Format(Properties.Resources.NoRightsToExecuteFunctionMessage,
                                                         "RightChangeDeviceTime",
                                                         "\n\n"),
                                Properties.Resources.NoRightsToExecuteFunctionTitle,
                                MessageBoxButtons.OK, MessageBoxIcon.Error);

                return;
            }

            // An exception from getting, starting or using the protocol is caught below, and its
            // message becomes the error text.
            try
            {
                // The protocol is disposed at the end of the using block, also when communication
                // does not start. That error code is shown in the error message.
                using (IBCCCommunicationProtocol iBCComProtocol = 
                    this._devicePlugin.GetCommunicationProtocol(this._device.CommunicationSettings, (CBCDDeviceBase)this._device))
                {
                    // Start communication
                    EBCCCommunicationErrors startError = iBCComProtocol.StartCommunication();
                    // Any result other than CommunicationProtocolIsStarted counts as a failure,
                    // and the enum name becomes the exception message.
                    if (startError != EBCCCommunicationErrors.CommunicationProtocolIsStarted)
                        throw new InvalidOperationException(startError.ToString());

                    // Each field is sent as two digits, with the year counted from 2000 and the
                    // milliseconds cut to hundredths; for example, 5 March 2024 14:07:09.456 gives
                    // "TIDA! 05,03,24,14,07,09,45".
                    if (iBCComProtocol.SendCommand(string.Format("TIDA! {0},{1},{2},{3},{4},{5},{6}",
                                                                dt.Day.ToString("00"),
                                                                dt.Month.ToString("00"),
                                                                (dt.Year - 2000).ToString("00"),
                                                                dt.Hour.ToString("00"),
                                                                dt.Minute.ToString("00"),
                                                                dt.Second.ToString("00"),
                                                                (dt.Millisecond / 10).ToString("00"))) == false)
                    {
                        // A false return from SendCommand is reported by the declared name of the
                        // protocol's error code.
                        errorStr = iBCComProtocol.ErrorCode.DeclaredName();
                        error = true;
                    }
                }
            }
            catch (Exception ee)
            {
                errorStr = ee.Message;
                error = true;
            }
            
            // Both failure paths end in the same message, which differs only in the collected
            // error text.
            if (error == true)
            {
                MessageBox.Show(String.Format("{0}\n\n{1}: {2}", Properties.Resources.ErrorWhileTransmittingDateOccuredMessage,
                                                                 Properties.Resources.Error,
                                                                 errorStr),
                                Properties.Resources.SyncDateTime,
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Reached only when communication started and SendCommand returned true.
            MessageBox.Show(Properties.Resources.TransmittingDateTimeDataOkMessage, Properties.Resources.SyncDateTime,
                                MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void butHelp_Click(object sender, EventArgs e)
        {
            // The wait cursor is shown while the help is opened and is reset when the using block
            // disposes it.
            using (new MeldaTra.UI.BCURWaitCursor(this))
            {
                this.AppContext.ApplicationSettings.ShowHelpRes(this, "HELP_Dialog_Clock_Sync");
            }
        }
        #endregion

    }
}
