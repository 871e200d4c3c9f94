using MeldaTra.UndoEngine.Contract;
using System;

namespace MeldaTra.UndoEngine.Implementation.Commands
{
    /// <summary>
    /// Class to implement undo command based on ICUUndoEnabledModel
    /// </summary>
    public class CBCUUndoCommandPoint : IBCUUndoCommand
    {
        /// <summary>
        /// State variable into which stack values are stored and accessed for undo and redo stacks.
        /// </summary>
        public object State { get; set; }

        /// <summary>
        /// The whole model state is captured through UndoPoint, so restoring depends on the model
        /// accepting the object it produced earlier.
        /// </summary>
        private IBCUUndoEnabledPoint _undoModel;

        /// <summary>
        /// Command State value
        /// </summary>
        public object CurrentState => _undoModel.UndoPoint;

        /// <summary>
        /// Constructor to set the model for the command.
        /// </summary>
        /// <param name="byObject">model to be undone</param>
        public CBCUUndoCommandPoint(IBCUUndoEnabledPoint byObject)
        {

            if (byObject == null) throw new NullReferenceException("CBCUUndoCommandObject Model");
            _undoModel = byObject;
            // The state at construction is the snapshot this command restores on its first Do.
            State = _undoModel.UndoPoint;
        }

        /// <summary>
        /// Method to perform the undo. Sets the UndoInProcess flag and reest supplied model's undo point..
        /// </summary>
        /// <returns>bool success</returns>
        public bool Do()
        {
            // The flag is raised around the assignment so model change handlers can skip recording
            // a new undo point for this restore; an exception in the setter leaves it set.
            _undoModel.UndoInProcess = true;
            _undoModel.UndoPoint = State;
            _undoModel.UndoInProcess = false;
            return true;
        }

    }
}
