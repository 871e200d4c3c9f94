/*
 * Plain record for one cached device: its id, serial number, device type and communication type.
 */
namespace MeldaTra.Parameters.Contracts.SystemDeviceId
{
  public class CBCSystemDeviceIdItem : IBCSystemDeviceIdItem
  {
    public int SystemDeviceId { get; set; }

    public string SerialNo { get; set; }

    public string DeviceType { get; set; }

    public int ComType { get; set; }
  }
}
