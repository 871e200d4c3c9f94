using MeldaTra.Reflection.Attribute;
using MeldaTra.Parameters;
using MeldaTra.Parameters.Contracts;
using MeldaTra.Reflection.Attribute.Propertys;
using GALSAZA.Device.DC9307.Parameter.Program;
using System.Collections.Concurrent;

namespace GALSAZA.Device.DC9307.Meas
{
    public partial class DC9307MeasParameter : CBCPMeasParameterBase, IDC9307UnitModel
    {
        /// <summary>
        /// 25.22 FMIA 04 Das absolute Minimum innerhalb eines Rechteckfensters abfragen
        /// </summary>
        [ABCRPropertyAttributeCommunication("FMIA{0} {1},4", IsReadOnly = true, IsMeasResult = true, Order = 240, RuleRead = "PB:SlotEnabled04 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FMIA_04", "0|0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = MeldaTra.Reflection.Contracts.BCRMeasDataAcquisitionDepth.Long)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(MeldaTra.Reflection.Contracts.BCRMeasDataYChannelRelation.Overlay, new string[] {
                "PI:ChannelNumber04 IN (1)",
                "PI:ChannelNumber04 IN (2)"})]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("25.22 FMIA 04 Das absolute Minimum innerhalb eines Rechteckfensters abfragen")]
        public virtual float[] FMIA_04
        {
            // The slot number in the command string ("FMIA{0} {1},4") and in SlotEnabled04 and
            // ChannelNumber04 must match the 04 in this property's name. Copying this block for a
            // new slot without changing all four leaves a reading that is fetched, gated and
            // plotted under different slots.
            get
            {
                // FMIA_04 to FMIA_10 use the consecutive shared readings FloatListReading068 to
                // FloatListReading074. Slot 04 takes 068, so slot n takes 064 + n (slot 10 gives
                // 074). Any slot pointing at another property's reading would make the two
                // overwrite each other.
                return this.FloatListReading068;
            }
            // The setter is public even though the command is marked IsReadOnly. The measurement
            // result reaches the property through this setter after it is read while SlotEnabled04
            // is True.
            set
            {
                // The array is stored as given, with no length, null or range check. Whatever the
                // caller passes becomes the shared reading, empty or null arrays included.
                this.FloatListReading068 = value;
            }
        }

        /// <summary>
        /// 25.22 FMIA 05 Das absolute Minimum innerhalb eines Rechteckfensters abfragen
        /// </summary>
        [ABCRPropertyAttributeCommunication("FMIA{0} {1},5", IsReadOnly = true, IsMeasResult = true, Order = 240, RuleRead = "PB:SlotEnabled05 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FMIA_05", "0|0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = MeldaTra.Reflection.Contracts.BCRMeasDataAcquisitionDepth.Long)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(MeldaTra.Reflection.Contracts.BCRMeasDataYChannelRelation.Overlay, new string[] {
                "PI:ChannelNumber05 IN (1)",
                "PI:ChannelNumber05 IN (2)"})]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("25.22 FMIA 05 Das absolute Minimum innerhalb eines Rechteckfensters abfragen")]
        public virtual float[] FMIA_05
        {
            // The fifth absolute-minimum slot is read only while SlotEnabled05 is True. It is
            // overlaid on channel 1 or 2 according to ChannelNumber05.
            get
            {
                // Slot 05 maps to FloatListReading069, following 064 + n.
                return this.FloatListReading069;
            }
            set
            {
                // This writes the same reading that the getter returns, so a value set here is
                // what display and serialization see for FMIA_05.
                this.FloatListReading069 = value;
            }
        }

        /// <summary>
        /// 25.22 FMIA 06 Das absolute Minimum innerhalb eines Rechteckfensters abfragen
        /// </summary>
        [ABCRPropertyAttributeCommunication("FMIA{0} {1},6", IsReadOnly = true, IsMeasResult = true, Order = 240, RuleRead = "PB:SlotEnabled06 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FMIA_06", "0|0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = MeldaTra.Reflection.Contracts.BCRMeasDataAcquisitionDepth.Long)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(MeldaTra.Reflection.Contracts.BCRMeasDataYChannelRelation.Overlay, new string[] {
                "PI:ChannelNumber06 IN (1)",
                "PI:ChannelNumber06 IN (2)"})]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("25.22 FMIA 06 Das absolute Minimum innerhalb eines Rechteckfensters abfragen")]
        public virtual float[] FMIA_06
        {
            get
            {
                // Slot 06 maps to FloatListReading070. It stays one past slot 05 so the FMIA block
                // keeps its consecutive readings.
                return this.FloatListReading070;
            }
            set
            {
                // The value is stored unchanged, and the serialized default "0|0" is declared on
                // the attribute rather than applied here.
                this.FloatListReading070 = value;
            }
        }

        /// <summary>
        /// 25.22 FMIA 07 Das absolute Minimum innerhalb eines Rechteckfensters abfragen
        /// </summary>
        [ABCRPropertyAttributeCommunication("FMIA{0} {1},7", IsReadOnly = true, IsMeasResult = true, Order = 240, RuleRead = "PB:SlotEnabled07 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FMIA_07", "0|0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = MeldaTra.Reflection.Contracts.BCRMeasDataAcquisitionDepth.Long)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(MeldaTra.Reflection.Contracts.BCRMeasDataYChannelRelation.Overlay, new string[] {
                "PI:ChannelNumber07 IN (1)",
                "PI:ChannelNumber07 IN (2)"})]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("25.22 FMIA 07 Das absolute Minimum innerhalb eines Rechteckfensters abfragen")]
        public virtual float[] FMIA_07
        {
            get
            {
                // Slot 07 maps to FloatListReading071.
                return this.FloatListReading071;
            }
            set
            {
                this.FloatListReading071 = value;
            }
        }

        /// <summary>
        /// 25.22 FMIA 08 Das absolute Minimum innerhalb eines Rechteckfensters abfragen
        /// </summary>
        [ABCRPropertyAttributeCommunication("FMIA{0} {1},8", IsReadOnly = true, IsMeasResult = true, Order = 240, RuleRead = "PB:SlotEnabled08 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FMIA_08", "0|0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = MeldaTra.Reflection.Contracts.BCRMeasDataAcquisitionDepth.Long)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(MeldaTra.Reflection.Contracts.BCRMeasDataYChannelRelation.Overlay, new string[] {
                "PI:ChannelNumber08 IN (1)",
                "PI:ChannelNumber08 IN (2)"})]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("25.22 FMIA 08 Das absolute Minimum innerhalb eines Rechteckfensters abfragen")]
        public virtual float[] FMIA_08
        {
            get
            {
                // Slot 08 maps to FloatListReading072.
                return this.FloatListReading072;
            }
            set
            {
                this.FloatListReading072 = value;
            }
        }

        /// <summary>
        /// 25.22 FMIA 09 Das absolute Minimum innerhalb eines Rechteckfensters abfragen
        /// </summary>
        [ABCRPropertyAttributeCommunication("FMIA{0} {1},9", IsReadOnly = true, IsMeasResult = true, Order = 240, RuleRead = "PB:SlotEnabled09 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FMIA_09", "0|0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = MeldaTra.Reflection.Contracts.BCRMeasDataAcquisitionDepth.Long)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(MeldaTra.Reflection.Contracts.BCRMeasDataYChannelRelation.Overlay, new string[] {
                "PI:ChannelNumber09 IN (1)",
                "PI:ChannelNumber09 IN (2)"})]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("25.22 FMIA 09 Das absolute Minimum innerhalb eines Rechteckfensters abfragen")]
        public virtual float[] FMIA_09
        {
            get
            {
                // Slot 09 maps to FloatListReading073.
                return this.FloatListReading073;
            }
            set
            {
                this.FloatListReading073 = value;
            }
        }

        /// <summary>
        /// 25.22 FMIA 10 Das absolute Minimum innerhalb eines Rechteckfensters abfragen
        /// </summary>
        [ABCRPropertyAttributeCommunication("FMIA{0} {1},10", IsReadOnly = true, IsMeasResult = true, Order = 240, RuleRead = "PB:SlotEnabled10 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FMIA_10", "0|0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = MeldaTra.Reflection.Contracts.BCRMeasDataAcquisitionDepth.Long)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(MeldaTra.Reflection.Contracts.BCRMeasDataYChannelRelation.Overlay, new string[] {
                "PI:ChannelNumber10 IN (1)",
                "PI:ChannelNumber10 IN (2)"})]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("25.22 FMIA 10 Das absolute Minimum innerhalb eines Rechteckfensters abfragen")]
        public virtual float[] FMIA_10
        {
            // This is the last FMIA slot, and its command string ends in ",10" with two digits.
            // The "{0} {1}" placeholders come before the slot number, so the wider number does not
            // shift them.
            get
            {
                // Slot 10 maps to FloatListReading074, closing the FMIA range. The next reading,
                // 075, already belongs to FMAL_01.
                return this.FloatListReading074;
            }
            set
            {
                this.FloatListReading074 = value;
            }
        }

        /// <summary>
        /// 25.23 FMAL 01 Das lokale Maximum innerhalb eines Rechteckfensters abfragen
        /// </summary>
        [ABCRPropertyAttributeCommunication("FMAL{0} {1},1", IsReadOnly = true, IsMeasResult = true, Order = 240, RuleRead = "PB:SlotEnabled01 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FMAL_01", "0|0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = MeldaTra.Reflection.Contracts.BCRMeasDataAcquisitionDepth.Long)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(MeldaTra.Reflection.Contracts.BCRMeasDataYChannelRelation.Overlay, new string[] {
                "PI:ChannelNumber01 IN (1)",
                "PI:ChannelNumber01 IN (2)"})]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("25.23 FMAL 01 Das lokale Maximum innerhalb eines Rechteckfensters abfragen")]
        public virtual float[] FMAL_01
        {
            // The local-maximum block starts again at slot 01 but continues the reading numbers.
            // FMAL slot n uses FloatListReading(074 + n), so slot 01 gives 075 and slot 10 gives
            // 084.
            get
            {
                // FloatListReading075 follows straight after FMIA_10's 074. Inserting a reading
                // between the blocks would shift every FMAL and FMIL mapping.
                return this.FloatListReading075;
            }
            // The FMAL setters follow the same rule as FMIA. They are gated by the matching
            // SlotEnabled flag and store the array unchanged.
            set
            {
                // Storing into 075 is seen by anything else reading FloatListReading075 from the
                // base class.
                this.FloatListReading075 = value;
            }
        }

        /// <summary>
        /// 25.23 FMAL 02 Das lokale Maximum innerhalb eines Rechteckfensters abfragen
        /// </summary>
        [ABCRPropertyAttributeCommunication("FMAL{0} {1},2", IsReadOnly = true, IsMeasResult = true, Order = 240, RuleRead = "PB:SlotEnabled02 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FMAL_02", "0|0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = MeldaTra.Reflection.Contracts.BCRMeasDataAcquisitionDepth.Long)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(MeldaTra.Reflection.Contracts.BCRMeasDataYChannelRelation.Overlay, new string[] {
                "PI:ChannelNumber02 IN (1)",
                "PI:ChannelNumber02 IN (2)"})]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("25.23 FMAL 02 Das lokale Maximum innerhalb eines Rechteckfensters abfragen")]
        public virtual float[] FMAL_02
        {
            // Slot 02 uses the SlotEnabled02 and ChannelNumber02 rules, the same pair as FMIL_02,
            // so both readings follow one slot's settings.
            get
            {
                // Slot 02 maps to FloatListReading076, which is 074 + 2.
                return this.FloatListReading076;
            }
            set
            {
                this.FloatListReading076 = value;
            }
        }

        /// <summary>
        /// 25.23 FMAL 03 Das lokale Maximum innerhalb eines Rechteckfensters abfragen
        /// </summary>
        [ABCRPropertyAttributeCommunication("FMAL{0} {1},3", IsReadOnly = true, IsMeasResult = true, Order = 240, RuleRead = "PB:SlotEnabled03 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FMAL_03", "0|0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = MeldaTra.Reflection.Contracts.BCRMeasDataAcquisitionDepth.Long)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(MeldaTra.Reflection.Contracts.BCRMeasDataYChannelRelation.Overlay, new string[] {
                "PI:ChannelNumber03 IN (1)",
                "PI:ChannelNumber03 IN (2)"})]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("25.23 FMAL 03 Das lokale Maximum innerhalb eines Rechteckfensters abfragen")]
        public virtual float[] FMAL_03
        {
            get
            {
                // Slot 03 maps to FloatListReading077.
                return this.FloatListReading077;
            }
            set
            {
                this.FloatListReading077 = value;
            }
        }

        /// <summary>
        /// 25.23 FMAL 04 Das lokale Maximum innerhalb eines Rechteckfensters abfragen
        /// </summary>
        [ABCRPropertyAttributeCommunication("FMAL{0} {1},4", IsReadOnly = true, IsMeasResult = true, Order = 240, RuleRead = "PB:SlotEnabled04 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FMAL_04", "0|0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = MeldaTra.Reflection.Contracts.BCRMeasDataAcquisitionDepth.Long)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(MeldaTra.Reflection.Contracts.BCRMeasDataYChannelRelation.Overlay, new string[] {
                "PI:ChannelNumber04 IN (1)",
                "PI:ChannelNumber04 IN (2)"})]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("25.23 FMAL 04 Das lokale Maximum innerhalb eines Rechteckfensters abfragen")]
        public virtual float[] FMAL_04
        {
            // FMAL_04 and FMIA_04 share SlotEnabled04 and ChannelNumber04. Disabling slot 04 stops
            // both readings together.
            get
            {
                // Slot 04 maps to FloatListReading078.
                return this.FloatListReading078;
            }
            set
            {
                this.FloatListReading078 = value;
            }
        }

        /// <summary>
        /// 25.23 FMAL 05 Das lokale Maximum innerhalb eines Rechteckfensters abfragen
        /// </summary>
        [ABCRPropertyAttributeCommunication("FMAL{0} {1},5", IsReadOnly = true, IsMeasResult = true, Order = 240, RuleRead = "PB:SlotEnabled05 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FMAL_05", "0|0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = MeldaTra.Reflection.Contracts.BCRMeasDataAcquisitionDepth.Long)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(MeldaTra.Reflection.Contracts.BCRMeasDataYChannelRelation.Overlay, new string[] {
                "PI:ChannelNumber05 IN (1)",
                "PI:ChannelNumber05 IN (2)"})]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("25.23 FMAL 05 Das lokale Maximum innerhalb eines Rechteckfensters abfragen")]
        public virtual float[] FMAL_05
        {
            get
            {
                // Slot 05 maps to FloatListReading079.
                return this.FloatListReading079;
            }
            set
            {
                this.FloatListReading079 = value;
            }
        }

        /// <summary>
        /// 25.23 FMAL 06 Das lokale Maximum innerhalb eines Rechteckfensters abfragen
        /// </summary>
        [ABCRPropertyAttributeCommunication("FMAL{0} {1},6", IsReadOnly = true, IsMeasResult = true, Order = 240, RuleRead = "PB:SlotEnabled06 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FMAL_06", "0|0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = MeldaTra.Reflection.Contracts.BCRMeasDataAcquisitionDepth.Long)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(MeldaTra.Reflection.Contracts.BCRMeasDataYChannelRelation.Overlay, new string[] {
                "PI:ChannelNumber06 IN (1)",
                "PI:ChannelNumber06 IN (2)"})]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("25.23 FMAL 06 Das lokale Maximum innerhalb eines Rechteckfensters abfragen")]
        public virtual float[] FMAL_06
        {
            get
            {
                // Slot 06 maps to FloatListReading080.
                return this.FloatListReading080;
            }
            set
            {
                this.FloatListReading080 = value;
            }
        }

        /// <summary>
        /// 25.23 FMAL 07 Das lokale Maximum innerhalb eines Rechteckfensters abfragen
        /// </summary>
        [ABCRPropertyAttributeCommunication("FMAL{0} {1},7", IsReadOnly = true, IsMeasResult = true, Order = 240, RuleRead = "PB:SlotEnabled07 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FMAL_07", "0|0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = MeldaTra.Reflection.Contracts.BCRMeasDataAcquisitionDepth.Long)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(MeldaTra.Reflection.Contracts.BCRMeasDataYChannelRelation.Overlay, new string[] {
                "PI:ChannelNumber07 IN (1)",
                "PI:ChannelNumber07 IN (2)"})]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("25.23 FMAL 07 Das lokale Maximum innerhalb eines Rechteckfensters abfragen")]
        public virtual float[] FMAL_07
        {
            get
            {
                // Slot 07 maps to FloatListReading081.
                return this.FloatListReading081;
            }
            set
            {
                this.FloatListReading081 = value;
            }
        }

        /// <summary>
        /// 25.23 FMAL 08 Das lokale Maximum innerhalb eines Rechteckfensters abfragen
        /// </summary>
        [ABCRPropertyAttributeCommunication("FMAL{0} {1},8", IsReadOnly = true, IsMeasResult = true, Order = 240, RuleRead = "PB:SlotEnabled08 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FMAL_08", "0|0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = MeldaTra.Reflection.Contracts.BCRMeasDataAcquisitionDepth.Long)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(MeldaTra.Reflection.Contracts.BCRMeasDataYChannelRelation.Overlay, new string[] {
                "PI:ChannelNumber08 IN (1)",
                "PI:ChannelNumber08 IN (2)"})]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("25.23 FMAL 08 Das lokale Maximum innerhalb eines Rechteckfensters abfragen")]
        public virtual float[] FMAL_08
        {
            get
            {
                // Slot 08 maps to FloatListReading082.
                return this.FloatListReading082;
            }
            set
            {
                this.FloatListReading082 = value;
            }
        }

        /// <summary>
        /// 25.23 FMAL 09 Das lokale Maximum innerhalb eines Rechteckfensters abfragen
        /// </summary>
        [ABCRPropertyAttributeCommunication("FMAL{0} {1},9", IsReadOnly = true, IsMeasResult = true, Order = 240, RuleRead = "PB:SlotEnabled09 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FMAL_09", "0|0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = MeldaTra.Reflection.Contracts.BCRMeasDataAcquisitionDepth.Long)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(MeldaTra.Reflection.Contracts.BCRMeasDataYChannelRelation.Overlay, new string[] {
                "PI:ChannelNumber09 IN (1)",
                "PI:ChannelNumber09 IN (2)"})]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("25.23 FMAL 09 Das lokale Maximum innerhalb eines Rechteckfensters abfragen")]
        public virtual float[] FMAL_09
        {
            get
            {
                // Slot 09 maps to FloatListReading083.
                return this.FloatListReading083;
            }
            set
            {
                this.FloatListReading083 = value;
            }
        }

        /// <summary>
        /// 25.23 FMAL 10 Das lokale Maximum innerhalb eines Rechteckfensters abfragen
        /// </summary>
        [ABCRPropertyAttributeCommunication("FMAL{0} {1},10", IsReadOnly = true, IsMeasResult = true, Order = 240, RuleRead = "PB:SlotEnabled10 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FMAL_10", "0|0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = MeldaTra.Reflection.Contracts.BCRMeasDataAcquisitionDepth.Long)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(MeldaTra.Reflection.Contracts.BCRMeasDataYChannelRelation.Overlay, new string[] {
                "PI:ChannelNumber10 IN (1)",
                "PI:ChannelNumber10 IN (2)"})]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("25.23 FMAL 10 Das lokale Maximum innerhalb eines Rechteckfensters abfragen")]
        public virtual float[] FMAL_10
        {
            // Every property here uses Order = 240. Their relative order when read is therefore
            // not fixed by this value.
            get
            {
                // Slot 10 maps to FloatListReading084, closing the FMAL range. FMIL_01 continues
                // at 085.
                return this.FloatListReading084;
            }
            set
            {
                this.FloatListReading084 = value;
            }
        }

        /// <summary>
        /// 25.24 FMIL 01 Das lokale Minimum innerhalb eines Rechteckfensters abfragen
        /// </summary>
        [ABCRPropertyAttributeCommunication("FMIL{0} {1},1", IsReadOnly = true, IsMeasResult = true, Order = 240, RuleRead = "PB:SlotEnabled01 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FMIL_01", "0|0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = MeldaTra.Reflection.Contracts.BCRMeasDataAcquisitionDepth.Long)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(MeldaTra.Reflection.Contracts.BCRMeasDataYChannelRelation.Overlay, new string[] {
                "PI:ChannelNumber01 IN (1)",
                "PI:ChannelNumber01 IN (2)"})]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("25.24 FMIL 01 Das lokale Minimum innerhalb eines Rechteckfensters abfragen")]
        public virtual float[] FMIL_01
        {
            // The local-minimum block again starts at slot 01. FMIL slot n uses
            // FloatListReading(084 + n), so slot 01 gives 085 and slot 02 gives 086.
            get
            {
                // FloatListReading085 follows straight after FMAL_10's 084.
                return this.FloatListReading085;
            }
            // The setter is read only while SlotEnabled01 is True, and ChannelNumber01 picks the
            // overlay channel, 1 or 2. These are the same rules as FMAL_01.
            set
            {
                // The array is stored as given and is shared through FloatListReading085.
                this.FloatListReading085 = value;
            }
        }

        /// <summary>
        /// 25.24 FMIL 02 Das lokale Minimum innerhalb eines Rechteckfensters abfragen
        /// </summary>
        [ABCRPropertyAttributeCommunication("FMIL{0} {1},2", IsReadOnly = true, IsMeasResult = true, Order = 240, RuleRead = "PB:SlotEnabled02 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FMIL_02", "0|0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = MeldaTra.Reflection.Contracts.BCRMeasDataAcquisitionDepth.Long)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(MeldaTra.Reflection.Contracts.BCRMeasDataYChannelRelation.Overlay, new string[] {
                "PI:ChannelNumber02 IN (1)",
                "PI:ChannelNumber02 IN (2)"})]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("25.24 FMIL 02 Das lokale Minimum innerhalb eines Rechteckfensters abfragen")]
        public virtual float[] FMIL_02
        {
            // This block stops at slot 02, so local-minimum readings exist only for slots 01 and
            // 02.
            get
            {
                // Slot 02 maps to FloatListReading086, the highest reading used here. Adding
                // FMIL_03 would need 087 to stay in sequence.
                return this.FloatListReading086;
            }
            set
            {
                // Storing here replaces the FMIL_02 reading for slot 02 as a whole, and no part of
                // the previous array is kept.
                this.FloatListReading086 = value;
            }
        }


    }
}
