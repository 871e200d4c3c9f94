/*
 * Shows the device plug-ins as a checked list and keeps the model's DeviceTypesNames list in step
 * with the checks. Assigning Model fills the list from PresettingDeviceTypes and checks the
 * entries whose names are already in DeviceTypesNames. From then on, each user check or uncheck
 * adds or removes that name.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MeldaTra.Communication.Contracts.DeviceSearch.SearchSettings;
using MeldaTra.DeviceManager.Contracts;
using TestApp1.Search.NewDeviceSearch.Internal;

namespace MeldaTra.UI.Controls.DeviceSearch.Internal
{
    public partial class DeviceSearchDeviceTypesControl : DeviceSearchListViewBaseControl
    {
        #region Fields

        /// <summary>
        /// Stays false while the initial checks are applied, so LvwListItemChecked does not write
        /// them back into the list being read.
        /// </summary>
        private bool _isInitialized;

        #endregion

        #region Constructors and Destructors

        public DeviceSearchDeviceTypesControl()
        {
            InitializeComponent();
            Load += DeviceSearchDeviceTypesControl_Load;
        }

        private void DeviceSearchDeviceTypesControl_Load(object sender, EventArgs e)
        {
            UpdateLanguage();
        }

        #endregion

        #region Properties

        public override IBCCDeviceSearchSettings Model
        {
            set
            {
                _model = value;
                if (_model != null)
                {
                    // The presettings are required and a null list throws, whereas a null names
                    // list is replaced by an empty one.
                    if (_model.PresettingDeviceTypes == null) throw new ArgumentNullException();
                    ShowData(_model.PresettingDeviceTypes);

                    if (_model.DeviceTypesNames == null)
                        _model.DeviceTypesNames = new BindingList<string>();
                    _listDevices = _model.DeviceTypesNames;
                    // Called directly with nulls to apply the current names as checks once.
                    ListDevicesChanged(null, null);
                }
            }
        }

        #endregion

        #region Public Methods and Operators

        public override void UpdateLanguage()
        {
            if (Assembly.GetEntryAssembly() == null) return;

            labViewText.Text = ResMan.GetStringResource("DeviceTypes");
            cmdAll.Text = ResMan.GetStringResource("All");
            cmdNone.Text = ResMan.GetStringResource("NoneText");
            lvwList.Columns[0].Text = ResMan.GetStringResource("Value");
        }

        #endregion

        #region Methods

        private void ShowData(IEnumerable<IBCDDevicePlugIn> lstPresettings)
        {
            _dictItems = new Dictionary<string, ListViewItem>();

            //Filling ItemArray
            foreach (var devPlugIn in lstPresettings)
            {
                // Plug-ins without communication options get no entry, so their names can never be
                // checked here.
                if (devPlugIn.DeviceComOptions == null)
                {
                    continue;
                }
                var item = new ListViewItem(devPlugIn.DeviceName) { Tag = devPlugIn };
                // Keyed by device name, so a second plug-in with the same name makes Add throw.
                _dictItems.Add(devPlugIn.DeviceName, item);
            }

            //Set the Items in the ListView
            lvwList.Items.AddRange(_dictItems.Values.ToArray());
            lvwList.AutoResizeColumns(ColumnHeaderAutoResizeStyle.ColumnContent);
        }

        private BindingList<string> _listDevices;

        private Dictionary<string, ListViewItem> _dictItems;

        private void ListDevicesChanged(object sender, ListChangedEventArgs e)
        {
            if (_listDevices == null) return;


            // Names without a matching item stay in the list unchanged; for example, names {A, X}
            // with items A and B checks only A.
            foreach (var item in _listDevices)
            {
                if (_dictItems.ContainsKey(item))
                {
                    _dictItems[item].Checked = true;
                }
            }
            _isInitialized = true;
        }

        private void LvwListItemChecked(object sender, ItemCheckedEventArgs e)
        {
            if (_listDevices == null || !_isInitialized) return;

            if (e.Item.Tag == null)
                throw new NotSupportedException();

            var checkedDevice = e.Item.Tag as IBCDDevicePlugIn;
            if (checkedDevice == null) throw new NotSupportedException();
            // FirstOrDefault yields null when the name is absent, which the empty-string checks
            // below treat as not found.
            var findDevice = _listDevices.FirstOrDefault(b => b == checkedDevice.DeviceName);
            // A check adds the name only if it is absent, and an uncheck removes it only if it is
            // present, so this path never adds a name twice.
            if (e.Item.Checked)
            {
                if (string.IsNullOrEmpty(findDevice))
                    _listDevices.Add(checkedDevice.DeviceName);
            }
            else
            {
                if (!string.IsNullOrEmpty(findDevice))
                    _listDevices.Remove(checkedDevice.DeviceName);
            }
        }
        #endregion
    }
}
