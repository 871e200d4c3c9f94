namespace GALSAZA.Device.DC9310.UI.Forms.Controls.Base
{
    using System.Windows.Forms;
    using System;
    using BUUIBinding = MeldaTra.UI.Binding;
    using BUBCParam = MeldaTra.Parameters;
    using BUBCUParam = MeldaTra.UI.Parameters;
    using BUBCUCtrl = MeldaTra.UI.Controls;
    using BUBCDManager = MeldaTra.DeviceManager;
    using CBCUParameterBindingUserControl = MeldaTra.UI.Parameters.CBCUParameterBindingUserControl;

    /// <summary>
    /// Base File List ListView
    /// </summary>
    public class BaseFileList : CBCUParameterBindingUserControl
    {
        /// <summary>
        /// Graph Controller
        /// </summary>
        public Graphen.DC9310GraphController GraphController { get; set; }

        /// <summary>
        /// GUI List column index
        /// </summary>
        public enum ListIndex
        {
            /// <summary>
            /// Index
            /// </summary>
            No,
            /// <summary>
            /// Date time column
            /// </summary>
            Date,
            /// <summary>
            /// Program column
            /// </summary>
            Program,
            /// <summary>
            /// Station column
            /// </summary>
            Station,
            /// <summary>
            /// Sensor values column
            /// </summary>
            Values,
            /// <summary>
            /// I.O. N.I.O column
            /// </summary>
            Result,
            /// <summary>
            /// Filename column
            /// </summary>
            Filename
        };


        /// <summary>
        /// Base File List
        /// </summary>
        public BaseFileList() : base()
        {

        }

        /// <summary>
        /// Adds the curve to list.
        /// </summary>
        /// <param name="curve">The curve.</param>
        /// <param name="lvCurves">The lv curves.</param>
        /// <param name="date">The date.</param>
        /// <param name="program">The program.</param>
        /// <param name="station">The station.</param>
        /// <param name="values">The values.</param>
        /// <param name="result">The result.</param>
        /// <param name="filename">The filename.</param>
        protected void AddCurveToList(BUBCParam.Contracts.CBCPCurveDataXY1Y2 curve, ListView lvCurves, string date, string program, string station, string values,
            string result, string filename)
        {
            // BeginUpdate/EndUpdate suppress repainting while the item is added, selected and the
            // columns resized. There is no try/finally, so an exception in between leaves the list
            // unpainted.
            lvCurves.BeginUpdate();
            // The running number is one-based and taken from the current item count, so it stays
            // unique only while items are appended and never removed from the middle.
            ListViewItem item = new ListViewItem((lvCurves.Items.Count + 1).ToString());
            item.Tag = curve;
            item.Checked = true;

            // Program "-1" is shown as an empty cell rather than the raw sentinel. The array order
            // must match ListIndex from Date onward, because column No is the item text itself.
            item.SubItems.AddRange(new string[] { date, program == "-1" ? "" : program, station, values, result, filename });

            lvCurves.Items.Add(item);

            // The filename subitem also gets a Name so it can be looked up by key later. Its index
            // comes from ListIndex, so reordering the enum or the AddRange array breaks this
            // lookup.
            lvCurves.Items[lvCurves.Items.Count - 1].SubItems[(int)ListIndex.Filename].Name = filename;
            lvCurves.Items[lvCurves.Items.Count - 1].SubItems[(int)ListIndex.Filename].Text = filename;

            // The new item is scrolled into view and selected. Earlier selected items stay
            // selected unless the list has MultiSelect off.
            item.EnsureVisible();
            item.Selected = true;

            // Sizing to content first and then to the header leaves each column at least as wide
            // as its header text.
            lvCurves.AutoResizeColumns(ColumnHeaderAutoResizeStyle.ColumnContent);
            lvCurves.AutoResizeColumns(ColumnHeaderAutoResizeStyle.HeaderSize);

            lvCurves.EndUpdate();
        }
    }
}
