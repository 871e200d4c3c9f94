/*
 * A TabControl that draws each tab caption bold or regular according to the page's Bold flag, and
 * expects every page to be a TabPageWithBoldProperty. The constructor picks one of two painting
 * paths once. When visual styles are available the control paints itself: OnPaint calls
 * DrawControl, which draws the pane and then DrawTab for each page in index order. Otherwise
 * native painting is kept in owner-draw mode, and only the tab faces are drawn in the DrawItem
 * handler. In the visual-style path, OnMouseMove and OnMouseLeave keep _hoverIndex current so
 * DrawTab can show the hot tab.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace MeldaTra.UI.Controls.TabControl
{
    public class TabControlWithBindingAndBoldText : TabControlWithDataBindingStateOnSelectionChanged
        //控制Tab字型的TabControl
    {
        #region M:TabControlWithBindingAndBoldText()

        /// <summary>
        /// Index of the tab under the pointer, or -1 once the pointer has left the control; it
        /// starts at 0 and is only maintained when _useVisualStyleRenderer is true.
        /// </summary>
        private int _hoverIndex;

        /// <summary>
        /// Set once by the constructor; true means the control paints everything itself, and it
        /// gates the hover tracking in the mouse handlers.
        /// </summary>
        private bool _useVisualStyleRenderer = false;

        public TabControlWithBindingAndBoldText()
        {
            this.SetStyle(ControlStyles.DoubleBuffer, true);

            this.SetStyle(ControlStyles.ResizeRedraw, true);

            // Both checks are needed: visual styles must be on for the application, and the theme
            // must define the tab pane element that DrawControl renders.
            if (System.Windows.Forms.Application.RenderWithVisualStyles &&
                VisualStyleRenderer.IsElementDefined(VisualStyleElement.Tab.Pane.Normal))
            {
                this.SetStyle(ControlStyles.UserPaint, true);

                this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);

                this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);

                _useVisualStyleRenderer = true;
            }
            else
            {
                // Fallback path: the native control lays out and paints the pane, and
                // TabControlWithBoldTextDrawItem draws only each tab face.
                this.DrawMode = TabDrawMode.OwnerDrawFixed;

                this.DrawItem += TabControlWithBoldTextDrawItem;
            }
        }

        #endregion

        #region M:TabControlWithBindingAndBoldText_DrawItem(object, DrawItemEventArgs)

        private void TabControlWithBoldTextDrawItem(object sender, DrawItemEventArgs e)
        {
            Graphics g = e.Graphics;

            Pen borderPen = new Pen(Color.Blue);
            // The cast throws for a page that is not a TabPageWithBoldProperty.
            var tabPage = (TabPageWithBoldProperty)TabPages[e.Index];
            StringFormat stringFlags = new StringFormat();
            stringFlags.Alignment = StringAlignment.Center;
            stringFlags.LineAlignment = StringAlignment.Center;

            using (var backgroundBrush = new SolidBrush(tabPage.BackColor))
            {

                var tabBounds = GetTabRect(e.Index);
                // Inflate(0, 2) grows the rectangle by 2 pixels above and below, so a
                // 20-pixel-high tab gets a 24-pixel-high fill that starts 2 pixels higher.
                tabBounds.Inflate(0, 2);
                g.FillRectangle(backgroundBrush, tabBounds); //背景色
            }

            using (var foreBrush = new SolidBrush(tabPage.ForeColor))
            {
                Font tabFont;
                if (tabPage.Bold)
                {
                    tabFont = new Font(this.Font, FontStyle.Bold);
                }
                else
                {
                    tabFont = new Font(this.Font, FontStyle.Regular);
                }

                var textBounds = GetTabRect(e.Index);
                g.DrawString(tabPage.Text, tabFont, foreBrush, (RectangleF)textBounds, stringFlags); //顯示於畫面

            }
        }

        #endregion

        #region M:OnPaint(PaintEventArgs)

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            DrawControl(e.Graphics);
        }

        #endregion

        internal void DrawControl(Graphics g)
        {
            if (!Visible)
                return;

            // When the parent's back colour is fully transparent, the themed tab body is painted
            // over the client rectangle enlarged by one pixel on every side, so its width and
            // height each grow by 2.
            if (this.Parent.BackColor.A == 0)
            {
                var visualStyle = new VisualStyleRenderer(VisualStyleElement.Tab.Body.Normal);
                var r = this.ClientRectangle;
                r.Y -= 1;
                r.X -= 1;
                r.Width += 2;
                r.Height += 2;

                visualStyle.DrawBackground(g, r);
            }

            // The pane is moved down one pixel, widened by one and then grown by the 3D border
            // width on each side; with a border width of 2 it ends up 4 pixels taller and 5 pixels
            // wider than DisplayRectangle.
            Rectangle rect = this.DisplayRectangle;
            rect.Y += 1;
            rect.Width += 1;
            int width = SystemInformation.Border3DSize.Width;
            rect.Inflate(width, width);
            var VSR = new VisualStyleRenderer(VisualStyleElement.Tab.Pane.Normal);
            VSR.DrawBackground(g, rect);

            // Tabs are drawn after the pane so their faces paint over it.
            for (int i = 0; i < TabCount; i++)
            {
                DrawTab(g, ((TabPageWithBoldProperty)TabPages[i]), i);
            }
        }

        internal void DrawTab(Graphics g, TabPageWithBoldProperty tabPage, int nIndex)
        {
            Rectangle recBounds = this.GetTabRect(nIndex);
            RectangleF tabTextArea = (RectangleF)this.GetTabRect(nIndex);

            bool bSelected = (this.SelectedIndex == nIndex);

            var VSR = new VisualStyleRenderer(VisualStyleElement.Tab.Pane.Normal);
            tabTextArea.Inflate(recBounds.X, recBounds.Y);

            bool bHover = nIndex == _hoverIndex;
            // A selected tab is drawn the same way whether or not it is hovered: it uses the
            // Pressed element and is made 10 pixels taller. Unselected tabs move down 3 pixels,
            // lose 3 pixels of height and have their text shifted 2 pixels down, so they sit lower
            // than the selected tab. A hovered unselected tab uses Hot instead of Normal.
            if (bSelected & bHover)
            {
                recBounds.Height += 10;
                VSR = new VisualStyleRenderer(VisualStyleElement.Tab.TabItem.Pressed);
                VSR.DrawBackground(g, recBounds);
                VSR.DrawEdge(g, recBounds, Edges.Diagonal, EdgeStyle.Sunken, EdgeEffects.Flat);
            }
            else if (bHover && !bSelected)
            {
                recBounds.Y += 3;
                recBounds.Height -= 3;

                tabTextArea.Offset(0, 2);

                VSR = new VisualStyleRenderer(VisualStyleElement.Tab.TabItem.Hot);
                VSR.DrawBackground(g, recBounds);
                VSR.DrawEdge(g, recBounds, Edges.Diagonal, EdgeStyle.Sunken, EdgeEffects.Flat);

            }
            else if (bSelected)
            {
                recBounds.Height += 10;
                VSR = new VisualStyleRenderer(VisualStyleElement.Tab.TabItem.Pressed);
                VSR.DrawBackground(g, recBounds);
                VSR.DrawEdge(g, recBounds, Edges.Diagonal, EdgeStyle.Sunken, EdgeEffects.Flat);

            }
            else
            {
                recBounds.Y += 3;
                recBounds.Height -= 3;

                tabTextArea.Offset(0, 2);

                VSR = new VisualStyleRenderer(VisualStyleElement.Tab.TabItem.Normal);
                VSR.DrawBackground(g, recBounds);
                VSR.DrawEdge(g, recBounds, Edges.Diagonal, EdgeStyle.Sunken, EdgeEffects.Flat);
            }

            // The icon is drawn only when the page has an image index, the control has an
            // ImageList and that image exists. It sits 8 pixels from the tab's left edge and is
            // centred vertically: for a 20-pixel tab and a 16-pixel image, Y is the tab top plus 1
            // plus 2. The text area then starts 8 + 16 + 2 = 26 pixels further right and is 26
            // pixels narrower.
            if (tabPage.ImageIndex >= 0 && this.ImageList != null && this.ImageList.Images[tabPage.ImageIndex] != null)
            {
                int leftMargin = 8;
                int textMargin = 2;
                Image tabImage = this.ImageList.Images[tabPage.ImageIndex];
                var rectIcon = new Rectangle(recBounds.X + leftMargin, recBounds.Y + 1, tabImage.Width, tabImage.Height);
                float textStep = leftMargin + tabImage.Width + textMargin;
                rectIcon.Y += (recBounds.Height - tabImage.Height) / 2;
                tabTextArea.X += textStep;
                tabTextArea.Width -= textStep;
                g.DrawImage(tabImage, rectIcon);
            }

            StringFormat format = new StringFormat();
            format.Alignment = StringAlignment.Center;
            format.LineAlignment = StringAlignment.Center;

            using (var foreBrush = new SolidBrush(tabPage.ForeColor))
            {
                // Without Bold the control's own font is used as is; with Bold a new bold Font is
                // built from it.
                Font tabFont = this.Font;
                if (tabPage.Bold)
                {
                    tabFont = new Font(this.Font, FontStyle.Bold);
                }

                g.DrawString(tabPage.Text, tabFont, foreBrush, tabTextArea, format);
            }
        }

        #region MouseMove

        /// <summary>
        /// Every tab rectangle is invalidated on each move, so both the previous and the new hover
        /// tab repaint. If the pointer is over no tab, _hoverIndex keeps its last value until the
        /// pointer leaves the control.
        /// </summary>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (!_useVisualStyleRenderer) return;

            Point p = e.Location;
            for (int i = 0; i <= this.TabCount - 1; i++)
            {
                Rectangle HotR = this.GetTabRect(i);
                if (HotR.Contains(p))
                {
                    _hoverIndex = i;
                }
                this.Invalidate(HotR);
            }
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            if (!_useVisualStyleRenderer) return;

            if (!(_hoverIndex == -1))
            {
                // The tab count may have dropped since the index was recorded, so GetTabRect is
                // called only for an index that is still in range.
                if (_hoverIndex < this.TabCount)
                {
                    Rectangle OldHotR = this.GetTabRect(_hoverIndex);
                    this.Invalidate(OldHotR);
                }
                _hoverIndex = -1;
            }
        }
        #endregion
    }
}
