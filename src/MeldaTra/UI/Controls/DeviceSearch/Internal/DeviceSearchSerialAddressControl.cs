/*
 * Binds two numeric boxes to the lower and upper device addresses of a serial search in a settings
 * model, and localizes their captions. Load sets the caption and the label between the boxes.
 * Assigning Model drops the old bindings of both boxes and, for a non-null model, binds each box's
 * Value to its own model property, so edits flow back as they happen. A null model only removes
 * the bindings and leaves the boxes at their last values.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using MeldaTra.Communication.Contracts.DeviceSearch.SearchSettings;
using MeldaTra.Resources;

namespace MeldaTra.UI.Controls.DeviceSearch.Internal
{
    public partial class DeviceSearchSerialAddressControl : DeviceSearchBaseControl
    {
        #region Constructor

        public DeviceSearchSerialAddressControl()
        {
            InitializeComponent();
            Load += DeviceSearchSerialAddressControl_Load;
        }

        #endregion Constructor

        #region Eventhdlr

        void DeviceSearchSerialAddressControl_Load(object sender, EventArgs e)
        {
            UpdateLanguage();
        }

        #endregion Eventhdlr

        #region Public methods & Eventhandling

        public void UpdateLanguage()
        {
            if (Assembly.GetEntryAssembly() == null)
                return;

            labViewText.Text = ResMan.GetStringResource("DeviceAddressRange");
            labSerialDeviceAddressRangeTo.Text = ResMan.GetStringResource("_To");
        }

        /// <summary>
        /// Each box is limited to 0..99 on its own. The minimum can be entered above the maximum.
        /// Formatting lets the binding convert the model values to the decimal Value.
        /// </summary>
        public override IBCCDeviceSearchSettings Model
        {
            set
            {
                _model = value;
                // Both boxes are cleared before the null check, so assigning null also detaches
                // them from the previous model.
                numSerialDeviceAddressMin.DataBindings.Clear();
                numSerialDeviceAddressMax.DataBindings.Clear();
                // Both boxes are bound in the same step, so either both follow a model or neither
                // does.
                if (_model != null)
                {
                    numSerialDeviceAddressMin.DataBindings.Add("Value", _model, "SerialDeviceAddressMin", true, DataSourceUpdateMode.OnPropertyChanged);
                    numSerialDeviceAddressMax.DataBindings.Add("Value", _model, "SerialDeviceAddressMax", true, DataSourceUpdateMode.OnPropertyChanged);
                }
            }
        }
        #endregion Public methods

        #region Private Methods

        #endregion Private Methods
    }
}
