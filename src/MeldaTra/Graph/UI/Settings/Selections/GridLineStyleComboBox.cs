using System.Windows.Forms;
using MeldaTra.Graph.Properties;
using System.Drawing;
using System.Drawing.Drawing2D;
using MeldaTra.Aop;
using MeldaTra.Parameters.Contracts;
using MeldaTra.Utilities.Extemsions;

namespace MeldaTra.Graph.UI.Settings.Selections
{
    /// <summary>
    /// The preview combo for grid line styles. Each item is a PointF holding a custom dash pattern,
    /// and each is drawn as a sample line in the chart's colours.
    /// </summary>
    internal class GridLineStyleComboBox : ComboBox, IBCPSupportNotifyPropertyChanged
    {
        #region ctor

        /// <summary>
        /// Initializes a new instance of the <see cref="GridLineStyleComboBox" /> class.
        /// </summary>
        public GridLineStyleComboBox()
        {
            SetStyle(ControlStyles.DoubleBuffer, true);
            DrawMode = DrawMode.OwnerDrawFixed;
            DropDownStyle = ComboBoxStyle.DropDownList;
            // Width 1 makes the dash pattern units equal to pixels, since GDI+ scales dash lengths
            // by the pen width.
            LineWidth = 1;
            LineOpacity = 0;

            // If there are no supported styles, the box has no items and no draw handler is
            // attached.
            if (GraphGlobal.SupportedGridLineStyles == null) 
                return;

            var items = GraphGlobal.SupportedGridLineStyles;
            this.Items.Clear();
            foreach (var pointF in items)
            {
                this.Items.Add(pointF);
            }

            this.DrawItem += LineStyleComboBoxDrawItem;
        }

        /// <summary>
        /// Lines the style combo box draw item.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.DrawItemEventArgs"/> instance containing the event data.</param>
        private void LineStyleComboBoxDrawItem(object sender, DrawItemEventArgs e)
        {
            // Index is -1 when there is no item to draw, for example an empty selection area.
            if (e.Index == -1) return;
            if (GraphGlobal.GraphVisualStyleSettings == null) return;
            var item = this.Items[e.Index];
            if (item == null) return;
            // Every item must be a PointF; any other item type throws here.
            var dashStyle = (PointF)item;

            // The foreground and background both come from the graph settings, so the preview
            // looks like the chart itself.
            var pen = new Pen(GraphGlobal.GraphVisualStyleSettings.GraphForeColor.WithOpacity(LineOpacity));
            pen.DashStyle = DashStyle.Custom;
            pen.Width = LineWidth;

            using (var pen1 = pen)
            {
                e.DrawBackground();

                // Inset of 6 px on each side. Example: bounds X 0, Y 20, width 120, height 16 give
                // a start of 6, a width of 108 and a line at y 28.
                var y = e.Bounds.X + 6;
                var width = e.Bounds.Width - 12;
                var top = e.Bounds.Y + e.Bounds.Height / 2;

                using (var brush = new SolidBrush(GraphGlobal.GraphVisualStyleSettings.GraphBackColor))
                {
                    var r = new RectangleF(y, e.Bounds.Y, width, e.Bounds.Height);
                    e.Graphics.FillRectangle(brush, r);
                }

                // GDI+ reads the pattern as dash length, then gap, so Y is the dash and X is the
                // gap. At width 2, {3, 1} draws 6 px dashes with 2 px gaps.
                pen1.DashPattern = new[] { dashStyle.Y,dashStyle.X };
                e.Graphics.DrawLine(pen1, y, top, width, top);
            }
        }

        #endregion ctor

        #region props

        #region LineOpacity

        /// <summary>
        /// Backing field of <see cref="LineOpacity"/>.
        /// </summary>
        private byte _lineOpacity;

        /// <summary>
        /// Gets or sets the line opacity.
        /// </summary>
        /// <value>The line opacity.</value>
        public byte LineOpacity
        {
            get
            {
                return this._lineOpacity;
            }
            [NotifyChanged]
            set
            {
                this._lineOpacity = value;
            }
        }

        #endregion LineOpacity


        /// <summary>
        /// Backing field of <see cref="LineWidth"/>.
        /// </summary>
        private float _lineWidth;

        /// <summary>
        /// Gets or sets the line width.
        /// </summary>
        /// <value>The line width.</value>
        public float LineWidth
        {
            get
            {
                return this._lineWidth;
            }
            [NotifyChanged]
            set
            {
                this._lineWidth = value;
            }
        }

        /// <summary>
        /// Backing field of <see cref="LineDashStyle"/>.
        /// </summary>
        private PointF _lineDashStyle;

        /// <summary>
        /// Gets or sets the line dash style.
        /// </summary>
        /// <value>The line dash style.</value>
        public PointF LineDashStyle
        {
            get
            {
                return this._lineDashStyle;
            }
            [NotifyChanged]
            set
            {
                this._lineDashStyle = value;
            }
        }

        #endregion props

        #region IBCPSupportNotifyPropertyChanged

        /// <summary>
        /// Notifies the property changed.
        /// </summary>
        /// <param name="info">The info.</param>
        public void NotifyPropertyChanged(string info)
        {
            // Any property change notification repaints the whole control, so the previews pick up
            // the new width and opacity.
            Invalidate();
        }

        #endregion IBCPSupportNotifyPropertyChanged
    }
}
