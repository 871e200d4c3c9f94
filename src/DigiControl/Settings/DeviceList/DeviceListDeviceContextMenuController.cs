/*
 * Builds and shows the right-click menu for one device in the device list, then carries out the
 * chosen action on that device. ShowContextMenue stores the event's device. Through the
 * ContextDevice setter this also looks up the matching plugin from the device manager.
 * GetAllMenuItems then gathers seven groups of items, each filtered by the current user's rights,
 * the licence settings or service mode, and the strip is shown at the click point. Menu items are
 * created once, kept in fields and reused on later openings. Each click handler acts on the stored
 * device and plugin and runs its own chain of checks (communication settings, device error state,
 * access, rights, licence), stopping at the first that fails before it opens a plugin form or
 * transfers parameters.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MeldaTra.Communication.Enums;
using MeldaTra.Communication.Settings;
using MeldaTra.DeviceManager.Contracts;
using MeldaTra.Factory.Contracts;
using MeldaTra.Parameters.Enums;
using MeldaTra.Parameters.Contracts;
using MeldaTra.Persistence.Contracts;
using MeldaTra.UI.Controls.DeviceList.Events;
using MeldaTra.Utilities.Extemsions;
using GALSAZA.DigiControl.Measurement.Forms.Labor;
using GALSAZA.DigiControl.Measurement.Forms.MeasLaborBattery;
using GALSAZA.DigiControl.Measurement.Forms.MeasLaborResistomat;
using GALSAZA.DigiControl.Resources.Properties;
using DigiControl.Forms;
using DigiControl.Settings.UserMng;

namespace DigiControl.Settings.DeviceList
{
    /// <summary>
    /// Holds one context menu strip and the device it was last opened for. The click handlers read
    /// that device, so they always act on whichever device the menu was last shown for.
    /// </summary>
    internal class DeviceListDeviceContextMenuController
    {
        /// <summary>
        /// Cached menu items, one field per action. Each is null until its group is first built,
        /// then created once with its click handler and reused, so later builds only refresh the
        /// text and, for upload, the enabled state.
        /// </summary>
        private ToolStripItem _menItemDeviceDelete;
        private ToolStripItem _menItemProperty;
        private ToolStripItem _menItemBackUp;
        private ToolStripItem _menItemUpload;
        private ToolStripItem _menItemParametrieren;
        private ToolStripItem _menItemLaborBetrieb;
        private ToolStripItem _menItemMeasdatalogger;
        private ToolStripItem _menItemSpsIo;
        private ToolStripItem _menItemSpecialSyncTime;
        private ToolStripItem _menItemServiceErrorLog;
        private ToolStripItem _menItemEditCopySensordata;
        private ToolStripItem _menItemEditDefaultInitializing;
        private ToolStripItem _menItemEditCopyPrograms;
        private ToolStripItem _menItemEditStatisticReset;
        private ToolStripItem _menItemEditShiftCounterReset;
        private ToolStripItem _menItemEditToolcount;
        /// <summary>
        /// A single strip is reused for every opening; its item collection is cleared and refilled
        /// on each ShowContextMenue call.
        /// </summary>
        private readonly ContextMenuStrip _contextMenu = new ContextMenuStrip();
        /// <summary>
        /// Device the menu was last opened for. It is set through ContextDevice so that
        /// ContextDevicePlugin stays in step with it.
        /// </summary>
        private IBCDDevice _contextDevice;
        /// <summary>
        /// Stays null when Program.AppContext was null at construction; the ContextDevice setter
        /// relies on it to resolve plugins.
        /// </summary>
        private IBCDDeviceManager _deviceManager;

        public DeviceListDeviceContextMenuController()
        {
            // The device manager is fetched once here and then used for every later device change.
            if(Program.AppContext != null) _deviceManager = Program.AppContext.GetService<IBCDDeviceManager>();
            
        }

        public IBCDDevice ContextDevice
        {
            get { return _contextDevice; }
            // Setting the device also resolves its plugin by the device's type name, so device and
            // plugin are replaced together; every handler calls plugin methods with the stored
            // device.
            set
            {
                _contextDevice = value;
                ContextDevicePlugin = _deviceManager.GetDevice(_contextDevice.DeviceTypeName);
            }
        }

        /// <summary>
        /// Plugin returned by the device manager for the current device's type name; all
        /// device-specific checks and forms go through it.
        /// </summary>
        private IBCDDevicePlugIn ContextDevicePlugin { get; set; }

        #region Context-Menue

        /// <summary>
        /// Concatenates the groups in a fixed order: device list, properties, parameters,
        /// measurement, special, service, edit. A separator is added before a group only when that
        /// group is non-empty and something is already in the list, so there is no leading,
        /// trailing or doubled separator. Example: if only the parameter and edit groups have
        /// items, the result is the parameter items, one separator, then the edit items.
        /// </summary>
        public List<ToolStripItem> GetAllMenuItems()
        {
            var items = new List<ToolStripItem>();

            var itemsList = GetDeviceListMenuItems();
            // Empty groups are skipped entirely, so they leave no separator behind.
            if (itemsList.Count > 0)
            {
                items.AddRange(itemsList.ToArray());
            }

            var propItems = GetPropertyMenuItems();
            if (propItems.Count > 0)
            {
                // The items.Count > 0 test keeps a separator from opening the menu when all
                // earlier groups were empty; the same test repeats for every later group.
                if(items.Count > 0) items.Add(new ToolStripSeparator());
                items.AddRange(propItems.ToArray());
            }

            var paramItems = GetParameterMenuItems();
            if (paramItems.Count > 0)
            {
                if (items.Count > 0) items.Add(new ToolStripSeparator());
                items.AddRange(paramItems.ToArray());
            }

            var measItems = GetMeasMenuItems();
            if (measItems.Count > 0)
            {
                if (items.Count > 0) items.Add(new ToolStripSeparator());
                items.AddRange(measItems.ToArray());
            }

            var specialItems = GetSpecialMenuItems();
            if (specialItems.Count > 0)
            {
                if (items.Count > 0) items.Add(new ToolStripSeparator());
                items.AddRange(specialItems.ToArray());
            }

            var serviceItems = GetServiceMenuItems();
            if (serviceItems.Count > 0)
            {
                if (items.Count > 0) items.Add(new ToolStripSeparator());
                items.AddRange(serviceItems.ToArray());
            }

            var editItems = GetEditMenuItems();
            if (editItems.Count > 0)
            {
                if (items.Count > 0) items.Add(new ToolStripSeparator());
                items.AddRange(editItems.ToArray());
            }
            // Separators are new objects on every call while the action items are the cached
            // fields, so the returned list mixes fresh and reused items.
            return items;
        }

        /// <summary>
        /// Measurement group. The laboratory and data-logger entries depend only on the global
        /// config licence flag, while the numeric entry depends only on the user's numeric-test
        /// right, so either part can appear without the other.
        /// </summary>
        public List<ToolStripItem> GetMeasMenuItems()
        {
            var itemsList = new List<ToolStripItem>();
            // When the global config flag is off, neither the laboratory nor the data-logger entry
            // is built.
            if (Program.Settings.LicenceManagement.IsConfigGlobal)
            {
                //aufrufen - Laborbildschirm
                if (_menItemLaborBetrieb == null)
                {
                    // The handler is attached only when the item is created; attaching it on each
                    // build would make one click run the handler several times.
                    _menItemLaborBetrieb = new ToolStripMenuItem();
                    _menItemLaborBetrieb.Click += MenItemLaborBetriebClick;
                }
                // Text is set on every build, not only at creation, so the caption is always taken
                // from the current resource lookup.
                _menItemLaborBetrieb.Text = Resources.MAIN_MeasLaboratory; //"Messung - Laborbetrieb";
                itemsList.Add(_menItemLaborBetrieb);

                //aufrufen - Datenlogger
                if (_menItemMeasdatalogger == null)
                {
                    _menItemMeasdatalogger = new ToolStripMenuItem();
                    _menItemMeasdatalogger.Click += MenItemMeasdataloggerClick;
                }
                _menItemMeasdatalogger.Text = Resources.MAIN_SpecialMeasdataLogger; //"Messung - Datenlogger";
                itemsList.Add(_menItemMeasdatalogger);
            }

            //aufrufen - Sps-I/O
            var user = new User("", "", (UserRights)Program.Settings.AppSettingsGlobal.CurrentUserRights);
            // Rights come from the global current-user rights value, cast to UserRights and
            // wrapped in a User; they are read fresh on each build, so a rights change shows at
            // the next opening.
            if (user.RightExecuteNumericTestMode)
            {
                if (_menItemSpsIo == null)
                {
                    _menItemSpsIo = new ToolStripMenuItem();
                    _menItemSpsIo.Click += MenItemSpsIoClick;
                }
                _menItemSpsIo.Text = Resources.MAIN_MeasNumeric; //"Messung - numerisch";
                itemsList.Add(_menItemSpsIo);
            }

            return itemsList;
        }

        /// <summary>
        /// Edit group. All six entries require the send-parameter right. They are split into two
        /// blocks testing the same right: sensor data, initializing and program copy first, then
        /// the three reset entries.
        /// </summary>
        public List<ToolStripItem> GetEditMenuItems()
        {
            var itemsList = new List<ToolStripItem>();

            var user = new User("", "", (UserRights)Program.Settings.AppSettingsGlobal.CurrentUserRights);
            // Without the send-parameter right this method returns an empty list and the edit
            // group disappears with its separator.
            if (user.RightSendParameter)
            {

                //Parameter von ausgelesenem Geraet wieder aufs gleiche Geraet laden - ohne Programmdaten!
                if (_menItemEditCopySensordata == null)
                {
                    _menItemEditCopySensordata = new ToolStripMenuItem();
                    _menItemEditCopySensordata.Click += MenItemEditCopySensordataClick;
                }
                _menItemEditCopySensordata.Text = Resources.CopyOnlySensordata; //"nur Sensordaten übertragen...";
                itemsList.Add(_menItemEditCopySensordata);

                //Standard-Initialisierungsroutine ausführen
                if (_menItemEditDefaultInitializing == null)
                {
                    _menItemEditDefaultInitializing = new ToolStripMenuItem();
                    _menItemEditDefaultInitializing.Click += MenItemEditDefaultInitializingClick;
                }
                _menItemEditDefaultInitializing.Text = Resources.InitializeTargetPrograms; //"Zielprogramme initialisieren...";
                itemsList.Add(_menItemEditDefaultInitializing);

                //Parameter von Datei auf Geraet laden
                if (_menItemEditCopyPrograms == null)
                {
                    _menItemEditCopyPrograms = new ToolStripMenuItem();
                    _menItemEditCopyPrograms.Click += MenItemEditCopyProgramsClick;
                }
                _menItemEditCopyPrograms.Text = Resources.CopyMeasurementPrograms; //"Messprogramme kopieren/tauschen...";
                itemsList.Add(_menItemEditCopyPrograms);
            }

            // Tests the same right as the block above, so either both blocks are present or
            // neither is.
            if (user.RightSendParameter)
            {
                //Statistik Reset-Routine ausführen
                if (_menItemEditStatisticReset == null)
                {
                    _menItemEditStatisticReset = new ToolStripMenuItem();
                    _menItemEditStatisticReset.Click += MenItemEditStatisticResetClick;
                }
                _menItemEditStatisticReset.Text = Resources.ResetStatistic; //"Schichtstatistiken löschen...";
                itemsList.Add(_menItemEditStatisticReset);

                //Schichtzähler Reset
                if (_menItemEditShiftCounterReset == null)
                {
                    _menItemEditShiftCounterReset = new ToolStripMenuItem();
                    _menItemEditShiftCounterReset.Click += MenItemEditShiftCounterResetClick;
                }
                _menItemEditShiftCounterReset.Text = Resources.ResetShiftCounter; //"Schichtzähler löschen...";
                itemsList.Add(_menItemEditShiftCounterReset);

                //Pruefteilstatistik Reset-Routine ausführen
                if (_menItemEditToolcount == null)
                {
                    _menItemEditToolcount = new ToolStripMenuItem();
                    _menItemEditToolcount.Click += MenItemEditToolcountClick;
                }
                _menItemEditToolcount.Text = Resources.ResetToolCounter; //"Prüfteilzähler löschen...";
                itemsList.Add(_menItemEditToolcount);
            }

            return itemsList;
        }

        /// <summary>
        /// Parameter group. The download (backup) entry is always present, upload needs the
        /// send-parameter right, and the configuration entry needs both that right and the global
        /// config licence flag.
        /// </summary>
        public List<ToolStripItem> GetParameterMenuItems()
        {
            var itemsList = new List<ToolStripItem>();

            //Download
            if (_menItemBackUp == null)
            {
                _menItemBackUp = new ToolStripMenuItem();
                _menItemBackUp.Click += MenItemBackUpClick;
            }
            _menItemBackUp.Text = Resources.MAIN_FileParameterDownload; //"Parameter übernehmen";
            // Download is added without any rights test, so GetAllMenuItems always returns at
            // least this item.
            itemsList.Add(_menItemBackUp);

            //Upload
            var user = new User("", "", (UserRights) Program.Settings.AppSettingsGlobal.CurrentUserRights);
            if (user.RightSendParameter)
            {
                if (_menItemUpload == null)
                {
                    _menItemUpload = new ToolStripMenuItem();
                    _menItemUpload.Click += MenItemUploadClick;
                }
                _menItemUpload.Text = Resources.MAIN_FileParameterUpload; //"Parameter kopieren";
                //nur aktiv wenn markiertes Element das ausgewählte ist
                _menItemUpload.Enabled = Program.Settings.DeviceListController.DeviceList.SelectedDevice == _contextDevice;

                itemsList.Add(_menItemUpload);
            }

            //aufrufen - Konfig
            if (user.RightSendParameter && Program.Settings.LicenceManagement.IsConfigGlobal)
            {
                if (_menItemParametrieren == null)
                {
                    _menItemParametrieren = new ToolStripMenuItem();
                    _menItemParametrieren.Click += MenItemParametrierenClick;
                }
                _menItemParametrieren.Text = Resources.MAIN_FileParameterDevice; //"Konfig";
                itemsList.Add(_menItemParametrieren);
            }

            return itemsList;
        }

        /// <summary>
        /// Properties group, holding one entry gated on the edit-settings right.
        /// </summary>
        public List<ToolStripItem> GetPropertyMenuItems()
        {
            var itemsList = new List<ToolStripItem>();

            //aufrufen - erzeugen
            var user = new User("", "", (UserRights) Program.Settings.AppSettingsGlobal.CurrentUserRights);
            if (user.RightEditSettings)
            {
                if (_menItemProperty == null)
                {
                    _menItemProperty = new ToolStripMenuItem();
                    _menItemProperty.Click += MenItemPropertyClick;
                }
                _menItemProperty.Text = Resources.MAIN_EditDeviceProperties;  //"Eigenschaften";
                itemsList.Add(_menItemProperty);
            }
            return itemsList;
        }

        /// <summary>
        /// Special group, holding the clock synchronisation entry gated on the change-device-time
        /// right.
        /// </summary>
        public List<ToolStripItem> GetSpecialMenuItems()
        {
            var itemsList = new List<ToolStripItem>();

            //aufrufen - Spezial Synchronisation
            var user = new User("", "", (UserRights) Program.Settings.AppSettingsGlobal.CurrentUserRights);
            // The same right is checked again inside the click handler before the form opens.
            if (user.RightChangeDeviceTime)
            {
                if (_menItemSpecialSyncTime == null)
                {
                    _menItemSpecialSyncTime = new ToolStripMenuItem();
                    _menItemSpecialSyncTime.Click += MenItemSpecailSyncTimeClick;
                }
                _menItemSpecialSyncTime.Text = Resources.MAIN_SpecialSyncClock; //"Sonder - Uhrzeit synchr.";
                itemsList.Add(_menItemSpecialSyncTime);
            }

            return itemsList;
        }

        /// <summary>
        /// Service group, which depends on the global service-mode flag instead of on user rights.
        /// </summary>
        public List<ToolStripItem> GetServiceMenuItems()
        {
            var itemsList = new List<ToolStripItem>();

            //aufrufen - Service-Anzeige
            if (Program.Settings.AppSettingsGlobal.IsService)
            {
                if (_menItemServiceErrorLog == null)
                {
                    _menItemServiceErrorLog = new ToolStripMenuItem();
                    _menItemServiceErrorLog.Click += MenItemErrorLogClick;
                }
                _menItemServiceErrorLog.Text = Resources.MAIN_ServiceErrorLog; //"Service - Fehlerlevel";
                itemsList.Add(_menItemServiceErrorLog);
            }

            return itemsList;
        }
        /// <summary>
        /// Device-list group, holding the remove entry gated on the change-device-list right; it
        /// comes first in the assembled menu.
        /// </summary>
        public List<ToolStripItem> GetDeviceListMenuItems()
        {
            var itemsList = new List<ToolStripItem>();

            //Geraet aus DeviceList entfernen.
            var user = new User("", "", (UserRights) Program.Settings.AppSettingsGlobal.CurrentUserRights);
            if (user.RightChangeDevicelist)
            {
                if (_menItemDeviceDelete == null)
                {
                    _menItemDeviceDelete = new ToolStripMenuItem();
                    _menItemDeviceDelete.Click += MenItemDeviceDeleteClick;
                }
                _menItemDeviceDelete.Text = Resources.RemoveDeviceFromList; //"Geraet aus Liste entfernen";
                itemsList.Add(_menItemDeviceDelete);
            }

            return itemsList;
        }


        /// <summary>
        /// Handler for the device list's show-context-menu event. It stores the event's device,
        /// which also resolves the plugin, rebuilds the items and shows the strip at e.Location
        /// relative to the sender control.
        /// </summary>
        public void ShowContextMenue(object sender, DeviceListDeviceShowContextMenuEventArgs e)
        {
            if (sender == null)
            {
                throw (new NullReferenceException("sender"));
            }
            // The device is stored before the sender type is checked, so a sender that is not a
            // UserControl still changes ContextDevice before the exception is thrown.
            ContextDevice = e.Device;


            var control = sender as UserControl;
            if (control == null)
            {
                throw (new NotSupportedException(sender.GetType().ToString()));
            }

            // Clearing first detaches the items of the previous opening; the cached item instances
            // are then added back from the new list.
            _contextMenu.Items.Clear();

            var itemsList = GetAllMenuItems();

            _contextMenu.Items.AddRange(itemsList.ToArray());
            // The strip is shown only when items were collected.
            if (_contextMenu.Items.Count > 0)
            {
                // The location comes from the event args and is interpreted in the sender
                // control's client coordinates, as ContextMenuStrip.Show(Control, Point) expects.
                _contextMenu.Show(control, e.Location);
            }
        }

        //Geraet aus DeviceList entfernen
        public void MenItemDeviceDeleteClick(object sender, EventArgs e)
        {
            //Rechte überprüfen
            var user = new User("", "", (UserRights) Program.Settings.AppSettingsGlobal.CurrentUserRights);
            // Rights are checked again at click time even though the item is only built for users
            // with the right. A refused user gets an error box naming the missing right.
            if (!user.RightChangeDevicelist)
            {
                MessageBox.Show(string.Format(Resources.NoRightsToExecuteFunctionMessage, //@"Sie haben leider nicht genügend Rechte,\num die Funktion {0} zu nutzen.{1}Bitte wenden Sie sich an Ihren Administrator.",
                        "RightChangeDevicelist", "\n\n"), Resources.NoRightsToExecuteFunctionTitle, //"Hinweis",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Asks for confirmation showing the device's station name and serial; any answer other
            // than Yes leaves the list untouched.
            if (MessageBox.Show(string.Format(Resources.RemoveDeviceQuestion, /*"Soll das pyhsische Gerät \"{0} ({1})\" wirklich gelöscht werden?"*/
                _contextDevice.StationName, _contextDevice.Serial), Resources.RemoveDeviceTitle, //"physisches Gerät löschen",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            // Removal goes through the device list held by the global device list controller.
            Program.Settings.DeviceListController.DeviceList.RemoveDevice(_contextDevice);
        }

        /// <summary>
        /// Copies parameters from a file to the device. The order is the communication and support
        /// check, device error state, access check, send-parameter right, then loading a parameter
        /// object from file through the plugin. A null result ends the handler without writing.
        /// </summary>
        public void MenItemUploadClick(object sender, EventArgs e)
        {
            if (!CheckCommunicationSettingsAndIsSupported()) return;

            // Passes true to the plugin's error-state check; a false result ends the upload before
            // anything is loaded.
            if (!ContextDevicePlugin.CheckDeviceErrorStateOk(_contextDevice, true)) return;

            //ZugriffDigiControlErlaubt
            if (!ContextDevicePlugin.ZugriffDigiControlErlaubt(_contextDevice)) return;

            var user = new User("", "", (UserRights) Program.Settings.AppSettingsGlobal.CurrentUserRights);
            if (!user.RightSendParameter)
            {
                MessageBox.Show(string.Format(Resources.NoRightsToExecuteFunctionMessage, //@"Sie haben leider nicht genügend Rechte,\num die Funktion {0} zu nutzen.{1}Bitte wenden Sie sich an Ihren Administrator.",
                        "RightSendParameter", "\n\n"), Resources.NoRightsToExecuteFunctionTitle, //"Hinweis",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            IBCPDeviceParameters parameters = ContextDevicePlugin.LoadDeviceParameterObjectFromFile();
            if (parameters != null)
            {
                // Parameters whose source is neither DEVICE nor FILE are treated as carrying
                // errors and need an explicit Yes. The CRC branch below is only reached for DEVICE
                // or FILE sources.
                if (parameters.Info_Source != EBCPParameterSource.DEVICE &&
                    parameters.Info_Source != EBCPParameterSource.FILE)
                {
                    if (MessageBox.Show(/*"Sollen die Geräteparameter mit Fehlern übernommen werden?"*/
                        Resources.DeviceParameterWithErrorsMessage, Resources.DeviceParameterWithErrors, //"Geräteparameter mit Fehlern",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes) return;
                }
                else if (parameters.Info_CRC != EBCPCRCState.CRC_OK)
                {
                    // For DEVICE or FILE sources, any CRC state other than CRC_OK triggers a
                    // warning that needs Yes to continue.
                    if (MessageBox.Show(/*"Die Geräteparameter sind manipuliert und könnten das Gerät unbrauchbar machen. \nSollen die Parameter übernommen werden?"*/
                        Resources.DeviceParameterManipulatedMessage, Resources.DeviceParameterManipulated, //"Geräteparameter manipuliert",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes) return;
                }
                else
                {
                    //Nutzer fragen, ob die Uebertragung der Parameter zum Geraet gewollt ist.
                    if (Program.Settings.UserSettings.MessageUploadDownload)
                    {
                        // In the clean case the confirmation is asked only when the user setting
                        // MessageUploadDownload is on; with it off, the write proceeds without a
                        // prompt. The two warnings above are shown regardless of that setting.
                        if (MessageBox.Show(/*"Soll das Gerät mit den neuen Parametern geladen werden?"*/
                            Resources.DeviceParameterTransmitToDeviceMessage, Resources.MAIN_FileParameterUpload, //Parameteruebergabe",
                            MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
                    }
                }
                // Reached after every branch that did not return; the parameters loaded from file
                // are written to the stored device with false as the third argument.
                ContextDevicePlugin.WriteParameterToDevice(_contextDevice, parameters, false);
            }
        }

        /// <summary>
        /// Shared precondition for most device actions. The plugin must report the device as
        /// supported. Then, for UDP devices with a non-zero local port whose remote address is not
        /// in the local address's subnet, a warning box is shown and the button the user picks
        /// decides whether false is returned.
        /// </summary>
        private bool CheckCommunicationSettingsAndIsSupported()
        {
            // The cast to CBCDDeviceBase requires the stored device to be of that class; any other
            // implementation throws InvalidCastException here.
            if (!ContextDevicePlugin.CheckDeviceIsSupported((CBCDDeviceBase)_contextDevice, true)) return false;

            // The short-circuiting && keeps the casts to CBCCSettingsUdp from running for any
            // other interface type, and a local port of 0 skips the subnet comparison.
            if (_contextDevice.CommunicationSettings.ComTyp == EBCCCommunicationInterfaceTypes.Udp &&
                ((CBCCSettingsUdp)(_contextDevice.CommunicationSettings)).LocalEndPoint.Port != 0 &&
                ((CBCCSettingsUdp)(_contextDevice.CommunicationSettings)).RemoteEndPoint.Address.CheckIpAdressesNotTheSameSubnet(
                    ((CBCCSettingsUdp)(_contextDevice.CommunicationSettings)).LocalEndPoint.Address))
            {
                if (MessageBox.Show(Resources.SubnetIpAddressConflictMessage,
                        Resources.SubnetIpAddressConflictTitle, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) ==
                    DialogResult.OK) return false;
            }

            // Returns true when the device is supported and the subnet warning did not end the
            // check; non-UDP devices never see the warning.
            return true;
        }

        /// <summary>
        /// Download/backup. After the shared check and the error-state test, it reads parameters
        /// from the device and saves them to a file through the plugin. Confirmation is asked only
        /// when MessageUploadDownload is on.
        /// </summary>
        public void MenItemBackUpClick(object sender, EventArgs e)
        {
            if (!CheckCommunicationSettingsAndIsSupported()) return;

            if (!ContextDevicePlugin.CheckDeviceErrorStateOk(_contextDevice, true)) return;
            if (Program.Settings.UserSettings.MessageUploadDownload)
            {
                string message =
                    Resources.DeviceParameterDownloadMessage; //"Sollen die Geräteparameter übernommen werden?\n\nDer Vorgang kann einige Sekunden benötigen.";
                // When the global program-handling setting for backups is anything but
                // AllPrograms, the prompt gets an extra paragraph, after a blank line, about which
                // programs are taken over.
                if (Program.Settings.AppSettingsGlobal.DeviceParamBackupProgsHandling != EBCDDeviceParameterProgramsHandling.AllPrograms)
                {
                    message += "\n\n" + Resources.DeviceParameterDownloadUnnamedProgramsMessage; //"Es werden nur Programme übernommen, für die im Messprogrammverzeichnis A bis Z vergeben wurden.";
                }
                if (MessageBox.Show(message, Resources.MAIN_FileParameterDownload, //"Parameter übernehmen",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                    return;
            }
            // The read passes true, whereas the configuration handler reads with false; the result
            // is handed directly to the save call.
            var parameters = ContextDevicePlugin.ReadParameterFromDevice(_contextDevice, true);
            ContextDevicePlugin.SaveDeviceParameterObjectToFile(parameters);
        }

        public void MenItemPropertyClick(object sender, EventArgs e)
        {
            // Opens the plugin's property form with no preceding checks; the item is only built
            // for users with the edit-settings right.
            ContextDevicePlugin.ShowDevicePropertyForm(_contextDevice);
        }

        /// <summary>
        /// Laboratory mode. After the communication check and the config licence check, one of
        /// three forms is chosen by device kind: resistomat is tested first, then battery test,
        /// otherwise the general laboratory form is used. Each is prepared with false as second
        /// argument and the laboratory directory from the device's application settings.
        /// </summary>
        public void MenItemLaborBetriebClick(object sender, EventArgs e)
        {
            if (!CheckCommunicationSettingsAndIsSupported()) return;

            if (!CheckIsConfigVersionLicenced(_contextDevice)) return;

            if (ContextDevicePlugin.CheckDeviceIsResistomat((CBCDDeviceBase)_contextDevice))
            {
                var fo = new MeasLaborResistomatForm();
                fo.ShowAsDeviceLaborMode(_contextDevice, false,
                    _contextDevice.AppContext.ApplicationSettings.DirectoryLaboratory);
                // ShowDialog blocks until the form closes; a new form instance is created on every
                // click.
                fo.ShowDialog();
            }
            else if (ContextDevicePlugin.CheckDeviceIsBatterytest((CBCDDeviceBase)_contextDevice))
            {
                var fo = new MeasLaborBatteryForm();
                fo.ShowAsDeviceLaborMode(_contextDevice, false,
                    _contextDevice.AppContext.ApplicationSettings.DirectoryLaboratory);
                fo.ShowDialog();
            }
            else
            {
                var fo = new MeasLaborForm();
                fo.ShowAsDeviceLaborMode(_contextDevice, false,
                    _contextDevice.AppContext.ApplicationSettings.DirectoryLaboratory);
                fo.ShowDialog();
            }
        }

        /// <summary>
        /// The data logger uses the same three-way form choice as laboratory mode but passes true
        /// and the measurement-log directory. Only the licence check runs before it, not the
        /// communication check.
        /// </summary>
        public void MenItemMeasdataloggerClick(object sender, EventArgs e)
        {
            if (!CheckIsConfigVersionLicenced(_contextDevice)) return;

            if (ContextDevicePlugin.CheckDeviceIsResistomat((CBCDDeviceBase)_contextDevice))
            {
                var fo = new MeasLaborResistomatForm();
                fo.ShowAsDeviceLaborMode(_contextDevice, true,
                    _contextDevice.AppContext.ApplicationSettings.DirectoryMeaslog);
                fo.ShowDialog();
            }
            else if (ContextDevicePlugin.CheckDeviceIsBatterytest((CBCDDeviceBase)_contextDevice))
            {
                var fo = new MeasLaborBatteryForm();
                fo.ShowAsDeviceLaborMode(_contextDevice, true,
                    _contextDevice.AppContext.ApplicationSettings.DirectoryMeaslog);
                fo.ShowDialog();
            }
            else
            {
                var fo = new MeasLaborForm();
                fo.ShowAsDeviceLaborMode(_contextDevice, true,
                    _contextDevice.AppContext.ApplicationSettings.DirectoryMeaslog);
                fo.ShowDialog();
            }
        }

        /// <summary>
        /// Numeric test. It runs the communication check, the error state and the access check,
        /// then tests the numeric-test right before the plugin's SPS I/O form is opened.
        /// </summary>
        public void MenItemSpsIoClick(object sender, EventArgs e)
        {
            if (!CheckCommunicationSettingsAndIsSupported()) return;

            if (!ContextDevicePlugin.CheckDeviceErrorStateOk(_contextDevice, true)) return;

            //ZugriffDigiControlErlaubt
            if (!ContextDevicePlugin.ZugriffDigiControlErlaubt(_contextDevice)) return;

            var user = new User("", "", (UserRights) Program.Settings.AppSettingsGlobal.CurrentUserRights);
            if (!user.RightExecuteNumericTestMode)
            {
                MessageBox.Show(string.Format(Resources.NoRightsToExecuteFunctionMessage, //@"Sie haben leider nicht genügend Rechte,\num die Funktion {0} zu nutzen.{1}Bitte wenden Sie sich an Ihren Administrator.",
                        "RightExecuteNumericTestMode", "\n\n"), Resources.NoRightsToExecuteFunctionTitle, //"Hinweis",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            ContextDevicePlugin.ShowDeviceSpsIoForm(_contextDevice);
        }

        /// <summary>
        /// Runs only the communication check before opening the plugin's
        /// ShowDeviceVerstaerkertestForm for the stored device.
        /// </summary>
        public void MenItemVerstaerkertestClick(object sender, EventArgs e)
        {
            if (!CheckCommunicationSettingsAndIsSupported()) return;

            ContextDevicePlugin.ShowDeviceVerstaerkertestForm(_contextDevice);
        }

        /// <summary>
        /// Configuration. After the communication, error-state and licence checks, it reads the
        /// current parameters from the device and hands them to the plugin's edit form; a null read
        /// ends the handler without opening the form.
        /// </summary>
        public void MenItemParametrierenClick(object sender, EventArgs e)
        {
            if (!CheckCommunicationSettingsAndIsSupported()) return;

            if (!ContextDevicePlugin.CheckDeviceErrorStateOk(_contextDevice, true)) return;

            if (!CheckIsConfigVersionLicenced(_contextDevice)) return;

            //Parameter vom Geräte lesen (ggf. mit Fehlern welche mit OK quittiert wurden!) in Parameterform zur Veränderung geben
            IBCPDeviceParameters deviceParameters = ContextDevicePlugin.ReadParameterFromDevice(_contextDevice, false);
            if (deviceParameters == null) return;

            //Parameterform ansprechen
            ContextDevicePlugin.ShowEditParameterForm(deviceParameters, _contextDevice);
        }

        /// <summary>
        /// Clock sync runs the access check before the error-state check, the reverse of the other
        /// handlers, and has no communication check; the right is tested last.
        /// </summary>
        public void MenItemSpecailSyncTimeClick(object sender, EventArgs e)
        {
            //ZugriffDigiControlErlaubt
            if (!ContextDevicePlugin.ZugriffDigiControlErlaubt(_contextDevice)) return;

            //Geräerfehlerstatus
            if (!ContextDevicePlugin.CheckDeviceErrorStateOk(_contextDevice, true)) return;

            //Rechte überprüfen
            var user = new User("", "", (UserRights) Program.Settings.AppSettingsGlobal.CurrentUserRights);
            if (!user.RightChangeDeviceTime)
            {
                MessageBox.Show(string.Format(Resources.NoRightsToExecuteFunctionMessage, //@"Sie haben leider nicht genügend Rechte,\num die Funktion {0} zu nutzen.{1}Bitte wenden Sie sich an Ihren Administrator.",
                        "RightChangeDeviceTime", "\n\n"), Resources.NoRightsToExecuteFunctionTitle, //"Hinweis",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            ContextDevicePlugin.ShowClockSyncForm(_contextDevice);
        }

        public void MenItemErrorLogClick(object sender, EventArgs e)
        {
            // Opens the error log form without any checks; the item is only built in service mode.
            ContextDevicePlugin.ShowDeviceErrorLogForm(_contextDevice);
        }

        /// <summary>
        /// The sensor data, initializing and program copy handlers share one guard sequence:
        /// communication, error state, access, then the send-parameter right. Only the final plugin
        /// form differs.
        /// </summary>
        public void MenItemEditCopySensordataClick(object sender, EventArgs e)
        {
            if (!CheckCommunicationSettingsAndIsSupported()) return;

            //Geräerfehlerstatus
            if (!ContextDevicePlugin.CheckDeviceErrorStateOk(_contextDevice, true)) return;

            //ZugriffDigiControlErlaubt
            if (!ContextDevicePlugin.ZugriffDigiControlErlaubt(_contextDevice)) return;

            //Rechte überprüfen
            var user = new User("", "", (UserRights) Program.Settings.AppSettingsGlobal.CurrentUserRights);
            if (!user.RightSendParameter)
            {
                MessageBox.Show(string.Format(Resources.NoRightsToExecuteFunctionMessage, //@"Sie haben leider nicht genügend Rechte,\num die Funktion {0} zu nutzen.{1}Bitte wenden Sie sich an Ihren Administrator.",
                        "RightSendParameter", "\n\n"), Resources.NoRightsToExecuteFunctionTitle, //"Hinweis",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            ContextDevicePlugin.ShowCopySensordataForm(_contextDevice);
        }

        /// <summary>
        /// Same guard sequence as MenItemEditCopySensordataClick, ending in the default
        /// initializing form.
        /// </summary>
        public void MenItemEditDefaultInitializingClick(object sender, EventArgs e)
        {
            if (!CheckCommunicationSettingsAndIsSupported()) return;

            //Geräerfehlerstatus
            if (!ContextDevicePlugin.CheckDeviceErrorStateOk(_contextDevice, true)) return;

            //ZugriffDigiControlErlaubt
            if (!ContextDevicePlugin.ZugriffDigiControlErlaubt(_contextDevice)) return;

            //Rechte überprüfen
            var user = new User("", "", (UserRights) Program.Settings.AppSettingsGlobal.CurrentUserRights);
            if (!user.RightSendParameter)
            {
                MessageBox.Show(string.Format(Resources.NoRightsToExecuteFunctionMessage, //@"Sie haben leider nicht genügend Rechte,\num die Funktion {0} zu nutzen.{1}Bitte wenden Sie sich an Ihren Administrator.",
                        "RightSendParameter", "\n\n"), Resources.NoRightsToExecuteFunctionTitle, //"Hinweis",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            ContextDevicePlugin.ShowDefaultInitializingForm(_contextDevice);
        }

        /// <summary>
        /// Same guard sequence again, ending in the program copy form.
        /// </summary>
        public void MenItemEditCopyProgramsClick(object sender, EventArgs e)
        {
            if (!CheckCommunicationSettingsAndIsSupported()) return;

            //Geräerfehlerstatus
            if (!ContextDevicePlugin.CheckDeviceErrorStateOk(_contextDevice, true)) return;

            //ZugriffDigiControlErlaubt
            if (!ContextDevicePlugin.ZugriffDigiControlErlaubt(_contextDevice)) return;

            //Rechte überprüfen
            var user = new User("", "", (UserRights) Program.Settings.AppSettingsGlobal.CurrentUserRights);
            if (!user.RightSendParameter)
            {
                MessageBox.Show(string.Format(Resources.NoRightsToExecuteFunctionMessage, //@"Sie haben leider nicht genügend Rechte,\num die Funktion {0} zu nutzen.{1}Bitte wenden Sie sich an Ihren Administrator.",
                        "RightSendParameter", "\n\n"), Resources.NoRightsToExecuteFunctionTitle, //"Hinweis",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            ContextDevicePlugin.ShowProgramCopyForm(_contextDevice);
        }

        /// <summary>
        /// The statistic reset uses the full guard sequence, unlike the shift counter and tool
        /// counter resets below, which check only the right.
        /// </summary>
        public void MenItemEditStatisticResetClick(object sender, EventArgs e)
        {
            if (!CheckCommunicationSettingsAndIsSupported()) return;

            //Geräerfehlerstatus
            if (!ContextDevicePlugin.CheckDeviceErrorStateOk(_contextDevice, true)) return;

            //ZugriffDigiControlErlaubt
            if (!ContextDevicePlugin.ZugriffDigiControlErlaubt(_contextDevice)) return;

            //Rechte überprüfen
            var user = new User("", "", (UserRights) Program.Settings.AppSettingsGlobal.CurrentUserRights);
            if (!user.RightSendParameter)
            {
                MessageBox.Show(string.Format(Resources.NoRightsToExecuteFunctionMessage, //@"Sie haben leider nicht genügend Rechte,\num die Funktion {0} zu nutzen.{1}Bitte wenden Sie sich an Ihren Administrator.",
                        "RightSendParameter", "\n\n"), Resources.NoRightsToExecuteFunctionTitle, //"Hinweis",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            ContextDevicePlugin.ShowStatisticResetForm(_contextDevice);
        }

        /// <summary>
        /// Only the send-parameter right is checked before the shift counter reset form opens; no
        /// communication, error-state or access check runs.
        /// </summary>
        public void MenItemEditShiftCounterResetClick(object sender, EventArgs e)
        {
            //Rechte überprüfen
            var user = new User("", "", (UserRights) Program.Settings.AppSettingsGlobal.CurrentUserRights);
            if (!user.RightSendParameter)
            {
                MessageBox.Show(string.Format(Resources.NoRightsToExecuteFunctionMessage, //@"Sie haben leider nicht genügend Rechte,\num die Funktion {0} zu nutzen.{1}Bitte wenden Sie sich an Ihren Administrator.",
                        "RightSendParameter", "\n\n"), Resources.NoRightsToExecuteFunctionTitle, //"Hinweis",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            ContextDevicePlugin.ShowShiftCounterResetForm(_contextDevice);
        }

        /// <summary>
        /// Same single rights check as the shift counter reset, then the tool counter form opens.
        /// </summary>
        public void MenItemEditToolcountClick(object sender, EventArgs e)
        {
            //Rechte überprüfen
            var user = new User("", "", (UserRights)Program.Settings.AppSettingsGlobal.CurrentUserRights);
            if (!user.RightSendParameter)
            {
                MessageBox.Show(string.Format(Resources.NoRightsToExecuteFunctionMessage, //@"Sie haben leider nicht genügend Rechte,\num die Funktion {0} zu nutzen.{1}Bitte wenden Sie sich an Ihren Administrator.",
                        "RightSendParameter", "\n\n"), Resources.NoRightsToExecuteFunctionTitle, //"Hinweis",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            ContextDevicePlugin.ShowToolCounterForm(_contextDevice);
        }
        #endregion

        #region Lizenzierung
        /// <summary>
        /// Prüft Lizenzstatus auf Konfig oder höher!
        /// </summary>
        /// <param name="dev"></param>
        /// <returns>
        /// False: nicht korrekt -> noch zu zeigen wenn UI
        /// True oder Exc: korrekt
        /// </returns>
        public bool CheckIsConfigVersionLicenced(IBCDDevice dev)
        {
            //im Fall der Easge 2511 sind Labor und Statistik möglich - gibt eine Lizenzvariante für backennd-Verwendung
            if (dev.DeviceTypeName.Contains("2511")) return true;

            // Apart from the type-name exception above, the licence manager decides per device
            // whether the config level is licensed.
            if (Program.Settings.LicenceManagement.IsConfig(dev)) return true;
            // Without a licence, the user can open the licence dialog by answering Yes, while No
            // and Cancel just close the box. Either way false is returned, so the calling action
            // stops and has to be chosen again after licensing.
            if (MessageBox.Show(Resources.LicenceMissingWantToAddQuestion,
                    Resources.LicenceNoValidAvailable,
                    MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question) ==
                DialogResult.Yes) ShowLicencing(false);

            return false;
        }

        /// <summary>
        /// Prüft ob vorhandene Licence die Verwendung der Plusversion möglich macht, ermöglicht Lizenzerwerb.
        /// </summary>
        /// <param name="dev"></param>
        /// <returns>
        /// False: nicht korrekt -> noch zu zeigen wenn UI
        /// True oder Exc: korrekt
        /// </returns>
        public bool CheckIsPlusVersionLicenced(IBCDDevice dev)
        {
            //Wenn Plusversion lizenziert wurde ist die Konfigversion frei verwendbar (wenn zugehörend)!
            if (Program.Settings.LicenceManagement.IsMeas(dev)) return true;
            
            // Same prompt-and-return-false flow as CheckIsConfigVersionLicenced, but the test is
            // IsMeas and there is no device-type exception.
            if (MessageBox.Show(Resources.LicenceMissingWantToAddQuestion,
                    Resources.LicenceNoValidAvailable,
                    MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question) ==
                DialogResult.Yes) ShowLicencing(false);

            return false;
        }

        /// <summary>
        /// Shows Licencing-Form
        /// </summary>
        /// <param name="IsAufforderung">Wenn im Anforderungsmodus (Lizenzanforderung beim Programmstart) ist DialogResult auf die Ausgabe zu prüfen - False ist Programmabbruch zu veranlassen</param>
        public void ShowLicencing(bool IsAufforderung)
        {
            // Opens the licence form modally. The dialog result is not read here, so the flag only
            // affects the form's own behaviour.
            var licenceForm = new frmLicence(IsAufforderung);
            licenceForm.ShowDialog();
        }
        #endregion
    }
}
