/*
 * Shows a measurement's log entries in a list view and appends qualifying entries to a text log
 * file. Init subscribes to the measurement's log collection, loads the combo items and the saved
 * level toggles, then builds the list once; later additions and removals arrive through
 * MeasurementLogEntrysCollectionChanged, which moves to the UI thread and calls AddLogEntry or
 * RemoveLogEntry. Changing the group combo or a level button resets the filter fields and rebuilds
 * the whole list through UpdateCurrentView. CheckLogFilter decides visibility per entry and also
 * counts errors and warnings, so those counters reflect the last rebuild plus entries added since.
 */
using MeldaTra.Factory;
using MeldaTra.Factory.Contracts;
using MeldaTra.Logging.Enums;
using MeldaTra.Measurement.Contracts;
using MeldaTra.Parameters.Contracts;
using MeldaTra.Utilities.ExceptionHandler;
using GALSAZA.DigiControl.Measurement.Groupes;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Resources = GALSAZA.DigiControl.Resources.Properties.Resources;

namespace GALSAZA.DigiControl.Measurement.Forms.Meas.Controls.Views
{
    using Resources = GALSAZA.DigiControl.Resources.Properties.Resources;
    public partial class ViewMeasurementLogger : ViewBaseUserControl
    {
        #region Private fields

        /// <summary>
        /// Group filter set from the combo index; entries of any other group are hidden and,
        /// because CheckLogFilter returns before its level switch, are not counted either.
        /// </summary>
        private EBCPMeasGroupeType _filterGroupeType;
        /// <summary>
        /// Maps each listed entry to its row, so RemoveLogEntry can find the row and AddLogEntry
        /// can skip entries already shown.
        /// </summary>
        private readonly LimitedDictionary<IBCMMeasurementLogEntry, ListViewItem> _dictCurrentShowEntrys = new LimitedDictionary<IBCMMeasurementLogEntry, ListViewItem>(1000);
        /// <summary>
        /// Stays false until Init finishes, so the handlers fired by Init's own combo and button
        /// changes return from UpdateCurrentView without building the list.
        /// </summary>
        private bool _isInitialize;
        private MeasFormController _measFormControler;

        private bool _filterShowError = true;
        private bool _filterShowInfo = true;
        private bool _filterShowWarning = true;
        /// <summary>
        /// Raised from CheckLogFilter for every error entry that passes the group filter, whether
        /// or not errors are shown.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler ErrorAvailableEvent;
        private IBCFAppContext _appContext;
        /// <summary>
        /// Incremented in CheckLogFilter and reset to zero at each rebuild.
        /// </summary>
        public long ErrorAvailable = 0;
        public long WarningsAvailable = 0;
        #endregion

        #region Constructor

        public ViewMeasurementLogger()
        {
            InitializeComponent();
        }

        #endregion

        #region Public or internal methodes

        internal void Init(MeasFormController measFormControler)
        {
            _measFormControler = measFormControler;
            // Subscribing first means entries added from here on reach the handler; they are
            // dropped from the view until _isInitialize is set, and the final rebuild then lists
            // them.
            _measFormControler.Measurement.LogEntrys.CollectionChanged += MeasurementLogEntrysCollectionChanged;

            _appContext = GlobalFactory.CurrentAppContext;

            cboGroupeFilter.Items.Clear();
            cboGroupeFilter.Items.AddRange(new object[]
            {
                Resources.AllGroups,Resources.SimpleDeviceGroup,Resources.DeviceListGroupA,Resources.DeviceListGroupB
            });
            // Fires cboGroupeFilter_SelectedIndexChanged, which sets the group filter to All; its
            // rebuild returns early because _isInitialize is still false.
            cboGroupeFilter.SelectedIndex = 0;

            // A change here fires cmdLevels_CheckStateChanged, which copies the saved state into
            // the matching filter field.
            cmdLevelErrors.Checked = _appContext.UserSettings.MeasurementShowLoggerLevelError;
            cmdLevelWarnings.Checked = _appContext.UserSettings.MeasurementShowLoggerLevelWarning;
            cmdLevelInfo.Checked = _appContext.UserSettings.MeasurementShowLoggerLevelInformation;

            _isInitialize = true;
            UpdateCurrentView();
        }

        /// <summary>
        /// Detaches from the log collection so later entries no longer reach the list or the log
        /// file; rows already shown stay.
        /// </summary>
        internal void GotoFinishedMode()
        {
            if (_measFormControler != null && _measFormControler.Measurement != null && _measFormControler.Measurement.LogEntrys != null)
                _measFormControler.Measurement.LogEntrys.CollectionChanged -= MeasurementLogEntrysCollectionChanged;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            if (_measFormControler != null && _measFormControler.Measurement != null && _measFormControler.Measurement.LogEntrys != null)
                _measFormControler.Measurement.LogEntrys.CollectionChanged -= MeasurementLogEntrysCollectionChanged;

            base.Dispose(disposing);
        }

        /// <summary>
        /// Stores the three level toggles in the user settings that Init reads them back from.
        /// </summary>
        public void PersistSave()
        {
            _appContext.UserSettings.MeasurementShowLoggerLevelError = cmdLevelErrors.Checked;
            _appContext.UserSettings.MeasurementShowLoggerLevelWarning = cmdLevelWarnings.Checked;
            _appContext.UserSettings.MeasurementShowLoggerLevelInformation = cmdLevelInfo.Checked;
        }

        #endregion

        #region Private methodes

        private void MeasurementLogEntrysCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Log entries are added by the task threads; the list view is updated on the UI thread,
            // asked of the form (a view on a tab never opened has no handle of its own yet).
            Control ui = FindForm() ?? (Control)this;
            if (ui.InvokeRequired)
            {
                // Queues this same handler with the same arguments on the UI thread and returns;
                // the queued call finds InvokeRequired false and does the work.
                ui.BeginInvoke(new NotifyCollectionChangedEventHandler(MeasurementLogEntrysCollectionChanged), sender, e);
                return;
            }
            lock (lockUpdate)
            {
                // Only Add and Remove are handled; any other collection action leaves the list as
                // it is.
                switch (e.Action)
                {
                    case NotifyCollectionChangedAction.Add:
                        AddLogEntry(e.NewItems, lvLogs, true);
                        break;
                    case NotifyCollectionChangedAction.Remove:
                        RemoveLogEntry(e.OldItems, lvLogs);
                        break;
                }
            }
        }

        /// <summary>
        /// Static, so all instances of this view share one lock.
        /// </summary>
        private static readonly object lockUpdate = new object();

        [PostSharp.Aspects.Advices.BeginInvokeBoolean(ForceOnMainThread = true)]
        private void UpdateCurrentView()
        {
            if (!_isInitialize)
                return;

            lock (lockUpdate)
            {
                // The counters are recounted from scratch as every entry passes through
                // CheckLogFilter again.
                ErrorAvailable = 0;
                WarningsAvailable = 0;
                lvLogs.BeginUpdate();

                lvLogs.Items.Clear();
                _dictCurrentShowEntrys.Clear();
                // saveToLogfile is false so a rebuild does not write entries to the log file a
                // second time.
                AddLogEntry(_measFormControler.Measurement.LogEntrys, lvLogs, false);

                lvLogs.EndUpdate();
            }
        }

        [PostSharp.Aspects.Advices.BeginInvokeBoolean(ForceOnMainThread = true)]
        private void AddLogEntry(IList entrys, ListView listView, bool saveToLogfile)
        {
            // An empty batch returns before BeginUpdate, so the list is not touched.
            if (entrys.Count == 0)
                return;

            listView.BeginUpdate();
            try
            {

                var items = new List<ListViewItem>(entrys.Count);

                bool showEntry = false;
                foreach (IBCMMeasurementLogEntry entry in entrys)
                {
                    showEntry = CheckLogFilter(_filterGroupeType, _filterShowInfo, _filterShowWarning, _filterShowError, entry);

                    string groupe = CBCMMeasurementGroupeBaseTask.GetGroupeTypeText(entry.Groupe);
                    string logline = "";
                    // A setting of 2 or lower writes all three levels, 3 writes warnings and
                    // errors, 4 writes errors only; e.g. with 3 a warning is written and an
                    // information entry is not. Debug and other levels never get a line.
                    if (entry.Level == EBCLLogLevel.Information && _appContext.ApplicationSettings.MeasmodeErrorLogFileLevel <= 2 ||
                        entry.Level == EBCLLogLevel.Warning && _appContext.ApplicationSettings.MeasmodeErrorLogFileLevel <= 3 ||
                        entry.Level == EBCLLogLevel.Error && _appContext.ApplicationSettings.MeasmodeErrorLogFileLevel <= 4)
                    {
                        string taskdevice = "";
                        if (entry is IBCMMeasurementLogEntryDeviceTask && ((IBCMMeasurementLogEntryDeviceTask)entry).DeviceTask.Device != null)
                            taskdevice = ((IBCMMeasurementLogEntryDeviceTask)entry).DeviceTask.Device.ToString();

                        // Time is the DateTime's default text plus three-digit milliseconds, e.g.
                        // 7 ms becomes ",007"; fields are level, device and text, joined by " | "
                        // and ended with a newline.
                        logline = string.Format("{0},{1} | {2} | {3} | {4}\n", entry.Occure, entry.Occure.Millisecond.ToString("000"), entry.Level.ToString(),
                            taskdevice, entry.Text);

                    }
                    if (saveToLogfile && !string.IsNullOrEmpty(logline))
                    {
                        try
                        {
                            string logFilePath = _appContext.ApplicationSettings.DirectoryService + "\\MeasmodeErrorLogFile.txt";
                            if (!File.Exists(logFilePath))
                            {
                                File.WriteAllText(logFilePath, logline);
                            }
                            else
                            {
                                long length = new FileInfo(logFilePath).Length;
                                // Above 10,000,000 bytes the file is cut: the text is read, the
                                // last newline at or before 100,000 characters from the end is
                                // found, and only what follows it is kept. E.g. 10,500,000
                                // characters: the search starts at 10,400,000 and roughly the
                                // final 100,000 characters remain.
                                if (length > 10000000)
                                {
                                    string old = File.ReadAllText(logFilePath);
                                    length = old.Length;
                                    int pos = old.LastIndexOf('\n', (int)length - 100000);

                                    File.Delete(logFilePath);
                                    // Polls until the deleted file is gone before writing the
                                    // shortened text under the same name.
                                    while (File.Exists(logFilePath))
                                    {
                                        Thread.Sleep(1);
                                    }
                                    File.WriteAllText(logFilePath, old.Substring(pos + 1));
                                }


                                // Runs after any shortening, so the new line lands at the end of
                                // the kept text.
                                File.AppendAllText(logFilePath, logline);
                            }
                        }
                        catch (Exception ex)
                        {
                            // A line the file refuses is shown as an error; the entry is still listed.
                            ExceptionHandlerReady.ShowExeption(ex);
                        }
                    }

                    if (showEntry)
                    {
                        // Skips entries that already have a row, e.g. one listed by a rebuild and
                        // then delivered again by an add event.
                        if (_dictCurrentShowEntrys.ContainsKey(entry))
                            continue;

                        string subitem = Resources.Unknown;
                        switch (entry.Level)
                        {
                            case EBCLLogLevel.Information:
                                subitem = Resources.Information;
                                break;
                            case EBCLLogLevel.Warning:
                                subitem = Resources.Warning;
                                break;
                            case EBCLLogLevel.Error:
                                subitem = Resources.Error;
                                break;
                        }

                        var entryItem = new ListViewItem(subitem);
                        // Same time text as the log file line, without the level, device and
                        // message fields.
                        entryItem.SubItems.Add(string.Format("{0},{1}", entry.Occure, entry.Occure.Millisecond.ToString("000")));
                        entryItem.SubItems.Add(groupe);

                        if (entry is IBCMMeasurementLogEntryDeviceTask)
                        {
                            var deviceTask = entry as IBCMMeasurementLogEntryDeviceTask;
                            // A device task entry whose task has no device gets no row, though its
                            // log line, with an empty device field, has already been written
                            // above.
                            if (deviceTask.DeviceTask.Device == null)
                                continue;

                            entryItem.SubItems.Add(deviceTask.DeviceTask.Device.ToString());
                            entryItem.SubItems.Add(deviceTask.DeviceTask.ToString());
                        }
                        else
                        {
                            // Two empty cells keep the message in the last column for entries
                            // without a device task.
                            entryItem.SubItems.Add("");
                            entryItem.SubItems.Add("");
                        }
                        entryItem.SubItems.Add(entry.Text);

                        items.Add(entryItem);
                        _dictCurrentShowEntrys.Add(entry, entryItem);
                        entryItem = null;
                    }
                }


                // Removes a single row, the one at index 999, per call once the list holds 1000 or
                // more rows.
                if (listView.Items.Count >= 1000) listView.Items.RemoveAt(999);
                foreach (var item in items)
                {
                    // Each row goes to the top, so within a batch the last entry ends up first and
                    // the newest entries lead the list.
                    listView.Items.Insert(0, item);
                }
                items.Clear();
                items = null;
            }
            catch (Exception)
            {
            }
            listView.EndUpdate();
        }

        [PostSharp.Aspects.Advices.BeginInvokeBoolean(ForceOnMainThread = true)]
        private void RemoveLogEntry(IList entrysToRemove, MeldaTra.UI.Controls.ListView.BufferedListView listView)
        {
            // Entries that never got a row, because they were filtered out or skipped, have no map
            // entry and are passed over.
            foreach (IBCMMeasurementLogEntry entry in entrysToRemove)
            {
                if (_dictCurrentShowEntrys.ContainsKey(entry))
                    listView.Items.Remove(_dictCurrentShowEntrys[entry]);
            }
        }

        #endregion

        #region Control methodes

        private bool CheckLogFilter(EBCPMeasGroupeType groupeType, bool showInfo, bool showWarning, bool showError, IBCMMeasurementLogEntry logEntry)
        {
            // Group mismatch hides the entry before it is counted.
            if (groupeType != EBCPMeasGroupeType.All && logEntry != null && logEntry.Groupe != groupeType)
                return false;
            switch (logEntry.Level)
            {
                // These levels are never shown and never counted.
                case EBCLLogLevel.Debug:
                case EBCLLogLevel.Verbose:
                case EBCLLogLevel.Trace:
                case EBCLLogLevel.Failure:
                    return false;
                case EBCLLogLevel.Information:
                    if (!showInfo)
                        return false;
                    break;
                case EBCLLogLevel.Warning:
                    // Counted before the toggle is checked, so hidden warnings still add to
                    // WarningsAvailable.
                    WarningsAvailable++;
                    if (!(showWarning))
                        return false;
                    break;
                case EBCLLogLevel.Error:
                    ErrorAvailable++;
                    ErrorAvailableEvent(this, null);
                    if (!(showError))
                        return false;
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }
            return true;
        }

        private void cboGroupeFilter_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Indexes follow the item order set in Init: all groups, simple group, group A, group
            // B. Any other index, such as -1, leaves the filter as it was but still rebuilds.
            switch (cboGroupeFilter.SelectedIndex)
            {
                case 0:
                    _filterGroupeType = EBCPMeasGroupeType.All;
                    break;
                case 1:
                    _filterGroupeType = EBCPMeasGroupeType.SimpleGroup;
                    break;
                case 2:
                    _filterGroupeType = EBCPMeasGroupeType.DeviceGroupA;
                    break;
                case 3:
                    _filterGroupeType = EBCPMeasGroupeType.DeviceGroupB;
                    break;
            }

            UpdateCurrentView();
        }

        private void cmdLevels_CheckStateChanged(object sender, EventArgs e)
        {
            var button = sender as ToolStripButton;
            if (button == null)
                return;

            // Any button other than the error and warning buttons updates the information filter.
            if (button.Equals(cmdLevelErrors))
                _filterShowError = button.Checked;
            else if (button.Equals(cmdLevelWarnings))
                _filterShowWarning = button.Checked;
            else
                _filterShowInfo = button.Checked;

            UpdateCurrentView();
        }
        #endregion

        private void ViewMeasurementLogger_Load(object sender, EventArgs e)
        {
            UpdateLanguageUI();
        }
        /// <summary>
        /// Replaces the German texts set by InitializeComponent with the current resource strings
        /// when the control loads; it always returns true.
        /// </summary>
        protected bool UpdateLanguageUI()
        {
            SuspendLayout();

            tslGroup.Text = Resources.DeviceGroup;
            tslLevel.Text = Resources.Level;
            cmdLevelErrors.Text = Resources.Errors;
            cmdLevelWarnings.Text = Resources.Warnings;
            cmdLevelInfo.Text = Resources.Informations;

            clhMessageType.Text = Resources.EventType;
            clhDateTime.Text = Resources.Time;
            colGroupe.Text = Resources.DeviceGroup;
            colDevice.Text = Resources.Device;
            colDeviceTask.Text = Resources.DeviceTask;
            clhDescription.Text = Resources.Description;


            ResumeLayout();
            return true;
        }

    }
}
