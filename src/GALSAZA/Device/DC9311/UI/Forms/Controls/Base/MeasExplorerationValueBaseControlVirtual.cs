/*
 * Shows the DC9311MeasValuesObject entries of one range in an owner-drawn list view in virtual
 * mode. ShowValues picks the entries whose Range matches the name built from Filter and No. It
 * stores one ListViewItem per entry and sizes the virtual list; RetrieveVirtualItem then hands out
 * copies of those items by index. Selecting a row whose entry carries graph markers raises
 * GraphMarkerChangedEvent to show them and hides the markers of the row selected before.
 * ShowValues attaches the list handlers, and the public Dispose detaches them.
 */
namespace GALSAZA.Device.DC9311.UI.Forms.Controls.Base
{
    using MeldaTra.IO.BlackBox;
    using MeldaTra.UI.Controls.ListView.OwnerDraw;
    using GALSAZA.Device.DC9311.Converter;
    using GALSAZA.Device.DC9311.Meas.Parameter;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Forms;


    public class MeasExplorerationValueBaseControlVirtual : UserControl
    {
        /// <summary>
        /// Gives the control the list view's background, then CreateControl creates the control and
        /// its handle right away.
        /// </summary>
        public MeasExplorerationValueBaseControlVirtual()
        {
            InitializeComponent();
            this.BackColor = lvWindow.BackColor;
            this.CreateControl();
        }

        /// <summary>
        /// 'new' hides Component.Dispose(), so this cleanup runs only when called through this
        /// type. The list leaves virtual mode before Items.Clear, because WinForms throws on
        /// Items.Clear while VirtualMode is on. Any exception ends in a message box.
        /// </summary>
        [BlackBoxAspect()]
        public new void Dispose()
        {
            lvWindow.ItemSelectionChanged -= LvItemSelectionChanged;
            lvWindow.RetrieveVirtualItem -= listView1_RetrieveVirtualItem;

            try
            {
                this.lvWindow.VirtualListSize = 0;
                this.lvWindow.VirtualMode = false;
                this.lvWindow.Items.Clear();
                this.lvWindow.Clear();
                this.lvWindow.Dispose();
                if (_relevantValues != null) _relevantValues.Clear();
                if (lstWindowsItems != null) lstWindowsItems.Clear();
                base.Dispose();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("Dispose() ex: " + ex.Message);
            }
        }

        /// <summary>
        /// No and the two format strings form the range name an entry must have to appear here.
        /// Filter gets No, formatted with FilterFormat, as its argument; for example, Filter
        /// "R{0}", FilterFormat "00" and No 3 give "R03".
        /// </summary>
        public int No { get; set; }

        public string Filter { get; set; }

        public string FilterFormat { get; set; }

        /// <summary>
        /// Serves one row of the virtual list by copying the stored item into a new one with four
        /// columns; rows stored with fewer sub-items get empty ones. With no stored rows, e.Item
        /// stays unset. Any exception, such as an index past the stored rows, is swallowed.
        /// </summary>
        private void listView1_RetrieveVirtualItem(object sender, RetrieveVirtualItemEventArgs e)
        {
            try
            {
                if (lstWindowsItems.Count > 0)
                {
                    ListViewItem item = new ListViewItem();
                    item.Text = this.lstWindowsItems[e.ItemIndex].SubItems[0].Text;
                    item.SubItems.Add(this.lstWindowsItems[e.ItemIndex].SubItems[1]);
                    item.SubItems.Add(this.lstWindowsItems[e.ItemIndex].SubItems.Count > 2 ? this.lstWindowsItems[e.ItemIndex].SubItems[2] : new ListViewItem.ListViewSubItem());
                    item.SubItems.Add(this.lstWindowsItems[e.ItemIndex].SubItems.Count > 3 ? this.lstWindowsItems[e.ItemIndex].SubItems[3] : new ListViewItem.ListViewSubItem());
                    item.Tag = this.lstWindowsItems[e.ItemIndex].Tag;
                    item.UseItemStyleForSubItems = this.lstWindowsItems[e.ItemIndex].UseItemStyleForSubItems;
                    e.Item = item;    // the new item itself: Mono's clone of it shows no sub-items (the values)
                    item = null;
                }
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Rebuilds the list for one range. It drops entries of other ranges and entries with
        /// ExtSettings, stores one item per entry and sizes the virtual list to match. The handlers
        /// are attached at the end, so this method must run before any row can be served or
        /// selected.
        /// </summary>
        [BlackBoxAspect()]
        public void ShowValues(List<DC9311MeasValuesObject> values)
        {
            lvWindow.BeginUpdate();

            _relevantRange= string.Format(Filter, No.ToString(FilterFormat));
            // Replaces the previous selection of entries; ReInitListView reads it to build its
            // groups.
            _relevantValues = values.Where(p => p.Range == _relevantRange && !p.ExtSettings).ToList();
            // The rows of an earlier call are dropped, so no stale rows stay in the list.
            lstWindowsItems.Clear();
            if (_relevantValues.Count > 0)
            {
                // Columns and groups are rebuilt only when there is something to show. With no
                // entries, the old columns stay and the list shows zero rows.
                ReInitListView();

                // The size equals the number of stored rows, so every index RetrieveVirtualItem
                // receives maps to one item in lstWindowsItems.
                this.lvWindow.VirtualListSize = _relevantValues.Count;
                foreach (var value in _relevantValues)
                {
                    // no group: a virtual list shows none, and Mono refuses an item in a virtual list's group
                    ListViewItem item = new ListViewItem(value.Titel);
                    AddSubItems(item, value);
                    lstWindowsItems.Add(item);
                }
            }
            else
            {
                this.lvWindow.VirtualListSize = 0;
            }
            lvWindow.RetrieveVirtualItem += listView1_RetrieveVirtualItem;    // before EndUpdate: Mono paints the items in it
            lvWindow.EndUpdate();
            lvWindow.ItemSelectionChanged += LvItemSelectionChanged;
        }


        /// <summary>
        /// Leaves virtual mode first so that Items.Clear in ResetListView is allowed, replaces the
        /// groups and columns, then turns virtual mode back on. One group per distinct Groupe is
        /// still created, although ShowGroups stays off.
        /// </summary>
        [BlackBoxAspect()]
        protected void ReInitListView()
        {
            this.lvWindow.VirtualMode = false;
            this.ResetListView();
            this.lvWindow.Groups.Clear();
            this.lvWindow.Columns.Clear();
            var groups = _relevantValues.GroupBy(g => g.Groupe).Select(gc => new { GroupeName = gc.Key }).ToList();
            foreach (var group in groups)
            {
                ListViewGroup listGroup = this.lvWindow.Groups.Add(group.GroupeName, group.GroupeName);
                listGroup.HeaderAlignment = HorizontalAlignment.Center;
            }
            this.lvWindow.Columns.Add("Parameter", 55);
            this.lvWindow.Columns.Add("Value 1", 95, HorizontalAlignment.Right);
            this.lvWindow.Columns.Add("Value 2", 95, HorizontalAlignment.Right);
            this.lvWindow.Columns.Add("Value 3", 95, HorizontalAlignment.Right);
            this.lvWindow.ShowGroups = false;    // a virtual list shows no groups; Mono's layout with visual styles fails on them
            this.lvWindow.VirtualMode = true;
        }

        /// <summary>
        /// Clears the items and shows any exception in a message box instead of passing it on.
        /// </summary>
        [BlackBoxAspect()]
        protected void ResetListView()
        {
            try
            {
                this.lvWindow.Items.Clear();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("ResetListView() ex: " + ex.Message);
            }
        }

        /// <summary>
        /// Fills the value columns by the exact runtime type. XY gives two columns with the X and Y
        /// units, Float gives one, IconString gives an owner-drawn cell with an icon plus an
        /// optional text, and String gives two. A subclass of any of these types does not match and
        /// throws NotImplementedException, as does any other type. The entry is kept in Tag for
        /// selection handling.
        /// </summary>
        protected void AddSubItems(ListViewItem item, DC9311MeasValuesObject value)
        {
            item.Tag = value;
            Type type = value.GetType();

            if (type == typeof(DC9311MeasValuesObjectXY))
            {
                DC9311MeasValuesObjectXY valueXY = value as DC9311MeasValuesObjectXY;
                item.SubItems.Add($"{DC9311FloatFormatter.FormatValue(valueXY.ValueX)} {valueXY.UnitX}");
                item.SubItems.Add($"{DC9311FloatFormatter.FormatValue(valueXY.ValueY)} {valueXY.UnitY}");
            }
            else if (type == typeof(DC9311MeasValuesObjectFloat))
            {
                DC9311MeasValuesObjectFloat valueFloat = value as DC9311MeasValuesObjectFloat;
                item.SubItems.Add($"{DC9311FloatFormatter.FormatValue(valueFloat.Value)} {valueFloat.Unit}");
            }
            else if (type == typeof(DC9311MeasValuesObjectIconString))
            {
                DC9311MeasValuesObjectIconString valueIcoString = value as DC9311MeasValuesObjectIconString;
                CBUCUIOwnerDrawSubItemWithIcon subItem1 = new CBUCUIOwnerDrawSubItemWithIcon();
                // Lets the icon cell keep its own style instead of taking the row's style.
                item.UseItemStyleForSubItems = false;
                subItem1.Text = valueIcoString.Value;
                subItem1.Icon = valueIcoString.Icon;
                item.SubItems.Add(subItem1);
                item.SubItems.Add(valueIcoString.ValueOpt);
            }
            else if (type == typeof(DC9311MeasValuesObjectString))
            {
                DC9311MeasValuesObjectString valueString = value as DC9311MeasValuesObjectString;
                item.SubItems.Add(valueString.Value1);
                item.SubItems.Add(valueString.Value2);
            }
            else
                throw new NotImplementedException(type.ToString());
        }

        /// <summary>
        /// Hides the markers of the previously marked row, then shows or hides the markers of the
        /// row whose selection changed. lastSelectedIndex remembers only rows that carry markers,
        /// and since MultiSelect is off, at most one marker set is shown. Reading Items by index in
        /// virtual mode goes through RetrieveVirtualItem, which copies Tag, so the stored entry is
        /// found. Exceptions are ignored.
        /// </summary>
        [BlackBoxAspect()]
        void LvItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            try
            {
                if(lastSelectedIndex >=0)
                {
                    if(lvWindow.Items[lastSelectedIndex].Tag is DC9311MeasValuesObject valueLast && valueLast.GraphMarkers != null)
                        RaiseGraphMarkerChangedEvent(false, valueLast.GraphMarkers);
                    lastSelectedIndex = -1;
                }

                if(e.Item.Tag is DC9311MeasValuesObject valueU && valueU.GraphMarkers != null)
                {
                    lastSelectedIndex = e.Item.Index;
                    RaiseGraphMarkerChangedEvent(e.IsSelected, valueU.GraphMarkers);
                }
            }
            catch 
            {};
        }

        public event EventHandler<MeldaTra.Graph.Events.MarkerBaseEventsArgs> GraphMarkerChangedEvent;
        /// <summary>
        /// Wraps the markers in MarkerUpdateStateEventsArgs together with the show flag. Exceptions
        /// thrown by handlers are swallowed and do not reach the list's event.
        /// </summary>
        private void RaiseGraphMarkerChangedEvent(bool show, MeldaTra.Graph.Marker.CBCGChartMarkerPoint[] marker)
        {
            try
            {
                GraphMarkerChangedEvent?.Invoke(this, new MeldaTra.Graph.Events.MarkerUpdateStateEventsArgs(show, marker));
            }
            catch (Exception)
            {
            }
        }


        /// <summary>
        /// Designer dispose: releases the components container, and the base control's disposal
        /// releases its child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// _relevantRange and _relevantValues hold the state of the last ShowValues call; they are
        /// protected so derived controls can reach them.
        /// </summary>
        protected string _relevantRange;
        protected List<DC9311MeasValuesObject> _relevantValues;
        /// <summary>
        /// Stored rows of the virtual list, in the order of _relevantValues; RetrieveVirtualItem
        /// copies from it by index.
        /// </summary>
        private List<ListViewItem> lstWindowsItems = new List<ListViewItem>(100);
        /// <summary>
        /// -1 means no row that carries markers is selected.
        /// </summary>
        private int lastSelectedIndex = -1;

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        protected void InitializeComponent()
        {
            var id = new System.Windows.Forms.ListViewItem.ListViewSubItem(null, "Bewertungsergebnis FBEF");
            var id1 = new System.Windows.Forms.ListViewItem.ListViewSubItem(null, "NIO", System.Drawing.Color.Red, System.Drawing.SystemColors.Window, new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0))));
            System.Windows.Forms.ListViewGroup listViewGroup1 = new System.Windows.Forms.ListViewGroup("Bewertung", System.Windows.Forms.HorizontalAlignment.Center);
            System.Windows.Forms.ListViewGroup listViewGroup2 = new System.Windows.Forms.ListViewGroup("Ergebnisse", System.Windows.Forms.HorizontalAlignment.Center);
            System.Windows.Forms.ListViewItem listViewItem1 = new System.Windows.Forms.ListViewItem(new string[] {
            "Kurven Austrittswerte FAUS",
            "0,01 X",
            "0,01 Y"}, -1);
            System.Windows.Forms.ListViewItem listViewItem2 = new System.Windows.Forms.ListViewItem(new string[] {
            "Kurven Eintrittswerte FEIN",
            "0,01 X",
            "0,01 Y",
            "Index 1"}, -1);
            System.Windows.Forms.ListViewItem listViewItem3 = new System.Windows.Forms.ListViewItem(new System.Windows.Forms.ListViewItem.ListViewSubItem[] {
            id,
            id1}, -1);
            System.Windows.Forms.ListViewItem listViewItem4 = new System.Windows.Forms.ListViewItem(new string[] {
            "Knickpunkt FKNI",
            "0,01 X",
            "0,01 Y"}, -1);
            System.Windows.Forms.ListViewItem listViewItem5 = new System.Windows.Forms.ListViewItem(new string[] {
            "absoluten Maximums FMAA",
            "0,01 X",
            "0,01 Y"}, -1);
            System.Windows.Forms.ListViewItem listViewItem6 = new System.Windows.Forms.ListViewItem(new string[] {
            "lokalen Maximums FMAL",
            "0,01 X",
            "0,01 Y"}, -1);
            System.Windows.Forms.ListViewItem listViewItem7 = new System.Windows.Forms.ListViewItem(new string[] {
            "absoluten Minimums FMIA",
            "0,01 Y"}, -1);
            System.Windows.Forms.ListViewItem listViewItem8 = new System.Windows.Forms.ListViewItem(new string[] {
            "lokalen Minimums FMIL",
            "0,02 Y"}, -1);
            System.Windows.Forms.ListViewItem listViewItem9 = new System.Windows.Forms.ListViewItem(new string[] {
            "Mittelwert Y FMIT",
            "0,03 Y"}, -1);
            System.Windows.Forms.ListViewItem listViewItem10 = new System.Windows.Forms.ListViewItem(new string[] {
            "NIO-Zähler FNIO",
            "3"}, -1);
            System.Windows.Forms.ListViewItem listViewItem11 = new System.Windows.Forms.ListViewItem(new string[] {
            "Gradientenwert FGRA",
            "3,3"}, -1);
            System.Windows.Forms.ListViewItem listViewItem12 = new System.Windows.Forms.ListViewItem(new string[] {
            "Fläche unterhalb der Kurve FFLA",
            "2,2"}, -1);
            this.lvWindow = new MeldaTra.UI.Controls.ListView.OwnerDraw.CBUCUIListViewOwnerDraw();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.SuspendLayout();
            // 
            // lvWindow
            // 
            this.lvWindow.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvWindow.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lvWindow.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader5,
            this.columnHeader6,
            this.columnHeader7,
            this.columnHeader8});
            this.lvWindow.FullRowSelect = true;
            this.lvWindow.GridLines = true;
            listViewGroup1.Header = "Bewertung";
            listViewGroup1.HeaderAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            listViewGroup1.Name = "GroupeBewertung";
            listViewGroup2.Header = "Ergebnisse";
            listViewGroup2.HeaderAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            listViewGroup2.Name = "GroupoeErgebnisse";
            this.lvWindow.Groups.AddRange(new System.Windows.Forms.ListViewGroup[] {
            listViewGroup1,
            listViewGroup2});
            this.lvWindow.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            listViewItem1.Group = listViewGroup2;
            listViewItem2.Group = listViewGroup2;
            listViewItem3.Group = listViewGroup1;
            listViewItem3.UseItemStyleForSubItems = false;
            listViewItem4.Group = listViewGroup2;
            listViewItem5.Group = listViewGroup2;
            listViewItem6.Group = listViewGroup2;
            listViewItem7.Group = listViewGroup2;
            listViewItem8.Group = listViewGroup2;
            listViewItem9.Group = listViewGroup2;
            listViewItem10.Group = listViewGroup1;
            listViewItem11.Group = listViewGroup2;
            listViewItem12.Group = listViewGroup2;
            this.lvWindow.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem1,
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
            listViewItem12});
            this.lvWindow.Location = new System.Drawing.Point(3, 3);
            this.lvWindow.MultiSelect = false;
            this.lvWindow.Name = "lvWindow";
            this.lvWindow.OwnerDraw = true;
            this.lvWindow.Size = new System.Drawing.Size(391, 249);
            this.lvWindow.TabIndex = 1;
            this.lvWindow.UseCompatibleStateImageBehavior = false;
            this.lvWindow.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Parameter";
            this.columnHeader5.Width = 150;
            // 
            // columnHeader6
            // 
            this.columnHeader6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader6.Width = 70;
            // 
            // columnHeader7
            // 
            this.columnHeader7.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader7.Width = 70;
            // 
            // columnHeader8
            // 
            this.columnHeader8.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader8.Width = 70;
            // 
            // MeasExplorerationValueBaseControlVirtual
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.lvWindow);
            this.Name = "MeasExplorerationValueBaseControlVirtual";
            this.Size = new System.Drawing.Size(397, 261);
            this.ResumeLayout(false);

        }
        /// <summary>
        /// Owner-drawn list view set up by the designer; it is protected so derived controls can
        /// reach it.
        /// </summary>
        protected MeldaTra.UI.Controls.ListView.OwnerDraw.CBUCUIListViewOwnerDraw lvWindow;
        private ColumnHeader columnHeader5;
        private ColumnHeader columnHeader6;
        private ColumnHeader columnHeader7;
        private ColumnHeader columnHeader8;
        #endregion
    }
}
