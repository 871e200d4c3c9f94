using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using MeldaTra.Parameters.Contracts;

namespace MeldaTra.Measurement.Contracts
{
    /// <summary>
    /// Collection of all measurement groups. Lookups go by group type or by task Guid, so each
    /// group type and each task key should occur only once.
    /// </summary>
    public interface IBCMMeasurementGroupesList : ICollection<IBCMMeasurementGroupeTask>, INotifyCollectionChanged, INotifyPropertyChanged
    {
        /// <summary>
        /// Fidnet die gewünschte Gruppe aus der Groupelist.
        /// </summary>
        /// <param name="groupe">
        /// MessvorgangenGruppe die gesucht wird.
        /// </param> 
        /// <returns>
        /// Gefundene Gruppe.
        /// </returns>
        IBCMMeasurementGroupeTask GetGroupe(EBCPMeasGroupeType groupe);

        /// <summary>
        /// Liefert das zur Parameter gehörige DeviceTask Item.
        /// </summary>
        /// <param name="taskId">Parameter mit dem gesucht wird.</param> 
        /// <returns>Ausgabe des DeviceTaskItem falls gefunden, ansonsten null.</returns>
        IBCMMeasurementDeviceTask GetMeasTask(System.Guid taskId);

        /// <summary>
        /// Löscht aus allen Groups alle Tasks deren DeviceSystemID gleich der Parameter ist.
        /// </summary>
        void RemoveAllDeviceTasks(string systemId);

        /// <summary>
        /// Flattens the tasks of all groups into a new list.
        /// </summary>
        List<IBCMMeasurementDeviceTask> GetAllMeasTasks();
        /// <summary>
        /// Devices of all tasks. One device may appear more than once if several tasks share it.
        /// </summary>
        List<MeldaTra.DeviceManager.Contracts.IBCDDevice> GetAllMeasDevices();

        /// <summary>
        /// Liefert die Measurement Group der Devicetask.
        /// </summary>
        /// <param name="taskId">Task-Id die gesucht wird.</param> 
        /// <returns>Ausgabe des Type EBCPMeasGroupeType falls gefunden, ansonsten Exception.</returns>
        EBCPMeasGroupeType GetGroupeTypeToMeasTask(System.Guid taskId);
        /// <summary>
        /// Compares the groups with the given device list and reports whether any task is out of
        /// date.
        /// </summary>
        bool CheckDirtyState(IBCPDeviceList deviceList);
    }
}
