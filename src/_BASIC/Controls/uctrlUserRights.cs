/*
 * Shows eight permission checkboxes for one User and copies values between those checkboxes and
 * that user. Setting User copies each right flag onto its checkbox. Reading User copies the
 * current checkbox states back into the same object before returning it, so the getter writes as
 * well as reads. The constructor replaces the designer captions with resource strings.
 */
using System.ComponentModel;
using System.Windows.Forms;
using DigiControl.Settings.UserMng;
using DigiControl.Settings.UI;
using GALSAZA.DigiControl.Resources.Properties;

namespace _BASIC.Controls
{
    public partial class uctrlUserRights : uctrlUserManagementBase
    {
        #region Variables
        /// <summary>
        /// Assigned only through the User property; null means no user is bound.
        /// </summary>
        private User _User = null;
        #endregion

        #region Constructor / Events
        public uctrlUserRights()
        {
            InitializeComponent();
            // Runs right after InitializeComponent so the checkboxes exist before their captions
            // are replaced.
            UpdateLanguageUI();
        }
        protected override bool UpdateLanguageUI()
        {
            chkRightsSendParameter.Text = Resources.RIGHTS_chkRightsSendParam;
            chkRightsEditSettings.Text = Resources.RIGHTS_chkRightsSettings;
            chkRightsChangeDeviceList.Text = Resources.RIGHTS_chkRightsDeviceList;
            chkRightsStartMeasuring.Text = Resources.RIGHTS_chkRightsMeasurement;
            chkRightsChangeDeviceTime.Text = Resources.RIGHTS_chkRightsChangeDeviceTime;
            chkRightsExecuteTerminal.Text = Resources.RIGHTS_chkRightsTerminal;

            chkRightsExecuteFirmwareUpdate.Text = Resources.RIGHTS_chkRightsFirmwareUpdate;
            chkRightExecuteNumericTestMode.Text = Resources.RIGHTS_chkRightsNumericTestMode;
            return true;
        }
        #endregion

        #region Properties
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public User User
        {
            get
            {
                // With no user bound, the getter returns null and does not read the checkboxes.
                if (_User == null) return null;
                // Each read overwrites all eight flags on the stored object. Any change made to
                // this user elsewhere since the last set is therefore replaced by the checkbox
                // states.
                _User.RightChangeDevicelist = chkRightsChangeDeviceList.Checked;
                _User.RightStartMeasuring = chkRightsStartMeasuring.Checked;
                _User.RightChangeDeviceTime = chkRightsChangeDeviceTime.Checked;
                _User.RightSendParameter = chkRightsSendParameter.Checked;
                _User.RightEditSettings = chkRightsEditSettings.Checked;
                _User.RightExecuteTestterminal = chkRightsExecuteTerminal.Checked;
                _User.RightExecuteNumericTestMode = chkRightExecuteNumericTestMode.Checked;
                _User.RightExecuteFirmwareUpdate = chkRightsExecuteFirmwareUpdate.Checked;
                return _User;
            }
            set
            {
                // Assigning null unbinds the user but leaves the checkboxes showing the previous
                // user's flags.
                _User = value;
                if (_User != null)
                {
                    chkRightsChangeDeviceList.Checked = _User.RightChangeDevicelist;
                    chkRightsStartMeasuring.Checked = _User.RightStartMeasuring;
                    chkRightsChangeDeviceTime.Checked = _User.RightChangeDeviceTime;
                    chkRightsSendParameter.Checked = _User.RightSendParameter;
                    chkRightsEditSettings.Checked = _User.RightEditSettings;
                    chkRightsExecuteTerminal.Checked = _User.RightExecuteTestterminal;
                    chkRightExecuteNumericTestMode.Checked = _User.RightExecuteNumericTestMode;
                    chkRightsExecuteFirmwareUpdate.Checked = _User.RightExecuteFirmwareUpdate;
                }
            }
        }
        #endregion
    }
}
