/*
 * Exposes numbered FRDW slots and two LIVE flags of the device parameter program as properties
 * that carry reflection, serialize and grid attributes. Each FRDW slot is stored as two plain
 * values, an int operand and a string caption. A composite property of type
 * DC9307FreeDefinableValues joins them: its getter formats both into one comma-joined Persistable
 * string, and its setter copies an incoming object's Operand and Caption back into the two plain
 * properties. The communication attributes give a command template and a shared Order, and a few
 * slots add a write rule; the serialize attributes give a section, a key and a default text. The
 * LIVE entries are plain bool flags with their own template, write rule and firmware value.
 */
namespace GALSAZA.Device.DC9307.Parameter.Program
{
    public partial class D9307ParameterProgram : MeldaTra.Parameters.Data.CBCPDataObject,
        IDC9307UnitModel,
        MeldaTra.Parameters.Contracts.IBCPDeviceParameterPrograms,
        MeldaTra.Reflection.Contracts.IBCRReflectionSupported
    {
        #region Properties

        /// <summary>
        /// The command template ends in this slot's number, 3, and its {0} and {1} placeholders are
        /// not filled anywhere in this code. The serialize default "0,Off" has the same
        /// operand,caption shape that the getter below produces, with operand 0 and caption Off.
        /// </summary>
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeCommunication("FRDW{0} {1},3", Order = 130)]
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeSerialize("COMMON", "FRDW_03", "0,Off")]
        [System.ComponentModel.Category("COMMON")]
        [System.ComponentModel.Description("34.1 FRDW 03 Freidefinierbare Werte eingeben bzw. abfragen")]
        public virtual GALSAZA.Device.DC9307.Parameter.DataTyps.DC9307FreeDefinableValues FRDW_03
        {
            // Copies both parts of the incoming object through the virtual FRDW_03_Operand and
            // FRDW_03_Caption properties rather than the fields, so an override of either property
            // also sees this write. A null value throws NullReferenceException when Operand is
            // read, before anything is stored.
            set
            {
                this.FRDW_03_Operand = value.Operand;
                this.FRDW_03_Caption = value.Caption;
            }
            // Builds a new object on every read instead of caching one, so the result is a
            // snapshot. Changing the returned object does not change FRDW_03_Operand or
            // FRDW_03_Caption; it has to be assigned back through the setter to take effect.
            get
            {
                GALSAZA.Device.DC9307.Parameter.DataTyps.DC9307FreeDefinableValues freeDefinableValues = new GALSAZA.Device.DC9307.Parameter.DataTyps.DC9307FreeDefinableValues();
                // Joins operand and caption with a comma, for example operand 12 and caption Temp
                // give "12,Temp". A null caption is formatted as empty text, giving "12,". Only
                // Persistable is set on the new object, so its Operand and Caption are whatever
                // the type makes of this string.
                freeDefinableValues.Persistable = string.Format("{0},{1}", this.FRDW_03_Operand, this.FRDW_03_Caption);
                return freeDefinableValues;
            }
        }

        /// <summary>
        /// Integer half of slot 3, kept in frdw03Operand. It carries only the grid category and
        /// description, with no serialize or communication attribute of its own, and the FRDW_03
        /// composite reads and writes it.
        /// </summary>
        [System.ComponentModel.Category("COMMON")]
        [System.ComponentModel.Description("FRDW 3")]
        public virtual int FRDW_03_Operand { get => this.frdw03Operand; set => this.frdw03Operand = value; }

        /// <summary>
        /// Text half of slot 3, kept in frdw03Caption. Its content is not checked, so an empty or
        /// null caption is stored as given and appears after the comma in FRDW_03's Persistable
        /// string.
        /// </summary>
        [System.ComponentModel.Category("COMMON")]
        [System.ComponentModel.Description("FRDW 3")]
        public virtual string FRDW_03_Caption { get => this.frdw03Caption; set => this.frdw03Caption = value; }

        /// <summary>
        /// Slot 2 repeats the slot 3 pattern with the same Order, section and default. Only the
        /// trailing number in the template, the key and the backing properties differ.
        /// </summary>
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeCommunication("FRDW{0} {1},2", Order = 130)]
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeSerialize("COMMON", "FRDW_02", "0,Off")]
        [System.ComponentModel.Category("COMMON")]
        [System.ComponentModel.Description("34.1 FRDW 02 Freidefinierbare Werte eingeben bzw. abfragen")]
        public virtual GALSAZA.Device.DC9307.Parameter.DataTyps.DC9307FreeDefinableValues FRDW_02
        {
            // Same split as slot 3: Operand goes to FRDW_02_Operand and Caption to
            // FRDW_02_Caption, and a null value fails before either one is written.
            set
            {
                this.FRDW_02_Operand = value.Operand;
                this.FRDW_02_Caption = value.Caption;
            }
            get
            {
                // A fresh object on each read. For operand 0 and caption Off, the Persistable
                // string is "0,Off", the same text as the serialize default above.
                GALSAZA.Device.DC9307.Parameter.DataTyps.DC9307FreeDefinableValues freeDefinableValues = new GALSAZA.Device.DC9307.Parameter.DataTyps.DC9307FreeDefinableValues();
                freeDefinableValues.Persistable = string.Format("{0},{1}", this.FRDW_02_Operand, this.FRDW_02_Caption);
                return freeDefinableValues;
            }
        }

        /// <summary>
        /// Integer half of slot 2, kept in frdw02Operand and reached by storage and the device only
        /// through FRDW_02's attributes.
        /// </summary>
        [System.ComponentModel.Category("COMMON")]
        [System.ComponentModel.Description("FRDW 2")]
        public virtual int FRDW_02_Operand { get => this.frdw02Operand; set => this.frdw02Operand = value; }

        /// <summary>
        /// Text half of slot 2, kept in frdw02Caption without any check on its content.
        /// </summary>
        [System.ComponentModel.Category("COMMON")]
        [System.ComponentModel.Description("FRDW 2")]
        public virtual string FRDW_02_Caption { get => this.frdw02Caption; set => this.frdw02Caption = value; }

        /// <summary>
        /// Slot 1 follows the same pattern, with the trailing template number 1 and the key
        /// FRDW_01.
        /// </summary>
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeCommunication("FRDW{0} {1},1", Order = 130)]
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeSerialize("COMMON", "FRDW_01", "0,Off")]
        [System.ComponentModel.Category("COMMON")]
        [System.ComponentModel.Description("34.1 FRDW 01 Freidefinierbare Werte eingeben bzw. abfragen")]
        public virtual GALSAZA.Device.DC9307.Parameter.DataTyps.DC9307FreeDefinableValues FRDW_01
        {
            set
            {
                // Operand is written before Caption here and in every other slot. If either
                // property is overridden with side effects, that order is what such an override
                // will see.
                this.FRDW_01_Operand = value.Operand;
                this.FRDW_01_Caption = value.Caption;
            }
            get
            {
                // Each read allocates a new DC9307FreeDefinableValues, so two reads of FRDW_01
                // give two separate objects even when nothing changed in between.
                GALSAZA.Device.DC9307.Parameter.DataTyps.DC9307FreeDefinableValues freeDefinableValues = new GALSAZA.Device.DC9307.Parameter.DataTyps.DC9307FreeDefinableValues();
                freeDefinableValues.Persistable = string.Format("{0},{1}", this.FRDW_01_Operand, this.FRDW_01_Caption);
                return freeDefinableValues;
            }
        }

        /// <summary>
        /// Integer half of slot 1, kept in frdw01Operand.
        /// </summary>
        [System.ComponentModel.Category("COMMON")]
        [System.ComponentModel.Description("FRDW 1")]
        public virtual int FRDW_01_Operand { get => this.frdw01Operand; set => this.frdw01Operand = value; }

        /// <summary>
        /// Text half of slot 1, kept in frdw01Caption. A caption holding a comma is still joined as
        /// is, so the Persistable text then holds more than one comma.
        /// </summary>
        [System.ComponentModel.Category("COMMON")]
        [System.ComponentModel.Description("FRDW 1")]
        public virtual string FRDW_01_Caption { get => this.frdw01Caption; set => this.frdw01Caption = value; }

        /// <summary>
        /// Slot 9 uses the same Order 130 as the other FRDW entries. Among these slots, only the
        /// template's trailing number and the key set it apart.
        /// </summary>
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeCommunication("FRDW{0} {1},9", Order = 130)]
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeSerialize("COMMON", "FRDW_09", "0,Off")]
        [System.ComponentModel.Category("COMMON")]
        [System.ComponentModel.Description("34.1 FRDW 09 Freidefinierbare Werte eingeben bzw. abfragen")]
        public virtual GALSAZA.Device.DC9307.Parameter.DataTyps.DC9307FreeDefinableValues FRDW_09
        {
            set
            {
                // Same unpacking as the other slots: the incoming object must be non-null, and its
                // two parts land in FRDW_09_Operand and FRDW_09_Caption.
                this.FRDW_09_Operand = value.Operand;
                this.FRDW_09_Caption = value.Caption;
            }
            get
            {
                GALSAZA.Device.DC9307.Parameter.DataTyps.DC9307FreeDefinableValues freeDefinableValues = new GALSAZA.Device.DC9307.Parameter.DataTyps.DC9307FreeDefinableValues();
                // Operand 9 and caption Level would give "9,Level". The operand is formatted with
                // the current culture's integer format, which for an int adds no grouping.
                freeDefinableValues.Persistable = string.Format("{0},{1}", this.FRDW_09_Operand, this.FRDW_09_Caption);
                return freeDefinableValues;
            }
        }

        /// <summary>
        /// Integer half of slot 9, kept in frdw09Operand.
        /// </summary>
        [System.ComponentModel.Category("COMMON")]
        [System.ComponentModel.Description("FRDW 9")]
        public virtual int FRDW_09_Operand { get => this.frdw09Operand; set => this.frdw09Operand = value; }

        /// <summary>
        /// Text half of slot 9, kept in frdw09Caption.
        /// </summary>
        [System.ComponentModel.Category("COMMON")]
        [System.ComponentModel.Description("FRDW 9")]
        public virtual string FRDW_09_Caption { get => this.frdw09Caption; set => this.frdw09Caption = value; }

        /// <summary>
        /// Slot 24 follows the same pattern, keyed FRDW_24 with template number 24 and no write
        /// rule.
        /// </summary>
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeCommunication("FRDW{0} {1},24", Order = 130)]
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeSerialize("COMMON", "FRDW_24", "0,Off")]
        [System.ComponentModel.Category("COMMON")]
        [System.ComponentModel.Description("34.1 FRDW 24 Freidefinierbare Werte eingeben bzw. abfragen")]
        public virtual GALSAZA.Device.DC9307.Parameter.DataTyps.DC9307FreeDefinableValues FRDW_24
        {
            set
            {
                // Copies Operand and Caption into the slot 24 properties. The incoming object is
                // not kept, so later changes to it are not seen here.
                this.FRDW_24_Operand = value.Operand;
                this.FRDW_24_Caption = value.Caption;
            }
            get
            {
                GALSAZA.Device.DC9307.Parameter.DataTyps.DC9307FreeDefinableValues freeDefinableValues = new GALSAZA.Device.DC9307.Parameter.DataTyps.DC9307FreeDefinableValues();
                freeDefinableValues.Persistable = string.Format("{0},{1}", this.FRDW_24_Operand, this.FRDW_24_Caption);
                return freeDefinableValues;
            }
        }

        /// <summary>
        /// Integer half of slot 24, kept in frdw24Operand.
        /// </summary>
        [System.ComponentModel.Category("COMMON")]
        [System.ComponentModel.Description("FRDW 24")]
        public virtual int FRDW_24_Operand { get => this.frdw24Operand; set => this.frdw24Operand = value; }

        /// <summary>
        /// Text half of slot 24, kept in frdw24Caption.
        /// </summary>
        [System.ComponentModel.Category("COMMON")]
        [System.ComponentModel.Description("FRDW 24")]
        public virtual string FRDW_24_Caption { get => this.frdw24Caption; set => this.frdw24Caption = value; }

        /// <summary>
        /// Unlike the FRDW slots, this flag carries a write rule naming Y2 and a
        /// FirmwareSupportFrom value, and its Order is 131 against 130 for every FRDW entry. Its
        /// serialize default is the text False, which matches its bool type.
        /// </summary>
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeCommunication("LIVE{0} {1},2", Order = 131, RuleWrite = "PF:ComRuleSetLive(Y2)", FirmwareSupportFrom = 201209)]
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeSerialize("COMMON", "LIVE_Y2", "False")]
        [System.ComponentModel.Category("COMMON")]
        [System.ComponentModel.Description("39.2 LIVE Y2 Anzeige des Livewertes Kanal Y2 eingeben bzw. abfragen")]
        public virtual bool LIVE_Y2 { get => this.liveY2Display; set => this.liveY2Display = value; }

        /// <summary>
        /// Same as LIVE_Y2, with Y1 in the template's trailing number, the write rule and the key.
        /// The value is kept in liveY1Display, and the accessors add no logic.
        /// </summary>
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeCommunication("LIVE{0} {1},1", Order = 131, RuleWrite = "PF:ComRuleSetLive(Y1)", FirmwareSupportFrom = 201209)]
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeSerialize("COMMON", "LIVE_Y1", "False")]
        [System.ComponentModel.Category("COMMON")]
        [System.ComponentModel.Description("39.2 LIVE Y1 Anzeige des Livewertes Kanal Y1 eingeben bzw. abfragen")]
        public virtual bool LIVE_Y1 { get => this.liveY1Display; set => this.liveY1Display = value; }

        /// <summary>
        /// Slot 30 follows the FRDW pattern, keyed FRDW_30 with template number 30.
        /// </summary>
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeCommunication("FRDW{0} {1},30", Order = 130)]
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeSerialize("COMMON", "FRDW_30", "0,Off")]
        [System.ComponentModel.Category("COMMON")]
        [System.ComponentModel.Description("34.1 FRDW 30 Freidefinierbare Werte eingeben bzw. abfragen")]
        public virtual GALSAZA.Device.DC9307.Parameter.DataTyps.DC9307FreeDefinableValues FRDW_30
        {
            set
            {
                // Unpacks into the slot 30 properties, and a null value throws before anything is
                // stored.
                this.FRDW_30_Operand = value.Operand;
                this.FRDW_30_Caption = value.Caption;
            }
            get
            {
                GALSAZA.Device.DC9307.Parameter.DataTyps.DC9307FreeDefinableValues freeDefinableValues = new GALSAZA.Device.DC9307.Parameter.DataTyps.DC9307FreeDefinableValues();
                freeDefinableValues.Persistable = string.Format("{0},{1}", this.FRDW_30_Operand, this.FRDW_30_Caption);
                return freeDefinableValues;
            }
        }

        /// <summary>
        /// Integer half of slot 30, kept in frdw30Operand.
        /// </summary>
        [System.ComponentModel.Category("COMMON")]
        [System.ComponentModel.Description("FRDW 30")]
        public virtual int FRDW_30_Operand { get => this.frdw30Operand; set => this.frdw30Operand = value; }

        [System.ComponentModel.Category("COMMON")]
        [System.ComponentModel.Description("FRDW 30")]
        public virtual string FRDW_30_Caption { get => this.frdw30Caption; set => this.frdw30Caption = value; }

        /// <summary>
        /// Slot 29 follows the FRDW pattern, keyed FRDW_29 with template number 29.
        /// </summary>
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeCommunication("FRDW{0} {1},29", Order = 130)]
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeSerialize("COMMON", "FRDW_29", "0,Off")]
        [System.ComponentModel.Category("COMMON")]
        [System.ComponentModel.Description("34.1 FRDW 29 Freidefinierbare Werte eingeben bzw. abfragen")]
        public virtual GALSAZA.Device.DC9307.Parameter.DataTyps.DC9307FreeDefinableValues FRDW_29
        {
            set
            {
                this.FRDW_29_Operand = value.Operand;
                this.FRDW_29_Caption = value.Caption;
            }
            get
            {
                GALSAZA.Device.DC9307.Parameter.DataTyps.DC9307FreeDefinableValues freeDefinableValues = new GALSAZA.Device.DC9307.Parameter.DataTyps.DC9307FreeDefinableValues();
                // Snapshot of slot 29 in operand,caption form, rebuilt on every read.
                freeDefinableValues.Persistable = string.Format("{0},{1}", this.FRDW_29_Operand, this.FRDW_29_Caption);
                return freeDefinableValues;
            }
        }

        [System.ComponentModel.Category("COMMON")]
        [System.ComponentModel.Description("FRDW 29")]
        public virtual int FRDW_29_Operand { get => this.frdw29Operand; set => this.frdw29Operand = value; }

        [System.ComponentModel.Category("COMMON")]
        [System.ComponentModel.Description("FRDW 29")]
        public virtual string FRDW_29_Caption { get => this.frdw29Caption; set => this.frdw29Caption = value; }

        /// <summary>
        /// Slot 28 follows the FRDW pattern, keyed FRDW_28 with template number 28.
        /// </summary>
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeCommunication("FRDW{0} {1},28", Order = 130)]
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeSerialize("COMMON", "FRDW_28", "0,Off")]
        [System.ComponentModel.Category("COMMON")]
        [System.ComponentModel.Description("34.1 FRDW 28 Freidefinierbare Werte eingeben bzw. abfragen")]
        public virtual GALSAZA.Device.DC9307.Parameter.DataTyps.DC9307FreeDefinableValues FRDW_28
        {
            set
            {
                this.FRDW_28_Operand = value.Operand;
                this.FRDW_28_Caption = value.Caption;
            }
            get
            {
                GALSAZA.Device.DC9307.Parameter.DataTyps.DC9307FreeDefinableValues freeDefinableValues = new GALSAZA.Device.DC9307.Parameter.DataTyps.DC9307FreeDefinableValues();
                // Snapshot of slot 28 in operand,caption form, rebuilt on every read.
                freeDefinableValues.Persistable = string.Format("{0},{1}", this.FRDW_28_Operand, this.FRDW_28_Caption);
                return freeDefinableValues;
            }
        }

        [System.ComponentModel.Category("COMMON")]
        [System.ComponentModel.Description("FRDW 28")]
        public virtual int FRDW_28_Operand { get => this.frdw28Operand; set => this.frdw28Operand = value; }

        [System.ComponentModel.Category("COMMON")]
        [System.ComponentModel.Description("FRDW 28")]
        public virtual string FRDW_28_Caption { get => this.frdw28Caption; set => this.frdw28Caption = value; }

        /// <summary>
        /// One of two FRDW slots here with a RuleWrite. This one is ComRuleSetFrdw with Y2; the
        /// other is FRDW_25 with X. The getter and setter still only pack and unpack, so whatever
        /// the rule adds happens outside these accessors.
        /// </summary>
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeCommunication("FRDW{0} {1},27", Order = 130, RuleWrite = "PF:ComRuleSetFrdw(Y2)")]
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeSerialize("COMMON", "FRDW_27", "0,Off")]
        [System.ComponentModel.Category("COMMON")]
        [System.ComponentModel.Description("34.1 FRDW 27 Freidefinierbare Werte eingeben bzw. abfragen")]
        public virtual GALSAZA.Device.DC9307.Parameter.DataTyps.DC9307FreeDefinableValues FRDW_27
        {
            set
            {
                // Same plain unpacking as the slots without a rule, with no check of operand or
                // caption against the Y2 rule here.
                this.FRDW_27_Operand = value.Operand;
                this.FRDW_27_Caption = value.Caption;
            }
            get
            {
                GALSAZA.Device.DC9307.Parameter.DataTyps.DC9307FreeDefinableValues freeDefinableValues = new GALSAZA.Device.DC9307.Parameter.DataTyps.DC9307FreeDefinableValues();
                freeDefinableValues.Persistable = string.Format("{0},{1}", this.FRDW_27_Operand, this.FRDW_27_Caption);
                return freeDefinableValues;
            }
        }

        [System.ComponentModel.Category("COMMON")]
        [System.ComponentModel.Description("FRDW 27")]
        public virtual int FRDW_27_Operand { get => this.frdw27Operand; set => this.frdw27Operand = value; }

        [System.ComponentModel.Category("COMMON")]
        [System.ComponentModel.Description("FRDW 27")]
        public virtual string FRDW_27_Caption { get => this.frdw27Caption; set => this.frdw27Caption = value; }

        /// <summary>
        /// Slot 16 follows the plain FRDW pattern with no write rule.
        /// </summary>
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeCommunication("FRDW{0} {1},16", Order = 130)]
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeSerialize("COMMON", "FRDW_16", "0,Off")]
        [System.ComponentModel.Category("COMMON")]
        [System.ComponentModel.Description("34.1 FRDW 16 Freidefinierbare Werte eingeben bzw. abfragen")]
        public virtual GALSAZA.Device.DC9307.Parameter.DataTyps.DC9307FreeDefinableValues FRDW_16
        {
            set
            {
                this.FRDW_16_Operand = value.Operand;
                this.FRDW_16_Caption = value.Caption;
            }
            get
            {
                GALSAZA.Device.DC9307.Parameter.DataTyps.DC9307FreeDefinableValues freeDefinableValues = new GALSAZA.Device.DC9307.Parameter.DataTyps.DC9307FreeDefinableValues();
                // Snapshot of slot 16, for example operand 3 and caption Off give "3,Off".
                freeDefinableValues.Persistable = string.Format("{0},{1}", this.FRDW_16_Operand, this.FRDW_16_Caption);
                return freeDefinableValues;
            }
        }

        [System.ComponentModel.Category("COMMON")]
        [System.ComponentModel.Description("FRDW 16")]
        public virtual int FRDW_16_Operand { get => this.frdw16Operand; set => this.frdw16Operand = value; }

        [System.ComponentModel.Category("COMMON")]
        [System.ComponentModel.Description("FRDW 16")]
        public virtual string FRDW_16_Caption { get => this.frdw16Caption; set => this.frdw16Caption = value; }

        /// <summary>
        /// Carries the ComRuleSetFrdw rule with X, the counterpart of FRDW_27's Y2 rule. Apart from
        /// that, its storage and its accessors match every other slot.
        /// </summary>
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeCommunication("FRDW{0} {1},25", Order = 130, RuleWrite = "PF:ComRuleSetFrdw(X)")]
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeSerialize("COMMON", "FRDW_25", "0,Off")]
        [System.ComponentModel.Category("COMMON")]
        [System.ComponentModel.Description("34.1 FRDW 25 Freidefinierbare Werte eingeben bzw. abfragen")]
        public virtual GALSAZA.Device.DC9307.Parameter.DataTyps.DC9307FreeDefinableValues FRDW_25
        {
            set
            {
                // Stores the two parts without applying the X rule, and a null value throws before
                // either part is written.
                this.FRDW_25_Operand = value.Operand;
                this.FRDW_25_Caption = value.Caption;
            }
            get
            {
                GALSAZA.Device.DC9307.Parameter.DataTyps.DC9307FreeDefinableValues freeDefinableValues = new GALSAZA.Device.DC9307.Parameter.DataTyps.DC9307FreeDefinableValues();
                // Snapshot of slot 25 in operand,caption form, rebuilt on every read.
                freeDefinableValues.Persistable = string.Format("{0},{1}", this.FRDW_25_Operand, this.FRDW_25_Caption);
                return freeDefinableValues;
            }
        }

        [System.ComponentModel.Category("COMMON")]
        [System.ComponentModel.Description("FRDW 25")]
        public virtual int FRDW_25_Operand { get => this.frdw25Operand; set => this.frdw25Operand = value; }

        [System.ComponentModel.Category("COMMON")]
        [System.ComponentModel.Description("FRDW 25")]
        public virtual string FRDW_25_Caption { get => this.frdw25Caption; set => this.frdw25Caption = value; }

        /// <summary>
        /// Slot 17 follows the plain FRDW pattern, keyed FRDW_17 with template number 17.
        /// </summary>
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeCommunication("FRDW{0} {1},17", Order = 130)]
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeSerialize("COMMON", "FRDW_17", "0,Off")]
        [System.ComponentModel.Category("COMMON")]
        [System.ComponentModel.Description("34.1 FRDW 17 Freidefinierbare Werte eingeben bzw. abfragen")]
        public virtual GALSAZA.Device.DC9307.Parameter.DataTyps.DC9307FreeDefinableValues FRDW_17
        {
            set
            {
                // Unpacks into FRDW_17_Operand and FRDW_17_Caption in that order, like every other
                // slot.
                this.FRDW_17_Operand = value.Operand;
                this.FRDW_17_Caption = value.Caption;
            }
            get
            {
                GALSAZA.Device.DC9307.Parameter.DataTyps.DC9307FreeDefinableValues freeDefinableValues = new GALSAZA.Device.DC9307.Parameter.DataTyps.DC9307FreeDefinableValues();
                // Snapshot of slot 17, rebuilt on every read from the two properties.
                freeDefinableValues.Persistable = string.Format("{0},{1}", this.FRDW_17_Operand, this.FRDW_17_Caption);
                return freeDefinableValues;
            }
        }

        /// <summary>
        /// Integer half of slot 17, kept in frdw17Operand and read and written by the FRDW_17
        /// composite.
        /// </summary>
        [System.ComponentModel.Category("COMMON")]
        [System.ComponentModel.Description("FRDW 17")]
        public virtual int FRDW_17_Operand { get => this.frdw17Operand; set => this.frdw17Operand = value; }

        #endregion Properties
    }
}
