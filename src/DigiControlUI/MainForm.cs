/*
 * Main window of the desktop application, which ties the shared settings, device list, resources
 * and device manager together. Loading subscribes to language, device-list and selection events,
 * binds the device list control to the shared list and starts the control server. Showing runs
 * once to restore the window layout, may show a licence prompt, and either starts measurement mode
 * or activates the window and updates the menus. Closing asks whether to save a changed device
 * list, stops the services started at load, then saves layout and settings behind a timestamped
 * backup of the settings file.
 */
namespace DigiControlUI {
  using System;
  using System.Drawing;
  using System.IO;
  using System.Windows.Forms;

  using MeldaTra.Aop;
  using MeldaTra.Communication;
  using MeldaTra.Communication.Contracts.DeviceSearch;
  using MeldaTra.Communication.Enums;
  using MeldaTra.Communication.InterProcessCommunication;
  using MeldaTra.DeviceManager.Contracts;
  using MeldaTra.Graph;
  using MeldaTra.Logging;
  using MeldaTra.Parameters.Contracts;
  using MeldaTra.Resources.Contracts;
  using MeldaTra.UI.Controls.DeviceList.Events;
  using MeldaTra.UI.Controls.OutlookToolbar;
  using MeldaTra.UI.Utilities;
  using MeldaTra.Utilities.Collections;
  using MeldaTra.Utilities.Format;
  using GALSAZA.DigiControl.Measurement;
  using GALSAZA.DigiControl.Resources;

  using DigiControl;
  using DigiControl.Forms;
  using DigiControl.Settings;
  using DigiControl.Settings.DeviceList;


  public partial class MainForm : Form {
    #region services

    /// <summary>
    /// Prefix for every layout key in the user settings dictionary, for example
    /// "Form_MainForm_Bounds", "Form_MainForm_WindowState" and "Form_MainForm_Split1". Reading and
    /// writing must use the same names, or the saved layout is not found at the next start.
    /// </summary>
    private const string FORM_KEY = "Form_MainForm";

    /// <summary>
    /// Checked for null before use when closing, so closing works whether or not a search was ever
    /// started.
    /// </summary>
    private IBCCDeviceSearcher _deviceSearcher;
    /// <summary>
    /// Set in FrmMainLoad; its LanguageChanged event refreshes the device list and the texts.
    /// </summary>
    private IBCRResourcesProvider _resourcesProvider;
    /// <summary>
    /// Set in FrmMainLoad and given the same device list controller as the settings, so both work
    /// on one list.
    /// </summary>
    private IBCDDeviceManager _deviceManager;
    /// <summary>
    /// Set by the first Shown event so the start-up steps run only once.
    /// </summary>
    private bool _shown;

    #endregion

    #region // --- Designer ---

    private System.ComponentModel.IContainer components;
    private MenuStrip mnuMenuStripMain;
    private ToolStripMenuItem mnuFile;
    private ToolStripMenuItem mnuFileDeviceList;
    private ToolStripMenuItem mnuFileDeviceListReload;
    private ToolStripMenuItem mnuFileDeviceListSave;
    private ToolStripSeparator toolStripSeparator5;
    private ToolStripMenuItem mnuFileDeviceListLoadAnother;
    private ToolStripMenuItem mnuFileDeviceListSaveAs;
    private ToolStripSeparator toolStripSeparator6;
    private ToolStripMenuItem mnuFileDeviceListDelete;
    private ToolStripMenuItem mnuExit;
    private ToolStripMenuItem mnuEdit;
    private ToolStripMenuItem mnuEditSetup;
    private ToolStripMenuItem mnuSpecial;
    private ToolStripMenuItem mnuInfo;
    private ToolStripMenuItem mnuInfoHelp;
    private ToolStripSeparator toolStripSeparator1;
    private ToolStripMenuItem mnuInfoProgramInfo;
    private ToolStripMenuItem mnuInfoShowReadMe;
    private ToolStripSeparator toolStripSeparator2;
    private ToolStripMenuItem mnuInfoLicencing;
    private ToolStripSeparator toolStripSeparator3;
    private ToolStripMenuItem mnuInfoVersionCheck;
    private StatusStrip staStatusStripMain;
    private ToolStripStatusLabel tssl_CurrentUser;
    private ToolStripStatusLabel tssl_StatusDevicList;
    private ToolStripStatusLabel tssl_Status;
    /// <summary>
    /// Its Model is the shared device list, assigned at load and passed to ControlMenuButtons after
    /// showing.
    /// </summary>
    private MeldaTra.UI.Controls.DeviceList.DeviceListControl uctDeviceListMain;
    /// <summary>
    /// Its splitter distance is restored and saved under FORM_KEY + "_Split1".
    /// </summary>
    private SplitContainer splitContainer1;
    /// <summary>
    /// Its active scope is written to the user settings when the form closes.
    /// </summary>
    private ToolBarControl uctToolBarMain;
    private Panel panViewHost;
    private Panel panel2;
    private Button cmdDeviceListCheckAll;
    private Button cmdGeraeteListeGeraetParametrieren;
    private Button cmdGeraeteListeGeraeteEigenschaften;
    private Button cmdGeraeteListeGeraetDownload;
    private Button cmdDeviceListSearchDevices;
    private Button cmdGeraeteListeGeraetLaborMode;
    private ToolStripMenuItem mnuFileUpload;
    private ToolStripMenuItem mnuFileDownload;
    private ToolStripMenuItem mnuParameterFromDevice;
    private ToolStripSeparator mnuFileToolstrip3;
    private ToolStripSeparator mnuFileToolstrip4;
    private ToolStripMenuItem mnuFileParameterNew;
    private ToolStripMenuItem mnuMeasure;
    private ToolStripMenuItem mnuMeasureLaboratory;
    private ToolStripMenuItem mnuSpecialSyncClock;
    private ToolStripMenuItem mnuSpecialScriptEditor;
    private ToolStripMenuItem mnuFileParameterLoadFromFile;
    private ToolStripMenuItem mnuFileParameterFromFile;
    private ToolStripMenuItem mnuSpecialPrintExportTest;
    private ToolStripMenuItem mnuSpecialPrintParameter;
    private ToolStripMenuItem mnuSpecialPrintParameterDesigner;
    private ToolStripSeparator mnuFileToolstrip2;
    private ToolStripSeparator mnuMeasureToolstrip1;
    private ToolStripMenuItem mnuMeasExcelExport;
    private ToolStripSeparator mnuMeasureToolstrip2;
    private ToolStripMenuItem mnuSpecialSpsIo;
    private ToolStripMenuItem mnuMeasurePrintProtocol;
    private ToolStripMenuItem mnuMeasProtocolDesigner;
    private ToolStripMenuItem mnuEditStationProperties;
    private ToolStripSeparator toolStripSeparator15;
    private SplitContainer splitContainer2;
    private ToolStripButton tsMainParameterNew;
    private ToolStripButton tsMainDeviceSearch;
    private ToolStripSeparator toolStripSeparator16;
    private ToolStripButton tsMainSettings;
    private ToolStripSeparator toolStripSeparator17;
    private ToolStripButton tsMainParameterFromFile;
    private ToolStripButton tsMainParameterFromDevice;
    private ToolStripButton tsMainParameterDownload;
    private ToolStripButton tsMainParameterUpload;
    private ToolStripButton tsMainParameterPrintout;
    private ToolStripSeparator toolStripSeparator18;
    private ToolStripButton tsMainHelp;
    private ToolStripMenuItem mnuService;
    private ToolStripMenuItem mnuSpecialTerminal;
    private ToolStripMenuItem mnuServiceErrorLog;
    private ToolStripMenuItem mnuServiceFlashDeviceFirmware;
    private ToolStripMenuItem mnuServiceFlashNetX;
    private ToolStripSeparator mnuServiceToolstrip1;
    private ToolStripSeparator mnuServiceToolstrip2;
    private ToolStripMenuItem mnuSpecialMeasdataLogger;
    private ToolStripMenuItem mnuFileSearchDevices;
    private ToolStripSeparator toolStripSeparator4;
    private ToolStripMenuItem mnuEditRemoveDevice;
    private ToolStripButton tsMainLaboratoryMode;
    private ToolStripSeparator toolStripSeparator7;
    private ToolStripSeparator toolStripSeparator8;
    private ToolStripSeparator toolStripSeparator9;
    private ToolStripMenuItem mnuEditCopyPrograms;
    private ToolStripMenuItem mnuEditCopySensordata;
    private ToolStripMenuItem mnuEditDefaultInitializing;
    private ToolStripMenuItem mnuEditStatisticReset;
    private ToolStripMenuItem mnuEditShiftCounterReset;
    private ToolStripMenuItem mnuEditToolcount;
    private ToolStripButton tsMainLicence;
    private ToolStripSeparator toolStripSeparator10;
    private ToolStripMenuItem mnuFileDeviceListCheck;
    private ToolStripMenuItem mnuServiceCreateServicefile;
    private ToolStripMenuItem mnuMeasureStartMeasmode;
    private ToolStripSeparator toolStripSeparator11;
    private ToolStripButton tsMainMeasurementMode;
    private ToolStripMenuItem mnuMeasureSearchProtocols;
    private ToolStripButton tsMainMeasureSearchProtocols;
    private ToolStripMenuItem mnuEditSpsIdent;
    private ToolStripSeparator toolStripSeparator12;
    private ToolStripMenuItem mnuEditFavorites;
    private MeldaTra.UI.Controls.IconToolStripEx tsMainIconToolStrip;
    private ToolStripSeparator toolStripSeparator13;
    private ToolStripMenuItem mnuMeasureUsbStickdata;
    private ToolStripSeparator tsInternal1;
    private ToolStripMenuItem mnuSpecialTeds;
    private ToolStripMenuItem mnuSpecialSpeisespannungen;
    private ToolStripMenuItem mnuFileParameterLoadFromFileImportAssistent;
    private ToolStripMenuItem mnuFileParameterFromFile9306;
    private ToolStripMenuItem mnuFileParameterFromFile9310old_9311;
    private ToolStripMenuItem mnuFileParameterFromFile9310new_9311;
    private ToolStripSeparator toolStripSeparator14;
    private ToolStripMenuItem mnuEditBackupeditor;
    private ToolStripMenuItem mnuEditBackupeditorFromFile;
    private ToolStripMenuItem mnuEditBackupeditorFromNew;
    private ToolStripSeparator mnuFileToolstrip1;
    private ToolStripMenuItem mnuServiceVerstaerkertest;
    private ToolStripMenuItem mnuServiceGrundabgleichLaden;
    private ToolStripMenuItem mnuServiceDefaultInitialisierung;
    private ToolStripMenuItem neuesGerätHinzufügenToolStripMenuItem;
    private ToolStripMenuItem mnuInfoShowEula;
    private ToolStripButton tsMainDatalogger;
    private ToolStripMenuItem mnuServiceJustage2311;
    private ToolStripMenuItem mnuServiceTestMeasurementRanges2511;
    private ToolStripMenuItem mnuServiceTest2311Tolerancetest;
    private ToolStripMenuItem mnuServiceTest2511Tolerancetest;
    private ToolStripSeparator tsInternal2311;
    private ToolStripSeparator tsInternalService2511;
    private ToolStripMenuItem mnuServiceJustage2511;
    private ToolStripMenuItem mnuServicePdbJustageAndTest;

    #endregion

    #region // --- Konstruktion ---

    private DigiControl.Settings.DeviceList.DeviceListDeviceContextMenuController _deviceListDeviceContextMenuController =
      new DigiControl.Settings.DeviceList.DeviceListDeviceContextMenuController();
    private DigiControl.Settings.DeviceList.DeviceListGroupeContextMenuController _deviceListGroupeContextMenueController =
      new DigiControl.Settings.DeviceList.DeviceListGroupeContextMenuController();

    private ContextMenuStrip _deviceListListContextMenue = new ContextMenuStrip();

    #endregion

    #region // --- Initialisierung ---

    /// <summary>
    /// Konstruktor
    /// </summary>
    public MainForm() {
      InitializeComponent();

      this.Icon = GALSAZA.DigiControl.Resources.Properties.Resources.AppIcon;
    }

    /// <summary>
    /// MainForm Loaded
    /// </summary>
    /// <param name="sender">Sender</param>
    /// <param name="e">Eventargs</param>   
    private void FrmMainLoad(object sender, EventArgs e) {
      // Started before the event wiring; StopControlServer in FormClosing is its counterpart.
      this.InitControlServer();

      this._resourcesProvider = Program.AppContext.GetService<IBCRResourcesProvider>();
      this._resourcesProvider.LanguageChanged += this.ResourcesProviderLanguageChanged;

      // The device manager and the form must share Program.Settings.DeviceListController so that
      // list changes reach both.
      this._deviceManager = Program.AppContext.GetService<IBCDDeviceManager>();
      this._deviceManager.DeviceListControler = Program.Settings.DeviceListController;

      // DeviceList
      Program.Settings.DeviceListController.Changed += this.DeviceListControllerChanged;
      Program.Settings.DeviceListController.SelectionChanged += this.DeviceListControllerSelectionChanged;
      // Bound before UIDeviceListEvents is subscribed, so the control has its list before any of
      // its events reach this form.
      uctDeviceListMain.Model = Program.Settings.DeviceListController.DeviceList;
      uctDeviceListMain.UIDeviceListEvents += this.DeviceListMainUiDeviceListEvents;

      // Runs the language handler once by hand; it ignores both arguments, so nulls are fine. The
      // device list view and the texts are filled before any real language change.
      this.ResourcesProviderLanguageChanged(null, null);

      // Init Outlook-Toolbar
      this.InitOutlookToolBar();

      // Announces the UI start; FormClosing sends the matching SPONTAN_UITerminated.
      Program.AppContext.SPSSpontanMsg.SPONTAN_UIStarted();
    }

    /// <summary>
    /// Form ist geladen, InitialisierungUserSpecs möglich
    /// </summary>
    /// <param name="sender">Sender</param>
    /// <param name="e">EventArgs</param>
    private void MainForm_Shown(object sender, EventArgs e) {
      // The start-up runs once: RunMeasurement shows the form again after the measurement dialog.
      if ( this._shown ) return;
      this._shown = true;

      // The window bounds, state and splitter distance are restored here, after the form has been
      // shown once.
      this.InitUserSpecsSettings();

      // The licence prompt appears only if both hold: IsMeasGlobal is false and
      // RequestLicenceAtProgramStart equals exactly 1. Any other value skips it.
      if ( !Program.Settings.LicenceManagement.IsMeasGlobal &&
           Program.Settings.AppSettingsGlobal.RequestLicenceAtProgramStart == 1 ) {
        new frmLizenzauffoderung().ShowDialog(this);
      }

      if ( Program.Settings.AppSettingsGlobal.AutoStartMeasurementMode ) {
        // In this branch the menu buttons are not updated here, unlike the else branch.
        this.StartMeasurementMode(false, true);
      } else {
        CActivateForm.ActivateApp(this.Text);

        // Enables or disables menus and buttons from the current device list once the window is
        // active.
        this.ControlMenuButtons(uctDeviceListMain.Model);
      }
    }

    #endregion

    #region // --- Deinitialisierung ---

    /// <summary>
    /// Beenden-Überwachung
    /// </summary>
    /// <param name="sender">Sender</param>
    /// <param name="e">FormClosing</param>    
    private void MainForm_FormClosing(object sender, FormClosingEventArgs e) {
      // Store outlook toolbar dock button info in user specs settings
      Program.Settings.UserSettings.OutlookDockButton =
        this.uctToolBarMain.GetActivScopeResId("UIOutlookToolbarScopeSettings");

      // Stays Yes when the list is unchanged or the prompt is turned off, so SaveList still runs
      // further down. Only an explicit No skips saving the list.
      var dialogResult = DialogResult.Yes;

      if ( Program.Settings.DeviceListController.DeviceList.IsChanged &&
           Program.Settings.UserSettings.MessageDeviceListChanged ) {
        dialogResult = MessageBox.Show(
          GALSAZA.DigiControl.Resources.Properties.Resources.DoYouWantToSaveDeviceListMessage,
          GALSAZA.DigiControl.Resources.Properties.Resources.SaveDeviceListTitle,
          MessageBoxButtons.YesNoCancel,
          MessageBoxIcon.Question);
      }

      // Cancel keeps the form open and running: the shutdown steps and every save below, including
      // layout and program settings, are skipped.
      if ( dialogResult == DialogResult.Cancel ) {
        e.Cancel = true;
        return;
      }

      // From here on closing is committed: the hook is reset, any device search is cancelled, and
      // the UI end is announced.
      MessageHooking.ResetHook();

      if ( this._deviceSearcher != null ) {
        this._deviceSearcher.CancelSearch();
      }

      Program.AppContext.SPSSpontanMsg.SPONTAN_UITerminated();

      // Counterpart of InitControlServer in FrmMainLoad.
      this.StopControlServer();

      // A false return and an exception both show an error but do not cancel closing; the settings
      // are saved either way.
      if ( dialogResult == DialogResult.Yes ) {
        try {
          if ( !Program.Settings.DeviceListController.SaveList() ) {
            MessageBox.Show(
              GALSAZA.DigiControl.Resources.Properties.Resources.SaveDeviceListFileErrorOccuredMessage,
              GALSAZA.DigiControl.Resources.Properties.Resources.SaveDeviceListFileTitle,
              MessageBoxButtons.OK,
              MessageBoxIcon.Error);
          }
        } catch ( Exception ex ) {
          MessageBox.Show(
            GALSAZA.DigiControl.Resources.Properties.Resources.SaveDeviceListFileErrorOccuredMessage + " " + ex.Message,
            GALSAZA.DigiControl.Resources.Properties.Resources.SaveDeviceListFileTitle,
            MessageBoxButtons.OK,
            MessageBoxIcon.Error);
        }
      }

      // Must come before UserSettings.SaveSettings below, or the layout values are not in the
      // dictionary when it is written.
      this.PersisteUserSpecsSettings();

      // The backup name carries the current date and time from CBCUFormat.GetFormattedDateTime, so
      // backups from different moments get different names.
      var backFilename = AppConsts.CommonApplicationPath + "\\"
        + CBCUFormat.GetFormattedDateTime(DateTime.Now) + "_ApplicationSettings.ini";
      var appFilename = AppConsts.CommonApplicationPath + "\\ApplicationSettings.ini";

      // The current settings file is copied before anything is saved over it. File.Copy without
      // overwrite needs appFilename to exist and backFilename not to exist, otherwise it throws
      // and closing stops here. At a first start the file does not exist yet, so it is written
      // first and the backup below has something to copy.
      if ( !File.Exists(appFilename) ) {
        Program.Settings.AppSettingsLocal.SaveSettings(appFilename);
      }

      File.Copy(appFilename, backFilename);

      // The parameterless overload is used; its result starts the check of whether the normal save
      // worked.
      var fileSaved = Program.Settings.AppSettingsLocal.SaveSettings();

      Program.Settings.UserSettings.SaveSettings();

      var userManagementSaved = Program.Settings.UserManagement.SaveSettings();

      var licenceSaved = Program.Settings.LicenceManagement.SaveSettings();

      // The save counts as failed when the backup is missing or shorter than 100 bytes. For
      // example, a 60-byte backup sends closing into the fallback below, even though the save
      // itself returned true.
      if ( !File.Exists(backFilename) ) {
        fileSaved = false;
      }

      var fileInfo = new FileInfo(backFilename);

      if ( fileInfo.Length < 100 ) {
        fileSaved = false;
      }

      // Fallback: if any of the three saves failed, all three are written into one new timestamped
      // file, which then replaces the settings file.
      if ( !fileSaved || !userManagementSaved || !licenceSaved ) {
        // Waits just over a second so the new name is built from a later DateTime.Now than the
        // first backup name.
        System.Threading.Thread.Sleep(1100);

        backFilename = AppConsts.CommonApplicationPath + "\\" + 
                       CBCUFormat.GetFormattedDateTime(DateTime.Now) + "_ApplicationSettings.ini";

        // Local settings, user management and licence data all go into the same file, each through
        // its overload that takes a path.
        fileSaved = Program.Settings.AppSettingsLocal.SaveSettings(backFilename);

        // Lets the message loop process pending window messages between the file writes.
        Application.DoEvents();

        userManagementSaved = Program.Settings.UserManagement.SaveSettings(backFilename);

        Application.DoEvents();

        licenceSaved = Program.Settings.LicenceManagement.SaveSettings(backFilename);

        Application.DoEvents();

        // The settings file is replaced only when all three writes into the new file succeeded.
        if ( fileSaved && userManagementSaved && licenceSaved ) {
          var originalFile = new FileInfo(appFilename);

          if ( originalFile.Exists ) {
            try {
              // A read-only settings file has its read-only attribute cleared first, so
              // File.Delete below can remove it.
              if ( originalFile.IsReadOnly ) {
                var attribute = originalFile.Attributes & ~FileAttributes.ReadOnly;

                File.SetAttributes(originalFile.FullName, attribute);
              }

              // Delete, then copy, then delete the temporary file. If one step throws, the
              // handlers below name backFilename in the message.
              File.Delete(appFilename);

              File.Copy(backFilename, appFilename);

              File.Delete(backFilename);
            } catch ( UnauthorizedAccessException ex ) {
              var message = string.Format("{0}\n\n{1}: {2}\n\n{3}: {4}.",
                                          GALSAZA.DigiControl.Resources.Properties.Resources.ErrorSavingProgramSettingsMessage1,
                                          GALSAZA.DigiControl.Resources.Properties.Resources.ErrorSavingProgramSettingsMessage2, ex.Message.ToString(),
                                          GALSAZA.DigiControl.Resources.Properties.Resources.ErrorSavingProgramSettingsMessage3,
                                          backFilename);

              MessageBox.Show(this,
                              message,
                              GALSAZA.DigiControl.Resources.Properties.Resources.ErrorSavingProgramSettingsTitle1,
                              MessageBoxButtons.OK,
                              MessageBoxIcon.Error);
            } catch ( IOException ex ) {
              var message = string.Format("{0}\n\n{1}: {2}\n\n{3}: {4}.",
                                          GALSAZA.DigiControl.Resources.Properties.Resources.ErrorSavingProgramSettingsMessage1,
                                          GALSAZA.DigiControl.Resources.Properties.Resources.ErrorSavingProgramSettingsMessage2, ex.Message.ToString(),
                                          GALSAZA.DigiControl.Resources.Properties.Resources.ErrorSavingProgramSettingsMessage3,
                                          backFilename);

              MessageBox.Show(this,
                              message,
                              GALSAZA.DigiControl.Resources.Properties.Resources.ErrorSavingProgramSettingsTitle1,
                              MessageBoxButtons.OK,
                              MessageBoxIcon.Error);
            }
          }
        } else {
          // When the fallback writes fail too, the message names the settings file, and no file is
          // replaced.
          var message = string.Format("{0}\n\n{1}: {2}",
                                      GALSAZA.DigiControl.Resources.Properties.Resources.ErrorSavingProgramSettingsMessage1,
                                      GALSAZA.DigiControl.Resources.Properties.Resources.ErrorSavingProgramSettingsMessage4,
                                      appFilename);

          MessageBox.Show(this,
                          message,
                          GALSAZA.DigiControl.Resources.Properties.Resources.ErrorSavingProgramSettingsTitle1,
                          MessageBoxButtons.OK,
                          MessageBoxIcon.Error);
        }
      } else {
        // When every save succeeded, the backup made before saving is removed again.
        File.Delete(backFilename);
      }
    }

    /// <summary>
    /// BenutzerSpecsSettings initialisieren
    /// </summary>
    private void InitUserSpecsSettings() {
      // Called once, from the first Shown event; it reads the keys written by
      // PersisteUserSpecsSettings.
      var specSettings = Program.Settings.UserSettings.SettingsDict;

      specSettings.SetWindowsSize(FORM_KEY + "_Bounds", FORM_KEY + "_WindowState", this);

      specSettings.SetSplitterDistance(this.splitContainer1, FORM_KEY + "_Split1");
    }

    /// <summary>
    /// Applicationzustand (FormSize, nicht prozessgefährdete Properties) merken
    /// </summary>
    private void PersisteUserSpecsSettings() {
      var specSettings = Program.Settings.UserSettings.SettingsDict;

      // The window state is stored on every close, whether normal, maximized or minimized.
      specSettings.AddOrUpdateValue(FORM_KEY + "_WindowState", this.WindowState);

      // Bounds are stored only in the normal state. A window closed while maximized keeps the
      // bounds of its last normal-state close, so restoring it gives a sensible size.
      if ( this.WindowState == FormWindowState.Normal ) {
        specSettings.AddOrUpdateWindowsSize(FORM_KEY + "_Bounds", this);
      }

      specSettings.AddOrUpdateValue(FORM_KEY + "_Split1", this.splitContainer1.SplitterDistance);
    }

    #endregion

    #region // --- UI - Events ---

    /// <summary>
    /// Sprache von Anwender geändert
    /// </summary>
    /// <param name="sender">Sender</param>
    /// <param name="e">BCRResManLanguageChangedEventsArg</param>
    private void ResourcesProviderLanguageChanged(object sender, BCRResManLanguageChangedEventsArg e) {
      // Runs the device-list change handler with the current list so the list view is rebuilt in
      // the new language before the form texts are updated.
      this.DeviceListControllerChanged(Program.Settings.DeviceListController.DeviceList, null);

      this.UpdateLanguage();
    }

    #endregion
  }
}
