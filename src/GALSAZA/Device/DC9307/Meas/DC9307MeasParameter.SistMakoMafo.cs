/*
 * Declares part of the DC9307 measurement parameter class as attribute-tagged properties, each
 * mapped to a device command template, a serialization section and key with a default, and a
 * property-grid category. There are three groups: read-only uint shift counters (SIST), float
 * constants (MAKO) and three-int formulas (MAFO). Each MAFO array property is a view over three
 * plain int properties, and only the array carries the communication and serialization attributes.
 * Every MAKO read rule names element 0 of the MAFO with the same number. The MAFO entries use
 * Order 300 and the MAKO entries Order 320.
 */
using MeldaTra.Reflection.Attribute.Propertys;
using MeldaTra.Parameters.Contracts;
using MeldaTra.Reflection.Contracts;
using GALSAZA.Device.DC9307.Parameter.Program;
namespace GALSAZA.Device.DC9307.Meas
{
    /// <summary>
    /// 机台配置参数提供的数据点
    /// </summary>
    public partial class DC9307MeasParameter : CBCPMeasParameterBase, IDC9307UnitModel
    {
        /// <summary>
        /// IsReadOnly marks this counter as read from the device only. The uint type means negative
        /// values cannot be held. The initializer and the serialization default both give 0. SIST_2
        /// to SIST_5 repeat this pattern, and only the index in the command text and key changes.
        /// </summary>
        [ABCRPropertyAttributeCommunication("SIST{0} 1"
, IsReadOnly = true)]
        [ABCRPropertyAttributeSerialize("JOBSHEET"
, "SIST_1", "0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth]
        [ABCRPropertyAttributeMeasDataYChannelRelation
(BCRMeasDataYChannelRelation.Depend)]
        [System.ComponentModel.Category("JOBSHEET")]
        [System.ComponentModel.Description("Auftragsblatt: Stück Schichtzähler 1")]
        public virtual uint SIST_1 { get; set; } = 0;

        /// <summary>
        /// Same as SIST_1 apart from the index, so the command text ends in 2 and the key is
        /// SIST_2.
        /// </summary>
        [ABCRPropertyAttributeCommunication("SIST{0} 2"
, IsReadOnly = true)]
        [ABCRPropertyAttributeSerialize("JOBSHEET"
, "SIST_2", "0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth]
        [ABCRPropertyAttributeMeasDataYChannelRelation
(BCRMeasDataYChannelRelation.Depend)]
        [System.ComponentModel.Category("JOBSHEET")]
        [System.ComponentModel.Description("Auftragsblatt: Stück Schichtzähler 2")]
        public virtual uint SIST_2 { get; set; } = 0;

        [ABCRPropertyAttributeCommunication("SIST{0} 3"
, IsReadOnly = true)]
        [ABCRPropertyAttributeSerialize("JOBSHEET"
, "SIST_3", "0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth]
        [ABCRPropertyAttributeMeasDataYChannelRelation
(BCRMeasDataYChannelRelation.Depend)]
        [System.ComponentModel.Category("JOBSHEET")]
        [System.ComponentModel.Description("Auftragsblatt: Stück Schichtzähler 3")]
        public virtual uint SIST_3 { get; set; } = 0;

        [ABCRPropertyAttributeCommunication("SIST{0} 4"
, IsReadOnly = true)]
        [ABCRPropertyAttributeSerialize("JOBSHEET"
, "SIST_4", "0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth]
        [ABCRPropertyAttributeMeasDataYChannelRelation
(BCRMeasDataYChannelRelation.Depend)]
        [System.ComponentModel.Category("JOBSHEET")]
        [System.ComponentModel.Description("Auftragsblatt: Stück Schichtzähler 4")]
        public virtual uint SIST_4 { get; set; } = 0;

        /// <summary>
        /// SIST_5 is the last counter in the JOBSHEET group here, and the command text ends in 5 to
        /// match the key.
        /// </summary>
        [ABCRPropertyAttributeCommunication("SIST{0} 5"
, IsReadOnly = true)]
        [ABCRPropertyAttributeSerialize("JOBSHEET"
, "SIST_5", "0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth]
        [ABCRPropertyAttributeMeasDataYChannelRelation
(BCRMeasDataYChannelRelation.Depend)]
        [System.ComponentModel.Category("JOBSHEET")]
        [System.ComponentModel.Description("Auftragsblatt: Stück Schichtzähler 5")]
        public virtual uint SIST_5 { get; set; } = 0;

        /// <summary>
        /// The rule text refers to MAFO_01[0], and the MAFO_01 getter fills index 0 from
        /// MAFO_01_OperandA. So this constant's read is tied to that operand and excludes the value
        /// 0. Its Order, 320, is higher than the 300 on the MAFO entries.
        /// </summary>
        [ABCRPropertyAttributeCommunication("MAKO{0} {1},1"
, Order = 320, RuleRead = "PI:MAFO_01[0] NOT IN (0)")]
        [ABCRPropertyAttributeSerialize("MATHEMATICAL"
, "MAKO_01", "0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth]
        [ABCRPropertyAttributeMeasDataYChannelRelation
(BCRMeasDataYChannelRelation.Depend)]
        [System.ComponentModel.Category("MATHEMATICAL")]
        [System.ComponentModel.Description("30.1 MAKO 01 Die Konstanten für die mathematischen Funktionen")]
        public virtual float MAKO_01 { get; set; } = 0;

        /// <summary>
        /// The command text uses the unpadded index 2, while the property name, key and rule use
        /// 02. Any new constant must keep both forms consistent.
        /// </summary>
        [ABCRPropertyAttributeCommunication("MAKO{0} {1},2"
, Order = 320, RuleRead = "PI:MAFO_02[0] NOT IN (0)")]
        [ABCRPropertyAttributeSerialize("MATHEMATICAL"
, "MAKO_02", "0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth]
        [ABCRPropertyAttributeMeasDataYChannelRelation
(BCRMeasDataYChannelRelation.Depend)]
        [System.ComponentModel.Category("MATHEMATICAL")]
        [System.ComponentModel.Description("30.1 MAKO 02 Die Konstanten für die mathematischen Funktionen")]
        public virtual float MAKO_02 { get; set; } = 0;

        [ABCRPropertyAttributeCommunication("MAKO{0} {1},3"
, Order = 320, RuleRead = "PI:MAFO_03[0] NOT IN (0)")]
        [ABCRPropertyAttributeSerialize("MATHEMATICAL"
, "MAKO_03", "0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth]
        [ABCRPropertyAttributeMeasDataYChannelRelation
(BCRMeasDataYChannelRelation.Depend)]
        [System.ComponentModel.Category("MATHEMATICAL")]
        [System.ComponentModel.Description("30.1 MAKO 03 Die Konstanten für die mathematischen Funktionen")]
        public virtual float MAKO_03 { get; set; } = 0;

        [ABCRPropertyAttributeCommunication("MAKO{0} {1},4"
, Order = 320, RuleRead = "PI:MAFO_04[0] NOT IN (0)")]
        [ABCRPropertyAttributeSerialize("MATHEMATICAL"
, "MAKO_04", "0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth]
        [ABCRPropertyAttributeMeasDataYChannelRelation
(BCRMeasDataYChannelRelation.Depend)]
        [System.ComponentModel.Category("MATHEMATICAL")]
        [System.ComponentModel.Description("30.1 MAKO 04 Die Konstanten für die mathematischen Funktionen")]
        public virtual float MAKO_04 { get; set; } = 0;

        [ABCRPropertyAttributeCommunication("MAKO{0} {1},5"
, Order = 320, RuleRead = "PI:MAFO_05[0] NOT IN (0)")]
        [ABCRPropertyAttributeSerialize("MATHEMATICAL"
, "MAKO_05", "0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth]
        [ABCRPropertyAttributeMeasDataYChannelRelation
(BCRMeasDataYChannelRelation.Depend)]
        [System.ComponentModel.Category("MATHEMATICAL")]
        [System.ComponentModel.Description("30.1 MAKO 05 Die Konstanten für die mathematischen Funktionen")]
        public virtual float MAKO_05 { get; set; } = 0;

        /// <summary>
        /// The rule for constant 6 tests MAFO_06[0]. Each constant is paired only with the formula
        /// of the same number, never with a shared one.
        /// </summary>
        [ABCRPropertyAttributeCommunication("MAKO{0} {1},6"
, Order = 320, RuleRead = "PI:MAFO_06[0] NOT IN (0)")]
        [ABCRPropertyAttributeSerialize("MATHEMATICAL"
, "MAKO_06", "0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth]
        [ABCRPropertyAttributeMeasDataYChannelRelation
(BCRMeasDataYChannelRelation.Depend)]
        [System.ComponentModel.Category("MATHEMATICAL")]
        [System.ComponentModel.Description("30.1 MAKO 06 Die Konstanten für die mathematischen Funktionen")]
        public virtual float MAKO_06 { get; set; } = 0;

        [ABCRPropertyAttributeCommunication("MAKO{0} {1},7"
, Order = 320, RuleRead = "PI:MAFO_07[0] NOT IN (0)")]
        [ABCRPropertyAttributeSerialize("MATHEMATICAL"
, "MAKO_07", "0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth]
        [ABCRPropertyAttributeMeasDataYChannelRelation
(BCRMeasDataYChannelRelation.Depend)]
        [System.ComponentModel.Category("MATHEMATICAL")]
        [System.ComponentModel.Description("30.1 MAKO 07 Die Konstanten für die mathematischen Funktionen")]
        public virtual float MAKO_07 { get; set; } = 0;

        [ABCRPropertyAttributeCommunication("MAKO{0} {1},8"
, Order = 320, RuleRead = "PI:MAFO_08[0] NOT IN (0)")]
        [ABCRPropertyAttributeSerialize("MATHEMATICAL"
, "MAKO_08", "0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth]
        [ABCRPropertyAttributeMeasDataYChannelRelation
(BCRMeasDataYChannelRelation.Depend)]
        [System.ComponentModel.Category("MATHEMATICAL")]
        [System.ComponentModel.Description("30.1 MAKO 08 Die Konstanten für die mathematischen Funktionen")]
        public virtual float MAKO_08 { get; set; } = 0;

        [ABCRPropertyAttributeCommunication("MAKO{0} {1},9"
, Order = 320, RuleRead = "PI:MAFO_09[0] NOT IN (0)")]
        [ABCRPropertyAttributeSerialize("MATHEMATICAL"
, "MAKO_09", "0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth]
        [ABCRPropertyAttributeMeasDataYChannelRelation
(BCRMeasDataYChannelRelation.Depend)]
        [System.ComponentModel.Category("MATHEMATICAL")]
        [System.ComponentModel.Description("30.1 MAKO 09 Die Konstanten für die mathematischen Funktionen")]
        public virtual float MAKO_09 { get; set; } = 0;

        /// <summary>
        /// Here the unpadded and padded indexes look alike ("10" and "10"), unlike entries 01 to
        /// 09.
        /// </summary>
        [ABCRPropertyAttributeCommunication("MAKO{0} {1},10"
, Order = 320, RuleRead = "PI:MAFO_10[0] NOT IN (0)")]
        [ABCRPropertyAttributeSerialize("MATHEMATICAL"
, "MAKO_10", "0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth]
        [ABCRPropertyAttributeMeasDataYChannelRelation
(BCRMeasDataYChannelRelation.Depend)]
        [System.ComponentModel.Category("MATHEMATICAL")]
        [System.ComponentModel.Description("30.1 MAKO 10 Die Konstanten für die mathematischen Funktionen")]
        public virtual float MAKO_10 { get; set; } = 0;

        /// <summary>
        /// This composite property exposes formula 1 as three ints: operand A, operator and operand
        /// B. The default "0|0|0" has three fields, matching the array order used by the getter and
        /// setter.
        /// </summary>
        [ABCRPropertyAttributeCommunication("MAFO{0} {1},1"
, Order = 300)]
        [ABCRPropertyAttributeSerialize("MATHEMATICAL"
, "MAFO_01", "0|0|0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth]
        [ABCRPropertyAttributeMeasDataYChannelRelation
(BCRMeasDataYChannelRelation.Depend)]
        [System.ComponentModel.Category("MATHEMATICAL")]
        [System.ComponentModel.Description("30.2 MAFO 01 Die Formeln für die mathematischen Funktionen")]
        public virtual int[] MAFO_01
        {
            // Each get builds a new array. Writing MAFO_01[1] = 5 changes only that temporary copy
            // and leaves MAFO_01_Operator as it was. To change the formula, assign a whole array
            // back.
            get { return new int[] { MAFO_01_OperandA, MAFO_01_Operator, MAFO_01_OperandB }; }
            // The setter indexes value directly, so value must be non-null with at least three
            // elements. A null throws before any field changes. With a two-element array, OperandA
            // and Operator are updated and then index 2 throws. Any elements past index 2 are
            // ignored.
            set
            {
                // Element 0 becomes OperandA, which is the value the MAKO_01 read rule inspects.
                MAFO_01_OperandA = value[0];
                MAFO_01_Operator = value[1];
                MAFO_01_OperandB = value[2];
            }
        }

        /// <summary>
        /// The three backing ints carry no communication or serialization attributes, so transfer
        /// and persistence go through MAFO_01. Setting one of them directly changes what the next
        /// get of MAFO_01 returns.
        /// </summary>
        [System.ComponentModel.Category("MATHEMATICAL")]
        [System.ComponentModel.Description("MAFO 1")]
        public virtual int MAFO_01_OperandA { get; set; } = 0;

        /// <summary>
        /// The operator sits at index 1, between the two operands, in both the getter and the
        /// setter.
        /// </summary>
        [System.ComponentModel.Category("MATHEMATICAL")]
        [System.ComponentModel.Description("MAFO 1")]
        public virtual int MAFO_01_Operator { get; set; } = 0;

        [System.ComponentModel.Category("MATHEMATICAL")]
        [System.ComponentModel.Description("MAFO 1")]
        public virtual int MAFO_01_OperandB { get; set; } = 0;


        /// <summary>
        /// Formula 2 has the same layout and Order as formula 1, and its index 0 is what the
        /// MAKO_02 rule tests.
        /// </summary>
        [ABCRPropertyAttributeCommunication("MAFO{0} {1},2"
, Order = 300)]
        [ABCRPropertyAttributeSerialize("MATHEMATICAL"
, "MAFO_02", "0|0|0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth]
        [ABCRPropertyAttributeMeasDataYChannelRelation
(BCRMeasDataYChannelRelation.Depend)]
        [System.ComponentModel.Category("MATHEMATICAL")]
        [System.ComponentModel.Description("30.2 MAFO 02 Die Formeln für die mathematischen Funktionen")]
        public virtual int[] MAFO_02
        {
            // This is also a new array on every get, so element writes are lost unless the array
            // is assigned back.
            get { return new int[] { MAFO_02_OperandA, MAFO_02_Operator, MAFO_02_OperandB }; }
            set
            {
                // The mapping is the same as for formula 1: index 0 is operand A, 1 is operator
                // and 2 is operand B. The same length and null preconditions apply.
                MAFO_02_OperandA = value[0];
                MAFO_02_Operator = value[1];
                MAFO_02_OperandB = value[2];
            }
        }

        [System.ComponentModel.Category("MATHEMATICAL")]
        [System.ComponentModel.Description("MAFO 2")]
        public virtual int MAFO_02_OperandA { get; set; } = 0;

        [System.ComponentModel.Category("MATHEMATICAL")]
        [System.ComponentModel.Description("MAFO 2")]
        public virtual int MAFO_02_Operator { get; set; } = 0;

        [System.ComponentModel.Category("MATHEMATICAL")]
        [System.ComponentModel.Description("MAFO 2")]
        public virtual int MAFO_02_OperandB { get; set; } = 0;


        /// <summary>
        /// Formula 3 pairs with MAKO_03 through MAFO_03[0]. The default "0|0|0" again gives three
        /// zero fields.
        /// </summary>
        [ABCRPropertyAttributeCommunication("MAFO{0} {1},3"
, Order = 300)]
        [ABCRPropertyAttributeSerialize("MATHEMATICAL"
, "MAFO_03", "0|0|0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth]
        [ABCRPropertyAttributeMeasDataYChannelRelation
(BCRMeasDataYChannelRelation.Depend)]
        [System.ComponentModel.Category("MATHEMATICAL")]
        [System.ComponentModel.Description("30.2 MAFO 03 Die Formeln für die mathematischen Funktionen")]
        public virtual int[] MAFO_03
        {
            get { return new int[] { MAFO_03_OperandA, MAFO_03_Operator, MAFO_03_OperandB }; }
            set
            {
                // Assignments happen in index order, so a short array leaves the earlier fields
                // already updated when the exception is raised.
                MAFO_03_OperandA = value[0];
                MAFO_03_Operator = value[1];
                MAFO_03_OperandB = value[2];
            }
        }

        [System.ComponentModel.Category("MATHEMATICAL")]
        [System.ComponentModel.Description("MAFO 3")]
        public virtual int MAFO_03_OperandA { get; set; } = 0;

        [System.ComponentModel.Category("MATHEMATICAL")]
        [System.ComponentModel.Description("MAFO 3")]
        public virtual int MAFO_03_Operator { get; set; } = 0;

        [System.ComponentModel.Category("MATHEMATICAL")]
        [System.ComponentModel.Description("MAFO 3")]
        public virtual int MAFO_03_OperandB { get; set; } = 0;


        /// <summary>
        /// Formula 4 follows the same three-element scheme, and its element 0 drives the MAKO_04
        /// read rule.
        /// </summary>
        [ABCRPropertyAttributeCommunication("MAFO{0} {1},4"
, Order = 300)]
        [ABCRPropertyAttributeSerialize("MATHEMATICAL"
, "MAFO_04", "0|0|0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth]
        [ABCRPropertyAttributeMeasDataYChannelRelation
(BCRMeasDataYChannelRelation.Depend)]
        [System.ComponentModel.Category("MATHEMATICAL")]
        [System.ComponentModel.Description("30.2 MAFO 04 Die Formeln für die mathematischen Funktionen")]
        public virtual int[] MAFO_04
        {
            // The getter order here is what makes MAFO_04[0] equal MAFO_04_OperandA.
            get { return new int[] { MAFO_04_OperandA, MAFO_04_Operator, MAFO_04_OperandB }; }
            set
            {
                MAFO_04_OperandA = value[0];
                MAFO_04_Operator = value[1];
                MAFO_04_OperandB = value[2];
            }
        }

        /// <summary>
        /// Setting this property alone changes element 0 of MAFO_04, and with it the value that the
        /// MAKO_04 rule text tests.
        /// </summary>
        [System.ComponentModel.Category("MATHEMATICAL")]
        [System.ComponentModel.Description("MAFO 4")]
        public virtual int MAFO_04_OperandA { get; set; } = 0;
    }
}
