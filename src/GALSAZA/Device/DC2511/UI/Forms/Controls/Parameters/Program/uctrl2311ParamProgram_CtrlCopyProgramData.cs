/*
 * Reads per-channel piece counts and NOK counts from the device and shows them in the five channel
 * rows, and lets the user reset both counters on the device. InitValues(device, plugin) stores the
 * device and plugin, opens a protocol through InitCommunication, sends "SIST?" then "ANIO?",
 * splits each comma-separated reply into the labels, and disposes the protocol. The reset button
 * reuses the stored device and plugin, so InitValues(device, plugin) must have run first. Each
 * operation opens a new protocol and resets the shared error counter.
 */
using System;
using System.Windows.Forms;

using MeldaTra.DeviceManager.Contracts;
using MeldaTra.Communication.Contracts;
using MeldaTra.Communication.Enums;
using MeldaTra.Factory.Contracts;
using GALSAZA.Device.DC2511.Properties;

namespace GALSAZA.Device.DC2511.UI.Forms.Controls.Parameters.Program
{
    public partial class uctrl2311ParamProgram_CtrlCopyProgramData : UserControl
    {

        #region Fields

        private IBCDDevice _device;
        private IBCDDevicePlugIn _devicePlugin;
        private IBCCCommunicationProtocol protocol;
        private IBCFAppContext _appContext;
        /// <summary>
        /// Errors counted during the current operation; InitCommunication sets it back to zero.
        /// </summary>
        private int iError;
        private string sModeText;
        private string sArgs;

        #endregion

        #region Methods - constructors and destructor

        public uctrl2311ParamProgram_CtrlCopyProgramData()
        {
            InitializeComponent();
            this.UpdateLanguage();
        }

        #endregion

        #region  Methods

        public void UpdateLanguage()
        {
            // Without an entry assembly this returns before any resource is read, so the labels
            // keep their designer texts.
            if (System.Reflection.Assembly.GetEntryAssembly() == null) return;

            this.sModeText = Resources.ResetStatistic;

            this.grpStatistic.Text = Resources.Settings;
            this.cmdResetAll.Text = Resources.ResetAll;

            this.labPieceCounter.Text = Resources.PieceCounter;
            this.labNioCounter.Text = Resources.REP_NokCounter;
            // Channel_X is formatted with the channel number, so the rows are labelled 1 to 5 in
            // top-to-bottom order.
            this.labCh1.Text = String.Format(Resources.Channel_X, 1);
            this.labCh2.Text = String.Format(Resources.Channel_X, 2);
            this.labCh3.Text = String.Format(Resources.Channel_X, 3);
            this.labCh4.Text = String.Format(Resources.Channel_X, 4);
            this.labCh5.Text = String.Format(Resources.Channel_X, 5);

        }

        /// <summary>
        /// Re-reads the counters with the device and plugin stored by the public overload; the
        /// reset handler calls it after clearing the device.
        /// </summary>
        private bool InitValues()
        {
            return InitValues(this._device, this._devicePlugin);
        }

        public bool InitValues(IBCDDevice device, IBCDDevicePlugIn plugin)
        {
            this._device = device;
            this._devicePlugin = plugin;

            // Only a null protocol, which InitCommunication leaves when the right is missing, ends
            // this method early; errors counted while opening the connection are shown, but both
            // queries are still sent.
            this.InitCommunication();
            if (this.protocol == null)
            {
                return false;
            }

            //### Abfrage Stückzähler
            this.protocol.SendCommand("SIST?");
            if (protocol.ErrorCode != EBCCCommunicationErrors.NO_ERROR)
            {
                MessageBox.Show(protocol.GetInterfaceErrorText(protocol.ErrorCode.ToString()),
                                Resources.CommunicationError, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.iError++;
            }
            else if (!string.IsNullOrEmpty(this.protocol.Payload))
            {
                var parArray = this.protocol.Payload.Split(',');
                // The first five fields map to channels 1 to 5, so a reply "12,3,0,7,1" puts "12"
                // in channel 1 and "1" in channel 5. Extra fields are ignored; with fewer than
                // five, the labels keep their previous text.
                if (parArray != null && parArray.Length >= 5)
                {
                    this.labCountCh1.Text = parArray[0];
                    this.labCountCh2.Text = parArray[1];
                    this.labCountCh3.Text = parArray[2];
                    this.labCountCh4.Text = parArray[3];
                    this.labCountCh5.Text = parArray[4];
                }

            }

            //### Abfrage NIO-Zähler
            this.protocol.SendCommand("ANIO?");
            if (protocol.ErrorCode != EBCCCommunicationErrors.NO_ERROR)
            {
                MessageBox.Show(protocol.GetInterfaceErrorText(protocol.ErrorCode.ToString()),
                                Resources.CommunicationError, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.iError++;
            }
            else if (!string.IsNullOrEmpty(this.protocol.Payload))
            {
                var parArray = this.protocol.Payload.Split(',');
                // Same mapping as the piece counter reply, filling the NOK column instead.
                if (parArray != null && parArray.Length >= 5)
                {
                    this.labNioCh1.Text = parArray[0];
                    this.labNioCh2.Text = parArray[1];
                    this.labNioCh3.Text = parArray[2];
                    this.labNioCh4.Text = parArray[3];
                    this.labNioCh5.Text = parArray[4];
                }

            }
            // The field still points to the disposed protocol, so each later operation must go
            // through InitCommunication, which creates a new one.
            this.protocol.Dispose();
            return true;
        }

        private bool InitCommunication()
        {
            // The application context is read again on each call, so a change in the current
            // user's rights applies to the next call.
            _appContext = MeldaTra.Factory.GlobalFactory.CurrentAppContext;
            this.iError = 0;
            this.protocol = null;
            //----------------------------------------------------------------
            // Berechtigungsabfrage zur Durchfuehrung dieser Funktion
            //----------------------------------------------------------------
            if (!(_appContext.RightsDict.GetValue("RightSendParameter")))
            {
                // The right's name and two line breaks are passed as format arguments for the
                // message resource.
                MessageBox.Show(string.Format(Resources.NoRightsToExecuteFunctionMessage, "RightSendParameter", "\n\n"),
                                Resources.NoRightsToExecuteFunctionTitle, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return false;
            }
            //----------------------------------------------------------------

            this.protocol = this._devicePlugin.GetCommunicationProtocol(this._device.CommunicationSettings, (CBCDDeviceBase)this._device);
            // An error reported when the protocol is created is shown and counted, but
            // StartCommunication is still called, and a start failure is counted again.
            if (this.protocol.ErrorCode != EBCCCommunicationErrors.NO_ERROR)
            {
                MessageBox.Show(this.protocol.GetInterfaceErrorText(this.protocol.ErrorCode.ToString()),
                                Resources.CommunicationError, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.iError++;
            }

            var ret = this.protocol.StartCommunication();
            if (ret != EBCCCommunicationErrors.NO_ERROR)
            {
                MessageBox.Show(this.protocol.GetInterfaceErrorText(ret.ToString()), 
                                Resources.CommunicationError, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.iError++;
            }
            //--------------------------------------------------------
            return this.iError == 0;
        }

        /// <summary>
        /// Returns true and counts an error if the protocol reports an error code, or if errorRet,
        /// the caller's own success flag, is false. In that second case the message names the
        /// command from CurrentCommand.
        /// </summary>
        private bool IsCommunicationErrorOccured(IBCCCommunicationProtocol protocol, bool errorRet)
        {
            if (protocol.ErrorCode != EBCCCommunicationErrors.NO_ERROR)
            {
                MessageBox.Show(protocol.GetInterfaceErrorText(protocol.ErrorCode.ToString()),
                                Resources.CommunicationError, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.iError++;
                return true;
            }
            if (!errorRet)
            {
                MessageBox.Show(string.Format("{0} {1} {2}", Resources.ErrorWhileCommunicateMessage, "\nCommand: ", protocol.CurrentCommand),
                                Resources.CommunicationError, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.iError++; return true;
            }
            return false;
        }

        #endregion

        #region Methods - event handler

        private void cmdResetAll_Click(object sender, EventArgs e)
        {
            // The return value is not checked; only a null protocol, from a missing right, stops
            // the reset.
            this.InitCommunication();
            if (this.protocol == null)
            {
                return;
            }
            //### Löschen Stückzähler, NIO-Zähler
            this.protocol.SendCommand("SIRE!");
            if (this.protocol.ErrorCode != EBCCCommunicationErrors.NO_ERROR)
            {
                MessageBox.Show(this.protocol.GetInterfaceErrorText(this.protocol.ErrorCode.ToString()),
                                Resources.CommunicationError, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.iError++;
            }
            this.protocol.Dispose();

            // Reads the counters again through a new connection so the labels show the values
            // after the reset.
            this.InitValues();
        }

        #endregion
    }
}
