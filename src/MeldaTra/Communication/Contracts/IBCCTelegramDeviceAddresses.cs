/*
 * Declares a telegram's device address as a byte with read-only bounds, so every value lies within
 * 0 to 255.
 */
namespace MeldaTra.Communication.Contracts
{
    public interface IBCCTelegramDeviceAddresses
    {
        #region Implementierung IKMUCommunicationDeviceAddress");

        byte DeviceAddress { get; set; }

        byte DeviceAddressMin { get; }

        byte DeviceAddressMax { get; }

        #endregion Implementierung IKMUCommunicationDeviceAddress");
    }
}
