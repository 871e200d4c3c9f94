using System.ComponentModel;
using System.Xml.Serialization;
using MeldaTra.Parameters.Contracts;
using MeldaTra.Reflection.Attribute.Propertys;
using MeldaTra.Reflection.Contracts;
using GALSAZA.Device.DC9307.Parameter.DataTyps;
using GALSAZA.Device.DC9307.Parameter.Program;

namespace GALSAZA.Device.DC9307.Meas
{
    public partial class DC9307MeasParameter : CBCPMeasParameterBase, IDC9307UnitModel
    {
        #region Properties

        /// <summary>
        /// 			'Wert SBEF0
        /// </summary>
        [ABCRPropertyAttributeSerialize("THRESHOLD", "SBEF_3", "0")]
        [ABCRPropertyAttributeCommunication("SBEF{0} {1},3", Order = 286, IsReadOnly = true, IsMeasResult = true, RuleRead = "PB:SwitchEnabled3 IN (True)")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Low)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.OnlyOne,
            "PB:SwitchEnabled3 IN (TRUE)|PI:YChannel3 IN (1)",
            "PB:SwitchEnabled3 IN (TRUE)|PI:YChannel3 IN (2)")]
        [Category("THRESHOLD")]
        [Description("26.21 SBEF 03 Bewertungsergebnis einer Schwelle abfragen")]
        public virtual int SBEF_3
        {
            // The evaluation results take slots in falling order, with threshold 3 on
            // IntReading102, threshold 2 on 103 and threshold 1 on 104. Any property for threshold
            // 4 would need a slot that none of these three already uses.
            get => IntReading102;
            set => IntReading102 = value;
        }

        /// <summary>
        /// 			'Wert SBEF0
        /// </summary>
        [ABCRPropertyAttributeSerialize("THRESHOLD", "SBEF_2", "0")]
        [ABCRPropertyAttributeCommunication("SBEF{0} {1},2", Order = 286, IsReadOnly = true, IsMeasResult = true, RuleRead = "PB:SwitchEnabled2 IN (True)")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Low)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.OnlyOne,
            "PB:SwitchEnabled2 IN (TRUE)|PI:YChannel2 IN (1)",
            "PB:SwitchEnabled2 IN (TRUE)|PI:YChannel2 IN (2)")]
        [Category("THRESHOLD")]
        [Description("26.21 SBEF 02 Bewertungsergebnis einer Schwelle abfragen")]
        public virtual int SBEF_2
        {
            // All three SBEF entries share Order 286, which places them before the 290 group. They
            // are also the only entries here with Low acquisition depth, while all the others are
            // High.
            get => IntReading103;
            set => IntReading103 = value;
        }

        /// <summary>
        /// 			'Wert SBEF0
        /// </summary>
        [ABCRPropertyAttributeSerialize("THRESHOLD", "SBEF_1", "0")]
        [ABCRPropertyAttributeCommunication("SBEF{0} {1},1", Order = 286, IsReadOnly = true, IsMeasResult = true, RuleRead = "PB:SwitchEnabled1 IN (True)")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Low)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.OnlyOne,
            "PB:SwitchEnabled1 IN (TRUE)|PI:YChannel1 IN (1)",
            "PB:SwitchEnabled1 IN (TRUE)|PI:YChannel1 IN (2)")]
        [Category("THRESHOLD")]
        [Description("26.21 SBEF 01 Bewertungsergebnis einer Schwelle abfragen")]
        public virtual int SBEF_1
        {
            // The channel relation is OnlyOne with two rules, one for YChannel1 equal to 1 and one
            // for 2. A threshold is counted under a channel only when that threshold is enabled,
            // and the relation type means one rule applies. A YChannel value other than 1 or 2
            // matches neither rule.
            get => IntReading104;
            set => IntReading104 = value;
        }

        /// <summary>
        /// 			'Wert SNIO
        /// </summary>
        [ABCRPropertyAttributeSerialize("THRESHOLD", "SNIO_3", "0")]
        [ABCRPropertyAttributeCommunication("SNIO{0} {1},3", Order = 290, IsReadOnly = true, RuleRead = "PB:SwitchEnabled3 IN (True)")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.High)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.OnlyOne,
            "PB:SwitchEnabled3 IN (TRUE)|PI:YChannel3 IN (1)",
            "PB:SwitchEnabled3 IN (TRUE)|PI:YChannel3 IN (2)")]
        [Category("THRESHOLD")]
        [Description("26.22 SNIO 03 NIO-Zähler einer Schwelle abfragen")]
        public virtual uint SNIO_3
        {
            // SNIO_3 is backed by UIntReading026, SNIO_1 by 027, SNIO_4 by 028 and SNIO_2 by 029,
            // so the slot order does not follow the threshold order. Keep each pairing when adding
            // or moving a counter, because a swapped backing field would put one threshold's fail
            // count under another threshold's name.
            get => UIntReading026;
            set => UIntReading026 = value;
        }

        /// <summary>
        /// 			'Wert SNIO
        /// </summary>
        [ABCRPropertyAttributeSerialize("THRESHOLD", "SNIO_1", "0")]
        [ABCRPropertyAttributeCommunication("SNIO{0} {1},1", Order = 290, IsReadOnly = true, RuleRead = "PB:SwitchEnabled1 IN (True)")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.High)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.OnlyOne,
            "PB:SwitchEnabled1 IN (TRUE)|PI:YChannel1 IN (1)",
            "PB:SwitchEnabled1 IN (TRUE)|PI:YChannel1 IN (2)")]
        [Category("THRESHOLD")]
        [Description("26.22 SNIO 01 NIO-Zähler einer Schwelle abfragen")]
        public virtual uint SNIO_1
        {
            // SNIO has no IsMeasResult flag, so the fail counter is read but is not marked as a
            // result the way the evaluation and crossing values are. The setter still exists so
            // that communication and deserialization can store the value even though the property
            // is read-only toward the device.
            get => UIntReading027;
            set => UIntReading027 = value;
        }

        /// <summary>
        /// 			'Wert SNIO
        /// </summary>
        [ABCRPropertyAttributeSerialize("THRESHOLD", "SNIO_4", "0")]
        [ABCRPropertyAttributeCommunication("SNIO{0} {1},4", Order = 290, IsReadOnly = true, RuleRead = "PB:SwitchEnabled4 IN (True)")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.High)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.OnlyOne,
            "PB:SwitchEnabled4 IN (TRUE)|PI:YChannel4 IN (1)",
            "PB:SwitchEnabled4 IN (TRUE)|PI:YChannel4 IN (2)")]
        [Category("THRESHOLD")]
        [Description("26.22 SNIO 04 NIO-Zähler einer Schwelle abfragen")]
        public virtual uint SNIO_4
        {
            // In the command text "SNIO{0} {1},4", the trailing 4 is the threshold number. It must
            // match the 4 in SwitchEnabled4 and YChannel4, or the wrong threshold is polled and
            // the value is then filed under this one.
            get => UIntReading028;
            set => UIntReading028 = value;
        }

        /// <summary>
        /// 			'Wert SNIO
        /// </summary>
        [ABCRPropertyAttributeSerialize("THRESHOLD", "SNIO_2", "0")]
        [ABCRPropertyAttributeCommunication("SNIO{0} {1},2", Order = 290, IsReadOnly = true, RuleRead = "PB:SwitchEnabled2 IN (True)")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.High)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.OnlyOne,
            "PB:SwitchEnabled2 IN (TRUE)|PI:YChannel2 IN (1)",
            "PB:SwitchEnabled2 IN (TRUE)|PI:YChannel2 IN (2)")]
        [Category("THRESHOLD")]
        [Description("26.22 SNIO 02 NIO-Zähler einer Schwelle abfragen")]
        public virtual uint SNIO_2
        {
            get => UIntReading029;
            set => UIntReading029 = value;
        }

        /// <summary>
        /// 			'Wert SDKO
        /// </summary>
        [ABCRPropertyAttributeSerialize("THRESHOLD", "SDKO_1", "0,0,0")]
        [ABCRPropertyAttributeCommunication("SDKO{0} {1},1", Order = 290, IsReadOnly = true, IsMeasResult = true,
            RuleRead = "PB:SwitchEnabled1 IN (True)")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.High)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.OnlyOne,
            "PB:SwitchEnabled1 IN (TRUE)|PI:YChannel1 IN (1)",
            "PB:SwitchEnabled1 IN (TRUE)|PI:YChannel1 IN (2)")]
        [Category("THRESHOLD")]
        [Description("26.23 SDKO 01 Durchtrittskoordinaten der Kurve durch eine Schwelle abfragen")]
        public virtual DC9307IndexXYValues SDKO_1
        {
            // The crossing coordinates use IndexXYReading005 to 008, but threshold 4 sits on 007
            // and threshold 3 on 008. Check this pairing before renumbering, since the property
            // name and the command index both say which threshold the value belongs to.
            get => IndexXYReading005;
            set => IndexXYReading005 = value;
        }

        /// <summary>
        /// 			'Wert SDKO
        /// </summary>
        [ABCRPropertyAttributeSerialize("THRESHOLD", "SDKO_2", "0,0,0")]
        [ABCRPropertyAttributeCommunication("SDKO{0} {1},2", Order = 290, IsReadOnly = true, IsMeasResult = true,
            RuleRead = "PB:SwitchEnabled2 IN (True)")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.High)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.OnlyOne,
            "PB:SwitchEnabled2 IN (TRUE)|PI:YChannel2 IN (1)",
            "PB:SwitchEnabled2 IN (TRUE)|PI:YChannel2 IN (2)")]
        [Category("THRESHOLD")]
        [Description("26.23 SDKO 02 Durchtrittskoordinaten der Kurve durch eine Schwelle abfragen")]
        public virtual DC9307IndexXYValues SDKO_2
        {
            // The SDKO default is "0,0,0", which has three comma separated fields, while SMAA and
            // SMIA use "0|0". The serialized text format depends on the value type, so copying a
            // default between property kinds would not parse the same way.
            get => IndexXYReading006;
            set => IndexXYReading006 = value;
        }

        /// <summary>
        /// 			'Wert SDKO
        /// </summary>
        [ABCRPropertyAttributeSerialize("THRESHOLD", "SDKO_4", "0,0,0")]
        [ABCRPropertyAttributeCommunication("SDKO{0} {1},4", Order = 290, IsReadOnly = true, IsMeasResult = true,
            RuleRead = "PB:SwitchEnabled4 IN (True)")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.High)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.OnlyOne,
            "PB:SwitchEnabled4 IN (TRUE)|PI:YChannel4 IN (1)",
            "PB:SwitchEnabled4 IN (TRUE)|PI:YChannel4 IN (2)")]
        [Category("THRESHOLD")]
        [Description("26.23 SDKO 04 Durchtrittskoordinaten der Kurve durch eine Schwelle abfragen")]
        public virtual DC9307IndexXYValues SDKO_4
        {
            // Every SDKO entry uses Order 290, the same as SNIO, SMAA and SMIA. Their relative
            // read order therefore comes from whatever breaks ties in the ordering, not from this
            // value.
            get => IndexXYReading007;
            set => IndexXYReading007 = value;
        }

        /// <summary>
        /// 			'Wert SDKO
        /// </summary>
        [ABCRPropertyAttributeSerialize("THRESHOLD", "SDKO_3", "0,0,0")]
        [ABCRPropertyAttributeCommunication("SDKO{0} {1},3", Order = 290, IsReadOnly = true, IsMeasResult = true,
            RuleRead = "PB:SwitchEnabled3 IN (True)")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.High)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.OnlyOne,
            "PB:SwitchEnabled3 IN (TRUE)|PI:YChannel3 IN (1)",
            "PB:SwitchEnabled3 IN (TRUE)|PI:YChannel3 IN (2)")]
        [Category("THRESHOLD")]
        [Description("26.23 SDKO 03 Durchtrittskoordinaten der Kurve durch eine Schwelle abfragen")]
        public virtual DC9307IndexXYValues SDKO_3
        {
            // The crossing coordinate type is DC9307IndexXYValues. This getter and setter pass the
            // stored instance straight through without copying it, so anything that changes the
            // object changes this stored reading.
            get => IndexXYReading008;
            set => IndexXYReading008 = value;
        }

        /// <summary>
        /// 			'Wert SMAA
        /// </summary>
        [ABCRPropertyAttributeSerialize("THRESHOLD", "SMAA_1", "0|0")]
        [ABCRPropertyAttributeCommunication("SMAA{0} {1},1", Order = 290, IsReadOnly = true,
            RuleRead = "PB:SwitchEnabled1 IN (True)|PI:ScanType1 IN (1)")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.High)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.OnlyOne,
            "PB:SwitchEnabled1 IN (TRUE)|PI:YChannel1 IN (1)",
            "PB:SwitchEnabled1 IN (TRUE)|PI:YChannel1 IN (2)")]
        [Category("THRESHOLD")]
        [Description("26.24 SMAA 01 Absolutes Maximum innerhalb einer Y-Schwelle abfragen")]
        public virtual float[] SMAA_1
        {
            // SMAA is read only when threshold 1 is enabled and ScanType1 is 1, which is stricter
            // than the SDKO and SNIO rules. With another scan type the array is not read and keeps
            // its earlier or default content, which the serialize default gives as two zeros
            // written "0|0".
            get => FloatListReading025;
            set => FloatListReading025 = value;
        }

        /// <summary>
        /// 			'Wert SMAA
        /// </summary>
        [ABCRPropertyAttributeSerialize("THRESHOLD", "SMAA_2", "0|0")]
        [ABCRPropertyAttributeCommunication("SMAA{0} {1},2", Order = 290, IsReadOnly = true,
            RuleRead = "PB:SwitchEnabled2 IN (True)|PI:ScanType2 IN (1)")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.High)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.OnlyOne,
            "PB:SwitchEnabled2 IN (TRUE)|PI:YChannel2 IN (1)",
            "PB:SwitchEnabled2 IN (TRUE)|PI:YChannel2 IN (2)")]
        [Category("THRESHOLD")]
        [Description("26.24 SMAA 02 Absolutes Maximum innerhalb einer Y-Schwelle abfragen")]
        public virtual float[] SMAA_2
        {
            // The extra ScanType2 condition in RuleRead comes from the threshold's own settings,
            // so an enabled threshold can still have no maximum read. Callers should not take the
            // two zero default as a measured maximum.
            get => FloatListReading026;
            set => FloatListReading026 = value;
        }

        /// <summary>
        /// 			'Wert SMAA
        /// </summary>
        [ABCRPropertyAttributeSerialize("THRESHOLD", "SMAA_3", "0|0")]
        [ABCRPropertyAttributeCommunication("SMAA{0} {1},3", Order = 290, IsReadOnly = true,
            RuleRead = "PB:SwitchEnabled3 IN (True)|PI:ScanType3 IN (1)")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.High)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.OnlyOne,
            "PB:SwitchEnabled3 IN (TRUE)|PI:YChannel3 IN (1)",
            "PB:SwitchEnabled3 IN (TRUE)|PI:YChannel3 IN (2)")]
        [Category("THRESHOLD")]
        [Description("26.24 SMAA 03 Absolutes Maximum innerhalb einer Y-Schwelle abfragen")]
        public virtual float[] SMAA_3
        {
            // Maximum and minimum for the same threshold use matching RuleRead and channel rules.
            // If one changes, change its twin too, or the pair stops showing up together.
            get => FloatListReading027;
            set => FloatListReading027 = value;
        }

        /// <summary>
        /// 			'Wert SMAA
        /// </summary>
        [ABCRPropertyAttributeSerialize("THRESHOLD", "SMAA_4", "0|0")]
        [ABCRPropertyAttributeCommunication("SMAA{0} {1},4", Order = 290, IsReadOnly = true,
            RuleRead = "PB:SwitchEnabled4 IN (True)|PI:ScanType4 IN (1)")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.High)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.OnlyOne,
            "PB:SwitchEnabled4 IN (TRUE)|PI:YChannel4 IN (1)",
            "PB:SwitchEnabled4 IN (TRUE)|PI:YChannel4 IN (2)")]
        [Category("THRESHOLD")]
        [Description("26.24 SMAA 04 Absolutes Maximum innerhalb einer Y-Schwelle abfragen")]
        public virtual float[] SMAA_4
        {
            // The float list slots run from 025 to 031 in maximum-then-minimum order. Threshold 4
            // has a maximum here but no minimum is shown, so FloatListReading032 is not used by
            // this part.
            get => FloatListReading028;
            set => FloatListReading028 = value;
        }

        /// <summary>
        /// 			'Wert SMIA
        /// </summary>
        [ABCRPropertyAttributeSerialize("THRESHOLD", "SMIA_3", "0|0")]
        [ABCRPropertyAttributeCommunication("SMIA{0} {1},3", Order = 290, IsReadOnly = true,
            RuleRead = "PB:SwitchEnabled3 IN (True)|PI:ScanType3 IN (1)")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.High)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.OnlyOne,
            "PB:SwitchEnabled3 IN (TRUE)|PI:YChannel3 IN (1)",
            "PB:SwitchEnabled3 IN (TRUE)|PI:YChannel3 IN (2)")]
        [Category("THRESHOLD")]
        [Description("26.25 SMIA 03 Absolutes Minimum innerhalb einer Y-Schwelle abfragen")]
        public virtual float[] SMIA_3
        {
            // The SMIA properties take slots in the opposite order of their thresholds: threshold
            // 3 on 029, 2 on 030 and 1 on 031. Name and slot have to be kept together by hand.
            get => FloatListReading029;
            set => FloatListReading029 = value;
        }

        /// <summary>
        /// 			'Wert SMIA
        /// </summary>
        [ABCRPropertyAttributeSerialize("THRESHOLD", "SMIA_2", "0|0")]
        [ABCRPropertyAttributeCommunication("SMIA{0} {1},2", Order = 290, IsReadOnly = true,
            RuleRead = "PB:SwitchEnabled2 IN (True)|PI:ScanType2 IN (1)")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.High)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.OnlyOne,
            "PB:SwitchEnabled2 IN (TRUE)|PI:YChannel2 IN (1)",
            "PB:SwitchEnabled2 IN (TRUE)|PI:YChannel2 IN (2)")]
        [Category("THRESHOLD")]
        [Description("26.25 SMIA 02 Absolutes Minimum innerhalb einer Y-Schwelle abfragen")]
        public virtual float[] SMIA_2
        {
            // SMIA for threshold 2 is read under the same ScanType2 IN (1) condition as SMAA_2, so
            // both ends of the range are either read together or skipped together.
            get => FloatListReading030;
            set => FloatListReading030 = value;
        }

        /// <summary>
        /// 			'Wert SMIA
        /// </summary>
        [ABCRPropertyAttributeSerialize("THRESHOLD", "SMIA_1", "0|0")]
        [ABCRPropertyAttributeCommunication("SMIA{0} {1},1", Order = 290, IsReadOnly = true,
            RuleRead = "PB:SwitchEnabled1 IN (True)|PI:ScanType1 IN (1)")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.High)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.OnlyOne,
            "PB:SwitchEnabled1 IN (TRUE)|PI:YChannel1 IN (1)",
            "PB:SwitchEnabled1 IN (TRUE)|PI:YChannel1 IN (2)")]
        [Category("THRESHOLD")]
        [Description("26.25 SMIA 01 Absolutes Minimum innerhalb einer Y-Schwelle abfragen")]
        public virtual float[] SMIA_1
        {
            // Like the maximum, this minimum has a default of "0|0" and is not marked as a
            // measurement result, unlike SBEF and SDKO.
            get => FloatListReading031;
            set => FloatListReading031 = value;
        }

        #endregion
    }
}
