/*
 * Draws one toolbar entry as a centred icon with wrapped text beneath it and sizes its own height
 * to fit. On Load it sets the tooltip and measures; after that, each resize measures again,
 * because the wrapped text height depends on the width. Clicking sets the item's Selected flag,
 * hovering highlights enabled items, and changes to the item's Text, ToolTipText or Enabled are
 * reapplied or repainted.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MeldaTra.UI.Controls.OutlookToolbar.Model;

namespace MeldaTra.UI.Controls.OutlookToolbar
{
    public partial class ToolBarScopeItemControl : UserControl
    {
        private readonly OutlookToolbarScopeItemModel _item;
        private bool _isInitialize = false;
        /// <summary>
        /// Pixel spacing used as the icon's top offset and in the position and height sums of
        /// MeasureItemHeigh.
        /// </summary>
        private const int PlaceHolder = 7;
        /// <summary>
        /// The same flags are used to measure and to draw, so the painted text wraps exactly as it
        /// was measured.
        /// </summary>
        private const TextFormatFlags TformFlag = TextFormatFlags.HorizontalCenter |
                                                  TextFormatFlags.WordBreak | TextFormatFlags.WordEllipsis;
        private int _heighText = 5;
        private int _startPositionText = 5;

        public ToolBarScopeItemControl(OutlookToolbarScopeItemModel item)
        {
            InitializeComponent();
            _item = item;
            _item.Enabled = true;
            _item.PropertyChanged += ItemPropertyChanged;
        }

        private void ItemPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "ToolTipText":
                    toolTip1.SetToolTip(this, _item.ToolTipText);
                    break;
                case "Text":
                    Refresh();
                    break;
                case "Enabled":
                    // Clears any hover highlight, since the mouse handlers change the colour only
                    // while the item is enabled.
                    BackColor = SystemColors.Control;
                    Refresh();
                    break;
            }
        }

        private void ToolBarScopeItemControl_Load(object sender, EventArgs e)
        {
            InitItem();
        }

        private void InitItem()
        {
            toolTip1.SetToolTip(this, _item.ToolTipText);
            MeasureItemHeigh();
            // Set only after the first measurement, so the Height change made inside it does not
            // start a nested measurement from OnResize.
            _isInitialize = true;
        }


        private void MeasureItemHeigh()
        {
            // Example: with a 32-pixel icon and text measured 26 pixels tall, text starts at 7 +
            // 32 + 7 = 46 and the height becomes 7 + 46 + 26 + 7 - 4 = 82.
            _startPositionText = PlaceHolder + _item.Icon.Height + PlaceHolder;
            var reision = new Size(Width - PlaceHolder, 100);
            Size textSize;
            using (Graphics g = CreateGraphics())
            {
                textSize = TextRenderer.MeasureText(
                    g,
                    _item.Text,
                    Font,
                    reision,
                    TformFlag);
            }
            _heighText = textSize.Height;
            Height = PlaceHolder + _startPositionText + _heighText + PlaceHolder - 4;
        }

        private void ToolBarItemControl_MouseEnter(object sender, EventArgs e)
        {
            if (_item.Enabled)
            {
                BackColor = SystemColors.ControlLight;
            }
        }

        private void ToolBarItemControl_MouseLeave(object sender, EventArgs e)
        {
            if (_item.Enabled)
            {
                BackColor = SystemColors.Control;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // The entry is drawn disabled when either this control or the item model is disabled.
            bool currentEnabled = Enabled ? _item.Enabled : false;
            var startPointImage = new Point(Width/2 - _item.Icon.Width/2, PlaceHolder);
            if (currentEnabled)
            {
                e.Graphics.DrawImage(_item.Icon, startPointImage);
            }
            else
            {
                ControlPaint.DrawImageDisabled(e.Graphics, _item.Icon, startPointImage.X, startPointImage.Y, BackColor);
            }
            // Text is painted only when the item has a resource id, even if Text itself is set.
            if (!String.IsNullOrEmpty(_item.ResId))
            {
                var startTextRect = new Rectangle(0, _startPositionText, Width - 2, _heighText);
                TextRenderer.DrawText(
                    e.Graphics,
                    _item.Text,
                    Font,
                    startTextRect,
                    currentEnabled ? SystemColors.ControlText : SystemColors.GrayText,
                    TformFlag);
            }
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            if (_isInitialize)
            {
                // Setting Height here raises another resize, but the width is unchanged, so the
                // second measurement gives the same height and no further resize follows.
                MeasureItemHeigh();
                Refresh();
            }
        }

        private void ToolBarScopeItemControl_Click(object sender, EventArgs e)
        {
            _item.Selected = true;
        }
    }
}
