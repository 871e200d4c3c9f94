using System;
using System.Collections.Generic;
using System.Windows.Forms;

using MeldaTra.UI.Controls.ComboBoxes;
using GALSAZA.DigiControl.Resources;

using _BASIC.Controls;
using DigiControl.Settings.UserMng;
using MeldaTra.UI.Template;
using MeldaTra.UI;

namespace DigiControl.Settings.UI
{
    public partial class SetupForm : DialogBaseForm
    {
        #region Fields

        private const int LIMITED_PATH_LEN = 80;


        #endregion

        #region Constructors

        public SetupForm()
        {
            this.InitializeComponent();
        }

        #endregion

        #region Methods (standard)

        private void frmSettings_Load(object sender, EventArgs e)
        {
            // initialize language
            UpdateLanguageUI();

            // settings
            SetValuesToDialog();
            // remove logging tab
            this.tabInterface.TabPages.Remove(tpLogging);
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.HelpButton_Clicked);
            this.OkButtonClicked += new EventHandler<System.ComponentModel.CancelEventArgs>(this.OKButton_Clicked);
            this.CancelButtonClicked += new EventHandler<System.ComponentModel.CancelEventArgs>(this.CancelButton_Clicked);

            this.cboLanguage.SelectedIndexChanged += new EventHandler(cboLanguage_SelectedIndexChanged);
            this.dgvValuePairs.SelectionChanged += new EventHandler(dgvValuePairs_SelectionChanged);

            if (!Program.Settings.LicenceManagement.IsMeasGlobal)
            {
                this.chkSpsCommActive.Text = string.Format("{0} ({1})", 
                    this.chkSpsCommActive.Text, 
                    GALSAZA.DigiControl.Resources.Properties.Resources.OnlyWithOptionP100);
                this.chkSpsCommActive.Enabled = false;
                this.grpSpsComm.Enabled = false;
            }

            if(!Program.Settings.AppSettingsGlobal.ApplicationRunsSeldetecInside || 
                !Program.Settings.AppSettingsGlobal.IsService)
            {
                tabInterface.TabPages.Remove(this.tpService);
            }

            // Tab-Security
            if (!Program.Settings.AppSettingsGlobal.IsMaster)
            {
                this.tabInterface.TabPages.Remove(this.tpSicherheit);
            }

            // initialize buttons
            // set level
            User tempCurrentUser = new User("","", (UserRights)Program.Settings.AppSettingsGlobal.CurrentUserRights);
            this.butOk.Enabled = tempCurrentUser.RightEditSettings;

            this.butOk.Visible = true;
            this.butHelp.Visible = true;
        }

        #endregion

        #region Methods (controls)

        private void HelpButton_Clicked(object sender, System.ComponentModel.CancelEventArgs e)
        {
            using (new BCURWaitCursor(this))
            {
                if (this.tabInterface.SelectedTab.Name == this.tpDarstellung.Name)
                {
                    this.AppContext.ApplicationSettings.ShowHelpRes(this, "HELP_Dialog_Setup_Presentation");
                }
                else if (this.tabInterface.SelectedTab.Name == this.tpDatenablage.Name)
                {
                    this.AppContext.ApplicationSettings.ShowHelpRes(this, "HELP_Dialog_Setup_Ablage");
                }
                else if (this.tabInterface.SelectedTab.Name == this.tpDrucker.Name)
                {
                    this.AppContext.ApplicationSettings.ShowHelpRes(this, "HELP_Dialog_Setup_Drucker");
                }
                else if (this.tabInterface.SelectedTab.Name == this.tpInternational.Name)
                {
                    this.AppContext.ApplicationSettings.ShowHelpRes(this, "HELP_Dialog_Setup_International");
                }
                else if (this.tabInterface.SelectedTab.Name == this.tpSicherheit.Name)
                {
                    this.AppContext.ApplicationSettings.ShowHelpRes(this, "HELP_Dialog_Setup_Sicherheit");
                }
                else if (this.tabInterface.SelectedTab.Name == this.tpInterface.Name)
                {
                    this.AppContext.ApplicationSettings.ShowHelpRes(this, "HELP_Dialog_Setup_Steuerung");
                }
                else if (this.tabInterface.SelectedTab.Name == this.tpMeasmode.Name)
                {
                    this.AppContext.ApplicationSettings.ShowHelpRes(this, "HELP_Dialog_Setup_Messbetrieb");
                }
                else if (this.tabInterface.SelectedTab.Name == this.tpGeraeteparametrierung.Name)
                {
                    this.AppContext.ApplicationSettings.ShowHelpRes(this, "HELP_Dialog_Setup_Parameter");
                }
            }
        }

        /// <summary>
        /// Handles the OK button press
        /// </summary>
        /// <param name="sender">The object that invoked this event.</param>
        /// <param name="e">The event data.</param>
        private void OKButton_Clicked(object sender, System.ComponentModel.CancelEventArgs e)
        {
            this.SetValuesToModel();
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Handles the cancel button press
        /// </summary>
        /// <param name="sender">The object that invoked this event.</param>
        /// <param name="e">The event data.</param>
        private void CancelButton_Clicked(object sender, System.ComponentModel.CancelEventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        #endregion

        protected bool UpdateLanguageUI()
        {
            this.SuspendLayout();

            // Forms
            this.Text = GALSAZA.DigiControl.Resources.Properties.Resources.SETUP_Setup;

            // Tab International (short DE) 
            this.tpInternational.Text = GALSAZA.DigiControl.Resources.Properties.Resources.SETUP_tpInternational;
            this.grpSprache.Text = GALSAZA.DigiControl.Resources.Properties.Resources.SETUP_grpSprache;
            this.labSpracheDerHilfe.Text = GALSAZA.DigiControl.Resources.Properties.Resources.SETUP_labSpracheDerHilfe;
            this.labProgrammsprache.Text = GALSAZA.DigiControl.Resources.Properties.Resources.SETUP_labProgrammsprache;
            this.labSpracheBetriebssystem.Text = GALSAZA.DigiControl.Resources.Properties.Resources.SETUP_labSpracheBetriebssystem;
            this.grpZahlen.Text = GALSAZA.DigiControl.Resources.Properties.Resources.SETUP_grpZahlen;
            this.labDezimaltrennzeichen.Text = GALSAZA.DigiControl.Resources.Properties.Resources.SETUP_labDezimaltrennzeichen;

            // Tab Presentation (Darstellung) - short DS
            this.chkSpsCommActive.Text = GALSAZA.DigiControl.Resources.Properties.Resources.RemoteControlOn;
            this.chkSpsCommUseSuffix.Text = GALSAZA.DigiControl.Resources.Properties.Resources.UseSuffix;
            this.chkSpsCommSpontan.Text = GALSAZA.DigiControl.Resources.Properties.Resources.SendSpontaneousMessage;
            
            this.grpDarstellungDiverse.Text = GALSAZA.DigiControl.Resources.Properties.Resources.DiverseSettings;
            this.chkShowOrdersheet.Text = GALSAZA.DigiControl.Resources.Properties.Resources.UseOrderSheetDataFromDevice;
            this.chkInterfaceLoggInterface.Text = GALSAZA.DigiControl.Resources.Properties.Resources.CommunicationLogg;

            // Tab placing of data
            this.tpDatenablage.Text = GALSAZA.DigiControl.Resources.Properties.Resources.SETUP_tpDatenablage;
            this.grpDatenverzeichnisse.Text = GALSAZA.DigiControl.Resources.Properties.Resources.SETUP_DataDirectories;
            this.labDatenablageParameter.Text = GALSAZA.DigiControl.Resources.Properties.Resources.SETUP_DirectoryParam;
            this.labPathLabData.Text = GALSAZA.DigiControl.Resources.Properties.Resources.SETUP_DirectoryLaboratory;
            this.labPathCurvelist.Text = GALSAZA.DigiControl.Resources.Properties.Resources.SETUP_DirectoryCurvelist;
            this.labPathData.Text = GALSAZA.DigiControl.Resources.Properties.Resources.SETUP_DirectoryData;
            this.labPathMeaslog.Text = GALSAZA.DigiControl.Resources.Properties.Resources.SETUP_DirectoryMeaslog;
            this.labPathUsb.Text = GALSAZA.DigiControl.Resources.Properties.Resources.SETUP_DirectoryUsbStickData;

            this.tabDirDataDirs.Text = GALSAZA.DigiControl.Resources.Properties.Resources.SETUP_DataDirectories;
            this.tabDirArchive.Text = GALSAZA.DigiControl.Resources.Properties.Resources.SETUP_Archives;
            this.tabSettings.Text = GALSAZA.DigiControl.Resources.Properties.Resources.SETUP_ProgramSettings;
            this.tabCsv.Text = GALSAZA.DigiControl.Resources.Properties.Resources.SETUP_ExportOptions;
            this.tabDatabase.Text = GALSAZA.DigiControl.Resources.Properties.Resources.SETUP_DatabaseOptions;
            this.cmdDatabaseConnectionTest.Text = GALSAZA.DigiControl.Resources.Properties.Resources.SETUP_DatabaseConnectionTest;
            this.labConnectionString.Text = GALSAZA.DigiControl.Resources.Properties.Resources.SETUP_DatabaseConnectionString;

            this.grpDatabaseConnections.Text = GALSAZA.DigiControl.Resources.Properties.Resources.SETUP_DatabaseConnections;
            this.grpArchivverzeichnisse.Text = GALSAZA.DigiControl.Resources.Properties.Resources.SETUP_ConsideredDirectories;
            this.grpProgramDirs.Text = GALSAZA.DigiControl.Resources.Properties.Resources.SETUP_Directories;
            this.grpStorageCsvOptions.Text = GALSAZA.DigiControl.Resources.Properties.Resources.SETUP_CsvExportSettings;
            this.labDecimalSeparator.Text = GALSAZA.DigiControl.Resources.Properties.Resources.SETUP_DecimalSeparator;
            this.labColumnSeparator.Text = GALSAZA.DigiControl.Resources.Properties.Resources.SETUP_ColumnSeparator;
            this.grpExportFormat.Text = GALSAZA.DigiControl.Resources.Properties.Resources.SETUP_ExportFileFormat;
            this.labMessprotokoll.Text =  GALSAZA.DigiControl.Resources.Properties.Resources.SETUP_ExcelExportMeasurementProtocol;
            this.labExcelExportStatistic.Text = GALSAZA.DigiControl.Resources.Properties.Resources.SETUP_ExcelExportStatistic;
            this.labPathSettingsUser.Text = GALSAZA.DigiControl.Resources.Properties.Resources.SETUP_DirectoryCurrentUser;
            this.labPathSettingsAllUsers.Text = GALSAZA.DigiControl.Resources.Properties.Resources.SETUP_DirectoryAllUsers;

            // Tab Printer
            this.tpDrucker.Text = GALSAZA.DigiControl.Resources.Properties.Resources.SETUP_tpDrucker;
            this.grpDruckerauswahl.Text = GALSAZA.DigiControl.Resources.Properties.Resources.SETUP_PrinterSelection;
            this.labAktuellerDrucker.Text = GALSAZA.DigiControl.Resources.Properties.Resources.SETUP_SelectedPrinter;
            this.grpDruckerBitmap.Text = GALSAZA.DigiControl.Resources.Properties.Resources.SETUP_ReportBitmap;
            this.cmdBitmapAendern.Text = GALSAZA.DigiControl.Resources.Properties.Resources.SETUP_Change;
            this.cmdBitmapEntfernen.Text = GALSAZA.DigiControl.Resources.Properties.Resources.SETUP_Standard;
            this.labDruckerBitmapText.Text = GALSAZA.DigiControl.Resources.Properties.Resources.SETUP_BitmapText;
            this.grpFootnote.Text = GALSAZA.DigiControl.Resources.Properties.Resources.SETUP_FootnoteText;

            // Tab Safety (Sicherheit)
            this.tpSicherheit.Text = GALSAZA.DigiControl.Resources.Properties.Resources.SETUP_tpSicherheit;
            this.Sec_tp_Master.Text = GALSAZA.DigiControl.Resources.Properties.Resources.SETUP_MasterSettings;
            this.Sec_tp_UserRechte.Text = GALSAZA.DigiControl.Resources.Properties.Resources.SETUP_UserAdministration;
            this.grpMasterEinstellungen.Text = GALSAZA.DigiControl.Resources.Properties.Resources.Settings;
            this.labName.Text = GALSAZA.DigiControl.Resources.Properties.Resources.SETUP_MasterName;
            this.labFirma.Text = GALSAZA.DigiControl.Resources.Properties.Resources.SETUP_Company;
            this.cbSecExtendetUserSecurity.Text = GALSAZA.DigiControl.Resources.Properties.Resources.SETUP_EnhancedUserAdministration;
            this.labMasterpasswort.Text = GALSAZA.DigiControl.Resources.Properties.Resources.SETUP_MasterPassword;
            this.labPasswortManipuliert.Text = GALSAZA.DigiControl.Resources.Properties.Resources.SETUP_PasswordManipulated;
            this.cmdMasterPwdChange.Text = GALSAZA.DigiControl.Resources.Properties.Resources.SETUP_ChangePassword;
            this.cmdMasterPwdKill.Text = GALSAZA.DigiControl.Resources.Properties.Resources.SETUP_ResetSecuritySettings;
            this.Sec_gb_NormUserRights.Text = GALSAZA.DigiControl.Resources.Properties.Resources.SETUP_UserAuthorization;

            // Tab Presentation UI (Darstellung)
            this.tpDarstellung.Text = GALSAZA.DigiControl.Resources.Properties.Resources.SETUP_tpDarstellung;
            // Meldungstexte
            this.grpDarstellungMeldungstexte.Text = GALSAZA.DigiControl.Resources.Properties.Resources.SETUP_Messages;
            this.chkDarstellungMeldungstexteAenderungen.Text = GALSAZA.DigiControl.Resources.Properties.Resources.SETUP_MessageDiscardChanges;
            this.chkMessageChangedDeviceList.Text = GALSAZA.DigiControl.Resources.Properties.Resources.SetupMessageChangedDeviceList;
            this.chkMessageUploadDownload.Text = GALSAZA.DigiControl.Resources.Properties.Resources.SETUP_MessageUploadDownload;


            // Tag Device-Parametrierung
            this.tpGeraeteparametrierung.Text = GALSAZA.DigiControl.Resources.Properties.Resources.SETUP_Parameterizing;
            this.grpGeraeteparametrierungSettings.Text = GALSAZA.DigiControl.Resources.Properties.Resources.SETUP_Settings;
            this.labParamSettingOnlineParameter.Text = GALSAZA.DigiControl.Resources.Properties.Resources.SETUP_DescriptionParamSettingParameterizing;
            this.labParamSettingBackupParameter.Text = GALSAZA.DigiControl.Resources.Properties.Resources.SETUP_DescriptionParamSettingDownload;
            this.cboDeviceProgsHandling.Visible = Program.Settings.LicenceManagement.IsConfigGlobal;
            this.labParamSettingOnlineParameter.Visible = Program.Settings.LicenceManagement.IsConfigGlobal;


            this.tpMeasmode.Text = GALSAZA.DigiControl.Resources.Properties.Resources.MeasurementMode;
            this.grpMeasmodeSettings.Text = GALSAZA.DigiControl.Resources.Properties.Resources.Settings;
            this.chkSimpleMeasmode.Text = GALSAZA.DigiControl.Resources.Properties.Resources.UseSimpleMeasurementModeWithoutGroup;
            this.chkMeasmodeAutosyncDeviceTime.Text = GALSAZA.DigiControl.Resources.Properties.Resources.UpdateDeviceTimeWhileStartingMeasurementMode;
            this.labMeasmodeCurvenCharCounter.Text = GALSAZA.DigiControl.Resources.Properties.Resources.NumberOfCurvesWhileMeasurementMode;
            this.labSimpleMeasmodeInfo.Text = GALSAZA.DigiControl.Resources.Properties.Resources.NoteSimpleMeasurementModeNotActivatableIfGroupsActive;
            this.chkMeasmodeStartMinimized.Text = GALSAZA.DigiControl.Resources.Properties.Resources.MeasmodeStartMinimized;
            this.chkSetReadyBeforeDocumentation.Text = GALSAZA.DigiControl.Resources.Properties.Resources.MeasmodeSetReadyBeforeDocumentation;

            this.chkIgnoreDeviceErrosWhileMeasmodeStart.Text = GALSAZA.DigiControl.Resources.Properties.Resources.MeasmodeIgnoreDeviceErrorsWhileMeasstart;

            
            this.tabMessbetriebAllgemeineEinstellungen.Text = GALSAZA.DigiControl.Resources.Properties.Resources.BasicSettings;
            this.tabMessbetriebDokumentation.Text = GALSAZA.DigiControl.Resources.Properties.Resources.DocumentationParameter;
            this.chkMessbetriebDokumentationsparameter.Text = GALSAZA.DigiControl.Resources.Properties.Resources.InputDocumentationParameterInMeasuringMode;
            this.chkMessbetriebDokumentationsparameterAllesMarkierenNachEingabe.Text = GALSAZA.DigiControl.Resources.Properties.Resources.MessbetriebDokumentationsparameterAllesMarkierenNachEingabe;
            this.chkMessbetriebDokumentationsparameterAllesMarkierenBeiEintrittInsFeld.Text = GALSAZA.DigiControl.Resources.Properties.Resources.MessbetriebDokumentationsparameterAllesMarkierenBeiEintrittInsFeld;
            this.chkMessbetriebDokumentationsparameterEditOperatorName.Text = GALSAZA.DigiControl.Resources.Properties.Resources.MessbetriebDokumentationsparameterEditOperatorName;

            this.cmdCreateAutostartCU.Text = GALSAZA.DigiControl.Resources.Properties.Resources.CreateAutostartCU;
            this.cmdCreateAutostartAU.Text = GALSAZA.DigiControl.Resources.Properties.Resources.CreateAutostartAU;
            this.labAutostartDelay.Text = GALSAZA.DigiControl.Resources.Properties.Resources.AutostartDelayInSecondsText;
            this.grpAutostart.Text = GALSAZA.DigiControl.Resources.Properties.Resources.AutostartMeasmodeTitle;

            // Schnittstelle
            this.tpSchnittstelle.Text = GALSAZA.DigiControl.Resources.Properties.Resources.SETUP_Interface;
            this.lbRepetitions.Text = GALSAZA.DigiControl.Resources.Properties.Resources.SETUP_NumberOfRepetitions;
            this.lbTimeout.Text = GALSAZA.DigiControl.Resources.Properties.Resources.SETUP_Timeout;
            this.lbCorrection.Text = GALSAZA.DigiControl.Resources.Properties.Resources.SETUP_AutomaticCorrection;
            this.gbInterfaceConfiguration.Text = GALSAZA.DigiControl.Resources.Properties.Resources.SETUP_InterfaceConfiguration;
            this.lbPerfomNewSearch.Text = GALSAZA.DigiControl.Resources.Properties.Resources.SETUP_NewDeviceSearch;

            // common buttons
            this.ButtonOK.Text = GALSAZA.DigiControl.Resources.Properties.Resources.Ok;
            this.ButtonCancel.Text = GALSAZA.DigiControl.Resources.Properties.Resources.Cancel;

            this.ResumeLayout();
            return true;
        }

        public MeldaTra.UI.Controls.ComboBoxes.BCUIComboBoxDataSourceList<int> GetCommasparatorDataList(int val)
        {
            MeldaTra.UI.Controls.ComboBoxes.BCUIComboBoxDataSourceList<int> tmp =
                new MeldaTra.UI.Controls.ComboBoxes.BCUIComboBoxDataSourceList<int>();
            tmp.Add(new MeldaTra.UI.Controls.ComboBoxes.BCUIComboBoxItem<int>(44, GALSAZA.DigiControl.Resources.Properties.Resources.CsvSeparatorComma));
            tmp.Add(new MeldaTra.UI.Controls.ComboBoxes.BCUIComboBoxItem<int>(46, GALSAZA.DigiControl.Resources.Properties.Resources.CsvSeparatorDot));
            if (!tmp.ContainsValue(val))
                tmp.Add(new MeldaTra.UI.Controls.ComboBoxes.BCUIComboBoxItem<int>(val, string.Format("[{0}]", val)));
            return tmp;
        }
    }
}
