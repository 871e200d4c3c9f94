namespace MeldaTra.Communication.Telegrams
{
    /// <summary>
    /// The value AddAndCheckRecieve returns after each chunk of received data.
    /// </summary>
    public enum EBCCTelegramRecieveState
    {
        Finishd = 0,
        NotFinishd = 1,
        Error = 2,

        /// <summary>
        /// Other names for the three states, as ports and telegrams write them.
        /// </summary>
        Ok = Finishd,
        Complete = Finishd,
        WorkingComplete = Finishd,
        RxOK = Finishd,
        Wait = NotFinishd,
        NotComplete = NotFinishd,
        WorkingNotComplete = NotFinishd,
        Fail = Error,
        RxError = Error,
        WorkingAbort = Error

    }
}
