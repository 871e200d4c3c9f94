/*
 * Declares thirty int settings of a device program for ten rectangle windows: an online evaluation
 * value (FOBE), an online signal number (FOSN) and an online signal level (FOLV) for each window.
 * Each property keeps its value in its own backing field. On every set it builds a
 * MethodExecutionArgs for this instance and, after the field is written, passes it to OnSuccess on
 * its own AspectBehaviorCache entry, numbered NotifyBehavior1122 to NotifyBehavior1151 in
 * declaration order. The attributes carry, per setting, the communication templates, read/write
 * rules, serialization codes, defaults, and designer category and description.
 */
namespace GALSAZA.Device.DC9307.Parameter.Program
{
    using MeldaTra.Aop;

    using PostSharp.Aspects;
    using PostSharp.ImplementationDetails_c7d704ea;

    using System.Diagnostics.Contracts;

    using MeldaTra.Parameters.Contracts;
    using MeldaTra.Parameters.Data;
    using MeldaTra.Reflection.Attribute.Propertys;
    using MeldaTra.Reflection.Contracts;

    public partial class D9307ParameterProgram : CBCPDataObject, IDC9307UnitModel, IBCPDeviceParameterPrograms, IBCRReflectionSupported
    {
        /// <summary>
        /// Window 1 evaluation setting. The communication template fixes the window number 1 after
        /// the comma and leaves {0} and {1} to be filled by whatever formats it. Order 238 is lower
        /// than the 240 used by the FOSN and FOLV entries that test this value. It is serialized
        /// under code FOBE_01 with default text 0.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FOBE{0} {1},1", Order = 238)]
        [ABCRPropertyAttributeSerialize(propCategory : "WINDOW", codeString : "FOBE_01", serializedStringDefaultValue : "0")]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("25.06 FOBE 01 Onlinebewertung für ein Rechteckfenster einstellen")]
        public virtual int FOBE_01
        {
            get
            {
                return this.fobe01Value;
            }
            set
            {
                // The args carry this instance and no extra argument. The field is stored before
                // OnSuccess runs, so the handler sees the new value. There is no equality check,
                // so assigning the same value still runs the handler.
                MethodExecutionArgs argument = new MethodExecutionArgs(this, null);
                this.fobe01Value = value;
                AspectBehaviorCache.NotifyBehavior1122.OnSuccess(argument);
            }
        }
        /// <summary>
        /// Window 2 evaluation setting, laid out like FOBE_01 with the literal window number 2 in
        /// the template. FOSN_02 and FOLV_02 carry rules that test this property.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FOBE{0} {1},2", Order = 238)]
        [ABCRPropertyAttributeSerialize(propCategory : "WINDOW", codeString : "FOBE_02", serializedStringDefaultValue : "0")]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("25.06 FOBE 02 Onlinebewertung für ein Rechteckfenster einstellen")]
        public virtual int FOBE_02
        {
            get
            {
                return this.fobe02Value;
            }
            set
            {
                MethodExecutionArgs argument = new MethodExecutionArgs(this, null);
                this.fobe02Value = value;
                // Handler numbers run consecutively in declaration order: FOBE_n uses 1121+n,
                // FOSN_n 1131+n and FOLV_n 1141+n, so here 1121+2 = 1123.
                AspectBehaviorCache.NotifyBehavior1123.OnSuccess(argument);
            }
        }
        /// <summary>
        /// Window 3 evaluation setting. The 3 after the comma is the only part of the command
        /// template that differs from the neighbouring FOBE entries.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FOBE{0} {1},3", Order = 238)]
        [ABCRPropertyAttributeSerialize(propCategory : "WINDOW", codeString : "FOBE_03", serializedStringDefaultValue : "0")]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("25.06 FOBE 03 Onlinebewertung für ein Rechteckfenster einstellen")]
        public virtual int FOBE_03
        {
            get
            {
                return this.fobe03Value;
            }
            set
            {
                MethodExecutionArgs argument = new MethodExecutionArgs(this, null);
                this.fobe03Value = value;
                // Handler 1124 follows the FOBE rule 1121+3.
                AspectBehaviorCache.NotifyBehavior1124.OnSuccess(argument);
            }
        }
        /// <summary>
        /// Window 4 evaluation setting with serialized default text 0. Unlike FOSN, it has no
        /// DefValueNotReadFromDevice and no RuleRead or RuleWrite of its own.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FOBE{0} {1},4", Order = 238)]
        [ABCRPropertyAttributeSerialize(propCategory : "WINDOW", codeString : "FOBE_04", serializedStringDefaultValue : "0")]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("25.06 FOBE 04 Onlinebewertung für ein Rechteckfenster einstellen")]
        public virtual int FOBE_04
        {
            get
            {
                return this.fobe04Value;
            }
            set
            {
                // Like every setter here, this one neither validates nor clamps: any int is stored
                // and then passed on to handler 1125 = 1121+4.
                MethodExecutionArgs argument = new MethodExecutionArgs(this, null);
                this.fobe04Value = value;
                AspectBehaviorCache.NotifyBehavior1125.OnSuccess(argument);
            }
        }
        /// <summary>
        /// Window 5 evaluation setting. FOSN_05 and FOLV_05 are read and written only under rules
        /// requiring this value not to be 0.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FOBE{0} {1},5", Order = 238)]
        [ABCRPropertyAttributeSerialize(propCategory : "WINDOW", codeString : "FOBE_05", serializedStringDefaultValue : "0")]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("25.06 FOBE 05 Onlinebewertung für ein Rechteckfenster einstellen")]
        public virtual int FOBE_05
        {
            get
            {
                return this.fobe05Value;
            }
            set
            {
                // Handler 1126 = 1121+5. The getter returns the backing field directly, with no
                // handler call.
                MethodExecutionArgs argument = new MethodExecutionArgs(this, null);
                this.fobe05Value = value;
                AspectBehaviorCache.NotifyBehavior1126.OnSuccess(argument);
            }
        }
        /// <summary>
        /// Window 6 evaluation setting. Because the property is virtual, an override in a subclass
        /// replaces both the store and the handler call below.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FOBE{0} {1},6", Order = 238)]
        [ABCRPropertyAttributeSerialize(propCategory : "WINDOW", codeString : "FOBE_06", serializedStringDefaultValue : "0")]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("25.06 FOBE 06 Onlinebewertung für ein Rechteckfenster einstellen")]
        public virtual int FOBE_06
        {
            get
            {
                return this.fobe06Value;
            }
            set
            {
                // Handler 1127 = 1121+6, run after the store.
                MethodExecutionArgs argument = new MethodExecutionArgs(this, null);
                this.fobe06Value = value;
                AspectBehaviorCache.NotifyBehavior1127.OnSuccess(argument);
            }
        }
        /// <summary>
        /// Window 7 evaluation setting, in category WINDOW in both the serialize attribute and the
        /// designer Category attribute.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FOBE{0} {1},7", Order = 238)]
        [ABCRPropertyAttributeSerialize(propCategory : "WINDOW", codeString : "FOBE_07", serializedStringDefaultValue : "0")]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("25.06 FOBE 07 Onlinebewertung für ein Rechteckfenster einstellen")]
        public virtual int FOBE_07
        {
            get
            {
                return this.fobe07Value;
            }
            set
            {
                MethodExecutionArgs argument = new MethodExecutionArgs(this, null);
                this.fobe07Value = value;
                // Handler 1128 = 1121+7.
                AspectBehaviorCache.NotifyBehavior1128.OnSuccess(argument);
            }
        }
        /// <summary>
        /// Window 8 evaluation setting. Its value 0 is the one the FOSN_08 and FOLV_08 rules
        /// exclude, and 0 is also its serialized default text.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FOBE{0} {1},8", Order = 238)]
        [ABCRPropertyAttributeSerialize(propCategory : "WINDOW", codeString : "FOBE_08", serializedStringDefaultValue : "0")]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("25.06 FOBE 08 Onlinebewertung für ein Rechteckfenster einstellen")]
        public virtual int FOBE_08
        {
            get
            {
                return this.fobe08Value;
            }
            set
            {
                MethodExecutionArgs argument = new MethodExecutionArgs(this, null);
                this.fobe08Value = value;
                // Handler 1129 = 1121+8.
                AspectBehaviorCache.NotifyBehavior1129.OnSuccess(argument);
            }
        }
        /// <summary>
        /// Window 9 evaluation setting. All ten FOBE entries share Order 238.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FOBE{0} {1},9", Order = 238)]
        [ABCRPropertyAttributeSerialize(propCategory : "WINDOW", codeString : "FOBE_09", serializedStringDefaultValue : "0")]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("25.06 FOBE 09 Onlinebewertung für ein Rechteckfenster einstellen")]
        public virtual int FOBE_09
        {
            get
            {
                return this.fobe09Value;
            }
            set
            {
                MethodExecutionArgs argument = new MethodExecutionArgs(this, null);
                this.fobe09Value = value;
                // Handler 1130 = 1121+9.
                AspectBehaviorCache.NotifyBehavior1130.OnSuccess(argument);
            }
        }
        /// <summary>
        /// Window 10, the last FOBE entry. The template literal is 10, while the property and code
        /// names use two-digit numbers 01 to 10 throughout.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FOBE{0} {1},10", Order = 238)]
        [ABCRPropertyAttributeSerialize(propCategory : "WINDOW", codeString : "FOBE_10", serializedStringDefaultValue : "0")]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("25.06 FOBE 10 Onlinebewertung für ein Rechteckfenster einstellen")]
        public virtual int FOBE_10
        {
            get
            {
                return this.fobe10Value;
            }
            set
            {
                MethodExecutionArgs argument = new MethodExecutionArgs(this, null);
                this.fobe10Value = value;
                // Handler 1131 = 1121+10, the last FOBE handler; FOSN_01 continues at 1132.
                AspectBehaviorCache.NotifyBehavior1131.OnSuccess(argument);
            }
        }
        /// <summary>
        /// Online signal number for window 1. RuleRead and RuleWrite both test FOBE_01 against 0,
        /// so this setting depends on FOBE_01 having a non-zero value. Its serialized default text
        /// is 1, while DefValueNotReadFromDevice gives 0 as a separate default for the case that
        /// parameter names.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FOSN{0} {1},1", Order = 240, RuleRead = "PI:FOBE_01 NOT IN (0)", RuleWrite = "PI:FOBE_01 NOT IN (0)")]
        [ABCRPropertyAttributeSerialize(propCategory : "WINDOW", codeString : "FOSN_01", serializedStringDefaultValue : "1", DefValueNotReadFromDevice = "0")]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("25.07 FOSN 01 Online Signal Nummer für ein Rechteckfenster einstellen")]
        public virtual int FOSN_01
        {
            get
            {
                return this.fosn01Value;
            }
            set
            {
                // Handler 1132 = 1131+1 under the FOSN rule; the value is stored first and the
                // handler runs after, as in the FOBE setters.
                MethodExecutionArgs argument = new MethodExecutionArgs(this, null);
                this.fosn01Value = value;
                AspectBehaviorCache.NotifyBehavior1132.OnSuccess(argument);
            }
        }
        /// <summary>
        /// Window 2 signal number, guarded by FOBE_02 for both read and write. Order 240 groups it
        /// with the FOLV entries, after the FOBE entries at 238.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FOSN{0} {1},2", Order = 240, RuleRead = "PI:FOBE_02 NOT IN (0)", RuleWrite = "PI:FOBE_02 NOT IN (0)")]
        [ABCRPropertyAttributeSerialize(propCategory : "WINDOW", codeString : "FOSN_02", serializedStringDefaultValue : "1", DefValueNotReadFromDevice = "0")]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("25.07 FOSN 02 Online Signal Nummer für ein Rechteckfenster einstellen")]
        public virtual int FOSN_02
        {
            get
            {
                return this.fosn02Value;
            }
            set
            {
                MethodExecutionArgs argument = new MethodExecutionArgs(this, null);
                this.fosn02Value = value;
                // Handler 1133 = 1131+2.
                AspectBehaviorCache.NotifyBehavior1133.OnSuccess(argument);
            }
        }
        /// <summary>
        /// Window 3 signal number. The rule names FOBE_03 with the PI: prefix, and each FOSN rule
        /// points at the FOBE property with the same window number.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FOSN{0} {1},3", Order = 240, RuleRead = "PI:FOBE_03 NOT IN (0)", RuleWrite = "PI:FOBE_03 NOT IN (0)")]
        [ABCRPropertyAttributeSerialize(propCategory : "WINDOW", codeString : "FOSN_03", serializedStringDefaultValue : "1", DefValueNotReadFromDevice = "0")]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("25.07 FOSN 03 Online Signal Nummer für ein Rechteckfenster einstellen")]
        public virtual int FOSN_03
        {
            get
            {
                return this.fosn03Value;
            }
            set
            {
                MethodExecutionArgs argument = new MethodExecutionArgs(this, null);
                this.fosn03Value = value;
                // Handler 1134 = 1131+3.
                AspectBehaviorCache.NotifyBehavior1134.OnSuccess(argument);
            }
        }
        /// <summary>
        /// Window 4 signal number. When copying this block, the window number appears in the
        /// property name, the backing field, the template literal, both rules, the codeString and
        /// the description.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FOSN{0} {1},4", Order = 240, RuleRead = "PI:FOBE_04 NOT IN (0)", RuleWrite = "PI:FOBE_04 NOT IN (0)")]
        [ABCRPropertyAttributeSerialize(propCategory : "WINDOW", codeString : "FOSN_04", serializedStringDefaultValue : "1", DefValueNotReadFromDevice = "0")]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("25.07 FOSN 04 Online Signal Nummer für ein Rechteckfenster einstellen")]
        public virtual int FOSN_04
        {
            get
            {
                return this.fosn04Value;
            }
            set
            {
                MethodExecutionArgs argument = new MethodExecutionArgs(this, null);
                this.fosn04Value = value;
                // Handler 1135 = 1131+4.
                AspectBehaviorCache.NotifyBehavior1135.OnSuccess(argument);
            }
        }
        /// <summary>
        /// Window 5 signal number. The same FOBE_05 condition is given twice, once for reading and
        /// once for writing.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FOSN{0} {1},5", Order = 240, RuleRead = "PI:FOBE_05 NOT IN (0)", RuleWrite = "PI:FOBE_05 NOT IN (0)")]
        [ABCRPropertyAttributeSerialize(propCategory : "WINDOW", codeString : "FOSN_05", serializedStringDefaultValue : "1", DefValueNotReadFromDevice = "0")]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("25.07 FOSN 05 Online Signal Nummer für ein Rechteckfenster einstellen")]
        public virtual int FOSN_05
        {
            get
            {
                return this.fosn05Value;
            }
            set
            {
                MethodExecutionArgs argument = new MethodExecutionArgs(this, null);
                this.fosn05Value = value;
                // Handler 1136 = 1131+5.
                AspectBehaviorCache.NotifyBehavior1136.OnSuccess(argument);
            }
        }
        /// <summary>
        /// Window 6 signal number. Its two defaults differ: 1 when serialized, 0 when not read from
        /// the device.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FOSN{0} {1},6", Order = 240, RuleRead = "PI:FOBE_06 NOT IN (0)", RuleWrite = "PI:FOBE_06 NOT IN (0)")]
        [ABCRPropertyAttributeSerialize(propCategory : "WINDOW", codeString : "FOSN_06", serializedStringDefaultValue : "1", DefValueNotReadFromDevice = "0")]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("25.07 FOSN 06 Online Signal Nummer für ein Rechteckfenster einstellen")]
        public virtual int FOSN_06
        {
            get
            {
                return this.fosn06Value;
            }
            set
            {
                MethodExecutionArgs argument = new MethodExecutionArgs(this, null);
                this.fosn06Value = value;
                // Handler 1137 = 1131+6.
                AspectBehaviorCache.NotifyBehavior1137.OnSuccess(argument);
            }
        }
        /// <summary>
        /// Window 7 signal number, dependent on FOBE_07 not being 0.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FOSN{0} {1},7", Order = 240, RuleRead = "PI:FOBE_07 NOT IN (0)", RuleWrite = "PI:FOBE_07 NOT IN (0)")]
        [ABCRPropertyAttributeSerialize(propCategory : "WINDOW", codeString : "FOSN_07", serializedStringDefaultValue : "1", DefValueNotReadFromDevice = "0")]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("25.07 FOSN 07 Online Signal Nummer für ein Rechteckfenster einstellen")]
        public virtual int FOSN_07
        {
            get
            {
                return this.fosn07Value;
            }
            set
            {
                MethodExecutionArgs argument = new MethodExecutionArgs(this, null);
                this.fosn07Value = value;
                // Handler 1138 = 1131+7.
                AspectBehaviorCache.NotifyBehavior1138.OnSuccess(argument);
            }
        }
        /// <summary>
        /// Window 8 signal number, dependent on FOBE_08 not being 0.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FOSN{0} {1},8", Order = 240, RuleRead = "PI:FOBE_08 NOT IN (0)", RuleWrite = "PI:FOBE_08 NOT IN (0)")]
        [ABCRPropertyAttributeSerialize(propCategory : "WINDOW", codeString : "FOSN_08", serializedStringDefaultValue : "1", DefValueNotReadFromDevice = "0")]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("25.07 FOSN 08 Online Signal Nummer für ein Rechteckfenster einstellen")]
        public virtual int FOSN_08
        {
            get
            {
                return this.fosn08Value;
            }
            set
            {
                MethodExecutionArgs argument = new MethodExecutionArgs(this, null);
                this.fosn08Value = value;
                // Handler 1139 = 1131+8.
                AspectBehaviorCache.NotifyBehavior1139.OnSuccess(argument);
            }
        }
        /// <summary>
        /// Window 9 signal number, dependent on FOBE_09 not being 0.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FOSN{0} {1},9", Order = 240, RuleRead = "PI:FOBE_09 NOT IN (0)", RuleWrite = "PI:FOBE_09 NOT IN (0)")]
        [ABCRPropertyAttributeSerialize(propCategory : "WINDOW", codeString : "FOSN_09", serializedStringDefaultValue : "1", DefValueNotReadFromDevice = "0")]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("25.07 FOSN 09 Online Signal Nummer für ein Rechteckfenster einstellen")]
        public virtual int FOSN_09
        {
            get
            {
                return this.fosn09Value;
            }
            set
            {
                MethodExecutionArgs argument = new MethodExecutionArgs(this, null);
                this.fosn09Value = value;
                // Handler 1140 = 1131+9.
                AspectBehaviorCache.NotifyBehavior1140.OnSuccess(argument);
            }
        }
        /// <summary>
        /// Window 10 signal number, the last FOSN entry, dependent on FOBE_10 not being 0.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FOSN{0} {1},10", Order = 240, RuleRead = "PI:FOBE_10 NOT IN (0)", RuleWrite = "PI:FOBE_10 NOT IN (0)")]
        [ABCRPropertyAttributeSerialize(propCategory : "WINDOW", codeString : "FOSN_10", serializedStringDefaultValue : "1", DefValueNotReadFromDevice = "0")]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("25.07 FOSN 10 Online Signal Nummer für ein Rechteckfenster einstellen")]
        public virtual int FOSN_10
        {
            get
            {
                return this.fosn10Value;
            }
            set
            {
                MethodExecutionArgs argument = new MethodExecutionArgs(this, null);
                this.fosn10Value = value;
                // Handler 1141 = 1131+10; FOLV_01 continues at 1142.
                AspectBehaviorCache.NotifyBehavior1141.OnSuccess(argument);
            }
        }
        /// <summary>
        /// Online signal level for window 1. It is guarded by the same FOBE_01 rules as FOSN_01 and
        /// shares its Order 240. Unlike FOSN, it has serialized default text 0 and no
        /// DefValueNotReadFromDevice.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FOLV{0} {1},1", Order = 240, RuleRead = "PI:FOBE_01 NOT IN (0)", RuleWrite = "PI:FOBE_01 NOT IN (0)")]
        [ABCRPropertyAttributeSerialize(propCategory : "WINDOW", codeString : "FOLV_01", serializedStringDefaultValue : "0")]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("25.08 FOLV 01 Online Signal Pegel für ein Rechteckfenster einstellen")]
        public virtual int FOLV_01
        {
            get
            {
                return this.folv01Value;
            }
            set
            {
                // Same pattern as every setter in this file: new args for this instance, store
                // into folv01Value, then OnSuccess on handler 1142 = 1141+1.
                MethodExecutionArgs argument = new MethodExecutionArgs(this, null);
                this.folv01Value = value;
                AspectBehaviorCache.NotifyBehavior1142.OnSuccess(argument);
            }
        }
        /// <summary>
        /// Window 2 signal level. Both rules test FOBE_02, the same condition used by FOSN_02, so
        /// FOSN_02 and FOLV_02 are governed by one condition.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FOLV{0} {1},2", Order = 240, RuleRead = "PI:FOBE_02 NOT IN (0)", RuleWrite = "PI:FOBE_02 NOT IN (0)")]
        [ABCRPropertyAttributeSerialize(propCategory : "WINDOW", codeString : "FOLV_02", serializedStringDefaultValue : "0")]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("25.08 FOLV 02 Online Signal Pegel für ein Rechteckfenster einstellen")]
        public virtual int FOLV_02
        {
            get
            {
                return this.folv02Value;
            }
            set
            {
                MethodExecutionArgs argument = new MethodExecutionArgs(this, null);
                this.folv02Value = value;
                // Handler 1143 = 1141+2.
                AspectBehaviorCache.NotifyBehavior1143.OnSuccess(argument);
            }
        }
        /// <summary>
        /// Window 3 signal level. Its serialized default text is 0, the same as FOBE_03 but not
        /// FOSN_03, whose default is 1.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FOLV{0} {1},3", Order = 240, RuleRead = "PI:FOBE_03 NOT IN (0)", RuleWrite = "PI:FOBE_03 NOT IN (0)")]
        [ABCRPropertyAttributeSerialize(propCategory : "WINDOW", codeString : "FOLV_03", serializedStringDefaultValue : "0")]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("25.08 FOLV 03 Online Signal Pegel für ein Rechteckfenster einstellen")]
        public virtual int FOLV_03
        {
            get
            {
                return this.folv03Value;
            }
            set
            {
                MethodExecutionArgs argument = new MethodExecutionArgs(this, null);
                this.folv03Value = value;
                // Handler 1144 = 1141+3.
                AspectBehaviorCache.NotifyBehavior1144.OnSuccess(argument);
            }
        }
        /// <summary>
        /// Window 4 signal level. The descriptions number the FOLV entries 25.08, after FOSN at
        /// 25.07 and FOBE at 25.06, matching their order in this class part.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FOLV{0} {1},4", Order = 240, RuleRead = "PI:FOBE_04 NOT IN (0)", RuleWrite = "PI:FOBE_04 NOT IN (0)")]
        [ABCRPropertyAttributeSerialize(propCategory : "WINDOW", codeString : "FOLV_04", serializedStringDefaultValue : "0")]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("25.08 FOLV 04 Online Signal Pegel für ein Rechteckfenster einstellen")]
        public virtual int FOLV_04
        {
            get
            {
                return this.folv04Value;
            }
            set
            {
                MethodExecutionArgs argument = new MethodExecutionArgs(this, null);
                this.folv04Value = value;
                // Handler 1145 = 1141+4.
                AspectBehaviorCache.NotifyBehavior1145.OnSuccess(argument);
            }
        }
        /// <summary>
        /// Window 5 signal level, guarded by FOBE_05 for read and write.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FOLV{0} {1},5", Order = 240, RuleRead = "PI:FOBE_05 NOT IN (0)", RuleWrite = "PI:FOBE_05 NOT IN (0)")]
        [ABCRPropertyAttributeSerialize(propCategory : "WINDOW", codeString : "FOLV_05", serializedStringDefaultValue : "0")]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("25.08 FOLV 05 Online Signal Pegel für ein Rechteckfenster einstellen")]
        public virtual int FOLV_05
        {
            get
            {
                return this.folv05Value;
            }
            set
            {
                MethodExecutionArgs argument = new MethodExecutionArgs(this, null);
                this.folv05Value = value;
                // Handler 1146 = 1141+5. A set with an unchanged value still reaches it.
                AspectBehaviorCache.NotifyBehavior1146.OnSuccess(argument);
            }
        }
        /// <summary>
        /// Window 6 signal level, guarded by FOBE_06 for read and write.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FOLV{0} {1},6", Order = 240, RuleRead = "PI:FOBE_06 NOT IN (0)", RuleWrite = "PI:FOBE_06 NOT IN (0)")]
        [ABCRPropertyAttributeSerialize(propCategory : "WINDOW", codeString : "FOLV_06", serializedStringDefaultValue : "0")]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("25.08 FOLV 06 Online Signal Pegel für ein Rechteckfenster einstellen")]
        public virtual int FOLV_06
        {
            get
            {
                return this.folv06Value;
            }
            set
            {
                MethodExecutionArgs argument = new MethodExecutionArgs(this, null);
                this.folv06Value = value;
                // Handler 1147 = 1141+6.
                AspectBehaviorCache.NotifyBehavior1147.OnSuccess(argument);
            }
        }
        /// <summary>
        /// Window 7 signal level, guarded by FOBE_07 for read and write.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FOLV{0} {1},7", Order = 240, RuleRead = "PI:FOBE_07 NOT IN (0)", RuleWrite = "PI:FOBE_07 NOT IN (0)")]
        [ABCRPropertyAttributeSerialize(propCategory : "WINDOW", codeString : "FOLV_07", serializedStringDefaultValue : "0")]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("25.08 FOLV 07 Online Signal Pegel für ein Rechteckfenster einstellen")]
        public virtual int FOLV_07
        {
            get
            {
                return this.folv07Value;
            }
            set
            {
                MethodExecutionArgs argument = new MethodExecutionArgs(this, null);
                this.folv07Value = value;
                // Handler 1148 = 1141+7.
                AspectBehaviorCache.NotifyBehavior1148.OnSuccess(argument);
            }
        }
        /// <summary>
        /// Window 8 signal level, guarded by FOBE_08 for read and write.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FOLV{0} {1},8", Order = 240, RuleRead = "PI:FOBE_08 NOT IN (0)", RuleWrite = "PI:FOBE_08 NOT IN (0)")]
        [ABCRPropertyAttributeSerialize(propCategory : "WINDOW", codeString : "FOLV_08", serializedStringDefaultValue : "0")]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("25.08 FOLV 08 Online Signal Pegel für ein Rechteckfenster einstellen")]
        public virtual int FOLV_08
        {
            get
            {
                return this.folv08Value;
            }
            set
            {
                MethodExecutionArgs argument = new MethodExecutionArgs(this, null);
                this.folv08Value = value;
                // Handler 1149 = 1141+8.
                AspectBehaviorCache.NotifyBehavior1149.OnSuccess(argument);
            }
        }
        /// <summary>
        /// Window 9 signal level, guarded by FOBE_09 for read and write.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FOLV{0} {1},9", Order = 240, RuleRead = "PI:FOBE_09 NOT IN (0)", RuleWrite = "PI:FOBE_09 NOT IN (0)")]
        [ABCRPropertyAttributeSerialize(propCategory : "WINDOW", codeString : "FOLV_09", serializedStringDefaultValue : "0")]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("25.08 FOLV 09 Online Signal Pegel für ein Rechteckfenster einstellen")]
        public virtual int FOLV_09
        {
            get
            {
                return this.folv09Value;
            }
            set
            {
                MethodExecutionArgs argument = new MethodExecutionArgs(this, null);
                this.folv09Value = value;
                // Handler 1150 = 1141+9.
                AspectBehaviorCache.NotifyBehavior1150.OnSuccess(argument);
            }
        }
        /// <summary>
        /// Window 10 signal level, the last setting declared here, guarded by FOBE_10 for read and
        /// write.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FOLV{0} {1},10", Order = 240, RuleRead = "PI:FOBE_10 NOT IN (0)", RuleWrite = "PI:FOBE_10 NOT IN (0)")]
        [ABCRPropertyAttributeSerialize(propCategory : "WINDOW", codeString : "FOLV_10", serializedStringDefaultValue : "0")]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("25.08 FOLV 10 Online Signal Pegel für ein Rechteckfenster einstellen")]
        public virtual int FOLV_10
        {
            get
            {
                return this.folv10Value;
            }
            set
            {
                MethodExecutionArgs argument = new MethodExecutionArgs(this, null);
                this.folv10Value = value;
                // Handler 1151 = 1141+10, the last of the thirty consecutive handlers 1122 to
                // 1151.
                AspectBehaviorCache.NotifyBehavior1151.OnSuccess(argument);
            }
        }
    }
}
