/*
 * Lets the user choose between an RS-232 and an Ethernet TCP interface and edit its settings and
 * timeout. The two settings controls lie on top of each other in one host panel. The checked radio
 * button decides which one is visible and which one CurrentCommunicationSettings reads from or
 * writes to. The timeout box is shared by both, and a zero timeout becomes 1000 ms whenever the
 * property is read or written. Captions come from the resource provider on Load.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using MeldaTra.Communication.Contracts;
using MeldaTra.Communication.Enums;
using MeldaTra.Communication.Settings;
using MeldaTra.Factory;
using MeldaTra.Factory.Contracts;
using MeldaTra.Resources;
using MeldaTra.Resources.Contracts;
using MeldaTra.DeviceManager.Contracts.ComOptions;
using MeldaTra.DeviceManager.Implementations.ComOptions;
using MeldaTra.UI.Communication.Settings;

namespace MeldaTra.UI.Controls.Communication.SPS.CommunicationSettings
{
    public partial class SettingsSpsCommunicationInterface : UserControl
    {
        public SettingsSpsCommunicationInterface()
        {
            InitializeComponent();

            // Without an entry assembly, as under design-time hosting, the settings controls get
            // no option objects and no Load handler is attached.
            if (Assembly.GetEntryAssembly() == null)
                return;

            InitializeLocal();

            Load += SettingsCommunikationInterface_Load;
        }

        /// <summary>
        /// Checks again so that captions are only fetched from the app context when running inside
        /// an application.
        /// </summary>
        private void SettingsCommunikationInterface_Load(object sender, EventArgs e)
        {
            if (Assembly.GetEntryAssembly() == null)
                return;

            UpdateLanguage();
        }

        /// <summary>Updates the language.</summary>
        public void UpdateLanguage()
        {
            // The context and provider are fetched on each call, so calling this again later
            // refreshes all four captions.
            IBCFAppContext appContext = GlobalFactory.CurrentAppContext;
            IBCRResourcesProvider rp = appContext.GetService<IBCRResourcesProvider>();

            labTimeout.Text = rp.GetStringResource("Timeout");
            labInterfaceType.Text = rp.GetStringResource("InterfaceType");
            radInterfaceTypeRs232.Text = rp.GetStringResource("Rs232");
            radInterfaceTypeTcp.Text = rp.GetStringResource("EthernetTcp");
        }

        /// <summary> The current communication settings. </summary>
        ///<exception cref="NotImplementedException"></exception>
        public CBCCSettingsBase CurrentCommunicationSettings
        {
            // Returns the settings object of the checked interface, with the timeout box copied
            // into its Timeout. If neither radio button is checked, it throws
            // NotImplementedException. A timeout of 0 is first changed to 1000 in the box itself,
            // so reading the property can also change the UI.
            get
            {
                CBCCSettingsBase communicationsSettingsBase = null;

                if (radInterfaceTypeRs232.Checked)
                {
                    communicationsSettingsBase = uctSettingsRS232.CurrentCommunicationSettings;
                }
                else if (radInterfaceTypeTcp.Checked)
                {
                    communicationsSettingsBase = uctSettingsTcp.CurrentCommunicationSettings;
                }
                else
                {
                    throw new NotImplementedException();
                }

                if (nudTimeOut.IntValue == 0)
                    nudTimeOut.IntValue = 1000;

                if (communicationsSettingsBase != null)
                {
                    communicationsSettingsBase.Timeout = nudTimeOut.IntValue;
                }

                return communicationsSettingsBase;
            }
            set
            {
                // Checking a radio button raises RadInterfaceTypeModeCheckedChanged, which shows
                // the matching settings control before the values are handed to it. Interface
                // types other than RS-232 and TCP throw.
                switch (value.ComTyp)
                {
                    case EBCCCommunicationInterfaceTypes.SerialPortRs232:
                        radInterfaceTypeRs232.Checked = true;
                        uctSettingsRS232.CurrentCommunicationSettings = value;
                        break;
                    case EBCCCommunicationInterfaceTypes.TcpIp:
                        radInterfaceTypeTcp.Checked = true;
                        uctSettingsTcp.CurrentCommunicationSettings = value;
                        break;
                    default:
                        throw new NotImplementedException(value.ComTyp.ToString());
                }

                // Example: a stored Timeout of 0 shows as 1000, while 2500 stays 2500.
                nudTimeOut.IntValue = value.Timeout;

                if (nudTimeOut.IntValue == 0)
                    nudTimeOut.IntValue = 1000;
            }
        }

        private void InitializeLocal()
        {
            // Each settings control is given a freshly created default options object. A null
            // object would disable that interface's radio button instead.
            var comOptionsSerial = new CBCDSpsComOptionsSerialBase();
            var comOptionsEthernet = new CBCDSpsComOptionsTcpBase();

            InitializeDeviceCommunicationOptionsSettingsRs232(comOptionsSerial);
            InitializeDeviceCommunicationOptionsSettingsTcp(comOptionsEthernet);
        }

        private void RadInterfaceTypeModeCheckedChanged(object sender, EventArgs e)
        {
            RadioButton rb = sender as RadioButton;

            // Both radio buttons raise CheckedChanged on a switch. The one being unchecked returns
            // here, so only the newly checked one changes visibility.
            if (rb == null || !rb.Checked)
                return;

            // Both controls share panSettingsHost, so both are hidden first, then the chosen one
            // is shown, made to fill the panel and brought to the front.
            uctSettingsTcp.Visible = false;
            uctSettingsRS232.Visible = false;

            if (rb.Equals(radInterfaceTypeTcp))
            {
                uctSettingsTcp.Visible = true;
                uctSettingsTcp.Dock = DockStyle.Fill;
                uctSettingsTcp.BringToFront();
            }
            else if (rb.Equals(radInterfaceTypeRs232))
            {
                uctSettingsRS232.Visible = true;
                uctSettingsRS232.Dock = DockStyle.Fill;
                uctSettingsRS232.BringToFront();
            }
            else
            {
                throw new NotSupportedException(rb.Text);
            }
        }

        private void InitializeDeviceCommunicationOptionsSettingsTcp(IBCDDeviceComOptionsEthernet comOptionsEthernet)
        {
            if (comOptionsEthernet != null)
            {
                uctSettingsTcp.CommunicationOptionsSettings(comOptionsEthernet);
            }
            else
            {
                radInterfaceTypeTcp.Enabled = false;
            }
        }

        private void InitializeDeviceCommunicationOptionsSettingsRs232(IBCDDeviceComOptionsSerial comOptionsSerial)
        {
            if (comOptionsSerial != null)
            {
                uctSettingsRS232.CommunicationOptionsSettings(comOptionsSerial);
            }
            else
            {
                radInterfaceTypeRs232.Enabled = false;
            }
        }
    }
}
