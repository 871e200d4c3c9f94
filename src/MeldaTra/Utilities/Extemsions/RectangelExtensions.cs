using System.Drawing;
using System.Windows.Forms;

namespace MeldaTra.Utilities.Extemsions
{
    /// <summary>
    /// Class for Rectangle extensions
    /// </summary>
    public static class RectangelExtensions
    {
        /// <summary>
        /// Checks if rectangle is visible on any screen
        /// </summary>
        /// <param name="rect"></param>
        /// <returns></returns>
        public static bool IsFullVisibleOnAnyScreen(this Rectangle rect)
        {
            foreach (Screen screen in Screen.AllScreens)
            {
                // The left and top edges may lie up to 10 pixels outside the working area; the
                // right and bottom edges must stay strictly inside it.
                if (rect.X + 10 >= screen.WorkingArea.X &&
                    rect.X + rect.Width < screen.WorkingArea.X + screen.WorkingArea.Width &&
                    rect.Y + 10 >= screen.WorkingArea.Y &&
                    rect.Y + rect.Height < screen.WorkingArea.Y + screen.WorkingArea.Height)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Checks if Rectangle is Visible On Any Screen
        /// </summary>
        /// <param name="rect"></param>
        /// <returns></returns>
        public static bool IsVisibleOnAnyScreen(this Rectangle rect)
        {
            foreach (Screen screen in Screen.AllScreens)
            {
                if (screen.WorkingArea.IntersectsWith(rect))
                    return true;
            }
            return false;
        }
    }
}
