/*
 * A list view that paints itself entirely in WM_PAINT through an off-screen buffer to cut flicker.
 */
using System.Windows.Forms;

namespace MeldaTra.UI.Controls.ListView
{
	public class BufferedListView : System.Windows.Forms.ListView
	{
		public BufferedListView()
		{
			this.SetStyle(ControlStyles.AllPaintingInWmPaint
				| ControlStyles.OptimizedDoubleBuffer, true);
		}
	}
}
