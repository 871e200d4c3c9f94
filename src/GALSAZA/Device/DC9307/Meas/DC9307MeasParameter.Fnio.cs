/*
 * Declares, as one part of the measurement parameter class, six unsigned counter properties
 * FNIO_02 to FNIO_07, one per rectangle window. Each carries a command template "FNIO{0} {1},N".
 * The two placeholders stay open and only the trailing window number N is fixed. Each is marked
 * read-only and a measurement result, with Order 240 like the others. Each is serialized in the
 * WINDOW group under its own name with default text "0", uses reduced acquisition depth, and
 * relates to the second Y channel through conditions on that window's ChannelNumber being 1 or 2.
 * The accessors only read or write a private field, and the Log attributes give entry texts for
 * find, get and set.
 */
namespace GALSAZA.Device.DC9307.Meas
{
    using System;

    /// <summary>
    /// Klasse, welche die Mindestparameter zur seriellen Meldung eines erfassten Messwertes deklariert.
    /// </summary>
    public partial class DC9307MeasParameter : MeldaTra.Parameters.Contracts.CBCPMeasParameterBase, GALSAZA.Device.DC9307.Parameter.Program.IDC9307UnitModel
    {
        /// <summary>
        /// 25.12 FNIO 07 NIO-Zähler eines Rechteckfensters abfragen
        /// </summary>
        [MeldaTra.Aop.Aspects.Logging.Log(EntryText="DC9307MeasParameter:25.12 FNIO 07 NIO-Zähler eines Rechteckfensters abfragen -> Find")]
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeCommunication("FNIO{0} {1},7", IsReadOnly=true, IsMeasResult=true, Order=240, RuleRead="PB:RectangleEvaluation07 IN (True)|PB:SlotEnabled07 IN (True)")]
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeSerialize("WINDOW", "FNIO_07", "0")]
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth=MeldaTra.Reflection.Contracts.BCRMeasDataAcquisitionDepth.Reduced)]
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeMeasDataYChannelRelation(MeldaTra.Reflection.Contracts.BCRMeasDataYChannelRelation.Second, "PI:ChannelNumber07 IN (1)", "PI:ChannelNumber07 IN (2)")]
		[System.ComponentModel.Category("WINDOW")]
		[System.ComponentModel.Description("25.12 FNIO 07 NIO-Zähler eines Rechteckfensters abfragen")]
        virtual public uint FNIO_07 {
            // Returns _FNIO_07 as last stored. Unlike the other windows, the read rule here names
            // RectangleEvaluation07 instead of an FBEW flag, so renaming either parameter must
            // also change this rule string.
            [MeldaTra.Aop.Aspects.Logging.Log(EntryText="DC9307MeasParameter:25.12 FNIO 07 NIO-Zähler eines Rechteckfensters abfragen -> Get")]
            get { return _FNIO_07; }
            // The counter is read-only towards the instrument, so this setter only fills
            // _FNIO_07 from a reply or a reloaded file and never sends a write command.
            [MeldaTra.Aop.Aspects.Logging.Log(EntryText="DC9307MeasParameter:25.12 FNIO 07 NIO-Zähler eines Rechteckfensters abfragen -> Set")]
            set { _FNIO_07 = value; }
        }

        /// <summary>
        /// 25.12 FNIO 06 NIO-Zähler eines Rechteckfensters abfragen
        /// </summary>
        [MeldaTra.Aop.Aspects.Logging.Log(EntryText="DC9307MeasParameter:25.12 FNIO 06 NIO-Zähler eines Rechteckfensters abfragen -> Find")]
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeCommunication("FNIO{0} {1},6", IsReadOnly=true, IsMeasResult=true, Order=240, RuleRead="PB:FBEW_06 IN (True)|PB:SlotEnabled06 IN (True)")]
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeSerialize("WINDOW", "FNIO_06", "0")]
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth=MeldaTra.Reflection.Contracts.BCRMeasDataAcquisitionDepth.Reduced)]
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeMeasDataYChannelRelation(MeldaTra.Reflection.Contracts.BCRMeasDataYChannelRelation.Second, "PI:ChannelNumber06 IN (1)", "PI:ChannelNumber06 IN (2)")]
		[System.ComponentModel.Category("WINDOW")]
		[System.ComponentModel.Description("25.12 FNIO 06 NIO-Zähler eines Rechteckfensters abfragen")]
        virtual public uint FNIO_06 {
            // Returns _FNIO_06 as last stored. Window 6 is read only under its RuleRead string,
            // which names FBEW_06 and SlotEnabled06; these names must match the parameters that
            // the rule refers to.
            [MeldaTra.Aop.Aspects.Logging.Log(EntryText="DC9307MeasParameter:25.12 FNIO 06 NIO-Zähler eines Rechteckfensters abfragen -> Get")]
            get { return _FNIO_06; }
            // Writes _FNIO_06 directly, with no range check or change notification in this code.
            // Any uint from 0 to 4294967295 is accepted.
            [MeldaTra.Aop.Aspects.Logging.Log(EntryText="DC9307MeasParameter:25.12 FNIO 06 NIO-Zähler eines Rechteckfensters abfragen -> Set")]
            set { _FNIO_06 = value; }
        }

        /// <summary>
        /// 25.12 FNIO 05 NIO-Zähler eines Rechteckfensters abfragen
        /// </summary>
        [MeldaTra.Aop.Aspects.Logging.Log(EntryText="DC9307MeasParameter:25.12 FNIO 05 NIO-Zähler eines Rechteckfensters abfragen -> Find")]
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeCommunication("FNIO{0} {1},5", IsReadOnly=true, IsMeasResult=true, Order=240, RuleRead="PB:FBEW_05 IN (True)|PB:SlotEnabled05 IN (True)")]
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeSerialize("WINDOW", "FNIO_05", "0")]
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth=MeldaTra.Reflection.Contracts.BCRMeasDataAcquisitionDepth.Reduced)]
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeMeasDataYChannelRelation(MeldaTra.Reflection.Contracts.BCRMeasDataYChannelRelation.Second, "PI:ChannelNumber05 IN (1)", "PI:ChannelNumber05 IN (2)")]
		[System.ComponentModel.Category("WINDOW")]
		[System.ComponentModel.Description("25.12 FNIO 05 NIO-Zähler eines Rechteckfensters abfragen")]
        virtual public uint FNIO_05 {
            // Returns _FNIO_05. When copying this block for another window, keep these in step:
            // the ",5" ending of the command template, the property and serialize names, and the
            // FBEW_05, SlotEnabled05 and ChannelNumber05 names in the rules.
            [MeldaTra.Aop.Aspects.Logging.Log(EntryText="DC9307MeasParameter:25.12 FNIO 05 NIO-Zähler eines Rechteckfensters abfragen -> Get")]
            get { return _FNIO_05; }
            // Stores into _FNIO_05, which no other property in this file uses.
            [MeldaTra.Aop.Aspects.Logging.Log(EntryText="DC9307MeasParameter:25.12 FNIO 05 NIO-Zähler eines Rechteckfensters abfragen -> Set")]
            set { _FNIO_05 = value; }
        }

        /// <summary>
        /// 25.12 FNIO 04 NIO-Zähler eines Rechteckfensters abfragen
        /// </summary>
        [MeldaTra.Aop.Aspects.Logging.Log(EntryText="DC9307MeasParameter:25.12 FNIO 04 NIO-Zähler eines Rechteckfensters abfragen -> Find")]
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeCommunication("FNIO{0} {1},4", IsReadOnly=true, IsMeasResult=true, Order=240, RuleRead="PB:FBEW_04 IN (True)|PB:SlotEnabled04 IN (True)")]
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeSerialize("WINDOW", "FNIO_04", "0")]
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth=MeldaTra.Reflection.Contracts.BCRMeasDataAcquisitionDepth.Reduced)]
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeMeasDataYChannelRelation(MeldaTra.Reflection.Contracts.BCRMeasDataYChannelRelation.Second, "PI:ChannelNumber04 IN (1)", "PI:ChannelNumber04 IN (2)")]
		[System.ComponentModel.Category("WINDOW")]
		[System.ComponentModel.Description("25.12 FNIO 04 NIO-Zähler eines Rechteckfensters abfragen")]
        virtual public uint FNIO_04 {
            // Returns _FNIO_04. The two Y-channel condition strings on this property differ only
            // in the ChannelNumber04 value, 1 versus 2, so a rename of that parameter must update
            // both.
            [MeldaTra.Aop.Aspects.Logging.Log(EntryText="DC9307MeasParameter:25.12 FNIO 04 NIO-Zähler eines Rechteckfensters abfragen -> Get")]
            get { return _FNIO_04; }
            // Stores into _FNIO_04; the serialized default "0" is what a reload yields when
            // the WINDOW entry is missing.
            [MeldaTra.Aop.Aspects.Logging.Log(EntryText="DC9307MeasParameter:25.12 FNIO 04 NIO-Zähler eines Rechteckfensters abfragen -> Set")]
            set { _FNIO_04 = value; }
        }

        /// <summary>
        /// 25.12 FNIO 02 NIO-Zähler eines Rechteckfensters abfragen
        /// </summary>
        [MeldaTra.Aop.Aspects.Logging.Log(EntryText="DC9307MeasParameter:25.12 FNIO 02 NIO-Zähler eines Rechteckfensters abfragen -> Find")]
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeCommunication("FNIO{0} {1},2", IsReadOnly=true, IsMeasResult=true, Order=240, RuleRead="PB:FBEW_02 IN (True)|PB:SlotEnabled02 IN (True)")]
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeSerialize("WINDOW", "FNIO_02", "0")]
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth=MeldaTra.Reflection.Contracts.BCRMeasDataAcquisitionDepth.Reduced)]
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeMeasDataYChannelRelation(MeldaTra.Reflection.Contracts.BCRMeasDataYChannelRelation.Second, "PI:ChannelNumber02 IN (1)", "PI:ChannelNumber02 IN (2)")]
		[System.ComponentModel.Category("WINDOW")]
		[System.ComponentModel.Description("25.12 FNIO 02 NIO-Zähler eines Rechteckfensters abfragen")]
        virtual public uint FNIO_02 {
            // Returns _FNIO_02. In the source this block comes after window 4 and before window 3,
            // so file order is not window order. All six counters share Order 240.
            [MeldaTra.Aop.Aspects.Logging.Log(EntryText="DC9307MeasParameter:25.12 FNIO 02 NIO-Zähler eines Rechteckfensters abfragen -> Get")]
            get { return _FNIO_02; }
            // Stores into _FNIO_02; as a uint the counter cannot hold a negative reply.
            [MeldaTra.Aop.Aspects.Logging.Log(EntryText="DC9307MeasParameter:25.12 FNIO 02 NIO-Zähler eines Rechteckfensters abfragen -> Set")]
            set { _FNIO_02 = value; }
        }

        /// <summary>
        /// 25.12 FNIO 03 NIO-Zähler eines Rechteckfensters abfragen
        /// </summary>
        [MeldaTra.Aop.Aspects.Logging.Log(EntryText="DC9307MeasParameter:25.12 FNIO 03 NIO-Zähler eines Rechteckfensters abfragen -> Find")]
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeCommunication("FNIO{0} {1},3", IsReadOnly=true, IsMeasResult=true, Order=240, RuleRead="PB:FBEW_03 IN (True)|PB:SlotEnabled03 IN (True)")]
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeSerialize("WINDOW", "FNIO_03", "0")]
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth=MeldaTra.Reflection.Contracts.BCRMeasDataAcquisitionDepth.Reduced)]
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeMeasDataYChannelRelation(MeldaTra.Reflection.Contracts.BCRMeasDataYChannelRelation.Second, "PI:ChannelNumber03 IN (1)", "PI:ChannelNumber03 IN (2)")]
		[System.ComponentModel.Category("WINDOW")]
		[System.ComponentModel.Description("25.12 FNIO 03 NIO-Zähler eines Rechteckfensters abfragen")]
        virtual public uint FNIO_03 {
            // Returns _FNIO_03. The Category and Description attributes repeat the WINDOW group
            // and the heading text, so property grids show this counter with the other window
            // values.
            [MeldaTra.Aop.Aspects.Logging.Log(EntryText="DC9307MeasParameter:25.12 FNIO 03 NIO-Zähler eines Rechteckfensters abfragen -> Get")]
            get { return _FNIO_03; }
            // Stores into _FNIO_03.
            [MeldaTra.Aop.Aspects.Logging.Log(EntryText="DC9307MeasParameter:25.12 FNIO 03 NIO-Zähler eines Rechteckfensters abfragen -> Set")]
            set { _FNIO_03 = value; }
        }


    }
}
