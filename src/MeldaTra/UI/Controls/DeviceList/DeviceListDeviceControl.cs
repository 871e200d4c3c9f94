/*
 * Draws one device as a row on top of the base highlight and turns its mouse and key input into
 * UIDeviceControlEvents. When the model carries a device, the row repaints on any device property
 * change and mirrors the model's Selected flag into the base IsSelected. OnPaint draws the icon
 * and text at fixed x positions, plus the address for UDP settings. Any click or double-click sets
 * the model's Selected flag first; a right click then raises a context-menu event, a left
 * double-click a properties event, and the Delete key a delete event.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MeldaTra.Communication.Contracts;
using MeldaTra.DeviceManager.Contracts;
using MeldaTra.Parameters.Contracts;
using MeldaTra.UI.Controls.DeviceList.Events;

namespace MeldaTra.UI.Controls.DeviceList
{
    internal partial class DeviceListDeviceControl : DeviceListBaseControl
    {
        #region Fields

        /// <summary>
        /// Null when the model carries no device; then only the base background is painted and the
        /// raised events carry a null device.
        /// </summary>
        private readonly IBCDDevice _device;
        private readonly IBCPDeviceListDevice _model;

        #endregion

        #region Constructors and  Destructors

        public DeviceListDeviceControl(IBCPDeviceListDevice model)
        {
            InitializeComponent();
            // Shifts the base background 20 pixels to the right.
            WithOffset = 20;
            _model = model;
            // Both property subscriptions are made only when a device exists, so a row without a
            // device never follows changes to the model's Selected flag.
            if (_model.Device != null)
            {
                _device = _model.Device;
                _device.PropertyChanged += DevicePropertyChanged;

                _model.PropertyChanged += ModelPropertyChanged;
            }
            Resize += DeviceListGroupeDeviceControlResize;
            MouseClick += DeviceListDeviceControlMouseClick;
            MouseDoubleClick += DeviceListDeviceControlMouseDoubleClick;
            KeyDown += DeviceListDeviceControl_KeyDown;
        }

        #endregion

        #region Public Events

        public event EventHandler<DeviceListBaseEventArgs> UIDeviceControlEvents;

        #endregion

        #region Methods

        private void DeviceListDeviceControl_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyValue!=46)//Delete
                return;
            if (UIDeviceControlEvents != null)
                UIDeviceControlEvents(this, new DeviceListDeviceDeleteEventArgs(_device));
        }

        /// <summary>
        /// The designer wires this handler to DoubleClick, separately from the MouseDoubleClick
        /// handler, so one double-click can raise both a selection and a properties event.
        /// </summary>
        private void DeviceListDeviceControl_DoubleClick(object sender, EventArgs e)
        {
            if (UIDeviceControlEvents != null)
                UIDeviceControlEvents(this, new DeviceListDeviceSelectionEventArgs(_device));
        }

        private void ModelPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "Selected":
                    // IsSelected repaints only when the value actually changes.
                    IsSelected = _model.Selected;
                    break;
            }
        }

        private void DevicePropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Every drawn column comes from the device, so any property change repaints the whole
            // row.
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // The base background is drawn first so that the icon and text go on top of it.
            base.OnPaint(e);

            if (_device != null)
            {
                if (_device.DeviceIcon != null)
                    DrawDeviceIcon(e, 65, _device.DeviceIcon);
                // Text spans are 105–160 for type, 160–260 for serial, 260–460 for station and 460
                // to the right edge for the address; 160, 260 and 460 equal the running totals of
                // the header widths (160, +100, +200, +0).
                DrawDeviceSimpleText(e, 105, 160, _device.DeviceTypeName);
                DrawDeviceSimpleText(e, 160, 260, _device.Serial);
                DrawDeviceSimpleText(e, 260, 460, _device.StationName);

                if (_device.CommunicationSettings != null)
                {
                    // Only UDP settings produce an address, shown on two lines as IP and port;
                    // other settings leave the column blank.
                    var settingsUDP = _device.CommunicationSettings as IBCCSettingsUDP;
                    if (settingsUDP != null)
                    {
                        DrawDeviceSimpleText(e, 460, Width,
                                             string.Format("IP: {0}\nPort:{1}", settingsUDP.RemoteEndPoint.Address,
                                                           settingsUDP.RemoteEndPoint.Port));
                    }
                }
            }
        }

        private void DrawDeviceSimpleText(PaintEventArgs e, int start, int end, string text)
        {
            // Example: start 160, end 260, Height 34 gives a 97 by 31 box; text measured 13 high
            // gives tstart 17 − 6.5 = 10.5, truncated to 10, so tRect is (160, 10, 97, 13).
            var sizeText = new Size(end - start - TEXTRAND, Height - TEXTRAND);
            var sizeTextHeight =
                TextRenderer.MeasureText(e.Graphics, text, Font, sizeText, TextFormatFlags.VerticalCenter |
                                                                           TextFormatFlags.WordEllipsis |
                                                                           TextFormatFlags.WordBreak);
            var tstart = Height/2f - sizeTextHeight.Height/2f;
            var tRect = new Rectangle(start, (int) tstart, sizeText.Width, sizeTextHeight.Height);
            Color color = SystemColors.ControlText;
            // Without the list-view selected renderer the base fills the selection with
            // SystemBrushes.Highlight, so the text switches to HighlightText to stay readable.
            if (ItemSelectedRenderer == null && _model.Selected)
                color = SystemColors.HighlightText;

            TextRenderer.DrawText(e.Graphics, text, Font, tRect, color,
                                  TextFormatFlags.WordEllipsis | TextFormatFlags.VerticalCenter |
                                  TextFormatFlags.WordBreak);
        }

        private void DrawDeviceIcon(PaintEventArgs e, int start, Image img)
        {
            // Integer division centres the icon vertically; a 32-pixel icon in a 34-pixel row is
            // drawn at y 17 − 16 = 1.
            var tstart = Height/2 - img.Height/2;
            e.Graphics.DrawImage(img, start, tstart);
        }

        private void DeviceListGroupeDeviceControlResize(object sender, EventArgs e)
        {
            // Keeps the hidden checkbox vertically centred; Height 34 and a 13-pixel box give Top
            // 17 − 6 = 11.
            cbActiv.Top = Height/2 - cbActiv.Height/2;
        }

        private void DeviceListDeviceControlMouseDoubleClick(object sender, MouseEventArgs e)
        {
            // The row is marked selected before any event is raised; only the left button then
            // opens the properties, with the point in row coordinates.
            _model.Selected = true;

            switch (e.Button)
            {
                case MouseButtons.Left:
                    ShowDeviceProperties(e.Location);
                    break;
            }
        }

        private void DeviceListDeviceControlMouseClick(object sender, MouseEventArgs e)
        {
            // Any button selects the device, and the right button also raises a context-menu event
            // with the device and the point in row coordinates.
            _model.Selected = true;

            switch (e.Button)
            {
                case MouseButtons.Left:
                    break;
                case MouseButtons.Right:
                    RaiseShowContextMenu(e.Location);
                    break;
            }
        }

        protected void RaiseShowContextMenu(Point location)
        {
            if (UIDeviceControlEvents != null)
                UIDeviceControlEvents(this, new DeviceListDeviceShowContextMenuEventArgs(_device, location));
        }

        protected void ShowDeviceProperties(Point location)
        {
            if (UIDeviceControlEvents != null)
                UIDeviceControlEvents(this, new DeviceListDeviceShowDevicePropertiesEventArgs(_device, location));
        }

        #endregion
    }
}
