/*
 * Keeps the autonomous measurement group's task configuration in step with a device list.
 * InitPersistence stores the device list and loads its autonomous tasks, sorted by Position, into
 * Config. UpdatePersistence relies on that DeviceList and Config: it marks each task's device as
 * GroupeAutonom and writes the sorted list back. AddAllUnUsedDevicesToGroupe adds one task per
 * serial number for ungrouped devices, then passes the current task list to SetConfig.
 */
using System;
using System.Linq;
using MeldaTra.Communication.Contracts;
using MeldaTra.DeviceManager.Contracts;
using MeldaTra.Parameters.Contracts;
using MeldaTra.Utilities.Collections;

namespace GALSAZA.DigiControl.Measurement.Groupes
{
    public class CBCMMeasurementGroupeAutonomConfigController : CBCMMeasurementGroupeBaseConfigController
    {

        protected override void UpdateEnabledStates()
        {
            // Removal is possible only while at least one task exists, so zero tasks disables it.
            RemoveTaskEnable = CurrentTaskCount > 0;
            NotifyPropertyChanged("RemoveTaskEnable");
        }

        public override bool InitPersistence(IBCPDeviceList deviceList)
        {
            DeviceList = deviceList;

            var mTaskPersistences = deviceList.MeasGroupeAutonom_Tasks.OrderBy(t => t.Position).ToList();
            Config = InitPersistenceList(DeviceList, mTaskPersistences);

            return true;
        }

        public override bool UpdatePersistence()
        {
            // The list is stored in Position order, so tasks persist in their positional order; an
            // empty config gives an empty list.
            var sortedPersistenceList = (Config.Count > 0 ? Config.OrderBy(t => t.Position).ToList() : Config.ToList());
            foreach (CBCPMeasTaskPersistence persi in sortedPersistenceList)
            {
                // A task without a device stays in the stored list, but no device is marked for
                // it.
                if (persi.Device != null)
                    persi.Device.MeasGroupe = EBCPMeasGroupeType.GroupeAutonom;
            }
            DeviceList.MeasGroupeAutonom_Tasks = sortedPersistenceList;
            return true;
        }

        public override bool AddAllUnUsedDevicesToGroupe()
        {

            // Only devices not yet assigned to any measurement group are candidates.
            var devicesToAdd = DeviceList.GetDeviceList().Where(d => d.MeasGroupe == EBCPMeasGroupeType.NO).ToList();

            // Die verbliebenen Instrumente gruppieren sich nach Serial - die zusammengehörigen Instrumente
            var deviceGroups = devicesToAdd.GroupBy(d => d.Serial).ToList();

            foreach (var deviceGroup in deviceGroups)
            {
                var deviceList = deviceGroup.Select(d => d).ToList();
                // Only the first device of a serial group is checked; if it lacks measurement-mode
                // support, the whole group is skipped.
                if (!deviceList.ElementAt(0).MeasurementModeIsSupported)
                    continue;

                if (deviceList.Count() == 1)
                {
                    // Die Device-Liste einer Gruppe besteht aus 1 Instrument, dann fügen wir das einfach hinzu.
                    AddNewTask(deviceList.ElementAt(0));
                }
                else
                {
                    // Ansonsten müssen wir auswählen, welches Instrument wir hinzufügen
                    var device = deviceList.FirstOrDefault(d => d.CommunicationSettings is IBCCSettingsUDP);
                    if (device != null)
                    {
                        AddNewTask(device);
                    }
                    else
                    {
                        device = deviceList.FirstOrDefault(d => d.CommunicationSettings is IBCCSettingsRS232);
                        if (device != null)
                            AddNewTask(device);
                        else
                            throw new NotImplementedException();
                    }
                }
            }
            SetConfig(this.CurrentConfigTasksList);
            return true;
        }

    }
}
