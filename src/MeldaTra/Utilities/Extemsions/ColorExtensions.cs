using System.Drawing;

namespace MeldaTra.Utilities.Extemsions
{
    public static class ColorExtensions
    {
        /// <summary>
        /// Changes the opacity; higher values make the color more transparent.
        /// </summary>
        /// <param name="color"></param>
        /// <param name="opacity"></param>
        /// <returns></returns>
        public static Color WithOpacity(this Color color, float opacity)
        {
            // Alpha = 255 - 2 * opacity with the fraction cut off, e.g. 0 stays opaque, 50 gives
            // 155; opacity above 127 or below 0 gives an alpha outside 0..255, and FromArgb
            // throws.
            var newA = 255 - (2 * (int)opacity);
            return Color.FromArgb(newA, color);
        }
    }
}
