using MeldaTra.Aop.Attribute;
using MeldaTra.DeviceManager.Contracts;
using MeldaTra.Measurement.Contracts;
using MeldaTra.Measurement.Contracts.Enums;
using MeldaTra.Parameters.Data;
using MeldaTra.Persistence.Contracts;
using MeldaTra.Persistence.Parser;
using MeldaTra.Reflection.Attribute.Propertys;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace MeldaTra.Parameters.Contracts {
	[ABCAspectNotifyPropertyChanged]
	public class CBCPMeasTaskPersistence : CBCPDataObject, IBCPPersistable {

		/// <summary>
		/// Universal identifier.
		/// </summary>
		public Guid TaskKey { get; set; }
		/// <summary>
		/// DeviceKey.
		/// </summary>
		public String DeviceKey { get; set; }
		/// <summary>
		///  Position of outputconnector on the controller.
		/// </summary>
		public int Position { get; set; }
		/// <summary>
		///  ProgramNo.
		/// </summary>
		public int ProgramNo { get; set; }
		/// <summary>
		/// Name.
		/// </summary>
		public String Name { get; set; }
		/// <summary>
		/// Activates additional timers to measure the Y-chanel separately.
		/// </summary>
		public Boolean YChanelSeparatelyActive { get; set; }
		/// <summary>
		/// if ydata chanel is separatet, set slave task key.
		/// </summary>
		public Guid SlaveKey { get; set; }

        /// <summary>
        /// Device - Conain infomations about connection.
        /// </summary>
        [ABCRPropertyAttributeNoUserEditable]
		public IBCDDevice Device {
			get {
				return _device;
			}
			set {
				// Subscribes to the new device but does not unsubscribe from the previous one, so
				// assigning twice leaves both handlers attached.
				_device = value;
				if (_device != null)
					_device.PropertyChanged += DevicePropertyChanged;
			}
		}
		/// <summary>
		/// Sellects a task. Note: only one task could be TRUE.
		/// </summary>
		[ABCRPropertyAttributeNoUserEditable]
		public Boolean Selected { get; set; }
		/// <summary>
		/// Represent the configuration state of this instamce.
		/// </summary>
		[ABCRPropertyAttributeNoUserEditable]
		public EBCMMeasurementTaskConfigurationState ConfigurationState { get; set; }
		/// <summary>
		/// Represent the device state of this task.
		/// </summary>
		[ABCRPropertyAttributeNoUserEditable]
		public EBCMMeasurementDeviceState TaskState { get; protected set; }
		/// <summary>
		/// Represent the work device task.
		/// </summary>
		[ABCRPropertyAttributeNoUserEditable]
		public IBCMMeasurementDeviceTask TaskBase {
			get {
				return _taskBase;
			}
			set {
				// Same pattern as Device: each assignment adds a handler and only the current task
				// is unsubscribed on Dispose.
				_taskBase = value;
				if (_taskBase != null)
					_taskBase.EventChanel += TaskBaseEventChanel;
			}
		}

		/// <summary>
		/// Returns true if object is valid.
		/// </summary>
		[ABCRPropertyAttributeNoUserEditable]
		public Boolean IsValid { get; protected set; }

		IBCMMeasurementDeviceTask _taskBase;

		#region IBCPPersistable



		/// <summary>
		/// Persistable.
		/// </summary>
		[ABCRPropertyAttributeNoUserEditable]
		public String Persistable {

			get {

				// Field order here is the position each value is read back from in the setter; a
				// new field must go at the same index in both, and at the end to keep older lines
				// readable.
				var lst = new List<String>(10) {
					TaskKey.PersistencValueToString<Guid>(),
					DeviceKey.PersistencValueToString<String>(),
					Position.PersistencValueToString<Int32>(),
					ProgramNo.PersistencValueToString<Int32>(),
					Name.PersistencValueToString<String>(),
					YChanelSeparatelyActive.PersistencValueToString<Boolean>(),
					SlaveKey.PersistencValueToString<Guid>()
				};

				var str = new StringBuilder(100);
				var cnt = lst.Count;
				// Joins with a comma only between items, so seven fields give exactly six commas
				// outside the quoted string values.
				for (int r = 0; r < cnt; r++) {
					str.Append(lst[r]);
					if (r < cnt - 1)
						str.Append(",");
				}
				return str.ToString();
			}

			set {
				try {
					// A line with fewer than seven fields, or one that fails to parse, ends in the
					// empty catch; fields assigned before the failure keep their new values and
					// IsValid stays as it was.
					// A quoted string ends at a quote before a comma or the end, so a comma in a name stays in it.
					var myValues = Regex.Matches(value, "(?<=^|,)(\"(?:[^\"]|\"(?!,|$))*\"|[^,]*)").Cast<Match>().Select(m => m.Value).ToArray();
					TaskKey = myValues[0].InitializeValueFromString<Guid>();
					DeviceKey = myValues[1].InitializeValueFromString<String>();
					Position = myValues[2].InitializeValueFromString<Int32>();
					ProgramNo = myValues[3].InitializeValueFromString<Int32>();
					Name = myValues[4].InitializeValueFromString<String>();
					YChanelSeparatelyActive = myValues[5].InitializeValueFromString<Boolean>();
					SlaveKey = myValues[6].InitializeValueFromString<Guid>();
					// IsValid is only set true here, after all seven fields parsed; it is never
					// set back to false.
					IsValid = true;
				}
				catch {
				}
			}
		}

		#endregion

		IBCDDevice _device;

		void DevicePropertyChanged(object sender, PropertyChangedEventArgs e) {

			switch(e.PropertyName) {

				// Only this device property puts the task into edit mode and marks it changed;
				// other property changes are ignored.
				case "MeasYChanelSeparatelyActive": {

						if (DataObjectEditModeState != EBCPDataObjectEditMode.Edit)
							DataObjectEditModeState = EBCPDataObjectEditMode.Edit;
						IsChanged = true;
						break;
					}
			}
		}

		void TaskBaseEventChanel(object sender, EBCMMeasurmentDeviceTaskBaseEventArgs e) {

			// Only state events update TaskState; other event types on the channel are ignored.
			if (e is EBCMMeasurmentDeviceStateEventArgs) {
				var x = e as EBCMMeasurmentDeviceStateEventArgs;
				TaskState = x.State;
			}
		}
		/// <summary>
		/// Detaches from the device and task events so they no longer call back into this instance.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if (_taskBase != null) {
				_taskBase.EventChanel -= TaskBaseEventChanel;
			}

			if (_device != null) {
				_device.PropertyChanged -= DevicePropertyChanged;
			}

			base.Dispose(disposing);
		}

		/// <summary>
		/// Restores a task from a persisted line; on bad input the object is still returned with
		/// IsValid false.
		/// </summary>
		public static CBCPMeasTaskPersistence Factory(string strValue) {
			var task = new CBCPMeasTaskPersistence() { Persistable = strValue };
			return task;
		}
	}

}
