/*
 * Holds measurement result properties of the DC9307: the AKY2 coordinates, and the numbered FRER
 * entries whose attributes tie a command template, a serialize key, a description and a property
 * name to the same number. The caller fills the two template placeholders, and the serialize
 * attribute gives each entry its stored key and default text. The property bodies only pass values
 * to and from backing fields, with no checks or side effects, so all behaviour comes from the
 * attributes. A new entry needs a matching backing field as well as its attribute lines.
 */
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
        public virtual float AKY2_Xmax_Y { get { return this._AKY2_Xmax_Y; } set { this._AKY2_Xmax_Y = value; } }


        /// <summary>
        /// AKY1 X-Koordinate des Y1-Minimum
        /// </summary>
        [Description("AKY1 X-Koordinate des Y1-Minimum")]
        [Category("COMMON")]
        public virtual float AKY2_Ymin_X { get { return this._AKY2_Ymin_X; } set { this._AKY2_Ymin_X = value; } }


        /// <summary>
        /// AKY1 Y1-Koordinate des Y1-Minimum
        /// </summary>
        [Description("AKY1 Y1-Koordinate des Y1-Minimum")]
        [Category("COMMON")]
        public virtual float AKY2_Ymin_Y { get { return this._AKY2_Ymin_Y; } set { this._AKY2_Ymin_Y = value; } }


        /// <summary>
        /// AKY1 X-Koordinate des Y1-Maximum
        /// </summary>
        [Description("AKY1 X-Koordinate des Y1-Maximum")]
        [Category("COMMON")]
        public virtual float AKY2_Ymax_X { get { return this._AKY2_Ymax_X; } set { this._AKY2_Ymax_X = value; } }


        /// <summary>
        /// AKY1 Y1-Koordinate des Y1-Maximum
        /// </summary>
        [Description("AKY1 Y1-Koordinate des Y1-Maximum")]
        [Category("COMMON")]
        public virtual float AKY2_Ymax_Y { get { return this._AKY2_Ymax_Y; } set { this._AKY2_Ymax_Y = value; } }


        /// <summary>
        /// AKY1 X-Koordinate des ersten Wertes
        /// </summary>
        [Description("AKY1 X-Koordinate des ersten Wertes")]
        [Category("COMMON")]
        public virtual float AKY2_Start_X { get { return this._AKY2_Start_X; } set { this._AKY2_Start_X = value; } }


        /// <summary>
        /// AKY1 Y1-Koordinate des ersten Wertes
        /// </summary>
        [Description("AKY1 Y1-Koordinate des ersten Wertes")]
        [Category("COMMON")]
        public virtual float AKY2_Start_Y { get { return this._AKY2_Start_Y; } set { this._AKY2_Start_Y = value; } }


        /// <summary>
        /// AKY1 X-Koordinate des letzten Wertes
        /// </summary>
        [Description("AKY1 X-Koordinate des letzten Wertes")]
        [Category("COMMON")]
        public virtual float AKY2_End_X { get { return this._AKY2_End_X; } set { this._AKY2_End_X = value; } }


        /// <summary>
        /// AKY1 Y1-Koordinate des letzten Wertes
        /// </summary>
        [Description("AKY1 Y1-Koordinate des letzten Wertes")]
        [Category("COMMON")]
        public virtual float AKY2_End_Y { get { return this._AKY2_End_Y; } set { this._AKY2_End_Y = value; } }


        /// <summary>
        /// AKY1 X-Koordinate des Umkehrpunktes
        /// </summary>
        [Description("AKY1 X-Koordinate des Umkehrpunktes")]
        [Category("COMMON")]
        public virtual float AKY2_Return_X { get { return this._AKY2_Return_X; } set { this._AKY2_Return_X = value; } }


        /// <summary>
        /// AKY1 Y1-Koordinate des Umkehrpunktes
        /// </summary>
        [Description("AKY1 Y1-Koordinate des Umkehrpunktes")]
        [Category("COMMON")]
        public virtual float AKY2_Return_Y { get { return this._AKY2_Return_Y; } set { this._AKY2_Return_Y = value; } }


        #region FRER


        /// <summary>
        /// The trailing number in the command template, the serialize key and the property name
        /// must stay equal (3 here).
        /// </summary>
        [ABCRPropertyAttributeCommunication("FRER{0} {1},3", IsReadOnly = true, IsMeasResult = true, Order = 290)]
        [ABCRPropertyAttributeSerialize("COMMON", "FRER_03", "0,NaN,")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.YDirect_NN, "", "")]
        [Description("41.6 FRER 03 Messerbegnis der frei definierbaren Werte abfragen")]
        [Category("COMMON")]
        public virtual DC9307FrerValues FRER_03 { get { return this._FRER_03; } set { this._FRER_03 = value; } }


        /// <summary>
        /// The template keeps two placeholders, {0} and {1}, filled by the caller, with only the
        /// trailing ",11" fixed. Adding a third placeholder would need a third format argument from
        /// every caller.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FRER{0} {1},11", IsReadOnly = true, IsMeasResult = true, Order = 290)]
        [ABCRPropertyAttributeSerialize("COMMON", "FRER_11", "0,NaN,")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.YDirect_NN, "", "")]
        [Description("41.6 FRER 11 Messerbegnis der frei definierbaren Werte abfragen")]
        [Category("COMMON")]
        public virtual DC9307FrerValues FRER_11 { get { return this._FRER_11; } set { this._FRER_11 = value; } }


        /// <summary>
        /// For number 10, the number appears in the command suffix, the key FRER_10, the
        /// description "FRER 10" and the property name. When {0} and {1} are replaced by two values
        /// p and q, the template yields "FRERp q,10", so the values sit between the fixed prefix
        /// and the fixed suffix. Changing the number in one place but not the others makes the
        /// command and the stored key refer to different entries.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FRER{0} {1},10", IsReadOnly = true, IsMeasResult = true, Order = 290)]
        [ABCRPropertyAttributeSerialize("COMMON", "FRER_10", "0,NaN,")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.YDirect_NN, "", "")]
        [Description("41.6 FRER 10 Messerbegnis der frei definierbaren Werte abfragen")]
        [Category("COMMON")]
        public virtual DC9307FrerValues FRER_10 { get { return this._FRER_10; } set { this._FRER_10 = value; } }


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
        public virtual DC9307FrerValues FRER_09 { get { return this._FRER_09; } set { this._FRER_09 = value; } }


        /// <summary>
        /// All FRER entries share Order = 290, so Order does not decide their order among each
        /// other.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FRER{0} {1},8", IsReadOnly = true, IsMeasResult = true, Order = 290)]
        [ABCRPropertyAttributeSerialize("COMMON", "FRER_08", "0,NaN,")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.YDirect_NN, "", "")]
        [Description("41.6 FRER 08 Messerbegnis der frei definierbaren Werte abfragen")]
        [Category("COMMON")]
        public virtual DC9307FrerValues FRER_08 { get { return this._FRER_08; } set { this._FRER_08 = value; } }


        /// <summary>
        /// IsReadOnly and IsMeasResult mark the value as read back from the instrument, the same as
        /// for every other FRER entry here.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FRER{0} {1},7", IsReadOnly = true, IsMeasResult = true, Order = 290)]
        [ABCRPropertyAttributeSerialize("COMMON", "FRER_07", "0,NaN,")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.YDirect_NN, "", "")]
        [Description("41.6 FRER 07 Messerbegnis der frei definierbaren Werte abfragen")]
        [Category("COMMON")]
        public virtual DC9307FrerValues FRER_07 { get { return this._FRER_07; } set { this._FRER_07 = value; } }


        /// <summary>
        /// Every entry uses "0,NaN," as the third serialize argument, so all FRER values share the
        /// same default text.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FRER{0} {1},6", IsReadOnly = true, IsMeasResult = true, Order = 290)]
        [ABCRPropertyAttributeSerialize("COMMON", "FRER_06", "0,NaN,")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.YDirect_NN, "", "")]
        [Description("41.6 FRER 06 Messerbegnis der frei definierbaren Werte abfragen")]
        [Category("COMMON")]
        public virtual DC9307FrerValues FRER_06 { get { return this._FRER_06; } set { this._FRER_06 = value; } }


        /// <summary>
        /// Entries are not declared in numeric order: this one follows FRER_06 and precedes
        /// FRER_14, and 5 comes much later. To find the entry for a number, search for its key or
        /// template suffix rather than relying on its position in the file.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FRER{0} {1},4", IsReadOnly = true, IsMeasResult = true, Order = 290)]
        [ABCRPropertyAttributeSerialize("COMMON", "FRER_04", "0,NaN,")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.YDirect_NN, "", "")]
        [Description("41.6 FRER 04 Messerbegnis der frei definierbaren Werte abfragen")]
        [Category("COMMON")]
        public virtual DC9307FrerValues FRER_04 { get { return this._FRER_04; } set { this._FRER_04 = value; } }


        /// <summary>
        /// Numbers 12 and 13 have no entry, and the list skips from 14 to 22, so the set of numbers
        /// has gaps.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FRER{0} {1},14", IsReadOnly = true, IsMeasResult = true, Order = 290)]
        [ABCRPropertyAttributeSerialize("COMMON", "FRER_14", "0,NaN,")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.YDirect_NN, "", "")]
        [Description("41.6 FRER 14 Messerbegnis der frei definierbaren Werte abfragen")]
        [Category("COMMON")]
        public virtual DC9307FrerValues FRER_14 { get { return this._FRER_14; } set { this._FRER_14 = value; } }


        /// <summary>
        /// For a one-digit number, a key built from the command suffix must be padded to two
        /// digits: suffix ",2" maps to key "FRER_02", and the description also uses the padded
        /// "02".
        /// </summary>
        [ABCRPropertyAttributeCommunication("FRER{0} {1},2", IsReadOnly = true, IsMeasResult = true, Order = 290)]
        [ABCRPropertyAttributeSerialize("COMMON", "FRER_02", "0,NaN,")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.YDirect_NN, "", "")]
        [Description("41.6 FRER 02 Messerbegnis der frei definierbaren Werte abfragen")]
        [Category("COMMON")]
        public virtual DC9307FrerValues FRER_02 { get { return this._FRER_02; } set { this._FRER_02 = value; } }


        /// <summary>
        /// The key "FRER_01" identifies the stored value, so renaming the key separates this entry
        /// from data saved under the old name.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FRER{0} {1},1", IsReadOnly = true, IsMeasResult = true, Order = 290)]
        [ABCRPropertyAttributeSerialize("COMMON", "FRER_01", "0,NaN,")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.YDirect_NN, "", "")]
        [Description("41.6 FRER 01 Messerbegnis der frei definierbaren Werte abfragen")]
        [Category("COMMON")]
        public virtual DC9307FrerValues FRER_01 { get { return this._FRER_01; } set { this._FRER_01 = value; } }


        /// <summary>
        /// The property type DC9307FrerValues is the same for every entry, so one value type
        /// carries each numbered result. The setter stores whatever it is given, and it raises no
        /// notification.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FRER{0} {1},5", IsReadOnly = true, IsMeasResult = true, Order = 290)]
        [ABCRPropertyAttributeSerialize("COMMON", "FRER_05", "0,NaN,")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.YDirect_NN, "", "")]
        [Description("41.6 FRER 05 Messerbegnis der frei definierbaren Werte abfragen")]
        [Category("COMMON")]
        public virtual DC9307FrerValues FRER_05 { get { return this._FRER_05; } set { this._FRER_05 = value; } }


        /// <summary>
        /// Two-digit numbers need no padding, so the suffix ",22" and the key "FRER_22" use the
        /// same digits. Numbers 23 to 26 have no entry. Adding one means adding the template
        /// suffix, the serialize key, the description number, the property and its backing field,
        /// all with the same number.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FRER{0} {1},22", IsReadOnly = true, IsMeasResult = true, Order = 290)]
        [ABCRPropertyAttributeSerialize("COMMON", "FRER_22", "0,NaN,")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.YDirect_NN, "", "")]
        [Description("41.6 FRER 22 Messerbegnis der frei definierbaren Werte abfragen")]
        [Category("COMMON")]
        public virtual DC9307FrerValues FRER_22 { get { return this._FRER_22; } set { this._FRER_22 = value; } }


        /// <summary>
        /// This is the highest number in the set, and the block from 30 down to 27 is declared in
        /// descending order. Because the property is virtual, a derived class can override its
        /// getter or setter while the attributes stay on this declaration.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FRER{0} {1},30", IsReadOnly = true, IsMeasResult = true, Order = 290)]
        [ABCRPropertyAttributeSerialize("COMMON", "FRER_30", "0,NaN,")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.YDirect_NN, "", "")]
        [Description("41.6 FRER 30 Messerbegnis der frei definierbaren Werte abfragen")]
        [Category("COMMON")]
        public virtual DC9307FrerValues FRER_30 { get { return this._FRER_30; } set { this._FRER_30 = value; } }


        /// <summary>
        /// Category "COMMON" matches the first serialize argument "COMMON" on every entry, so all
        /// FRER values share one group name both for display and for serialization.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FRER{0} {1},29", IsReadOnly = true, IsMeasResult = true, Order = 290)]
        [ABCRPropertyAttributeSerialize("COMMON", "FRER_29", "0,NaN,")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.YDirect_NN, "", "")]
        [Description("41.6 FRER 29 Messerbegnis der frei definierbaren Werte abfragen")]
        [Category("COMMON")]
        public virtual DC9307FrerValues FRER_29 { get { return this._FRER_29; } set { this._FRER_29 = value; } }


        /// <summary>
        /// The channel-relation attribute passes the same relation value and two empty strings on
        /// every entry, so the entries do not differ there. An entry that needs other arguments
        /// must change only its own attribute line.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FRER{0} {1},28", IsReadOnly = true, IsMeasResult = true, Order = 290)]
        [ABCRPropertyAttributeSerialize("COMMON", "FRER_28", "0,NaN,")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.YDirect_NN, "", "")]
        [Description("41.6 FRER 28 Messerbegnis der frei definierbaren Werte abfragen")]
        [Category("COMMON")]
        public virtual DC9307FrerValues FRER_28 { get { return this._FRER_28; } set { this._FRER_28 = value; } }


        /// <summary>
        /// This is the last entry before the FRER region closes. The region markers only group the
        /// source and have no effect on the attributes or on the order of the properties.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FRER{0} {1},27", IsReadOnly = true, IsMeasResult = true, Order = 290)]
        [ABCRPropertyAttributeSerialize("COMMON", "FRER_27", "0,NaN,")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.YDirect_NN, "", "")]
        [Description("41.6 FRER 27 Messerbegnis der frei definierbaren Werte abfragen")]
        [Category("COMMON")]
        public virtual DC9307FrerValues FRER_27 { get { return this._FRER_27; } set { this._FRER_27 = value; } }
        #endregion

    }
}
