/*
 * Shows the groups of a device list model as stacked group controls below a fixed header list
 * view. Assigning Model unhooks the old model, clears the panel, resets every device's Selected
 * flag, subscribes to CollectionChanged and builds one group control per group name. Later Add and
 * Remove notifications update a name-keyed sorted list, and the panel is rebuilt so the groups
 * appear in that sorted order. Group events and right-clicks on the empty panel are passed on
 * through UIDeviceListEvents. UpdateLanguage loads the header texts from a resource provider and
 * forwards the call to every group.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MeldaTra.DeviceManager;
using MeldaTra.DeviceManager.Contracts;
using MeldaTra.Parameters.Contracts;
using MeldaTra.PostSharp.Aspects;
using MeldaTra.UI.Controls.DeviceList.Events;

namespace MeldaTra.UI.Controls.DeviceList
{
    public partial class DeviceListControl : UserControl
    {
        #region Fields

        /// <summary>
        /// Group controls keyed by group Name; the sorted order is the top-to-bottom order in
        /// panGroupHost, and a name already present is not added again.
        /// </summary>
        private readonly SortedList<string, DeviceListGroupControl> _sortedList;

        private IBCPDeviceList _model;

        #endregion

        #region Constructors and  Destructors

        public DeviceListControl()
        {
            InitializeComponent();
            _sortedList = new SortedList<string, DeviceListGroupControl>();
            // SuppressList is static, so each new DeviceListControl replaces the list shared by
            // all instances with an empty one.
            SuppressList = new List<IBCDDevice>(); 
            // Only clicks on the panel's own empty area reach this handler; clicks on group or
            // device rows go to those child controls.
            panGroupHost.MouseClick += PanGroupHostMouseClick;
            Load += DeviceListControl_Load;
        }

        #endregion

        #region Properties
        public static List<IBCDDevice> SuppressList { get; set; }

        #endregion

        #region Public Events

        public event EventHandler<DeviceListBaseEventArgs> UIDeviceListEvents;

        #endregion

        #region Public Methods and Operators

        private void DeviceListControl_Load(object sender, EventArgs e)
        {
            // Header texts are loaded only when the process has a managed entry assembly.
            if(System.Reflection.Assembly.GetEntryAssembly()==null)
                return;
            UpdateLanguage();
        }

        public void UpdateLanguage()
        {
            if (System.Reflection.Assembly.GetEntryAssembly() == null)
                return;
            if (Factory.GlobalFactory.CurrentAppContext == null)
                return;
            // The header texts come from the resource keys below, and then each group control
            // updates its own texts in sorted order.
            var serviceProvider = Factory.GlobalFactory.CurrentAppContext;
            var resProvider = serviceProvider.GetService<Resources.Contracts.IBCRResourcesProvider>();
            columnHeader1.Text = resProvider.GetStringResource("Measure");
            columnHeader2.Text = resProvider.GetStringResource("Type");
            columnHeader3.Text = resProvider.GetStringResource("SerialNo");
            columnHeader4.Text = resProvider.GetStringResource("StationName");
            columnHeader5.Text = resProvider.GetStringResource("Group");
            columnHeader6.Text = resProvider.GetStringResource("Address");

            if (_sortedList != null)
            {
                for (int i = 0; i < _sortedList.Count; i++)
                {
                    _sortedList.Values[i].UpdateLanguage();
                }
            }
        }

        /// <summary>
        /// Left clicks are ignored; a right click raises a list-level context menu event with the
        /// point in panGroupHost coordinates.
        /// </summary>
        private void PanGroupHostMouseClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    break;
                case MouseButtons.Right:
                    RaiseShowContextMenu(e.Location);
                    break;
            }
        }

        /// <summary>
        /// Raised with this control as sender, whereas forwarded group events keep the group as
        /// sender.
        /// </summary>
        protected void RaiseShowContextMenu(Point location)
        {
            if (UIDeviceListEvents != null)
                UIDeviceListEvents(this, new DeviceListListShowContextMenuEventArgs(location));
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IBCPDeviceList Model
        {
            get { return _model; }
            set
            {
                // The old model is unhooked before RemoveAll, so its notifications no longer reach
                // the emptied panel; assigning null just leaves the list empty.
                if (_model != null)
                    _model.CollectionChanged -= ModelCollectionChanged;
                RemoveAll();
                _model = value;

                if (_model != null)
                {
                    // Every device's Selected flag is cleared before any row is built, so a new
                    // model always starts with nothing selected.
                    foreach (var deviceListGroupControl in _model)
                    {
                        foreach (var deviceListDeviceControl in deviceListGroupControl)
                            deviceListDeviceControl.Selected = false;
                    }

                    _model.CollectionChanged += ModelCollectionChanged;
                    // The model is walked as an IList of IBCPDeviceListGroupe; a model that isn't
                    // an IList makes this cast throw.
                    AddItems((IList)_model);
                }
            }
        }

        private void ModelCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Add and Remove update only the groups named in the notification, Replace and Move
            // leave the panel as it is, Reset only clears, and any other action throws.
            switch (e.Action)
            {
                case NotifyCollectionChangedAction.Add:
                    AddItems(e.NewItems);
                    break;
                case NotifyCollectionChangedAction.Remove:
                    RemoveItems(e.OldItems);
                    break;
                case NotifyCollectionChangedAction.Replace:
                    break;
                case NotifyCollectionChangedAction.Move:
                    break;
                case NotifyCollectionChangedAction.Reset:
                    RemoveAll();
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        /// Clears the keyed list and the panel together so both stay in step.
        /// </summary>
        private void RemoveAll()
        {
            _sortedList.Clear();
            panGroupHost.Controls.Clear();
        }

        [DoNotUseMainThread]
        [DoNotUiThread]
        private void AddItems(IList list)
        {
            // The panel is hidden while every group is removed and added again in sorted order.
            panGroupHost.Visible = false;
            foreach (IBCPDeviceListGroupe item in list)
            {
                if (!_sortedList.ContainsKey(item.Name))
                {
                    var g = new DeviceListGroupControl(item) {Dock = DockStyle.Top, Visible = true};
                    g.UIGroupeControlEvents += RaiseDevicListEvent;
                    _sortedList.Add(item.Name, g);
                }
            }

            panGroupHost.Controls.Clear();
            // Top-docked controls are laid out from the back of the z-order, and BringToFront
            // moves each added group to the front; adding A, B, C gives the z-order C, B, A, so A
            // docks topmost, then B, then C.
            foreach (DeviceListGroupControl value in _sortedList.Values)
            {
                panGroupHost.Controls.Add(value);
                value.BringToFront();
            }

            panGroupHost.Visible = true;
        }

        [DoNotUseMainThread]
        [DoNotUiThread]
        private void RemoveItems(IList list)
        {
            panGroupHost.Visible = false;
            foreach (IBCPDeviceListGroupe item in list)
            {
                // Names that aren't in the list are skipped, so removing an unknown or already
                // removed group does nothing.
                if (_sortedList.ContainsKey(item.Name))
                {
                    DeviceListGroupControl remove = _sortedList[item.Name];
                    // The handler is detached before the control leaves the panel, so the dropped
                    // group no longer forwards events.
                    remove.UIGroupeControlEvents -= RaiseDevicListEvent;
                    _sortedList.Remove(item.Name);
                    panGroupHost.Controls.Remove(remove);
                }
            }
            panGroupHost.Visible = true;
        }

        /// <summary>
        /// Passes group events on unchanged, keeping the group control as sender.
        /// </summary>
        private void RaiseDevicListEvent(object sender, DeviceListBaseEventArgs e)
        {
            if (UIDeviceListEvents != null)
                UIDeviceListEvents(sender, e);
        }

        #endregion
    }
}
