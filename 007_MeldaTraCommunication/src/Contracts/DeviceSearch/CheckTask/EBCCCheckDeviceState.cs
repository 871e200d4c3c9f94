namespace MeldaTra.Communication.Contracts.DeviceSearch.CheckTask
{
    /// <summary>
    /// The result of checking one device. DeviceFoundWithNewSettings means the device answered only
    /// with other link settings.
    /// </summary>
    public enum EBCCCheckDeviceState
    {
        Unknow,
        DeviceOk,
        NoDeviceFound,
        DeviceNotEquals,
        DeviceFoundWithNewSettings
    }
}
