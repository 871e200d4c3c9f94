/*
 * Holds the channel X and Y settings and the common settings of a measuring program as plain
 * properties over backing fields. Each property carries attributes that give a command template, a
 * serialization section, a key and a default, plus a property-grid category and description. The
 * getters and setters only store and return values. Channel X entries use index 0 in both the
 * command suffix and the KANA rule, and channel Y entries use index 1. The two scaling arrays are
 * built from four scalar properties each and split back into them, so the array view and the
 * scalars share the same storage.
 */
using MeldaTra.DeviceManager;
using MeldaTra.Logging.Contracts;
using MeldaTra.Parameters.Contracts;
using MeldaTra.Parameters.Data;
using MeldaTra.Reflection.Attribute.Propertys;
using MeldaTra.Resources;

namespace GALSAZA.Device.DC9311.Parameter.Program
{
	/// <summary>
	/// 09.2 WDC P5 Programmierung
	/// </summary>
	public partial class D9311ParameterProgram : CBCPDataObject, IDC9311UnitModel, IBCPDeviceParameterPrograms
	{
		#region CHANEL

		/// <summary>
		/// 18.02 FILT Kanal X Filter einstellen
		/// </summary>
		[ABCRPropertyAttributeCommunication("FILT{0} {1},0", IsTeachInRelevant = true, Order = 27, RuleRead = "PI:KANA[0] NOT IN (5)", RuleWrite = "PI:KANA[0] NOT IN (5)")]
		[ABCRPropertyAttributeSerialize("CHANEL", "FILT_X", "0", IsKAGL = true)]
		[System.ComponentModel.Category("CHANEL")]
		[System.ComponentModel.Description("18.02 FILT Kanal X Filter einstellen")]
		public virtual int FILT_X
		{
			// Channel X filter. The template ends in ",0" and both rule strings test element 0 of
			// KANA against 5. The serialized default is "0".
			get { return this.filtXValue; }
			set { this.filtXValue = value; }
		}

		/// <summary>
		/// 18.02 FILT Kanal Y Filter einstellen
		/// </summary>
		[ABCRPropertyAttributeCommunication("FILT{0} {1},1", IsTeachInRelevant = true, Order = 28, RuleRead = "PI:KANA[1] NOT IN (5)", RuleWrite = "PI:KANA[1] NOT IN (5)")]
		[ABCRPropertyAttributeSerialize("CHANEL", "FILT_Y", "2", IsKAGL = true)]
		[System.ComponentModel.Category("CHANEL")]
		[System.ComponentModel.Description("18.02 FILT Kanal Y Filter einstellen")]
		public virtual int FILT_Y
		{
			// Mirrors FILT_X for channel Y: suffix ",1" and KANA element 1. The serialized default
			// here is "2", not "0".
			get { return this.filtYValue; }
			set { this.filtYValue = value; }
		}

		/// <summary>
		/// 18.03 TRAN Kanal X Transmitter Versorgung
		/// </summary>
		[ABCRPropertyAttributeCommunication("TRAN{0} {1},0", IsTeachInRelevant = true, Order = 30, RuleRead = "PI:KANA[0] NOT IN (4,5)", RuleWrite = "PI:KANA[0] NOT IN (4,5)")]
		[ABCRPropertyAttributeSerialize("CHANEL", "TRAN_X", "False", IsKAGL = true)]
		[System.ComponentModel.Category("CHANEL")]
		[System.ComponentModel.Description("18.03 TRAN Kanal X Transmitter Versorgung")]
		public virtual bool TRAN_X
		{
			// The rules exclude KANA values 4 and 5, a wider set than the filter's single excluded
			// value 5. The serialized default "False" matches the bool type.
			get { return this.tranX; }
			set { this.tranX = value; }
		}

		/// <summary>
		/// 18.03 TRAN Kanal Y1 Transmitter Versorgung
		/// </summary>
		[ABCRPropertyAttributeCommunication("TRAN{0} {1},1", IsTeachInRelevant = true, Order = 31, RuleRead = "PI:KANA[1] NOT IN (4,5)", RuleWrite = "PI:KANA[1] NOT IN (4,5)")]
		[ABCRPropertyAttributeSerialize("CHANEL", "TRAN_Y", "False", IsKAGL = true)]
		[System.ComponentModel.Category("CHANEL")]
		[System.ComponentModel.Description("18.03 TRAN Kanal Y1 Transmitter Versorgung")]
		public virtual bool TRAN_Y
		{
			// Channel Y counterpart of TRAN_X. It has the same 4/5 exclusion, applied to KANA
			// element 1 and command suffix ",1".
			get { return this.tranY; }
			set { this.tranY = value; }
		}

		/// <summary>
		/// 18.05 BEIN Kanal X Benutzerdefinierte Einheit
		/// 18.05 BEIN 0 Benutzerdefinierte Einheiten
		/// </summary>
		[ABCRPropertyAttributeCommunication("BEIN{0} {1},0",  IsTeachInRelevant = true)]
		[MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeSerialize("CHANEL", "BEIN_0", "aaaa", IsKAGL = true, Order = 55)]
		[System.ComponentModel.Category("CHANEL")]
		[System.ComponentModel.Description("18.05 BEIN 0 Benutzerdefinierte Einheiten")]
		public virtual string BEIN_0
		{
			// The BEIN entries have no RuleRead or RuleWrite and no Order on the communication
			// attribute. Their Order = 55 sits on the serialize attribute instead, shared by all
			// three.
			get { return this.bein0Value; }
			set { this.bein0Value = value; }
		}

		/// <summary>
		/// 18.05 BEIN Kanal Y Benutzerdefinierte Einheit
		/// 18.05 BEIN 1 Benutzerdefinierte Einheiten
		/// </summary>
		[ABCRPropertyAttributeCommunication("BEIN{0} {1},1", IsTeachInRelevant = true)]
		[MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeSerialize("CHANEL", "BEIN_1", "bbbb", IsKAGL = true, Order = 55)]
		[System.ComponentModel.Category("CHANEL")]
		[System.ComponentModel.Description("18.05 BEIN 1 Benutzerdefinierte Einheiten")]
		public virtual string BEIN_1
		{
			// Second user-defined unit string, command suffix ",1", serialized default "bbbb".
			get { return this.bein1Value; }
			set { this.bein1Value = value; }
		}

		/// <summary>
		/// 18.05 BEIN 2 Benutzerdefinierte Einheiten
		/// </summary>
		[ABCRPropertyAttributeCommunication("BEIN{0} {1},2", IsTeachInRelevant = true)]
		[MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeSerialize("CHANEL", "BEIN_2", "cccc", IsKAGL = true, Order = 55)]
		[System.ComponentModel.Category("CHANEL")]
		[System.ComponentModel.Description("18.05 BEIN 2 Benutzerdefinierte Einheiten")]
		public virtual string BEIN_2
		{
			// Third unit string, addressed with suffix ",2". Outside the BEIN group, every indexed
			// entry in this section uses only 0 or 1.
			get { return this.bein2Value; }
			set { this.bein2Value = value; }
		}

		/// <summary>
		/// 18.04 EINH Kanal X Einheit
		/// </summary>
		[ABCRPropertyAttributeCommunication("EINH{0} {1},0", IsTeachInRelevant = true, Order = 33, RuleRead = "PI:KANA[0] NOT IN (5)", RuleWrite = "PI:KANA[0] NOT IN (5)")]
		[MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeSerialize("CHANEL", "EINH_X", "0", IsKAGL = true)]
		[System.ComponentModel.Category("CHANEL")]
		[System.ComponentModel.Description("18.04 EINH Kanal X Einheit")]
		public virtual int EINH_X
		{
			// Unit selection for channel X as an int. It is gated like FILT_X on KANA element 0
			// not being 5, with Order 33.
			get { return this.einhXValue; }
			set { this.einhXValue = value; }
		}

		/// <summary>
		/// 18.04 EINH Kanal Y Einheit
		/// </summary>
		[ABCRPropertyAttributeCommunication("EINH{0} {1},1", IsTeachInRelevant = true, Order = 34, RuleRead = "PI:KANA[1] NOT IN (5)", RuleWrite = "PI:KANA[1] NOT IN (5)")]
		[MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeSerialize("CHANEL", "EINH_Y", "0", IsKAGL = true)]
		[System.ComponentModel.Category("CHANEL")]
		[System.ComponentModel.Description("18.04 EINH Kanal Y Einheit")]
		public virtual int EINH_Y
		{
			// Channel Y unit, Order 34, gated on KANA element 1.
			get { return this.einhYValue; }
			set { this.einhYValue = value; }
		}

		/// <summary>
		/// 18.06 SKAL Kanal Y Skalierung
		/// </summary>
		[ABCRPropertyAttributeCommunication("SKAL{0} {1},1", IsTeachInRelevant = true, Order = 39, RuleRead = "PI:KANA[1] NOT IN (5)", RuleWrite = "PI:KANA[1] NOT IN (5)")]
		[MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeSerialize("CHANEL", "SKAL_Y", "0|10|0|10", IsKAGL = true)]
		[System.ComponentModel.Category("CHANEL")]
		[System.ComponentModel.Description("18.06 SKAL Kanal Y Skalierung;")]
		public virtual float[] SKAL_Y
		{
			// Each read allocates a fresh four-element array from the scalar properties. Changing
			// an element of the returned array has no effect on the stored values, so callers must
			// assign a whole array back to SKAL_Y.
			get
			{
				// Slot order is fixed: lower scale, upper scale, lower calibration, upper
				// calibration. The serialized default "0|10|0|10" lists four values, the same
				// count the setter reads.
				return new float[]
				{
					this.SKAL_Y_Skal_U,
					this.SKAL_Y_Skal_O,
					this.SKAL_Y_Kal_U,
					this.SKAL_Y_Kal_O
				};
			}
			// The setter reads indexes 0 to 3 with no length check. A null array throws
			// NullReferenceException. An array shorter than four throws IndexOutOfRangeException
			// after the earlier slots have already been written, leaving a partial update. Any
			// elements past index 3 are ignored.
			set
			{
				// Assigns through the virtual scalar properties rather than the fields, so an
				// override of SKAL_Y_Skal_U and its siblings also runs for array writes.
				this.SKAL_Y_Skal_U = value[0];
				this.SKAL_Y_Skal_O = value[1];
				this.SKAL_Y_Kal_U = value[2];
				this.SKAL_Y_Kal_O = value[3];
			}
		}

		/// <summary>
		/// SKAL Y P3 Skalierung; Unterer Skalierwert
		/// </summary>
		[System.ComponentModel.Category("CHANEL")]
		[System.ComponentModel.Description("SKAL Y P3 Skalierung; Unterer Skalierwert")]
		public virtual float SKAL_Y_Skal_U
		{
			// Slot 0 of SKAL_Y. It has only grid attributes and no communication or serialize
			// attribute of its own, so it is transferred and saved only as part of the array.
			get { return this.skalYSkalUValue; }
			set { this.skalYSkalUValue = value; }
		}

		/// <summary>
		/// SKAL Y P4 Skalierung; Oberer Skalierwert
		/// </summary>
		[System.ComponentModel.Category("CHANEL")]
		[System.ComponentModel.Description("SKAL Y P4 Skalierung; Oberer Skalierwert")]
		public virtual float SKAL_Y_Skal_O
		{
			// Slot 1 of SKAL_Y, the upper scale value. With the default "0|10|0|10" it holds 10.
			get { return this.skalYSkalOValue; }
			set { this.skalYSkalOValue = value; }
		}

		/// <summary>
		/// SKAL Y P5 Skalierung; Unterer Kalwert
		/// </summary>
		[System.ComponentModel.Category("CHANEL")]
		[System.ComponentModel.Description("SKAL Y P5 Skalierung; Unterer Kalwert")]
		public virtual float SKAL_Y_Kal_U
		{
			// Slot 2 of SKAL_Y. It is backed by a field named without the "Value" suffix used by
			// the two scale slots.
			get { return this.skalYKalU; }
			set { this.skalYKalU = value; }
		}

		/// <summary>
		/// SKAL Y P6 Skalierung; Oberer Kalwert
		/// </summary>
		[System.ComponentModel.Category("CHANEL")]
		[System.ComponentModel.Description("SKAL Y P6 Skalierung; Oberer Kalwert")]
		public virtual float SKAL_Y_Kal_O
		{
			// Slot 3 of SKAL_Y, the upper calibration value. With the default it holds 10.
			get { return this.skalYKalO; }
			set { this.skalYKalO = value; }
		}

		/// <summary>
		/// 18.06 SKAL Kanal X Skalierung
		/// </summary>
		[ABCRPropertyAttributeCommunication("SKAL{0} {1},0", IsTeachInRelevant = true, Order = 39, RuleRead = "PI:KANA[0] NOT IN (5)", RuleWrite = "PI:KANA[0] NOT IN (5)")]
		[MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeSerialize("CHANEL", "SKAL_X", "0|10|0|10", IsKAGL = true)]
		[System.ComponentModel.Category("CHANEL")]
		[System.ComponentModel.Description("18.06 SKAL Kanal X Skalierung;")]
		public virtual float[] SKAL_X
		{
			// Same composite pattern as SKAL_Y, but over the X scalars with command suffix ",0".
			// It shares Order 39 with SKAL_Y.
			get
			{
				return new float[]
				{
					this.SKAL_X_Skal_U,
					this.SKAL_X_Skal_O,
					this.SKAL_X_Kal_U,
					this.SKAL_X_Kal_O
				};
			}
			// Same rules as the SKAL_Y setter. It needs a non-null array of at least four
			// elements, and a short array leaves the leading X slots already updated when it
			// throws.
			set
			{
				this.SKAL_X_Skal_U = value[0];
				this.SKAL_X_Skal_O = value[1];
				this.SKAL_X_Kal_U = value[2];
				this.SKAL_X_Kal_O = value[3];
			}
		}

		/// <summary>
		/// SKAL X P3 Skalierung; Unterer Skalierwert
		/// </summary>
		[System.ComponentModel.Category("CHANEL")]
		[System.ComponentModel.Description("SKAL X P3 Skalierung; Unterer Skalierwert")]
		public virtual float SKAL_X_Skal_U
		{
			// Slot 0 of SKAL_X. Like the Y slots, it has no communication or serialize attribute
			// and travels only inside the array.
			get { return this.skalXSkalU; }
			set { this.skalXSkalU = value; }
		}

		/// <summary>
		/// SKAL X P4 Skalierung; Oberer Skalierwert
		/// </summary>
		[System.ComponentModel.Category("CHANEL")]
		[System.ComponentModel.Description("SKAL X P4 Skalierung; Oberer Skalierwert")]
		public virtual float SKAL_X_Skal_O
		{
			// Slot 1 of SKAL_X, the upper scale value.
			get { return this.skalXSkalO; }
			set { this.skalXSkalO = value; }
		}

		/// <summary>
		/// SKAL X P5 Skalierung; Unterer Kalwert
		/// </summary>
		[System.ComponentModel.Category("CHANEL")]
		[System.ComponentModel.Description("SKAL X P5 Skalierung; Unterer Kalwert")]
		public virtual float SKAL_X_Kal_U
		{
			// Slot 2 of SKAL_X, the lower calibration value.
			get { return this.skalXKalU; }
			set { this.skalXKalU = value; }
		}

		/// <summary>
		/// SKAL X P6 Skalierung; Oberer Kalwert
		/// </summary>
		[System.ComponentModel.Category("CHANEL")]
		[System.ComponentModel.Description("SKAL X P6 Skalierung; Oberer Kalwert")]
		public virtual float SKAL_X_Kal_O
		{
			// Slot 3 of SKAL_X, the upper calibration value.
			get { return this.skalXKalO; }
			set { this.skalXKalO = value; }
		}

		/// <summary>
		/// 18.08 TABM Kanal X Tara bei Messstart
		/// </summary>
		[MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeCommunication("TABM{0} {1},0", Order = 42, RuleRead = "PI:KANA[0] NOT IN (4,5)", RuleWrite = "PI:KANA[0] NOT IN (4,5)")]
		[MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeSerialize("CHANEL", "TABM_X", "False", IsKAGL = true)]
		[System.ComponentModel.Category("CHANEL")]
		[System.ComponentModel.Description("18.08 TABM Kanal X Tara bei Messstart")]
		public virtual bool TABM_X
		{
			// Unlike the entries above, TABM sets no IsTeachInRelevant. It keeps the same KANA 4/5
			// exclusion on element 0.
			get { return this.tabmX; }
			set { this.tabmX = value; }
		}

		/// <summary>
		/// 18.08 TABM Kanal Y1 Tara bei Messstart
		/// </summary>
		[MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeCommunication("TABM{0} {1},1", Order = 43, RuleRead = "PI:KANA[1] NOT IN (4,5)", RuleWrite = "PI:KANA[1] NOT IN (4,5)")]
		[MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeSerialize("CHANEL", "TABM_Y", "False", IsKAGL = true)]
		[System.ComponentModel.Category("CHANEL")]
		[System.ComponentModel.Description("18.08 TABM Kanal Y1 Tara bei Messstart")]
		public virtual bool TABM_Y
		{
			// Channel Y counterpart of TABM_X, Order 43.
			get { return this.tabmY; }
			set { this.tabmY = value; }
		}

		/// <summary>
		/// 18.13 TAWE  Tara Wert setzen bzw. abfragen
		/// </summary>
		[MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeCommunication("TAWE{0} {1},0", IsTeachInRelevant = true, Order = 45, RuleRead = "PI:KANA[0] IN (0,1,2,3)", RuleWrite="PI:KANA[0] IN (0,1,2,3)")]
		[MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeSerialize("CHANEL", "TAWE_X", "0")]
		[System.ComponentModel.Category("CHANEL")]
		[System.ComponentModel.Description("18.13 TAWE  Tara Wert setzen bzw. abfragen")]
		public virtual float TAWE_X
		{
			// The rule is an inclusion list, "IN (0,1,2,3)", instead of the exclusion lists used
			// elsewhere. The serialize attribute omits IsKAGL, unlike its neighbours.
			get { return this.taweX; }
			set { this.taweX = value; }
		}

		/// <summary>
		/// 18.13 TAWE  Tara Wert setzen bzw. abfragen
		/// </summary>
		[MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeCommunication("TAWE{0} {1},1", IsTeachInRelevant = true, Order = 45, RuleRead = "PI:KANA[1] IN (0,1,2,3)", RuleWrite = "PI:KANA[1] IN (0,1,2,3)")]
		[MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeSerialize("CHANEL", "TAWE_Y", "0")]
		[System.ComponentModel.Category("CHANEL")]
		[System.ComponentModel.Description("18.13 TAWE  Tara Wert setzen bzw. abfragen")]
		public virtual float TAWE_Y
		{
			// Channel Y tare value, gated on KANA element 1 being 0 to 3. It shares Order 45 with
			// TAWE_X and TAVO_X.
			get { return this.taweYValue; }
			set { this.taweYValue = value; }
		}

		/// <summary>
		/// 18.09 TAVO Kanal X Tara Vorgabewert
		/// </summary>
		[MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeCommunication("TAVO{0} {1},0", Order = 45, RuleRead = "PI:KANA[0] NOT IN (4,5)", RuleWrite = "PI:KANA[0] NOT IN (4,5)")]
		[MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeSerialize("CHANEL", "TAVO_X", "0", IsKAGL = true)]
		[System.ComponentModel.Category("CHANEL")]
		[System.ComponentModel.Description("18.09 TAVO Kanal X Tara Vorgabewert")]
		public virtual float TAVO_X
		{
			// Tare default for channel X. It is a float with serialized default "0" and the usual
			// 4/5 exclusion on element 0.
			get { return this.tavoX; }
			set { this.tavoX = value; }
		}

		/// <summary>
		/// 18.09 TAVO Kanal Y1 Tara Vorgabewert
		/// </summary>
		[MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeCommunication("TAVO{0} {1},1", Order = 46, RuleRead = "PI:KANA[1] NOT IN (4,5)", RuleWrite = "PI:KANA[1] NOT IN (4,5)")]
		[MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeSerialize("CHANEL", "TAVO_Y", "0", IsKAGL = true)]
		[System.ComponentModel.Category("CHANEL")]
		[System.ComponentModel.Description("18.09 TAVO Kanal Y1 Tara Vorgabewert")]
		public virtual float TAVO_Y
		{
			// Tare default for channel Y, Order 46.
			get { return this.tavoY; }
			set { this.tavoY = value; }
		}

		/// <summary>
		/// 18.10 TAWA Kanal X Tara Warnung
		/// </summary>
		[MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeCommunication("TAWA{0} {1},0", Order = 48, RuleRead = "PI:KANA[0] NOT IN (4,5)", RuleWrite = "PI:KANA[0] NOT IN (4,5)")]
		[MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeSerialize("CHANEL", "TAWA_X", "False", IsKAGL = true)]
		[System.ComponentModel.Category("CHANEL")]
		[System.ComponentModel.Description("18.10 TAWA Kanal X Tara Warnung")]
		public virtual bool TAWA_X
		{
			// Bool switch for channel X, defaulting to "False". It is presumably used with the
			// TAWG_X limit below.
			get { return this.tawaX; }
			set { this.tawaX = value; }
		}

		/// <summary>
		/// 18.10 TAWA Kanal Y1 Tara Warnung
		/// </summary>
		[MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeCommunication("TAWA{0} {1},1", Order = 49, RuleRead = "PI:KANA[1] NOT IN (4,5)", RuleWrite = "PI:KANA[1] NOT IN (4,5)")]
		[MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeSerialize("CHANEL", "TAWA_Y", "False", IsKAGL = true)]
		[System.ComponentModel.Category("CHANEL")]
		[System.ComponentModel.Description("18.10 TAWA Kanal Y1 Tara Warnung")]
		public virtual bool TAWA_Y
		{
			// Channel Y counterpart of TAWA_X, Order 49.
			get { return this.tawaY; }
			set { this.tawaY = value; }
		}

		/// <summary>
		/// 18.11 TAWG Kanal X Tara Warngrenze
		/// </summary>
		[MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeCommunication("TAWG{0} {1},0", Order = 51, RuleRead = "PI:KANA[0] NOT IN (4,5)", RuleWrite = "PI:KANA[0] NOT IN (4,5)")]
		[MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeSerialize("CHANEL", "TAWG_X", "1", DefValueNotReadFromDevice="1", IsKAGL = true)]
		[System.ComponentModel.Category("CHANEL")]
		[System.ComponentModel.Description("18.11 TAWG Kanal X Tara Warngrenze")]
		public virtual float TAWG_X
		{
			// Besides the default "1", it sets DefValueNotReadFromDevice to "1" as well. This is
			// the only pair in this section that sets that option.
			get { return this.tawgX; }
			set { this.tawgX = value; }
		}

		/// <summary>
		/// 18.11 TAWG Kanal Y1 Tara Warngrenze
		/// </summary>
		[MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeCommunication("TAWG{0} {1},1", Order = 52, RuleRead = "PI:KANA[1] NOT IN (4,5)", RuleWrite = "PI:KANA[1] NOT IN (4,5)")]
		[MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeSerialize("CHANEL", "TAWG_Y", "1", DefValueNotReadFromDevice = "1", IsKAGL = true)]
		[System.ComponentModel.Category("CHANEL")]
		[System.ComponentModel.Description("18.11 TAWG Kanal Y1 Tara Warngrenze")]
		public virtual float TAWG_Y
		{
			// Channel Y counterpart of TAWG_X, with the same "1" for both default options.
			get { return this.tawgY; }
			set { this.tawgY = value; }
		}
		#endregion

		#region COMMON
		/// <summary>
		/// 05.2 PNAM Name des Messprogramms eingeben bzw. abfragen
		/// </summary>
		[MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeCommunication("PNAM{0} {1}")]
		[MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeSerialize("COMMON", "PNAM", "ProgName")]
		[System.ComponentModel.Category("COMMON")]
		[System.ComponentModel.Description("05.2 PNAM Name des Messprogramms eingeben bzw. abfragen")]
		public virtual string PNAM
		{
			// Program-wide setting. The template "PNAM{0} {1}" has no channel suffix, and no Order
			// or rules are set. The serialized default is "ProgName".
			get { return this.pnam; }
			set { this.pnam = value; }
		}

		/// <summary>
		/// EIGE Einstellung geändert Zähler abfragen bzw. zurücksetzen
		/// </summary>
		[MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeCommunication("EIGE{0} {1}", IsReadOnly = true, Order = 108)]
		[ABCRPropertyAttributeSerialize("COMMON", "EIGE", "0")]
		[System.ComponentModel.Category("COMMON")]
		[System.ComponentModel.Description("3.5 Einstellung geändert Zähler abfragen bzw. zurücksetzen")]
		public virtual uint EIGE
		{
			// Marked IsReadOnly on the communication attribute, yet the C# setter stays public and
			// unguarded, so code can still assign it locally. It uses uint, so values are never
			// negative.
			get { return this.eigeValue; }
			set { this.eigeValue = value; }
		}
		#endregion
	}
}
