/*
 * Holds graph zoom settings: a zoom mode, enabled flags for the X, Y1 and Y2 axes, and min/max
 * bounds for each axis. Persistable converts only the zoom mode and the six bounds to and from one
 * comma-separated string of seven fields. The enabled flags and IsDeviceZoomModel are not in that
 * string. An instance built by Factory therefore keeps its constructor defaults for them: XEnabled
 * true, and the Y flags and IsDeviceZoomModel false.
 */
using System;
using System.Diagnostics;
using MeldaTra.Persistence.Attributes;
using MeldaTra.Persistence.Contracts;
using MeldaTra.Persistence.Parser;

namespace MeldaTra.Parameters.Contracts.Graph {
	[Serializable]
	public class CBCPGraphSettingsGraphZoom : CBCPGraphSettingsBase, IBCPPersistableFactory {

		/// <summary>
		/// Only XEnabled is set here. Y1Enabled and Y2Enabled keep the bool default false. Because
		/// Persistable does not carry these flags, this is the state every Factory-built instance
		/// starts with.
		/// </summary>
		public CBCPGraphSettingsGraphZoom() : base() {
			this.XEnabled = true;
		}

		#region XEnabled

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool m_XEnabled;
		/// <summary>
		/// The properties are virtual, so a derived class can change how these values are stored or
		/// returned.
		/// </summary>
		public virtual bool XEnabled {
			get { return m_XEnabled; }
			set { m_XEnabled = value; }
		}

		#endregion

		#region Y1Enabled

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool m_Y1Enabled;
		public virtual bool Y1Enabled {
			get { return m_Y1Enabled; }
			set { m_Y1Enabled = value; }
		}

		#endregion

		#region Y2ZoomEnabled

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool m_Y2Enabled;
		public virtual bool Y2Enabled {
			get { return m_Y2Enabled; }
			set { m_Y2Enabled = value; }
		}

		#endregion

		#region GraphZoomMode

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EBCPGraphZoomMode m_ZoomMode;
		public virtual EBCPGraphZoomMode ZoomMode {
			get { return this.m_ZoomMode; }
			set { this.m_ZoomMode = value; }
		}
		#endregion

		#region XMin

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private double m_XMin;
		public virtual double XMin {
			get { return m_XMin; }
			set { m_XMin = value; }
		}

		#endregion

		#region XMax
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private double m_XMax;
		public virtual double XMax {
			get { return m_XMax; }
			set { m_XMax = value; }
		}
		#endregion

		#region Y1Min

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private double m_Y1Min;
		public virtual double Y1Min {
			get { return m_Y1Min; }
			set { m_Y1Min = value; }
		}

		#endregion

		#region Y1Max

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private double m_Y1Max;
		public virtual double Y1Max {
			get { return m_Y1Max; }
			set { m_Y1Max = value; }
		}
		#endregion

		#region Y2Min

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private double m_Y2Min;
		public virtual double Y2Min {
			get { return m_Y2Min; }
			set { m_Y2Min = value; }
		}
		#endregion

		#region Y2Max

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private double m_Y2Max;
		public virtual double Y2Max {
			get { return m_Y2Max; }
			set { m_Y2Max = value; }
		}
		#endregion

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool m_IsDeviceZoomModel;

		/// <summary>
		/// The setter is protected, so only this class or a derived one can change the flag.
		/// Nothing in this class sets it, so it stays false unless a subclass assigns it.
		/// </summary>
		public virtual bool IsDeviceZoomModel {
			get => this.m_IsDeviceZoomModel;
			protected set => this.m_IsDeviceZoomModel = value;
		}

		/// <summary>
		/// The field order is ZoomMode, XMin, XMax, Y1Min, Y1Max, Y2Min, Y2Max. The setter reads
		/// indices 0 to 6 in that same order, so a change to one side has to be made on the other
		/// as well.
		/// </summary>
		public override string Persistable {
			get {
				string str = $"{BCORParser.PersistencValueToString<EBCPGraphZoomMode>(this.ZoomMode)},{BCORParser.PersistencValueToString<double>(this.XMin)},{BCORParser.PersistencValueToString<double>(this.XMax)},{BCORParser.PersistencValueToString<double>(this.Y1Min)},{BCORParser.PersistencValueToString<double>(this.Y1Max)},{BCORParser.PersistencValueToString<double>(this.Y2Min)},{BCORParser.PersistencValueToString<double>(this.Y2Max)}";
				return str;
			}

			set {
				string[] _temp = value.Split(',');
				// Seven or more fields are accepted, and only the first seven are read.
				if (_temp.Length < 7)
					throw new NotSupportedException(string.Format("BCGGraphSettingsGraphZoom Set Persistable={0}", value));
				// Fields are assigned one at a time. If a conversion throws partway through, the
				// properties before it have already taken their new values and the rest keep their
				// old ones.
				this.ZoomMode = BCORParser.InitializeValueFromString<EBCPGraphZoomMode>(_temp[0]);
				this.XMin = BCORParser.InitializeValueFromString<double>(_temp[1]);
				this.XMax = BCORParser.InitializeValueFromString<double>(_temp[2]);
				this.Y1Min = BCORParser.InitializeValueFromString<double>(_temp[3]);
				this.Y1Max = BCORParser.InitializeValueFromString<double>(_temp[4]);
				this.Y2Min = BCORParser.InitializeValueFromString<double>(_temp[5]);
				this.Y2Max = BCORParser.InitializeValueFromString<double>(_temp[6]);
			}
		}

		/// <summary>
		/// Persistable is assigned in the object initializer right after the constructor runs. A
		/// string with fewer than seven fields therefore makes Factory throw NotSupportedException.
		/// </summary>
		public static CBCPGraphSettingsGraphZoom Factory(string strValue) {
			CBCPGraphSettingsGraphZoom _mode = new CBCPGraphSettingsGraphZoom() { Persistable = strValue };
			return _mode;
		}
	}
}
