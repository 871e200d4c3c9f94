/*
 * Binds one numeric box to the UDP port of a device search settings model and shows a localized
 * caption above it. The constructor hooks Load, which sets the caption; each later Model
 * assignment removes the earlier binding and, for a non-null model, binds the box's Value to the
 * model's port property in both directions.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using MeldaTra.Communication.Contracts.DeviceSearch.SearchSettings;
using MeldaTra.Resources;

namespace MeldaTra.UI.Controls.DeviceSearch.Internal
{
    public partial class DeviceSearchEthernetUDPPortControl : DeviceSearchBaseControl
    {
        #region Constructor

        public DeviceSearchEthernetUDPPortControl()
        {
            InitializeComponent();
            Load += DeviceSearchEthernetUDPPortControl_Load;
        }

        #endregion Constructor

        #region Eventhdlr

        void DeviceSearchEthernetUDPPortControl_Load(object sender, EventArgs e)
        {
            UpdateLanguage();
        }

        #endregion Eventhdlr

        #region Public methods & Eventhandling

        public void UpdateLanguage()
        {
            // With no entry assembly, the caption keeps its designer text.
            if (Assembly.GetEntryAssembly() == null)
                return;


            labViewText.Text = ResMan.GetStringResource("UdpPort");
        }

        /// <summary>
        /// The NumericUpDown limits the port to 1..65535, so 0 cannot be chosen. Formatting is
        /// enabled so the binding can convert between the model property and the decimal Value.
        /// </summary>
        public override IBCCDeviceSearchSettings Model
        {
            set
            {
                _model = value;
                // Clearing first keeps a second model assignment from adding another binding on
                // Value, which would throw.
                numUdpPort.DataBindings.Clear();
                if (_model != null)
                {
                    // OnPropertyChanged writes each change of Value to the model at once, not only
                    // when the box is validated.
                    numUdpPort.DataBindings.Add("Value", _model, "EthernetUDPPort", true, DataSourceUpdateMode.OnPropertyChanged);
                }
            }
        }
        #endregion Public methods
        #region Private Methods

        #endregion Private Methods
    }
}
