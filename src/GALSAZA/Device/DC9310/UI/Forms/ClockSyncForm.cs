/*
 * Dialog that sends a date and time chosen in a DateTimeControl to a device as two text commands.
 * It uses the communication protocol that the device plugin supplies. The device and plugin come
 * in through the two-argument constructor, and Load refuses to continue without them before it
 * localizes the captions. The OK handler first checks a user right in the application context. If
 * the right is granted, it opens and starts the protocol, sends TIME! and then DATE!, and reports
 * the outcome in a single message box.
 */
using System;
using System.Windows.Forms;

using MeldaTra.DeviceManager.Contracts;
using MeldaTra.Factory;
using MeldaTra.Factory.Contracts;
using MeldaTra.UI;
using MeldaTra.UI.Controls.DateTime;
using MeldaTra.UI.Template;
using GALSAZA.Device.DC9310.Settings;
using GALSAZA.Device.DC9310.Properties;
using MeldaTra.Communication.Extensions;
using Core = MeldaTra;


namespace GALSAZA.Device.DC9310.UI.Forms
{
    /// <summary>
    /// Clock Sync Dialog.
    /// </summary>
    public class ClockSyncForm : DialogBaseForm, IBCDDevicePropertyForm
    {
        #region >> Private Fields <<

        /// <summary>
        /// Only the two-argument constructor sets these fields, and Load throws if either one is
        /// still null.
        /// </summary>
        private IBCDDevice _device = null;
        private IBCDDevicePlugIn _devicePlugin = null;
        private DateTimeControl dtcTime;
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region >> Ctors <<
        /// <summary>
        /// Builds the controls only, so showing a form created this way fails in Load.
        /// </summary>
        public ClockSyncForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Chains to this() so the controls exist before the device and plugin are stored.
        /// </summary>
        public ClockSyncForm(IBCDDevice device, IBCDDevicePlugIn plugin)
            : this()
        {
            _device = device;
            _devicePlugin = plugin;
        }
        #endregion

        /// <summary>
        /// Throws NullReferenceException, with the name of the missing dependency, before any
        /// caption is changed.
        /// </summary>
        private void ClockSyncFormLoad(object sender, EventArgs e)
        {
            if (_device == null)
                throw new NullReferenceException("Device");
            if (_devicePlugin == null)
                throw new NullReferenceException("DevicePlugin");

            UpdateLanguage();
        }

        public void UpdateLanguage()
        {
            // In design mode the resource captions are skipped, so the designer's German texts
            // stay.
            if (DesignMode)
                return;

            Text = Resources.SyncDateTime;
            butOk.Text = Resources.TransmitDateTimeData;
            butCancel.Text = Resources.Quit;
        }

        #region >> Event Handling <<

        private void butOk_Click(object sender, EventArgs e)
        {
            // The value is read once, so both commands carry the same moment.
            DateTime d = dtcTime.SystemDateTimeValue;

            bool error = false;
            string errorString = "";

            // Without the right, only the rights error box appears, nothing is sent, and neither
            // the success box nor the failure box is shown.
            IBCFAppContext ctx = GlobalFactory.CurrentAppContext;
            if (!ctx.RightsDict.GetValue("RightChangeDeviceTime"))
            {
                MessageBox.Show(
                  String.Format(
                    Resources.NoRightsToExecuteFunctionMessage,
                    "RightChangeDeviceTime", "\n\n"),
                  Resources.NoRightsToExecuteFunctionTitle,
                  MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                // Protocol creation, the start and both sends are inside the try block, so any
                // exception becomes the reported error text.
                try
                {
                    // The protocol is disposed when the block ends, including on exceptions.
                    using (Core.Communication.Contracts.IBCCCommunicationProtocol protocol =
                      _devicePlugin.GetCommunicationProtocol(_device.CommunicationSettings, (CBCDDeviceBase)_device))
                    {

                        Core.Communication.Enums.EBCCCommunicationErrors retval = protocol.StartCommunication();
                        // A failed start is shown with its error code in the error message.
                        if (retval != Core.Communication.Enums.EBCCCommunicationErrors.NONE)
                            throw new InvalidOperationException(retval.ToString());

                        // Hour, minute and second are zero-padded to two digits, so 9:05:07 is
                        // sent as TIME! 09:05:07.
                        if (!protocol.SendCommand(
                          string.Format("TIME! {0}:{1}:{2}", d.Hour.ToString("00"),
                          d.Minute.ToString("00"), d.Second.ToString("00"))))
                        {
                            errorString = protocol.ErrorCode.DeclaredName();
                            error = true;
                        }

                        // DATE! is sent even if TIME! failed. When both fail, the DATE error code
                        // overwrites the TIME one. Day 5 and month 11 become 05.11, followed by
                        // the year padded to four digits.
                        if (!(protocol.SendCommand(
                          string.Format("DATE! {0}.{1}.{2}", d.Day.ToString("00"),
                          d.Month.ToString("00"), d.Year.ToString("0000")))))
                        {
                            errorString = protocol.ErrorCode.DeclaredName();
                            error = true;
                        }
                    }
                }
                catch (Exception exc)
                {
                    errorString = exc.Message;
                    error = true;
                }

                // One box for the whole transfer: the last error text if either step failed,
                // otherwise the success message.
                if (error)
                    MessageBox.Show(
                      String.Format("{0}\n\n{1}: {2}", Resources.ErrorWhileTransmittingDateOccuredMessage, Resources.Error, errorString),
                      Resources.SyncDateTime, MessageBoxButtons.OK, MessageBoxIcon.Error);
                else
                    MessageBox.Show(Resources.TransmittingDateTimeDataOkMessage,
                      Resources.SyncDateTime, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

        }
        #endregion

        private void butHelp_Click(object sender, System.EventArgs e)
        {
            // The wait cursor stays until the help call returns.
            using (new BCURWaitCursor(this))
            {
                AppContext.ApplicationSettings.ShowHelpRes(this, "HELP_Dialog_Clock_Sync");
            }
        }

        /// <see cref="System.ComponentModel.Component.Dispose(bool)" />
		protected override void Dispose(bool disposing)
		{
			// Disposes the designer container only on explicit disposal, then lets the base form
			// release its own resources.
			if(disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region >> Designer generated code <<
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.dtcTime = new MeldaTra.UI.Controls.DateTime.DateTimeControl();
            this.panButtonHost.SuspendLayout();
            this.panButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // panButtonHost
            // 
            this.panButtonHost.Location = new System.Drawing.Point(0, 309);
            this.panButtonHost.Size = new System.Drawing.Size(460, 34);
            // 
            // butHelp
            // 
            this.butHelp.Location = new System.Drawing.Point(261, 5);
            this.butHelp.Click += new System.EventHandler(this.butHelp_Click);
            // 
            // butCancel
            // 
            this.butCancel.Location = new System.Drawing.Point(166, 5);
            this.butCancel.Text = "Beenden";
            // 
            // butOk
            // 
            this.butOk.Size = new System.Drawing.Size(155, 24);
            this.butOk.Text = "Zeitinformationen übertragen";
            this.butOk.Click += new System.EventHandler(this.butOk_Click);
            // 
            // panButtons
            // 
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
		#endregion

        #region IBCDDevicePropertyForm Member

		/// <summary>
		/// These explicit interface members forward to the base form, so callers using the
		/// interface get the normal modeless or modal display.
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
