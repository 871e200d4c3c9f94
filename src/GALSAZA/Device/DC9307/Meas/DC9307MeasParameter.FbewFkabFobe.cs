/*
 * Holds per-slot window settings of the DC9307 measurement parameter set, grouped under the WINDOW
 * category: a bool switch for slots 7 to 10, and two integer values per slot. Each value is a
 * virtual property whose getter only returns a backing field declared elsewhere in the partial
 * class. Each setter builds a PostSharp MethodExecutionArgs for this instance with null arguments,
 * stores the value, and then calls OnSuccess on its own BehaviorCache entry. The entries are
 * numbered 847 to 866, one per property, in declaration order. The attributes attach per slot: a
 * device command template ending in the slot number, a read rule on the matching SlotEnabled flag,
 * a WINDOW serialization key with a default string, and a channel relation on the matching
 * ChannelNumber.
 */
using MeldaTra.Parameters.Contracts;
using MeldaTra.Reflection.Attribute.Propertys;
using MeldaTra.Reflection.Contracts;
using GALSAZA.Device.DC9307.Parameter.Program;
using PostSharp.Aspects;
using PostSharp.ImplementationDetails_c7d704ea;

namespace GALSAZA.Device.DC9307.Meas
{
    public partial class DC9307MeasParameter : CBCPMeasParameterBase, IDC9307UnitModel
    {
        //if SlotEnabled07 = aktiv
        [ABCRPropertyAttributeCommunication("FBEW{0} {1},7", Order = 236, RuleRead = "PB:SlotEnabled07 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FBEW_07", "False")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.None)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Channel, "PI:ChannelNumber07 IN (1)", "PI:ChannelNumber07 IN (2)")]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("25.04 FBEW 07 Rechteckfenster Bewertung ein- / ausschalten")]
        public virtual bool RectangleEvaluation07
        {
            // The getter has no side effects and does not look at SlotEnabled07 itself. The
            // condition "PB:SlotEnabled07 IN (True)" exists only as attribute data, for whatever
            // code reads the RuleRead rule.
            get { return _RectangleEvaluation07; }
            // No equality check and no validation. Every assignment reaches OnSuccess, including
            // one that writes the value already stored, so code listening on that behavior can see
            // repeated notifications.
            set
            {
                // The args carry only a reference to this instance, with null as the argument
                // list. Building them before the write does not freeze the old value: anything
                // reading the property through the args instance after the next line sees the new
                // value.
                var args = new MethodExecutionArgs(this, null);
                // The store happens before the notification. If the two lines were swapped, a
                // handler reading back through the instance in args would still get the previous
                // value.
                _RectangleEvaluation07 = value;
                // Entry 847 belongs to RectangleEvaluation07 alone. Pointing a second setter at
                // the same entry would route two properties into one behavior, and neither call
                // could be told apart by its args, which hold no arguments.
                BehaviorCache.NotifyBehavior847.OnSuccess(args);
            }
        }
        //if SlotEnabled08 = aktiv
        [ABCRPropertyAttributeCommunication("FBEW{0} {1},8", Order = 236, RuleRead = "PB:SlotEnabled08 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FBEW_08", "False")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.None)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Channel, "PI:ChannelNumber08 IN (1)", "PI:ChannelNumber08 IN (2)")]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("25.04 FBEW 08 Rechteckfenster Bewertung ein- / ausschalten")]
        public virtual bool RectangleEvaluation08
        {
            // Same shape as RectangleEvaluation07, but for slot 8. The command template ends in
            // ",8", the serialization key is FBEW_08 with default "False", and the read rule
            // checks SlotEnabled08.
            get { return _RectangleEvaluation08; }
            set
            {
                // Each setter builds a fresh args object, so nothing is shared between assignments
                // or between properties.
                var args = new MethodExecutionArgs(this, null);
                _RectangleEvaluation08 = value;
                // Entry 848 is the next number after slot 7's 847. This follows the
                // one-entry-per-property numbering used throughout the file.
                BehaviorCache.NotifyBehavior848.OnSuccess(args);
            }
        }
        //if SlotEnabled09 = aktiv
        [ABCRPropertyAttributeCommunication("FBEW{0} {1},9", Order = 236, RuleRead = "PB:SlotEnabled09 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FBEW_09", "False")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.None)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Channel, "PI:ChannelNumber09 IN (1)", "PI:ChannelNumber09 IN (2)")]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("25.04 FBEW 09 Rechteckfenster Bewertung ein- / ausschalten")]
        public virtual bool RectangleEvaluation09
        {
            // Slot 9 of the bool switch. The channel relation maps ChannelNumber09 value 1 and
            // value 2 to the two channel conditions, just as the other slots do with their own
            // ChannelNumber.
            get { return _RectangleEvaluation09; }
            set
            {
                var args = new MethodExecutionArgs(this, null);
                _RectangleEvaluation09 = value;
                // Entry 849 for slot 9.
                BehaviorCache.NotifyBehavior849.OnSuccess(args);
            }
        }
        //if SlotEnabled10 = aktiv
        [ABCRPropertyAttributeCommunication("FBEW{0} {1},10", Order = 236, RuleRead = "PB:SlotEnabled10 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FBEW_10", "False")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.None)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Channel, "PI:ChannelNumber10 IN (1)", "PI:ChannelNumber10 IN (2)")]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("25.04 FBEW 10 Rechteckfenster Bewertung ein- / ausschalten")]
        public virtual bool RectangleEvaluation10
        {
            // Last bool switch, for slot 10. The two-digit suffix gives the command template ",10"
            // and the key FBEW_10, while the property name keeps the 10 suffix like the
            // single-digit names keep their leading zero.
            get { return _RectangleEvaluation10; }
            set
            {
                var args = new MethodExecutionArgs(this, null);
                _RectangleEvaluation10 = value;
                // Entry 850 closes the bool group. The integer group below continues the run at
                // 851.
                BehaviorCache.NotifyBehavior850.OnSuccess(args);
            }
        }
        
        //if SlotEnabled01 = aktiv
        [ABCRPropertyAttributeCommunication("FKAB{0} {1},1", Order = 240, RuleRead = "PB:SlotEnabled01 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FKAB_01", "0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.MeasStep)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Channel, "PI:ChannelNumber01 IN (1)", "PI:ChannelNumber01 IN (2)")]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("25.05 FKAB 01 Kurvenabschnitt über den ein Rechteckfenster bewertet wird")]
        public virtual int CurveSection01
        {
            // First integer property, for slot 1. Unlike the bool group, it carries acquisition
            // depth MeasStep instead of None and communication Order 240 instead of 236. The
            // serialization default is "0" instead of "False".
            get { return _CurveSection01; }
            // Accepts any int, negative values and zero included; nothing in the setter limits the
            // range. For example, CurveSection01 = -3 is stored as -3 and still triggers entry
            // 851.
            set
            {
                // Same pattern as every setter here: the args hold this instance, and no argument
                // list is passed.
                var args = new MethodExecutionArgs(this, null);
                _CurveSection01 = value;
                // Entry 851. Worked trace: CurveSection01 = 4 stores 4 in _CurveSection01, then
                // calls NotifyBehavior851.OnSuccess with args whose instance is this object. A
                // later read returns 4.
                BehaviorCache.NotifyBehavior851.OnSuccess(args);
            }
        }
        //if SlotEnabled02 = aktiv
        [ABCRPropertyAttributeCommunication("FKAB{0} {1},2", Order = 240, RuleRead = "PB:SlotEnabled02 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FKAB_02", "0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.MeasStep)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Channel, "PI:ChannelNumber02 IN (1)", "PI:ChannelNumber02 IN (2)")]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("25.05 FKAB 02 Kurvenabschnitt über den ein Rechteckfenster bewertet wird")]
        public virtual int CurveSection02
        {
            // Slot 2 of the integer group, with the template ending ",2", key FKAB_02, and read
            // rule on SlotEnabled02.
            get { return _CurveSection02; }
            set
            {
                var args = new MethodExecutionArgs(this, null);
                _CurveSection02 = value;
                // Entry 852.
                BehaviorCache.NotifyBehavior852.OnSuccess(args);
            }
        }
        //if SlotEnabled03 = aktiv
        [ABCRPropertyAttributeCommunication("FKAB{0} {1},3", Order = 240, RuleRead = "PB:SlotEnabled03 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FKAB_03", "0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.MeasStep)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Channel, "PI:ChannelNumber03 IN (1)", "PI:ChannelNumber03 IN (2)")]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("25.05 FKAB 03 Kurvenabschnitt über den ein Rechteckfenster bewertet wird")]
        public virtual int CurveSection03
        {
            // Slot 3. Worked trace: assigning 5 writes _CurveSection03 = 5 and notifies entry 853.
            // Assigning 5 again notifies 853 a second time, because no comparison is made.
            get { return _CurveSection03; }
            set
            {
                var args = new MethodExecutionArgs(this, null);
                _CurveSection03 = value;
                // Entry 853.
                BehaviorCache.NotifyBehavior853.OnSuccess(args);
            }
        }
        //if SlotEnabled04 = aktiv
        [ABCRPropertyAttributeCommunication("FKAB{0} {1},4", Order = 240, RuleRead = "PB:SlotEnabled04 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FKAB_04", "0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.MeasStep)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Channel, "PI:ChannelNumber04 IN (1)", "PI:ChannelNumber04 IN (2)")]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("25.05 FKAB 04 Kurvenabschnitt über den ein Rechteckfenster bewertet wird")]
        public virtual int CurveSection04
        {
            // Slot 4, key FKAB_04. The read rule depends on SlotEnabled04, not on any slot of the
            // bool group.
            get { return _CurveSection04; }
            set
            {
                var args = new MethodExecutionArgs(this, null);
                _CurveSection04 = value;
                // Entry 854.
                BehaviorCache.NotifyBehavior854.OnSuccess(args);
            }
        }
        //if SlotEnabled05 = aktiv
        [ABCRPropertyAttributeCommunication("FKAB{0} {1},5", Order = 240, RuleRead = "PB:SlotEnabled05 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FKAB_05", "0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.MeasStep)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Channel, "PI:ChannelNumber05 IN (1)", "PI:ChannelNumber05 IN (2)")]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("25.05 FKAB 05 Kurvenabschnitt über den ein Rechteckfenster bewertet wird")]
        public virtual int CurveSection05
        {
            // Slot 5. The per-slot attributes reference only slot-05 names, so changing one slot's
            // rule leaves the others untouched.
            get { return _CurveSection05; }
            set
            {
                var args = new MethodExecutionArgs(this, null);
                _CurveSection05 = value;
                // Entry 855.
                BehaviorCache.NotifyBehavior855.OnSuccess(args);
            }
        }
        //if SlotEnabled06 = aktiv
        [ABCRPropertyAttributeCommunication("FKAB{0} {1},6", Order = 240, RuleRead = "PB:SlotEnabled06 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FKAB_06", "0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.MeasStep)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Channel, "PI:ChannelNumber06 IN (1)", "PI:ChannelNumber06 IN (2)")]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("25.05 FKAB 06 Kurvenabschnitt über den ein Rechteckfenster bewertet wird")]
        public virtual int CurveSection06
        {
            // Slot 6, template ",6", key FKAB_06.
            get { return _CurveSection06; }
            set
            {
                var args = new MethodExecutionArgs(this, null);
                _CurveSection06 = value;
                // Entry 856.
                BehaviorCache.NotifyBehavior856.OnSuccess(args);
            }
        }
        //if SlotEnabled07 = aktiv
        [ABCRPropertyAttributeCommunication("FKAB{0} {1},7", Order = 240, RuleRead = "PB:SlotEnabled07 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FKAB_07", "0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.MeasStep)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Channel, "PI:ChannelNumber07 IN (1)", "PI:ChannelNumber07 IN (2)")]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("25.05 FKAB 07 Kurvenabschnitt über den ein Rechteckfenster bewertet wird")]
        public virtual int CurveSection07
        {
            // Slot 7. This slot has both a bool switch (RectangleEvaluation07) and this integer
            // value, and each is tied to its own behavior entry (847 and 857).
            get { return _CurveSection07; }
            set
            {
                var args = new MethodExecutionArgs(this, null);
                _CurveSection07 = value;
                // Entry 857.
                BehaviorCache.NotifyBehavior857.OnSuccess(args);
            }
        }
        //if SlotEnabled08 = aktiv
        [ABCRPropertyAttributeCommunication("FKAB{0} {1},8", Order = 240, RuleRead = "PB:SlotEnabled08 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FKAB_08", "0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.MeasStep)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Channel, "PI:ChannelNumber08 IN (1)", "PI:ChannelNumber08 IN (2)")]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("25.05 FKAB 08 Kurvenabschnitt über den ein Rechteckfenster bewertet wird")]
        public virtual int CurveSection08
        {
            // Slot 8, template ",8", key FKAB_08, channel relation on ChannelNumber08.
            get { return _CurveSection08; }
            set
            {
                var args = new MethodExecutionArgs(this, null);
                _CurveSection08 = value;
                // Entry 858.
                BehaviorCache.NotifyBehavior858.OnSuccess(args);
            }
        }
        //if SlotEnabled09 = aktiv
        [ABCRPropertyAttributeCommunication("FKAB{0} {1},9", Order = 240, RuleRead = "PB:SlotEnabled09 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FKAB_09", "0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.MeasStep)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Channel, "PI:ChannelNumber09 IN (1)", "PI:ChannelNumber09 IN (2)")]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("25.05 FKAB 09 Kurvenabschnitt über den ein Rechteckfenster bewertet wird")]
        public virtual int CurveSection09
        {
            // Slot 9, key FKAB_09.
            get { return _CurveSection09; }
            set
            {
                var args = new MethodExecutionArgs(this, null);
                _CurveSection09 = value;
                // Entry 859.
                BehaviorCache.NotifyBehavior859.OnSuccess(args);
            }
        }
        //if SlotEnabled10 = aktiv
        [ABCRPropertyAttributeCommunication("FKAB{0} {1},10", Order = 240, RuleRead = "PB:SlotEnabled10 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FKAB_10", "0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.MeasStep)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Channel, "PI:ChannelNumber10 IN (1)", "PI:ChannelNumber10 IN (2)")]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("25.05 FKAB 10 Kurvenabschnitt über den ein Rechteckfenster bewertet wird")]
        public virtual int CurveSection10
        {
            // Slot 10, the last integer of this group, with template ",10" and key FKAB_10.
            get { return _CurveSection10; }
            set
            {
                var args = new MethodExecutionArgs(this, null);
                _CurveSection10 = value;
                // Entry 860 ends the group. The next group continues at 861.
                BehaviorCache.NotifyBehavior860.OnSuccess(args);
            }
        }
        
        //if SlotEnabled01 = aktiv
        [ABCRPropertyAttributeCommunication("FOBE{0} {1},1", Order = 238, RuleRead = "PB:SlotEnabled01 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FOBE_01", "0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.MeasStep)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Channel, "PI:ChannelNumber01 IN (1)", "PI:ChannelNumber01 IN (2)")]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("25.06 FOBE 01 Onlinebewertung für ein Rechteckfenster einstellen")]
        public virtual int OnlineEvaluation01
        {
            // First property of the third group, for slot 1. Its communication Order 238 lies
            // between the bool group's 236 and the previous group's 240, so Order does not follow
            // the declaration order in this file. Depth is MeasStep and the serialization default
            // is "0".
            get { return _OnlineEvaluation01; }
            // Like the other int setters, there is no range check. Any int is stored as given and
            // then notified.
            set
            {
                var args = new MethodExecutionArgs(this, null);
                _OnlineEvaluation01 = value;
                // Entry 861. Worked trace: OnlineEvaluation01 = 2 stores 2 in _OnlineEvaluation01
                // and calls NotifyBehavior861.OnSuccess with args holding this instance.
                BehaviorCache.NotifyBehavior861.OnSuccess(args);
            }
        }
        //if SlotEnabled02 = aktiv
        [ABCRPropertyAttributeCommunication("FOBE{0} {1},2", Order = 238, RuleRead = "PB:SlotEnabled02 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FOBE_02", "0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.MeasStep)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Channel, "PI:ChannelNumber02 IN (1)", "PI:ChannelNumber02 IN (2)")]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("25.06 FOBE 02 Onlinebewertung für ein Rechteckfenster einstellen")]
        public virtual int OnlineEvaluation02
        {
            // Slot 2, template "FOBE{0} {1},2", key FOBE_02, read rule on SlotEnabled02.
            get { return _OnlineEvaluation02; }
            set
            {
                var args = new MethodExecutionArgs(this, null);
                _OnlineEvaluation02 = value;
                // Entry 862.
                BehaviorCache.NotifyBehavior862.OnSuccess(args);
            }
        }
        //if SlotEnabled03 = aktiv
        [ABCRPropertyAttributeCommunication("FOBE{0} {1},3", Order = 238, RuleRead = "PB:SlotEnabled03 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FOBE_03", "0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.MeasStep)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Channel, "PI:ChannelNumber03 IN (1)", "PI:ChannelNumber03 IN (2)")]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("25.06 FOBE 03 Onlinebewertung für ein Rechteckfenster einstellen")]
        public virtual int OnlineEvaluation03
        {
            // Slot 3, key FOBE_03.
            get { return _OnlineEvaluation03; }
            set
            {
                var args = new MethodExecutionArgs(this, null);
                _OnlineEvaluation03 = value;
                // Entry 863.
                BehaviorCache.NotifyBehavior863.OnSuccess(args);
            }
        }
        //if SlotEnabled04 = aktiv
        [ABCRPropertyAttributeCommunication("FOBE{0} {1},4", Order = 238, RuleRead = "PB:SlotEnabled04 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FOBE_04", "0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.MeasStep)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Channel, "PI:ChannelNumber04 IN (1)", "PI:ChannelNumber04 IN (2)")]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("25.06 FOBE 04 Onlinebewertung für ein Rechteckfenster einstellen")]
        public virtual int OnlineEvaluation04
        {
            // Slot 4, with its read rule and channel relation keyed to slot-04 names.
            get { return _OnlineEvaluation04; }
            set
            {
                var args = new MethodExecutionArgs(this, null);
                _OnlineEvaluation04 = value;
                // Entry 864.
                BehaviorCache.NotifyBehavior864.OnSuccess(args);
            }
        }
        //if SlotEnabled05 = aktiv
        [ABCRPropertyAttributeCommunication("FOBE{0} {1},5", Order = 238, RuleRead = "PB:SlotEnabled05 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FOBE_05", "0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.MeasStep)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Channel, "PI:ChannelNumber05 IN (1)", "PI:ChannelNumber05 IN (2)")]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("25.06 FOBE 05 Onlinebewertung für ein Rechteckfenster einstellen")]
        public virtual int OnlineEvaluation05
        {
            // Slot 5, template ",5", key FOBE_05.
            get { return _OnlineEvaluation05; }
            set
            {
                var args = new MethodExecutionArgs(this, null);
                _OnlineEvaluation05 = value;
                // Entry 865.
                BehaviorCache.NotifyBehavior865.OnSuccess(args);
            }
        }
        //if SlotEnabled06 = aktiv
        [ABCRPropertyAttributeCommunication("FOBE{0} {1},6", Order = 238, RuleRead = "PB:SlotEnabled06 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FOBE_06", "0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.MeasStep)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Channel, "PI:ChannelNumber06 IN (1)", "PI:ChannelNumber06 IN (2)")]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("25.06 FOBE 06 Onlinebewertung für ein Rechteckfenster einstellen")]
        public virtual int OnlineEvaluation06
        {
            get { return windowIndex; }
            set
            {
                var args = new MethodExecutionArgs(this, null);
                windowIndex = value;
                // Entry 866 closes the consecutive run that began at 847 with
                // RectangleEvaluation07.
                BehaviorCache.NotifyBehavior866.OnSuccess(args);
            }
        }
    }
}
