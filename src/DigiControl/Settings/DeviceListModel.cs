/*
 * Keeps a device configuration as an observable list of groups, each holding device entries,
 * together with the measurement-task settings stored alongside it. Groups are created through Add,
 * which subscribes the model to each new group's collection and Selected-property notifications.
 * Those subscriptions drive the Changed event, the IsChanged flag and the
 * SelectedDevice/SelectionChanged pair. AddDevice and AddFoundDevice place devices into an
 * existing group by key and assign a system id to devices that lack one. The search helpers walk
 * the groups in list order and return the first match.
 */
namespace DigiControl.Settings {
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Linq;
    using System.Windows;
    using System.Windows.Forms;
    using MeldaTra.Communication.Contracts.DeviceSearch.SearchTask;
    using MeldaTra.Communication.Contracts;
    using MeldaTra.DeviceManager.Contracts;
    using MeldaTra.Parameters.Contracts;
    using MeldaTra.Parameters.Contracts.Meas;
    using MeldaTra.Reflection.Attribute.Propertys;
    using GALSAZA.DigiControl.Resources.Properties;
    using GALSAZA.Device.DC9310.Device;

    /// <summary>
    /// Each element is a group. The list's own CollectionChanged covers only groups being added,
    /// removed or replaced; changes to the devices inside a group arrive through the per-group
    /// handlers wired in Add.
    /// </summary>
    public class DeviceListModel : ObservableCollection<IBCPDeviceListGroupe>, IBCPDeviceList {
        #region Konstante und Felder

        // ReSharper disable InconsistentNaming
        public const string FILE_NAME = "DeviceList.inf";
        // ReSharper restore InconsistentNaming


        #endregion // Konstante und Felder

        /// <summary>
        /// Changed-Event.
        /// </summary>
        public event EventHandler<EventArgs> Changed;

        /// <summary>
        /// Wird ausgelöst, wenn die Selektion sich ändert. Event Args: DigiControl.Settings.DeviceListModel
        /// </summary>
        public event EventHandler<EventArgs> SelectionChanged;

        /// <summary>
        /// Konstructor.
        /// </summary>
        public DeviceListModel() {
            // Subscribing to the model's own collection makes any group being added, removed or
            // replaced flag the model as changed.
            CollectionChanged += DeviceListCollectionChanged;
        }

        #region Methoden

        /// <summary>
        /// Collection wurde verändert. DeviceList Model wurde verändert (DigiControl.Settings.DeviceListCollectionChanged).
        /// </summary>
        private void DeviceListCollectionChanged(object sender, NotifyCollectionChangedEventArgs e) {
            // Setting IsChanged already raises Changed, so with the following call subscribers
            // receive Changed twice for each change to the group list.
            IsChanged = true;
            FireChangedEvent();
        }

        /// <summary>
        /// Collection wurde verändert. Model wurde verändert (DigiControl.Settings.GroupeCollectionChanged).
        /// </summary>
        private void GroupeCollectionChanged(object sender, NotifyCollectionChangedEventArgs e) {
            // Reached for groups created through Add: any device added to or removed from such a
            // group sets IsChanged and raises Changed, likewise twice.
            IsChanged = true;
            FireChangedEvent();
        }

        /// <summary>
        /// Löst das Änderungs-Ereigniss aus.
        /// </summary>
        private void FireChangedEvent() {
            if (Changed != null) {
                Changed(this, new EventArgs());
            }
        }

        /// <summary>
        /// Fügt eine Gruppe hinzu.<para/>
        /// Wird die Gruppe mit dem angegebenen Key gefunden, wird zusätzlich noch der Suchjob aktualisiert
        /// </summary>
        public IBCPDeviceListGroupe Add(string groupeKey, string name, IBCCDeviceSearcherPortSearchTask searcher) {
            // Keys are compared with string equality and an existing group is reused. In that case
            // the name argument is ignored and only the searcher is replaced, which means the
            // two-argument overload sets it to null.
            var groupe = this.FirstOrDefault(p => p.GroupeKey == groupeKey);
            if (groupe == null) {
                groupe = new DeviceListGroupeModel(groupeKey, name, searcher);
                // Only groups created here get these handlers. A group added through the inherited
                // Add(item) overload raises neither Changed for its devices nor selection updates.
                groupe.CollectionChanged += GroupeCollectionChanged;
                groupe.PropertyChanging += GroupePropertyChanging;
                groupe.PropertyChanged += GroupePropertyChanged;
                // Goes through the base collection, which raises CollectionChanged and thus
                // Changed.
                Add(groupe);
            } else {
                groupe.Searcher = searcher;
            }
            return groupe;
        }

        /// <summary>
        /// Fügt eine Gruppe hinzu.
        /// </summary>
        public IBCPDeviceListGroupe Add(string groupeKey, string name) {
            return Add(groupeKey, name, null);
        }

        /// <summary>
        /// Fügt ein Gerät hinzu.<para/> 
        /// Wird vor den Hinzufügen eine Gruppe, mit den übergebenen Schlüssel, gefunden, wird das angegebene Gerät, zu dieser Gruppe hinzugefügt.
        /// </summary>
        public void AddDevice(string groupeKey, IBCDDevice device) {
            // A missing group key ends in the KeyNotFoundException below. The device is looked up
            // only inside this group, not in other groups, so the same device key can end up in
            // several groups.
            var groupe = this.FirstOrDefault(p => p.GroupeKey == groupeKey);
            if (groupe != null) {
                var deviceFind = groupe.FirstOrDefault(d => d.DeviceKey == device.Key);

                // A negative SpsIdent means no system id yet. SaveEntry receives the interface
                // type as int, the serial and the type name, and its return value becomes the id.
                // This runs before the duplicate check, so a device that is then left out still
                // gets an id.
                if (device.SpsIdent < 0) {
                    device.SpsIdent = Program.Settings.AppSettingsGlobal.SystemDeviceIds.SaveEntry((int)device.CommunicationSettings.ComTyp, device.Serial, device.DeviceTypeName);
                }

                if (deviceFind == null) {
                    groupe.Add(new DeviceListDeviceModel(device));
                    return;
                }
                // Same key but different communication settings: the old entry is removed and a
                // fresh wrapper for the passed device is added. Equal settings leave the group
                // untouched.
                if (!deviceFind.Device.CommunicationSettings.Equals(device.CommunicationSettings)) {
                    groupe.Remove(deviceFind);
                    groupe.Add(new DeviceListDeviceModel(device));
                    return;

                }
            } else {
                throw new KeyNotFoundException(groupeKey);
            }
        }

        /// <summary>
        /// Fügt ein gefundenes Gerät (= Gerät wird zusätzlich in anderer Group gefunden) hinzu.<para/> 
        /// Wird vor den Hinzufügen eine Gruppe, mit den übergebenen Schlüssel, gefunden, wird das angegebene Gerät, zu dieser Gruppe hinzugefügt.
        /// </summary>
        public void AddFoundDevice(string groupeKey, IBCDDevice foundDevice) {
            var groupe = this.FirstOrDefault(p => p.GroupeKey == groupeKey);
            if (groupe != null) {
                if (foundDevice.SpsIdent < 0) {
                    foundDevice.SpsIdent = Program.Settings.AppSettingsGlobal.SystemDeviceIds.SaveEntry((int)foundDevice.CommunicationSettings.ComTyp, foundDevice.Serial, foundDevice.DeviceTypeName);
                }

                // devFind searches every group by Key, while deviceFind searches only the target
                // group by DeviceKey; the branches below choose an action from these two results.
                var devFind = GetDeviceList().FirstOrDefault(p => p.Key == foundDevice.Key);
                var deviceFind = groupe.FirstOrDefault(d => d.DeviceKey == foundDevice.Key);
                // Serial devices are added if unknown anywhere and moved from their current group
                // if known elsewhere. If already in this group, they are left alone.
                if (foundDevice.CommunicationSettings is IBCCSettingsRS232) {
                    if (devFind == null || deviceFind == null) {
                        if (devFind == null) {
                            groupe.Add(new DeviceListDeviceModel(foundDevice));
                        } else {
                            if (devFind != null && deviceFind == null) {
                                // The existing entry object is moved rather than re-created. It is
                                // removed from its old group, which stays in the list even if now
                                // empty, given the new communication settings and added to this
                                // group.
                                var groupeOld = GetDeviceGroupe(devFind);
                                var deviceOld = groupeOld.FirstOrDefault(d => d.DeviceKey == foundDevice.Key);
                                groupeOld.Remove(deviceOld);
                                deviceOld.Device.CommunicationSettings = foundDevice.CommunicationSettings;
                                groupe.Add(deviceOld);
                            }
                        }
                    }
                } else {// Lsb Settings 
                    // Other interfaces: an entry already in this group keeps its wrapper, receives
                    // the new settings and IP address, and UpdateDeviceSettings is then called on
                    // the group. A device unknown everywhere is added, while one found only in
                    // another group is left where it is.
                    if (devFind != null && deviceFind != null) {
                        deviceFind.Device.CommunicationSettings = foundDevice.CommunicationSettings;
                        // The settings are replaced on the existing device object, so the object
                        // is told explicitly to announce the CommunicationSettings change.
                        deviceFind.Device.NotifyPropertyChanged("CommunicationSettings");
                        deviceFind.Device.IpAddress = foundDevice.IpAddress;

                        groupe.UpdateDeviceSettings(deviceFind);

                    } else { if (devFind == null) groupe.Add(new DeviceListDeviceModel(foundDevice)); }
                }
            } else {
                throw new KeyNotFoundException(groupeKey);
            }

            // Runs after every branch above. The last entry is compared with each earlier one:
            // when the last is on RS232 and an earlier 9310 device that is not on Ethernet has a
            // port with the same settings name, both are switched to RS485. Example: entries A
            // (9310, name X), B (9310, X), C (RS232, X). At i = 0, A and C become RS485. At i = 1,
            // C is no longer RS232, so B keeps its type.
            if (groupe.Count >= 2) {
                for (int i = 0; i < groupe.Count - 1; i++) {
                    // Every entry is cast to DeviceListDeviceModel. The cast to CBD9310Device is
                    // reached only after the type name matched, because && stops at the first
                    // false operand.
                    if (((DeviceListDeviceModel)groupe[groupe.Count - 1]).Device.CommunicationSettings.ComTyp == MeldaTra.Communication.Enums.EBCCCommunicationInterfaceTypes.RS232
                    && ((DeviceListDeviceModel)groupe[i]).Device.CommunicationSettings.Name == ((DeviceListDeviceModel)groupe[groupe.Count - 1]).Device.CommunicationSettings.Name
                    && ((DeviceListDeviceModel)groupe[i]).Device.DeviceTypeName == "9310" && !((CBD9310Device)((DeviceListDeviceModel)groupe[i]).Device).IsEthernet) {
                        ((DeviceListDeviceModel)groupe[i]).Device.CommunicationSettings.ComTyp = MeldaTra.Communication.Enums.EBCCCommunicationInterfaceTypes.RS485;
                        ((DeviceListDeviceModel)groupe[groupe.Count - 1]).Device.CommunicationSettings.ComTyp = MeldaTra.Communication.Enums.EBCCCommunicationInterfaceTypes.RS485;
                    }

                }
            }

        }

        #endregion //Methoden

        #region IBCPDeviceList + Verwaltung

        /// <summary>
        /// Anzahl der Gruppen in der Gerätekonfiguration.
        /// </summary>
        [ABCRPropertyAttributeSerialize("INFO", "COUNT", "0", Order = 2)]
        public int GroupeCount { get { return Count; } }

        /// <summary>
        ///  Hilfsvariable, die bestimmt ob die Gerätekonfiguration verändert wurde.
        /// </summary>
        private bool _isChanged;

        [ABCRPropertyAttributeSerialize("INFO", "DATE", "01.01.1000", Order = 1)]
        public DateTime Info_Date { get; set; }
        [ABCRPropertyAttributeSerialize("INFO", "VERSION_SW", "", Order = 1)]
        public string Info_Version_SW { get; set; }

        #region Measurement - Task

        //GroupeAutonom
        private List<CBCPMeasTaskPersistence> _measGroupeAutonomTasks;

        [ABCRPropertyAttributeSerialize("MEAS_GroupeAutonom", "Tasks", "")]
        public List<CBCPMeasTaskPersistence> MeasGroupeAutonom_Tasks {
            get { return _measGroupeAutonomTasks; }
            set {
                // The previous list's entries are disposed and that list emptied before the new
                // one is stored, so anyone still holding the old list, for example from
                // GetMeasGroupeTasks, sees it empty. Assigning the list that is already held
                // empties that same list.
                CleanUpTaskPersistenceList(_measGroupeAutonomTasks);
                _measGroupeAutonomTasks = value;
            }
        }

        [ABCRPropertyAttributeSerialize("MEAS_GroupeAutonom", "Tasks_Statistic", "")]
        public List<CBCPMeasStatisticList> MeasGroupeAutonom_Tasks_Statistic { get; set; }

        [ABCRPropertyAttributeSerialize("MEAS_GroupeAutonom", "MultiGraphMode", "2")]
        public int MeasGroupeAutonom_MultiGraph_Mode { get; set; }

        [ABCRPropertyAttributeSerialize("MEAS_GroupeAutonom", "MultiGraphModePlacement", "")]
        public List<CBCPMeasUIMultiGraphTaskPlacement> MeasGroupeAutonom_MultiGraph_Placement { get; set; }

        //Groupe A
        [ABCRPropertyAttributeSerialize("MEAS_GroupeA", "Mode", "")]
        public EBCPMeasGroupeMode MeasGroupeA_Mode { get; set; }

        [ABCRPropertyAttributeSerialize("MEAS_GroupeA", "Termination", "")]
        public EBCPMeasGroupeTerminationdMode MeasGroupeA_Termination { get; set; }

        private List<CBCPMeasTaskPersistence> _measGroupeATasks;

        [ABCRPropertyAttributeSerialize("MEAS_GroupeA", "Tasks", "")]
        public List<CBCPMeasTaskPersistence> MeasGroupeA_Tasks {
            get { return _measGroupeATasks; }
            set {
                // Same cleanup order as for the autonomous tasks: old entries are disposed before
                // the new list is kept.
                CleanUpTaskPersistenceList(_measGroupeATasks);
                _measGroupeATasks = value;
            }
        }

        [ABCRPropertyAttributeSerialize("MEAS_GroupeA", "Tasks_Statistic", "")]
        public List<CBCPMeasStatisticList> MeasGroupeA_Tasks_Statistic { get; set; }

        [ABCRPropertyAttributeSerialize("MEAS_GroupeA", "Groupe_Statistic", "")]
        public CBCPMeasStatisticList MeasGroupeA_Groupe_Statistic { get; set; }

        [ABCRPropertyAttributeSerialize("MEAS_GroupeA", "Groupe_Docu", "")]
        public CBCPMeasDocu MeasGroupeA_Groupe_Doku { get; set; }

        [ABCRPropertyAttributeSerialize("MEAS_GroupeA", "MultiGraphMode", "2")]
        public int MeasGroupeA_MultiGraph_Mode { get; set; }

        [ABCRPropertyAttributeSerialize("MEAS_GroupeA", "MultiGraphModePlacement", "")]
        public List<CBCPMeasUIMultiGraphTaskPlacement> MeasGroupeA_MultiGraph_Placement { get; set; }

        //Groupe B
        [ABCRPropertyAttributeSerialize("MEAS_GroupeB", "Mode", "")]
        public EBCPMeasGroupeMode MeasGroupeB_Mode { get; set; }

        [ABCRPropertyAttributeSerialize("MEAS_GroupeB", "Termination", "")]
        public EBCPMeasGroupeTerminationdMode MeasGroupeB_Termination { get; set; }

        private List<CBCPMeasTaskPersistence> _measGroupeBTasks;

        [ABCRPropertyAttributeSerialize("MEAS_GroupeB", "Tasks", "")]
        public List<CBCPMeasTaskPersistence> MeasGroupeB_Tasks {
            get { return _measGroupeBTasks; }
            set {
                CleanUpTaskPersistenceList(_measGroupeBTasks);
                _measGroupeBTasks = value;
            }
        }

        [ABCRPropertyAttributeSerialize("MEAS_GroupeB", "Tasks_Statistic", "")]
        public List<CBCPMeasStatisticList> MeasGroupeB_Tasks_Statistic { get; set; }

        [ABCRPropertyAttributeSerialize("MEAS_GroupeB", "Groupe_Statistic", "")]
        public CBCPMeasStatisticList MeasGroupeB_Groupe_Statistic { get; set; }

        [ABCRPropertyAttributeSerialize("MEAS_GroupeB", "Groupe_Docu", "")]
        public CBCPMeasDocu MeasGroupeB_Groupe_Doku { get; set; }

        [ABCRPropertyAttributeSerialize("MEAS_GroupeB", "MultiGraphMode", "2")]
        public int MeasGroupeB_MultiGraph_Mode { get; set; }

        [ABCRPropertyAttributeSerialize("MEAS_GroupeB", "MultiGraphModePlacement", "")]
        public List<CBCPMeasUIMultiGraphTaskPlacement> MeasGroupeB_MultiGraph_Placement { get; set; }

        //Allgemein
        private void CleanUpTaskPersistenceList(List<CBCPMeasTaskPersistence> persList) {
            // A null or empty list is skipped. Otherwise each entry is disposed before the list is
            // cleared.
            if (persList != null && persList.Count > 0) {
                foreach (var pers in persList) {
                    pers.Dispose();
                }
                persList.Clear();
            }
        }

        /// <summary>
        /// Gibt die für den MessGroupenTyp gespeicherten Messtasks zurück.
        /// </summary>
        public List<CBCPMeasTaskPersistence> GetMeasGroupeTasks(EBCPMeasGroupeType groupeType) {
            // Returns the list held by the matching property, which is null until that property
            // has been assigned. Any other enum value throws ArgumentOutOfRangeException.
            switch (groupeType) {
                case EBCPMeasGroupeType.Autonom:
                    return MeasGroupeAutonom_Tasks;
                case EBCPMeasGroupeType.DetailA:
                    return MeasGroupeA_Tasks;
                case EBCPMeasGroupeType.DetailB:
                    return MeasGroupeB_Tasks;
                default:
                    throw new ArgumentOutOfRangeException("groupeType");
            }
        }

        #endregion // Measurement - Task

        /// <summary>
        ///  Hilfsvariable, die bestimmt ob die Gerätekonfiguration verändert wurde.
        /// </summary>
        public bool IsChanged {
            get { return _isChanged; }
            set {
                // Changed is raised on every assignment, including assigning false or the value
                // already held.
                _isChanged = value;
                FireChangedEvent();
            }
        }

        /// <summary>
        /// Gibt die Anzahl der Geräte zurück, die in der Liste vorhanden sind.
        /// </summary>
        public int DevicesCount {
            get {
                // Sum of the device counts of all groups, and 0 for an empty list.
                return this.Select(p => p.Count).Sum();
            }
        }

        /// <summary>
        /// Gibt das selektierte Gerdt zurück.
        /// </summary>
        public IBCDDevice SelectedDevice { get; set; }

        #endregion //IBCPDeviceList + Verwaltung

        #region Verwaltung

        /// <summary>
        /// PropertyChanged-Event Handler.
        /// </summary>
        void GroupePropertyChanged(object sender, PropertyChangedEventArgs e) {
            // Selection is handled in two steps. Before a group's Selected value changes, every
            // device is unselected; after it has changed, the first selected device is looked up
            // again.
            if (e.PropertyName == "Selected") {
                SetSelectDevice();
            }
        }

        /// <summary>
        /// PropertyChanging-Event Handler.
        /// </summary>
        void GroupePropertyChanging(object sender, PropertyChangingEventArgs e) {
            // SetAllDeviceToUnselect also clears SelectedDevice and raises SelectionChanged, so
            // subscribers see a null selection before the new one arrives.
            if (e.PropertyName == "Selected") {
                SetAllDeviceToUnselect();
            }
        }

        /// <summary>
        /// Aktualisiert das aktuell selektierte Gerät.
        /// </summary>
        void SetSelectDevice() {
            // Groups and devices are searched in list order and the first selected device wins. If
            // none is selected, SelectedDevice keeps its value and no event is raised.
            foreach (var groupe in this) {
                foreach (var device in groupe) {
                    if (device.Selected) {
                        SelectedDevice = device.Device;
                        FireSelectionChangedEvent();
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Entfernt ein Gerät von der Liste.
        /// </summary>
        internal void RemoveDevice(IBCDDevice device) {
            // A user object is built from the current rights only to read RightChangeDevicelist.
            // Without that right, a message box is shown, with the right's name and two line
            // breaks as format arguments, and nothing is removed.
            if (!new UserMng.User(string.Empty, string.Empty, (UserMng.UserRights)Program.Settings.AppSettingsGlobal.CurrentUserRights).RightChangeDevicelist) {
                MessageBox.Show(string.Format(Resources.NoRightsToExecuteFunctionMessage, "RightChangeDevicelist", "\n\n"),
                    Resources.NoRightsToExecuteFunctionTitle, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            IBCPDeviceListGroupe groupeFind = null;
            IBCPDeviceListDevice deviceFind = null;

            // Equals on the device decides the match. Only the first matching entry is removed,
            // from the first group holding it, and that group stays in the list even if it becomes
            // empty. An unknown device is ignored.
            foreach (var groupe in this) {
                foreach (var dev in groupe.Where(dev => dev.Device.Equals(device))) {
                    groupeFind = groupe;
                    deviceFind = dev;
                    // This break leaves only the inner loop; the check below ends the outer one.
                    break;
                }
                if (deviceFind != null) {
                    break;
                }
            }

            if (deviceFind != null) {
                groupeFind.Remove(deviceFind);
            }
        }

        /// <summary>
        /// Gibt die Gruppe des übergebenen Gerätes zurück.
        /// </summary>
        public IBCPDeviceListGroupe GetDeviceGroupe(IBCDDevice device) {
            foreach (var groupe in this) {
                // Returns at the first group whose entry matches by Equals, and null when no group
                // contains the device.
                foreach (var dev in groupe.Where(dev => dev.Device.Equals(device))) {
                    return groupe;
                }
            }
            return null;
        }

        /// <summary>
        /// Entfernt eine Gruppe von der Liste.
        /// </summary>
        internal void RemoveGroupe(IBCPDeviceListGroupe groupe) {
            // For a group created through Add, clearing it first raises its own CollectionChanged,
            // and thus Changed, while this model is still subscribed. Removing it from the list
            // then raises Changed again.
            groupe.Clear();
            Remove(groupe);
        }

        /// <summary>
        /// Hebt bei allen Geräten die Selektion auf.
        /// </summary>
        void SetAllDeviceToUnselect() {
            // SelectedDevice is cleared before the loop, and SelectionChanged is raised once
            // afterwards even when no device was selected.
            SelectedDevice = null;
            foreach (var groupe in this) {
                foreach (var device in groupe.Where(device => device.Selected)) {
                    device.Selected = false;
                }
            }
            FireSelectionChangedEvent();
        }

        /// <summary>
        /// Löst das Selektions-Ereigniss aus.
        /// </summary>
        private void FireSelectionChangedEvent() {
            if (SelectionChanged != null) {
                SelectionChanged(this, new EventArgs());
            }
        }
        /// <summary>
        /// Gibt die Liste der Geräte zurück, die in der Liste vorhanden sind.
        /// </summary>
        public List<IBCDDevice> GetDeviceList() {
            // A new list is built on each call, in group order, so changing it does not alter the
            // model. It is empty when there are no groups.
            var lstDevice = new List<IBCDDevice>();
            foreach (var groupe in this) {
                foreach (var dev in groupe) {
                    lstDevice.Add(dev.Device);
                }
            }
            return lstDevice;
        }

        #endregion //Verwaltung

    }
}
