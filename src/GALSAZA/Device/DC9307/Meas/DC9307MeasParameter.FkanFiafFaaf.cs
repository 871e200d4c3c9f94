/*
 * Holds the measurement-window settings of the DC9307 parameter class: a channel selector for each
 * of windows 6 to 10, an FIAF on/off flag for each of windows 1 to 10 and an FAAF flag for each of
 * windows 1 to 5. Each property carries attributes that together describe it: a device command
 * template with a fixed window suffix, a read rule naming that window's SlotEnabled flag, a
 * serialize key and default under WINDOW, a Final acquisition depth and a Y-channel relation
 * naming that window's ChannelNumber property. Getters only return a backing field. Setters store
 * the value first and then pass a MethodExecutionArgs for this instance to that property's own
 * cached PostSharp behavior's OnSuccess, so the hook always sees the new value. No setter
 * validates or compares, so every assignment runs the hook, even one of an unchanged value.
 */
using MeldaTra.Reflection.Attribute.Propertys;
using GALSAZA.Device.DC9307.Parameter.Program;
using PostSharp.Aspects;
using System.ComponentModel;

namespace GALSAZA.Device.DC9307.Meas
{
    public partial class DC9307MeasParameter : MeldaTra.Parameters.Contracts.CBCPMeasParameterBase, IDC9307UnitModel
    {
        /// <summary>
        /// Window 6 channel selector. The command template has two placeholders that are filled
        /// elsewhere and a literal suffix ,6 that fixes the window. The read rule names
        /// SlotEnabled06, so reading this value depends on that slot. The serialize key is FKAN_06
        /// in section WINDOW with default 1, plus a separate default of 0 under
        /// DefValueNotReadFromDevice. The channel relation refers to this property itself, with one
        /// condition for the value 1 and one for the value 2. The description asks which Y channel
        /// is evaluated for a rectangle window.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FKAN{0} {1},6", Order = 240, RuleRead = "PB:SlotEnabled06 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FKAN_06", "1", DefValueNotReadFromDevice = "0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = MeldaTra.Reflection.Contracts.BCRMeasDataAcquisitionDepth.Final)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(MeldaTra.Reflection.Contracts.BCRMeasDataYChannelRelation.YRequires1, "PI:ChannelNumber06 IN (1)", "PI:ChannelNumber06 IN (2)")]
        [Category("WINDOW")]
        [Description("25.10 FKAN 06 Welcher Y Kanal wird bewertet für ein Rechteckfenster einstellen")]
        public virtual int ChannelNumber06
        {
        // Only reads the field, so reading a value never runs the behavior hook and never touches
        // the device.
        get
        {
            return this._ChannelNumber06;
        }
        set
        {
            // The args are built from this instance and a null argument list, so the hook is not
            // given the old value. It has only the instance and has to read the current value from
            // the property.
            MethodExecutionArgs args = new MethodExecutionArgs(this, null);
            // The store comes before the hook, so any handler that reads ChannelNumber06 sees the
            // new value. Any int is stored unchanged, for example 0, 3 or -1, because nothing here
            // limits the range to the 1 and 2 named in the channel relation.
            this._ChannelNumber06 = value;
            // Runs OnSuccess of this setter's own cached behavior. Each property in this file
            // calls a different behavior, 906 through 925 in declaration order, so a copied setter
            // has to point at a different one. The call happens on every assignment, including one
            // that leaves the value as it was.
            PostSharp.ImplementationDetails_c7d704ea.BehaviorCache.NotifyBehavior906.OnSuccess(args);
        }
        }

        /// <summary>
        /// Window 7 selector, built the same way as window 6 with suffix ,7, read rule
        /// SlotEnabled07 and key FKAN_07. Keeping these three indices equal is what binds the
        /// command, the read condition and the stored key to the same window.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FKAN{0} {1},7", Order = 240, RuleRead = "PB:SlotEnabled07 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FKAN_07", "1", DefValueNotReadFromDevice = "0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = MeldaTra.Reflection.Contracts.BCRMeasDataAcquisitionDepth.Final)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(MeldaTra.Reflection.Contracts.BCRMeasDataYChannelRelation.YRequires1, "PI:ChannelNumber07 IN (1)", "PI:ChannelNumber07 IN (2)")]
        [Category("WINDOW")]
        [Description("25.10 FKAN 07 Welcher Y Kanal wird bewertet für ein Rechteckfenster einstellen")]
        public virtual int ChannelNumber07
        {
        get
        {
            return this._ChannelNumber07;
        }
        set
        {
            MethodExecutionArgs args = new MethodExecutionArgs(this, null);
            this._ChannelNumber07 = value;
            // Same sequence as window 6: assign the field, then call OnSuccess on this property's
            // own behavior.
            PostSharp.ImplementationDetails_c7d704ea.BehaviorCache.NotifyBehavior907.OnSuccess(args);
        }
        }

        /// <summary>
        /// Window 8 selector. Its suffix ,8, slot SlotEnabled08 and key FKAN_08 agree, and like the
        /// other selectors its serialize default is 1, with 0 under DefValueNotReadFromDevice.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FKAN{0} {1},8", Order = 240, RuleRead = "PB:SlotEnabled08 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FKAN_08", "1", DefValueNotReadFromDevice = "0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = MeldaTra.Reflection.Contracts.BCRMeasDataAcquisitionDepth.Final)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(MeldaTra.Reflection.Contracts.BCRMeasDataYChannelRelation.YRequires1, "PI:ChannelNumber08 IN (1)", "PI:ChannelNumber08 IN (2)")]
        [Category("WINDOW")]
        [Description("25.10 FKAN 08 Welcher Y Kanal wird bewertet für ein Rechteckfenster einstellen")]
        public virtual int ChannelNumber08
        {
        get
        {
            return this._ChannelNumber08;
        }
        set
        {
            MethodExecutionArgs args = new MethodExecutionArgs(this, null);
            this._ChannelNumber08 = value;
            PostSharp.ImplementationDetails_c7d704ea.BehaviorCache.NotifyBehavior908.OnSuccess(args);
        }
        }

        /// <summary>
        /// Window 9 selector. The names and the key use the two-digit form 09, while the command
        /// suffix is the plain ,9.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FKAN{0} {1},9", Order = 240, RuleRead = "PB:SlotEnabled09 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FKAN_09", "1", DefValueNotReadFromDevice = "0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = MeldaTra.Reflection.Contracts.BCRMeasDataAcquisitionDepth.Final)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(MeldaTra.Reflection.Contracts.BCRMeasDataYChannelRelation.YRequires1, "PI:ChannelNumber09 IN (1)", "PI:ChannelNumber09 IN (2)")]
        [Category("WINDOW")]
        [Description("25.10 FKAN 09 Welcher Y Kanal wird bewertet für ein Rechteckfenster einstellen")]
        public virtual int ChannelNumber09
        {
        get
        {
            return this._ChannelNumber09;
        }
        set
        {
            MethodExecutionArgs args = new MethodExecutionArgs(this, null);
            this._ChannelNumber09 = value;
            PostSharp.ImplementationDetails_c7d704ea.BehaviorCache.NotifyBehavior909.OnSuccess(args);
        }
        }

        /// <summary>
        /// Window 10 selector. Here the suffix ,10 and the two-digit names coincide, whereas
        /// windows 6 to 9 write a leading zero in names and keys (06) but not in the suffix (,6).
        /// </summary>
        [ABCRPropertyAttributeCommunication("FKAN{0} {1},10", Order = 240, RuleRead = "PB:SlotEnabled10 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FKAN_10", "1", DefValueNotReadFromDevice = "0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = MeldaTra.Reflection.Contracts.BCRMeasDataAcquisitionDepth.Final)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(MeldaTra.Reflection.Contracts.BCRMeasDataYChannelRelation.YRequires1, "PI:ChannelNumber10 IN (1)", "PI:ChannelNumber10 IN (2)")]
        [Category("WINDOW")]
        [Description("25.10 FKAN 10 Welcher Y Kanal wird bewertet für ein Rechteckfenster einstellen")]
        public virtual int ChannelNumber10
        {
        get
        {
            return this._ChannelNumber10;
        }
        set
        {
            MethodExecutionArgs args = new MethodExecutionArgs(this, null);
            this._ChannelNumber10 = value;
            PostSharp.ImplementationDetails_c7d704ea.BehaviorCache.NotifyBehavior910.OnSuccess(args);
        }
        }

        /// <summary>
        /// Window 1 FIAF flag. It is a bool with serialize default False and, unlike the selectors,
        /// no DefValueNotReadFromDevice entry. The read rule names SlotEnabled01, and the channel
        /// relation names ChannelNumber01, which ties this flag to the selector of the same window.
        /// The description says it switches finding the absolute maximum within a rectangle window
        /// on or off.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FIAF{0} {1},1", Order = 240, RuleRead = "PB:SlotEnabled01 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FIAF_01", "False")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = MeldaTra.Reflection.Contracts.BCRMeasDataAcquisitionDepth.Final)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(MeldaTra.Reflection.Contracts.BCRMeasDataYChannelRelation.YRequires1, "PI:ChannelNumber01 IN (1)", "PI:ChannelNumber01 IN (2)")]
        [Category("WINDOW")]
        [Description("25.13 FIAF 01 Absolutes Maximum innerhalb eines Rechteckfenster bestimmen; ein / aus")]
        public virtual bool FIAF_01
        {
        get
        {
            return this._FIAF_01;
        }
        set
        {
            MethodExecutionArgs args = new MethodExecutionArgs(this, null);
            this._FIAF_01 = value;
            // Same order as for the selectors: store, then hook. Setting true twice in a row runs
            // OnSuccess twice.
            PostSharp.ImplementationDetails_c7d704ea.BehaviorCache.NotifyBehavior911.OnSuccess(args);
        }
        }

        /// <summary>
        /// Declared before FIAF_02, yet every window marker here says window 3: suffix ,3,
        /// SlotEnabled03, key FIAF_03 and ChannelNumber03. A property's window comes from these
        /// attributes, not from where it is declared.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FIAF{0} {1},3", Order = 240, RuleRead = "PB:SlotEnabled03 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FIAF_03", "False")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = MeldaTra.Reflection.Contracts.BCRMeasDataAcquisitionDepth.Final)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(MeldaTra.Reflection.Contracts.BCRMeasDataYChannelRelation.YRequires1, "PI:ChannelNumber03 IN (1)", "PI:ChannelNumber03 IN (2)")]
        [Category("WINDOW")]
        [Description("25.13 FIAF 03 Absolutes Maximum innerhalb eines Rechteckfenster bestimmen; ein / aus")]
        public virtual bool FIAF_03
        {
        get
        {
            return this._FIAF_03;
        }
        set
        {
            MethodExecutionArgs args = new MethodExecutionArgs(this, null);
            this._FIAF_03 = value;
            PostSharp.ImplementationDetails_c7d704ea.BehaviorCache.NotifyBehavior912.OnSuccess(args);
        }
        }

        /// <summary>
        /// Window 2 flag. Like every property in this file it has Order = 240, so the Order value
        /// does not separate any of them from one another.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FIAF{0} {1},2", Order = 240, RuleRead = "PB:SlotEnabled02 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FIAF_02", "False")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = MeldaTra.Reflection.Contracts.BCRMeasDataAcquisitionDepth.Final)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(MeldaTra.Reflection.Contracts.BCRMeasDataYChannelRelation.YRequires1, "PI:ChannelNumber02 IN (1)", "PI:ChannelNumber02 IN (2)")]
        [Category("WINDOW")]
        [Description("25.13 FIAF 02 Absolutes Maximum innerhalb eines Rechteckfenster bestimmen; ein / aus")]
        public virtual bool FIAF_02
        {
        get
        {
            return this._FIAF_02;
        }
        set
        {
            MethodExecutionArgs args = new MethodExecutionArgs(this, null);
            this._FIAF_02 = value;
            PostSharp.ImplementationDetails_c7d704ea.BehaviorCache.NotifyBehavior913.OnSuccess(args);
        }
        }

        /// <summary>
        /// FAAF group, window 1. It shares its slot rule and channel relation with FIAF_01 but has
        /// its own command, serialize key and backing field.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FAAF{0} {1},1", Order = 240, RuleRead = "PB:SlotEnabled01 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FAAF_01", "False")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = MeldaTra.Reflection.Contracts.BCRMeasDataAcquisitionDepth.Final)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(MeldaTra.Reflection.Contracts.BCRMeasDataYChannelRelation.YRequires1, "PI:ChannelNumber01 IN (1)", "PI:ChannelNumber01 IN (2)")]
        [Category("WINDOW")]
        [Description("25.13 FAAF 01 Absolutes Maximum innerhalb eines Rechteckfenster bestimmen; ein / aus")]
        public virtual bool FAAF_01
        {
        // Backing field only; the read rule and the channel relation come from the attributes
        // above.
        get
        {
            return this._FAAF_01;
        }
        set
        {
            MethodExecutionArgs args = new MethodExecutionArgs(this, null);
            this._FAAF_01 = value;
            // FAAF_01 calls a different behavior from FIAF_01, so the two window 1 flags each run
            // their own hook.
            PostSharp.ImplementationDetails_c7d704ea.BehaviorCache.NotifyBehavior914.OnSuccess(args);
        }
        }

        /// <summary>
        /// Window 10. The FIAF properties from here run from window 10 down to 4.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FIAF{0} {1},10", Order = 240, RuleRead = "PB:SlotEnabled10 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FIAF_10", "False")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = MeldaTra.Reflection.Contracts.BCRMeasDataAcquisitionDepth.Final)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(MeldaTra.Reflection.Contracts.BCRMeasDataYChannelRelation.YRequires1, "PI:ChannelNumber10 IN (1)", "PI:ChannelNumber10 IN (2)")]
        [Category("WINDOW")]
        [Description("25.13 FIAF 10 Absolutes Maximum innerhalb eines Rechteckfenster bestimmen; ein / aus")]
        public virtual bool FIAF_10
        {
        get
        {
            return this._FIAF_10;
        }
        set
        {
            MethodExecutionArgs args = new MethodExecutionArgs(this, null);
            this._FIAF_10 = value;
            // Stores first and then runs the hook, the same order as all other setters here.
            PostSharp.ImplementationDetails_c7d704ea.BehaviorCache.NotifyBehavior915.OnSuccess(args);
        }
        }

        /// <summary>
        /// Window 9 FIAF flag. Its channel relation names ChannelNumber09, the selector declared
        /// above with suffix ,9 and slot SlotEnabled09, so the two share both the slot rule and the
        /// channel property.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FIAF{0} {1},9", Order = 240, RuleRead = "PB:SlotEnabled09 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FIAF_09", "False")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = MeldaTra.Reflection.Contracts.BCRMeasDataAcquisitionDepth.Final)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(MeldaTra.Reflection.Contracts.BCRMeasDataYChannelRelation.YRequires1, "PI:ChannelNumber09 IN (1)", "PI:ChannelNumber09 IN (2)")]
        [Category("WINDOW")]
        [Description("25.13 FIAF 09 Absolutes Maximum innerhalb eines Rechteckfenster bestimmen; ein / aus")]
        public virtual bool FIAF_09
        {
        get
        {
            return this._FIAF_09;
        }
        set
        {
            MethodExecutionArgs args = new MethodExecutionArgs(this, null);
            this._FIAF_09 = value;
            PostSharp.ImplementationDetails_c7d704ea.BehaviorCache.NotifyBehavior916.OnSuccess(args);
        }
        }

        /// <summary>
        /// Window 8 FIAF flag. It is linked through ChannelNumber08 and SlotEnabled08 to the window
        /// 8 selector above.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FIAF{0} {1},8", Order = 240, RuleRead = "PB:SlotEnabled08 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FIAF_08", "False")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = MeldaTra.Reflection.Contracts.BCRMeasDataAcquisitionDepth.Final)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(MeldaTra.Reflection.Contracts.BCRMeasDataYChannelRelation.YRequires1, "PI:ChannelNumber08 IN (1)", "PI:ChannelNumber08 IN (2)")]
        [Category("WINDOW")]
        [Description("25.13 FIAF 08 Absolutes Maximum innerhalb eines Rechteckfenster bestimmen; ein / aus")]
        public virtual bool FIAF_08
        {
        get
        {
            return this._FIAF_08;
        }
        set
        {
            MethodExecutionArgs args = new MethodExecutionArgs(this, null);
            this._FIAF_08 = value;
            PostSharp.ImplementationDetails_c7d704ea.BehaviorCache.NotifyBehavior917.OnSuccess(args);
        }
        }

        /// <summary>
        /// Window 7 FIAF flag. It is linked through ChannelNumber07 and SlotEnabled07 to the window
        /// 7 selector above.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FIAF{0} {1},7", Order = 240, RuleRead = "PB:SlotEnabled07 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FIAF_07", "False")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = MeldaTra.Reflection.Contracts.BCRMeasDataAcquisitionDepth.Final)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(MeldaTra.Reflection.Contracts.BCRMeasDataYChannelRelation.YRequires1, "PI:ChannelNumber07 IN (1)", "PI:ChannelNumber07 IN (2)")]
        [Category("WINDOW")]
        [Description("25.13 FIAF 07 Absolutes Maximum innerhalb eines Rechteckfenster bestimmen; ein / aus")]
        public virtual bool FIAF_07
        {
        get
        {
            return this._FIAF_07;
        }
        set
        {
            MethodExecutionArgs args = new MethodExecutionArgs(this, null);
            this._FIAF_07 = value;
            PostSharp.ImplementationDetails_c7d704ea.BehaviorCache.NotifyBehavior918.OnSuccess(args);
        }
        }

        /// <summary>
        /// Window 6 FIAF flag. It is linked through ChannelNumber06 and SlotEnabled06 to the window
        /// 6 selector above.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FIAF{0} {1},6", Order = 240, RuleRead = "PB:SlotEnabled06 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FIAF_06", "False")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = MeldaTra.Reflection.Contracts.BCRMeasDataAcquisitionDepth.Final)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(MeldaTra.Reflection.Contracts.BCRMeasDataYChannelRelation.YRequires1, "PI:ChannelNumber06 IN (1)", "PI:ChannelNumber06 IN (2)")]
        [Category("WINDOW")]
        [Description("25.13 FIAF 06 Absolutes Maximum innerhalb eines Rechteckfenster bestimmen; ein / aus")]
        public virtual bool FIAF_06
        {
        get
        {
            return this._FIAF_06;
        }
        set
        {
            MethodExecutionArgs args = new MethodExecutionArgs(this, null);
            this._FIAF_06 = value;
            PostSharp.ImplementationDetails_c7d704ea.BehaviorCache.NotifyBehavior919.OnSuccess(args);
        }
        }

        /// <summary>
        /// Window 4 FIAF flag. Its suffix ,4, SlotEnabled04, key FIAF_04 and ChannelNumber04 all
        /// agree on window 4.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FIAF{0} {1},4", Order = 240, RuleRead = "PB:SlotEnabled04 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FIAF_04", "False")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = MeldaTra.Reflection.Contracts.BCRMeasDataAcquisitionDepth.Final)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(MeldaTra.Reflection.Contracts.BCRMeasDataYChannelRelation.YRequires1, "PI:ChannelNumber04 IN (1)", "PI:ChannelNumber04 IN (2)")]
        [Category("WINDOW")]
        [Description("25.13 FIAF 04 Absolutes Maximum innerhalb eines Rechteckfenster bestimmen; ein / aus")]
        public virtual bool FIAF_04
        {
        get
        {
            return this._FIAF_04;
        }
        set
        {
            MethodExecutionArgs args = new MethodExecutionArgs(this, null);
            this._FIAF_04 = value;
            PostSharp.ImplementationDetails_c7d704ea.BehaviorCache.NotifyBehavior920.OnSuccess(args);
        }
        }

        /// <summary>
        /// Window 5 FIAF flag. With it this file holds exactly one FIAF flag for each window from 1
        /// to 10.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FIAF{0} {1},5", Order = 240, RuleRead = "PB:SlotEnabled05 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FIAF_05", "False")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = MeldaTra.Reflection.Contracts.BCRMeasDataAcquisitionDepth.Final)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(MeldaTra.Reflection.Contracts.BCRMeasDataYChannelRelation.YRequires1, "PI:ChannelNumber05 IN (1)", "PI:ChannelNumber05 IN (2)")]
        [Category("WINDOW")]
        [Description("25.13 FIAF 05 Absolutes Maximum innerhalb eines Rechteckfenster bestimmen; ein / aus")]
        public virtual bool FIAF_05
        {
        get
        {
            return this._FIAF_05;
        }
        set
        {
            MethodExecutionArgs args = new MethodExecutionArgs(this, null);
            this._FIAF_05 = value;
            PostSharp.ImplementationDetails_c7d704ea.BehaviorCache.NotifyBehavior921.OnSuccess(args);
        }
        }

        /// <summary>
        /// FAAF group continued, windows 2 to 5 in ascending order.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FAAF{0} {1},2", Order = 240, RuleRead = "PB:SlotEnabled02 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FAAF_02", "False")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = MeldaTra.Reflection.Contracts.BCRMeasDataAcquisitionDepth.Final)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(MeldaTra.Reflection.Contracts.BCRMeasDataYChannelRelation.YRequires1, "PI:ChannelNumber02 IN (1)", "PI:ChannelNumber02 IN (2)")]
        [Category("WINDOW")]
        [Description("25.13 FAAF 02 Absolutes Maximum innerhalb eines Rechteckfenster bestimmen; ein / aus")]
        public virtual bool FAAF_02
        {
        // Bool with default False; like all flags here it stores any value it is given.
        get
        {
            return this._FAAF_02;
        }
        set
        {
            MethodExecutionArgs args = new MethodExecutionArgs(this, null);
            this._FAAF_02 = value;
            // Store, then OnSuccess on this property's own behavior.
            PostSharp.ImplementationDetails_c7d704ea.BehaviorCache.NotifyBehavior922.OnSuccess(args);
        }
        }

        /// <summary>
        /// Window 3 FAAF flag. It shares SlotEnabled03 and ChannelNumber03 with FIAF_03 and differs
        /// from it in command prefix and key.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FAAF{0} {1},3", Order = 240, RuleRead = "PB:SlotEnabled03 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FAAF_03", "False")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = MeldaTra.Reflection.Contracts.BCRMeasDataAcquisitionDepth.Final)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(MeldaTra.Reflection.Contracts.BCRMeasDataYChannelRelation.YRequires1, "PI:ChannelNumber03 IN (1)", "PI:ChannelNumber03 IN (2)")]
        [Category("WINDOW")]
        [Description("25.13 FAAF 03 Absolutes Maximum innerhalb eines Rechteckfenster bestimmen; ein / aus")]
        public virtual bool FAAF_03
        {
        get
        {
            return this._FAAF_03;
        }
        set
        {
            MethodExecutionArgs args = new MethodExecutionArgs(this, null);
            this._FAAF_03 = value;
            PostSharp.ImplementationDetails_c7d704ea.BehaviorCache.NotifyBehavior923.OnSuccess(args);
        }
        }

        /// <summary>
        /// Window 4 FAAF flag. It shares SlotEnabled04 and ChannelNumber04 with FIAF_04.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FAAF{0} {1},4", Order = 240, RuleRead = "PB:SlotEnabled04 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FAAF_04", "False")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = MeldaTra.Reflection.Contracts.BCRMeasDataAcquisitionDepth.Final)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(MeldaTra.Reflection.Contracts.BCRMeasDataYChannelRelation.YRequires1, "PI:ChannelNumber04 IN (1)", "PI:ChannelNumber04 IN (2)")]
        [Category("WINDOW")]
        [Description("25.13 FAAF 04 Absolutes Maximum innerhalb eines Rechteckfenster bestimmen; ein / aus")]
        public virtual bool FAAF_04
        {
        get
        {
            return this._FAAF_04;
        }
        set
        {
            MethodExecutionArgs args = new MethodExecutionArgs(this, null);
            this._FAAF_04 = value;
            PostSharp.ImplementationDetails_c7d704ea.BehaviorCache.NotifyBehavior924.OnSuccess(args);
        }
        }

        /// <summary>
        /// Window 5 FAAF flag and the last property. In this file FAAF covers windows 1 to 5, while
        /// FIAF covers 1 to 10.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FAAF{0} {1},5", Order = 240, RuleRead = "PB:SlotEnabled05 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FAAF_05", "False")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = MeldaTra.Reflection.Contracts.BCRMeasDataAcquisitionDepth.Final)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(MeldaTra.Reflection.Contracts.BCRMeasDataYChannelRelation.YRequires1, "PI:ChannelNumber05 IN (1)", "PI:ChannelNumber05 IN (2)")]
        [Category("WINDOW")]
        [Description("25.13 FAAF 05 Absolutes Maximum innerhalb eines Rechteckfenster bestimmen; ein / aus")]
        public virtual bool FAAF_05
        {
        get
        {
            return this._FAAF_05;
        }
        set
        {
            MethodExecutionArgs args = new MethodExecutionArgs(this, null);
            this._FAAF_05 = value;
            // Because all the properties are virtual, a derived override that does not call the
            // base setter skips both the field store and this hook.
            PostSharp.ImplementationDetails_c7d704ea.BehaviorCache.NotifyBehavior925.OnSuccess(args);
        }
        }
    }
}
