using MeldaTra.Parameters.Contracts;
using MeldaTra.Reflection.Attribute.Propertys;
using MeldaTra.Reflection.Contracts;
using GALSAZA.Device.DC9307;
using GALSAZA.Device.DC9307.Parameter.DataTyps;
using GALSAZA.Device.DC9307.Parameter.Program;
using System.ComponentModel;
using MeldaTra.Factory.Contracts;

namespace GALSAZA.Device.DC9307.Meas
{
    public partial class DC9307MeasParameter : CBCPMeasParameterBase, IDC9307UnitModel
    {

        /// <summary>
        /// AKY1 Y1-Koordinate des X-Maximum
        /// </summary>
        [Description("AKY1 Y1-Koordinate des X-Maximum")]
        [Category("COMMON")]
        public virtual float AKY2_Xmax_Y { get { return this.FloatReading018; } set { this.FloatReading018 = value; } }


        /// <summary>
        /// AKY1 X-Koordinate des Y1-Minimum
        /// </summary>
        [Description("AKY1 X-Koordinate des Y1-Minimum")]
        [Category("COMMON")]
        public virtual float AKY2_Ymin_X { get { return this.FloatReading019; } set { this.FloatReading019 = value; } }


        /// <summary>
        /// AKY1 Y1-Koordinate des Y1-Minimum
        /// </summary>
        [Description("AKY1 Y1-Koordinate des Y1-Minimum")]
        [Category("COMMON")]
        public virtual float AKY2_Ymin_Y { get { return this.FloatReading020; } set { this.FloatReading020 = value; } }


        /// <summary>
        /// AKY1 X-Koordinate des Y1-Maximum
        /// </summary>
        [Description("AKY1 X-Koordinate des Y1-Maximum")]
        [Category("COMMON")]
        public virtual float AKY2_Ymax_X { get { return this.FloatReading021; } set { this.FloatReading021 = value; } }


        /// <summary>
        /// AKY1 Y1-Koordinate des Y1-Maximum
        /// </summary>
        [Description("AKY1 Y1-Koordinate des Y1-Maximum")]
        [Category("COMMON")]
        public virtual float AKY2_Ymax_Y { get { return this.FloatReading022; } set { this.FloatReading022 = value; } }


        /// <summary>
        /// AKY1 X-Koordinate des ersten Wertes
        /// </summary>
        [Description("AKY1 X-Koordinate des ersten Wertes")]
        [Category("COMMON")]
        public virtual float AKY2_Start_X { get { return this.FloatReading023; } set { this.FloatReading023 = value; } }


        /// <summary>
        /// AKY1 Y1-Koordinate des ersten Wertes
        /// </summary>
        [Description("AKY1 Y1-Koordinate des ersten Wertes")]
        [Category("COMMON")]
        public virtual float AKY2_Start_Y { get { return this.FloatReading024; } set { this.FloatReading024 = value; } }


        /// <summary>
        /// AKY1 X-Koordinate des letzten Wertes
        /// </summary>
        [Description("AKY1 X-Koordinate des letzten Wertes")]
        [Category("COMMON")]
        public virtual float AKY2_End_X { get { return this.FloatReading025; } set { this.FloatReading025 = value; } }


        /// <summary>
        /// AKY1 Y1-Koordinate des letzten Wertes
        /// </summary>
        [Description("AKY1 Y1-Koordinate des letzten Wertes")]
        [Category("COMMON")]
        public virtual float AKY2_End_Y { get { return this.FloatReading026; } set { this.FloatReading026 = value; } }


        /// <summary>
        /// AKY1 X-Koordinate des Umkehrpunktes
        /// </summary>
        [Description("AKY1 X-Koordinate des Umkehrpunktes")]
        [Category("COMMON")]
        public virtual float AKY2_Return_X { get { return this.FloatReading027; } set { this.FloatReading027 = value; } }


        /// <summary>
        /// AKY1 Y1-Koordinate des Umkehrpunktes
        /// </summary>
        [Description("AKY1 Y1-Koordinate des Umkehrpunktes")]
        [Category("COMMON")]
        public virtual float AKY2_Return_Y { get { return this.FloatReading028; } set { this.FloatReading028 = value; } }


        #region FRER


        /// <summary>
        /// The trailing number in the command template, the serialize key and the property name
        /// must stay equal (3 here). The backing slot does not follow that number: slots
        /// FrerValuesReading001 to 017 are handed out in declaration order, so FRER_03 sits in slot
        /// 001. Moving a property to another slot changes which stored value it reads.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FRER{0} {1},3", IsReadOnly = true, IsMeasResult = true, Order = 290)]
        [ABCRPropertyAttributeSerialize("COMMON", "FRER_03", "0,NaN,")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.YDirect_NN, "", "")]
        [Description("41.6 FRER 03 Messerbegnis der frei definierbaren Werte abfragen")]
        [Category("COMMON")]
        public virtual DC9307FrerValues FRER_03 { get { return this.FrerValuesReading001; } set { this.FrerValuesReading001 = value; } }


        /// <summary>
        /// Number 11 is held in slot 002, the second declared. The template keeps two placeholders,
        /// {0} and {1}, filled by the caller, with only the trailing ",11" fixed. Adding a third
        /// placeholder would need a third format argument from every caller.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FRER{0} {1},11", IsReadOnly = true, IsMeasResult = true, Order = 290)]
        [ABCRPropertyAttributeSerialize("COMMON", "FRER_11", "0,NaN,")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.YDirect_NN, "", "")]
        [Description("41.6 FRER 11 Messerbegnis der frei definierbaren Werte abfragen")]
        [Category("COMMON")]
        public virtual DC9307FrerValues FRER_11 { get { return this.FrerValuesReading002; } set { this.FrerValuesReading002 = value; } }


        /// <summary>
        /// Number 10 in slot 003. The numbers run downward from here to 06 while the slots run
        /// upward, so neither order can be taken from the other.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FRER{0} {1},10", IsReadOnly = true, IsMeasResult = true, Order = 290)]
        [ABCRPropertyAttributeSerialize("COMMON", "FRER_10", "0,NaN,")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.YDirect_NN, "", "")]
        [Description("41.6 FRER 10 Messerbegnis der frei definierbaren Werte abfragen")]
        [Category("COMMON")]
        public virtual DC9307FrerValues FRER_10 { get { return this.FrerValuesReading003; } set { this.FrerValuesReading003 = value; } }


        /// <summary>
        /// Number 9 goes into the command without a leading zero (",9"), but the key and name keep
        /// two digits ("FRER_09"). Both spellings must be kept if the entry is renamed.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FRER{0} {1},9", IsReadOnly = true, IsMeasResult = true, Order = 290)]
        [ABCRPropertyAttributeSerialize("COMMON", "FRER_09", "0,NaN,")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.YDirect_NN, "", "")]
        [Description("41.6 FRER 09 Messerbegnis der frei definierbaren Werte abfragen")]
        [Category("COMMON")]
        public virtual DC9307FrerValues FRER_09 { get { return this.FrerValuesReading004; } set { this.FrerValuesReading004 = value; } }


        /// <summary>
        /// Number 8 in slot 005. All FRER entries share Order = 290, so Order does not decide their
        /// order among each other.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FRER{0} {1},8", IsReadOnly = true, IsMeasResult = true, Order = 290)]
        [ABCRPropertyAttributeSerialize("COMMON", "FRER_08", "0,NaN,")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.YDirect_NN, "", "")]
        [Description("41.6 FRER 08 Messerbegnis der frei definierbaren Werte abfragen")]
        [Category("COMMON")]
        public virtual DC9307FrerValues FRER_08 { get { return this.FrerValuesReading005; } set { this.FrerValuesReading005 = value; } }


        /// <summary>
        /// Number 7 in slot 006. IsReadOnly and IsMeasResult mark the value as read back from the
        /// instrument, the same as for every other FRER entry here.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FRER{0} {1},7", IsReadOnly = true, IsMeasResult = true, Order = 290)]
        [ABCRPropertyAttributeSerialize("COMMON", "FRER_07", "0,NaN,")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.YDirect_NN, "", "")]
        [Description("41.6 FRER 07 Messerbegnis der frei definierbaren Werte abfragen")]
        [Category("COMMON")]
        public virtual DC9307FrerValues FRER_07 { get { return this.FrerValuesReading006; } set { this.FrerValuesReading006 = value; } }


        /// <summary>
        /// Number 6 in slot 007. Every entry uses "0,NaN," as the third serialize argument, so all
        /// FRER values share the same default text.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FRER{0} {1},6", IsReadOnly = true, IsMeasResult = true, Order = 290)]
        [ABCRPropertyAttributeSerialize("COMMON", "FRER_06", "0,NaN,")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.YDirect_NN, "", "")]
        [Description("41.6 FRER 06 Messerbegnis der frei definierbaren Werte abfragen")]
        [Category("COMMON")]
        public virtual DC9307FrerValues FRER_06 { get { return this.FrerValuesReading007; } set { this.FrerValuesReading007 = value; } }


        /// <summary>
        /// Number 4 in slot 008. It is declared after 06 and before 14, so sorting by number does
        /// not match slot order.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FRER{0} {1},4", IsReadOnly = true, IsMeasResult = true, Order = 290)]
        [ABCRPropertyAttributeSerialize("COMMON", "FRER_04", "0,NaN,")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.YDirect_NN, "", "")]
        [Description("41.6 FRER 04 Messerbegnis der frei definierbaren Werte abfragen")]
        [Category("COMMON")]
        public virtual DC9307FrerValues FRER_04 { get { return this.FrerValuesReading008; } set { this.FrerValuesReading008 = value; } }


        /// <summary>
        /// Number 14 in slot 009. Numbers 12 and 13 have no entry, and the list skips from 14 to
        /// 22, so the set of numbers has gaps.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FRER{0} {1},14", IsReadOnly = true, IsMeasResult = true, Order = 290)]
        [ABCRPropertyAttributeSerialize("COMMON", "FRER_14", "0,NaN,")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.YDirect_NN, "", "")]
        [Description("41.6 FRER 14 Messerbegnis der frei definierbaren Werte abfragen")]
        [Category("COMMON")]
        public virtual DC9307FrerValues FRER_14 { get { return this.FrerValuesReading009; } set { this.FrerValuesReading009 = value; } }


        /// <summary>
        /// Number 2 in slot 010. This is one of the lowest numbers but one of the later slots.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FRER{0} {1},2", IsReadOnly = true, IsMeasResult = true, Order = 290)]
        [ABCRPropertyAttributeSerialize("COMMON", "FRER_02", "0,NaN,")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.YDirect_NN, "", "")]
        [Description("41.6 FRER 02 Messerbegnis der frei definierbaren Werte abfragen")]
        [Category("COMMON")]
        public virtual DC9307FrerValues FRER_02 { get { return this.FrerValuesReading010; } set { this.FrerValuesReading010 = value; } }


        /// <summary>
        /// Number 1 in slot 011. The key "FRER_01" identifies the stored value, so renaming the key
        /// separates this entry from data saved under the old name.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FRER{0} {1},1", IsReadOnly = true, IsMeasResult = true, Order = 290)]
        [ABCRPropertyAttributeSerialize("COMMON", "FRER_01", "0,NaN,")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.YDirect_NN, "", "")]
        [Description("41.6 FRER 01 Messerbegnis der frei definierbaren Werte abfragen")]
        [Category("COMMON")]
        public virtual DC9307FrerValues FRER_01 { get { return this.FrerValuesReading011; } set { this.FrerValuesReading011 = value; } }


        /// <summary>
        /// Number 5 in slot 012. It is declared after 01 and not next to 04 or 06, so keep the slot
        /// as it is when tidying the order.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FRER{0} {1},5", IsReadOnly = true, IsMeasResult = true, Order = 290)]
        [ABCRPropertyAttributeSerialize("COMMON", "FRER_05", "0,NaN,")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.YDirect_NN, "", "")]
        [Description("41.6 FRER 05 Messerbegnis der frei definierbaren Werte abfragen")]
        [Category("COMMON")]
        public virtual DC9307FrerValues FRER_05 { get { return this.FrerValuesReading012; } set { this.FrerValuesReading012 = value; } }


        /// <summary>
        /// Number 22 in slot 013. The slots from here on hold numbers 22 and 27 to 30.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FRER{0} {1},22", IsReadOnly = true, IsMeasResult = true, Order = 290)]
        [ABCRPropertyAttributeSerialize("COMMON", "FRER_22", "0,NaN,")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.YDirect_NN, "", "")]
        [Description("41.6 FRER 22 Messerbegnis der frei definierbaren Werte abfragen")]
        [Category("COMMON")]
        public virtual DC9307FrerValues FRER_22 { get { return this.FrerValuesReading013; } set { this.FrerValuesReading013 = value; } }


        /// <summary>
        /// Number 30 in slot 014. From here the numbers run down, 30 to 27, in slots 014 to 017.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FRER{0} {1},30", IsReadOnly = true, IsMeasResult = true, Order = 290)]
        [ABCRPropertyAttributeSerialize("COMMON", "FRER_30", "0,NaN,")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.YDirect_NN, "", "")]
        [Description("41.6 FRER 30 Messerbegnis der frei definierbaren Werte abfragen")]
        [Category("COMMON")]
        public virtual DC9307FrerValues FRER_30 { get { return this.FrerValuesReading014; } set { this.FrerValuesReading014 = value; } }


        /// <summary>
        /// Number 29 in slot 015.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FRER{0} {1},29", IsReadOnly = true, IsMeasResult = true, Order = 290)]
        [ABCRPropertyAttributeSerialize("COMMON", "FRER_29", "0,NaN,")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.YDirect_NN, "", "")]
        [Description("41.6 FRER 29 Messerbegnis der frei definierbaren Werte abfragen")]
        [Category("COMMON")]
        public virtual DC9307FrerValues FRER_29 { get { return this.FrerValuesReading015; } set { this.FrerValuesReading015 = value; } }


        /// <summary>
        /// Number 28 in slot 016.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FRER{0} {1},28", IsReadOnly = true, IsMeasResult = true, Order = 290)]
        [ABCRPropertyAttributeSerialize("COMMON", "FRER_28", "0,NaN,")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.YDirect_NN, "", "")]
        [Description("41.6 FRER 28 Messerbegnis der frei definierbaren Werte abfragen")]
        [Category("COMMON")]
        public virtual DC9307FrerValues FRER_28 { get { return this.FrerValuesReading016; } set { this.FrerValuesReading016 = value; } }


        /// <summary>
        /// Number 27 in slot 017, the last slot used. A new FRER entry needs a slot not already
        /// taken by slots 001 to 017.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FRER{0} {1},27", IsReadOnly = true, IsMeasResult = true, Order = 290)]
        [ABCRPropertyAttributeSerialize("COMMON", "FRER_27", "0,NaN,")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.YDirect_NN, "", "")]
        [Description("41.6 FRER 27 Messerbegnis der frei definierbaren Werte abfragen")]
        [Category("COMMON")]
        public virtual DC9307FrerValues FRER_27 { get { return this.FrerValuesReading017; } set { this.FrerValuesReading017 = value; } }
        #endregion

    }
}
