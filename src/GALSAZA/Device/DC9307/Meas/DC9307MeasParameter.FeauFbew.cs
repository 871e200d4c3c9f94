/*
 * Exposes rectangular-window settings of the DC9307 measurement parameters as plain properties.
 * These are the entry and exit side flags for windows 7 to 10 and the evaluation switches for
 * windows 1 to 6. Each flag property reads and writes its own underscore-prefixed field. For
 * windows 8 to 10, a bool[] property packs that window's eight side flags into an array and
 * unpacks them again. Attributes on the array and switch properties attach a command template with
 * an Order, a RuleRead condition, a serialization section, key and default, an acquisition depth
 * and a Y-channel grouping.
 */
using System.ComponentModel;
using MeldaTra.Parameters.Contracts;
using MeldaTra.Reflection.Attribute.Propertys;
using MeldaTra.Reflection.Contracts;
using GALSAZA.Device.DC9307.Parameter;
using GALSAZA.Device.DC9307.Parameter.Program;

namespace GALSAZA.Device.DC9307.Meas
{
	public partial class DC9307MeasParameter : CBCPMeasParameterBase, IDC9307UnitModel
	{
		#region 3rd

		/// <summary>
		/// Passes the value straight to _FEAU_07_AO without validation or change notification, like
		/// every single-flag property here.
		/// </summary>
		[Category("WINDOW")]
		[Description("FEAU Fenster 7 Ein-/Austritte; Austritt Oben")]
		public virtual bool FEAU_07_AO
		{
			get { return this._FEAU_07_AO; }
			set { this._FEAU_07_AO = value; }
		}

		/// <summary>
		/// The command template ends in ",8" for window 8, and RuleRead tests FEST_08 for True. The
		/// serialized default lists eight "False" values separated by "|", one per array slot.
		/// Acquisition depth is Scan, and the Y-channel group conditions test FKAN_08 for 1 or 2.
		/// </summary>
		[ABCRPropertyAttributeCommunication("FEAU{0} {1},8", Order = 240, RuleRead = "PB:FEST_08 IN (True)"), ABCRPropertyAttributeSerialize("WINDOW", "FEAU_08", "False|False|False|False|False|False|False|False"), ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Scan), ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Group, "PI:FKAN_08 IN (1)", "PI:FKAN_08 IN (2)")]
		[Category("WINDOW")]
		[Description("25.03 FEAU 08 Ein-/Austrittsseiten der Rechteckfenste")]
		public virtual bool[] FEAU_08
		{
			// Builds a new array on every call, in the order EL, ER, EU, EO, AL, AR, AU, AO, at
			// indexes 0 to 7. For example, if only FEAU_08_AR is true, the result is false at
			// every index except 5. Changing an element of the returned array does not touch the
			// flags; the array has to be assigned back through the setter.
			get
			{
				return new bool[]
				{
					this.FEAU_08_EL,
					this.FEAU_08_ER,
					this.FEAU_08_EU,
					this.FEAU_08_EO,
					this.FEAU_08_AL,
					this.FEAU_08_AR,
					this.FEAU_08_AU,
					this.FEAU_08_AO
				};
			}
			// Unpacks the slots in the getter's order, so a get followed by a set gives back the
			// same flags. A null array throws before anything is assigned. An array shorter than
			// eight assigns the leading slots, then throws IndexOutOfRangeException, which leaves
			// the window partly updated. Elements past index 7 are ignored.
			set
			{
				// Assigns through the virtual single-flag properties rather than the fields, so
				// any override of those setters also runs for array writes.
				this.FEAU_08_EL = value[0];
				this.FEAU_08_ER = value[1];
				this.FEAU_08_EU = value[2];
				this.FEAU_08_EO = value[3];
				this.FEAU_08_AL = value[4];
				this.FEAU_08_AR = value[5];
				this.FEAU_08_AU = value[6];
				this.FEAU_08_AO = value[7];
			}
		}

		/// <summary>
		/// Entry-left flag of window 8, held at index 0 of FEAU_08.
		/// </summary>
		[Category("WINDOW")]
		[Description("FEAU Fenster 8 Ein-/Austritte; Eintritt Links")]
		public virtual bool FEAU_08_EL
		{
			get { return this._FEAU_08_EL; }
			set { this._FEAU_08_EL = value; }
		}

		/// <summary>
		/// Index 1 of FEAU_08.
		/// </summary>
		[Category("WINDOW")]
		[Description("FEAU Fenster 8 Ein-/Austritte; Eintritt Rechts")]
		public virtual bool FEAU_08_ER
		{
			get { return this._FEAU_08_ER; }
			set { this._FEAU_08_ER = value; }
		}

		/// <summary>
		/// Index 2 of FEAU_08.
		/// </summary>
		[Category("WINDOW")]
		[Description("FEAU Fenster 8 Ein-/Austritte; Eintritt Unten")]
		public virtual bool FEAU_08_EU
		{
			get { return this._FEAU_08_EU; }
			set { this._FEAU_08_EU = value; }
		}

		/// <summary>
		/// Index 3 of FEAU_08, the last entry side; the exit sides follow.
		/// </summary>
		[Category("WINDOW")]
		[Description("FEAU Fenster 8 Ein-/Austritte; Eintritt Oben")]
		public virtual bool FEAU_08_EO
		{
			get { return this._FEAU_08_EO; }
			set { this._FEAU_08_EO = value; }
		}

		/// <summary>
		/// Index 4 of FEAU_08, the first of the four exit sides.
		/// </summary>
		[Category("WINDOW")]
		[Description("FEAU Fenster 8 Ein-/Austritte; Austritt Links")]
		public virtual bool FEAU_08_AL
		{
			get { return this._FEAU_08_AL; }
			set { this._FEAU_08_AL = value; }
		}

		[Category("WINDOW")]
		[Description("FEAU Fenster 8 Ein-/Austritte; Austritt Rechts")]
		public virtual bool FEAU_08_AR
		{
			get { return this._FEAU_08_AR; }
			set { this._FEAU_08_AR = value; }
		}

		/// <summary>
		/// Index 6 of FEAU_08.
		/// </summary>
		[Category("WINDOW")]
		[Description("FEAU Fenster 8 Ein-/Austritte; Austritt Unten")]
		public virtual bool FEAU_08_AU
		{
			get { return this._FEAU_08_AU; }
			set { this._FEAU_08_AU = value; }
		}

		/// <summary>
		/// Index 7 of FEAU_08, the last slot the array setter reads.
		/// </summary>
		[Category("WINDOW")]
		[Description("FEAU Fenster 8 Ein-/Austritte; Austritt Oben")]
		public virtual bool FEAU_08_AO
		{
			get { return this._FEAU_08_AO; }
			set { this._FEAU_08_AO = value; }
		}

		/// <summary>
		/// Follows FEAU_08's layout exactly, but with ",9" in the command template and FEST_09 and
		/// FKAN_09 in the conditions. Its Order of 240 matches the other windows' side-flag arrays.
		/// </summary>
		[ABCRPropertyAttributeCommunication("FEAU{0} {1},9", Order = 240, RuleRead = "PB:FEST_09 IN (True)"), ABCRPropertyAttributeSerialize("WINDOW", "FEAU_09", "False|False|False|False|False|False|False|False"), ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Scan), ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Group, "PI:FKAN_09 IN (1)", "PI:FKAN_09 IN (2)")]
		[Category("WINDOW")]
		[Description("25.03 FEAU 09 Ein-/Austrittsseiten der Rechteckfenste")]
		public virtual bool[] FEAU_09
		{
			// Same slot order as FEAU_08: entry left, right, bottom, top at 0 to 3, then exit
			// left, right, bottom, top at 4 to 7.
			get
			{
				return new bool[]
				{
					this.FEAU_09_EL,
					this.FEAU_09_ER,
					this.FEAU_09_EU,
					this.FEAU_09_EO,
					this.FEAU_09_AL,
					this.FEAU_09_AR,
					this.FEAU_09_AU,
					this.FEAU_09_AO
				};
			}
			// Needs at least eight elements; a shorter array stops at the first missing index
			// after the earlier flags are already set.
			set
			{
				this.FEAU_09_EL = value[0];
				this.FEAU_09_ER = value[1];
				this.FEAU_09_EU = value[2];
				this.FEAU_09_EO = value[3];
				this.FEAU_09_AL = value[4];
				this.FEAU_09_AR = value[5];
				this.FEAU_09_AU = value[6];
				this.FEAU_09_AO = value[7];
			}
		}

		/// <summary>
		/// Index 0 of FEAU_09.
		/// </summary>
		[Category("WINDOW")]
		[Description("FEAU Fenster 9 Ein-/Austritte; Eintritt Links")]
		public virtual bool FEAU_09_EL
		{
			get { return this._FEAU_09_EL; }
			set { this._FEAU_09_EL = value; }
		}

		[Category("WINDOW")]
		[Description("FEAU Fenster 9 Ein-/Austritte; Eintritt Rechts")]
		public virtual bool FEAU_09_ER
		{
			get { return this._FEAU_09_ER; }
			set { this._FEAU_09_ER = value; }
		}

		[Category("WINDOW")]
		[Description("FEAU Fenster 9 Ein-/Austritte; Eintritt Unten")]
		public virtual bool FEAU_09_EU
		{
			get { return this._FEAU_09_EU; }
			set { this._FEAU_09_EU = value; }
		}

		[Category("WINDOW")]
		[Description("FEAU Fenster 9 Ein-/Austritte; Eintritt Oben")]
		public virtual bool FEAU_09_EO
		{
			get { return this._FEAU_09_EO; }
			set { this._FEAU_09_EO = value; }
		}

		/// <summary>
		/// Index 4 of FEAU_09, the first exit side.
		/// </summary>
		[Category("WINDOW")]
		[Description("FEAU Fenster 9 Ein-/Austritte; Austritt Links")]
		public virtual bool FEAU_09_AL
		{
			get { return this._FEAU_09_AL; }
			set { this._FEAU_09_AL = value; }
		}

		[Category("WINDOW")]
		[Description("FEAU Fenster 9 Ein-/Austritte; Austritt Rechts")]
		public virtual bool FEAU_09_AR
		{
			get { return this._FEAU_09_AR; }
			set { this._FEAU_09_AR = value; }
		}

		[Category("WINDOW")]
		[Description("FEAU Fenster 9 Ein-/Austritte; Austritt Unten")]
		public virtual bool FEAU_09_AU
		{
			get { return this._FEAU_09_AU; }
			set { this._FEAU_09_AU = value; }
		}

		/// <summary>
		/// Index 7 of FEAU_09.
		/// </summary>
		[Category("WINDOW")]
		[Description("FEAU Fenster 9 Ein-/Austritte; Austritt Oben")]
		public virtual bool FEAU_09_AO
		{
			get { return this._FEAU_09_AO; }
			set { this._FEAU_09_AO = value; }
		}

		/// <summary>
		/// Window 10 uses the same layout with a two-digit ",10" at the end of the template, and
		/// FEST_10 and FKAN_10 in its conditions.
		/// </summary>
		[ABCRPropertyAttributeCommunication("FEAU{0} {1},10", Order = 240, RuleRead = "PB:FEST_10 IN (True)"), ABCRPropertyAttributeSerialize("WINDOW", "FEAU_10", "False|False|False|False|False|False|False|False"), ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Scan), ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Group, "PI:FKAN_10 IN (1)", "PI:FKAN_10 IN (2)")]
		[Category("WINDOW")]
		[Description("25.03 FEAU 10 Ein-/Austrittsseiten der Rechteckfenste")]
		public virtual bool[] FEAU_10
		{
			// As with windows 8 and 9, each read returns a fresh copy in EL, ER, EU, EO, AL, AR,
			// AU, AO order.
			get
			{
				return new bool[]
				{
					this.FEAU_10_EL,
					this.FEAU_10_ER,
					this.FEAU_10_EU,
					this.FEAU_10_EO,
					this.FEAU_10_AL,
					this.FEAU_10_AR,
					this.FEAU_10_AU,
					this.FEAU_10_AO
				};
			}
			// Writes value[0] through value[7] through the single-flag properties in slot order.
			set
			{
				this.FEAU_10_EL = value[0];
				this.FEAU_10_ER = value[1];
				this.FEAU_10_EU = value[2];
				this.FEAU_10_EO = value[3];
				this.FEAU_10_AL = value[4];
				this.FEAU_10_AR = value[5];
				this.FEAU_10_AU = value[6];
				this.FEAU_10_AO = value[7];
			}
		}

		/// <summary>
		/// Index 0 of FEAU_10.
		/// </summary>
		[Category("WINDOW")]
		[Description("FEAU Fenster 10 Ein-/Austritte; Eintritt Links")]
		public virtual bool FEAU_10_EL
		{
			get { return this._FEAU_10_EL; }
			set { this._FEAU_10_EL = value; }
		}

		[Category("WINDOW")]
		[Description("FEAU Fenster 10 Ein-/Austritte; Eintritt Rechts")]
		public virtual bool FEAU_10_ER
		{
			get { return this._FEAU_10_ER; }
			set { this._FEAU_10_ER = value; }
		}

		[Category("WINDOW")]
		[Description("FEAU Fenster 10 Ein-/Austritte; Eintritt Unten")]
		public virtual bool FEAU_10_EU
		{
			get { return this._FEAU_10_EU; }
			set { this._FEAU_10_EU = value; }
		}

		[Category("WINDOW")]
		[Description("FEAU Fenster 10 Ein-/Austritte; Eintritt Oben")]
		public virtual bool FEAU_10_EO
		{
			get { return this._FEAU_10_EO; }
			set { this._FEAU_10_EO = value; }
		}

		/// <summary>
		/// Index 4 of FEAU_10.
		/// </summary>
		[Category("WINDOW")]
		[Description("FEAU Fenster 10 Ein-/Austritte; Austritt Links")]
		public virtual bool FEAU_10_AL
		{
			get { return this._FEAU_10_AL; }
			set { this._FEAU_10_AL = value; }
		}

		[Category("WINDOW")]
		[Description("FEAU Fenster 10 Ein-/Austritte; Austritt Rechts")]
		public virtual bool FEAU_10_AR
		{
			get { return this._FEAU_10_AR; }
			set { this._FEAU_10_AR = value; }
		}

		[Category("WINDOW")]
		[Description("FEAU Fenster 10 Ein-/Austritte; Austritt Unten")]
		public virtual bool FEAU_10_AU
		{
			get { return this._FEAU_10_AU; }
			set { this._FEAU_10_AU = value; }
		}

		/// <summary>
		/// Index 7 of FEAU_10.
		/// </summary>
		[Category("WINDOW")]
		[Description("FEAU Fenster 10 Ein-/Austritte; Austritt Oben")]
		public virtual bool FEAU_10_AO
		{
			get { return this._FEAU_10_AO; }
			set { this._FEAU_10_AO = value; }
		}

		/// <summary>
		/// An evaluation switch is a single bool, not an array, so its serialized default is one
		/// "False". Compared with the side-flag arrays, it carries Order 236 instead of 240 and
		/// acquisition depth Once instead of Scan. The template ends in ",1", and RuleRead and the
		/// Y-channel group test FEST_01 and FKAN_01.
		/// </summary>
		[ABCRPropertyAttributeCommunication("FBEW{0} {1},1", Order = 236, RuleRead = "PB:FEST_01 IN (True)"), ABCRPropertyAttributeSerialize("WINDOW", "FBEW_01", "False"), ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Once), ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Group, "PI:FKAN_01 IN (1)", "PI:FKAN_01 IN (2)")]
		[Category("WINDOW")]
		[Description("25.04 FBEW 01 Rechteckfenster Bewertung ein- / ausschalten")]
		public virtual bool FBEW_01
		{
			// Reads and writes _FBEW_01 directly, with no link to any FEAU property.
			get { return this._FBEW_01; }
			set { this._FBEW_01 = value; }
		}

		/// <summary>
		/// Same attributes as FBEW_01, with the window number 2 in the template, key and
		/// conditions.
		/// </summary>
		[ABCRPropertyAttributeCommunication("FBEW{0} {1},2", Order = 236, RuleRead = "PB:FEST_02 IN (True)"), ABCRPropertyAttributeSerialize("WINDOW", "FBEW_02", "False"), ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Once), ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Group, "PI:FKAN_02 IN (1)", "PI:FKAN_02 IN (2)")]
		[Category("WINDOW")]
		[Description("25.04 FBEW 02 Rechteckfenster Bewertung ein- / ausschalten")]
		public virtual bool FBEW_02
		{
			get { return this._FBEW_02; }
			set { this._FBEW_02 = value; }
		}

		/// <summary>
		/// Window 3 variant, with the number changed in the template, key and conditions.
		/// </summary>
		[ABCRPropertyAttributeCommunication("FBEW{0} {1},3", Order = 236, RuleRead = "PB:FEST_03 IN (True)"), ABCRPropertyAttributeSerialize("WINDOW", "FBEW_03", "False"), ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Once), ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Group, "PI:FKAN_03 IN (1)", "PI:FKAN_03 IN (2)")]
		[Category("WINDOW")]
		[Description("25.04 FBEW 03 Rechteckfenster Bewertung ein- / ausschalten")]
		public virtual bool FBEW_03
		{
			get { return this._FBEW_03; }
			set { this._FBEW_03 = value; }
		}

		/// <summary>
		/// Window 4 variant.
		/// </summary>
		[ABCRPropertyAttributeCommunication("FBEW{0} {1},4", Order = 236, RuleRead = "PB:FEST_04 IN (True)"), ABCRPropertyAttributeSerialize("WINDOW", "FBEW_04", "False"), ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Once), ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Group, "PI:FKAN_04 IN (1)", "PI:FKAN_04 IN (2)")]
		[Category("WINDOW")]
		[Description("25.04 FBEW 04 Rechteckfenster Bewertung ein- / ausschalten")]
		public virtual bool FBEW_04
		{
			get { return this._FBEW_04; }
			set { this._FBEW_04 = value; }
		}

		/// <summary>
		/// Window 5 variant.
		/// </summary>
		[ABCRPropertyAttributeCommunication("FBEW{0} {1},5", Order = 236, RuleRead = "PB:FEST_05 IN (True)"), ABCRPropertyAttributeSerialize("WINDOW", "FBEW_05", "False"), ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Once), ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Group, "PI:FKAN_05 IN (1)", "PI:FKAN_05 IN (2)")]
		[Category("WINDOW")]
		[Description("25.04 FBEW 05 Rechteckfenster Bewertung ein- / ausschalten")]
		public virtual bool FBEW_05
		{
			get { return this._FBEW_05; }
			set { this._FBEW_05 = value; }
		}

		/// <summary>
		/// Window 6 variant, the last evaluation switch here.
		/// </summary>
		[ABCRPropertyAttributeCommunication("FBEW{0} {1},6", Order = 236, RuleRead = "PB:FEST_06 IN (True)"), ABCRPropertyAttributeSerialize("WINDOW", "FBEW_06", "False"), ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Once), ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Group, "PI:FKAN_06 IN (1)", "PI:FKAN_06 IN (2)")]
		[Category("WINDOW")]
		[Description("25.04 FBEW 06 Rechteckfenster Bewertung ein- / ausschalten")]
		public virtual bool FBEW_06
		{
			get { return this._FBEW_06; }
			set { this._FBEW_06 = value; }
		}

		#endregion 3rd
	}
}
