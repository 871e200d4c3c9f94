/*
 * These are the event handlers of the setup dialog, keeping its controls consistent while the user
 * edits settings. The master password field holds the marker "_NONE_PWD_" when no password is set,
 * and SetSecurityEnabled reads it to decide which user-rights controls are usable. Each path
 * picker stores the full chosen folder in the text box's Tag and shows a shortened form in Text;
 * the Explorer buttons read the Tag. The other handlers manage archive paths in a grid, keep
 * paired checkboxes exclusive, start the program's own executable to create autostart shortcuts,
 * and test or unlock the database connection.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;

using MeldaTra.UI.Template;
using MeldaTra.Utilities.File;
using GALSAZA.DigiControl.Resources.Properties;
using GALSAZA.Reporting.Sql;
using Template = GALSAZA.DigiControl.Resources.Properties.Resources;

namespace DigiControl.Settings.UI
{
    /// <summary>
    /// Die von System.Windows.Forms.Form abgeleitete Form-Klasse stellt ein benutzerdefiniertes 
    /// Setup-Dialogfeld zur Eingabe aller für die Anwendung notwendigen Parameter dar.
    /// </summary>
    public partial class SetupForm : DialogBaseForm
    {
        #region UI

        #region  Master-Passwort

        /// <summary>
        /// Resets the master password only after the user answers Yes; any other answer leaves
        /// every control unchanged.
        /// </summary>
        private void cmdMasterPwdKill_Click(System.Object sender, System.EventArgs e)
        {

            if (MessageBox.Show(Template.SETUP_MasterPwdZuruecksetzen, Template.SETUP_MasterPwdZuruecksetzenTitel, MessageBoxButtons.YesNo, MessageBoxIcon.Question) ==
                System.Windows.Forms.DialogResult.Yes)
            {
                this.labPasswortManipuliert.Visible = false;

                this.cbSecExtendetUserSecurity.Checked = false;

                // The marker must be written before SetSecurityEnabled runs, because that method
                // reads this text to disable the user-rights controls and relabel the change
                // button.
                this.txtMasterpasswort.Text = "_NONE_PWD_";
                this.SetSecurityEnabled(true);
            }
        }

        /// <summary>
        /// The change button follows State alone, while the user-rights group, the reset button,
        /// the extended-security checkbox and the central rights control also need a real password.
        /// For example, with State true and the text "_NONE_PWD_", only the change button is
        /// enabled and it reads CreatePassword.
        /// </summary>
        private void SetSecurityEnabled(bool State)
        {
            this.cmdMasterPwdChange.Enabled = State;
            this.Sec_gb_NormUserRights.Enabled = State & this.txtMasterpasswort.Text != "_NONE_PWD_";

            this.cmdMasterPwdKill.Enabled = State & this.txtMasterpasswort.Text != "_NONE_PWD_";
            this.cbSecExtendetUserSecurity.Enabled = State & this.txtMasterpasswort.Text != "_NONE_PWD_";

            //"zentrale Benutzerrechte" Rechte
            this.uctrlUserRightsNorm.Enabled = State & this.txtMasterpasswort.Text != "_NONE_PWD_";
            //Ändert die Beschriftung des Buttons.
            this.cmdMasterPwdChange.Text = this.txtMasterpasswort.Text == "_NONE_PWD_"
                ? Template.CreatePassword
                : Template.SETUP_ChangePassword;
        }

        /// <summary>
        /// The new password is applied only when the dialog returns OK; on cancel the old value and
        /// control states stay.
        /// </summary>
        private void cmdMasterPwdChange_Click(System.Object sender, System.EventArgs e)
        {
            var form = new ChangePasswordForm(false);

            if (form.ShowDialog() == DialogResult.OK)
            {
                // The field is shown and the tamper label hidden before the controls are
                // re-enabled with the new password.
                this.txtMasterpasswort.Visible = true;
                this.txtMasterpasswort.Text = form.NewPassword;
                this.labPasswortManipuliert.Visible = false;
                this.SetSecurityEnabled(true);
            }
        }

        private void cbSecExtendetUserSecurity_CheckedChanged(object sender, System.EventArgs e)
        {
            this.SetExtendedSecurityMode();
        }

        /// <summary>
        /// Switches between the central rights group and the extended rights tab page, so only one
        /// of the two is offered at a time.
        /// </summary>
        private void SetExtendedSecurityMode()
        {
            if (this.cbSecExtendetUserSecurity.Checked == true)
            {
                //zentrale Benutzerrechte
                this.Sec_gb_NormUserRights.Visible = false;

                // The Contains check keeps the extended rights page in the tab control at most
                // once.
                if (!this.tab_Security.TabPages.Contains(Sec_tp_UserRechte))
                {
                    //erweiterte Benutzerrechte
                    this.tab_Security.TabPages.Add(this.Sec_tp_UserRechte);
                }
            }
            else
            {
                //zentrale Benutzerrechte
                this.Sec_gb_NormUserRights.Visible = true;

                // The page is removed only if present, so repeated unchecking has no effect.
                if (this.tab_Security.TabPages.Contains(Sec_tp_UserRechte))
                {
                    //erweiterte Benutzerrechte
                    this.tab_Security.TabPages.Remove(this.Sec_tp_UserRechte);
                }
            }
        }

        #endregion Master-Passwort

        #region Pfade

        /// <summary>
        /// SelectPath opens with the current global setting as its start folder and returns null on
        /// cancel, which leaves the field untouched.
        /// </summary>
        private void cmdPathParam_Click(System.Object sender, System.EventArgs e)
        {
            string path = CBCUFilePaths.SelectPath(Template.SETUP_DirectoryParam,
                                            Program.Settings.AppSettingsGlobal.DirectoryParam);
            if (path != null)
            {
                // Tag keeps the full path for saving and for the Explorer buttons; Text shows it
                // shortened to LIMITED_PATH_LEN.
                this.txtPathParameter.Tag = path;
                this.txtPathParameter.Text = CBCUFilePaths.GetLimitedPath(path, LIMITED_PATH_LEN);
            }
        }

        private void cmdPathData_Click(System.Object sender, System.EventArgs e)
        {
            string path = CBCUFilePaths.SelectPath(Template.SETUP_DirectoryData,
                                            Program.Settings.AppSettingsGlobal.DirectoryData);
            if (path != null)
            {
                this.txtPathData.Tag = path;
                this.txtPathData.Text = CBCUFilePaths.GetLimitedPath(path, LIMITED_PATH_LEN);
            }
        }

        private void cmdPathPrograms_Click(System.Object sender, System.EventArgs e)
        {
            string path = CBCUFilePaths.SelectPath(Template.SETUP_DirectoryLaboratory,
                                            Program.Settings.AppSettingsGlobal.DirectoryLaboratory);
            if (path != null)
            {
                this.txtPathLabData.Tag = path;
                // Uses the GetLimitedPath overload without a length, unlike the parameter and data
                // paths.
                this.txtPathLabData.Text = CBCUFilePaths.GetLimitedPath(path);
            }
        }

        private void cmdPathCurvelist_Click(System.Object sender, System.EventArgs e)
        {
            string path = CBCUFilePaths.SelectPath(Template.SETUP_DirectoryCurvelist,
                                            Program.Settings.AppSettingsGlobal.DirectoryCurvelist);
            if (path != null)
            {
                this.txtPathCurvelist.Tag = path;
                this.txtPathCurvelist.Text = CBCUFilePaths.GetLimitedPath(path);
            }
        }

        /// <summary>
        /// Reads the full path from Tag, not the shortened Text, and runs the directory check
        /// before Explorer is opened on that same path.
        /// </summary>
        private void cmdPathParamExplorer_Click(System.Object sender, System.EventArgs e)
        {
            CBCUFilePaths.CheckCreateDirectory(this.txtPathParameter.Tag.ToString());
            CBCUFileExecute.CallWindowsExplorer(this.txtPathParameter.Tag.ToString());
        }

        private void cmdPathProgramsExplorer_Click(System.Object sender, System.EventArgs e)
        {
            CBCUFilePaths.CheckCreateDirectory(this.txtPathLabData.Tag.ToString());
            CBCUFileExecute.CallWindowsExplorer(this.txtPathLabData.Tag.ToString());
        }

        private void cmdPathDataExplorer_Click(System.Object sender, System.EventArgs e)
        {
            CBCUFilePaths.CheckCreateDirectory(this.txtPathData.Tag.ToString());
            CBCUFileExecute.CallWindowsExplorer(this.txtPathData.Tag.ToString());
        }

        private void cboControlPort_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
        }

        private void chkControlUseCRLF_CheckedChanged(System.Object sender, System.EventArgs e)
        {

        }

        private void cmdPathSettingsExplorerUser_Click(object sender, EventArgs e)
        {
            CBCUFilePaths.CheckCreateDirectory(this.txtPathSettingsUser.Tag.ToString());
            CBCUFileExecute.CallWindowsExplorer(this.txtPathSettingsUser.Tag.ToString());
        }

        private void cmdPathSettingsExplorerAllUsers_Click(object sender, EventArgs e)
        {
            CBCUFilePaths.CheckCreateDirectory(this.txtPathSettingsAllUsers.Tag.ToString());
            CBCUFileExecute.CallWindowsExplorer(this.txtPathSettingsAllUsers.Tag.ToString());
        }

        private void cmdPathMeaslogExplorer_Click(object sender, EventArgs e)
        {
            CBCUFilePaths.CheckCreateDirectory(this.txtPathMeaslog.Tag.ToString());
            CBCUFileExecute.CallWindowsExplorer(this.txtPathMeaslog.Tag.ToString());
        }

        private void cmdPathMeaslog_Click(object sender, EventArgs e)
        {
            string path = CBCUFilePaths.SelectPath(Template.SETUP_DirectoryMeaslog,
                                            Program.Settings.AppSettingsGlobal.DirectoryMeaslog);
            if (path != null)
            {
                this.txtPathMeaslog.Tag = path;
                this.txtPathMeaslog.Text = CBCUFilePaths.GetLimitedPath(path);
            }
        }

        private void cmdPathCurvelistExplorer_Click(object sender, EventArgs e)
        {
            CBCUFilePaths.CheckCreateDirectory(this.txtPathCurvelist.Tag.ToString());
            CBCUFileExecute.CallWindowsExplorer(this.txtPathCurvelist.Tag.ToString());
        }
        #endregion Pfade

        #region Sps

        /// <summary>
        /// The SPS settings group is usable only while communication is switched on.
        /// </summary>
        private void chkSpsCommActive_CheckedChanged(object sender, EventArgs e)
        {
            grpSpsComm.Enabled = this.chkSpsCommActive.Checked;
        }

        private void chkSpsCommUseSuffix_CheckedChanged(object sender, EventArgs e)
        {
            // The suffix characters are editable only while the suffix option is checked.
            this.txtSpsCommSuffixChars.Enabled = this.chkSpsCommUseSuffix.Checked;
        }

        #endregion Sps

        #region Autostartup

        /// <summary>
        /// Starts a new instance of this program's executable with the argument "ShortCutCU"; the
        /// path is built from the start folder and the application name plus ".exe".
        /// </summary>
        private void cmdCreateAutostartCU_Click(object sender, EventArgs e)
        {
            var startupFolder = Environment.GetFolderPath(Environment.SpecialFolder.CommonStartup);
            var exePath = this.AppContext.CurrentStartAppPath + @"\" + this.AppContext.Name + ".exe";

            var startInfo = new System.Diagnostics.ProcessStartInfo();
            startInfo.FileName = exePath;
            startInfo.Arguments = "ShortCutCU";

            // Any failure to start the process is caught and ignored, so the dialog stays open
            // without a message.
            try
            {
                System.Diagnostics.Process.Start(startInfo);
            }
            catch
            { }
        }

        private void cmdCreateAutostartAU_Click(object sender, EventArgs e)
        {
            var exePath = this.AppContext.CurrentStartAppPath + @"\" + this.AppContext.Name + ".exe";

            var startInfo = new System.Diagnostics.ProcessStartInfo();
            startInfo.FileName = exePath;
            // The "runas" verb asks Windows for elevation and needs UseShellExecute set to true.
            startInfo.UseShellExecute = true;
            startInfo.Verb = "runas";
            startInfo.Arguments = "ShortCutAU";

            // If the elevation prompt is declined, Process.Start throws and the catch below keeps
            // the dialog open without a message.
            try
            {
                System.Diagnostics.Process.Start(startInfo);
            }
            catch
            { }
        }

        #endregion Autostartup


        /// <summary>
        /// The help language follows the interface language by index, so both lists must keep their
        /// languages in the same order; the check skips setting an unchanged index.
        /// </summary>
        private void cboLanguage_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cboHelpLanguage.SelectedIndex != this.cboLanguage.SelectedIndex)
            {
                this.cboHelpLanguage.SelectedIndex = this.cboLanguage.SelectedIndex;
            }
        }

        private void cmdPathUsb_Click(object sender, EventArgs e)
        {
            string path = CBCUFilePaths.SelectPath(Template.SETUP_DirectoryUsbStickData,
                                            Program.Settings.AppSettingsGlobal.DirectoryUsbStickData);
            if (path != null)
            {
                this.txtPathUsb.Tag = path;
                this.txtPathUsb.Text = CBCUFilePaths.GetLimitedPath(path, LIMITED_PATH_LEN);
            }
        }

        private void cmdPathUsbExplorer_Click(object sender, EventArgs e)
        {
            CBCUFilePaths.CheckCreateDirectory(this.txtPathUsb.Tag.ToString());
            CBCUFileExecute.CallWindowsExplorer(this.txtPathUsb.Tag.ToString());
        }

        /// <summary>
        /// Uses the first cell of the first selected row as the folder and returns when nothing is
        /// selected, the cell is empty or the folder does not exist.
        /// </summary>
        private void cmdPathArchiveExplorer_Click(object sender, EventArgs e)
        {
            if (this.dgvValuePairs.SelectedRows.Count < 1
                || this.dgvValuePairs.SelectedRows[0].Cells[0].Value == null)
            { return; }
            var directory = this.dgvValuePairs.SelectedRows[0].Cells[0].Value.ToString();

            if (!Directory.Exists(directory))
            { return; }

            // Unlike the other Explorer buttons, no directory is created here.
            CBCUFileExecute.CallWindowsExplorer(directory);
        }


        /// <summary>
        /// Öffnet einen Ordnerauswahl-Dialog und fügt den gewählten Ordner der Liste der Archivpfade hinzu.
        /// </summary>
        private void cmdAddArchivePath_Click(object sender, EventArgs e)
        {
            // The picker opens with the USB stick title and start folder; a chosen folder becomes
            // a new row with the path in its first cell, and cancel adds nothing.
            string selectedFolder = CBCUFilePaths.SelectPath(Template.SETUP_DirectoryUsbStickData, Program.Settings.AppSettingsGlobal.DirectoryUsbStickData);
            if (selectedFolder != null ) 
            {
                this.dgvValuePairs.Rows.Add(selectedFolder);
            }
            return;
        }

        /// <summary>
        /// Löscht den Pfad aus dem Setup für den Datenexport aus 
        /// </summary>
        private void cmdDeleteArchivePath_Click(object sender, EventArgs e)
        {
            // Nothing is removed when no row is selected or the selected row has no path.
            if (this.dgvValuePairs.SelectedRows.Count < 1
                || this.dgvValuePairs.SelectedRows[0].Cells[0].Value == null)
            { return; }

            // Removes the row by the index of the first selected row.
            this.dgvValuePairs.Rows.RemoveAt(this.dgvValuePairs.SelectedRows[0].Index);
        }

        /// <summary>
        /// Applies the same test as the delete and Explorer handlers, so both buttons are enabled
        /// only for a selected row holding a path.
        /// </summary>
        private void dgvValuePairs_SelectionChanged(object sender, EventArgs e)
        {
            var isValid = this.dgvValuePairs.SelectedRows.Count > 0
                && this.dgvValuePairs.SelectedRows[0].Cells[0].Value != null;

            this.cmdDeleteArchivePath.Enabled = isValid;
            this.cmdPathArchiveExplorer.Enabled = isValid;
        }

        /// <summary>
        /// Checking this option clears "ready before documentation", because the two options
        /// exclude each other.
        /// </summary>
        private void chkBeendenWennFehlerBeiProtokollSpeichern_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkBeendenWennFehlerBeiProtokollSpeichern.Checked)
            {
                this.chkSetReadyBeforeDocumentation.Checked = false;
            }
        }

        /// <summary>
        /// Checking this option clears and locks the exit-on-error option; unchecking unlocks it
        /// but leaves it unchecked. For example, checking it, then unchecking it, leaves
        /// exit-on-error off and enabled.
        /// </summary>
        private void chkSetReadyBeforeDocumentation_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkSetReadyBeforeDocumentation.Checked)
            {
                this.chkBeendenWennFehlerBeiProtokollSpeichern.Checked = false;
                this.chkBeendenWennFehlerBeiProtokollSpeichern.Enabled = false;
            }
            else
            {
                this.chkBeendenWennFehlerBeiProtokollSpeichern.Enabled = true;
            }
        }

        /// <summary>
        /// Tests the connection string in the text box; success and failure are both reported in a
        /// message box.
        /// </summary>
        private void cmdDatabaseConnectionTest_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                var dbVersion = CBRExportSql.CheckDatabaseConnection(this.txtConnectionString.Text);
                MessageBox.Show(Template.SETUP_ConnectionTestSuccessful);
            }
            catch (Exception ex)
            {
                // The failure message appends the exception text after a blank line.
                MessageBox.Show(Template.SETUP_ConnectionTestFailed + Environment.NewLine + Environment.NewLine + ex.Message);
            }

            // The cursor is reset after either branch, since both exceptions and success fall
            // through to this line.
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Both documentation checkboxes share one refresh, so their dependent checkboxes update
        /// whichever one changes.
        /// </summary>
        private void chkMessbetriebDokumentationsparameter_CheckedChanged(object sender, EventArgs e)
        {
            EnableSeparateDocumentationCheckboxes();
        }

        private void chkMessbetriebDokumentationsparameterEditOperatorName_CheckedChanged(object sender, EventArgs e)
        {
            EnableSeparateDocumentationCheckboxes();
        }

        /// <summary>
        /// The connection field is shown only when the password dialog returns OK.
        /// </summary>
        private void cmdEditDbConnection_Click(object sender, EventArgs e)
        {
            var pwdDC = "<DB_CONNECTION_EDIT_PASSWORD>";
            var passwordForm = new MeldaTra.UI.Forms.CheckPassword(pwdDC,
                "Bitte geben Sie das Passwort zum bearbeiten der DB-Connection ein.", "Passwort eingeben", "Passwort:",
                pwdDC.Length, pwdDC.Length);
             if(passwordForm.ShowDialog() == DialogResult.OK)
             {
                this.txtDbConnection.Visible = true;
             }
             else
             {
                 // Any other dialog result, including cancel, shows the invalid-password message.
                 MessageBox.Show(this,
                     "Das eingegebene Passwort ist nicht korrekt!",
                     "Ungültiges Passwort!", MessageBoxButtons.OKCancel, MessageBoxIcon.Hand);
             }

        }

        private void chkDbConnectionAutoupdate_CheckedChanged(object sender, EventArgs e)
        {
            // While automatic update of the connection is on, manual editing is unavailable.
            this.cmdEditDbConnection.Enabled = !this.chkDbConnectionAutoupdate.Checked;
        }






        #endregion UI
    }
}
