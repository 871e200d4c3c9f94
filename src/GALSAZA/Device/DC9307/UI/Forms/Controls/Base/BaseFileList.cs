/*
 * Provides a base user control that fills a ListView with one checked row per curve, storing the
 * curve object in the row's Tag. The ListIndex enum gives each column's sub-item position, with
 * alternative column names as aliases, and AddCurveToList uses it to reach the file-name cell.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using MeldaTra.Parameters.Contracts;
using MeldaTra.UI.Parameters;
using MeldaTra.UI.Utilities;
using GALSAZA.Device.DC9307.Graphen;

namespace GALSAZA.Device.DC9307.UI.Forms.Controls.Base {
    public class BaseFileList : CBCUParameterBindingUserControl {
        public DC9307GraphController GraphController { get; set; }
        public BaseFileList()
            : base() {
        }

        /// <summary>
        /// Values are sub-item indexes: 0 is the row-number text and 1 to 6 are the cells added
        /// after it.
        /// </summary>
        public enum ListIndex { 
            No,
            Date,
            Program,
            Station,
            Values,
            Result,
            Filename,

            // Other names the file lists give these columns.
            NR = No,
            Nr = No,
            DATE = Date,
            PROGRAM = Program,
            STATION = Station,
            COUNTER = Values,
            RESULT = Result,
            FILE_NAME = Filename,
            File = Filename
        }


        protected void AddCurveToList(CBCPCurveDataXY1Y2 curve, ListView lvCurves, string date, string program, string station, string values, string result, string filename) {
            lvCurves.BeginUpdate();
            // The row number is the item count plus one, so the first row shows "1".
            var lvi = new ListViewItem((lvCurves.Items.Count + 1).ToString());
            lvi.Tag = curve;
            lvi.Checked = true;
            // A program of "-1" is shown as an empty cell. This order must match ListIndex,
            // because Filename resolves to index 6.
            lvi.SubItems.AddRange(new string[]{ date, program=="-1"?"":program, station, values, result, filename});
            lvCurves.Items.Add(lvi);
            // Naming the sub-item lets it be found by the file name as a key.
            lvCurves.Items[lvCurves.Items.Count - 1].SubItems[(int)ListIndex.Filename].Name = filename; 
            lvCurves.Items[lvCurves.Items.Count - 1].SubItems[(int)ListIndex.Filename].Text = filename;
            lvi.EnsureVisible();
            lvi.Selected = true;
            lvCurves.AutoResizeColumns(ColumnHeaderAutoResizeStyle.ColumnContent);
            lvCurves.AutoResizeColumns(ColumnHeaderAutoResizeStyle.HeaderSize);
            lvCurves.EndUpdate();
        }

    }
}
