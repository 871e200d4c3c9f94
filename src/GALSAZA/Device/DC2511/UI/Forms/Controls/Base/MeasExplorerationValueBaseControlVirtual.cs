/*
 * Shows one range of measurement values in an owner-drawn list view that runs in virtual mode, and
 * reports the graph markers of the selected row. ShowValues keeps the values whose Range equals
 * the text built from Filter, No and FilterFormat. It rebuilds groups and columns through
 * ReInitListView and turns each value into a cached row with AddSubItems. The list view then asks
 * for rows by index through listView1_RetrieveVirtualItem, which copies them out of that cache.
 * Selection changes raise GraphMarkerChangedEvent. No, Filter and FilterFormat must be set before
 * ShowValues is called.
 */
using MeldaTra.Graph.Events;
using MeldaTra.Graph.Marker;
using MeldaTra.UI.Controls.ListView.OwnerDraw;
using GALSAZA.Device.DC2511.Converter;
using GALSAZA.Device.DC2511.Meas.Parameter;
using PostSharp.Patterns.Diagnostics;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace GALSAZA.Device.DC2511.UI.Forms.Controls.Base
{
   public class MeasExplorerationValueBaseControlVirtual : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Range text computed by the last ShowValues call; only values whose Range equals it are
        /// kept.
        /// </summary>
        protected string _relevantRange;
        protected List<DC2511MeasValuesObject> _relevantValues;
        /// <summary>
        /// Rows built by ShowValues, stored in the same order as _relevantValues so that a virtual
        /// row index maps straight to its cached row.
        /// </summary>
        List<System.Windows.Forms.ListViewItem> lstWindowsItems = new List<System.Windows.Forms.ListViewItem>(100);

        /// <summary>
        /// Index of the row whose markers were last reported, or -1 when there is none.
        /// </summary>
        int lastSelectedIndex = -1;
        #region Constructor
        public MeasExplorerationValueBaseControlVirtual()
        {
            this.InitializeComponent();
            // The control takes the list view's background, so the margin around the list view
            // matches it.
            this.BackColor = lvWindow.BackColor;
            this.CreateControl();
        }

        /// <summary>
        /// Hides the inherited Dispose(). It detaches both list view handlers, empties and leaves
        /// virtual mode, disposes the list view, clears both caches and then calls base.Dispose().
        /// Any exception along the way is swallowed, so the remaining steps are skipped without
        /// notice.
        /// </summary>
        [Log]
        public new void Dispose()
        {
            lvWindow.ItemSelectionChanged -= new ListViewItemSelectionChangedEventHandler(this.LvItemSelectionChanged);
            lvWindow.RetrieveVirtualItem -= new RetrieveVirtualItemEventHandler(this.listView1_RetrieveVirtualItem);
            try
            {
                lvWindow.VirtualListSize = 0;
                lvWindow.VirtualMode = false;
                lvWindow.Items.Clear();
                lvWindow.Clear();
                lvWindow.Dispose();

                if (_relevantValues != null) _relevantValues.Clear();
                if (lstWindowsItems != null) lstWindowsItems.Clear();
                base.Dispose();
            }
            catch (Exception)
            {
            }
        }

        #endregion

        #region Property
        /// <summary>
        /// No is formatted with FilterFormat and put into Filter to form the range text; for
        /// example, Filter "R{0}", FilterFormat "00" and No 7 give "R07".
        /// </summary>
        public int No { get; set; }
        public string Filter { get; set; }
        public string FilterFormat { get; set; }
        #endregion

        /// <summary>
        /// Called by the list view for each row index it needs. With an empty cache it returns
        /// without setting e.Item. Otherwise it builds a fresh item from the cached row and pads it
        /// to four cells, so the Parameter column and Value 1 to Value 3 each have a sub-item.
        /// Exceptions, such as an index past the end of the cache, are swallowed.
        /// </summary>
        private void listView1_RetrieveVirtualItem(object sender, RetrieveVirtualItemEventArgs e)
        {
            try
            {
                if (lstWindowsItems.Count <= 0)
                {
                    return;
                }
                var item = new System.Windows.Forms.ListViewItem
                {
                    Text = lstWindowsItems[e.ItemIndex].SubItems[0].Text
                };
                // Sub-item 1 exists for every value type; sub-item 2 is copied only when the cached
                // item has it, otherwise an empty one is added.
                _ = item.SubItems.Add(lstWindowsItems[e.ItemIndex].SubItems[1]);
                _ = lstWindowsItems[e.ItemIndex].SubItems.Count > 2 ? item.SubItems.Add(lstWindowsItems[e.ItemIndex].SubItems[2]) : item.SubItems.Add(new System.Windows.Forms.ListViewItem.ListViewSubItem());


                _ = lstWindowsItems[e.ItemIndex].SubItems.Count > 3 ? item.SubItems.Add(lstWindowsItems[e.ItemIndex].SubItems[3]) : item.SubItems.Add(new System.Windows.Forms.ListViewItem.ListViewSubItem());

                // Tag carries the value object, which LvItemSelectionChanged reads to find the
                // graph markers.
                item.Tag = lstWindowsItems[e.ItemIndex].Tag;
                item.UseItemStyleForSubItems = lstWindowsItems[e.ItemIndex].UseItemStyleForSubItems;

                // The list view receives the new item rather than the cached one; its sub-items are
                // passed as they are, so owner-drawn sub-items keep their type.
                e.Item = item;
                item = null;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Keeps the values of the current range that do not have ExtSettings set, and fills the
        /// row cache between BeginUpdate and EndUpdate. For example, if 4 of 10 values match,
        /// VirtualListSize becomes 4 and the cache holds 4 rows in the same order. The retrieval
        /// and selection handlers are attached after EndUpdate.
        /// </summary>
        [Log]
        public void ShowValues(List<DC2511MeasValuesObject> values)
        {
            lvWindow.BeginUpdate();
            _relevantRange = string.Format(this.Filter, this.No.ToString(this.FilterFormat));
            _relevantValues = values.Where(p => (p.Range == _relevantRange) && p.ExtSettings == false).ToList();

            // With no matching values the old groups and columns remain in place, but no rows are shown.
            lstWindowsItems.Clear();
            if (_relevantValues.Count <= 0)
            {
                lvWindow.VirtualListSize = 0;
            }
            if (_relevantValues.Count > 0)
            {
                ReInitListView();
                lvWindow.VirtualListSize = this._relevantValues.Count;

                foreach (DC2511MeasValuesObject item in _relevantValues)
                {
                    // Groups are looked up by key. ReInitListView created one group for each
                    // distinct Groupe of this same list, using the Groupe name as both key and
                    // header, so every lookup finds its group.
                    ListViewGroup lg = lvWindow.Groups[item.Groupe];
                    ListViewItem lvi = new ListViewItem(item.Titel, lg);
                    this.AddSubItems(lvi, item);

                    lstWindowsItems.Add(lvi);
                }
            }
            lvWindow.EndUpdate();

            lvWindow.RetrieveVirtualItem += new RetrieveVirtualItemEventHandler(this.listView1_RetrieveVirtualItem);
            lvWindow.ItemSelectionChanged += new ListViewItemSelectionChangedEventHandler(this.LvItemSelectionChanged);
        }

        /// <summary>
        /// Switches virtual mode off while items, groups and columns are replaced, and switches it
        /// back on at the end. It creates one centred group per distinct Groupe, followed by four
        /// fixed columns: a parameter column and three value columns for the at most three value
        /// cells AddSubItems produces.
        /// </summary>
        [Log]
        protected void ReInitListView()
        {
            lvWindow.VirtualMode = false;
            this.ResetListView();
            lvWindow.Groups.Clear();
            lvWindow.Columns.Clear();

            // GroupBy returns keys in the order they first appear, so Groupe values A, B, A
            // produce group A and then group B.
            foreach (var gp in _relevantValues.GroupBy(g => g.Groupe).ToList().Select(gc => new { GroupeName = gc.Key }))
            {
                var z = lvWindow.Groups.Add(gp.GroupeName, gp.GroupeName);
                z.HeaderAlignment = HorizontalAlignment.Center;
            }

            _ = lvWindow.Columns.Add("Parameter", 55);
            _ = lvWindow.Columns.Add("Value 1", 95, HorizontalAlignment.Right);
            _ = lvWindow.Columns.Add("Value 2", 95, HorizontalAlignment.Right);
            _ = lvWindow.Columns.Add("Value 3", 95, HorizontalAlignment.Right);

            lvWindow.VirtualMode = true;
        }

        /// <summary>
        /// Clears the list view items; a failure is shown in a message box instead of being thrown.
        /// </summary>
        [Log]
        protected void ResetListView()
        {
            try
            {
                lvWindow.Items.Clear();
            }
            catch (Exception ex)
            {
                _ = MessageBox.Show("ResetListView() ex: " + ex.Message);
            }
        }


        /// <summary>
        /// Stores the value in Tag and adds its formatted cells, choosing the branch by exact
        /// runtime type. A subclass of any listed type therefore reaches the
        /// NotImplementedException. Int and Float add one cell; XY, IconString and String add two;
        /// XYIndex and XY12 add three. listView1_RetrieveVirtualItem pads any missing cells.
        /// </summary>
        protected void AddSubItems(ListViewItem item, DC2511MeasValuesObject value)
        {
            item.Tag = value;

            Type t = value.GetType();

            if (t == typeof(DC2511MeasValuesObjectXY))
            {
                DC2511MeasValuesObjectXY obj = value as DC2511MeasValuesObjectXY;
                _ = item.SubItems.Add(string.Format("{0} {1}", DC2511FloatFormatter.FormatValue(obj.ValueX), obj.UnitX));
                _ = item.SubItems.Add(string.Format("{0} {1}", DC2511FloatFormatter.FormatValue(obj.ValueY), obj.UnitY));
            }
            else if (t == typeof(DC2511MeasValuesObjectXYIndex))
            {
                var obj = value as DC2511MeasValuesObjectXYIndex;
                _ = item.SubItems.Add(string.Format("{0} {1}", DC2511FloatFormatter.FormatValue(obj.ValueX), obj.UnitX));
                _ = item.SubItems.Add(string.Format("{0} {1}", DC2511FloatFormatter.FormatValue(obj.ValueY), obj.UnitY));
                _ = item.SubItems.Add(obj.Index.ToString("Index: 0"));
            }
            else if (t == typeof(DC2511MeasValuesObjectXY12))
            {
                var obj = value as DC2511MeasValuesObjectXY12;
                _ = item.SubItems.Add(string.Format("{0} {1}", DC2511FloatFormatter.FormatValue(obj.ValueX), obj.UnitX));
                _ = item.SubItems.Add(string.Format("{0} {1}", DC2511FloatFormatter.FormatValue(obj.ValueY1), obj.UnitY1));
                _ = item.SubItems.Add(string.Format("{0} {1}", DC2511FloatFormatter.FormatValue(obj.ValueY2), obj.UnitY2));
            }
            else if (t == typeof(DC2511MeasValuesObjectInt))
            {
                var obj = value as DC2511MeasValuesObjectInt;
                _ = item.SubItems.Add(obj.Value.ToString());
            }
            else if (t == typeof(DC2511MeasValuesObjectFloat))
            {
                var obj = value as DC2511MeasValuesObjectFloat;
                _ = item.SubItems.Add(string.Format("{0} {1}", DC2511FloatFormatter.FormatValue(obj.Value), obj.Unit));
            }
            else if (t == typeof(DC2511MeasValuesObjectIconString))
            {
                var obj = value as DC2511MeasValuesObjectIconString;
                // The first value cell of an icon string is an owner-drawn sub-item that carries
                // both text and icon.
                var si1 = new CBUCUIOwnerDrawSubItemWithIcon();

                item.UseItemStyleForSubItems = false; // This must be set as false for owner drawn subitems to work.
                si1.Text = obj.Value;
                si1.Icon = obj.Icon;
                _ = item.SubItems.Add(si1);
                _ = item.SubItems.Add(obj.ValueOpt);
            }
            else if (t == typeof(DC2511MeasValuesObjectString))
            {
                var obj = value as DC2511MeasValuesObjectString;
                _ = item.SubItems.Add(obj.Value1);
                _ = item.SubItems.Add(obj.Value2);
                return;
            }
            else
            {
                throw new NotImplementedException(t.ToString());
            }
        }




        #region ListView

        /// <summary>
        /// First hides the markers of the row recorded in lastSelectedIndex and resets the index.
        /// Then, if the changed row has markers, it records that row's index and shows the markers
        /// when the row is selected or hides them when it is not. Reading lvWindow.Items in virtual
        /// mode goes through listView1_RetrieveVirtualItem, whose item carries the same Tag.
        /// Exceptions are swallowed.
        /// </summary>
        [Log]
        void LvItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            try
            {
                if (lastSelectedIndex >= 0)
                {
                    var lvilast = lvWindow.Items[lastSelectedIndex].Tag as DC2511MeasValuesObject;
                    if (lvilast != null && lvilast.GraphMarkers != null)
                    {
                        RaiseGraphMarkerChangedEvent(false, lvilast.GraphMarkers);
                    }
                    lastSelectedIndex = -1;
                }



                DC2511MeasValuesObject v = e.Item.Tag as DC2511MeasValuesObject;
                if (v != null && v.GraphMarkers != null)
                {
                    lastSelectedIndex = e.Item.Index;
                    RaiseGraphMarkerChangedEvent(e.IsSelected, v.GraphMarkers);
                }


            }
            catch (Exception)
            {

            }
        }

        #endregion


        #region Events

        /// <summary>
        /// Subscribers receive MarkerUpdateStateEventsArgs, which holds a show flag and the marker
        /// array.
        /// </summary>
        public event EventHandler<MarkerBaseEventsArgs> GraphMarkerChangedEvent; // keep public

        private void RaiseGraphMarkerChangedEvent(bool show, CBCGChartMarkerPoint[] marker)
        {
            // Copying the delegate to a local means a handler removed between the null check and
            // the call cannot cause a NullReferenceException.
            var ev = GraphMarkerChangedEvent;

            if (ev != null)
            {
                ev(this, new MarkerUpdateStateEventsArgs(show, marker));
            }
        }

        #endregion

        #region Windows Form-Designer-Code

        /// <summary>
        /// Designer dispose: releases the components container if one exists, then calls the base
        /// class.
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
        /// Preset groups used only by the sample rows in InitializeComponent; ReInitListView clears
        /// them once values are shown.
        /// </summary>
        private System.Windows.Forms.ListViewGroup listViewGroup1 = new ListViewGroup("Bewertung", HorizontalAlignment.Center);
        private System.Windows.Forms.ListViewGroup listViewGroup2 = new System.Windows.Forms.ListViewGroup("Ergebnisse", System.Windows.Forms.HorizontalAlignment.Center);

        System.ComponentModel.IContainer components;

        System.Windows.Forms.ColumnHeader columnHeader5;
        System.Windows.Forms.ColumnHeader columnHeader6;
        System.Windows.Forms.ColumnHeader columnHeader7;
        System.Windows.Forms.ColumnHeader columnHeader8;
        protected CBUCUIListViewOwnerDraw lvWindow;

        /// <summary>
        /// Called from the constructor. Sets up the owner-drawn list view in details view with
        /// hidden headers, single selection, full-row selection and grid lines, and fills it with
        /// sample rows in two groups. ShowValues later replaces these groups, columns and rows.
        /// </summary>
        protected void InitializeComponent()
        {
            lvWindow= new MeldaTra.UI.Controls.ListView.OwnerDraw.CBUCUIListViewOwnerDraw();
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
            var listViewItem1 = new System.Windows.Forms.ListViewItem(new string[] {
            "Kurven Austrittswerte FAUS",
            "0,01 X",
            "0,01 Y"}, -1);
            listViewItem1.Group = listViewGroup2;
            var listViewItem2 = new System.Windows.Forms.ListViewItem(new string[] {
            "Kurven Eintrittswerte FEIN",
            "0,01 X",
            "0,01 Y",
            "Index 1"}, -1);
            listViewItem2.Group = listViewGroup2;
            var listViewItem3 = new System.Windows.Forms.ListViewItem(new System.Windows.Forms.ListViewItem.ListViewSubItem[] {
            new System.Windows.Forms.ListViewItem.ListViewSubItem(null, "Bewertungsergebnis FBEF"),
            new System.Windows.Forms.ListViewItem.ListViewSubItem(null, "NIO", System.Drawing.Color.Red, System.Drawing.SystemColors.Window, new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0))))}, -1);
            listViewItem3.Group = listViewGroup1;
            listViewItem3.UseItemStyleForSubItems = false;
            var listViewItem4 = new System.Windows.Forms.ListViewItem(new string[] {
            "Knickpunkt FKNI",
            "0,01 X",
            "0,01 Y"}, -1);
            listViewItem4.Group = listViewGroup2;
            var listViewItem5 = new System.Windows.Forms.ListViewItem(new string[] {
            "absoluten Maximums FMAA",
            "0,01 X",
            "0,01 Y"}, -1);
            listViewItem5.Group = listViewGroup2;
            var listViewItem6 = new System.Windows.Forms.ListViewItem(new string[] {
            "lokalen Maximums FMAL",
            "0,01 X",
            "0,01 Y"}, -1);
            listViewItem6.Group = listViewGroup2;
            var listViewItem7 = new System.Windows.Forms.ListViewItem(new string[] {
            "absoluten Minimums FMIA",
            "0,01 Y"}, -1);
            listViewItem7.Group = listViewGroup2;
            var listViewItem8 = new System.Windows.Forms.ListViewItem(new string[] {
            "lokalen Minimums FMIL",
            "0,02 Y"}, -1);
            listViewItem8.Group = listViewGroup2;
            var listViewItem9 = new System.Windows.Forms.ListViewItem(new string[] {
            "Mittelwert Y FMIT",
            "0,03 Y"}, -1);
            listViewItem9.Group = listViewGroup2;
            var listViewItem10 = new System.Windows.Forms.ListViewItem(new string[] {
            "NIO-Zähler FNIO",
            "3"}, -1);
            listViewItem10.Group = listViewGroup1;
            var listViewItem11 = new System.Windows.Forms.ListViewItem(new string[] {
            "Gradientenwert FGRA",
            "3,3"}, -1);
            listViewItem11.Group = listViewGroup2;
            var listViewItem12 = new System.Windows.Forms.ListViewItem(new string[] {
            "Fläche unterhalb der Kurve FFLA",
            "2,2"}, -1);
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

        #endregion
    }
}
