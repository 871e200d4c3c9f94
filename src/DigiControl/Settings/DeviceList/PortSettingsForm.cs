/*
 * Edits the communication settings of a device-list group: timeout, write attempts, communication
 * logging and, for the "Network" group only, UDP encryption. The constructor that takes a group
 * copies the group's values into the controls and hooks the OK, Cancel and Load handlers. OK
 * writes the values back to the same group object, but only when the current user holds
 * RightChangeDevicelist.
 */
using System;
using System.Windows.Forms;
using MeldaTra.UI.Template;
using MeldaTra.Parameters.Contracts;
using MeldaTra.UI;
using MeldaTra.Utilities.Format;
using MeldaTra.Utilities.File;
using GALSAZA.DigiControl.Resources.Properties;
using Res = GALSAZA.DigiControl.Resources.Properties.Resources;
using DigiControl.Settings.UserMng;
using System.ComponentModel;

namespace DigiControl.Settings.DeviceList
{
    public partial class PortSettingsForm : DialogBaseForm
    {
        private IBCPDeviceListGroupe _contextGroupe;

        private readonly ToolTip toolTip1 = new System.Windows.Forms.ToolTip();

        /// <summary>
        /// Used alone, this constructor leaves the group null and hooks no handlers, so Load never
        /// runs UpdateLanguageUI, which reads the group's name.
        /// </summary>
        public PortSettingsForm()
        {
            InitializeComponent();
        }

        public PortSettingsForm(IBCPDeviceListGroupe contextGroupe)
            : this()
        {
            _contextGroupe = contextGroupe;

            // The designer limits the timeout to 50–10000 ms and write attempts to 1–99; the
            // group's values are assigned directly to these controls.
            nudTimeOut.Value = _contextGroupe.ComTimeOut;
            nudWriteAttempts.Value = _contextGroupe.ComWriteAttempts;
            cbComLogger.Checked = _contextGroupe.ComLogger;
            chkUdpCrypt.Checked = _contextGroupe.ComUdpCrypt;
            // The checkbox and its label are hidden for any group key other than "Network"; the
            // checkbox's value is still written back on OK.
            chkUdpCrypt.Visible = _contextGroupe.GroupeKey == "Network";
            labCoded.Visible = _contextGroupe.GroupeKey == "Network";

            OkButtonClicked += ButtonOKClicked;
            CancelButtonClicked += ButtonCancelClicked;

            Load += this.PortSettingsForm_Load;
        }

        private void PortSettingsForm_Load(object sender, EventArgs e)
        {
            UpdateLanguageUI();
        }

        private void ButtonCancelClicked(object sender, CancelEventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void ButtonOKClicked(object sender, CancelEventArgs e)
        {
            var user = new User("", "", (UserRights)Program.Settings.AppSettingsGlobal.CurrentUserRights);
            // When the right is missing, the method returns before touching the group, so nothing
            // changes and DialogResult is not set to OK.
            if (!user.RightChangeDevicelist)
            {
                MessageBox.Show(String.Format(Res.NoRightsToExecuteFunctionMessage, "RightChangeDevicelist", "\n\n"), Res.NoRightsToExecuteFunctionTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // The control values are cast from decimal to int before being stored on the group.
            _contextGroupe.ComTimeOut = (int)this.nudTimeOut.Value;
            _contextGroupe.ComWriteAttempts = (int)this.nudWriteAttempts.Value;
            _contextGroupe.ComLogger = this.cbComLogger.Checked;
            _contextGroupe.ComUdpCrypt = this.chkUdpCrypt.Checked;
            DialogResult = DialogResult.OK;
        }

        #region Sprachumschaltung

        protected bool UpdateLanguageUI()
        {
            // Layout is suspended while all captions change and resumed once at the end; the
            // method always returns true.
            SuspendLayout();

            this.Text = String.Format("{0} - {1}", Res.ConfigurationInterface, _contextGroupe.Name);

            grpSettings.Text = Res.Settings;
            labTimeout.Text = Res.Timeout;
            labWriteAttempts.Text = Res.WriteAttempts;
            labLoggInterface.Text = Res.CommunicationLogg;
            labCoded.Text = Res.UdpCrypted;
            toolTip1.SetToolTip(cmdPathExplorer, Res.ShowDirectoryWithExplorer);

            butCancel.Text = Res.Cancel;
            this.butOk.Text = Res.Ok;

            ResumeLayout();
            return true;
        }

        #endregion

        #region Eventhandler

        private void butHelp_Click(object sender, EventArgs e)
        {
            using (new BCURWaitCursor(this))
            {
                this.AppContext.ApplicationSettings.ShowHelpRes(this, "HELP_Dialog_Interface_Configuration");
            }
        }

        private void cmdPathExplorer_Click(object sender, EventArgs e)
        {
            // The service directory is passed to CheckCreateDirectory before Windows Explorer is
            // opened on it.
            CBCUFilePaths.CheckCreateDirectory(this.AppContext.ApplicationSettings.DirectoryService);
            CBCUFileExecute.CallWindowsExplorer(this.AppContext.ApplicationSettings.DirectoryService);
        }

        #endregion
    }
}
