/*
 * Shows the serial data formats from the model's preset list as checkable items and keeps the
 * model's selected format list in step with the user's checks. Setting Model builds one item per
 * preset, points the selection field at the model's SerialDataFormats list and checks the items it
 * already holds. Later changes to the preset list rebuild the items the same way. Setting Checked
 * from code also raises ItemChecked, so _isInitialized is held false during rebuilds and only user
 * clicks change the selection.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MeldaTra.Communication.Contracts.DeviceSearch.SearchSettings;
using MeldaTra.Communication.Enums;
using MeldaTra.Resources;
using TestApp1.Search.NewDeviceSearch.Internal;

namespace MeldaTra.UI.Controls.DeviceSearch.Internal
{
    public partial class DeviceSearchSerialDataFormatsControl : DeviceSearchListViewBaseControl
    {
        /// <summary>
        /// Maps each shown format to its list item so checks can be applied by value; it is cleared
        /// and refilled with the list view items.
        /// </summary>
        private readonly Dictionary<EBCCSerialDataFormats, ListViewItem> _dictListViewItems;

        public DeviceSearchSerialDataFormatsControl()
        {
            InitializeComponent();
            Load += DeviceSearchSerialDataFormatsControl_Load;

            _dictListViewItems = new Dictionary<EBCCSerialDataFormats, ListViewItem>();
        }

        private void DeviceSearchSerialDataFormatsControl_Load(object sender, EventArgs e)
        {
            UpdateLanguage();
        }

        public override void UpdateLanguage()
        {
            // Without an entry assembly the resource lookups are skipped and the texts set in
            // InitializeComponent stay.
            if (Assembly.GetEntryAssembly() == null)
                return;

            labViewText.Text = ResMan.GetStringResource("SerialDataformats");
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

                // A null preset list is rejected, while a null model is only stored and leaves the
                // current items in place.
                if (_model.PresettingSerialDataFormats == null)
                    throw new ArgumentNullException();
                _model.PresettingSerialDataFormats.ListChanged += ListPreselectionChanged;

                ShowDataInitializeData(_model.PresettingSerialDataFormats);
                // Holds the model's own list, not a copy, so the adds and removes in
                // LvwListItemChecked change the model's selection directly.
                _listSelectedDataFormats = _model.SerialDataFormats;
                UpdateCheckeState();
                // Set last, after the model's checks are applied, so that user clicks from here on
                // update the selection.
                _isInitialized = true;
            }
        }

        /// <summary>
        /// Flag für ItemChecked Event
        /// - Da jeder Aufruf sonst das Event auslöst, behandeln wir das event nur, wenn der anwender gerade ein Element abhackt
        /// </summary>
        private bool _isInitialized;

        /// <summary>
        /// Liste mit denen in der GUI selektierten Datenformaten
        /// </summary>
        private List<EBCCSerialDataFormats> _listSelectedDataFormats;

        private void ShowDataInitializeData(IEnumerable<EBCCSerialDataFormats> lstPresettings)
        {
            // Clears items and map and builds them fresh, so every item starts unchecked and
            // UpdateCheckeState must follow to restore checks; a format listed twice makes the
            // dictionary Add throw.
            lvwList.BeginUpdate();
            lvwList.Items.Clear();
            _dictListViewItems.Clear();

            ListViewItem lvi;

            string text;
            foreach (var dataformat in lstPresettings)
            {
                // The text comes from a resource key built from the enum name, e.g. a value Foo
                // looks up ComInterface_Para_long_Foo; without a resource manager the enum name
                // itself is shown.
                text = ResMan != null ? ResMan.GetStringResource($"ComInterface_Para_long_{dataformat}") : dataformat.ToString();
                lvi = new ListViewItem(text) { Tag = dataformat };
                _dictListViewItems.Add(dataformat, lvi);
            }
            lvwList.Items.AddRange(_dictListViewItems.Values.ToArray());
            lvwList.AutoResizeColumns(ColumnHeaderAutoResizeStyle.ColumnContent);
            lvwList.EndUpdate();
        }

        private void ListPreselectionChanged(object sender, ListChangedEventArgs e)
        {
            // Cleared so the Checked changes made while rebuilding are ignored, and set again at
            // the end, also for change types that are not handled.
            _isInitialized = false;
            switch (e.ListChangedType)
            {
                case ListChangedType.Reset:
                    _dictListViewItems.Clear();
                    lvwList.Items.Clear();
                    ShowDataInitializeData(_model.PresettingSerialDataFormats);
                    UpdateCheckeState();
                    break;

                case ListChangedType.ItemAdded:
                case ListChangedType.ItemDeleted:
                case ListChangedType.ItemChanged:
                    ShowDataInitializeData(_model.PresettingSerialDataFormats);
                    UpdateCheckeState();
                    break;

                default:
                    break;
            }
            _isInitialized = true;
        }

        private void UpdateCheckeState()
        {
            // Only sets checks and never clears them, relying on freshly built items being
            // unchecked; selected formats no longer offered stay selected without an item.
            foreach (var eBCCSerialDataFormat in _listSelectedDataFormats)
            {
                if (_dictListViewItems.ContainsKey(eBCCSerialDataFormat))
                {
                    _dictListViewItems[eBCCSerialDataFormat].Checked = true;
                }
            }
        }

        private void LvwListItemChecked(object sender, ItemCheckedEventArgs e)
        {
            if (_listSelectedDataFormats == null || !_isInitialized)
                return;

            // The tag must be exactly the data format enum type, otherwise NotSupportedException
            // is thrown.
            if ((e.Item.Tag == null) || (e.Item.Tag.GetType() != typeof(EBCCSerialDataFormats)))
                throw new NotSupportedException();

            var dataFormat = (EBCCSerialDataFormats)e.Item.Tag;

            // Adding only when missing and removing only when present keeps each format at most
            // once in the selection.
            var containsDataformat = _listSelectedDataFormats.Contains(dataFormat);
            if (e.Item.Checked)
            {
                if (!containsDataformat)
                    _listSelectedDataFormats.Add(dataFormat);
            }
            else
            {
                if (containsDataformat)
                    _listSelectedDataFormats.Remove(dataFormat);
            }
        }
    }
}
