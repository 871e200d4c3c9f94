/*
 * Event data carrying the selected item as an integer.
 */
using System;

public class ImageListPopupEventArgs : EventArgs
{
    public int SelectedItem;

    public ImageListPopupEventArgs(int selectedItem)
    {
        SelectedItem = selectedItem;
    }
}
