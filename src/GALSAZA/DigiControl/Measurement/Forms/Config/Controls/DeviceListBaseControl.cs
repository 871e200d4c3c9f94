/*
 * Paints the row background shared by the device list controls. It tracks whether the row is
 * selected and whether the pointer is over it, and draws a themed Explorer list or tree item
 * background for that state. When visual styles or the element are unavailable it falls back to
 * system colours. Mouse enter and leave on the control, and after Load on each direct child, set
 * IsMouseOver and repaint, and subclasses draw their content on top after calling base.OnPaint.
 */
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace GALSAZA.DigiControl.Measurement.Forms.Config.Controls
{
    public partial class DeviceListBaseControl : UserControl
    {
        /// <summary>
        /// Margin in pixels that subclasses subtract from a text cell's width and height before
        /// measuring and drawing text.
        /// </summary>
        protected const int TEXTRAND = 3;
        /// <summary>
        /// Centred, wrapped text with an ellipsis where a word does not fit; subclasses use the
        /// same flags for measuring and drawing, so both agree.
        /// </summary>
        protected const TextFormatFlags TformFlag = TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak
                            | TextFormatFlags.WordEllipsis;

        protected bool IsMouseOver = false;
        /// <summary>
        /// Each renderer stays null unless visual styles are supported and the element is defined,
        /// so every use checks for null first.
        /// </summary>
        protected VisualStyleRenderer ItemHoverRenderer;
        protected VisualStyleRenderer ItemSelected2ExRenderer;
        protected VisualStyleRenderer ItemSelectedRenderer;
        protected VisualStyleRenderer LostFocusSelectedRenderer;
        protected VisualStyleRenderer OpendRenderer;
        protected VisualStyleRenderer ClosedRenderer;

        /// <summary>
        /// Left inset of the painted background; OnPaint covers from this x to the right edge.
        /// </summary>
        protected int WithOffset = 0;

        public DeviceListBaseControl()
        {
            InitializeComponent();

            // Paints through an off-screen buffer, so the frequent invalidations on hover and
            // selection do not flicker.
            SetStyle(ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);


            if (VisualStyleRenderer.IsSupported)
            {
                if (VisualStyleRenderer.IsElementDefined(VisualStyleElement.CreateElement("Explorer::TreeView", 1, 2)))  //ItemHot
                    ItemHoverRenderer = new VisualStyleRenderer("Explorer::TreeView", 1, 2);

                if (VisualStyleRenderer.IsElementDefined(VisualStyleElement.CreateElement("Explorer::ListView", 1, 3)))  //ItemSelected
                    ItemSelectedRenderer = new VisualStyleRenderer("Explorer::ListView", 1, 3);

                if (VisualStyleRenderer.IsElementDefined(VisualStyleElement.CreateElement("Explorer::ListView", 1, 6)))  //ItemSelected2Ex
                    ItemSelected2ExRenderer = new VisualStyleRenderer("Explorer::ListView", 1, 6);

                if (VisualStyleRenderer.IsElementDefined(VisualStyleElement.CreateElement("Explorer::ListView", 1, 5)))  //ItemSelectedNoFocus
                    LostFocusSelectedRenderer = new VisualStyleRenderer("Explorer::ListView", 1, 5);

                if (VisualStyleRenderer.IsElementDefined(VisualStyleElement.CreateElement("Explorer::TreeView", 2, 1)))  //Closed
                    ClosedRenderer = new VisualStyleRenderer("Explorer::TreeView", 2, 1);


                if (VisualStyleRenderer.IsElementDefined(VisualStyleElement.CreateElement("Explorer::TreeView", 2, 2)))  //Opend
                    OpendRenderer = new VisualStyleRenderer("Explorer::TreeView", 2, 2);
            }
        }


        private bool _isSelected = false;
        public bool IsSelected
        {
            get { return _isSelected; }
            set
            {
                if (_isSelected == value) return;
                _isSelected = value;
                Invalidate();
            }
        }

        private void DeviceListBaseControlLoad(object sender, System.EventArgs e)
        {
            // Children are hooked at Load rather than in the constructor, because a subclass's
            // InitializeComponent adds its child controls only after this constructor has run.
            RegisterEvents();
        }

        protected void DeviceListBaseControlMouseEnter(object sender, System.EventArgs e)
        {
            IsMouseOver = true;
            Invalidate();
        }

        protected void DeviceListBaseControlMouseLeave(object sender, System.EventArgs e)
        {
            IsMouseOver = false;
            Invalidate();
        }

        /// <summary>
        /// Forwards each direct child's enter and leave to this control's handlers. Moving onto a
        /// child raises this control's MouseLeave and then the child's MouseEnter, so the hover
        /// state ends true. Grandchildren, and children added after Load, are not hooked.
        /// </summary>
        protected void RegisterEvents()
        {
            foreach (Control c in Controls)
            {
                c.MouseEnter += DeviceListBaseControlMouseEnter;
                c.MouseLeave += DeviceListBaseControlMouseLeave;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // Example: with WithOffset 10 and a 567 by 18 control, the background covers (10, 0,
            // 557, 18).
            var visurect = new System.Drawing.Rectangle(WithOffset, 0, Width - WithOffset, Height);


            // Selected without hover, selected with hover, and hover alone each pick their own
            // renderer; an unselected row without the pointer gets nothing drawn here.
            if (_isSelected && !IsMouseOver)
            {
                if (ItemSelectedRenderer != null)
                    ItemSelectedRenderer.DrawBackground(e.Graphics, visurect);
                else
                    e.Graphics.FillRectangle(System.Drawing.SystemBrushes.Highlight, visurect);
            }
            else if (_isSelected && IsMouseOver)
            {
                if (ItemSelected2ExRenderer != null)
                    ItemSelected2ExRenderer.DrawBackground(e.Graphics, visurect);
                else
                    e.Graphics.FillRectangle(System.Drawing.SystemBrushes.Highlight, visurect);
            }
            else if (IsMouseOver)
            {
                // Without a hover renderer, only a focus rectangle outline is drawn, not a fill.
                if (ItemHoverRenderer != null)
                    ItemHoverRenderer.DrawBackground(e.Graphics, visurect);
                else
                    ControlPaint.DrawFocusRectangle(e.Graphics, visurect);
            }
        }

        #region Contructor / Destructors

        #region Dispose
        #region IDisposable Member

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #endregion

        #endregion
    }
}
