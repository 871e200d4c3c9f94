/*
 * Device state with the same three values, used by IBCDDevice.DeviceState. Inactive is 0 and
 * therefore the default.
 */
namespace MeldaTra.DeviceManager.Contracts.Enums
{
    public enum EBCDDeviceState
    {
        Inactive,
        Active,
        Error
    }
}
