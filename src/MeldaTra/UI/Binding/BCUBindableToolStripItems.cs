using System.ComponentModel;
using System.Windows.Forms;

namespace MeldaTra.UI.Binding
{
    /// <summary>
    /// A ToolStrip item is not a Control and has no DataBindings of its own; implementing
    /// IBindableComponent lets BCUBinding bind to it.
    /// </summary>
    public class BCUBindableToolStripButton : ToolStripButton, IBindableComponent
    {
        private BindingContext _bindingContext;
        private ControlBindingsCollection _dataBindings;

        /// <summary>
        /// Das Binding-Kontext-Objekt zurückgeben oder setzen
        /// </summary>
        [Browsable(false)]
        public BindingContext BindingContext
        {
            get
            {
                // Created on first use; unless one is assigned, each item has its own context and
                // does not share currency managers with the form.
                if (_bindingContext == null)
                {
                    _bindingContext = new BindingContext();
                }
                return _bindingContext;
            }

            set
            {
                _bindingContext = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ControlBindingsCollection DataBindings
        {
            get
            {
                // Created on first access and then kept, so bindings that BCUBinding adds and
                // later removes act on the same collection.
                if (_dataBindings == null)
                {
                    _dataBindings = new ControlBindingsCollection(this);
                }

                return _dataBindings;
            }
        }

        /// <summary>
        /// The item's own visibility (Available) as the bound value: Visible reads false while the
        /// item's menu is closed, and Mono's binding writes a bound Visible back after setting it.
        /// </summary>
        public new bool Visible
        {
            get { return Available; }
            set { base.Visible = value; }
        }

        ~BCUBindableToolStripButton()
        {
            _bindingContext = null;
            _dataBindings = null;
        }
    }

    /// <summary>
    /// Same as BCUBindableToolStripButton, for menu items.
    /// </summary>
    public class BCUBindableToolStripMenuItem : ToolStripMenuItem, IBindableComponent
    {
        private BindingContext _bindingContext;
        private ControlBindingsCollection _dataBindings;

        /// <summary>
        /// Das Binding-Kontext-Objekt zurückgeben oder setzen
        /// </summary>
        [Browsable(false)]
        public BindingContext BindingContext
        {
            get
            {
                if (_bindingContext == null)
                {
                    _bindingContext = new BindingContext();
                }
                return _bindingContext;
            }

            set
            {
                _bindingContext = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ControlBindingsCollection DataBindings
        {
            get
            {
                if (_dataBindings == null)
                {
                    _dataBindings = new ControlBindingsCollection(this);
                }

                return _dataBindings;
            }
        }

        /// <summary>
        /// The item's own visibility (Available) as the bound value: Visible reads false while the
        /// item's menu is closed, and Mono's binding writes a bound Visible back after setting it.
        /// </summary>
        public new bool Visible
        {
            get { return Available; }
            set { base.Visible = value; }
        }

        ~BCUBindableToolStripMenuItem()
        {
            _bindingContext = null;
            _dataBindings = null;
        }
    }
}
