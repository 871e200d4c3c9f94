/*
 * Event data carrying one arbitrary object, which ToolBarControl fills with the selected item's
 * Tag.
 */
using System;

namespace MeldaTra.UI.Controls.OutlookToolbar.Events
{
    public class SelectedItemEventArgs : EventArgs
    {
        public SelectedItemEventArgs(object tag)
        {
            Tag = tag;
        }

        public object Tag { get; set; }
    }
}
