using System;
using System.ComponentModel;
using MeldaTra.Reflection.Attribute.Propertys;
using MeldaTra.Reflection.Contracts;
using Int32 = System.Int32;
using MeldaTra.Parameters.Contracts;
using GALSAZA.Device.DC9307.Parameter.Program;

namespace GALSAZA.Device.DC9307.Meas
{
    public partial class DC9307MeasParameter : CBCPMeasParameterBase, IDC9307UnitModel
    {
        /// <summary>
        /// 25.20 FFLF 06 Fläche unter Kurve innerhalb eines Rechteckfensters bestimmen ein / aus
        /// </summary>
        [ABCRPropertyAttributeCommunication("FFLF{0} {1},6", Order = 238, RuleRead = "PB:SlotEnabled06 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FFLF_06", "False")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Block)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.EqualElementAxisY, "PI:ChannelNumber06 IN (1)", "PI:ChannelNumber06 IN (2)")]
        [Category("WINDOW")]
        [Description("25.20 FFLF 06 Fläche unter Kurve innerhalb eines Rechteckfensters bestimmen ein / aus")]
        public virtual bool FFLF_06
        {
            // The FFLF switches use Order 238 and the result queries use Order 240. When the
            // framework sorts by Order, the area switch for a window is therefore handled before
            // its results are read. Keep new switches below 240 to preserve that order.
            get { return FlagReading287; }
            // The value is stored straight into the shared flag slot FlagReading287 and is not
            // validated. Whatever reads that slot elsewhere sees this window's area switch.
            set { FlagReading287 = value; }
        }

        /// <summary>
        /// 25.20 FFLF 07 Fläche unter Kurve innerhalb eines Rechteckfensters bestimmen ein / aus
        /// </summary>
        [ABCRPropertyAttributeCommunication("FFLF{0} {1},7", Order = 238, RuleRead = "PB:SlotEnabled07 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FFLF_07", "False")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Block)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.EqualElementAxisY, "PI:ChannelNumber07 IN (1)", "PI:ChannelNumber07 IN (2)")]
        [Category("WINDOW")]
        [Description("25.20 FFLF 07 Fläche unter Kurve innerhalb eines Rechteckfensters bestimmen ein / aus")]
        public virtual bool FFLF_07
        {
            // FFLF_07 is backed by FlagReading288. The flag slots run 287 to 291 in window order
            // 06 to 10, unlike the FKNI float list slots.
            get { return FlagReading288; }
            set { FlagReading288 = value; }
        }

        /// <summary>
        /// 25.20 FFLF 08 Fläche unter Kurve innerhalb eines Rechteckfensters bestimmen ein / aus
        /// </summary>
        [ABCRPropertyAttributeCommunication("FFLF{0} {1},8", Order = 238, RuleRead = "PB:SlotEnabled08 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FFLF_08", "False")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Block)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.EqualElementAxisY, "PI:ChannelNumber08 IN (1)", "PI:ChannelNumber08 IN (2)")]
        [Category("WINDOW")]
        [Description("25.20 FFLF 08 Fläche unter Kurve innerhalb eines Rechteckfensters bestimmen ein / aus")]
        public virtual bool FFLF_08
        {
            // FFLF_08 is backed by FlagReading289. This is read only when SlotEnabled08 is true.
            get { return FlagReading289; }
            set { FlagReading289 = value; }
        }

        /// <summary>
        /// 25.20 FFLF 09 Fläche unter Kurve innerhalb eines Rechteckfensters bestimmen ein / aus
        /// </summary>
        [ABCRPropertyAttributeCommunication("FFLF{0} {1},9", Order = 238, RuleRead = "PB:SlotEnabled09 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FFLF_09", "False")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Block)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.EqualElementAxisY, "PI:ChannelNumber09 IN (1)", "PI:ChannelNumber09 IN (2)")]
        [Category("WINDOW")]
        [Description("25.20 FFLF 09 Fläche unter Kurve innerhalb eines Rechteckfensters bestimmen ein / aus")]
        public virtual bool FFLF_09
        {
            // FFLF_09 is backed by FlagReading290. The default saved under key FFLF_09 is "False",
            // so a window starts with area evaluation off.
            get { return FlagReading290; }
            set { FlagReading290 = value; }
        }

        /// <summary>
        /// 25.20 FFLF 10 Fläche unter Kurve innerhalb eines Rechteckfensters bestimmen ein / aus
        /// </summary>
        [ABCRPropertyAttributeCommunication("FFLF{0} {1},10", Order = 238, RuleRead = "PB:SlotEnabled10 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FFLF_10", "False")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Block)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.EqualElementAxisY, "PI:ChannelNumber10 IN (1)", "PI:ChannelNumber10 IN (2)")]
        [Category("WINDOW")]
        [Description("25.20 FFLF 10 Fläche unter Kurve innerhalb eines Rechteckfensters bestimmen ein / aus")]
        public virtual bool FFLF_10
        {
            // FFLF_10 is backed by FlagReading291. The channel conditions accept only channel 1 or
            // 2 for this window; any other channel number matches neither relation.
            get { return FlagReading291; }
            set { FlagReading291 = value; }
        }

        /// <summary>
        /// 25.25 FKNI 10 Der Knickpunkt innerhalb eines Rechteckfensters abfragen
        /// </summary>
        [ABCRPropertyAttributeCommunication("FKNI{0} {1},10", IsReadOnly = true, IsMeasResult = true, Order = 240, RuleRead = "PB:FKNF_10 IN (True)|PB:SlotEnabled10 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FKNI_10", "0|0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Block)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.EqualElementAxisY, "PI:ChannelNumber10 IN (1)", "PI:ChannelNumber10 IN (2)")]
        [Category("WINDOW")]
        [Description("25.25 FKNI 10 Der Knickpunkt innerhalb eines Rechteckfensters abfragen")]
        public virtual float[] FKNI_10
        {
            // FKNI_10 is backed by FloatListReading045, so the FKNI slot numbers do not follow the
            // window numbers. FKNI_02 uses 046, FKNI_01 uses 047, and window 08 uses 055. Do not
            // renumber a backing slot to match its window, because every property mapped onto the
            // old slot number would then read another window's values.
            get { return FloatListReading045; }
            set { FloatListReading045 = value; }
        }

        /// <summary>
        /// 25.25 FKNI 02 Der Knickpunkt innerhalb eines Rechteckfensters abfragen 
        /// </summary>
        [ABCRPropertyAttributeCommunication("FKNI{0} {1},2", IsReadOnly = true, IsMeasResult = true, Order = 240, RuleRead = "PB:FKNF_02 IN (True)|PB:SlotEnabled02 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FKNI_02", "0|0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Block)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.EqualElementAxisY, "PI:ChannelNumber02 IN (1)", "PI:ChannelNumber02 IN (2)")]
        [Category("WINDOW")]
        [Description("25.25 FKNI 02 Der Knickpunkt innerhalb eines Rechteckfensters abfragen")]
        public virtual float[] FKNI_02
        {
            // The saved default "0|0" holds two values separated by a pipe, while the FGRA
            // defaults hold a single "0". The float array for a knee point is therefore expected
            // to carry two entries, and a saved value with a different count has to fit whatever
            // parses this key.
            get { return FloatListReading046; }
            set { FloatListReading046 = value; }
        }

        /// <summary>
        /// 25.25 FKNI 01 Der Knickpunkt innerhalb eines Rechteckfensters abfragen 
        /// </summary>
        [ABCRPropertyAttributeCommunication("FKNI{0} {1},1", IsReadOnly = true, IsMeasResult = true, Order = 240, RuleRead = "PB:FKNF_01 IN (True)|PB:SlotEnabled01 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FKNI_01", "0|0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Block)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.EqualElementAxisY, "PI:ChannelNumber01 IN (1)", "PI:ChannelNumber01 IN (2)")]
        [Category("WINDOW")]
        [Description("25.25 FKNI 01 Der Knickpunkt innerhalb eines Rechteckfensters abfragen")]
        public virtual float[] FKNI_01
        {
            // The read condition names two clauses joined by "|": FKNF_01 and SlotEnabled01. Both
            // refer to window 01. If this window is copied to another number, both clauses, the
            // command suffix, the settings key and the channel conditions must all change
            // together.
            get { return FloatListReading047; }
            set { FloatListReading047 = value; }
        }

        /// <summary>
        /// 25.25 FKNI 03 Der Knickpunkt innerhalb eines Rechteckfensters abfragen 
        /// </summary>
        [ABCRPropertyAttributeCommunication("FKNI{0} {1},3", IsReadOnly = true, IsMeasResult = true, Order = 240, RuleRead = "PB:FKNF_03 IN (True)|PB:SlotEnabled03 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FKNI_03", "0|0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Block)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.EqualElementAxisY, "PI:ChannelNumber03 IN (1)", "PI:ChannelNumber03 IN (2)")]
        [Category("WINDOW")]
        [Description("25.25 FKNI 03 Der Knickpunkt innerhalb eines Rechteckfensters abfragen")]
        public virtual float[] FKNI_03
        {
            // FKNI_03 is backed by FloatListReading048. The entry is read-only toward the
            // instrument and marked as a measurement result, so the setter only fills the slot
            // from a read-out or from saved settings.
            get { return FloatListReading048; }
            set { FloatListReading048 = value; }
        }

        /// <summary>
        /// 25.25 FKNI 04 Der Knickpunkt innerhalb eines Rechteckfensters abfragen 
        /// </summary>
        [ABCRPropertyAttributeCommunication("FKNI{0} {1},4", IsReadOnly = true, IsMeasResult = true, Order = 240, RuleRead = "PB:FKNF_04 IN (True)|PB:SlotEnabled04 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FKNI_04", "0|0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Block)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.EqualElementAxisY, "PI:ChannelNumber04 IN (1)", "PI:ChannelNumber04 IN (2)")]
        [Category("WINDOW")]
        [Description("25.25 FKNI 04 Der Knickpunkt innerhalb eines Rechteckfensters abfragen")]
        public virtual float[] FKNI_04
        {
            // FKNI_04 is backed by FloatListReading049. It is read per block, as set by the
            // acquisition depth attribute.
            get { return FloatListReading049; }
            set { FloatListReading049 = value; }
        }

        /// <summary>
        /// 25.25 FKNI 05 Der Knickpunkt innerhalb eines Rechteckfensters abfragen 
        /// </summary>
        [ABCRPropertyAttributeCommunication("FKNI{0} {1},5", IsReadOnly = true, IsMeasResult = true, Order = 240, RuleRead = "PB:FKNF_05 IN (True)|PB:SlotEnabled05 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FKNI_05", "0|0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Block)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.EqualElementAxisY, "PI:ChannelNumber05 IN (1)", "PI:ChannelNumber05 IN (2)")]
        [Category("WINDOW")]
        [Description("25.25 FKNI 05 Der Knickpunkt innerhalb eines Rechteckfensters abfragen")]
        public virtual float[] FKNI_05
        {
            // FKNI_05 is backed by FloatListReading050. It is read only under FKNF_05 and
            // SlotEnabled05.
            get { return FloatListReading050; }
            set { FloatListReading050 = value; }
        }

        /// <summary>
        /// 25.25 FKNI 06 Der Knickpunkt innerhalb eines Rechteckfensters abfragen 
        /// </summary>
        [ABCRPropertyAttributeCommunication("FKNI{0} {1},6", IsReadOnly = true, IsMeasResult = true, Order = 240, RuleRead = "PB:FKNF_06 IN (True)|PB:SlotEnabled06 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FKNI_06", "0|0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Block)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.EqualElementAxisY, "PI:ChannelNumber06 IN (1)", "PI:ChannelNumber06 IN (2)")]
        [Category("WINDOW")]
        [Description("25.25 FKNI 06 Der Knickpunkt innerhalb eines Rechteckfensters abfragen")]
        public virtual float[] FKNI_06
        {
            // FKNI_06 is backed by FloatListReading051.
            get { return FloatListReading051; }
            set { FloatListReading051 = value; }
        }

        /// <summary>
        /// 25.25 FKNI 07 Der Knickpunkt innerhalb eines Rechteckfensters abfragen 
        /// </summary>
        [ABCRPropertyAttributeCommunication("FKNI{0} {1},7", IsReadOnly = true, IsMeasResult = true, Order = 240, RuleRead = "PB:FKNF_07 IN (True)|PB:SlotEnabled07 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FKNI_07", "0|0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Block)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.EqualElementAxisY, "PI:ChannelNumber07 IN (1)", "PI:ChannelNumber07 IN (2)")]
        [Category("WINDOW")]
        [Description("25.25 FKNI 07 Der Knickpunkt innerhalb eines Rechteckfensters abfragen")]
        public virtual float[] FKNI_07
        {
            // FKNI_07 is backed by FloatListReading052.
            get { return FloatListReading052; }
            set { FloatListReading052 = value; }
        }

        /// <summary>
        /// 25.25 FKNI 09 Der Knickpunkt innerhalb eines Rechteckfensters abfragen 
        /// </summary>
        [ABCRPropertyAttributeCommunication("FKNI{0} {1},9", IsReadOnly = true, IsMeasResult = true, Order = 240, RuleRead = "PB:FKNF_09 IN (True)|PB:SlotEnabled09 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FKNI_09", "0|0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Block)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.EqualElementAxisY, "PI:ChannelNumber09 IN (1)", "PI:ChannelNumber09 IN (2)")]
        [Category("WINDOW")]
        [Description("25.25 FKNI 09 Der Knickpunkt innerhalb eines Rechteckfensters abfragen")]
        public virtual float[] FKNI_09
        {
            // The command template ends in ",9" as a fixed window index. Only {0} and {1} are
            // filled in when the command is sent, so the window number here must match the 09 in
            // the property name, the settings key and the read condition.
            get { return FloatListReading053; }
            set { FloatListReading053 = value; }
        }

        /// <summary>
        /// 25.21 FMAA 01 Das absolute Maximum innerhalb eines Rechteckfensters abfragen 
        /// </summary>
        [ABCRPropertyAttributeCommunication("FMAA{0} {1},1", IsReadOnly = true, IsMeasResult = true, Order = 240, RuleRead = "PB:SlotEnabled01 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FMAA_01", "0|0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Block)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.EqualElementAxisY, "PI:ChannelNumber01 IN (1)", "PI:ChannelNumber01 IN (2)")]
        [Category("WINDOW")]
        [Description("25.21 FMAA 01 Das absolute Maximum innerhalb eines Rechteckfensters abfragen")]
        public virtual float[] FMAA_01
        {
            // FMAA_01 sits between FKNI_09 (053) and FKNI_08 (055) on FloatListReading054. Any new
            // FMAA window must take a slot that no property in this partial class or its other
            // parts already uses.
            get { return FloatListReading054; }
            // FMAA_01's read condition has only the SlotEnabled01 clause and no per-function
            // switch like FKNF or FGRF. The maximum is therefore read whenever window 01 is
            // enabled.
            set { FloatListReading054 = value; }
        }

        /// <summary>
        /// 25.25 FKNI 08 Der Knickpunkt innerhalb eines Rechteckfensters abfragen 
        /// </summary>
        [ABCRPropertyAttributeCommunication("FKNI{0} {1},8", IsReadOnly = true, IsMeasResult = true, Order = 240, RuleRead = "PB:FKNF_08 IN (True)|PB:SlotEnabled08 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FKNI_08", "0|0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Block)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.EqualElementAxisY, "PI:ChannelNumber08 IN (1)", "PI:ChannelNumber08 IN (2)")]
        [Category("WINDOW")]
        [Description("25.25 FKNI 08 Der Knickpunkt innerhalb eines Rechteckfensters abfragen")]
        public virtual float[] FKNI_08
        {
            // FKNI_08 is backed by FloatListReading055, which comes after FMAA_01's 054 rather
            // than next to FKNI_09's 053.
            get { return FloatListReading055; }
            set { FloatListReading055 = value; }
        }

        /// <summary>
        /// 25.26 FGRA 08 Gradient innerhalb eines Rechteckfensters abfragen
        /// </summary>
        [ABCRPropertyAttributeCommunication("FGRA{0} {1},8", IsReadOnly = true, IsMeasResult = true, Order = 240, RuleRead = "PB:FGRF_08 IN (True)|PB:SlotEnabled08 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FGRA_08", "0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Block)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.EqualElementAxisY, "PI:ChannelNumber08 IN (1)", "PI:ChannelNumber08 IN (2)")]
        [Category("WINDOW")]
        [Description("25.26 FGRA 08 Gradient innerhalb eines Rechteckfensters abfragen")]
        public virtual float FGRA_08
        {
            // FGRA_08 is backed by FloatReading214. The gradient is a single float, unlike the
            // knee point and maximum, which are two-value arrays. The FGRA slots are also out of
            // window order: 08 uses 214, 01 uses 215 and 09 uses 216.
            get { return FloatReading214; }
            set { FloatReading214 = value; }
        }

        /// <summary>
        /// 25.26 FGRA 01 Gradient innerhalb eines Rechteckfensters abfragen 
        /// </summary>
        [ABCRPropertyAttributeCommunication("FGRA{0} {1},1", IsReadOnly = true, IsMeasResult = true, Order = 240, RuleRead = "PB:FGRF_01 IN (True)|PB:SlotEnabled01 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FGRA_01", "0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Block)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.EqualElementAxisY, "PI:ChannelNumber01 IN (1)", "PI:ChannelNumber01 IN (2)")]
        [Category("WINDOW")]
        [Description("25.26 FGRA 01 Gradient innerhalb eines Rechteckfensters abfragen")]
        public virtual float FGRA_01
        {
            // FGRA_01 is backed by FloatReading215. It is read under FGRF_01 and SlotEnabled01,
            // the same pattern FKNI uses with FKNF.
            get { return FloatReading215; }
            set { FloatReading215 = value; }
        }

        /// <summary>
        /// 25.26 FGRA 09 Gradient innerhalb eines Rechteckfensters abfragen
        /// </summary>
        [ABCRPropertyAttributeCommunication("FGRA{0} {1},9", IsReadOnly = true, IsMeasResult = true, Order = 240, RuleRead = "PB:FGRF_09 IN (True)|PB:SlotEnabled09 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FGRA_09", "0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Block)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.EqualElementAxisY, "PI:ChannelNumber09 IN (1)", "PI:ChannelNumber09 IN (2)")]
        [Category("WINDOW")]
        [Description("25.26 FGRA 09 Gradient innerhalb eines Rechteckfensters abfragen")]
        public virtual float FGRA_09
        {
            // FGRA_09 is backed by FloatReading216. The settings key FGRA_09 in section WINDOW
            // must stay unchanged, or previously saved values will no longer load into this
            // property.
            get { return FloatReading216; }
            set { FloatReading216 = value; }
        }
    }
}
