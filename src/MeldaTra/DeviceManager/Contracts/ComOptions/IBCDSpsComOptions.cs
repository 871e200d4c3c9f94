/*
 * Uses the same option shapes for the SPS side, offering RS-232 and TCP.
 */
namespace MeldaTra.DeviceManager.Contracts.ComOptions
{
    public interface IBCDSpsComOptions
    {
        IBCDDeviceComOptionsSerial Rs232 { get; }
        IBCDDeviceComOptionsEthernet Tcp { get; }
    }
}
