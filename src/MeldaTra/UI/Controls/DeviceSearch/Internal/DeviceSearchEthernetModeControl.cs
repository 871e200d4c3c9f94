/*
 * Lets the user choose between a broadcast Ethernet device search and a search at one specific
 * address, bound to a search-settings model. Assigning Model rebinds both radio buttons and the IP
 * box to the model's flags and address, so checking a button writes its flag straight back to the
 * model. Loading the control replaces the designer texts with localized strings. The
 * CheckedChanged and Click handlers all end in ChangeCheckedState, which checks again whichever
 * button the Click handlers last stored in the active field.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using MeldaTra.Communication.Contracts.DeviceSearch.SearchSettings;
using MeldaTra.Resources;

namespace MeldaTra.UI.Controls.DeviceSearch.Internal
{
    public partial class DeviceSearchEthernetModeControl : DeviceSearchBaseControl
    {
        #region Constructor

        public DeviceSearchEthernetModeControl()
        {
            InitializeComponent();
            // Localization waits for Load, so the texts are set when the control is about to be
            // shown rather than during construction.
            Load += DeviceSearchEthernetModeControl_Load;
        }

        #endregion Constructor

        #region Eventhdlr

        void DeviceSearchEthernetModeControl_Load(object sender, EventArgs e)
        {
            UpdateLanguage();
        }

        #endregion Eventhdlr

        #region Public methods & Eventhandling

        public void UpdateLanguage()
        {
            // When the process has no managed entry assembly, the resource lookup is skipped and
            // the texts set in InitializeComponent stay.
            if (Assembly.GetEntryAssembly() == null)
                return;
            
            labViewText.Text = ResMan.GetStringResource("EthernetSearchModis");

            radEthernetSearchBroadcast.Text = ResMan.GetStringResource("Broadcast");
            radEthernetSearchSpecial.Text = ResMan.GetStringResource("SpecialAddress");

        }

        /// <summary>
        /// A new assignment first clears the earlier bindings. Each radio button writes its own
        /// model flag, and the IP box is enabled only while the special-address flag is true.
        /// </summary>
        public override IBCCDeviceSearchSettings Model
        {
            set
            {
                // The field is stored even when null; the bindings are then cleared and none are
                // added, which leaves the controls unbound.
                _model = value;
                radEthernetSearchBroadcast.DataBindings.Clear();
                radEthernetSearchSpecial.DataBindings.Clear();
                uctrlIpSpecial.DataBindings.Clear();
                if (_model != null)
                {
                    // OnPropertyChanged pushes the checked state to the model as soon as it
                    // changes, not only when focus leaves the button.
                    radEthernetSearchBroadcast.DataBindings.Add("Checked", _model, 
                        "EthernetUseBroadCast", false, DataSourceUpdateMode.OnPropertyChanged);
                    radEthernetSearchSpecial.DataBindings.Add("Checked", _model,
                         "EthernetUseBroadCastSpecial", false, DataSourceUpdateMode.OnPropertyChanged);
                    uctrlIpSpecial.DataBindings.Add("Enabled", _model, "EthernetUseBroadCastSpecial", 
                        false, DataSourceUpdateMode.Never);    // shown only (Mono's modal dialogs disable the other forms)
                    uctrlIpSpecial.DataBindings.Add("TheIPAddress", _model, "EthernetBroadCastSpecialAddress", 
                        false, DataSourceUpdateMode.OnPropertyChanged);
                }
            }
        }
        #endregion Public methods

        #region Eventhandling

        private void radEthernetSearchSpecial_CheckedChanged(object sender, EventArgs e)
        {
            ChangeCheckedState();
        }

        private void radEthernetSearchBroadcast_CheckedChanged(object sender, EventArgs e)
        {
            ChangeCheckedState();
        }

        private void radEthernetSearchBroadcast_Click(object sender, EventArgs e)
        {
            active = (RadioButton)sender;
            ChangeCheckedState();
        }

        private void radEthernetSearchSpecial_Click(object sender, EventArgs e)
        {
            active = (RadioButton)sender;
            ChangeCheckedState();
        }

        /// <summary>
        /// Does nothing until a Click handler has stored a button in active; after that, every
        /// checked-state change of either button checks that stored button again.
        /// </summary>
        void ChangeCheckedState()
        {
            if (active != null) active.Checked = true;
        }
        #endregion Eventhandling

        #region Private Methods

        #endregion Private Methods
    }
}
