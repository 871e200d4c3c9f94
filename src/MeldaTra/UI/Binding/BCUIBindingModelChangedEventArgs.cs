/*
 * Carries the model passed to SetBindings, possibly null, to ModelChanged handlers.
 */
using System;

namespace MeldaTra.UI.Binding
{
    public class BCUIBindingModelChangedEventArgs : EventArgs
    {
        public BCUIBindingModelChangedEventArgs(object model)
        {
            Model = model;
        }

        public object Model { get; protected set; }
    }
}
