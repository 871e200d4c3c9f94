/*
 * Extends the WinForms grid with helpers that add data-bound columns, a right-click menu over the
 * column header for showing, hiding and reordering columns, and saving and restoring column layout
 * in the user settings. WndProc rebuilds the menu from the current Columns each time a
 * context-menu message arrives, and its click handlers act on the columns behind the entries.
 * PersistSizeSave and PersistSizeReload share the key scheme "{Identifier}_Width", "_DisplayIndex"
 * and "_Visible", with arrays indexed by column collection index. A reload therefore only matches
 * a save if the same columns were added in the same order.
 */
#region

using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using MeldaTra.Factory;
using MeldaTra.Factory.Contracts;
using MeldaTra.Resources.Contracts;
using MeldaTra.Utilities.Collections;

#endregion

namespace MeldaTra.UI.Controls.DataGridView
{
    /// <summary>
    /// Grid that shows only explicitly added columns and handles WM_CONTEXTMENU itself instead of
    /// passing it to the base control.
    /// </summary>
    public class DataGridViewEx : System.Windows.Forms.DataGridView
    {
        /// <summary>
        /// Shared header menu; its items are cleared and rebuilt on every WM_CONTEXTMENU, so the
        /// two entries created in the constructor are gone after the first right-click.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip contextMenu;
        private System.Windows.Forms.ToolStripMenuItem eintrag1ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem eintrag2ToolStripMenuItem;

        /// <summary>
        /// Win32 message id sent when the user requests a context menu.
        /// </summary>
        private const Int32 WM_CONTEXTMENU = 0x007B;

        /// <summary>
        /// Identifier from the last PersistSizeSave or PersistSizeReload call, used as the prefix
        /// of the settings keys.
        /// </summary>
        private string _SettingsPersistKey = "";
        private System.ComponentModel.IContainer components = null;

        public DataGridViewEx()
            : base()
        {
            // Columns must come from the AddColumn/AddXxxColumn helpers; binding a data source
            // will not create any.
            this.AutoGenerateColumns = false;

            //No flickering on resize.
            this.DoubleBuffered = true;
            // Container that owns the menu so it is created together with the grid.
            components = new System.ComponentModel.Container();
            this.contextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);

            this.eintrag1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.eintrag2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();

            this.contextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.eintrag1ToolStripMenuItem,this.eintrag2ToolStripMenuItem});
            this.contextMenu.Name = "contextMenu";
            this.contextMenu.Size = new System.Drawing.Size(121, 48);
            // 
            // eintrag1ToolStripMenuItem
            // 
            this.eintrag1ToolStripMenuItem.Name = "eintrag1ToolStripMenuItem";
            this.eintrag1ToolStripMenuItem.Size = new System.Drawing.Size(120, 22);
            this.eintrag1ToolStripMenuItem.Text = "Eintrag 1";
            // 
            // eintrag2ToolStripMenuItem
            // 
            this.eintrag2ToolStripMenuItem.Name = "eintrag2ToolStripMenuItem";
            this.eintrag2ToolStripMenuItem.Size = new System.Drawing.Size(120, 22);
            this.eintrag2ToolStripMenuItem.Text = "Eintrag 2";
        }

        /// <summary>
        /// Places the checkbox 2 pixels in from the top-left of the header cell's visible area and
        /// hosts it as a child control; the position is computed once, at this call.
        /// </summary>
        public void AddCheckBoxToColumnHeader(CheckBox ckBox, DataGridViewColumn column)
        {
            // Row index -1 addresses the header cell. The column's collection Index is passed as
            // the column index.
            Rectangle rect = base.GetCellDisplayRectangle(column.Index, -1, true);
            // Row index -1 with cutOverflow true gives the clipped header rectangle; for a column
            // that is not displayed the rectangle is empty, so the box lands at (2, 2).
            Point point = new Point(rect.Location.X + 2, rect.Location.Y + 2);

            ckBox.Location = point;

            this.Controls.Add(ckBox);
        }

        /// <summary>
        /// Adds a visible text box column; Name and DataPropertyName both take propertyName, so the
        /// column binds to the property of that name.
        /// </summary>
        public void AddColumn(String propertyName, String text, Int32 colWidth, Boolean readOnly)
        {
            this.Columns.Add(CreateColumn(propertyName, text, colWidth, true, readOnly));
        }

        /// <summary>
        /// Same as the overload above, but the column can be added hidden; hidden columns still
        /// appear, unchecked, in the header menu.
        /// </summary>
        public void AddColumn(String propertyName, String text, Int32 colWidth, Boolean visible, Boolean readOnly)
        {
            this.Columns.Add(CreateColumn(propertyName, text, colWidth, visible, readOnly));
        }

        public void AddColumn(string propertyName, string text, int colWidth, string format, bool readOnly)
        {
            DataGridViewColumn newColumn = CreateColumn(propertyName, text, colWidth, true, readOnly);
            // Applies a .NET format string to every cell of the column, e.g. "N2" renders 1234.5
            // as 1,234.50 in an English culture.
            newColumn.DefaultCellStyle.Format = format;
            this.Columns.Add(newColumn);
        }

        /// <summary>
        /// Adds a bound checkbox column and returns it so the caller can set further properties
        /// such as ReadOnly, which is left at its default here.
        /// </summary>
        public System.Windows.Forms.DataGridViewColumn AddCheckBoxColumn(String propertyName, String text, Int32 colWidth)
        {
            System.Windows.Forms.DataGridViewColumn column = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            column.Visible = true;
            column.Name = propertyName;
            column.HeaderText = text;
            column.DataPropertyName = propertyName;
            column.Width = colWidth;
            column.CellTemplate = new DataGridViewCheckBoxCell();

            this.Columns.Add(column);
            return column;
        }

        public System.Windows.Forms.DataGridViewColumn AddImageColumn(String propertyName, String text, Int32 colWidth)
        {
            System.Windows.Forms.DataGridViewImageColumn column = new DataGridViewImageColumn();

            column.Visible = true;
            column.Name = propertyName;
            column.HeaderText = text;
            column.DataPropertyName = propertyName;
            column.Width = colWidth;
            column.CellTemplate = new DataGridViewImageCell();

            this.Columns.Add(column);
            return column;
        }


        public System.Windows.Forms.DataGridViewColumn AddIconColumn(String propertyName, String text, Int32 colWidth)
        {
            // Passing true makes the column treat cell values as Icon objects rather than Image
            // objects.
            System.Windows.Forms.DataGridViewImageColumn column = new DataGridViewImageColumn(true);
            column.Visible = true;
            column.Name = propertyName;
            column.HeaderText = text;
            column.DataPropertyName = propertyName;
            column.Width = colWidth;
            column.CellTemplate = new DataGridViewImageCell();

            this.Columns.Add(column);
            return column;
        }


        /// <summary>
        /// Builds, but does not add, a text box column shared by the AddColumn overloads.
        /// </summary>
        private DataGridViewColumn CreateColumn(String propertyName, String text,
            Int32 colWidth, Boolean visible, Boolean readOnly)
        {
            System.Windows.Forms.DataGridViewColumn column = new DataGridViewColumn();
            column.ReadOnly = readOnly;
            column.Visible = visible;
            column.Name = propertyName;
            column.HeaderText = text;
            column.DataPropertyName = propertyName;
            column.Width = colWidth;
            column.CellTemplate = new DataGridViewTextBoxCell();
            return column;
        }

        /// <summary>
        /// Intercepts the context-menu message; every other message goes to the base grid.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            switch (m.Msg)
            {
                case WM_CONTEXTMENU:
                    // The low 16 bits of lParam carry the screen x coordinate, the high 16 bits
                    // the y coordinate; casting to short keeps negative values on multi-monitor
                    // setups.
                    short xPos = unchecked((short)m.LParam.ToInt64());  // The x position is sign extended.
                    short yPos = unchecked((short)(m.LParam.ToInt64() >> 16));  // The y position is sign extended.
                    // Only right-clicks in the header band open the menu; clicks over the rows
                    // return without calling the base handler, so no other menu appears there.
                    if (this.PointToClient(Control.MousePosition).Y > this.ColumnHeadersHeight)
                        return;

                    Point p = new Point(xPos, yPos);
                    // Clear before rebuilding so entries reflect the current columns and
                    // visibility.
                    contextMenu.Items.Clear();

                    // One entry per column in collection order, checked when the column is
                    // visible.
                    foreach (Object col in this.Columns)
                    {
                        System.Windows.Forms.ToolStripMenuItem entry;
                        if (col.GetType() == typeof(System.Windows.Forms.DataGridViewImageColumn))
                        {
                            entry = new System.Windows.Forms.ToolStripMenuItem(((System.Windows.Forms.DataGridViewImageColumn)col).HeaderText);
                            entry.Checked = ((System.Windows.Forms.DataGridViewImageColumn)col).Visible;
                        }
                        else
                        {
                            entry = new System.Windows.Forms.ToolStripMenuItem(((System.Windows.Forms.DataGridViewColumn)col).HeaderText);
                            entry.Checked = ((System.Windows.Forms.DataGridViewColumn)col).Visible;
                        }
                        // The column travels with the entry in Tag, though tsi_Click matches
                        // columns by header text.
                        entry.Tag = col;
                        entry.Click += tsi_Click;
                        contextMenu.Items.Add(entry);
                    }

                    contextMenu.Items.Add(new ToolStripSeparator());


                    // Menu captions come from the application's resource provider, so they follow
                    // the loaded language.
                    IBCFAppContext appContext = GlobalFactory.CurrentAppContext;
                    String resourceString = appContext.GetService<IBCRResourcesProvider>().GetStringResource("ShowAll");
                    ToolStripMenuItem item = new ToolStripMenuItem(resourceString);
                    item.Click += tsi_ClickShowAll;
                    contextMenu.Items.Add(item);

                    contextMenu.Items.Add(new ToolStripSeparator());

                    resourceString = appContext.GetService<IBCRResourcesProvider>().GetStringResource("RestoreDefaultOrder");
                    item = new ToolStripMenuItem(resourceString);
                    item.Click += tsi_ClickResetDisplayIndex;

                    contextMenu.Items.Add(item);


                    // The point is already in screen coordinates, which is what Show(Point)
                    // expects.
                    contextMenu.Show(p);
                    break;
                default:
                    base.WndProc(ref m);
                    break;
            }
        }

        /// <summary>
        /// Makes columns visible only when their runtime type is exactly DataGridViewImageColumn or
        /// DataGridViewColumn; checkbox columns are left as they are.
        /// </summary>
        private void tsi_ClickShowAll(Object sender, EventArgs e)
        {
            foreach (Object tColumn in this.Columns)
            {
                if (tColumn.GetType() == typeof(System.Windows.Forms.DataGridViewImageColumn))
                    ((System.Windows.Forms.DataGridViewImageColumn)tColumn).Visible = true;
                else if (tColumn.GetType() == typeof(System.Windows.Forms.DataGridViewColumn))
                    ((System.Windows.Forms.DataGridViewColumn)tColumn).Visible = true;
            }
        }

        /// <summary>
        /// Resets display order to collection order, e.g. columns A, B, C shown as C, A, B go back
        /// to A, B, C.
        /// </summary>
        private void tsi_ClickResetDisplayIndex(Object sender, EventArgs e)
        {
            for (int i = 0; i < this.Columns.Count; i++)
            {
                this.Columns[i].DisplayIndex = i;

            }
        }

        /// <summary>
        /// Toggles the column named by the clicked entry and syncs the check mark.
        /// </summary>
        private void tsi_Click(Object sender, EventArgs e)
        {
            Object column;
            Int32 columnWidth = 0;
            if (sender.GetType() == typeof(System.Windows.Forms.DataGridViewImageColumn))
            {
                column = (System.Windows.Forms.DataGridViewImageColumn)((System.Windows.Forms.ToolStripMenuItem)sender).Tag;
                columnWidth = ((System.Windows.Forms.DataGridViewImageColumn)column).Width;
                if (columnWidth == 0)
                    ((System.Windows.Forms.DataGridViewImageColumn)column).AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
                else
                    ((System.Windows.Forms.DataGridViewImageColumn)column).Width = 0;
            }
            else if (sender.GetType() == typeof(System.Windows.Forms.DataGridViewColumn))
            {
                column = (System.Windows.Forms.DataGridViewColumn)((System.Windows.Forms.ToolStripMenuItem)sender).Tag;
                columnWidth = ((System.Windows.Forms.DataGridViewColumn)column).Width;
                if (columnWidth == 0)
                    ((System.Windows.Forms.DataGridViewColumn)column).AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
                else
                    ((System.Windows.Forms.DataGridViewColumn)column).Width = 0;
            }
            if (sender.GetType() == typeof(System.Windows.Forms.ToolStripMenuItem))
            {
                for (int i = 0; i < this.Columns.Count; i++)
                {
                    // Matching is by header text, so with two columns both titled "Name" each one
                    // is toggled and the check mark ends up showing the state of the last match.
                    if (this.Columns[i].HeaderText.Equals(((System.Windows.Forms.ToolStripMenuItem)sender).Text))
                    {
                        this.Columns[i].Visible = !this.Columns[i].Visible;
                        ((System.Windows.Forms.ToolStripMenuItem)sender).Checked = this.Columns[i].Visible;
                    }
                }
            }
        }


        /// <summary>
        /// Stores width, display index and visibility of every column as string arrays in the user
        /// settings dictionary, e.g. Identifier "Orders" writes "Orders_Width",
        /// "Orders_DisplayIndex" and "Orders_Visible".
        /// </summary>
        public void PersistSizeSave(string Identifier)
        {
            String[] colWidths = new string[ColumnCount];
            String[] displayIndex = new string[ColumnCount];
            String[] visible = new string[ColumnCount];

            _SettingsPersistKey = Identifier;
            IBCFAppContext appContext = GlobalFactory.CurrentAppContext;
            IBCRResourcesProvider resourcesProvider = appContext.GetService<IBCRResourcesProvider>();

            SpecialSettingsDictonary dict = appContext.UserSettings.SettingsDict;

            // Index i in all three arrays is the column's collection index; Visible is stored as
            // "True" or "False".
            for (int i = 0; i < ColumnCount; i++)
            {
                displayIndex[i] = this.Columns[i].DisplayIndex.ToString();
                colWidths[i] = this.Columns[i].Width.ToString();
                visible[i] = this.Columns[i].Visible.ToString();
            }

            // AddOrUpdateValue overwrites a previous layout saved under the same identifier.
            dict.AddOrUpdateValue(String.Format("{0}_Width", _SettingsPersistKey), colWidths);
            dict.AddOrUpdateValue(String.Format("{0}_DisplayIndex", _SettingsPersistKey), displayIndex);
            dict.AddOrUpdateValue(String.Format("{0}_Visible", _SettingsPersistKey), visible);
        }

        /// <summary>
        /// Restores a layout written by PersistSizeSave under the same Identifier; nothing changes
        /// if no layout is stored yet.
        /// </summary>
        public void PersistSizeReload(string Identifier)
        {
            Int16 i2nd;
            Int16 int16;
            String[] colWidth;
            String[] displayIndex;
            String[] visible;

            _SettingsPersistKey = Identifier;
            IBCFAppContext appContext = GlobalFactory.CurrentAppContext;
            IBCRResourcesProvider resourcesProvider = appContext.GetService<IBCRResourcesProvider>();

            SpecialSettingsDictonary dict = appContext.UserSettings.SettingsDict;

            colWidth = dict.GetValue<String[]>(String.Format("{0}_Width", _SettingsPersistKey));
            displayIndex = dict.GetValue<String[]>(String.Format("{0}_DisplayIndex", _SettingsPersistKey));
            visible = dict.GetValue<String[]>(String.Format("{0}_Visible", _SettingsPersistKey));

            // Applies nothing when widths or display indices are missing or the stored column
            // count differs from the current one.
            if (!(colWidth == null || displayIndex == null) && this.Columns.Count == displayIndex.Length)
            {
                for (int i = 0; i < this.Columns.Count; i++)
                {
                    if (displayIndex != null)
                    {
                        Boolean blnParsable1;
                        Boolean blnParsable2;
                        Boolean blnVisible;
                        // Widths are parsed as Int16, so a value that is not a number or exceeds
                        // 32767 leaves the current width.
                        if (Int16.TryParse(colWidth[i], out int16))
                            this.Columns[i].Width = int16;
                        // For display position i, finds the column whose saved display index is i,
                        // so positions are assigned in ascending order and each assignment pushes
                        // the others into their saved places.
                        for (Int32 j = 0; j < this.Columns.Count; j++)
                        {
                            blnParsable1 = Int16.TryParse(displayIndex[j], out i2nd);
                            blnParsable2 = Boolean.TryParse(visible[j], out blnVisible);
                            // Visibility is restored only together with the display index, and
                            // only when both stored strings parse.
                            if (i == i2nd & blnParsable1 & blnParsable2)
                            {
                                // Example: saved indices ["2","0","1"] give column 1 position 0,
                                // then column 2 position 1, then column 0 position 2.
                                this.Columns[j].DisplayIndex = i2nd;
                                this.Columns[j].Visible = blnVisible;
                            }
                        }
                    }
                }
            }
        }
    }
}
