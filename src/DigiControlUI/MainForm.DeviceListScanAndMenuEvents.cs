/*
 * Wires the main window's menus, toolbar buttons and device-list control to the form's actions,
 * and relabels them all in the current language. Most click handlers only forward to shared
 * methods, so one action such as Download is reachable from the menu, the icon toolbar and the
 * device-list buttons. Device-list events are sorted by their runtime argument type and passed to
 * context-menu controllers, which act on the device stored in ContextDevice. Device search works
 * as a toggle kept in _deviceSearcher: the first call checks the user's rights, shows the search
 * dialog and starts a searcher, and a call while a searcher exists cancels it. Edits to the device
 * list are gated on RightChangeDevicelist, which is read from the globally stored rights of the
 * current user.
 */
using System;
using System.IO;
using System.Windows.Forms;

using MeldaTra.Helpers;
using MeldaTra.UI;
using MeldaTra.UI.Controls.DeviceList;
using MeldaTra.UI.Controls.DeviceList.Events;
using MeldaTra.UI.Forms;
using MeldaTra.UI.Forms.Search;
using MeldaTra.Communication.Contracts.DeviceSearch;
using MeldaTra.Communication.Contracts.DeviceSearch.SearchSettings;
using MeldaTra.Reflection;
using DigiControl.Settings;
using DigiControl.Settings.UserMng;
using MeldaTra.Factory;

using MeldaTra.Measurement;
using MeldaTra.Parameters.Contracts;
using MeldaTra.Resources.Contracts;
using MeldaTra.Utilities;
using GALSAZA.DigiControl.Measurement;
using GALSAZA.DigiControl.Resources.Properties;

namespace DigiControlUI
{
    public partial class MainForm : Form
    {
        #region Form Framework

        /// <summary>
        /// Rewrites every visible caption and tooltip from the resources, so calling it again after
        /// a language change relabels the whole form, refreshes the device-list control and then
        /// writes the device list out.
        /// </summary>
        void UpdateLanguage()
        {
            // The window title is the product name and is not translated.
            Text = Application.ProductName;

            mnuFile.Text = Resources.MAIN_File;
            {
                mnuFileParameterNew.Text = Resources.MAIN_FileParameterNew;
                mnuFileParameterLoadFromFile.Text = Resources.MAIN_FileParameterFile;
                mnuFileParameterLoadFromFileImportAssistent.Text = Resources.ImportAssistent;

                mnuFileParameterFromFile9306.Text = Resources.ImportAssistent9306_9307;
                mnuFileParameterFromFile9310new_9311.Text = Resources.ImportAssistent9310_9311;
                mnuFileParameterFromFile9310old_9311.Text = Resources.ImportAssistent9310old_9311;

                mnuParameterFromDevice.Text = Resources.MAIN_FileParameterDevice;
                mnuSpecialPrintParameter.Text = Resources.MAIN_FileParameterPrint;
                mnuFileDownload.Text = Resources.MAIN_FileParameterDownload;
                mnuFileUpload.Text = Resources.MAIN_FileParameterUpload;
            }
            mnuFileDeviceList.Text = Resources.MAIN_FileDeviceList;
            {
                mnuFileDeviceListReload.Text = Resources.MAIN_FileDeviceListReload;
                mnuFileDeviceListSave.Text = Resources.MAIN_FileDeviceListSave;
                mnuFileDeviceListLoadAnother.Text = Resources.MAIN_FileDeviceListLoadAnother;
                mnuFileDeviceListSaveAs.Text = Resources.MAIN_FileDeviceListSaveAs;
                mnuFileDeviceListDelete.Text = Resources.MAIN_FileDeviceListDelete;
                // The appended "..." marks entries that open a dialog; the resource text itself
                // has no dots.
                mnuFileSearchDevices.Text = Resources.SearchDevices + "...";
                mnuFileDeviceListCheck.Text = Resources.MAIN_FileDeviceListCheckDevices + "...";
            }
            mnuExit.Text = Resources.Quit;

            mnuEdit.Text = Resources.MAIN_Edit;
            {
                mnuEditSetup.Text = Resources.MAIN_EditSetup;
                mnuEditStationProperties.Text = Resources.MAIN_EditDeviceProperties;
                mnuEditRemoveDevice.Text = Resources.RemoveDeviceFromList;
                mnuEditCopySensordata.Text = Resources.CopyOnlySensordata;
                mnuEditDefaultInitializing.Text = Resources.InitializeTargetPrograms;
                mnuEditCopyPrograms.Text = Resources.CopyMeasurementPrograms;
                mnuEditStatisticReset.Text = Resources.ResetStatistic;
                mnuEditShiftCounterReset.Text = Resources.ResetShiftCounter;
                mnuEditToolcount.Text = Resources.ResetToolCounter;
                mnuEditSpsIdent.Text = Resources.EditRemoteIdentNo;
                mnuEditFavorites.Text = Resources.FAVORITES_FavoriteManagement;
                mnuEditBackupeditor.Text = Resources.BackupEditor;
                {
                    mnuEditBackupeditorFromFile.Text = Resources.BackupeditorFromAvailableBackupFile;
                    mnuEditBackupeditorFromNew.Text = Resources.BackupeditorFromEmptyBackupTemplate;
                }
            }

            mnuMeasure.Text = Resources.MAIN_Meas;
            {
                mnuMeasureLaboratory.Text = Resources.MAIN_MeasLaboratory;
                mnuMeasurePrintProtocol.Text = Resources.MAIN_MeasProtocolPrint;
                mnuMeasExcelExport.Text = Resources.MAIN_MeasExcelExport;
                mnuSpecialSpsIo.Text = Resources.MAIN_MeasNumeric;
                mnuMeasureStartMeasmode.Text = Resources.MAIN_MeasMeasurementMode;
                mnuMeasureSearchProtocols.Text = Resources.SearchMeasurementProtocols;
                mnuMeasureUsbStickdata.Text = Resources.MAIN_MeasUsbProtocols;
            }
            mnuSpecial.Text = Resources.MAIN_Special;
            {
                mnuSpecialTerminal.Text = Resources.MAIN_SpecialTerminal;
                mnuSpecialSyncClock.Text = Resources.MAIN_SpecialSyncClock;
                mnuSpecialMeasdataLogger.Text = Resources.MAIN_SpecialMeasdataLogger;
            }

            mnuService.Text = Resources.MAIN_Service;
            {
                mnuServiceErrorLog.Text = Resources.MAIN_ServiceErrorLog;
                mnuServiceFlashNetX.Text = Resources.MAIN_ServiceUpdateFieldbusFirmware;
                mnuServiceFlashDeviceFirmware.Text = Resources.Main_ServiceUpdateDeviceFirmware;
                mnuServiceCreateServicefile.Text = Resources.CreateServiceFileTitle + "...";
                mnuServiceGrundabgleichLaden.Text = Resources.TitleLoadBasicCalibration;
                mnuServiceDefaultInitialisierung.Text = Resources.TitleDefaultInitialisation;
                mnuServiceVerstaerkertest.Text = Resources.TitleAmplifierAndVoltageTest;
            }

            mnuInfo.Text = Resources.MAIN_Info;
            {
                mnuInfoHelp.Text = Resources.MAIN_Help;
                mnuInfoProgramInfo.Text = Resources.MAIN_InfoProgram;
                // The ReadMe caption is a format string whose placeholder receives ProductVersion,
                // so the menu shows the running version.
                mnuInfoShowReadMe.Text = string.Format(Resources.MAIN_InfoReadMe, ProductVersion);
                mnuInfoShowEula.Text = Resources.MAIN_InfoShowEula;
                mnuInfoLicencing.Text = Resources.MAIN_InfoLicencing;
                mnuInfoVersionCheck.Text = Resources.MAIN_InfoCheckUpdate;
            }

            // Toolbar tooltips are looked up by string key through _resourcesProvider rather than
            // through typed Resources properties, so a misspelled key only shows at run time.
            tsMainDeviceSearch.ToolTipText = _resourcesProvider.GetStringResource("DEVICESEARCH_DeviceSearch_ToolTip");

            tsMainSettings.ToolTipText = _resourcesProvider.GetStringResource("MAIN_EditSetup_ToolTip");

            tsMainParameterNew.ToolTipText = _resourcesProvider.GetStringResource("MAIN_FileParameterNew_ToolTip");
            tsMainParameterFromFile.ToolTipText = _resourcesProvider.GetStringResource("MAIN_FileParameterFile_ToolTip");
            tsMainParameterFromDevice.ToolTipText = _resourcesProvider.GetStringResource("MAIN_FileParameterDevice_ToolTip");

            tsMainParameterDownload.ToolTipText = _resourcesProvider.GetStringResource("MAIN_FileParameterDownload_ToolTip");
            tsMainParameterUpload.ToolTipText = _resourcesProvider.GetStringResource("MAIN_FileParameterUpload_ToolTip");
            tsMainParameterPrintout.ToolTipText = _resourcesProvider.GetStringResource("MAIN_FileParameterPrint_ToolTip");

            tsMainLaboratoryMode.ToolTipText = _resourcesProvider.GetStringResource("MAIN_MeasLaboratory_ToolTip");
            tsMainDatalogger.ToolTipText = _resourcesProvider.GetStringResource("MAIN_Datalogger_ToolTip");
            tsMainMeasurementMode.ToolTipText = _resourcesProvider.GetStringResource("MAIN_MeasMeasurementMode_ToolTip");
            tsMainMeasureSearchProtocols.ToolTipText = _resourcesProvider.GetStringResource("MAIN_MeasSearchProtocols_ToolTip");

            tsMainHelp.ToolTipText = _resourcesProvider.GetStringResource("MAIN_CallHelp_ToolTip");
            tsMainLicence.ToolTipText = _resourcesProvider.GetStringResource("MAIN_InfoLicencing_ToolTip");

            // Builds the status text from the logged-in name and role, for example "<LoggedUser>:
            // admin (Master)." when IsMaster is true and "(User)" otherwise.
            tssl_CurrentUser.Text = String.Format("{0}: {1} ({2}).", Resources.LoggedUser,
                DigiControl.Program.Settings.AppSettingsGlobal.CurrentUsername,
                DigiControl.Program.Settings.AppSettingsGlobal.IsMaster ? "Master" : "User");

            // The device-list control owns its own captions and is relabelled by its own
            // UpdateLanguage.
            uctDeviceListMain.UpdateLanguage();

            // GetTempFileName creates an empty file on disk and returns its path; the File.Delete
            // at the end of the method removes it.
            var tmpPath = Path.GetTempFileName();
            // The IsChanged flag is captured before saving so that the dirty state the user sees
            // is the same after this method as before it.
            Boolean wasChanged = DigiControl.Program.Settings.DeviceListController.DeviceList.IsChanged;
            // If SaveList reports false, the controller loads the list from the freshly created
            // temporary file.
            if (!DigiControl.Program.Settings.DeviceListController.SaveList())
            {
                DigiControl.Program.Settings.DeviceListController.LoadList(tmpPath, false);
            }
            // Restores the captured flag whichever branch was taken, because both saving and
            // loading may change it.
            DigiControl.Program.Settings.DeviceListController.DeviceList.IsChanged = wasChanged;

            // Removes the temporary file created above once the save step is done.
            File.Delete(tmpPath);
        }

        #region DeviceList event handling

        /// <summary>
        /// Verteilt die Events des DeviceList-Control (Station, Gruppe, Liste) nach ihrem Typ
        /// an die Handler der Context-Menues.
        /// </summary>
        /// <param name="sender">das auslösende Control</param>
        /// <param name="e"></param>
        private void DeviceListMainUiDeviceListEvents(object sender, DeviceListBaseEventArgs e)
        {
            // The type checks run in this order and the first match wins; an argument of any other
            // type is ignored without error.
            if (e is DeviceListDeviceShowContextMenuEventArgs)
            {
                // Device context menus are built and shown by the device controller, not by this
                // form.
                DeviceListShowDeviceContextMenu(sender, (DeviceListDeviceShowContextMenuEventArgs)e);
            }
            else if (e is DeviceListGroupeShowContextMenuEventArgs)
            {
                DeviceListShowGroupeContextMenu(sender, (DeviceListGroupeShowContextMenuEventArgs)e);
            }
            else if (e is DeviceListListShowContextMenuEventArgs)
            {
                // Only the list-level menu is shown directly by this form, through
                // DeviceListShowListContextMenu.
                DeviceListShowListContextMenu(sender, (DeviceListListShowContextMenuEventArgs)e);
            }
            else if (e is DeviceListDeviceShowDevicePropertiesEventArgs)
            {
                // ContextDevice must be set before the click handler runs, because that handler
                // takes the device from the controller and not from the event arguments.
                _deviceListDeviceContextMenuController.ContextDevice = ((DeviceListDeviceShowDevicePropertiesEventArgs)e).Device;
                _deviceListDeviceContextMenuController.MenItemPropertyClick(sender, e);
            }
            else if (e is DeviceListDeviceDeleteEventArgs)
            {
                // Same order as above: the device to delete is stored first, then the delete
                // handler is called with the original arguments.
                _deviceListDeviceContextMenuController.ContextDevice = ((DeviceListDeviceDeleteEventArgs)e).Device;
                _deviceListDeviceContextMenuController.MenItemDeviceDeleteClick(sender, e);
            }
        }

        /// <summary>
        /// Es soll ein ContextMenue für ein Station angezeigt werden.
        /// Diese Event wird innerhalb des DeviceList-Control ausgelöst.
        /// Der Benutzer (z.B. man form) kann anhand den Argumenten
        /// der Event zielgerichtet Parameter setzen und dem Control
        /// das ContextMenu zurückgeben.
        /// 
        /// Bei Station-ContextMenu soll:
        /// a) versucht werden, die Station-Parameter anzuzeigen
        /// b) der Parametersatz vom Gerät geladen werden. Wobei
        ///    das Gerät aus dem Station herausgelesen werden soll.
        /// c) der Parametersatz aus einem Parameterfile geladen
        ///    werden.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DeviceListShowDeviceContextMenu(object sender, DeviceListDeviceShowContextMenuEventArgs e)
        {
            // Passes sender and arguments unchanged so the controller can place the menu relative
            // to the raising control.
            _deviceListDeviceContextMenuController.ShowContextMenue(sender, e);
        }

        /// <summary>
        /// Es soll ein ContextMenu für einen Gruppe angezeigt werden.
        /// Diese Event wird innerhalb des DeviceList-Control ausgelöst.
        /// Der Benutzer (z.B. man form) kann anhand den Argumenten
        /// der Event zielgerichtet Parameter setzen und dem Control
        /// das ContextMenu zurückgeben.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DeviceListShowGroupeContextMenu(object sender, DeviceListGroupeShowContextMenuEventArgs e)
        {
            // Group menus go to a separate controller from the device menus.
            _deviceListGroupeContextMenueController.ShowContextMenue(sender, e);
        }

        /// <summary>
        /// Es soll ein ContextMenu für die Liste selbst angezeigt
        /// werden. Diese Event wird innerhalb des DeviceList-Control
        /// ausgelöst.
        /// Der Benutzer (z.B. man form) kann anhand den Argumenten
        /// der Event zielgerichtet Parameter setzen und dem Control
        /// das ContextMenu zurückgeben.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DeviceListShowListContextMenu(object sender, DeviceListListShowContextMenuEventArgs e)
        {
            // A null sender throws at once instead of failing later inside Show.
            if (sender == null)
            {
                throw new NullReferenceException("sender");
            }

            // The menu needs a UserControl as the anchor for e.Location, which is in that
            // control's coordinates.
            var sender_asUserControl = sender as System.Windows.Forms.UserControl;

            if (sender_asUserControl == null)
            {
                // Any other sender type throws, with the offending type name as the message.
                throw new NotSupportedException(sender.GetType().ToString());
            }

            // Shows the prebuilt list menu at the position given by the event.
            _deviceListListContextMenue.Show(sender_asUserControl, e.Location);
        }

        #endregion DeviceList event handling

        #region DeviceScan event handling

        #region Search starten / beenden

        /// <summary>
        /// Search devices via LAN
        /// </summary>
        void DeviceSearchStart()
        {
            // A non-null searcher means a search is running, so this call becomes a cancel request
            // and puts the toolbar button back to its idle icon and tooltip.
            if (_deviceSearcher != null)
            {
                // Only the cancel is requested here; _deviceSearcher is not cleared in this
                // branch.
                _deviceSearcher.CancelSearch();
                tsMainDeviceSearch.Image = Resources.Icon_Search.ToBitmap();
                tsMainDeviceSearch.ToolTipText = _resourcesProvider.GetStringResource("DEVICESEARCH_DeviceSearch_ToolTip");
                // Refresh repaints the strip at once so the icon change is visible without waiting
                // for other events.
                tsMainIconToolStrip.Refresh();
            }
            else
            {
                // A User with empty name and password is built only to evaluate the stored rights
                // bits of the current user.
                User rights = new User("", "", (UserRights)DigiControl.Program.Settings.AppSettingsGlobal.CurrentUserRights);
                // Without RightChangeDevicelist the search stops here with an error box, before
                // any UI state changes.
                if (!rights.RightChangeDevicelist)
                {
                    // The right's name and a double line break fill the placeholders of the shared
                    // no-rights message; Save and Save As use the same text.
                    MessageBox.Show(String.Format(Resources.NoRightsToExecuteFunctionMessage, "RightChangeDevicelist", "\n\n"), Resources.NoRightsToExecuteFunctionTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // The using block disposes the wait-cursor object on leaving, also when the dialog
                // is cancelled or an exception is thrown.
                using (new BCURWaitCursor(this))
                {
                    // Steuerelemente ausschalten
                    ControlMenuButtons(DigiControl.Program.Settings.DeviceListController.DeviceList);

                    // The dialog collects the search settings; only OK starts a search, and any
                    // other result leaves the list and controls as they are.
                    DeviceSearchSimpleForm form = new DeviceSearchSimpleForm();
                    // Passing this as the owner keeps the dialog modal to the main form.
                    if (form.ShowDialog(this) == DialogResult.OK)
                    {
                        // With this setting DeleteDeviceList clears the list without a question
                        // before the search starts.
                        if (DigiControl.Program.Settings.AppSettingsGlobal.DeleteDeviceListBevoreSearch)
                            DeleteDeviceList();

                        // The search button turns into a cancel button; its next click reaches the
                        // cancel branch above.
                        cmdDeviceListSearchDevices.Text = Resources.CancelSearch;
                        cmdDeviceListSearchDevices.Refresh();

                        // Icon and tooltip switch to the running state, the counterpart of the
                        // reset in the cancel branch.
                        tsMainDeviceSearch.Image = Resources.Icon_HourglassAdd.ToBitmap();
                        tsMainDeviceSearch.ToolTipText = _resourcesProvider.GetStringResource("DEVICESEARCH_DeviceSearchCancel_ToolTip");
                        tsMainIconToolStrip.Refresh();

                        // Disables menus and toolbars while the search runs;
                        // SetControllsEnabledState keeps the search button itself enabled so the
                        // search can be cancelled.
                        SetControllsEnabledState(false);
                        // The model is read after the dialog has closed with OK, so it holds the
                        // confirmed settings.
                        DeviceSearchSettingsModel model = form.SearchModel;

                        // A searcher is resolved from the application context on each start, so
                        // every search gets its own StopEvent subscription.
                        _deviceSearcher = DigiControl.Program.AppContext.GetService<IBCCDeviceSearcher>();
                        // The handler is attached before StartSearch so that a stop raised early
                        // in the search is not missed.
                        _deviceSearcher.StopEvent += DeviceSearcherStopEvent;
                        // The searcher receives the live device list of the controller, so found
                        // devices land in the list the control displays.
                        _deviceSearcher.StartSearch(model, DigiControl.Program.Settings.DeviceListController.DeviceList);
                        // Repaints the list control so it shows the list state at the start of the
                        // search.
                        uctDeviceListMain.Refresh();
                    }
                }
            }
        }

        /// <summary>
        /// Steuerelemente des Hauptformular ein- bzw. ausschalten
        /// </summary>
        /// <param name="enabledState">Einschalten</param>
        void SetControllsEnabledState(Boolean enabledState)
        {
            // Passing false disables the whole menu strip and the outlook toolbar; true enables
            // them again.
            mnuMenuStripMain.Enabled = enabledState;
            uctToolBarMain.Enabled = enabledState;

            // Only items whose runtime type equals the search button's type are switched; items of
            // other types, such as separators, keep their state.
            foreach (Object ob in tsMainIconToolStrip.Items)
            {
                // The cast relies on that type being ToolStripButton; for false every such button
                // is disabled, including the search button at first.
                if (ob.GetType() == this.tsMainDeviceSearch.GetType())
                    ((ToolStripButton)ob).Enabled = enabledState;
            }
            // The search button is forced back to enabled after the loop in every case, as it
            // doubles as the cancel button.
            tsMainDeviceSearch.Enabled = true;
        }

        #endregion Search starten/ beenden

        /// <summary>
        /// Eventhandler Geräte suchen.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void CmdDeviceListSearchDevicesClick(object sender, EventArgs e)
        {
            // Button, menu entry and toolbar icon all call the same toggle, so each of them can
            // start or cancel a search.
            DeviceSearchStart();
        }

        #endregion DeviceScan event handling

        /// <summary>
        /// Ereignishandler Parameter bearbeiten.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void cmdGeraeteListeGeraetParametrieren_Click(object sender, EventArgs e)
        {
            // Opens the parameter dialog for the device currently selected in the list.
            OpenDeviceParameterDialogFromSelectedDevice();
        }

        /// <summary>
        /// Ereignishandler Download
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void cmdGeraeteListeGeraetDownload_Click(object sender, EventArgs e)
        {
            // Same Download action as the File menu and the toolbar icon.
            Download();
        }

        /// <summary>
        /// Ereignishandler Geräteeigenschaften.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void cmdGeraeteListeGeraeteEigenschaften_Click(object sender, EventArgs e)
        {
            // Same property dialog as the Edit menu entry for station properties.
            OpenDevicePropertyDialogFromSelectedDevice();
        }

        /// <summary>
        /// Ereignishandler Laboratoriumsmessung.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void cmdGeraeteListeGeraetLaborMode_Click(object sender, EventArgs e)
        {
            // Same laboratory dialog as the Measure menu and the toolbar icon.
            OpenDeviceLaboratoryDialogFromSelectedDevice();
        }

        #endregion Form Framework

        #region MainForm custom code

        /// <summary>
        /// Menu handlers in this region only forward to form methods that hold the real logic.
        /// </summary>
        void mnuSpecialTerminal_Click(object sender, EventArgs e)
        {
            ShowTerminal();
        }

        void mnuFileDeviceListReload_Click(object sender, EventArgs e)
        {
            // Reloads the device list through the shared DeviceListReload method.
            DeviceListReload();
        }

        void mnuFileDeviceListSave_Click(object sender, EventArgs e)
        {
            // Saving is gated on the same RightChangeDevicelist right as the search.
            User rights = new User("", "", (UserRights)DigiControl.Program.Settings.AppSettingsGlobal.CurrentUserRights);
            if (!rights.RightChangeDevicelist)
            {
                MessageBox.Show(String.Format(Resources.NoRightsToExecuteFunctionMessage, "RightChangeDevicelist", "\n\n"), Resources.NoRightsToExecuteFunctionTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // A false result and an exception both end in the same error box; only the exception
            // case adds its message text.
            try
            {
                // SaveList writes to the current list file without asking for a path.
                if (!DigiControl.Program.Settings.DeviceListController.SaveList())
                {
                    MessageBox.Show(Resources.SaveDeviceListFileErrorOccuredMessage, Resources.SaveDeviceListFileTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                // The exception message is appended after a space to the generic save-error text.
                MessageBox.Show(Resources.SaveDeviceListFileErrorOccuredMessage + " " + ex.Message, Resources.SaveDeviceListFileTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        void mnuFileDeviceListLoadAnother_Click(object sender, EventArgs e)
        {
            // Loading another list goes through DeviceListLoadAnother, which has no rights check
            // here.
            DeviceListLoadAnother();
        }

        void mnuFileDeviceListSaveAs_Click(object sender, EventArgs e)
        {
            // Save As is gated on the same right as Save.
            User rights = new User("", "", (UserRights)DigiControl.Program.Settings.AppSettingsGlobal.CurrentUserRights);
            if (!rights.RightChangeDevicelist)
            {
                MessageBox.Show(String.Format(Resources.NoRightsToExecuteFunctionMessage, "RightChangeDevicelist", "\n\n"), Resources.NoRightsToExecuteFunctionTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            try
            {
                // SaveListWithDialog asks for the target path; a false return is shown with the
                // same error text as Save.
                if (!DigiControl.Program.Settings.DeviceListController.SaveListWithDialog())
                {
                    MessageBox.Show(Resources.SaveDeviceListFileErrorOccuredMessage, Resources.SaveDeviceListFileTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                // As in Save, the exception text follows the generic message after a space.
                MessageBox.Show(Resources.SaveDeviceListFileErrorOccuredMessage + " " + ex.Message, Resources.SaveDeviceListFileTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        void mnuFileDeviceListDelete_Click(object sender, EventArgs e)
        {
            // Deleting the whole list uses the same DeleteDeviceList that a search may call first
            // when DeleteDeviceListBevoreSearch is set.
            DeleteDeviceList();
        }

        void mnuFileDeviceListCheck_Click(object sender, EventArgs e)
        {
            // Runs the device check on the current list.
            DeviceListCheckDevices();
        }

        void mnuEditSetup_Click(object sender, EventArgs e)
        {
            // Shared with the settings toolbar icon.
            ShowPresettings();
        }

        void mnuEditRemoveDevice_Click(object sender, EventArgs e)
        {
            // Acts on the device selected in the list.
            RemoveSelectedDevice();
        }

        void mnuEditCopyPrograms_Click(object sender, EventArgs e)
        {
            ShowCopyProgramsDialog();
        }

        void mnuEditCopySensordata_Click(object sender, EventArgs e)
        {
            ShowCopySensordataDialog();
        }

        void mnuEditDefaultInitializing_Click(object sender, EventArgs e)
        {
            ShowDefaultInitializingDialog();
        }

        void mnuEditStatisticReset_Click(object sender, EventArgs e)
        {
            ShowStatisticResetDialog();
        }

        void mnuEditShiftCounterReset_Click(object sender, EventArgs e)
        {
            ShowShiftCounterResetDialog();
        }

        void mnuEditToolcount_Click(object sender, EventArgs e)
        {
            ShowToolCounterDialog();
        }

        void mnuFileUpload_Click(object sender, EventArgs e)
        {
            Upload();
        }

        void mnuParameterFromDevice_Click(object sender, EventArgs e)
        {
            OpenDeviceParameterDialogFromSelectedDevice();
        }

        void mnuFileParameterFromFile_Click(object sender, EventArgs e)
        {
            OpenDeviceParameterDialogFromFile();
        }

        void mnuFileParameterFromFile9306_Click(object sender, EventArgs e)
        {
            OpenDeviceParameterDialogFromFile9306();
        }

        void mnuFileDownload_Click(object sender, EventArgs e)
        {
            Download();
        }

        void mnuFileParameterNew_Click(object sender, EventArgs e)
        {
            OpenDeviceParameterDialogNew();
        }

        void mnuMeasureLaboratory_Click(object sender, EventArgs e)
        {
            OpenDeviceLaboratoryDialogFromSelectedDevice();
        }

        void mnuMeasProtocolDesigner_Click(object sender, EventArgs e)
        {
            // True opens the protocol print in designer mode; the Print Protocol entry passes
            // false for a preview.
            PrintProtocol(true);
        }

        void mnuSpecialPrintParameter_Click(object sender, EventArgs e)
        {
            // False prints the parameter file directly; the designer entry below passes true.
            PrintDeviceParameterFromFile(false);
        }

        void mnuSpecialPrintParameterDesigner_Click(object sender, EventArgs e)
        {
            PrintDeviceParameterFromFile(true);
        }

        void mnuSpecialSpsIo_Click(object sender, EventArgs e)
        {
            ShowSpsIoForm();
        }

        void mnuServiceErrorLog_Click(object sender, EventArgs e)
        {
            ShowErrorLogForm();
        }

        void mnuSpecialMeasdataLogger_Click(object sender, EventArgs e)
        {
            ShowMeasdataLoggerForm();
        }

        void mnuSpecialScriptEditor_Click(object sender, EventArgs e)
        {
        }

        void mnuMeasExcelExport_Click(object sender, EventArgs e)
        {
            MeasdataExcelExport();
        }

        void mnuSpecialSyncClock_Click(object sender, EventArgs e)
        {
            ShowClockSyncForm();
        }

        /// <summary>
        /// NetX-Flash
        ///
        /// (Firmware-Upload per LAN)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void mnuServiceFlashNetX_Click(object sender, EventArgs e)
        {
            // Starts the fieldbus firmware update over LAN.
            FlashNetX();
        }

        void mnuServiceFlashDeviceFirmware_Click(object sender, EventArgs e)
        {
            // Device firmware update, a separate path from FlashNetX.
            FlashDeviceFirmware();
        }

        void mnuEditStationProperties_Click(object sender, EventArgs e)
        {
            OpenDevicePropertyDialogFromSelectedDevice();
        }

        void mnuInfoProgramInfo_Click(object sender, EventArgs e)
        {
            ShowProgramInfo();
        }

        /// <summary>
        ///  Ausdruck des Protokoll (mit einer Vorschau vom Ausdruck).
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void mnuMeasurePrintProtocol_Click(object sender, EventArgs e)
        {
            PrintProtocol(false);
        }


        void mnuInfoHelp_Click(object sender, EventArgs e)
        {
            ShowHelpMain();
        }

        void mnuExit_Click(object sender, EventArgs e)
        {
            // Close runs the form's normal closing sequence rather than ending the process
            // directly.
            this.Close();
        }

        void mnuInfoLicencing_Click(object sender, EventArgs e)
        {
            // Licencing is shown through the device context-menu controller; false is passed from
            // both the menu and the toolbar.
            _deviceListDeviceContextMenuController.ShowLicencing(false);
        }

        void mnuFileSearchDevices_Click(object sender, EventArgs e)
        {
            // Same start-or-cancel toggle as the device-list button and the toolbar icon.
            DeviceSearchStart();
        }

        void mnuServiceCreateServicefile_Click(object sender, EventArgs e)
        {
            CreateServicefile();
        }

        void mnuMeasureStartMeasurementMode_Click(object sender, EventArgs e)
        {
            // Both flags are false from the menu and from the toolbar icon, so both start
            // measurement mode the same way.
            StartMeasurementMode(false, false);
        }

        void mnuMeasureSearchProtocols_Click(object sender, EventArgs e)
        {
            SearchMeasProtocols();
        }

        void mnuEditSpsIdent_Click(object sender, EventArgs e)
        {
            // Opens the overview for editing remote ident numbers.
            OpenRemoteIdentOverviewForm();
        }

        void tsMainLaboratoryMode_Click(object sender, EventArgs e)
        {
            // Toolbar handlers below mirror menu entries and call the same methods, so a change to
            // an action applies to both.
            OpenDeviceLaboratoryDialogFromSelectedDevice();
        }

        void tsMainMeasurementMode_Click(object sender, EventArgs e)
        {
            StartMeasurementMode(false, false);
        }

        void tsMainMeasureSearchProtocols_Click(object sender, EventArgs e)
        {
            SearchMeasProtocols();
        }

        void tsMainLicence_Click(object sender, EventArgs e)
        {
            _deviceListDeviceContextMenuController.ShowLicencing(false);
        }

        void tsMainParameterNew_Click(object sender, EventArgs e)
        {
            OpenDeviceParameterDialogNew();
        }


        void tsMainDeviceSearch_Click(object sender, EventArgs e)
        {
            // Starts a search, or cancels a running one.
            DeviceSearchStart();
        }

        void tsMainSettings_Click(object sender, EventArgs e)
        {
            ShowPresettings();
        }

        void tsMainParameterFromFile_Click(object sender, EventArgs e)
        {
            OpenDeviceParameterDialogFromFile();
        }

        void tsMainParameterFromDevice_Click(object sender, EventArgs e)
        {
            OpenDeviceParameterDialogFromSelectedDevice();
        }

        void tsMainParameterDownload_Click(object sender, EventArgs e)
        {
            // Same Download as the File menu and the device-list button.
            Download();
        }

        void tsMainParameterUpload_Click(object sender, EventArgs e)
        {
            Upload();
        }

        void tsMainParameterPrintout_Click(object sender, EventArgs e)
        {
            // Prints without the designer, like the File menu entry.
            PrintDeviceParameterFromFile(false);
        }

        /// <summary>
        /// Ereignishandler Call Help for Devicelist
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void tsMainHelp_Click(object sender, EventArgs e)
        {
            // The toolbar help opens the device-list help, while the Info menu opens the main
            // help.
            ShowHelpDevicelist();
        }

        /// <summary>
        /// Rebuilds the favorites scope of the outlook toolbar from the user's stored favorite
        /// function names.
        /// </summary>
        void AddFavoritesToOutlookBar()
        {
            // zunächst die alten Einträge löschen
            uctToolBarMain.RemoveAllItemsFromScope("UIOutlookToolbarScopeFavorites");
            // Clearing the scope first means calling this again after the favorites change does
            // not duplicate entries.
            foreach (String function in DigiControl.Program.Settings.UserSettings.UIOutlookToolbarFavorites)
            {
                // Null or empty names are skipped, so blank slots in the stored favorites produce
                // no entry.
                if (!String.IsNullOrEmpty(function))
                {
                    // Each function name is resolved to its scope description through the globally
                    // available scopes.
                    OutlookScopes scope = DigiControl.Program.Settings.AppSettingsGlobal.AvailableOutlookScopes.GetScopeByFunctionName(function);
                    // Text and tooltip are passed as resource IDs, the icon is converted to a
                    // bitmap and the function name is passed last.
                    uctToolBarMain.AddItemToScope("UIOutlookToolbarScopeFavorites", scope.GetItemTextResID(), scope.GetToolTipResID(), scope.GetItemIcon().ToBitmap(), scope.GetFuncName());
                }
            }
        }
        #endregion
    }
}
