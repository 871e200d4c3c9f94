/*
 * Declares the read-only window results the device reports for each slot, as one part of the
 * partial measurement-parameter class. These are curve entry values (FEIN) for slots 02 and 06
 * through 10, and curve exit values (FAUS) for slots 02 through 05 and 09. Attributes bind each
 * result property to a command template whose last argument is the slot number. The value is read
 * only when that slot's enable rule holds, and it is stored under the WINDOW section with a
 * default of three zeros. Entry results also have separate Index, X and Y properties, while exit
 * results exist only as the combined DC9307IndexXYValues value.
 */
using System.ComponentModel;
using MeldaTra.Reflection.Attribute.Propertys;
using MeldaTra.Reflection.Contracts;
using MeldaTra.Parameters.Contracts;
using GALSAZA.Device.DC9307.Parameter.DataTyps;
using GALSAZA.Device.DC9307.Parameter.Program;

namespace GALSAZA.Device.DC9307.Meas
{
    public partial class DC9307MeasParameter : CBCPMeasParameterBase, IDC9307UnitModel
    {
        #region Fenstergrenzen
        /// <summary>
        /// Entry result for slot 07. The command template keeps {0} and {1} as placeholders and
        /// fixes the slot argument to 7. The same slot appears as 07 in the rule names
        /// SlotEnabled07 and ChannelNumber07 and in the serialize key, so copying a block for
        /// another slot means changing all of them together. IsReadOnly and IsMeasResult mark a
        /// value fetched from the device rather than written to it, and RuleRead skips the read
        /// unless SlotEnabled07 is True.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FEIN{0} {1},7", IsReadOnly = true, IsMeasResult = true,
          RuleRead = "PB:SlotEnabled07 IN (True)",
          Order = 240)]
        [ABCRPropertyAttributeSerialize("WINDOW", "FEIN_07", "0,0,0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.ParameterChanged)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.SectionToChannel, "PI:ChannelNumber07 IN (1)", "PI:ChannelNumber07 IN (2)")]
        [Category("WINDOW")]
        [Description("25.33 FEIN 07 Kurven Eintrittswerte eines Rechteckfensters abfragen")]
        public virtual DC9307IndexXYValues FEIN_07 { get; set; }
        /// <summary>
        /// Index of the slot 07 entry, kept beside the combined FEIN_07 value. It carries only
        /// Category and Description, so the communication, serialize and acquisition attributes
        /// that drive FEIN_07 do not apply to it.
        /// </summary>
        [Category("WINDOW")]
        [Description("FEIN 07 Index des Kurveneintritts in Rechteckfenster")]
        public virtual int FEIN_07_Index { get; set; }
        /// <summary>
        /// X coordinate of the slot 07 entry as a float. Like the index, it has no attributes tying
        /// it to the device command or to storage.
        /// </summary>
        [Category("WINDOW")]
        [Description("FEIN 07 X-Koordinate des Kurveneintritts in Rechteckfenster")]
        public virtual float FEIN_07_X { get; set; }
        /// <summary>
        /// Y coordinate of the slot 07 entry, the last of the three split-out parts of FEIN_07.
        /// </summary>
        [Category("WINDOW")]
        [Description("FEIN 07 Y-Koordinate des Kurveneintritts in Rechteckfenster")]
        public virtual float FEIN_07_Y { get; set; }

        /// <summary>
        /// Entry result for slot 08. Every window result here shares the same Order value, 240, so
        /// that attribute does not distinguish them from one another.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FEIN{0} {1},8", IsReadOnly = true, IsMeasResult = true,
          RuleRead = "PB:SlotEnabled08 IN (True)",
          Order = 240)]
        [ABCRPropertyAttributeSerialize("WINDOW", "FEIN_08", "0,0,0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.ParameterChanged)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.SectionToChannel, "PI:ChannelNumber08 IN (1)", "PI:ChannelNumber08 IN (2)")]
        [Category("WINDOW")]
        [Description("25.33 FEIN 08 Kurven Eintrittswerte eines Rechteckfensters abfragen")]
        public virtual DC9307IndexXYValues FEIN_08 { get; set; }
        [Category("WINDOW")]
        [Description("FEIN 08 Index des Kurveneintritts in Rechteckfenster")]
        public virtual int FEIN_08_Index { get; set; }
        [Category("WINDOW")]
        [Description("FEIN 08 X-Koordinate des Kurveneintritts in Rechteckfenster")]
        public virtual float FEIN_08_X { get; set; }
        [Category("WINDOW")]
        [Description("FEIN 08 Y-Koordinate des Kurveneintritts in Rechteckfenster")]
        public virtual float FEIN_08_Y { get; set; }

        /// <summary>
        /// Entry result for slot 09. FAUS_09 reads the same slot under the same SlotEnabled09 rule,
        /// so when that flag is not True neither the entry nor the exit value for slot 09 is read.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FEIN{0} {1},9", IsReadOnly = true, IsMeasResult = true,
          RuleRead = "PB:SlotEnabled09 IN (True)",
          Order = 240)]
        [ABCRPropertyAttributeSerialize("WINDOW", "FEIN_09", "0,0,0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.ParameterChanged)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.SectionToChannel, "PI:ChannelNumber09 IN (1)", "PI:ChannelNumber09 IN (2)")]
        [Category("WINDOW")]
        [Description("25.33 FEIN 09 Kurven Eintrittswerte eines Rechteckfensters abfragen")]
        public virtual DC9307IndexXYValues FEIN_09 { get; set; }
        [Category("WINDOW")]
        [Description("FEIN 09 Index des Kurveneintritts in Rechteckfenster")]
        public virtual int FEIN_09_Index { get; set; }
        [Category("WINDOW")]
        [Description("FEIN 09 X-Koordinate des Kurveneintritts in Rechteckfenster")]
        public virtual float FEIN_09_X { get; set; }
        [Category("WINDOW")]
        [Description("FEIN 09 Y-Koordinate des Kurveneintritts in Rechteckfenster")]
        public virtual float FEIN_09_Y { get; set; }

        /// <summary>
        /// Entry result for slot 10. For single-digit slots the command argument drops the leading
        /// zero (7, not 07) while the rule names keep it. Here both forms are simply 10.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FEIN{0} {1},10", IsReadOnly = true, IsMeasResult = true,
          RuleRead = "PB:SlotEnabled10 IN (True)",
          Order = 240)]
        [ABCRPropertyAttributeSerialize("WINDOW", "FEIN_10", "0,0,0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.ParameterChanged)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.SectionToChannel, "PI:ChannelNumber10 IN (1)", "PI:ChannelNumber10 IN (2)")]
        [Category("WINDOW")]
        [Description("25.33 FEIN 10 Kurven Eintrittswerte eines Rechteckfensters abfragen")]
        public virtual DC9307IndexXYValues FEIN_10 { get; set; }
        [Category("WINDOW")]
        [Description("FEIN 10 Index des Kurveneintritts in Rechteckfenster")]
        public virtual int FEIN_10_Index { get; set; }
        [Category("WINDOW")]
        [Description("FEIN 10 X-Koordinate des Kurveneintritts in Rechteckfenster")]
        public virtual float FEIN_10_X { get; set; }
        [Category("WINDOW")]
        [Description("FEIN 10 Y-Koordinate des Kurveneintritts in Rechteckfenster")]
        public virtual float FEIN_10_Y { get; set; }

        /// <summary>
        /// Entry result for slot 06. Every result here has the acquisition depth ParameterChanged
        /// and the Y channel relation SectionToChannel, with the slot's ChannelNumber tested
        /// against 1 and against 2. Only the slot digits differ between blocks.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FEIN{0} {1},6", IsReadOnly = true, IsMeasResult = true,
          RuleRead = "PB:SlotEnabled06 IN (True)",
          Order = 240)]
        [ABCRPropertyAttributeSerialize("WINDOW", "FEIN_06", "0,0,0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.ParameterChanged)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.SectionToChannel, "PI:ChannelNumber06 IN (1)", "PI:ChannelNumber06 IN (2)")]
        [Category("WINDOW")]
        [Description("25.33 FEIN 06 Kurven Eintrittswerte eines Rechteckfensters abfragen")]
        public virtual DC9307IndexXYValues FEIN_06 { get; set; }
        [Category("WINDOW")]
        [Description("FEIN 06 Index des Kurveneintritts in Rechteckfenster")]
        public virtual int FEIN_06_Index { get; set; }
        [Category("WINDOW")]
        [Description("FEIN 06 X-Koordinate des Kurveneintritts in Rechteckfenster")]
        public virtual float FEIN_06_X { get; set; }
        [Category("WINDOW")]
        [Description("FEIN 06 Y-Koordinate des Kurveneintritts in Rechteckfenster")]
        public virtual float FEIN_06_Y { get; set; }

        /// <summary>
        /// Entry result for slot 02. The serialize key FEIN_02 matches the property name, and the
        /// default "0,0,0" supplies three zero values when nothing is stored.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FEIN{0} {1},2", IsReadOnly = true, IsMeasResult = true,
          RuleRead = "PB:SlotEnabled02 IN (True)",
          Order = 240)]
        [ABCRPropertyAttributeSerialize("WINDOW", "FEIN_02", "0,0,0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.ParameterChanged)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.SectionToChannel, "PI:ChannelNumber02 IN (1)", "PI:ChannelNumber02 IN (2)")]
        [Category("WINDOW")]
        [Description("25.33 FEIN 02 Kurven Eintrittswerte eines Rechteckfensters abfragen")]
        public virtual DC9307IndexXYValues FEIN_02 { get; set; }
        [Category("WINDOW")]
        [Description("FEIN 02 Index des Kurveneintritts in Rechteckfenster")]
        public virtual int FEIN_02_Index { get; set; }
        [Category("WINDOW")]
        [Description("FEIN 02 X-Koordinate des Kurveneintritts in Rechteckfenster")]
        public virtual float FEIN_02_X { get; set; }
        [Category("WINDOW")]
        [Description("FEIN 02 Y-Koordinate des Kurveneintritts in Rechteckfenster")]
        public virtual float FEIN_02_Y { get; set; }

        /// <summary>
        /// Exit result for slot 09. It uses the FAUS command template instead of FEIN but otherwise
        /// follows the same attribute pattern. Unlike the entry results, it has no separate Index,
        /// X or Y properties.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FAUS{0} {1},9", IsReadOnly = true, IsMeasResult = true,
         RuleRead = "PB:SlotEnabled09 IN (True)",
         Order = 240)]
        [ABCRPropertyAttributeSerialize("WINDOW", "FAUS_09", "0,0,0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.ParameterChanged)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.SectionToChannel, "PI:ChannelNumber09 IN (1)", "PI:ChannelNumber09 IN (2)")]
        [Category("WINDOW")]
        [Description("25.34 FAUS 09 Kurven Austrittswerte eines Rechteckfensters abfragen")]
        public virtual DC9307IndexXYValues FAUS_09 { get; set; }

        /// <summary>
        /// Exit result for slot 02, gated by the same SlotEnabled02 rule and split by the same
        /// ChannelNumber02 tests as FEIN_02.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FAUS{0} {1},2", IsReadOnly = true, IsMeasResult = true,
         RuleRead = "PB:SlotEnabled02 IN (True)",
         Order = 240)]
        [ABCRPropertyAttributeSerialize("WINDOW", "FAUS_02", "0,0,0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.ParameterChanged)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.SectionToChannel, "PI:ChannelNumber02 IN (1)", "PI:ChannelNumber02 IN (2)")]
        [Category("WINDOW")]
        [Description("25.34 FAUS 02 Kurven Austrittswerte eines Rechteckfensters abfragen")]
        public virtual DC9307IndexXYValues FAUS_02 { get; set; }

        /// <summary>
        /// Exit result for slot 03. No entry result for slot 03 is declared in this part, so this
        /// is its only window value here.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FAUS{0} {1},3", IsReadOnly = true, IsMeasResult = true,
         RuleRead = "PB:SlotEnabled03 IN (True)",
         Order = 240)]
        [ABCRPropertyAttributeSerialize("WINDOW", "FAUS_03", "0,0,0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.ParameterChanged)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.SectionToChannel, "PI:ChannelNumber03 IN (1)", "PI:ChannelNumber03 IN (2)")]
        [Category("WINDOW")]
        [Description("25.34 FAUS 03 Kurven Austrittswerte eines Rechteckfensters abfragen")]
        public virtual DC9307IndexXYValues FAUS_03 { get; set; }

        /// <summary>
        /// Exit result for slot 04, with the command argument 4 and the rule names and serialize
        /// key using 04.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FAUS{0} {1},4", IsReadOnly = true, IsMeasResult = true,
         RuleRead = "PB:SlotEnabled04 IN (True)",
         Order = 240)]
        [ABCRPropertyAttributeSerialize("WINDOW", "FAUS_04", "0,0,0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.ParameterChanged)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.SectionToChannel, "PI:ChannelNumber04 IN (1)", "PI:ChannelNumber04 IN (2)")]
        [Category("WINDOW")]
        [Description("25.34 FAUS 04 Kurven Austrittswerte eines Rechteckfensters abfragen")]
        public virtual DC9307IndexXYValues FAUS_04 { get; set; }

        /// <summary>
        /// Exit result for slot 05, the last window result in this region. Adding another slot
        /// means changing the command argument, both rule names and the serialize key together.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FAUS{0} {1},5", IsReadOnly = true, IsMeasResult = true,
         RuleRead = "PB:SlotEnabled05 IN (True)",
         Order = 240)]
        [ABCRPropertyAttributeSerialize("WINDOW", "FAUS_05", "0,0,0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.ParameterChanged)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.SectionToChannel, "PI:ChannelNumber05 IN (1)", "PI:ChannelNumber05 IN (2)")]
        [Category("WINDOW")]
        [Description("25.34 FAUS 05 Kurven Austrittswerte eines Rechteckfensters abfragen")]
        public virtual DC9307IndexXYValues FAUS_05 { get; set; }
        #endregion Fenstergrenzen
    }
}
