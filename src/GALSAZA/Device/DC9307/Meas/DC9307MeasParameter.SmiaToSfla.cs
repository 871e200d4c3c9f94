/*
 * Adds read-only threshold query results to the partial DC9307MeasParameter class as
 * auto-properties that carry no logic of their own. The SMIA, SMAL, SMIL and SKNI groups use float
 * arrays, and the SMIT and SFLA groups use single floats. SMIA and SFLA each appear for one index
 * only, while the other groups cover indices 1 to 4. Each property's attributes hold a command
 * template, a RuleRead string of pipe-joined conditions, two Y-channel rule strings, an
 * acquisition depth and a THRESHOLD serialize key with a default. The index digit must match
 * across the template suffix, every rule and the serialize key of the same property.
 */
using System.ComponentModel;
using MeldaTra.Reflection.Attribute.Propertys;
using MeldaTra.Parameters.Contracts;
using GALSAZA.Device.DC9307.Parameter.Program;
using MeldaTra.Communication.Contracts;
using MeldaTra.Communication;
using MeldaTra.Reflection.Contracts;
namespace GALSAZA.Device.DC9307.Meas
{
    public partial class DC9307MeasParameter
    {
        /// <summary>
        /// The template has two placeholders, {0} and {1}, then a fixed ",4". That 4 is the same
        /// index as the _4 suffix in RuleRead, in both channel rules and in the SMIA_4 key, so a
        /// copy for another index must change all of them together. RuleRead joins two conditions
        /// with "|": SWST_4 against True and STYP_4 against 1.
        /// </summary>
        [ABCRPropertyAttributeCommunication("SMIA{0} {1},4", IsReadOnly = true, Order = 290, RuleRead = "PB:SWST_4 IN (True)|PI:STYP_4 IN (1)")]
        [Category("THRESHOLD")]
        [Description("26.25 SMIA 04 Absolutes Minimum innerhalb einer Y-Schwelle abfragen")]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Seperate, "PB:SWST_4 IN (TRUE)|PI:SKAN_4 IN (1)", "PB:SWST_4 IN (TRUE)|PI:SKAN_4 IN (2)")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Operative)]
        [ABCRPropertyAttributeSerialize("THRESHOLD", "SMIA_4", "0|0")]
        public virtual float[] AbsoluteMinimum4
        {
            // As an auto-property, the array is null until something assigns it. The "0|0" text
            // exists only as an attribute argument, with two pipe-separated fields to match the
            // array type, whereas the float properties below use a single "0".
            get; set;
        }

        /// <summary>
        /// Shaped like AbsoluteMinimum4 apart from the SMAL template and the SMAL_4 key. Order is
        /// 290 here and on every other property in this file, so that value alone does not rank
        /// them against each other.
        /// </summary>
        [ABCRPropertyAttributeCommunication("SMAL{0} {1},4", IsReadOnly = true, Order = 290, RuleRead = "PB:SWST_4 IN (True)|PI:STYP_4 IN (1)")]
        [Category("THRESHOLD")]
        [Description("26.26 SMAL 04 Lokales  Maximum innerhalb einer Y-Schwelle abfragen")]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Seperate, "PB:SWST_4 IN (TRUE)|PI:SKAN_4 IN (1)", "PB:SWST_4 IN (TRUE)|PI:SKAN_4 IN (2)")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Operative)]
        [ABCRPropertyAttributeSerialize("THRESHOLD", "SMAL_4", "0|0")]
        public virtual float[] LocalMaximum4
        {
            // Index 4 of SMAL comes first in the file. The SMAL properties then follow in the
            // order 3, 1, 2, so file position is no guide to the index.
            get; set;
        }

        /// <summary>
        /// The two Y-channel rule strings passed with Seperate differ only in the SKAN_3 value, 1
        /// in the first and 2 in the second. Every property in this file uses that same pair with
        /// its own index.
        /// </summary>
        [ABCRPropertyAttributeCommunication("SMAL{0} {1},3", IsReadOnly = true, Order = 290, RuleRead = "PB:SWST_3 IN (True)|PI:STYP_3 IN (1)")]
        [Category("THRESHOLD")]
        [Description("26.26 SMAL 03 Lokales  Maximum innerhalb einer Y-Schwelle abfragen")]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Seperate, "PB:SWST_3 IN (TRUE)|PI:SKAN_3 IN (1)", "PB:SWST_3 IN (TRUE)|PI:SKAN_3 IN (2)")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Operative)]
        [ABCRPropertyAttributeSerialize("THRESHOLD", "SMAL_3", "0|0")]
        public virtual float[] LocalMaximum3
        {
            // Null until assigned, like every array property here.
            get; set;
        }

        /// <summary>
        /// Index 1 variant of SMAL: the template suffix ",1", SWST_1 and STYP_1 in RuleRead, SKAN_1
        /// in the channel rules and the SMAL_1 key.
        /// </summary>
        [ABCRPropertyAttributeCommunication("SMAL{0} {1},1", IsReadOnly = true, Order = 290, RuleRead = "PB:SWST_1 IN (True)|PI:STYP_1 IN (1)")]
        [Category("THRESHOLD")]
        [Description("26.26 SMAL 01 Lokales  Maximum innerhalb einer Y-Schwelle abfragen")]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Seperate, "PB:SWST_1 IN (TRUE)|PI:SKAN_1 IN (1)", "PB:SWST_1 IN (TRUE)|PI:SKAN_1 IN (2)")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Operative)]
        [ABCRPropertyAttributeSerialize("THRESHOLD", "SMAL_1", "0|0")]
        public virtual float[] LocalMaximum1
        {
            // virtual lets a derived class override these accessors, while the attributes stay on
            // this declaration.
            get; set;
        }

        /// <summary>
        /// Index 2 variant of SMAL, with the suffix ",2" and the SMAL_2 key. A typo in any one of
        /// these digits would tie this property to another index's conditions or serialized value.
        /// </summary>
        [ABCRPropertyAttributeCommunication("SMAL{0} {1},2", IsReadOnly = true, Order = 290, RuleRead = "PB:SWST_2 IN (True)|PI:STYP_2 IN (1)")]
        [Category("THRESHOLD")]
        [Description("26.26 SMAL 02 Lokales  Maximum innerhalb einer Y-Schwelle abfragen")]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Seperate, "PB:SWST_2 IN (TRUE)|PI:SKAN_2 IN (1)", "PB:SWST_2 IN (TRUE)|PI:SKAN_2 IN (2)")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Operative)]
        [ABCRPropertyAttributeSerialize("THRESHOLD", "SMAL_2", "0|0")]
        public virtual float[] LocalMaximum2
        {
            // Array type and "0|0" default, as with the other SMAL entries.
            get; set;
        }

        /// <summary>
        /// SMIL keeps the two-condition RuleRead of SMIA and SMAL. Unlike the SKNI, SMIT and SFLA
        /// properties further down, it has no third flag condition.
        /// </summary>
        [ABCRPropertyAttributeCommunication("SMIL{0} {1},1", IsReadOnly = true, Order = 290, RuleRead = "PB:SWST_1 IN (True)|PI:STYP_1 IN (1)")]
        [Category("THRESHOLD")]
        [Description("26.27 SMIL 01 Lokales Minimum innerhalb einer Y-Schwelle abfragen")]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Seperate, "PB:SWST_1 IN (TRUE)|PI:SKAN_1 IN (1)", "PB:SWST_1 IN (TRUE)|PI:SKAN_1 IN (2)")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Operative)]
        [ABCRPropertyAttributeSerialize("THRESHOLD", "SMIL_1", "0|0")]
        public virtual float[] LocalMinimum1
        {
            // Null until assigned. The serialize default of this property is "0|0".
            get; set;
        }

        /// <summary>
        /// Index 4 variant of SMIL. Its conditions all use the _4 suffix, matching the ",4" in the
        /// template.
        /// </summary>
        [ABCRPropertyAttributeCommunication("SMIL{0} {1},4", IsReadOnly = true, Order = 290, RuleRead = "PB:SWST_4 IN (True)|PI:STYP_4 IN (1)")]
        [Category("THRESHOLD")]
        [Description("26.27 SMIL 04 Lokales Minimum innerhalb einer Y-Schwelle abfragen")]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Seperate, "PB:SWST_4 IN (TRUE)|PI:SKAN_4 IN (1)", "PB:SWST_4 IN (TRUE)|PI:SKAN_4 IN (2)")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Operative)]
        [ABCRPropertyAttributeSerialize("THRESHOLD", "SMIL_4", "0|0")]
        public virtual float[] LocalMinimum4
        {
            get; set;
        }

        /// <summary>
        /// Index 3 variant of SMIL, keyed SMIL_3.
        /// </summary>
        [ABCRPropertyAttributeCommunication("SMIL{0} {1},3", IsReadOnly = true, Order = 290, RuleRead = "PB:SWST_3 IN (True)|PI:STYP_3 IN (1)")]
        [Category("THRESHOLD")]
        [Description("26.27 SMIL 03 Lokales Minimum innerhalb einer Y-Schwelle abfragen")]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Seperate, "PB:SWST_3 IN (TRUE)|PI:SKAN_3 IN (1)", "PB:SWST_3 IN (TRUE)|PI:SKAN_3 IN (2)")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Operative)]
        [ABCRPropertyAttributeSerialize("THRESHOLD", "SMIL_3", "0|0")]
        public virtual float[] LocalMinimum3
        {
            get; set;
        }

        /// <summary>
        /// Index 2 variant of SMIL, keyed SMIL_2, with SKAN_2 values 1 and 2 in the channel pair.
        /// </summary>
        [ABCRPropertyAttributeCommunication("SMIL{0} {1},2", IsReadOnly = true, Order = 290, RuleRead = "PB:SWST_2 IN (True)|PI:STYP_2 IN (1)")]
        [Category("THRESHOLD")]
        [Description("26.27 SMIL 02 Lokales Minimum innerhalb einer Y-Schwelle abfragen")]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Seperate, "PB:SWST_2 IN (TRUE)|PI:SKAN_2 IN (1)", "PB:SWST_2 IN (TRUE)|PI:SKAN_2 IN (2)")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Operative)]
        [ABCRPropertyAttributeSerialize("THRESHOLD", "SMIL_2", "0|0")]
        public virtual float[] LocalMinimum2
        {
            // Last of the SMIL group. The file lists this group in the order 1, 4, 3, 2.
            get; set;
        }

        /// <summary>
        /// SKNI adds a third RuleRead condition, SKNF_3 against True, after the SWST_3 and STYP_3
        /// pair. Its rule string therefore lists three pipe-joined conditions instead of the two
        /// used by SMIA, SMAL and SMIL.
        /// </summary>
        [ABCRPropertyAttributeCommunication("SKNI{0} {1},3", IsReadOnly = true, Order = 290, RuleRead = "PB:SWST_3 IN (True)|PI:STYP_3 IN (1)|PB:SKNF_3 IN (True)")]
        [Category("THRESHOLD")]
        [Description("26.28 SKNI 03 Knickpunkt innerhalb einer Y-Schwelle abfragen")]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Seperate, "PB:SWST_3 IN (TRUE)|PI:SKAN_3 IN (1)", "PB:SWST_3 IN (TRUE)|PI:SKAN_3 IN (2)")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Operative)]
        [ABCRPropertyAttributeSerialize("THRESHOLD", "SKNI_3", "0|0")]
        public virtual float[] KnickPoint3
        {
            // Still a float array with the "0|0" default, like the groups above.
            get; set;
        }

        /// <summary>
        /// Index 2 variant of SKNI, with the third condition on SKNF_2.
        /// </summary>
        [ABCRPropertyAttributeCommunication("SKNI{0} {1},2", IsReadOnly = true, Order = 290, RuleRead = "PB:SWST_2 IN (True)|PI:STYP_2 IN (1)|PB:SKNF_2 IN (True)")]
        [Category("THRESHOLD")]
        [Description("26.28 SKNI 02 Knickpunkt innerhalb einer Y-Schwelle abfragen")]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Seperate, "PB:SWST_2 IN (TRUE)|PI:SKAN_2 IN (1)", "PB:SWST_2 IN (TRUE)|PI:SKAN_2 IN (2)")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Operative)]
        [ABCRPropertyAttributeSerialize("THRESHOLD", "SKNI_2", "0|0")]
        public virtual float[] KnickPoint2
        {
            get; set;
        }

        /// <summary>
        /// Index 1 variant of SKNI. All three RuleRead conditions and both channel rules use the _1
        /// suffix.
        /// </summary>
        [ABCRPropertyAttributeCommunication("SKNI{0} {1},1", IsReadOnly = true, Order = 290, RuleRead = "PB:SWST_1 IN (True)|PI:STYP_1 IN (1)|PB:SKNF_1 IN (True)")]
        [Category("THRESHOLD")]
        [Description("26.28 SKNI 01 Knickpunkt innerhalb einer Y-Schwelle abfragen")]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Seperate, "PB:SWST_1 IN (TRUE)|PI:SKAN_1 IN (1)", "PB:SWST_1 IN (TRUE)|PI:SKAN_1 IN (2)")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Operative)]
        [ABCRPropertyAttributeSerialize("THRESHOLD", "SKNI_1", "0|0")]
        public virtual float[] KnickPoint1
        {
            get; set;
        }

        /// <summary>
        /// Index 4 variant of SKNI, with SKNF_4 as its third condition and SKNI_4 as its key.
        /// </summary>
        [ABCRPropertyAttributeCommunication("SKNI{0} {1},4", IsReadOnly = true, Order = 290, RuleRead = "PB:SWST_4 IN (True)|PI:STYP_4 IN (1)|PB:SKNF_4 IN (True)")]
        [Category("THRESHOLD")]
        [Description("26.28 SKNI 04 Knickpunkt innerhalb einer Y-Schwelle abfragen")]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Seperate, "PB:SWST_4 IN (TRUE)|PI:SKAN_4 IN (1)", "PB:SWST_4 IN (TRUE)|PI:SKAN_4 IN (2)")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Operative)]
        [ABCRPropertyAttributeSerialize("THRESHOLD", "SKNI_4", "0|0")]
        public virtual float[] KnickPoint4
        {
            // Last array-typed property in the file. Everything after it is a single float.
            get; set;
        }

        /// <summary>
        /// SMIT switches to a single float. The serialize default drops to one field, "0", and the
        /// property holds 0 by the language default until set. Its third RuleRead condition is
        /// SMIF_1, in the place SKNI uses for SKNF_1.
        /// </summary>
        [ABCRPropertyAttributeCommunication("SMIT{0} {1},1", IsReadOnly = true, Order = 290, RuleRead = "PB:SWST_1 IN (True)|PI:STYP_1 IN (1)|PB:SMIF_1 IN (True)")]
        [Category("THRESHOLD")]
        [Description("26.29 SMIT 01 Y-Mittelwert innerhalb einer Y-Schwelle abfragen")]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Seperate, "PB:SWST_1 IN (TRUE)|PI:SKAN_1 IN (1)", "PB:SWST_1 IN (TRUE)|PI:SKAN_1 IN (2)")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Operative)]
        [ABCRPropertyAttributeSerialize("THRESHOLD", "SMIT_1", "0")]
        public virtual float YMean1
        {
            // Being a value type, this can never be null, unlike the array properties above.
            get; set;
        }

        /// <summary>
        /// Index 2 variant of SMIT, with SMIF_2 and the SMIT_2 key.
        /// </summary>
        [ABCRPropertyAttributeCommunication("SMIT{0} {1},2", IsReadOnly = true, Order = 290, RuleRead = "PB:SWST_2 IN (True)|PI:STYP_2 IN (1)|PB:SMIF_2 IN (True)")]
        [Category("THRESHOLD")]
        [Description("26.29 SMIT 02 Y-Mittelwert innerhalb einer Y-Schwelle abfragen")]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Seperate, "PB:SWST_2 IN (TRUE)|PI:SKAN_2 IN (1)", "PB:SWST_2 IN (TRUE)|PI:SKAN_2 IN (2)")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Operative)]
        [ABCRPropertyAttributeSerialize("THRESHOLD", "SMIT_2", "0")]
        public virtual float YMean2
        {
            get; set;
        }

        /// <summary>
        /// Index 3 variant of SMIT, with SMIF_3 and the SMIT_3 key.
        /// </summary>
        [ABCRPropertyAttributeCommunication("SMIT{0} {1},3", IsReadOnly = true, Order = 290, RuleRead = "PB:SWST_3 IN (True)|PI:STYP_3 IN (1)|PB:SMIF_3 IN (True)")]
        [Category("THRESHOLD")]
        [Description("26.29 SMIT 03 Y-Mittelwert innerhalb einer Y-Schwelle abfragen")]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Seperate, "PB:SWST_3 IN (TRUE)|PI:SKAN_3 IN (1)", "PB:SWST_3 IN (TRUE)|PI:SKAN_3 IN (2)")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Operative)]
        [ABCRPropertyAttributeSerialize("THRESHOLD", "SMIT_3", "0")]
        public virtual float YMean3
        {
            get; set;
        }

        /// <summary>
        /// Index 4 variant of SMIT. The channel pair still lists SKAN_4 values 1 and 2, even though
        /// the result is a single float rather than an array.
        /// </summary>
        [ABCRPropertyAttributeCommunication("SMIT{0} {1},4", IsReadOnly = true, Order = 290, RuleRead = "PB:SWST_4 IN (True)|PI:STYP_4 IN (1)|PB:SMIF_4 IN (True)")]
        [Category("THRESHOLD")]
        [Description("26.29 SMIT 04 Y-Mittelwert innerhalb einer Y-Schwelle abfragen")]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Seperate, "PB:SWST_4 IN (TRUE)|PI:SKAN_4 IN (1)", "PB:SWST_4 IN (TRUE)|PI:SKAN_4 IN (2)")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Operative)]
        [ABCRPropertyAttributeSerialize("THRESHOLD", "SMIT_4", "0")]
        public virtual float YMean4
        {
            // Scalar default "0", as with the other SMIT properties.
            get; set;
        }

        /// <summary>
        /// Area3 is the only SFLA property here. It follows the scalar pattern of SMIT, with its
        /// third RuleRead condition on SFLF_3, the SFLA_3 key and the default "0".
        /// </summary>
        [ABCRPropertyAttributeCommunication("SFLA{0} {1},3", IsReadOnly = true, Order = 290, RuleRead = "PB:SWST_3 IN (True)|PI:STYP_3 IN (1)|PB:SFLF_3 IN (True)")]
        [Category("THRESHOLD")]
        [Description("26.30 SFLA 03 Fläche innerhalb einer Y-Schwelle abfragen")]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Seperate, "PB:SWST_3 IN (TRUE)|PI:SKAN_3 IN (1)", "PB:SWST_3 IN (TRUE)|PI:SKAN_3 IN (2)")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Operative)]
        [ABCRPropertyAttributeSerialize("THRESHOLD", "SFLA_3", "0")]
        public virtual float Area3
        {
            // Holds 0 until set.
            get; set;
        }
    }
}
