/*
 * Converts three graph display settings to and from a single comma-separated string: a double-mode
 * flag, then the main and secondary Y-axis modes. The Persistable getter writes the fields in a
 * fixed order, and the setter reads them back by the same positions. Factory builds an instance
 * straight from such a string by assigning Persistable right after construction.
 */
using System;
using System.Diagnostics;
using MeldaTra.Persistence.Attributes;
using MeldaTra.Persistence.Contracts;
using MeldaTra.Persistence.Parser;

namespace MeldaTra.Parameters.Contracts.Graph {
	[Serializable]
	public class CBCPGraphSettingsGraphMode : CBCPGraphSettingsBase, IBCPPersistableFactory {

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool m_GraphDoubleMode;
		[ParserObjectSaveAttribute(EBCParserObjectType.eIsSaveable)]
		public bool GraphDoubleMode {
			get { return this.m_GraphDoubleMode; }
			set { this.m_GraphDoubleMode = value; }
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EBCPGraphYAxisMode m_GraphMainYAxisMode;
		[ParserObjectSaveAttribute(EBCParserObjectType.eIsSaveable)]
		public EBCPGraphYAxisMode GraphMainYAxisMode {
			get { return this.m_GraphMainYAxisMode; }
			set { this.m_GraphMainYAxisMode = value; }
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EBCPGraphYAxisMode m_GraphSecundaryYAxisMode;
		[ParserObjectSaveAttribute(EBCParserObjectType.eIsSaveable)]
		public EBCPGraphYAxisMode GraphSecundaryYAxisMode {
			get { return this.m_GraphSecundaryYAxisMode; }
			set { this.m_GraphSecundaryYAxisMode = value; }
		}

		/// <summary>
		/// The getter and setter must keep the same field order: position 0 is GraphDoubleMode, 1
		/// is the main axis mode and 2 is the secondary axis mode.
		/// </summary>
		public override string Persistable {
			get {
				string valuesAsString = string.Format("{0},{1},{2}",
					BCORParser.PersistencValueToString<bool>(this.GraphDoubleMode),
					BCORParser.PersistencValueToString<int>(this.GraphMainYAxisMode),
					BCORParser.PersistencValueToString<int>(this.GraphSecundaryYAxisMode)
					);
				return valuesAsString;
			}
			set {
				string[] _temp = value.Split(',');
				// A string with fewer than three fields throws, so "x,y" fails. Any fields after
				// the third are ignored.
				if (_temp.Length < 3)
					throw new NotSupportedException(string.Format("BCGGraphSettingsGraphMode Set Persistable={0}", value));
				this.GraphDoubleMode = BCORParser.InitializeValueFromString<bool>(_temp[0]);
				this.GraphMainYAxisMode = BCORParser.InitializeValueFromString<EBCPGraphYAxisMode>(_temp[1]);
				this.GraphSecundaryYAxisMode = BCORParser.InitializeValueFromString<EBCPGraphYAxisMode>(_temp[2]);
			}
		}

		/// <summary>
		/// The object initializer runs the Persistable setter after the constructor, so a malformed
		/// string makes Factory throw instead of returning an instance.
		/// </summary>
		public static CBCPGraphSettingsGraphMode Factory(string strValue) {
			CBCPGraphSettingsGraphMode _mode = new CBCPGraphSettingsGraphMode() {
				Persistable = strValue
			};
			return _mode;
		}
	}
}
