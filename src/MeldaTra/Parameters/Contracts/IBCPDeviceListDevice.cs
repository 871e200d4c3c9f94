using System.ComponentModel;
using MeldaTra.DeviceManager.Contracts;
using System.Xml.Serialization;

namespace MeldaTra.Parameters.Contracts
{
  /// <summary>
  /// The i bcp device list device.
  /// </summary>
  public interface IBCPDeviceListDevice : INotifyPropertyChanging, INotifyPropertyChanged
  {
    #region Properties

    /// <summary>
    /// The device key.
    /// </summary>
    string DeviceKey { get; }

    /// <summary>
    /// The device.
    /// </summary>
    IBCDDevice Device { get; }

    /// <summary>
    /// The selected.
    /// </summary>
    bool Selected { get; set; }

    #endregion
  }
}
