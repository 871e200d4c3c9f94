namespace MeldaTra.UndoEngine.Contract
{
    /// <summary>
    /// A command is reused for both directions: Do applies State, and the engine then replaces
    /// State with the value captured beforehand.
    /// </summary>
    public interface IBCUUndoCommand
    {
        /// <summary>
        /// Perform the undo.
        /// </summary>
        /// <returns>bool success</returns>
        bool Do();

        /// <summary>
        /// Yield the precondition state value (the undone value)
        /// </summary>
        object CurrentState { get; }

        /// <summary>
        /// Allow set/retrieval  of precondition state value (the undone value).
        /// </summary>
        object State { get; set; }
    }
}
