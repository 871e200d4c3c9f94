/*
 * Declares, as part of the DC9307MeasParameter class, the trapezoid-window settings and results
 * for X and Y windows with indices 1 and 2. The settings are section, first-pass and Y-channel
 * values, plus two Y-window switches; the results are X-window values that are read back. Every
 * property is a virtual pass-through to its backing field with no logic of its own. All behaviour
 * comes from the attributes: a command format, an Order value, an optional read rule, a
 * serialisation key and default under TRAPEZE, an acquisition depth, and Y-channel relation
 * conditions. Properties refer to each other only by name inside those rule strings, so renaming
 * one such as TYKN_2 means updating every string that mentions it.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using MeldaTra.Measurement.Contracts;
using MeldaTra.Parameters.Contracts;
using MeldaTra.Reflection.Attribute.Propertys;
using MeldaTra.Reflection.Contracts;
using MeldaTra.Resources;
using GALSAZA.Device.DC9307.Parameter.DataTyps;
using GALSAZA.Device.DC9307.Parameter.Program;
using MeldaTra.Graph;

namespace GALSAZA.Device.DC9307.Meas
{
	/// <summary>
	/// Definiert die Parameter Klasse DC9307MeasParameter
	/// </summary>
	public partial class DC9307MeasParameter : CBCPMeasParameterBase,
		DC9307.Parameter.Program.IDC9307UnitModel
	{

		#region IDC9307UnitModel Member

		#region Trapezfenster
		/// <summary>27.5 TYKA 2 Kurvenabschnitt bei dem ein Trapezfenster X bewertet</summary>
		[ABCRPropertyAttributeCommunication("TYKA{0} {1},2", Order = 260, RuleRead = "PB:TYST_2 IN (True)")]
		[ABCRPropertyAttributeSerialize("TRAPEZE", "TYKA_2", "0")]
		[ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Channel)]
		[ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Automatic, "PI:TYKN_2 IN (1)", "PI:TYKN_2 IN (2)")]
		[Category("TRAPEZE"), Description("27.5 TYKA 2 Kurvenabschnitt bei dem ein Trapezfenster X bewertet")]
		public virtual Int32 TYKA_2
		{
			// Returns _TYKA_2 unchanged. Its attributes tie it to index 2 of the Y window: the
			// read rule names TYST_2 with True, and both channel relation conditions test the
			// value of TYKN_2, for 1 and for 2. The serialised default is "0".
			get { return this._TYKA_2; }
			// Stores any Int32 as given, including negative values, with no range check and no
			// side effect; because the property is virtual, an override could add either.
			set { this._TYKA_2 = value; }
		}

		/// <summary>27.5 TYKA 1 Kurvenabschnitt bei dem ein Trapezfenster X bewertet</summary>
		[ABCRPropertyAttributeCommunication("TYKA{0} {1},1", Order = 260, RuleRead = "PB:TYST_1 IN (True)")]
		[ABCRPropertyAttributeSerialize("TRAPEZE", "TYKA_1", "0")]
		[ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Channel)]
		[ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Automatic, "PI:TYKN_1 IN (1)", "PI:TYKN_1 IN (2)")]
		[Category("TRAPEZE"), Description("27.5 TYKA 1 Kurvenabschnitt bei dem ein Trapezfenster X bewertet")]
		public virtual Int32 TYKA_1
		{
			// Mirrors TYKA_2 for index 1: the command format ends in ",1", the read rule names
			// TYST_1, and the relation conditions test TYKN_1.
			get { return this._TYKA_1; }
			set { this._TYKA_1 = value; }
		}

		/// <summary>27.5 TXKA 1 Kurvenabschnitt bei dem ein Trapezfenster X bewertet</summary>
		[ABCRPropertyAttributeCommunication("TXKA{0} {1},1", Order = 260, RuleRead = "PB:TXST_1 IN (True)")]
		[ABCRPropertyAttributeSerialize("TRAPEZE", "TXKA_1", "0")]
		[ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Channel)]
		[ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Automatic, "PI:TXKN_1 IN (1)", "PI:TXKN_1 IN (2)")]
		[Category("TRAPEZE"), Description("27.5 TXKA 1 Kurvenabschnitt bei dem ein Trapezfenster X bewertet")]
		public virtual Int32 TXKA_1
		{
			// X counterpart of TYKA_1: the read rule names TXST_1 and the channel conditions test
			// TXKN_1, at Order 260 like the other settings in this region.
			get { return this._TXKA_1; }
			set { this._TXKA_1 = value; }
		}

		/// <summary>27.5 TXKA 2 Kurvenabschnitt bei dem ein Trapezfenster X bewertet</summary>
		[ABCRPropertyAttributeCommunication("TXKA{0} {1},2", Order = 260, RuleRead = "PB:TXST_2 IN (True)")]
		[ABCRPropertyAttributeSerialize("TRAPEZE", "TXKA_2", "0")]
		[ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Channel)]
		[ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Automatic, "PI:TXKN_2 IN (1)", "PI:TXKN_2 IN (2)")]
		[Category("TRAPEZE"), Description("27.5 TXKA 2 Kurvenabschnitt bei dem ein Trapezfenster X bewertet")]
		public virtual Int32 TXKA_2
		{
			// Index-2 X section value; the format ends in ",2", and the read rule and channel
			// conditions refer to TXST_2 and TXKN_2.
			get { return this._TXKA_2; }
			set { this._TXKA_2 = value; }
		}

		/// <summary>27.6 TXDU 1 Nur erster Durchlauf bewerten für ein Trapezfenster X</summary>
		[ABCRPropertyAttributeCommunication("TXDU{0} {1},1", Order = 260, RuleRead = "PB:TXST_1 IN (True)")]
		[ABCRPropertyAttributeSerialize("TRAPEZE", "TXDU_1", "False")]
		[ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Channel)]
		[ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Automatic, "PI:TXKN_1 IN (1)", "PI:TXKN_1 IN (2)")]
		[Category("TRAPEZE"), Description("27.6 TXDU 1 Nur erster Durchlauf bewerten für ein Trapezfenster X")]
		public virtual Boolean TXDU_1
		{
			// Boolean first-pass flag for X index 1, serialised with the default "False"; its read
			// rule and channel conditions match those of TXKA_1.
			get { return this._TXDU_1; }
			set { this._TXDU_1 = value; }
		}

		/// <summary>27.6 TYDU 2 Nur erster Durchlauf bewerten für ein Trapezfenster X</summary>
		[ABCRPropertyAttributeCommunication("TYDU{0} {1},2", Order = 260, RuleRead = "PB:TYST_2 IN (True)")]
		[ABCRPropertyAttributeSerialize("TRAPEZE", "TYDU_2", "False")]
		[ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Channel)]
		[ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Automatic, "PI:TYKN_2 IN (1)", "PI:TYKN_2 IN (2)")]
		[Category("TRAPEZE"), Description("27.6 TYDU 2 Nur erster Durchlauf bewerten für ein Trapezfenster X")]
		public virtual Boolean TYDU_2
		{
			// Y index-2 first-pass flag; it shares TYST_2 and TYKN_2 with TYKA_2 and TYKN_2, so
			// all three follow the same switch.
			get { return this._TYDU_2; }
			set { this._TYDU_2 = value; }
		}

		/// <summary>27.6 TYDU 1 Nur erster Durchlauf bewerten für ein Trapezfenster X</summary>
		[ABCRPropertyAttributeCommunication("TYDU{0} {1},1", Order = 260, RuleRead = "PB:TYST_1 IN (True)")]
		[ABCRPropertyAttributeSerialize("TRAPEZE", "TYDU_1", "False")]
		[ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Channel)]
		[ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Automatic, "PI:TYKN_1 IN (1)", "PI:TYKN_1 IN (2)")]
		[Category("TRAPEZE"), Description("27.6 TYDU 1 Nur erster Durchlauf bewerten für ein Trapezfenster X")]
		public virtual Boolean TYDU_1
		{
			// Y index-1 first-pass flag, tied to TYST_1 and TYKN_1 like TYKA_1.
			get { return this._TYDU_1; }
			set { this._TYDU_1 = value; }
		}

		/// <summary>27.6 TXDU 2 Nur erster Durchlauf bewerten für ein Trapezfenster X</summary>
		[ABCRPropertyAttributeCommunication("TXDU{0} {1},2", Order = 260, RuleRead = "PB:TXST_2 IN (True)")]
		[ABCRPropertyAttributeSerialize("TRAPEZE", "TXDU_2", "False")]
		[ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Channel)]
		[ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Automatic, "PI:TXKN_2 IN (1)", "PI:TXKN_2 IN (2)")]
		[Category("TRAPEZE"), Description("27.6 TXDU 2 Nur erster Durchlauf bewerten für ein Trapezfenster X")]
		public virtual Boolean TXDU_2
		{
			// X index-2 first-pass flag, tied to TXST_2 and TXKN_2 like TXKA_2.
			get { return this._TXDU_2; }
			set { this._TXDU_2 = value; }
		}

		/// <summary>27.7 TXKN 1 Y-Kanal bei dem ein Trapezfenster X bewertet wird</summary>
		[ABCRPropertyAttributeCommunication("TXKN{0} {1},1", Order = 260, RuleRead = "PB:TXST_1 IN (True)")]
		[ABCRPropertyAttributeSerialize("TRAPEZE", "TXKN_1", "1", DefValueNotReadFromDevice = "0")]
		[ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Channel)]
		[ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Automatic, "PI:TXKN_1 IN (1)", "PI:TXKN_1 IN (2)")]
		[Category("TRAPEZE"), Description("27.7 TXKN 1 Y-Kanal bei dem ein Trapezfenster X bewertet wird")]
		public virtual Int32 TXKN_1
		{
			// Its value is what "PI:TXKN_1 IN (1)" and "PI:TXKN_1 IN (2)" test, both for itself
			// and for every other index-1 X property here. The serialised default is "1", but
			// DefValueNotReadFromDevice is "0". With 1 only the first condition matches, with 2
			// only the second, and 0 matches neither.
			get { return this._TXKN_1; }
			// Accepts any Int32; a value outside 1 and 2, for example 3, satisfies neither
			// relation condition, and nothing here rejects it.
			set { this._TXKN_1 = value; }
		}

		/// <summary>27.7 TYKN 2 Y-Kanal bei dem ein Trapezfenster X bewertet wird</summary>
		[ABCRPropertyAttributeCommunication("TYKN{0} {1},2", Order = 260, RuleRead = "PB:TYST_2 IN (True)")]
		[ABCRPropertyAttributeSerialize("TRAPEZE", "TYKN_2", "1", DefValueNotReadFromDevice = "0")]
		[ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Channel)]
		[ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Automatic, "PI:TYKN_2 IN (1)", "PI:TYKN_2 IN (2)")]
		[Category("TRAPEZE"), Description("27.7 TYKN 2 Y-Kanal bei dem ein Trapezfenster X bewertet wird")]
		public virtual Int32 TYKN_2
		{
			// Same scheme as TXKN_1 for the Y window, index 2: TYKA_2, TYDU_2, TYST_2 and itself
			// test this value for 1 or 2.
			get { return this._TYKN_2; }
			set { this._TYKN_2 = value; }
		}

		/// <summary>27.7 TYKN 1 Y-Kanal bei dem ein Trapezfenster X bewertet wird</summary>
		[ABCRPropertyAttributeCommunication("TYKN{0} {1},1", Order = 260, RuleRead = "PB:TYST_1 IN (True)")]
		[ABCRPropertyAttributeSerialize("TRAPEZE", "TYKN_1", "1", DefValueNotReadFromDevice = "0")]
		[ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Channel)]
		[ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Automatic, "PI:TYKN_1 IN (1)", "PI:TYKN_1 IN (2)")]
		[Category("TRAPEZE"), Description("27.7 TYKN 1 Y-Kanal bei dem ein Trapezfenster X bewertet wird")]
		public virtual Int32 TYKN_1
		{
			// Y index-1 channel value, tested by the relation conditions of TYKA_1, TYDU_1, TYST_1
			// and itself; defaults "1" and "0" as with TXKN_1.
			get { return this._TYKN_1; }
			set { this._TYKN_1 = value; }
		}

		/// <summary>27.7 TXKN 2 Y-Kanal bei dem ein Trapezfenster X bewertet wird</summary>
		[ABCRPropertyAttributeCommunication("TXKN{0} {1},2", Order = 260, RuleRead = "PB:TXST_2 IN (True)")]
		[ABCRPropertyAttributeSerialize("TRAPEZE", "TXKN_2", "1", DefValueNotReadFromDevice = "0")]
		[ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Channel)]
		[ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Automatic, "PI:TXKN_2 IN (1)", "PI:TXKN_2 IN (2)")]
		[Category("TRAPEZE"), Description("27.7 TXKN 2 Y-Kanal bei dem ein Trapezfenster X bewertet wird")]
		public virtual Int32 TXKN_2
		{
			// X index-2 channel value, tested by TXKA_2, TXDU_2, TXBF_2, TXNI_2, TXEI_2 and
			// itself.
			get { return this._TXKN_2; }
			set { this._TXKN_2 = value; }
		}
		#endregion

		#region Trapezfenster Y
		/// <summary>28.1 TYST 1 Trapezfenster Y ein- / ausschalten</summary>
		[ABCRPropertyAttributeCommunication("TYST{0} {1},1", Order = 255)]
		[ABCRPropertyAttributeSerialize("TRAPEZE", "TYST_1", "False")]
		[ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.No)]
		[ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Automatic, "PI:TYKN_1 IN (1)", "PI:TYKN_1 IN (2)")]
		[Category("TRAPEZE"), Description("28.1 TYST 1 Trapezfenster Y ein- / ausschalten")]
		public virtual Boolean TYST_1
		{
			// Y index-1 switch, serialised with the default "False". Its Order 255 is the lowest
			// in this file, and it has acquisition depth No and no read rule of its own, while the
			// read rules of TYKA_1, TYDU_1 and TYKN_1 name it with True.
			get { return this._TYST_1; }
			// Plain assignment; changing the switch does not touch the dependent properties, and
			// the read rules of TYKA_1, TYDU_1 and TYKN_1 only name it.
			set { this._TYST_1 = value; }
		}

		/// <summary>28.1 TYST 2 Trapezfenster Y ein- / ausschalten</summary>
		[ABCRPropertyAttributeCommunication("TYST{0} {1},2", Order = 255)]
		[ABCRPropertyAttributeSerialize("TRAPEZE", "TYST_2", "False")]
		[ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.No)]
		[ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Automatic, "PI:TYKN_2 IN (1)", "PI:TYKN_2 IN (2)")]
		[Category("TRAPEZE"), Description("28.1 TYST 2 Trapezfenster Y ein- / ausschalten")]
		public virtual Boolean TYST_2
		{
			// Y index-2 switch, with the same Order 255, depth No and default "False" as TYST_1;
			// the read rules of TYKA_2, TYDU_2 and TYKN_2 name it.
			get { return this._TYST_2; }
			set { this._TYST_2 = value; }
		}

		#region MessWerte

		/// <summary>27.8 TXBF 01 Bewertungsergebnis eines X-Trapezfensters abfragen</summary>
		[ABCRPropertyAttributeCommunication("TXBF{0} {1},1", IsReadOnly = true, IsMeasResult = true, Order = 257, RuleRead = "PB:TXST_1 IN (True)")]
		[ABCRPropertyAttributeSerialize("TRAPEZE", "TXBF_1", "0")]
		[ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.No)]
		[ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Automatic, "PI:TXKN_1 IN (1)", "PI:TXKN_1 IN (2)")]
		[Category("TRAPEZE"), Description("27.8 TXBF 01 Bewertungsergebnis eines X-Trapezfensters abfragen")]
		public virtual Int32 TXBF_1
		{
			// Evaluation result for X index 1. The attribute sets IsReadOnly and IsMeasResult with
			// Order 257, between the switches at 255 and the rest at 260, and acquisition depth
			// No, unlike the Channel depth of TXNI_1 and TXEI_1.
			get { return this._TXBF_1; }
			// The C# setter stays public and unchecked; the read-only flag exists only in the
			// attribute, so code can still assign any Int32 here.
			set { this._TXBF_1 = value; }
		}

		/// <summary>27.8 TXBF 02 Bewertungsergebnis eines X-Trapezfensters abfragen</summary>
		[ABCRPropertyAttributeCommunication("TXBF{0} {1},2", IsReadOnly = true, IsMeasResult = true, Order = 257, RuleRead = "PB:TXST_2 IN (True)")]
		[ABCRPropertyAttributeSerialize("TRAPEZE", "TXBF_2", "0")]
		[ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.No)]
		[ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Automatic, "PI:TXKN_2 IN (1)", "PI:TXKN_2 IN (2)")]
		[Category("TRAPEZE"), Description("27.8 TXBF 02 Bewertungsergebnis eines X-Trapezfensters abfragen")]
		public virtual Int32 TXBF_2
		{
			// Index-2 result with the same flags and Order 257; the read rule names TXST_2 and the
			// conditions test TXKN_2.
			get { return this._TXBF_2; }
			set { this._TXBF_2 = value; }
		}

		/// <summary>27.9 TXNI 01 NIO-Zähler einer X-Trapezfensters abfragen</summary>
		[ABCRPropertyAttributeCommunication("TXNI{0} {1},1", IsReadOnly = true, IsMeasResult = true, Order = 260, RuleRead = "PB:TXST_1 IN (True)")]
		[ABCRPropertyAttributeSerialize("TRAPEZE", "TXNI_1", "0")]
		[ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Channel)]
		[ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Automatic, "PI:TXKN_1 IN (1)", "PI:TXKN_1 IN (2)")]
		[Category("TRAPEZE"), Description("27.9 TXNI 01 NIO-Zähler einer X-Trapezfensters abfragen")]
		public virtual UInt32 TXNI_1
		{
			// Unsigned counter for X index 1, so it cannot hold a negative value; marked read-only
			// and a measurement result at Order 260 with Channel depth, and serialised with the
			// default "0".
			get { return this._TXNI_1; }
			// Stores the count as given; the property never increments or resets it itself.
			set { this._TXNI_1 = value; }
		}

		/// <summary>27.9 TXNI 02 NIO-Zähler einer X-Trapezfensters abfragen</summary>
		[ABCRPropertyAttributeCommunication("TXNI{0} {1},2", IsReadOnly = true, IsMeasResult = true, Order = 260, RuleRead = "PB:TXST_2 IN (True)")]
		[ABCRPropertyAttributeSerialize("TRAPEZE", "TXNI_2", "0")]
		[ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Channel)]
		[ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Automatic, "PI:TXKN_2 IN (1)", "PI:TXKN_2 IN (2)")]
		[Category("TRAPEZE"), Description("27.9 TXNI 02 NIO-Zähler einer X-Trapezfensters abfragen")]
		public virtual UInt32 TXNI_2
		{
			// Index-2 counter, like TXNI_1 but tied to TXST_2 and TXKN_2.
			get { return this._TXNI_2; }
			set { this._TXNI_2 = value; }
		}

		/// <summary>27.10 TXEI 01 Kurveneintrittswerte eines X-Trapezfensters abfragen</summary>
		[ABCRPropertyAttributeCommunication("TXEI{0} {1},1", IsReadOnly = true, IsMeasResult = true, Order = 260, RuleRead = "PB:TXST_1 IN (True)")]
		[ABCRPropertyAttributeSerialize("TRAPEZE", "TXEI_1", "0,0,0")]
		[ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Channel)]
		[ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Automatic, "PI:TXKN_1 IN (1)", "PI:TXKN_1 IN (2)")]
		[Category("TRAPEZE"), Description("27.10 TXEI 01 Kurveneintrittswerte eines X-Trapezfensters abfragen")]
		public virtual DC9307IndexXYValues TXEI_1
		{
			// Entry values for X index 1 as a DC9307IndexXYValues; the serialised default "0,0,0"
			// has three comma-separated parts, and the value is marked read-only and a measurement
			// result.
			get { return this._TXEI_1; }
			// Assigns the given value directly with no checks.
			set { this._TXEI_1 = value; }
		}

		/// <summary>27.10 TXEI 02 Kurveneintrittswerte eines X-Trapezfensters abfragen</summary>
		[ABCRPropertyAttributeCommunication("TXEI{0} {1},2", IsReadOnly = true, IsMeasResult = true, Order = 260, RuleRead = "PB:TXST_2 IN (True)")]
		[ABCRPropertyAttributeSerialize("TRAPEZE", "TXEI_2", "0,0,0")]
		[ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Channel)]
		[ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Automatic, "PI:TXKN_2 IN (1)", "PI:TXKN_2 IN (2)")]
		[Category("TRAPEZE"), Description("27.10 TXEI 02 Kurveneintrittswerte eines X-Trapezfensters abfragen")]
		public virtual DC9307IndexXYValues TXEI_2
		{
			// Index-2 entry values, with the default "0,0,0"; the read rule names TXST_2 and the
			// channel conditions test TXKN_2.
			get { return this._TXEI_2; }
			set { this._TXEI_2 = value; }
		}
		#endregion
		#endregion

		#endregion
	}
}
