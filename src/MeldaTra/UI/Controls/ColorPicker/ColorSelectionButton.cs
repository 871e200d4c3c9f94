/*
 * A button that paints a square swatch of ColorValue and, on click, opens a ColorPicker just below
 * itself. A color picked there becomes ColorValue and raises ValueChanged and PropertyChanged for
 * ColorValue, which lets a binding update its source.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace MeldaTra.UI.Controls.ColorPicker
{
    public class ColorSelectionButton : Button, INotifyPropertyChanged
    {
        public event EventHandler<EventArgs> ValueChanged;

        public ColorSelectionButton()
        {
            SetStyle(ControlStyles.DoubleBuffer, true);
            ColorValue = Color.Red;
            Click += ColorSelectionButtonClick;
            Text = "";
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            // Integer division: for Height 23 the swatch is 11.5 pixels square at (5, 5).
            float x = Height / 4;
            float y = x;
            float height = Height / 2f;
            float width = height;
            using (Brush b = new SolidBrush(ColorValue))
            {
                e.Graphics.FillRectangle(b, x, y, width, height);
            }
        }

        private void ColorSelectionButtonClick(object sender, EventArgs e)
        {
            // Each click creates a new modeless picker shown with this button as owner and
            // subscribes to it; earlier pickers that are still open keep their subscription.
            ColorPicker dlg = new ColorPicker();
            Rectangle rect = this.RectangleToScreen(this.ClientRectangle);
            dlg.StartPosition = FormStartPosition.Manual;
            dlg.Left = rect.Left;
            dlg.Top = rect.Top + this.Height;
            dlg.ColorSelect += DlgColorSelect;
            dlg.Show(this);
            dlg.Focus();
        }

        /// <summary>
        /// Only this path raises the change events; assigning ColorValue directly raises neither.
        /// </summary>
        private void DlgColorSelect(object sender, ColorSelectEventArg e)
        {
            ColorValue = e.Color;
            if (ValueChanged != null) ValueChanged(this, new EventArgs());
            if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs("ColorValue"));
        }

        public Color ColorValue { get; set; }

        public event PropertyChangedEventHandler PropertyChanged;
    }
}
