using System;
using System.Windows.Forms;

namespace MeldaTra.UI.Controls.ListView.OwnerDraw
{
	/// <summary>
	/// Owner-drawn list: headers and items draw by default, and subitems carrying an icon draw
	/// themselves.
	/// </summary>
	public class CBUCUIListViewOwnerDraw : System.Windows.Forms.ListView, IDisposable
    {
        /// <summary>
        /// Destructor
        /// </summary>
        ~CBUCUIListViewOwnerDraw()
        {
            // The finalizer only unhooks the draw handlers through the Dispose below.
            Dispose();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CBUCUIListViewOwnerDraw" /> class.
        /// </summary>
        public CBUCUIListViewOwnerDraw()
        {
            this.DoubleBuffered = true;
            this.OwnerDraw = true;

            // Register Draw events.
            DrawItem += OwnerDrawListViewItem;
            DrawSubItem += OwnerDrawListViewSubItem;
            DrawColumnHeader += OwnerDrawColumnHeader;
        }

        /// <summary>
        /// Handles the DrawColumnHeader event of this control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="DrawListViewColumnHeaderEventArgs" /> instance containing the event data.</param>
        private void OwnerDrawColumnHeader(object sender, DrawListViewColumnHeaderEventArgs e)
        {
            e.DrawDefault = true;
        }

        /// <summary>
        /// Handles the DrawItem event of this control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="DrawListViewItemEventArgs" /> instance containing the event data.</param>
        private void OwnerDrawListViewItem(object sender, DrawListViewItemEventArgs e)
        {
            e.DrawDefault = true;
        }

        /// <summary>
        /// Handles the DrawSubItem event of this control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="DrawListViewSubItemEventArgs" /> instance containing the event data.</param>
        private void OwnerDrawListViewSubItem(object sender, DrawListViewSubItemEventArgs e)
        {
            bool blDrawDefault = true;

            // DrawSubItemWithIcon returns false when it has painted the cell itself, which stops
            // the default drawing.
            if (e.SubItem is CBUCUIOwnerDrawSubItemWithIcon)
            {
                var osSubItem = e.SubItem as CBUCUIOwnerDrawSubItemWithIcon;
                blDrawDefault = osSubItem.DrawSubItemWithIcon(e);   
            }

            if (blDrawDefault)
                e.DrawDefault = true;
        }

        #region Implementation of IDisposable

        /// <summary>
        /// Führt anwendungsspezifische Aufgaben für die Freigabe, Zurückgabe oder Zurücksetzung nicht verwalteter Ressourcen aus.
        /// </summary>
        public void Dispose()
        {
            // Unregister Draw events.
            DrawItem -= OwnerDrawListViewItem;
            // This Dispose only removes the draw handlers; it does not call the base control's
            // Dispose.
            DrawSubItem -= OwnerDrawListViewSubItem;
            DrawColumnHeader -= OwnerDrawColumnHeader;
        }

        #endregion
    }
}
