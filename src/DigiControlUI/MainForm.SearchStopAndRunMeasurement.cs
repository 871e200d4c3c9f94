/*
 * Handles the end of a device search and starts the measurement dialog. When a search stops, the
 * search button and toolbar icon are reset, the handler detaches itself and the searcher reference
 * is cleared before controls are enabled again. RunMeasurement checks user rights and the device
 * list, then hides the main form while a modal group measurement dialog runs and shows it again
 * afterwards.
 */
using System;
using System.Windows.Forms;

using MeldaTra.Parameters.Contracts;
using MeldaTra.UI;
using GALSAZA.DigiControl.Measurement.Forms.Meas;
using DigiControl;
using DigiControl.Settings.UserMng;

namespace DigiControlUI
{
    /// <summary>
    /// MainForm class
    /// </summary>
    public partial class MainForm : Form
    {
        #region event handling
        
        /// <summary>
        /// The DeviceSearcherStopEvent event handler, called after the device search has ended.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void DeviceSearcherStopEvent(object sender, EventArgs e)
        {
            // A null searcher means the reset below has already run, so returning avoids touching
            // the controls a second time.
            if (_deviceSearcher == null) //fallse passiert häufig
                return;

            cmdDeviceListSearchDevices.Text = GALSAZA.DigiControl.Resources.Properties.Resources.SearchDevices;
            cmdDeviceListSearchDevices.Refresh();

            tsMainDeviceSearch.Image = GALSAZA.DigiControl.Resources.Properties.Resources.Icon_Search.ToBitmap();
            tsMainDeviceSearch.ToolTipText = _resourcesProvider.GetStringResource("DEVICESEARCH_DeviceSearch_ToolTip");
            tsMainIconToolStrip.Refresh();
            
            // Unsubscribing before dropping the reference keeps the released searcher from calling
            // back into this form.
            _deviceSearcher.StopEvent -= DeviceSearcherStopEvent;
            _deviceSearcher = null;

            SetControllsEnabledState(true);
        }

        /// <summary>
        /// Runs the Measurement procedure.
        /// </summary>
        /// <param name="isfromSps">if set to <c>true</c> [isfrom SPS].</param>
        /// <param name="startGroups">if set to <c>true</c> [start groups].</param>
        private void RunMeasurement(bool isfromSps, bool startGroups)
        {
            // check current user rights
            if (!isfromSps &&
                !new User(string.Empty, string.Empty,
                        (UserRights)Program.Settings.AppSettingsGlobal.CurrentUserRights).RightStartMeasuring)
            {
                // Only user-started runs reach this message; runs triggered from the SPS skip the
                // rights check.
                MessageBox.Show(
                    String.Format(GALSAZA.DigiControl.Resources.Properties.Resources.NoRightsToExecuteFunctionMessage,
                        nameof(User.RightStartMeasuring), "\n\n"),
                    GALSAZA.DigiControl.Resources.Properties.Resources.NoRightsToExecuteFunctionTitle,
                    MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            if (Program.Settings.DeviceListController.DeviceList.DevicesCount == 0)
            {
                // With an empty device list an SPS call returns silently, while a user call first
                // gets a message.
                if (!isfromSps)
                    MessageBox.Show(
                        GALSAZA.DigiControl.Resources.Properties.Resources.MessageNoDeviceInDeviceList,
                        GALSAZA.DigiControl.Resources.Properties.Resources.TitleNoDeviceInDeviceList,
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            using (new BCURWaitCursor(this, null))
            {
                using (MeasmodeGroupeFormV1 measModeGroupForm = new MeasmodeGroupeFormV1(isfromSps, startGroups))
                {
                    measModeGroupForm.Init(Program.Settings.DeviceListController.DeviceList);
                    // The main form stays hidden while the modal dialog runs and is made visible
                    // again only after the dialog has been disposed.
                    Visible = false;
                    measModeGroupForm.ShowDialog(this);
                }
                // A full collection that also waits for pending finalizers runs after the dialog
                // is disposed and before the form is shown again.
                GC.Collect();
                GC.WaitForPendingFinalizers();
                Visible = true;
                Activate();
                BringToFront();
            }
        }

        #endregion
    }


}
