/*
 * Base for curve list controls: AddCurveToList appends one ListView row per curve, with cells in
 * ListIndex order and the curve object kept in the row's Tag, while GraphController is exposed for
 * derived lists.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using MeldaTra.Parameters.Contracts;
using MeldaTra.UI.Parameters;
using GALSAZA.Device.DC9306.Graphen;
using System.Diagnostics.Contracts;

namespace GALSAZA.Device.DC9306.UI.Forms.Controls.Base
{
    public class BaseFileList : CBCUParameterBindingUserControl
    {
        /// <summary>
        /// No: 0
        /// Date: 1
        /// Program: 2
        /// Station: 3
        /// Values: 4
        /// Result: 5
        /// Filename: 6
        /// </summary>
        public enum ListIndex
        {
            /// <summary>
            /// ListIndex values are SubItems positions. Index 0 is the row's own text, which holds
            /// the running number, and the six strings added in AddCurveToList fill positions 1 to
            /// 6 in this order.
            /// </summary>
            No = 0,
            Date = 1,
            Program = 2,
            Station = 3,
            Values = 4,
            Result = 5,
            Filename = 6
        }

        public DC9306GraphController GraphController { get; set; }

        protected void AddCurveToList(CBCPCurveDataXY1Y2 curve, ListView lvCurves, string date, string program, string station, string values,
            string result, string filename)
        {
            lvCurves.BeginUpdate();
            // The row number is one more than the current row count, so with three rows present
            // the new row reads 4.
            var item = new ListViewItem((lvCurves.Items.Count + 1).ToString());
            item.Tag = curve;
            item.Checked = true;

            // A program of "-1" is shown as an empty cell.
            item.SubItems.AddRange(new[]
                {date, (program == "-1" ? "" : program), station, values, result, filename});
            lvCurves.Items.Add(item);
            lvCurves.Items[lvCurves.Items.Count - 1].SubItems[(int)ListIndex.Filename].Name= filename;
            lvCurves.Items[lvCurves.Items.Count - 1].SubItems[(int)ListIndex.Filename].Text = filename;

            item.EnsureVisible();
            item.Selected = true;

            lvCurves.AutoResizeColumns(ColumnHeaderAutoResizeStyle.ColumnContent);
            lvCurves.AutoResizeColumns(ColumnHeaderAutoResizeStyle.HeaderSize);
            lvCurves.EndUpdate();
        }
    }
}
