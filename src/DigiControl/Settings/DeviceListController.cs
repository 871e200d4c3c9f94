/*
 * Holds the application's current device list and moves it between disk, file dialogs and
 * listeners. Load calls read a file through the persistence provider, or build a list filled with
 * default values when the file is absent. They then move the event subscriptions onto the new list
 * and fire both Changed and SelectionChanged. Save calls stamp the list with the date and software
 * version and write it back. CheckDeviceCommunications shows a check form and applies the user's
 * chosen actions to the loaded list, so a list must be loaded before it is called.
 */
using MeldaTra.Communication.Contracts.DeviceSearch.CheckTask;
using MeldaTra.DeviceManager.Contracts;
using MeldaTra.Factory.Contracts;
using MeldaTra.Factory.Services;
using MeldaTra.Parameters.Contracts;
using MeldaTra.Persistence.Contracts;
using MeldaTra.UI.Forms;
using MeldaTra.Utilities.File;
using GALSAZA.DigiControl.Resources.Properties;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DigiControl.Settings.DeviceList;

namespace DigiControl.Settings
{
    internal class DeviceListController : CBCFServiceBase, IBCDDeviceListController
    {
        #region Properties

        /// <summary>
        /// Other Constants
        /// </summary>
        public const string DEFAULTFILENAME = "DeviceList.inf";

        /// <summary>
        /// Set only by a successful LoadList while it is still null or empty; later loads of other
        /// files leave it unchanged, so ReloadList keeps reading that first path.
        /// </summary>
        public string CurrentFile { get; protected set; }

        public DeviceListModel DeviceList
        {
            get;
            protected set;
        }

        #endregion Properties

        #region Measurement implementation

        /// <summary>
        /// Checks the device communications.
        /// </summary>
        public bool CheckDeviceCommunications()
        {
            // With no list loaded, a NullReferenceException naming DeviceList is thrown before any
            // form opens.
            if (DeviceList == null)
                throw new NullReferenceException(nameof(DeviceList));

            var checkForm = new CheckDeviceListForm(DeviceList);
            // Actions are applied only when the form closes with OK; any other result leaves the
            // list untouched and returns false.
            if (checkForm.ShowDialog(AppContext.MainForm) == DialogResult.OK)
            {
                // Actions run in the order the form lists them, each against the same live list,
                // so an earlier Delete is already in effect when later actions run.
                foreach (var userAction in checkForm.UserActions)
                {
                    var device = userAction.Device;
                    switch (userAction.UserAction)
                    {
                        case EBCCDeviceCheckUserAction.Delete:
                            DeviceList.RemoveDevice(userAction.Device);
                            break;

                        case EBCCDeviceCheckUserAction.SetOtherCOMSettings:
                            device.CommunicationSettings = userAction.NewComSettings;
                            break;

                        case EBCCDeviceCheckUserAction.ReplaceByOtherDevice:
                            // The replacement goes into the same group as the old device, found by
                            // its group key; a device in no group yields null here, and the action
                            // changes nothing.
                            var groupe = DeviceList.GetDeviceGroupe(userAction.Device);
                            if (groupe != null)
                            {
                                DeviceList.RemoveDevice(userAction.Device);
                                DeviceList.AddDevice(groupe.GroupeKey, userAction.OtherDevice);
                            }
                            break;

                        case EBCCDeviceCheckUserAction.NoAction:
                            break;

                        default:
                            // An unhandled enum value stops the loop, so earlier actions stay
                            // applied and later ones are not applied.
                            throw new ArgumentOutOfRangeException();
                    }
                }

                // True means the dialog was confirmed, even if every action was NoAction.
                return true;
            }

            return false;
        }

        #endregion Measurement implementation

        public event EventHandler<EventArgs> Changed;

        public event EventHandler<EventArgs> SelectionChanged;

        public bool LoadList()
        {
            // Path is the configured device-list directory, a backslash, then DeviceList.inf; the
            // isFromSps empty-list check is not applied.
            return LoadList($"{Program.Settings.AppSettingsGlobal.DirectoryDevicelists}\\{DEFAULTFILENAME}", false);
        }

        public bool LoadList(string fileNameWithPath, bool isFromSps)
        {
            DeviceListModel deviceList = null;

            var persistenceProvider = Program.AppContext.GetService<IBCPPersistenceProvider>();

            // A missing file is not an error: a new list filled with the provider's default values
            // is used instead.
            if (System.IO.File.Exists(fileNameWithPath))
            {
                deviceList = persistenceProvider.Load<DeviceListModel>(fileNameWithPath);
            }
            else
            {
                deviceList = new DeviceListModel();
                persistenceProvider.InitializeWithDefaultValues(deviceList);
            }

            // A failed load returns before any subscription changes, so the previous DeviceList
            // and its handlers stay in place.
            if (deviceList == null) return false;

            // With isFromSps set, a file that loads with zero devices is rejected the same way,
            // and the current list is kept.
            if (isFromSps && deviceList.DevicesCount == 0) return false;

            // The old list's handlers are detached first so that list can no longer raise this
            // controller's events after it is replaced.
            if (DeviceList != null)
            {
                DeviceList.Changed -= DeviceListChanged;
                DeviceList.SelectionChanged -= DeviceListSelectionChanged;
            }

            DeviceList = deviceList;
            DeviceList.Changed += DeviceListChanged;
            DeviceList.SelectionChanged += DeviceListSelectionChanged;
            // Cleared after the swap so a just-loaded list starts out as unchanged.
            DeviceList.IsChanged = false;

            if (string.IsNullOrEmpty(CurrentFile))
            {
                CurrentFile = fileNameWithPath;
            }

            // Both events fire once per successful load so listeners refresh against the new list.
            FireListChangedEvent();
            FireListSelectionChangedEvent();
            return true;
        }

        public bool ReloadList()
        {
            return LoadList(CurrentFile, false);
        }

        public bool SaveList()
        {
            // Creates the device-list directory if needed; the overload that takes an explicit
            // path does not do this.
            CBCUFilePaths.CheckCreateDirectory(Program.Settings.AppSettingsGlobal.DirectoryDevicelists);

            return SaveList($"{Program.Settings.AppSettingsGlobal.DirectoryDevicelists}\\{DEFAULTFILENAME}");
        }

        public bool SaveList(string fileNameWithPath)
        {
            // Date and version are stamped in memory before the save, so they stay updated even
            // when the save fails.
            DeviceList.Info_Date = DateTime.Now;
            DeviceList.Info_Version_SW = AppContext.Version;
            var savedSuccessfully = Program.AppContext.GetService<IBCPPersistenceProvider>().Save(fileNameWithPath, DeviceList);
            // IsChanged is cleared only when Save succeeded, so a failed save leaves the list
            // marked changed.
            if (savedSuccessfully) DeviceList.IsChanged = false;
            return savedSuccessfully;
        }

        public bool LoadListWithDialog()
        {
            CBCUFilePaths.CheckCreateDirectory(Program.Settings.AppSettingsGlobal.DirectoryDevicelists);

            var openDialog = new OpenFileDialog
            {
                Title = Resources.DeviceListFilesLoad,
                Filter = $"{Resources.DeviceList} {"(*.inf)|*.inf"}",
                DefaultExt = "*.inf",
                InitialDirectory = Program.Settings.AppSettingsGlobal.DirectoryDevicelists,
                CheckFileExists = true
            };

            // Short-circuit: LoadList runs only after OK, and a cancelled dialog returns false
            // without touching the current list.
            return (openDialog.ShowDialog(Program.AppContext.MainForm) == DialogResult.OK) && LoadList(openDialog.FileName, false);
        }

        public bool SaveListWithDialog()
        {
            CBCUFilePaths.CheckCreateDirectory(Program.Settings.AppSettingsGlobal.DirectoryDevicelists);

            var saveDialog = new SaveFileDialog
            {
                Title = Resources.DeviceListFilesSave,
                Filter = $"{Resources.DeviceList} {"(*.inf)|*.inf"}",
                DefaultExt = "inf",
                InitialDirectory = Program.Settings.AppSettingsGlobal.DirectoryDevicelists,
                OverwritePrompt = true,
                FileName = DEFAULTFILENAME
            };
            // Saving needs OK and a non-empty file name; the dialog proposes DeviceList.inf and
            // asks before overwriting.
            return (saveDialog.ShowDialog(Program.AppContext.MainForm) == DialogResult.OK) && !string.IsNullOrEmpty(saveDialog.FileName) && SaveList(saveDialog.FileName);
        }

        public bool ClearList(bool MessageOn)
        {
            // With MessageOn false the list is cleared without asking; with it true, only a Yes
            // answer clears it, and No returns false.
            if (MessageOn)
            {
                if (MessageBox.Show(Resources.DEVICELISTClear, Resources.DeviceList, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    Program.Settings.DeviceListController.DeviceList.Clear();
                    return true;
                }
            }
            else
            {
                Program.Settings.DeviceListController.DeviceList.Clear();
                return true;
            }

            return false;
        }

        internal void ShowPortSettings(IBCPDeviceListGroupe contextGroupe)
        {
            new PortSettingsForm(contextGroupe).ShowDialog(AppContext.MainForm);
        }

        private void DeviceListChanged(object sender, EventArgs e)
        {
            FireListChangedEvent();
        }

        private void DeviceListSelectionChanged(object sender, EventArgs e)
        {
            FireListSelectionChangedEvent();
        }

        private void FireListChangedEvent()
        {
            // The sender is the current DeviceList, not the controller, so handlers must treat it
            // as the list model.
            Changed?.Invoke(DeviceList, new EventArgs());
        }

        private void FireListSelectionChangedEvent()
        {
            SelectionChanged?.Invoke(DeviceList, new EventArgs());
        }

        public List<IBCDDevice> CurrentDeviceList()
        {
            return DeviceList.GetDeviceList();
        }

        public List<IBCDDevice> CurrentDeviceList(Type typ)
        {
            // Exact runtime type match: devices of a subclass of typ are left out, and an
            // interface type matches nothing, since GetType reports the concrete class.
            return DeviceList.GetDeviceList().Where(d => d.GetType() == typ).ToList();
        }
    }
}
