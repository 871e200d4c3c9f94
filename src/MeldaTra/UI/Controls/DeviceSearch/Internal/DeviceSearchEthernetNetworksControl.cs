/*
 * Shows every IPv4 address of the model's preset network cards as a checkable list, grouped by
 * card, and keeps the model's EthernetNetworks list in step with the checks. Assigning Model
 * builds the items, then checks those whose broadcast address is already in that list, and only
 * then sets _isInitialized, so checks made during setup are not written back. After that, each
 * user check adds the item's address object to the list, and each uncheck removes the entry with
 * the same broadcast address. Items and list entries are matched by the text of their broadcast
 * address throughout.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MeldaTra.Communication.AvaibleNicInterfaces;
using MeldaTra.Communication.Contracts.DeviceSearch.SearchSettings;
using MeldaTra.Resources;
using TestApp1.Search.NewDeviceSearch.Internal;

namespace MeldaTra.UI.Controls.DeviceSearch.Internal
{
    public partial class DeviceSearchEthernetNetworksControl : DeviceSearchListViewBaseControl
    {
        #region Fields

        /// <summary>
        /// Maps broadcast address text to its list item; only the first address with a given
        /// broadcast is kept, so two cards on the same subnet show one item.
        /// </summary>
        Dictionary<string, ListViewItem> _dictItems;
        private bool _isInitialized;

        List<CBCEtnernetV4NicAddress> _listNetworks;

        #endregion Fields

        #region Constructor

        public DeviceSearchEthernetNetworksControl()
        {
            InitializeComponent();
            Load += DeviceSearchEthernetNetworksControl_Load;
        }

        #endregion Constructor

        #region Eventhdlr

        void DeviceSearchEthernetNetworksControl_Load(object sender, EventArgs e)
        {
            UpdateLanguage();
        }

        #endregion Eventhdlr

        #region Public methods & Eventhandling

        public override void UpdateLanguage()
        {
            if (Assembly.GetEntryAssembly() == null)
                return;

            labViewText.Text = ResMan.GetStringResource("EthernetNetworks");
            // The columns are rebuilt in the order broadcast, local IP, subnet mask, matching the
            // sub-items added in ShowDataInitializeData; the first header is then overwritten with
            // the Value text.
            lvwList.Columns.Clear();
            lvwList.Columns.Add(ResMan.GetStringResource("BroadcastAddress"));
            lvwList.Columns.Add(ResMan.GetStringResource("LocaleIpAddress"));
            lvwList.Columns.Add(ResMan.GetStringResource("LocaleSubnetMask"));

            cmdAll.Text = ResMan.GetStringResource("All");
            cmdNone.Text = ResMan.GetStringResource("NONE");

            lvwList.Columns[0].Text = ResMan.GetStringResource("Value");
        }

        public override IBCCDeviceSearchSettings Model
        {
            set
            {
                _model = value;
                if (_model != null)
                {
                    ShowDataInitializeData(_model.PresettingNetworkCartsWithIPV4Addresses);

                    _listNetworks = _model.EthernetNetworks;
                    ListNetworksListChanged(null, null);
                }
            }
        }
        #endregion Public methods
        #region Private Methods

        /// <summary>
        ///     Anzeigeliste aufbauen
        /// </summary>
        /// <param name="nicsWithAddressesV4"></param>
        void ShowDataInitializeData(IEnumerable<IBCNamedEthernetNics> nicsWithAddressesV4)
        {
            _dictItems = new Dictionary<string, ListViewItem>();
            ListViewGroup group;
            ListViewItem itm;

            foreach (IBCNamedEthernetNics nic in nicsWithAddressesV4)
            {
                group = new ListViewGroup(nic.Id, nic.Name);
                foreach (var add in nic.Addresses)
                {
                    itm = new ListViewItem(add.BroadCast.ToString());
                    itm.SubItems.Add(add.Address.ToString());
                    itm.SubItems.Add(add.Mask.ToString());
                    itm.Tag = add;
                    itm.Group = group;
                    // An item whose broadcast is already a key is built but never added to the
                    // view, while its card's group is still added.
                    if(!_dictItems.ContainsKey(add.BroadCast.ToString())) _dictItems.Add(add.BroadCast.ToString(), itm);
                }
                lvwList.Groups.Add(group);
            }
            // Anfangszustand anzeigen
            lvwList.Items.AddRange(_dictItems.Values.ToArray());

            lvwList.AutoResizeColumns(ColumnHeaderAutoResizeStyle.HeaderSize);
        }

        #endregion Private Methods

        #region Eventhandling

        private void ListNetworksListChanged(object sender, ListChangedEventArgs e)
        {
            if (_listNetworks == null)
                return;

            // Only sets checks; model entries with no shown item stay in the list, and no item is
            // unchecked here.
            foreach (var addressV4 in _listNetworks)
            {
                if (_dictItems.ContainsKey(addressV4.BroadCast.ToString()))
                {
                    _dictItems[addressV4.BroadCast.ToString()].Checked = true;
                }
            }
            _isInitialized = true;
        }

        private void LvwListItemChecked(object sender, ItemCheckedEventArgs e)
        {
            if (_listNetworks == null || !_isInitialized)
                return;

            var address = e.Item.Tag as CBCEtnernetV4NicAddress;
            if (address == null) throw new NullReferenceException();

            // A stored entry with the same broadcast takes over the item's local address before it
            // may be removed, e.g. a saved entry for broadcast B with an older IP gets the IP now
            // shown for B.
            var initialValueChanged = _listNetworks.FirstOrDefault(n => n.BroadCast.ToString() == address.BroadCast.ToString());
            if (initialValueChanged != null) initialValueChanged.Address = address.Address;

            if (e.Item.Checked)
            {
                if (initialValueChanged == null) _listNetworks.Add(address);
            }
            else
            {
                if (initialValueChanged != null) _listNetworks.Remove(initialValueChanged);
            }
        }

        #endregion Eventhandling

    }
}
