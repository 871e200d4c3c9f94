/*
 * Disposable contract pairing an observable Config collection of task persistence entries with a
 * measurement group task; InitPersistence takes the device list, and the update and add methods
 * report success as bool.
 */
using MeldaTra.Factory.Contracts;
using MeldaTra.Measurement.Contracts;
using MeldaTra.DeviceManager.Contracts;
using MeldaTra.Persistence.Contracts;
using MeldaTra.Utilities.Collections;

namespace MeldaTra.Parameters.Contracts
{
  /// <summary>
  /// The i bcm groupe control.
  /// </summary>
  public interface ICBCMeasGroupeConfigController : System.IDisposable
  {
    #region Properties

    /// <summary>
    /// The config.
    /// </summary>
    NotifyObservableCollection<CBCPMeasTaskPersistence> Config { get; set; }

    /// <summary>
    /// The GroupeTask.
    /// </summary>
    IBCMMeasurementGroupeTask GroupeTask { get; set; }

    #endregion

    #region Methods

    bool InitPersistence(IBCPDeviceList deviceList);

    bool UpdatePersistence();

    bool AddAllUnUsedDevicesToGroupe();

    bool AddNewTask();

    bool AddNewTask(IBCDDevice device);

    /// <summary>
    /// Unlike the AddNewTask methods, returns the created persistence entry rather than a flag.
    /// </summary>
    CBCPMeasTaskPersistence CreateNewTask(IBCDDevice device);
    #endregion
  }
}
