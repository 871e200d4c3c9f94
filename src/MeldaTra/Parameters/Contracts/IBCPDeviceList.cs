using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using MeldaTra.Communication.Contracts.DeviceSearch.SearchTask;
using MeldaTra.DeviceManager.Contracts;
using MeldaTra.Parameters.Contracts.Meas;

namespace MeldaTra.Parameters.Contracts
{
  /// <summary>
  /// Beinhaltet eine statische DeviceList.
  /// </summary>
  public interface IBCPDeviceList : ICollection<IBCPDeviceListGroupe>, INotifyCollectionChanged, INotifyPropertyChanged
  {
    #region Events

    /// <summary>
    /// The selection changed.
    /// </summary>
    event System.EventHandler<System.EventArgs> SelectionChanged;

    #endregion

    #region Properties

    /// <summary>
    /// The info_ version_ sw.
    /// </summary>
    string Info_Version_SW { get; }

    /// <summary>
    /// The info_ date.
    /// </summary>
    System.DateTime Info_Date { get; }

    /// <summary>
    /// The add groupe.
    /// </summary>
    IBCPDeviceListGroupe Add(string groupeKey, string name, IBCCDeviceSearcherPortSearchTask searcher);
    /// <summary>
    /// Overload without a searcher; the group is created with no port search task attached, so the
    /// Searcher property of the returned group may still need setting.
    /// </summary>
    IBCPDeviceListGroupe Add(string groupeKey, string name);

    /// <summary>
    /// The get device groupe.
    /// </summary>
    /// <param name="device">
    /// The device.
    /// </param>
    /// <returns>
    /// The <see cref="IBCPDeviceListGroupe"/> list.
    /// </returns>
    IBCPDeviceListGroupe GetDeviceGroupe(IBCDDevice device);

    /// <summary>
    /// The add device.
    /// </summary>
    /// <param name="groupeKey">
    /// The groupe Key.
    /// </param>
    /// <param name="device">
    /// The device.
    /// </param>
    void AddDevice(string groupeKey, IBCDDevice device);

    /// <summary>
    /// The add device.
    /// </summary>
    /// <param name="groupeKey">
    /// The groupe Key.
    /// </param>
    /// <param name="device">
    /// The device.
    /// </param>
    void AddFoundDevice(string groupeKey, IBCDDevice device);

    /// <summary>
    /// The get groupe Count
    /// </summary>
    int GroupeCount { get; }

    /// <summary>
    /// The selected device.
    /// </summary>
    IBCDDevice SelectedDevice { get; set; }

    #endregion

    #region Methods

    /// <summary>
    /// The get device list from device list 
    /// </summary>
    List<IBCDDevice> GetDeviceList();

    /// <summary>
    /// The get meas groupe tasks.
    /// </summary>
    /// <param name="groupeType">
    /// The groupe type.
    /// </param>
    /// <returns>
    /// The <see cref="List"/>.
    /// </returns>
    List<CBCPMeasTaskPersistence> GetMeasGroupeTasks(EBCPMeasGroupeType groupeType);

    /// <summary>
    /// The meas groupe autonom_ tasks.
    /// </summary>
    List<CBCPMeasTaskPersistence> MeasGroupeAutonom_Tasks { get; set; }
    /// <summary>
    /// The meas groupe a_ name.
    /// </summary>
    List<CBCPMeasTaskPersistence> MeasGroupeA_Tasks { get; set; }

    /// <summary>
    /// The meas groupe b_ name.
    /// </summary>
    List<CBCPMeasTaskPersistence> MeasGroupeB_Tasks { get; set; }

    /// <summary>
    /// The meas groupe autonom_ tasks_ statistic.
    /// </summary>
    List<CBCPMeasStatisticList> MeasGroupeAutonom_Tasks_Statistic { get; set; }
    /// <summary>
    /// The meas groupe a_ name.
    /// </summary>
    List<CBCPMeasStatisticList> MeasGroupeA_Tasks_Statistic { get; set; }

    /// <summary>
    /// The meas groupe b_ name.
    /// </summary>
    List<CBCPMeasStatisticList> MeasGroupeB_Tasks_Statistic { get; set; }

    /// <summary>
    /// The meas groupe a_ doku.
    /// </summary>
    CBCPMeasDocu MeasGroupeA_Groupe_Doku { get; set; }

    /// <summary>
    /// The meas groupe b_ doku.
    /// </summary>
    CBCPMeasDocu MeasGroupeB_Groupe_Doku { get; set; }

    /// <summary>
    /// The meas groupe a_ statistic.
    /// </summary>
    CBCPMeasStatisticList MeasGroupeA_Groupe_Statistic { get; set; }

    /// <summary>
    /// The meas groupe b_ statistic.
    /// </summary>
    CBCPMeasStatisticList MeasGroupeB_Groupe_Statistic { get; set; }

    /// <summary>
    /// The meas groupe a_ termination.
    /// </summary>
    EBCPMeasGroupeTerminationdMode MeasGroupeA_Termination { get; set; }

    /// <summary>
    /// The meas groupe b_ termination.
    /// </summary>
    EBCPMeasGroupeTerminationdMode MeasGroupeB_Termination { get; set; }

    /// <summary>
    /// The meas groupe a_Mode.
    /// </summary>
    EBCPMeasGroupeMode MeasGroupeA_Mode { get; set; }

    /// <summary>
    /// The meas groupe b_Mode.
    /// </summary>
    EBCPMeasGroupeMode MeasGroupeB_Mode { get; set; }

    /// <summary>
    /// The meas groupe a_ multi graph mode.
    /// </summary>
    int MeasGroupeAutonom_MultiGraph_Mode { get; set; }

    /// <summary>
    /// The meas groupe a_ multi graph mode.
    /// </summary>
    int MeasGroupeA_MultiGraph_Mode { get; set; }

    /// <summary>
    /// The meas groupe b_ multi graph mode.
    /// </summary>
    int MeasGroupeB_MultiGraph_Mode { get; set; }

    #region Multigraph

    /// <summary>
    /// The meas groupe A_ multi graph placement.
    /// </summary>
    List<CBCPMeasUIMultiGraphTaskPlacement> MeasGroupeAutonom_MultiGraph_Placement { get; set; }

    /// <summary>
    /// The meas groupe A_ multi graph placement.
    /// </summary>
    List<CBCPMeasUIMultiGraphTaskPlacement> MeasGroupeA_MultiGraph_Placement { get; set; }

    /// <summary>
    /// The meas groupe B_ multi graph placement.
    /// </summary>
    List<CBCPMeasUIMultiGraphTaskPlacement> MeasGroupeB_MultiGraph_Placement { get; set; }

    #endregion

    #endregion
  }
}
