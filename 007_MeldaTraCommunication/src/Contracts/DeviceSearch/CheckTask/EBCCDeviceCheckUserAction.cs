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
        ReplaceDevice
    }
}
