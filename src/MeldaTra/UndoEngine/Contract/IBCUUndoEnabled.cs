namespace MeldaTra.UndoEngine.Contract
{
    /// <summary>
    /// Base contract for models that undo commands can restore; UndoInProcess is set true only
    /// while a command writes to the model.
    /// </summary>
    public interface IBCUUndoEnabled
    {
        /// <summary>
        /// Property to indicate undo procedure in progress (handy for screens to pick up that an undo is in process)
        /// </summary>
        bool UndoInProcess { get; set; }
    }
}
