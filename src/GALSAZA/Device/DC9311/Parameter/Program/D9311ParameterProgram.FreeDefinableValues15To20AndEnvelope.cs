/*
 * Exposes part of the device parameter program as paired properties: the free definable values 15
 * to 20 and 09, the envelope settings, the tolerance band and the channel DMS input range. Each
 * composite property (a free definable value or a float pair) has no field of its own. Its setter
 * splits the incoming value into two scalar virtual properties, and its getter rebuilds a fresh
 * object or array from them, so the scalar properties hold the only state. Attributes on each
 * composite give a communication template with an Order value, a serialize section, key and
 * default text, and sometimes read/write rules.
 */
namespace GALSAZA.Device.DC9311.Parameter.Program
{
	using System;
	using System.ComponentModel;
	using MeldaTra.Aop;
	using MeldaTra.Parameters;
	using MeldaTra.Parameters.Contracts;
	using MeldaTra.Parameters.Data;
	using MeldaTra.Reflection.Attribute.Propertys;
	using MeldaTra.Reflection.Contracts;
	using System.Collections.Concurrent;
	using GALSAZA.Device.DC9311.Device;
	using GALSAZA.Device.DC9311.Parameter.DataTyps;

	public partial class D9311ParameterProgram : CBCPDataObject, IDC9311UnitModel, IBCPDeviceParameterPrograms, IBCRReflectionSupported
	{
		/// <summary>
		/// Only the caption half of FRDW 14 appears here; it reads and writes its own field and has
		/// no communication or serialize attribute.
		/// </summary>
		[Category("COMMON")]
		[Description("FRDW 14")] public virtual string FRDW_14_Caption { get { return this.frdw14CaptionValue; } set { this.frdw14CaptionValue = value; } }

		/// <summary>
		/// Like FRDW 16 to 20 and 09 below, the template has two placeholders followed by a fixed
		/// index suffix, and all seven share Order 130.
		/// </summary>
		[ABCRPropertyAttributeCommunication("FRDW{0} {1},15", Order = 130)]
		[ABCRPropertyAttributeSerialize("COMMON", "FRDW_15", "0,Off")]
		[Category("COMMON")]
		[Description("34.1 FRDW 15 Freidefinierbare Werte eingeben bzw. abfragen")]
		public virtual DC9311FreeDefinableValues FRDW_15
		{
			set
			{
// A null value throws before either half is written; otherwise Operand is assigned before Caption
// through the virtual scalar properties, so any override of those setters runs.
this.FRDW_15_Operand = value.Operand;
this.FRDW_15_Caption = value.Caption;
			}
			get
			{
				// A new instance is built on every read, so changing the returned object does not
				// write back into this program.
				DC9311FreeDefinableValues persistable = new DC9311FreeDefinableValues();
				// Produces "operand,caption" text in the same shape as the serialize default
				// "0,Off"; for example, operand 3 with caption "Off" gives "3,Off", and a null
				// caption gives "3,".
				persistable.Persistable = string.Format("{0},{1}", this.FRDW_15_Operand, this.FRDW_15_Caption);
				return persistable;
			}
		}
		/// <summary>
		/// The scalar halves are the stored state read by the composite getter above; setting them
		/// directly changes what FRDW_15 reports next.
		/// </summary>
		[Category("COMMON")]
		[Description("FRDW 15")] public virtual int FRDW_15_Operand { get { return this.frdw15OperandValue; } set { this.frdw15OperandValue = value; } }
		[Category("COMMON")]
		[Description("FRDW 15")] public virtual string FRDW_15_Caption { get { return this.frdw15CaptionValue; } set { this.frdw15CaptionValue = value; } }
		/// <summary>
		/// Repeats the FRDW 15 pattern with suffix 16; its operand and caption halves read and
		/// write the fields named in their accessors below.
		/// </summary>
		[ABCRPropertyAttributeCommunication("FRDW{0} {1},16", Order = 130)]
		[ABCRPropertyAttributeSerialize("COMMON", "FRDW_16", "0,Off")]
		[Category("COMMON")]
		[Description("34.1 FRDW 16 Freidefinierbare Werte eingeben bzw. abfragen")]
		public virtual DC9311FreeDefinableValues FRDW_16
		{
			set
			{
this.FRDW_16_Operand = value.Operand;
this.FRDW_16_Caption = value.Caption;
			}
			get
			{
				DC9311FreeDefinableValues persistable = new DC9311FreeDefinableValues();
				persistable.Persistable = string.Format("{0},{1}", this.FRDW_16_Operand, this.FRDW_16_Caption);
				return persistable;
			}
		}
		[Category("COMMON")]
		[Description("FRDW 16")] public virtual int FRDW_16_Operand { get { return this.delayTime; } set { this.delayTime = value; } }
		[Category("COMMON")]
		[Description("FRDW 16")] public virtual string FRDW_16_Caption { get { return this.delayMode; } set { this.delayMode = value; } }
		/// <summary>
		/// Same split/rebuild pattern with index suffix 17.
		/// </summary>
		[ABCRPropertyAttributeCommunication("FRDW{0} {1},17", Order = 130)]
		[ABCRPropertyAttributeSerialize("COMMON", "FRDW_17", "0,Off")]
		[Category("COMMON")]
		[Description("34.1 FRDW 17 Freidefinierbare Werte eingeben bzw. abfragen")]
		public virtual DC9311FreeDefinableValues FRDW_17
		{
			set
			{
this.FRDW_17_Operand = value.Operand;
this.FRDW_17_Caption = value.Caption;
			}
			get
			{
				DC9311FreeDefinableValues persistable = new DC9311FreeDefinableValues();
				persistable.Persistable = string.Format("{0},{1}", this.FRDW_17_Operand, this.FRDW_17_Caption);
				return persistable;
			}
		}
		[Category("COMMON")]
		[Description("FRDW 17")] public virtual int FRDW_17_Operand { get { return this.frdw17OperandValue; } set { this.frdw17OperandValue = value; } }
		[Category("COMMON")]
		[Description("FRDW 17")] public virtual string FRDW_17_Caption { get { return this.frdw17CaptionValue; } set { this.frdw17CaptionValue = value; } }
		/// <summary>
		/// Same split/rebuild pattern with index suffix 18.
		/// </summary>
		[ABCRPropertyAttributeCommunication("FRDW{0} {1},18", Order = 130)]
		[ABCRPropertyAttributeSerialize("COMMON", "FRDW_18", "0,Off")]
		[Category("COMMON")]
		[Description("34.1 FRDW 18 Freidefinierbare Werte eingeben bzw. abfragen")]
		public virtual DC9311FreeDefinableValues FRDW_18
		{
			set
			{
this.FRDW_18_Operand = value.Operand;
this.FRDW_18_Caption = value.Caption;
			}
			get
			{
				DC9311FreeDefinableValues persistable = new DC9311FreeDefinableValues();
				persistable.Persistable = string.Format("{0},{1}", this.FRDW_18_Operand, this.FRDW_18_Caption);
				return persistable;
			}
		}
		[Category("COMMON")]
		[Description("FRDW 18")] public virtual int FRDW_18_Operand { get { return this.frdw18OperandValue; } set { this.frdw18OperandValue = value; } }
		[Category("COMMON")]
		[Description("FRDW 18")] public virtual string FRDW_18_Caption { get { return this.frdw18CaptionValue; } set { this.frdw18CaptionValue = value; } }
		/// <summary>
		/// Same split/rebuild pattern with index suffix 19; its halves use the fields named in the
		/// accessors below.
		/// </summary>
		[ABCRPropertyAttributeCommunication("FRDW{0} {1},19", Order = 130)]
		[ABCRPropertyAttributeSerialize("COMMON", "FRDW_19", "0,Off")]
		[Category("COMMON")]
		[Description("34.1 FRDW 19 Freidefinierbare Werte eingeben bzw. abfragen")]
		public virtual DC9311FreeDefinableValues FRDW_19
		{
			set
			{
this.FRDW_19_Operand = value.Operand;
this.FRDW_19_Caption = value.Caption;
			}
			get
			{
				DC9311FreeDefinableValues persistable = new DC9311FreeDefinableValues();
				persistable.Persistable = string.Format("{0},{1}", this.FRDW_19_Operand, this.FRDW_19_Caption);
				return persistable;
			}
		}
		[Category("COMMON")]
		[Description("FRDW 19")] public virtual int FRDW_19_Operand { get { return this.burstCount; } set { this.burstCount = value; } }
		[Category("COMMON")]
		[Description("FRDW 19")] public virtual string FRDW_19_Caption { get { return this.burstMode; } set { this.burstMode = value; } }
		/// <summary>
		/// Same split/rebuild pattern with index suffix 20.
		/// </summary>
		[ABCRPropertyAttributeCommunication("FRDW{0} {1},20", Order = 130)]
		[ABCRPropertyAttributeSerialize("COMMON", "FRDW_20", "0,Off")]
		[Category("COMMON")]
		[Description("34.1 FRDW 20 Freidefinierbare Werte eingeben bzw. abfragen")]
		public virtual DC9311FreeDefinableValues FRDW_20
		{
			set
			{
this.FRDW_20_Operand = value.Operand;
this.FRDW_20_Caption = value.Caption;
			}
			get
			{
				DC9311FreeDefinableValues persistable = new DC9311FreeDefinableValues();
				persistable.Persistable = string.Format("{0},{1}", this.FRDW_20_Operand, this.FRDW_20_Caption);
				return persistable;
			}
		}
		[Category("COMMON")]
		[Description("FRDW 20")] public virtual int FRDW_20_Operand { get { return this.frdw20OperandValue; } set { this.frdw20OperandValue = value; } }
		[Category("COMMON")]
		[Description("FRDW 20")] public virtual string FRDW_20_Caption { get { return this.frdw20CaptionValue; } set { this.frdw20CaptionValue = value; } }
		/// <summary>
		/// Uses suffix 9 in the template and key "FRDW_09" with a leading zero, so the serialized
		/// key and the communication index are written differently.
		/// </summary>
		[ABCRPropertyAttributeCommunication("FRDW{0} {1},9", Order = 130)]
		[ABCRPropertyAttributeSerialize("COMMON", "FRDW_09", "0,Off")]
		[Category("COMMON")]
		[Description("34.1 FRDW 09 Freidefinierbare Werte eingeben bzw. abfragen")]
		public virtual DC9311FreeDefinableValues FRDW_09
		{
			set
			{
this.FRDW_09_Operand = value.Operand;
this.FRDW_09_Caption = value.Caption;
			}
			get
			{
				DC9311FreeDefinableValues persistable = new DC9311FreeDefinableValues();
				persistable.Persistable = string.Format("{0},{1}", this.FRDW_09_Operand, this.FRDW_09_Caption);
				return persistable;
			}
		}
		[Category("COMMON")]
		[Description("FRDW 9")] public virtual int FRDW_09_Operand { get { return this.frdw09OperandValue; } set { this.frdw09OperandValue = value; } }
		[Category("COMMON")]
		[Description("FRDW 9")] public virtual string FRDW_09_Caption { get { return this.frdw09CaptionValue; } set { this.frdw09CaptionValue = value; } }
		/// <summary>
		/// A plain bool flag with serialize default "False"; the read and write rules on HKGR_1
		/// refer to it.
		/// </summary>
		[ABCRPropertyAttributeCommunication("HKST{0} {1}", Order = (275))]
		[ABCRPropertyAttributeSerialize("ENVELOPE", "HKST_1", "False")]
		[Category("ENVELOPE")]
		[Description("29.1 HKST 1 Hüllkurven ein- / ausschalten")] public virtual bool HKST_1 { get { return this.hkst1Value; } set { this.hkst1Value = value; } }
		/// <summary>
		/// Both rules name HKST_1 being True; the serialize default "0|0" gives the start and end
		/// values as two parts separated by a pipe.
		/// </summary>
		[ABCRPropertyAttributeCommunication("HKGR{0} {1}", Order = (280), RuleRead = "PB:HKST_1 IN (True)", RuleWrite = "PB:HKST_1 IN (True)")]
		[ABCRPropertyAttributeSerialize("ENVELOPE", "HKGR_1", "0|0")]
		[Category("ENVELOPE")]
		[Description("29.2 HKGR 1 Startwert und Endwert der Hüllkurven")]
		public virtual float[] HKGR_1
		{
			set
			{
// The array must hold at least two elements; null throws NullReferenceException, a shorter array
// throws IndexOutOfRangeException after any earlier element was already assigned, and extra
// elements are ignored.
this.HKGR_1_Xstart = value[0];
this.HKGR_1_Xend = value[1];
			}
			get
			{
				// Returns a new two-element array of {start, end} on each read, so editing it in
				// place does not change the stored values.
				return new float[] { this.HKGR_1_Xstart, this.HKGR_1_Xend };
			}
		}
		[Category("ENVELOPE")]
		[Description("Hüllkurve 1 Xstart")] public virtual float HKGR_1_Xstart { get { return this.hkgr1XstartValue; } set { this.hkgr1XstartValue = value; } }
		[Category("ENVELOPE")]
		[Description("Hüllkurve 1 Xende")] public virtual float HKGR_1_Xend { get { return this.hkgr1XendValue; } set { this.hkgr1XendValue = value; } }
		/// <summary>
		/// Same two-element split as HKGR_1, holding delta Y min at index 0 and delta Y max at
		/// index 1; unlike HKGR_1 it has no read or write rule.
		/// </summary>
		[ABCRPropertyAttributeCommunication("HKDE{0} {1}", Order = (280))]
		[ABCRPropertyAttributeSerialize("ENVELOPE", "HKDE_1", "0|0")]
		[Category("ENVELOPE")]
		[Description("29.3 HKDE 1 Delta Min- und Maxwert der Hüllkurven")]
		public virtual float[] HKDE_1
		{
			set
			{
// As with HKGR_1, fewer than two elements throws, and a failure on index 1 leaves DeltaYmin
// already overwritten.
this.HKDE_1_DeltaYmin = value[0];
this.HKDE_1_DeltaYmax = value[1];
			}
			get
			{
				return new float[] { this.HKDE_1_DeltaYmin, this.HKDE_1_DeltaYmax };
			}
		}
		[Category("ENVELOPE")]
		[Description("Hüllkurve 1 Delta Y min")] public virtual float HKDE_1_DeltaYmin { get { return this.hkde1DeltaYminValue; } set { this.hkde1DeltaYminValue = value; } }
		[Category("ENVELOPE")]
		[Description("Hüllkurve 1 Delta Y max")] public virtual float HKDE_1_DeltaYmax { get { return this.hkde1DeltaYmaxValue; } set { this.hkde1DeltaYmaxValue = value; } }
		/// <summary>
		/// Marked IsReadOnly in its communication attribute and given Order 146, but the property
		/// itself still has a public setter.
		/// </summary>
		[ABCRPropertyAttributeCommunication("HKDA{0} {1}", Order = (146), IsReadOnly = true)]
		[ABCRPropertyAttributeSerialize("ENVELOPE", "HKDA_1", "False")]
		[Category("ENVELOPE")]
		[Description("31.18\tHKDA  Abfragen: Gibt es überhaupt Hüllkurven")] public virtual bool HKDA_1 { get { return this.hkda1Value; } set { this.hkda1Value = value; } }
		/// <summary>
		/// A single int with serialize default "0"; like HKGR_1 and HKDE_1 it uses Order 280.
		/// </summary>
		[ABCRPropertyAttributeCommunication("HRAW{0} {1}", Order = (280))]
		[ABCRPropertyAttributeSerialize("ENVELOPE", "HRAW_1", "0")]
		[Category("ENVELOPE")]
		[Description("29.12 HRAW 1 Index des letzten Punktes der Hüllkurven-Referenzkurve")] public virtual int HRAW_1 { get { return this.hraw1Value; } set { this.hraw1Value = value; } }
		/// <summary>
		/// HKES_1 and HKKA_1 share Order 279, one below the 280 used by the other envelope ranges.
		/// </summary>
		[ABCRPropertyAttributeCommunication("HKES{0} {1}", Order = (279))]
		[ABCRPropertyAttributeSerialize("ENVELOPE", "HKES_1", "0")]
		[Category("ENVELOPE")]
		[Description("29.5 HKES 1 Eintrittseite der Hüllkurven")] public virtual int HKES_1 { get { return this.hkes1Value; } set { this.hkes1Value = value; } }
		[ABCRPropertyAttributeCommunication("HKKA{0} {1}", Order = (279))]
		[ABCRPropertyAttributeSerialize("ENVELOPE", "HKKA_1", "0")]
		[Category("ENVELOPE")]
		[Description("29.6 HKKA 1 Kurvenabschnitt der Hüllkurven")] public virtual int HKKA_1 { get { return this.hkka1Value; } set { this.hkka1Value = value; } }
		/// <summary>
		/// Belongs to the GRAD section rather than ENVELOPE; the pair is stored as X at index 0 and
		/// Y at index 1, with default "0|0".
		/// </summary>
		[ABCRPropertyAttributeCommunication("TOBA{0} {1}", Order = (452))]
		[ABCRPropertyAttributeSerialize("GRAD", "TOBA", "0|0")]
		[Category("GRAD")]
		[Description("31.1 TOBA Toleranzbänder")]
		public virtual float[] TOBA
		{
			set
			{
// Requires at least two elements for the same reasons as HKGR_1; X is written before Y.
this.TOBA_X = value[0];
this.TOBA_Y = value[1];
			}
			get
			{
				// A fresh array is built from the two scalar properties on every read.
				return new float[] { this.TOBA_X, this.TOBA_Y };
			}
		}
		[Category("GRAD")]
		[Description("TOBA Toleranzband, X-Wert")] public virtual float TOBA_X { get { return this.rawMinimum; } set { this.rawMinimum = value; } }
		[Category("GRAD")]
		[Description("TOBA Toleranzband, Y-Wert")] public virtual float TOBA_Y { get { return this.rawMaximum; } set { this.rawMaximum = value; } }
		/// <summary>
		/// The only member here with IsTeachInRelevant and an IsKAGL serialize flag; its read and
		/// write rules name KANA[0] IN (2), and the template ends with a fixed ",0" suffix.
		/// </summary>
		[ABCRPropertyAttributeCommunication("DMEI{0} {1},0", Order = 63, IsTeachInRelevant = true, RuleRead = "PI:KANA[0] IN (2)", RuleWrite = "PI:KANA[0] IN (2)")]
		[ABCRPropertyAttributeSerialize("INPUT_DMS", "DMEI_X", "0", IsKAGL = true)]
		[Category("INPUT_DMS")]
		[Description("21.2 DMEI Kanal X DMS Eingangsbereich einstellen bzw. abfragen")] public virtual int DMEI_X { get { return this.dmeiXValue; } set { this.dmeiXValue = value; } }
	}
}
