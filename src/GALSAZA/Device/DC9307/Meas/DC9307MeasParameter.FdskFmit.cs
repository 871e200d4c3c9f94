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
            // The device reads this value only when the rule "PB:FEST_02 IN (True)" holds, meaning
            // the FEST_02 flag for window 2 is set. Otherwise the slot keeps its last value.
            get
            {
                // FDSK_02 stores its value in the shared FloatReading255 slot, not in its own
                // field. FDSK_02 to FDSK_10 use the consecutive slots 255 to 263, in window order.
                return this.FloatReading255;
            }
            // The setter writes straight into the slot, with no bounds or NaN check. Any float,
            // including the serialized default of "0", is kept as it is.
            set
            {
                this.FloatReading255 = value;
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
            // Window 3 reads its value from slot 256. Its read rule depends on FEST_03, and its Y
            // channel is chosen by FKAN_03 being 1 or 2.
            get
            {
                // The slot number is one more than window 2's slot. Inside the FDSK block, slot =
                // 253 + window number, for example window 3 → 256.
                return this.FloatReading256;
            }
            // Stores the window 3 delta in slot 256. The serialize attribute writes it under
            // section "WINDOW" with key "FDSK_03" and a default of "0".
            set
            {
                this.FloatReading256 = value;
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
            get
            {
                // Window 4 → slot 257 (253 + 4).
                return this.FloatReading257;
            }
            // Stores the window 4 delta in slot 257.
            set
            {
                this.FloatReading257 = value;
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
            get
            {
                // Window 5 → slot 258 (253 + 5).
                return this.FloatReading258;
            }
            // Stores the window 5 delta in slot 258.
            set
            {
                this.FloatReading258 = value;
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
            get
            {
                // Window 6 → slot 259 (253 + 6).
                return this.FloatReading259;
            }
            // Stores the window 6 delta in slot 259.
            set
            {
                this.FloatReading259 = value;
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
            get
            {
                // Window 7 → slot 260 (253 + 7).
                return this.FloatReading260;
            }
            // Stores the window 7 delta in slot 260.
            set
            {
                this.FloatReading260 = value;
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
            get
            {
                // Window 8 → slot 261 (253 + 8).
                return this.FloatReading261;
            }
            // Stores the window 8 delta in slot 261.
            set
            {
                this.FloatReading261 = value;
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
            get
            {
                // Window 9 → slot 262 (253 + 9).
                return this.FloatReading262;
            }
            // Stores the window 9 delta in slot 262.
            set
            {
                this.FloatReading262 = value;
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
            // The command template "FDSK{0} {1},10" puts the window number last, after the comma.
            // It must match both the property's suffix and the FEST_10/FKAN_10 rules, or values
            // from different windows get mixed up.
            get
            {
                // Window 10 → slot 263 (253 + 10). This is the last FDSK slot. The FMIT results
                // begin at 264, so moving an FDSK slot upward would collide with FMIT_10.
                return this.FloatReading263;
            }
            // Stores the window 10 delta in slot 263.
            set
            {
                this.FloatReading263 = value;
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
            // FMIT_10 can be read when either FMIF_10 or FEST_10 is True, going by the rule
            // "PB:FMIF_10 IN (True)|PB:FEST_10 IN (True)". This is a wider condition than FDSK_10
            // has, because FDSK_10 checks only FEST_10.
            get
            {
                // FMIT_10 reads slot 264, the first slot after the FDSK block, although it is
                // window 10. The FMIT slots run 264 to 273 in the order 10, 08, 09, 04, 01, 07,
                // 05, 03, 02, 06, not by window number. Any change to a slot number must be
                // checked against all ten FMIT properties.
                return this.FloatReading264;
            }
            // The communication attribute marks this value as read-only and as a measurement
            // result. The public setter is still needed, so that the device reply and deserialized
            // data can be stored in the shared slot.
            set
            {
                this.FloatReading264 = value;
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
            // All FMIT properties share Order = 240 with the FDSK properties. Their relative order
            // inside that group depends on the communication framework, not on where they are
            // declared in this file.
            get
            {
                // Slot 265 belongs to window 08, not window 09. The command suffix ",8", the
                // FMIF_08/FEST_08 read rule and the FKAN_08 channel relation must all stay on this
                // same property.
                return this.FloatReading265;
            }
            // Writes the window 08 mean into slot 265. This setter has no range check or
            // validation, so the device's value is stored exactly as given.
            set
            {
                this.FloatReading265 = value;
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
            get
            {
                // Slot 266 belongs to window 09. It sits between the slots for windows 08 and 04,
                // so it cannot be found by adding the window number to a fixed base.
                return this.FloatReading266;
            }
            // Stores the window 09 mean in slot 266.
            set
            {
                this.FloatReading266 = value;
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
            get
            {
                // Slot 267 belongs to window 04. Any table that turns a window number into a slot
                // has to copy the mapping in this file. An arithmetic rule would give the wrong
                // slot here.
                return this.FloatReading267;
            }
            // The window 04 mean is written here. Because the FMIT slots are not in window order,
            // the value written is only correct if slot 267 stays paired with the ",4" command
            // suffix.
            set
            {
                this.FloatReading267 = value;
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
            // The window 01 mean has an FMIT property, but its read rule still depends on the
            // FMIF_01 and FEST_01 flags of this class. The FKAN_01 value then picks Y channel 1 or
            // 2 for the result.
            get
            {
                // Slot 268 belongs to window 01, in the middle of the FMIT block. If two
                // properties pointed at the same FloatReading slot, they would silently overwrite
                // each other's value.
                return this.FloatReading268;
            }
            // Stores the window 01 mean in slot 268.
            set
            {
                this.FloatReading268 = value;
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
            // Acquisition depth One marks this as a single value per window, not a series. The
            // slot therefore holds one float at a time, and each new read replaces it.
            get
            {
                // Slot 269 belongs to window 07. The slot position says nothing about the window.
                // The window comes from the ",7" suffix in the command and from the
                // FMIF_07/FEST_07 rule.
                return this.FloatReading269;
            }
            // Stores the window 07 mean in slot 269.
            set
            {
                this.FloatReading269 = value;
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
            get
            {
                // Slot 270 belongs to window 05.
                return this.FloatReading270;
            }
            // Stores the window 05 mean in slot 270.
            set
            {
                this.FloatReading270 = value;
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
            get
            {
                // Slot 271 belongs to window 03.
                return this.FloatReading271;
            }
            // Stores the window 03 mean in slot 271.
            set
            {
                this.FloatReading271 = value;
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
            get
            {
                // Slot 272 belongs to window 02.
                return this.FloatReading272;
            }
            // Stores the window 02 mean in slot 272.
            set
            {
                this.FloatReading272 = value;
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
            get
            {
                // Slot 273 belongs to window 06. It is the last FloatReading slot used in this
                // file. A new property must take a slot that no other property in the class uses.
                return this.FloatReading273;
            }
            // Stores the window 06 mean in slot 273.
            set
            {
                this.FloatReading273 = value;
            }
        }
        #endregion
    }
}
