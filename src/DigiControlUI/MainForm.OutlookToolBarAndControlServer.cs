/*
 * Builds the main window's Outlook-style tool bar and routes its item clicks. It also keeps the
 * menu and tool strip items enabled and visible to match the selected device, the licence and the
 * application settings, and it starts or stops the control server. InitOutlookToolBar registers
 * scopes and items, each item carrying a tag string, and UctToolBarMainItemSelected switches on
 * that tag to call the matching action. Device list events reach DeviceListControllerChanged,
 * which updates the status strip, and DeviceListControllerSelectionChanged, which hands the
 * DeviceListModel to ControlMenuButtons. The device actions pass the selected device to
 * _deviceListDeviceContextMenuController before invoking its handlers, and most other actions read
 * shared state from Program.Settings and Program.AppContext.
 */
using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Windows.Forms;
using MeldaTra.DeviceManager.Contracts;
using MeldaTra.UI;
using MeldaTra.UI.Controls.OutlookToolbar.Events;
using GALSAZA.DigiControl.Measurement.UsbStickdata;
using DigiControl;
using DigiControl.Forms;
using DigiControl.Settings;
using DigiControl.Settings.UI;
using DigiControl.Settings.UserMng;
using DigiControl.Steuerungskommunikation;
using Resources = GALSAZA.DigiControl.Resources.Properties.Resources;

// MainForm.cs: diverse Eigenschaften zum FormMain

namespace DigiControlUI
{
    public partial class MainForm : Form
    {

                    #region Outlook styled ToolBar

        /// <summary>
        /// Fills the tool bar in a fixed sequence: Initialize with the resources provider, then
        /// each scope followed by its items, then the active scope, then the icons of the docked
        /// tool strip items. Every AddItemToScope call passes the scope key, an item key, a tooltip
        /// key, an icon bitmap and a tag. The tag is the string UctToolBarMainItemSelected switches
        /// on, so a new item needs a matching case there.
        /// </summary>
        private void InitOutlookToolBar()
        {
            // Outlook-Demoansicht initialisieren und mit Symbolen füllen
            uctToolBarMain.Initialize(_resourcesProvider);

            #region Scope UIOutlookToolbarScopeFavorites

            // Scope keys are plain strings. The same key text is repeated in each AddItemToScope
            // call for the scope and in the RemoveItemFromScope calls in ControlMenuButtons.
            uctToolBarMain.AddScope("UIOutlookToolbarScopeFavorites");

            // The favorites scope is filled by AddFavoritesToOutlookBar rather than by fixed calls
            // here.
            AddFavoritesToOutlookBar();

            #endregion


            #region Scope UIOutlookToolbarScopeSettings

            uctToolBarMain.AddScope("UIOutlookToolbarScopeSettings");

            // The tags Setup, DeviceSearch and DeviceProperties lead to ShowPresettings,
            // DeviceSearchStart and OpenDevicePropertyDialogFromSelectedDevice.
            uctToolBarMain.AddItemToScope("UIOutlookToolbarScopeSettings", "MAIN_EditSetup",
                "MAIN_EditSetup_ToolTip", Resources.Icon_Settings.ToBitmap(), "Setup");
            uctToolBarMain.AddItemToScope("UIOutlookToolbarScopeSettings", "DEVICESEARCH_DeviceSearch",
                "DEVICESEARCH_DeviceSearch_ToolTip", Resources.Icon_Search.ToBitmap(), "DeviceSearch");
            uctToolBarMain.AddItemToScope("UIOutlookToolbarScopeSettings", "MAIN_EditDeviceProperties",
                "MAIN_EditDeviceProperties_ToolTip", Resources.Icon_DeviceProperties.ToBitmap(), "DeviceProperties");

            #endregion


            #region Scope UIOutlookToolbarScopeConfiguration

            uctToolBarMain.AddScope("UIOutlookToolbarScopeConfiguration");

            // ControlMenuButtons removes the three parameter items of this scope again when
            // IsConfigGlobal is false, using the item keys given here.
            uctToolBarMain.AddItemToScope("UIOutlookToolbarScopeConfiguration", "MAIN_FileParameterNew",
                "MAIN_FileParameterNew_ToolTip", Resources.Icon_ParameterNew.ToBitmap(), "ParameterNew");
            uctToolBarMain.AddItemToScope("UIOutlookToolbarScopeConfiguration", "MAIN_FileParameterFile",
                "MAIN_FileParameterFile_ToolTip", Resources.Icon_ParameterFile.ToBitmap(), "ParameterFile");
            uctToolBarMain.AddItemToScope("UIOutlookToolbarScopeConfiguration", "MAIN_FileParameterDevice",
                "MAIN_FileParameterDevice_ToolTip", Resources.Icon_ParameterDevice.ToBitmap(), "ParameterDevice");
            // The tag "MeasNumeric" is used here and again for MAIN_MeasNumeric in the measure
            // scope, so both items lead to ShowSpsIoForm.
            uctToolBarMain.AddItemToScope("UIOutlookToolbarScopeConfiguration", "MAIN_FileMeasNumeric",
                "MAIN_FileMeasNumeric_ToolTip", Resources.Icon_MeasNumeric.ToBitmap(), "MeasNumeric");

            #endregion


            #region Scope UIOutlookToolbarScopeBackup

            uctToolBarMain.AddScope("UIOutlookToolbarScopeBackup");

            // ControlMenuButtons enables tsMainParameterDownload and tsMainParameterUpload by
            // selection, but it does not change these two tool bar items.
            uctToolBarMain.AddItemToScope("UIOutlookToolbarScopeBackup", "MAIN_FileParameterDownload",
                "MAIN_FileParameterDownload_ToolTip", Resources.Icon_ParameterDownload.ToBitmap(), "ParameterDownload");
            uctToolBarMain.AddItemToScope("UIOutlookToolbarScopeBackup", "MAIN_FileParameterUpload",
                "MAIN_FileParameterUpload_ToolTip", Resources.Icon_ParameterUpload.ToBitmap(), "ParameterUpload");

            #endregion


            #region Scope UIOutlookToolbarScopeReports

            uctToolBarMain.AddScope("UIOutlookToolbarScopeReports");

            uctToolBarMain.AddItemToScope("UIOutlookToolbarScopeReports", "MAIN_FileParameterPrint",
                "MAIN_FileParameterPrint_ToolTip", Resources.Icon_ParameterPrint.ToBitmap(), "ParameterPrint");
            uctToolBarMain.AddItemToScope("UIOutlookToolbarScopeReports", "MAIN_MeasProtocolPrint",
                "MAIN_MeasProtocolPrint_ToolTip", Resources.Icon_MeasprotocolPrint.ToBitmap(), "MeasprotocolPrint");

            #endregion


            #region Scope UIOutlookToolbarScopeMeasure

            uctToolBarMain.AddScope("UIOutlookToolbarScopeMeasure");

            // MAIN_MeasLaboratory is the one item of this scope that ControlMenuButtons removes
            // when IsConfigGlobal is false.
            uctToolBarMain.AddItemToScope("UIOutlookToolbarScopeMeasure", "MAIN_MeasLaboratory",
                "MAIN_MeasLaboratory_ToolTip", Resources.Icon_MeasLaboratory.ToBitmap(), "MeasLaboratory");
            uctToolBarMain.AddItemToScope("UIOutlookToolbarScopeMeasure", "MAIN_MeasMeasurementMode",
                "MAIN_MeasMeasurementMode_ToolTip", Resources.Icon_Start.ToBitmap(), "MeasMeasurementMode");
            // The item key MAIN_SpecialMeasdataLogger is paired with the tooltip key
            // MAIN_Datalogger_ToolTip and the tag ShowMeasdataLoggerForm. The click therefore
            // calls ShowMeasdataLoggerForm rather than
            // OpenDeviceDataloggerDialogFromSelectedDevice.
            uctToolBarMain.AddItemToScope("UIOutlookToolbarScopeMeasure", "MAIN_SpecialMeasdataLogger",
                "MAIN_Datalogger_ToolTip", Resources.Icon_Datalogger.ToBitmap(), "ShowMeasdataLoggerForm");
            uctToolBarMain.AddItemToScope("UIOutlookToolbarScopeMeasure", "MAIN_MeasNumeric",
                "MAIN_MeasNumeric_ToolTip", Resources.Icon_MeasNumeric.ToBitmap(), "MeasNumeric");
            uctToolBarMain.AddItemToScope("UIOutlookToolbarScopeMeasure", "MAIN_MeasSearchProtocols",
                "MAIN_MeasSearchProtocols_ToolTip", Resources.Icon_Explorer.ToBitmap(), "MeasSearchProtocols");
            uctToolBarMain.AddItemToScope("UIOutlookToolbarScopeMeasure", "MAIN_MeasUsbProtocols",
                "MAIN_MeasUsbProtocols_ToolTip", Resources.Icon_Usb.ToBitmap(), "MeasUsbProtocols");

            #endregion


            #region Scope UIOutlookToolbarScopeOthers

            uctToolBarMain.AddScope("UIOutlookToolbarScopeOthers");

            uctToolBarMain.AddItemToScope("UIOutlookToolbarScopeOthers", "MAIN_CallHelp",
                "MAIN_CallHelp_ToolTip", Resources.Icon_Help.ToBitmap(), "CallHelp");
            uctToolBarMain.AddItemToScope("UIOutlookToolbarScopeOthers", "MAIN_InfoProgram",
                "MAIN_InfoProgram_ToolTip", Resources.AppIcon.ToBitmap(), "ProgramInfo");
            uctToolBarMain.AddItemToScope("UIOutlookToolbarScopeOthers", "MAIN_InfoLicencing",
                "MAIN_InfoLicencing_ToolTip", Resources.Icon_Licence.ToBitmap(), "Licencing");

            #endregion


            // The stored OutlookDockButton setting selects the active scope. This call follows all
            // AddScope calls, so the scope it names has already been added.
            uctToolBarMain.SetActivScope(Program.Settings.UserSettings.OutlookDockButton);

            // DockStyled ToolStripItems mit Symbolen füllen
            tsMainDeviceSearch.Image = Resources.Icon_Search.ToBitmap();
            // Each docked tool strip item gets the same icon resource as its tool bar counterpart,
            // for example Icon_Search for both tsMainDeviceSearch and DEVICESEARCH_DeviceSearch.
            // Their enabled and visible states are set later in ControlMenuButtons.
            tsMainSettings.Image = Resources.Icon_Settings.ToBitmap();
            tsMainParameterNew.Image = Resources.Icon_ParameterNew.ToBitmap();
            tsMainParameterFromFile.Image = Resources.Icon_ParameterFile.ToBitmap();
            tsMainParameterFromDevice.Image = Resources.Icon_ParameterDevice.ToBitmap();
            tsMainParameterDownload.Image = Resources.Icon_ParameterDownload.ToBitmap();
            tsMainParameterUpload.Image = Resources.Icon_ParameterUpload.ToBitmap();
            tsMainParameterPrintout.Image = Resources.Icon_ParameterPrint.ToBitmap();
            tsMainLaboratoryMode.Image = Resources.Icon_MeasLaboratory.ToBitmap();
            tsMainDatalogger.Image = Resources.Icon_Datalogger.ToBitmap();
            tsMainMeasurementMode.Image = Resources.Icon_Start.ToBitmap();
            tsMainMeasureSearchProtocols.Image = Resources.Icon_Explorer.ToBitmap();
            tsMainHelp.Image = Resources.Icon_Help.ToBitmap();
            tsMainLicence.Image = Resources.Icon_Licence.ToBitmap();
        }


        //Item in Toolbar geklickt
        private void UctToolBarMainItemSelected(object sender, SelectedItemEventArgs e)
        {
            // The tag arrives as object, and "as string" leaves s null for a missing or non-string
            // tag. A null or unknown value matches no case, so the click does nothing.
            var s = e.Tag as string;
            switch (s)
            {
                // Programm

                #region Programm

                case "ProgramInfo":
                    this.ShowProgramInfo();
                    break;
                case "Setup":
                    this.ShowPresettings();
                    break;
                case "DeviceSearch":
                    DeviceSearchStart();
                    break;

                case "DeviceProperties":
                    OpenDevicePropertyDialogFromSelectedDevice();
                    break;

                #endregion

                // Konfiguration

                #region Konfiguration

                case "ParameterNew":
                    OpenDeviceParameterDialogNew();
                    break;
                case "ParameterFile":
                    OpenDeviceParameterDialogFromFile();
                    break;
                case @"ParameterDevice":
                    OpenDeviceParameterDialogFromSelectedDevice();
                    break;

                case "MeasNumeric":
                    ShowSpsIoForm();
                    break;
                case "MeasSearchProtocols":
                    SearchMeasProtocols();
                    break;
                case "MeasUsbProtocols":
                    UsbMeasProtocols();
                    break;
                case "ParameterDownload":
                    Download();
                    break;
                case "ParameterUpload":
                    Upload();
                    break;
                case "ParameterPrint":
                    PrintDeviceParameterFromFile(false);
                    break;
                case "MeasprotocolPrint":
                    PrintProtocol(false);
                    break;
                case "MeasLaboratory":
                    OpenDeviceLaboratoryDialogFromSelectedDevice();
                    break;

                case "ShowMeasdataLoggerForm":
                    ShowMeasdataLoggerForm();
                    break;
                case "MeasMeasurementMode":
                    StartMeasurementMode(false, false);
                    break;
                case "CallHelp":
                    ShowHelpMain();
                    break;
                case "Licencing":
                    // Licencing goes through the device context menu controller rather than a
                    // method of this form, and ShowLicencing is passed false.
                    _deviceListDeviceContextMenuController.ShowLicencing(false);
                    break;

                #endregion

                #region Experten

                // InitOutlookToolBar adds no item with the tags in this region. They are still
                // handled whenever a selected item carries one of them.
                case "CheckUpdate":
                    CheckForSoftwareUpdate();
                    break;
                case "OpenDeviceParameterDialogFromFile9306":
                    OpenDeviceParameterDialogFromFile9306();
                    break;


                case "DeviceListLoadAnother":
                    DeviceListLoadAnother();
                    break;
                case "DeviceListCheckDevices":
                    DeviceListCheckDevices();
                    break;



                case "ShowCopyProgramsDialog":

                    ShowCopyProgramsDialog();
                    break;
                case "ShowCopySensordataDialog":

                    ShowCopySensordataDialog();
                    break;
                case "ShowDefaultInitializingDialog":

                    ShowDefaultInitializingDialog();
                    break;
                case "ShowStatisticResetDialog":

                    ShowStatisticResetDialog();
                    break;

                case "ShowShiftCounterResetDialog":

                    ShowShiftCounterResetDialog();
                    break;
                case "ShowToolCounterDialog":

                    ShowToolCounterDialog();
                    break;
                case "ShowClockSyncForm":
                    ShowClockSyncForm();
                    break;
                case "ShowTerminal":
                    ShowTerminal();
                    break;
                case "ShowErrorLogForm":
                    ShowErrorLogForm();
                    break;

                #endregion
            }
        }

        /// <summary>
        /// Shows the program info dialog modally. After it closes, ControlMenuButtons runs again
        /// with the device list's current model, which refreshes the menu states.
        /// </summary>
        private void ShowProgramInfo()
        {
            // The BCURWaitCursor object is disposed at the end of the using block, after
            // ShowDialog returns and the menus have been updated.
            using (new BCURWaitCursor(this))
            {
                var programInfo = new ProgramInfoForm();
                programInfo.ShowDialog();
                ControlMenuButtons(uctDeviceListMain.Model);
            }
        }

        /// <summary>
        /// Opens the setup dialog modally with this form as owner. After it closes, whatever the
        /// dialog result, the method re-initialises the control server and calls
        /// ResourcesProviderLanguageChanged with a null sender and null arguments.
        /// </summary>
        private void ShowPresettings()
        {
            using (new BCURWaitCursor(this))
            {
                var setup = new SetupForm();
                setup.ShowDialog(this);
                InitControlServer();
                ResourcesProviderLanguageChanged(null, null);
            }
        }

        /// <summary>
        /// Builds a User from the stored CurrentUserRights, cast to UserRights, with empty strings
        /// as the other two arguments. The terminal opens only when RightExecuteTestterminal is
        /// set; otherwise an error box is shown and nothing opens.
        /// </summary>
        private void ShowTerminal()
        {
            var appSettings = Program.Settings.AppSettingsGlobal;
            var user = new User("", "", (UserRights)appSettings.CurrentUserRights);
            if (!user.RightExecuteTestterminal)
            {
                // The message format receives the right's name and two line breaks as its two
                // arguments.
                MessageBox.Show(string.Format(Resources.NoRightsToExecuteFunctionMessage, "RightExecuteTestterminal", "\n\n")
                    , Resources.NoRightsToExecuteFunctionTitle
                    , MessageBoxButtons.OK
                    , MessageBoxIcon.Error);
            }
            else
            {
                using (new BCURWaitCursor(this))
                {
                    var showTerminal = new TerminalForm();
                    showTerminal.ShowDialog(this);
                }
            }
        }

        /// <summary>
        /// Starts a second instance of the application with the argument "protocol" rather than
        /// opening a form inside this one.
        /// </summary>
        private void SearchMeasProtocols()
        {
            using (new BCURWaitCursor(this))
            {
                string cmdString = Path.Combine(Program.AppContext.CurrentStartAppPath, $"{Program.AppContext.Name}.exe");    // Mono takes the new process's folder from a '/' path only
                // User settings are saved first, so they are stored before the new process starts.
                Program.Settings.UserSettings.SaveSettings();

                // If no executable exists at the combined path, the method returns without
                // starting anything and without a message.
                if (File.Exists(cmdString))
                {
                    Process.Start(cmdString, "protocol");
                }
            }
        }

        /// <summary>
        /// Opens the StickdataExplorer dialog modally, without an owner and without reading the
        /// device selection.
        /// </summary>
        private void UsbMeasProtocols()
        {
            using (new BCURWaitCursor(this))
            {
                var stickdataExplorer = new StickdataExplorer();
                stickdataExplorer.ShowDialog();
            }
        }

        #endregion


        /// <summary>
        /// Handles a change of the device list model. If the sender is a DeviceListModel, it
        /// becomes the list control's model when it differs, and its group count, device count and
        /// IsChanged flag drive the two status labels. For any other sender the counts stay 0 and
        /// the status reads not changed. For example, 3 groups and 12 devices are passed as
        /// arguments 0 and 1 of Resources.DevicelistStatus.
        /// </summary>
        private void DeviceListControllerChanged(object sender, EventArgs e)
        {
            var settingsController = sender as DeviceListModel;
            var isDeviceListChanged = false;
            var groupeCount = 0;
            var devicesCount = 0;
            if (settingsController != null)
            {
                // Model is replaced only when Equals reports a different model, so the same
                // instance is not assigned again.
                if (!uctDeviceListMain.Model.Equals(settingsController))
                {
                    uctDeviceListMain.Model = settingsController;
                }

                groupeCount = settingsController.GroupeCount;
                devicesCount = settingsController.DevicesCount;
                isDeviceListChanged = (settingsController.IsChanged);
                // ControlMenuButtons sets the same button from the same condition, so either
                // handler leaves it matching the selection.
                cmdGeraeteListeGeraetDownload.Enabled = settingsController.SelectedDevice != null;
            }
            tssl_StatusDevicList.Text = string.Format(Resources.DevicelistStatus, groupeCount, devicesCount);
            tssl_Status.Text = isDeviceListChanged ? Resources.DeviceListChanged : Resources.DeviceListNotChanged;
        }

        /// <summary>
        /// Passes the sender straight on, so ControlMenuButtons receives the DeviceListModel that
        /// raised the event.
        /// </summary>
        private void DeviceListControllerSelectionChanged(object sender, EventArgs e)
        {
            ControlMenuButtons(sender);
        }

        /// <summary>
        /// Sets the enabled and visible states of menu, command and tool strip items from three
        /// inputs: whether a device is selected, that device's type name, and global settings
        /// (IsConfigGlobal, IsReportDesignerEnabled, IsService, ApplicationRunsSeldetecInside). Any
        /// sender that is not a DeviceListModel counts as no selection. The method is called on
        /// selection changes and after the program info dialog closes.
        /// </summary>
        private void ControlMenuButtons(object sender)
        {
            var settingsController = sender as DeviceListModel;
            // bSelSize is true only when the sender is a DeviceListModel with a non-null
            // SelectedDevice. The && short-circuits, so SelectedDevice is not read on a null
            // model.
            var bSelSize = settingsController != null && settingsController.SelectedDevice != null;

            bool bisDC2511 = false;
            bool bisDC2311 = false;
            IBCDDevice dd = null;
            if (bSelSize)
            {
                dd = settingsController.SelectedDevice;
                if (dd != null)
                {
                    // Type detection compares DeviceTypeName exactly with "2511" and "2311". Any
                    // other name, or no selection, leaves both flags false.
                    if (dd.DeviceTypeName == "2511")
                        bisDC2511 = true;
                    if (dd.DeviceTypeName == "2311")
                        bisDC2311 = true;
                }
            }

            cmdGeraeteListeGeraeteEigenschaften.Enabled = bSelSize;
            cmdGeraeteListeGeraetLaborMode.Enabled = bSelSize;
            cmdGeraeteListeGeraetParametrieren.Enabled = bSelSize;
            cmdGeraeteListeGeraetDownload.Enabled = bSelSize;

            mnuParameterFromDevice.Enabled = bSelSize;
            mnuFileDownload.Enabled = bSelSize;
            mnuFileUpload.Enabled = bSelSize;
            mnuMeasProtocolDesigner.Visible = Program.Settings.AppSettingsGlobal.IsReportDesignerEnabled;

            mnuEditStationProperties.Enabled = bSelSize;
            mnuEditRemoveDevice.Enabled = bSelSize;
            mnuEditCopySensordata.Enabled = bSelSize;
            mnuEditDefaultInitializing.Enabled = bSelSize;
            mnuEditCopyPrograms.Enabled = bSelSize;
            mnuEditStatisticReset.Enabled = bSelSize;
            mnuEditShiftCounterReset.Enabled = bSelSize;
            mnuEditToolcount.Enabled = bSelSize;

            mnuMeasureLaboratory.Enabled = bSelSize;

            mnuSpecialSpsIo.Enabled = bSelSize;
            mnuSpecialSyncClock.Enabled = bSelSize;
            mnuSpecialMeasdataLogger.Enabled = bSelSize;

            // These three items depend on the device type. With no selection, FlashNetX is enabled
            // and the other two are disabled. With a 2511 selected, all three are disabled. With a
            // 2311 or any other type selected, all three are enabled.
            mnuServiceFlashNetX.Enabled = !bisDC2511;
            mnuServiceFlashDeviceFirmware.Enabled = bSelSize && !bisDC2511;
            mnuServiceErrorLog.Enabled = bSelSize && !bisDC2511;

            tsMainParameterFromDevice.Enabled = bSelSize;
            tsMainParameterUpload.Enabled = bSelSize;
            tsMainParameterDownload.Enabled = bSelSize;

            // Without IsConfigGlobal, the parameter, laboratory and datalogger entries are hidden
            // in the menus and the tool strip. That includes items whose enabled state was just
            // set from the selection.
            mnuParameterFromDevice.Visible = Program.Settings.LicenceManagement.IsConfigGlobal;
            mnuFileParameterLoadFromFile.Visible = Program.Settings.LicenceManagement.IsConfigGlobal;
            mnuFileParameterFromFile.Visible = Program.Settings.LicenceManagement.IsConfigGlobal;
            mnuFileParameterNew.Visible = Program.Settings.LicenceManagement.IsConfigGlobal;
            mnuFileParameterFromFile.Visible = Program.Settings.LicenceManagement.IsConfigGlobal;
            mnuFileToolstrip1.Visible = Program.Settings.LicenceManagement.IsConfigGlobal;
            mnuMeasureToolstrip1.Visible = Program.Settings.LicenceManagement.IsConfigGlobal;
            mnuMeasureToolstrip2.Visible = Program.Settings.LicenceManagement.IsConfigGlobal;
            mnuMeasureLaboratory.Visible = Program.Settings.LicenceManagement.IsConfigGlobal;
            mnuSpecialMeasdataLogger.Visible = Program.Settings.LicenceManagement.IsConfigGlobal;
            tsMainParameterFromDevice.Visible = Program.Settings.LicenceManagement.IsConfigGlobal;
            tsMainParameterFromFile.Visible = Program.Settings.LicenceManagement.IsConfigGlobal;
            tsMainParameterNew.Visible = Program.Settings.LicenceManagement.IsConfigGlobal;
            tsMainLaboratoryMode.Visible = Program.Settings.LicenceManagement.IsConfigGlobal;
            tsMainDatalogger.Visible = Program.Settings.LicenceManagement.IsConfigGlobal;

            // The matching tool bar items are removed by the same scope and item keys used in
            // InitOutlookToolBar. This runs on every call while IsConfigGlobal is false.
            if (!Program.Settings.LicenceManagement.IsConfigGlobal)
            {
                uctToolBarMain.RemoveItemFromScope("UIOutlookToolbarScopeConfiguration", "MAIN_FileParameterNew");
                uctToolBarMain.RemoveItemFromScope("UIOutlookToolbarScopeConfiguration", "MAIN_FileParameterFile");
                uctToolBarMain.RemoveItemFromScope("UIOutlookToolbarScopeConfiguration", "MAIN_FileParameterDevice");
                uctToolBarMain.RemoveItemFromScope("UIOutlookToolbarScopeMeasure", "MAIN_MeasLaboratory");
            }

            // The measurement mode and protocol search entries are always made visible, whatever
            // the selection or licence.
            mnuMeasureStartMeasmode.Visible = true;
            mnuMeasureSearchProtocols.Visible = true;
            tsMainMeasurementMode.Visible = true;
            tsMainMeasureSearchProtocols.Visible = true;
            mnuSpecialPrintParameterDesigner.Visible = Program.Settings.AppSettingsGlobal.IsReportDesignerEnabled;
            mnuMeasProtocolDesigner.Visible = Program.Settings.AppSettingsGlobal.IsReportDesignerEnabled;
            mnuMeasurePrintProtocol.Visible = Program.Settings.AppSettingsGlobal.IsReportDesignerEnabled;
            mnuMeasExcelExport.Visible = Program.Settings.AppSettingsGlobal.IsReportDesignerEnabled;
            // mnuMeasureToolstrip1 was already set from IsConfigGlobal above. This later
            // assignment wins, so its final visibility follows IsReportDesignerEnabled alone.
            mnuMeasureToolstrip1.Visible = Program.Settings.AppSettingsGlobal.IsReportDesignerEnabled;

            var appSettings = Program.Settings.AppSettingsGlobal;
            var user = new User("", "", (UserRights)appSettings.CurrentUserRights);
            var canUseServiceSettings = false;

            var appSeldetec = Program.Settings.AppSettingsGlobal.ApplicationRunsSeldetecInside;

            // Entries in this group are shown only in service mode. The entries after the existing
            // comment also need the Seldetec flag and the matching device type.
            tsInternal1.Visible = Program.Settings.AppSettingsGlobal.IsService;
            mnuSpecialTeds.Visible = Program.Settings.AppSettingsGlobal.IsService;
            mnuServiceVerstaerkertest.Visible = Program.Settings.AppSettingsGlobal.IsService;
            mnuServiceDefaultInitialisierung.Visible = Program.Settings.AppSettingsGlobal.IsService;
            mnuServiceGrundabgleichLaden.Visible = Program.Settings.AppSettingsGlobal.IsService;
            // The 2311 and 2511 service entries need service mode, a run inside Seldetec and the
            // matching type of the selected device; with no selection both type flags stay false
            // and all of them are hidden.
            mnuServiceJustage2311.Visible = Program.Settings.AppSettingsGlobal.IsService && appSeldetec & bisDC2311;
            mnuServiceTest2311Tolerancetest.Visible = Program.Settings.AppSettingsGlobal.IsService && appSeldetec & bisDC2311;
            mnuServicePdbJustageAndTest.Visible = Program.Settings.AppSettingsGlobal.IsService && appSeldetec & bisDC2311 & canUseServiceSettings;
            tsInternal2311.Visible = Program.Settings.AppSettingsGlobal.IsService && appSeldetec & bisDC2311;
            mnuServiceJustage2511.Visible = Program.Settings.AppSettingsGlobal.IsService && appSeldetec & bisDC2511;
            mnuServiceTestMeasurementRanges2511.Visible = Program.Settings.AppSettingsGlobal.IsService && appSeldetec & bisDC2511;
            mnuServiceTest2511Tolerancetest.Visible = Program.Settings.AppSettingsGlobal.IsService && appSeldetec & bisDC2511;
            tsInternalService2511.Visible = Program.Settings.AppSettingsGlobal.IsService && appSeldetec & bisDC2511;
        }

        #region Controller:SPS und Control callback

        /// <summary>
        /// Resolves the ComSpsController from the application context only while none is set, and
        /// reuses it afterwards. Its InitControlServer runs on every call, including each time the
        /// setup dialog closes, and the controller is then registered as SPSSpontanMsg.
        /// </summary>
        private void InitControlServer()
        {
            if (Program.ComSpsController == null)
            {
                Program.ComSpsController = Program.AppContext.GetService<ComSpsController>();
            }
            Program.ComSpsController.InitControlServer();
            Program.AppContext.SPSSpontanMsg = Program.ComSpsController;
        }

        /// <summary>
        /// Stops the control server only if a controller exists. The result is true whether or not
        /// one was stopped.
        /// </summary>
        [SuppressMessage("ReSharper", "UnusedMember.Local")]
        private bool StopControlServer()
        {
            if (Program.ComSpsController != null)
            {
                Program.ComSpsController.StopControlServer();
            }
            return true;
        }

        #endregion

        /// <summary>
        /// Oeffnet den Paramterierungsdialog des gewählten Gerätes
        /// </summary>
        private void OpenDeviceParameterDialogFromSelectedDevice()
        {
            // GetSelectedDevice is called with three true flags here, while the datalogger and
            // laboratory methods pass false as the last flag. A null result ends the method
            // without opening a dialog.
            var contextDevice = GetSelectedDevice(true, true, true);
            if (contextDevice != null)
            {
                using (new BCURWaitCursor(this))
                {
                    // ContextDevice is assigned before the handler is invoked directly with a null
                    // sender and null event arguments. The datalogger and laboratory methods
                    // follow the same order.
                    _deviceListDeviceContextMenuController.ContextDevice = contextDevice;
                    _deviceListDeviceContextMenuController.MenItemParametrierenClick(null, null);
                }
            }
        }

        /// <summary>
        /// Öffnet den Datenloggerdialog des gewählten Gerätes
        /// </summary>
        private void OpenDeviceDataloggerDialogFromSelectedDevice()
        {
            // Follows the parameter dialog's sequence, but the third GetSelectedDevice argument is
            // false and MenItemMeasdataloggerClick is invoked.
            var contextDevice = GetSelectedDevice(true, true, false);
            if (contextDevice != null)
            {
                using (new BCURWaitCursor(this))
                {
                    _deviceListDeviceContextMenuController.ContextDevice = contextDevice;
                    _deviceListDeviceContextMenuController.MenItemMeasdataloggerClick(null, null);
                }
            }
        }

        /// <summary>
        /// Öffnet den Laborbetriebsdialog des gewählten Gerätes
        /// </summary>
        private void OpenDeviceLaboratoryDialogFromSelectedDevice()
        {
            // Matches the datalogger method except that MenItemLaborBetriebClick is invoked. This
            // is the path taken by the MeasLaboratory tag.
            var contextDevice = GetSelectedDevice(true, true, false);
            if (contextDevice != null)
            {
                using (new BCURWaitCursor(this))
                {
                    _deviceListDeviceContextMenuController.ContextDevice = contextDevice;
                    _deviceListDeviceContextMenuController.MenItemLaborBetriebClick(null, null);
                }
            }
        }
    }
}
