/*
 * Declares nine FDSK window delta properties (windows 02 to 10) and ten FMIT window mean
 * properties (windows 01 to 10) on DC9307MeasParameter. Each is a virtual float that only reads or
 * writes its own backing field. Everything else about each value is carried by its attributes: a
 * command template whose trailing number picks the window, a read rule on that window's FEST flag
 * (plus FMIF for the means), a serialize entry under section "WINDOW" with default "0", an
 * acquisition depth of One, and a Y channel relation that tests FKAN for 1 or 2. The accessors do
 * no conversion, validation or notification, so the link to a window lives only in the attribute
 * arguments.
 */
using MeldaTra.Parameters.Contracts;
using MeldaTra.Reflection.Attribute.Propertys;
using MeldaTra.Reflection.Contracts;
using GALSAZA.Device.DC9307.Parameter.Program;
using System;

namespace GALSAZA.Device.DC9307.Meas
{
    public partial class DC9307MeasParameter : CBCPMeasParameterBase, IDC9307UnitModel
    {
        #region Properties
        /// <summary>
        /// 25.32 FDSK 02 Y Deltawert zur Bestimmung des Knickpunktes innerhalb eines Fensterseinstellen bzw. abfragen
        /// </summary>
        /// <value>
        /// The FDSK_02.
        /// </value>
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeCommunication("FDSK{0} {1},2", Order = 240
            , RuleRead = "PB:FEST_02 IN (True)")]
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeSerialize("WINDOW", "FDSK_02", "0")]
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.One)]
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.FEST_FKAN,"PI:FKAN_02 IN (1)","PI:FKAN_02 IN (2)")]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("25.32 FDSK 02 Y Deltawert zur Bestimmung des Knickpunktes innerhalb eines Fensterseinstellen bzw. abfragen")]
        public virtual float FDSK_02
        {
            // The attributes bind this property to window 2 in four places that must agree: the
            // ",2" command suffix, the FEST_02 read rule, the "FDSK_02" serialize key and the
            // FKAN_02 channel conditions. Changing the number in only one of them would pair this
            // value with another window's flag or key.
            get
            {
                // Returns the stored delta as it is; the getter never queries anything itself, so
                // the result is whatever was last assigned or the field's initial value.
                return this._FDSK_02;
            }
            // Stores the value unchanged, with no range check, rounding or change event. Because
            // the type is float, NaN and infinities are accepted and pass straight into the field.
            set
            {
                this._FDSK_02 = value;
            }
        }
        /// <summary>
        /// 25.32 FDSK 03 Y Deltawert zur Bestimmung des Knickpunktes innerhalb eines Fensterseinstellen bzw. abfragen
        /// </summary>
        /// <value>The FDSK_03.</value>
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeCommunication("FDSK{0} {1},3", Order = 240
            , RuleRead = "PB:FEST_03 IN (True)")]
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeSerialize("WINDOW", "FDSK_03", "0")]
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.One)]
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.FEST_FKAN,"PI:FKAN_03 IN (1)","PI:FKAN_03 IN (2)")]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("25.32 FDSK 03 Y Deltawert zur Bestimmung des Knickpunktes innerhalb eines Fensterseinstellen bzw. abfragen")]
        public virtual float FDSK_03
        {
            // Its read rule depends on FEST_03, and its Y channel is chosen by FKAN_03 being 1 or 2.
            get
            {
                // Unlike the FMIT properties below, this delta's command attribute sets neither
                // IsReadOnly nor IsMeasResult.
                return this._FDSK_03;
            }
            // The serialize attribute writes the window 3 delta under section "WINDOW" with key
            // "FDSK_03" and a default of "0".
            set
            {
                // Every property in this file has Order = 240, so the order value does not rank
                // window 3 against any other window here.
                this._FDSK_03 = value;
            }
        }
        /// <summary>
        /// 25.32 FDSK 04 Y Deltawert zur Bestimmung des Knickpunktes innerhalb eines Fensterseinstellen bzw. abfragen
        /// </summary>
        /// <value>The FDSK_04.</value>
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeCommunication("FDSK{0} {1},4", Order = 240
            , RuleRead = "PB:FEST_04 IN (True)")]
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeSerialize("WINDOW", "FDSK_04", "0")]
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.One)]
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.FEST_FKAN,"PI:FKAN_04 IN (1)","PI:FKAN_04 IN (2)")]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("25.32 FDSK 04 Y Deltawert zur Bestimmung des Knickpunktes innerhalb eines Fensterseinstellen bzw. abfragen")]
        public virtual float FDSK_04
        {
            // The command template "FDSK{0} {1},4" leaves two placeholders to whatever formats it,
            // and the fixed ",4" tail names the window. Filled as a composite format with
            // arguments a and b, it would read "FDSKa b,4".
            get
            {
                return this._FDSK_04;
            }
            // The serialized default of "0" sits in the attribute, not in this setter; the setter
            // never resets or substitutes a value.
            set
            {
                this._FDSK_04 = value;
            }
        }
        /// <summary>
        /// 25.32 FDSK 05 Y Deltawert zur Bestimmung des Knickpunktes innerhalb eines Fensterseinstellen bzw. abfragen
        /// </summary>
        /// <value>The FDSK_05.</value>
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeCommunication("FDSK{0} {1},5", Order = 240
            , RuleRead = "PB:FEST_05 IN (True)")]
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeSerialize("WINDOW", "FDSK_05", "0")]
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.One)]
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.FEST_FKAN,"PI:FKAN_05 IN (1)","PI:FKAN_05 IN (2)")]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("25.32 FDSK 05 Y Deltawert zur Bestimmung des Knickpunktes innerhalb eines Fensterseinstellen bzw. abfragen")]
        public virtual float FDSK_05
        {
            // The read rule uses the PB prefix and compares FEST_05 with True. The channel
            // relation uses the PI prefix and compares FKAN_05 with the integers 1 and 2.
            get
            {
                return this._FDSK_05;
            }
            // Accepts any float, including negative deltas; nothing here enforces a sign or a
            // limit.
            set
            {
                this._FDSK_05 = value;
            }
        }
        /// <summary>
        /// 25.32 FDSK 06 Y Deltawert zur Bestimmung des Knickpunktes innerhalb eines Fensterseinstellen bzw. abfragen
        /// </summary>
        /// <value>The FDSK_06.</value>
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeCommunication("FDSK{0} {1},6", Order = 240
            , RuleRead = "PB:FEST_06 IN (True)")]
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeSerialize("WINDOW", "FDSK_06", "0")]
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.One)]
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.FEST_FKAN,"PI:FKAN_06 IN (1)","PI:FKAN_06 IN (2)")]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("25.32 FDSK 06 Y Deltawert zur Bestimmung des Knickpunktes innerhalb eines Fensterseinstellen bzw. abfragen")]
        public virtual float FDSK_06
        {
            // The acquisition depth is declared as BCRMeasDataAcquisitionDepth.One, the same
            // argument every property in this file carries.
            get
            {
                return this._FDSK_06;
            }
            // The property is virtual, so a subclass override can add checks around this setter;
            // this version only copies value into _FDSK_06.
            set
            {
                this._FDSK_06 = value;
            }
        }
        /// <summary>
        /// 25.32 FDSK 07 Y Deltawert zur Bestimmung des Knickpunktes innerhalb eines Fensterseinstellen bzw. abfragen
        /// </summary>
        /// <value>The FDSK_07.</value>
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeCommunication("FDSK{0} {1},7", Order = 240
            , RuleRead = "PB:FEST_07 IN (True)")]
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeSerialize("WINDOW", "FDSK_07", "0")]
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.One)]
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.FEST_FKAN,"PI:FKAN_07 IN (1)","PI:FKAN_07 IN (2)")]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("25.32 FDSK 07 Y Deltawert zur Bestimmung des Knickpunktes innerhalb eines Fensterseinstellen bzw. abfragen")]
        public virtual float FDSK_07
        {
            // Category "WINDOW" groups this with the other window properties in a
            // System.ComponentModel property view. Description repeats the summary text so that
            // such a view can show it.
            get
            {
                return this._FDSK_07;
            }
            // Only _FDSK_07 is touched; setting this changes neither FMIT_07 nor FEST_07, the flag
            // named in the read rule.
            set
            {
                this._FDSK_07 = value;
            }
        }
        /// <summary>
        /// 25.32 FDSK 08 Y Deltawert zur Bestimmung des Knickpunktes innerhalb eines Fensterseinstellen bzw. abfragen
        /// </summary>
        /// <value>The FDSK_08.</value>
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeCommunication("FDSK{0} {1},8", Order = 240
            , RuleRead = "PB:FEST_08 IN (True)")]
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeSerialize("WINDOW", "FDSK_08", "0")]
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.One)]
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.FEST_FKAN,"PI:FKAN_08 IN (1)","PI:FKAN_08 IN (2)")]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("25.32 FDSK 08 Y Deltawert zur Bestimmung des Knickpunktes innerhalb eines Fensterseinstellen bzw. abfragen")]
        public virtual float FDSK_08
        {
            // FMIT_08 below carries the same FKAN_08 conditions, so the delta and the mean of
            // window 8 share one Y channel choice.
            get
            {
                return this._FDSK_08;
            }
            // Writing this field has no effect on the read rule; the attribute gates reading on
            // FEST_08 alone, whatever value is stored here.
            set
            {
                this._FDSK_08 = value;
            }
        }
        /// <summary>
        /// 25.32 FDSK 09 Y Deltawert zur Bestimmung des Knickpunktes innerhalb eines Fensterseinstellen bzw. abfragen
        /// </summary>
        /// <value>The FDSK_09.</value>
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeCommunication("FDSK{0} {1},9", Order = 240
            , RuleRead = "PB:FEST_09 IN (True)")]
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeSerialize("WINDOW", "FDSK_09", "0")]
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.One)]
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.FEST_FKAN,"PI:FKAN_09 IN (1)","PI:FKAN_09 IN (2)")]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("25.32 FDSK 09 Y Deltawert zur Bestimmung des Knickpunktes innerhalb eines Fensterseinstellen bzw. abfragen")]
        public virtual float FDSK_09
        {
            // The serialize key "FDSK_09" equals the property name. Renaming the property without
            // the key, or the key without the property, makes the stored name and the runtime name
            // differ.
            get
            {
                return this._FDSK_09;
            }
            // Plain assignment into _FDSK_09, the same as the other FDSK setters.
            set
            {
                this._FDSK_09 = value;
            }
        }
        /// <summary>
        /// 25.32 FDSK 10 Y Deltawert zur Bestimmung des Knickpunktes innerhalb eines Fensterseinstellen bzw. abfragen
        /// </summary>
        /// <value>The FDSK_10.</value>
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeCommunication("FDSK{0} {1},10", Order = 240
            , RuleRead = "PB:FEST_10 IN (True)")]
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeSerialize("WINDOW", "FDSK_10", "0")]
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.One)]
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.FEST_FKAN,"PI:FKAN_10 IN (1)","PI:FKAN_10 IN (2)")]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("25.32 FDSK 10 Y Deltawert zur Bestimmung des Knickpunktes innerhalb eines Fensterseinstellen bzw. abfragen")]
        public virtual float FDSK_10
        {
            // The command suffix here is ",10", two digits. Windows 2 to 9 use a single digit in
            // the command even though their property names are padded to two; for example, FDSK_05
            // goes with ",5".
            get
            {
                return this._FDSK_10;
            }
            // The last FDSK window in this file; the value is kept exactly as given, like the
            // others.
            set
            {
                this._FDSK_10 = value;
            }
        }

        /// <summary>
        /// 25.27 FMIT 10 Y-Mittelwert innerhalb eines Rechteckfensters abfragen
        /// </summary>
        /// <value>The FMIT_10.</value>
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeCommunication("FMIT{0} {1},10", IsReadOnly = true, IsMeasResult = true, Order = 240
            , RuleRead = "PB:FMIF_10 IN (True)|PB:FEST_10 IN (True)")]
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeSerialize("WINDOW", "FMIT_10", "0")]
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.One)]
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.FEST_FKAN,"PI:FKAN_10 IN (1)","PI:FKAN_10 IN (2)")]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("25.27 FMIT 10 Y-Mittelwert innerhalb eines Rechteckfensters abfragen")]
        public virtual float FMIT_10
        {
            // This property is marked IsReadOnly and IsMeasResult, unlike the FDSK deltas. Its
            // read rule joins two conditions with '|', FMIF_10 IN (True) and FEST_10 IN (True);
            // how '|' combines them is settled by whatever evaluates the rule, not by this class.
            get
            {
                return this._FMIT_10;
            }
            // C# does not enforce the attribute's read-only marking: this public setter still
            // writes _FMIT_10 for any caller.
            set
            {
                this._FMIT_10 = value;
            }
        }
        /// <summary>
        /// 25.27 FMIT 08 Y-Mittelwert innerhalb eines Rechteckfensters abfragen
        /// </summary>
        /// <value>The FMIT_08.</value>
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeCommunication("FMIT{0} {1},8", IsReadOnly = true, IsMeasResult = true, Order = 240
            , RuleRead = "PB:FMIF_08 IN (True)|PB:FEST_08 IN (True)")]
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeSerialize("WINDOW", "FMIT_08", "0")]
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.One)]
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.FEST_FKAN,"PI:FKAN_08 IN (1)","PI:FKAN_08 IN (2)")]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("25.27 FMIT 08 Y-Mittelwert innerhalb eines Rechteckfensters abfragen")]
        public virtual float FMIT_08
        {
            // The serialize entry still lists FMIT_08 under "WINDOW" with default "0", even though
            // the communication attribute marks the value as a measurement result.
            get
            {
                // The command suffix ",8", the FMIF_08/FEST_08 read rule and the FKAN_08 channel relation
                // must all stay on this same property.
                return this._FMIT_08;
            }
            // Writes the window 08 mean. This setter has no range check or validation, so the
            // device's value is stored exactly as given.
            set
            {
                this._FMIT_08 = value;
            }
        }
        /// <summary>
        /// 25.27 FMIT 09 Y-Mittelwert innerhalb eines Rechteckfensters abfragen
        /// </summary>
        /// <value>The FMIT_09.</value>
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeCommunication("FMIT{0} {1},9", IsReadOnly = true, IsMeasResult = true, Order = 240
            , RuleRead = "PB:FMIF_09 IN (True)|PB:FEST_09 IN (True)")]
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeSerialize("WINDOW", "FMIT_09", "0")]
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.One)]
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.FEST_FKAN,"PI:FKAN_09 IN (1)","PI:FKAN_09 IN (2)")]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("25.27 FMIT 09 Y-Mittelwert innerhalb eines Rechteckfensters abfragen")]
        public virtual float FMIT_09
        {
            // Window 9 pairs ",9" with FMIF_09, FEST_09 and FKAN_09; all four references have to
            // change together if this property is moved to another window.
            get
            {
                return this._FMIT_09;
            }
            // Stores any float, including zero, which is the same as the serialize default "0".
            set
            {
                this._FMIT_09 = value;
            }
        }
        /// <summary>
        /// 25.27 FMIT 04 Y-Mittelwert innerhalb eines Rechteckfensters abfragen
        /// </summary>
        /// <value>The FMIT_04.</value>
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeCommunication("FMIT{0} {1},4", IsReadOnly = true, IsMeasResult = true, Order = 240
            , RuleRead = "PB:FMIF_04 IN (True)|PB:FEST_04 IN (True)")]
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeSerialize("WINDOW", "FMIT_04", "0")]
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.One)]
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.FEST_FKAN,"PI:FKAN_04 IN (1)","PI:FKAN_04 IN (2)")]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("25.27 FMIT 04 Y-Mittelwert innerhalb eines Rechteckfensters abfragen")]
        public virtual float FMIT_04
        {
            // Declared after FMIT_09 and before FMIT_01, so the FMIT properties are not in numeric
            // order in the source. Each carries Order = 240, so position in this file should not
            // be read as window order.
            get
            {
                return this._FMIT_04;
            }
            // The same unchecked assignment as the other result properties.
            set
            {
                this._FMIT_04 = value;
            }
        }
        /// <summary>
        /// 25.27 FMIT 01 Y-Mittelwert innerhalb eines Rechteckfensters abfragen
        /// </summary>
        /// <value>The FMIT_01.</value>
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeCommunication("FMIT{0} {1},1", IsReadOnly = true, IsMeasResult = true, Order = 240
            , RuleRead = "PB:FMIF_01 IN (True)|PB:FEST_01 IN (True)")]
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeSerialize("WINDOW", "FMIT_01", "0")]
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.One)]
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.FEST_FKAN,"PI:FKAN_01 IN (1)","PI:FKAN_01 IN (2)")]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("25.27 FMIT 01 Y-Mittelwert innerhalb eines Rechteckfensters abfragen")]
        public virtual float FMIT_01
        {
            // This is the only window-01 property in this file. Its read rule names FMIF_01 and
            // FEST_01 joined by '|', and the channel choice follows FKAN_01 being 1 or 2.
            get
            {
                return this._FMIT_01;
            }
            // Writes only _FMIT_01; no change notification is raised by this setter.
            set
            {
                this._FMIT_01 = value;
            }
        }
        /// <summary>
        /// 25.27 FMIT 07 Y-Mittelwert innerhalb eines Rechteckfensters abfragen
        /// </summary>
        /// <value>The FMIT_07.</value>
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeCommunication("FMIT{0} {1},7", IsReadOnly = true, IsMeasResult = true, Order = 240
            , RuleRead = "PB:FMIF_07 IN (True)|PB:FEST_07 IN (True)")]
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeSerialize("WINDOW", "FMIT_07", "0")]
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.One)]
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.FEST_FKAN,"PI:FKAN_07 IN (1)","PI:FKAN_07 IN (2)")]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("25.27 FMIT 07 Y-Mittelwert innerhalb eines Rechteckfensters abfragen")]
        public virtual float FMIT_07
        {
            get
            {
                // The window comes from the ",7" suffix in the command and from the FMIF_07/FEST_07 rule.
                return this._FMIT_07;
            }
            // Writing a value here does not set FMIF_07 or FEST_07, the flags named in its read
            // rule.
            set
            {
                this._FMIT_07 = value;
            }
        }
        /// <summary>
        /// 25.27 FMIT 05 Y-Mittelwert innerhalb eines Rechteckfensters abfragen
        /// </summary>
        /// <value>The FMIT_05.</value>
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeCommunication("FMIT{0} {1},5", IsReadOnly = true, IsMeasResult = true, Order = 240
            , RuleRead = "PB:FMIF_05 IN (True)|PB:FEST_05 IN (True)")]
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeSerialize("WINDOW", "FMIT_05", "0")]
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.One)]
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.FEST_FKAN,"PI:FKAN_05 IN (1)","PI:FKAN_05 IN (2)")]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("25.27 FMIT 05 Y-Mittelwert innerhalb eines Rechteckfensters abfragen")]
        public virtual float FMIT_05
        {
            // Traced for window 5, the shared pattern gives a command template of "FMIT{0} {1}"
            // ending in ",5", a read rule naming FMIF_05 and FEST_05, a serialize key "FMIT_05"
            // and channel tests on FKAN_05.
            get
            {
                return this._FMIT_05;
            }
            // Assigns without checks; whatever value is set is what the getter returns next.
            set
            {
                this._FMIT_05 = value;
            }
        }
        /// <summary>
        /// 25.27 FMIT 03 Y-Mittelwert innerhalb eines Rechteckfensters abfragen
        /// </summary>
        /// <value>The FMIT_03.</value>
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeCommunication("FMIT{0} {1},3", IsReadOnly = true, IsMeasResult = true, Order = 240
            , RuleRead = "PB:FMIF_03 IN (True)|PB:FEST_03 IN (True)")]
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeSerialize("WINDOW", "FMIT_03", "0")]
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.One)]
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.FEST_FKAN,"PI:FKAN_03 IN (1)","PI:FKAN_03 IN (2)")]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("25.27 FMIT 03 Y-Mittelwert innerhalb eines Rechteckfensters abfragen")]
        public virtual float FMIT_03
        {
            // FDSK_03 shares the FEST_03 condition but has no FMIF_03 part. Whether this mean's
            // rule is stricter or looser than the delta's therefore depends on how '|' is
            // evaluated.
            get
            {
                return this._FMIT_03;
            }
            // Stores into _FMIT_03 only; the neighbouring FDSK_03 delta is untouched.
            set
            {
                this._FMIT_03 = value;
            }
        }
        /// <summary>
        /// 25.27 FMIT 02 Y-Mittelwert innerhalb eines Rechteckfensters abfragen
        /// </summary>
        /// <value>The FMIT_02.</value>
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeCommunication("FMIT{0} {1},2", IsReadOnly = true, IsMeasResult = true, Order = 240
            , RuleRead = "PB:FMIF_02 IN (True)|PB:FEST_02 IN (True)")]
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeSerialize("WINDOW", "FMIT_02", "0")]
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.One)]
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.FEST_FKAN,"PI:FKAN_02 IN (1)","PI:FKAN_02 IN (2)")]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("25.27 FMIT 02 Y-Mittelwert innerhalb eines Rechteckfensters abfragen")]
        public virtual float FMIT_02
        {
            // The command suffix is ",2" with no leading zero, while the property name, the
            // serialize key and the rule field names keep "02".
            get
            {
                return this._FMIT_02;
            }
            // Plain assignment, the same as for every other window.
            set
            {
                this._FMIT_02 = value;
            }
        }
        /// <summary>
        /// 25.27 FMIT 06 Y-Mittelwert innerhalb eines Rechteckfensters abfragen
        /// </summary>
        /// <value>The FMIT_06.</value>
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeCommunication("FMIT{0} {1},6", IsReadOnly = true, IsMeasResult = true, Order = 240
            , RuleRead = "PB:FMIF_06 IN (True)|PB:FEST_06 IN (True)")]
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeSerialize("WINDOW", "FMIT_06", "0")]
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.One)]
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.FEST_FKAN,"PI:FKAN_06 IN (1)","PI:FKAN_06 IN (2)")]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("25.27 FMIT 06 Y-Mittelwert innerhalb eines Rechteckfensters abfragen")]
        public virtual float FMIT_06
        {
            // As with every FMIT property here, the getter returns the stored field and performs
            // no device read of its own.
            get
            {
                return this._FMIT_06;
            }
            // Stores the value as given; range and validity are left to the code that supplies it.
            set
            {
                this._FMIT_06 = value;
            }
        }
        #endregion
    }
}
