/*
 * Draws a hue spectrum shaded from dark to light into a bitmap that serves as the panel's
 * background, and reports the color under the mouse pointer. The bitmap is rebuilt at the new size
 * on every non-empty resize. Each mouse move inside it reads that pixel and raises ColorSelect
 * marked Userdefined, so the selection follows the pointer without a click. ColorSelectEventArg
 * carries the picked color and its selection type.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace MeldaTra.UI.Controls.ColorPicker
{
    internal class ColorPickuserDefinedPanel : UserControl
    {
        private Bitmap _bitmap;

        public event EventHandler<ColorSelectEventArg> ColorSelect;

        /// <summary>
        /// Initializes a new instance of the ColorPickuserDefinedPanel class.
        /// </summary>
        public ColorPickuserDefinedPanel()
        {
            SetStyle(ControlStyles.DoubleBuffer, true);
            InitializeComponent();
            Resize += ColorPickuserDefinedPanel_Resize;
            // The first bitmap is built at the size the control has when constructed; later sizes
            // come from the Resize handler.
            _bitmap = CreatBitmap(Width, Height);
            BackgroundImage = _bitmap;
            MouseMove += ColorPickuserDefinedPanelMouseMove;
        }

        private void ColorPickuserDefinedPanel_Resize(object sender, EventArgs e)
        {
            // The bitmap always matches the current client size, which the bounds check in the
            // mouse handler relies on. An empty size keeps the last bitmap.
            if (Width < 1 || Height < 1) return;
            _bitmap = CreatBitmap(Width, Height);
            BackgroundImage = _bitmap;
        }

        private void ColorPickuserDefinedPanelMouseMove(object sender, MouseEventArgs e)
        {
            // GetPixel rejects coordinates outside the bitmap, and MouseMove can report such
            // points, for example while a held button captures the mouse and it is dragged past
            // the edge.
            if ((e.X >= 0 && e.X < _bitmap.Width) && e.Y >= 0 && e.Y < _bitmap.Height)
            {
                Color ret = _bitmap.GetPixel(e.X, e.Y);
                if (ColorSelect != null)
                    ColorSelect(this, new ColorSelectEventArg(ret, ColorSelectionTyp.Userdefined));
            }
        }


        /// <summary>
        /// Fills columns left to right in six bands, each stepping one channel: red to magenta
        /// (blue rises), magenta to blue (red falls), blue to cyan (green rises), cyan to green
        /// (blue falls), green to yellow (red rises), yellow to red (green falls). Each column is a
        /// one-pixel vertical line shaded black at the top, the pure hue at 55% of the height and
        /// white at the bottom.
        /// </summary>
        protected Bitmap CreatBitmap(int width, int height)
        {
            int red = 255;
            int green = 0;
            int blue = 0;

            Bitmap myBitmap = new Bitmap(width, height);
            using (Graphics g = Graphics.FromImage(myBitmap))
            {
                // Each band aims at a sixth of the width, and the channel step is 255 divided by
                // that band width, rounded up. For width 150: bandWidth = 25 and stepeWidth = (255
                // + 24) / 25 = 11. A rising band then draws 0, 11, ..., 253 and a falling band
                // 255, 244, ..., 2, which is 24 columns each and 144 in all. The last 6 columns
                // keep the new bitmap's initial pixels.
                int bandWidth = Math.Max(1, myBitmap.Width / 6);
                // Below width 6, bandWidth is 1 and the step is 255, giving 9 columns in all;
                // those past the right edge fall outside the bitmap.
                int stepeWidth = (255 + bandWidth - 1) / bandWidth;
                int x = 0;

                // x advances once per column and is shared by all six loops, so each band starts
                // where the previous one ended.
                for (blue = 0; blue < 256; blue += stepeWidth, x++)
                {
                    // The brush rectangle spans only this column, and Vertical mode runs the blend
                    // from top to bottom.
                    using (var brush = new LinearGradientBrush(new Rectangle(x, 0, 1, myBitmap.Height),
                                                               Color.Black, Color.FromArgb(red, green, blue),
                                                               LinearGradientMode.Vertical))
                    {
                        ColorBlend cblend = new ColorBlend(3);
                        cblend.Colors = new Color[] { Color.Black, Color.FromArgb(red, green, blue), Color.White };
                        cblend.Positions = new float[] { 0f, 0.55f, 1.0f };
                        brush.InterpolationColors = cblend;

                        using (Pen pen = new Pen(brush, 1))
                        {
                            g.DrawLine(pen, x, 0, x, myBitmap.Height);
                        }
                    }
                }

                // The rising loop stops short of 255 (at 253 in the width-150 example), so the
                // channel is pinned to full before the next band starts.
                blue = 255;
                for (red = 255; red > 0; red -= stepeWidth, x++)
                {
                    using (var brush = new LinearGradientBrush(new Rectangle(x, 0, 1, myBitmap.Height),
                                                           Color.Black, Color.FromArgb(red, green, blue),
                                                           LinearGradientMode.Vertical))
                    {
                        ColorBlend cblend = new ColorBlend(3);
                        cblend.Colors = new Color[] { Color.Black, Color.FromArgb(red, green, blue), Color.White };
                        cblend.Positions = new float[] { 0f, 0.55f, 1.0f };
                        brush.InterpolationColors = cblend;

                        using (Pen pen = new Pen(brush, 1))
                        {
                            g.DrawLine(pen, x, 0, x, myBitmap.Height);
                        }
                    }
                }

                // The falling loop stops before 0, so red is pinned to 0 here. From this band on,
                // the brush's constructor colors are Black and White, which makes no difference
                // because InterpolationColors replaces them.
                red = 0;
                for (green = 0; green < 256; green += stepeWidth, x++)
                {
                    using (var brush = new LinearGradientBrush(new Rectangle(x, 0, 1, myBitmap.Height),
                                                           Color.Black, Color.White,
                                                           LinearGradientMode.Vertical))
                    {
                        ColorBlend cblend = new ColorBlend(3);
                        cblend.Colors = new Color[] { Color.Black, Color.FromArgb(red, green, blue), Color.White };
                        cblend.Positions = new float[] { 0f, 0.55f, 1.0f };
                        brush.InterpolationColors = cblend;

                        using (Pen pen = new Pen(brush, 1))
                        {
                            g.DrawLine(pen, x, 0, x, myBitmap.Height);
                        }
                    }
                }

                green = 255;
                for (blue = 255; blue > 0; blue -= stepeWidth, x++)
                {
                    using (var brush = new LinearGradientBrush(new Rectangle(x, 0, 1, myBitmap.Height),
                                                           Color.Black, Color.White,
                                                           LinearGradientMode.Vertical))
                    {
                        ColorBlend cblend = new ColorBlend(3);
                        cblend.Colors = new Color[] { Color.Black, Color.FromArgb(red, green, blue), Color.White };
                        cblend.Positions = new float[] { 0f, 0.55f, 1.0f };
                        brush.InterpolationColors = cblend;

                        using (Pen pen = new Pen(brush, 1))
                        {
                            g.DrawLine(pen, x, 0, x, myBitmap.Height);
                        }
                    }
                }

                blue = 0;
                for (red = 0; red < 256; red += stepeWidth, x++)
                {
                    using (var brush = new LinearGradientBrush(new Rectangle(x, 0, 1, myBitmap.Height),
                                                          Color.Black, Color.White,
                                                          LinearGradientMode.Vertical))
                    {
                        ColorBlend cblend = new ColorBlend(3);
                        cblend.Colors = new Color[] { Color.Black, Color.FromArgb(red, green, blue), Color.White };
                        cblend.Positions = new float[] { 0f, 0.55f, 1.0f };
                        brush.InterpolationColors = cblend;

                        using (Pen pen = new Pen(brush, 1))
                        {
                            g.DrawLine(pen, x, 0, x, myBitmap.Height);
                        }
                    }
                }

                blue = 0;
                red = 255;
                // Red is set back to 255 because the previous loop ended at its last step below
                // 256. Green falls from full toward zero, meeting the red start of the first band.
                for (green = 255; green > 0; green -= stepeWidth, x++)
                {
                    using (var brush = new LinearGradientBrush(new Rectangle(x, 0, 1, myBitmap.Height),
                                                      Color.Black, Color.White,
                                                      LinearGradientMode.Vertical))
                    {
                        ColorBlend cblend = new ColorBlend(3);
                        cblend.Colors = new Color[] { Color.Black, Color.FromArgb(red, green, blue), Color.White };
                        cblend.Positions = new float[] { 0f, 0.55f, 1.0f };
                        brush.InterpolationColors = cblend;

                        using (Pen pen = new Pen(brush, 1))
                        {
                            g.DrawLine(pen, x, 0, x, myBitmap.Height);
                        }
                    }
                }
            }
            return myBitmap;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }
    }

    /// <summary>
    /// Color is the picked color and Typ tells which kind of selection produced it; the panel
    /// always sends Userdefined.
    /// </summary>
    public class ColorSelectEventArg : EventArgs
    {
        public Color Color;

        public ColorSelectionTyp Typ;

        public ColorSelectEventArg(Color color, ColorSelectionTyp typ)
        {
            Color = color;
            Typ = typ;
        }
    }
}
