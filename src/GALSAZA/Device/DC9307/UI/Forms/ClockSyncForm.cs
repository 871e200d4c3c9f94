/*
 * Dialog that lets the user pick a date and time and send them to a device as two text commands.
 * The device and plugin come from the two-argument constructor. On Load the form checks that both
 * are set, then sets its captions. Clicking OK checks the "RightChangeDeviceTime" right, opens a
 * communication protocol from the plugin, sends a time command and then a date command, and shows
 * one result message. Callers holding the IBCDDevicePropertyForm interface open the form through
 * the base Show and ShowDialog.
 */
using System.Windows.Forms;
using MeldaTra.Communication.Contracts;
using MeldaTra.Communication.Enums;
using MeldaTra.DeviceManager.Contracts;
using MeldaTra.Factory.Contracts;
using MeldaTra.Factory;
using MeldaTra.UI;
using System;
using System.ComponentModel;
using System.Drawing;
using MeldaTra.UI.Template;
using GALSAZA.Device.DC9307.Properties;
using MeldaTra.Communication.Extensions;

namespace GALSAZA.Device.DC9307.UI.Forms
{
    public class ClockSyncForm : DialogBaseForm, IBCDDevicePropertyForm
    {
        #region Fields

        /// <summary>
        /// Only the two-argument constructor sets these fields; a form built with the parameterless
        /// constructor keeps them null, and its Load handler throws.
        /// </summary>
        private IBCDDevice _device;
        private IBCDDevicePlugIn _devicePlugin;
        private MeldaTra.UI.Controls.DateTime.DateTimeControl dtcTime;
        #endregion

        #region Construction and Destruction

        public ClockSyncForm()
        {
            InitializeComponent();
        }


        public ClockSyncForm(IBCDDevice device, IBCDDevicePlugIn plugin)
            : this()
        {
            _device = device;
            _devicePlugin = plugin;
        }

        #endregion

        #region Methods

        #region Private

        /// <summary>
        /// InitializeComponent wires this to the Load event, so a form without a device or plugin
        /// fails when shown, before any captions are changed.
        /// </summary>
        private void ClockSyncFormLoad(object sender, EventArgs e)
        {
            if (_device == null) throw new NullReferenceException("Device");
            if (_devicePlugin == null) throw new NullReferenceException("DevicePlugin");

            UpdateLanguage();
        }


        #endregion

        #region Public

        public void UpdateLanguage()
        {
            // In the designer, the literal captions from InitializeComponent stay in place instead
            // of resource lookups.
            if (DesignMode) return;
            Text = Properties.Resources.SyncDateTime;
            butOk.Text = Properties.Resources.TransmitDateTimeData;
            butCancel.Text = Properties.Resources.Quit;
        }

        #endregion

        #endregion

        #region Control Event-Handler

        private void butOk_Click(object sender, EventArgs e)
        {
            // The value is read once, so the time and date commands are built from the same
            // moment.
            DateTime dateTime = dtcTime.SystemDateTimeValue;

            bool error = false;
            // Holds only the most recent failure text; if both commands fail, the date error
            // replaces the time error.
            string strError = "";

            IBCFAppContext appContext = GlobalFactory.CurrentAppContext;
            #region use rights
            // The right is checked before a protocol is created, so without it nothing is opened
            // or sent.
            if (!appContext.RightsDict.GetValue("RightChangeDeviceTime"))
            {
                System.Windows.Forms.MessageBox.Show(string.Format(
                        Properties.Resources.NoRightsToExecuteFunctionMessage, "RightChangeDeviceTime",
                        "\n\n"),
                    Properties.Resources.NoRightsToExecuteFunctionTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            #endregion

            try
            {
                // The using block disposes the protocol on every path out, including exceptions.
                using (
                    IBCCCommunicationProtocol cp = _devicePlugin.GetCommunicationProtocol(
                        _device.CommunicationSettings,
                        (CBCDDeviceBase)_device))
                {
                    EBCCCommunicationErrors commsuccess = cp.StartCommunication();
                    // If communication fails to start, nothing is sent and the error code is
                    // shown to the user in the error message.
                    if (commsuccess != EBCCCommunicationErrors.Successfull)
                        throw new InvalidOperationException(commsuccess.ToString());

                    // A failed time command does not skip the date command; both are tried. Each
                    // field is padded to two digits, so 9:05:03 becomes "TIME! 09:05:03".
                    if (!cp.SendCommand(
                            $"TIME! {dateTime.Hour.ToString("00")}:{dateTime.Minute.ToString("00")}:{dateTime.Second.ToString("00")}"))
                    {
                        strError = cp.ErrorCode.DeclaredName();
                        error = true;
                    }
                    // Day and month are padded to two digits and the year to four, so day 3 of
                    // month 7 is sent as "03.07." followed by the year.
                    if (!cp.SendCommand(
                            $"DATE! {dateTime.Day.ToString("00")}.{dateTime.Month.ToString("00")}.{dateTime.Year.ToString("0000")}"))
                    {
                        strError = cp.ErrorCode.DeclaredName();
                        error = true;
                    }
                }
            }
            catch (Exception ex)
            {
                strError = ex.Message;
                error = true;
            }
            // Every path that gets past the rights check ends in exactly one message box, and the
            // error text is appended only on failure.
            if (error)
                System.Windows.Forms.MessageBox.Show(string.Format("{0}\n\n{1}: {2}",
                    Properties.Resources.ErrorWhileTransmittingDateOccuredMessage, Properties.Resources.Error,
                    strError), Properties.Resources.SyncDateTime, MessageBoxButtons.OK, MessageBoxIcon.Error);
            else
                System.Windows.Forms.MessageBox.Show(Properties.Resources.TransmittingDateTimeDataOkMessage,
                    Properties.Resources.SyncDateTime, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }


        private void butHelp_Click(object sender, EventArgs e)
        {
            // The wait cursor stays up only while the help call runs.
            using (new BCURWaitCursor(this, null))
            {
                AppContext.ApplicationSettings.ShowHelpRes(this, "HELP_Dialog_Clock_Sync");
            }
        }

        #endregion


        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.dtcTime = new MeldaTra.UI.Controls.DateTime.DateTimeControl();
            this.panButtonHost.SuspendLayout();
            this.panButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();

            this.panButtonHost.Location = new System.Drawing.Point(0, 309);
            this.panButtonHost.Size = new System.Drawing.Size(460, 34);

            this.butHelp.Location = new System.Drawing.Point(261, 5);
            this.butHelp.Click += new System.EventHandler(this.butHelp_Click);

            this.butCancel.Location = new System.Drawing.Point(166, 5);
            this.butCancel.Text = "Beenden";

            this.butOk.Size = new System.Drawing.Size(155, 24);
            this.butOk.Text = "Zeitinformationen übertragen";
            this.butOk.Click += new System.EventHandler(this.butOk_Click);

            this.panButtons.Location = new System.Drawing.Point(149, 0);
            this.panButtons.Size = new System.Drawing.Size(311, 34);

            // 
            // dtcTime
            // 
            this.dtcTime.Location = new System.Drawing.Point(12, 12);
            this.dtcTime.Name = "dtcTime";
            this.dtcTime.Size = new System.Drawing.Size(440, 305);
            this.dtcTime.TabIndex = 15;
            // 
            // ClockSyncForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(460, 343);
            this.Controls.Add(this.dtcTime);
            this.Name = "ClockSyncForm";
            this.Text = "Uhrzeit abgleichen";
            this.Load += new System.EventHandler(this.ClockSyncFormLoad);
            this.Controls.SetChildIndex(this.dtcTime, 0);
            this.Controls.SetChildIndex(this.panButtonHost, 0);
            this.panButtonHost.ResumeLayout(false);
            this.panButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }




        #region Implementation of IBCDDevicePropertyForm

        /// <summary>
        /// Explicit interface members that forward to the form's own Show and ShowDialog.
        /// </summary>
        void IBCDDevicePropertyForm.Show()
        {
            base.Show();
        }

        DialogResult IBCDDevicePropertyForm.ShowDialog()
        {
            return base.ShowDialog();
        }
        #endregion
    }
}
