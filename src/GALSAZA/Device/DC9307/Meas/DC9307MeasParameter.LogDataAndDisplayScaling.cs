/*
 * Declares part of the partial DC9307MeasParameter class. It holds read-only measurement logger
 * properties for rectangle window, trapezoid window and threshold records, plus manual display
 * scaling for the Y1 and Y2 channels. Each logger property has no logic of its own. Attributes
 * give it a command template, a serialization section, key and default, a high acquisition depth
 * and a Y channel relation. Each scaling setting is exposed as a four-float array that packs and
 * unpacks four separate float properties in the order Xmin, Xmax, Ymin, Ymax.
 */
using MeldaTra.Parameters.Contracts;
using MeldaTra.Reflection.Attribute.Propertys;
using MeldaTra.Reflection.Contracts;
using GALSAZA.Device.DC9307.Parameter.DataTyps;
using GALSAZA.Device.DC9307.Parameter.Program;

namespace GALSAZA.Device.DC9307.Meas
{
    public partial class DC9307MeasParameter :
        CBCPMeasParameterBase,
        IDC9307UnitModel
    {

		#region 42.3 DRFE Rechteckfenster Daten eines Datensatzes vom Messdatenlogger abfragen
		/// <summary>
		/// The command template has two placeholders followed by a fixed record index, here 5. The
		/// serialize default of five zeros is shared by every DRFE, DTFX and DTFY entry in this
		/// file, while DSCH entries default to three. Every logger entry here is read-only, flagged
		/// as a measurement result and logger channel, and carries Order 273, so this value does
		/// not rank them against one another.
		/// </summary>
		[ABCRPropertyAttributeCommunication(
			"DRFE{0} {1},5"
			, IsReadOnly = true 
			, IsMeasResult = true 
			, IsMeasloggerChannel = true 
			, Order = 273 )]
		[ABCRPropertyAttributeSerialize(
			  "MEASLOG"
			, "DRFE_05"
			, "0,0,0,0,0"
			)]
		[ABCRPropertyAttributeMeasDataAcquisitionDepth(
            MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.High 
		)]
		[ABCRPropertyAttributeMeasDataYChannelRelation(
			BCRMeasDataYChannelRelation.Y2
			)]
		[System.ComponentModel.Category("MEASLOG")]
		[System.ComponentModel.Description("42.3 DRFE Rechteckfenster Daten eines Datensatzes vom Messdatenlogger abfragen")]
        public virtual GALSAZA.Device.DC9307.Parameter.DataTyps.DC9307LOGDataDRFE DRFE_05 { get; set; }
		#endregion
		#region 42.4 DTFY Y Trapezfenster Daten eines Datensatzes vom Messdatenlogger abfragen
		/// <summary>
		/// The DTFY entry with index 2 is tied to channel Y1. DTFY_1 further down has no channel
		/// relation. Apart from index, key and name, that relation is the only difference between
		/// the two DTFY blocks.
		/// </summary>
		[ABCRPropertyAttributeCommunication(
			"DTFY{0} {1},2"
			, IsReadOnly = true 
			, IsMeasResult = true 
			, IsMeasloggerChannel = true 
			, Order = 273 )]
		[ABCRPropertyAttributeSerialize(
			  "MEASLOG"
			, "DTFY_2"
			, "0,0,0,0,0"
			)]
		[ABCRPropertyAttributeMeasDataAcquisitionDepth(
            MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.High 
		)]
		[ABCRPropertyAttributeMeasDataYChannelRelation(
			BCRMeasDataYChannelRelation.Y1
			)]
		[System.ComponentModel.Category("MEASLOG")]
		[System.ComponentModel.Description("42.4 DTFY Y Trapezfenster Daten eines Datensatzes vom Messdatenlogger abfragen")]
        public virtual GALSAZA.Device.DC9307.Parameter.DataTyps.DC9307LOGDataDTFY DTFY_2 { get; set; }
		#endregion
		#region 42.3 DRFE Rechteckfenster Daten eines Datensatzes vom Messdatenlogger abfragen
		/// <summary>
		/// The DRFE indices declared here are 4, 5, 7, 8, 9 and 10. The serialize key pads the
		/// index to two digits (DRFE_07), while the command template uses the bare number (7).
		/// </summary>
		[ABCRPropertyAttributeCommunication(
			"DRFE{0} {1},7"
			, IsReadOnly = true 
			, IsMeasResult = true 
			, IsMeasloggerChannel = true 
			, Order = 273 )]
		[ABCRPropertyAttributeSerialize(
			  "MEASLOG"
			, "DRFE_07"
			, "0,0,0,0,0"
			)]
		[ABCRPropertyAttributeMeasDataAcquisitionDepth(
            MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.High 
		)]
		[ABCRPropertyAttributeMeasDataYChannelRelation(
			BCRMeasDataYChannelRelation.Y2
			)]
		[System.ComponentModel.Category("MEASLOG")]
		[System.ComponentModel.Description("42.3 DRFE Rechteckfenster Daten eines Datensatzes vom Messdatenlogger abfragen")]
        public virtual GALSAZA.Device.DC9307.Parameter.DataTyps.DC9307LOGDataDRFE DRFE_07 { get; set; }
		#endregion
		#region 42.3 DRFE Rechteckfenster Daten eines Datensatzes vom Messdatenlogger abfragen
		/// <summary>
		/// Index 8 follows the same shape as DRFE_07. When adding a record, change the trailing
		/// command index, the serialize key and the property name together, because nothing in the
		/// code ties them to each other.
		/// </summary>
		[ABCRPropertyAttributeCommunication(
			"DRFE{0} {1},8"
			, IsReadOnly = true 
			, IsMeasResult = true 
			, IsMeasloggerChannel = true 
			, Order = 273 )]
		[ABCRPropertyAttributeSerialize(
			  "MEASLOG"
			, "DRFE_08"
			, "0,0,0,0,0"
			)]
		[ABCRPropertyAttributeMeasDataAcquisitionDepth(
            MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.High 
		)]
		[ABCRPropertyAttributeMeasDataYChannelRelation(
			BCRMeasDataYChannelRelation.Y2
			)]
		[System.ComponentModel.Category("MEASLOG")]
		[System.ComponentModel.Description("42.3 DRFE Rechteckfenster Daten eines Datensatzes vom Messdatenlogger abfragen")]
        public virtual GALSAZA.Device.DC9307.Parameter.DataTyps.DC9307LOGDataDRFE DRFE_08 { get; set; }
		#endregion
		#region 42.3 DRFE Rechteckfenster Daten eines Datensatzes vom Messdatenlogger abfragen
		/// <summary>
		/// Index 9 in the command template matches key DRFE_09 and the property name.
		/// </summary>
		[ABCRPropertyAttributeCommunication(
			"DRFE{0} {1},9"
			, IsReadOnly = true 
			, IsMeasResult = true 
			, IsMeasloggerChannel = true 
			, Order = 273 )]
		[ABCRPropertyAttributeSerialize(
			  "MEASLOG"
			, "DRFE_09"
			, "0,0,0,0,0"
			)]
		[ABCRPropertyAttributeMeasDataAcquisitionDepth(
            MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.High 
		)]
		[ABCRPropertyAttributeMeasDataYChannelRelation(
			BCRMeasDataYChannelRelation.Y2
			)]
		[System.ComponentModel.Category("MEASLOG")]
		[System.ComponentModel.Description("42.3 DRFE Rechteckfenster Daten eines Datensatzes vom Messdatenlogger abfragen")]
        public virtual GALSAZA.Device.DC9307.Parameter.DataTyps.DC9307LOGDataDRFE DRFE_09 { get; set; }
		#endregion
		#region 42.3 DRFE Rechteckfenster Daten eines Datensatzes vom Messdatenlogger abfragen
		/// <summary>
		/// Index 10 already has two digits, so here the key and the command index read the same.
		/// </summary>
		[ABCRPropertyAttributeCommunication(
			"DRFE{0} {1},10"
			, IsReadOnly = true 
			, IsMeasResult = true 
			, IsMeasloggerChannel = true 
			, Order = 273 )]
		[ABCRPropertyAttributeSerialize(
			  "MEASLOG"
			, "DRFE_10"
			, "0,0,0,0,0"
			)]
		[ABCRPropertyAttributeMeasDataAcquisitionDepth(
            MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.High 
		)]
		[ABCRPropertyAttributeMeasDataYChannelRelation(
			BCRMeasDataYChannelRelation.Y2
			)]
		[System.ComponentModel.Category("MEASLOG")]
		[System.ComponentModel.Description("42.3 DRFE Rechteckfenster Daten eines Datensatzes vom Messdatenlogger abfragen")]
        public virtual GALSAZA.Device.DC9307.Parameter.DataTyps.DC9307LOGDataDRFE DRFE_10 { get; set; }
		#endregion
		#region 42.7 DSCH  Schwellen Daten eines Datensatzes vom Messdatenlogger abfragen
		/// <summary>
		/// DSCH records default to three zeros where the window records default to five, matching
		/// their separate value type DC9307LOGDataDSCH. DSCH indices run 1 to 4, and their keys are
		/// not zero-padded.
		/// </summary>
		[ABCRPropertyAttributeCommunication(
			"DSCH{0} {1},1"
			, IsReadOnly = true 
			, IsMeasResult = true 
			, IsMeasloggerChannel = true 
			, Order = 273 )]
		[ABCRPropertyAttributeSerialize(
			  "MEASLOG"
			, "DSCH_1"
			, "0,0,0"
			)]
		[ABCRPropertyAttributeMeasDataAcquisitionDepth(
            MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.High 
		)]
		[ABCRPropertyAttributeMeasDataYChannelRelation(
			BCRMeasDataYChannelRelation.Y2
			)]
		[System.ComponentModel.Category("MEASLOG")]
		[System.ComponentModel.Description("42.7 DSCH  Schwellen Daten eines Datensatzes vom Messdatenlogger abfragen")]
        public virtual GALSAZA.Device.DC9307.Parameter.DataTyps.DC9307LOGDataDSCH DSCH_1 { get; set; }
		#endregion
		#region 42.7 DSCH  Schwellen Daten eines Datensatzes vom Messdatenlogger abfragen
		/// <summary>
		/// Index 2 of the DSCH records, also related to Y2.
		/// </summary>
		[ABCRPropertyAttributeCommunication(
			"DSCH{0} {1},2"
			, IsReadOnly = true 
			, IsMeasResult = true 
			, IsMeasloggerChannel = true 
			, Order = 273 )]
		[ABCRPropertyAttributeSerialize(
			  "MEASLOG"
			, "DSCH_2"
			, "0,0,0"
			)]
		[ABCRPropertyAttributeMeasDataAcquisitionDepth(
            MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.High 
		)]
		[ABCRPropertyAttributeMeasDataYChannelRelation(
			BCRMeasDataYChannelRelation.Y2
			)]
		[System.ComponentModel.Category("MEASLOG")]
		[System.ComponentModel.Description("42.7 DSCH  Schwellen Daten eines Datensatzes vom Messdatenlogger abfragen")]
        public virtual GALSAZA.Device.DC9307.Parameter.DataTyps.DC9307LOGDataDSCH DSCH_2 { get; set; }
		#endregion
		#region 42.7 DSCH  Schwellen Daten eines Datensatzes vom Messdatenlogger abfragen
		/// <summary>
		/// Index 3 of the DSCH records, also related to Y2.
		/// </summary>
		[ABCRPropertyAttributeCommunication(
			"DSCH{0} {1},3"
			, IsReadOnly = true 
			, IsMeasResult = true 
			, IsMeasloggerChannel = true 
			, Order = 273 )]
		[ABCRPropertyAttributeSerialize(
			  "MEASLOG"
			, "DSCH_3"
			, "0,0,0"
			)]
		[ABCRPropertyAttributeMeasDataAcquisitionDepth(
            MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.High 
		)]
		[ABCRPropertyAttributeMeasDataYChannelRelation(
			BCRMeasDataYChannelRelation.Y2
			)]
		[System.ComponentModel.Category("MEASLOG")]
		[System.ComponentModel.Description("42.7 DSCH  Schwellen Daten eines Datensatzes vom Messdatenlogger abfragen")]
        public virtual GALSAZA.Device.DC9307.Parameter.DataTyps.DC9307LOGDataDSCH DSCH_3 { get; set; }
		#endregion
		#region 42.7 DSCH  Schwellen Daten eines Datensatzes vom Messdatenlogger abfragen
		/// <summary>
		/// Index 4 is the highest DSCH record declared in this file.
		/// </summary>
		[ABCRPropertyAttributeCommunication(
			"DSCH{0} {1},4"
			, IsReadOnly = true 
			, IsMeasResult = true 
			, IsMeasloggerChannel = true 
			, Order = 273 )]
		[ABCRPropertyAttributeSerialize(
			  "MEASLOG"
			, "DSCH_4"
			, "0,0,0"
			)]
		[ABCRPropertyAttributeMeasDataAcquisitionDepth(
            MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.High 
		)]
		[ABCRPropertyAttributeMeasDataYChannelRelation(
			BCRMeasDataYChannelRelation.Y2
			)]
		[System.ComponentModel.Category("MEASLOG")]
		[System.ComponentModel.Description("42.7 DSCH  Schwellen Daten eines Datensatzes vom Messdatenlogger abfragen")]
        public virtual GALSAZA.Device.DC9307.Parameter.DataTyps.DC9307LOGDataDSCH DSCH_4 { get; set; }
		#endregion
		#region 42.4 DTFX X Trapezfenster Daten eines Datensatzes vom Messdatenlogger abfragen
		/// <summary>
		/// The DTFX entries use indices 1 and 2 and both relate to Y2, unlike the two DTFY entries,
		/// which differ from each other.
		/// </summary>
		[ABCRPropertyAttributeCommunication(
			"DTFX{0} {1},1"
			, IsReadOnly = true 
			, IsMeasResult = true 
			, IsMeasloggerChannel = true 
			, Order = 273 )]
		[ABCRPropertyAttributeSerialize(
			  "MEASLOG"
			, "DTFX_1"
			, "0,0,0,0,0"
			)]
		[ABCRPropertyAttributeMeasDataAcquisitionDepth(
            MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.High 
		)]
		[ABCRPropertyAttributeMeasDataYChannelRelation(
			BCRMeasDataYChannelRelation.Y2
			)]
		[System.ComponentModel.Category("MEASLOG")]
		[System.ComponentModel.Description("42.4 DTFX X Trapezfenster Daten eines Datensatzes vom Messdatenlogger abfragen")]
        public virtual GALSAZA.Device.DC9307.Parameter.DataTyps.DC9307LOGDataDTFX DTFX_1 { get; set; }
		#endregion
		#region 42.4 DTFX X Trapezfenster Daten eines Datensatzes vom Messdatenlogger abfragen
		/// <summary>
		/// Second DTFX record. Its key DTFX_2 and command index 2 match.
		/// </summary>
		[ABCRPropertyAttributeCommunication(
			"DTFX{0} {1},2"
			, IsReadOnly = true 
			, IsMeasResult = true 
			, IsMeasloggerChannel = true 
			, Order = 273 )]
		[ABCRPropertyAttributeSerialize(
			  "MEASLOG"
			, "DTFX_2"
			, "0,0,0,0,0"
			)]
		[ABCRPropertyAttributeMeasDataAcquisitionDepth(
            MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.High 
		)]
		[ABCRPropertyAttributeMeasDataYChannelRelation(
			BCRMeasDataYChannelRelation.Y2
			)]
		[System.ComponentModel.Category("MEASLOG")]
		[System.ComponentModel.Description("42.4 DTFX X Trapezfenster Daten eines Datensatzes vom Messdatenlogger abfragen")]
        public virtual GALSAZA.Device.DC9307.Parameter.DataTyps.DC9307LOGDataDTFX DTFX_2 { get; set; }
		#endregion
		#region 42.4 DTFY Y Trapezfenster Daten eines Datensatzes vom Messdatenlogger abfragen
		/// <summary>
		/// The only logger entry here with NoRelation as its channel relation. The others use Y1 or
		/// Y2.
		/// </summary>
		[ABCRPropertyAttributeCommunication(
			"DTFY{0} {1},1"
			, IsReadOnly = true 
			, IsMeasResult = true 
			, IsMeasloggerChannel = true 
			, Order = 273 )]
		[ABCRPropertyAttributeSerialize(
			  "MEASLOG"
			, "DTFY_1"
			, "0,0,0,0,0"
			)]
		[ABCRPropertyAttributeMeasDataAcquisitionDepth(
            MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.High 
		)]
		[ABCRPropertyAttributeMeasDataYChannelRelation(
			BCRMeasDataYChannelRelation.NoRelation
			)]
		[System.ComponentModel.Category("MEASLOG")]
		[System.ComponentModel.Description("42.4 DTFY Y Trapezfenster Daten eines Datensatzes vom Messdatenlogger abfragen")]
        public virtual GALSAZA.Device.DC9307.Parameter.DataTyps.DC9307LOGDataDTFY DTFY_1 { get; set; }
		#endregion
		#region 42.3 DRFE Rechteckfenster Daten eines Datensatzes vom Messdatenlogger abfragen
		/// <summary>
		/// DRFE_04 is declared after the DTFY entries, so declaration order does not follow record
		/// index. It uses the same Order 273 as the rest.
		/// </summary>
		[ABCRPropertyAttributeCommunication(
			"DRFE{0} {1},4"
			, IsReadOnly = true 
			, IsMeasResult = true 
			, IsMeasloggerChannel = true 
			, Order = 273 )]
		[ABCRPropertyAttributeSerialize(
			  "MEASLOG"
			, "DRFE_04"
			, "0,0,0,0,0"
			)]
		[ABCRPropertyAttributeMeasDataAcquisitionDepth(
            MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.High 
		)]
		[ABCRPropertyAttributeMeasDataYChannelRelation(
			BCRMeasDataYChannelRelation.Y2
			)]
		[System.ComponentModel.Category("MEASLOG")]
		[System.ComponentModel.Description("42.3 DRFE Rechteckfenster Daten eines Datensatzes vom Messdatenlogger abfragen")]
        public virtual GALSAZA.Device.DC9307.Parameter.DataTyps.DC9307LOGDataDRFE DRFE_04 { get; set; }
		#endregion
		#region 43.2 Manuelle Skalierung Display Y2
		/// <summary>
		/// Scaling for Y2 uses trailing command index 1; Y1 below uses 0. Unlike the logger
		/// entries, it is not marked read-only, result or logger channel, and its acquisition depth
		/// attribute is given without an explicit depth. The default 0|10|0|10 is pipe-separated
		/// with four values, matching the array order Xmin, Xmax, Ymin, Ymax.
		/// </summary>
		[ABCRPropertyAttributeCommunication(
			"MSKA{0} {1},1"
			)]
		[ABCRPropertyAttributeSerialize("MEASUREMENT"
			, "MSKA_Y2"
			, "0|10|0|10"
			)]
		[ABCRPropertyAttributeMeasDataAcquisitionDepth]
		[ABCRPropertyAttributeMeasDataYChannelRelation(
			BCRMeasDataYChannelRelation.Y2
		)]
		[System.ComponentModel.Category("MEASUREMENT")]
		[System.ComponentModel.Description("43.2 Manuelle Skalierung Display Y2")]
		public virtual float[] MSKA_Y2
		{
			// Builds a new array on every call, so writing into the returned array's elements does
			// not change the four properties. To change the scaling, assign a whole array through
			// the setter or set the single properties.
			get
			{
				return new [] { MSKA_Y2_Xmin, MSKA_Y2_Xmax, MSKA_Y2_Ymin, MSKA_Y2_Ymax };
			}
			// Reads elements 0 to 3 one at a time. A null array throws NullReferenceException, and
			// a shorter array throws IndexOutOfRangeException. For a two-element array, Xmin and
			// Xmax are updated before the exception, leaving Ymin and Ymax unchanged. Elements
			// after index 3 are ignored.
			set
			{
				// Example: assigning {0, 10, 0, 10} sets Xmin 0, Xmax 10, Ymin 0 and Ymax 10. The
				// getter then returns {0, 10, 0, 10} again. No check is made that min is below
				// max.
				MSKA_Y2_Xmin = value[0];
				MSKA_Y2_Xmax = value[1];
				MSKA_Y2_Ymin = value[2];
				MSKA_Y2_Ymax = value[3];
			}
		}
		/// <summary>
		/// These four auto-properties hold the actual Y2 scaling state. They carry only category
		/// and description attributes, so the communication and serialize bindings shown here are
		/// attached to the MSKA_Y2 array alone.
		/// </summary>
		[System.ComponentModel.Category("MEASUREMENT")]
		[System.ComponentModel.Description("MSKA Y2 Xmin Koordinate")]
		public virtual float MSKA_Y2_Xmin { get; set; }
		[System.ComponentModel.Category("MEASUREMENT")]
		[System.ComponentModel.Description("MSKA Y2 Xmax Koordinate")]
		public virtual float MSKA_Y2_Xmax { get; set; }
		[System.ComponentModel.Category("MEASUREMENT")]
		[System.ComponentModel.Description("MSKA Y2 Ymin Koordinate")]
		public virtual float MSKA_Y2_Ymin { get; set; }
		[System.ComponentModel.Category("MEASUREMENT")]
		[System.ComponentModel.Description("MSKA Y2 Ymax Koordinate")]
		public virtual float MSKA_Y2_Ymax { get; set; }
		#endregion
		#region 43.2 Manuelle Skalierung Display Y1
		/// <summary>
		/// Y1 counterpart of the Y2 scaling block, with trailing command index 0, key MSKA_Y1 and
		/// the same 0|10|0|10 default.
		/// </summary>
		[ABCRPropertyAttributeCommunication(
			"MSKA{0} {1},0"
			)]
		[ABCRPropertyAttributeSerialize("MEASUREMENT"
			, "MSKA_Y1"
			, "0|10|0|10"
			)]
		[ABCRPropertyAttributeMeasDataAcquisitionDepth]
		[ABCRPropertyAttributeMeasDataYChannelRelation(
			BCRMeasDataYChannelRelation.Y1
		)]
		[System.ComponentModel.Category("MEASUREMENT")]
		[System.ComponentModel.Description("43.2 Manuelle Skalierung Display Y1")]
		public virtual float[] MSKA_Y1
		{
			// Returns a fresh copy in the same order as the Y2 getter, so changes to its elements
			// are not stored.
			get
			{
				return new [] { MSKA_Y1_Xmin, MSKA_Y1_Xmax, MSKA_Y1_Ymin, MSKA_Y1_Ymax };
			}
			// Same one-by-one assignment as the Y2 setter: the array needs at least four elements,
			// and a short array leaves the earlier components already updated.
			set
			{
				MSKA_Y1_Xmin = value[0];
				MSKA_Y1_Xmax = value[1];
				MSKA_Y1_Ymin = value[2];
				MSKA_Y1_Ymax = value[3];
			}
		}
		/// <summary>
		/// Backing state for the Y1 scaling, read and written through the MSKA_Y1 array as well as
		/// directly.
		/// </summary>
		[System.ComponentModel.Category("MEASUREMENT")]
		[System.ComponentModel.Description("MSKA Y1 Xmin Koordinate")]
		public virtual float MSKA_Y1_Xmin { get; set; }
		[System.ComponentModel.Category("MEASUREMENT")]
		[System.ComponentModel.Description("MSKA Y1 Xmax Koordinate")]
		public virtual float MSKA_Y1_Xmax { get; set; }
		[System.ComponentModel.Category("MEASUREMENT")]
		[System.ComponentModel.Description("MSKA Y1 Ymin Koordinate")]
		public virtual float MSKA_Y1_Ymin { get; set; }
		/// <summary>
		/// Last component of the Y1 array, at index 3.
		/// </summary>
		[System.ComponentModel.Category("MEASUREMENT")]
		[System.ComponentModel.Description("MSKA Y1 Ymax Koordinate")]
		public virtual float MSKA_Y1_Ymax { get; set; }
		#endregion
    }
}
