using System;
using MeldaTra.UI.Binding;

namespace MeldaTra.UI.Parameters
{
    /// <summary>
    /// View control whose bindings are only active while BindingActiv is set; BCUBinding follows
    /// BindingStateChanged to bind or unbind.
    /// </summary>
    public interface IBCUIDataBindingUserControl
    {
        bool BindingActiv { get; set; }

        event EventHandler<BCUIBindingStateChangedEventArgs> BindingStateChanged;
    }
}
