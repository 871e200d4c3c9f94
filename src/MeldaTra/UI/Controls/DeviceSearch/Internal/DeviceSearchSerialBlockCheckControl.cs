/*
 * Shows two check boxes that switch a serial block check on and off, localizes their captions on
 * Load, and binds each box's Checked state to a flag of the device search settings model. Each
 * Model assignment first drops both old bindings, so a later model replaces the earlier one
 * instead of adding to it. A null model leaves the boxes unbound, with their current check states.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using MeldaTra.Communication.Contracts.DeviceSearch.SearchSettings;
using MeldaTra.Resources;

namespace MeldaTra.UI.Controls.DeviceSearch.Internal
{
    public partial class DeviceSearchSerialBlockCheckControl : DeviceSearchBaseControl
    {
        #region Constructor

        public DeviceSearchSerialBlockCheckControl()
        {
            InitializeComponent();
            Load += DeviceSearchSerialBlockCheckControl_Load;
        }

        #endregion Constructor

        #region Eventhdlr

        void DeviceSearchSerialBlockCheckControl_Load(object sender, EventArgs e)
        {
            UpdateLanguage();
        }

        #endregion Eventhdlr

        #region Public methods & Eventhandling

        public void UpdateLanguage()
        {
            if (Assembly.GetEntryAssembly() == null)
                return;

            labViewText.Text = ResMan.GetStringResource("Blockcheck");
            chkOn.Text = ResMan.GetStringResource("On");
            chkOff.Text = ResMan.GetStringResource("Off");
        }

        /// <summary>
        /// Two independent check boxes, each bound to its own flag. The UI lets both be checked, or
        /// neither, at the same time.
        /// </summary>
        public override IBCCDeviceSearchSettings Model
        {
            set
            {
                _model = value;
                // Without this, binding Checked again for a new model would throw, because one
                // property cannot hold two bindings.
                chkOn.DataBindings.Clear();
                chkOff.DataBindings.Clear();
                if (_model != null)
                {
                    // OnPropertyChanged writes a click to the flag at once, not when the box loses
                    // focus.
                    chkOn.DataBindings.Add("Checked", _model, "SerialBlockCheckOn", false, DataSourceUpdateMode.OnPropertyChanged);
                    chkOff.DataBindings.Add("Checked", _model, "SerialBlockCheckOff", false, DataSourceUpdateMode.OnPropertyChanged);
                }
            }
        }
        #endregion Public methods
        #region Private Methods

        #endregion Private Methods
    }
}
