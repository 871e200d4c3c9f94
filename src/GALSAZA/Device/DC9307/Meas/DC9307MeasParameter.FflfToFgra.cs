/*
 * Declares per-window settings and results for a rectangular-window evaluation, with one property
 * per window number, as part of a larger partial class. The FFLF booleans switch the
 * area-under-curve evaluation of a window on or off. The FKNI, FMAA and FGRA properties hold
 * values read back for a window. Every accessor only reads or writes its backing field, and the
 * behaviour is declared in the attributes: command template, read rule, settings section, key and
 * default, block-wise acquisition, and a channel 1 or 2 relation. For each property, the window
 * number must agree across the name, key, command suffix and rule names.
 */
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
            // FFLF_06 uses the template "FFLF{0} {1},6". The two placeholders are filled by the
            // code that issues the command, and the trailing 6 is the window number. That number
            // must match the property suffix, the settings key FFLF_06, and the names
            // SlotEnabled06 and ChannelNumber06 in its rules.
            get { return _FFLF_06; }
            // The value is stored straight into _FFLF_06 and is not validated.
            set { _FFLF_06 = value; }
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
            // All five FFLF switches share Order 238, and every result property in this part
            // shares 240. The value therefore separates switches from results but gives no order
            // among the windows themselves.
            get { return _FFLF_07; }
            // The setter accepts either bool. Setting the switch changes only the stored value;
            // nothing in this accessor sends it to the instrument.
            set { _FFLF_07 = value; }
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
            // FFLF_08 is read only when SlotEnabled08 is true.
            get { return _FFLF_08; }
            // The property is virtual, so a derived class can override this plain store; the
            // switches in this part add no logic of their own.
            set { _FFLF_08 = value; }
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
            // The default saved under key FFLF_09 is "False", so a window starts with area evaluation
            // off.
            get { return _FFLF_09; }
            // Windows 06 to 10 are the FFLF switches declared here, and each follows the same
            // pattern. Adding a window means changing every numbered name in its attributes
            // together.
            set { _FFLF_09 = value; }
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
            // The channel conditions of FFLF_10 accept only channel 1 or 2 for this window; any other
            // channel number matches neither relation.
            get { return _FFLF_10; }
            // The two strings in the channel relation use the same "name IN (values)" form as
            // RuleRead. PI prefixes channel numbers and PB prefixes boolean names such as
            // SlotEnabled10.
            set { _FFLF_10 = value; }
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
            // FKNI_10 comes first among the knee-point properties although its window number is
            // highest. All FKNI entries share Order 240, so their position in the file carries no
            // ordering from the attributes.
            get { return _FKNI_10; }
            // The setter stores the array reference as given, so null or an array of any length is
            // accepted. The saved default "0|0" holds two values.
            set { _FKNI_10 = value; }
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
            // The getter returns the stored array itself, not a copy, so a caller that writes into
            // it changes the value this object holds.
            get { return _FKNI_02; }
            // RuleRead for FKNI_02 names two properties, FKNF_02 and SlotEnabled02, separated by
            // "|". These names are plain text that the compiler does not check, so renaming either
            // property leaves the rule pointing at a name that no longer matches.
            set { _FKNI_02 = value; }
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
            get { return _FKNI_01; }
            // Three results are declared here for window 01: knee point, absolute maximum and
            // gradient. All three name SlotEnabled01 in their read rule and ChannelNumber01 in
            // their channel relation.
            set { _FKNI_01 = value; }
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
            // FKNI_03 is read-only toward the instrument and marked as a measurement result, so the
            // setter only fills the value from a read-out or from saved settings.
            get { return _FKNI_03; }
            // Assigning a new array replaces the reference, so an array handed out earlier by the
            // getter keeps its old contents.
            set { _FKNI_03 = value; }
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
            // FKNI_04 is read per block, as set by the acquisition depth attribute.
            get { return _FKNI_04; }
            set { _FKNI_04 = value; }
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
            // FKNI_05 is read only under FKNF_05 and SlotEnabled05.
            get { return _FKNI_05; }
            // The knee-point and gradient rules pair an evaluation flag with the slot flag for the
            // same window number. A rule that named another window's flag would still compile.
            set { _FKNI_05 = value; }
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
            // Windows 01 to 10 each have a knee-point property here. They differ only in the
            // number carried by the name, command suffix, settings key and rule names.
            get { return _FKNI_06; }
            set { _FKNI_06 = value; }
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
            // FKNI_07 and FFLF_07 test the same ChannelNumber07 conditions, so a window's switch
            // and its results relate to the same channel setting.
            get { return _FKNI_07; }
            set { _FKNI_07 = value; }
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
            get { return _FKNI_09; }
            // The FKNI template differs from the FFLF switch only in its prefix: the same two
            // placeholders come first and the window number last.
            set { _FKNI_09 = value; }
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
            // FMAA_01 has no evaluation flag of its own; its RuleRead tests only SlotEnabled01.
            // The knee point and gradient for window 01 additionally test FKNF_01 or FGRF_01, so
            // the maximum depends on the slot flag alone.
            get { return _FMAA_01; }
            // FMAA_01 is the only absolute-maximum property in this part. It shares the float[]
            // type and the two-value default "0|0" with the knee-point results.
            set { _FMAA_01 = value; }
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
            get { return _FKNI_08; }
            // The placeholders in "FKNI{0} {1},8" are formatted by the code that issues the
            // command, so this accessor never sees the resulting text.
            set { _FKNI_08 = value; }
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
            // The gradient FGRA_08 is a single float, unlike the knee point and maximum, which are
            // two-value arrays.
            get { return _FGRA_08; }
            // As a float value type the gradient cannot be null, and its saved default is the
            // single value "0".
            set { _FGRA_08 = value; }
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
            // FGRA_01 is read under FGRF_01 and SlotEnabled01, the same pattern FKNI uses with FKNF.
            get { return _FGRA_01; }
            // Gradients are declared in this part only for windows 01, 08 and 09, each with Order
            // 240 like the other results.
            set { _FGRA_01 = value; }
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
            // The settings key FGRA_09 in section WINDOW must stay unchanged, or previously saved
            // values will no longer load into this property.
            get { return _FGRA_09; }
            // The setter keeps any float it receives, NaN and infinities included, since no range
            // check is made here.
            set { _FGRA_09 = value; }
        }
    }
}
