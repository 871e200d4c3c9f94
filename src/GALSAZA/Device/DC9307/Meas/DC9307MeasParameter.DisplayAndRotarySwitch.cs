/*
 * Declares part of the DC9307 measurement parameter class: display and measurement settings, plus
 * the settings of two rotary switch elements. Each setting is a virtual property whose attributes
 * carry a device command template, a serialization node with a default, a category and a
 * description. The element 1 and element 2 sets differ only in the element number at the end of
 * the command string and in the _1/_2 suffix. The DGRZ and DXGA settings each appear twice: as a
 * two-element float array that is built from, and split into, separate Xmin and Xmax float
 * properties, so both views share the same two values. Attribute rule strings such as "PB:DSST_1
 * IN (True)" name other properties as plain text, so the compiler does not check them and renaming
 * DSST_n or DKAN_n means editing those strings too.
 */
using System;
using MeldaTra.Reflection.Attribute.Propertys;
using MeldaTra.Reflection.Contracts;
using System.ComponentModel;
using GALSAZA.Device.DC9307.Parameter;
using GALSAZA.Device.DC9307.Parameter.DataTyps;
using GALSAZA.Device.DC9307.Parameter.Program;
using MeldaTra.Parameters.Contracts;
namespace GALSAZA.Device.DC9307.Meas
{
    public partial class DC9307MeasParameter : MeldaTra.Parameters.Contracts.CBCPMeasParameterBase, IDC9307UnitModel
    {
		//===========================MEASUREMENT=================================

		/// <summary>
		// 43.1 Autoskalierung Display	CMD.ASKA	boolean	get/set	
		/// </summary>
		[ABCRPropertyAttributeCommunication(commandStr: "ASKA{0} {1}")]
		[ABCRPropertyAttributeSerialize(ns: "MEASUREMENT", loadNode: "ASKA", loadDef: "0")]
		[ABCRPropertyAttributeMeasDataAcquisitionDepth()]
		[ABCRPropertyAttributeMeasDataYChannelRelation(meassungMeasRel: BCRMeasDataYChannelRelation.None, lowerBoundary: "", upperBoundary: "")]
		[Category(category: "MEASUREMENT")]
		[Description(description: "43.1 Autoskalierung Display")]
		public virtual Boolean ASKA { get; set; }

        /// <summary>
		// 17.09 Bezug	CMD.BZUG	UINT8	get/set	YT=GT=XY=false, YT=XY=GT=true
        // 0x1=AMP_LINEAR_IN_PERCENT, 0x2=AMP_LINEAR_IN_V, 0x3=AMP_DB_IN_PERCENT, 0x4=AMP_DB_IN_UV
		/// </summary>
		[ABCRPropertyAttributeCommunication(commandStr: "BZUG{0} {1}", Order = 120)]
		[ABCRPropertyAttributeSerialize(ns: "MEASUREMENT", loadNode: "BZUG", loadDef: "0")]
		[ABCRPropertyAttributeMeasDataAcquisitionDepth()]
		[ABCRPropertyAttributeMeasDataYChannelRelation(meassungMeasRel: BCRMeasDataYChannelRelation.None, lowerBoundary: "", upperBoundary: "")]
		[Category(category: "MEASUREMENT")]
		[Description(description: "17.09 BZUG Bezug")]
		public virtual int BZUG { get; set; }


        /// <summary>
		// 17.14 Pretrigger Anzeige ein / aus	CMD.PRTR	boolean	get/set	
		/// </summary>
		[ABCRPropertyAttributeCommunication(commandStr: "PRTR{0} {1}")]
		[ABCRPropertyAttributeSerialize(ns: "MEASUREMENT", loadNode: "PRTR", loadDef: "False")]
		[ABCRPropertyAttributeMeasDataAcquisitionDepth()]
		[ABCRPropertyAttributeMeasDataYChannelRelation(meassungMeasRel: BCRMeasDataYChannelRelation.None, lowerBoundary: "", upperBoundary: "")]
		[Category(category: "MEASUREMENT")]
		[Description(description: "17.14 PRTR Pretrigger Anzeige ein / aus")]
		public virtual Boolean PRTR { get; set; }

		
		/// <summary>
		// 17.15 Umkehrpunkt	CMD.UPKT	UINT8	get/set	
		/// </summary>
		[ABCRPropertyAttributeCommunication(commandStr: "UPKT{0} {1}")]
		[ABCRPropertyAttributeSerialize(ns: "MEASUREMENT", loadNode: "UPKT", loadDef: "0")]
		[ABCRPropertyAttributeMeasDataAcquisitionDepth()]
		[ABCRPropertyAttributeMeasDataYChannelRelation(meassungMeasRel: BCRMeasDataYChannelRelation.None, lowerBoundary: "", upperBoundary: "")]
		[Category(category: "MEASUREMENT")]
		[Description(description: "17.15 UPKT Umkehrpunkt")]
		public virtual int UPKT { get; set; }

		/// <summary>
		// 43.4 	PRAW  Ergänzende Werte zur aktuellen Pretriggerkurve abfragen	PRAW  read  UV1:Float, % vom Maximum UV2:Float, % bim Minimum UV3:Float, % vom Maximum UV4:Float, % bim Minimum
		/// </summary>
		[ABCRPropertyAttributeCommunication(commandStr: "PRAW{0} {1}", IsReadOnly = true, IsMeasResult = true, Order = 273)]
		[ABCRPropertyAttributeSerialize(ns: "PRETRIGGER", loadNode: "PRAW", loadDef: "0,0,0,0")]
		[ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Ignore)]
		[ABCRPropertyAttributeMeasDataYChannelRelation(meassungMeasRel: BCRMeasDataYChannelRelation.None, lowerBoundary: "", upperBoundary: "")]
		[Category(category: "PRETRIGGER")]
		[Description(description: "43.4 \tPRAW  Ergänzende Werte zur aktuellen Pretriggerkurve abfragen")]
		public virtual DC9307.Parameter.DataTyps.DC9307Praw PRAW { get; set; }

		//===========================ROTARY_SWITCH=================================

		/// <summary>
		// 17.06 Xmin/Xmax des Anzeigeausschnitts im Rotary Switch 2	CMD.DGRZ elem  (m f)  Element, [Xmin , Xmax]	
		/// </summary>
		[ABCRPropertyAttributeCommunication(commandStr: "DGRZ{0} {1},2", Order = 250, RuleRead = "PB:DSST_2 IN (True)")]
		[ABCRPropertyAttributeSerialize(ns: "ROTARY_SWITCH", loadNode: "DGRZ_2", loadDef: "0|1", DefValueNotReadFromDevice = "0|0")]
		[ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Wert)]
		[ABCRPropertyAttributeMeasDataYChannelRelation(meassungMeasRel: BCRMeasDataYChannelRelation.StoreY0Y1, lowerBoundary: "PI:DKAN_2 IN (1)", upperBoundary: "PI:DKAN_2 IN (2)")]
		[Category(category: "ROTARY_SWITCH")]
		[Description(description: "Drehschalter 2 Bewertungsgrenzen min / max")]
		public virtual float[] DGRZ_2
		{
			// Builds a new two-element array on every read from the current Xmin and Xmax.
			// Changing an element of the returned array therefore changes neither property; assign
			// a whole array or set the scalar properties instead.
			get
			{
				// Index 0 holds Xmin and index 1 holds Xmax. The serialization default "0|1" and
				// the not-read default "0|0" each carry two values, matching this two-element
				// layout.
				return new float[] { DGRZ_2_Xmin, DGRZ_2_Xmax };
			}
			// Expects a non-null array with at least two elements. Null throws
			// NullReferenceException and a shorter array throws IndexOutOfRangeException, because
			// the indexes are read without checks.
			set
			{
				// Xmin is written before index 1 is read. A one-element array therefore updates
				// Xmin and then throws, leaving the pair half-changed.
				DGRZ_2_Xmin = value[0];
				// Elements past index 1 are ignored: assigning { 0.5f, 4f, 9f } gives Xmin 0.5 and
				// Xmax 4, and the 9 is dropped.
				DGRZ_2_Xmax = value[1];
			}
		}
		/// <summary>
		/// Scalar for index 0 of DGRZ_2. It has no communication or serialization attribute, only a
		/// category and an empty description. Because the array getter calls this virtual property,
		/// an override here also changes what DGRZ_2 returns.
		/// </summary>
		[Category(category: "ROTARY_SWITCH")]
		[Description(description: "")]
		public virtual float DGRZ_2_Xmin { get; set; }
		/// <summary>
		/// Scalar for index 1 of DGRZ_2. Neither this property nor the array setter checks that
		/// Xmax is at least Xmin, so { 5f, 1f } is stored as given.
		/// </summary>
		[Category(category: "ROTARY_SWITCH")]
		[Description(description: "")]
		public virtual float DGRZ_2_Xmax { get; set; }

		/// <summary>
		//  17.05	Xmin/Xmax - Abstand in Displayeinheiten zwischen zwei Maxima/Minima eines Kurvenverlaufes (mm,Inch,ns)	CMD.DXGA elem, [Xmin, Xmax]	
		/// </summary>
		[ABCRPropertyAttributeCommunication(commandStr: "DXGA{0} {1},1", Order = 250, RuleRead = "PB:DSST_1 IN (True)")]
		[ABCRPropertyAttributeSerialize(ns: "ROTARY_SWITCH", loadNode: "DXGA_1", loadDef: "1|2", DefValueNotReadFromDevice = "0|0")]
		[ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Wert)]
		[ABCRPropertyAttributeMeasDataYChannelRelation(meassungMeasRel: BCRMeasDataYChannelRelation.StoreY0Y1, lowerBoundary: "PI:DKAN_1 IN (1)", upperBoundary: "PI:DKAN_1 IN (2)")]
		[Category(category: "ROTARY_SWITCH")]
		[Description(description: "Drehschalter 1 X-Min / Xmax Abstand Maxima")]
		public virtual float[] DXGA_1
		{
			// Reads the two DXGA_1 scalars into a newly allocated array each time, so callers
			// never share an array instance with each other or with the property.
			get
			{
				// For example, with DXGA_1_Xmin at 1 and DXGA_1_Xmax at 2 this returns { 1, 2 },
				// the same two numbers the serialization default "1|2" lists.
				return new float[] { DXGA_1_Xmin, DXGA_1_Xmax };
			}
			// Same rule as the other pair setters: at least two elements are required, a null or
			// short array throws, and extra elements are ignored.
			set
			{
				// Stores index 0; the value is kept as given, with no rounding or range check.
				DXGA_1_Xmin = value[0];
				// Stores index 1 after index 0 has already been written, so an exception here
				// leaves only Xmin changed.
				DXGA_1_Xmax = value[1];
			}
		}
		/// <summary>
		/// Scalar for index 0 of DXGA_1. It has its own category and description but no
		/// communication attribute; the device command template sits only on the array property.
		/// </summary>
		[Category(category: "ROTARY_SWITCH")]
		[Description(description: "Drehschalter 1 X-Min Abstand Maxima")]
		public virtual float DXGA_1_Xmin { get; set; }
		/// <summary>
		/// Scalar for index 1 of DXGA_1. The array getter reads it through the virtual property, so
		/// subclasses overriding it also affect DXGA_1.
		/// </summary>
		[Category(category: "ROTARY_SWITCH")]
		[Description(description: "Drehschalter 1 X-Max Abstand Maxima")]
		public virtual float DXGA_1_Xmax { get; set; }


		//12.3	DSST element boolean get/set	
		/// <summary>
		///  12.3 Element 1 Ein / Aus	CMD.DSST elem   boolean R/W	
		/// </summary>
		[ABCRPropertyAttributeCommunication(commandStr: "DSST{0} {1},1", Order = 245)]
		[ABCRPropertyAttributeSerialize(ns: "ROTARY_SWITCH", loadNode: "DSST_1", loadDef: "False")]
		[ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Ignore)]
		[ABCRPropertyAttributeMeasDataYChannelRelation(meassungMeasRel: BCRMeasDataYChannelRelation.StoreY0Y1, lowerBoundary: "PI:DKAN_1 IN (1)", upperBoundary: "PI:DKAN_1 IN (2)")]
		[Category(category: "ROTARY_SWITCH")]
		[Description(description: "Drehschalter Element 1 Ein / Aus")]
		public virtual Boolean DSST_1 { get; set; }

		// 17.11 Pretrigger aktuelle Bewertung	CMD.DAYK elem  (m f )  Y-Wert, [N Messwert]	
		/// <summary>
		///  12.11 Maxima Koord. Y  CMD.DAYK  float[]  get/set
		/// </summary>
		[ABCRPropertyAttributeCommunication(commandStr: "DAYK{0} {1},2", IsReadOnly = true, IsMeasResult = true, Order = 300, RuleRead = "PI:DANA_2 NOT IN (0)")]
		[ABCRPropertyAttributeSerialize(ns: "ROTARY_SWITCH", loadNode: "DAYK_2", loadDef: "")]
		[ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Wert)]
		[ABCRPropertyAttributeMeasDataYChannelRelation(meassungMeasRel: BCRMeasDataYChannelRelation.StoreY0Y1, lowerBoundary: "PI:DKAN_2 IN (1)", upperBoundary: "PI:DKAN_2 IN (2)")]
		[Category(category: "ROTARY_SWITCH")]
		[Description(description: "Drehschalter 2 Maxima Koordinaten Y")]
		public virtual float[] DAYK_2 { get; set; }

		/// <summary>
		//  17.04	Anzahl Maxima/Minima im Rotary Switch Element	CMD.DAGA element [count] (1 …32)	
		/// </summary>
		[ABCRPropertyAttributeCommunication(commandStr: "DAGA{0} {1},2", Order = 250, RuleRead = "PB:DSST_2 IN (True)")]
		[ABCRPropertyAttributeSerialize(ns: "ROTARY_SWITCH", loadNode: "DAGA_2", loadDef: "32", DefValueNotReadFromDevice = "0")]
		[ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Wert)]
		[ABCRPropertyAttributeMeasDataYChannelRelation(meassungMeasRel: BCRMeasDataYChannelRelation.StoreY0Y1, lowerBoundary: "PI:DKAN_2 IN (1)", upperBoundary: "PI:DKAN_2 IN (2)")]
		[Category(category: "ROTARY_SWITCH")]
		[Description(description: "Drehschalter 2 Anzahl Maxima")]
		public virtual int DAGA_2 { get; set; }

		/// <summary>
		//  17.04	Anzahl Maxima/Minima im Rotary Switch Element	CMD.DAGA element [count] (1 …32)	
		/// </summary>
		[ABCRPropertyAttributeCommunication(commandStr: "DAGA{0} {1},1", Order = 250, RuleRead = "PB:DSST_1 IN (True)")]
		[ABCRPropertyAttributeSerialize(ns: "ROTARY_SWITCH", loadNode: "DAGA_1", loadDef: "32", DefValueNotReadFromDevice = "0")]
		[ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Wert)]
		[ABCRPropertyAttributeMeasDataYChannelRelation(meassungMeasRel: BCRMeasDataYChannelRelation.StoreY0Y1, lowerBoundary: "PI:DKAN_1 IN (1)", upperBoundary: "PI:DKAN_1 IN (2)")]
		[Category(category: "ROTARY_SWITCH")]
		[Description(description: "Drehschalter 1 Anzahl Maxima")]
		public virtual int DAGA_1 { get; set; }

		
		/// <summary>
		//  12.2	Durchlaufkanal  CMD.DKAN elem  (1 m  f)  Kanal [1..mVK]	
		/// </summary>
		[ABCRPropertyAttributeCommunication(commandStr: "DKAN{0} {1},2", Order = 250, RuleRead = "PB:DSST_2 IN (True)")]
		[ABCRPropertyAttributeSerialize(ns: "ROTARY_SWITCH", loadNode: "DKAN_2", loadDef: "1", DefValueNotReadFromDevice = "0")]
		[ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Wert)]
		[ABCRPropertyAttributeMeasDataYChannelRelation(meassungMeasRel: BCRMeasDataYChannelRelation.StoreY0Y1, lowerBoundary: "PI:DKAN_2 IN (1)", upperBoundary: "PI:DKAN_2 IN (2)")]
		[Category(category: "ROTARY_SWITCH")]
		[Description(description: "Drehschalter Element 2 Durchlaufkanal Y1 / Y2 für Bewertung")]
		public virtual int DKAN_2 { get; set; }

		/// <summary>
		//  12.2	Durchlaufkanal  CMD.DKAN elem  (1 m  f)  Kanal [1..mVK]	
		/// </summary>
		[ABCRPropertyAttributeCommunication(commandStr: "DKAN{0} {1},1", Order = 250, RuleRead = "PB:DSST_1 IN (True)")]
		[ABCRPropertyAttributeSerialize(ns: "ROTARY_SWITCH", loadNode: "DKAN_1", loadDef: "1", DefValueNotReadFromDevice = "0")]
		[ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Wert)]
		[ABCRPropertyAttributeMeasDataYChannelRelation(meassungMeasRel: BCRMeasDataYChannelRelation.StoreY0Y1, lowerBoundary: "PI:DKAN_1 IN (1)", upperBoundary: "PI:DKAN_1 IN (2)")]
		[Category(category: "ROTARY_SWITCH")]
		[Description(description: "Drehschalter Element 1 Durchlaufkanal Y1 / Y2 für Bewertung")]
		public virtual int DKAN_1 { get; set; }

		/// <summary>
		// 17.05	Xmin/Xmax - Abstand in Displayeinheiten zwischen zwei Maxima/Minima eines Kurvenverlaufes (mm,Inch,ns)	CMD.DXGA elem, [Xmin, Xmax]	
		/// </summary>
		[ABCRPropertyAttributeCommunication(commandStr: "DXGA{0} {1},2", Order = 250, RuleRead = "PB:DSST_2 IN (True)")]
		[ABCRPropertyAttributeSerialize(ns: "ROTARY_SWITCH", loadNode: "DXGA_2", loadDef: "1|2", DefValueNotReadFromDevice = "0|0")]
		[ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Wert)]
		[ABCRPropertyAttributeMeasDataYChannelRelation(meassungMeasRel: BCRMeasDataYChannelRelation.StoreY0Y1, lowerBoundary: "PI:DKAN_2 IN (1)", upperBoundary: "PI:DKAN_2 IN (2)")]
		[Category(category: "ROTARY_SWITCH")]
		[Description(description: "Drehschalter 2 X-Min / Xmax Abstand Maxima")]
		public virtual float[] DXGA_2
		{
			// Element 2 counterpart of the DXGA_1 getter: returns a fresh { Xmin, Xmax } array
			// built from the DXGA_2 scalars.
			get
			{
				// Order matters to whatever reads the array: position 0 is DXGA_2_Xmin and
				// position 1 is DXGA_2_Xmax.
				return new float[] { DXGA_2_Xmin, DXGA_2_Xmax };
			}
			// Requires at least two elements; a null or shorter array throws before or during the
			// writes below.
			set
			{
				// Writes the element 2 minimum first; if index 1 is then missing, this value stays
				// changed while the maximum keeps its old value.
				DXGA_2_Xmin = value[0];
				// Writes the element 2 maximum. For example, { 3f, 7f } leaves DXGA_2_Xmin at 3
				// and DXGA_2_Xmax at 7.
				DXGA_2_Xmax = value[1];
			}
		}
		/// <summary>
		/// Scalar for index 0 of DXGA_2, kept separate from element 1's DXGA_1_Xmin; the two
		/// elements share no values.
		/// </summary>
		[Category(category: "ROTARY_SWITCH")]
		[Description(description: "Drehschalter 2 X-Min Abstand Maxima")]
		public virtual float DXGA_2_Xmin { get; set; }
		/// <summary>
		/// Scalar for index 1 of DXGA_2. Like the other pairs, it carries no range or ordering rule
		/// against its Xmin.
		/// </summary>
		[Category(category: "ROTARY_SWITCH")]
		[Description(description: "Drehschalter 2 X-Max Abstand Maxima")]
		public virtual float DXGA_2_Xmax { get; set; }

        /// <summary>
		// 12.4 Kurvenabschnitt	CMD.DKAB  element  (m  f)  Kurvenausschnitt [0 .. 1]	
		/// </summary>
		[ABCRPropertyAttributeCommunication(commandStr: "DKAB{0} {1},1", Order = 250, RuleRead = "PB:DSST_1 IN (True)")]
		[ABCRPropertyAttributeSerialize(ns: "ROTARY_SWITCH", loadNode: "DKAB_1", loadDef: "0")]
		[ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Wert)]
		[ABCRPropertyAttributeMeasDataYChannelRelation(meassungMeasRel: BCRMeasDataYChannelRelation.StoreY0Y1, lowerBoundary: "PI:DKAN_1 IN (1)", upperBoundary: "PI:DKAN_1 IN (2)")]
		[Category(category: "ROTARY_SWITCH")]
		[Description(description: "Drehschalter Element 1 Kurvenabschnitt")]
		public virtual int DKAB_1 { get; set; }

		//12.3	DSST element boolean get/set	
		/// <summary>
		///  12.3 Element 2 Ein / Aus	CMD.DSST elem   boolean R/W	
		/// </summary>
		[ABCRPropertyAttributeCommunication(commandStr: "DSST{0} {1},2", Order = 245)]
		[ABCRPropertyAttributeSerialize(ns: "ROTARY_SWITCH", loadNode: "DSST_2", loadDef: "False")]
		[ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Ignore)]
		[ABCRPropertyAttributeMeasDataYChannelRelation(meassungMeasRel: BCRMeasDataYChannelRelation.StoreY0Y1, lowerBoundary: "PI:DKAN_2 IN (1)", upperBoundary: "PI:DKAN_2 IN (2)")]
		[Category(category: "ROTARY_SWITCH")]
		[Description(description: "Drehschalter Element 2 Ein / Aus")]
		public virtual Boolean DSST_2 { get; set; }

		/// <summary>
		//  17.06 Xmin/Xmax des Anzeigeausschnitts im Rotary Switch 1	CMD.DGRZ elem  (m f)  Element, [Xmin , Xmax]	
		/// </summary>
		[ABCRPropertyAttributeCommunication(commandStr: "DGRZ{0} {1},1", Order = 250, RuleRead = "PB:DSST_1 IN (True)")]
		[ABCRPropertyAttributeSerialize(ns: "ROTARY_SWITCH", loadNode: "DGRZ_1", loadDef: "0|1", DefValueNotReadFromDevice = "0|0")]
		[ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Wert)]
		[ABCRPropertyAttributeMeasDataYChannelRelation(meassungMeasRel: BCRMeasDataYChannelRelation.StoreY0Y1, lowerBoundary: "PI:DKAN_1 IN (1)", upperBoundary: "PI:DKAN_1 IN (2)")]
		[Category(category: "ROTARY_SWITCH")]
		[Description(description: "Drehschalter 1 Bewertungsgrenzen min / max")]
		public virtual float[] DGRZ_1
		{
			// Element 1 counterpart of the DGRZ_2 getter: packs DGRZ_1_Xmin and DGRZ_1_Xmax into a
			// new array on each call.
			get
			{
				// A caller who edits the returned array and wants the change kept must assign it
				// back to DGRZ_1, since only the setter updates the scalars.
				return new float[] { DGRZ_1_Xmin, DGRZ_1_Xmax };
			}
			// Follows the same two-element contract as the DGRZ_2 setter: null or short arrays
			// throw, and longer arrays are truncated to their first two values.
			set
			{
				// Stores index 0 into the element 1 minimum before index 1 is read.
				DGRZ_1_Xmin = value[0];
				// Stores index 1. For example, assigning { 0f, 1f } gives DGRZ_1_Xmin 0 and
				// DGRZ_1_Xmax 1.
				DGRZ_1_Xmax = value[1];
			}
		}
		/// <summary>
		/// Scalar for index 0 of DGRZ_1, with a category and an empty description only; the command
		/// and serialization attributes sit on the array property.
		/// </summary>
		[Category(category: "ROTARY_SWITCH")]
		[Description(description: "")]
		public virtual float DGRZ_1_Xmin { get; set; }
		/// <summary>
		/// Scalar for index 1 of DGRZ_1. Because the array getter calls this virtual property, an
		/// override here changes what DGRZ_1 returns.
		/// </summary>
		[Category(category: "ROTARY_SWITCH")]
		[Description(description: "")]
		public virtual float DGRZ_1_Xmax { get; set; }
    }
}
