/*
 * Shows serial port, baud rate, data format, block check and address settings, and converts them
 * to and from a CBCCSettingsRs232 object. CommunicationOptionsSettings must run first: it binds
 * the port, baud rate and data format lists and sets the address range and block check options
 * from the device's serial options. After that, the CurrentCommunicationSettings setter selects
 * the entries that match stored settings, and the getter builds a new settings object from
 * whatever the controls show. On Load, UpdateLanguage replaces the designer's fixed captions with
 * resource strings when a resource provider can be resolved.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using System.Windows.Forms;
using MeldaTra.Communication.AvaibleComInterfaces;
using MeldaTra.Communication.Enums;
using MeldaTra.Communication.Settings;
using MeldaTra.Factory;
using MeldaTra.UI.Utilities;
using MeldaTra.Resources.Contracts;
using MeldaTra.Communication.Contracts;
using MeldaTra.Communication;
using MeldaTra.DeviceManager.Contracts.ComOptions;
using MeldaTra.Factory.Contracts;

namespace MeldaTra.UI.Communication.Settings
{
    /// <summary>
    /// This is the standard BU UI settings component for RS232/485 settings
    /// </summary>
    public partial class SettingsRS232 : UserControl
    {
        #region public constructors
        /// <summary>
        /// Standard Konstruktor
        /// </summary>
        public SettingsRS232()
        {
            InitializeComponent();
        }

        private void SettingsRS232_Load(object sender, EventArgs e)
        {
            UpdateLanguage();
        }

        /// <summary>
        /// Updates the language
        /// </summary>
        public void UpdateLanguage()
        {
            // Without an entry assembly the method returns, and it does the same without an app
            // context or a resource provider below. The captions set in InitializeComponent then
            // stay.
            if (Assembly.GetEntryAssembly() == null)
                return;

            IBCFAppContext resolver = GlobalFactory.CurrentAppContext;

            if (resolver == null)
                return;

            var ciRm = resolver.GetService<IBCRResourcesProvider>();

            if (ciRm == null)
                return;

            gbSettingsHost.Text = ciRm.GetStringResource("Rs232UsbInterfaceConfiguration");
            labInterfaceRs232Interface.Text = ciRm.GetStringResource("Interface");
            labInterfaceRs232Address.Text = ciRm.GetStringResource("Address");
            labInterfaceRs232Baudrate.Text = ciRm.GetStringResource("Baudrate");
            labInterfaceRs232Dataformat.Text = ciRm.GetStringResource("Dataformat");
            chkBCC.Text = ciRm.GetStringResource("Blockcheck");
        }

        /// <summary>
        /// Set and get the current BCC settings component.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CBCCSettingsBase CurrentCommunicationSettings
        {
            get
            {
                // Null means that no port is selected or that the selected item is not a
                // CBCNamedSerialPort, so callers never get a partial settings object.
                if (cbSystemPorts.SelectedItem == null)
                    return null;

                var settings = new CBCCSettingsRs232();

                if (cbSystemPorts.SelectedItem is CBCNamedSerialPort port)
                {
                    settings.PortName = port.PortName;
                    // The settings name is simply the port name: a port named COM3 gives both Name
                    // and PortName the value COM3.
                    settings.Name = settings.PortName;
                    settings.Description = port.PortDescription;
                }
                else
                {
                    return null;
                }

                settings.BCC = chkBCC.Checked;
                settings.Address = nudAddress.IntValue;
                // cbBaudrates has no ValueMember, so SelectedValue is the bound item itself, cast
                // here to int. These casts expect both lists to have been filled by
                // CommunicationOptionsSettings with an entry selected.
                settings.BaudRate = (int)cbBaudrates.SelectedValue;
                settings.DataFormat =
                    (EBCCSerialDataFormats)cbDataFormats.SelectedValue;

                return settings;
            }

            set
            {
                // Values that do not implement IBCCSettingsRS232, null included, leave the
                // controls unchanged. Baud rate is matched by item because its list holds plain
                // values, while data format and port are matched through the ValueMember set in
                // CommunicationOptionsSettings. That call must therefore come first for these
                // selections to find anything.
                if (value is IBCCSettingsRS232 settings)
                {
                    chkBCC.Checked = settings.BCC;
                    nudAddress.IntValue = settings.Address;
                    cbBaudrates.SelectedItem = settings.BaudRate;
                    cbDataFormats.SelectedValue = settings.DataFormat;
                    cbSystemPorts.SelectedValue = settings.PortName;
                }
            }
        }
        #endregion public constructors
        #region internal method CommunicationOptionsSettings

        internal void CommunicationOptionsSettings(IBCDDeviceComOptionsSerial comOptionsSerial)
        {
            if (Assembly.GetEntryAssembly() == null)
                return;

            // The port list is built only on the first call; later calls keep the bound list and
            // its current selection. DisplayMember and ValueMember are set before DataSource so
            // the binding uses them at once.
            if (cbSystemPorts.DataSource == null)
            {
                cbSystemPorts.DisplayMember = "PortFullName";
                cbSystemPorts.ValueMember = "PortName";
                cbSystemPorts.DataSource = CBCAvailableSerialPorts.GetAvailableSerialPorts();
            }

            // The address field and its caption are hidden together when the device has no address
            // support. Minimum and Maximum bound what IntValue accepts later.
            nudAddress.Visible = comOptionsSerial.AddressSupport;
            nudAddress.Minimum = comOptionsSerial.AddressMin;
            nudAddress.Maximum = comOptionsSerial.AddressMax;
            labInterfaceRs232Address.Visible = comOptionsSerial.AddressSupport;

            chkBCC.Visible = comOptionsSerial.BccSupport;
            chkBCC.Enabled = comOptionsSerial.BccEditable;
            chkBCC.Checked = comOptionsSerial.BccDefault;
            cbBaudrates.DataSource = comOptionsSerial.BaudRates;
            cbBaudrates.SelectedItem = comOptionsSerial.BaudRateDefault;
            cbDataFormats.ValueMember = "Value";
            cbDataFormats.DisplayMember = "Text";
            cbDataFormats.DataSource = UIDataBindingLists.UiListDataFormats(comOptionsSerial.SerialDataFormats);
            cbDataFormats.SelectedValue = comOptionsSerial.SerialDataFormatDefault;
        }

        #endregion
    }
}
