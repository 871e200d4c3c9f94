/*
 * Checks a measurement's device setup before it runs and turns the findings into one result row
 * per device, then applies the actions the user keeps. Init stores the measurement and builds the
 * rows from its groups' tasks. StartResultBuilder resets the rows, starts an asynchronous device
 * I/O check and then marks rows whose task configuration state is off. Checker events are
 * marshalled to the SynchronizationContext and update rows and progress until the stop event.
 * ExceuteUserAction applies the selected actions, re-checks the measurement and rebuilds the rows,
 * while MeasCheckActionList pairs actions with their localized names.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using MeldaTra.Communication.Contracts;
using MeldaTra.Communication.Contracts.DeviceSearch;
using MeldaTra.DeviceManager.Contracts;
using MeldaTra.Logging.Contracts;
using MeldaTra.Measurement.Contracts;
using MeldaTra.Measurement.Contracts.Enums;
using MeldaTra.Parameters.Contracts;
using MeldaTra.Parameters.Contracts.SystemDeviceId;
using MeldaTra.Parameters.Data;
using MeldaTra.Reflection.Attribute.Propertys;
using MeldaTra.Resources.Contracts;
using MeldaTra.Utilities.Collections;
using GALSAZA.DigiControl.Resources;

namespace GALSAZA.DigiControl.Measurement.Forms.Meas.Checker
{

    /// <summary>
    /// Exposes progress, running state and validity as change-notifying properties for binding.
    /// CheckIsRunning and CheckIsNotRunning are separate fields that StartResultBuilder and the
    /// stop handler keep opposite; neither is derived from the other.
    /// </summary>
    public class MeasCheckController : CBCPDataObject, IBCPSupportSynchronizationContext
    {
        
    

       
                /// <summary>
                /// Upper bound of the progress display. It is first set to the number of devices
                /// handed to the checker, then replaced by the checker's init event if one arrives.
                /// </summary>
                public int CheckProggressMax
    {
        get
        {
            return _checkProggressMax;
        }
        set
        {
            _checkProggressMax = value;
            NotifyPropertyChanged("CheckProggressMax");
        }
    }
                /// <summary>
                /// Advanced from each checker event's CurProgress, after the row for that event has
                /// been updated.
                /// </summary>
                public int CheckProggressCurrent
    {
        get
        {
            return _checkProggressCurrent;
        }
        set
        {
            _checkProggressCurrent = value;
            NotifyPropertyChanged("CheckProggressCurrent");
        }
    }
                public bool CheckIsRunning
    {
        get
        {
            return _checkIsRunning;
        }
        set
        {
            _checkIsRunning = value;
            NotifyPropertyChanged("CheckIsRunning");
        }
    }
                public bool CheckIsNotRunning
    {
        get
        {
            return _checkIsNotRunning;
        }
        set
        {
            _checkIsNotRunning = value;
            NotifyPropertyChanged("CheckIsNotRunning");
        }
    }
                /// <summary>
                /// Within this class it is only ever set to true, after ExceuteUserAction's
                /// re-check reports both the device I/O check and the task configuration state as
                /// ok.
                /// </summary>
                public bool IsAllValid
    {
        get
        {
            return _isAllValid;
        }
        set
        {
            _isAllValid = value;
            NotifyPropertyChanged("IsAllValid");
        }
    }
                /// <summary>
                /// Holds one row per distinct device system id. The setter raises no change
                /// notification; CreateAllResultItems clears and refills the same instance instead
                /// of assigning a new one.
                /// </summary>
                [ABCRPropertyAttributeNoUserEditable]
    public NotifyObservableCollection<MeasCheckResultItem> ResultItems
    {
        get
        {
            return _resultItems;
        }
        set
        {
            _resultItems = value;
        }
    }
                /// <summary>
                /// Target used to marshal checker events onto the form's thread. When it is null,
                /// the handlers run on whatever thread raises the event.
                /// </summary>
                [ABCRPropertyAttributeNoUserEditable]
    public ISynchronizeInvoke SynchronizationContext
    {
        get
        {
            return _synchronizationContext;
        }
        set
        {
            _synchronizationContext = value;
        }
    }
        #region fields

        private int _checkProggressMax;
        private int _checkProggressCurrent;
        private bool _checkIsRunning;
        private bool _checkIsNotRunning;
        private bool _isAllValid;
        /// <summary>
        /// The measurement under check, set by Init. Every check and every user action reads or
        /// changes it.
        /// </summary>
        private IBCMMeasurement _measuremenToCheck;
        /// <summary>
        /// The checker of the current run, if any. It is kept so a new run can cancel it and detach
        /// its events.
        /// </summary>
        private IBCCDeviceChecker _deviceIoChecker;
        private NotifyObservableCollection<MeasCheckResultItem> _resultItems;
        private ISynchronizeInvoke _synchronizationContext;

        #endregion

        

        /// <summary>
        /// Creates the row collection once, so later rebuilds clear and refill this same instance.
        /// </summary>
        protected override void InitializeInternal()
        {
            ResultItems = new NotifyObservableCollection<MeasCheckResultItem>();
        }



        /// <summary>
        /// Must run before StartResultBuilder or ExceuteUserAction, since both use the stored
        /// measurement and its rows.
        /// </summary>
        public void Init(IBCMMeasurement measuremenToCheck)
        {
            _measuremenToCheck = measuremenToCheck;
            CreateAllResultItems();
            
        }


       
        /// <summary>
        /// Order matters. Rows are reset first so old actions do not survive. The I/O check is
        /// started and returns at once, and the dirty-state pass then runs synchronously while
        /// checker results may still be arriving. The running flags stay set until the checker's
        /// stop event.
        /// </summary>
        public void StartResultBuilder()
        {
            CheckIsRunning = true;
            CheckIsNotRunning = false;
            Reset();
            DoIOCheck();
            DoDirtyStateCheck();
        }

        private void DoDirtyStateCheck()
        {
            // Only tasks with a configuration state other than None reach the handler.
            List<IBCMMeasurementDeviceTask> allTasks = _measuremenToCheck.Groups.GetAllMeasTasks();
            foreach (IBCMMeasurementDeviceTask task in allTasks)
            {
                if (task.ConfigurationState != EBCMMeasurementTaskConfigurationState.None) HandelDirtyStateTask(task);
            }
        }

        private void HandelDirtyStateTask(IBCMMeasurementDeviceTask dirtyTask)
        {
            // First throws when no row has the task's device key. Rows built by
            // CreateAllResultItems cover every task key, so the row list must match this
            // measurement.
            MeasCheckResultItem myResItemToChange = ResultItems.First(c => c.DeviceSystemId == dirtyTask.MeasDeviceKey);
            // Each non-ok state selects a repairing action and a localized explanation. Ok and
            // None leave the row as the I/O check left it.
            switch (dirtyTask.ConfigurationState)
            {
                case EBCMMeasurementTaskConfigurationState.Ok:
                case EBCMMeasurementTaskConfigurationState.None:
                    break;
                case EBCMMeasurementTaskConfigurationState.CfgBCSDL:
                    myResItemToChange.SelectedAction = MeasCheckActionEnum.CompletelyRemoveDeviceInAllTasks;
                    myResItemToChange.InfoText = Resources.Properties.Resources.DeviceNotPresentInDeviceList;
                    break;
                case EBCMMeasurementTaskConfigurationState.Cfg0To0NOTSetAndIs1To1:
                    myResItemToChange.SelectedAction = MeasCheckActionEnum.ChangeTaskY1Y2Settings;
                    myResItemToChange.SelectedAction = MeasCheckActionEnum.ChangeDeviceY1Y2SettingsToOn;
                    myResItemToChange.InfoText = Resources.Properties.Resources.DeviceWasOriginallyConfiguredToSeparatedDataLogging;
                    break;
                case EBCMMeasurementTaskConfigurationState.Cfg1To1NOTSetAndIs0To0:
                    myResItemToChange.SelectedAction = MeasCheckActionEnum.ChangeTaskY1Y2Settings;
                    myResItemToChange.SelectedAction = MeasCheckActionEnum.ChangeDeviceY1Y2SettingsToOff;
                    myResItemToChange.InfoText = Resources.Properties.Resources.DeviceWasOriginallyConfiguredNotToSeparatedDataLogging;
                    break;
                case EBCMMeasurementTaskConfigurationState.CfgDeviceNotAssignedToGroup:
                    myResItemToChange.SelectedAction = MeasCheckActionEnum.ChangeDeviceGroupe;
                    myResItemToChange.InfoText = Resources.Properties.Resources.DeviceWasOriginallyAssignedToDeviceGroup;
                    break;
                case EBCMMeasurementTaskConfigurationState.CfgDeviceIsAssignedTwice:
                    myResItemToChange.SelectedAction = MeasCheckActionEnum.RemoveDeviceInThisTask;
                    myResItemToChange.InfoText = Resources.Properties.Resources.DeviceAssignedSeveralTimesToDeviceGroup;
                    break;

                // A state not listed here throws, so a new state in the enum needs its own case
                // here.
                default:
                    throw new System.ArgumentOutOfRangeException();

            }
        }

        private void DoIOCheck()
        {
            if (_deviceIoChecker != null)
            {//Since it was not finished yet cancel the current check
                _deviceIoChecker.CancelCheck();
                
                // Handlers are detached before the reference is dropped, so the cancelled
                // checker's later events no longer reach this controller.
                _deviceIoChecker.CheckStateEvent -= DeviceCheckerCheckStateEvent;
                _deviceIoChecker.StopEvent -= DeviceCheckerStopEvent;
                _deviceIoChecker = null;
            }
            // A fresh checker is taken from the application's services for each run.
            _deviceIoChecker = base.AppContext.GetService<IBCCDeviceChecker>();

            var devicesToCheck = _measuremenToCheck.Groups.GetAllMeasDevices();

            CheckProggressCurrent = 0;
            // Example: a measurement with four devices starts the progress at 0 of 4.
            CheckProggressMax = devicesToCheck.Count;
            // Handlers are attached before StartCheck so that no early event is missed.
            _deviceIoChecker.CheckStateEvent += DeviceCheckerCheckStateEvent;
            _deviceIoChecker.StopEvent +=DeviceCheckerStopEvent;
            _deviceIoChecker.StartCheck(devicesToCheck, true);
        }

        /// <summary>
        /// Ends the run: it flips the running flags and turns every row still in process into
        /// no-action-required.
        /// </summary>
        private void DeviceCheckerStopEvent(object sender, System.EventArgs e)
        {
            // The checker reports from its own thread; the results go to the UI thread of the form.
            if (SynchronizationContext != null && SynchronizationContext.InvokeRequired)
            {
                // Re-posts this same handler with its arguments to the form thread and returns. On
                // that thread InvokeRequired is false, so the second call falls through to the
                // work below.
                SynchronizationContext.BeginInvoke(new System.EventHandler(DeviceCheckerStopEvent), new object[] { sender, e });
                return;
            }
            CheckIsRunning = false;
            CheckIsNotRunning = true;
            EndResultBuidler();
        }

        private void DeviceCheckerCheckStateEvent(object sender, MeldaTra.Communication.Contracts.DeviceSearch.CheckTask.EventArg.DevCheckBaseEventArgs e)
        {
            if (SynchronizationContext != null && SynchronizationContext.InvokeRequired)
            {
                SynchronizationContext.BeginInvoke(new System.EventHandler<MeldaTra.Communication.Contracts.DeviceSearch.CheckTask.EventArg.DevCheckBaseEventArgs>(DeviceCheckerCheckStateEvent), new object[] { sender, e });
                return;
            }
            // An init event only resets the progress range and carries no device result.
            if (e is MeldaTra.Communication.Contracts.DeviceSearch.CheckTask.EventArg.DevCheckProgressInitEventArgs)
            {
                CheckProggressMax = e.MaxProgress;
                CheckProggressCurrent = e.CurProgress;
                return;
            }
            
            // The row is updated before the progress value, so a progress change is seen only
            // after that device's row has changed.
            HandelIOCheck(e);
            
            CheckProggressCurrent = e.CurProgress;
        }

        /// <summary>
        /// Maps each result type to a row action, finding the row by comparing its Device with the
        /// event's. An event for a device without a row is ignored, while an unknown event type
        /// throws.
        /// </summary>
        private void HandelIOCheck( MeldaTra.Communication.Contracts.DeviceSearch.CheckTask.EventArg.DevCheckBaseEventArgs e)
        {
            if (e is MeldaTra.Communication.Contracts.DeviceSearch.CheckTask.EventArg.DevCheckOkEventArgs)
            {
                MeasCheckResultItem myResItemToChange = ResultItems.FirstOrDefault(i => i.Device == e.Device);
                if (myResItemToChange != null)  
                {
                    // An ok result only replaces an action that is still in process. An action
                    // already set by a miss or by the dirty-state check is kept.
                    if(myResItemToChange.SelectedAction == MeasCheckActionEnum.CheckInProcess)
                    {
                        myResItemToChange.SelectedAction = MeasCheckActionEnum.NoActionRequired;
                        myResItemToChange.InfoText = Resources.Properties.Resources.DeviceIsOnline;
                    }

                }
            }
            else if (e is MeldaTra.Communication.Contracts.DeviceSearch.CheckTask.EventArg.DevCheckMissEventArgs)
            {
                MeasCheckResultItem myResItemToChange = ResultItems.FirstOrDefault(i => i.Device == e.Device);
                if (myResItemToChange != null)  
                {
                    // A missing device and a different device answering both lead to removing the
                    // device from every task.
                    myResItemToChange.SelectedAction = MeasCheckActionEnum.CompletelyRemoveDeviceInAllTasks;
                    myResItemToChange.InfoText = Resources.Properties.Resources.DeviceWasNotFound;
                }
            }
            else if (e is MeldaTra.Communication.Contracts.DeviceSearch.CheckTask.EventArg.DevCheckOtherDeviceEventArgs)
            {
                MeasCheckResultItem myResItemToChange = ResultItems.FirstOrDefault(i => i.Device == e.Device);
                if (myResItemToChange != null) 
                {
                    myResItemToChange.SelectedAction = MeasCheckActionEnum.CompletelyRemoveDeviceInAllTasks;
                    myResItemToChange.InfoText = Resources.Properties.Resources.FoundAnotherDevice;
                }
               
            }
            else if(e is MeldaTra.Communication.Contracts.DeviceSearch.CheckTask.EventArg.DevCheckUpdateComSettingsEventArgs)
            {
                MeasCheckResultItem myResItemToChange = ResultItems.FirstOrDefault(i => i.Device == e.Device);
                if (myResItemToChange != null)  
                {
                    myResItemToChange.SelectedAction = MeasCheckActionEnum.UpdateDeviceWithNewFoundComSettings;
                    myResItemToChange.InfoText = Resources.Properties.Resources.FoundDeviceWithDifferentCommunicationParameters;
                    // The found settings are stored on the row and are applied to the device only
                    // when the user executes this action.
                    myResItemToChange.NewComSettings = ((MeldaTra.Communication.Contracts.DeviceSearch.CheckTask.EventArg.DevCheckUpdateComSettingsEventArgs)e).NewComSettings;
                }
               
            }
            else throw new System.NotImplementedException(e.GetType().ToString());
            
            
        }

        /// <summary>
        /// Builds one row per distinct device key across all groups, taking tasks in TaskPosition
        /// order within each group. The first group and task that mention a key supply the row's
        /// task and group type.
        /// </summary>
        private void CreateAllResultItems()
        {
            ResultItems.Clear();
            foreach (var grp in _measuremenToCheck.Groups)
            {//Do not Add the devices twice 
                foreach (var task in grp.MeasTasks.OrderBy(t=>t.TaskPosition))
                {
                    MeasCheckResultItem myResItem = ResultItems.FirstOrDefault(m => m.DeviceSystemId == task.MeasDeviceKey);
                    if(myResItem!= null)
                    {//Device settings are the same => no need to configure anything
                        continue;
                    }
                    
                    int sid;
                    // When the key is not numeric, TryParse leaves sid at 0, and that value is
                    // passed to GetEntry.
                    int.TryParse(task.MeasDeviceKey, out sid);
                    IBCSystemDeviceIdItem mySID = base.AppContext.ApplicationSettings.SystemDeviceIds.GetEntry(sid);
                    myResItem = new MeasCheckResultItem(task, grp.GroupeType, mySID);
                    ResultItems.Add(myResItem);
                }
            }
        }

        /// <summary>
        /// Lets each row clear its own result before a new run.
        /// </summary>
        private void Reset()
        {
            foreach (MeasCheckResultItem myItem in ResultItems)
            {
                myItem.Reset();
            }
        }

        /// <summary>
        /// Devices the checker never reported on end as no-action-required instead of staying in
        /// process.
        /// </summary>
        private void EndResultBuidler()
        {
            foreach (MeasCheckResultItem myItem in ResultItems)
            {
                if (myItem.SelectedAction == MeasCheckActionEnum.CheckInProcess)
                {
                    myItem.SelectedAction = MeasCheckActionEnum.NoActionRequired;
                }
            }
        }

        /// <summary>
        /// Only rows whose ExecuteSelectedAction flag is set are applied, in row order. Afterwards
        /// the measurement is re-checked and the row list is rebuilt, so every row and its
        /// selection from this pass is replaced.
        /// </summary>
        public void ExceuteUserAction()
        {
            foreach (var resultItem in ResultItems)
            {
                if(!resultItem.ExecuteSelectedAction)
                {
                    // Nothing to do for this action
                    continue;
                }
                
                switch (resultItem.SelectedAction)
                {
                    case MeasCheckActionEnum.NoActionRequired:
                        break;
                    case MeasCheckActionEnum.CheckInProcess:
                        break;
                    case MeasCheckActionEnum.CompletelyRemoveDeviceInAllTasks:
                        //Remove the System Device ID in all tasks
                        _measuremenToCheck.Groups.RemoveAllDeviceTasks(resultItem.DeviceSystemId);
                        //set Measurement flag
                        if(resultItem.Device!=null) resultItem.Device.MeasGroupe = EBCPMeasGroupeType.None;
                        break;
                    case MeasCheckActionEnum.RemoveDeviceInThisTask:
                        //Remove only the tasks that assign the device a second time (with their slave)
                        foreach (IBCMMeasurementGroupeTask grp in _measuremenToCheck.Groups)
                        {
                            // ToList takes a snapshot so tasks can be removed from MeasTasks
                            // during the loop. A master task's slave is removed with it so no
                            // slave stays behind without its master.
                            foreach (var task in grp.MeasTasks.Where(t => t.MeasDeviceKey == resultItem.DeviceSystemId && t.ConfigurationState == EBCMMeasurementTaskConfigurationState.CfgDeviceIsAssignedTwice).ToList())
                            {
                                grp.MeasTasks.Remove(task);
                                if (task is IBCMMeasurementDeviceMasterTask) grp.MeasTasks.Remove(((IBCMMeasurementDeviceMasterTask)task).Slave);
                            }
                        }
                        break;
                    case MeasCheckActionEnum.UpdateDeviceWithNewFoundComSettings:

                        // Only the remote endpoint is copied. Both the found settings and the
                        // device's current settings are treated as UDP settings.
                        IBCCSettingsUDP udp = resultItem.NewComSettings as IBCCSettingsUDP;
                        IBCCSettingsUDP udpDevice = resultItem.Device.CommunicationSettings as IBCCSettingsUDP;
                        udpDevice.RemoteEndPoint = udp.RemoteEndPoint;
                        break;
                    case MeasCheckActionEnum.ChangeDeviceY1Y2SettingsToOn:
                        //an perfomrence task measurment is not allowes => settings physical directly
                        resultItem.Device.MeasYChanelSeparatelyActive = true;

                        break;
                    case MeasCheckActionEnum.ChangeDeviceY1Y2SettingsToOff:
                        //physical directly
                        resultItem.Device.MeasYChanelSeparatelyActive = false;
                        break;
                    case MeasCheckActionEnum.ChangeTaskY1Y2Settings:
                        //Update the task config
                        IBCMMeasurementGroupeTask myGrp = _measuremenToCheck.Groups.GetGroupe(resultItem.GroupeType);
                        // The device's tasks are recreated inside the group that matches the row's
                        // group type.
                        myGrp.ReCreateDeviceTasks(resultItem.DeviceSystemId);
                        break;
                    case MeasCheckActionEnum.ChangeDeviceGroupe:
                        // Moves the device to the group type recorded on the row when it was
                        // built.
                        resultItem.Device.MeasGroupe = resultItem.GroupeType;
                        break;
                    // An action without a case throws, so a new enum value needs handling here.
                    default:
                        throw new System.ArgumentOutOfRangeException();
                }                
            }
            //Re-Check if Port usage is ok, since changes where made
            _measuremenToCheck.CheckIOAndTaskConfig(false);
            // CheckIOAndTaskConfig runs before its result flags are read. IsAllValid becomes true
            // only when both flags are set.
            if (_measuremenToCheck.DeviceIoCheckOk && _measuremenToCheck.TaskConfigStateOk) IsAllValid = true;
            //create the list new
            CreateAllResultItems();
        }
    }

    /// <summary>
    /// Keeps an ordered list of actions and, in a parallel StringCollection, their localized names
    /// for display. The two stay in step only through AddAction, RemoveAction and Clear.
    /// </summary>
    public class MeasCheckActionList
    {
        private readonly IBCRResourcesProvider _rp;
        public System.Collections.Specialized.StringCollection MeasCheckActionStringCollection { get; set; }
        public List<MeasCheckActionEnum> ActionList { get; set; }

        public MeasCheckActionList()
        {
            MeasCheckActionStringCollection = new System.Collections.Specialized.StringCollection();
            ActionList = new List<MeasCheckActionEnum>();
            // Localized names are looked up using the enum value's name as the resource key.
            _rp = new ResourcesManager();
        }

        public void AddAction(MeasCheckActionEnum action)
        {
            // Adding an action already present does nothing, so each action appears once in both
            // lists.
            if (ActionList.Contains(action)) return;
            ActionList.Add(action);
            MeasCheckActionStringCollection.Add(_rp.GetStringResource(action.ToString()));
        }

        public void RemoveAction(MeasCheckActionEnum action)
        {
            if (!ActionList.Contains(action)) return;
            ActionList.Remove(action);
            // The string is looked up again, and StringCollection.Remove drops its first match.
            MeasCheckActionStringCollection.Remove(_rp.GetStringResource(action.ToString()));
        }


        /// <summary>
        /// Empties both lists together so they stay aligned.
        /// </summary>
        internal void Clear()
        {
            ActionList.Clear();
            MeasCheckActionStringCollection.Clear();
        }
    }
}
