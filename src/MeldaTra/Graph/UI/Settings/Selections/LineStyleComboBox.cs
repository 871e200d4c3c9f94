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
    /// The preview combo for line styles. Items must be DashStyle values added by the caller, since
    /// the constructor adds none.
    /// </summary>
    internal class LineStyleComboBox : ComboBox, IBCPSupportNotifyPropertyChanged
    {
        #region ctor

        /// <summary>
        /// Initializes a new instance of the <see cref="LineStyleComboBox" /> class.
        /// </summary>
        public LineStyleComboBox()
        {
            SetStyle(ControlStyles.DoubleBuffer, true);
            DropDownStyle = ComboBoxStyle.DropDownList;
            DrawMode = DrawMode.OwnerDrawFixed;
            // Width 1 draws the previews as thin lines, unaffected by the width of any series.
            LineWidth = 1;
            LineOpacity = 0;


            DrawItem += LineStyleComboBoxDrawItem;
        }

        /// <summary>
        /// Lines the style combo box draw item.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.DrawItemEventArgs"/> instance containing the event data.</param>
        private void LineStyleComboBoxDrawItem(object sender, DrawItemEventArgs e)
        {
            if (e.Index == -1) return;
            // The background brush needs the graph settings, so nothing is drawn without them.
            if (GraphGlobal.GraphVisualStyleSettings == null) return;

            // Every item must be a DashStyle; any other item type throws here.
            var dashStyle = (DashStyle)Items[e.Index];

            // The line colour comes from the control's ForeColor, unlike GridLineStyleComboBox.
            // The background still uses the graph's back colour.
            var pen = new Pen(ForeColor.WithOpacity(LineOpacity));
            pen.DashStyle = dashStyle;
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
