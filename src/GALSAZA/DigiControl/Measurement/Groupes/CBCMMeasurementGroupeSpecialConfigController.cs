using System;
using System.Collections.Generic;
using System.Linq;
using MeldaTra.Parameters.Contracts;
using MeldaTra.Parameters.Data;

namespace GALSAZA.DigiControl.Measurement.Groupes
{
    /// <summary>
    /// Kapselt die Zusammenstellung der Messschritte für eine Messung.
    /// Gruppe System
    /// </summary>
    public class CBCMMeasurementGroupeSpecialConfigController : CBCMMeasurementGroupeBaseConfigController
    {
        protected override void UpdateEnabledStates()
        {
            var cnt = CurrentTaskCount;
            // Removing is only offered when at least one task exists.
            RemoveTaskEnable = cnt > 0;
                            
            //Checks just if no Task added because initial no termination is available
            GroupeTerminationeModeOnNioChangedEnable = cnt > 1;
                            
            //Hier wird insbesondere geprüft ob die Option aktiviert werden darf. Abhaengig von der Zusammenstellung der Sequenz
            GroupeTerminationeModeOnFirstDevTaskNewResultChangedEnable = CheckTerminationeModeOnFirstDevTaskNewResultAllowed();

            //Hier wird geprüft ob die Option aktiviert werden kann. Es müssen mindestens zwei Sequenzen enthalten sein die das gleiche Gerät verwenden
            GroupeReadOutModeChangedEnable = IsDevicesMultipleInUse();

            // When no device is shared by two tasks, the read-out mode is forced back to
            // Sequential, so a previously saved non-sequential mode does not survive once the
            // sharing is removed.
            if (!GroupeReadOutModeChangedEnable )
            {
                ConfigGroupeMode = EBCPMeasGroupeMode.Sequential;
                NotifyPropertyChanged("ConfigGroupeMode");
            }

            // The group dialog binds the Enabled state of its options to these flags.
            NotifyPropertyChanged("RemoveTaskEnable");
            NotifyPropertyChanged("GroupeTerminationeModeOnNioChangedEnable");
            NotifyPropertyChanged("GroupeTerminationeModeOnFirstDevTaskNewResultChangedEnable");
            NotifyPropertyChanged("GroupeReadOutModeChangedEnable");
        }

        //Aktiviert den Modus nur wenn mindestens 2 Tasks parametriert sind
        private bool CheckTerminationeModeOnFirstDevTaskNewResultAllowed()
        {
            // Tasks marked for deletion from the database are still in the list but must not count
            // towards the checks.
            var usedTasks =
                CurrentConfigTasksList.Where(p => p.DataObjectTrackingState != EBCPDataObjectTrackingInfo.ToDeleteFromDB).ToList();
            if (usedTasks.Count < 2)
                return false;

            var deviceCounter = usedTasks.GroupBy(p => p.Device).Select(g => new {Device = g.Key,Count = g.Count()}).ToList();
            var devicesOnlyMultipleUse = deviceCounter.FirstOrDefault(g => g.Device == usedTasks[0].Device);
            // Passes only when the first remaining task's device occurs once among the remaining
            // tasks and the mode is Sequential. Example: devices X,Y gives true; X,X,Y gives false
            // because X appears twice.
            return devicesOnlyMultipleUse?.Count == 1 && ConfigGroupeMode == EBCPMeasGroupeMode.Sequential;
        }

        /// <summary>
        /// Determine it the Sequenzes are defined in a way that a device is used multiple in a sequence 
        /// </summary>
        private bool IsDevicesMultipleInUse()
        {
            // Tasks pending deletion are ignored; a device counted twice or more means shared use.
            var deviceCounter = CurrentConfigTasksList.Where(p => p.DataObjectTrackingState != EBCPDataObjectTrackingInfo.ToDeleteFromDB).GroupBy(p => p.Device).Select(g => new { Device = g.Key, Count = g.Count() }).ToList();
            var devicesMultipleUse = deviceCounter.FirstOrDefault(g => g.Count > 1);
            return devicesMultipleUse != null;
        }

        /// <summary>
        /// Initialisiert den <c>IBCPConfigController</c> im Designzustand.
        /// </summary>
        public override bool InitPersistence(IBCPDeviceList deviceList)
        {
            DeviceList = deviceList;

            // Groups A and B map onto separate property sets of the device list; any other group
            // type is rejected with an exception.
            switch (GroupeTask.GroupeType)
            {
                case EBCPMeasGroupeType.GroupeA:
                    GroupeTask.GroupeDoku = deviceList.MeasGroupeA_Groupe_Doku;
                    GroupeTask.GroupeStatistic = deviceList.MeasGroupeA_Groupe_Statistic;
                    GroupeTask.GroupeTermination = deviceList.MeasGroupeA_Termination;
                    GroupeTask.GroupeMode = deviceList.MeasGroupeA_Mode;
                    Config = InitPersistenceList(DeviceList, DeviceList.MeasGroupeA_Tasks);
                    break;
                case EBCPMeasGroupeType.GroupeB:
                    GroupeTask.GroupeDoku = deviceList.MeasGroupeB_Groupe_Doku;
                    GroupeTask.GroupeStatistic = deviceList.MeasGroupeB_Groupe_Statistic;
                    GroupeTask.GroupeTermination = deviceList.MeasGroupeB_Termination;
                    GroupeTask.GroupeMode = deviceList.MeasGroupeB_Mode;
                    Config = InitPersistenceList(DeviceList, DeviceList.MeasGroupeB_Tasks);
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }

            // Enabled states depend on the freshly loaded tasks and mode, so they are computed
            // only after Config is set.
            UpdateEnabledStates();
            return true;
        }

        public override bool UpdatePersistence()
        {
            // A snapshot of Config is taken once, so the device stamping and the stored task list
            // refer to the same set of tasks.
            var configTaskList = Config.ToList();

            //Tracking aktualisieren
            foreach (var dataObject in configTaskList)
            {
                // Each task's device is stamped with this group's type, which is what the suppress
                // list of the other group later reads to exclude it.
                if (dataObject.Device != null)
                    dataObject.Device.MeasGroupe = GroupeTask.GroupeType;
            }

            // Must mirror the mapping in InitPersistence, otherwise settings load from one group
            // and save into the other.
            switch (GroupeTask.GroupeType)
            {
                case EBCPMeasGroupeType.GroupeA:
                    DeviceList.MeasGroupeA_Groupe_Doku = GroupeTask.GroupeDoku;
                    DeviceList.MeasGroupeA_Groupe_Statistic = GroupeTask.GroupeStatistic;
                    DeviceList.MeasGroupeA_Termination = GroupeTask.GroupeTermination;
                    DeviceList.MeasGroupeA_Mode = GroupeTask.GroupeMode;
                    DeviceList.MeasGroupeA_Tasks = configTaskList;
                    break;
                case EBCPMeasGroupeType.GroupeB:
                    DeviceList.MeasGroupeB_Groupe_Doku = GroupeTask.GroupeDoku;
                    DeviceList.MeasGroupeB_Groupe_Statistic = GroupeTask.GroupeStatistic;
                    DeviceList.MeasGroupeB_Termination = GroupeTask.GroupeTermination;
                    DeviceList.MeasGroupeB_Mode = GroupeTask.GroupeMode;
                    DeviceList.MeasGroupeB_Tasks = configTaskList;
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }


            return true;
        }

        public override bool AddAllUnUsedDevicesToGroupe()
        {
           
           throw new  NotSupportedException();
        }

        protected override List<MeldaTra.DeviceManager.Contracts.IBCDDevice> CreateSurpressDeviceList(
            IBCPDeviceList deviceList)
        {
            // The list holds every device that belongs to any measurement group; after removing
            // this group's own devices, only devices of other groups remain and are suppressed
            // from selection here.
            var leftDevList = deviceList.GetDeviceList().Where(d => d.MeasGroupe != EBCPMeasGroupeType.None).ToList();

            // Devices of this group stay selectable, so its existing tasks can still be edited.
            if (leftDevList.Count > 0)
            {
                //Nur die zulässigen Geräte hinzufügen somit können die Geräte, die in den Messschritten neben Messgruppen vorkommen, nicht mehr hinzugefügt werden.
                leftDevList.RemoveAll(d => d.MeasGroupe == GroupeTask.GroupeType);
            }

            return leftDevList.ToList();

        }
    }

}
