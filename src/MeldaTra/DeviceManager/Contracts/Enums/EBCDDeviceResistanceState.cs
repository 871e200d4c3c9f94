/*
 * Three states for a device's resistance function. Inactive is 0 and therefore the default value.
 */
namespace MeldaTra.DeviceManager.Contracts.Enums
{
    public enum EBCDDeviceResistanceState
    {
        Inactive,
        Active,
        Error
    }
}
