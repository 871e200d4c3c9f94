/*
 * Lists the model's preset serial baud rates in ascending order as checkable items and keeps the
 * model's SerialBaudRates list in step with what is checked. Assigning Model builds the items,
 * checks the rates already selected, and subscribes to ListChanged on the presets, so additions,
 * removals, changes and resets rebuild the list and restore the checks. The _isInitialized flag is
 * false while the code sets checks, so LvwListItemChecked writes only user changes to the selected
 * list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MeldaTra.Communication.Contracts.DeviceSearch.SearchSettings;
using MeldaTra.Resources;
using TestApp1.Search.NewDeviceSearch.Internal;

namespace MeldaTra.UI.Controls.DeviceSearch.Internal
{
    public partial class DeviceSearchSerialBaudRatesControl : DeviceSearchListViewBaseControl
    {
        #region Fields

        /// <summary>
        /// Maps each rate to its item; it is cleared on every rebuild, so it mirrors the items
        /// currently in the view.
        /// </summary>
        readonly Dictionary<int, ListViewItem> _dictListViewItems;
        private bool _isInitialized;
        List<int> _listSelectedBaudrates;

        #endregion Fields

        #region Constructor

        public DeviceSearchSerialBaudRatesControl()
        {
            InitializeComponent();
            Load += DeviceSearchSerialBaudRatesControl_Load;

            _dictListViewItems = new Dictionary<int, ListViewItem>();
        }

        #endregion Constructor

        #region Eventhdlr

        void DeviceSearchSerialBaudRatesControl_Load(object sender, EventArgs e)
        {
            UpdateLanguage();
        }

        #endregion Eventhdlr

        #region Public methods & Eventhandling

        public override void UpdateLanguage()
        {
            if (Assembly.GetEntryAssembly() == null)
                return;

            labViewText.Text = ResMan.GetStringResource("BaudRates");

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
                    // A missing preset list is rejected before subscribing, since both the change
                    // handler and the rebuild read it.
                    if (_model.PresettingSerialBaudRates == null) throw new ArgumentNullException();
                    _model.PresettingSerialBaudRates.ListChanged += ListBaudRatesPresettingChanged;

                    ShowDataInitializeData(_model.PresettingSerialBaudRates);

                    _listSelectedBaudrates = _model.SerialBaudRates;

                    UpdateCheckeState();
                    _isInitialized = true;
                }
            }
        }
        /// <summary>
        ///     Anzeigeliste aufbauen
        /// </summary>
        /// <param name="lstPresettings"></param>
        void ShowDataInitializeData(IEnumerable<int> lstPresettings)
        {
            lvwList.BeginUpdate();
            _dictListViewItems.Clear();
            lvwList.Items.Clear();
            ListViewItem itm;
            // Sorting is ascending by value, e.g. presets 19200, 9600 are shown as 9600 then
            // 19200; a rate listed twice makes Dictionary.Add throw an ArgumentException.
            IEnumerable<int> lstBaudRates = lstPresettings.OrderBy(b => b); 

            foreach (var baud in lstBaudRates)
            {
                itm = new ListViewItem(baud.ToString()) { Tag = baud};
                _dictListViewItems.Add(baud, itm);
            }
            // Anfangszustand anzeigen
            lvwList.Items.AddRange(_dictListViewItems.Values.ToArray());

            lvwList.AutoResizeColumns(ColumnHeaderAutoResizeStyle.ColumnContent);

            lvwList.EndUpdate();
        }


        private void ListBaudRatesPresettingChanged(object sender, ListChangedEventArgs e)
        {
            // Cleared first so the checks UpdateCheckeState sets during the rebuild are not echoed
            // into the selected list.
            _isInitialized = false;
            switch (e.ListChangedType)
            {
                // Reset empties the view. The selected rates are kept and the items are
                // rebuilt.
                case ListChangedType.Reset:
                    // clean
                    _dictListViewItems.Clear();
                    lvwList.Items.Clear();
                    ShowDataInitializeData(_model.PresettingSerialBaudRates);
                    UpdateCheckeState();
                    break;
                case ListChangedType.ItemAdded:
                case ListChangedType.ItemDeleted:
                case ListChangedType.ItemChanged:
                    ShowDataInitializeData(_model.PresettingSerialBaudRates);
                    UpdateCheckeState();
                    break;
                // Other change kinds, such as a moved item, leave the view as it is.
                default:
                    break;
            }
            _isInitialized = true;
        }

        private void UpdateCheckeState()
        {
            // Only sets checks; a selected rate with no preset item stays selected without being
            // shown.
            foreach (var baudRate in _listSelectedBaudrates)
            {
                if (_dictListViewItems.ContainsKey(baudRate))
                {
                    _dictListViewItems[baudRate].Checked = true;
                }
            }
        }
        #endregion Public methods

        #region Eventhandling

        private void LvwListItemChecked(object sender, ItemCheckedEventArgs e)
        {
            if (_listSelectedBaudrates == null || !_isInitialized)
                return;

            if (e.Item.Tag == null || e.Item.Tag.GetType() != typeof(int)) throw new NotSupportedException();
            var checkedBaudRate = (int)e.Item.Tag;
            // FirstOrDefault gives 0 when the rate is not selected, so 0 serves as the not-found
            // marker and a real rate of 0 cannot be told apart from absence.
            var valToChange = _listSelectedBaudrates.FirstOrDefault(b => b == checkedBaudRate);
            if (e.Item.Checked)
            {
                if (valToChange == 0) _listSelectedBaudrates.Add(checkedBaudRate);
            }
            else
            {
                // Remove drops only the first matching entry.
                if (valToChange != 0) _listSelectedBaudrates.Remove(checkedBaudRate);
            }
        }

        #endregion Eventhandling

    }
}
