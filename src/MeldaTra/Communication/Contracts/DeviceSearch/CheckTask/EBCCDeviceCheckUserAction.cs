namespace MeldaTra.Communication.Contracts.DeviceSearch.CheckTask
{
    /// <summary>
    /// What the user picks once a check is done.
    /// </summary>
    public enum EBCCDeviceCheckUserAction
    {
        NoAction,
        RemoveDeviceFromList,
        UpdateComSettings,
        ReplaceDevice,

        /// <summary>
        /// Other names for the actions above, as the check dialog and the device list write them.
        /// </summary>
        None = NoAction,
        Delete = RemoveDeviceFromList,
        Update = UpdateComSettings,
        SetOtherCOMSettings = UpdateComSettings,
        OtherDevice = ReplaceDevice,
        ReplaceByOtherDevice = ReplaceDevice
    }
}
