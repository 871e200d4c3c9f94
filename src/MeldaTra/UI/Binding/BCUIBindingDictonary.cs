/*
 * Groups BCUBinding objects by model property name so a whole view can be bound to one model,
 * rebound to another, or unbound with single calls. The Add overloads only register bindings, and
 * no control is bound until SetBindings hands them a model. SetBindings resets every registered
 * binding, then binds each one, then raises ModelChanged. Dispose resets and drops everything and
 * leaves the dictionary empty.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace MeldaTra.UI.Binding
{
    public class BCUIBindingDictonary : Dictionary<string, List<BCUBinding>>, IDisposable
    {
        private bool _disposed;

        public event EventHandler<BCUIBindingModelChangedEventArgs> ModelChanged;

        /// <summary>
        /// Creates the list for a model property on first use, so several control properties can be
        /// registered under the same model property key.
        /// </summary>
        public void Add(Control parent, string modelProperty, string controlPropertyName, DataSourceUpdateMode updateMode, params IBindableComponent[] controlsToBind)
        {
            if (!ContainsKey(modelProperty))
                base.Add(modelProperty, new List<BCUBinding>());

            this[modelProperty].Add(new BCUBinding(parent, modelProperty, controlPropertyName, updateMode, controlsToBind));
        }

        public void Add(Control parent, string modelProperty, string controlPropertyName, params IBindableComponent[] controlsToBind)
        {
            if (!ContainsKey(modelProperty))
                base.Add(modelProperty, new List<BCUBinding>());

            this[modelProperty].Add(new BCUBinding(parent, modelProperty, controlPropertyName, DataSourceUpdateMode.OnPropertyChanged, controlsToBind));
        }

        /// <summary>
        /// The BindingSource is assigned after construction; BCUBinding then sets its DataSource to
        /// each model and binds the controls to it instead of to the model.
        /// </summary>
        public void Add(Control parent, string modelProperty, string controlPropertyName, BindingSource bs, params IBindableComponent[] controlsToBind)
        {
            if (!ContainsKey(modelProperty))
                base.Add(modelProperty, new List<BCUBinding>());

            this[modelProperty].Add(new BCUBinding(parent, modelProperty, controlPropertyName, DataSourceUpdateMode.OnPropertyChanged, controlsToBind){BindingSource = bs});
        }

        /// <summary>
        /// Without a parent the binding never waits for a parent's binding state and is applied as
        /// soon as SetBindings runs.
        /// </summary>
        public void Add(string modelProperty, string controlPropertyName, params IBindableComponent[] controlsToBind)
        {
            if (!ContainsKey(modelProperty))
                base.Add(modelProperty, new List<BCUBinding>());

            this[modelProperty].Add(new BCUBinding(null, modelProperty, controlPropertyName, DataSourceUpdateMode.OnPropertyChanged, controlsToBind));
        }

        public void SetBindings(object model)
        {
            SetBindings(model, false);
        }

        /// <summary>
        /// With withoutReset = true, existing control bindings stay in place and the new ones are
        /// added on top. A null model resets everything and binds nothing, because BCUBinding
        /// stores null and returns; ModelChanged is still raised with null.
        /// </summary>
        public void SetBindings(object model, bool withoutReset)
        {
            if (!withoutReset)
            {
                // reset old bindings
                foreach (var bindingList in Values)
                {
                    foreach (var binding in bindingList)
                    {
                        // Failures are swallowed per binding, so one broken binding does not stop
                        // the rest.
                        try
                        {
                            binding.ResetBinding();
                        }
                        catch{}
                    }
                }
            }

            foreach (var bindingList in Values)
            {
                foreach (var binding in bindingList)
                {
                    try
                    {
                        binding.SetBinding(model);
                    }
                    catch { System.Diagnostics.Debug.Print("### ERROR  SetBinding: " + binding._modelPropertyName); }
                }
            }

            // Raised after all bindings are set, so handlers see the controls already bound to the
            // new model.
            if(ModelChanged != null)
                ModelChanged(this, new BCUIBindingModelChangedEventArgs(model));
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            // Only Dispose(true) does the work and sets _disposed, so a second Dispose call does
            // nothing.
            if (!_disposed)
            {
                if (disposing)
                {
                    // Reset and remove all binding
                    foreach (var bindingList in Values)
                    {
                        foreach (var binding in bindingList)
                            binding.ResetBinding();
                    }
                         
                    foreach (var bindingList in Values)
                    {
                        bindingList.Clear();
                    }

                    Clear();
                    _disposed = true;
                }
            }
        }

    
    }
}
