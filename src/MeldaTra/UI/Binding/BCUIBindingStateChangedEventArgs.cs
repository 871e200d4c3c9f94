/*
 * Carries a binding-active flag with a state change; BCUBinding's handler rebinds without reading
 * it.
 */
using System;

namespace MeldaTra.UI.Binding
{
    public class BCUIBindingStateChangedEventArgs : EventArgs
    { 
       public BCUIBindingStateChangedEventArgs(bool bindingActiv)
       {
           BindingActiv = bindingActiv;
       }
       
       public bool BindingActiv { get; set; }
    }
}
