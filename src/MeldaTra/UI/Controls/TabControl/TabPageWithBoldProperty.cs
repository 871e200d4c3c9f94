/*
 * Tab page that holds a Bold flag for its caption and, when visual styles can draw the tab pane,
 * switches itself to double-buffered user painting. This class itself never draws the flag;
 * changing it only invalidates the page and its parent.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace MeldaTra.UI.Controls.TabControl
{
    /// <summary>
    /// TabPage mit zusätzlicher Möglichkeit den Namen die Schriftauszeichnung
    /// fett zu setzen.
    /// </summary>
    public class TabPageWithBoldProperty : System.Windows.Forms.TabPage
    {
        //------------------------------------------------
        // Konstructors
        //------------------------------------------------

        public TabPageWithBoldProperty()
        {
            SetStyle(ControlStyles.DoubleBuffer, true);
            // The extra paint styles are set only when visual styles are active and the pane
            // element exists; otherwise default painting stays.
            if (Application.RenderWithVisualStyles && VisualStyleRenderer.IsElementDefined(VisualStyleElement.Tab.Pane.Normal))
            {
                SetStyle(ControlStyles.UserPaint, true);
                SetStyle(ControlStyles.AllPaintingInWmPaint, true);
                SetStyle(ControlStyles.ResizeRedraw, true);
                SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            }
        }


        //------------------------------------------------
        // private member
        //------------------------------------------------
        
        private bool _isBold = false;

        /// <summary>
        /// Not written to designer code; invalidation happens only on a real change and once the
        /// page has a parent, whose tab headers are then repainted.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool Bold
        {
            get { return _isBold; }
            set
            {
                if (_isBold != value)
                {
                    _isBold = value;
                    if (Parent != null)
                    {
                        Invalidate();
                        Parent.Invalidate();
                    }
                }
            }
        }
    }
}
