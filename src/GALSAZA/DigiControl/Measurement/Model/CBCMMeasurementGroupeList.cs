/*
 * Holds a configuration's measurement groups as an observable collection and answers queries over
 * the device tasks inside each group. CheckDirtyState sets a configuration state on every
 * non-slave task by checking it against the configured device list, then asks each group whether
 * it still has dirty tasks. The other methods collect, search or remove tasks across all groups by
 * task key, device key or group type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MeldaTra.DeviceManager.Contracts;
using MeldaTra.Measurement.Contracts;
using MeldaTra.Measurement.Contracts.Enums;
using MeldaTra.Parameters.Contracts;
using MeldaTra.Utilities.Collections;

namespace GALSAZA.DigiControl.Measurement.Model
{
  public class CBCMMeasurementGroupeList : NotifyObservableCollection<IBCMMeasurementGroupeTask>, IBCMMeasurementGroupesList
  {
    public bool CheckDirtyState(IBCPDeviceList deviceList)
    {
      var deviceContainer = deviceList.GetDeviceList();
      // Created once per call and not per group, so a device already claimed in one sequential
      // group also flags a later task on that device in another sequential group. Only tasks that
      // pass all earlier checks record their device here.
      var usedDevices = new List<IBCDDevice>();
      foreach (IBCMMeasurementGroupeTask measGroupe in this)
        foreach (var task in measGroupe.MeasTasks)
        {
          // Slave tasks are not re-evaluated and keep whatever state they already had.
          if (task is IBCMMeasurementDeviceSlaveTask)
            continue;

          // The device is found by key in the configured list; a task whose key is not configured
          // is treated as missing its device.
          var device = deviceContainer.FirstOrDefault(d => d.Key == task.MeasDeviceKey);

          // Reset first so that a state from an earlier call is cleared once its cause is gone.
          task.ConfigurationState= EBCMMeasurementTaskConfigurationState.Valid;

          // The checks run in order and the first match wins. For example, a non-master task on a
          // device with MeasYChanelSeparatelyActive that also sits in the wrong group gets
          // MissingMasterChannel, not WrongDeviceTask.
          if (task.Device == null || device == null)
            task.ConfigurationState = EBCMMeasurementTaskConfigurationState.MissingDevice;
          else if (device.MeasYChanelSeparatelyActive && !(task is IBCMMeasurementDeviceMasterTask))
            task.ConfigurationState = EBCMMeasurementTaskConfigurationState.MissingMasterChannel;
          else if (!device.MeasYChanelSeparatelyActive && task is IBCMMeasurementDeviceMasterTask)
            task.ConfigurationState = EBCMMeasurementTaskConfigurationState.UnexpectedMasterChannel;
          else if (!(device.MeasGroupe == measGroupe.GroupeType))
            task.ConfigurationState = EBCMMeasurementTaskConfigurationState.WrongDeviceTask;
          else if (measGroupe.GroupeType == EBCPMeasGroupeType.Sequential)
          {
            if (usedDevices.Contains(task.Device))
              task.ConfigurationState = EBCMMeasurementTaskConfigurationState.SameDeviceTask;
            else
              usedDevices.Add(task.Device);
          }
        }


      // Returns true only when no group reports dirty tasks.
      int dirtyCount = 0;
      foreach (IBCMMeasurementGroupeTask groupe in this)
      {
        if (groupe.HasDirtyStateTasks)
          dirtyCount++;
      }

      return dirtyCount == 0;
    }


    public void RemoveAllDeviceTasks(string systemId)
    {
      foreach (IBCMMeasurementGroupeTask groupe in this)
      {
        // The matches are copied with ToList so that MeasTasks is not changed while it is being
        // enumerated.
        var tasks = groupe.MeasTasks.Where(t => t.MeasDeviceKey == systemId).ToList();
        foreach (var task in tasks)
        {
          groupe.MeasTasks.Remove(task);
        }
      }
    }

    /// <summary>
    /// Builds a new list in group order, so changing it does not change the groups' own task
    /// collections.
    /// </summary>
    public List<IBCMMeasurementDeviceTask> GetAllMeasTasks()
    {
      var tasks = new List<IBCMMeasurementDeviceTask>();

      foreach (IBCMMeasurementGroupeTask groupe in this)
      {
        tasks.AddRange(groupe.MeasTasks);
      }

      return tasks;
    }

    /// <summary>
    /// Skips tasks that have no device and removes repeats with List.Contains, so each device
    /// appears once, in the order it is first found.
    /// </summary>
    public List<IBCDDevice> GetAllMeasDevices()
    {
      var tasks = GetAllMeasTasks();
      var devices = new List<IBCDDevice>();

      foreach (var task in tasks)
      {
        if(task.Device != null)
        if (!devices.Contains(task.Device))
          devices.Add(task.Device);
      }

      return devices;
    }

    /// <summary>
    /// The first group that holds a task with this key decides the result; Undefinded means no
    /// group holds it.
    /// </summary>
    public EBCPMeasGroupeType GetGroupeTypeToMeasTask(Guid taskId)
    {
      foreach (IBCMMeasurementGroupeTask groupe in this)
      {
        if (groupe.MeasTasks.Count(t => t.TaskKey == taskId) > 0)
          return groupe.GroupeType;
      }

      return EBCPMeasGroupeType.Undefinded;
    }

    public IBCMMeasurementGroupeTask GetGroupe(EBCPMeasGroupeType groupe)
    {
      // Returns null when no group has this type, or the first one when several do.
      return this.FirstOrDefault(g => g.GroupeType == groupe);
    }

    /// <summary>
    /// Asks each group's own GetMeasTask and returns the first non-null hit, or null.
    /// </summary>
    public IBCMMeasurementDeviceTask GetMeasTask(Guid taskId)
    {
      foreach (IBCMMeasurementGroupeTask groupe in this)
      {
        var task = groupe.GetMeasTask(taskId);

        if (task != null)
          return task;
      }

      return null;
    }
  }
}
