/*
 * Paints a hue gradient into a bitmap the size of the panel, and reports the pixel colour under a
 * click as a user-defined ColorSelect pick. Resize regenerates the bitmap and installs it as
 * BackgroundImage, so client coordinates index the bitmap directly. CreatBitmap draws one-pixel
 * vertical lines, each running from black at the top through its hue at 55% of the height to white
 * at the bottom, and steps the hue across six passes.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace MeldaTra.UI.Controls.ColorPicker
{
    internal class ColorPickerRainBowPanel : Panel
    {
        /// <summary>
        /// Null until the first resize with a positive size; until then, clicks report Color.Empty.
        /// </summary>
        private Bitmap _bitmap;
        public event EventHandler<ColorSelectEventArg> ColorSelect;

        public ColorPickerRainBowPanel()
        {
            SetStyle(ControlStyles.DoubleBuffer, true);
            Resize += ColorPickuserDefinedPanel_Resize;
            MouseMove += ColorPickuserDefinedPanelMouseMove;
            MouseClick += ColorPickerRainBowMouseClick;
        }

        private void ColorPickerRainBowMouseClick(object sender, MouseEventArgs e)
        {
            Color color = GetColorFromBitmap(e.X, e.Y);
            // The event is raised even when the lookup returned Color.Empty, for example after a
            // click outside the bitmap.
            if (ColorSelect != null) ColorSelect(this, new ColorSelectEventArg(color, ColorSelectionTyp.Userdefined));
        }

        private void ColorPickuserDefinedPanelMouseMove(object sender, MouseEventArgs e)
        {
            Color color = GetColorFromBitmap(e.X, e.Y);
        }

        private Color GetColorFromBitmap(int x, int y)
        {
            // Bounds are checked because GetPixel throws for a point outside the bitmap. An
            // out-of-range point or a missing bitmap yields Color.Empty.
            if (_bitmap == null || x < 0 || x >= _bitmap.Width || y < 0 || y >= _bitmap.Height) return Color.Empty;
            return _bitmap.GetPixel(x, y);
        }

        /// <summary>
        /// The bitmap is rebuilt on every resize so that its pixel coordinates match client
        /// coordinates. It replaces the designer background image; an empty size keeps the last one.
        /// </summary>
        private void ColorPickuserDefinedPanel_Resize(object sender, EventArgs e)
        {
            if (Width < 1 || Height < 1) return;
            _bitmap = CreatBitmap(Width, Height);
            BackgroundImage = _bitmap;
        }

        /// <summary>
        /// Color.FromArgb(int, int, int) takes red, green and blue in that order. So the variable
        /// named blue feeds the red channel, and the variable named red feeds the blue channel.
        /// Traced that way, the passes run red → magenta → blue → cyan → green → yellow → back
        /// toward red. linenPos advances one column per line across all passes, and each pass
        /// depends on the channel values the earlier passes left behind.
        /// </summary>
        protected Bitmap CreatBitmap(int width, int height)
        {
            int blue = 255;
            int green = 0;
            int red = 0;
            var bitmap = new Bitmap(width, height);


            using (Graphics g = Graphics.FromImage(bitmap))
            {
                // The width is split into six segments. For example, width 208 gives 208/6 = 34
                // and step 255/34 rounded up = 8, so each segment draws 32 columns and all six fit.
                // The divisor is kept at 1 or more for very narrow panels.
                int segment = Math.Max(1, bitmap.Width / 6);
                // Rounding the step up keeps each pass at no more than segment lines. Ascending
                // passes draw ceil(256/step) lines and descending ones ceil(255/step): for step 8
                // that is 32 each, so 192 of 208 columns are drawn and the rest are never painted.
                // From width 1530 the step is 1, the passes draw 1533 lines, and the last few fall
                // outside the bitmap.
                int step = (255 + segment - 1) / segment;
                int linenPos = 0;

                red = 0;
                // Pass 1: FromArgb(255, 0, red) holds the red channel full while the blue channel
                // rises from 0, going from red to magenta.
                for (; red < 256; red += step, linenPos++)
                {
                    using (var br = new LinearGradientBrush(new Rectangle(linenPos, 0, 1, bitmap.Height),
                                                            Color.Black, Color.FromArgb(blue, green, red),
                                                            LinearGradientMode.Vertical))
                    {
                        // The ColorBlend replaces the brush's two end colours: black at the top,
                        // the pass's colour at 0.55 of the height, and white at the bottom.
                        var cb = new ColorBlend(3);
                        cb.Colors = new[]
                                        {
                                            Color.Black,
                                            Color.FromArgb(blue, green, red),
                                            Color.White
                                        };
                        cb.Positions = new float[] { 0, .55f, 1f };
                        br.InterpolationColors = cb;

                        using (var pen = new Pen(br, 1))
                        {
                            g.DrawLine(pen, linenPos, 0, linenPos, bitmap.Height);
                        }
                    }
                }

                // Pass 2: the blue channel is pinned at 255 while the variable blue counts down
                // through the red channel, going from magenta to blue. The loop stops before 0, at
                // 7 for step 8.
                red = 255;
                for (; blue > 0; blue -= step, linenPos++)
                {
                    using (var br = new LinearGradientBrush(new Rectangle(linenPos, 0, 1, bitmap.Height),
                                                            Color.Black, Color.FromArgb(blue, green, red),
                                                            LinearGradientMode.Vertical))
                    {
                        var cb = new ColorBlend(3);
                        cb.Colors = new[]
                                        {
                                            Color.Black,
                                            Color.FromArgb(blue, green, red),
                                            Color.White
                                        };
                        cb.Positions = new float[] { 0, .55f, 1f };
                        br.InterpolationColors = cb;

                        using (var pen = new Pen(br, 1))
                        {
                            g.DrawLine(pen, linenPos, 0, linenPos, bitmap.Height);
                        }
                    }
                }

                // Pass 3: the red channel is reset to 0 and green climbs, going from blue to cyan.
                // As in every pass, the blend overrides the brush's Black/White ends.
                blue = 0;
                for (; green < 256; green += step, linenPos++)
                {
                    using (var br = new LinearGradientBrush(new Rectangle(linenPos, 0, 1, bitmap.Height),
                                                            Color.Black, Color.White,
                                                            LinearGradientMode.Vertical))
                    {
                        var cb = new ColorBlend(3);
                        cb.Colors = new[]
                                        {
                                            Color.Black,
                                            Color.FromArgb(blue, green, red),
                                            Color.White
                                        };
                        cb.Positions = new float[] { 0, .55f, 1f };
                        br.InterpolationColors = cb;

                        using (var pen = new Pen(br, 1))
                        {
                            g.DrawLine(pen, linenPos, 0, linenPos, bitmap.Height);
                        }
                    }
                }

                // Pass 4: green is pinned at 255, and the variable red, still 255 from pass 2,
                // counts down through the blue channel, going from cyan to green.
                green = 255;
                for (; red > 0; red -= step, linenPos++)
                {
                    using (var br = new LinearGradientBrush(new Rectangle(linenPos, 0, 1, bitmap.Height),
                                                            Color.Black, Color.White,
                                                            LinearGradientMode.Vertical))
                    {
                        var cb = new ColorBlend(3);
                        cb.Colors = new[]
                                        {
                                            Color.Black,
                                            Color.FromArgb(blue, green, red),
                                            Color.White
                                        };
                        cb.Positions = new float[] { 0, .55f, 1f };
                        br.InterpolationColors = cb;

                        using (var pen = new Pen(br, 1))
                        {
                            g.DrawLine(pen, linenPos, 0, linenPos, bitmap.Height);
                        }
                    }
                }

                // Pass 5: red is reset because pass 4 can leave it negative. The variable blue
                // climbs through the red channel, going from green to yellow.
                red = 0;
                blue = 0;
                for (; blue < 256; blue += step, linenPos++)
                {
                    using (var br = new LinearGradientBrush(new Rectangle(linenPos, 0, 1, bitmap.Height),
                                                            Color.Black, Color.White,
                                                            LinearGradientMode.Vertical))
                    {
                        var cb = new ColorBlend(3);
                        cb.Colors = new[]
                                        {
                                            Color.Black,
                                            Color.FromArgb(blue, green, red),
                                            Color.White
                                        };
                        cb.Positions = new float[] { 0, .55f, 1f };
                        br.InterpolationColors = cb;

                        using (var pen = new Pen(br, 1))
                        {
                            g.DrawLine(pen, linenPos, 0, linenPos, bitmap.Height);
                        }
                    }
                }

                // Pass 6: with the red channel full and the blue channel 0, green counts down from
                // 255, going from yellow back toward the first column's pure red.
                blue = 255;
                red = 0;
                green = 255;
                for (; green > 0; green -= step, linenPos++)
                {
                    using (var br = new LinearGradientBrush(new Rectangle(linenPos, 0, 1, bitmap.Height),
                                                            Color.Black, Color.White,
                                                            LinearGradientMode.Vertical))
                    {
                        var cb = new ColorBlend(3);
                        cb.Colors = new[]
                                        {
                                            Color.Black,
                                            Color.FromArgb(blue, green, red),
                                            Color.White
                                        };
                        cb.Positions = new float[] { 0, .55f, 1f };
                        br.InterpolationColors = cb;

                        using (var pen = new Pen(br, 1))
                        {
                            g.DrawLine(pen, linenPos, 0, linenPos, bitmap.Height);
                        }
                    }
                }
            }

            return bitmap;
        }
    }

    
}
