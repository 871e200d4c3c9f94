/*
 * ToolStrip that gives focus to its parent control when window message 0x0021 arrives with the
 * cursor over one of its items, before the normal message handling runs.
 */
using System.Windows.Forms;

namespace MeldaTra.UI.Controls
{
    public class IconToolStripEx: ToolStrip
    {
        protected override void WndProc(ref Message m)
        {
            if (m.Msg == 0x0021)
            {
                var pt = this.PointToClient(Cursor.Position);
                ToolStripItem item = GetItemAt(pt);
                if (item != null)
                {
                    if (!this.Parent.Focused) this.Parent.Focus();
                }
            }
            base.WndProc(ref m);
        }
    }
}
