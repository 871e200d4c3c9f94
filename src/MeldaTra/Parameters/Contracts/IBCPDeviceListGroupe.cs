using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using MeldaTra.Communication.Contracts.DeviceSearch.SearchTask;
using MeldaTra.DeviceManager.Contracts;

namespace MeldaTra.Parameters.Contracts
{
  /// <summary>
  /// The i bcp device list groupe.
  /// </summary>
  public interface IBCPDeviceListGroupe : ICollection<IBCPDeviceListDevice>, INotifyCollectionChanged, INotifyPropertyChanged, INotifyPropertyChanging
  {
    #region Properties

    /// <summary>
    /// The groupe key.
    /// </summary>
    string GroupeKey { get; }

    /// <summary>
    /// The device count.
    /// </summary>
    int DeviceCount { get; }

    /// <summary>
    /// The name.
    /// </summary>
    string Name { get; }

    /// <summary>
    /// The com write attempts.
    /// </summary>
    int ComWriteAttempts { get; set; }

    /// <summary>
    /// The com time out.
    /// </summary>
    int ComTimeOut { get; set; }

    /// <summary>
    /// The com logger.
    /// </summary>
    bool ComLogger { get; set; }

    /// <summary>
    /// The com udp crypt.
    /// </summary>
    bool ComUdpCrypt { get; set; }

    /// <summary>
    /// The searcher.
    /// </summary>
    new IBCCDeviceSearcherPortSearchTask Searcher { get; set; }

    /// <summary>
    /// The this.
    /// </summary>
    /// <param name="index">
    /// The index.
    /// </param>
    /// <returns>
    /// The <see cref="IBCPDeviceListDevice"/>.
    /// </returns>
    new IBCPDeviceListDevice this[int index] { get; set; }

    #endregion

    #region Methods

    /// <summary>
    /// Applies the group's communication settings (write attempts, timeout, logger, UDP crypt) to
    /// one device entry of this group.
    /// </summary>
    void UpdateDeviceSettings(IBCPDeviceListDevice device);

    #endregion
  }
}
