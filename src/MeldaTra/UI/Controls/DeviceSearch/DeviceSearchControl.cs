/*
 * Hosts the device search settings as a grouped parameter list next to a panel that shows one
 * settings view at a time. Assigning Model rebuilds the list items, maps each item to a view type,
 * then shows or hides the Ethernet and serial items according to the model's flags. Later flag
 * changes arrive through the model's PropertyChanged event and run the same show-or-hide step.
 * Selecting an item creates its view on first use, binds it to the model, caches it by type and
 * brings it to the front of the host panel.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;
using MeldaTra.Communication.Contracts.DeviceSearch.SearchSettings;
using MeldaTra.Factory;
using MeldaTra.Factory.Contracts;
using MeldaTra.Resources.Contracts;
using MeldaTra.UI.Controls.DeviceSearch.Internal;
using MeldaTra.UI.Controls.ListView;

namespace MeldaTra.UI.Controls.DeviceSearch
{
    public partial class DeviceSearchControl : UserControl
    {
        /// <summary>
        /// Set only when GlobalFactory has a current context at construction time; ShowViewModel
        /// uses its MainForm for the wait cursor.
        /// </summary>
        protected IBCFAppContext AppContext;

        #region Methods

        #region Components

        /// <summary>
        /// The three groups (main, Ethernet, serial) and their items are recreated by
        /// InitListViewParameter on every Model assignment, so references from an earlier model no
        /// longer match the list.
        /// </summary>
        private ListViewGroup _lvGroupeEthernet;
        private ListViewGroup _lvGroupeMain;
        private ListViewGroup _lvGroupeSerial;

        private ListViewItem _lvEthernetNetworks;
        private ListViewItem _lvEthernetSearchModes;
        private ListViewItem _lvEthernetUdpPorts;
        private ListViewItem _lvMainComModes;
        private ListViewItem _lvMainDevicetyps;
        private ListViewItem _lvSerialBaurates;
        private ListViewItem _lvSerialBlockCheck;
        private ListViewItem _lvSerialDataFormats;
        private ListViewItem _lvSerialDeviceAddress;
        private ListViewItem _lvSerialPorts;
        /// <summary>
        /// The Ethernet and serial item sets that UpdateEthernetMode and UpdateSerialMode add or
        /// remove as a block.
        /// </summary>
        private List<ListViewItem> _lstEthernetListViewItems;
        private List<ListViewItem> _lstSerialListViewItems;
        /// <summary>
        /// Shared with every cached view; each view receives this same instance through its own
        /// Model property.
        /// </summary>
        private IBCCDeviceSearchSettings _model;
        /// <summary>
        /// Holds one view per view type. ShowViewModel creates the views lazily, and the Model
        /// setter removes and disposes them all when a new model is set.
        /// </summary>
        private Dictionary<Type, DeviceSearchBaseControl> _viewChache;
        /// <summary>
        /// Maps each list item instance to the view type it opens. Lookup is by item reference, so
        /// the map is rebuilt whenever the items are.
        /// </summary>
        private Dictionary<ListViewItem, Type> _viewTypes;

        #endregion

        public DeviceSearchControl()
        {
            // Double buffering limits flicker while items are added and removed and views are
            // brought to the front.
            SetStyle(ControlStyles.DoubleBuffer, true);

            InitializeComponent();
            if (GlobalFactory.CurrentAppContext != null)
                AppContext = GlobalFactory.CurrentAppContext;
        }

        /// <summary>
        /// Write-only, and the order of steps matters. Cached views are disposed first, so none
        /// stays bound to the old model. The items must exist before InitViewModels keys the map by
        /// them. Both must exist before the mode updates and the final selection, which raises
        /// ItemSelectionChanged and so builds the first view.
        /// </summary>
        public IBCCDeviceSearchSettings Model
        {
            set
            {
                _model = value;
                if (_viewChache != null)
                {
                    foreach (var view in _viewChache.Values)
                    {
                        panViewHost.Controls.Remove(view);
                        view.Dispose();
                    }
                    _viewChache.Clear();
                }
                _model.PropertyChanged += NewDeviceSearchControlPropertyChanged;
                InitListViewParameter();
                InitViewModels();

                UpdateSerialMode();
                UpdateEthernetMode();

                // Items[0] is the device types item, the first one InitListViewParameter adds;
                // selecting it shows that view at once.
                lvwSearchParams.Items[0].Selected = true;
            }
        }

        private void NewDeviceSearchControlPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only these three property names matter and any other name is ignored. The serial and
            // USB flags share one handler because either one turns the serial items on.
            switch (e.PropertyName)
            {
                case "SerialSearchActiv":
                    UpdateSerialMode();
                    break;
                case "UsbSearchActiv":
                    UpdateSerialMode();
                    break;
                case "EthernetSearchActiv":
                    UpdateEthernetMode();
                    break;
            }
        }

        /// <summary>
        /// Pairs each of the ten list items with the view type ShowViewModel creates for it. It
        /// must run after InitListViewParameter, because the keys are that method's item instances.
        /// </summary>
        private void InitViewModels()
        {
            _viewTypes = new Dictionary<ListViewItem, Type>
            {
                {_lvMainComModes, typeof (DeviceSearchCommunikationControl)},
                {_lvMainDevicetyps, typeof (DeviceSearchDeviceTypesControl)},
                {_lvEthernetUdpPorts, typeof (DeviceSearchEthernetUDPPortControl)},
                {_lvEthernetSearchModes, typeof (DeviceSearchEthernetModeControl)},
                {_lvEthernetNetworks, typeof (DeviceSearchEthernetNetworksControl)},
                {_lvSerialPorts, typeof (DeviceSearchSerialPortControl)},
                {_lvSerialDeviceAddress, typeof (DeviceSearchSerialAddressControl)},
                {_lvSerialBlockCheck, typeof (DeviceSearchSerialBlockCheckControl)},
                {_lvSerialBaurates, typeof (DeviceSearchSerialBaudRatesControl)},
                {_lvSerialDataFormats, typeof (DeviceSearchSerialDataFormatsControl)}
            };
        }

        private void UpdateSerialMode()
        {
            // BeginUpdate and EndUpdate hold off redrawing while several items change.
            lvwSearchParams.BeginUpdate();
            // Serial items stay visible while either the serial or the USB flag is set; for
            // example, serial off and USB on still shows all five.
            if (_model.SerialSearchActiv || _model.UsbSearchActiv)
            {
                foreach (var item in _lstSerialListViewItems)
                {
                    // The Contains checks make the update idempotent: a repeated notification with
                    // the same flag neither duplicates items nor fails on items already removed.
                    if (!lvwSearchParams.Items.Contains(item))
                    {
                        // The group is reassigned before each add, so the item returns to the list
                        // under the serial heading.
                        item.Group = _lvGroupeSerial;
                        lvwSearchParams.Items.Add(item);
                    }
                }
            }
            else
            {
                foreach (var item in _lstSerialListViewItems)
                {
                    if (lvwSearchParams.Items.Contains(item))
                        lvwSearchParams.Items.Remove(item);
                }
            }

            lvwSearchParams.EndUpdate();
        }

        private void UpdateEthernetMode()
        {
            lvwSearchParams.BeginUpdate();
            // Same pattern as UpdateSerialMode, but driven only by the Ethernet flag.
            if (_model.EthernetSearchActiv)
            {
                foreach (var item in _lstEthernetListViewItems)
                {
                    if (!lvwSearchParams.Items.Contains(item))
                    {
                        item.Group = _lvGroupeEthernet;
                        lvwSearchParams.Items.Add(item);
                    }
                }
            }
            else
            {
                foreach (var item in _lstEthernetListViewItems)
                {
                    if (lvwSearchParams.Items.Contains(item))
                        lvwSearchParams.Items.Remove(item);
                }
            }
            lvwSearchParams.EndUpdate();
        }

        private void InitListViewParameter()
        {
            // Without an entry assembly the method returns early, and no items or groups are
            // created.
            if (Assembly.GetEntryAssembly() == null) return;

            var appContext = GlobalFactory.CurrentAppContext;
            var resourcesProvider = appContext.GetService<IBCRResourcesProvider>();


            // Clearing first drops the items of a previous model before the new instances are
            // built.
            lvwSearchParams.Items.Clear();
            lvwSearchParams.ShowGroups = true;

            //Groups
            _lvGroupeMain = new ListViewGroup(resourcesProvider.GetStringResource("MainParameter"));

            //Liste mit allen Einstellungsmöglichkeiten der Hauptkategorie
            _lvMainDevicetyps = new ListViewItem(resourcesProvider.GetStringResource("DeviceTypes"), _lvGroupeMain);
            _lvMainComModes = new ListViewItem(resourcesProvider.GetStringResource("CommunicationTypes"), _lvGroupeMain);

            _lvGroupeEthernet = new ListViewGroup(resourcesProvider.GetStringResource("Ethernet"));

            _lvEthernetUdpPorts = new ListViewItem(resourcesProvider.GetStringResource("UdpPort"), _lvGroupeEthernet);
            _lvEthernetSearchModes = new ListViewItem(resourcesProvider.GetStringResource("Searchmode"), _lvGroupeEthernet);
            _lvEthernetNetworks = new ListViewItem(resourcesProvider.GetStringResource("Networks"), _lvGroupeEthernet);

            _lstEthernetListViewItems = new List<ListViewItem>(3);
            _lstEthernetListViewItems.AddRange(new[] { _lvEthernetUdpPorts, _lvEthernetSearchModes, _lvEthernetNetworks });

            _lvGroupeSerial = new ListViewGroup(resourcesProvider.GetStringResource("Serial"));

            _lvSerialPorts = new ListViewItem(resourcesProvider.GetStringResource("SerialPorts"), _lvGroupeSerial);
            _lvSerialDeviceAddress = new ListViewItem(resourcesProvider.GetStringResource("DeviceAddresses"), _lvGroupeSerial);
            _lvSerialBlockCheck = new ListViewItem(resourcesProvider.GetStringResource("Blockcheck"), _lvGroupeSerial);
            _lvSerialBaurates = new ListViewItem(resourcesProvider.GetStringResource("BaudRates"), _lvGroupeSerial);
            _lvSerialDataFormats = new ListViewItem(resourcesProvider.GetStringResource("Dataformats"), _lvGroupeSerial);
            _lstSerialListViewItems = new List<ListViewItem>(5);
            _lstSerialListViewItems.AddRange(new[]
                                                 {
                                                     _lvSerialPorts, _lvSerialDeviceAddress, _lvSerialBlockCheck,
                                                     _lvSerialBaurates, _lvSerialDataFormats
                                                 });

            //Add vorbereitung, die endgültigen sind abhängig von Schalterstellung
            lvwSearchParams.Groups.AddRange(new[] { _lvGroupeMain, _lvGroupeEthernet, _lvGroupeSerial });
            // The device types item goes first, which makes it Items[0] for the selection in the
            // Model setter.
            lvwSearchParams.Items.AddRange(new[] { _lvMainDevicetyps, _lvMainComModes });
        }

        private void LvwSearchParamsItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            // A selection change also raises this event for the item losing selection; only the
            // newly selected item is acted on.
            if (!e.IsSelected) return;
            ShowViewModel(e.Item);
        }

        private void ShowViewModel(ListViewItem listViewItem)
        {
            // Every item reaching here is expected to be in the map; an item that is not raises
            // ArgumentNullException.
            if (!_viewTypes.ContainsKey(listViewItem)) throw new ArgumentNullException();

            DeviceSearchBaseControl viewControl;
            var objType = _viewTypes[listViewItem];

            // Each view type is created once per model and then reused, so switching items keeps that view's
            // state.
            if (_viewChache == null) _viewChache = new Dictionary<Type, DeviceSearchBaseControl>();

            // The wait cursor covers construction and binding of a new view and is reset once the
            // view is cached.
            if (!_viewChache.ContainsKey(objType))
            {
                var waitCursor = new BCURWaitCursor(AppContext.MainForm, this);
                // The type needs a public parameterless constructor and must derive from
                // DeviceSearchBaseControl; otherwise the cast yields null and an
                // ArgumentNullException follows.
                viewControl = Activator.CreateInstance(objType) as DeviceSearchBaseControl;
                if (viewControl == null) throw new ArgumentNullException();
                // The view is added to the host panel before its model is set and is docked to
                // fill it, so all cached views overlap exactly.
                panViewHost.Controls.Add(viewControl);
                viewControl.Dock = DockStyle.Fill;
                viewControl.BorderStyle = BorderStyle.None;
                viewControl.Model = _model;
                _viewChache.Add(objType, viewControl);
                waitCursor.Reset();
            }

            // All cached views share the panel, so bringing one to the front is what switches the
            // visible view.
            if (_viewChache.ContainsKey(objType))
            {
                _viewChache[objType].BringToFront();
            }
        }
#endregion
    }
}
