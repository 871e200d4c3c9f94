/*
 * Holds the mathematical evaluation settings and results of the DC9307 measurement parameter as
 * float properties in the MATHEMATICAL category, each tagged with a communication template, a
 * serialize key with default text and an Order value. Each MABW group keeps three scalars,
 * operand, min and max, and its array property packs them into a new three-element array on read
 * and unpacks one on write. The MABF and MAZW properties store and return whole arrays by
 * reference and are flagged as read-only measurement results. Each also carries a RuleRead string
 * naming index 0 of a related array; for MABF that is the operand slot of the matching MABW group.
 */
using MeldaTra.Reflection.Attribute.Propertys;
using MeldaTra.Reflection.Contracts;

using GALSAZA.Device.DC9307.Parameter.Program;

namespace GALSAZA.Device.DC9307.Meas
{
    public partial class DC9307MeasParameter : MeldaTra.Parameters.Contracts.CBCPMeasParameterBase, IDC9307UnitModel
    {
        #region Mathematische Bewertungsfunktion
        /// <summary>
        /// 30.3 MABW 6 Werte für die mathematischen Bewertungen
        /// </summary>
        [ABCRPropertyAttributeCommunication("MABW{0} {1},6", Order = 400)]
        [ABCRPropertyAttributeSerialize("MATHEMATICAL", "MABW_6", "0|0|0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Unknown)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Unknown)]
        [System.ComponentModel.Category("MATHEMATICAL"), System.ComponentModel.Description("30.3 MABW 6 Werte für die mathematischen Bewertungen")]
        public virtual float[] MABW_6
        {
            // Builds a fresh three-element array on every read in the fixed order operand, min,
            // max. Index 0 is the operand, the slot that the RuleRead of MABF_6 names as
            // MABW_6[0]. For example, with operand 2, min -1.5 and max 4, the result is {2, -1.5,
            // 4}.
            get
            {
                // Reads go through the virtual scalar properties rather than the backing fields,
                // so a derived class that overrides MABW_6_Min changes what appears at index 1.
                float[] result = new float[] { MABW_6_Operand, MABW_6_Min, MABW_6_Max };
                // Each call of this getter returns a separate instance, so two reads are never the
                // same reference. Writing into the returned array does not alter the stored
                // operand, min or max; the whole array has to be assigned back through the setter
                // to change them.
                return result;
            }
            // Each assignment goes through MABW_6_Operand, MABW_6_Min and MABW_6_Max, so
            // _MABW_6_Operand to _MABW_6_Max receive the values in that order.
            set
            {
                // value must have at least three elements: index 0 goes to the operand, 1 to min
                // and 2 to max. A null value throws NullReferenceException here before anything is
                // stored.
                MABW_6_Operand = value[0];
                // If value holds only one element, the operand was already assigned on the
                // previous line before value[1] throws IndexOutOfRangeException, so a short array
                // leaves the group partly updated.
                MABW_6_Min = value[1];
                // No relation between min and max is checked, so {1, 5, 2} is stored as given,
                // with min 5 and max 2. Any elements past index 2 are ignored.
                MABW_6_Max = value[2];
            }
        }
        /// <summary>
        /// MABW 6
        /// </summary>
        [System.ComponentModel.Category("MATHEMATICAL"), System.ComponentModel.Description("MABW 6")]
        public virtual float MABW_6_Operand { get => _MABW_6_Operand; set => _MABW_6_Operand = value; }
        /// <summary>
        /// MABW 6
        /// </summary>
        [System.ComponentModel.Category("MATHEMATICAL"), System.ComponentModel.Description("MABW 6")]
        public virtual float MABW_6_Min { get => _MABW_6_Min; set => _MABW_6_Min = value; }
        /// <summary>
        /// MABW 6
        /// </summary>
        [System.ComponentModel.Category("MATHEMATICAL"), System.ComponentModel.Description("MABW 6")]
        public virtual float MABW_6_Max { get => _MABW_6_Max; set => _MABW_6_Max = value; }
        #endregion

        #region Mathematische Bewertungsfunktion
        /// <summary>
        /// 30.3 MABW 5 Werte für die mathematischen Bewertungen
        /// </summary>
        [ABCRPropertyAttributeCommunication("MABW{0} {1},5", Order = 400)]
        [ABCRPropertyAttributeSerialize("MATHEMATICAL", "MABW_5", "0|0|0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Unknown)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Unknown)]
        [System.ComponentModel.Category("MATHEMATICAL"), System.ComponentModel.Description("30.3 MABW 5 Werte für die mathematischen Bewertungen")]
        public virtual float[] MABW_5
        {
            // Packs the fifth group in the order operand, min, max. The serialize default "0|0|0"
            // has three fields, and the RuleRead of MABF_5 names MABW_5[0], which is the operand
            // slot filled here.
            get
            {
                // The elements are copied from _MABW_5_Operand to _MABW_5_Max, so the array is
                // a snapshot and later changes to those readings do not reach an array already
                // handed out.
                float[] result = new float[] { MABW_5_Operand, MABW_5_Min, MABW_5_Max };
                // A caller that edits the returned array, say by setting element 2 to 9, must pass
                // it back through the setter for MABW_5_Max to become 9.
                return result;
            }
            // Writes go through the three virtual scalar setters in operand, min, max order, so an
            // override of any of those setters runs once per array assignment.
            set
            {
                // A null value throws NullReferenceException here before anything is stored. The
                // incoming array itself is not kept; only its first three elements are copied into
                // the scalars.
                MABW_5_Operand = value[0];
                // An array of length 1 has already updated the operand by this point, so value[1]
                // throwing IndexOutOfRangeException leaves the operand new and min and max at
                // their old values.
                MABW_5_Min = value[1];
                // Elements beyond index 2 are dropped: for {3, 0, 10, 7} the group becomes operand
                // 3, min 0, max 10, and the 7 is lost.
                MABW_5_Max = value[2];
            }
        }
        /// <summary>
        /// MABW 5
        /// </summary>
        [System.ComponentModel.Category("MATHEMATICAL"), System.ComponentModel.Description("MABW 5")]
        public virtual float MABW_5_Operand { get => _MABW_5_Operand; set => _MABW_5_Operand = value; }
        /// <summary>
        /// MABW 5
        /// </summary>
        [System.ComponentModel.Category("MATHEMATICAL"), System.ComponentModel.Description("MABW 5")]
        public virtual float MABW_5_Min { get => _MABW_5_Min; set => _MABW_5_Min = value; }
        /// <summary>
        /// MABW 5
        /// </summary>
        [System.ComponentModel.Category("MATHEMATICAL"), System.ComponentModel.Description("MABW 5")]
        public virtual float MABW_5_Max { get => _MABW_5_Max; set => _MABW_5_Max = value; }
        #endregion

        #region Mathematische Bewertungsfunktion
        /// <summary>
        /// 30.3 MABW 4 Werte für die mathematischen Bewertungen
        /// </summary>
        [ABCRPropertyAttributeCommunication("MABW{0} {1},4", Order = 400)]
        [ABCRPropertyAttributeSerialize("MATHEMATICAL", "MABW_4", "0|0|0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Unknown)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Unknown)]
        [System.ComponentModel.Category("MATHEMATICAL"), System.ComponentModel.Description("30.3 MABW 4 Werte für die mathematischen Bewertungen")]
        public virtual float[] MABW_4
        {
            // Uses the same packing as the other MABW groups, for group 4, whose MABF_4 RuleRead
            // names MABW_4[0]. With operand 0, that index holds 0, the value the rule string lists
            // after NOT IN.
            get
            {
                // The elements are copied from _MABW_4_Operand to _MABW_4_Max in the order
                // operand, min, max, matching the serialize default "0|0|0".
                float[] result = new float[] { MABW_4_Operand, MABW_4_Min, MABW_4_Max };
                // Returns a new array each time, so holding on to it does not track later writes
                // to MABW_4_Operand, MABW_4_Min or MABW_4_Max.
                return result;
            }
            // Expects the same three-slot layout the getter produces, so assigning MABW_4 to
            // itself is a round trip that stores the same three values again through the scalar
            // setters.
            set
            {
                // Index 0 sets the operand. A null value fails here with NullReferenceException
                // and leaves the whole group untouched.
                MABW_4_Operand = value[0];
                // A one-element array throws IndexOutOfRangeException here after the operand has
                // already changed, leaving min and max at their previous values.
                MABW_4_Min = value[1];
                // Min and max are stored independently with no ordering check, and extra elements
                // after index 2 are ignored.
                MABW_4_Max = value[2];
            }
        }
        /// <summary>
        /// MABW 4
        /// </summary>
        [System.ComponentModel.Category("MATHEMATICAL"), System.ComponentModel.Description("MABW 4")]
        public virtual float MABW_4_Operand { get => _MABW_4_Operand; set => _MABW_4_Operand = value; }
        /// <summary>
        /// MABW 4
        /// </summary>
        [System.ComponentModel.Category("MATHEMATICAL"), System.ComponentModel.Description("MABW 4")]
        public virtual float MABW_4_Min { get => _MABW_4_Min; set => _MABW_4_Min = value; }
        /// <summary>
        /// MABW 4
        /// </summary>
        [System.ComponentModel.Category("MATHEMATICAL"), System.ComponentModel.Description("MABW 4")]
        public virtual float MABW_4_Max { get => _MABW_4_Max; set => _MABW_4_Max = value; }
        #endregion

        #region Mathematische Bewertungsfunktion

        /// <summary>
        /// 31.5 MABF 06 Ergebnis einer mathematischen Bewertung abfragen
        /// </summary>
        [ABCRPropertyAttributeCommunication("MABF{0} {1},6", IsReadOnly = true, IsMeasResult = true, Order = 410, RuleRead = "PS:MABW_6[0] NOT IN (0)")]
        [ABCRPropertyAttributeSerialize("MATHEMATICAL", "MABF_6", "0|0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Unknown)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Unknown)]
        [System.ComponentModel.Category("MATHEMATICAL"), System.ComponentModel.Description("31.5 MABF 06 Ergebnis einer mathematischen Bewertung abfragen")]
        public virtual float[] MABF_6 { get => _MABF_6; set => _MABF_6 = value; }

        /// <summary>
        /// 31.5 MABF 02 Ergebnis einer mathematischen Bewertung abfragen
        /// </summary>
        [ABCRPropertyAttributeCommunication("MABF{0} {1},2", IsReadOnly = true, IsMeasResult = true, Order = 410, RuleRead = "PS:MABW_2[0] NOT IN (0)")]
        [ABCRPropertyAttributeSerialize("MATHEMATICAL", "MABF_2", "0|0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Unknown)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Unknown)]
        [System.ComponentModel.Category("MATHEMATICAL"), System.ComponentModel.Description("31.5 MABF 02 Ergebnis einer mathematischen Bewertung abfragen")]
        public virtual float[] MABF_2 { get => _MABF_2; set => _MABF_2 = value; }

        /// <summary>
        /// 31.5 MABF 03 Ergebnis einer mathematischen Bewertung abfragen
        /// </summary>
        [ABCRPropertyAttributeCommunication("MABF{0} {1},3", IsReadOnly = true, IsMeasResult = true, Order = 410, RuleRead = "PS:MABW_3[0] NOT IN (0)")]
        [ABCRPropertyAttributeSerialize("MATHEMATICAL", "MABF_3", "0|0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Unknown)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Unknown)]
        [System.ComponentModel.Category("MATHEMATICAL"), System.ComponentModel.Description("31.5 MABF 03 Ergebnis einer mathematischen Bewertung abfragen")]
        public virtual float[] MABF_3 { get => _MABF_3; set => _MABF_3 = value; }

        /// <summary>
        /// 31.5 MABF 05 Ergebnis einer mathematischen Bewertung abfragen
        /// </summary>
        [ABCRPropertyAttributeCommunication("MABF{0} {1},5", IsReadOnly = true, IsMeasResult = true, Order = 410, RuleRead = "PS:MABW_5[0] NOT IN (0)")]
        [ABCRPropertyAttributeSerialize("MATHEMATICAL", "MABF_5", "0|0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Unknown)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Unknown)]
        [System.ComponentModel.Category("MATHEMATICAL"), System.ComponentModel.Description("31.5 MABF 05 Ergebnis einer mathematischen Bewertung abfragen")]
        public virtual float[] MABF_5 { get => _MABF_5; set => _MABF_5 = value; }

        /// <summary>
        /// 31.5 MABF 04 Ergebnis einer mathematischen Bewertung abfragen
        /// </summary>
        [ABCRPropertyAttributeCommunication("MABF{0} {1},4", IsReadOnly = true, IsMeasResult = true, Order = 410, RuleRead = "PS:MABW_4[0] NOT IN (0)")]
        [ABCRPropertyAttributeSerialize("MATHEMATICAL", "MABF_4", "0|0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Unknown)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Unknown)]
        [System.ComponentModel.Category("MATHEMATICAL"), System.ComponentModel.Description("31.5 MABF 04 Ergebnis einer mathematischen Bewertung abfragen")]
        public virtual float[] MABF_4 { get => _MABF_4; set => _MABF_4 = value; }
        #endregion

        #region Mathematische Formeln

        /// <summary>
        /// 31.7 MAZW Abfragen der Werte von Operanten und Speicher der Formeln
        /// </summary>
        [ABCRPropertyAttributeCommunication("MAZW{0} {1},1", IsReadOnly = true, IsMeasResult = true, Order = 310, RuleRead = "PI:MAFO_01[0] NOT IN (0)")]
        [ABCRPropertyAttributeSerialize("MATHEMATICAL", "MAZW_01", "0|0|0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Unknown)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Unknown)]
        [System.ComponentModel.Category("MATHEMATICAL"), System.ComponentModel.Description("31.7 MAZW Abfragen der Werte von Operanten und Speicher der Formeln")]
        public virtual float[] MAZW_01 { get => _MAZW_01; set => _MAZW_01 = value; }

        /// <summary>
        /// 31.7 MAZW Abfragen der Werte von Operanten und Speicher der Formeln
        /// </summary>
        [ABCRPropertyAttributeCommunication("MAZW{0} {1},8", IsReadOnly = true, IsMeasResult = true, Order = 310, RuleRead = "PI:MAFO_08[0] NOT IN (0)")]
        [ABCRPropertyAttributeSerialize("MATHEMATICAL", "MAZW_08", "0|0|0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Unknown)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Unknown)]
        [System.ComponentModel.Category("MATHEMATICAL"), System.ComponentModel.Description("31.7 MAZW Abfragen der Werte von Operanten und Speicher der Formeln")]
        public virtual float[] MAZW_08 { get => _MAZW_08; set => _MAZW_08 = value; }

        /// <summary>
        /// 31.7 MAZW Abfragen der Werte von Operanten und Speicher der Formeln
        /// </summary>
        [ABCRPropertyAttributeCommunication("MAZW{0} {1},10", IsReadOnly = true, IsMeasResult = true, Order = 310, RuleRead = "PI:MAFO_10[0] NOT IN (0)")]
        [ABCRPropertyAttributeSerialize("MATHEMATICAL", "MAZW_10", "0|0|0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Unknown)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Unknown)]
        [System.ComponentModel.Category("MATHEMATICAL"), System.ComponentModel.Description("31.7 MAZW Abfragen der Werte von Operanten und Speicher der Formeln")]
        public virtual float[] MAZW_10 { get => _MAZW_10; set => _MAZW_10 = value; }

        /// <summary>
        /// 31.7 MAZW Abfragen der Werte von Operanten und Speicher der Formeln
        /// </summary>
        [ABCRPropertyAttributeCommunication("MAZW{0} {1},7", IsReadOnly = true, IsMeasResult = true, Order = 310, RuleRead = "PI:MAFO_07[0] NOT IN (0)")]
        [ABCRPropertyAttributeSerialize("MATHEMATICAL", "MAZW_07", "0|0|0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Unknown)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Unknown)]
        [System.ComponentModel.Category("MATHEMATICAL"), System.ComponentModel.Description("31.7 MAZW Abfragen der Werte von Operanten und Speicher der Formeln")]
        public virtual float[] MAZW_07 { get => _MAZW_07; set => _MAZW_07 = value; }

        /// <summary>
        /// 31.7 MAZW Abfragen der Werte von Operanten und Speicher der Formeln
        /// </summary>
        [ABCRPropertyAttributeCommunication("MAZW{0} {1},6", IsReadOnly = true, IsMeasResult = true, Order = 310, RuleRead = "PI:MAFO_06[0] NOT IN (0)")]
        [ABCRPropertyAttributeSerialize("MATHEMATICAL", "MAZW_06", "0|0|0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Unknown)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Unknown)]
        [System.ComponentModel.Category("MATHEMATICAL"), System.ComponentModel.Description("31.7 MAZW Abfragen der Werte von Operanten und Speicher der Formeln")]
        public virtual float[] MAZW_06 { get => _MAZW_06; set => _MAZW_06 = value; }

        /// <summary>
        /// 31.7 MAZW Abfragen der Werte von Operanten und Speicher der Formeln
        /// </summary>
        [ABCRPropertyAttributeCommunication("MAZW{0} {1},5", IsReadOnly = true, IsMeasResult = true, Order = 310, RuleRead = "PI:MAFO_05[0] NOT IN (0)")]
        [ABCRPropertyAttributeSerialize("MATHEMATICAL", "MAZW_05", "0|0|0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Unknown)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Unknown)]
        [System.ComponentModel.Category("MATHEMATICAL"), System.ComponentModel.Description("31.7 MAZW Abfragen der Werte von Operanten und Speicher der Formeln")]
        public virtual float[] MAZW_05 { get => _MAZW_05; set => _MAZW_05 = value; }

        /// <summary>
        /// 31.7 MAZW Abfragen der Werte von Operanten und Speicher der Formeln
        /// </summary>
        [ABCRPropertyAttributeCommunication("MAZW{0} {1},4", IsReadOnly = true, IsMeasResult = true, Order = 310, RuleRead = "PI:MAFO_04[0] NOT IN (0)")]
        [ABCRPropertyAttributeSerialize("MATHEMATICAL", "MAZW_04", "0|0|0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Unknown)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Unknown)]
        [System.ComponentModel.Category("MATHEMATICAL"), System.ComponentModel.Description("31.7 MAZW Abfragen der Werte von Operanten und Speicher der Formeln")]
        public virtual float[] MAZW_04 { get => _MAZW_04; set => _MAZW_04 = value; }

        /// <summary>
        /// 31.7 MAZW Abfragen der Werte von Operanten und Speicher der Formeln
        /// </summary>
        [ABCRPropertyAttributeCommunication("MAZW{0} {1},9", IsReadOnly = true, IsMeasResult = true, Order = 310, RuleRead = "PI:MAFO_09[0] NOT IN (0)")]
        [ABCRPropertyAttributeSerialize("MATHEMATICAL", "MAZW_09", "0|0|0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Unknown)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Unknown)]
        [System.ComponentModel.Category("MATHEMATICAL"), System.ComponentModel.Description("31.7 MAZW Abfragen der Werte von Operanten und Speicher der Formeln")]
        public virtual float[] MAZW_09 { get => _MAZW_09; set => _MAZW_09 = value; }

        /// <summary>
        /// 31.7 MAZW Abfragen der Werte von Operanten und Speicher der Formeln
        /// </summary>
        [ABCRPropertyAttributeCommunication("MAZW{0} {1},3", IsReadOnly = true, IsMeasResult = true, Order = 310, RuleRead = "PI:MAFO_03[0] NOT IN (0)")]
        [ABCRPropertyAttributeSerialize("MATHEMATICAL", "MAZW_03", "0|0|0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Unknown)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Unknown)]
        [System.ComponentModel.Category("MATHEMATICAL"), System.ComponentModel.Description("31.7 MAZW Abfragen der Werte von Operanten und Speicher der Formeln")]
        public virtual float[] MAZW_03 { get => _MAZW_03; set => _MAZW_03 = value; }
        #endregion
    }
}
