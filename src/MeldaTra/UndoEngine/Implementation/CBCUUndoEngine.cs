using MeldaTra.UndoEngine.Contract;
using MeldaTra.Utilities.Collections;
using MeldaTra.Utilities.Events;
using System;

namespace MeldaTra.UndoEngine.Implementation
{
    /// <summary>
    /// Class implements ICUUndoEngine interface providing a limited stack based undo/redo facility.
    /// </summary>
    public class CBCUUndoEngine : ICBCUUndoEngine
    {
        /// <summary>
        /// Event to indicate an undo state has been performed. This event indicates whether undoing can be performed.
        /// </summary>
        public event EventHandler<ECUEBooleanEventArgs> CanUndoEvent;
        /// <summary>
        /// Event to indicate an redo state has been performed. THis event indicates whether redoing can be performed.
        /// </summary>
        public event EventHandler<ECUEBooleanEventArgs> CanRedoEvent;
        /// <summary>
        /// Both stacks hold the same command objects; a command moves between them on each
        /// successful Undo or Redo, carrying in State the value it will restore next.
        /// </summary>
        private LimitedStack<IBCUUndoCommand> _redoStack;
        private LimitedStack<IBCUUndoCommand> _undoStack;
        protected bool IsDisposed;

        /// <summary>
        /// Constructor to create instance of engine class.
        /// </summary>
        /// <param name="stackSize">Size limit of undo and redo stacks</param>
        public CBCUUndoEngine(int stackSize)
        {
            // Both stacks share one size limit, so a command moved from one stack to the other is
            // subject to the same bound.
            _undoStack = new LimitedStack<IBCUUndoCommand>(stackSize);
            _redoStack = new LimitedStack<IBCUUndoCommand>(stackSize);
        }

        /// <summary>
        /// Add an undo to undo stack.
        /// </summary>
        /// <param name="undo">ICUUndoCommand to add to undo stack.</param>
        /// <returns>bool success</returns>
        public bool AddUndo(IBCUUndoCommand undo)
        {
            // Adding an undo clears the redo stack, because earlier redo entries no longer apply
            // after a new change is recorded.
            _undoStack.Push(undo);
            _redoStack.Clear();
            FireCanUndoEvent();
            FireCanRedoEvent();
            return true;
        }

        /// <summary>
        /// Add and redo to redo stack.
        /// </summary>
        /// <param name="redo">ICUUndoCommand to add to redo stack.</param>
        /// <returns>bool success</returns>
        public bool AddRedo(IBCUUndoCommand redo)
        {
            _redoStack.Push(redo);
            FireCanRedoEvent();
            return true;
        }

        /// <summary>
        /// Property indicating undo stack has items to undo.
        /// </summary>
        public bool CanUndo => _undoStack.Count > 0;

        /// <summary>
        /// Property indicating redo stack has items to redo.
        /// </summary>
        public bool CanRedo => _redoStack.Count > 0;

        /// <summary>
        /// Perform an undo (if undo items exist in undo stack).
        /// </summary>
        /// <returns>bool success</returns>
        public bool Undo()
        {
            // The value captured here is what the model holds before Do runs, so it becomes the
            // value a later redo must restore.
            object currentState = null;
            if (!CanUndo)
                return false;
            var undo = _undoStack.Pop();
            currentState = undo.CurrentState;
            // If Do returns false the command has already been popped and is not pushed anywhere,
            // so it is dropped from both histories.
            var ret = undo.Do();
            if (ret)
            {
                // Swapping State to the pre-undo value lets the same command object serve as its
                // own redo; calling Do again flips the model back.
                undo.State = currentState;
                _redoStack.Push(undo);
            }
            // Both events fire even on failure, because the pop alone may have changed whether
            // either stack is empty.
            FireCanUndoEvent();
            FireCanRedoEvent();
            return ret;
        }

        /// <summary>
        /// Performa a redo (if redo items exist in redo stack).
        /// </summary>
        /// <returns>bool success</returns>
        public bool Redo()
        {
            object currentState = null;
            if (!CanRedo)
                return false;
            // Mirror of Undo: the model value before redoing is saved into State so the command
            // can undo again from the undo stack.
            var redo = _redoStack.Pop();
            currentState = redo.CurrentState;
            var ret = redo.Do();
            if (ret)
            {
                redo.State = currentState;
                _undoStack.Push(redo);
            }
            FireCanUndoEvent();
            FireCanRedoEvent();
            return ret;
        }
        #region IDisposable Support

        /// <summary>
        /// Dispose engine and clear undo and redo stacks.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Method to implement IDisposable.
        /// </summary>
        /// <param name="disposing"></param>
        protected virtual void Dispose(bool disposing)
        {
            // Repeated calls are ignored once disposing has run; a call with disposing false
            // leaves the flag unset and does nothing.
            if (IsDisposed) return;
            if (disposing)
            {
                IsDisposed = true;
                _redoStack.Clear();
                _undoStack.Clear();
            }

        }
        #endregion

        /// <summary>
        /// Event routine to fire the CanUndo event
        /// </summary>
        private void FireCanUndoEvent()
        {
            // The argument carries the current CanUndo value, so handlers receive the resulting
            // state rather than a change notification alone.
            CanUndoEvent?.Invoke(this, new ECUEBooleanEventArgs(CanUndo));
        }

        /// <summary>
        /// Event routine to fire the CanRedo event
        /// </summary>
        private void FireCanRedoEvent()
        {
            CanRedoEvent?.Invoke(this, new ECUEBooleanEventArgs(CanRedo));
        }
    }
}
