/*
 * Holds part of DC9307MeasParameter: nineteen threshold settings, given as four Int32 YChannel
 * values plus Boolean flags in the SDUB, SAAF and SIAF groups (indices 1 to 4) and the SALF group
 * (indices 1 to 3). Each property has its own backing field and the same kind of attribute set: a
 * communication format ending in a fixed index, Order 290, a read rule on SwitchEnabled of that
 * index, a THRESHOLD serialize entry, minmax acquisition depth, and a Y-channel relation tested
 * against YChannel of the same index. Each getter returns its field. Each setter builds a
 * MethodExecutionArgs, writes the field, then passes the args to one numbered NotifyBehavior's
 * OnSuccess, 507 through 525, one per property. The index links a flag to its YChannel and
 * SwitchEnabled only through rule text, not through code.
 */
using System;
using System.ComponentModel;
using MeldaTra.Parameters.Contracts;
using MeldaTra.Reflection.Attribute.Propertys;
using MeldaTra.Reflection.Contracts;
using GALSAZA.Device.DC9307.Parameter.Program;

namespace GALSAZA.Device.DC9307.Meas
{
    public partial class DC9307MeasParameter : CBCPMeasParameterBase, IDC9307UnitModel
    {
        /// <summary>
        /// First-pass flag for threshold 1; its German summary means "evaluate only the first run".
        /// The communication format leaves {0} and {1} for whatever formats it and hard-codes ",1"
        /// as the threshold index. The two Y-channel relation rules both start with the
        /// SwitchEnabled1 test and differ only in the YChannel1 list, IN (1) versus IN (2). A
        /// YChannel1 of 0 appears in neither list.
        /// </summary>
        [Description("26.07 SDUB 1 Nur erster Durchlauf bewerten für eine Schwelle einstellen")]
        /// <summary>
        /// Nur erster Durchlauf bewerten
        /// </summary>
        [ABCRPropertyAttributeCommunication("SDUB{0} {1},1", Order = 290, RuleRead = "PB:SwitchEnabled1 IN (True)")]
        [ABCRPropertyAttributeSerialize("THRESHOLD", "SDUB_1", "False")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.minmax)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.left2DefYAxis, @"PB:SwitchEnabled1 IN (TRUE)|PI:YChannel1 IN (1)", @"PB:SwitchEnabled1 IN (TRUE)|PI:YChannel1 IN (2)")]
        [CategoryAttribute("THRESHOLD")]
        public virtual Boolean SDUB_1
        {
            // The getter returns _SDUB_1 with no conversion, so the device value, the file
            // value and the bound value are the same Boolean.
            get
            {
                return this._SDUB_1;
            }
            set
            {

                #region PostSharp.Patterns.Model.Implementation.NotifyPropertyChangedImplementation.cs


                // args is built before the field changes and holds this as the instance and null
                // as the argument list. The same object is handed to OnSuccess after the store.
                PostSharp.Aspects.MethodExecutionArgs args = new PostSharp.Aspects.MethodExecutionArgs(this, null);
                // The value is stored with no comparison against the old one, so assigning false
                // while _SDUB_1 is already false still reaches OnSuccess.
                this._SDUB_1 = value;
                // NotifyBehavior507 belongs to SDUB_1 alone. The numbers rise by one per property
                // in file order, so a setter copied without changing this number would call the
                // behavior another setter already uses.
                PostSharp.ImplementationDetails_c7d704ea.BehaviorCache.NotifyBehavior507.OnSuccess(args);


                #endregion PostSharp.Patterns.Model.Implementation.NotifyPropertyChangedImplementation.cs


            }
        }

        /// <summary>
        /// Same layout as SDUB_1 with every index moved to 2: the format ends in ",2", the
        /// serialize key is SDUB_2, and RuleRead and both relation rules name SwitchEnabled2 and
        /// YChannel2. Those names are plain text inside strings, so renaming the YChannel2 property
        /// would leave these rules naming the old text.
        /// </summary>
        [Description("26.07 SDUB 2 Nur erster Durchlauf bewerten für eine Schwelle einstellen")]
        /// <summary>
        /// Nur erster Durchlauf bewerten
        /// </summary>
        [ABCRPropertyAttributeCommunication("SDUB{0} {1},2", Order = 290, RuleRead = "PB:SwitchEnabled2 IN (True)")]
        [ABCRPropertyAttributeSerialize("THRESHOLD", "SDUB_2", "False")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.minmax)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.left2DefYAxis, @"PB:SwitchEnabled2 IN (TRUE)|PI:YChannel2 IN (1)", @"PB:SwitchEnabled2 IN (TRUE)|PI:YChannel2 IN (2)")]
        [CategoryAttribute("THRESHOLD")]
        public virtual Boolean SDUB_2
        {
            get
            {
                return this._SDUB_2;
            }
            set
            {

                #region PostSharp.Patterns.Model.Implementation.NotifyPropertyChangedImplementation.cs


                PostSharp.Aspects.MethodExecutionArgs args = new PostSharp.Aspects.MethodExecutionArgs(this, null);
                // _SDUB_2 is the only storage for SDUB_2. Sharing it with another property
                // would make two thresholds change together.
                this._SDUB_2 = value;
                // The notification happens only on this path. A direct write to _SDUB_2 skips
                // NotifyBehavior508.
                PostSharp.ImplementationDetails_c7d704ea.BehaviorCache.NotifyBehavior508.OnSuccess(args);


                #endregion PostSharp.Patterns.Model.Implementation.NotifyPropertyChangedImplementation.cs


            }
        }

        /// <summary>
        /// First-pass flag for threshold 3. Reading is gated by the SwitchEnabled3 rule. Each
        /// relation rule puts the SwitchEnabled3 test before the "|" separator and a YChannel3 test
        /// after it.
        /// </summary>
        [Description("26.07 SDUB 3 Nur erster Durchlauf bewerten für eine Schwelle einstellen")]
        /// <summary>
        /// Nur erster Durchlauf bewerten
        /// </summary>
        [ABCRPropertyAttributeCommunication("SDUB{0} {1},3", Order = 290, RuleRead = "PB:SwitchEnabled3 IN (True)")]
        [ABCRPropertyAttributeSerialize("THRESHOLD", "SDUB_3", "False")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.minmax)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.left2DefYAxis, @"PB:SwitchEnabled3 IN (TRUE)|PI:YChannel3 IN (1)", @"PB:SwitchEnabled3 IN (TRUE)|PI:YChannel3 IN (2)")]
        [CategoryAttribute("THRESHOLD")]
        public virtual Boolean SDUB_3
        {
            get
            {
                return this._SDUB_3;
            }
            set
            {

                #region PostSharp.Patterns.Model.Implementation.NotifyPropertyChangedImplementation.cs


                PostSharp.Aspects.MethodExecutionArgs args = new PostSharp.Aspects.MethodExecutionArgs(this, null);
                // Only _SDUB_3 changes here. The other threshold-3 flags keep their own fields and
                // are not touched.
                this._SDUB_3 = value;
                PostSharp.ImplementationDetails_c7d704ea.BehaviorCache.NotifyBehavior509.OnSuccess(args);


                #endregion PostSharp.Patterns.Model.Implementation.NotifyPropertyChangedImplementation.cs


            }
        }

        /// <summary>
        /// Last SDUB flag. The index 4 occurs in the Description, the format suffix, the RuleRead
        /// name, the serialize key and both relation rules. These are kept in step by hand when the
        /// attribute set is copied for another threshold.
        /// </summary>
        [Description("26.07 SDUB 4 Nur erster Durchlauf bewerten für eine Schwelle einstellen")]
        /// <summary>
        /// Nur erster Durchlauf bewerten
        /// </summary>
        [ABCRPropertyAttributeCommunication("SDUB{0} {1},4", Order = 290, RuleRead = "PB:SwitchEnabled4 IN (True)")]
        [ABCRPropertyAttributeSerialize("THRESHOLD", "SDUB_4", "False")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.minmax)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.left2DefYAxis, @"PB:SwitchEnabled4 IN (TRUE)|PI:YChannel4 IN (1)", @"PB:SwitchEnabled4 IN (TRUE)|PI:YChannel4 IN (2)")]
        [CategoryAttribute("THRESHOLD")]
        public virtual Boolean SDUB_4
        {
            get
            {
                return this._SDUB_4;
            }
            set
            {

                #region PostSharp.Patterns.Model.Implementation.NotifyPropertyChangedImplementation.cs


                PostSharp.Aspects.MethodExecutionArgs args = new PostSharp.Aspects.MethodExecutionArgs(this, null);
                this._SDUB_4 = value;
                // NotifyBehavior510 ends the SDUB group; the YChannel setters continue at 511.
                PostSharp.ImplementationDetails_c7d704ea.BehaviorCache.NotifyBehavior510.OnSuccess(args);


                #endregion PostSharp.Patterns.Model.Implementation.NotifyPropertyChangedImplementation.cs


            }
        }

        /// <summary>
        /// Int32 channel selector for threshold 1, sent through the SKAN format with a fixed ",1".
        /// Its summary means "set whether the threshold is evaluated on channel Y1 or Y2". Here the
        /// property name differs from its mnemonic: the serialize key is SKAN_1, while every rule
        /// calls it YChannel1. The serialize attribute gives "1" as its third argument and "0" as
        /// DefValueNotReadFromDevice. A value of 1 matches the first relation list, IN (1). A value
        /// of 0 matches neither IN (1) nor IN (2).
        /// </summary>
        [Description("26.08 SKAN 1 Einstellen ob Schwelle bei Kanal Y1 oder Y2 bewertet wird")]
        /// <summary>
        /// Einstellen ob Schwelle bei Kanal Y1 oder Y2 bewertet wird
        /// </summary>
        [ABCRPropertyAttributeCommunication("SKAN{0} {1},1", Order = 290, RuleRead = "PB:SwitchEnabled1 IN (True)")]
        [ABCRPropertyAttributeSerialize("THRESHOLD", "SKAN_1", "1", DefValueNotReadFromDevice = "0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.minmax)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.left2DefYAxis, @"PB:SwitchEnabled1 IN (TRUE)|PI:YChannel1 IN (1)", @"PB:SwitchEnabled1 IN (TRUE)|PI:YChannel1 IN (2)")]
        [CategoryAttribute("THRESHOLD")]
        public virtual Int32 YChannel1
        {
            get
            {
                // The raw Int32 comes back as stored. Nothing in this property holds it to 1 or 2.
                return this._YChannel1;
            }
            set
            {

                #region PostSharp.Patterns.Model.Implementation.NotifyPropertyChangedImplementation.cs


                PostSharp.Aspects.MethodExecutionArgs args = new PostSharp.Aspects.MethodExecutionArgs(this, null);
                // _YChannel1 belongs only to YChannel1. The Boolean flags of the same threshold
                // read this property's value through the "PI:YChannel1" rules, not through this
                // field.
                this._YChannel1 = value;
                // NotifyBehavior511 runs on every write, including values outside 1 and 2, because
                // the setter has no range check.
                PostSharp.ImplementationDetails_c7d704ea.BehaviorCache.NotifyBehavior511.OnSuccess(args);


                #endregion PostSharp.Patterns.Model.Implementation.NotifyPropertyChangedImplementation.cs


            }
        }

        /// <summary>
        /// Channel selector for threshold 2. The same value is sent as the SKAN format ending in
        /// ",2" and tested as PI:YChannel2 by the relation rules of SDUB_2, SAAF_2, SIAF_2 and
        /// SALF_2. Its own relation attribute also tests YChannel2, so this property's rules depend
        /// on its own value.
        /// </summary>
        [Description("26.08 SKAN 2 Einstellen ob Schwelle bei Kanal Y1 oder Y2 bewertet wird")]
        /// <summary>
        /// Einstellen ob Schwelle bei Kanal Y1 oder Y2 bewertet wird
        /// </summary>
        [ABCRPropertyAttributeCommunication("SKAN{0} {1},2", Order = 290, RuleRead = "PB:SwitchEnabled2 IN (True)")]
        [ABCRPropertyAttributeSerialize("THRESHOLD", "SKAN_2", "1", DefValueNotReadFromDevice = "0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.minmax)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.left2DefYAxis, @"PB:SwitchEnabled2 IN (TRUE)|PI:YChannel2 IN (1)", @"PB:SwitchEnabled2 IN (TRUE)|PI:YChannel2 IN (2)")]
        [CategoryAttribute("THRESHOLD")]
        public virtual Int32 YChannel2
        {
            get
            {
                return this._YChannel2;
            }
            set
            {

                #region PostSharp.Patterns.Model.Implementation.NotifyPropertyChangedImplementation.cs


                PostSharp.Aspects.MethodExecutionArgs args = new PostSharp.Aspects.MethodExecutionArgs(this, null);
                // Any Int32 is accepted, negative ones included. No clamp to 1 or 2 happens before
                // the store.
                this._YChannel2 = value;
                PostSharp.ImplementationDetails_c7d704ea.BehaviorCache.NotifyBehavior512.OnSuccess(args);


                #endregion PostSharp.Patterns.Model.Implementation.NotifyPropertyChangedImplementation.cs


            }
        }

        /// <summary>
        /// Threshold 3 channel selector. Its RuleRead and relation rules use SwitchEnabled3, the
        /// same switch that gates SDUB_3, SAAF_3, SIAF_3 and SALF_3, so all five index-3 properties
        /// share one enable condition.
        /// </summary>
        [Description("26.08 SKAN 3 Einstellen ob Schwelle bei Kanal Y1 oder Y2 bewertet wird")]
        /// <summary>
        /// Einstellen ob Schwelle bei Kanal Y1 oder Y2 bewertet wird
        /// </summary>
        [ABCRPropertyAttributeCommunication("SKAN{0} {1},3", Order = 290, RuleRead = "PB:SwitchEnabled3 IN (True)")]
        [ABCRPropertyAttributeSerialize("THRESHOLD", "SKAN_3", "1", DefValueNotReadFromDevice = "0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.minmax)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.left2DefYAxis, @"PB:SwitchEnabled3 IN (TRUE)|PI:YChannel3 IN (1)", @"PB:SwitchEnabled3 IN (TRUE)|PI:YChannel3 IN (2)")]
        [CategoryAttribute("THRESHOLD")]
        public virtual Int32 YChannel3
        {
            get
            {
                return this._YChannel3;
            }
            set
            {

                #region PostSharp.Patterns.Model.Implementation.NotifyPropertyChangedImplementation.cs


                PostSharp.Aspects.MethodExecutionArgs args = new PostSharp.Aspects.MethodExecutionArgs(this, null);
                this._YChannel3 = value;
                // NotifyBehavior513 follows the store, so a handler reading YChannel3 gets the new
                // number.
                PostSharp.ImplementationDetails_c7d704ea.BehaviorCache.NotifyBehavior513.OnSuccess(args);


                #endregion PostSharp.Patterns.Model.Implementation.NotifyPropertyChangedImplementation.cs


            }
        }

        /// <summary>
        /// Channel selector for threshold 4. Like every YChannel property here, its serialize
        /// attribute pairs "1" as third argument with "0" as DefValueNotReadFromDevice, so the two
        /// texts differ for all four channels.
        /// </summary>
        [Description("26.08 SKAN 4 Einstellen ob Schwelle bei Kanal Y1 oder Y2 bewertet wird")]
        /// <summary>
        /// Einstellen ob Schwelle bei Kanal Y1 oder Y2 bewertet wird
        /// </summary>
        [ABCRPropertyAttributeCommunication("SKAN{0} {1},4", Order = 290, RuleRead = "PB:SwitchEnabled4 IN (True)")]
        [ABCRPropertyAttributeSerialize("THRESHOLD", "SKAN_4", "1", DefValueNotReadFromDevice = "0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.minmax)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.left2DefYAxis, @"PB:SwitchEnabled4 IN (TRUE)|PI:YChannel4 IN (1)", @"PB:SwitchEnabled4 IN (TRUE)|PI:YChannel4 IN (2)")]
        [CategoryAttribute("THRESHOLD")]
        public virtual Int32 YChannel4
        {
            get
            {
                return this._YChannel4;
            }
            set
            {

                #region PostSharp.Patterns.Model.Implementation.NotifyPropertyChangedImplementation.cs


                PostSharp.Aspects.MethodExecutionArgs args = new PostSharp.Aspects.MethodExecutionArgs(this, null);
                // _YChannel4 is written before NotifyBehavior514 runs, so a handler sees the
                // new channel number.
                this._YChannel4 = value;
                PostSharp.ImplementationDetails_c7d704ea.BehaviorCache.NotifyBehavior514.OnSuccess(args);


                #endregion PostSharp.Patterns.Model.Implementation.NotifyPropertyChangedImplementation.cs


            }
        }

        /// <summary>
        /// Absolute-maximum on/off flag for threshold 1; the summary means "determine absolute
        /// maximum at a threshold on/off". Apart from its mnemonic, serialize key and behavior
        /// number, it carries the same attributes as SDUB_1. An edit to the SwitchEnabled1 or
        /// YChannel1 rule text is repeated here to keep the index-1 group alike.
        /// </summary>
        [Description("26.09 SAAF 1 Absolutes Maximum bei einer Schwelle bestimmen ein / aus")]
        /// <summary>
        /// Absolutes Maximum bei einer Schwelle bestimmen ein / aus 
        /// </summary>
        [ABCRPropertyAttributeCommunication("SAAF{0} {1},1", Order = 290, RuleRead = "PB:SwitchEnabled1 IN (True)")]
        [ABCRPropertyAttributeSerialize("THRESHOLD", "SAAF_1", "False")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.minmax)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.left2DefYAxis, @"PB:SwitchEnabled1 IN (TRUE)|PI:YChannel1 IN (1)", @"PB:SwitchEnabled1 IN (TRUE)|PI:YChannel1 IN (2)")]
        [CategoryAttribute("THRESHOLD")]
        public virtual Boolean SAAF_1
        {
            // The getter returns _SAAF_1, which stores only SAAF_1.
            get
            {
                return this._SAAF_1;
            }
            set
            {

                #region PostSharp.Patterns.Model.Implementation.NotifyPropertyChangedImplementation.cs


                PostSharp.Aspects.MethodExecutionArgs args = new PostSharp.Aspects.MethodExecutionArgs(this, null);
                // Writes only _SAAF_1. SIAF_1 and SALF_1 keep separate fields, so setting this
                // flag never clears them.
                this._SAAF_1 = value;
                PostSharp.ImplementationDetails_c7d704ea.BehaviorCache.NotifyBehavior515.OnSuccess(args);


                #endregion PostSharp.Patterns.Model.Implementation.NotifyPropertyChangedImplementation.cs


            }
        }

        /// <summary>
        /// Format "SAAF{0} {1},2" and serialize key SAAF_2, with both relation rules tied to index
        /// 2. Every property in this file uses Order 290, so that value does not rank SAAF_2
        /// against its neighbours here.
        /// </summary>
        [Description("26.09 SAAF 2 Absolutes Maximum bei einer Schwelle bestimmen ein / aus")]
        /// <summary>
        /// Absolutes Maximum bei einer Schwelle bestimmen ein / aus 
        /// </summary>
        [ABCRPropertyAttributeCommunication("SAAF{0} {1},2", Order = 290, RuleRead = "PB:SwitchEnabled2 IN (True)")]
        [ABCRPropertyAttributeSerialize("THRESHOLD", "SAAF_2", "False")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.minmax)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.left2DefYAxis, @"PB:SwitchEnabled2 IN (TRUE)|PI:YChannel2 IN (1)", @"PB:SwitchEnabled2 IN (TRUE)|PI:YChannel2 IN (2)")]
        [CategoryAttribute("THRESHOLD")]
        public virtual Boolean SAAF_2
        {
            get
            {
                return this._SAAF_2;
            }
            set
            {

                #region PostSharp.Patterns.Model.Implementation.NotifyPropertyChangedImplementation.cs


                // args is a local, so every set builds a fresh instance and drops it after
                // OnSuccess returns.
                PostSharp.Aspects.MethodExecutionArgs args = new PostSharp.Aspects.MethodExecutionArgs(this, null);
                this._SAAF_2 = value;
                PostSharp.ImplementationDetails_c7d704ea.BehaviorCache.NotifyBehavior516.OnSuccess(args);


                #endregion PostSharp.Patterns.Model.Implementation.NotifyPropertyChangedImplementation.cs


            }
        }

        /// <summary>
        /// Absolute-maximum flag for threshold 3, with serialize default text "False" and minmax
        /// acquisition depth like every property in this file. Reading is gated on the
        /// SwitchEnabled3 rule.
        /// </summary>
        [Description("26.09 SAAF 3 Absolutes Maximum bei einer Schwelle bestimmen ein / aus")]
        /// <summary>
        /// Absolutes Maximum bei einer Schwelle bestimmen ein / aus 
        /// </summary>
        [ABCRPropertyAttributeCommunication("SAAF{0} {1},3", Order = 290, RuleRead = "PB:SwitchEnabled3 IN (True)")]
        [ABCRPropertyAttributeSerialize("THRESHOLD", "SAAF_3", "False")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.minmax)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.left2DefYAxis, @"PB:SwitchEnabled3 IN (TRUE)|PI:YChannel3 IN (1)", @"PB:SwitchEnabled3 IN (TRUE)|PI:YChannel3 IN (2)")]
        [CategoryAttribute("THRESHOLD")]
        public virtual Boolean SAAF_3
        {
            get
            {
                return this._SAAF_3;
            }
            set
            {

                #region PostSharp.Patterns.Model.Implementation.NotifyPropertyChangedImplementation.cs


                PostSharp.Aspects.MethodExecutionArgs args = new PostSharp.Aspects.MethodExecutionArgs(this, null);
                this._SAAF_3 = value;
                // NotifyBehavior517 is separate from SDUB_3's 509 and SIAF_3's 521, so each
                // threshold-3 flag reports through its own behavior.
                PostSharp.ImplementationDetails_c7d704ea.BehaviorCache.NotifyBehavior517.OnSuccess(args);


                #endregion PostSharp.Patterns.Model.Implementation.NotifyPropertyChangedImplementation.cs


            }
        }

        /// <summary>
        /// Absolute-maximum flag for threshold 4. Its format ends in ",4", and its rules use
        /// SwitchEnabled4 and YChannel4.
        /// </summary>
        [Description("26.09 SAAF 4 Absolutes Maximum bei einer Schwelle bestimmen ein / aus")]
        /// <summary>
        /// Absolutes Maximum bei einer Schwelle bestimmen ein / aus 
        /// </summary>
        [ABCRPropertyAttributeCommunication("SAAF{0} {1},4", Order = 290, RuleRead = "PB:SwitchEnabled4 IN (True)")]
        [ABCRPropertyAttributeSerialize("THRESHOLD", "SAAF_4", "False")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.minmax)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.left2DefYAxis, @"PB:SwitchEnabled4 IN (TRUE)|PI:YChannel4 IN (1)", @"PB:SwitchEnabled4 IN (TRUE)|PI:YChannel4 IN (2)")]
        [CategoryAttribute("THRESHOLD")]
        public virtual Boolean SAAF_4
        {
            get
            {
                return this._SAAF_4;
            }
            set
            {

                #region PostSharp.Patterns.Model.Implementation.NotifyPropertyChangedImplementation.cs


                PostSharp.Aspects.MethodExecutionArgs args = new PostSharp.Aspects.MethodExecutionArgs(this, null);
                this._SAAF_4 = value;
                // NotifyBehavior518 ends the SAAF group; the SIAF setters start at 519.
                PostSharp.ImplementationDetails_c7d704ea.BehaviorCache.NotifyBehavior518.OnSuccess(args);


                #endregion PostSharp.Patterns.Model.Implementation.NotifyPropertyChangedImplementation.cs


            }
        }

        /// <summary>
        /// Absolute-minimum on/off flag for threshold 1. SAAF_1 and SIAF_1 are independent Booleans
        /// with no cross-check, so both can be true at once.
        /// </summary>
        [Description("26.10 SIAF 1 Absolutes Minimum bei einer Schwelle bestimmen ein / aus")]
        /// <summary>
        /// Absolutes Minimum bei einer Schwelle bestimmen ein / aus 
        /// </summary>
        [ABCRPropertyAttributeCommunication("SIAF{0} {1},1", Order = 290, RuleRead = "PB:SwitchEnabled1 IN (True)")]
        [ABCRPropertyAttributeSerialize("THRESHOLD", "SIAF_1", "False")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.minmax)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.left2DefYAxis, @"PB:SwitchEnabled1 IN (TRUE)|PI:YChannel1 IN (1)", @"PB:SwitchEnabled1 IN (TRUE)|PI:YChannel1 IN (2)")]
        [CategoryAttribute("THRESHOLD")]
        public virtual Boolean SIAF_1
        {
            // The getter returns _SIAF_1 with no conversion.
            get
            {
                return this._SIAF_1;
            }
            set
            {

                #region PostSharp.Patterns.Model.Implementation.NotifyPropertyChangedImplementation.cs


                PostSharp.Aspects.MethodExecutionArgs args = new PostSharp.Aspects.MethodExecutionArgs(this, null);
                this._SIAF_1 = value;
                // OnSuccess receives the args built before the store, and by then _SIAF_1 already
                // holds the new value.
                PostSharp.ImplementationDetails_c7d704ea.BehaviorCache.NotifyBehavior519.OnSuccess(args);


                #endregion PostSharp.Patterns.Model.Implementation.NotifyPropertyChangedImplementation.cs


            }
        }

        /// <summary>
        /// Absolute-minimum flag for threshold 2. The mnemonic SIAF appears in the Description, the
        /// format and the serialize key SIAF_2.
        /// </summary>
        [Description("26.10 SIAF 2 Absolutes Minimum bei einer Schwelle bestimmen ein / aus")]
        /// <summary>
        /// Absolutes Minimum bei einer Schwelle bestimmen ein / aus 
        /// </summary>
        [ABCRPropertyAttributeCommunication("SIAF{0} {1},2", Order = 290, RuleRead = "PB:SwitchEnabled2 IN (True)")]
        [ABCRPropertyAttributeSerialize("THRESHOLD", "SIAF_2", "False")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.minmax)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.left2DefYAxis, @"PB:SwitchEnabled2 IN (TRUE)|PI:YChannel2 IN (1)", @"PB:SwitchEnabled2 IN (TRUE)|PI:YChannel2 IN (2)")]
        [CategoryAttribute("THRESHOLD")]
        public virtual Boolean SIAF_2
        {
            get
            {
                return this._SIAF_2;
            }
            set
            {

                #region PostSharp.Patterns.Model.Implementation.NotifyPropertyChangedImplementation.cs


                PostSharp.Aspects.MethodExecutionArgs args = new PostSharp.Aspects.MethodExecutionArgs(this, null);
                this._SIAF_2 = value;
                // NotifyBehavior520 is used only by this setter.
                PostSharp.ImplementationDetails_c7d704ea.BehaviorCache.NotifyBehavior520.OnSuccess(args);


                #endregion PostSharp.Patterns.Model.Implementation.NotifyPropertyChangedImplementation.cs


            }
        }

        /// <summary>
        /// Absolute-minimum flag for threshold 3, read under the SwitchEnabled3 rule. Its relation
        /// lists test YChannel3 for 1 and for 2.
        /// </summary>
        [Description("26.10 SIAF 3 Absolutes Minimum bei einer Schwelle bestimmen ein / aus")]
        /// <summary>
        /// Absolutes Minimum bei einer Schwelle bestimmen ein / aus 
        /// </summary>
        [ABCRPropertyAttributeCommunication("SIAF{0} {1},3", Order = 290, RuleRead = "PB:SwitchEnabled3 IN (True)")]
        [ABCRPropertyAttributeSerialize("THRESHOLD", "SIAF_3", "False")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.minmax)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.left2DefYAxis, @"PB:SwitchEnabled3 IN (TRUE)|PI:YChannel3 IN (1)", @"PB:SwitchEnabled3 IN (TRUE)|PI:YChannel3 IN (2)")]
        [CategoryAttribute("THRESHOLD")]
        public virtual Boolean SIAF_3
        {
            get
            {
                return this._SIAF_3;
            }
            set
            {

                #region PostSharp.Patterns.Model.Implementation.NotifyPropertyChangedImplementation.cs


                PostSharp.Aspects.MethodExecutionArgs args = new PostSharp.Aspects.MethodExecutionArgs(this, null);
                this._SIAF_3 = value;
                // A direct field write elsewhere would bypass NotifyBehavior521; only this setter
                // raises it.
                PostSharp.ImplementationDetails_c7d704ea.BehaviorCache.NotifyBehavior521.OnSuccess(args);


                #endregion PostSharp.Patterns.Model.Implementation.NotifyPropertyChangedImplementation.cs


            }
        }

        /// <summary>
        /// Absolute-minimum flag for threshold 4. Its format suffix, serialize key and rule names
        /// all carry index 4.
        /// </summary>
        [Description("26.10 SIAF 4 Absolutes Minimum bei einer Schwelle bestimmen ein / aus")]
        /// <summary>
        /// Absolutes Minimum bei einer Schwelle bestimmen ein / aus 
        /// </summary>
        [ABCRPropertyAttributeCommunication("SIAF{0} {1},4", Order = 290, RuleRead = "PB:SwitchEnabled4 IN (True)")]
        [ABCRPropertyAttributeSerialize("THRESHOLD", "SIAF_4", "False")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.minmax)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.left2DefYAxis, @"PB:SwitchEnabled4 IN (TRUE)|PI:YChannel4 IN (1)", @"PB:SwitchEnabled4 IN (TRUE)|PI:YChannel4 IN (2)")]
        [CategoryAttribute("THRESHOLD")]
        public virtual Boolean SIAF_4
        {
            get
            {
                return this._SIAF_4;
            }
            set
            {

                #region PostSharp.Patterns.Model.Implementation.NotifyPropertyChangedImplementation.cs


                PostSharp.Aspects.MethodExecutionArgs args = new PostSharp.Aspects.MethodExecutionArgs(this, null);
                this._SIAF_4 = value;
                // NotifyBehavior522 ends the SIAF group; SALF continues at 523.
                PostSharp.ImplementationDetails_c7d704ea.BehaviorCache.NotifyBehavior522.OnSuccess(args);


                #endregion PostSharp.Patterns.Model.Implementation.NotifyPropertyChangedImplementation.cs


            }
        }

        /// <summary>
        /// Local-maximum on/off flag for threshold 1; the summary means "determine local maximum at
        /// a threshold on/off". The SALF group in this file covers thresholds 1 to 3. Each SALF
        /// property ties to SwitchEnabled and YChannel of its own index.
        /// </summary>
        [Description("26.11 SALF 1 Lokales Maximum bei einer Schwelle bestimmen ein / aus")]
        /// <summary>
        /// Lokales Maximum bei einer Schwelle bestimmen ein / aus 
        /// </summary>
        [ABCRPropertyAttributeCommunication("SALF{0} {1},1", Order = 290, RuleRead = "PB:SwitchEnabled1 IN (True)")]
        [ABCRPropertyAttributeSerialize("THRESHOLD", "SALF_1", "False")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.minmax)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.left2DefYAxis, @"PB:SwitchEnabled1 IN (TRUE)|PI:YChannel1 IN (1)", @"PB:SwitchEnabled1 IN (TRUE)|PI:YChannel1 IN (2)")]
        [CategoryAttribute("THRESHOLD")]
        public virtual Boolean SALF_1
        {
            // The getter returns _SALF_1, which is unique to SALF_1.
            get
            {
                return this._SALF_1;
            }
            set
            {

                #region PostSharp.Patterns.Model.Implementation.NotifyPropertyChangedImplementation.cs


                PostSharp.Aspects.MethodExecutionArgs args = new PostSharp.Aspects.MethodExecutionArgs(this, null);
                this._SALF_1 = value;
                // NotifyBehavior523 runs even when SALF_1 is set to the value it already holds.
                PostSharp.ImplementationDetails_c7d704ea.BehaviorCache.NotifyBehavior523.OnSuccess(args);


                #endregion PostSharp.Patterns.Model.Implementation.NotifyPropertyChangedImplementation.cs


            }
        }

        /// <summary>
        /// Local-maximum flag for threshold 2. It uses the format "SALF{0} {1},2" and the serialize
        /// key SALF_2.
        /// </summary>
        [Description("26.11 SALF 2 Lokales Maximum bei einer Schwelle bestimmen ein / aus")]
        /// <summary>
        /// Lokales Maximum bei einer Schwelle bestimmen ein / aus 
        /// </summary>
        [ABCRPropertyAttributeCommunication("SALF{0} {1},2", Order = 290, RuleRead = "PB:SwitchEnabled2 IN (True)")]
        [ABCRPropertyAttributeSerialize("THRESHOLD", "SALF_2", "False")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.minmax)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.left2DefYAxis, @"PB:SwitchEnabled2 IN (TRUE)|PI:YChannel2 IN (1)", @"PB:SwitchEnabled2 IN (TRUE)|PI:YChannel2 IN (2)")]
        [CategoryAttribute("THRESHOLD")]
        public virtual Boolean SALF_2
        {
            get
            {
                return this._SALF_2;
            }
            set
            {

                #region PostSharp.Patterns.Model.Implementation.NotifyPropertyChangedImplementation.cs


                PostSharp.Aspects.MethodExecutionArgs args = new PostSharp.Aspects.MethodExecutionArgs(this, null);
                this._SALF_2 = value;
                // No other field is written, so SAAF_2 and SIAF_2 keep their values when this flag
                // changes.
                PostSharp.ImplementationDetails_c7d704ea.BehaviorCache.NotifyBehavior524.OnSuccess(args);


                #endregion PostSharp.Patterns.Model.Implementation.NotifyPropertyChangedImplementation.cs


            }
        }

        /// <summary>
        /// Local-maximum flag for threshold 3, gated by the SwitchEnabled3 rule and related to
        /// YChannel3 values 1 and 2.
        /// </summary>
        [Description("26.11 SALF 3 Lokales Maximum bei einer Schwelle bestimmen ein / aus")]
        /// <summary>
        /// Lokales Maximum bei einer Schwelle bestimmen ein / aus 
        /// </summary>
        [ABCRPropertyAttributeCommunication("SALF{0} {1},3", Order = 290, RuleRead = "PB:SwitchEnabled3 IN (True)")]
        [ABCRPropertyAttributeSerialize("THRESHOLD", "SALF_3", "False")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.minmax)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.left2DefYAxis, @"PB:SwitchEnabled3 IN (TRUE)|PI:YChannel3 IN (1)", @"PB:SwitchEnabled3 IN (TRUE)|PI:YChannel3 IN (2)")]
        [CategoryAttribute("THRESHOLD")]
        public virtual Boolean SALF_3
        {
            get
            {
                return this._SALF_3;
            }
            set
            {

                #region PostSharp.Patterns.Model.Implementation.NotifyPropertyChangedImplementation.cs


                // As in every setter here, args is created before the field is written.
                PostSharp.Aspects.MethodExecutionArgs args = new PostSharp.Aspects.MethodExecutionArgs(this, null);
                // _SALF_3 is written before NotifyBehavior525 runs, so change handlers see
                // the new local maximum flag.
                this._SALF_3 = value;
                PostSharp.ImplementationDetails_c7d704ea.BehaviorCache.NotifyBehavior525.OnSuccess(args);


                #endregion PostSharp.Patterns.Model.Implementation.NotifyPropertyChangedImplementation.cs


            }
        }
    }
}
