/*
 * Keeps the settings dialog's controls in step with the global application settings and the
 * per-user settings held in Program.Settings. SetValuesToDialog fills every tab from the stored
 * values, using the combo-box list builders at the top for choices that need fixed options.
 * SetValuesToModel reads the same controls back, converts texts, tags and selections into setting
 * values, and then saves both settings stores in one step at the end. The path text boxes show a
 * shortened relative path but keep the absolute path in Tag, so SetValuesToModel depends on
 * SetValuesToDialog having run first. The two bitmap click handlers change the report bitmap
 * directly in the global settings and refresh the preview and button states.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MeldaTra.Factory.Contracts;
using MeldaTra.Parameters.Contracts;
using MeldaTra.UI.Controls.ComboBoxes;
using MeldaTra.UI.Template;
using GALSAZA.DigiControl.Resources.Properties;
using GALSAZA.Device.DC9311;
using MeldaTra.Logging;
using MeldaTra.Factory;
using MeldaTra.Utilities.Printer;
using DigiControl.Settings.UserMng;
using MeldaTra.Utilities.File;
using GALSAZA.DigiControl.Resources;

namespace DigiControl.Settings.UI
{
    /// <summary>
    /// dialog for handling settings
    /// </summary>
    public partial class SetupForm : DialogBaseForm
    {
        #region Public Methods

        #region ComboBoxes

        /// <summary>
        /// Builds the choices for the Excel export format boxes, one item per BCFileFormats member,
        /// with the enum's integer as the value and its name as the text; the val argument plays no
        /// part in the result.
        /// </summary>
        public BCUIComboBoxDataSourceList<int> GetExcelFileFormats(int val)
        {
            BCUIComboBoxDataSourceList<int> list = new BCUIComboBoxDataSourceList<int>();

            // The item value is the enum cast to int, which is what SetValuesToDialog selects and
            // SetValuesToModel casts back from SelectedValue.
            list.Add(new BCUIComboBoxItem<int>((int)BCFileFormats.xls, BCFileFormats.xls.ToString()));
            list.Add(new BCUIComboBoxItem<int>((int)BCFileFormats.xlsx, BCFileFormats.xlsx.ToString()));

            return list;
        }

        /// <summary>
        /// Builds the CSV column separator choices. Each value is the character code of the
        /// separator, so 9 is tab, 59 is semicolon and 44 is comma, with localized display texts.
        /// </summary>
        public BCUIComboBoxDataSourceList<int> GetSpaltentrennzeichenDataList(int val)
        {
            BCUIComboBoxDataSourceList<int> list = new BCUIComboBoxDataSourceList<int>();
            list.Add(new BCUIComboBoxItem<int>(9, Resources.CsvSeparatorTab));
            list.Add(new BCUIComboBoxItem<int>(59, Resources.CsvSeparatorSemicolon));
            list.Add(new BCUIComboBoxItem<int>(44, Resources.CsvSeparatorComma));
            // A stored separator outside the three standard codes still gets an item, so the combo
            // box can select it instead of showing nothing. For example, val = 124 adds an item
            // with text "[124]" and value 124.
            if (!list.ContainsValue(val))
            {
                list.Add(new BCUIComboBoxItem<int>(val, string.Format("[{0}]", val)));
            }

            return list;
        }

        /// <summary>
        /// Builds the choices for how device programs are handled. The backup flag decides whether
        /// the on-demand option is offered, so the backup list has two entries and the normal list
        /// has three.
        /// </summary>
        public BCUIComboBoxDataSourceList<int> GetDeviceProgsHandlingList(bool backup)
        {
            BCUIComboBoxDataSourceList<int> list = new BCUIComboBoxDataSourceList<int>();
            list.Add(new BCUIComboBoxItem<int>((int)EBCDDeviceParameterProgramsHandling.UploadDownload, Resources.SETUP_MainAndAllPrograms));
            list.Add(new BCUIComboBoxItem<int>((int)EBCDDeviceParameterProgramsHandling.UploadDownloadWithChangedFlag, Resources.SETUP_MainAndAllProgramsWithChanged));
            // SelectProgram (programs loaded on demand) is left out of the backup list, so a
            // stored backup value of SelectProgram has no matching item there.
            if (!backup)
            {
                list.Add(new BCUIComboBoxItem<int>((int)EBCDDeviceParameterProgramsHandling.SelectProgram, Resources.SETUP_MainOnlyProgramsOnDemand));
            }

            return list;
        }

        #endregion

        #endregion

        #region Private Methods

        #region UI Aktionen

        /// <summary>
        /// fills all input fields with data (View)
        /// </summary>
        private bool SetValuesToDialog()
        {
            #region Database settings

            // Database connection settings go straight into their controls; SetValuesToModel
            // writes them back unchanged.
            txtDbConnection.Text = Program.Settings.AppSettingsGlobal.DbConnectionProduktdatenbankWriter;
            chkDbConnectionAutoupdate.Checked = Program.Settings.AppSettingsGlobal.DbConnectionProduktdatenbankAutoupdate;
            #endregion

            #region Programmeinstellungen

            // The data source has to be set before SelectedValue, because the value can only be
            // matched against items that are already in the list.
            cboCsvDecimalSign.SetDataSource(GetCommasparatorDataList(Program.Settings.AppSettingsGlobal.CSVCommaSeparator).ToArray());
            cboCsvDecimalSign.SelectedValue = Program.Settings.AppSettingsGlobal.CSVCommaSeparator;

            // Passing the stored separator lets GetSpaltentrennzeichenDataList add a bracketed
            // item for an unusual code before it is selected on the next line.
            cboCsvColumnSign.SetDataSource(GetSpaltentrennzeichenDataList(Program.Settings.AppSettingsGlobal.CSVColumnSeparator).ToArray());
            cboCsvColumnSign.SelectedValue = Program.Settings.AppSettingsGlobal.CSVColumnSeparator;

            // Excel
            cboExcelExportMessprotokoll.SetDataSource(GetExcelFileFormats(Program.Settings.AppSettingsGlobal.ExportFileFormat).ToArray());
            // Both Excel boxes store the BCFileFormats integer, so SelectedValue matches the int
            // value of a list item.
            cboExcelExportMessprotokoll.SelectedValue = Program.Settings.AppSettingsGlobal.ExportFileFormat;

            // The statistic box is filled from a list built with the protocol format argument;
            // since GetExcelFileFormats ignores its argument, both boxes get the same two items.
            cboExcelExportStatistic.SetDataSource(GetExcelFileFormats(Program.Settings.AppSettingsGlobal.ExportFileFormat).ToArray());
            cboExcelExportStatistic.Enabled = true;
            cboExcelExportStatistic.SelectedValue = Program.Settings.AppSettingsGlobal.ExportStatisticFileFormat;

            //Datenbankverbindung
            txtConnectionString.Text = Program.Settings.AppSettingsGlobal.DatabaseConnectionString;

            //Bibliotheken
            dgvValuePairs.Columns[0].HeaderText = Resources.SETUP_Directory;

            //Messen
            numRepetitions.Value = Program.Settings.AppSettingsGlobal.InterfaceNumberOfRepetitions;
            // NumericUpDown.Value throws if the stored number lies outside the control's
            // Minimum/Maximum range, so the designer limits bound the values accepted here.
            numTimeout.Value = Program.Settings.AppSettingsGlobal.InterfaceTimeout;

            #region "Verzeichnisse für den Datentransfer"

            //Arbeitsbibliothek auslesen
            string[] archiveDirectories = Program.Settings.AppSettingsGlobal.DirectoryArchives.Split(';');
            // The archive directories are stored as one semicolon-separated string, and each entry
            // becomes one grid row. Split always returns at least one element, so an empty setting
            // yields a single empty row.
            if (archiveDirectories.Length > 0)
            {
                for (int i = 0; i < archiveDirectories.Length; i++)
                {
                    dgvValuePairs.Rows.Add(archiveDirectories[i]);
                }
            }
            // Clears the selection that adding rows leaves behind, so no directory appears
            // selected when the dialog opens.
            dgvValuePairs.ClearSelection();

            //Anlagenparameter
            txtPathParameter.Text = CBCUFilePaths.GetLimitedPath(CBCUFilePaths.GetRelPath(Program.Settings.AppSettingsGlobal.DirectoryParam, Program.AppContext.CurrentStartAppPath), LIMITED_PATH_LEN);
            // The same Text/Tag split is used for each directory box below, and each is resolved
            // against Program.AppContext.CurrentStartAppPath.
            txtPathParameter.Tag = CBCUFilePaths.GetAbsPath(Program.Settings.AppSettingsGlobal.DirectoryParam, Program.AppContext.CurrentStartAppPath);

            //WorkingDirectory1
            txtPathData.Text = CBCUFilePaths.GetLimitedPath(CBCUFilePaths.GetRelPath(Program.Settings.AppSettingsGlobal.DirectoryData, Program.AppContext.CurrentStartAppPath), LIMITED_PATH_LEN);
            txtPathData.Tag = CBCUFilePaths.GetAbsPath(Program.Settings.AppSettingsGlobal.DirectoryData, Program.AppContext.CurrentStartAppPath);

            //Labordaten
            txtPathLabData.Text = CBCUFilePaths.GetLimitedPath(CBCUFilePaths.GetRelPath(Program.Settings.AppSettingsGlobal.DirectoryLaboratory, Program.AppContext.CurrentStartAppPath), LIMITED_PATH_LEN);
            txtPathLabData.Tag = CBCUFilePaths.GetAbsPath(Program.Settings.AppSettingsGlobal.DirectoryLaboratory, Program.AppContext.CurrentStartAppPath);

            //Datenaustausch
            txtPathCurvelist.Text = CBCUFilePaths.GetLimitedPath(CBCUFilePaths.GetRelPath(Program.Settings.AppSettingsGlobal.DirectoryCurvelist, Program.AppContext.CurrentStartAppPath), LIMITED_PATH_LEN);
            txtPathCurvelist.Tag = CBCUFilePaths.GetAbsPath(Program.Settings.AppSettingsGlobal.DirectoryCurvelist, Program.AppContext.CurrentStartAppPath);

            //Messlogbuch
            txtPathMeaslog.Text = CBCUFilePaths.GetLimitedPath(CBCUFilePaths.GetRelPath(Program.Settings.AppSettingsGlobal.DirectoryMeaslog, Program.AppContext.CurrentStartAppPath), LIMITED_PATH_LEN);
            txtPathMeaslog.Tag = CBCUFilePaths.GetAbsPath(Program.Settings.AppSettingsGlobal.DirectoryMeaslog, Program.AppContext.CurrentStartAppPath);

            //USB Datenaustausch
            txtPathUsb.Text = CBCUFilePaths.GetLimitedPath(CBCUFilePaths.GetRelPath(Program.Settings.AppSettingsGlobal.DirectoryUsbStickData, Program.AppContext.CurrentStartAppPath), LIMITED_PATH_LEN);
            txtPathUsb.Tag = CBCUFilePaths.GetAbsPath(Program.Settings.AppSettingsGlobal.DirectoryUsbStickData, Program.AppContext.CurrentStartAppPath);

            //benutzerabhängige Einstellungen
            string pathUser = string.Format(@"{0}\{1}\{2}", Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "seldetec", "DigiControl");
            // Tag keeps the unshortened path, as with the other path boxes.
            txtPathSettingsUser.Text = CBCUFilePaths.GetLimitedPath(pathUser);
            txtPathSettingsUser.Tag = pathUser;

            //gemeinsame Einstellungen
            txtPathSettingsAllUsers.Text = CBCUFilePaths.GetLimitedPath(AppConsts.CommonApplicationPath, LIMITED_PATH_LEN);
            // The shared settings folder comes from AppConsts.CommonApplicationPath and, like the
            // user folder, is only displayed.
            txtPathSettingsAllUsers.Tag = AppConsts.CommonApplicationPath;

            #endregion

            #region "Verbindung"

            // Hands the stored serial port settings to the communication settings control;
            // SetValuesToModel reads them back from the same property.
            settingsSpsCommunicationInterface1.CurrentCommunicationSettings = Program.Settings.AppSettingsGlobal.ControlSerialPortSettings;

            chkSpsCommActive.Checked = Program.Settings.AppSettingsGlobal.ControlActive;
            // The group box follows the active flag, so the communication options can only be
            // edited while the connection is active.
            grpSpsComm.Enabled = Program.Settings.AppSettingsGlobal.ControlActive;
            chkSpsCommUseSuffix.Checked = Program.Settings.AppSettingsGlobal.ControlUseSuffixSend;
            // The suffix text box can only be edited while suffix sending is enabled.
            txtSpsCommSuffixChars.Enabled = Program.Settings.AppSettingsGlobal.ControlUseSuffixSend;
            // Writes the suffix bytes as comma-separated decimal numbers, for example bytes 13 and
            // 10 become "13,10". SetValuesToModel splits on the same comma. The text box has to
            // start empty for the comma check to produce this format.
            foreach (byte c in Program.Settings.AppSettingsGlobal.ControlSuffixSend)
            {
                if (txtSpsCommSuffixChars.Text.Length > 0) txtSpsCommSuffixChars.Text += ",";
                txtSpsCommSuffixChars.Text += c.ToString();

            }
            // Spontaneous messages and interface logging are plain flags, written back one to one
            // in SetValuesToModel.
            chkSpsCommSpontan.Checked = Program.Settings.AppSettingsGlobal.ControlSpontMsg;
            chkInterfaceLoggInterface.Checked = Program.Settings.AppSettingsGlobal.ControlLoggerActive;
            #endregion

            #region "Meldungen"

            //Sprachauswahl
            cboLanguage.SetDataSource(Program.Settings.AppSettingsGlobal.SuportedUICultureNames);
            // The language boxes list the supported culture names and select the stored culture,
            // and SetValuesToModel casts SelectedValue back to string.
            cboLanguage.SelectedValue = Program.Settings.AppSettingsGlobal.ProgramCultureName;
            cboHelpLanguage.SetDataSource(Program.Settings.AppSettingsGlobal.SuportedHelpCultureNames);
            cboHelpLanguage.SelectedValue = Program.Settings.AppSettingsGlobal.HelpCultureName;
            // The operating system culture fields only show information and are not saved.
            txtOSCultureDisplayName.Text = System.Globalization.CultureInfo.CurrentCulture.DisplayName;
            txtOSCultureName.Text = System.Globalization.CultureInfo.CurrentCulture.Name;
            txtOSCultureCode.Text = System.Globalization.CultureInfo.CurrentCulture.LCID.ToString();

            //Anzeige des Dezimaltrennzeichens
            switch (System.Globalization.NumberFormatInfo.CurrentInfo.NumberDecimalSeparator.ToCharArray()[0])
            {
                case ',':
                    {
                        txtDezimaltrennzeichen.Text = Resources.SETUP_Comma;
                        break;
                    }

                case '.':
                    {
                        txtDezimaltrennzeichen.Text = Resources.SETUP_Point;
                        break;
                    }

                default:
                    {
                        txtDezimaltrennzeichen.Text = System.Globalization.NumberFormatInfo.CurrentInfo.NumberDecimalSeparator;
                        break;
                    }
            }


            //Master-Passwort
            txtMasterName.Text = Program.Settings.AppSettingsGlobal.MasterName;
            txtFirma.Text = Program.Settings.AppSettingsGlobal.Company;
            txtMasterpasswort.Text = Program.Settings.AppSettingsGlobal.MasterPasswort;
            // IsMaster decides the state passed to SetSecurityEnabled for the security controls.
            SetSecurityEnabled(Program.Settings.AppSettingsGlobal.IsMaster);

            // When the stored master password equals a fixed literal, a warning label is made
            // visible; otherwise the label keeps its designer visibility.
            if (Program.Settings.AppSettingsGlobal.MasterPasswort == "_DigiControl9307_")
                labPasswortManipuliert.Visible = true;
            #endregion
            #region "Benutzerverwaltung und Gerätesicherheit"

            // Any nonzero security mode counts as extended security; SetValuesToModel writes it
            // back as 1 or 0.
            cbSecExtendetUserSecurity.Checked = Program.Settings.AppSettingsGlobal.UserSecurityMode != 0;

            // The standard-rights control edits a User built from the current user name, the
            // master password and the stored standard rights cast to UserRights. SetValuesToModel
            // reads back only its RightsData.
            uctrlUserRightsNorm.User = new User(Program.Settings.AppSettingsGlobal.CurrentUsername, Program.Settings.AppSettingsGlobal.MasterPasswort, (UserRights)Program.Settings.AppSettingsGlobal.StandardUserRights);

            // The user management control gets a new list holding the same users, so adding or
            // removing entries in the control does not change Program.Settings.UserManagement
            // until SetValuesToModel rebuilds it.
            List<IBCPUser> list = new List<IBCPUser>();
            list.AddRange(Program.Settings.UserManagement);
            uctrlUserManagement.UserList = list;

            // Called after the checkbox and both user controls are filled, so it works on the
            // loaded state.
            SetExtendedSecurityMode();
            #endregion


            #region Druckeinstellungen

            // The printer list includes a placeholder entry for "no system printer"; if the saved
            // name is not in the list, nothing is selected.
            cboPrinter.DataSource = PrinterUtils.GetInstalledPrintersList(Resources.Setup_No_SystemPrinter);
            cboPrinter.SelectedItem = Program.Settings.UserSettings.PrinterName;
            picBitmap.Image = Program.Settings.AppSettingsGlobal.ReportBitmap;
            cmdBitmapAendern.Enabled = true;
            // The remove button is only enabled while a custom report bitmap is set.
            cmdBitmapEntfernen.Enabled = Program.Settings.AppSettingsGlobal.IsCustomReportBitmap;
            txtFootnote.Text = Program.Settings.AppSettingsGlobal.ReportingFootnote;
            chkDarstellungMeldungstexteAenderungen.Checked = Program.Settings.UserSettings.MessageSettingsChanged;
            chkMessageChangedDeviceList.Checked = Program.Settings.UserSettings.MessageDeviceListChanged;
            chkMessageUploadDownload.Checked = Program.Settings.UserSettings.MessageUploadDownload;
            chkShowOrdersheet.Checked = Program.Settings.AppSettingsGlobal.PrintExportShowOrdersheet;

            #endregion

            #region Parametrierung

            // The main box gets the three-item list and the backup box the two-item list, and each
            // selects the stored enum as an int.
            cboDeviceProgsHandling.SetDataSource(GetDeviceProgsHandlingList(false).ToArray());
            cboDeviceProgsHandling.SelectedValue = (int)Program.Settings.AppSettingsGlobal.DeviceParamProgsHandling;
            cboDeviceProgsBackupHandling.SetDataSource(GetDeviceProgsHandlingList(true).ToArray());
            cboDeviceProgsBackupHandling.SelectedValue = (int)Program.Settings.AppSettingsGlobal.DeviceParamBackupProgsHandling;

            #endregion

            #region Messmodus-Konfigurationseinstellungen

            chkSimpleMeasmode.Checked = Program.Settings.AppSettingsGlobal.ExecuteSimpleMeasmode;
            // Simple measurement mode can only be toggled while both measurement groups A and B
            // have no tasks; otherwise the checkbox is locked and the info label explains why.
            chkSimpleMeasmode.Enabled = Program.Settings.DeviceListController.DeviceList.MeasGroupeA_Tasks.Count == 0 && Program.Settings.DeviceListController.DeviceList.MeasGroupeB_Tasks.Count == 0;
            labSimpleMeasmodeInfo.Visible = !chkSimpleMeasmode.Enabled;
            chkMeasmodeAutosyncDeviceTime.Checked = Program.Settings.AppSettingsGlobal.MeasmodeAutosyncDeviceTime;
            nudMeasmodeCurvenFamilyCount.Value = Program.Settings.AppSettingsGlobal.MeasmodeCurvesFamilyCounter;
            numAutostartDelay.Value = Program.Settings.AppSettingsGlobal.MeasmodeAutostartDelay;
            chkMeasmodeStartMinimized.Checked = Program.Settings.AppSettingsGlobal.MeasmodeStardMinimized;
            chkSetReadyBeforeDocumentation.Checked = Program.Settings.AppSettingsGlobal.SetReadyBeforeDocumentation;
            chkBeendenWennFehlerBeiProtokollSpeichern.Checked = Program.Settings.AppSettingsGlobal.SetMeasErrorIfProtocolSavingErrorOccurred;
            chkIgnoreDeviceErrosWhileMeasmodeStart.Checked = Program.Settings.AppSettingsGlobal.IgnoreMeasurementStartDeviceErrors;
            chkMessbetriebDokumentationsparameter.Checked = Program.Settings.AppSettingsGlobal.SeparateMeasurementDocumentation;
            chkMessbetriebDokumentationsparameterAllesMarkierenNachEingabe.Checked = Program.Settings.AppSettingsGlobal.SeparateMeasurementDocumentationMarkAllAfterEnter;
            chkMessbetriebDokumentationsparameterAllesMarkierenBeiEintrittInsFeld.Checked = Program.Settings.AppSettingsGlobal.SeparateMeasurementDocumentationMarkAllEnterField;
            chkMessbetriebDokumentationsparameterEditOperatorName.Checked = Program.Settings.AppSettingsGlobal.SeparateMeasurementDocumentationCurrentOperatorActive;
            txtMessbetriebDokumentationsparameterEditOperatorName.Text = Program.Settings.AppSettingsGlobal.SeparateMeasurementDocumentationCurrentOperator;
            // Must run after the documentation checkboxes are set, because it derives the
            // dependent controls' enabled state from their Checked values.
            EnableSeparateDocumentationCheckboxes();
            #endregion

            #endregion

            // There is no failure path, so the method always returns true.
            return true;

        }

        /// <summary>
        /// pass fields to model
        /// </summary>
        private bool SetValuesToModel()
        {
            #region Database settings 

            // Copies the controls back into Program.Settings. Nothing is saved to disk until the
            // save calls at the end.
            Program.Settings.AppSettingsGlobal.DbConnectionProduktdatenbankWriter = txtDbConnection.Text;
            Program.Settings.AppSettingsGlobal.DbConnectionProduktdatenbankAutoupdate = chkDbConnectionAutoupdate.Checked;
            #endregion

            #region Programmeinstellungen

            //Sprache
            Program.Settings.AppSettingsGlobal.ProgramCultureName = (string)cboLanguage.SelectedValue;
            Program.Settings.AppSettingsGlobal.HelpCultureName = (string)cboHelpLanguage.SelectedValue;
            #endregion

            #region "Verbindung"

            Program.Settings.AppSettingsGlobal.ControlSerialPortSettings = settingsSpsCommunicationInterface1.CurrentCommunicationSettings;
            Program.Settings.AppSettingsGlobal.ControlActive = chkSpsCommActive.Checked;
            // Reverses the comma format written by SetValuesToDialog. An entry that does not parse
            // as a byte stays 0, so "13,x" becomes {13, 0}, and an empty text gives a one-byte
            // array holding 0.
            string[] suffixChars = txtSpsCommSuffixChars.Text.Split(',');
            var newSuffix = new byte[suffixChars.Length];
            for (int i = 0; i < suffixChars.Length; i++)
            {
                byte v;
                if (byte.TryParse(suffixChars[i], out v))
                {
                    newSuffix[i] = v;
                }
            }
            Program.Settings.AppSettingsGlobal.ControlSuffixSend = newSuffix;
            Program.Settings.AppSettingsGlobal.ControlUseSuffixSend = chkSpsCommUseSuffix.Checked;
            Program.Settings.AppSettingsGlobal.ControlSpontMsg = chkSpsCommSpontan.Checked;
            Program.Settings.AppSettingsGlobal.ControlLoggerActive = chkInterfaceLoggInterface.Checked;

            #endregion
            #region "Masteraccount && Bbenutzer"

            // The master name is also written as the current user name, so both settings hold the
            // same value after saving.
            Program.Settings.AppSettingsGlobal.MasterName = txtMasterName.Text;
            Program.Settings.AppSettingsGlobal.CurrentUsername = txtMasterName.Text;
            Program.Settings.AppSettingsGlobal.Company = txtFirma.Text;
            Program.Settings.AppSettingsGlobal.MasterPasswort = txtMasterpasswort.Text;
            Program.Settings.AppSettingsGlobal.StandardUserRights = uctrlUserRightsNorm.User.RightsData;
            // Stored as 1 or 0, matching the nonzero test used when the dialog is filled.
            Program.Settings.AppSettingsGlobal.UserSecurityMode = cbSecExtendetUserSecurity.Checked ? 1 : 0;

            // Replaces the user management with a new instance filled from the control's list, so
            // users removed in the control are gone after saving.
            Program.Settings.UserManagement = new UserManagement();
            for (int i = 0; i < uctrlUserManagement.UserList.Count; i++)
            {
                Program.Settings.UserManagement.Add(uctrlUserManagement.UserList[i]);
            }

            #endregion

            #region Datentransfer

            //Datenbankverbindung
            //Einstellungen für den Datentransfer und Array für Arbeitsbibliothek anlegen
            Program.Settings.AppSettingsGlobal.CSVCommaSeparator = (int)cboCsvDecimalSign.SelectedValue;
            Program.Settings.AppSettingsGlobal.CSVColumnSeparator = (int)cboCsvColumnSign.SelectedValue;
            Program.Settings.AppSettingsGlobal.ExportFileFormat = (int)cboExcelExportMessprotokoll.SelectedValue;
            Program.Settings.AppSettingsGlobal.ExportStatisticFileFormat = (int)cboExcelExportStatistic.SelectedValue;

            Program.Settings.AppSettingsGlobal.DatabaseConnectionString = txtConnectionString.Text;

            //Messen
            Program.Settings.AppSettingsGlobal.InterfaceNumberOfRepetitions = Convert.ToInt32(numRepetitions.Value);
            Program.Settings.AppSettingsGlobal.InterfaceTimeout = Convert.ToInt32(numTimeout.Value);

            //Pfade
            Program.Settings.AppSettingsGlobal.DirectoryArchives = string.Empty;
            // The grid always ends with an empty new-entry row, so more than one row is needed for
            // any directory to exist.
            if (dgvValuePairs.Rows.Count > 1)
            {
                for (int i = 0; i < dgvValuePairs.Rows.Count - 1; i++) //Das -1 ist nötig, da über Mausklick immer eine überflüssige Zeile eingefügt werden wird
                {
                    // Joins the real rows with semicolons, with no separator after the last one.
                    // For example, rows "A" and "B" plus the new-entry row give Count 3: the loop
                    // runs for i = 0 and 1, a separator is added only when i < 1, and the result
                    // is "A;B".
                    Program.Settings.AppSettingsGlobal.DirectoryArchives += Convert.ToString(dgvValuePairs.Rows[i].Cells[0].Value);
                    if (i < dgvValuePairs.Rows.Count - 2)
                    {
                        Program.Settings.AppSettingsGlobal.DirectoryArchives += ";";
                    }
                }
            }

            // Reads the absolute path kept in Tag rather than the shortened display text, and
            // resolves it against the start folder before storing it.
            Program.Settings.AppSettingsGlobal.DirectoryParam = CBCUFilePaths.GetAbsPath(txtPathParameter.Tag.ToString(), Program.AppContext.CurrentStartAppPath);

            Program.Settings.AppSettingsGlobal.DirectoryData = CBCUFilePaths.GetAbsPath(txtPathData.Tag.ToString(), Program.AppContext.CurrentStartAppPath);

            Program.Settings.AppSettingsGlobal.DirectoryLaboratory = CBCUFilePaths.GetAbsPath(txtPathLabData.Tag.ToString(), Program.AppContext.CurrentStartAppPath);

            Program.Settings.AppSettingsGlobal.DirectoryCurvelist = CBCUFilePaths.GetAbsPath(txtPathCurvelist.Tag.ToString(), Program.AppContext.CurrentStartAppPath);

            Program.Settings.AppSettingsGlobal.DirectoryMeaslog = CBCUFilePaths.GetAbsPath(txtPathMeaslog.Tag.ToString(), Program.AppContext.CurrentStartAppPath);

            Program.Settings.AppSettingsGlobal.DirectoryUsbStickData = CBCUFilePaths.GetAbsPath(txtPathUsb.Tag.ToString(), Program.AppContext.CurrentStartAppPath);

            #endregion

            #region Druckeinstellungen

            // When the placeholder entry is selected, the saved printer name is left unchanged
            // instead of being overwritten with the placeholder text.
            if (cboPrinter.Text != Resources.Setup_No_SystemPrinter)
                Program.Settings.UserSettings.PrinterName = cboPrinter.Text;

            Program.Settings.AppSettingsGlobal.ReportingFootnote = txtFootnote.Text;
            Program.Settings.UserSettings.MessageSettingsChanged = chkDarstellungMeldungstexteAenderungen.Checked;
            Program.Settings.UserSettings.MessageDeviceListChanged = chkMessageChangedDeviceList.Checked;
            Program.Settings.UserSettings.MessageUploadDownload = chkMessageUploadDownload.Checked;
            Program.Settings.AppSettingsGlobal.PrintExportShowOrdersheet = chkShowOrdersheet.Checked;

            #endregion

            #region Messmodus-Konfigurationseinstellungen
            Program.Settings.AppSettingsGlobal.ExecuteSimpleMeasmode = chkSimpleMeasmode.Checked;
            Program.Settings.AppSettingsGlobal.MeasmodeAutosyncDeviceTime = chkMeasmodeAutosyncDeviceTime.Checked;
            Program.Settings.AppSettingsGlobal.MeasmodeCurvesFamilyCounter = (int)nudMeasmodeCurvenFamilyCount.Value;
            Program.Settings.AppSettingsGlobal.MeasmodeAutostartDelay = (int)numAutostartDelay.Value;
            Program.Settings.AppSettingsGlobal.MeasmodeStardMinimized = chkMeasmodeStartMinimized.Checked;
            Program.Settings.AppSettingsGlobal.SetReadyBeforeDocumentation = chkSetReadyBeforeDocumentation.Checked;
            Program.Settings.AppSettingsGlobal.SetMeasErrorIfProtocolSavingErrorOccurred = chkBeendenWennFehlerBeiProtokollSpeichern.Checked;
            Program.Settings.AppSettingsGlobal.IgnoreMeasurementStartDeviceErrors = chkIgnoreDeviceErrosWhileMeasmodeStart.Checked;
            // The splitter flag is set only when separate documentation changes from off to on.
            // This test has to come before the assignment below, because it compares against the
            // old stored value.
            if (Program.Settings.AppSettingsGlobal.SeparateMeasurementDocumentation != chkMessbetriebDokumentationsparameter.Checked && chkMessbetriebDokumentationsparameter.Checked)
            {
                Program.Settings.AppSettingsGlobal.SeparateMeasurementDocumentationSetNewSplitterDistanceFlag = true;
            }
            Program.Settings.AppSettingsGlobal.SeparateMeasurementDocumentation = chkMessbetriebDokumentationsparameter.Checked;
            Program.Settings.AppSettingsGlobal.SeparateMeasurementDocumentationMarkAllAfterEnter = chkMessbetriebDokumentationsparameterAllesMarkierenNachEingabe.Checked;
            Program.Settings.AppSettingsGlobal.SeparateMeasurementDocumentationMarkAllEnterField = chkMessbetriebDokumentationsparameterAllesMarkierenBeiEintrittInsFeld.Checked;
            Program.Settings.AppSettingsGlobal.SeparateMeasurementDocumentationCurrentOperatorActive = chkMessbetriebDokumentationsparameterEditOperatorName.Checked;
            Program.Settings.AppSettingsGlobal.SeparateMeasurementDocumentationCurrentOperator = txtMessbetriebDokumentationsparameterEditOperatorName.Text;
            #endregion

            #region Parametrierung

            // Takes the Value of the selected BCUIComboBoxItem and casts it back to the enum that
            // GetDeviceProgsHandlingList used to build the item.
            Program.Settings.AppSettingsGlobal.DeviceParamProgsHandling = (EBCDDeviceParameterProgramsHandling)((BCUIComboBoxItem<int>)cboDeviceProgsHandling.SelectedItem).Value;
            Program.Settings.AppSettingsGlobal.DeviceParamBackupProgsHandling = (EBCDDeviceParameterProgramsHandling)((BCUIComboBoxItem<int>)cboDeviceProgsBackupHandling.SelectedItem).Value;

            #endregion

            #region Save


            // Both stores are saved together at the end, after every value above has been written.
            Program.Settings.AppSettingsGlobal.SaveSettings();
            Program.Settings.UserSettings.SaveSettings();


            #endregion

            // Like SetValuesToDialog, this method always returns true.
            return true;
        }

        /// <summary>
        /// enabling controls according to selected control option
        /// </summary>
        private void EnableSeparateDocumentationCheckboxes()
        {
            // The sub-options of separate documentation follow its main checkbox.
            var enabled = chkMessbetriebDokumentationsparameter.Checked;
            chkMessbetriebDokumentationsparameterAllesMarkierenBeiEintrittInsFeld.Enabled = enabled;
            chkMessbetriebDokumentationsparameterAllesMarkierenNachEingabe.Enabled = enabled;
            cboMessbetriebDokumentationsparameterEndezeichen.Enabled = enabled;
            chkMessbetriebDokumentationsparameterEditOperatorName.Enabled = enabled;
            // The operator name box needs both the main option and the edit-operator checkbox to
            // be checked.
            txtMessbetriebDokumentationsparameterEditOperatorName.Enabled = chkMessbetriebDokumentationsparameterEditOperatorName.Checked & enabled;
        }
        #endregion

        #region Events

        /// <summary>
        /// Lets the user pick a .bmp file starting from the personal documents folder, and stores
        /// it right away as the report bitmap.
        /// </summary>
        private void cmdBitmapAendern_Click(object sender, System.EventArgs e)
        {
            var dlg = new OpenFileDialog();
            dlg.CheckPathExists = true;
            dlg.CheckFileExists = true;
            dlg.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            dlg.DefaultExt = "bmp";
            dlg.Filter = Resources.ReportBitmapDlgTyp + " (*.bmp)|*.bmp";
            dlg.Title = Resources.ReportBitmapDlgTitle;
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // Image.FromFile throws for a missing or unreadable image. The catch then
                    // returns without changing the bitmap, and the finally block still runs.
                    Program.Settings.AppSettingsGlobal.ReportBitmap = Image.FromFile(dlg.FileName);
                }
                catch
                {
                    return;
                }
                finally
                {
                    // Runs on success and on failure, so the preview and buttons always show the
                    // current setting.
                    picBitmap.Image = Program.Settings.AppSettingsGlobal.ReportBitmap;
                    // The change button is disabled while a custom bitmap is set, and the remove
                    // button is enabled, so the two are always opposite after this handler.
                    cmdBitmapAendern.Enabled = !Program.Settings.AppSettingsGlobal.IsCustomReportBitmap;
                    cmdBitmapEntfernen.Enabled = Program.Settings.AppSettingsGlobal.IsCustomReportBitmap;
                }
            }
        }

        /// <summary>
        /// Clears the custom report bitmap in the global settings and refreshes the preview with
        /// whatever ReportBitmap returns after being cleared.
        /// </summary>
        private void cmdBitmapEntfernen_Click(object sender, System.EventArgs e)
        {
            try
            {
                picBitmap.Image = null;
                Program.Settings.AppSettingsGlobal.ReportBitmap = null;
            }
            catch
            {
                return;
            }
            finally
            {
                // The finally block runs whether or not the assignments above succeed, so the
                // preview and buttons always follow the setting.
                picBitmap.Image = Program.Settings.AppSettingsGlobal.ReportBitmap;
                // After removal, IsCustomReportBitmap decides the button states again, in the same
                // way as in the change handler.
                cmdBitmapAendern.Enabled = !Program.Settings.AppSettingsGlobal.IsCustomReportBitmap;
                cmdBitmapEntfernen.Enabled = Program.Settings.AppSettingsGlobal.IsCustomReportBitmap;
            }
        }

        private void cboSprache_SelectedIndexChanged(object sender, System.EventArgs e)
        {
        }

        #endregion

        #endregion
    }
}
