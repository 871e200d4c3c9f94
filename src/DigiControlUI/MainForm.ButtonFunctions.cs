/*
 * Handles the main form's button actions for a device list: creating, loading, printing and
 * converting device parameter sets, running device commands, editing the list and flashing
 * firmware. Most device commands call GetSelectedDevice(true, true, true), which takes the list's
 * selected device or lets the user pick one, checks that it is reachable and replaces it with an
 * object newly identified by its plug-in. That object is stored as ContextDevice on
 * _deviceListDeviceContextMenuController, and the controller's matching click handler is then
 * called, so ContextDevice has to be set first. Parameter files pass through
 * SelectDeviceParameterFile and LoadDeviceParameter before a plug-in from _deviceManager handles
 * them. Device-list changes and firmware updates first check a right on a User built from the
 * global CurrentUserRights.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;

using MeldaTra.Communication;
using MeldaTra.Communication.AvaibleComInterfaces;
using MeldaTra.Communication.Enums;
using MeldaTra.Communication.Settings;
using MeldaTra.DeviceManager.Contracts;
using MeldaTra.Parameters.Contracts;
using MeldaTra.Persistence.Contracts;
using MeldaTra.Utilities.Extemsions;
using MeldaTra.Utilities.File;
using MeldaTra.Utilities.Format;
using GALSAZA.DigiControl.Resources;
using GALSAZA.DigiControl.Resources.Properties;
using MeldaTra.UI;
using MeldaTra.UI.Forms;
using DigiControl;
using DigiControl.Forms;
using DigiControl.Settings.DeviceList;
using DigiControl.Settings.UserMng;
using GALSAZA.Device.DC9311.Parameter;
using DigiControl.Settings;




namespace DigiControlUI
{
    public partial class MainForm
    {
        #region Button functions

        /// <summary>
        /// Starts a new parameter set without a file. The user picks a device type, the matching
        /// plug-in supplies the device and parameter objects, and the plug-in's edit form opens.
        /// Cancelling the type dialog or failing the licence check returns before anything is
        /// shown.
        /// </summary>
        private void OpenDeviceParameterDialogNew()
        {
            //Wait cursor setzen
            using (new BCURWaitCursor(this))
            {
                // The type-select form is given null, and its SelectedDevice string is used
                // directly as the device type name for _deviceManager.GetDevice.
                DeviceTypeSelectForm typeSelectForm = new DeviceTypeSelectForm(null);

                var dr = typeSelectForm.ShowDialog(this);
                if (dr != DialogResult.OK)
                    return;

                // Gewaehltes Geraet mit zugehoerigem Parameterobjekt im DeviceManager laden.
                string strDeviceTypeName = typeSelectForm.SelectedDevice;
                IBCDDevicePlugIn plugIn = _deviceManager.GetDevice(strDeviceTypeName);
                IBCDDevice device = plugIn.GetDeviceObject();

                // The licence check is made on the plug-in's device object before any parameter
                // object is created.
                if (!_deviceListDeviceContextMenuController.CheckIsConfigVersionLicenced(device))
                    return;

                IBCPDeviceParameters parameter = plugIn.GetDeviceParameterObject();
                // Marks the new parameter object as coming from defaults before the edit form
                // receives it.
                parameter.Info_Source_Current = MeldaTra.Parameters.Enums.EBCPParameterSource.Default_Parameter;
                plugIn.ShowEditParameterForm(parameter, device);
            }
        }

        /// <summary>
        /// Opens a stored parameter file in its device's edit form. The plug-in is chosen from the
        /// string CBCUFormat.GetNumericStr makes of the loaded Info_Ident, not from the file
        /// extension used for loading, so the editing plug-in can differ from the loading one.
        /// </summary>
        private void OpenDeviceParameterDialogFromFile()
        {
            string sFileName = string.Empty, ident = string.Empty;

            // An empty result means no file was chosen or the chosen path does not exist.
            sFileName = SelectDeviceParameterFile();
            if (string.IsNullOrEmpty(sFileName))
                return;

            //Wait cursor setzen
            using (new BCURWaitCursor(this))
            {
                IBCPDeviceParameters parameter = LoadDeviceParameter(sFileName);
                if (parameter == null)
                    return;

                // Looks up the plug-in from the identity stored inside the loaded parameters.
                ident = CBCUFormat.GetNumericStr(parameter.Info_Ident);
                IBCDDevicePlugIn plugIn = _deviceManager.GetDevice(ident);
                IBCDDevice device = plugIn.GetDeviceObject();

                if (!_deviceListDeviceContextMenuController.CheckIsConfigVersionLicenced(device))
                    return;

                // The plug-in's device object is brought in line with the loaded parameters before
                // the edit form gets the pair.
                plugIn.FinalizeDeviceObjectFromParameterObject(device, parameter);

                if (parameter != null)
                    plugIn.ShowEditParameterForm(parameter, device);
            }
        }

        /// <summary>
        /// Runs the controller's upload handler for a reachable device that has been identified
        /// again. Nothing happens if selection or the reachability check yields null.
        /// </summary>
        private void Upload()
        {
            IBCDDevice d = GetSelectedDevice(true, true, true);
            if (d != null)
            {
                //Wait cursor setzen
                using (new BCURWaitCursor(this))
                {
                    // ContextDevice must be set before the handler runs; the handler gets null
                    // sender and event args.
                    _deviceListDeviceContextMenuController.ContextDevice = d;
                    _deviceListDeviceContextMenuController.MenItemUploadClick(null, null);
                }
            }
        }

        /// <summary>
        /// Wraps the selection overload with an optional reachability check. If checkAvailable is
        /// false, the list object is returned unchanged. A reachable device is replaced by the
        /// object its plug-in's IdentDevice returns for the device's communication settings. An
        /// unreachable device gives null when retNull is true and the list object otherwise.
        /// showErrorMsg goes to both the selection and the availability check.
        /// </summary>
        private MeldaTra.DeviceManager.Contracts.IBCDDevice GetSelectedDevice(bool checkAvailable, bool showErrorMsg, bool retNull)
        {
            IBCDDevice device = null;
            bool available = false;

            device = GetSelectedDevice(showErrorMsg);

            if ((device != null) && (checkAvailable))
            {
                available = CheckDeviceIsAvailable(device, showErrorMsg);
                // Unreachable with retNull set gives null; unreachable without retNull keeps the
                // list object; only a reachable device is identified again.
                if ((!available) && (retNull))
                {
                    device = null;
                }
                else if (available)
                {
                    // Ausgewähltes device aktualisieren
                    device = _deviceManager.GetDevice(device.DeviceTypeName).IdentDevice(device.CommunicationSettings);
                }
            }
            return device;
        }

        /// <summary>
        /// Returns the list's selected device or, if none is selected, lets the user pick one from
        /// all listed devices. A missing controller, a missing list or a list with zero devices
        /// gives null, and a message is shown only when showMessageIfNoDeviceAvailable is true. For
        /// Ethernet devices with a non-zero local port whose remote address
        /// CheckIpAdressesNotTheSameSubnet flags against the local address, a conflict question
        /// appears: OK returns null and Cancel keeps the device.
        /// </summary>
        private MeldaTra.DeviceManager.Contracts.IBCDDevice GetSelectedDevice(bool showMessageIfNoDeviceAvailable)
        {
            IBCDDevice device = null;

            // Alle verfuegebaren Geraete in der Liste stehen zur Auswahl
            if ((DigiControl.Program.Settings.DeviceListController == null) ||
                (DigiControl.Program.Settings.DeviceListController.DeviceList == null) ||
                (DigiControl.Program.Settings.DeviceListController.DeviceList.DevicesCount == 0))
            {
                if (!showMessageIfNoDeviceAvailable)
                    return null;

                // Shown only when the flag is true; the method returns null either way.
                MessageBox.Show(
                    GALSAZA.DigiControl.Resources.Properties.Resources.PleasePerformDevicesearchAndTryAgainMessage,
                    GALSAZA.DigiControl.Resources.Properties.Resources.PerformDeviceSearch,
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                return device;
            }

            if (DigiControl.Program.Settings.DeviceListController.DeviceList.SelectedDevice != null)
            {
                device = DigiControl.Program.Settings.DeviceListController.DeviceList.SelectedDevice;

                // Ethernet settings are cast to CBCCSettingsUdp here. A local port of 0 skips the
                // subnet test entirely.
                if (device.CommunicationSettings.ComTyp == EBCCCommunicationInterfaceTypes.Ethernet)
                {
                    if (((CBCCSettingsUdp)device.CommunicationSettings).LocalEndPoint.Port != 0 &&
                        ((CBCCSettingsUdp)device.CommunicationSettings).RemoteEndPoint.Address.
                            CheckIpAdressesNotTheSameSubnet(((CBCCSettingsUdp)device.CommunicationSettings).
                                                                LocalEndPoint.Address))
                    {
                        // In this branch the question is shown whatever
                        // showMessageIfNoDeviceAvailable says. Choosing OK abandons the selection,
                        // so the caller gets null.
                        if (MessageBox.Show(
                            GALSAZA.DigiControl.Resources.Properties.Resources.SubnetIpAddressConflictMessage,
                            GALSAZA.DigiControl.Resources.Properties.Resources.SubnetIpAddressConflictTitle,
                            MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.OK)
                        {
                            return null;
                        }
                    }
                }
            }
            else
            {
                List<IBCDDevice> devices;

                // Alle Geräte anzeigen ...
                devices = DigiControl.Program.Settings.DeviceListController.DeviceList.GetDeviceList();
                if (devices.Count > 0)
                {

                    // The dialog result is not read. A null SelectedDevice after the dialog closes
                    // is treated as a cancel and returns null.
                    SelectDevice selectDevice = new SelectDevice();
                    selectDevice.ShowDevices(devices);
                    selectDevice.ShowDialog(this);

                    if (selectDevice.SelectedDevice != null)
                    {
                        device = selectDevice.SelectedDevice;

                        if (device.CommunicationSettings.ComTyp == EBCCCommunicationInterfaceTypes.Ethernet)
                        {
                            if (((CBCCSettingsUdp) device.CommunicationSettings).LocalEndPoint.Port != 0 &&
                                ((CBCCSettingsUdp) device.CommunicationSettings).RemoteEndPoint.Address.
                                    CheckIpAdressesNotTheSameSubnet(
                                        ((CBCCSettingsUdp) device.CommunicationSettings).LocalEndPoint.Address))
                            {
                                // With messages off, a subnet conflict on the picked device
                                // returns null without asking the user.
                                if (!showMessageIfNoDeviceAvailable)
                                    return null;

                                if (MessageBox.Show(
                                    GALSAZA.DigiControl.Resources.Properties.Resources.SubnetIpAddressConflictMessage,
                                    GALSAZA.DigiControl.Resources.Properties.Resources.SubnetIpAddressConflictTitle,
                                    MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.OK)
                                    return null;
                            }
                        }
                        // A device picked from the dialog is returned here, before the plug-in
                        // lookup at the end of the method.
                        return device;
                    }

                    return null;
                }
                else
                {
                    // With messages off, an empty device collection returns null silently.
                    if (!showMessageIfNoDeviceAvailable)
                        return null;

                    MessageBox.Show(
                        GALSAZA.DigiControl.Resources.Properties.Resources.MessageNoDeviceInDeviceList,
                        GALSAZA.DigiControl.Resources.Properties.Resources.TitleNoDeviceInDeviceList,
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }

            IBCDDevicePlugIn plugIn = _deviceManager.GetDevice(device.DeviceTypeName);
            return device;
        }

        /// <summary>
        /// Runs the controller's backup handler (MenItemBackUpClick) for a reachable device that
        /// has been identified again.
        /// </summary>
        private void Download()
        {
            IBCDDevice d = GetSelectedDevice(true, true, true);

            if (d != null)
            {
                //Wait cursor setzen
                using (new BCURWaitCursor(this))
                {
                    _deviceListDeviceContextMenuController.ContextDevice = d;
                    _deviceListDeviceContextMenuController.MenItemBackUpClick(null, null);
                }
            }
        }

        /// <summary>
        /// Opens the property dialog through the controller for the selected list device, which is
        /// not identified again.
        /// </summary>
        private void OpenDevicePropertyDialogFromSelectedDevice()
        {
            // The list entry itself, not an identified copy, so the form's changes reach the device list.
            IBCDDevice d = GetSelectedDevice(false, true, false);
            if (d != null)
            {
                // The result is discarded. The check only informs the user, and the property
                // dialog opens for reachable and unreachable devices alike.
                CheckDeviceIsAvailable(d, true);
                //Wait cursor setzen
                using (new BCURWaitCursor(this))
                {
                    _deviceListDeviceContextMenuController.ContextDevice = d;
                    _deviceListDeviceContextMenuController.MenItemPropertyClick(null, null);
                }
            }
        }

        /// <summary>
        /// Makes sure the parameter directory exists so the dialog can start in it, then asks for a
        /// file matching *.para* or *.txt.
        /// </summary>
        private string SelectDeviceParameterFile()
        {
            CBCUFilePaths.CheckCreateDirectory(DigiControl.Program.AppContext.ApplicationSettings.DirectoryParam);

            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Title = string.Format("{0} {1}...", Resources.Digiforce, Resources.MAIN_FileParameterFile);
            openFileDialog.DefaultExt = "para*;txt";
            openFileDialog.Filter = string.Format("{0} {1}", Resources.DeviceParameter,
                                                  "(*.para*;*.txt)|*.para*;*.txt");
            openFileDialog.InitialDirectory = DigiControl.Program.AppContext.ApplicationSettings.DirectoryParam;
            // The dialog has no owner, and its result is not read; the FileName test below detects
            // a cancel.
            openFileDialog.ShowDialog();

            // Returns "" when no name was chosen or the path does not exist; callers test for this
            // with string.IsNullOrEmpty.
            if ((openFileDialog.FileName == String.Empty) || !System.IO.File.Exists(openFileDialog.FileName))
                return "";

            return openFileDialog.FileName;
        }

        /// <summary>
        /// Loads a parameter object with a plug-in chosen from the file extension. ".txt" in any
        /// letter case goes to the plug-in registered as "9310". If that plug-in is missing, the
        /// file falls through to the extension path below. Any other extension is turned into a
        /// type name by CBCUFormat.GetNumericStr, and an unknown type returns null.
        /// </summary>
        private IBCPDeviceParameters LoadDeviceParameter(string path)
        {
            string numericDeviceTypeName;

            // 9310 Parameter eigenartiges Dateiformat "*.txt"
            if (Path.GetExtension(path).ToLower() == ".txt")
            {
                IBCDDevicePlugIn plugIn = _deviceManager.GetDevice("9310");
                if (plugIn != null)
                    return plugIn.LoadDeviceParameterObjectFromFile(path);
            }

            //Wait cursor setzen
            using (new BCURWaitCursor(this))
            {
                // Dateiendung in Devicetypname umsetzen. Bei 9310 ist ein anderes Fileformat zu nutzen (siehe oben)
                string dateiEndung = Path.GetExtension(path);
                numericDeviceTypeName = CBCUFormat.GetNumericStr(dateiEndung);

                // A null plug-in returns null, and callers treat that as a failed load without
                // further message.
                IBCDDevicePlugIn plugIn = _deviceManager.GetDevice(numericDeviceTypeName);
                if (plugIn == null)
                    return null;

                plugIn.GetDeviceObject();
                return plugIn.LoadDeviceParameterObjectFromFile(path);
            }
        }

        /// <summary>
        /// Prints a stored parameter file through the plug-in named by the loaded Info_Ident.
        /// designer and the file name are passed on to PrintParameter. A failed load or an unknown
        /// plug-in ends silently.
        /// </summary>
        private void PrintDeviceParameterFromFile(bool designer)
        {
            string sFileName = string.Empty, ident = string.Empty;

            sFileName = SelectDeviceParameterFile();
            if (string.IsNullOrEmpty(sFileName))
                return;

            //Wait cursor setzen
            using (new BCURWaitCursor(this))
            {
                IBCPDeviceParameters parameter = LoadDeviceParameter(sFileName);
                if (parameter == null)
                    return;

                // As when opening from a file, the plug-in comes from the parameters' own identity
                // and not from the extension.
                ident = CBCUFormat.GetNumericStr(parameter.Info_Ident);
                IBCDDevicePlugIn plugIn = _deviceManager.GetDevice(ident);

                if (plugIn != null)
                    plugIn.PrintParameter(this, parameter, designer, true, sFileName);
            }
        }

        /// <summary>
        /// Runs the controller's communication check over the device list and then refreshes the
        /// menu buttons. The user needs the change-device-list right.
        /// </summary>
        private void DeviceListCheckDevices()
        {
            // Only the rights matter: the user is built with empty name fields from the global
            // CurrentUserRights value cast to UserRights.
            User user = new User("", "", (UserRights) DigiControl.Program.Settings.AppSettingsGlobal.CurrentUserRights);
            if (!user.RightChangeDevicelist)
            {
                // The right's name and a blank line are the format arguments of the no-rights
                // message. The method stops before the wait cursor is set.
                MessageBox.Show(string.Format(GALSAZA.DigiControl.Resources.Properties.Resources.NoRightsToExecuteFunctionMessage, "RightChangeDevicelist", "\n\n"), GALSAZA.DigiControl.Resources.Properties.Resources.NoRightsToExecuteFunctionTitle, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }

            //Wait cursor setzen
            using (new BCURWaitCursor(this))
            {
                DigiControl.Program.Settings.DeviceListController.CheckDeviceCommunications();
                // The buttons are refreshed from the list after it changes so that their enabled
                // state matches its new content.
                ControlMenuButtons(DigiControl.Program.Settings.DeviceListController.DeviceList);
            }
        }

        /// <summary>
        /// Loads another device list through the controller's own dialog, behind the same right
        /// check, then refreshes the buttons.
        /// </summary>
        private void DeviceListLoadAnother()
        {
            User user = new User("", "", (UserRights)DigiControl.Program.Settings.AppSettingsGlobal.CurrentUserRights);
            if (!user.RightChangeDevicelist)
            {
                MessageBox.Show(string.Format(GALSAZA.DigiControl.Resources.Properties.Resources.NoRightsToExecuteFunctionMessage, "RightChangeDevicelist", "\n\n"), GALSAZA.DigiControl.Resources.Properties.Resources.NoRightsToExecuteFunctionTitle, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            //Wait cursor setzen
            using (new BCURWaitCursor(this))
            {
                DigiControl.Program.Settings.DeviceListController.LoadListWithDialog();
                ControlMenuButtons(DigiControl.Program.Settings.DeviceListController.DeviceList);
            }
        }

        /// <summary>
        /// Clears the device list behind the change-device-list right, then refreshes the buttons.
        /// </summary>
        private void DeleteDeviceList()
        {
            User user = new User("", "", (UserRights)DigiControl.Program.Settings.AppSettingsGlobal.CurrentUserRights);
            if (!user.RightChangeDevicelist)
            {
                MessageBox.Show(string.Format(GALSAZA.DigiControl.Resources.Properties.Resources.NoRightsToExecuteFunctionMessage, "RightChangeDevicelist", "\n\n"), GALSAZA.DigiControl.Resources.Properties.Resources.NoRightsToExecuteFunctionTitle, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            //Wait cursor setzen
            using (new BCURWaitCursor(this))
            {
                // The argument works out to the inverse of DeleteDeviceListBevoreSearch: a setting
                // of true gives None, so false is passed; a setting of false gives OK, so true is
                // passed.
                DigiControl.Program.Settings.DeviceListController.ClearList(
                    (DigiControl.Program.Settings.AppSettingsGlobal.DeleteDeviceListBevoreSearch
                         ? DialogResult.None
                         : DialogResult.OK) == DialogResult.OK);
                ControlMenuButtons(DigiControl.Program.Settings.DeviceListController.DeviceList);
            }
        }

        /// <summary>
        /// Reloads the device list through the controller behind the same right check, then
        /// refreshes the buttons.
        /// </summary>
        private void DeviceListReload()
        {
            User user = new User("", "", (UserRights)DigiControl.Program.Settings.AppSettingsGlobal.CurrentUserRights);
            if (!user.RightChangeDevicelist)
            {
                MessageBox.Show(string.Format(GALSAZA.DigiControl.Resources.Properties.Resources.NoRightsToExecuteFunctionMessage, "RightChangeDevicelist", "\n\n"), GALSAZA.DigiControl.Resources.Properties.Resources.NoRightsToExecuteFunctionTitle, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }

            //Wait cursor setzen
            using (new BCURWaitCursor(this))
            {
                DigiControl.Program.Settings.DeviceListController.ReloadList();
                ControlMenuButtons(DigiControl.Program.Settings.DeviceListController.DeviceList);
            }
        }

        /// <summary>
        /// Removes the selected or picked device from the list after a Yes/No question that shows
        /// its station name and serial. GetSelectedDevice(false) shows no messages and does no
        /// reachability check, so offline devices can be removed as well.
        /// </summary>
        private void RemoveSelectedDevice()
        {
            IBCDDevice selDevice = GetSelectedDevice(false);
            if (selDevice != null)
            {
                if (
                    MessageBox.Show(
                        string.Format(GALSAZA.DigiControl.Resources.Properties.Resources.RemoveDeviceQuestion,
                                      selDevice.StationName, selDevice.Serial),
                        GALSAZA.DigiControl.Resources.Properties.Resources.RemoveDeviceTitle, MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // The list object itself is removed, not an identified copy, because no
                    // reachability check replaced it.
                    DigiControl.Program.Settings.DeviceListController.DeviceList.RemoveDevice(selDevice);
                }
            }
        }

        /// <summary>
        /// The dialog commands from here on share one shape: a reachable device that has been
        /// identified again becomes ContextDevice, and the matching controller handler runs under a
        /// wait cursor with null sender and event args.
        /// </summary>
        private void ShowSpsIoForm()
        {
            IBCDDevice d = GetSelectedDevice(true, true, true);

            if (d != null)
            {
                //Wait cursor setzen
                using (new BCURWaitCursor(this))
                {
                    _deviceListDeviceContextMenuController.ContextDevice = d;
                    _deviceListDeviceContextMenuController.MenItemSpsIoClick(null, null);
                }
            }
        }

        /// <summary>
        /// Runs MenItemVerstaerkertestClick for the selected reachable device.
        /// </summary>
        private void ShowVerstaerkertestForm()
        {
            IBCDDevice d = GetSelectedDevice(true, true, true);

            if (d != null)
            {
                //Wait cursor setzen
                using (new BCURWaitCursor(this))
                {
                    _deviceListDeviceContextMenuController.ContextDevice = d;
                    _deviceListDeviceContextMenuController.MenItemVerstaerkertestClick(null, null);
                }
            }
        }

        /// <summary>
        /// Opens the controller's error log handler for the selected reachable device.
        /// </summary>
        private void ShowErrorLogForm()
        {
            IBCDDevice d = GetSelectedDevice(true, true, true);

            if (d != null)
            {
                //Wait cursor setzen
                using (new BCURWaitCursor(this))
                {
                    _deviceListDeviceContextMenuController.ContextDevice = d;
                    _deviceListDeviceContextMenuController.MenItemErrorLogClick(null, null);
                }
            }
        }

        /// <summary>
        /// Opens the controller's measurement data logger handler for the selected reachable
        /// device.
        /// </summary>
        private void ShowMeasdataLoggerForm()
        {
            IBCDDevice d = GetSelectedDevice(true, true, true);

            if (d != null)
            {
                //Wait cursor setzen
                using (new BCURWaitCursor(this))
                {
                    _deviceListDeviceContextMenuController.ContextDevice = d;
                    _deviceListDeviceContextMenuController.MenItemMeasdataloggerClick(null, null);
                }
            }
        }

        /// <summary>
        /// Runs the controller's time synchronisation handler for the selected reachable device.
        /// </summary>
        private void ShowClockSyncForm()
        {
            IBCDDevice d = GetSelectedDevice(true, true, true);

            if (d != null)
            {
                //Wait cursor setzen
                using (new BCURWaitCursor(this))
                {
                    _deviceListDeviceContextMenuController.ContextDevice = d;
                    _deviceListDeviceContextMenuController.MenItemSpecailSyncTimeClick(null, null);
                }
            }
        }

        /// <summary>
        /// Runs the controller's program-copy handler for the selected reachable device.
        /// </summary>
        private void ShowCopyProgramsDialog()
        {
            IBCDDevice d = GetSelectedDevice(true, true, true);

            if (d != null)
            {
                //Wait cursor setzen
                using (new BCURWaitCursor(this))
                {
                    _deviceListDeviceContextMenuController.ContextDevice = d;
                    _deviceListDeviceContextMenuController.MenItemEditCopyProgramsClick(null, null);
                }
            }
        }

        /// <summary>
        /// Runs the controller's sensor-data copy handler for the selected reachable device.
        /// </summary>
        private void ShowCopySensordataDialog()
        {
            IBCDDevice d = GetSelectedDevice(true, true, true);

            if (d != null)
            {
                //Wait cursor setzen
                using (new BCURWaitCursor(this))
                {
                    _deviceListDeviceContextMenuController.ContextDevice = d;
                    _deviceListDeviceContextMenuController.MenItemEditCopySensordataClick(null, null);
                }
            }
        }

        /// <summary>
        /// Runs the controller's statistic reset handler for the selected reachable device.
        /// </summary>
        private void ShowStatisticResetDialog()
        {
            IBCDDevice d = GetSelectedDevice(true, true, true);

            if (d != null)
            {
                //Wait cursor setzen
                using (new BCURWaitCursor(this))
                {
                    _deviceListDeviceContextMenuController.ContextDevice = d;
                    _deviceListDeviceContextMenuController.MenItemEditStatisticResetClick(null, null);
                }
            }
        }

        /// <summary>
        /// Runs the controller's default-initialising handler for the selected reachable device.
        /// </summary>
        private void ShowDefaultInitializingDialog()
        {
            IBCDDevice d = GetSelectedDevice(true, true, true);

            if (d != null)
            {
                //Wait cursor setzen
                using (new BCURWaitCursor(this))
                {
                    _deviceListDeviceContextMenuController.ContextDevice = d;
                    _deviceListDeviceContextMenuController.MenItemEditDefaultInitializingClick(null, null);
                }
            }
        }

        /// <summary>
        /// Runs the controller's shift counter reset handler for the selected reachable device.
        /// </summary>
        private void ShowShiftCounterResetDialog()
        {
            IBCDDevice d = GetSelectedDevice(true, true, true);

            if (d != null)
            {
                //Wait cursor setzen
                using (new BCURWaitCursor(this))
                {
                    _deviceListDeviceContextMenuController.ContextDevice = d;
                    _deviceListDeviceContextMenuController.MenItemEditShiftCounterResetClick(null, null);
                }
            }
        }

        /// <summary>
        /// Runs the controller's tool counter handler for the selected reachable device.
        /// </summary>
        private void ShowToolCounterDialog()
        {
            IBCDDevice d = GetSelectedDevice(true, true, true);

            if (d != null)
            {
                //Wait cursor setzen
                using (new BCURWaitCursor(this))
                {
                    _deviceListDeviceContextMenuController.ContextDevice = d;
                    _deviceListDeviceContextMenuController.MenItemEditToolcountClick(null, null);
                }
            }
        }

        /// <summary>
        /// Runs the plug-in's FlashNetFXFile on the selected device after checking the
        /// firmware-update right. The already identified device is identified once more over its
        /// communication settings and must report the same DeviceTypeName; otherwise a
        /// no-such-device message ends the call.
        /// </summary>
        private void FlashNetX()
        {
            User user = new User("", "", (UserRights)DigiControl.Program.Settings.AppSettingsGlobal.CurrentUserRights);
            if (!user.RightExecuteFirmwareUpdate)
            {
                MessageBox.Show(string.Format(GALSAZA.DigiControl.Resources.Properties.Resources.NoRightsToExecuteFunctionMessage, "RightExecuteFirmwareUpdate", "\n\n"), GALSAZA.DigiControl.Resources.Properties.Resources.NoRightsToExecuteFunctionTitle, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }

            IBCDDevice d = GetSelectedDevice(true, true, true);

            if (d != null)
            {
                //Wait cursor setzen
                using (new BCURWaitCursor(this))
                {
                    IBCDDevicePlugIn plugIn = _deviceManager.GetDevice(d.DeviceTypeName);

                    IBCDDevice d1 = plugIn.IdentDevice(d.CommunicationSettings);

                    // A null result or a different type name from the new identification stops
                    // before any controls are disabled.
                    if ((d1 == null) || (!d.DeviceTypeName.Equals(d1.DeviceTypeName)))
                    {
                        MessageBox.Show(GALSAZA.DigiControl.Resources.Properties.Resources.MessageNoSuchDigiforceAvailable, GALSAZA.DigiControl.Resources.Properties.Resources.CommunicationError, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        return;
                    }

                    // Form controls are disabled while flashing and enabled again afterwards. A
                    // success message appears only when FlashNetFXFile returns true; a false
                    // result shows nothing here.
                    SetControllsEnabledState(false);

                    if (plugIn.FlashNetFXFile(d))
                        System.Windows.Forms.MessageBox.Show(GALSAZA.DigiControl.Resources.Properties.Resources.FieldbusupdateSucceedMessage, GALSAZA.DigiControl.Resources.Properties.Resources.MAIN_ServiceUpdateFieldbusFirmware, MessageBoxButtons.OK, MessageBoxIcon.Information);

                    SetControllsEnabledState(true);
                }
            }
        }

        /// <summary>
        /// Flashes device firmware after checking the firmware-update right. Without a usable
        /// device list, the user picks a device type and a serial port in
        /// DeviceAndPortSelectionForm, and a new device object is set up for that port. Otherwise
        /// the selected list device is flashed as it stands, without a reachability check or new
        /// identification.
        /// </summary>
        private void FlashDeviceFirmware()
        {
            User user = new User("", "", (UserRights)DigiControl.Program.Settings.AppSettingsGlobal.CurrentUserRights);
            if (!user.RightExecuteFirmwareUpdate)
            {
                MessageBox.Show(string.Format(GALSAZA.DigiControl.Resources.Properties.Resources.NoRightsToExecuteFunctionMessage, "RightExecuteFirmwareUpdate", "\n\n"), GALSAZA.DigiControl.Resources.Properties.Resources.NoRightsToExecuteFunctionTitle, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }

            IBCDDevice d;
            // The selection-form path runs when ApplicationRunsSeldetecInside is set and there is
            // no controller, or when the list is null or holds no devices.
            if ((DigiControl.Program.Settings.AppSettingsGlobal.ApplicationRunsSeldetecInside &&
                 (DigiControl.Program.Settings.DeviceListController == null)) ||
                (DigiControl.Program.Settings.DeviceListController.DeviceList == null) ||
                (DigiControl.Program.Settings.DeviceListController.DeviceList.DevicesCount == 0))
            {
                DeviceAndPortSelectionForm frm = new DeviceAndPortSelectionForm();
                // Cancelling the device and port form returns without flashing.
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    //Wait cursor setzen
                    using (new BCURWaitCursor(this))
                    {
                        IBCDDevicePlugIn plugIn = _deviceManager.GetDevice(frm.GetSelectedDevice());
                        // The device object is requested under the plug-in's own DeviceName.
                        IBCDDevice dev = plugIn.GetDeviceObject(plugIn.DeviceName);

                        // Dort ist derzeit das Zielhardware zu hinterlegen und nicht das, was man für einen Porttest verwendet.
                        CBCNamedSerialPort thePort = frm.GetSelectedPort();

                        // Serial settings are built from the chosen port's name, description and
                        // full name. ComTyp is then set to UniversalSerial, replacing whatever
                        // FactoryRS232 put there.
                        dev.CommunicationSettings = CBCCSettingsBase.FactoryRS232(thePort.PortName, thePort.PortDescription, 3000, 1, EBCCCommunicationModes.None, false, false, false, 0, thePort.PortFullName, 921600, EBCCSerialDataFormats.NoEscape);
                        dev.CommunicationSettings.ComTyp = EBCCCommunicationInterfaceTypes.UniversalSerial;
                        plugIn.FlashDeviceFirmware(dev);
                    }
                }
                else
                    return;
            }
            else
            {
                // Selection messages are on but checkAvailable is false, so the list object itself
                // goes to FlashDeviceFirmware.
                d = GetSelectedDevice(false, true, true);

                if (d != null)
                {
                    //Wait cursor setzen
                    using (new BCURWaitCursor(this))
                    {
                        IBCDDevicePlugIn plugIn = _deviceManager.GetDevice(d.DeviceTypeName);
                        plugIn.FlashDeviceFirmware(d);
                    }
                }
            }
        }

        /// <summary>
        /// Converts a 9310 parameter file into 9311 parameters and opens them in the 9311 edit
        /// form. Conversion starts from the default 9311 parameter file in the application's System
        /// folder and a new CBD9311Device. oldParameter chooses the source format: a .txt file read
        /// by DC9311ParameterConverter9310_DC9310, or a .para9310 file loaded through the
        /// persistence provider and converted by DC9311ParameterConverter9310. A missing default
        /// file, a cancelled dialog or a failed ConvertParameter ends the method.
        /// </summary>
        private void ImportDeviceParameterDialogFromFile9310To9311(bool oldParameter)
        {
            IBCDDevice device9311 = new GALSAZA.Device.DC9311.Device.CBD9311Device();

            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            IBCPPersistenceProvider persistenceProvider = DigiControl.Program.AppContext.GetService<IBCPPersistenceProvider>();

            // Datei mit 9311-Defaultparametern laden.
            string paramPfad = String.Format(
                "{0}{1}", Application.StartupPath, @"\System\ParamDefault9311.para9311");

            // The load result is cast straight to D9311Parameter; a null result ends the method
            // before any dialog appears.
            D9311Parameter parameter9311 = (D9311Parameter)
                persistenceProvider.Load<IBCPDeviceParameters>(paramPfad);
            if (parameter9311 == null) { return; }

            IBCDDevicePlugIn plugIn9311 = _deviceManager.GetDevice("9311");

            object theValue = null;
            // For the old format, the initial folder is looked up in the current user's registry.
            // The first choice is the Parameter value of the Directories subkey; otherwise the
            // Settings value of the parent key is handed to the INI provider.
            if (oldParameter)
            {
                RegistryKey registryKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(
                    @"Software\seldetec\DigiControl9310\Directories");

                if (registryKey != null)
                    theValue = registryKey.GetValue("Parameter");
                else
                {
                    registryKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(
                        @"Software\seldetec\DigiControl9310");

                    if (registryKey != null)
                        theValue = registryKey.GetValue("Settings");

                    if (theValue != null)
                    {
                        // ReadValue gets "Directories", "Parameter", an empty default and the
                        // Settings value, and its string replaces theValue. An empty string result
                        // is not null, so it becomes the initial directory instead of
                        // DirectoryParam.
                        theValue = DigiControl.Program.AppContext.GetService<IBCPIniProvider>()
                            .ReadValue<string>("Directories", "Parameter", String.Empty, theValue.ToString());
                    }
                }

                    // Alte 9310-Parameterdatei (txt) einlesen
                    openFileDialog1.DefaultExt = "txt";
                openFileDialog1.Filter = "DIGIFORCE 9310 Parameter files (*.txt)|*.txt";

                if (theValue != null)
                    openFileDialog1.InitialDirectory = theValue.ToString();
                else
                    openFileDialog1.InitialDirectory = DigiControl.Program.AppContext.ApplicationSettings.DirectoryParam;
                openFileDialog1.ShowDialog();

                // A new dialog keeps FileName empty on cancel; that empty name is the cancel
                // signal here.
                if (openFileDialog1.FileName == string.Empty) { return; }

                // The converter takes the default 9311 parameters together with the chosen .txt
                // path.
                GALSAZA.Device.DC9311.Parameter.DC9311ParameterConverter9310_DC9310 parameter9311Converter
                    = new GALSAZA.Device.DC9311.Parameter.DC9311ParameterConverter9310_DC9310(
                    parameter9311, openFileDialog1.FileName);

                // Get9311Parameter is read only after ConvertParameter has succeeded on the 9311
                // device object.
                if (!parameter9311Converter.ConvertParameter((GALSAZA.Device.DC9311.Device.CBD9311Device)device9311)) { return; }

                // The conversion notes are shown before the edit form for both source formats.
                MessageBox.Show(
                    GALSAZA.DigiControl.Resources.Properties.Resources.MessageParameterConvertingNotesA,
                    GALSAZA.DigiControl.Resources.Properties.Resources.TitleParameterConvertingNotes,
                    MessageBoxButtons.OK, MessageBoxIcon.Information);

                plugIn9311.ShowEditParameterForm(parameter9311Converter.Get9311Parameter(), device9311);
            }
            else
            {
                // Neue 9310-Parameterdatei (para9310) einlesen
                openFileDialog1.DefaultExt = "para9310";
                // Unlike the old format, this path always starts in DirectoryParam.
                openFileDialog1.Filter = "DIGIFORCE 9310 Parameter files (*.para9310)|*.para9310";
                openFileDialog1.InitialDirectory = DigiControl.Program.AppContext.ApplicationSettings.DirectoryParam;
                openFileDialog1.ShowDialog();

                if (openFileDialog1.FileName == string.Empty) { return; }

                // Alte 9310-Parameterdatei-Objekt laden und entsprechend Puffer.
                IBCPDeviceParameters parameter9310 = persistenceProvider.Load<IBCPDeviceParameters>(openFileDialog1.FileName);
                // The loaded object must also be a D9310Parameter for the cast passed to the
                // converter below.
                if (parameter9310 == null) { return; }

                // Konvertiert die Parameter
                GALSAZA.Device.DC9311.Parameter.DC9311ParameterConverter9310 parameter9311Converter
                    = new GALSAZA.Device.DC9311.Parameter.DC9311ParameterConverter9310(
                    parameter9311, (GALSAZA.Device.DC9310.Parameter.D9310Parameter)parameter9310);

                // As in the old-format path, a false result ends the method before the notes and
                // the edit form.
                if (!parameter9311Converter.ConvertParameter((GALSAZA.Device.DC9311.Device.CBD9311Device)device9311)) { return; }

                MessageBox.Show(
                    GALSAZA.DigiControl.Resources.Properties.Resources.MessageParameterConvertingNotesA,
                    GALSAZA.DigiControl.Resources.Properties.Resources.TitleParameterConvertingNotes,
                    MessageBoxButtons.OK, MessageBoxIcon.Information);

                // The edit form receives the converted parameters together with the device object
                // the converter worked on.
                plugIn9311.ShowEditParameterForm(parameter9311Converter.Get9311Parameter(), device9311);
            }
        }

        #endregion

    }
}
