/*
 * A list view subitem that can carry an icon and, when it has one, paints itself; the owner-draw
 * list view calls DrawSubItemWithIcon and falls back to default drawing only when it returns true.
 */
using System.Drawing;
using System.Windows.Forms;

namespace MeldaTra.UI.Controls.ListView.OwnerDraw
{
	public class CBUCUIOwnerDrawSubItemWithIcon : ListViewItem.ListViewSubItem
	{
		public Icon Icon { get; set; }

		/// <summary>
		/// Destructor
		/// </summary>
		~CBUCUIOwnerDrawSubItemWithIcon()
		{
			if (Icon != null) Icon.Dispose();

			Icon = null;
		}

		internal bool DrawSubItemWithIcon(DrawListViewSubItemEventArgs e)
		{
			if (this.Icon != null)
			{
                // A temporary 8x8 copy, drawn 5 pixels right and 3 down from the cell's corner and
                // disposed after use.
                var miniIcon = new Icon(Icon, 8, 8);

                if ((e.ItemState & ListViewItemStates.Selected) != 0)
                {
                    e.Graphics.FillRectangle(SystemBrushes.Highlight, e.Bounds);
                }
					
				e.Graphics.DrawIcon(miniIcon, e.Bounds.X + 5, e.Bounds.Y + 3);
				Size textSize = TextRenderer.MeasureText(Text, Font);
				// The text is right-aligned: its measured width is subtracted from the cell's
				// right edge.
				TextRenderer.DrawText(e.Graphics, Text, Font, new Point(e.Bounds.X + e.Bounds.Width - textSize.Width, e.Bounds.Y + 2), e.SubItem.ForeColor);

                miniIcon.Dispose();
                miniIcon = null;
				return false;
			}
			return true;
		}
	}
}
