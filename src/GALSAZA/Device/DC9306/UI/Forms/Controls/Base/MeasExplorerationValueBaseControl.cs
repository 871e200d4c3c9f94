/*
 * Shows the measurement values of one range in two owner-drawn list views: a main list for
 * ordinary values and a collapsible list below it for values flagged as extended settings.
 * ShowValues builds the range key from Filter, FilterFormat and No and clears both lists. It then
 * rebuilds their groups and fixed columns through ReInitListView, fills rows through AddSubItems,
 * places the toggle button and extended list, and sizes the control through SetSize. The toggle
 * button flips the extended list's visibility and resizes again. Selecting or deselecting a row in
 * either list raises GraphMarkerChangedEvent with that row's markers.
 */
using MeldaTra.Graph;
using MeldaTra.Graph.Events;
using MeldaTra.Graph.Marker;
using MeldaTra.UI.Controls.ListView.OwnerDraw;
using GALSAZA.Device.DC9306.Meas.Parameter;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GALSAZA.Device.DC9306.Converter;

namespace GALSAZA.Device.DC9306.UI.Forms.Controls.Base
{
    public class MeasExplorerationValueBaseControl : UserControl
    {
        /// <summary>
        /// Button captions keyed by whether the extended list is currently visible; the click
        /// handler looks up the caption with the new visibility state.
        /// </summary>
        protected Dictionary<bool, string> _extButtonTexteDict;
        /// <summary>
        /// Both filtered lists are set by ShowValues before ReInitListView reads them to create
        /// groups.
        /// </summary>
        protected List<DC9306MeasValuesObject> _relevantExtSettings;
        protected string _relevantRange;
        protected List<DC9306MeasValuesObject> _relevantValues;
        private ColumnHeader columnHeader5;
        private ColumnHeader columnHeader6;
        private ColumnHeader columnHeader7;
        private ColumnHeader columnHeader8;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader4;
        protected Button cmdExtSettingsShow;
        protected CBUCUIListViewOwnerDraw lvExtSettings;
        protected CBUCUIListViewOwnerDraw lvWindow;

        /// <summary>
        /// True when the current range has at least one extended-settings value; it selects the
        /// layout branch in ShowValues and SetSize.
        /// </summary>
        private bool _ExtendedSettings = false;

        /// <summary>
        /// The user's toggle state is not reset by ShowValues, so the extended list reopens in
        /// whatever state the user left it.
        /// </summary>
        private bool _ExtendedSettingsCurVisible = false;

        private IContainer components = null;

        /// <summary>
        /// The extended list and its button stay hidden until ShowValues finds extended values for
        /// the range.
        /// </summary>
        public MeasExplorerationValueBaseControl()
        {
            InitializeComponent();
            lvExtSettings.Visible = false;
            cmdExtSettingsShow.Visible = false;
            _extButtonTexteDict = new Dictionary<bool, string>(2);
            _extButtonTexteDict.Add(true, "****");
            _extButtonTexteDict.Add(false, "****");
            cmdExtSettingsShow.Text = _extButtonTexteDict[false];
            // Matching the list's colour keeps the area around and below the lists from standing
            // out.
            BackColor = lvWindow.BackColor;
            CreateControl();
        }

        public int No { get; set; }

        public string Filter { get; set; }
        public string FilterFormat { get; set; }

        /// <summary>
        /// Filter must contain a {0} placeholder for the formatted No. For example, Filter "R{0}",
        /// FilterFormat "00" and No 3 give "R03", and only values whose Range equals that string
        /// exactly are shown.
        /// </summary>
        public void ShowValues(List<DC9306MeasValuesObject> values)
        {
            // Both lists stay in update mode until their EndUpdate calls further down, so clearing
            // and refilling draws once.
            lvWindow.BeginUpdate();
            lvExtSettings.BeginUpdate();
            _relevantRange = string.Format(Filter, No.ToString(FilterFormat));

            // Clears items, groups and columns of both lists, so with no matching values at all
            // both lists stay empty and have no columns.
            ResetListView();
            // The ExtSettings flag splits matching values between the main list and the extended
            // list.
            _relevantValues =
                values.Where(p => p.Range == _relevantRange && !p.ExtSettings).ToList();
            _relevantExtSettings =
                values.Where(p => p.Range == _relevantRange && p.ExtSettings).ToList();

            if (_relevantValues.Count > 0 || _relevantExtSettings.Count > 0)
            {
                ReInitListView();

                var items = new List<ListViewItem>(100);

                foreach (var value in _relevantValues)
                {
                    // This lookup finds a group because ReInitListView created one per distinct
                    // Groupe name, keyed by that name.
                    var row = lvWindow.Groups[value.Groupe];
                    var item = new ListViewItem(value.Titel, row);
                    AddSubItems(item, value);
                    items.Add(item);
                }

                lvWindow.Items.AddRange(items.ToArray());

                // Each column is fitted to its content and then widened by 15 px; content needing
                // 100 px ends at 115 px.
                for (var i = 0; i < lvWindow.Columns.Count; i++)
                {
                    lvWindow.AutoResizeColumn(i, ColumnHeaderAutoResizeStyle.ColumnContent);
                    lvWindow.Columns[i].Width += 15;
                }
            }

            lvWindow.EndUpdate();

            _ExtendedSettings = _relevantExtSettings.Count > 0;
            if (_ExtendedSettings)
            {
                // The button goes 25 px below the position of the last main row, or at 25 when the
                // main list is empty.
                var firstY = lvWindow.Items.Count > 0
                    ? lvWindow.Items[lvWindow.Items.Count - 1].Position
                    : Point.Empty;
                cmdExtSettingsShow.Top = firstY.Y + 25;
                lvExtSettings.Top = cmdExtSettingsShow.Top + cmdExtSettingsShow.Height;

                var items = new List<ListViewItem>(100);
                foreach (var value in _relevantExtSettings)
                {
                    // Extended rows use groups built from _relevantExtSettings; unlike the main
                    // list, their columns keep the fixed widths.
                    var row = lvExtSettings.Groups[value.Groupe];
                    var item = new ListViewItem(value.Titel, row);
                    AddSubItems(item, value);
                    items.Add(item);
                }

                lvExtSettings.Items.AddRange(items.ToArray());
            }


            cmdExtSettingsShow.Visible = _ExtendedSettings;
            // With no extended values, the extended list shrinks to 30 px and the hidden button is
            // parked at 50.
            if (!_ExtendedSettings)
            {
                lvExtSettings.Height = 30;
                cmdExtSettingsShow.Top = 50;
            }

            lvExtSettings.Visible = _ExtendedSettingsCurVisible;
            lvExtSettings.EndUpdate();
            SetSize();
        }

        /// <summary>
        /// With extended values, this sets AutoScrollMinSize so the control can scroll; without
        /// them, it resizes the control to the main list plus 20 px.
        /// </summary>
        private void SetSize()
        {
            if (_ExtendedSettings)
            {
                var size = lvExtSettings.Size;
                // Height is the extended list's top, corrected by the main list's Y offset, plus
                // 20 px per extended row when visible, plus 20. With Y 3, top 300 and 5 visible
                // rows: -3 + 300 + 100 + 10 + 10 = 417.
                size.Height = lvWindow.Location.Y * -1 + lvExtSettings.Top +
                              (_ExtendedSettingsCurVisible ? lvExtSettings.Items.Count * 20 : 0) + 10;
                size.Height += 10;
                AutoScrollMinSize = size;
            }
            else
            {
                var size = lvWindow.Size;
                size.Height += 20;
                Size = size;
            }
        }

        /// <summary>
        /// Creates one centred group per distinct Groupe in first-appearance order, with the name
        /// as both key and header, then adds the same four fixed columns to each list.
        /// </summary>
        protected void ReInitListView()
        {
            ResetListView();

            // Gruppen erstellen
            var groupslAnalogInputs = _relevantValues
                .GroupBy(g => g.Groupe)
                .Select(gc => new { GroupeName = gc.Key }).ToList();
            foreach (var gV in groupslAnalogInputs)
            {
                var newGroupeNone = lvWindow.Groups.Add(gV.GroupeName, gV.GroupeName);
                newGroupeNone.HeaderAlignment = HorizontalAlignment.Center;
            }

            lvWindow.Columns.Add("Parameter", 115);
            lvWindow.Columns.Add("Value 1", 85, HorizontalAlignment.Right);
            lvWindow.Columns.Add("Value 2", 85, HorizontalAlignment.Right);
            lvWindow.Columns.Add("Value 3", 85, HorizontalAlignment.Right);

            // Gruppen erstellen
            groupslAnalogInputs = _relevantExtSettings
                .GroupBy(g => g.Groupe)
                .Select(gc => new { GroupeName = gc.Key }).ToList();
            foreach (var gV in groupslAnalogInputs)
            {
                var newGroupeNone = lvExtSettings.Groups.Add(gV.GroupeName, gV.GroupeName);
                newGroupeNone.HeaderAlignment = HorizontalAlignment.Center;
            }

            lvExtSettings.Columns.Add("Parameter", 115);
            lvExtSettings.Columns.Add("Value 1", 85, HorizontalAlignment.Right);
            lvExtSettings.Columns.Add("Value 2", 85, HorizontalAlignment.Right);
            lvExtSettings.Columns.Add("Value 3", 85, HorizontalAlignment.Right);
        }

        /// <summary>
        /// This also removes the designer's sample rows, groups and columns, so after ShowValues
        /// only data rows remain.
        /// </summary>
        protected void ResetListView()
        {
            lvWindow.Items.Clear();
            lvWindow.Groups.Clear();
            lvWindow.Columns.Clear();

            lvExtSettings.Items.Clear();
            lvExtSettings.Groups.Clear();
            lvExtSettings.Columns.Clear();
        }

        /// <summary>
        /// Types are matched exactly, so a subclass of a listed type reaches the exception. The Tag
        /// keeps the value for the selection handler. XY gives 2 value cells, XYIndex and XY12 give
        /// 3, Int and Float give 1, and IconString and String give 2.
        /// </summary>
        protected void AddSubItems(ListViewItem item, DC9306MeasValuesObject value)
        {
            item.Tag = value;
            var t = value.GetType();
            if (t == typeof(DC9306MeasValuesObjectXY))
            {
                var tempOb = value as DC9306MeasValuesObjectXY;
                item.SubItems.Add(
                    $"{DC9306FloatFormatter.FormatValue(tempOb.ValueX)} {tempOb.UnitX}");
                item.SubItems.Add($"{DC9306FloatFormatter.FormatValue(tempOb.ValueY)} {tempOb.UnitY}");
            }
            else if (t == typeof(DC9306MeasValuesObjectXYIndex))
            {
                var tempOb = value as DC9306MeasValuesObjectXYIndex;
                item.SubItems.Add(
                    $"{DC9306FloatFormatter.FormatValue(tempOb.ValueX)} {tempOb.UnitX}");
                item.SubItems.Add($"{DC9306FloatFormatter.FormatValue(tempOb.ValueY)} {tempOb.UnitY}");
                // A custom numeric pattern turns an index of 7 into "Index: 7".
                item.SubItems.Add(tempOb.Index.ToString("Index: 0"));
            }
            else if (t == typeof(DC9306MeasValuesObjectXY12))
            {
                var tempOb = value as DC9306MeasValuesObjectXY12;
                item.SubItems.Add(
                    $"{DC9306FloatFormatter.FormatValue(tempOb.ValueX)} {tempOb.UnitX}");
                item.SubItems.Add($"{DC9306FloatFormatter.FormatValue(tempOb.ValueY1)} {tempOb.UnitY1}");
                item.SubItems.Add($"{DC9306FloatFormatter.FormatValue(tempOb.ValueY2)} {tempOb.UnitY2}");
            }
            else if (t == typeof(DC9306MeasValuesObjectInt))
            {
                var tempOb = value as DC9306MeasValuesObjectInt;
                item.SubItems.Add(tempOb.Value.ToString());
            }
            else if (t == typeof(DC9306MeasValuesObjectFloat))
            {
                var tempOb = value as DC9306MeasValuesObjectFloat;
                item.SubItems.Add($"{DC9306FloatFormatter.FormatValue(tempOb.Value)} {tempOb.Unit}");
            }
            else if (t == typeof(DC9306MeasValuesObjectIconString))
            {
                var tempOb = value as DC9306MeasValuesObjectIconString;
                var icon = new CBUCUIOwnerDrawSubItemWithIcon();
                // Turning off the item style lets the icon sub-item be drawn with its own style
                // instead of the row's.
                item.UseItemStyleForSubItems = false;
                icon.Text = tempOb.Value;
                icon.Icon = tempOb.Icon;
                item.SubItems.Add(icon);
                item.SubItems.Add(tempOb.ValueOpt);
            }
            else if (t == typeof(DC9306MeasValuesObjectString))
            {
                var tempOb = value as DC9306MeasValuesObjectString;
                item.SubItems.Add(tempOb.Value1);
                item.SubItems.Add(tempOb.Value2);
            }
            else
                throw new NotImplementedException(t.ToString());
        }

        /// <summary>
        /// The visibility flag is toggled first because the caption lookup and SetSize both read
        /// it.
        /// </summary>
        protected void cmdExtSettingsShow_Click(object sender, EventArgs e)
        {
            _ExtendedSettingsCurVisible = !_ExtendedSettingsCurVisible;
            lvExtSettings.Visible = _ExtendedSettingsCurVisible;

            cmdExtSettingsShow.Text = _extButtonTexteDict[_ExtendedSettingsCurVisible];
            SetSize();
        }

        /// <summary>
        /// IsSelected is true on selection and false on deselection, so the markers are shown and
        /// then hidden again. Rows whose Tag is not a measurement value, or that have no markers,
        /// raise nothing.
        /// </summary>
        private void LvItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            var item = e.Item.Tag as DC9306MeasValuesObject;

            if (item?.GraphMarkers != null)
            {
                RaiseGraphMarkerChangedEvent(e.IsSelected, item.GraphMarkers);
            }
        }

        public event EventHandler<MarkerBaseEventsArgs> GraphMarkerChangedEvent;

        /// <summary>
        /// The handler is copied to a local so that an unsubscribe between the null check and the
        /// call cannot leave a null delegate.
        /// </summary>
        private void RaiseGraphMarkerChangedEvent(bool show, CBCGChartMarkerPoint[] marker)
        {
            var eh = GraphMarkerChangedEvent;
            eh?.Invoke(this, new MarkerUpdateStateEventsArgs(show, marker));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds both lists with sample groups and rows and wires the button click and both lists'
        /// selection handlers; ShowValues clears the sample content on its first call.
        /// </summary>
        protected void InitializeComponent()
        {
            System.Windows.Forms.ListViewGroup listViewGroup5 = new System.Windows.Forms.ListViewGroup("Bewertung", System.Windows.Forms.HorizontalAlignment.Center);
            System.Windows.Forms.ListViewGroup listViewGroup6 = new System.Windows.Forms.ListViewGroup("Ergebnisse", System.Windows.Forms.HorizontalAlignment.Center);
            System.Windows.Forms.ListViewItem listViewItem5 = new System.Windows.Forms.ListViewItem(new string[] {
            "Kurven Austrittswerte FAUS",
            "0,01 X",
            "0,01 Y"}, -1);
            System.Windows.Forms.ListViewItem listViewItem6 = new System.Windows.Forms.ListViewItem(new string[] {
            "Kurven Eintrittswerte FEIN",
            "0,01 X",
            "0,01 Y",
            "Index 1"}, -1);
            System.Windows.Forms.ListViewItem listViewItem7 = new System.Windows.Forms.ListViewItem(new System.Windows.Forms.ListViewItem.ListViewSubItem[] {
            new System.Windows.Forms.ListViewItem.ListViewSubItem(null, "Bewertungsergebnis FBEF"),
            new System.Windows.Forms.ListViewItem.ListViewSubItem(null, "NIO", System.Drawing.Color.Red, System.Drawing.SystemColors.Window, new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0))))}, -1);
            System.Windows.Forms.ListViewItem listViewItem8 = new System.Windows.Forms.ListViewItem(new string[] {
            "Knickpunkt FKNI",
            "0,01 X",
            "0,01 Y"}, -1);
            System.Windows.Forms.ListViewItem listViewItem9 = new System.Windows.Forms.ListViewItem(new string[] {
            "absoluten Maximums FMAA",
            "0,01 X",
            "0,01 Y"}, -1);
            System.Windows.Forms.ListViewItem listViewItem10 = new System.Windows.Forms.ListViewItem(new string[] {
            "lokalen Maximums FMAL",
            "0,01 X",
            "0,01 Y"}, -1);
            System.Windows.Forms.ListViewItem listViewItem11 = new System.Windows.Forms.ListViewItem(new string[] {
            "absoluten Minimums FMIA",
            "0,01 Y"}, -1);
            System.Windows.Forms.ListViewItem listViewItem12 = new System.Windows.Forms.ListViewItem(new string[] {
            "lokalen Minimums FMIL",
            "0,02 Y"}, -1);
            System.Windows.Forms.ListViewItem listViewItem13 = new System.Windows.Forms.ListViewItem(new string[] {
            "Mittelwert Y FMIT",
            "0,03 Y"}, -1);
            System.Windows.Forms.ListViewItem listViewItem14 = new System.Windows.Forms.ListViewItem(new string[] {
            "NIO-Zähler FNIO",
            "3"}, -1);
            System.Windows.Forms.ListViewItem listViewItem15 = new System.Windows.Forms.ListViewItem(new string[] {
            "Gradientenwert FGRA",
            "3,3"}, -1);
            System.Windows.Forms.ListViewItem listViewItem16 = new System.Windows.Forms.ListViewItem(new string[] {
            "Fläche unterhalb der Kurve FFLA",
            "2,2"}, -1);
            System.Windows.Forms.ListViewGroup listViewGroup7 = new System.Windows.Forms.ListViewGroup("Bewertung", System.Windows.Forms.HorizontalAlignment.Center);
            System.Windows.Forms.ListViewGroup listViewGroup8 = new System.Windows.Forms.ListViewGroup("Ergebnisse", System.Windows.Forms.HorizontalAlignment.Center);
            System.Windows.Forms.ListViewItem listViewItem17 = new System.Windows.Forms.ListViewItem(new string[] {
            "Kurven Austrittswerte FAUS",
            "0,01 X",
            "0,01 Y"}, -1);
            System.Windows.Forms.ListViewItem listViewItem18 = new System.Windows.Forms.ListViewItem(new string[] {
            "Kurven Eintrittswerte FEIN",
            "0,01 X",
            "0,01 Y",
            "Index 1"}, -1);
            System.Windows.Forms.ListViewItem listViewItem19 = new System.Windows.Forms.ListViewItem(new System.Windows.Forms.ListViewItem.ListViewSubItem[] {
            new System.Windows.Forms.ListViewItem.ListViewSubItem(null, "Bewertungsergebnis FBEF"),
            new System.Windows.Forms.ListViewItem.ListViewSubItem(null, "NIO", System.Drawing.Color.Red, System.Drawing.SystemColors.Window, new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0))))}, -1);
            System.Windows.Forms.ListViewItem listViewItem20 = new System.Windows.Forms.ListViewItem(new string[] {
            "Knickpunkt FKNI",
            "0,01 X",
            "0,01 Y"}, -1);
            System.Windows.Forms.ListViewItem listViewItem21 = new System.Windows.Forms.ListViewItem(new string[] {
            "absoluten Maximums FMAA",
            "0,01 X",
            "0,01 Y"}, -1);
            System.Windows.Forms.ListViewItem listViewItem22 = new System.Windows.Forms.ListViewItem(new string[] {
            "lokalen Maximums FMAL",
            "0,01 X",
            "0,01 Y"}, -1);
            System.Windows.Forms.ListViewItem listViewItem23 = new System.Windows.Forms.ListViewItem(new string[] {
            "absoluten Minimums FMIA",
            "0,01 Y"}, -1);
            System.Windows.Forms.ListViewItem listViewItem24 = new System.Windows.Forms.ListViewItem(new string[] {
            "lokalen Minimums FMIL",
            "0,02 Y"}, -1);
            System.Windows.Forms.ListViewItem listViewItem25 = new System.Windows.Forms.ListViewItem(new string[] {
            "Mittelwert Y FMIT",
            "0,03 Y"}, -1);
            System.Windows.Forms.ListViewItem listViewItem26 = new System.Windows.Forms.ListViewItem(new string[] {
            "NIO-Zähler FNIO",
            "3"}, -1);
            System.Windows.Forms.ListViewItem listViewItem27 = new System.Windows.Forms.ListViewItem(new string[] {
            "Gradientenwert FGRA",
            "3,3"}, -1);
            System.Windows.Forms.ListViewItem listViewItem28 = new System.Windows.Forms.ListViewItem(new string[] {
            "Fläche unterhalb der Kurve FFLA",
            "2,2"}, -1);
            this.cmdExtSettingsShow = new System.Windows.Forms.Button();
            this.lvExtSettings = new MeldaTra.UI.Controls.ListView.OwnerDraw.CBUCUIListViewOwnerDraw();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.lvWindow = new MeldaTra.UI.Controls.ListView.OwnerDraw.CBUCUIListViewOwnerDraw();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.SuspendLayout();
            // 
            // cmdExtSettingsShow
            // 
            this.cmdExtSettingsShow.Location = new System.Drawing.Point(0, 234);
            this.cmdExtSettingsShow.Name = "cmdExtSettingsShow";
            this.cmdExtSettingsShow.Size = new System.Drawing.Size(88, 22);
            this.cmdExtSettingsShow.TabIndex = 3;
            this.cmdExtSettingsShow.Text = "Erweitert >>";
            this.cmdExtSettingsShow.UseVisualStyleBackColor = true;
            this.cmdExtSettingsShow.Click += new System.EventHandler(this.cmdExtSettingsShow_Click);
            // 
            // lvExtSettings
            // 
            this.lvExtSettings.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvExtSettings.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lvExtSettings.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4});
            this.lvExtSettings.FullRowSelect = true;
            this.lvExtSettings.GridLines = true;
            listViewGroup5.Header = "Bewertung";
            listViewGroup5.HeaderAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            listViewGroup5.Name = "GroupeBewertung";
            listViewGroup6.Header = "Ergebnisse";
            listViewGroup6.HeaderAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            listViewGroup6.Name = "GroupoeErgebnisse";
            this.lvExtSettings.Groups.AddRange(new System.Windows.Forms.ListViewGroup[] {
            listViewGroup5,
            listViewGroup6});
            this.lvExtSettings.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            listViewItem5.Group = listViewGroup6;
            listViewItem6.Group = listViewGroup6;
            listViewItem7.Group = listViewGroup5;
            listViewItem7.UseItemStyleForSubItems = false;
            listViewItem8.Group = listViewGroup6;
            listViewItem9.Group = listViewGroup6;
            listViewItem10.Group = listViewGroup6;
            listViewItem11.Group = listViewGroup6;
            listViewItem12.Group = listViewGroup6;
            listViewItem13.Group = listViewGroup6;
            listViewItem14.Group = listViewGroup5;
            listViewItem15.Group = listViewGroup6;
            listViewItem16.Group = listViewGroup6;
            this.lvExtSettings.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem5,
            listViewItem6,
            listViewItem7,
            listViewItem8,
            listViewItem9,
            listViewItem10,
            listViewItem11,
            listViewItem12,
            listViewItem13,
            listViewItem14,
            listViewItem15,
            listViewItem16});
            this.lvExtSettings.Location = new System.Drawing.Point(3, 240);
            this.lvExtSettings.MultiSelect = false;
            this.lvExtSettings.Name = "lvExtSettings";
            this.lvExtSettings.OwnerDraw = true;
            this.lvExtSettings.Size = new System.Drawing.Size(391, 33);
            this.lvExtSettings.TabIndex = 2;
            this.lvExtSettings.UseCompatibleStateImageBehavior = false;
            this.lvExtSettings.View = System.Windows.Forms.View.Details;
            this.lvExtSettings.Visible = false;
            this.lvExtSettings.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.LvItemSelectionChanged);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Parameter";
            this.columnHeader1.Width = 150;
            // 
            // columnHeader2
            // 
            this.columnHeader2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader2.Width = 70;
            // 
            // columnHeader3
            // 
            this.columnHeader3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader3.Width = 70;
            // 
            // columnHeader4
            // 
            this.columnHeader4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader4.Width = 70;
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
            listViewGroup7.Header = "Bewertung";
            listViewGroup7.HeaderAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            listViewGroup7.Name = "GroupeBewertung";
            listViewGroup8.Header = "Ergebnisse";
            listViewGroup8.HeaderAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            listViewGroup8.Name = "GroupoeErgebnisse";
            this.lvWindow.Groups.AddRange(new System.Windows.Forms.ListViewGroup[] {
            listViewGroup7,
            listViewGroup8});
            this.lvWindow.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            listViewItem17.Group = listViewGroup8;
            listViewItem18.Group = listViewGroup8;
            listViewItem19.Group = listViewGroup7;
            listViewItem19.UseItemStyleForSubItems = false;
            listViewItem20.Group = listViewGroup8;
            listViewItem21.Group = listViewGroup8;
            listViewItem22.Group = listViewGroup8;
            listViewItem23.Group = listViewGroup8;
            listViewItem24.Group = listViewGroup8;
            listViewItem25.Group = listViewGroup8;
            listViewItem26.Group = listViewGroup7;
            listViewItem27.Group = listViewGroup8;
            listViewItem28.Group = listViewGroup8;
            this.lvWindow.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem17,
            listViewItem18,
            listViewItem19,
            listViewItem20,
            listViewItem21,
            listViewItem22,
            listViewItem23,
            listViewItem24,
            listViewItem25,
            listViewItem26,
            listViewItem27,
            listViewItem28});
            this.lvWindow.Location = new System.Drawing.Point(3, 3);
            this.lvWindow.MultiSelect = false;
            this.lvWindow.Name = "lvWindow";
            this.lvWindow.OwnerDraw = true;
            this.lvWindow.Size = new System.Drawing.Size(391, 249);
            this.lvWindow.TabIndex = 1;
            this.lvWindow.UseCompatibleStateImageBehavior = false;
            this.lvWindow.View = System.Windows.Forms.View.Details;
            this.lvWindow.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.LvItemSelectionChanged);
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
            // MeasExplorerationValueBaseControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.cmdExtSettingsShow);
            this.Controls.Add(this.lvExtSettings);
            this.Controls.Add(this.lvWindow);
            this.Name = "MeasExplorerationValueBaseControl";
            this.Size = new System.Drawing.Size(397, 261);
            this.ResumeLayout(false);

        }
    }
}
