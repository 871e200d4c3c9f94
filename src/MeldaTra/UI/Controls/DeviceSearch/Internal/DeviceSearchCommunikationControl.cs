using System.Reflection;
using MeldaTra.Communication.Contracts.DeviceSearch.SearchSettings;

namespace MeldaTra.UI.Controls.DeviceSearch.Internal
{
    public partial class DeviceSearchCommunikationControl : DeviceSearchBaseControl
    {
        public DeviceSearchCommunikationControl()
        {
            InitializeComponent();
            Load += DeviceSearchCommunikationControl_Load;
        }

        private void DeviceSearchCommunikationControl_Load(object sender, System.EventArgs e)
        {
            UpdateLanguage();
        }

        public void UpdateLanguage()
        {
            if (Assembly.GetEntryAssembly() == null) return;

            labViewText.Text = ResMan.GetStringResource("CommunicationTypes");
            cbSerial.Text = ResMan.GetStringResource("Serial");
            cbEthernet.Text = ResMan.GetStringResource("EthernetUdp");

        }

        /// <summary>
        /// Existing bindings are cleared on every assignment, and new ones are added for a non-null
        /// model. Only the serial flag is bound here; the USB
        /// flag has no checkbox in this view.
        /// </summary>
        public override IBCCDeviceSearchSettings Model
        {
            get { return _model; }
            set
            {
                _model = value;
                cbEthernet.DataBindings.Clear();
                cbSerial.DataBindings.Clear();
                if (_model != null)
                {
                    // OnPropertyChanged writes the new value to the model as soon as the box is
                    // checked. The model then raises PropertyChanged, which DeviceSearchControl
                    // uses to show or hide groups.
                    cbEthernet.DataBindings.Add("Checked", _model, "EthernetSearchActiv", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
                    cbSerial.DataBindings.Add("Checked", _model, "SerialSearchActiv", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
                }
            }
        }

    }
}
