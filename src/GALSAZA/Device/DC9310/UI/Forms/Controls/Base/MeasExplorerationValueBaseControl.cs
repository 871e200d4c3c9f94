/*
 * Shows one range's measurement values in two grouped list views: main values, and extended
 * settings below them that the user can expand or collapse. ShowValues builds the range key from
 * Filter, No and FilterFormat, then splits the matching values by their ExtSettings flag. It
 * rebuilds groups and columns through ReInitListView and fills rows through AddSubItems, which
 * formats each value by its runtime type. Finally it places the toggle button and the extended
 * list under the last main row and sizes the control with SetSize. The expanded state is kept
 * across ShowValues calls, and selecting a row raises GraphMarkerChangedEvent with that row's
 * markers.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GALSAZA.Device.DC9310.Meas.Parameter;
using GALSAZA.Device.DC9310.Properties;
using MeldaTra.Graph.Events;
using MeldaTra.Graph.Marker;
using MeldaTra.UI.Controls.ListView.OwnerDraw;
using GALSAZA.Device.DC9310.Converter;

namespace GALSAZA.Device.DC9310.UI.Forms.Controls.Base
{
    public partial class MeasExplorerationValueBaseControl : UserControl
    {
        /// <summary>
        /// The extended list and its button start hidden; ShowValues shows the button only when the
        /// current range has extended settings.
        /// </summary>
        public MeasExplorerationValueBaseControl()
        {
            InitializeComponent();

            lvExtSettings.Visible = false;
            cmdExtSettingsShow.Visible = false;
            // Keyed by the extended list's visibility flag, so the click handler can look up the
            // caption directly; true gives the caption shown while the list is expanded.
            _extButtonTexteDict = new Dictionary<bool, string>(2);
            _extButtonTexteDict.Add(true, Resources.UI_UctrWindowDataCmdExtendedL);
            _extButtonTexteDict.Add(false, Resources.UI_UctrWindowDataCmdExtendedR);

            cmdExtSettingsShow.Text = _extButtonTexteDict[false];
            BackColor = lvWindow.BackColor;

            // CreateControl makes WinForms create the control and its child controls now, before
            // the first ShowValues call.
            CreateControl();
        }

        /// <summary>
        /// Empties both list views and the cached lists before disposing the child list views and
        /// the base control. Exceptions during disposal are shown in a message box instead of being
        /// passed to the caller.
        /// </summary>
        new public void Dispose()
        {
            ResetListView();

            _extButtonTexteDict.Clear();
            if (_relevantExtSettings != null) _relevantExtSettings.Clear();
            if (_relevantValues != null) _relevantValues.Clear();
            try
            {
                lvWindow.Clear();
                lvWindow.Dispose();

                lvExtSettings.Clear();
                lvExtSettings.Dispose();

                base.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Dispose() ex: " + ex.Message);
            }
        }

        /// <summary>
        /// No, Filter and FilterFormat together give the range key: for example, Filter "R{0}",
        /// FilterFormat "00" and No 3 give "R03". Filter must be set before ShowValues, because
        /// String.Format throws on a null format.
        /// </summary>
        public int No { get; set; }
        public String Filter { get; set; }
        public String FilterFormat { get; set; }

        protected Dictionary<bool, String> _extButtonTexteDict;

        /// <summary>
        /// These stay null until the first ShowValues call, which is why Dispose checks them for
        /// null.
        /// </summary>
        protected List<DC9310MeasValuesObject> _relevantExtSettings;
        protected String _relevantRange;
        protected List<DC9310MeasValuesObject> _relevantValues;
        /// <summary>
        /// _ExtendedSettings records whether the last ShowValues found extended settings.
        /// _ExtendedSettingsCurVisible is the user's toggle, and ShowValues never resets it.
        /// </summary>
        private bool _ExtendedSettings = false;
        private bool _ExtendedSettingsCurVisible = false;

        /// <summary>
        /// BeginUpdate on both lists stops repainting until the matching EndUpdate calls further
        /// down. A null values list throws at the Where calls.
        /// </summary>
        public void ShowValues(List<DC9310MeasValuesObject> values)
        {
            lvWindow.BeginUpdate();
            lvExtSettings.BeginUpdate();

            _relevantRange = String.Format(Filter, No.ToString(FilterFormat));
            ResetListView();
            // Both lists use the same range key and differ only in the ExtSettings flag, so every
            // matching value lands in exactly one list.
            _relevantValues = values.Where(p => p.Range == _relevantRange && p.ExtSettings == false).ToList();
            _relevantExtSettings = values.Where(p => p.Range == _relevantRange && p.ExtSettings == true).ToList();

            if (_relevantValues.Count > 0 || _relevantExtSettings.Count > 0)
            {
                // Groups and columns are rebuilt when main or extended values exist, so extended
                // items added later rely on groups registered here too.
                ReInitListView();

                List<ListViewItem> items = new List<ListViewItem>(100);
                foreach (var item in _relevantValues)
                {
                    // The group key always exists, because ReInitListView registered one group for
                    // each distinct Groupe in _relevantValues.
                    ListViewGroup g = lvWindow.Groups[item.Groupe];
                    ListViewItem iItem = new ListViewItem(item.Titel, g);
                    AddSubItems(iItem, item);

                    items.Add(iItem);
                }

                lvWindow.Items.AddRange(items.ToArray());

                // Auto-sizing runs only when rows were added, so it sizes the columns to their
                // content.
                for (int i = 0; i < lvWindow.Columns.Count; i++)
                {
                    lvWindow.AutoResizeColumn(i, ColumnHeaderAutoResizeStyle.ColumnContent);
                    lvWindow.Columns[i].Width += 15; //Platz lassen für Icons
                }

                items.Clear();
            }

            lvWindow.EndUpdate();

            _ExtendedSettings = (_relevantExtSettings.Count > 0);

            if (_ExtendedSettings)
            {
                // Only reached when extended settings exist; if _relevantValues was empty,
                // lvWindow holds no items and the button is placed from the top of the list.
                // Otherwise it is placed 25 pixels below the last main row's position.
                Point pt = lvWindow.Items.Count > 0 ? lvWindow.Items[lvWindow.Items.Count - 1].Position : Point.Empty;

                // Example: if the last main row sits at Y 140, the button goes to 165, and with a
                // button height of 23 the extended list starts at 188.
                cmdExtSettingsShow.Top = pt.Y + 25;

                lvExtSettings.Top = cmdExtSettingsShow.Top + cmdExtSettingsShow.Height;
                List<ListViewItem> items = new List<ListViewItem>(100);

                foreach (var item in _relevantExtSettings)
                {
                    // These groups were registered on lvExtSettings by the second loop in
                    // ReInitListView.
                    ListViewGroup g = lvExtSettings.Groups[item.Groupe];
                    ListViewItem iItem = new ListViewItem(item.Titel, g);
                    AddSubItems(iItem, item);
                    items.Add(iItem);
                }
                lvExtSettings.Items.AddRange(items.ToArray());

                items.Clear();
            }
            cmdExtSettingsShow.Visible = _ExtendedSettings;
            // With no extended settings, the button is hidden and the list and button get fixed
            // positions, so SetSize resizes the control from lvWindow alone.
            if (_ExtendedSettings == false)
            {
                lvExtSettings.Height = 30;
                cmdExtSettingsShow.Top = 50;
            }

            // Visibility follows the user's last toggle, so an expanded list stays expanded when
            // new values arrive.
            lvExtSettings.Visible = _ExtendedSettingsCurVisible;
            lvExtSettings.EndUpdate();
            SetSize();
        }

        /// <summary>
        /// With extended settings, the height is set as a scroll minimum so the control scrolls
        /// instead of growing. Example: lvWindow at Y 0, extended list top 188 and 5 visible items
        /// give 188 + 100 + 10 + 10 = 308. Without extended settings, the control takes lvWindow's
        /// size plus 20 pixels of height.
        /// </summary>
        private void SetSize()
        {
            Size s;
            if (_ExtendedSettings)
            {
                s = lvExtSettings.Size;
                s.Height = (lvWindow.Location.Y * -1) + lvExtSettings.Top + ((_ExtendedSettingsCurVisible == true) ? (lvExtSettings.Items.Count * 20) : 0) + 10; //20 pro Item + 10 zwischenabstand
                s.Height += 10;
                this.AutoScrollMinSize = s;
            }
            else
            {
                s = lvWindow.Size;
                s.Height = s.Height + 20;
                this.Size = s;
            }
        }

        /// <summary>
        /// GroupBy keeps the order in which each Groupe first appears, so groups show in data
        /// order; each group uses Groupe as both key and header. Both cached lists must already be
        /// assigned, which ShowValues does before calling this method.
        /// </summary>
        protected void ReInitListView()
        {
            ResetListView();

            var grouped = _relevantValues.GroupBy(g => g.Groupe).Select(gc => new { GroupeName = gc.Key }).ToList();
            foreach (var item in grouped)
            {
                ListViewGroup g = lvWindow.Groups.Add(item.GroupeName, item.GroupeName);
                g.HeaderAlignment = HorizontalAlignment.Center;
            }
            lvWindow.Columns.Add("Parameter", 115);
            lvWindow.Columns.Add("Value 1", 85, HorizontalAlignment.Right);
            lvWindow.Columns.Add("Value 2", 85, HorizontalAlignment.Right);
            lvWindow.Columns.Add("Value 3", 85, HorizontalAlignment.Right);

            grouped = _relevantExtSettings.GroupBy(g => g.Groupe).Select(gc => new { GroupeName = gc.Key }).ToList();
            foreach (var item in grouped)
            {
                ListViewGroup g = lvExtSettings.Groups.Add(item.GroupeName, item.GroupeName);
                g.HeaderAlignment = HorizontalAlignment.Center;
            }
            lvExtSettings.Columns.Add("Parameter", 115);
            lvExtSettings.Columns.Add("Value 1", 85, HorizontalAlignment.Right);
            lvExtSettings.Columns.Add("Value 2", 85, HorizontalAlignment.Right);
            lvExtSettings.Columns.Add("Value 3", 85, HorizontalAlignment.Right);
        }

        /// <summary>
        /// Clears rows, groups and columns of both lists; columns are cleared too because
        /// ReInitListView adds them again each time. Exceptions are shown in a message box.
        /// </summary>
        protected void ResetListView()
        {
            try
            {
                lvWindow.Items.Clear();
                lvWindow.Groups.Clear();
                lvWindow.Columns.Clear();

                lvExtSettings.Items.Clear();
                lvExtSettings.Groups.Clear();
                lvExtSettings.Columns.Clear();
            }
            catch (Exception ex)
            {
                MessageBox.Show("ResetListView() ex: " + ex.Message);
            }
        }

        /// <summary>
        /// The value is stored in Tag so that the selection handler can read its graph markers. The
        /// exact runtime type is matched, so a subclass of a listed type reaches the exception.
        /// Sub-item counts are XY 2, XYIndex 3, XY12 3, Int 1, Float 1, IconString 2 and String 2;
        /// columns past that count stay empty.
        /// </summary>
        protected void AddSubItems(ListViewItem item, DC9310MeasValuesObject value)
        {
            item.Tag = value;
            Type t = value.GetType();
            if (t == typeof(DC9310MeasValuesObjectXY))
            {
                DC9310MeasValuesObjectXY i = value as DC9310MeasValuesObjectXY;

                item.SubItems.Add(String.Format("{0} {1}", DC9310FloatFormatter.FormatValue(i.ValueX), i.UnitX));
                item.SubItems.Add(String.Format("{0} {1}", DC9310FloatFormatter.FormatValue(i.ValueY), i.UnitY));
            }
            else if (t == typeof(DC9310MeasValuesObjectXYIndex))
            {
                DC9310MeasValuesObjectXYIndex i = value as DC9310MeasValuesObjectXYIndex;

                item.SubItems.Add(String.Format("{0} {1}", DC9310FloatFormatter.FormatValue(i.ValueX), i.UnitX));
                item.SubItems.Add(String.Format("{0} {1}", DC9310FloatFormatter.FormatValue(i.ValueY), i.UnitY));
                // Custom numeric format with literal text: an index of 7 gives "Index: 7".
                item.SubItems.Add(i.Index.ToString("Index: 0"));
            }
            else if (t == typeof(DC9310MeasValuesObjectXY12))
            {
                DC9310MeasValuesObjectXY12 i = value as DC9310MeasValuesObjectXY12;

                item.SubItems.Add(String.Format("{0} {1}", DC9310FloatFormatter.FormatValue(i.ValueX), i.UnitX));
                item.SubItems.Add(String.Format("{0} {1}", DC9310FloatFormatter.FormatValue(i.ValueY1), i.UnitY1));
                item.SubItems.Add(String.Format("{0} {1}", DC9310FloatFormatter.FormatValue(i.ValueY2), i.UnitY2));
            }
            else if (t == typeof(DC9310MeasValuesObjectInt))
            {
                DC9310MeasValuesObjectInt i = value as DC9310MeasValuesObjectInt;

                item.SubItems.Add(i.Value.ToString());
            }
            else if (t == typeof(DC9310MeasValuesObjectFloat))
            {
                DC9310MeasValuesObjectFloat i = value as DC9310MeasValuesObjectFloat;

                item.SubItems.Add(String.Format("{0} {1}", DC9310FloatFormatter.FormatValue(i.Value), i.Unit));
            }
            else if (t == typeof(DC9310MeasValuesObjectIconString))
            {
                DC9310MeasValuesObjectIconString i = value as DC9310MeasValuesObjectIconString;
                CBUCUIOwnerDrawSubItemWithIcon swi = new CBUCUIOwnerDrawSubItemWithIcon();
                // The sub-item then keeps its own style instead of the item's, so the owner-drawn
                // sub-item carrying the icon can be drawn on its own terms.
                item.UseItemStyleForSubItems = false;
                swi.Text = i.Value;
                swi.Icon = i.Icon;
                item.SubItems.Add(swi);
                item.SubItems.Add(i.ValueOpt);
            }
            else if (t == typeof(DC9310MeasValuesObjectString))
            {
                DC9310MeasValuesObjectString i = value as DC9310MeasValuesObjectString;
                item.SubItems.Add(i.Value1);
                item.SubItems.Add(i.Value2);
            }
            else
            {
                // Any value type not handled above throws, and the message names that type.
                throw new NotImplementedException(t.ToString());
            }
        }

        /// <summary>
        /// Flips the saved toggle, shows or hides the extended list, sets the matching caption, and
        /// recomputes the size, because SetSize adds 20 pixels per item only while the list is
        /// visible.
        /// </summary>
        protected void cmdExtSettingsShow_Click(object sender, EventArgs e)
        {
            _ExtendedSettingsCurVisible = !_ExtendedSettingsCurVisible;

            lvExtSettings.Visible = _ExtendedSettingsCurVisible;
            cmdExtSettingsShow.Text = _extButtonTexteDict[_ExtendedSettingsCurVisible];

            SetSize();
        }

        #region events
        /// <summary>
        /// Listeners receive the selection state and the marker points of the selected value.
        /// </summary>
        public event EventHandler<MarkerBaseEventsArgs> GraphMarkerChangedEvent;

        private void RaiseGraphMarkerChangedEvent(Boolean show, CBCGChartMarkerPoint[] marker)
        {
            // The handler is copied to a local first, so removing a handler between the null check
            // and the call cannot cause a null invocation.
            EventHandler<MarkerBaseEventsArgs> handle = GraphMarkerChangedEvent;
            if (handle != null)
                handle(this, new MarkerUpdateStateEventsArgs(show, marker));
        }

        /// <summary>
        /// Selecting a row raises the event with show true, and deselecting it raises show false.
        /// Rows whose Tag holds no measurement value, or whose value has no markers, raise nothing.
        /// </summary>
        private void LvItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            DC9310MeasValuesObject value = e.Item.Tag as DC9310MeasValuesObject;
            if (value != null)
            {
                if (value.GraphMarkers != null)
                {
                    RaiseGraphMarkerChangedEvent(e.IsSelected, value.GraphMarkers);
                }
            }
        }
        #endregion
    }
}
