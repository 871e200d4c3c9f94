/*
 * Read-only entry pairing a system device id with serial number, device type and com type.
 */
namespace MeldaTra.Parameters.Contracts.SystemDeviceId
{
  /// <summary>
  /// The Iteminterface.
  /// </summary>
  public interface IBCSystemDeviceIdItem
  {
    int SystemDeviceId { get; }
    string SerialNo { get;  }
    string DeviceType { get;  }
    int ComType { get;  }
  }
}
