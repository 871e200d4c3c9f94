/*
 * Holds DC9307 measurement results and threshold settings as attribute-decorated properties of the
 * partial DC9307MeasParameter class. Each communication attribute gives a command template ending
 * in the channel number, an Order value and, for most properties, a read rule naming a DSST_n or
 * SWST_n flag. Each serialize attribute gives a section, a key and default text. The DMIA, DDII
 * and DDIA results are marked read-only measurement results at Order 250. Threshold settings step
 * from the SWST flags (285) to the STYP types (287) to the SGRZ limits (290). Each SGRZ_n array
 * property packs and unpacks three separate float properties in the order value, minimum, maximum.
 */
using MeldaTra.Reflection.Attribute.Propertys;
using MeldaTra.Reflection.Contracts;
using GALSAZA.Device.DC9307.Parameter.Program;

namespace GALSAZA.Device.DC9307.Meas
{
    public partial class DC9307MeasParameter : MeldaTra.Parameters.Contracts.CBCPMeasParameterBase, IDC9307UnitModel
    {
        /// <summary> ATTRIB DMIA_2 </summary> 
        [ABCRPropertyAttributeCommunication("DMIA{0} {1},2", IsReadOnly = true, IsMeasResult = true, Order = 250, RuleRead = "PB:DSST_2 IN (True)")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.AccrossRegion)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Unrelated, "PI:DKAN_2 IN (1)", "PI:DKAN_2 IN (2)")]
        [ABCRPropertyAttributeSerialize("ROTARY_SWITCH", "DMIA_2", "0")]
        [System.ComponentModel.Category("ROTARY_SWITCH")]
        [System.ComponentModel.Description("30.23 DMIA 02 Mittelwert der Maxima des Drehschalters abfragen")]
        public virtual float DMIA_2
        {
            // The getter only returns the stored float. The two channel conditions in the
            // Y-channel attribute test DKAN_2 for 1 or 2, not DMIA_2 itself.
            get { return this._DMIA_2; }

            // IsReadOnly in the communication attribute does not restrict this C# setter: it is
            // public and virtual, so any caller or override can store a result here.
            set { this._DMIA_2 = value; }
        }

        /// <summary> ATTRIB DMIA_1 </summary> 
        [ABCRPropertyAttributeCommunication("DMIA{0} {1},1", IsReadOnly = true, IsMeasResult = true, Order = 250, RuleRead = "PB:DSST_1 IN (True)")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.AccrossRegion)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Unrelated, "PI:DKAN_1 IN (1)", "PI:DKAN_1 IN (2)")]
        [ABCRPropertyAttributeSerialize("ROTARY_SWITCH", "DMIA_1", "0")]
        [System.ComponentModel.Category("ROTARY_SWITCH")]
        [System.ComponentModel.Description("30.23 DMIA 01 Mittelwert der Maxima des Drehschalters abfragen")]
        public virtual float DMIA_1
        {
            // This is the channel 1 twin of DMIA_2. It has the same template and Order, but the
            // command suffix is ,1 and the read rule and channel conditions refer to DSST_1 and
            // DKAN_1.
            get { return this._DMIA_1; }

            // The value is stored without a range check, so a NaN or negative float is kept as is.
            set { this._DMIA_1 = value; }
        }

        /// <summary> ATTRIB DDII_1 </summary> 
        [ABCRPropertyAttributeCommunication("DDII{0} {1},1", IsReadOnly = true, IsMeasResult = true, Order = 250, RuleRead = "PB:DSST_1 IN (True)")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.AccrossRegion)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Unrelated, "PI:DKAN_1 IN (1)", "PI:DKAN_1 IN (2)")]
        [ABCRPropertyAttributeSerialize("ROTARY_SWITCH", "DDII_1", "0")]
        [System.ComponentModel.Category("ROTARY_SWITCH")]
        [System.ComponentModel.Description("30.24 DDII 01 Maximale Y-Differenz der Minima des Drehschalters abfragen")]
        public virtual float DDII_1
        {
            // Returns the stored channel 1 result. Its read rule, like DMIA_1's, names DSST_1, and
            // its serialize default is "0" under ROTARY_SWITCH.
            get { return this._DDII_1; }

            // Nothing here validates the value or raises a change notification, so a setter
            // override is the only hook for reacting to new values.
            set { this._DDII_1 = value; }
        }

        /// <summary> ATTRIB DDII_2 </summary> 
        [ABCRPropertyAttributeCommunication("DDII{0} {1},2", IsReadOnly = true, IsMeasResult = true, Order = 250, RuleRead = "PB:DSST_2 IN (True)")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.AccrossRegion)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Unrelated, "PI:DKAN_2 IN (1)", "PI:DKAN_2 IN (2)")]
        [ABCRPropertyAttributeSerialize("ROTARY_SWITCH", "DDII_2", "0")]
        [System.ComponentModel.Category("ROTARY_SWITCH")]
        [System.ComponentModel.Description("30.24 DDII 02 Maximale Y-Differenz der Minima des Drehschalters abfragen")]
        public virtual float DDII_2
        {
            // Paired with DDII_1 but tied to channel 2: the suffix ,2, DSST_2 in the read rule and
            // DKAN_2 in the channel conditions.
            get { return this._DDII_2; }

            // Plain field write with no side effects.
            set { this._DDII_2 = value; }
        }

        /// <summary> ATTRIB DDIA_1 </summary> 
        [ABCRPropertyAttributeCommunication("DDIA{0} {1},1", IsReadOnly = true, IsMeasResult = true, Order = 250, RuleRead = "PB:DSST_1 IN (True)")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.AccrossRegion)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Unrelated, "PI:DKAN_1 IN (1)", "PI:DKAN_1 IN (2)")]
        [ABCRPropertyAttributeSerialize("ROTARY_SWITCH", "DDIA_1", "0")]
        [System.ComponentModel.Category("ROTARY_SWITCH")]
        [System.ComponentModel.Description("30.25 DDIA 01 Maximale Y-Differenz der Maxima des Drehschalters abfragen")]
        public virtual float DDIA_1
        {
            // Same shape as DDII_1 but with the DDIA template. Both share Order 250, so Order
            // alone does not rank them against each other.
            get { return this._DDIA_1; }

            // Plain field write, like the other result setters.
            set { this._DDIA_1 = value; }
        }

        /// <summary> ATTRIB DDIA_2 </summary> 
        [ABCRPropertyAttributeCommunication("DDIA{0} {1},2", IsReadOnly = true, IsMeasResult = true, Order = 250, RuleRead = "PB:DSST_2 IN (True)")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.AccrossRegion)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Unrelated, "PI:DKAN_2 IN (1)", "PI:DKAN_2 IN (2)")]
        [ABCRPropertyAttributeSerialize("ROTARY_SWITCH", "DDIA_2", "0")]
        [System.ComponentModel.Category("ROTARY_SWITCH")]
        [System.ComponentModel.Description("30.25 DDIA 02 Maximale Y-Differenz der Maxima des Drehschalters abfragen")]
        public virtual float DDIA_2
        {
            // Channel 2 counterpart of DDIA_1, keyed DDIA_2 in the ROTARY_SWITCH section.
            get { return this._DDIA_2; }

            // Stores the value unchanged.
            set { this._DDIA_2 = value; }
        }

        /// <summary> ATTRIB SWST_1 </summary> 
        [ABCRPropertyAttributeCommunication("SWST{0} {1},1", Order = 285)]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.PureValue)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Unrelated, "PB:SWST_1 IN (TRUE)|PI:SKAN_1 IN (1)", "PB:SWST_1 IN (TRUE)|PI:SKAN_1 IN (2)")]
        [ABCRPropertyAttributeSerialize("THRESHOLD", "SWST_1", "False")]
        [System.ComponentModel.Category("THRESHOLD")]
        [System.ComponentModel.Description("26.01 SWST 1 Schwellen ein- / ausschalten")]
        public virtual bool SwitchEnabled1
        {
            // Unlike the results above, this flag has no IsReadOnly and no RuleRead. Its Order 285
            // is lower than the STYP_1 (287) and SGRZ_1 (290) entries whose read rules name
            // SWST_1.
            get { return this._SwitchEnabled1; }

            // Rule strings in this file refer to this flag as SWST_1, matching its serialize key,
            // rather than by the C# name SwitchEnabled1. The serialize default is the text
            // "False".
            set { this._SwitchEnabled1 = value; }
        }

        /// <summary> ATTRIB SWST_2 </summary> 
        [ABCRPropertyAttributeCommunication("SWST{0} {1},2", Order = 285)]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.PureValue)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Unrelated, "PB:SWST_2 IN (TRUE)|PI:SKAN_2 IN (1)", "PB:SWST_2 IN (TRUE)|PI:SKAN_2 IN (2)")]
        [ABCRPropertyAttributeSerialize("THRESHOLD", "SWST_2", "False")]
        [System.ComponentModel.Category("THRESHOLD")]
        [System.ComponentModel.Description("26.01 SWST 2 Schwellen ein- / ausschalten")]
        public virtual bool SwitchEnabled2
        {
            // Threshold 2 enable flag. Its own Y-channel conditions combine SWST_2 being TRUE with
            // SKAN_2 being 1 or 2, joined by a pipe.
            get { return this._SwitchEnabled2; }

            // Plain field write. Nothing here clears or resets ScanType2 or SGRZ_2 when the flag
            // turns off.
            set { this._SwitchEnabled2 = value; }
        }

        /// <summary> ATTRIB SWST_3 </summary> 
        [ABCRPropertyAttributeCommunication("SWST{0} {1},3", Order = 285)]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.PureValue)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Unrelated, "PB:SWST_3 IN (TRUE)|PI:SKAN_3 IN (1)", "PB:SWST_3 IN (TRUE)|PI:SKAN_3 IN (2)")]
        [ABCRPropertyAttributeSerialize("THRESHOLD", "SWST_3", "False")]
        [System.ComponentModel.Category("THRESHOLD")]
        [System.ComponentModel.Description("26.01 SWST 3 Schwellen ein- / ausschalten")]
        public virtual bool SwitchEnabled3
        {
            // Threshold 3 enable flag, read by the rules on STYP_3 and SGRZ_3.
            get { return this._SwitchEnabled3; }

            // Stores the flag unchanged.
            set { this._SwitchEnabled3 = value; }
        }

        /// <summary> ATTRIB SWST_4 </summary> 
        [ABCRPropertyAttributeCommunication("SWST{0} {1},4", Order = 285)]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.PureValue)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Unrelated, "PB:SWST_4 IN (TRUE)|PI:SKAN_4 IN (1)", "PB:SWST_4 IN (TRUE)|PI:SKAN_4 IN (2)")]
        [ABCRPropertyAttributeSerialize("THRESHOLD", "SWST_4", "False")]
        [System.ComponentModel.Category("THRESHOLD")]
        [System.ComponentModel.Description("26.01 SWST 4 Schwellen ein- / ausschalten")]
        public virtual bool SwitchEnabled4
        {
            // Threshold 4 enable flag, referenced by the read rule on STYP_4.
            get { return this._SwitchEnabled4; }

            // Plain field write like the other SWST setters.
            set { this._SwitchEnabled4 = value; }
        }

        /// <summary> ATTRIB STYP_1 </summary> 
        [ABCRPropertyAttributeCommunication("STYP{0} {1},1", Order = 287, RuleRead = "PB:SWST_1 IN (True)")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.AccrossRegion)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Unrelated, "PB:SWST_1 IN (TRUE)|PI:SKAN_1 IN (1)", "PB:SWST_1 IN (TRUE)|PI:SKAN_1 IN (2)")]
        [ABCRPropertyAttributeSerialize("THRESHOLD", "STYP_1", "0")]
        [System.ComponentModel.Category("THRESHOLD")]
        [System.ComponentModel.Description("26.02 STYP 1 Schwellentyp einstellen (X- / Y-Schwelle)")]
        public virtual int ScanType1
        {
            // Stored as an int with serialize default "0". The description speaks of an X or Y
            // threshold, but no mapping of numbers to types is enforced here, so any int is
            // accepted.
            get { return this._ScanType1; }

            // No range check, so values other than those the device expects pass through
            // unchanged.
            set { this._ScanType1 = value; }
        }

        /// <summary> ATTRIB STYP_2 </summary> 
        [ABCRPropertyAttributeCommunication("STYP{0} {1},2", Order = 287, RuleRead = "PB:SWST_2 IN (True)")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.AccrossRegion)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Unrelated, "PB:SWST_2 IN (TRUE)|PI:SKAN_2 IN (1)", "PB:SWST_2 IN (TRUE)|PI:SKAN_2 IN (2)")]
        [ABCRPropertyAttributeSerialize("THRESHOLD", "STYP_2", "0")]
        [System.ComponentModel.Category("THRESHOLD")]
        [System.ComponentModel.Description("26.02 STYP 2 Schwellentyp einstellen (X- / Y-Schwelle)")]
        public virtual int ScanType2
        {
            // Type of threshold 2; its read rule names SWST_2.
            get { return this._ScanType2; }

            // Plain field write.
            set { this._ScanType2 = value; }
        }

        /// <summary> ATTRIB STYP_3 </summary> 
        [ABCRPropertyAttributeCommunication("STYP{0} {1},3", Order = 287, RuleRead = "PB:SWST_3 IN (True)")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.AccrossRegion)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Unrelated, "PB:SWST_3 IN (TRUE)|PI:SKAN_3 IN (1)", "PB:SWST_3 IN (TRUE)|PI:SKAN_3 IN (2)")]
        [ABCRPropertyAttributeSerialize("THRESHOLD", "STYP_3", "0")]
        [System.ComponentModel.Category("THRESHOLD")]
        [System.ComponentModel.Description("26.02 STYP 3 Schwellentyp einstellen (X- / Y-Schwelle)")]
        public virtual int ScanType3
        {
            // Type of threshold 3; its read rule names SWST_3.
            get { return this._ScanType3; }

            // Plain field write.
            set { this._ScanType3 = value; }
        }

        /// <summary> ATTRIB STYP_4 </summary> 
        [ABCRPropertyAttributeCommunication("STYP{0} {1},4", Order = 287, RuleRead = "PB:SWST_4 IN (True)")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.AccrossRegion)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Unrelated, "PB:SWST_4 IN (TRUE)|PI:SKAN_4 IN (1)", "PB:SWST_4 IN (TRUE)|PI:SKAN_4 IN (2)")]
        [ABCRPropertyAttributeSerialize("THRESHOLD", "STYP_4", "0")]
        [System.ComponentModel.Category("THRESHOLD")]
        [System.ComponentModel.Description("26.02 STYP 4 Schwellentyp einstellen (X- / Y-Schwelle)")]
        public virtual int ScanType4
        {
            // Type of threshold 4; its read rule names SWST_4, the last of the four STYP entries
            // at Order 287.
            get { return this._ScanType4; }

            // Plain field write.
            set { this._ScanType4 = value; }
        }

        /// <summary> ATTRIB SGRZ_1 </summary> 
        [ABCRPropertyAttributeCommunication("SGRZ{0} {1},1", Order = 290, RuleRead = "PB:SWST_1 IN (True)")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.AccrossRegion)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Unrelated, "PB:SWST_1 IN (TRUE)|PI:SKAN_1 IN (1)", "PB:SWST_1 IN (TRUE)|PI:SKAN_1 IN (2)")]
        [ABCRPropertyAttributeSerialize("THRESHOLD", "SGRZ_1", "0|0|0")]
        [System.ComponentModel.Category("THRESHOLD")]
        [System.ComponentModel.Description("26.03 SGRZ 1 Schwellengrenzen")]
        public virtual float[] SGRZ_1
        {
            // Builds a fresh three-element array on every read, in the order value, minimum,
            // maximum. Writing into the returned array changes nothing stored, so callers must
            // assign a whole array back through the setter.
            get { return new float[] { SGRZ_1_Value, SGRZ_1_Min, SGRZ_1_Max }; }

            // Expects at least three elements. A null array throws NullReferenceException, and
            // elements past index 2 are ignored. With a one-element array, SGRZ_1_Value is already
            // updated before the IndexOutOfRangeException at index 1. Example: { 5, 1, 9 } sets
            // value 5, min 1 and max 9.
            set
            {
                // Writes go through the virtual part properties, not the fields, so overrides of
                // SGRZ_1_Value, SGRZ_1_Min or SGRZ_1_Max also run when the array is set.
                SGRZ_1_Value = value[0];
                SGRZ_1_Min = value[1];
                // Nothing checks that Min is at most Max or that Value lies between them; the
                // three numbers are stored exactly as given.
                SGRZ_1_Max = value[2];
            }
        }

        /// <summary> ATTRIB SGRZ_1_Value </summary> 
        [System.ComponentModel.Category("THRESHOLD")]
        [System.ComponentModel.Description("SGRZ 1 Schwellengrenzen")]
        public virtual float SGRZ_1_Value
        {
            // Index 0 of the SGRZ_1 array. It has no communication or serialize attribute of its
            // own, so in this file it is reached through the SGRZ_1 array.
            get { return this._SGRZ_1_Value; }

            // Setting it directly also changes what the next SGRZ_1 read returns at index 0.
            set { this._SGRZ_1_Value = value; }
        }

        /// <summary> ATTRIB SGRZ_1_Min </summary> 
        [System.ComponentModel.Category("THRESHOLD")]
        [System.ComponentModel.Description("SGRZ 1 Schwellengrenzen")]
        public virtual float SGRZ_1_Min
        {
            // Index 1 of SGRZ_1; its description is the same as the Value and Max parts.
            get { return this._SGRZ_1_Min; }

            // Plain field write; no comparison with SGRZ_1_Max.
            set { this._SGRZ_1_Min = value; }
        }

        /// <summary> ATTRIB SGRZ_1_Max </summary> 
        [System.ComponentModel.Category("THRESHOLD")]
        [System.ComponentModel.Description("SGRZ 1 Schwellengrenzen")]
        public virtual float SGRZ_1_Max
        {
            // Index 2 of SGRZ_1.
            get { return this._SGRZ_1_Max; }

            // Plain field write; it is the last slot updated by the SGRZ_1 setter.
            set { this._SGRZ_1_Max = value; }
        }

        /// <summary> ATTRIB SGRZ_2 </summary> 
        [ABCRPropertyAttributeCommunication("SGRZ{0} {1},2", Order = 290, RuleRead = "PB:SWST_2 IN (True)")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.AccrossRegion)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Unrelated, "PB:SWST_2 IN (TRUE)|PI:SKAN_2 IN (1)", "PB:SWST_2 IN (TRUE)|PI:SKAN_2 IN (2)")]
        [ABCRPropertyAttributeSerialize("THRESHOLD", "SGRZ_2", "0|0|0")]
        [System.ComponentModel.Category("THRESHOLD")]
        [System.ComponentModel.Description("26.03 SGRZ 2 Schwellengrenzen")]
        public virtual float[] SGRZ_2
        {
            // Same packing as SGRZ_1: a new array { value, min, max } on each read, so the
            // serialize default "0|0|0" has one entry per slot.
            get { return new float[] { SGRZ_2_Value, SGRZ_2_Min, SGRZ_2_Max }; }

            // Same preconditions as the SGRZ_1 setter: non-null and at least three elements, with
            // earlier slots already written if a later index throws.
            set
            {
                // Routed through the virtual part properties so their overrides take effect.
                SGRZ_2_Value = value[0];
                SGRZ_2_Min = value[1];
                SGRZ_2_Max = value[2];
            }
        }

        /// <summary> ATTRIB SGRZ_2_Value </summary> 
        [System.ComponentModel.Category("THRESHOLD")]
        [System.ComponentModel.Description("SGRZ 2 Schwellengrenzen")]
        public virtual float SGRZ_2_Value
        {
            // Index 0 of SGRZ_2.
            get { return this._SGRZ_2_Value; }

            // Plain field write.
            set { this._SGRZ_2_Value = value; }
        }

        /// <summary> ATTRIB SGRZ_2_Min </summary> 
        [System.ComponentModel.Category("THRESHOLD")]
        [System.ComponentModel.Description("SGRZ 2 Schwellengrenzen")]
        public virtual float SGRZ_2_Min
        {
            // Index 1 of SGRZ_2.
            get { return this._SGRZ_2_Min; }

            // Plain field write.
            set { this._SGRZ_2_Min = value; }
        }

        /// <summary> ATTRIB SGRZ_2_Max </summary> 
        [System.ComponentModel.Category("THRESHOLD")]
        [System.ComponentModel.Description("SGRZ 2 Schwellengrenzen")]
        public virtual float SGRZ_2_Max
        {
            // Index 2 of SGRZ_2.
            get { return this._SGRZ_2_Max; }

            // Plain field write.
            set { this._SGRZ_2_Max = value; }
        }

        /// <summary> ATTRIB SGRZ_3 </summary> 
        [ABCRPropertyAttributeCommunication("SGRZ{0} {1},3", Order = 290, RuleRead = "PB:SWST_3 IN (True)")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.AccrossRegion)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Unrelated, "PB:SWST_3 IN (TRUE)|PI:SKAN_3 IN (1)", "PB:SWST_3 IN (TRUE)|PI:SKAN_3 IN (2)")]
        [ABCRPropertyAttributeSerialize("THRESHOLD", "SGRZ_3", "0|0|0")]
        [System.ComponentModel.Category("THRESHOLD")]
        [System.ComponentModel.Description("26.03 SGRZ 3 Schwellengrenzen")]
        public virtual float[] SGRZ_3
        {
            // Threshold 3 limits packed as { value, min, max }. Its read rule names SWST_3, and
            // the default is three zeros.
            get { return new float[] { SGRZ_3_Value, SGRZ_3_Min, SGRZ_3_Max }; }

            // A null or short array throws partway. For example, { 2, 4 } stores value 2 and min
            // 4, then fails on index 2, leaving the old max.
            set
            {
                // Assigns through SGRZ_3_Value and then the min and max properties, in the same
                // slot order the getter reads.
                SGRZ_3_Value = value[0];
                SGRZ_3_Min = value[1];
                SGRZ_3_Max = value[2];
            }
        }
    }
}
