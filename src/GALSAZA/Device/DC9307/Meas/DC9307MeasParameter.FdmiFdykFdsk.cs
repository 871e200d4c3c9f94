/*
 * Declares part of the DC9307 measurement parameter set: float auto-properties in the "WINDOW"
 * group, covering FDMI slots 3 to 10, FDYK slots 1 to 10 and FDSK slot 1. None has logic of its
 * own. Each is defined entirely by its attributes: a property-grid category and text, a serialize
 * section, key and default of "0", a command template with a read rule and order, a Y-channel
 * relation and an acquisition depth. Every property follows one pattern, in which one slot number
 * appears in the property name, the serialize key, the template's trailing argument, the
 * SlotEnabled read rule and both ChannelNumber conditions.
 */
namespace GALSAZA.Device.DC9307.Meas
{
    using MeldaTra.Reflection.Attribute.Propertys;
    using MeldaTra.Reflection.Contracts;
    using GALSAZA.Device.DC9307.Parameter.Program;
    using System.ComponentModel;
    using BCRPAAttrComm = MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeCommunication;
    using BCRPAAttrDataAD = MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeMeasDataAcquisitionDepth;
    using BCRPAAttrDataYCR = MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeMeasDataYChannelRelation;
    using BCRPAAttrSlk = MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeSerialize;

    public partial class DC9307MeasParameter : MeldaTra.Parameters.Contracts.CBCPMeasParameterBase, IDC9307UnitModel
    {
        /// <summary>
        /// FDMI slot 3. The number 3 recurs in the key FDMI_03, the ",3" after the template
        /// placeholders, and the SlotEnabled03 and ChannelNumber03 conditions. If a slot is
        /// renumbered, all five must change together, or the property would be stored, read and
        /// related under different slots.
        /// </summary>
        [Category("WINDOW")]
        [Description("25.30 FDMI 02 Deltawert zur Bestimmung des lokalen Minimums innerhalb eines Fensters einstellen bzw. abfragen")]
        [BCRPAAttrSlk("WINDOW", "FDMI_03", "0")]
        [BCRPAAttrComm("FDMI{0} {1},3", RuleRead = "PB:SlotEnabled03 IN (True)", Order = 240)]
        [BCRPAAttrDataYCR(BCRMeasDataYChannelRelation.AllergyTest, "PI:ChannelNumber03 IN (1)", "PI:ChannelNumber03 IN (2)")]
        [BCRPAAttrDataAD(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.EveryMeasDataYValue)]
        public virtual float FDMI_03
        { get; set; }

        /// <summary>
        /// FDMI slot 4. A new instance holds 0f, the C# default for an auto-implemented float,
        /// which matches the "0" default text given to the serialize attribute.
        /// </summary>
        [Category("WINDOW")]
        [Description("25.30 FDMI 02 Deltawert zur Bestimmung des lokalen Minimums innerhalb eines Fensters einstellen bzw. abfragen")]
        [BCRPAAttrSlk("WINDOW", "FDMI_04", "0")]
        [BCRPAAttrComm("FDMI{0} {1},4", RuleRead = "PB:SlotEnabled04 IN (True)", Order = 240)]
        [BCRPAAttrDataYCR(BCRMeasDataYChannelRelation.AllergyTest, "PI:ChannelNumber04 IN (1)", "PI:ChannelNumber04 IN (2)")]
        [BCRPAAttrDataAD(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.EveryMeasDataYValue)]
        public virtual float FDMI_04
        { get; set; }

        /// <summary>
        /// FDMI slot 5. The template leaves {0} and {1} open and fixes only the slot argument ",5".
        /// The other FDMI properties share the same template head and differ only in that trailing
        /// number.
        /// </summary>
        [Category("WINDOW")]
        [Description("25.30 FDMI 02 Deltawert zur Bestimmung des lokalen Minimums innerhalb eines Fensters einstellen bzw. abfragen")]
        [BCRPAAttrSlk("WINDOW", "FDMI_05", "0")]
        [BCRPAAttrComm("FDMI{0} {1},5", RuleRead = "PB:SlotEnabled05 IN (True)", Order = 240)]
        [BCRPAAttrDataYCR(BCRMeasDataYChannelRelation.AllergyTest, "PI:ChannelNumber05 IN (1)", "PI:ChannelNumber05 IN (2)")]
        [BCRPAAttrDataAD(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.EveryMeasDataYValue)]
        public virtual float FDMI_05
        { get; set; }

        /// <summary>
        /// FDMI slot 6. Order is 240 on this and every other property in this part, so that value
        /// alone sets no order among them.
        /// </summary>
        [Category("WINDOW")]
        [Description("25.30 FDMI 02 Deltawert zur Bestimmung des lokalen Minimums innerhalb eines Fensters einstellen bzw. abfragen")]
        [BCRPAAttrSlk("WINDOW", "FDMI_06", "0")]
        [BCRPAAttrComm("FDMI{0} {1},6", RuleRead = "PB:SlotEnabled06 IN (True)", Order = 240)]
        [BCRPAAttrDataYCR(BCRMeasDataYChannelRelation.AllergyTest, "PI:ChannelNumber06 IN (1)", "PI:ChannelNumber06 IN (2)")]
        [BCRPAAttrDataAD(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.EveryMeasDataYValue)]
        public virtual float FDMI_06
        { get; set; }

        /// <summary>
        /// FDMI slot 7. The property is virtual with an automatic getter and setter, so a derived
        /// type may override it. The property itself stores no range or validation rule.
        /// </summary>
        [Category("WINDOW")]
        [Description("25.30 FDMI 02 Deltawert zur Bestimmung des lokalen Minimums innerhalb eines Fensters einstellen bzw. abfragen")]
        [BCRPAAttrSlk("WINDOW", "FDMI_07", "0")]
        [BCRPAAttrComm("FDMI{0} {1},7", RuleRead = "PB:SlotEnabled07 IN (True)", Order = 240)]
        [BCRPAAttrDataYCR(BCRMeasDataYChannelRelation.AllergyTest, "PI:ChannelNumber07 IN (1)", "PI:ChannelNumber07 IN (2)")]
        [BCRPAAttrDataAD(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.EveryMeasDataYValue)]
        public virtual float FDMI_07
        { get; set; }

        /// <summary>
        /// FDMI slot 8. Both Y-channel conditions test ChannelNumber08, once against 1 and once
        /// against 2, under the AllergyTest relation, so changing the slot means editing both
        /// strings.
        /// </summary>
        [Category("WINDOW")]
        [Description("25.30 FDMI 02 Deltawert zur Bestimmung des lokalen Minimums innerhalb eines Fensters einstellen bzw. abfragen")]
        [BCRPAAttrSlk("WINDOW", "FDMI_08", "0")]
        [BCRPAAttrComm("FDMI{0} {1},8", RuleRead = "PB:SlotEnabled08 IN (True)", Order = 240)]
        [BCRPAAttrDataYCR(BCRMeasDataYChannelRelation.AllergyTest, "PI:ChannelNumber08 IN (1)", "PI:ChannelNumber08 IN (2)")]
        [BCRPAAttrDataAD(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.EveryMeasDataYValue)]
        public virtual float FDMI_08
        { get; set; }

        /// <summary>
        /// FDMI slot 9. The read rule requires SlotEnabled09 to be True, and no other rule argument
        /// is given to the communication attribute here.
        /// </summary>
        [Category("WINDOW")]
        [Description("25.30 FDMI 02 Deltawert zur Bestimmung des lokalen Minimums innerhalb eines Fensters einstellen bzw. abfragen")]
        [BCRPAAttrSlk("WINDOW", "FDMI_09", "0")]
        [BCRPAAttrComm("FDMI{0} {1},9", RuleRead = "PB:SlotEnabled09 IN (True)", Order = 240)]
        [BCRPAAttrDataYCR(BCRMeasDataYChannelRelation.AllergyTest, "PI:ChannelNumber09 IN (1)", "PI:ChannelNumber09 IN (2)")]
        [BCRPAAttrDataAD(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.EveryMeasDataYValue)]
        public virtual float FDMI_09
        { get; set; }

        /// <summary>
        /// FDMI slot 10, the last FDMI slot in this part. Names and keys use a zero-padded slot
        /// while the template does not: slot 3 gives FDMI_03 and ",3", and slot 10 gives FDMI_10
        /// and ",10".
        /// </summary>
        [Category("WINDOW")]
        [Description("25.30 FDMI 02 Deltawert zur Bestimmung des lokalen Minimums innerhalb eines Fensters einstellen bzw. abfragen")]
        [BCRPAAttrSlk("WINDOW", "FDMI_10", "0")]
        [BCRPAAttrComm("FDMI{0} {1},10", RuleRead = "PB:SlotEnabled10 IN (True)", Order = 240)]
        [BCRPAAttrDataYCR(BCRMeasDataYChannelRelation.AllergyTest, "PI:ChannelNumber10 IN (1)", "PI:ChannelNumber10 IN (2)")]
        [BCRPAAttrDataAD(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.EveryMeasDataYValue)]
        public virtual float FDMI_10
        { get; set; }

        /// <summary>
        /// First of the FDYK series, slots 1 to 10. It repeats the FDMI pattern with only the
        /// command head and key prefix changed, so slot 1 appears as FDYK_01, ",1", SlotEnabled01
        /// and ChannelNumber01.
        /// </summary>
        [Category("WINDOW")]
        [Description("25.31 FDYK 01 Y Deltawert zur Bestimmung des Knickpunktes innerhalb eines Fensterseinstellen bzw. abfragen")]
        [BCRPAAttrSlk("WINDOW", "FDYK_01", "0")]
        [BCRPAAttrComm("FDYK{0} {1},1", RuleRead = "PB:SlotEnabled01 IN (True)", Order = 240)]
        [BCRPAAttrDataYCR(BCRMeasDataYChannelRelation.AllergyTest, "PI:ChannelNumber01 IN (1)", "PI:ChannelNumber01 IN (2)")]
        [BCRPAAttrDataAD(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.EveryMeasDataYValue)]
        public virtual float FDYK_01
        { get; set; }

        /// <summary>
        /// FDYK slot 2. Like every property here, it asks for the EveryMeasDataYValue acquisition
        /// depth, and its AllergyTest relation tests ChannelNumber02 against 1 and 2.
        /// </summary>
        [Category("WINDOW")]
        [Description("25.31 FDYK 02 Y Deltawert zur Bestimmung des Knickpunktes innerhalb eines Fensterseinstellen bzw. abfragen")]
        [BCRPAAttrSlk("WINDOW", "FDYK_02", "0")]
        [BCRPAAttrComm("FDYK{0} {1},2", RuleRead = "PB:SlotEnabled02 IN (True)", Order = 240)]
        [BCRPAAttrDataYCR(BCRMeasDataYChannelRelation.AllergyTest, "PI:ChannelNumber02 IN (1)", "PI:ChannelNumber02 IN (2)")]
        [BCRPAAttrDataAD(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.EveryMeasDataYValue)]
        public virtual float FDYK_02
        { get; set; }

        /// <summary>
        /// FDYK slot 3 uses the same SlotEnabled03 and ChannelNumber03 conditions as FDMI_03, so
        /// one slot's values govern both of its parameters.
        /// </summary>
        [Category("WINDOW")]
        [Description("25.31 FDYK 03 Y Deltawert zur Bestimmung des Knickpunktes innerhalb eines Fensterseinstellen bzw. abfragen")]
        [BCRPAAttrSlk("WINDOW", "FDYK_03", "0")]
        [BCRPAAttrComm("FDYK{0} {1},3", RuleRead = "PB:SlotEnabled03 IN (True)", Order = 240)]
        [BCRPAAttrDataYCR(BCRMeasDataYChannelRelation.AllergyTest, "PI:ChannelNumber03 IN (1)", "PI:ChannelNumber03 IN (2)")]
        [BCRPAAttrDataAD(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.EveryMeasDataYValue)]
        public virtual float FDYK_03
        { get; set; }

        /// <summary>
        /// FDYK slot 4. It shares the "WINDOW" category and serialize section with FDMI_04 and
        /// differs only in the key FDYK_04 and the command head.
        /// </summary>
        [Category("WINDOW")]
        [Description("25.31 FDYK 04 Y Deltawert zur Bestimmung des Knickpunktes innerhalb eines Fensterseinstellen bzw. abfragen")]
        [BCRPAAttrSlk("WINDOW", "FDYK_04", "0")]
        [BCRPAAttrComm("FDYK{0} {1},4", RuleRead = "PB:SlotEnabled04 IN (True)", Order = 240)]
        [BCRPAAttrDataYCR(BCRMeasDataYChannelRelation.AllergyTest, "PI:ChannelNumber04 IN (1)", "PI:ChannelNumber04 IN (2)")]
        [BCRPAAttrDataAD(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.EveryMeasDataYValue)]
        public virtual float FDYK_04
        { get; set; }

        /// <summary>
        /// FDYK slot 5. The value is a single-precision float, so it keeps only about seven
        /// significant decimal digits.
        /// </summary>
        [Category("WINDOW")]
        [Description("25.31 FDYK 05 Y Deltawert zur Bestimmung des Knickpunktes innerhalb eines Fensterseinstellen bzw. abfragen")]
        [BCRPAAttrSlk("WINDOW", "FDYK_05", "0")]
        [BCRPAAttrComm("FDYK{0} {1},5", RuleRead = "PB:SlotEnabled05 IN (True)", Order = 240)]
        [BCRPAAttrDataYCR(BCRMeasDataYChannelRelation.AllergyTest, "PI:ChannelNumber05 IN (1)", "PI:ChannelNumber05 IN (2)")]
        [BCRPAAttrDataAD(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.EveryMeasDataYValue)]
        public virtual float FDYK_05
        { get; set; }

        /// <summary>
        /// FDYK slot 6. Category and Description come from System.ComponentModel, which property
        /// grids use to group and label a property; every property here falls under "WINDOW".
        /// </summary>
        [Category("WINDOW")]
        [Description("25.31 FDYK 06 Y Deltawert zur Bestimmung des Knickpunktes innerhalb eines Fensterseinstellen bzw. abfragen")]
        [BCRPAAttrSlk("WINDOW", "FDYK_06", "0")]
        [BCRPAAttrComm("FDYK{0} {1},6", RuleRead = "PB:SlotEnabled06 IN (True)", Order = 240)]
        [BCRPAAttrDataYCR(BCRMeasDataYChannelRelation.AllergyTest, "PI:ChannelNumber06 IN (1)", "PI:ChannelNumber06 IN (2)")]
        [BCRPAAttrDataAD(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.EveryMeasDataYValue)]
        public virtual float FDYK_06
        { get; set; }

        /// <summary>
        /// FDYK slot 7. The section numbers in the Description text separate the series: 25.30 for
        /// FDMI, 25.31 for FDYK and 25.32 for FDSK.
        /// </summary>
        [Category("WINDOW")]
        [Description("25.31 FDYK 07 Y Deltawert zur Bestimmung des Knickpunktes innerhalb eines Fensterseinstellen bzw. abfragen")]
        [BCRPAAttrSlk("WINDOW", "FDYK_07", "0")]
        [BCRPAAttrComm("FDYK{0} {1},7", RuleRead = "PB:SlotEnabled07 IN (True)", Order = 240)]
        [BCRPAAttrDataYCR(BCRMeasDataYChannelRelation.AllergyTest, "PI:ChannelNumber07 IN (1)", "PI:ChannelNumber07 IN (2)")]
        [BCRPAAttrDataAD(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.EveryMeasDataYValue)]
        public virtual float FDYK_07
        { get; set; }

        /// <summary>
        /// FDYK slot 8. It is named in two forms, "FDYK{0} {1},8" for communication and "FDYK_08"
        /// for serialization, and both must be kept in step.
        /// </summary>
        [Category("WINDOW")]
        [Description("25.31 FDYK 08 Y Deltawert zur Bestimmung des Knickpunktes innerhalb eines Fensterseinstellen bzw. abfragen")]
        [BCRPAAttrSlk("WINDOW", "FDYK_08", "0")]
        [BCRPAAttrComm("FDYK{0} {1},8", RuleRead = "PB:SlotEnabled08 IN (True)", Order = 240)]
        [BCRPAAttrDataYCR(BCRMeasDataYChannelRelation.AllergyTest, "PI:ChannelNumber08 IN (1)", "PI:ChannelNumber08 IN (2)")]
        [BCRPAAttrDataAD(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.EveryMeasDataYValue)]
        public virtual float FDYK_08
        { get; set; }

        /// <summary>
        /// FDYK slot 9. Reading depends on SlotEnabled09, the same value the read rule of FDMI_09
        /// tests.
        /// </summary>
        [Category("WINDOW")]
        [Description("25.31 FDYK 09 Y Deltawert zur Bestimmung des Knickpunktes innerhalb eines Fensterseinstellen bzw. abfragen")]
        [BCRPAAttrSlk("WINDOW", "FDYK_09", "0")]
        [BCRPAAttrComm("FDYK{0} {1},9", RuleRead = "PB:SlotEnabled09 IN (True)", Order = 240)]
        [BCRPAAttrDataYCR(BCRMeasDataYChannelRelation.AllergyTest, "PI:ChannelNumber09 IN (1)", "PI:ChannelNumber09 IN (2)")]
        [BCRPAAttrDataAD(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.EveryMeasDataYValue)]
        public virtual float FDYK_09
        { get; set; }

        /// <summary>
        /// FDYK slot 10, the last FDYK slot. Its relation conditions test ChannelNumber10, and its
        /// template ends in ",10".
        /// </summary>
        [Category("WINDOW")]
        [Description("25.31 FDYK 10 Y Deltawert zur Bestimmung des Knickpunktes innerhalb eines Fensterseinstellen bzw. abfragen")]
        [BCRPAAttrSlk("WINDOW", "FDYK_10", "0")]
        [BCRPAAttrComm("FDYK{0} {1},10", RuleRead = "PB:SlotEnabled10 IN (True)", Order = 240)]
        [BCRPAAttrDataYCR(BCRMeasDataYChannelRelation.AllergyTest, "PI:ChannelNumber10 IN (1)", "PI:ChannelNumber10 IN (2)")]
        [BCRPAAttrDataAD(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.EveryMeasDataYValue)]
        public virtual float FDYK_10
        { get; set; }

        /// <summary>
        /// FDSK slot 1, the only FDSK member in this part. It follows the same pattern with command
        /// head FDSK and key FDSK_01, and shares SlotEnabled01 and ChannelNumber01 with FDYK_01.
        /// </summary>
        [Category("WINDOW")]
        [Description("25.32 FDSK 01 Y Deltawert zur Bestimmung des Knickpunktes innerhalb eines Fensterseinstellen bzw. abfragen")]
        [BCRPAAttrSlk("WINDOW", "FDSK_01", "0")]
        [BCRPAAttrComm("FDSK{0} {1},1", RuleRead = "PB:SlotEnabled01 IN (True)", Order = 240)]
        [BCRPAAttrDataYCR(BCRMeasDataYChannelRelation.AllergyTest, "PI:ChannelNumber01 IN (1)", "PI:ChannelNumber01 IN (2)")]
        [BCRPAAttrDataAD(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.EveryMeasDataYValue)]
        public virtual float FDSK_01
        { get; set; }
    } // end of class
} // end of namespace
