/*
 * Lists the serial ports from the model's preset list as checkable items and tracks the checked
 * ones in a BindingList over the model's SerialPorts. Setting Model fills the items, creates that
 * list and calls ListPortsChanged once to check the items of ports already selected. Ports are
 * matched by PortName throughout, so a preset and a selected port with the same name count as one
 * port.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MeldaTra.Communication.AvaibleComInterfaces;
using MeldaTra.Communication.Contracts.DeviceSearch.SearchSettings;
using MeldaTra.Resources;
using TestApp1.Search.NewDeviceSearch.Internal;

namespace MeldaTra.UI.Controls.DeviceSearch.Internal
{
    public partial class DeviceSearchSerialPortControl : DeviceSearchListViewBaseControl
    {
        /// <summary>
        /// Keyed by PortName; when several presets share a name, only the first gets an item.
        /// </summary>
        private Dictionary<string, ListViewItem> _dictItems;

        public DeviceSearchSerialPortControl()
        {
            InitializeComponent();
            Load += DeviceSearchSerialPortControl_Load;
        }

        private void DeviceSearchSerialPortControl_Load(object sender, EventArgs e)
        {
            UpdateLanguage();
        }

        public override void UpdateLanguage()
        {
            if (Assembly.GetEntryAssembly() == null)
                return;

            labViewText.Text = ResMan.GetStringResource("SerialPorts");
            cmdAll.Text = ResMan.GetStringResource("All");
            cmdNone.Text = ResMan.GetStringResource("NONE");
            lvwList.Columns[0].Text = ResMan.GetStringResource("Value");
        }

        public override IBCCDeviceSearchSettings Model
        {
            set
            {
                _model = value;
                if (_model == null) return;

                ShowDataInitializeData(_model.PresettingSerialPorts);
                // The BindingList wraps the model's list, so adds and removes made on check
                // changes reach the model's SerialPorts.
                _listPorts = new BindingList<CBCNamedSerialPort>(_model.SerialPorts);
                // Called directly with null arguments just to check the items of ports already
                // selected.
                ListPortsChanged(null, null);
            }
        }

        /// <summary>
        /// Flag für ItemChecked Event
        /// - Da jeder Aufruf sonst das Event auslöst, behandeln wir das event nur, wenn der anwender gerade ein Element abhackt
        /// </summary>
        private bool _isInitialized;

        /// <summary>
        /// Liste mit allen in der GUI selektierten Ports
        /// </summary>
        private BindingList<CBCNamedSerialPort> _listPorts;

        private void ShowDataInitializeData(IEnumerable<CBCNamedSerialPort> serialPorts)
        {
            _dictItems = new Dictionary<string, ListViewItem>();

            ListViewItem lvi;
            foreach (var port in serialPorts)
            {
                lvi = new ListViewItem(port.PortFullName);
                lvi.Tag = port;

                if (!_dictItems.ContainsKey(port.PortName))
                    _dictItems.Add(port.PortName, lvi);
            }

            lvwList.Items.AddRange(_dictItems.Values.ToArray());
            lvwList.AutoResizeColumns(ColumnHeaderAutoResizeStyle.HeaderSize);


        }

        private void ListPortsChanged(object sender, ListChangedEventArgs e)
        {
            // Held false while checks are set from code so LvwListItemChecked ignores them; with
            // no list it stays false and clicks are ignored too.
            _isInitialized = false;

            if (_listPorts == null)
                return;

            foreach (var port in _listPorts)
            {
                if (_dictItems.ContainsKey(port.PortName))
                {
                    // Selected ports whose name matches no preset stay in the list without an
                    // item.
                    _dictItems[port.PortName].Checked = true;
                }
            }
            _isInitialized = true;
        }

        private void LvwListItemChecked(object sender, ItemCheckedEventArgs e)
        {
            if (_listPorts == null ||!_isInitialized)
                return;

            // An item without a port tag throws instead of being skipped.
            var checkedPort = e.Item.Tag as CBCNamedSerialPort;
            if (checkedPort == null)
                throw new NullReferenceException();

            // Matching by name means an uncheck removes the selected entry even when it is a
            // different object from the tag, and a check adds the tag only if no port of that name
            // is selected.
            var foundPort = _listPorts.FirstOrDefault(n => n.PortName == checkedPort.PortName);
            if (e.Item.Checked)
            {
                if (foundPort == null)
                    _listPorts.Add(checkedPort);
            }
            else
            {
                if (foundPort != null)
                    _listPorts.Remove(foundPort);
            }
        }
    }
}
