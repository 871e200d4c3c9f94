/*
 * Holds the check outcome for one device: its identity, the action chosen for it, whether that
 * action should run, and an info text. The constructor takes the device and its key from a
 * measurement task, and type and serial number from the optional system data, using "UNKNOW" when
 * that data is null. Each property setter stores its value, builds a MethodExecutionArgs for this
 * instance and passes it to the OnSuccess hook of its own NotifyAspectGroup2 aspect. Only
 * SelectedAction, ExecuteSelectedAction and InfoText also raise NotifyPropertyChanged.
 * SelectedAction keeps ActionList in step with the choice, and Reset returns the item to its
 * starting state.
 */
using System.Diagnostics;
using MeldaTra.Communication.Settings;
using MeldaTra.DeviceManager.Contracts;
using MeldaTra.Measurement.Contracts;
using MeldaTra.Parameters.Contracts;
using MeldaTra.Parameters.Contracts.SystemDeviceId;
using MeldaTra.Parameters.Data;
using PostSharp.Aspects;
using PostSharp.ImplementationDetails_ee594a99;

namespace GALSAZA.DigiControl.Measurement.Forms.Meas.Checker
{
    public class MeasCheckResultItem : CBCPDataObject
    {
        private MeasCheckActionEnum _selectedAction;

        public MeasCheckResultItem(IBCMMeasurementDeviceTask task, EBCPMeasGroupeType mMeasGroupeType, IBCSystemDeviceIdItem deviceSystemData)
        {
            // DeviceSystemData must be set before DeviceType and DeviceSerialNo, which read it;
            // task must not be null.
            GroupeType = mMeasGroupeType;
            DeviceSystemData = deviceSystemData;
            // ActionList must exist before SelectedAction is assigned, because that setter calls
            // ActionList.AddAction.
            ActionList = new MeasCheckActionList();
            SelectedAction = MeasCheckActionEnum.CheckInProcess;
            // Device is set before DeviceStatioName, which reads it and falls back to an empty
            // string when it is null.
            Device = task.Device;
            DeviceSystemId = task.MeasDeviceKey;
            DeviceType = DeviceSystemData != null
                ? DeviceSystemData.DeviceType
                : "UNKNOW";
            DeviceSerialNo = DeviceSystemData != null
                    ? DeviceSystemData.SerialNo
                    : "UNKNOW";
            DeviceStatioName = Device != null
                    ? Device.StationName
                    : "";
        }


        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _deviceSystemId;

       [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _deviceStatioName;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _deviceSerialNo;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _deviceType;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _infoText;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _executeSelectedAction;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private MeasCheckActionList _actionList;
        public MeasCheckActionList ActionList
        {
          get
          {
            return this._actionList;
          }
          set
          {
            MethodExecutionArgs args = new MethodExecutionArgs(this, null);
            this._actionList = value;
            NotifyAspectGroup2.NotifyAspect79.OnSuccess(args);
          }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EBCPMeasGroupeType _groupeType;
        public EBCPMeasGroupeType GroupeType
        {
          get
          {
            return this._groupeType;
          }
          set
          {
            MethodExecutionArgs args = new MethodExecutionArgs(this, null);
            this._groupeType = value;
            NotifyAspectGroup2.NotifyAspect80.OnSuccess(args);
          }
        }

        /// <summary>
        /// The setter adds the new action to ActionList and removes CheckInProcess once any other
        /// action is chosen. Any action except CheckInProcess and NotImplemented also sets
        /// ExecuteSelectedAction to true; nothing here sets it back to false. Example:
        /// CheckInProcess leaves ExecuteSelectedAction unchanged, and choosing NotImplemented next
        /// adds it and removes CheckInProcess, but still does not request execution.
        /// </summary>
        public MeasCheckActionEnum SelectedAction
        {
            get { return _selectedAction; }
            set
            {
                MethodExecutionArgs args = new MethodExecutionArgs(this, null);
                _selectedAction = value;
                ActionList.AddAction(_selectedAction);
                if (value != MeasCheckActionEnum.CheckInProcess)
                    ActionList.RemoveAction(MeasCheckActionEnum.CheckInProcess);

                if (value != MeasCheckActionEnum.CheckInProcess &&
                    value != MeasCheckActionEnum.NotImplemented)
                    ExecuteSelectedAction = true;
                // The aspect hook runs only after the list and execution flag are updated, and the
                // property change is raised last.
                NotifyAspectGroup2.NotifyAspect81.OnSuccess(args);
                NotifyPropertyChanged("SelectedAction");
            }
        }

        /// <summary>
        /// Set to true by SelectedAction for real actions; only Reset here sets it back to false.
        /// </summary>
        public bool ExecuteSelectedAction
        {
          get
          {
            return this._executeSelectedAction;
          }
          set
          {
            MethodExecutionArgs args = new MethodExecutionArgs(this, null);
            this._executeSelectedAction = value;
            NotifyAspectGroup2.NotifyAspect82.OnSuccess(args);
            NotifyPropertyChanged("ExecuteSelectedAction");
          }
        }

        public string InfoText
        {
          get
          {
            return this._infoText;
          }
          set
          {
            MethodExecutionArgs args = new MethodExecutionArgs(this, null);
            this._infoText = value;
            NotifyAspectGroup2.NotifyAspect83.OnSuccess(args);
            NotifyPropertyChanged("InfoText");
          }
        }

        /// <summary>
        /// This setter and the other device identity setters do not raise NotifyPropertyChanged,
        /// unlike InfoText.
        /// </summary>
        public string DeviceType
        {
          get
          {
            return this._deviceType;
          }
          set
          {
            MethodExecutionArgs args = new MethodExecutionArgs(this, null);
            this._deviceType = value;
            NotifyAspectGroup2.NotifyAspect84.OnSuccess(args);
          }
        }

        public string DeviceSerialNo
        {
          get
          {
            return this._deviceSerialNo;
          }
          set
          {
            MethodExecutionArgs args = new MethodExecutionArgs(this, null);
            this._deviceSerialNo = value;
            NotifyAspectGroup2.NotifyAspect85.OnSuccess(args);
          }
        }

        public string DeviceSystemId
        {
          get
          {
            return this._deviceSystemId;
          }
          set
          {
            MethodExecutionArgs args = new MethodExecutionArgs(this, null);
            this._deviceSystemId = value;
            NotifyAspectGroup2.NotifyAspect86.OnSuccess(args);
          }
        }

        public string DeviceStatioName
        {
          get
          {
            return this._deviceStatioName;
          }
          set
          {
            MethodExecutionArgs args = new MethodExecutionArgs(this, null);
            this._deviceStatioName = value;
            NotifyAspectGroup2.NotifyAspect87.OnSuccess(args);
          }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private IBCDDevice _device;
        public IBCDDevice Device
        {
          get
          {
            return this._device;
          }
          set
          {
            MethodExecutionArgs args = new MethodExecutionArgs(this, null);
            this._device = value;
            NotifyAspectGroup2.NotifyAspect88.OnSuccess(args);
          }
        }

        public IBCSystemDeviceIdItem DeviceSystemData
        {
            get { return this._deviceSystemData; }
            set
            {
                var args = new MethodExecutionArgs(this, null);
                this._deviceSystemData = value;
                NotifyAspectGroup2.NotifyAspect89.OnSuccess(args);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private IBCSystemDeviceIdItem _deviceSystemData;

        /// <summary>
        /// Not set in the constructor, so it stays null until assigned from outside.
        /// </summary>
        public CBCCSettingsBase NewComSettings
        {
            get { return this._newComSettings; }
            set
            {
                var args = new MethodExecutionArgs(this, null);
                this._newComSettings = value;
                NotifyAspectGroup2.NotifyAspect90.OnSuccess(args);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private CBCCSettingsBase _newComSettings;
        /// <summary>
        /// Clearing first means the SelectedAction assignment leaves CheckInProcess as the only
        /// list entry. ExecuteSelectedAction is cleared explicitly because choosing CheckInProcess
        /// does not change it.
        /// </summary>
        internal void Reset()
        {
            ActionList.Clear();
            SelectedAction = MeasCheckActionEnum.CheckInProcess;
            InfoText = "";
            ExecuteSelectedAction = false;
        }
    }
}
