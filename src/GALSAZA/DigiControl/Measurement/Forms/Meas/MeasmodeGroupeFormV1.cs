/*
 * Runs a measurement over a device list, with one tab per group (autonom, A, B) holding a list of
 * that group's tasks, and a data panel beside it that follows the selected group and task. Init
 * has to run before the form is shown: it takes the measurement and the form controller from
 * AppContext services, fills the lists and publishes the measurement, which FormClosing
 * unpublishes after stopping everything. A 500 ms timer is the regular path that updates the
 * lists, the toolbar states and the autostart countdown, and user actions call RefreshView
 * directly afterwards. The current UI group and task live in the controller and are set from tab
 * and list selection.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MeldaTra.Measurement.Contracts;
using MeldaTra.Parameters.Contracts;
using MeldaTra.UI.Template;
using GALSAZA.DigiControl.Measurement.Forms.Meas.Checker;
using GALSAZA.DigiControl.Measurement.Groupes;

namespace GALSAZA.DigiControl.Measurement.Forms.Meas
{
    using Resources = GALSAZA.DigiControl.Resources.Properties.Resources;

    /// <summary>
    /// Messbetrieb: runs the measurement of the device list in the groups Autonom, A and B. Each
    /// group has a page with its stations; the selected group and station drive the data views.
    /// While the window is open the measurement is AppContext.MeasurementMode, which the PLC
    /// server uses for its SM/GM commands.
    /// </summary>
    public partial class MeasmodeGroupeFormV1 : BaseForm
    {
        /// <summary>
        /// Fixed order of the tabs and of the refresh loop; pages and lists are found by these
        /// values.
        /// </summary>
        private static readonly EBCPMeasGroupeType[] GroupeTypes = { EBCPMeasGroupeType.GroupeAutonom, EBCPMeasGroupeType.GroupeA, EBCPMeasGroupeType.GroupeB };

        /// <summary>
        /// Passed on to the measurement's Init and to the autostart Start; when true, Shown shows
        /// no message boxes.
        /// </summary>
        private readonly bool _isFromSps;
        private readonly bool _startGroups;
        private MeasFormController _measFormController;
        private CBCMMeasurement _measurement;
        /// <summary>
        /// Filled once in Init; FillTaskList, GetSelectedTask and RefreshView rely on all three
        /// keys being present.
        /// </summary>
        private readonly Dictionary<EBCPMeasGroupeType, ListView> _groupeLists = new Dictionary<EBCPMeasGroupeType, ListView>();
        /// <summary>
        /// Priority to restore on closing, used only when _priorityChanged shows that the change in
        /// Load succeeded.
        /// </summary>
        private ProcessPriorityClass _priorityBefore;
        private bool _priorityChanged;
        /// <summary>
        /// Seconds left until the autostart; -1 means none is pending, and 0 means the start
        /// happens on the next counting tick.
        /// </summary>
        private int _autostartCountdown = -1;
        /// <summary>
        /// Counts timer ticks, so that the countdown advances on every second tick, once a second.
        /// </summary>
        private int _autostartTicks;

        public MeasmodeGroupeFormV1()
        {
            InitializeComponent();
        }

        /// <param name="isfromSps">started by the PLC: no questions are asked</param>
        /// <param name="startGroups">start all groups after the autostart delay</param>
        public MeasmodeGroupeFormV1(bool isfromSps, bool startGroups)
            : this()
        {
            _isFromSps = isfromSps;
            _startGroups = startGroups;
        }

        /// <summary>
        /// Creates the measurement of the device list, checks the devices and publishes it as
        /// AppContext.MeasurementMode.
        /// </summary>
        public bool Init(IBCPDeviceList deviceList)
        {
            _measurement = AppContext.GetService<CBCMMeasurement>();
            // The device check result is returned to the caller, and the form is still built when
            // it is false.
            bool initOk = _measurement.Init(deviceList, _isFromSps);

            // The controller gets the device list and the measurement before any list or data view
            // reads from it.
            _measFormController = AppContext.GetService<MeasFormController>();
            _measFormController.DeviceList = deviceList;
            _measFormController.Measurement = _measurement;

            // All lists exist before the pages are added, because adding the first page already
            // selects it.
            List<TabPage> pages = new List<TabPage>();
            foreach (EBCPMeasGroupeType groupeType in GroupeTypes)
            {
                TabPage page = new TabPage(CBCMMeasurementGroupeBaseTask.GetGroupeTypeText(groupeType));
                page.Tag = groupeType;
                ListView listView = CreateTaskListView();
                page.Controls.Add(listView);
                pages.Add(page);
                _groupeLists.Add(groupeType, listView);
                // FillTaskList looks the list up in _groupeLists, hence the Add just before it.
                FillTaskList(groupeType);
            }
            tabGroupes.TabPages.AddRange(pages.ToArray());

            // The data panel receives the controller before SelectGroupe sets the current group
            // and task in it.
            uctGroupeData.Init(_measFormController);
            SelectGroupe(EBCPMeasGroupeType.GroupeAutonom);

            // Published last, once lists and views exist; FormClosing sets it back to null.
            AppContext.MeasurementMode = _measurement;
            return initOk;
        }

        #region form events

        private void MeasmodeGroupeFormV1_Load(object sender, EventArgs e)
        {
            UpdateLanguageUI();

            if (AppContext.ApplicationSettings.MeasmodeStardMinimized)
                WindowState = FormWindowState.Minimized;

            try
            {
                // _priorityChanged is set only after the assignment succeeds, so FormClosing never
                // restores a priority that was not changed.
                Process process = Process.GetCurrentProcess();
                _priorityBefore = process.PriorityClass;
                process.PriorityClass = AppContext.ApplicationSettings.MeasmodeProcessPriority;
                _priorityChanged = true;
            }
            catch (Exception)
            {
                // The priority stays as it is where the system refuses the change.
            }
        }

        private void MeasmodeGroupeFormV1_Shown(object sender, EventArgs e)
        {
            // Started by the PLC, the form asks nothing and goes straight on to the autostart.
            if (!_isFromSps)
            {
                // Without any station in the groups, the unused devices can go to the autonom group.
                if (_measurement.Groups.GetAllMeasTasks().Count == 0)
                {
                    // On Yes the autonom tab is selected before the controller adds every unused
                    // device to the autonom group.
                    if (MessageBox.Show(this, Resources.MessageNoDevicesDefinedForMeasmode, Resources.NoDevicesDefinedForMeasmode, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        SelectGroupe(EBCPMeasGroupeType.GroupeAutonom);
                        _measFormController.AddAllUnUsedDevicesToAutoNomeGroupe();
                    }
                }
                else if (!_measurement.DeviceIoCheckOk || !_measurement.TaskConfigStateOk)
                {
                    // A failed IO check or task configuration offers the check dialog instead.
                    if (MessageBox.Show(this, Resources.MeasmodeCheckConfigurationConflictMessage, Resources.MeasmodeCheckConfigurationConflictTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                        ShowCheckForm();
                }
            }

            if (_startGroups)
            {
                // A negative delay counts as 0, so the start follows on the second tick. A delay
                // of 3 reaches 0 on tick 6 and starts on tick 8, about 4 s after the timer starts.
                _autostartCountdown = Math.Max(0, AppContext.ApplicationSettings.MeasmodeAutostartDelay);
            }

            // One immediate refresh, so the lists show their texts before the first tick 500 ms
            // later.
            RefreshView();
            tmrRefresh.Start();
        }

        private void MeasmodeGroupeFormV1_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The timer stops first and the countdown is cleared, so no tick refreshes or
            // autostarts while the groups are being stopped.
            tmrRefresh.Stop();
            _autostartCountdown = -1;

            using (new MeldaTra.UI.BCURWaitCursor(this, null))
            {
                // Stops all groups and saves their statistics.
                _measurement.Finished();

                // The data panel saves its settings before its views go to finished mode.
                uctGroupeData.PersistUISettings();
                uctGroupeData.GotoFinishedMode();
            }

            // Unpublished only after all groups have been stopped.
            AppContext.MeasurementMode = null;

            // Restores the priority saved in Load, and a failure is ignored as it is there.
            if (_priorityChanged)
            {
                try
                {
                    Process.GetCurrentProcess().PriorityClass = _priorityBefore;
                }
                catch (Exception)
                {
                }
            }
        }

        private void tmrRefresh_Tick(object sender, EventArgs e)
        {
            // The timer ticks twice a second, the autostart delay counts in seconds.
            if (_autostartCountdown >= 0 && (++_autostartTicks % 2) == 0)
            {
                // Reaching zero tries the start once and then disables the countdown with -1. If a
                // group still runs or stops at that moment, the autostart is dropped and not
                // retried.
                if (_autostartCountdown == 0)
                {
                    _autostartCountdown = -1;
                    // As "Start - all groups": not while a group runs or stops.
                    if (_measurement.IsStop)
                        _measurement.Start(_isFromSps);
                }
                else
                {
                    _autostartCountdown--;
                }
            }

            // The view refreshes on every tick, twice a second, whether or not an autostart is
            // pending.
            RefreshView();
        }

        private void tabGroupes_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedTab is null while the control has no pages.
            if (tabGroupes.SelectedTab == null) return;
            EBCPMeasGroupeType groupeType = (EBCPMeasGroupeType)tabGroupes.SelectedTab.Tag;
            // The group comes from the page Tag set in Init; the current task follows the
            // selection in that group's list, or is null if nothing is selected.
            _measFormController.CurrentUIGroupe = groupeType;
            _measFormController.CurrentUIDeviceTask = GetSelectedTask(groupeType);
            RefreshView();
        }

        #endregion form events

        #region toolbar

        private void tsbStart_Click(object sender, EventArgs e)
        {
            EBCPMeasGroupeType groupeType = _measFormController.CurrentUIGroupe;
            // Only on a false result is the group asked for tasks with a dirty state, and only
            // then is the check dialog offered.
            if (!_measurement.Start(groupeType, false))
            {
                IBCMMeasurementGroupeTask groupe = _measurement.Groups.GetGroupe(groupeType);
                if (groupe.HasDirtyStateTasks &&
                    MessageBox.Show(this, Resources.MeasmodeCheckConfigurationConflictMessage, Resources.MeasmodeCheckConfigurationConflictTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                    ShowCheckForm();
            }
            RefreshView();
        }

        private void tsbStop_Click(object sender, EventArgs e)
        {
            // The wait cursor stays while Stop runs, and RefreshView follows after it returns.
            using (new MeldaTra.UI.BCURWaitCursor(this, null))
            {
                _measurement.Stop(_measFormController.CurrentUIGroupe);
            }
            RefreshView();
        }

        private void tsbStartAll_Click(object sender, EventArgs e)
        {
            // A manual start or stop of all groups cancels a pending autostart.
            _autostartCountdown = -1;
            _measurement.Start(false);
            RefreshView();
        }

        private void tsbStopAll_Click(object sender, EventArgs e)
        {
            _autostartCountdown = -1;
            using (new MeldaTra.UI.BCURWaitCursor(this, null))
            {
                _measurement.Stop();
            }
            RefreshView();
        }

        private void tsbSettings_Click(object sender, EventArgs e)
        {
            EBCPMeasGroupeType groupeType = _measFormController.CurrentUIGroupe;
            // Only groups of the base task type can be configured; for other types the click does
            // nothing.
            CBCMMeasurementGroupeBaseTask groupe = _measurement.Groups.GetGroupe(groupeType) as CBCMMeasurementGroupeBaseTask;
            if (groupe == null) return;

            using (MeasModeConfigGroupeForm configForm = new MeasModeConfigGroupeForm(groupe))
            {
                configForm.ShowDialog(this);
            }

            // The list is rebuilt here because RefreshView refills only when the task count
            // changes, and a changed set of the same size would keep its old rows.
            FillTaskList(groupeType);
            RefreshView();
        }

        private void tsbCheck_Click(object sender, EventArgs e)
        {
            ShowCheckForm();
        }

        private void tsbQuit_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion toolbar

        #region station lists

        private ListView CreateTaskListView()
        {
            // Single selection of full rows means the first selected item is always the task.
            // HideSelection false keeps the selection visible when focus moves to the data views.
            ListView listView = new ListView();
            listView.Dock = DockStyle.Fill;
            listView.View = View.Details;
            listView.FullRowSelect = true;
            listView.HideSelection = false;
            listView.MultiSelect = false;
            listView.Columns.Add(Resources.Station, 120);
            listView.Columns.Add(Resources.TaskName, 120);
            listView.Columns.Add(Resources.Status, 110);
            listView.Columns.Add(Resources.Result, 70);
            listView.SelectedIndexChanged += TaskListSelectedIndexChanged;
            listView.MouseUp += TaskListMouseUp;
            listView.ItemDrag += TaskListItemDrag;
            return listView;
        }

        /// <summary>
        /// One row per task of the group; the row's tag holds the task.
        /// </summary>
        private void FillTaskList(EBCPMeasGroupeType groupeType)
        {
            ListView listView = _groupeLists[groupeType];
            IBCMMeasurementGroupeTask groupe = _measurement.Groups.GetGroupe(groupeType);

            // Items are recreated with empty texts; RefreshView fills the four columns later.
            listView.BeginUpdate();
            listView.Items.Clear();
            if (groupe != null && groupe.MeasTasks != null)
            {
                // Rows follow TaskPosition, not the order of MeasTasks.
                foreach (IBCMMeasurementDeviceTask task in groupe.MeasTasks.OrderBy(t => t.TaskPosition))
                {
                    // Four empty subitems match the four columns, so SetSubItemText can index 0 to
                    // 3.
                    ListViewItem item = new ListViewItem(new[] { "", "", "", "" });
                    item.Tag = task;
                    listView.Items.Add(item);
                }
            }
            listView.EndUpdate();
        }

        private IBCMMeasurementDeviceTask GetSelectedTask(EBCPMeasGroupeType groupeType)
        {
            ListView listView = _groupeLists[groupeType];
            // Null when nothing is selected, e.g. right after FillTaskList has cleared the items.
            return listView.SelectedItems.Count > 0 ? listView.SelectedItems[0].Tag as IBCMMeasurementDeviceTask : null;
        }

        private void TaskListSelectedIndexChanged(object sender, EventArgs e)
        {
            ListView listView = (ListView)sender;
            // A deselection leaves the current task as it is; only a new selection replaces it.
            if (listView.SelectedItems.Count == 0) return;
            _measFormController.CurrentUIDeviceTask = listView.SelectedItems[0].Tag as IBCMMeasurementDeviceTask;
        }

        /// <summary>
        /// A right click opens the station menu of the group (parameters, laboratory, task start and
        /// stop, ...).
        /// </summary>
        private void TaskListMouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right) return;
            ListView listView = (ListView)sender;
            // Only a right click on a row that holds a task goes on.
            ListViewItem item = listView.GetItemAt(e.X, e.Y);
            IBCMMeasurementDeviceTask task = item?.Tag as IBCMMeasurementDeviceTask;
            if (task == null) return;

            IBCMMeasurementGroupeTask groupe = _measurement.Groups.GetGroupe(_measFormController.CurrentUIGroupe);
            CBCMMeasurementGroupeBaseConfigController controller = groupe.Controller as CBCMMeasurementGroupeBaseConfigController;
            if (controller == null) return;

            // The menu works on the stored task configuration with the same TaskKey; without a
            // match no menu is shown.
            CBCPMeasTaskPersistence taskConfig = controller.Config.FirstOrDefault(t => t.TaskKey == task.TaskKey);
            if (taskConfig != null)
                controller.ShowDeviceTaskMenu(taskConfig, e.Location, listView);
        }

        /// <summary>
        /// A station is dragged onto a graph of the multigraph view.
        /// </summary>
        private void TaskListItemDrag(object sender, ItemDragEventArgs e)
        {
            IBCMMeasurementDeviceTask task = ((ListViewItem)e.Item).Tag as IBCMMeasurementDeviceTask;
            // The data format is the full type name of the interface, which a drop target has to
            // ask for to get the task back.
            if (task != null)
                DoDragDrop(new DataObject(typeof(IBCMMeasurementDeviceTask).FullName, task), DragDropEffects.Move);
        }

        #endregion station lists

        #region helpers

        private void SelectGroupe(EBCPMeasGroupeType groupeType)
        {
            // Selecting a different page raises tabGroupes_SelectedIndexChanged. The controller is
            // also set below, so it is right even when the page was already selected.
            foreach (TabPage page in tabGroupes.TabPages)
            {
                if ((EBCPMeasGroupeType)page.Tag == groupeType)
                    tabGroupes.SelectedTab = page;
            }
            _measFormController.CurrentUIGroupe = groupeType;
            _measFormController.CurrentUIDeviceTask = GetSelectedTask(groupeType);
        }

        private void ShowCheckForm()
        {
            using (MeasCheckForm checkForm = new MeasCheckForm(_measFormController))
            {
                // The IO and task configuration are checked again only when the dialog closes with
                // OK.
                if (checkForm.ShowDialog(this) == DialogResult.OK)
                {
                    using (new MeldaTra.UI.BCURWaitCursor(this, null))
                    {
                        _measurement.CheckIOAndTaskConfig(false);
                    }
                }
            }
            RefreshView();
        }

        /// <summary>
        /// Shows the state of the groups and their stations; called by the timer, so the task
        /// threads never touch the controls.
        /// </summary>
        private void RefreshView()
        {
            // Before Init there is nothing to show.
            if (_measurement == null || _measurement.Groups == null) return;

            foreach (EBCPMeasGroupeType groupeType in GroupeTypes)
            {
                CBCMMeasurementGroupeBaseTask groupe = _measurement.Groups.GetGroupe(groupeType) as CBCMMeasurementGroupeBaseTask;
                if (groupe == null) continue;

                ListView listView = _groupeLists[groupeType];
                // The list is rebuilt only when the task count differs from the number of rows.
                if (listView.Items.Count != groupe.MeasTasks.Count)
                    FillTaskList(groupeType);

                foreach (ListViewItem item in listView.Items)
                {
                    IBCMMeasurementDeviceTask task = item.Tag as IBCMMeasurementDeviceTask;
                    if (task == null) continue;
                    // Columns are station, task name, the group's text for the state, and the
                    // total of the last result; a missing device or result shows an empty cell.
                    SetSubItemText(item, 0, task.Device != null ? task.Device.StationName : "");
                    SetSubItemText(item, 1, task.TaskName);
                    SetSubItemText(item, 2, groupe.GetMeasDeviceStateText(task.State));
                    SetSubItemText(item, 3, task.LastResult != null ? task.LastResult.Total.ToString() : "");
                }
            }

            EBCPMeasGroupeType currentType = _measFormController.CurrentUIGroupe;
            IBCMMeasurementGroupeTask current = _measurement.Groups.GetGroupe(currentType);
            bool hasTasks = current != null && current.MeasTasks != null && current.MeasTasks.Count > 0;
            // Toolbar rules: Start needs stations and a group that is not started, Settings needs
            // a group that is not started, and Stop needs a started group.
            bool started = current != null && _measurement.IsGroupeStarted(currentType);

            tsbStart.Enabled = hasTasks && !started;
            tsbStop.Enabled = started;
            tsbSettings.Enabled = current != null && !started;
            tsbStopAll.Enabled = !_measurement.IsStop;
            // Starting all groups would start a running or stopping group again.
            tsbStartAll.Enabled = _measurement.IsStop;

            tsslGroupeState.Text = current != null ? string.Format("{0}: {1}", Resources.GroupeState, current.State) : "";
            // Shows the seconds left, e.g. the autostart text followed by "3 s", only while an
            // autostart is pending.
            tsslAutostart.Text = _autostartCountdown >= 0 ? string.Format("{0} {1} s", Resources.MeasurementAutostartText, _autostartCountdown) : "";
        }

        private static void SetSubItemText(ListViewItem item, int index, string text)
        {
            // Texts are assigned only when they differ, so the twice-a-second refresh does not set
            // every cell again.
            if (item.SubItems[index].Text != text)
                item.SubItems[index].Text = text;
        }

        protected bool UpdateLanguageUI()
        {
            // Replaces the designer texts with resource strings; the all-groups buttons join two
            // resources, e.g. Start and AllGroups as "Start - …".
            SuspendLayout();
            Text = Resources.MeasurementModeDigiControl;
            tsbStart.Text = Resources.Start;
            tsbStop.Text = Resources.Stop;
            tsbStartAll.Text = string.Format("{0} - {1}", Resources.Start, Resources.AllGroups);
            tsbStopAll.Text = string.Format("{0} - {1}", Resources.Stop, Resources.AllGroups);
            tsbSettings.Text = Resources.Settings;
            tsbCheck.Text = Resources.MAIN_FileCheckDevices;
            tsbCheck.ToolTipText = Resources.CommunicationCheckOfActiveStationsInMeasuringMode;
            tsbQuit.Text = Resources.Quit;
            ResumeLayout();
            return true;
        }

        #endregion helpers

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();

                // The form disposes the controller and measurement it took in Init and clears the
                // fields, so a later RefreshView returns at once.
                if (_measFormController != null)
                {
                    _measFormController.Dispose();
                    _measFormController = null;
                }

                if (_measurement != null)
                {
                    _measurement.Dispose();
                    _measurement = null;
                }
            }
            base.Dispose(disposing);
        }
    }
}
