/*
 * Base control for lists of curve files. Derived lists get a settable graph controller and add
 * curves through AddCurveToList, which writes one numbered, checked and selected row per curve,
 * with sub-items in ListIndex order.
 */
using MeldaTra.Persistence;
using MeldaTra.Reflection;
using MeldaTra.UI.Parameters;
using MeldaTra.Utilities;
using GALSAZA.Device.DC2511.Graphen;
using GALSAZA.Device.DC2511.Parameter;
using System.Collections.Generic;
using System.Windows.Forms;
using MeldaTra.Parameters.Contracts;

namespace GALSAZA.Device.DC2511.UI.Forms.Controls.Base
{
    public class BaseFileList : CBCUParameterBindingUserControl
    {
        public GALSAZA.Device.DC2511.Graphen.DC2511GraphController GraphController { get; set; }

        public BaseFileList()
        {
        }

        /// <summary>
        /// The row number is the current item count plus one. Tag keeps the curve, and a program of
        /// "-1" shows as an empty cell. The filename sub-item also gets the filename as its Name,
        /// so it can be found by key.
        /// </summary>
        protected void AddCurveToList(CBCPCurveDataXY1Y2 curve, ListView lvCurves, string date, string program,
            string station, string values, string result, string filename)

        {
            lvCurves.BeginUpdate();
            ListViewItem lvi = new ListViewItem((lvCurves.Items.Count + 1).ToString());
            lvi.Tag = curve;
            lvi.Checked = true;
            lvi.SubItems.AddRange(new string[]
                {date, program == "-1" ? "" : program, station, values, result, filename});
            lvCurves.Items.Add(lvi);
            lvCurves.Items[lvCurves.Items.Count - 1].SubItems[(int) ListIndex.Filename].Name = filename;
            lvCurves.Items[lvCurves.Items.Count - 1].SubItems[(int) ListIndex.Filename].Text = filename;

            lvi.EnsureVisible();
            lvi.Selected = true;
            lvCurves.AutoResizeColumns(ColumnHeaderAutoResizeStyle.ColumnContent);
            lvCurves.AutoResizeColumns(ColumnHeaderAutoResizeStyle.HeaderSize);
            lvCurves.EndUpdate();
        }

        /// <summary>
        /// Matches the sub-item positions written by AddCurveToList: 0 is the item's own text, the
        /// row number, then Date is 1 through Filename at 6.
        /// </summary>
        public enum ListIndex
        {
            No,
            Date,
            Program,
            Station,
            Values,
            Result,
            Filename
        }
    }
}
