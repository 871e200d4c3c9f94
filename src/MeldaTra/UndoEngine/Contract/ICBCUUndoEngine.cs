using MeldaTra.Utilities.Events;
using System;

namespace MeldaTra.UndoEngine.Contract
{
    /// <summary>
    /// Undo/redo engine contract; disposing it clears both histories.
    /// </summary>
    public interface ICBCUUndoEngine : IDisposable
    {
        /// <summary>
        /// Determines if undo stack has items available for undo.
        /// </summary>
        bool CanUndo { get; }

        /// <summary>
        /// Determines if the redo stack has items available for redo.
        /// </summary>
        bool CanRedo { get; }

        /// <summary>
        /// Add an undo to undo stack.
        /// </summary>
        /// <param name="undo">ICUUndoCommand instance.</param>
        /// <returns>bool success</returns>
        bool AddUndo(IBCUUndoCommand undo);

        /// <summary>
        /// Add a redo to redo stack.
        /// </summary>
        /// <param name="redo">ICUUndoCommand instance.</param>
        /// <returns>bool success</returns>
        bool AddRedo(IBCUUndoCommand redo);

        /// <summary>
        /// Perform an undo if any items are available on the undo stack.
        /// </summary>
        /// <returns>bool success</returns>
        bool Undo();

        /// <summary>
        /// Perform a redo if any items are available on the redo stack.
        /// </summary>
        /// <returns></returns>
        bool Redo();

        /// <summary>
        /// Event indicating an Undo has been performed.  This event indicate if Undo can be performed.
        /// </summary>
        event EventHandler<ECUEBooleanEventArgs> CanUndoEvent;
        /// <summary>
        /// Event indicating a redo has been performed.  This event indicates if redo can be performed.
        /// </summary>
        event EventHandler<ECUEBooleanEventArgs> CanRedoEvent;
    }
}
