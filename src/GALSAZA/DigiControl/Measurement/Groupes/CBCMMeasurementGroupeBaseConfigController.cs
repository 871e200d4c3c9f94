/*
 * Holds an editable working copy of a measurement groupe's task list and writes the edits back to
 * the groupe task. GetConfig builds the working list from GroupeTask.MeasTasks and attaches change
 * handlers to it. Those handlers keep positions, selection and enabled flags in step as the user
 * edits. Each entry's tracking state records what happened to it. ApplyConfiguration closes
 * pending edits and passes the list to SetConfig, which applies every entry to the groupe task by
 * its tracking state. DeleteDevices is shared by RemoveTask, AddNewTask and
 * CreateSurpressDeviceList, so a device removed in this session can be picked again.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MeldaTra.DeviceManager.Contracts;
using MeldaTra.Measurement.Contracts;
using MeldaTra.Measurement.Contracts.Enums;
using MeldaTra.Parameters.Contracts;
using MeldaTra.Parameters.Data;
using MeldaTra.Utilities.Collections;
using GALSAZA.DigiControl.Measurement.Forms.Config;
using GALSAZA.DigiControl.Resources.Properties;

namespace GALSAZA.DigiControl.Measurement.Groupes
{
    using Resources = GALSAZA.DigiControl.Resources.Properties.Resources;
    /// <summary>
    /// Subclasses supply persistence setup, enabled-state rules and bulk adding of unused devices.
    /// This base handles list editing and applying.
    /// </summary>
    public abstract class CBCMMeasurementGroupeBaseConfigController : CBCPDataObject, ICBCMeasGroupeConfigController
    {
        protected CBCMMeasurementGroupeBaseConfigController()
        {
        }

        /// <summary>
        /// If GetConfig was never called, only base disposal runs. Otherwise every working entry is
        /// disposed and both handlers are detached before the list is cleared. The property is then
        /// set to null, so a repeated Dispose skips this block.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (CurrentConfigTasksList != null)
            {
                foreach (var ct in CurrentConfigTasksList)
                {
                    ct.Dispose();
                }

                CurrentConfigTasksList.CollectionChanged -= CurrentNewConfigCollectionChanged;
                CurrentConfigTasksList.PropertyChanged -= CurrentNewConfigPropertyChanged;

                CurrentConfigTasksList.Clear();
                CurrentConfigTasksList = null;
            }

            base.Dispose(disposing);
        }

        public abstract bool InitPersistence(IBCPDeviceList deviceList);

        public abstract bool UpdatePersistence();

        public abstract bool AddAllUnUsedDevicesToGroupe();

        /// <summary>
        /// Read by AddNewTask for both the selection form and the suppress list, so it must be set
        /// before a task is added.
        /// </summary>
        protected IBCPDeviceList DeviceList { get; set; }

        /// <summary>
        /// Holds the current controlled GroupeTask Instance
        /// </summary>
        public IBCMMeasurementGroupeTask GroupeTask { get; set; }

        /// <summary>
        /// Holds the CurrentTasks object
        /// </summary>
        internal CBCPMeasTaskPersistence CurrentConfigTask { get; set; }

        /// <summary>
        /// Holds the current controlled GroupeTask Instance GroupeType
        /// </summary>
        internal EBCPMeasGroupeType GroupeType
        {
            // Throws NullReferenceException while GroupeTask is unset.
            get { return GroupeTask.GroupeType; }
        }

        /// <summary>
        /// Holds the current task groupe mode
        /// </summary>
        public EBCPMeasGroupeMode ConfigGroupeMode { get; set; }

        /// <summary>
        /// Holds the current task groupe termination enum
        /// </summary>
        public EBCPMeasGroupeTerminationdMode ConfigGroupeTermination { get; set; }

        /// <summary>
        /// Holds the current task groupe documentation configuration
        /// </summary>
        public CBCPMeasDocu ConfigGroupeDoku { get; set; }

        /// <summary>
        /// Highest Position among entries that are not deleted, or 0 when none remain. It is
        /// recalculated only in the property-changed handler.
        /// </summary>
        internal int CurrentConfigTaskMaxPosition { get; set; }

        /// <summary>
        /// The working list being edited. It is null before the first GetConfig and after Dispose,
        /// and each GetConfig replaces it.
        /// </summary>
        protected NotifyObservableCollection<CBCPMeasTaskPersistence> CurrentConfigTasksList { get; set; }

        public int CurrentTaskCount
        {
            get
            {
                // Deleted entries stay in the list until the configuration is applied, so they are
                // excluded here. For example, four entries with one deleted give 3.
                return Enumerable.Count(CurrentConfigTasksList,
                    t => t.DataObjectTrackingState != EBCPDataObjectTrackingInfo.Deleted);
            }
        }

        /// <summary>
        /// True while at least one entry is Selected. The Selected handler and AddNewTask recompute
        /// it.
        /// </summary>
        public bool RemoveTaskEnable { get; set; }

        public bool GroupeReadOutModeChangedEnable { get; set; }

        public bool GroupeTerminationeModeOnNioChangedEnable { get; set; }

        public bool GroupeTerminationeModeOnFirstDevTaskNewResultChangedEnable { get; set; }

        /// <summary>
        /// Devices whose tasks were removed in this edit session. AddNewTask takes a device back
        /// out when it is re-added, and CreateSurpressDeviceList offers these devices again.
        /// </summary>
        protected List<IBCDDevice> DeleteDevices = new List<IBCDDevice>();

        /// <summary>
        /// Reading rebuilds the working list from GroupeTask, which drops any unapplied edits.
        /// Writing applies the given list to GroupeTask.
        /// </summary>
        public NotifyObservableCollection<CBCPMeasTaskPersistence> Config
        {
            set
            {
                SetConfig(value);
            }

            get
            {
                return GetConfig();
            }
        }

        /// <summary>
        /// Alle Tasks vom GroupeTask, bereinigt um DeviceSlaveTasks.
        /// </summary>
        protected virtual NotifyObservableCollection<CBCPMeasTaskPersistence> GetConfig()
        {
            // The previous list is unsubscribed and its entries disposed before it is replaced.
            // This keeps stale entries from firing this controller's handlers.
            if (CurrentConfigTasksList != null)
            {
                CurrentConfigTasksList.CollectionChanged -= CurrentNewConfigCollectionChanged;
                CurrentConfigTasksList.PropertyChanged -= CurrentNewConfigPropertyChanged;

                foreach (var csk in CurrentConfigTasksList)
                {
                    csk.Dispose();
                }

                CurrentConfigTasksList = null;
            }

            CurrentConfigTasksList = new NotifyObservableCollection<CBCPMeasTaskPersistence>();
            foreach (var mTask in GroupeTask.MeasTasks)
            {
                // Slave tasks get no entry of their own. Their master entry carries them through
                // SlaveKey.
                if (mTask is IBCMMeasurementDeviceSlaveTask)
                {
                    continue;
                }

                CBCPMeasTaskPersistence newTask = new CBCPMeasTaskPersistence
                {
                    TaskKey = mTask.TaskKey,
                    Position = mTask.TaskPosition,
                    DeviceKey = mTask.MeasDeviceKey,
                    Name = mTask.TaskName,
                    ConfigurationState = mTask.ConfigurationState,
                    Device = mTask.Device,
                    ProgramNo = mTask.TaskProgramNo,
                };

                // A master entry records its slave's key, so the master/slave pairing survives the
                // round trip.
                if (mTask is IBCMMeasurementDeviceMasterTask)
                {
                    newTask.YChanelSeparatelyActive = true;
                    newTask.SlaveKey = ((IBCMMeasurementDeviceMasterTask)mTask).Slave.TaskKey;
                }

                // Links the working entry back to the live task it was copied from.
                newTask.TaskBase = mTask;

                this.CurrentConfigTasksList.Add(newTask);
            }

            // Only the special groupe controller loads mode, termination and a documentation copy
            // built from Persistable. ApplyConfiguration writes the same three values back under
            // the same check.
            if (this is CBCMMeasurementGroupeSpecialConfigController)
            {
                this.ConfigGroupeTermination = this.GroupeTask.GroupeTermination;
                this.ConfigGroupeMode = this.GroupeTask.GroupeMode;
                this.ConfigGroupeDoku = CBCPMeasDocu.Factory(this.GroupeTask.GroupeDoku.Persistable);
            }

            // Handlers are attached after filling, so building the list does not run the editing
            // logic.
            CurrentConfigTasksList.PropertyChanged += CurrentNewConfigPropertyChanged;
            CurrentConfigTasksList.CollectionChanged += CurrentNewConfigCollectionChanged;

            return CurrentConfigTasksList;
        }

        /// <summary>
        /// Tasks übernehmen, hinzufügen, löschen und Position anpassen.
        /// </summary>
        protected virtual void SetConfig(NotifyObservableCollection<CBCPMeasTaskPersistence> config)
        {
            // Add, Update and Remove are members of the concrete base task, so any other groupe
            // task implementation is rejected here.
            CBCMMeasurementGroupeBaseTask bTask = GroupeTask as CBCMMeasurementGroupeBaseTask;
            if (bTask == null)
            {
                throw new NullReferenceException("GroupeTask");
            }

            // Readonly entries are left alone. For example, an Added entry goes to bTask.Add and
            // is then reset to Readonly.
            foreach (var t in config)
            {
                switch (t.DataObjectTrackingState)
                {
                    case EBCPDataObjectTrackingInfo.Readonly:
                        break;
                    case EBCPDataObjectTrackingInfo.Added:
                        bTask.Add(t);
                        break;
                    case EBCPDataObjectTrackingInfo.Modified:
                        bTask.Update(t);
                        break;
                    case EBCPDataObjectTrackingInfo.Deleted:
                        // The device returns to NoMeasurement, so CreateSurpressDeviceList stops
                        // treating it as assigned to a groupe.
                        if (t.Device != null)
                        {
                            t.Device.MeasGroupe = EBCPMeasGroupeType.NoMeasurement;
                        }

                        bTask.Remove(t);
                        break;
                    default:
                        // An unknown tracking state stops the loop. Entries handled before it stay
                        // applied.
                        throw new ArgumentOutOfRangeException();
                }

                // Resetting to Readonly means applying the same list again does not add or remove
                // the entries a second time.
                t.DataObjectTrackingState = EBCPDataObjectTrackingInfo.Readonly;
            }

            // Runs once, after every entry has been applied.
            this.UpdatePersistence();
        }

        /// <summary>
        /// Beinhaltet die Steuerelemente-Logik.
        /// </summary>
        protected virtual void CurrentNewConfigPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "Selected":
                    {
                        // CurrentConfigTask becomes the first selected entry in list order, or
                        // null when nothing is selected.
                        var qSel = from t in CurrentConfigTasksList where t.Selected select t.Position;
                        var selected = qSel.Count();
                        RemoveTaskEnable = selected > 0;
                        this.CurrentConfigTask = (from t in CurrentConfigTasksList where t.Selected select t).FirstOrDefault();

                        break;
                    }
                // No work of its own; it goes on to the shared steps below like any other property
                // name.
                case "DataObjectTrackingState":
                    {
                        break;
                    }
            }

            // These steps run for every property change on any entry, whatever its name.
            UpdateEnabledStates();
            UpdateTaskPositions();

            //Höchste belegte Position berechnen
            int curPos = 0;
            if (CurrentConfigTasksList.Count > 0)
            {
                var curLst = (from tsk in CurrentConfigTasksList where tsk.DataObjectTrackingState != EBCPDataObjectTrackingInfo.Deleted select tsk).ToList();
                if (curLst.Count > 0)
                {
                    curPos = curLst.Max(t => t.Position);
                }
            }

            CurrentConfigTaskMaxPosition = curPos;
        }

        /// <summary>
        /// Add, remove and move refresh the enabled states and renumber the list. Selection and
        /// maximum position are left unchanged.
        /// </summary>
        protected virtual void CurrentNewConfigCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            UpdateEnabledStates();
            UpdateTaskPositions();
        }

        /// <summary>
        /// Update the enabled states for groupe specificate controls
        /// </summary>
        protected abstract void UpdateEnabledStates();

        internal virtual bool CurrentTaskMoveUp()
        {
            // IndexOf returns -1 when CurrentConfigTask is null or not in the list. That case and
            // the top slot (index 0) both return false.
            var oldIndex = CurrentConfigTasksList.IndexOf(this.CurrentConfigTask);
            if (oldIndex > 0)
            {
                CurrentConfigTasksList.Move(oldIndex, oldIndex - 1);
                UpdateTaskPositions();
                return true;
            }

            return false;
        }

        internal virtual bool CurrentTaskMoveDown()
        {
            var tsk = this.CurrentConfigTask;
            var oldIndex = CurrentConfigTasksList.IndexOf(tsk);
            // The upper bound counts deleted entries too, and RemoveTask parks those at the end. A
            // null or missing CurrentConfigTask returns false.
            if (oldIndex >= 0 && oldIndex < Enumerable.Count(CurrentConfigTasksList) - 1)
            {
                CurrentConfigTasksList.Move(oldIndex, oldIndex + 1);
                UpdateTaskPositions();
                return true;
            }

            return false;
        }

        protected virtual void UpdateTaskPositions()
        {
            // Non-deleted entries are numbered 1..n in list order. For example, [A, B deleted, C]
            // gives A=1 and C=2. BeginEdit is called only on entries whose position changes, and
            // ApplyConfiguration's EndEdit closes them.
            int positionIdx = 0;
            foreach (var task in CurrentConfigTasksList)
            {
                // Positionen anpassen
                if (task.DataObjectTrackingState == EBCPDataObjectTrackingInfo.Deleted)
                {
                    continue;
                }

                positionIdx++;
                if (task.Position != positionIdx)
                {
                    task.BeginEdit();
                    task.Position = positionIdx;
                }
            }
        }

        public virtual bool AddNewTask()
        {
            // Devices already in a groupe or in the task list are passed to the form as
            // suppressed.
            var surpressedDevLst = CreateSurpressDeviceList(this.DeviceList);

            var form = new MeasModeConfigDeviceListForm(this.DeviceList, surpressedDevLst);
            // Cancelling the device dialog adds nothing.
            if (form.ShowDialog() != DialogResult.OK)
            {
                return false;
            }

            //Hinweis Measurementmode nicht unterstützt
            DialogResult res = DialogResult.No;
            if (!form.DeviceToAdd.MeasurementModeIsSupported)
            {
                res = MessageBox.Show(Resources.NotSupportedDigiforceMessageMeas, Resources.NotSupportedDigiforce,
                    MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                if (res == DialogResult.No)
                {
                    return false;
                }
            }

            return AddNewTask(form.DeviceToAdd);
        }

        public virtual bool AddNewTask(IBCDDevice device)
        {
            // A null result from CreateNewTask counts as failure, and nothing is added.
            CBCPMeasTaskPersistence newTask = CreateNewTask(device);
            if (newTask == null)
            {
                return false;
            }

            //Device aus list löschen falls es da rin ist
            if (this.DeleteDevices.Contains(device))
            {
                // Once re-added, the device counts as in use again and is suppressed in later
                // selections.
                this.DeleteDevices.Remove(device);
            }

            this.CurrentConfigTasksList.Add(newTask);
            // Selection flags are recomputed the same way as in the Selected handler.
            var selectedCount = (from t in CurrentConfigTasksList where t.Selected select t.Position).Count();

            RemoveTaskEnable = selectedCount > 0;
            CurrentConfigTask = (from t in CurrentConfigTasksList where t.Selected select t).FirstOrDefault();

            return true;
        }

        public virtual CBCPMeasTaskPersistence CreateNewTask(IBCDDevice device)
        {
            CBCPMeasTaskPersistence newTask = new CBCPMeasTaskPersistence();
            IBCDDevice selectedDev = device;
            // A fresh key and tracking state Added make SetConfig pass the entry to bTask.Add.
            // Position is Count+1 over the whole list, deleted entries included. ProgramNo starts
            // at -1.
            newTask.TaskKey = Guid.NewGuid();
            newTask.Position = this.CurrentConfigTasksList.Count + 1;
            newTask.DeviceKey = selectedDev.Key;
            newTask.Name = selectedDev.StationName;
            newTask.Device = selectedDev;
            newTask.ProgramNo = -1;

            newTask.DataObjectTrackingState = EBCPDataObjectTrackingInfo.Added;

            // A device with a separate Y channel also gets a new slave key, matching how GetConfig
            // maps master tasks.
            if (selectedDev.MeasYChanelSeparatelyActive)
            {
                newTask.YChanelSeparatelyActive = true;
                newTask.SlaveKey = Guid.NewGuid();
            }

            return newTask;
        }

        public virtual void RemoveTask(CBCPMeasTaskPersistence task)
        {
            // The entry stays in the list as Deleted until SetConfig removes it through the groupe
            // task. Position -1 keeps it out of CurrentConfigTaskMaxPosition.
            task.DataObjectTrackingState = EBCPDataObjectTrackingInfo.Deleted;
            task.Position = -1;

            //neu sortieren
            int wrongIdx = this.CurrentConfigTasksList.IndexOf(task);
            int gelIdx = this.CurrentConfigTasksList.Count - 1;
            this.CurrentConfigTasksList.Move(wrongIdx, gelIdx);
            // Each device is recorded once, even if its task is removed again.
            if (!this.DeleteDevices.Contains(task.Device))
            {
                this.DeleteDevices.Add(task.Device);
            }
        }
        public virtual bool ApplyConfiguration()
        {
            // Closes edits opened by UpdateTaskPositions before the entries are applied.
            foreach (var t in this.CurrentConfigTasksList)
            {
                t.EndEdit();
            }

            //Special Groupe
            if (this is CBCMMeasurementGroupeSpecialConfigController)
            {
                this.GroupeTask.GroupeMode = ConfigGroupeMode;
                this.GroupeTask.GroupeTermination = this.ConfigGroupeTermination;
                // Relies on ConfigGroupeDoku having been set by GetConfig for the special
                // controller.
                this.GroupeTask.GroupeDoku.Persistable = ConfigGroupeDoku.Persistable;
            }

            // Always returns true after applying. Failures in SetConfig surface as exceptions.
            SetConfig(CurrentConfigTasksList);

            return true;
        }

        protected virtual List<IBCDDevice> CreateSurpressDeviceList(IBCPDeviceList deviceList)
        {
            // Collects the devices the selection form must not offer.
            List<IBCDDevice> all = deviceList.GetDeviceList();

            List<IBCDDevice> suppressedDevLst = new List<IBCDDevice>();

            //In Groupe bereits zugeordnet
            List<IBCDDevice> devInGroupe = all.Where(d => d.MeasGroupe != EBCPMeasGroupeType.NoMeasurement).ToList();
            suppressedDevLst.AddRange(devInGroupe);

            //Sperren wo nicht in Gruppe
            List<IBCDDevice> devInNoForeHand = all.Where(d => d.MeasGroupe == EBCPMeasGroupeType.NoMeasurement).ToList();
            foreach (IBCDDevice devInNoGroupe in devInNoForeHand)
            {
                if (devInGroupe.Exists(d => d.Serial == devInNoGroupe.Serial))
                {
                    suppressedDevLst.Add(devInNoGroupe);
                }
            }

            //Vorhandene Tasks aussparen
            foreach (var t in this.CurrentConfigTasksList)
            {
                if (t.DataObjectTrackingState == EBCPDataObjectTrackingInfo.Deleted)
                {
                    continue;
                }

                if (!suppressedDevLst.Contains(t.Device))
                {
                    suppressedDevLst.Add(t.Device);
                }
            }

            //Zu löschende Objekts aussparen
            foreach (var devToSuppress in DeleteDevices)
            {
                if (suppressedDevLst.Contains(devToSuppress))
                {
                    suppressedDevLst.Remove(devToSuppress);
                }
            }


            return suppressedDevLst;
        }

        protected virtual NotifyObservableCollection<CBCPMeasTaskPersistence> InitPersistenceList(IBCPDeviceList deviceList, List<CBCPMeasTaskPersistence> taskPersistencesList)
        {
            List<IBCDDevice> all = deviceList.GetDeviceList();

            var taskPerLst = new NotifyObservableCollection<CBCPMeasTaskPersistence>();

            // Stored tasks for this groupe type are resolved against the current devices. Each is
            // marked Added, so a later SetConfig adds it to the groupe task.
            var gTasks = deviceList.GetMeasGroupeTasks(GroupeTask.GroupeType);
            foreach (CBCPMeasTaskPersistence newTask in gTasks)
            {
                CheckDeviceToTaskSettings(newTask, all);

                newTask.DataObjectTrackingState = EBCPDataObjectTrackingInfo.Added;
                taskPerLst.Add(newTask);
            }
            return taskPerLst;
        }

        protected virtual bool CheckDeviceToTaskSettings(CBCPMeasTaskPersistence newTask, IEnumerable<IBCDDevice> allDevsFromList)
        {
            // Device is always overwritten, and becomes null when the key is not found. Checks run
            // in order: missing device, Y channel mismatch, then wrong groupe. Only an entry
            // passing all three is Kompatibel and returns true.
            IBCDDevice dev = Enumerable.FirstOrDefault(allDevsFromList, d => d.Key == newTask.DeviceKey);
            newTask.Device = dev;
            if (dev == null)
            {
                //Device konnte nicht mehr gefunden werden
                newTask.ConfigurationState = EBCMMeasurementTaskConfigurationState.TaskOhneDevice;
                return false;
            }

            //Y Channel ungleich?
            if (dev.MeasYChanelSeparatelyActive != newTask.YChanelSeparatelyActive)
            {
                // If the task expects a separate Y channel the device lacks, the state is
                // DeviceIstYChannelNick. If the device offers one the task does not use, the state
                // is DeviceisteYChannelFähig; both return false.
                if ((newTask.YChanelSeparatelyActive == true) && (dev.MeasYChanelSeparatelyActive == false))
                {
                    //Y Channel ist vom Gerät nicht bereitgestellt
                    newTask.ConfigurationState = EBCMMeasurementTaskConfigurationState.DeviceIstYChannelNick;
                    return false;
                }
                else
                {
                    //Y Channel ist Kompatibel => Gerät kann mehr
                    newTask.ConfigurationState = EBCMMeasurementTaskConfigurationState.DeviceisteYChannelFähig;
                    return false;
                }
            }

            if (dev.MeasGroupe != GroupeTask.GroupeType)
            {
                //Falsche Gruppe
                newTask.ConfigurationState = EBCMMeasurementTaskConfigurationState.DeviceIstNichtInGruppe;
                return false;
            }

            //Alles kompatibel
            newTask.ConfigurationState = EBCMMeasurementTaskConfigurationState.Kompatibel;
            return true;
        }

        public virtual void ShowDeviceTaskMenu(CBCPMeasTaskPersistence task, Point location, Control host)
        {
            // Both controllers come from the AppContext service lookup. This controller is passed
            // along to the context menu.
            var contCont = AppContext.GetService<TaskDeviceFunctionsController>();
            var contMenu = AppContext.GetService<DeviceContextMenuController>();
            contMenu.ContextDeviceFunctionsController = contCont;
            contMenu.ShowContextMenue(task, location, host, this);
        }

        internal void UpdateSpecialGroupeModes(bool isGroupeSequential, bool onFirstNio, bool onFirstNewResult)
        {
            // Any sequential request selects Sequentielly; anything else selects Parallel.
            this.ConfigGroupeMode = isGroupeSequential ? EBCPMeasGroupeMode.Sequentielly : EBCPMeasGroupeMode.Parallel;

            // Both flags give the combined termination mode and neither flag gives Default. For
            // example, onFirstNio alone gives CancelOnNio.
            if (onFirstNio && onFirstNewResult)
            {
                this.ConfigGroupeTermination = EBCPMeasGroupeTerminationdMode.CancelWhenNioAndOrOnFirstNewResult;
            }
            else if (onFirstNio)
            {
                this.ConfigGroupeTermination = EBCPMeasGroupeTerminationdMode.CancelOnNio;
            }
            else if (onFirstNewResult)
            {
                this.ConfigGroupeTermination = EBCPMeasGroupeTerminationdMode.CancelOnFirstNewResult;
            }
            else
            {
                this.ConfigGroupeTermination = EBCPMeasGroupeTerminationdMode.Default;
            }

            // The first-new-result option is enabled only in sequential mode.
            this.GroupeTerminationeModeOnFirstDevTaskNewResultChangedEnable = (this.ConfigGroupeMode == EBCPMeasGroupeMode.Sequentielly);
        }
    }
}
