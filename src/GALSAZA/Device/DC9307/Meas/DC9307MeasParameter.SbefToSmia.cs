/*
 * Holds, as one part of the partial DC9307MeasParameter class, the threshold values read back from
 * the device. These are evaluation results (SBEF, thresholds 1 to 3), counters (SNIO, 1 to 4),
 * curve crossing coordinates (SDKO, 1 to 4), and maximum and minimum values (SMAA, 1 to 4; SMIA, 1
 * to 3). Every accessor simply passes through to its backing field. The working detail lives in
 * the attributes. The command template's last argument selects the threshold. RuleRead tests that
 * threshold's SwitchEnabled flag. Order, acquisition depth, serialized default and Y-channel rules
 * come with it.
 */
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
            // Returns _SBEF_3 unchanged. The ",3" at the end of the template "SBEF{0} {1},3" ties
            // this property to threshold 3, and RuleRead checks SwitchEnabled3. Order 286 is below
            // the 290 shared by the SNIO, SDKO, SMAA and SMIA properties, so the SBEF values sort
            // ahead of them wherever Order is compared.
            get => _SBEF_3;
            // Stores the value with no range check and no change notification. IsReadOnly in the
            // communication attribute is metadata only and does not limit this public C# setter.
            set => _SBEF_3 = value;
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
            // Same pattern as SBEF_3, but for threshold 2. The template's placeholders {0} and {1}
            // are filled by whatever formats it, and the fixed suffix ",2" picks the threshold.
            // RuleRead and both Y-channel rules test SwitchEnabled2.
            get => _SBEF_2;
            // The serialized default "0" is the same value as default(int), so an unset and a
            // defaulted SBEF_2 look alike.
            set => _SBEF_2 = value;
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
            // Among the properties here, only the SBEF ones declare acquisition depth Low. Every
            // SNIO, SDKO, SMAA and SMIA property declares High.
            get => _SBEF_1;
            // The OnlyOne Y-channel relation lists two conditions. Both require SwitchEnabled1 and
            // differ only in YChannel1 being 1 or 2. Keep these and RuleRead in step if the
            // parameter names change.
            set => _SBEF_1 = value;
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
            // SNIO properties are typed uint, so a negative count cannot be held. Unlike SBEF and
            // SDKO, their communication attribute sets no IsMeasResult flag.
            get => _SNIO_3;
            // The name suffix 3 and the template suffix ",3" must agree by hand. Nothing in the
            // accessors links a property to its threshold index.
            set => _SNIO_3 = value;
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
            // Counter for threshold 1: the template ends in ",1" and RuleRead checks
            // SwitchEnabled1.
            get => _SNIO_1;
            // Any uint is stored as given, including zero, which is also the serialized default
            // "0".
            set => _SNIO_1 = value;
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
            // Counter for threshold 4, read under SwitchEnabled4. The SNIO properties here cover
            // all four thresholds.
            get => _SNIO_4;
            // Plain assignment; the counter is replaced, never accumulated, by this setter.
            set => _SNIO_4 = value;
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
            // Counter for threshold 2; RuleRead and both Y-channel conditions test SwitchEnabled2
            // and YChannel2.
            get => _SNIO_2;
            // Assigns _SNIO_2 directly; the declaration order of SNIO_1 to SNIO_4 in this file is
            // irrelevant, since all share Order 290.
            set => _SNIO_2 = value;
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
            // DC9307IndexXYValues carries the crossing result for threshold 1. Its serialized
            // default "0,0,0" has three comma-separated parts. Compare the single "0" of SBEF and
            // SNIO and the two '|'-separated values of SMAA and SMIA.
            get => _SDKO_1;
            // The setter replaces the whole stored value in one assignment and performs no
            // validation of its parts.
            set => _SDKO_1 = value;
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
            // Crossing data for threshold 2, flagged IsMeasResult like the SBEF values. It uses
            // acquisition depth High rather than Low.
            get => _SDKO_2;
            // Direct store into _SDKO_2; keep its serialized default format in line with the other
            // SDKO properties.
            set => _SDKO_2 = value;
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
            // Crossing data for threshold 4, read only under the SwitchEnabled4 rule. The template
            // suffix is ",4".
            get => _SDKO_4;
            // Plain assignment, same as the other SDKO setters.
            set => _SDKO_4 = value;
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
            // Crossing data for threshold 3. The template, RuleRead and Y-channel rules all
            // reference index 3.
            get => _SDKO_3;
            // Assigns _SDKO_3 without checks.
            set => _SDKO_3 = value;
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
            // SMAA RuleRead carries a second condition after the '|' separator, ScanType1 IN (1),
            // besides SwitchEnabled1. The Y-channel rules still test only the switch and
            // YChannel1.
            get => _SMAA_1;
            // The float[] getter returns the stored array itself, not a copy, so writing into the
            // returned array changes this property's value. The setter also accepts null.
            set => _SMAA_1 = value;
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
            // Maximum for threshold 2, gated by SwitchEnabled2 and ScanType2 IN (1) in RuleRead.
            get => _SMAA_2;
            // The array is kept by reference; a caller that keeps and later edits the array it
            // passed in changes _SMAA_2 too.
            set => _SMAA_2 = value;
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
            // Maximum for threshold 3. The serialized default "0|0" holds two values separated by
            // '|'.
            get => _SMAA_3;
            // No length check is made, so an array of any size is stored as given.
            set => _SMAA_3 = value;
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
            // Maximum for threshold 4, gated by SwitchEnabled4 and ScanType4 IN (1). The SMAA
            // properties here cover thresholds 1 to 4.
            get => _SMAA_4;
            // Stores the reference into _SMAA_4 directly.
            set => _SMAA_4 = value;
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
            // SMIA is built like SMAA, with the same ScanType condition, serialized default and
            // acquisition depth. Its Description names an absolute minimum instead of a maximum.
            get => _SMIA_3;
            // Shares the array by reference, just as the SMAA setters do.
            set => _SMIA_3 = value;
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
            // Minimum for threshold 2, read under SwitchEnabled2 and ScanType2 IN (1), with the
            // template suffix ",2".
            get => _SMIA_2;
            // Any array, or null, is accepted and stored in _SMIA_2.
            set => _SMIA_2 = value;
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
            // Minimum for threshold 1, gated by SwitchEnabled1 and ScanType1 IN (1). Its Y-channel
            // rules match those of SMAA_1.
            get => _SMIA_1;
            // Final plain store. Like every other accessor here, it adds no logic beyond the
            // backing field.
            set => _SMIA_1 = value;
        }

        #endregion
    }
}
