/*
 * Holds threshold settings for four numbered thresholds: SGRZ_3 and SGRZ_4 value/min/max floats,
 * the SDUR pairs of crossing-direction flags, the SBEW on/off flags and the SKAB curve-section
 * integers. Every scalar property reads and writes its underscore-prefixed backing field directly,
 * with no validation or change notification. The array properties SGRZ_4 and SDUR_1 to SDUR_4
 * bundle those scalars in a fixed index order. Each of them, and each SBEW and SKAB property,
 * carries the communication, serialization and measurement-data attributes tied to its threshold
 * number. The SGRZ_3 and SGRZ_4 scalars carry only Category and Description.
 */
using System.ComponentModel;
using System.Windows.Forms;

using MeldaTra.Parameters.Contracts;
using GALSAZA.Device.DC9307.Parameter.Program;
using MeldaTra.Reflection.Attribute.Propertys;
using MeldaTra.Reflection.Contracts;

namespace GALSAZA.Device.DC9307.Meas
{
    public partial class DC9307MeasParameter : CBCPMeasParameterBase, IDC9307UnitModel
    {
        #region Properties
        /// <summary>
        /// The three SGRZ_3 properties are plain pass-throughs. Nothing checks Min against Max or
        /// keeps Value between them, so Min = 10, Max = 2 is stored as given.
        /// </summary>
        [Category("THRESHOLD")]
        [Description("SGRZ 3 Schwellengrenzen")]
        public virtual float SGRZ_3_Value
        {
            get { return _SGRZ_3_Value; }
            set { _SGRZ_3_Value = value; }
        }

        [Category("THRESHOLD")]
        [Description("SGRZ 3 Schwellengrenzen")]
        public virtual float SGRZ_3_Min
        {
            get { return _SGRZ_3_Min; }
            set { _SGRZ_3_Min = value; }
        }

        [Category("THRESHOLD")]
        [Description("SGRZ 3 Schwellengrenzen")]
        public virtual float SGRZ_3_Max
        {
            get { return _SGRZ_3_Max; }
            set { _SGRZ_3_Max = value; }
        }

        /// <summary>
        /// Two things tie this block to threshold 4: the trailing ",4" in the format string and
        /// SWST_4 in RuleRead. The serialized default "0|0|0" has three pipe-separated fields,
        /// matching the array order Value, Min, Max. The two Y-channel conditions differ only in
        /// SKAN_4 being 1 or 2.
        /// </summary>
        [ABCRPropertyAttributeCommunication("SGRZ{0} {1},4", Order = 290, RuleRead = "PB:SWST_4 IN (True)")]
        [ABCRPropertyAttributeSerialize("THRESHOLD", "SGRZ_4", "0|0|0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.TestObject)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.ApStrategy,
             "PB:SWST_4 IN (TRUE)|PI:SKAN_4 IN (1)",
             "PB:SWST_4 IN (TRUE)|PI:SKAN_4 IN (2)")]
        [Category("THRESHOLD")]
        [Description("26.03 SGRZ 4 Schwellengrenzen")]
        public virtual float[] SGRZ_4
        {
            // Each read builds a new array. A write into the returned array, such as SGRZ_4[1] =
            // 5f, changes only that copy and leaves SGRZ_4_Min as it was, so the whole array must
            // be assigned instead.
            get
            {
                return new float[] { SGRZ_4_Value, SGRZ_4_Min, SGRZ_4_Max };
            }
            // The elements are read by index in order. A null array throws NullReferenceException
            // before any assignment. A two-element array sets Value and Min, then throws
            // IndexOutOfRangeException at value[2], leaving Max unchanged. Elements past index 2
            // are ignored.
            set
            {
                // Assignment goes through the virtual properties rather than the fields, so an
                // override of SGRZ_4_Value, SGRZ_4_Min or SGRZ_4_Max also sees writes made through
                // the array.
                SGRZ_4_Value = value[0];
                SGRZ_4_Min = value[1];
                SGRZ_4_Max = value[2];
            }
        }

        /// <summary>
        /// Value, Min and Max of threshold 4 are backed by _SGRZ_4_Value, _SGRZ_4_Min and
        /// _SGRZ_4_Max.
        /// </summary>
        [Category("THRESHOLD")]
        [Description("SGRZ 4 Schwellengrenzen")]
        public virtual float SGRZ_4_Value
        {
            get { return _SGRZ_4_Value; }
            set { _SGRZ_4_Value = value; }
        }

        /// <summary>
        /// Min is not compared with Value or Max when set.
        /// </summary>
        [Category("THRESHOLD")]
        [Description("SGRZ 4 Schwellengrenzen")]
        public virtual float SGRZ_4_Min
        {
            get { return _SGRZ_4_Min; }
            set { _SGRZ_4_Min = value; }
        }

        [Category("THRESHOLD")]
        [Description("SGRZ 4 Schwellengrenzen")]
        public virtual float SGRZ_4_Max
        {
            get { return _SGRZ_4_Max; }
            set { _SGRZ_4_Max = value; }
        }

        /// <summary>
        /// This follows the SGRZ_4 pattern with two bools. The default "False|False" has two fields
        /// matching index 0 = LrUo and index 1 = RlOu. The ",1" suffix and SWST_1/SKAN_1 bind it to
        /// threshold 1.
        /// </summary>
        [ABCRPropertyAttributeCommunication("SDUR{0} {1},1", Order = 290, RuleRead = "PB:SWST_1 IN (True)")]
        [ABCRPropertyAttributeSerialize("THRESHOLD", "SDUR_1", "False|False")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.TestObject)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.ApStrategy,
             "PB:SWST_1 IN (TRUE)|PI:SKAN_1 IN (1)",
             "PB:SWST_1 IN (TRUE)|PI:SKAN_1 IN (2)")]
        [Category("THRESHOLD")]
        [Description("26.04 SDUR 1 Schwellendurchlauf")]
        public virtual bool[] SDUR_1
        {
            // A fresh two-element array is built on every read, so flipping an element of the
            // result does not change either flag.
            get
            {
                return new bool[] { SDUR_1_LrUo, SDUR_1_RlOu };
            }
            // For example, assigning new[] { true } sets SDUR_1_LrUo to true, then throws at
            // value[1] with SDUR_1_RlOu untouched. A null array throws before either flag is set.
            set
            {
                SDUR_1_LrUo = value[0];
                SDUR_1_RlOu = value[1];
            }
        }

        /// <summary>
        /// LrUo and RlOu are stored independently. Both true or both false is accepted, since
        /// nothing here makes them exclusive.
        /// </summary>
        [Category("THRESHOLD")]
        [Description("SDUR 1 Schwellendurchlauf Links - Rechts, Unten - Oben")]
        public virtual bool SDUR_1_LrUo
        {
            get { return _SDUR_1_LrUo; }
            set { _SDUR_1_LrUo = value; }
        }

        [Category("THRESHOLD")]
        [Description("SDUR 1 Schwellendurchlauf Rechts - Links, Oben - Unten")]
        public virtual bool SDUR_1_RlOu
        {
            get { return _SDUR_1_RlOu; }
            set { _SDUR_1_RlOu = value; }
        }

        /// <summary>
        /// This is identical to SDUR_1 except that the suffix is 2 and the rules reference
        /// SWST_2/SKAN_2. A copied block needs the format suffix, the rule numbers, the serialize
        /// key and the four property names kept consistent.
        /// </summary>
        [ABCRPropertyAttributeCommunication("SDUR{0} {1},2", Order = 290, RuleRead = "PB:SWST_2 IN (True)")]
        [ABCRPropertyAttributeSerialize("THRESHOLD", "SDUR_2", "False|False")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.TestObject)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.ApStrategy,
             "PB:SWST_2 IN (TRUE)|PI:SKAN_2 IN (1)",
             "PB:SWST_2 IN (TRUE)|PI:SKAN_2 IN (2)")]
        [Category("THRESHOLD")]
        [Description("26.04 SDUR 2 Schwellendurchlauf")]
        public virtual bool[] SDUR_2
        {
            // This builds a new array on each read, in the same order as the setter below.
            get
            {
                return new bool[] { SDUR_2_LrUo, SDUR_2_RlOu };
            }
            set
            {
                SDUR_2_LrUo = value[0];
                SDUR_2_RlOu = value[1];
            }
        }

        /// <summary>
        /// This is independent of SDUR_2_RlOu, with no exclusivity enforced.
        /// </summary>
        [Category("THRESHOLD")]
        [Description("SDUR 2 Schwellendurchlauf Links - Rechts, Unten - Oben")]
        public virtual bool SDUR_2_LrUo
        {
            get { return _SDUR_2_LrUo; }
            set { _SDUR_2_LrUo = value; }
        }

        [Category("THRESHOLD")]
        [Description("SDUR 2 Schwellendurchlauf Rechts - Links, Oben - Unten")]
        public virtual bool SDUR_2_RlOu
        {
            get { return _SDUR_2_RlOu; }
            set { _SDUR_2_RlOu = value; }
        }

        /// <summary>
        /// This is the threshold 3 variant of the SDUR pattern. The suffix ",3" and the
        /// SWST_3/SKAN_3 rules must stay in step with the property names.
        /// </summary>
        [ABCRPropertyAttributeCommunication("SDUR{0} {1},3", Order = 290, RuleRead = "PB:SWST_3 IN (True)")]
        [ABCRPropertyAttributeSerialize("THRESHOLD", "SDUR_3", "False|False")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.TestObject)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.ApStrategy,
             "PB:SWST_3 IN (TRUE)|PI:SKAN_3 IN (1)",
             "PB:SWST_3 IN (TRUE)|PI:SKAN_3 IN (2)")]
        [Category("THRESHOLD")]
        [Description("26.04 SDUR 3 Schwellendurchlauf")]
        public virtual bool[] SDUR_3
        {
            get
            {
                return new bool[] { SDUR_3_LrUo, SDUR_3_RlOu };
            }
            // A null array, or one shorter than two elements, throws. A one-element array does so
            // after setting SDUR_3_LrUo.
            set
            {
                SDUR_3_LrUo = value[0];
                SDUR_3_RlOu = value[1];
            }
        }

        [Category("THRESHOLD")]
        [Description("SDUR 3 Schwellendurchlauf Links - Rechts, Unten - Oben")]
        public virtual bool SDUR_3_LrUo
        {
            get { return _SDUR_3_LrUo; }
            set { _SDUR_3_LrUo = value; }
        }

        [Category("THRESHOLD")]
        [Description("SDUR 3 Schwellendurchlauf Rechts - Links, Oben - Unten")]
        public virtual bool SDUR_3_RlOu
        {
            get { return _SDUR_3_RlOu; }
            set { _SDUR_3_RlOu = value; }
        }

        /// <summary>
        /// This is the threshold 4 variant of the SDUR pattern, bound by ",4" and SWST_4/SKAN_4.
        /// </summary>
        [ABCRPropertyAttributeCommunication("SDUR{0} {1},4", Order = 290, RuleRead = "PB:SWST_4 IN (True)")]
        [ABCRPropertyAttributeSerialize("THRESHOLD", "SDUR_4", "False|False")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.TestObject)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.ApStrategy,
             "PB:SWST_4 IN (TRUE)|PI:SKAN_4 IN (1)",
             "PB:SWST_4 IN (TRUE)|PI:SKAN_4 IN (2)")]
        [Category("THRESHOLD")]
        [Description("26.04 SDUR 4 Schwellendurchlauf")]
        public virtual bool[] SDUR_4
        {
            get
            {
                return new bool[] { SDUR_4_LrUo, SDUR_4_RlOu };
            }
            // Index 0 feeds LrUo and index 1 feeds RlOu, matching the getter and the "False|False"
            // serialized layout.
            set
            {
                SDUR_4_LrUo = value[0];
                SDUR_4_RlOu = value[1];
            }
        }

        [Category("THRESHOLD")]
        [Description("SDUR 4 Schwellendurchlauf Links - Rechts, Unten - Oben")]
        public virtual bool SDUR_4_LrUo
        {
            get { return _SDUR_4_LrUo; }
            set { _SDUR_4_LrUo = value; }
        }

        [Category("THRESHOLD")]
        [Description("SDUR 4 Schwellendurchlauf Rechts - Links, Oben - Unten")]
        public virtual bool SDUR_4_RlOu
        {
            get { return _SDUR_4_RlOu; }
            set { _SDUR_4_RlOu = value; }
        }

        /// <summary>
        /// SBEW is a single bool with no array wrapper, and its serialized default "False" has one
        /// field. Its communication Order is 285, below the 290 on the SDUR, SKAB and SGRZ_4
        /// entries here, and its acquisition depth is None rather than TestObject.
        /// </summary>
        [ABCRPropertyAttributeCommunication("SBEW{0} {1},1", Order = 285, RuleRead = "PB:SWST_1 IN (True)")]
        [ABCRPropertyAttributeSerialize("THRESHOLD", "SBEW_1", "False")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.None)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.ApStrategy,
             "PB:SWST_1 IN (TRUE)|PI:SKAN_1 IN (1)",
             "PB:SWST_1 IN (TRUE)|PI:SKAN_1 IN (2)")]
        [Category("THRESHOLD")]
        [Description("26.05 SBEW 1 Schwellenbewertung ein- / ausschalten")]
        public virtual bool SBEW_1
        {
            get { return _SBEW_1; }
            set { _SBEW_1 = value; }
        }

        /// <summary>
        /// Threshold 2 uses the same settings as SBEW_1, with ",2" and the SWST_2/SKAN_2 rules.
        /// </summary>
        [ABCRPropertyAttributeCommunication("SBEW{0} {1},2", Order = 285, RuleRead = "PB:SWST_2 IN (True)")]
        [ABCRPropertyAttributeSerialize("THRESHOLD", "SBEW_2", "False")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.None)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.ApStrategy,
             "PB:SWST_2 IN (TRUE)|PI:SKAN_2 IN (1)",
             "PB:SWST_2 IN (TRUE)|PI:SKAN_2 IN (2)")]
        [Category("THRESHOLD")]
        [Description("26.05 SBEW 2 Schwellenbewertung ein- / ausschalten")]
        public virtual bool SBEW_2
        {
            get { return _SBEW_2; }
            set { _SBEW_2 = value; }
        }

        /// <summary>
        /// Threshold 3 uses the same settings as SBEW_1, with ",3" and the SWST_3/SKAN_3 rules.
        /// </summary>
        [ABCRPropertyAttributeCommunication("SBEW{0} {1},3", Order = 285, RuleRead = "PB:SWST_3 IN (True)")]
        [ABCRPropertyAttributeSerialize("THRESHOLD", "SBEW_3", "False")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.None)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.ApStrategy,
             "PB:SWST_3 IN (TRUE)|PI:SKAN_3 IN (1)",
             "PB:SWST_3 IN (TRUE)|PI:SKAN_3 IN (2)")]
        [Category("THRESHOLD")]
        [Description("26.05 SBEW 3 Schwellenbewertung ein- / ausschalten")]
        public virtual bool SBEW_3
        {
            get { return _SBEW_3; }
            set { _SBEW_3 = value; }
        }

        /// <summary>
        /// Threshold 4 uses the same settings as SBEW_1, with ",4" and the SWST_4/SKAN_4 rules.
        /// </summary>
        [ABCRPropertyAttributeCommunication("SBEW{0} {1},4", Order = 285, RuleRead = "PB:SWST_4 IN (True)")]
        [ABCRPropertyAttributeSerialize("THRESHOLD", "SBEW_4", "False")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.None)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.ApStrategy,
             "PB:SWST_4 IN (TRUE)|PI:SKAN_4 IN (1)",
             "PB:SWST_4 IN (TRUE)|PI:SKAN_4 IN (2)")]
        [Category("THRESHOLD")]
        [Description("26.05 SBEW 4 Schwellenbewertung ein- / ausschalten")]
        public virtual bool SBEW_4
        {
            get { return _SBEW_4; }
            set { _SBEW_4 = value; }
        }

        /// <summary>
        /// SKAB is a plain int with serialized default "0". No range check is applied, so negative
        /// values or values beyond the curve are stored as given. It returns to Order 290 and
        /// acquisition depth TestObject.
        /// </summary>
        [ABCRPropertyAttributeCommunication("SKAB{0} {1},1", Order = 290, RuleRead = "PB:SWST_1 IN (True)")]
        [ABCRPropertyAttributeSerialize("THRESHOLD", "SKAB_1", "0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.TestObject)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.ApStrategy,
             "PB:SWST_1 IN (TRUE)|PI:SKAN_1 IN (1)",
             "PB:SWST_1 IN (TRUE)|PI:SKAN_1 IN (2)")]
        [Category("THRESHOLD")]
        [Description("26.06 SKAB 1 Kurvenabschnitt über den eine Schwelle bewertet wird")]
        public virtual int SKAB_1
        {
            get { return _SKAB_1; }
            set { _SKAB_1 = value; }
        }

        /// <summary>
        /// Threshold 2 uses the same settings as SKAB_1, bound by ",2" and SWST_2/SKAN_2.
        /// </summary>
        [ABCRPropertyAttributeCommunication("SKAB{0} {1},2", Order = 290, RuleRead = "PB:SWST_2 IN (True)")]
        [ABCRPropertyAttributeSerialize("THRESHOLD", "SKAB_2", "0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.TestObject)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.ApStrategy,
             "PB:SWST_2 IN (TRUE)|PI:SKAN_2 IN (1)",
             "PB:SWST_2 IN (TRUE)|PI:SKAN_2 IN (2)")]
        [Category("THRESHOLD")]
        [Description("26.06 SKAB 2 Kurvenabschnitt über den eine Schwelle bewertet wird")]
        public virtual int SKAB_2
        {
            get { return _SKAB_2; }
            set { _SKAB_2 = value; }
        }

        /// <summary>
        /// Threshold 3 uses the same settings as SKAB_1, bound by ",3" and SWST_3/SKAN_3.
        /// </summary>
        [ABCRPropertyAttributeCommunication("SKAB{0} {1},3", Order = 290, RuleRead = "PB:SWST_3 IN (True)")]
        [ABCRPropertyAttributeSerialize("THRESHOLD", "SKAB_3", "0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.TestObject)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.ApStrategy,
             "PB:SWST_3 IN (TRUE)|PI:SKAN_3 IN (1)",
             "PB:SWST_3 IN (TRUE)|PI:SKAN_3 IN (2)")]
        [Category("THRESHOLD")]
        [Description("26.06 SKAB 3 Kurvenabschnitt über den eine Schwelle bewertet wird")]
        public virtual int SKAB_3
        {
            get { return _SKAB_3; }
            set { _SKAB_3 = value; }
        }

        /// <summary>
        /// Threshold 4 uses the same settings as SKAB_1, bound by ",4" and SWST_4/SKAN_4.
        /// </summary>
        [ABCRPropertyAttributeCommunication("SKAB{0} {1},4", Order = 290, RuleRead = "PB:SWST_4 IN (True)")]
        [ABCRPropertyAttributeSerialize("THRESHOLD", "SKAB_4", "0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.TestObject)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.ApStrategy,
             "PB:SWST_4 IN (TRUE)|PI:SKAN_4 IN (1)",
             "PB:SWST_4 IN (TRUE)|PI:SKAN_4 IN (2)")]
        [Category("THRESHOLD")]
        [Description("26.06 SKAB 4 Kurvenabschnitt über den eine Schwelle bewertet wird")]
        public virtual int SKAB_4
        {
            get { return _SKAB_4; }
            set { _SKAB_4 = value; }
        }
        #endregion

    }
}
