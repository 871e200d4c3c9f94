using System;

namespace MeldaTra.UndoEngine.Contract
{
    /// <summary>
    /// interface defines Undo Model that works by defining a UndoPoint and UndoInProcess.
    /// The UndoPoint property marks the undo point record stored on one of the stack.  UndoInProcess property is used in 
    /// conjunction with set event on the UndoPoint to disregard subsequent events of change on the model.
    /// </summary>
    public interface IBCUUndoEnabledPoint : IBCUUndoEnabled
    {
        /// <summary>
        /// Provide an undo point that can be streamed by undo engine and recreated on undo etc.
        /// </summary>
        object UndoPoint { get; set; }

        /// <summary>
        /// Use to ignore undo events that generate System.EventArgs events before multi property operation on
        /// the model.  An undo event can be generated to remake the previous state, so by ignoring these UndoPoint
        /// retains a valid value representing the state of the model before the change.
        /// </summary>
        bool UndoPointIsActive { get; set; }

        /// <summary>
        /// Event to create an undo point and transfer it to the undo stack prior to performing
        /// modifications to the model.
        /// </summary>
        event EventHandler<EventArgs> UndoPointForceCreate;
    }
}
