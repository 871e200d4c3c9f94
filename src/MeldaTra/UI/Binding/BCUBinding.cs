using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;
using MeldaTra.UI.Parameters;

namespace MeldaTra.UI.Binding
{
    /// <summary>
    /// Binds one model property to the same control property on several components, optionally
    /// through a BindingSource, and follows the parent view's binding state.
    /// </summary>
    public class BCUBinding
    {
        internal readonly string _modelPropertyName;

        private readonly string _controlPropertyName;

        private readonly System.Windows.Forms.DataSourceUpdateMode _updateMode;

        private IBCUIDataBindingUserControl _parentWithBindingState; // View Control wenn mit Parent verbinden -> sonst null

        private object _model;

        public BindingSource BindingSource { get; set; }

        public IBindableComponent[] BindingControls { get; set; }

        public BCUBinding(Control parent, string modelProperty, string controlPropertyName, DataSourceUpdateMode updateMode, params IBindableComponent[] controlsToBind)
        {
            
            // A parent that does not implement IBCUIDataBindingUserControl counts as no parent,
            // and the binding is applied at once.
            _parentWithBindingState = parent as IBCUIDataBindingUserControl;

            if (_parentWithBindingState != null)
                _parentWithBindingState.BindingStateChanged += ParentWithBindingStateBindingStateChanged;
          
            _modelPropertyName = modelProperty;

            _controlPropertyName = controlPropertyName;

            // Mono's modal dialog disables its owner through Control.Enabled (Windows disables only the window), which an
            // Enabled binding would write into the model (limit switches and buttons off): Enabled shows the model only
            _updateMode = controlPropertyName == "Enabled" ? DataSourceUpdateMode.Never : updateMode;

            BindingControls = controlsToBind;
        }

        private void ParentWithBindingStateBindingStateChanged(object sender, BCUIBindingStateChangedEventArgs e)
        {
            // With no model yet there is nothing to rebind. Otherwise the bindings are removed and
            // SetBinding re-adds them only if the parent is now active, so switching the state off
            // leaves the controls unbound.
            if (_model == null) return;
            ResetBinding();
            SetBinding(_model);
        }

        public void SetBinding(object model)
        {
            try
            {
                // The model is stored even when null, so a later state change then does nothing; a
                // null model does not remove existing bindings.
                _model = model;
                // BindingSource für die Container setzen
                if (_model == null) return;
                if (BindingSource != null) BindingSource.DataSource = _model;

                // View Control hat keine Parent -> Control Model sofort binden
                if (_parentWithBindingState == null) SetLokalBinding(_model);
                //View Control als Parent
                else
                {
                    //Binding nur aktiv setzen
                    if (_parentWithBindingState.BindingActiv) SetLokalBinding(_model);
                }
            }
            catch { Debug.Print("### ERROR SetBinding: " + model.ToString()); }
        }

        /// <summary>
        /// This must run before binding again, because Windows Forms rejects a second binding on
        /// the same control property.
        /// </summary>
        public void ResetBinding()
        {
            foreach (var bindableComponent in BindingControls)
            {
                var b = bindableComponent.DataBindings[_controlPropertyName];
                if (b != null)
                {
                    // Mono keeps a removed binding connected to the control: it would go on writing to its old model
                    b.DataSourceUpdateMode = DataSourceUpdateMode.Never;
                    b.ControlUpdateMode = ControlUpdateMode.Never;
                    bindableComponent.DataBindings.Remove(b);
                }
            }
        }

        /// <summary>
        /// .NET's binding begins the edit of an IEditableObject model before it writes a value into it, which the
        /// forms' CancelEdit relies on; Mono's binding does not, so it is begun here.
        /// </summary>
        private static void BeginEditBeforeWrite(object sender, ConvertEventArgs e)
        {
            (((System.Windows.Forms.Binding)sender).BindingManagerBase?.Current as IEditableObject)?.BeginEdit();
        }

        private void SetLokalBinding(object model)
        {
            if (BindingSource != null)
            {
                foreach (var bindableComponent in BindingControls)
                {
                    try
                    {
                        // Binding through the BindingSource lets all components share its current
                        // position; a failure on one component does not stop the others.
                        bindableComponent.DataBindings.Add(_controlPropertyName, BindingSource, _modelPropertyName,
                                                            false, _updateMode).Parse += BeginEditBeforeWrite;
                    }
                    catch { Debug.Print("### ERROR SetLokalBinding: " + _controlPropertyName.ToString()); }
                }
            }
            else
            {
                foreach (var bindableComponent in BindingControls)
                {
                    try
                    {
                        bindableComponent.DataBindings.Add(_controlPropertyName, model, _modelPropertyName,
                                                            false, _updateMode, null).Parse += BeginEditBeforeWrite;
                    }
                    catch (Exception) { Debug.Print("### ERROR SetLokalBinding: " + _controlPropertyName.ToString()); }
                }
            }
        }
    }
}
