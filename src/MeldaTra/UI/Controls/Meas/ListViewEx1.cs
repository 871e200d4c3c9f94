/*
 * Hosts a details-view measurement list and offers a header context menu that hides or shows
 * columns, shows all hidden ones and restores the original column order. A hidden column is one of
 * width 0; columns registered through DisabledColumnIndex cannot be resized by dragging and are
 * left out of the menu. PersistSizeSave and PersistSizeReload keep each column's width and display
 * position as string arrays in the application's user settings under keys built from a
 * caller-given identifier.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MeldaTra.Factory;
using MeldaTra.Resources.Contracts;
using MeldaTra.Utilities.Collections;

namespace MeldaTra.UI.Controls.Meas
{
    public partial class ListViewEx1 : UserControl
    {
        public ListViewEx1()
        {
            InitializeComponent();
            this.lvDeviceList.ColumnWidthChanging += new ColumnWidthChangingEventHandler(this.ListViewEx1_ColumnWidthChanging);
        }
        /// <summary>
        /// Indexes in the Columns collection, not display positions; duplicates do no harm since
        /// only Contains is used.
        /// </summary>
        private List<int> DisabledColumns = new List<int>();
        public void DisabledColumnIndex(int index)
        {
            this.DisabledColumns.Add(index);
        }
        void ListViewEx1_ColumnWidthChanging(object sender, ColumnWidthChangingEventArgs e)
        {
            int colIndex = e.ColumnIndex;
            if (this.DisabledColumns.Contains(colIndex))
                {
                e.NewWidth = 0;
                // Cancel rejects the drag, so a disabled column keeps the width it had.
                e.Cancel = true;
            }
        }
        /// <summary>
        /// Stores the arrays under "&lt;id&gt;_Width" and "&lt;id&gt;_DisplayIndex", so "Meas"
        /// gives "Meas_Width"; element i belongs to column i in the Columns collection.
        /// </summary>
        public void PersistSizeSave(String Identifier)
        {
            var widths = new string[lvDeviceList.Columns.Count];
            var displayIndex = new string[lvDeviceList.Columns.Count];
            this._SettingsPersistKey = Identifier;

            var transferCtx = GlobalFactory.CurrentAppContext;
            var resProv = transferCtx.GetService<IBCRResourcesProvider>();
            var userSettingsDict = transferCtx.UserSettings.SettingsDict;


            for (var i = 0; i < this.lvDeviceList.Columns.Count; i++)
            {
                displayIndex[i] = lvDeviceList.Columns[i].DisplayIndex.ToString();
                widths[i] = lvDeviceList.Columns[i].Width.ToString();
            }
            userSettingsDict.AddOrUpdateValue(string.Format("{0}_Width", this._SettingsPersistKey), widths);
            userSettingsDict.AddOrUpdateValue(string.Format("{0}_DisplayIndex", this._SettingsPersistKey), displayIndex);
        }

        private String _SettingsPersistKey = "";
        /// <summary>
        /// Returns without change if either array is missing; values go through Convert.ToInt16, so
        /// a non-numeric entry throws out of this method.
        /// </summary>
        public void PersistSizeReload(String Identifier)
        {
            _SettingsPersistKey = Identifier;
            string[] widths;
            string[] displayIndex;

            var transferCtx = GlobalFactory.CurrentAppContext;
            var resProv = transferCtx.GetService<IBCRResourcesProvider>();
            var userSettingsDict = transferCtx.UserSettings.SettingsDict;


            widths = userSettingsDict.GetValue<string[]>(string.Format("{0}_Width", this._SettingsPersistKey));
            displayIndex = userSettingsDict.GetValue<string[]>(string.Format("{0}_DisplayIndex", this._SettingsPersistKey));

            if ((widths == null) || (displayIndex == null))
                return;


            // Only columns with a stored width are restored: 15 columns and 12 widths restore the
            // first 12.
            var cnt = lvDeviceList.Columns.Count;
            if (widths.Count() < cnt)
                cnt = widths.Count();
            for (var i = 0; i < cnt; i++)
            {
                if (displayIndex != null)
                {
                    if (widths != null)
                        lvDeviceList.Columns[i].Width = System.Convert.ToInt16(widths[i]);


                    // For position i, finds the column whose stored position is i: stored
                    // positions ["1","0","2"] put column 1 at position 0 and column 0 at position
                    // 1; the display array needs at least cnt entries.
                    for (var j = 0; j < cnt; j++)
                    {
                        var dIndex = System.Convert.ToInt16(displayIndex[j]);
                        if (i == dIndex)
                        {
                            lvDeviceList.Columns[j].DisplayIndex = dIndex;
                        }
                    }
                }
            }
        }

        private const int WM_CONTEXTMENU = 123;

        protected override void WndProc(ref Message m)
        {
            switch (m.Msg)
            {
                case WM_CONTEXTMENU:   // We want to get the message value for a context menu.

                    // Get the screen location of the mouse pointer using LParam.
                    short x = unchecked((short)m.LParam.ToInt64());        // x-coordinate of the context menu.
                    // LParam packs screen x in the low 16 bits and y in the high 16; the short
                    // casts keep negative coordinates, and 0x00C80064 gives x=100, y=200.
                    short y = unchecked((short)(m.LParam.ToInt64() >> 16));  // y-coordinate of the context menu.

                    // We want to get the point relative to our form.
                    Point pt = this.PointToClient(MousePosition);

                    // The column menu opens only above the first visible row's top, i.e. over the header,
                    // and only when at least one row exists. In every case this message returns
                    // without reaching base.WndProc.
                    if (lvDeviceList.Items.Count == 0)
                        return;

                    // Only a point above the top of the first visible row opens the menu: with
                    // rows starting at y=25, a right-click at y=10 shows it and one at y=40
                    // returns silently.
                    if (pt.Y > (lvDeviceList.TopItem ?? lvDeviceList.Items[0]).Bounds.Top)
                        return;

                    Point screenPoint = new Point(x, y);

                    // Rebuilt on each opening, so titles and check marks follow the current
                    // widths.
                    contextMenu.Items.Clear();

                    // Show the context menu.
                    ToolStripMenuItem tsi;
                    // Counts in Columns order so it lines up with DisabledColumns.
                    int iCol = 0;
                    foreach (ColumnHeader columnHeader in lvDeviceList.Columns)
                    {
                        if (!this.DisabledColumns.Contains(iCol))
                        {
                            tsi = new ToolStripMenuItem(columnHeader.Text);
                            // Checked means visible, i.e. a width above 0.
                            tsi.Checked = columnHeader.Width > 0;
                            // Lets tsi_Click find the column to toggle.
                            tsi.Tag = columnHeader;
                            tsi.Click += new EventHandler(this.tsi_Click);

                            contextMenu.Items.Add(tsi);
                        }
                        iCol++;
                    }

                    contextMenu.Items.Add(new ToolStripSeparator());
                    //Add an option for resetting columnwidths
                    var transferCtx = GlobalFactory.CurrentAppContext;
                    var myResProv = transferCtx.GetService<IBCRResourcesProvider>();
                    var headText = myResProv.GetStringResource("ShowAll");

                    tsi = new ToolStripMenuItem(headText);
                    tsi.Click += new EventHandler(this.tsi_ClickShowAll);
                    contextMenu.Items.Add(tsi);

                    contextMenu.Items.Add(new ToolStripSeparator());
                    headText = myResProv.GetStringResource("RestoreDefaultOrder");

                    tsi = new ToolStripMenuItem(headText);
                    tsi.Click += new EventHandler(this.tsi_ClickResetDisplayIndex);
                    
                    contextMenu.Items.Add(tsi);
                    
                    // Shown at the screen point taken from LParam rather than at MousePosition.
                    contextMenu.Show(screenPoint);
                    // We traped the message and don't want the base class to do anything to it, so we exit.
                    return;

            }

            // All other messages we pass on to the base class to process normally.
            base.WndProc(ref m);
        }
        /// <summary>
        /// Only zero-width columns that are not disabled are resized to fit their header; visible
        /// columns keep their width.
        /// </summary>
        private void tsi_ClickShowAll(System.Object sender, System.EventArgs e)
        {
            foreach (ColumnHeader columnHeader in lvDeviceList.Columns) 
                if (!this.DisabledColumns.Contains(columnHeader.Index))
                    if (columnHeader.Width == 0)
                        columnHeader.AutoResize(ColumnHeaderAutoResizeStyle.HeaderSize);
        }
        /// <summary>
        /// Restores the order the columns have in the Columns collection.
        /// </summary>
        private void tsi_ClickResetDisplayIndex(System.Object sender, System.EventArgs e)
        {
            for (int i = 0; i < lvDeviceList.Columns.Count; i++)
            {
                    this.lvDeviceList.Columns[i].DisplayIndex = i;              
            }
        }
        /// <summary>
        /// Toggles one column: width 0 becomes the header's fitted width, any other width becomes
        /// 0.
        /// </summary>
        private void tsi_Click(System.Object sender, System.EventArgs e)
        {
            var columnHeader = (ColumnHeader)((ToolStripMenuItem)sender).Tag;
            if (columnHeader.Width == 0)
            {
                columnHeader.AutoResize(ColumnHeaderAutoResizeStyle.HeaderSize);
            }
            else
            {
                columnHeader.Width = 0;
            }
        }
    }
}
