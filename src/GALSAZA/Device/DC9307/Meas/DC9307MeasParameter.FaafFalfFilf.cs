/*
 * Holds on/off measurement switches for rectangular windows. Per their descriptions, they turn on
 * finding an absolute maximum (FAAF, windows 06 to 10), a local maximum (FALF, windows 01 to 10)
 * or a local minimum (FILF, windows 01 to 05) inside a window. Each property's attributes tie it
 * to a communication template, a RuleRead rule on the same window's FEST flag, a WINDOW
 * serialization key with the text default "False", extended acquisition depth and rule-based
 * Y-channel rules on the same window's FKAN value. Every setter first writes its backing field and
 * then calls OnSuccess on its own numbered cached behavior, passing MethodExecutionArgs built on
 * this instance. No setter checks or compares the incoming value.
 */
using System.ComponentModel;
using PostSharp.Aspects;
using MeldaTra.Reflection.Attribute.Propertys;
using MeldaTra.Reflection.Contracts;
using MeldaTra.Parameters.Contracts;

namespace GALSAZA.Device.DC9307.Meas
{
    public partial class DC9307MeasParameter : CBCPMeasParameterBase, DC9307.Parameter. Program. IDC9307UnitModel
    {
        /// <summary>
        /// The window number appears in several places that must stay in step: the ,6 suffix of the
        /// template, FEST_06 in RuleRead, FKAN_06 in both Y-channel rules, the serialize key
        /// FAAF_06, the description and the backing field. A copied block with one of these left
        /// unchanged would bind to the wrong window. Order is 240 on every property here, so Order
        /// does not rank these switches against one another.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FAAF{0} {1},6", Order = 240, RuleRead = "PB:FEST_06 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FAAF_06", "False")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Extended)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.RuleBased, "PI:FKAN_06 IN (1)", "PI:FKAN_06 IN (2)")]
        [Category("WINDOW")]
        [Description("25.13 FAAF 06 Absolutes Maximum innerhalb eines Rechteckfenster bestimmen; ein / aus")]
        public virtual bool FAAF_06
        {
            // The getter only returns the backing field; it sends nothing and evaluates no rule.
            get => _FAAF_06;
            // The setter writes the field first and then calls the behavior, and every setter here
            // uses this same order.
            set
            {
                // The args carry this instance and null arguments, not the new value. A handler
                // can only see the new value by reading the instance after the store below.
                var args = new MethodExecutionArgs(this, null);
                // There is no equality check, so writing true over true still reaches the
                // OnSuccess call.
                _FAAF_06 = value;
                // This runs after the store, so the handler sees the updated value. Each property
                // calls its own behavior number: 926 here, rising by one per property in
                // declaration order.
                PostSharp.ImplementationDetails_c7d704ea.BehaviorCache.NotifyBehavior926.OnSuccess(args);
            }
        }

        /// <summary>
        /// This follows the FAAF_06 pattern with 7 in every slot: template suffix ,7, RuleRead on
        /// FEST_07, Y-channel rules on FKAN_07 equal to 1 and equal to 2, and serialize key
        /// FAAF_07.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FAAF{0} {1},7", Order = 240, RuleRead = "PB:FEST_07 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FAAF_07", "False")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Extended)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.RuleBased, "PI:FKAN_07 IN (1)", "PI:FKAN_07 IN (2)")]
        [Category("WINDOW")]
        [Description("25.13 FAAF 07 Absolutes Maximum innerhalb eines Rechteckfenster bestimmen; ein / aus")]
        public virtual bool FAAF_07
        {
            get => _FAAF_07;
            set
            {
                var args = new MethodExecutionArgs(this, null);
                _FAAF_07 = value;
                // Behavior 927 is one past FAAF_06's 926. Reusing another property's number would
                // route this setter into that property's behavior.
                PostSharp.ImplementationDetails_c7d704ea.BehaviorCache.NotifyBehavior927.OnSuccess(args);
            }
        }

        /// <summary>
        /// The serialize default is the text "False" rather than a bool literal. It matches the
        /// bool type and the unset field value of false.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FAAF{0} {1},8", Order = 240, RuleRead = "PB:FEST_08 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FAAF_08", "False")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Extended)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.RuleBased, "PI:FKAN_08 IN (1)", "PI:FKAN_08 IN (2)")]
        [Category("WINDOW")]
        [Description("25.13 FAAF 08 Absolutes Maximum innerhalb eines Rechteckfenster bestimmen; ein / aus")]
        public virtual bool FAAF_08
        {
            get => _FAAF_08;
            set
            {
                var args = new MethodExecutionArgs(this, null);
                _FAAF_08 = value;
                // Behavior 928; as above, the field is written before the behavior is called.
                PostSharp.ImplementationDetails_c7d704ea.BehaviorCache.NotifyBehavior928.OnSuccess(args);
            }
        }

        /// <summary>
        /// There are two RuleBased Y-channel rules: one for FKAN_09 equal to 1 and one for FKAN_09
        /// equal to 2. An FKAN_09 value of 0 or 3 matches neither rule text.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FAAF{0} {1},9", Order = 240, RuleRead = "PB:FEST_09 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FAAF_09", "False")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Extended)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.RuleBased, "PI:FKAN_09 IN (1)", "PI:FKAN_09 IN (2)")]
        [Category("WINDOW")]
        [Description("25.13 FAAF 09 Absolutes Maximum innerhalb eines Rechteckfenster bestimmen; ein / aus")]
        public virtual bool FAAF_09
        {
            get => _FAAF_09;
            set
            {
                var args = new MethodExecutionArgs(this, null);
                _FAAF_09 = value;
                // Behavior 929.
                PostSharp.ImplementationDetails_c7d704ea.BehaviorCache.NotifyBehavior929.OnSuccess(args);
            }
        }

        /// <summary>
        /// The two-digit window shows the naming rule. Names always use two digits with a leading
        /// zero (FEST_09, FKAN_09), while the template suffix drops it (,9). For window 10 both
        /// read 10: suffix ,10 and FEST_10.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FAAF{0} {1},10", Order = 240, RuleRead = "PB:FEST_10 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FAAF_10", "False")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Extended)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.RuleBased, "PI:FKAN_10 IN (1)", "PI:FKAN_10 IN (2)")]
        [Category("WINDOW")]
        [Description("25.13 FAAF 10 Absolutes Maximum innerhalb eines Rechteckfenster bestimmen; ein / aus")]
        public virtual bool FAAF_10
        {
            get => _FAAF_10;
            set
            {
                var args = new MethodExecutionArgs(this, null);
                _FAAF_10 = value;
                // Behavior 930 is the last FAAF number, and FALF_01 continues at 931.
                PostSharp.ImplementationDetails_c7d704ea.BehaviorCache.NotifyBehavior930.OnSuccess(args);
            }
        }

        /// <summary>
        /// The local maximum switches start here at window 01. The template prefix changes to FALF,
        /// but RuleRead, the WINDOW section, acquisition depth and the Y-channel rules follow the
        /// same per-window pattern as FAAF.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FALF{0} {1},1", Order = 240, RuleRead = "PB:FEST_01 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FALF_01", "False")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Extended)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.RuleBased, "PI:FKAN_01 IN (1)", "PI:FKAN_01 IN (2)")]
        [Category("WINDOW")]
        [Description("25.15 FALF 01 Lokales Maximum innerhalb einses Rechteckfenster bestimmen ein / aus")]
        public virtual bool FALF_01
        {
            get => _FALF_01;
            set
            {
                var args = new MethodExecutionArgs(this, null);
                _FALF_01 = value;
                // Behavior 931 continues the count from FAAF_10 instead of starting again for the
                // new group.
                PostSharp.ImplementationDetails_c7d704ea.BehaviorCache.NotifyBehavior931.OnSuccess(args);
            }
        }

        /// <summary>
        /// Window 02: template FALF{0} {1},2, RuleRead on FEST_02 and Y-channel rules on FKAN_02.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FALF{0} {1},2", Order = 240, RuleRead = "PB:FEST_02 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FALF_02", "False")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Extended)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.RuleBased, "PI:FKAN_02 IN (1)", "PI:FKAN_02 IN (2)")]
        [Category("WINDOW")]
        [Description("25.15 FALF 02 Lokales Maximum innerhalb einses Rechteckfenster bestimmen ein / aus")]
        public virtual bool FALF_02
        {
            get => _FALF_02;
            set
            {
                var args = new MethodExecutionArgs(this, null);
                _FALF_02 = value;
                // Behavior 932, which is the second FALF property and the seventh in declaration
                // order here.
                PostSharp.ImplementationDetails_c7d704ea.BehaviorCache.NotifyBehavior932.OnSuccess(args);
            }
        }

        /// <summary>
        /// Window 03. Only the number changes from FALF_02; the two composite placeholders {0} and
        /// {1} are left for whoever formats the template.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FALF{0} {1},3", Order = 240, RuleRead = "PB:FEST_03 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FALF_03", "False")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Extended)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.RuleBased, "PI:FKAN_03 IN (1)", "PI:FKAN_03 IN (2)")]
        [Category("WINDOW")]
        [Description("25.15 FALF 03 Lokales Maximum innerhalb einses Rechteckfenster bestimmen ein / aus")]
        public virtual bool FALF_03
        {
            get => _FALF_03;
            set
            {
                var args = new MethodExecutionArgs(this, null);
                _FALF_03 = value;
                // Behavior 933.
                PostSharp.ImplementationDetails_c7d704ea.BehaviorCache.NotifyBehavior933.OnSuccess(args);
            }
        }

        /// <summary>
        /// Window 04: suffix ,4, FEST_04, FKAN_04 and serialize key FALF_04.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FALF{0} {1},4", Order = 240, RuleRead = "PB:FEST_04 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FALF_04", "False")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Extended)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.RuleBased, "PI:FKAN_04 IN (1)", "PI:FKAN_04 IN (2)")]
        [Category("WINDOW")]
        [Description("25.15 FALF 04 Lokales Maximum innerhalb einses Rechteckfenster bestimmen ein / aus")]
        public virtual bool FALF_04
        {
            get => _FALF_04;
            set
            {
                var args = new MethodExecutionArgs(this, null);
                _FALF_04 = value;
                // Behavior 934.
                PostSharp.ImplementationDetails_c7d704ea.BehaviorCache.NotifyBehavior934.OnSuccess(args);
            }
        }

        /// <summary>
        /// Window 05 uses FEST_05 and FKAN_05, the same two names that FILF_05 further down uses.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FALF{0} {1},5", Order = 240, RuleRead = "PB:FEST_05 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FALF_05", "False")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Extended)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.RuleBased, "PI:FKAN_05 IN (1)", "PI:FKAN_05 IN (2)")]
        [Category("WINDOW")]
        [Description("25.15 FALF 05 Lokales Maximum innerhalb einses Rechteckfenster bestimmen ein / aus")]
        public virtual bool FALF_05
        {
            get => _FALF_05;
            set
            {
                var args = new MethodExecutionArgs(this, null);
                _FALF_05 = value;
                // Behavior 935.
                PostSharp.ImplementationDetails_c7d704ea.BehaviorCache.NotifyBehavior935.OnSuccess(args);
            }
        }

        /// <summary>
        /// FALF_06 names the same FEST_06 and FKAN_06 as FAAF_06. The same flag and channel values
        /// therefore appear in the rules of both the absolute and the local maximum switch for this
        /// window.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FALF{0} {1},6", Order = 240, RuleRead = "PB:FEST_06 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FALF_06", "False")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Extended)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.RuleBased, "PI:FKAN_06 IN (1)", "PI:FKAN_06 IN (2)")]
        [Category("WINDOW")]
        [Description("25.15 FALF 06 Lokales Maximum innerhalb einses Rechteckfenster bestimmen ein / aus")]
        public virtual bool FALF_06
        {
            get => _FALF_06;
            set
            {
                var args = new MethodExecutionArgs(this, null);
                _FALF_06 = value;
                // Behavior 936.
                PostSharp.ImplementationDetails_c7d704ea.BehaviorCache.NotifyBehavior936.OnSuccess(args);
            }
        }

        /// <summary>
        /// Window 07 shares FEST_07 and FKAN_07 with FAAF_07 in the same way.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FALF{0} {1},7", Order = 240, RuleRead = "PB:FEST_07 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FALF_07", "False")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Extended)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.RuleBased, "PI:FKAN_07 IN (1)", "PI:FKAN_07 IN (2)")]
        [Category("WINDOW")]
        [Description("25.15 FALF 07 Lokales Maximum innerhalb einses Rechteckfenster bestimmen ein / aus")]
        public virtual bool FALF_07
        {
            get => _FALF_07;
            set
            {
                var args = new MethodExecutionArgs(this, null);
                _FALF_07 = value;
                // Behavior 937.
                PostSharp.ImplementationDetails_c7d704ea.BehaviorCache.NotifyBehavior937.OnSuccess(args);
            }
        }

        /// <summary>
        /// Window 08: suffix ,8, with FEST_08 and FKAN_08 shared with FAAF_08.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FALF{0} {1},8", Order = 240, RuleRead = "PB:FEST_08 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FALF_08", "False")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Extended)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.RuleBased, "PI:FKAN_08 IN (1)", "PI:FKAN_08 IN (2)")]
        [Category("WINDOW")]
        [Description("25.15 FALF 08 Lokales Maximum innerhalb einses Rechteckfenster bestimmen ein / aus")]
        public virtual bool FALF_08
        {
            get => _FALF_08;
            set
            {
                var args = new MethodExecutionArgs(this, null);
                _FALF_08 = value;
                // Behavior 938.
                PostSharp.ImplementationDetails_c7d704ea.BehaviorCache.NotifyBehavior938.OnSuccess(args);
            }
        }

        /// <summary>
        /// Window 09: suffix ,9 without the leading zero, while the names FEST_09, FKAN_09 and
        /// FALF_09 keep it.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FALF{0} {1},9", Order = 240, RuleRead = "PB:FEST_09 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FALF_09", "False")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Extended)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.RuleBased, "PI:FKAN_09 IN (1)", "PI:FKAN_09 IN (2)")]
        [Category("WINDOW")]
        [Description("25.15 FALF 09 Lokales Maximum innerhalb einses Rechteckfenster bestimmen ein / aus")]
        public virtual bool FALF_09
        {
            get => _FALF_09;
            set
            {
                var args = new MethodExecutionArgs(this, null);
                _FALF_09 = value;
                // Behavior 939.
                PostSharp.ImplementationDetails_c7d704ea.BehaviorCache.NotifyBehavior939.OnSuccess(args);
            }
        }

        /// <summary>
        /// The last FALF window, 10, has suffix ,10 and the names FEST_10 and FKAN_10, the same as
        /// FAAF_10.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FALF{0} {1},10", Order = 240, RuleRead = "PB:FEST_10 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FALF_10", "False")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Extended)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.RuleBased, "PI:FKAN_10 IN (1)", "PI:FKAN_10 IN (2)")]
        [Category("WINDOW")]
        [Description("25.15 FALF 10 Lokales Maximum innerhalb einses Rechteckfenster bestimmen ein / aus")]
        public virtual bool FALF_10
        {
            get => _FALF_10;
            set
            {
                var args = new MethodExecutionArgs(this, null);
                _FALF_10 = value;
                // Behavior 940 ends the FALF run of ten properties, 931 to 940.
                PostSharp.ImplementationDetails_c7d704ea.BehaviorCache.NotifyBehavior940.OnSuccess(args);
            }
        }

        /// <summary>
        /// The local minimum switches begin here with the FILF prefix and the same per-window rule
        /// pattern. Only windows 01 to 05 are declared, against 01 to 10 for FALF.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FILF{0} {1},1", Order = 240, RuleRead = "PB:FEST_01 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FILF_01", "False")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Extended)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.RuleBased, "PI:FKAN_01 IN (1)", "PI:FKAN_01 IN (2)")]
        [Category("WINDOW")]
        [Description("25.16 FILF 01 Lokales Minimum innerhalb eines Rechteckfenster bestimmen ein / aus")]
        public virtual bool FILF_01
        {
            get => _FILF_01;
            set
            {
                var args = new MethodExecutionArgs(this, null);
                _FILF_01 = value;
                // Behavior 941.
                PostSharp.ImplementationDetails_c7d704ea.BehaviorCache.NotifyBehavior941.OnSuccess(args);
            }
        }

        /// <summary>
        /// Window 02: template FILF{0} {1},2, RuleRead on FEST_02 and serialize key FILF_02.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FILF{0} {1},2", Order = 240, RuleRead = "PB:FEST_02 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FILF_02", "False")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Extended)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.RuleBased, "PI:FKAN_02 IN (1)", "PI:FKAN_02 IN (2)")]
        [Category("WINDOW")]
        [Description("25.16 FILF 02 Lokales Minimum innerhalb eines Rechteckfenster bestimmen ein / aus")]
        public virtual bool FILF_02
        {
            get => _FILF_02;
            set
            {
                var args = new MethodExecutionArgs(this, null);
                _FILF_02 = value;
                // Behavior 942.
                PostSharp.ImplementationDetails_c7d704ea.BehaviorCache.NotifyBehavior942.OnSuccess(args);
            }
        }

        /// <summary>
        /// Window 03. The FEST_03 and FKAN_03 names are the same as those of FALF_03.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FILF{0} {1},3", Order = 240, RuleRead = "PB:FEST_03 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FILF_03", "False")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Extended)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.RuleBased, "PI:FKAN_03 IN (1)", "PI:FKAN_03 IN (2)")]
        [Category("WINDOW")]
        [Description("25.16 FILF 03 Lokales Minimum innerhalb eines Rechteckfenster bestimmen ein / aus")]
        public virtual bool FILF_03
        {
            get => _FILF_03;
            set
            {
                var args = new MethodExecutionArgs(this, null);
                _FILF_03 = value;
                // Behavior 943.
                PostSharp.ImplementationDetails_c7d704ea.BehaviorCache.NotifyBehavior943.OnSuccess(args);
            }
        }

        /// <summary>
        /// Window 04: suffix ,4, with FEST_04 and FKAN_04 shared with FALF_04.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FILF{0} {1},4", Order = 240, RuleRead = "PB:FEST_04 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FILF_04", "False")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Extended)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.RuleBased, "PI:FKAN_04 IN (1)", "PI:FKAN_04 IN (2)")]
        [Category("WINDOW")]
        [Description("25.16 FILF 04 Lokales Minimum innerhalb eines Rechteckfenster bestimmen ein / aus")]
        public virtual bool FILF_04
        {
            get => _FILF_04;
            set
            {
                var args = new MethodExecutionArgs(this, null);
                _FILF_04 = value;
                // Behavior 944.
                PostSharp.ImplementationDetails_c7d704ea.BehaviorCache.NotifyBehavior944.OnSuccess(args);
            }
        }

        /// <summary>
        /// Window 5 local minimum switch. It is gated by FEST_05 and follows FKAN_05.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FILF{0} {1},5", Order = 240, RuleRead = "PB:FEST_05 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FILF_05", "False")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Extended)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.RuleBased, "PI:FKAN_05 IN (1)", "PI:FKAN_05 IN (2)")]
        [Category("WINDOW")]
        [Description("25.16 FILF 05 Lokales Minimum innerhalb eines Rechteckfenster bestimmen ein / aus")]
        public virtual bool FILF_05
        {
            // As in every property above, the getter only returns the backing field.
            get => _FILF_05;
            set
            {
                // Like the other setters, the args carry only this instance and no value.
                var args = new MethodExecutionArgs(this, null);
                // The stored value is not compared with the old one, so repeating a write still
                // calls the behavior below.
                _FILF_05 = value;
                // Behavior 945 is the highest number used here. The twenty setters call twenty
                // distinct behaviors, 926 to 945 in declaration order.
                PostSharp.ImplementationDetails_c7d704ea.BehaviorCache.NotifyBehavior945.OnSuccess(args);
            }
        }
    }
}
