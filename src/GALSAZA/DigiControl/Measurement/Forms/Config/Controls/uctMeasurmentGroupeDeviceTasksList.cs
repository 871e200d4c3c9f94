/*
 * Shows one measurement group's tasks as a scrolling stack of uctMeasurmentDeviceTask rows under a
 * disabled ListView that serves only as a column header. Setting Controller subscribes to the
 * group's task collection and builds one row per task, keyed by TaskKey; from then on, rows are
 * added or removed as the collection reports changes. After every change, UpdateTasksList rebuilds
 * the panel in Position order and leaves one task selected whenever there is any. Row events are
 * passed on through UIGroupeControlEvents.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using MeldaTra.Parameters.Contracts;
using MeldaTra.Parameters.Data;
using MeldaTra.Utilities.Collections;
using GALSAZA.DigiControl.Measurement.Forms.Config.Controls.Events;
using GALSAZA.DigiControl.Measurement.Groupes;
using GALSAZA.DigiControl.Resources.Properties;
using Core = MeldaTra;

namespace GALSAZA.DigiControl.Measurement.Forms.Config.Controls
{
    using Resources = GALSAZA.DigiControl.Resources.Properties.Resources;
    public partial class uctMeasurmentGroupeDeviceTasksList : UserControl
    {
        /// <summary>
        /// Maps each task's TaskKey to its row; only UpdateTasksList puts the rows on the panel.
        /// </summary>
        private Dictionary<Guid, uctMeasurmentDeviceTask> _controlTaskDict = null;
        private NotifyObservableCollection<CBCPMeasTaskPersistence> _config;
        private CBCMMeasurementGroupeBaseConfigController _controller;


        public uctMeasurmentGroupeDeviceTasksList()
        {
            InitializeComponent();

            _controlTaskDict = new Dictionary<Guid, uctMeasurmentDeviceTask>();
        }

        #region Contructor / Destructors

        #region Dispose

        #region IDisposable Member

        /// <summary>
        /// The collection handlers are removed only when a controller was set, since only then was
        /// _config subscribed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            _controlTaskDict.Clear();
            _controlTaskDict = null;

            if (_controller != null)
            {
                _config.CollectionChanged -= ModelCollectionChanged;
                _config.PropertyChanged -= ModelPropertyChanged;
            }

            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #endregion

        #endregion

        public CBCPMeasTaskPersistence SelectedTask { get; set; }
        /// <summary>
        /// Subscribes to the controller's Config and builds a row for each existing task. The
        /// program column is always removed, and the group-name column is removed too for serial
        /// connections, where rows draw no name.
        /// </summary>
        public CBCMMeasurementGroupeBaseConfigController Controller
        {
            set
            {
                _controller = value;
                _config = _controller.Config;
                _config.CollectionChanged += ModelCollectionChanged;
                _config.PropertyChanged += ModelPropertyChanged;
                AddItems(_config);

                lvColumns.Columns.Remove(colProgram);
                if (_controller.GroupeType == Core.Parameters.Contracts.EBCPMeasGroupeType.SERIALCONNECTION)
                    lvColumns.Columns.Remove(colGroupName);
            }
        }

        public event EventHandler<TaskListBaseEventArgs> UIGroupeControlEvents;


        /// <summary>
        /// Only additions and removals change the rows; Replace, Move and Reset are ignored, and
        /// any other action throws.
        /// </summary>
        private void ModelCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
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
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        void ModelPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                // When a task becomes selected, every other selected task in the collection is
                // cleared and the sender is stored in SelectedTask; a change to false does nothing
                // here.
                case "Selected":
                    CBCPMeasTaskPersistence task = sender as CBCPMeasTaskPersistence;
                    if (task != null)
                        if (task.Selected)
                            foreach (CBCPMeasTaskPersistence t in _config)
                            {
                                if (!t.Equals(task) && t.Selected == true)
                                    t.Selected = false;
                                else
                                    SelectedTask = task;
                            }
                    break;
                // A task whose tracking state turns DELETED has its row removed through
                // RemoveItems.
                case "DataObjectTrackingState":
                    CBCPMeasTaskPersistence ct = sender as CBCPMeasTaskPersistence;
                    if (ct != null)
                    {
                        if (ct.DataObjectTrackingState == EBCPDataObjectTrackingInfo.DELETED)

                        {
                            var l = new List<CBCPMeasTaskPersistence>();
                            l.Add(ct);
                            RemoveItems(l);
                        }
                    }
                    break;

                default:
                    return;
            }
        }


        #region EventHandler / Properties
        private void UctTaskUIDeviceControlEvents(object sender, TaskListBaseEventArgs e)
        {
            if (UIGroupeControlEvents != null)
                UIGroupeControlEvents(sender, e);
        }
        #endregion
        /// <summary>
        /// Creates a 35-pixel row for each task and wires it to forward its events; Dictionary.Add
        /// throws ArgumentException for a TaskKey already present. The panel stays hidden while
        /// UpdateTasksList re-adds all rows.
        /// </summary>
        private void AddItems(IList list)
        {
            panDevTasksHost.Visible = false;
            foreach (CBCPMeasTaskPersistence uc in list)
            {

                // Reusable UserControl
                var c = new uctMeasurmentDeviceTask(uc, _controller.GroupeType)
                    {
                        Dock = DockStyle.Top,
                        Visible = true,
                        Height = 35
                    };

                c.Controller = _controller;
                c.UIDeviceControlEvents += UctTaskUIDeviceControlEvents;

                _controlTaskDict.Add(uc.TaskKey, c);
            }
            UpdateTasksList();
            panDevTasksHost.Visible = true;
        }

        /// <summary>
        /// Keys without a row are skipped; each removed row is unhooked and taken off the panel,
        /// and the remaining rows are laid out again.
        /// </summary>
        private void RemoveItems(IList list)
        {
            panDevTasksHost.Visible = false;
            foreach (CBCPMeasTaskPersistence uc in list)
            {
                if (_controlTaskDict.ContainsKey(uc.TaskKey))
                {
                    var c = _controlTaskDict[uc.TaskKey];

                    c.UIDeviceControlEvents -= UctTaskUIDeviceControlEvents;
                    panDevTasksHost.Controls.Remove(c);
                    _controlTaskDict.Remove(uc.TaskKey);
                }
            }
            UpdateTasksList();
            panDevTasksHost.Visible = true;
        }

        /// <summary>
        /// Clears the panel and re-adds every row sorted by Position. Then it deselects all tasks
        /// and reselects the last selected one in that order, or the row with the highest Position
        /// when none was selected. Example: Positions 1, 2, 3 with none selected leave task 3
        /// selected; an empty list selects nothing.
        /// </summary>
        internal void UpdateTasksList()
        {
            panDevTasksHost.Visible = false;
            panDevTasksHost.Controls.Clear();

            var orderd = _controlTaskDict.Values.OrderBy(t => t.Task.Position);

            uctMeasurmentDeviceTask last = null, selected = null;
            foreach (var c in orderd)
            {
                last = c;

                panDevTasksHost.Controls.Add(c);

                // Docked controls lay out from the back of the z-order, so bringing each new row
                // to the front stacks the rows top to bottom in ascending Position.
                c.BringToFront(); // causes adding the panel vice versa
                if (last.Task.Selected)
                    selected = c;
                c.Task.Selected = false;
            }

            if (selected != null)
                selected.Task.Selected = true;
            else if (last != null)
                if (selected == null && last != null)
                    last.Task.Selected = true;

            panDevTasksHost.Visible = true;
        }

        private void uctMeasurmentGroupeDeviceTasksList_Load(object sender, EventArgs e)
        {
            UpdateLanguageUI();
        }

        /// <summary>
        /// Fills the header texts from Resources at Load; columns already removed by Controller
        /// just get their text set. It always returns true.
        /// </summary>
        protected bool UpdateLanguageUI()
        {
            SuspendLayout();

            colPosition.Text = Resources.Position;
            colAddress.Text = Resources.Address;
            colGroupName.Text = Resources.GroupeName;
            colProgram.Text = Resources.ProgramNo;
            colSerialNo.Text = Resources.SerialNo;
            colStationName.Text = Resources.StationName;
            colType.Text = Resources.Type;

            ResumeLayout();
            return true;
        }



    }
}
