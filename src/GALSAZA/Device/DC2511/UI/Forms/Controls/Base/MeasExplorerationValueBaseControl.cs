/*
 * Shows measurement values in two owner-drawn list views: a main list, and an extended list that a
 * toggle button opens and closes. ShowValues builds a range key from Filter, FilterFormat and No,
 * and keeps only the values whose Range matches it. It splits them by the ExtSettings flag and
 * rebuilds groups and columns through ReInitListView. AddSubItems then fills the rows, and SetSize
 * fits the control or its scroll area to what is shown. Selecting or deselecting a row raises
 * GraphMarkerChangedEvent with the markers of the value stored in that row's Tag.
 */
#region Imports

using GALSAZA.Device.DC2511.Converter;
using GALSAZA.Device.DC2511.Meas.Parameter;
using GALSAZA.Device.DC2511.Properties;
using MeldaTra.UI.Controls.ListView.OwnerDraw;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using MeldaTra.Aop;
using MeldaTra.Graph.Marker;
using MeldaTra.Graph.Events;

#endregion Imports

namespace GALSAZA.Device.DC2511.UI.Forms.Controls.Base
{
    public class MeasExplorerationValueBaseControl : UserControl
    {
        #region Fields

        /// <summary>
        /// Keyed by whether the extended list is open: the true entry is the button text while it
        /// is open, the false entry while it is closed.
        /// </summary>
        protected Dictionary<bool, string> _extButtonTexteDict;
        protected List<DC2511MeasValuesObject> _relevantExtSettings;
        /// <summary>
        /// Built by ShowValues; for example Filter "R{0}", FilterFormat "00" and No 3 give "R03".
        /// </summary>
        protected string _relevantRange;
        protected List<DC2511MeasValuesObject> _relevantValues;
        /// <summary>
        /// True when the current range has extended rows; it controls the button's visibility and
        /// which branch SetSize takes.
        /// </summary>
        private bool _ExtendedSettings;
        /// <summary>
        /// The user's open/closed choice for the extended list; ShowValues does not reset it, so
        /// the choice carries over to the next range.
        /// </summary>
        private bool _ExtendedSettingsCurVisible;

        private IContainer components;
        private ColumnHeader columnHeader5;
        private ColumnHeader columnHeader6;
        private ColumnHeader columnHeader7;
        private ColumnHeader columnHeader8;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader4;
        protected Button cmdExtSettingsShow;
        protected CBUCUIListViewOwnerDraw lvWindow;
        protected CBUCUIListViewOwnerDraw lvExtSettings;

        #endregion Fields

        #region Constructor

        public MeasExplorerationValueBaseControl()
        {
            InitializeComponent();
            // Both stay hidden until ShowValues finds extended rows for the current range.
            lvExtSettings.Visible = false;
            cmdExtSettingsShow.Visible = false;
            _extButtonTexteDict = new Dictionary<bool, string>(2);
            _extButtonTexteDict.Add(true, Resources.UI_UctrWindowDataCmdExtendedL);
            _extButtonTexteDict.Add(false, Resources.UI_UctrWindowDataCmdExtendedR);
            // Starts with the closed text because _ExtendedSettingsCurVisible defaults to false.
            cmdExtSettingsShow.Text = _extButtonTexteDict[false];
            this.BackColor = lvWindow.BackColor;
            this.CreateControl();
        }

        #endregion Constructor

        #region Properties

        public int No { get; set; }
        public string Filter { get; set; }
        public string FilterFormat { get; set; }

        #endregion Properties

        #region Methods

        #region Public

        [TraceAspect(eTraceConfig.Normal)]
        public void Dispose()
        {
            // Empties items, groups and columns of both lists before the collections and the list
            // views themselves are released.
            ResetListView();
            _extButtonTexteDict.Clear();
            if (_relevantExtSettings != null)
            {
                _relevantExtSettings.Clear();
            }
            if (_relevantValues != null)
            {
                _relevantValues.Clear();
            }
            // Any exception from clearing or disposing the child lists, or from base.Dispose, is
            // caught and discarded here.
            try
            {
                lvWindow.Clear();
                lvWindow.Dispose();
                lvExtSettings.Clear();
                lvExtSettings.Dispose();
                base.Dispose();
            }
            catch (Exception)
            {
            }
        }

        #endregion Public

        #region Internal

        [TraceAspect(eTraceConfig.Detail)]
        public void ShowValues(List<DC2511MeasValuesObject> values)
        {
            // Repainting of both lists is held until EndUpdate; lvWindow is ended before the
            // extended layout reads its last item's Position.
            lvWindow.BeginUpdate();
            lvExtSettings.BeginUpdate();
            // Filter must not be null, since string.Format throws on a null format string.
            this._relevantRange = string.Format(Filter, No.ToString(FilterFormat));
            ResetListView();
            //Normalwerte
            _relevantValues = values.Where(p => p.Range == _relevantRange && p.ExtSettings == false).ToList();
            _relevantExtSettings = values.Where(p => p.Range == _relevantRange && p.ExtSettings == true).ToList();

            // When neither list has rows for this range, both lists stay empty, with no groups and
            // no columns.
            if (_relevantValues.Count > 0 || _relevantExtSettings.Count > 0)
            {
                // Runs when normal or extended values exist, so both lists get their groups and
                // columns.
                ReInitListView();
                var lvis = new List<ListViewItem>(100);
                foreach (var v in _relevantValues)
                {
                    // Groups are looked up by key; ReInitListView added one group per distinct
                    // Groupe, using that value as its key.
                    var gr = lvWindow.Groups[v.Groupe];
                    var lvi = new ListViewItem(v.Titel, gr);
                    // Throws NotImplementedException for value types that AddSubItems does not
                    // handle.
                    AddSubItems(lvi, v);
                    lvis.Add(lvi);
                }
                lvWindow.Items.AddRange(lvis.ToArray());
                // Each column is fitted to its content and then widened by 15 px; content needing
                // 70 px ends up 85 px wide.
                for (int i = 0; i < lvWindow.Columns.Count; i++)
                {
                    lvWindow.AutoResizeColumn(i, ColumnHeaderAutoResizeStyle.ColumnContent);
                    lvWindow.Columns[i].Width += 15;
                }
                lvis.Clear();
            }
            lvWindow.EndUpdate();
            //Extended
            _ExtendedSettings = _relevantExtSettings.Count > 0;
            if (_ExtendedSettings)
            {
                // Only reached when extended rows exist; if the normal list for the range is
                // empty, the button is placed from the top of the list.
                var point = lvWindow.Items.Count > 0 ? lvWindow.Items[lvWindow.Items.Count - 1].Position : Point.Empty;
                // The button sits 25 px below the last row's top edge; a row at Y 200 puts the
                // button at 225 and, with its designer height of 22, the extended list at 247.
                this.cmdExtSettingsShow.Top = point.Y + 25;
                lvExtSettings.Top = this.cmdExtSettingsShow.Top + this.cmdExtSettingsShow.Height;
                var lvis = new List<ListViewItem>(100);
                foreach (var v in _relevantExtSettings)
                {
                    // Extended groups were created by ReInitListView from _relevantExtSettings.
                    var gr = lvExtSettings.Groups[v.Groupe];
                    var lvi = new ListViewItem(v.Titel, gr);
                    AddSubItems(lvi, v);
                    lvis.Add(lvi);
                }
                lvExtSettings.Items.AddRange(lvis.ToArray());
                lvis.Clear();
            }
            this.cmdExtSettingsShow.Visible = _ExtendedSettings;
            if (_ExtendedSettings == false)
            {
                // With no extended rows, the hidden list shrinks to 30 px and the button is parked
                // at 50, so the extended branch of SetSize is skipped.
                this.lvExtSettings.Height = 30;
                this.cmdExtSettingsShow.Top = 50;
            }
            // Reapplies the user's last choice instead of always opening or closing the list.
            lvExtSettings.Visible = _ExtendedSettingsCurVisible;
            lvExtSettings.EndUpdate();
            SetSize();
        }

        [TraceAspect(eTraceConfig.Normal)]
        private void SetSize()
        {
            if (_ExtendedSettings == true)
            {
                #region ScrollableControl

                Size mysize = lvExtSettings.Size;
                mysize.Height = (lvWindow.Location.Y * -1) + this.lvExtSettings.Top + (_ExtendedSettingsCurVisible ? (lvExtSettings.Items.Count * 20) : 0) + 10;
                mysize.Height += 10;
                this.AutoScrollMinSize = mysize;
                #endregion ScrollableControl
            }
            else
            {
                Size mysize = lvWindow.Size;
                mysize.Height += 20;
                this.Size = mysize;
            }
        }

        [TraceAspect(eTraceConfig.Normal)]
        protected void ReInitListView()
        {
            ResetListView();
            foreach (var x in (from g in _relevantValues
                               group g by g.Groupe into gc
                               select new { gc.Key }).ToList())
            {
                this.lvWindow.Groups.Add(x.Key, x.Key).HeaderAlignment = HorizontalAlignment.Center;
            }
            this.lvWindow.Columns.Add("Parameter", 115);
            this.lvWindow.Columns.Add("Value 1", 85, HorizontalAlignment.Right);
            this.lvWindow.Columns.Add("Value 2", 85, HorizontalAlignment.Right);
            this.lvWindow.Columns.Add("Value 3", 85, HorizontalAlignment.Right);

            foreach (var x in (from g in _relevantExtSettings
                               group g by g.Groupe into gc
                               select new { gc.Key }).ToList())
            {
                lvExtSettings.Groups.Add(x.Key, x.Key).HeaderAlignment = HorizontalAlignment.Center;
            }
            this.lvExtSettings.Columns.Add("Parameter", 115);
            this.lvExtSettings.Columns.Add("Value 1", 85, HorizontalAlignment.Right);
            this.lvExtSettings.Columns.Add("Value 2", 85, HorizontalAlignment.Right);
            this.lvExtSettings.Columns.Add("Value 3", 85, HorizontalAlignment.Right);
        }

        #endregion Internal

        #region Protected

        [TraceAspect(eTraceConfig.Normal)]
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

        protected void AddSubItems(ListViewItem item, DC2511MeasValuesObject value)
        {
            // The Tag lets LvItemSelectionChanged get back to the value and its graph markers.
            item.Tag = value;
            var type = value.GetType();
            // Types must match exactly, so a subclass of a listed type falls through to
            // NotImplementedException. The subitem count depends on the type: one for Int and
            // Float, two for XY, IconString and String, three for XYIndex and XY12.
            if (type == typeof(DC2511MeasValuesObjectXY))
            {
                var casted = value as DC2511MeasValuesObjectXY;
                item.SubItems.Add(string.Format("{0} {1}", DC2511FloatFormatter.FormatValue(casted.ValueX), casted.UnitX));
                item.SubItems.Add(string.Format("{0} {1}", DC2511FloatFormatter.FormatValue(casted.ValueY), casted.UnitY));
            }
            else if (type == typeof(DC2511MeasValuesObjectXYIndex))
            {
                var casted = value as DC2511MeasValuesObjectXYIndex;
                item.SubItems.Add(string.Format("{0} {1}", DC2511FloatFormatter.FormatValue(casted.ValueX), casted.UnitX));
                item.SubItems.Add(string.Format("{0} {1}", DC2511FloatFormatter.FormatValue(casted.ValueY), casted.UnitY));
                // Custom numeric format with literal text, so an index of 7 shows as "Index: 7".
                item.SubItems.Add(casted.Index.ToString("Index: 0"));
            }
            else if (type == typeof(DC2511MeasValuesObjectXY12))
            {
                var casted = value as DC2511MeasValuesObjectXY12;
                item.SubItems.Add(string.Format("{0} {1}", DC2511FloatFormatter.FormatValue(casted.ValueX), casted.UnitX));
                item.SubItems.Add(string.Format("{0} {1}", DC2511FloatFormatter.FormatValue(casted.ValueY1), casted.UnitY1));
                item.SubItems.Add(string.Format("{0} {1}", DC2511FloatFormatter.FormatValue(casted.ValueY2), casted.UnitY2));
            }
            else if (type == typeof(DC2511MeasValuesObjectInt))
            {
                var casted = value as DC2511MeasValuesObjectInt;
                item.SubItems.Add(casted.Value.ToString());
            }
            else if (type == typeof(DC2511MeasValuesObjectFloat))
            {
                var casted = value as DC2511MeasValuesObjectFloat;
                item.SubItems.Add(string.Format("{0} {1}", DC2511FloatFormatter.FormatValue(casted.Value), casted.Unit));
            }
            else if (type == typeof(DC2511MeasValuesObjectIconString))
            {
                var casted = value as DC2511MeasValuesObjectIconString;

                var subitem = new CBUCUIOwnerDrawSubItemWithIcon();
                // Lets subitems keep their own style rather than the item's, so the icon subitem
                // is drawn with its own settings.
                item.UseItemStyleForSubItems = false;
                subitem.Text = casted.Value;
                subitem.Icon = casted.Icon;
                item.SubItems.Add(subitem);
                item.SubItems.Add(casted.ValueOpt);
            }
            else if (type == typeof(DC2511MeasValuesObjectString))
            {
                var casted = value as DC2511MeasValuesObjectString;
                item.SubItems.Add(casted.Value1);
                item.SubItems.Add(casted.Value2);
            }
            else
            {
                throw new NotImplementedException(type.ToString());
            }
        }

        /// <summary>
        /// Toggles the extended list, switches the button text through _extButtonTexteDict and
        /// recomputes the size, since SetSize counts rows only while the list is open.
        /// </summary>
        protected void cmdExtSettingsShow_Click(object sender, EventArgs e)
        {
            this._ExtendedSettingsCurVisible = !_ExtendedSettingsCurVisible;
            lvExtSettings.Visible = _ExtendedSettingsCurVisible;
            this.cmdExtSettingsShow.Text = _extButtonTexteDict[_ExtendedSettingsCurVisible];
            SetSize();
        }

        /// <summary>
        /// Releases the designer container; the parameterless Dispose reaches this through
        /// base.Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion Protected

        #region Private

        /// <summary>
        /// Builds the two lists with sample groups and rows, which ResetListView removes on the
        /// first ShowValues. It also wires the button's Click and both lists' ItemSelectionChanged
        /// events to this control's handlers.
        /// </summary>
        protected void InitializeComponent()
        {
            ListViewGroup listViewGroup1 = new ListViewGroup("Bewertung", HorizontalAlignment.Center);
            ListViewGroup listViewGroup2 = new ListViewGroup("Ergebnisse", HorizontalAlignment.Center);
            ListViewItem listViewItem1 = new ListViewItem(new string[] {
            "Kurven Austrittswerte FAUS",
            "0,01 X",
            "0,01 Y"}, -1);
            ListViewItem listViewItem2 = new ListViewItem(new string[] {
            "Kurven Eintrittswerte FEIN",
            "0,01 X",
            "0,01 Y",
            "Index 1"}, -1);
            ListViewItem listViewItem3 = new ListViewItem(new ListViewItem.ListViewSubItem[] {
            new ListViewItem.ListViewSubItem(null, "Bewertungsergebnis FBEF"),
            new ListViewItem.ListViewSubItem(null, "NIO", System.Drawing.Color.Red, System.Drawing.SystemColors.Window, new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0))))}, -1);
            ListViewItem listViewItem4 = new ListViewItem(new string[] {
            "Knickpunkt FKNI",
            "0,01 X",
            "0,01 Y"}, -1);
            ListViewItem listViewItem5 = new ListViewItem(new string[] {
            "absoluten Maximums FMAA",
            "0,01 X",
            "0,01 Y"}, -1);
            ListViewItem listViewItem6 = new ListViewItem(new string[] {
            "lokalen Maximums FMAL",
            "0,01 X",
            "0,01 Y"}, -1);
            ListViewItem listViewItem7 = new ListViewItem(new string[] {
            "absoluten Minimums FMIA",
            "0,01 Y"}, -1);
            ListViewItem listViewItem8 = new ListViewItem(new string[] {
            "lokalen Minimums FMIL",
            "0,02 Y"}, -1);
            ListViewItem listViewItem9 = new ListViewItem(new string[] {
            "Mittelwert Y FMIT",
            "0,03 Y"}, -1);
            ListViewItem listViewItem10 = new ListViewItem(new string[] {
            "NIO-Zähler FNIO",
            "3"}, -1);
            ListViewItem listViewItem11 = new ListViewItem(new string[] {
            "Gradientenwert FGRA",
            "3,3"}, -1);
            ListViewItem listViewItem12 = new ListViewItem(new string[] {
            "Fläche unterhalb der Kurve FFLA",
            "2,2"}, -1);
            ListViewGroup listViewGroup3 = new ListViewGroup("Bewertung", HorizontalAlignment.Center);
            ListViewGroup listViewGroup4 = new ListViewGroup("Ergebnisse", HorizontalAlignment.Center);
            ListViewItem listViewItem13 = new ListViewItem(new string[] {
            "Kurven Austrittswerte FAUS",
            "0,01 X",
            "0,01 Y"}, -1);
            ListViewItem listViewItem14 = new ListViewItem(new string[] {
            "Kurven Eintrittswerte FEIN",
            "0,01 X",
            "0,01 Y",
            "Index 1"}, -1);
            ListViewItem listViewItem15 = new ListViewItem(new ListViewItem.ListViewSubItem[] {
            new ListViewItem.ListViewSubItem(null, "Bewertungsergebnis FBEF"),
            new ListViewItem.ListViewSubItem(null, "NIO", System.Drawing.Color.Red, System.Drawing.SystemColors.Window, new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0))))}, -1);
            ListViewItem listViewItem16 = new ListViewItem(new string[] {
            "Knickpunkt FKNI",
            "0,01 X",
            "0,01 Y"}, -1);
            ListViewItem listViewItem17 = new ListViewItem(new string[] {
            "absoluten Maximums FMAA",
            "0,01 X",
            "0,01 Y"}, -1);
            ListViewItem listViewItem18 = new ListViewItem(new string[] {
            "lokalen Maximums FMAL",
            "0,01 X",
            "0,01 Y"}, -1);
            ListViewItem listViewItem19 = new ListViewItem(new string[] {
            "absoluten Minimums FMIA",
            "0,01 Y"}, -1);
            ListViewItem listViewItem20 = new ListViewItem(new string[] {
            "lokalen Minimums FMIL",
            "0,02 Y"}, -1);
            ListViewItem listViewItem21 = new ListViewItem(new string[] {
            "Mittelwert Y FMIT",
            "0,03 Y"}, -1);
            ListViewItem listViewItem22 = new ListViewItem(new string[] {
            "NIO-Zähler FNIO",
            "3"}, -1);
            ListViewItem listViewItem23 = new ListViewItem(new string[] {
            "Gradientenwert FGRA",
            "3,3"}, -1);
            ListViewItem listViewItem24 = new ListViewItem(new string[] {
            "Fläche unterhalb der Kurve FFLA",
            "2,2"}, -1);
            this.cmdExtSettingsShow = new System.Windows.Forms.Button();
            this.lvExtSettings = new CBUCUIListViewOwnerDraw();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.lvWindow = new CBUCUIListViewOwnerDraw();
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
            listViewGroup1.Header = "Bewertung";
            listViewGroup1.HeaderAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            listViewGroup1.Name = "GroupeBewertung";
            listViewGroup2.Header = "Ergebnisse";
            listViewGroup2.HeaderAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            listViewGroup2.Name = "GroupoeErgebnisse";
            this.lvExtSettings.Groups.AddRange(new System.Windows.Forms.ListViewGroup[] {
            listViewGroup1,
            listViewGroup2});
            this.lvExtSettings.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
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
            this.lvExtSettings.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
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
            listViewGroup3.Header = "Bewertung";
            listViewGroup3.HeaderAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            listViewGroup3.Name = "GroupeBewertung";
            listViewGroup4.Header = "Ergebnisse";
            listViewGroup4.HeaderAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            listViewGroup4.Name = "GroupoeErgebnisse";
            this.lvWindow.Groups.AddRange(new System.Windows.Forms.ListViewGroup[] {
            listViewGroup3,
            listViewGroup4});
            this.lvWindow.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            listViewItem13.Group = listViewGroup4;
            listViewItem14.Group = listViewGroup4;
            listViewItem15.Group = listViewGroup3;
            listViewItem15.UseItemStyleForSubItems = false;
            listViewItem16.Group = listViewGroup4;
            listViewItem17.Group = listViewGroup4;
            listViewItem18.Group = listViewGroup4;
            listViewItem19.Group = listViewGroup4;
            listViewItem20.Group = listViewGroup4;
            listViewItem21.Group = listViewGroup4;
            listViewItem22.Group = listViewGroup3;
            listViewItem23.Group = listViewGroup4;
            listViewItem24.Group = listViewGroup4;
            this.lvWindow.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem13,
            listViewItem14,
            listViewItem15,
            listViewItem16,
            listViewItem17,
            listViewItem18,
            listViewItem19,
            listViewItem20,
            listViewItem21,
            listViewItem22,
            listViewItem23,
            listViewItem24});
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

        #endregion Private

        #endregion Methods

        /// <summary>
        /// Raised with a MarkerUpdateStateEventsArgs when a row that carries markers is selected or
        /// deselected, in either list.
        /// </summary>
        public event EventHandler<MarkerBaseEventsArgs> GraphMarkerChangedEvent;

        void RaiseGraphMarkerChangedEvent(bool show, CBCGChartMarkerPoint[] marker)
        {
            // The local copy keeps the null check and the call on the same delegate, even if
            // subscribers change in between.
            EventHandler<MarkerBaseEventsArgs> handler = GraphMarkerChangedEvent;
            if (handler != null)
            {
                handler(this, new MarkerUpdateStateEventsArgs(show, marker));
            }
        }


        [TraceAspect(eTraceConfig.Detail)]
        private void LvItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            DC2511MeasValuesObject casted = e.Item.Tag as DC2511MeasValuesObject;
            if (casted != null && casted.GraphMarkers != null)
            {
                RaiseGraphMarkerChangedEvent(e.IsSelected, casted.GraphMarkers);
            }
        }

    }
}
