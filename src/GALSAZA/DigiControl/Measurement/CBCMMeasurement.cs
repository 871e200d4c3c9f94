/*
 * Coordinates the measurement groups built from a device list. Init stores the list and creates
 * one group task per supported group type. It hooks each group's log event into a bounded log
 * collection, then runs an IO check of the assigned devices and a check of the task configuration.
 * Start and Stop act on all groups or on one group by type, and Stop blocks while pumping UI
 * messages until the group reports stopped or 30 seconds pass. Finished stops everything, persists
 * each group's statistics and raises OnFinishedEvent. Dispose unhooks the log handlers, disposes
 * the tasks and controllers, and leaves Groups and LogEntrys null.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using MeldaTra.Communication.Contracts;
using MeldaTra.Communication.Contracts.DeviceSearch;
using MeldaTra.Communication.Contracts.DeviceSearch.CheckTask.EventArg;
using MeldaTra.DeviceManager.Contracts;
using MeldaTra.Factory.Services;
using MeldaTra.Measurement.Contracts;
using MeldaTra.Measurement.Contracts.Enums;
using MeldaTra.Parameters.Contracts;
using MeldaTra.Utilities.Collections;
using GALSAZA.DigiControl.Measurement.Model;
using GALSAZA.DigiControl.Measurement.Groupes;
using GALSAZA.DigiControl.Resources;
using GALSAZA.Persistence.File;


namespace GALSAZA.DigiControl.Measurement
{
    public class CBCMMeasurement : CBCFServiceBase, IBCMMeasurement, INotifyPropertyChanged, IDisposable
    {
        /// <summary>
        /// Each group's log handler is removed before its tasks and controller are disposed, so no
        /// entry is added to LogEntrys while it is being cleared.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            DeviceList = null;

            foreach (var group in Groups)
            {
                group.LogEventChanel -= GroupeTaskLogEventChanel;
                foreach (var tasks in group.MeasTasks)
                {
                    tasks.Dispose();
                }
                // The group keeps no references to tasks that have just been disposed.
                group.MeasTasks.Clear();
                group.Controller.Dispose();
                group.Controller = null;
            }
            Groups.Clear(); 
            DeviceList = null;
            Groups = null;

            LogEntrys.Clear();
            LogEntrys = null;
            base.Dispose(disposing);
        }

        public IBCPDeviceList DeviceList { get; protected set; }

        /// <summary>
        /// Both checks run unconditionally, so both flags are refreshed even when the IO check
        /// fails. The result is true only if both pass.
        /// </summary>
        public bool CheckIOAndTaskConfig(bool isFromSps)
        {
            DeviceIoCheckOk = IoCheck(isFromSps);
            TaskConfigStateOk = ConfigCheck(isFromSps);

            return (DeviceIoCheckOk && TaskConfigStateOk);
        }
        public bool DemoModeAlreadyTested = false;
        public bool DeviceIoCheckOk { get; protected set; }

        public bool TaskConfigStateOk { get; protected set; }

        /// <summary>
        /// Groups must exist before CheckIOAndTaskConfig runs, because both checks read them. Since
        /// None and All are skipped and any other unhandled value throws, Count &gt; 2 holds only
        /// when Autonom, GroupeA and GroupeB all produced a group.
        /// </summary>
        public bool Init(IBCPDeviceList deviceList, bool isFromSps)
        {
            DeviceList = deviceList;

            Groups = CreateMeasurementGroupsList(deviceList);

            // The log collection is created with a limit of 1000 entries.
            LogEntrys = new LimitedObservableCollection<IBCMMeasurementLogEntry>(1000);

            CheckIOAndTaskConfig(isFromSps);

            return Groups.Count > 2 && DeviceIoCheckOk && TaskConfigStateOk;
        }

        /// <summary>
        /// Stop runs before persistence is updated. The method returns true even if a group did not
        /// report stopped within the timeout.
        /// </summary>
        public bool Finished()
        {
            // Stop all tasks
            Stop();

            // Save Stats
            foreach (var group in Groups)
            {
                group.Controller.UpdatePersistence();
            }
            OnFinishedEvent?.Invoke(this, new EventArgs());
            return true;
        }

        public bool Start(bool isFromSps)
        {
            // One group with dirty-state tasks blocks the whole start unless the
            // IgnoreMeasurementStartDeviceErrors setting is on. For example, with one dirty group
            // out of three and the setting off, the method returns false and no group starts.
            int dirtyStateDevices = Groups.Count(g => g.HasDirtyStateTasks);

            if (dirtyStateDevices > 0 && !AppContext.ApplicationSettings.IgnoreMeasurementStartDeviceErrors)
                return false;

            // This counts groups that were started, so the result is true when at least one group
            // had tasks.
            int startedTaskCount = 0;

            foreach (var group in Groups)
            {
                if (group.MeasTasks != null && group.MeasTasks.Count > 0)
                {
                    group.Start();
                    startedTaskCount++;
                }
            }

            return startedTaskCount > 0;
        }

        /// <summary>
        /// An unknown type throws NotImplementedException. Unlike the all-groups start, a group
        /// with dirty-state tasks is never started here whatever the setting, and a group in Error
        /// state or one that fails the demo check is refused.
        /// </summary>
        public bool Start(EBCPMeasGroupeType groupeType, bool isFromSps)
        {
            var g = Groups.FirstOrDefault(t => t.GroupeType == groupeType);
            if (g == null) throw new NotImplementedException(groupeType.ToString());

            if (!g.CheckIsDemoExecutable(isFromSps))
                return false;

            if (g.MeasTasks != null && g.MeasTasks.Count > 0 && !g.HasDirtyStateTasks &&
                g.State != EBCMMeasurementGroupeState.Error)
            {
                g.Start();
                return true;
            }
            return false;
        }

        public bool Stop()
        {
            foreach (var g  in Groups)
            {
                Stop(g.GroupeType);
            }
            return true;
        }

        /// <summary>
        /// First throws InvalidOperationException if no group has this type. IsStop is polled every
        /// 50 ms for up to 30000 ms, and the final IsStop is returned, so false means the wait
        /// timed out.
        /// </summary>
        public bool Stop(EBCPMeasGroupeType type)
        {
            var group = Groups.First(g => g.GroupeType == type);
            var ergStop = group.Stop();

            Stopwatch stopwatch = new Stopwatch();
            stopwatch.Start();
            while (!group.IsStop)
            {
                // Pumps the message loop so the UI thread keeps handling messages while it waits.
                Application.DoEvents();
                Thread.Sleep(50);
                Debug.WriteLine("Stop: " + group.GroupeType);
                if (stopwatch.ElapsedMilliseconds >= 30000)
                {
                    Debug.WriteLine("Stop quit: " + group.GroupeType);
                    break;
                }
            }
            return group.IsStop;
        }

        /// <summary>
        /// A group counts as started only while it is running and has not reported stopped.
        /// </summary>
        public bool IsGroupeStarted(EBCPMeasGroupeType type)
        {
            var group = Groups.First(g => g.GroupeType == type);
            return group.IsRunning && !group.IsStop;
        }

        public IBCMMeasurementGroupesList Groups
        {
            get; set;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public event EventHandler<EventArgs> OnFinishedEvent;

        /// <summary>
        /// True before Init or after Dispose, when Groups is null, and when every group reports
        /// stopped.
        /// </summary>
        public bool IsStop
        {
            get
            {
                if (Groups == null || Groups.Count == 0) return true;
                return Groups.Count(g => g.IsStop) == Groups.Count;
            }
        }

        public ObservableCollection<IBCMMeasurementLogEntry> LogEntrys
        {
            get;
            protected set;
        }

        /// <summary>
        /// Null arguments or entries are ignored. The lock serialises concurrent adds coming from
        /// different groups.
        /// </summary>
        private void GroupeTaskLogEventChanel(object sender, EBCMMeasurmentLoggingEventArgs e)
        {
            if (e != null && e.LogEntry != null)
            {
                lock (LogEntrys)
                {
                    LogEntrys.Add(e.LogEntry);
                }
            }
        }

        /// <summary>
        /// erzeugt Messgruppen
        /// </summary>
        private IBCMMeasurementGroupesList CreateMeasurementGroupsList(IBCPDeviceList deviceList)
        {
            CBCMMeasurementGroupeList groups = new CBCMMeasurementGroupeList();
            // Distinct drops repeated enum values, since Enum.GetValues lists aliases that share a
            // value more than once.
            var values = Enum.GetValues(typeof(EBCPMeasGroupeType)).Cast<EBCPMeasGroupeType>().Distinct();
            // One group is created per distinct enum value except None and All (the logger filter);
            // a new enum value must get a case here or creation throws.
            foreach (EBCPMeasGroupeType groupeType in values)
            {
                CBCMMeasurementGroupeBaseTask grpTask;
                switch (groupeType)
                {
                    case EBCPMeasGroupeType.None:
                    case EBCPMeasGroupeType.All:
                        continue;
                    case EBCPMeasGroupeType.Autonom:
                        grpTask = AppContext.GetService<CBCMMeasurementGroupeAutonomeTask>();
                        grpTask.GroupeType = groupeType;
                        grpTask.MeasTaskStatistic = deviceList.MeasGroupeAutonom_Tasks_Statistic;
                        break;
                    case EBCPMeasGroupeType.GroupeA:
                        // GroupeA and GroupeB use the same task type but get separate statistics
                        // from the device list.
                        grpTask = AppContext.GetService<CBCMMeasurementGroupeSpecialTask>();
                        grpTask.GroupeType = groupeType;
                        grpTask.MeasTaskStatistic = deviceList.MeasGroupeA_Tasks_Statistic;
                        break;
                    case EBCPMeasGroupeType.GroupeB:
                        grpTask = AppContext.GetService<CBCMMeasurementGroupeSpecialTask>();
                        grpTask.GroupeType = groupeType;
                        grpTask.MeasTaskStatistic = deviceList.MeasGroupeB_Tasks_Statistic;
                        break;
                    default:
                        throw new ArgumentOutOfRangeException();
                }
                // Persistence is initialised from the device list before the group is added;
                // Finished later calls UpdatePersistence on this controller.
                grpTask.Controller.InitPersistence(deviceList);

                // Dispose removes this subscription again.
                grpTask.LogEventChanel += GroupeTaskLogEventChanel;

                groups.Add(grpTask);
            }
            return groups;
        }

        private bool ConfigCheck(bool isFromSps)
        {
            // Dirty state is evaluated against DeviceList on every config check, before the task
            // states are gathered.
            Groups.CheckDirtyState(DeviceList);

            List<IBCMMeasurementDeviceTask> listTasksToCheck = new List<IBCMMeasurementDeviceTask>();
            foreach (var group in Groups)
            {
                listTasksToCheck.AddRange(group.MeasTasks);
            }

            return ConfigCheckLokal(listTasksToCheck, isFromSps);
        }

        /// <summary>
        /// führt einen IO-Check aller Geräte aus
        /// </summary>
        /// <returns></returns>
        private bool IoCheck(bool isFromSps)
        {
            // Each device is checked once even if several tasks use it, and tasks without a device
            // are skipped.
            List<IBCDDevice> listDevsToCheck = new List<IBCDDevice>();
            // suche alle Geräte heraus, die Messaufgaben zugewiesen sind
            List<IBCMMeasurementDeviceTask> measTasks = Groups.GetAllMeasTasks();
            foreach (var measTask in measTasks)
            {
                if (measTask.Device != null)
                    if (!listDevsToCheck.Contains(measTask.Device))
                        listDevsToCheck.Add(measTask.Device);
            }

            return IoCheckLokal(listDevsToCheck, isFromSps);
        }

        private bool IoCheckLokal(List<IBCDDevice> listDevsToCheck, bool isFromSps)
        {
            bool result = true;

            // When the check fails and the call came from the SPS, the result is replaced by the
            // IP-change evaluation. Otherwise the checker's result is returned unchanged.
            IBCCDeviceChecker checker = AppContext.GetService<IBCCDeviceChecker>();
            bool devicesOk = checker.StartCheckSync(listDevsToCheck, isFromSps);
            // Ergebnis analysieren
            if (!devicesOk && isFromSps)
            {
                result = PatchIoCheckIpChangedDevices(checker.DeviceStateLists, listDevsToCheck);
                return result;
            }

            return devicesOk;
        }

        /// <summary>
        /// prüft, ob nur die IP bei fehlerhaftem CheckDevice geaendert werden musste (Geräte-Paramter wurden angepasst)
        /// Dann wäre das Ok Ergebnis für weitere Verarbeitungen zu verwerfen
        /// und ein Ok zu generieren
        /// </summary>
        /// <param name="searchErgList"></param>
        /// <param name="devsToCheckList"></param>
        private bool PatchIoCheckIpChangedDevices(List<DevCheckBaseEventArgs> searchErgList,
            List<IBCDDevice> devsToCheckList)
        {
            // The patch applies only when Ok results plus UDP settings updates account for every
            // checked device. For example, with 4 devices, 3 Ok results and 1 UDP update whose
            // device also uses UDP, the counters reach 3 + 1 = 4 and the method returns true. If
            // one result is of another kind, 3 + 0 ≠ 4 and it returns false.
            int devCheckOkCount = searchErgList.Count(d => d is DevCheckOkEventArgs);
            int updateComSettingsCount =
                searchErgList.Count(d => d is DevCheckUpdateComSettingsEventArgs &&
                                         ((DevCheckUpdateComSettingsEventArgs)d).NewComSettings is IBCCSettingsUDP);
            int ipChangedRightCounter = 0;
            if (updateComSettingsCount > 0 && devsToCheckList.Count == devCheckOkCount + updateComSettingsCount)
            {
                foreach (var erg in searchErgList)
                {
                    if (erg is DevCheckUpdateComSettingsEventArgs)
                    {
                        DevCheckUpdateComSettingsEventArgs upCom = erg as DevCheckUpdateComSettingsEventArgs;
                        if (upCom.NewComSettings is IBCCSettingsUDP &&
                            upCom.Device.CommunicationSettings is IBCCSettingsUDP)
                        {
                            IBCCSettingsUDP newCom = upCom.NewComSettings as IBCCSettingsUDP;
                            IBCCSettingsUDP curCom = upCom.Device.CommunicationSettings as IBCCSettingsUDP;

                            // IP-Settings in die Geraetesettings uebernehmen
                            curCom.RemoteEndPoint = newCom.RemoteEndPoint;

                            ipChangedRightCounter++;
                        }
                    }
                }
            }

            // wenn der notwendigen IP-Change korrekt geklappt hat, wird True zurueckgegeben
            bool ipChangedOk = devCheckOkCount + ipChangedRightCounter == devsToCheckList.Count;
            return ipChangedOk;
        }

        private bool ConfigCheckLokal(IEnumerable<IBCMMeasurementDeviceTask> listTasksToCheck, bool isFromSps)
        {
            // Every task must be in the Ok configuration state; an empty list yields true.
            int errCounter = listTasksToCheck.Count(t => t.ConfigurationState != EBCMMeasurementTaskConfigurationState.Ok);
            return errCounter == 0;
        }


    }
}
