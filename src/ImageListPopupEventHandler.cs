/*
 * Declares the callback signature for image-list popup events, passing the sender and
 * ImageListPopupEventArgs.
 */
using System;
using System.Windows.Forms;

using MeldaTra.UI.Forms;
using MeldaTra.Helpers;

public delegate void ImageListPopupEventHandler(System.Object sender, ImageListPopupEventArgs ilpea);
