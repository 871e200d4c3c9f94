/*
 * Shows the measurement values of one range in an owner-drawn list view that runs in virtual mode.
 * ShowValues builds the range key from Filter and No and keeps the matching values. It rebuilds
 * groups and columns through ReInitListView when needed, and AddSubItems turns each value into a
 * cached ListViewItem. RetrieveVirtualItem serves copies of those cached items to the list.
 * Selecting a row raises GraphMarkerChangedEvent to hide the previous row's markers and show the
 * new ones. Handler wiring is tracked by a static flag, which every instance of the control
 * shares.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MeldaTra.Graph.Events;
using MeldaTra.Graph.Marker;
using MeldaTra.UI.Controls.ListView.OwnerDraw;
using GALSAZA.Device.DC2311.Converter;
using GALSAZA.Device.DC2311.Meas;
using GALSAZA.Device.DC2311.Meas.Parameter;
using GALSAZA.Device.DC2311.Properties;

#endregion


namespace GALSAZA.Device.DC2311.UI.Forms.Controls.Base
{
    public class MeasExplorerationValueBaseControlVirtual : UserControl
    {
        #region private fields

        /// <summary>
        /// Range key built in ShowValues; only values whose Range equals it, and whose ExtSettings
        /// is false, are listed.
        /// </summary>
        protected string _relevantRange;
        /// <summary>
        /// Widest measured text per column, allocated only by the resistance branches of
        /// AddSubItems (4 or 5 entries). ReInitListView does not reset it, so it keeps the largest
        /// widths seen.
        /// </summary>
        private int[] _sizes;
        /// <summary>
        /// Values picked by the last ShowValues call; ReInitListView builds the groups from them.
        /// </summary>
        protected List<DC2311MeasValuesObject> _relevantValues;

        /// <summary>
        /// Static, so one flag is shared by every instance; ReInitListView and ResetListView clear
        /// it, and ShowValues sets it after attaching handlers.
        /// </summary>
        private static bool bEventsInitiated;

        /// <summary>
        /// Backing store for virtual mode: RetrieveVirtualItem reads it by row index.
        /// </summary>
        private readonly List<ListViewItem> lstWindowsItems = new List<ListViewItem>(100);
        /// <summary>
        /// Row whose markers are currently shown, or -1 when none are.
        /// </summary>
        private int lastSelectedIndex = -1;
        private IContainer components;
        private ColumnHeader columnHeader5;
        private ColumnHeader columnHeader6;
        private ColumnHeader columnHeader7;
        private ColumnHeader columnHeader8;
        protected CBUCUIListViewOwnerDraw lvWindow;
        private ColumnHeader columnHeader1;
        protected CBUCUIListViewOwnerDraw lvWindow1;

        #endregion


        #region public properties

        public int No { get; set; }
        /// <summary>
        /// Composite format string with one placeholder for No; e.g. Filter "R{0}", FilterFormat
        /// "00" and No 3 give "R03".
        /// </summary>
        public string Filter { get; set; }
        public string FilterFormat { get; set; }

        #endregion

        #region public events

        /// <summary>
        /// Raised with MarkerUpdateStateEventsArgs carrying the show flag and the marker array.
        /// </summary>
        public event EventHandler<MarkerBaseEventsArgs> GraphMarkerChangedEvent;

        private void RaiseGraphMarkerChangedEvent(bool show, CBCGChartMarkerPoint[] marker)
        {
            var handler = GraphMarkerChangedEvent;

            // With no subscriber nothing is raised.
            handler?.Invoke(this, new MarkerUpdateStateEventsArgs(show, marker));
        }

        #endregion

        #region method overloading

        public MeasExplorerationValueBaseControlVirtual()
        {
            InitializeComponent();

            this.BackColor = this.lvWindow.BackColor;

            // Creates the control and its visible child controls now rather than on first display.
            this.CreateControl();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();

            base.Dispose(disposing);
        }

        /// <summary>
        /// The sample groups and rows added here stay until ReInitListView clears items, groups and
        /// columns on the first ShowValues call with matching values.
        /// </summary>
        protected void InitializeComponent()
        {
            ListViewGroup listViewGroup1 = new ListViewGroup("Bewertung", HorizontalAlignment.Left);
            ListViewGroup listViewGroup2 = new ListViewGroup("Ergebnisse", HorizontalAlignment.Center);
            ListViewItem listViewItem2 = new ListViewItem(new string[] { "Kurven Austrittswerte FAUS", "0,01 X", "0,01 Y" }, -1);
            ListViewItem listViewItem3 = new ListViewItem(new string[] { "Kurven Eintrittswerte FEIN", "0,01 X", "0,01 Y", "Index 1" }, -1);
            ListViewItem listViewItem4 = new ListViewItem(new ListViewItem.ListViewSubItem[] { new ListViewItem.ListViewSubItem(null, "Bewertungsergebnis FBEF"), new ListViewItem.ListViewSubItem(null, "NIO", Color.Red, SystemColors.Window, new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)))) }, -1);
            ListViewItem listViewItem5 = new ListViewItem(new string[] { "Knickpunkt FKNI", "0,01 X", "0,01 Y" }, -1);
            ListViewItem listViewItem6 = new ListViewItem(new string[] { "absoluten Maximums FMAA", "0,01 X", "0,01 Y" }, -1);
            ListViewItem listViewItem7 = new ListViewItem(new string[] { "lokalen Maximums FMAL", "0,01 X", "0,01 Y" }, -1);
            ListViewItem listViewItem8 = new ListViewItem(new string[] { "absoluten Minimums FMIA", "0,01 Y" }, -1);
            ListViewItem listViewItem9 = new ListViewItem(new string[] { "lokalen Minimums FMIL", "0,02 Y" }, -1);
            ListViewItem listViewItem10 = new ListViewItem(new string[] { "Mittelwert Y FMIT", "0,03 Y" }, -1);
            ListViewItem listViewItem11 = new ListViewItem(new string[] { "NIO-Zähler FNIO", "3" }, -1);
            ListViewItem listViewItem12 = new ListViewItem(new string[] { "Gradientenwert FGRA", "3,3" }, -1);
            ListViewItem listViewItem13 = new ListViewItem(new string[] { "Fläche unterhalb der Kurve FFLA", "2,2" }, -1);
            ListViewGroup listViewGroup3 = new ListViewGroup("Bewertung", HorizontalAlignment.Left);
            ListViewItem listViewItem14 = new ListViewItem(new string[] { "Fläche unterhalb der Kurve FFLA", "2,2" }, -1);
            this.lvWindow = new CBUCUIListViewOwnerDraw();
            this.columnHeader5 = new ColumnHeader();
            this.columnHeader6 = new ColumnHeader();
            this.columnHeader7 = new ColumnHeader();
            this.columnHeader8 = new ColumnHeader();
            this.lvWindow1 = new CBUCUIListViewOwnerDraw();
            this.columnHeader1 = new ColumnHeader();
            this.SuspendLayout();
            // 
            // lvWindow
            // 
            this.lvWindow.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
                        | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            this.lvWindow.BorderStyle = BorderStyle.None;
            this.lvWindow.Columns.AddRange(new ColumnHeader[] {
            this.columnHeader5,
            this.columnHeader6,
            this.columnHeader7,
            this.columnHeader8});
            this.lvWindow.FullRowSelect = true;
            this.lvWindow.GridLines = true;
            listViewGroup1.Header = "Bewertung";
            listViewGroup1.Name = "GroupeBewertung";
            listViewGroup1.Tag = "";
            listViewGroup2.Header = "Ergebnisse";
            listViewGroup2.HeaderAlignment = HorizontalAlignment.Center;
            listViewGroup2.Name = "GroupoeErgebnisse";
            this.lvWindow.Groups.AddRange(new ListViewGroup[] {
            listViewGroup1,
            listViewGroup2});
            this.lvWindow.HeaderStyle = ColumnHeaderStyle.None;
            this.lvWindow.HideSelection = false;
            listViewItem2.Group = listViewGroup2;
            listViewItem3.Group = listViewGroup2;
            listViewItem4.Group = listViewGroup1;
            listViewItem4.UseItemStyleForSubItems = false;
            listViewItem5.Group = listViewGroup2;
            listViewItem6.Group = listViewGroup2;
            listViewItem7.Group = listViewGroup2;
            listViewItem8.Group = listViewGroup2;
            listViewItem9.Group = listViewGroup2;
            listViewItem10.Group = listViewGroup2;
            listViewItem11.Group = listViewGroup1;
            listViewItem12.Group = listViewGroup2;
            listViewItem13.Group = listViewGroup2;
            this.lvWindow.Items.AddRange(new ListViewItem[] {
            listViewItem2,
            listViewItem3,
            listViewItem4,
            listViewItem5,
            listViewItem6,
            listViewItem7,
            listViewItem8,
            listViewItem9,
            listViewItem10,
            listViewItem11,
            listViewItem12,
            listViewItem13});
            this.lvWindow.Location = new Point(3, 25);
            this.lvWindow.MultiSelect = false;
            this.lvWindow.Name = "lvWindow";
            this.lvWindow.OwnerDraw = true;
            this.lvWindow.Size = new Size(391, 227);
            this.lvWindow.TabIndex = 1;
            this.lvWindow.UseCompatibleStateImageBehavior = false;
            this.lvWindow.View = View.Details;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Parameter";
            this.columnHeader5.Width = 150;
            // 
            // columnHeader6
            // 
            this.columnHeader6.TextAlign = HorizontalAlignment.Right;
            this.columnHeader6.Width = 70;
            // 
            // columnHeader7
            // 
            this.columnHeader7.TextAlign = HorizontalAlignment.Right;
            this.columnHeader7.Width = 70;
            // 
            // columnHeader8
            // 
            this.columnHeader8.TextAlign = HorizontalAlignment.Right;
            this.columnHeader8.Width = 70;
            // 
            // lvWindow1
            // 
            this.lvWindow1.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            this.lvWindow1.BorderStyle = BorderStyle.None;
            this.lvWindow1.Columns.AddRange(new ColumnHeader[] {
            this.columnHeader1});
            this.lvWindow1.FullRowSelect = true;
            this.lvWindow1.GridLines = true;
            listViewGroup3.Header = "Bewertung";
            listViewGroup3.Name = "GroupeBewertung";
            this.lvWindow1.Groups.AddRange(new ListViewGroup[] {
            listViewGroup3});
            this.lvWindow1.HeaderStyle = ColumnHeaderStyle.None;
            this.lvWindow1.HideSelection = false;
            listViewItem14.Group = listViewGroup3;
            this.lvWindow1.Items.AddRange(new ListViewItem[] {
            listViewItem14});
            this.lvWindow1.Location = new Point(3, 6);
            this.lvWindow1.MultiSelect = false;
            this.lvWindow1.Name = "lvWindow1";
            this.lvWindow1.OwnerDraw = true;
            this.lvWindow1.Size = new Size(391, 83);
            this.lvWindow1.TabIndex = 2;
            this.lvWindow1.UseCompatibleStateImageBehavior = false;
            this.lvWindow1.View = View.Details;
            // 
            // MeasExplorerationValueBaseControlVirtual
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.Controls.Add(this.lvWindow);
            this.Controls.Add(this.lvWindow1);
            this.Name = "MeasExplorerationValueBaseControlVirtual";
            this.Size = new Size(397, 261);
            this.ResumeLayout(false);

        }

        #endregion

        #region private methods

        [MeldaTra.Aop.Aspects.Obsolete.CBBreakpoint]
        public new void Dispose()
        {
            this.lvWindow.ItemSelectionChanged -= LvItemSelectionChanged;
            this.lvWindow.RetrieveVirtualItem -= listView1_RetrieveVirtualItem;

            try
            {
                this.lvWindow.VirtualListSize = 0;
                this.lvWindow.VirtualMode = false;

                this.lvWindow.Items.Clear();
                this.lvWindow.Clear();
                this.lvWindow.Dispose();

                _relevantValues?.Clear();

                lstWindowsItems?.Clear();

                base.Dispose();
            }
            catch (Exception)
            {
            }
        }

        [MeldaTra.Aop.Aspects.Obsolete.CBBreakpoint]
        private void listView1_RetrieveVirtualItem(object sender, RetrieveVirtualItemEventArgs e)
        {
            try
            {
                if (lstWindowsItems == null || lstWindowsItems.Count <= 0) return;

                ListViewItem temp = new ListViewItem();

                temp.Text = lstWindowsItems[e.ItemIndex].SubItems[0].Text;
                temp.SubItems.Add(lstWindowsItems[e.ItemIndex].SubItems[1]);
                temp.SubItems.Add(lstWindowsItems[e.ItemIndex].SubItems.Count > 2
                    ? lstWindowsItems[e.ItemIndex].SubItems[2]
                    : new ListViewItem.ListViewSubItem());
                temp.SubItems.Add(lstWindowsItems[e.ItemIndex].SubItems.Count > 3
                    ? lstWindowsItems[e.ItemIndex].SubItems[3]
                    : new ListViewItem.ListViewSubItem());
                temp.SubItems.Add(lstWindowsItems[e.ItemIndex].SubItems.Count > 4
                    ? lstWindowsItems[e.ItemIndex].SubItems[4]
                    : new ListViewItem.ListViewSubItem());

                temp.Tag = lstWindowsItems[e.ItemIndex].Tag;

                e.Item = (ListViewItem)temp.Clone();
                temp.SubItems.Clear();
                temp = null;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Measures text in the named font and size with TextRenderer and widens the result by 5
        /// pixels.
        /// </summary>
        private Size MeasureText1(string text, string font, float fontsize)
        {
            var newFont = new Font(font, fontsize);

            var s = TextRenderer.MeasureText(text, newFont);
            s.Width += 5;

            return s;
        }

        [MeldaTra.Aop.Aspects.Obsolete.CBBreakpoint]
        public void ShowValues(List<DC2311MeasValuesObject> values, bool updateOnly)
        {
            this.lvWindow.BeginUpdate();

            _relevantRange = string.Format(Filter, No.ToString(FilterFormat));

            _relevantValues = values.Where(p => p.Range == _relevantRange && !p.ExtSettings).ToList();

            if (_relevantValues.Count > 0)
            {
                if (_relevantValues.Count == 1 || !updateOnly) ReInitListView();

                this.lvWindow.VirtualListSize = _relevantValues.Count;

                // In virtual mode Items.Count reports VirtualListSize, which was just set to the
                // value count. The inner loop then runs once per value: with 3 values, pos takes
                // only the value 3.
                foreach (DC2311MeasValuesObject value in _relevantValues)
                    for (int pos = this.lvWindow.Items.Count; pos <= _relevantValues.Count; pos++)
                    {
                        // Looks the group up by name; ReInitListView adds each group with its
                        // Groupe name as the key.
                        ListViewGroup group = this.lvWindow.Groups[value.Groupe];
                        ListViewItem newItem = new ListViewItem(value.Titel, group);

                        // The second list's single group header ends up showing the last value's
                        // group.
                        lvWindow1.Groups[0].Header = value.Groupe;

                        this.AddSubItems(newItem, value);

                        if (updateOnly)
                        {
                            // Duplicates are detected by item text, which is the value's title.
                            if (lstWindowsItems.Find(x => x.Text == newItem.Text) == null)
                                lstWindowsItems.Add(newItem);
                        }
                        else
                            lstWindowsItems.Add(newItem);

                        newItem = null;
                    }
            }

            this.lvWindow.EndUpdate();

            // ResetListView detaches the handlers and clears the flag, so they are attached once
            // after each rebuild.
            if (!bEventsInitiated)
            {
                this.lvWindow.RetrieveVirtualItem += listView1_RetrieveVirtualItem;
                this.lvWindow.ItemSelectionChanged += LvItemSelectionChanged;

                bEventsInitiated = true;
            }

            // Only resistance rows allocate _sizes. Each column gets the widest measured text plus
            // 5: text 80 pixels wide measures 85 and gives width 90.
            if (_sizes == null) return;

            for (int i = 0; i < _sizes.Length; i++)
            {
                this.lvWindow.Columns[i].Width = _sizes[i] + 5;
            }
        }

        /// <summary>
        /// Because it is passed ref _sizes, reading sizes.Length and writing _sizes use the same
        /// array. The item needs at least as many subitems as sizes has entries.
        /// </summary>
        private void SpaltenkopfbreiteErmitteln(ref int[] sizes, ListViewItem item)
        {
            for (int i = 0; i < sizes.Length; i++)
            {
                var size1 = MeasureText1(item.SubItems[i].Text,
                    this.lvWindow.Font.Name,
                    this.lvWindow.Font.Size);

                _sizes[i] = size1.Width > _sizes[i] ? size1.Width : _sizes[i];
            }
        }

        protected void AddSubItems(ListViewItem item, DC2311MeasValuesObject value)
        {
            // The Tag is what LvItemSelectionChanged reads to find the graph markers.
            item.Tag = value;

            // Compares exact types, so a subclass of a listed type reaches the
            // NotImplementedException.
            Type t = value.GetType();

            if (t == typeof(DC2311MeasValuesObjectXY))
            {
                DC2311MeasValuesObjectXY ob = value as DC2311MeasValuesObjectXY;
                item.SubItems.Add(string.Format("{0} {1}", DC2311FloatFormatter.FormatValue(ob.ValueX), ob.UnitX));
                item.SubItems.Add(string.Format("{0} {1}", DC2311FloatFormatter.FormatValue(ob.ValueY), ob.UnitY));
            }
            else if (t == typeof(DC2311MeasValuesObjectXYIndex))
            {
                DC2311MeasValuesObjectXYIndex ob = value as DC2311MeasValuesObjectXYIndex;
                item.SubItems.Add(string.Format("{0} {1}", DC2311FloatFormatter.FormatValue(ob.ValueX), ob.UnitX));
                item.SubItems.Add(string.Format("{0} {1}", DC2311FloatFormatter.FormatValue(ob.ValueY), ob.UnitY));
                // The custom format copies the letters literally and fills the digit: Index 7
                // gives "Index: 7".
                item.SubItems.Add(ob.Index.ToString("Index: 0"));
            }
            else if (t == typeof(DC2311MeasValuesObjectXY12))
            {
                DC2311MeasValuesObjectXY12 ob = value as DC2311MeasValuesObjectXY12;
                item.SubItems.Add(string.Format("{0} {1}", DC2311FloatFormatter.FormatValue(ob.ValueX), ob.UnitX));
                item.SubItems.Add(string.Format("{0} {1}", DC2311FloatFormatter.FormatValue(ob.ValueY1), ob.UnitY1));
                item.SubItems.Add(string.Format("{0} {1}", DC2311FloatFormatter.FormatValue(ob.ValueY2), ob.UnitY2));
            }
            else if (t == typeof(DC2311MeasValuesObjectXYRes))
            {
                if (_sizes == null) _sizes = new int[4];

                DC2311MeasValuesObjectXYRes ob = value as DC2311MeasValuesObjectXYRes;
                item.SubItems.Add(string.Format("{0} {1}", DC2311FloatFormatter.FormatValue(ob.ValueDeltaT),
                    ob.UnitX));
                // With a NaN temperature the column is omitted, so resistance and status shift one
                // column left.
                if (!float.IsNaN(ob.ValueTemp))
                    item.SubItems.Add(string.Format("{0} {1}", ob.ValueTemp, ob.UnitTemp));
                // A negative resistance is shown as the resource text instead of a number.
                item.SubItems.Add(
                    string.Format("{0} {1}",
                        ob.ValueOhm < 0 ? Resources.InvalidResistanceValue : DC2311FloatFormatter.FormatValue(ob.ValueOhm),
                        ob.UnitY));

                item.SubItems.Add(
                    string.Format("{0}", DC2311MeasParameter.GetMeasStatusText(ob.Status, "")));

                SpaltenkopfbreiteErmitteln(ref _sizes, item);
            }
            else if (t == typeof(DC2311MeasValuesObjectXYResComp))
            {
                if (_sizes == null) _sizes = new int[5];

                DC2311MeasValuesObjectXYResComp ob = value as DC2311MeasValuesObjectXYResComp;
                item.SubItems.Add(string.Format("{0} {1}", DC2311FloatFormatter.FormatValue(ob.ValueDeltaT),
                    ob.UnitX));

                item.SubItems.Add(
                    string.Format("{0} {1}",
                        ob.ValueOhm < 0 ? Resources.InvalidResistanceValue : DC2311FloatFormatter.FormatValue(ob.ValueOhm),
                        ob.UnitY));

                if (!float.IsNaN(ob.ValueTemp))
                    item.SubItems.Add(string.Format("{0} {1}", ob.ValueTemp, ob.UnitTemp));

                // A negative resistance also replaces the comparator result with the resource
                // text.
                item.SubItems.Add(
                    string.Format("{0}",
                        ob.ValueOhm < 0 ? Resources.InvalidResistanceValue : ob.ComparatorResult));

                item.SubItems.Add(
                    string.Format("{0}", DC2311MeasParameter.GetMeasStatusText(ob.Status, "")));

                SpaltenkopfbreiteErmitteln(ref _sizes, item);
            }
            else if (t == typeof(DC2311MeasValuesObjectInt))
            {
                DC2311MeasValuesObjectInt ob = value as DC2311MeasValuesObjectInt;
                item.SubItems.Add(ob.Value.ToString());
            }
            else if (t == typeof(DC2311MeasValuesObjectFloat))
            {
                DC2311MeasValuesObjectFloat ob = value as DC2311MeasValuesObjectFloat;
                item.SubItems.Add(string.Format("{0} {1}", DC2311FloatFormatter.FormatValue(ob.Value), ob.Unit));
            }
            else if (t == typeof(DC2311MeasValuesObjectIconString))
            {
                DC2311MeasValuesObjectIconString ob = value as DC2311MeasValuesObjectIconString;

                CBUCUIOwnerDrawSubItemWithIcon colorsubitem = new CBUCUIOwnerDrawSubItemWithIcon();

                // Lets the icon subitem keep its own styling in the owner-drawn list.
                item.UseItemStyleForSubItems = false;
                colorsubitem.Text = ob.Value;
                colorsubitem.Icon = ob.Icon;

                item.SubItems.Add(colorsubitem);
                item.SubItems.Add(ob.ValueOpt);
            }
            else if (t == typeof(DC2311MeasValuesObjectString))
            {
                DC2311MeasValuesObjectString ob = value as DC2311MeasValuesObjectString;
                item.SubItems.Add(ob.Value1);
                item.SubItems.Add(ob.Value2);
            }
            else
                throw new NotImplementedException(t.ToString());
        }

        #endregion

        [MeldaTra.Aop.Aspects.Obsolete.CBBreakpoint]
        protected void ReInitListView()
        {
            bEventsInitiated = false;

            this.lvWindow.VirtualListSize = 0;
            this.lvWindow.VirtualMode = false;

            ResetListView();

            lstWindowsItems.Clear();

            this.lvWindow.Groups.Clear();

            this.lvWindow.Columns.Clear();

            foreach (var group in _relevantValues.GroupBy(g => g.Groupe).Select(gc => new { GroupeName = gc.Key }).ToList())
            {
                this.lvWindow.Groups.Add(group.GroupeName, group.GroupeName).HeaderAlignment =
                    HorizontalAlignment.Center;

                lvWindow1.Groups[0].Header = group.GroupeName;
            }

            this.lvWindow.Columns.Add("Parameter", 55);

            this.lvWindow.Columns.Add("Value 1", 95, HorizontalAlignment.Right);
            this.lvWindow.Columns.Add("Value 2", 85, HorizontalAlignment.Right);
            this.lvWindow.Columns.Add("Value 3", 85, HorizontalAlignment.Left);
            this.lvWindow.Columns.Add("Value 4", 85, HorizontalAlignment.Left);
            this.lvWindow.Columns.Add("Value 5", 85, HorizontalAlignment.Left);

            this.lvWindow.VirtualMode = true;
        }

        [MeldaTra.Aop.Aspects.Obsolete.CBBreakpoint]
        protected void ResetListView()
        {
            try
            {
                bEventsInitiated = false;

                // must set this to false, so when redo measure and viewing the values for the second time on the same 
                // tab page, the items are added again.

                this.lvWindow.ItemSelectionChanged -= LvItemSelectionChanged;
                this.lvWindow.RetrieveVirtualItem -= listView1_RetrieveVirtualItem;

                // it is necessary to manually remove all the items because I use the
                // listview shared. If not it throws the exception 'An item cannot be in more than one listview... '

                this.lvWindow.Items.Clear();
            }
            catch (Exception ex)
            {
                MessageBox.Show("ResetListView() ex: " + ex.Message);
            }
        }

        [MeldaTra.Aop.Aspects.Obsolete.CBBreakpoint]
        private void LvItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            try
            {
                if (lastSelectedIndex >= 0)
                {
                    DC2311MeasValuesObject ob = this.lvWindow.Items[lastSelectedIndex].Tag
                        as DC2311MeasValuesObject;
                    if (ob != null && ob.GraphMarkers != null)
                        RaiseGraphMarkerChangedEvent(false, ob.GraphMarkers);
                    lastSelectedIndex = -1;
                }

                DC2311MeasValuesObject o = e.Item.Tag as DC2311MeasValuesObject;
                if (o != null && o.GraphMarkers != null)
                {
                    lastSelectedIndex = e.Item.Index;
                    RaiseGraphMarkerChangedEvent(e.IsSelected, o.GraphMarkers);
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
