/*
 * A WinForms user control that shows one device-list group: a header on top and a host panel
 * holding one child control per device in the group model. The model-taking constructor subscribes
 * to the model's events and builds controls for existing entries, and later Add, Remove and Reset
 * notifications add or drop controls. Children live in a SortedList keyed by device key, and the
 * group's height is recomputed from the header plus the children whenever the set changes or the
 * header expands. Child and header UI events are forwarded through UIGroupeControlEvents, except
 * expand events, which only trigger a height update.
 */
#region Imports

using System;
using System.Windows.Forms;
using System.Linq;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing;
using MeldaTra.DeviceManager.Contracts;
using MeldaTra.Parameters.Contracts;
using MeldaTra.UI.Controls.DeviceList.Events;

#endregion

namespace MeldaTra.UI.Controls.DeviceList {
    internal class DeviceListGroupControl : UserControl {
        private readonly IBCPDeviceListGroupe _model;
        /// <summary>
        /// SortedList.Add throws on a duplicate key, so a device key that is already listed makes
        /// AddItems fail.
        /// </summary>
        private SortedList<string, DeviceListDeviceControl> _sortedList;
        private DeviceListGroupeHeaderControl uctHeader;
        private Panel panHost;
        private IContainer components = null;

        /// <summary>
        /// Für den Designer
        /// </summary>
        public DeviceListGroupControl() {
            InitializeComponent();
            _sortedList = new SortedList<string, DeviceListDeviceControl>();
        }

        /// <summary>
        /// For using in the Program. This Constructor set the Initialisation-Parameter
        /// </summary>
        public DeviceListGroupControl(IBCPDeviceListGroupe model) : this() {
            _model = model;

            // Set before the null check, so a control built with a null model shows only its
            // header.
            Height = uctHeader.Height;
            if (_model == null) return;
            uctHeader.Model = _model;
            uctHeader.UIGroupeControlEvents += RaisDeviceUiEvent;
            _model.CollectionChanged += ModelCollectionChanged;
            _model.PropertyChanged += ModelPropertyChanged;
            ModelPropertyChanged(null, null);

            // The model must also implement IList, or this cast throws.
            if (_model.Count > 0) AddItems((IList)_model); // load item to list and create UI
        }

        /// <summary>
        /// Detaching from the model keeps it from holding references to a disposed control.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing) {
                components?.Dispose();
                if (_model != null) {
                    _model.CollectionChanged -= ModelCollectionChanged;
                    _model.PropertyChanged -= ModelPropertyChanged;
                }
            }
            base.Dispose(disposing);
        }

        private void ModelPropertyChanged(object sender, PropertyChangedEventArgs e) {
            
        }

        private void ModelCollectionChanged(object sender, NotifyCollectionChangedEventArgs e) {
            switch (e.Action) {
                case NotifyCollectionChangedAction.Add:
                    AddItems(e.NewItems);
                    break;
                case NotifyCollectionChangedAction.Remove:
                    RemoveItems(e.OldItems);
                    break;
                // Replace and Move notifications leave the child controls unchanged.
                case NotifyCollectionChangedAction.Replace:
                    break;
                case NotifyCollectionChangedAction.Move:
                    break;
                case NotifyCollectionChangedAction.Reset:
                    RemoveAll();
                    break;
                default:
                    // Any other action value is rejected with an exception.
                    throw new ArgumentOutOfRangeException();
            }
        }

        private void RemoveAll() {
            // Each child is unsubscribed before being dropped so removed controls no longer
            // forward events.
            foreach (var tmp in _sortedList.Values)
                tmp.UIDeviceControlEvents -= RaisDeviceUiEvent;
            _sortedList.Clear();
            panHost.Controls.Clear();
            UpdateGroupeHeight();
        }

        private void AddItems(IList list) {
            // The panel stays hidden while controls are rebuilt, so intermediate layouts are not
            // drawn.
            panHost.Visible = false; // disable Visibilety
            DeviceListDeviceControl tmpDev;
            List<IBCDDevice> supDevice = DeviceListControl.SuppressList;
            foreach (IBCPDeviceListDevice tmp in list) {
                // Devices in the suppress list get no control, so RemoveItems later skips them by
                // key.
                if (supDevice.Contains(tmp.Device)) continue;
                tmpDev = new DeviceListDeviceControl(tmp) {
                    Dock = DockStyle.Top,
                    Visible = true
                };
                tmpDev.UIDeviceControlEvents += RaisDeviceUiEvent;
                _sortedList.Add(tmp.DeviceKey, tmpDev);
            }
            // Re-adding every control with BringToFront lays Top-docked controls out in key order,
            // e.g. "a" above "b".
            panHost.Controls.Clear();
            foreach (DeviceListDeviceControl tmp in _sortedList.Values) {
                panHost.Controls.Add(tmp);
                tmp.BringToFront();
            }
            UpdateGroupeHeight();
            panHost.Visible = true; // inable Visibilety
        }

        private void RemoveItems(IList list) {
            panHost.Visible = false; // disable Visibilety
            DeviceListDeviceControl tmpDev;
            foreach (IBCPDeviceListDevice tmp in list) {
                // Keys not in the list, such as suppressed devices, are ignored.
                if (!_sortedList.ContainsKey(tmp.DeviceKey)) continue;
                tmpDev = _sortedList[tmp.DeviceKey];
                tmpDev.UIDeviceControlEvents -= RaisDeviceUiEvent;
                panHost.Controls.Remove(tmpDev);
                _sortedList.Remove(tmp.DeviceKey);
            }
            UpdateGroupeHeight();
            panHost.Visible = true; // inable Visibilety
        }

        private void UpdateGroupeHeight() {
            int height = uctHeader.Height;
            // For example, a 25-pixel header with three 20-pixel rows gives 85 when expanded and
            // 25 when collapsed.
            if (uctHeader.Expandet)
                height += _sortedList.Values.Sum(ctrl => ctrl.Height);
            Height = height;
        }

        private void RaisDeviceUiEvent(object sender, DeviceListBaseEventArgs e){
            // Expand events are handled here and not passed on.
            if (e is DeviceListGroupeExpandEventArgs)
                UpdateGroupeHeight();
            else UIGroupeControlEvents?.Invoke(sender, e);
        }

        public event EventHandler<DeviceListBaseEventArgs> UIGroupeControlEvents;

        public void UpdateLanguage() {
            uctHeader.UpdateLanguage();
        }

        private void InitializeComponent() {
            uctHeader = new DeviceListGroupeHeaderControl();
            panHost = new Panel();
            SuspendLayout();
            // 
            // uctHeader
            // 
            uctHeader.BackColor = SystemColors.ControlLightLight;
            uctHeader.Dock = DockStyle.Top;
            uctHeader.Expandet = true;
            uctHeader.Location = new Point(0, 0);
            uctHeader.Model = null;
            uctHeader.Name = "uctHeader";
            uctHeader.Searcher = null;
            uctHeader.ShowCounter = true;
            uctHeader.Size = new Size(696, 25);
            uctHeader.TabIndex = 8;
            // 
            // panHost
            // 
            panHost.Dock = DockStyle.Fill;
            panHost.Location = new Point(0, 25);
            panHost.Name = "panHost";
            panHost.Size = new Size(696, 76);
            panHost.TabIndex = 9;
            // 
            // DeviceListGroupControl
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(panHost);
            Controls.Add(uctHeader);
            Name = "DeviceListGroupControl";
            Size = new Size(696, 101);
            ResumeLayout(false);
        }
    }
}
