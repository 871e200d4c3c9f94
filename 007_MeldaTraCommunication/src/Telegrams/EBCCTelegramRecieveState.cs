namespace MeldaTra.Communication.Telegrams
{
    /// <summary>
    /// The value AddAndCheckRecieve returns after each chunk of received data.
    /// </summary>
    public enum EBCCTelegramRecieveState
    {
        Finishd = 0,
        NotFinishd = 1,
        Error = 2

    }
}
