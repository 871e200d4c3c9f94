/*
 * Draws the hover and selection background shared by the device list rows. The constructor tries
 * to create Explorer tree-view and list-view renderers, and leaves each one null when visual
 * styles are off or its element isn't defined. IsSelected is set by subclasses, and IsMouseOver
 * comes from mouse enter and leave on the control and, after Load, on its children; both trigger a
 * repaint. OnPaint combines the two flags to choose a renderer, or a system-colour fallback, for
 * the area right of WithOffset.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using VisualStyles = System.Windows.Forms.VisualStyles;

namespace MeldaTra.UI.Controls.DeviceList
{
    internal partial class DeviceListBaseControl : UserControl
    {
        #region Fields

        /// <summary>
        /// Margin in pixels that DeviceListDeviceControl subtracts from a text column's width and
        /// from the row's height before it measures text.
        /// </summary>
        protected const int TEXTRAND = 3;
        protected const TextFormatFlags TformFlag = TextFormatFlags.WordEllipsis | TextFormatFlags.VerticalCenter |
                                                    TextFormatFlags.WordBreak;
        /// <summary>
        /// Set by MouseEnter and cleared by MouseLeave, on the control or on any child hooked in
        /// RegisterEvents; OnPaint reads it together with IsSelected.
        /// </summary>
        protected bool IsMouseOver;
        /// <summary>
        /// These renderers stay null when visual styles are unsupported or the element is
        /// undefined, and OnPaint then falls back to SystemBrushes.Highlight or a focus rectangle.
        /// </summary>
        protected VisualStyles.VisualStyleRenderer ItemHoverRenderer;
        protected VisualStyles.VisualStyleRenderer ItemSelected2ExRenderer;
        protected VisualStyles.VisualStyleRenderer ItemSelectedRenderer;
        protected VisualStyles.VisualStyleRenderer LostFocusSelectedRenderer;
        protected VisualStyles.VisualStyleRenderer OpendRenderer;
        protected VisualStyles.VisualStyleRenderer ClosedRenderer;
        /// <summary>
        /// Left inset of the painted background; subclasses set it, for example 20 in
        /// DeviceListDeviceControl.
        /// </summary>
        protected int WithOffset;
        private bool _isSelected;

        #endregion

        #region Constructors and  Destructors

        public DeviceListBaseControl()
        {
            InitializeComponent();
            SetStyle(ControlStyles.DoubleBuffer | ControlStyles.SupportsTransparentBackColor, true);
            // VisualStyleRenderer's constructor throws for elements that aren't defined, so each
            // renderer is created only after IsElementDefined confirms its class, part and state.
            if (VisualStyles.VisualStyleRenderer.IsSupported)
            {
                if (VisualStyles.VisualStyleRenderer.IsElementDefined(
                    VisualStyles.VisualStyleElement.CreateElement("Explorer::TreeView", 1, 2)))
                    ItemHoverRenderer = new VisualStyles.VisualStyleRenderer("Explorer::TreeView", 1, 2);

                if (VisualStyles.VisualStyleRenderer.IsElementDefined(
                    VisualStyles.VisualStyleElement.CreateElement("Explorer::ListView", 1, 3)))
                    ItemSelectedRenderer = new VisualStyles.VisualStyleRenderer("Explorer::ListView", 1, 3);

                if (VisualStyles.VisualStyleRenderer.IsElementDefined(
                    VisualStyles.VisualStyleElement.CreateElement("Explorer::ListView", 1, 6)))
                    ItemSelected2ExRenderer = new VisualStyles.VisualStyleRenderer("Explorer::ListView", 1, 6);

                if (VisualStyles.VisualStyleRenderer.IsElementDefined(
                    VisualStyles.VisualStyleElement.CreateElement("Explorer::ListView", 1, 5)))
                    LostFocusSelectedRenderer = new VisualStyles.VisualStyleRenderer("Explorer::ListView", 1, 5);

                if (VisualStyles.VisualStyleRenderer.IsElementDefined(
                    VisualStyles.VisualStyleElement.CreateElement("Explorer::TreeView", 2, 1)))
                    ClosedRenderer = new VisualStyles.VisualStyleRenderer("Explorer::TreeView", 2, 1);
                if (VisualStyles.VisualStyleRenderer.IsElementDefined(
                    VisualStyles.VisualStyleElement.CreateElement("Explorer::TreeView", 2, 2)))
                    OpendRenderer = new VisualStyles.VisualStyleRenderer("Explorer::TreeView", 2, 2);
            }
        }

        #endregion

        #region Properties

        protected bool IsSelected
        {
            get { return _isSelected; }
            set
            {
                // Returning on an unchanged value skips a needless repaint; any real change
                // invalidates so OnPaint redraws the highlight.
                if (_isSelected == value)
                    return;
                _isSelected = value;
                Invalidate();
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Children are hooked at Load rather than in the constructor, so only children present at
        /// Load forward their mouse enter and leave.
        /// </summary>
        private void DeviceListBaseControlLoad(object sender, EventArgs e)
        {
            RegisterEvents();
        }

        protected void DeviceListBaseControlMouseEnter(object sender, EventArgs e)
        {
            IsMouseOver = true;
            Invalidate();
        }

        protected void DeviceListBaseControlMouseLeave(object sender, EventArgs e)
        {
            IsMouseOver = false;
            Invalidate();
        }

        /// <summary>
        /// Moving from the row onto a child raises the row's MouseLeave; the child's MouseEnter,
        /// routed to the same handler, sets IsMouseOver back to true, so the row stays highlighted.
        /// </summary>
        protected void RegisterEvents()
        {
            foreach (Control c in Controls)
            {
                c.MouseEnter += DeviceListBaseControlMouseEnter;
                c.MouseLeave += DeviceListBaseControlMouseLeave;
            }
        }
        #endregion

        protected override void OnPaint(PaintEventArgs e)
        {

            // With WithOffset 20 and Width 567 the background spans x 20 up to 567, width 547, at
            // full height.
            Rectangle rect = new Rectangle(WithOffset, 0, Width - WithOffset,Height);
            // Selected without hover, selected with hover, and hover alone each use their own
            // renderer; when neither flag is set nothing is drawn here and only the control's
            // background shows.
            if (_isSelected && !IsMouseOver)
            {
                if (ItemSelectedRenderer != null)
                    ItemSelectedRenderer.DrawBackground(e.Graphics, rect);
                else
                    e.Graphics.FillRectangle(SystemBrushes.Highlight, rect);

            }
           
            else if (_isSelected && IsMouseOver)
            {
                if (ItemSelected2ExRenderer != null)
                    ItemSelected2ExRenderer.DrawBackground(e.Graphics, rect);
                else
                    e.Graphics.FillRectangle(SystemBrushes.Highlight, rect);

            }
            else if (IsMouseOver)
            {
                if (ItemHoverRenderer != null)
                    ItemHoverRenderer.DrawBackground(e.Graphics, rect);
                else
                    ControlPaint.DrawFocusRectangle(e.Graphics, rect);
                    
            }
          
        }
    }
}
