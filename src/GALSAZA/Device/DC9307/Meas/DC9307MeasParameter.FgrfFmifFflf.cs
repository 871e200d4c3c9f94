/*
 * Declares on the 9307 measurement parameter class the on/off switches, per window slot, for three
 * device commands: FGRF (gradient, slots 6 to 10), FMIF (mean value, slots 1 to 10) and FFLF (area
 * under curve, slots 1 to 5). The attributes on each property supply the command format, a
 * serialize key with the text default "False", a read rule gated on that slot's SlotEnabled flag,
 * a Composite acquisition depth and a channel condition on that slot's ChannelNumber. Getters only
 * return a backing field. Setters build MethodExecutionArgs for this instance, store the value and
 * then call OnSuccess on their own BehaviorCache entry, numbered 966 to 985 in declaration order.
 * The FGRA result read rules in the same class name the matching FGRF switch, so setting an FGRF
 * switch bears on which gradient results are read.
 */
using MeldaTra.Reflection.Attribute.Propertys;
using MeldaTra.Reflection.Contracts;
using GALSAZA.Device.DC9307.Parameter.Program;

namespace GALSAZA.Device.DC9307.Meas
{
    using MeldaTra.Parameters.Contracts;

    using PostSharp.Aspects;
    using PostSharp.Extensibility;
    using PostSharp.ImplementationDetails_c7d704ea;

    using ComponentModelCategoryAttribute = System.ComponentModel.CategoryAttribute;
    using ComponentModelDescriptionAttribute = System.ComponentModel.DescriptionAttribute;

    #region Klassendefinition: DC9307MeasParameter
    public partial class DC9307MeasParameter : CBCPMeasParameterBase, IDC9307UnitModel
    {
        /// <summary>
        /// FGRF_06 carries the pattern every property here repeats: only the command prefix, the
        /// slot suffix after the comma, the slot number in the RuleRead and channel conditions, the
        /// backing field and the notify behavior change. The trailing ",6" in the format string is
        /// the slot, while {0} and {1} are left for the communication layer to fill. RuleRead reads
        /// this setting only when SlotEnabled06 is true, and the channel relation ties it to
        /// channel 1 or 2 by ChannelNumber06, so the slot number must agree in all three places.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FGRF{0} {1},6", Order = 238, RuleRead = "PB:SlotEnabled06 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FGRF_06", "False")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Composite)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.ChannelCondition, "PI:ChannelNumber06 IN (1)", "PI:ChannelNumber06 IN (2)")]
        [ComponentModelCategoryAttribute("WINDOW")]
        [ComponentModelDescriptionAttribute("25.18 FGRF 06 Gradient innerhalb eines Rechteckfenster bestimmen ein / aus")]
        public virtual bool FGRF_06
        {
            // The getter returns the backing field directly; no aspect runs on reads, so reading
            // never raises a notification.
            get
            {
                // There is no lazy load or fallback here. Before the first set the property
                // reports the bool default false, which agrees with the "False" text given to the
                // serialize attribute.
                return this._FGRF_06;
            }
            // The setter neither validates nor compares, so any bool is stored as given. A true
            // value here is what the FGRA_06 read rule tests, since it names PB:FGRF_06 IN (True)
            // next to SlotEnabled06.
            set
            {
                // The execution args are built before the field is written, with this instance and
                // no argument array, so OnSuccess gets the owning object as its instance.
                var eventInstance = new MethodExecutionArgs(this, null);
                // The field is assigned before OnSuccess runs, so anything triggered by the
                // notification already sees the new value. Reversing these two lines would hand
                // listeners the old value.
                this._FGRF_06 = value;
                // OnSuccess runs after the store and is not wrapped in a try block. If it throws,
                // the exception reaches the caller, yet _FGRF_06 already holds the new value.
                // NotifyBehavior966 belongs to this property alone.
                BehaviorCache.NotifyBehavior966.OnSuccess(eventInstance);
            }
        }

        /// <summary>
        /// Slot 7 of the gradient window switch; gated on SlotEnabled07 and bound to a channel by
        /// ChannelNumber07.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FGRF{0} {1},7", Order = 238, RuleRead = "PB:SlotEnabled07 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FGRF_07", "False")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Composite)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.ChannelCondition, "PI:ChannelNumber07 IN (1)", "PI:ChannelNumber07 IN (2)")]
        [ComponentModelCategoryAttribute("WINDOW")]
        [ComponentModelDescriptionAttribute("25.18 FGRF 07 Gradient innerhalb eines Rechteckfenster bestimmen ein / aus")]
        public virtual bool FGRF_07
        {
            // This getter is virtual, and the setter below writes the same field. A subclass that
            // overrides only one of the two accessors can leave them disagreeing, so overrides
            // should keep the pair in step.
            get
            {
                return this._FGRF_07;
            }
            set
            {
                // The notification fires on every set, also when the value is unchanged, because
                // the setter does not compare old and new.
                var eventInstance = new MethodExecutionArgs(this, null);
                this._FGRF_07 = value;
                // The behavior index follows the property's place in the sequence. FGRF_06 uses
                // 966, so slot 7 uses 967. Copying this block without changing the number would
                // run another property's behavior entry on every set.
                BehaviorCache.NotifyBehavior967.OnSuccess(eventInstance);
            }
        }

        /// <summary>
        /// Slot 8 of the gradient window switch; the suffix ",8", SlotEnabled08 and ChannelNumber08
        /// must stay together.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FGRF{0} {1},8", Order = 238, RuleRead = "PB:SlotEnabled08 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FGRF_08", "False")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Composite)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.ChannelCondition, "PI:ChannelNumber08 IN (1)", "PI:ChannelNumber08 IN (2)")]
        [ComponentModelCategoryAttribute("WINDOW")]
        [ComponentModelDescriptionAttribute("25.18 FGRF 08 Gradient innerhalb eines Rechteckfenster bestimmen ein / aus")]
        public virtual bool FGRF_08
        {
            // Order = 238 is two below the 240 that the FGRA, FMAA and FMIA window results carry.
            // The switches therefore keep their own, lower Order value, and changing it changes
            // their rank relative to those results.
            get
            {
                return this._FGRF_08;
            }
            // A new MethodExecutionArgs is allocated on every assignment, including repeats of the
            // same value. Loading all twenty switches in this block therefore creates twenty args
            // objects.
            set
            {
                var eventInstance = new MethodExecutionArgs(this, null);
                this._FGRF_08 = value;
                // In this FGRF block the behavior number is 960 plus the slot: slot 8 gives 968,
                // slot 6 gives 966 and slot 10 gives 970.
                BehaviorCache.NotifyBehavior968.OnSuccess(eventInstance);
            }
        }

        /// <summary>
        /// Slot 9 of the gradient window switch, gated on SlotEnabled09.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FGRF{0} {1},9", Order = 238, RuleRead = "PB:SlotEnabled09 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FGRF_09", "False")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Composite)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.ChannelCondition, "PI:ChannelNumber09 IN (1)", "PI:ChannelNumber09 IN (2)")]
        [ComponentModelCategoryAttribute("WINDOW")]
        [ComponentModelDescriptionAttribute("25.18 FGRF 09 Gradient innerhalb eines Rechteckfenster bestimmen ein / aus")]
        public virtual bool FGRF_09
        {
            get
            {
                return this._FGRF_09;
            }
            // An override of this virtual setter that does not call base loses both the write to
            // _FGRF_09 and the NotifyBehavior969 call. The base getter would then keep returning
            // the old value.
            set
            {
                var eventInstance = new MethodExecutionArgs(this, null);
                this._FGRF_09 = value;
                BehaviorCache.NotifyBehavior969.OnSuccess(eventInstance);
            }
        }

        /// <summary>
        /// Slot 10 ends the gradient block. The suffix becomes two digits here (",10"), while the
        /// serialize key and the rule names keep the zero-padded form "10".
        /// </summary>
        [ABCRPropertyAttributeCommunication("FGRF{0} {1},10", Order = 238, RuleRead = "PB:SlotEnabled10 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FGRF_10", "False")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Composite)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.ChannelCondition, "PI:ChannelNumber10 IN (1)", "PI:ChannelNumber10 IN (2)")]
        [ComponentModelCategoryAttribute("WINDOW")]
        [ComponentModelDescriptionAttribute("25.18 FGRF 10 Gradient innerhalb eines Rechteckfenster bestimmen ein / aus")]
        public virtual bool FGRF_10
        {
            get
            {
                // Only the communication suffix widens for slot 10. The backing field _FGRF_10 and
                // the behavior number 970 follow the same pattern as the single-digit slots.
                return this._FGRF_10;
            }
            set
            {
                var eventInstance = new MethodExecutionArgs(this, null);
                this._FGRF_10 = value;
                BehaviorCache.NotifyBehavior970.OnSuccess(eventInstance);
            }
        }

        /// <summary>
        /// FMIF starts the mean value window switches at slot 1. The attributes have the same
        /// layout as FGRF, including Order = 238, so all three switch groups share one ordering
        /// position.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FMIF{0} {1},1", Order = 238, RuleRead = "PB:SlotEnabled01 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FMIF_01", "False")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Composite)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.ChannelCondition, "PI:ChannelNumber01 IN (1)", "PI:ChannelNumber01 IN (2)")]
        [ComponentModelCategoryAttribute("WINDOW")]
        [ComponentModelDescriptionAttribute("25.19 FMIF 01 Mittelwert innerhalb eines Rechteckfenster bestimmen ein / aus")]
        public virtual bool FMIF_01
        {
            get
            {
                // FMIF_01 and FFLF_01 share slot 1 with the same RuleRead and channel conditions,
                // but they store into separate fields. Setting one switch never changes the other.
                return this._FMIF_01;
            }
            set
            {
                // Same ordering as the gradient setters: args first, then the field, then the
                // notification.
                var eventInstance = new MethodExecutionArgs(this, null);
                this._FMIF_01 = value;
                // NotifyBehavior971 follows straight on from 970 of FGRF_10, so behavior numbers
                // are continuous across the command groups.
                BehaviorCache.NotifyBehavior971.OnSuccess(eventInstance);
            }
        }

        /// <summary>
        /// Slot 2 of the mean value switch. The suffix ",2", the key "FMIF_02", SlotEnabled02 and
        /// ChannelNumber02 must agree. If ",2" were copied into slot 3's attribute, that property
        /// would be addressed as slot 2 while still gated on SlotEnabled03.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FMIF{0} {1},2", Order = 238, RuleRead = "PB:SlotEnabled02 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FMIF_02", "False")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Composite)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.ChannelCondition, "PI:ChannelNumber02 IN (1)", "PI:ChannelNumber02 IN (2)")]
        [ComponentModelCategoryAttribute("WINDOW")]
        [ComponentModelDescriptionAttribute("25.19 FMIF 02 Mittelwert innerhalb eines Rechteckfenster bestimmen ein / aus")]
        public virtual bool FMIF_02
        {
            get
            {
                return this._FMIF_02;
            }
            set
            {
                var eventInstance = new MethodExecutionArgs(this, null);
                this._FMIF_02 = value;
                // In the FMIF block the behavior number is 970 plus the slot, so slot 2 gives 972
                // and slot 10 gives 980.
                BehaviorCache.NotifyBehavior972.OnSuccess(eventInstance);
            }
        }

        /// <summary>
        /// The channel relation lists one condition per channel, ChannelNumber03 IN (1) and IN (2).
        /// A slot whose channel number is neither 1 nor 2 matches neither listed condition.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FMIF{0} {1},3", Order = 238, RuleRead = "PB:SlotEnabled03 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FMIF_03", "False")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Composite)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.ChannelCondition, "PI:ChannelNumber03 IN (1)", "PI:ChannelNumber03 IN (2)")]
        [ComponentModelCategoryAttribute("WINDOW")]
        [ComponentModelDescriptionAttribute("25.19 FMIF 03 Mittelwert innerhalb eines Rechteckfenster bestimmen ein / aus")]
        public virtual bool FMIF_03
        {
            get
            {
                return this._FMIF_03;
            }
            set
            {
                var eventInstance = new MethodExecutionArgs(this, null);
                this._FMIF_03 = value;
                BehaviorCache.NotifyBehavior973.OnSuccess(eventInstance);
            }
        }

        /// <summary>
        /// The Composite acquisition depth used by every switch differs from the pickUpOnMeasBegin
        /// depth that the float results of the same window use. Switches and results therefore fall
        /// under different acquisition depths.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FMIF{0} {1},4", Order = 238, RuleRead = "PB:SlotEnabled04 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FMIF_04", "False")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Composite)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.ChannelCondition, "PI:ChannelNumber04 IN (1)", "PI:ChannelNumber04 IN (2)")]
        [ComponentModelCategoryAttribute("WINDOW")]
        [ComponentModelDescriptionAttribute("25.19 FMIF 04 Mittelwert innerhalb eines Rechteckfenster bestimmen ein / aus")]
        public virtual bool FMIF_04
        {
            get
            {
                return this._FMIF_04;
            }
            set
            {
                var eventInstance = new MethodExecutionArgs(this, null);
                this._FMIF_04 = value;
                // Following 970 plus the slot, FMIF_04 gets 974. The offset from FMIF_01's 971 is
                // exactly the slot difference of 3.
                BehaviorCache.NotifyBehavior974.OnSuccess(eventInstance);
            }
        }

        /// <summary>
        /// Slot 5 of the mean value switch; SlotEnabled05 decides whether it is read from the
        /// device.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FMIF{0} {1},5", Order = 238, RuleRead = "PB:SlotEnabled05 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FMIF_05", "False")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Composite)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.ChannelCondition, "PI:ChannelNumber05 IN (1)", "PI:ChannelNumber05 IN (2)")]
        [ComponentModelCategoryAttribute("WINDOW")]
        [ComponentModelDescriptionAttribute("25.19 FMIF 05 Mittelwert innerhalb eines Rechteckfenster bestimmen ein / aus")]
        public virtual bool FMIF_05
        {
            get
            {
                return this._FMIF_05;
            }
            set
            {
                var eventInstance = new MethodExecutionArgs(this, null);
                this._FMIF_05 = value;
                BehaviorCache.NotifyBehavior975.OnSuccess(eventInstance);
            }
        }

        /// <summary>
        /// The FMIF read rule names only SlotEnabled06, while the FGRA_06 result rule also names
        /// FGRF_06. No switch in this block depends on another switch in its own rule.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FMIF{0} {1},6", Order = 238, RuleRead = "PB:SlotEnabled06 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FMIF_06", "False")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Composite)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.ChannelCondition, "PI:ChannelNumber06 IN (1)", "PI:ChannelNumber06 IN (2)")]
        [ComponentModelCategoryAttribute("WINDOW")]
        [ComponentModelDescriptionAttribute("25.19 FMIF 06 Mittelwert innerhalb eines Rechteckfenster bestimmen ein / aus")]
        public virtual bool FMIF_06
        {
            get
            {
                return this._FMIF_06;
            }
            set
            {
                var eventInstance = new MethodExecutionArgs(this, null);
                this._FMIF_06 = value;
                BehaviorCache.NotifyBehavior976.OnSuccess(eventInstance);
            }
        }

        /// <summary>
        /// The serialize key repeats the property name and is not derived from it. A rename must
        /// change the key string as well, or the stored entry and the property no longer match.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FMIF{0} {1},7", Order = 238, RuleRead = "PB:SlotEnabled07 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FMIF_07", "False")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Composite)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.ChannelCondition, "PI:ChannelNumber07 IN (1)", "PI:ChannelNumber07 IN (2)")]
        [ComponentModelCategoryAttribute("WINDOW")]
        [ComponentModelDescriptionAttribute("25.19 FMIF 07 Mittelwert innerhalb eines Rechteckfenster bestimmen ein / aus")]
        public virtual bool FMIF_07
        {
            get
            {
                return this._FMIF_07;
            }
            set
            {
                var eventInstance = new MethodExecutionArgs(this, null);
                this._FMIF_07 = value;
                BehaviorCache.NotifyBehavior977.OnSuccess(eventInstance);
            }
        }

        /// <summary>
        /// All FMIF entries carry 25.19 in their description, the FGRF entries 25.18 and the FFLF
        /// entries 25.20. The description text is the only place in the attributes that holds this
        /// group number.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FMIF{0} {1},8", Order = 238, RuleRead = "PB:SlotEnabled08 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FMIF_08", "False")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Composite)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.ChannelCondition, "PI:ChannelNumber08 IN (1)", "PI:ChannelNumber08 IN (2)")]
        [ComponentModelCategoryAttribute("WINDOW")]
        [ComponentModelDescriptionAttribute("25.19 FMIF 08 Mittelwert innerhalb eines Rechteckfenster bestimmen ein / aus")]
        public virtual bool FMIF_08
        {
            get
            {
                return this._FMIF_08;
            }
            set
            {
                var eventInstance = new MethodExecutionArgs(this, null);
                this._FMIF_08 = value;
                BehaviorCache.NotifyBehavior978.OnSuccess(eventInstance);
            }
        }

        /// <summary>
        /// The System.ComponentModel Category and Description attributes are the standard ones read
        /// by property grid views. The shared "WINDOW" category groups every switch in this block
        /// under one heading there.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FMIF{0} {1},9", Order = 238, RuleRead = "PB:SlotEnabled09 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FMIF_09", "False")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Composite)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.ChannelCondition, "PI:ChannelNumber09 IN (1)", "PI:ChannelNumber09 IN (2)")]
        [ComponentModelCategoryAttribute("WINDOW")]
        [ComponentModelDescriptionAttribute("25.19 FMIF 09 Mittelwert innerhalb eines Rechteckfenster bestimmen ein / aus")]
        public virtual bool FMIF_09
        {
            get
            {
                return this._FMIF_09;
            }
            set
            {
                var eventInstance = new MethodExecutionArgs(this, null);
                this._FMIF_09 = value;
                BehaviorCache.NotifyBehavior979.OnSuccess(eventInstance);
            }
        }

        /// <summary>
        /// As with FGRF_10, the communication suffix becomes ",10", while the serialize key,
        /// SlotEnabled10 and ChannelNumber10 keep the two-character form already used by slots 01
        /// to 09.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FMIF{0} {1},10", Order = 238, RuleRead = "PB:SlotEnabled10 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FMIF_10", "False")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Composite)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.ChannelCondition, "PI:ChannelNumber10 IN (1)", "PI:ChannelNumber10 IN (2)")]
        [ComponentModelCategoryAttribute("WINDOW")]
        [ComponentModelDescriptionAttribute("25.19 FMIF 10 Mittelwert innerhalb eines Rechteckfenster bestimmen ein / aus")]
        public virtual bool FMIF_10
        {
            get
            {
                return this._FMIF_10;
            }
            set
            {
                var eventInstance = new MethodExecutionArgs(this, null);
                this._FMIF_10 = value;
                // NotifyBehavior980 is the last FMIF entry, and FFLF_01 continues at 981.
                // Inserting a property into the middle would mean renumbering every later behavior
                // to keep the sequence continuous.
                BehaviorCache.NotifyBehavior980.OnSuccess(eventInstance);
            }
        }

        /// <summary>
        /// FFLF, the area under the curve switch, starts again at slot 1. Only slots 1 to 5 of this
        /// group appear in this class, and the field and behavior numbers continue from FMIF_10.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FFLF{0} {1},1", Order = 238, RuleRead = "PB:SlotEnabled01 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FFLF_01", "False")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Composite)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.ChannelCondition, "PI:ChannelNumber01 IN (1)", "PI:ChannelNumber01 IN (2)")]
        [ComponentModelCategoryAttribute("WINDOW")]
        [ComponentModelDescriptionAttribute("25.20 FFLF 01 Fläche unter Kurve innerhalb eines Rechteckfensters bestimmen ein / aus")]
        public virtual bool FFLF_01
        {
            get
            {
                return this._FFLF_01;
            }
            // In the FFLF block the behavior number is 980 plus the slot: FFLF_01 gives 981 and
            // FFLF_05 gives 985.
            set
            {
                var eventInstance = new MethodExecutionArgs(this, null);
                this._FFLF_01 = value;
                BehaviorCache.NotifyBehavior981.OnSuccess(eventInstance);
            }
        }

        /// <summary>
        /// The area under the curve switch for slot 2 is read from the device only when
        /// SlotEnabled02 is true. It is bound to a channel through ChannelNumber02 in the same way
        /// as the FMIF and FGRF switches.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FFLF{0} {1},2", Order = 238, RuleRead = "PB:SlotEnabled02 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FFLF_02", "False")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Composite)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.ChannelCondition, "PI:ChannelNumber02 IN (1)", "PI:ChannelNumber02 IN (2)")]
        [ComponentModelCategoryAttribute("WINDOW")]
        [ComponentModelDescriptionAttribute("25.20 FFLF 02 Fläche unter Kurve innerhalb eines Rechteckfensters bestimmen ein / aus")]
        public virtual bool FFLF_02
        {
            get
            {
                return this._FFLF_02;
            }
            set
            {
                var eventInstance = new MethodExecutionArgs(this, null);
                this._FFLF_02 = value;
                BehaviorCache.NotifyBehavior982.OnSuccess(eventInstance);
            }
        }

        /// <summary>
        /// Slot 3 of FFLF shares SlotEnabled03 and ChannelNumber03 with FMIF_03. Disabling the slot
        /// affects the read rule of both switches at once.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FFLF{0} {1},3", Order = 238, RuleRead = "PB:SlotEnabled03 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FFLF_03", "False")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Composite)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.ChannelCondition, "PI:ChannelNumber03 IN (1)", "PI:ChannelNumber03 IN (2)")]
        [ComponentModelCategoryAttribute("WINDOW")]
        [ComponentModelDescriptionAttribute("25.20 FFLF 03 Fläche unter Kurve innerhalb eines Rechteckfensters bestimmen ein / aus")]
        public virtual bool FFLF_03
        {
            get
            {
                return this._FFLF_03;
            }
            set
            {
                var eventInstance = new MethodExecutionArgs(this, null);
                this._FFLF_03 = value;
                BehaviorCache.NotifyBehavior983.OnSuccess(eventInstance);
            }
        }

        /// <summary>
        /// This entry keeps Order = 238 and the Composite depth like every other switch here. Only
        /// the prefix, slot number, key and description text set it apart from FMIF_04.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FFLF{0} {1},4", Order = 238, RuleRead = "PB:SlotEnabled04 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FFLF_04", "False")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Composite)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.ChannelCondition, "PI:ChannelNumber04 IN (1)", "PI:ChannelNumber04 IN (2)")]
        [ComponentModelCategoryAttribute("WINDOW")]
        [ComponentModelDescriptionAttribute("25.20 FFLF 04 Fläche unter Kurve innerhalb eines Rechteckfensters bestimmen ein / aus")]
        public virtual bool FFLF_04
        {
            get
            {
                return this._FFLF_04;
            }
            set
            {
                var eventInstance = new MethodExecutionArgs(this, null);
                this._FFLF_04 = value;
                BehaviorCache.NotifyBehavior984.OnSuccess(eventInstance);
            }
        }

        /// <summary>
        /// FFLF_05 is the last switch declared here. Its suffix ",5", SlotEnabled05 and
        /// ChannelNumber05 must change together with the key "FFLF_05" if the slot is ever altered.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FFLF{0} {1},5", Order = 238, RuleRead = "PB:SlotEnabled05 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FFLF_05", "False")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Composite)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.ChannelCondition, "PI:ChannelNumber05 IN (1)", "PI:ChannelNumber05 IN (2)")]
        [ComponentModelCategoryAttribute("WINDOW")]
        [ComponentModelDescriptionAttribute("25.20 FFLF 05 Fläche unter Kurve innerhalb eines Rechteckfensters bestimmen ein / aus")]
        public virtual bool FFLF_05
        {
            get
            {
                return this._FFLF_05;
            }
            set
            {
                var eventInstance = new MethodExecutionArgs(this, null);
                this._FFLF_05 = value;
                // NotifyBehavior985 closes the sequence that starts at 966 with FGRF_06. That
                // gives twenty behavior entries for the twenty switch properties, one each.
                BehaviorCache.NotifyBehavior985.OnSuccess(eventInstance);
            }
        } 
    }
    #endregion

}
