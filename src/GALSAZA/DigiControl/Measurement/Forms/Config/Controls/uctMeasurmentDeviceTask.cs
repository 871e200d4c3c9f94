/*
 * Draws one device task as a row of fixed columns over the DeviceListBaseControl background:
 * position, icon, type, serial, station, address and, outside serial-connection groups, the task
 * name. The row keeps its highlight in step with the task by listening to the task's
 * PropertyChanged, and repaints on any task or device change. A mouse press marks the task
 * selected, and a right press also raises UIDeviceControlEvents with context-menu arguments for
 * the owner.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MeldaTra.DeviceManager.Contracts;
using MeldaTra.Parameters.Contracts;
using MeldaTra.UI.Controls.ComboBoxes;
using GALSAZA.DigiControl.Measurement.Forms.Config.Controls.Events;
using GALSAZA.DigiControl.Measurement.Groupes;
using GALSAZA.DigiControl.Resources.Properties;
using Core = MeldaTra;

namespace GALSAZA.DigiControl.Measurement.Forms.Config.Controls
{
    using Resources = GALSAZA.DigiControl.Resources.Properties.Resources;
    public partial class uctMeasurmentDeviceTask : DeviceListBaseControl
    {
        private CBCMMeasurementGroupeBaseConfigController _controller;


        public uctMeasurmentDeviceTask()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Subscribes to the task and, only if a device is attached now, to that device, so changes
        /// to either repaint the row; the name text box is bound to Task.Name.
        /// </summary>
        public uctMeasurmentDeviceTask(CBCPMeasTaskPersistence task,
            EBCPMeasGroupeType groupeType)
            : this()
        {
            Task = task;
            Task.PropertyChanged += DeviceTaskPropertyChanged;
            if (Task.Device != null)
                Task.Device.PropertyChanged += DevicePropertyChanged;

            GroupeType = groupeType;

            txbTaskName.DataBindings.Add("Text", Task, "Name");
        }


        public CBCPMeasTaskPersistence Task { get; set; }
        public EBCPMeasGroupeType GroupeType { get; set; }

        public CBCMMeasurementGroupeBaseConfigController Controller
        {
            set { _controller = value; }
        }

        public event EventHandler<TaskListBaseEventArgs> UIDeviceControlEvents;

        /// <summary>
        /// Lists -1 for the inactive entry, then 0 to MaxProgramNo - 1. For MaxProgramNo 3 that
        /// gives -1, 0, 1, 2; for 0 or less it gives only -1.
        /// </summary>
        List<BCUIComboBoxItem<int>> CreateProgramNoDataSource(IBCDDevice device)
        {
            var programDataSource = new List<BCUIComboBoxItem<int>>();
            programDataSource.Add(new BCUIComboBoxItem<int>(-1, "nicht Aktiv"));

            for (var i = 0; i < device.MaxProgramNo; i++)
            {
                programDataSource.Add(new BCUIComboBoxItem<int>(i, string.Format("ProgramNo {0}", i)));
            }

            return programDataSource;
        }

        /// <summary>
        /// A Selected change copies the task's state into IsSelected, which repaints only on
        /// change, and updates the name box; any other property only repaints.
        /// </summary>
        private void DeviceTaskPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "Selected":
                    IsSelected = Task.Selected;
                    UpdateVisibleState();
                    break;
            }
            Invalidate();
        }

        private void DevicePropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            Invalidate();
        }

        private void UpdateVisibleState()
        {
            // The name editor shows only for the selected task and never in serial-connection
            // groups, matching OnPaint, which omits the name there.
            txbTaskName.Visible = Task.Selected && GroupeType != EBCPMeasGroupeType.SERIALCONNECTION;
        }

        /// <summary>
        /// Any button selects the task; the right button also asks the owner for a context menu at
        /// e.Location, in this control's client coordinates.
        /// </summary>
        private void UctMeasurmentDeviceTaskMouseDown(object sender, MouseEventArgs e)
        {
            var eb = e.Button;
            if (eb == MouseButtons.Right)
            {
                Task.Selected = true;
                RaiseShowContextMenu(e.Location);
                return;
            }

            Task.Selected = true;
        }


        protected void RaiseShowContextMenu(Point location)
        {
            // Does nothing when no handler is attached; Host is this row, so the handler can place
            // a menu relative to it.
            if (UIDeviceControlEvents != null)
                UIDeviceControlEvents(this, new TaskListShowContextMenuEventArgs(Task, location, this));
        }

        protected void RaiseShowDeviceProperties(Point location)
        {
            if (UIDeviceControlEvents != null)
                UIDeviceControlEvents(this, new TaskListShowContextMenuEventArgs(Task, location, this));
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
           
            if (Task != null && Task.Device != null)
            {
                // Cells lie between fixed x positions: position 20 to 61, icon at 61, type 105 to
                // 200, serial 200 to 280, station 280 to 405, address 405 to 512, and name 532 to
                // 694.
                DrawDeviceSimpleText(e, 20, 61, Task.Position.ToString("0."));
                DrawDeviceIcon(e, 61, Task.Device.DeviceIcon);
                DrawDeviceSimpleText(e, 105, 200, Task.Device.DeviceTypeName);
                DrawDeviceSimpleText(e, 200, 280, Task.Device.Serial);
                DrawDeviceSimpleText(e, 280, 405, Task.Device.StationName);

                if (Task.Device.CommunicationSettings != null)
                {
                    // UDP settings show the address and port on two lines, relying on the
                    // word-break flag; RS232 shows the port name; any other settings type leaves
                    // the address cell empty.
                    if (Task.Device.CommunicationSettings is Core.Communication.Contracts.IBCCSettingsUDP)
                    {
                        var cset = (Task.Device.CommunicationSettings as Core.Communication.Contracts.IBCCSettingsUDP);
                        DrawDeviceSimpleText(e, 405, 512,
                            string.Format("IP: {0}\nPort:{1}", cset.RemoteEndPoint.Address, cset.RemoteEndPoint.Port));
                    }
                    else if (Task.Device.CommunicationSettings is Core.Communication.Contracts.IBCCSettingsRS232)
                    {
                        var cset = (Task.Device.CommunicationSettings as Core.Communication.Contracts.IBCCSettingsRS232);
                        DrawDeviceSimpleText(e, 405, 512,
                            string.Format("{0}", cset.PortName));
                    }
                }

                if (GroupeType != EBCPMeasGroupeType.SERIALCONNECTION)
                    DrawDeviceSimpleText(e, 532, 694, Task.Name);
            }
            else
            {
                // Without a device, the row shows an error icon, the unknown-device text, and
                // question marks for serial and station.
                DrawDeviceSimpleText(e, 20, 61, Task.Position.ToString("0."));
                DrawDeviceIcon(e, 61, Resources.Icon_DeviceError.ToBitmap());
                DrawDeviceSimpleText(e, 105, 200, Resources.UnknownDevice);
                DrawDeviceSimpleText(e, 200, 280, "?");
                DrawDeviceSimpleText(e, 280, 405, "?");

                if (GroupeType != EBCPMeasGroupeType.SERIALCONNECTION)
                    DrawDeviceSimpleText(e, 532, 694, Task.Name);
            }
        }

        /// <summary>
        /// Centres the text vertically in its cell. Example: Height 35, cell 105 to 200, measured
        /// height 13: the box is 92 by 32, middle = 17.5 - 6.5 = 11, so the text goes in (105, 11,
        /// 92, 13).
        /// </summary>
        private void DrawDeviceSimpleText(PaintEventArgs e, int start, int end, string text)
        {
            var visibleSize = new System.Drawing.Size(end - start - TEXTRAND, Height - TEXTRAND);
            var size = (System.Drawing.SizeF)TextRenderer.MeasureText(e.Graphics, text, Font, visibleSize, TformFlag);
            var middle = (Height / 2.0f - size.Height / 2.0f);
            var visurect = new Rectangle(start, (int)middle,
                visibleSize.Width, (int)size.Height);

            // HighlightText is needed only when the fallback Highlight fill was used for a
            // selected row; a themed selection background keeps ControlText.
            var color = SystemColors.ControlText;
            if (ItemSelectedRenderer == null && IsSelected)
                color = SystemColors.HighlightText;

            TextRenderer.DrawText(e.Graphics, text, Font, visurect, color, TformFlag);
        }

        /// <summary>
        /// Centres the image with integer division: Height 35 and a 16-pixel image give top = 17 -
        /// 8 = 9.
        /// </summary>
        private void DrawDeviceIcon(PaintEventArgs e, int start, System.Drawing.Image img)
        {
            var top = Height / 2 - img.Height / 2;
            e.Graphics.DrawImage(img, start, top);
        }


        #region Contructor / Destructors

        #region Dispose

        #region IDisposable Member

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #endregion

        #endregion
    }
}
