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
        DeviceFoundWithNewSettings,

        /// <summary>
        /// Other names for the states above, as the device checker writes them.
        /// </summary>
        Default = Unknow,
        SN_MATCH = DeviceOk,
        NotFound = NoDeviceFound,
        DTP_NOT_FOUND = NoDeviceFound,
        DeviceNoEqual = DeviceNotEquals,
        SN_NOT_MATCH = DeviceNotEquals,
        NewComSettings = DeviceFoundWithNewSettings
    }
}
