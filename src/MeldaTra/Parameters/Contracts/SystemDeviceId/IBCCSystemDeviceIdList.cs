/*
 * Persistable-factory contract for system device id entries keyed by com type, serial and device
 * type, with a cache updated from a device list.
 */
using System.Xml.Serialization;
using MeldaTra.Persistence.Contracts;

namespace MeldaTra.Parameters.Contracts.SystemDeviceId
{
  /// <summary>
  /// The Interface.
  /// </summary>
  public interface IBCCSystemDeviceIdList : IBCPPersistableFactory
  {
    bool UpdateCache(IBCPDeviceList deviceList);

    int IsDeviceAvailable(int comType, string serial, string deviceTyp);

    int SaveEntry(int comType, string serial, string deviceTyp);

    bool DeleteEntry(int comType, string serial, string deviceTyp);

    /// <summary>
    /// This overload also takes spsId and returns bool.
    /// </summary>
    bool SaveEntry(int spsId, int comType, string serial, string deviceTyp);

    IBCSystemDeviceIdItem GetEntry(int remoteId);
  }
}
