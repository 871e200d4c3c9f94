using MeldaTra.UndoEngine.Contract;
using MeldaTra.Utilities.Extemsions;
using System.Reflection;

namespace MeldaTra.UndoEngine.Implementation.Commands
{
    /// <summary>
    /// Undo command that restores one public instance property, located by name through reflection.
    /// </summary>
    public class CBCUUndoCommandPropertyName : IBCUUndoCommand
    {
        /// <summary>
        /// State variable into which stack values are stored and accessed for undo and redo stacks.
        /// </summary>
        public object State { get; set; }

        private IBCUUndoEnabled _undoModel;
        private string _propertyName;

        /// <summary>
        /// Command State value
        /// </summary>
        public object CurrentState => _undoModel.GetValue<object>(_propertyName); 

        /// <summary>
        /// Constructor to set the underlying model and precondition state value for the command.
        /// </summary>
        /// <param name="model">model to be undone</param>
        /// <param name="propertyname">name of property to be undone</param>
        /// <param name="value">value property is to be set to on undo</param>
        public CBCUUndoCommandPropertyName(IBCUUndoEnabled model, string propertyname, object value)
        {
            // With this overload the caller supplies the value to restore, which need not match
            // the property's current value.
            _undoModel = model;
            _propertyName = propertyname;
            State = value;
        }

        /// <summary>
        /// Constructor to set the underlying model for command. Uses current value property of the model as the precondition state.
        /// </summary>
        /// <param name="model">model to be undone</param>
        /// <param name="propertyname">name of property to be undone</param>
        public CBCUUndoCommandPropertyName(IBCUUndoEnabled model, string propertyname)
        {
            _undoModel = model;
            _propertyName = propertyname;
            // Reads the property now, so the command must be created before the property is
            // changed.
            State = _undoModel.GetValue<object>(propertyname);
        }

        /// <summary>
        /// Method to perform the undo. Sets the UndoInProcess flag then updates the property value to the precondition state.
        /// </summary>
        /// <returns>bool success</returns>
        public bool Do()
        {
            _undoModel.UndoInProcess = true;
            // GetProperty returns null for a missing or non-public name, and SetValue then throws,
            // leaving UndoInProcess set to true.
            PropertyInfo prop = _undoModel.GetType().GetProperty(_propertyName, BindingFlags.Public | BindingFlags.Instance);
            // State must be assignable to the property type; a null State for a value-type
            // property makes SetValue throw.
            prop.SetValue(_undoModel, State, null);
            _undoModel.UndoInProcess = false;
            return true;
        }
    }
}
