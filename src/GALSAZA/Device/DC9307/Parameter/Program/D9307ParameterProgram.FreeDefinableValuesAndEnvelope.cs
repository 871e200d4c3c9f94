/*
 * Holds part of the DC9307 program parameter set as plain properties: free definable value slots
 * made of an operand and a caption, a live-display flag, and the settings of two envelope curves.
 * Each composite property is only a view built from simple properties over backing fields, so
 * reading it creates a new object or array and writing it splits the value back into its parts.
 * The communication attributes carry command templates with two placeholders and a fixed trailing
 * slot or channel number. The serialize attributes give a section, a key and a default text in the
 * same layout the composite getters produce. No property here checks ranges or relations between
 * values, so whatever is assigned is stored.
 */
namespace GALSAZA.Device.DC9307.Parameter.Program
{
    using MeldaTra.Parameters.Contracts;
    using MeldaTra.Parameters.Data;
    using MeldaTra.Reflection.Attribute.Propertys;
    using MeldaTra.Reflection.Contracts;
    using GALSAZA.Device.DC9307.Device;
    using GALSAZA.Device.DC9307.Parameter.DataTyps;

    public partial class D9307ParameterProgram : CBCPDataObject, IDC9307UnitModel, IBCPDeviceParameterPrograms, IBCRReflectionSupported
    {
        //
        // FRDW
        //
        [System.ComponentModel.Category("COMMON")]
        [System.ComponentModel.Description("FRDW 17")]
        public virtual string FRDW_17_Caption {
            // Unlike slots 19 to 23 and 26, the caption of slot 17 has no communication or
            // serialize attribute and is not paired with an operand in a composite property.
            get {
                return frdw17Caption;
            }
            set {
                frdw17Caption = value; }
        }
        /// <summary>
        /// The trailing ",23" fixes the slot number while the two placeholders stay open; the
        /// default "0,Off" has the operand,caption layout that the getter below builds.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FRDW{0} {1},23", Order = 130)]
        [ABCRPropertyAttributeSerialize("COMMON", "FRDW_23", "0,Off")]
        [System.ComponentModel.Category("COMMON")]
        [System.ComponentModel.Description("34.1 FRDW 23 Freidefinierbare Werte eingeben bzw. abfragen")]
        public virtual DC9307FreeDefinableValues FRDW_23 {
            // Only Operand and Caption are copied out and the incoming object is not kept, so
            // later changes to it do not reach this program; a null value throws
            // NullReferenceException before either field changes.
            set {
                FRDW_23_Operand = value.Operand;
                FRDW_23_Caption = value.Caption;
            } get {
                // A fresh object is filled only through Persistable on every get, so edits to the
                // returned object are not written back; operand 5 and caption "Temp" give
                // "5,Temp", and a null caption gives "5," because string.Format prints null as
                // empty.
                DC9307FreeDefinableValues _freeDefinableValues = new DC9307FreeDefinableValues();
                _freeDefinableValues.Persistable = string.Format("{0},{1}", FRDW_23_Operand, FRDW_23_Caption);
                return _freeDefinableValues;
            }
        }
        /// <summary>
        /// Operand half of slot 23, stored as given with no range check; FRDW_23 reads it again on
        /// every get.
        /// </summary>
        [System.ComponentModel.Category("COMMON")]
        [System.ComponentModel.Description("FRDW 23")]
        public virtual int FRDW_23_Operand {
            get {
                return frdw23Operand;
            }
            set {
                frdw23Operand = value; }
        }
        /// <summary>
        /// Caption half of slot 23; any string, including null or one containing a comma, is stored
        /// unchanged and then joined into the Persistable text.
        /// </summary>
        [System.ComponentModel.Category("COMMON")]
        [System.ComponentModel.Description("FRDW 23")]
        public virtual string FRDW_23_Caption {
            get {
                return frdw23Caption;
            }
            set {
                frdw23Caption = value; }
        }
        /// <summary>
        /// Same pattern as slot 23, with slot number 22 fixed at the end of the template.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FRDW{0} {1},22", Order = 130)]
        [ABCRPropertyAttributeSerialize("COMMON", "FRDW_22", "0,Off")]
        [System.ComponentModel.Category("COMMON")]
        [System.ComponentModel.Description("34.1 FRDW 22 Freidefinierbare Werte eingeben bzw. abfragen")]
        public virtual DC9307FreeDefinableValues FRDW_22 {
            // A null value throws on the first line, leaving both FRDW_22 parts as they were.
            set {
                FRDW_22_Operand = value.Operand;
                FRDW_22_Caption = value.Caption;
            } get {
                // Built anew from the current operand and caption each time, as for slot 23.
                DC9307FreeDefinableValues _freeDefinableValues = new DC9307FreeDefinableValues();
                _freeDefinableValues.Persistable = string.Format("{0},{1}", FRDW_22_Operand, FRDW_22_Caption);
                return _freeDefinableValues;
            }
        }
        [System.ComponentModel.Category("COMMON")]
        [System.ComponentModel.Description("FRDW 22")]
        public virtual int FRDW_22_Operand {
            get {
                return frdw22Operand;
            }
            set {
                frdw22Operand = value; }
        }
        [System.ComponentModel.Category("COMMON")]
        [System.ComponentModel.Description("FRDW 22")]
        public virtual string FRDW_22_Caption {
            get {
                return frdw22Caption;
            }
            set {
                frdw22Caption = value; }
        }
        /// <summary>
        /// Slot 21 repeats the slot 23 layout with its own template ending and serialize key.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FRDW{0} {1},21", Order = 130)]
        [ABCRPropertyAttributeSerialize("COMMON", "FRDW_21", "0,Off")]
        [System.ComponentModel.Category("COMMON")]
        [System.ComponentModel.Description("34.1 FRDW 21 Freidefinierbare Werte eingeben bzw. abfragen")]
        public virtual DC9307FreeDefinableValues FRDW_21 {
            set {
                FRDW_21_Operand = value.Operand;
                FRDW_21_Caption = value.Caption;
            } get {
                // Operand 0 and caption "Off" would give "0,Off", the same text as the serialize
                // default.
                DC9307FreeDefinableValues _freeDefinableValues = new DC9307FreeDefinableValues();
                _freeDefinableValues.Persistable = string.Format("{0},{1}", FRDW_21_Operand, FRDW_21_Caption);
                return _freeDefinableValues;
            }
        }
        [System.ComponentModel.Category("COMMON")]
        [System.ComponentModel.Description("FRDW 21")]
        public virtual int FRDW_21_Operand {
            get {
                return frdw21Operand;
            }
            set {
                frdw21Operand = value; }
        }
        [System.ComponentModel.Category("COMMON")]
        [System.ComponentModel.Description("FRDW 21")]
        public virtual string FRDW_21_Caption {
            get {
                return frdw21Caption;
            }
            set {
                frdw21Caption = value; }
        }
        /// <summary>
        /// Slot 20 repeats the slot 23 layout with its own template ending and serialize key.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FRDW{0} {1},20", Order = 130)]
        [ABCRPropertyAttributeSerialize("COMMON", "FRDW_20", "0,Off")]
        [System.ComponentModel.Category("COMMON")]
        [System.ComponentModel.Description("34.1 FRDW 20 Freidefinierbare Werte eingeben bzw. abfragen")]
        public virtual DC9307FreeDefinableValues FRDW_20 {
            set {
                FRDW_20_Operand = value.Operand;
                FRDW_20_Caption = value.Caption;
            } get {
                DC9307FreeDefinableValues _freeDefinableValues = new DC9307FreeDefinableValues();
                _freeDefinableValues.Persistable = string.Format("{0},{1}", FRDW_20_Operand, FRDW_20_Caption);
                return _freeDefinableValues;
            }
        }
        [System.ComponentModel.Category("COMMON")]
        [System.ComponentModel.Description("FRDW 20")]
        public virtual int FRDW_20_Operand {
            get {
                return frdw20Operand;
            }
            set {
                frdw20Operand = value; }
        }
        [System.ComponentModel.Category("COMMON")]
        [System.ComponentModel.Description("FRDW 20")]
        public virtual string FRDW_20_Caption {
            get {
                return frdw20Caption;
            }
            set {
                frdw20Caption = value; }
        }
        /// <summary>
        /// Slot 19 repeats the slot 23 layout with its own template ending and serialize key.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FRDW{0} {1},19", Order = 130)]
        [ABCRPropertyAttributeSerialize("COMMON", "FRDW_19", "0,Off")]
        [System.ComponentModel.Category("COMMON")]
        [System.ComponentModel.Description("34.1 FRDW 19 Freidefinierbare Werte eingeben bzw. abfragen")]
        public virtual DC9307FreeDefinableValues FRDW_19 {
            set {
                FRDW_19_Operand = value.Operand;
                FRDW_19_Caption = value.Caption;
            } get {
                DC9307FreeDefinableValues _freeDefinableValues = new DC9307FreeDefinableValues();
                _freeDefinableValues.Persistable = string.Format("{0},{1}", FRDW_19_Operand, FRDW_19_Caption);
                return _freeDefinableValues;
            }
        }
        [System.ComponentModel.Category("COMMON")]
        [System.ComponentModel.Description("FRDW 19")]
        public virtual int FRDW_19_Operand {
            get {
                return frdw19Operand;
            }
            set {
                frdw19Operand = value; }
        }
        [System.ComponentModel.Category("COMMON")]
        [System.ComponentModel.Description("FRDW 19")]
        public virtual string FRDW_19_Caption {
            get {
                return frdw19Caption;
            }
            set {
                frdw19Caption = value; }
        }
        // FIX, wird für Liveanzeige benötigt
        [ABCRPropertyAttributeCommunication("LIVE{0} {1},0", Order = 131, RuleWrite = "PF:ComRuleSetLive(X)", FirmwareSupportFrom = 201209)]
        [ABCRPropertyAttributeSerialize("COMMON", "LIVE_X", "False")]
        [System.ComponentModel.Category("COMMON")]
        [System.ComponentModel.Description("39.2 LIVE X Anzeige des Livewertes Kanal X eingeben bzw. abfragen")]
        public virtual bool LIVE_X {
            // Plain flag; its attribute adds a write rule that names channel X and a minimum
            // firmware value, and serializes it with default False.
            get {
                return liveX;
            }
            set {
                liveX = value; }
        }
        /// <summary>
        /// Slot 26 follows the slot 23 layout, but among the slots here it is the only one whose
        /// attribute also carries a write rule.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FRDW{0} {1},26", Order = 130, RuleWrite = "PF:ComRuleSetFrdw(Y1)")]
        [ABCRPropertyAttributeSerialize("COMMON", "FRDW_26", "0,Off")]
        [System.ComponentModel.Category("COMMON")]
        [System.ComponentModel.Description("34.1 FRDW 26 Freidefinierbare Werte eingeben bzw. abfragen")]
        public virtual DC9307FreeDefinableValues FRDW_26 {
            // Same splitting as the other slots: a null value throws before anything is assigned.
            set {
                FRDW_26_Operand = value.Operand;
                FRDW_26_Caption = value.Caption;
            } get {
                // Reading FRDW_26 does not run the write rule; it only formats the two stored
                // parts.
                DC9307FreeDefinableValues _freeDefinableValues = new DC9307FreeDefinableValues();
                _freeDefinableValues.Persistable = string.Format("{0},{1}", FRDW_26_Operand, FRDW_26_Caption);
                return _freeDefinableValues;
            }
        }
        [System.ComponentModel.Category("COMMON")]
        [System.ComponentModel.Description("FRDW 26")]
        public virtual int FRDW_26_Operand {
            get {
                return frdw26Operand;
            }
            set {
                frdw26Operand = value; }
        }
        [System.ComponentModel.Category("COMMON")]
        [System.ComponentModel.Description("FRDW 26")]
        public virtual string FRDW_26_Caption {
            get {
                return frdw26Caption;
            }
            set {
                frdw26Caption = value; }
        }
        //
        // Hüllkurven
        //
        [ABCRPropertyAttributeCommunication("HKST{0} {1},1", Order = 275)]
        [ABCRPropertyAttributeSerialize("ENVELOPE", "HKST_1", "False")]
        [System.ComponentModel.Category("ENVELOPE")]
        [System.ComponentModel.Description("29.1 HKST 1 Hüllkurven ein- / ausschalten")]
        public virtual bool HKST_1 {
            // Switch for envelope 1; the read and write rules of HKGR_1 name this property as
            // text, so a rename would leave them pointing at a name that no longer exists.
            get {
                return hkst1;
            }
            set {
                hkst1 = value; }
        }
        [ABCRPropertyAttributeCommunication("HKST{0} {1},2", Order = 275)]
        [ABCRPropertyAttributeSerialize("ENVELOPE", "HKST_2", "False")]
        [System.ComponentModel.Category("ENVELOPE")]
        [System.ComponentModel.Description("29.1 HKST 2 Hüllkurven ein- / ausschalten")]
        public virtual bool HKST_2 {
            // Switch for envelope 2, referred to the same way by the rules of HKGR_2.
            get {
                return hkst2;
            }
            set {
                hkst2 = value; }
        }
        /// <summary>
        /// The start and end of envelope 1 travel as one pair, and its rules require HKST_1 to be
        /// True.
        /// </summary>
        [ABCRPropertyAttributeCommunication("HKGR{0} {1},1", Order = 280, RuleRead = "PB:HKST_1 IN (True)", RuleWrite = "PB:HKST_1 IN (True)")]
        [ABCRPropertyAttributeSerialize("ENVELOPE", "HKGR_1", "0|0")]
        [System.ComponentModel.Category("ENVELOPE")]
        [System.ComponentModel.Description("29.2 HKGR 1 Startwert und Endwert der Hüllkurven")]
        public virtual float[] HKGR_1 {
            // A new two-element array {Xstart, Xend} is returned on every get, so writing into it
            // changes nothing; start 10 and end 50 give [10, 50].
            get {
                return new float[] { HKGR_1_Xstart, HKGR_1_Xend };
            }
            set {
                // Only indexes 0 and 1 are read: extra items are ignored, null throws with nothing
                // changed, and a one-element array sets Xstart before index 1 throws
                // IndexOutOfRangeException.
                HKGR_1_Xstart = value[0];
                HKGR_1_Xend = value[1];
            }
        }
        /// <summary>
        /// Hüllkurve 1 Xstart
        /// </summary>
        [System.ComponentModel.Category("ENVELOPE")]
        [System.ComponentModel.Description("Hüllkurve 1 Xstart")]
        public virtual float HKGR_1_Xstart {
            // Stored with no check against HKGR_1_Xend, so a start above the end is accepted.
            get {
                return hkgr1Xstart;
            }
            set {
                hkgr1Xstart = value; }
        }
        /// <summary>
        /// Hüllkurve 1 Xende
        /// </summary>
        [System.ComponentModel.Category("ENVELOPE")]
        [System.ComponentModel.Description("Hüllkurve 1 Xende")]
        public virtual float HKGR_1_Xend {
            get {
                return hkgr1Xend;
            }
            set {
                hkgr1Xend = value; }
        }
        /// <summary>
        /// Same pairing as HKGR_1, but its rules depend on HKST_2.
        /// </summary>
        [ABCRPropertyAttributeCommunication("HKGR{0} {1},2", Order = 280, RuleRead = "PB:HKST_2 IN (True)", RuleWrite = "PB:HKST_2 IN (True)")]
        [ABCRPropertyAttributeSerialize("ENVELOPE", "HKGR_2", "0|0")]
        [System.ComponentModel.Category("ENVELOPE")]
        [System.ComponentModel.Description("29.2 HKGR 2 Startwert und Endwert der Hüllkurven")]
        public virtual float[] HKGR_2 {
            get {
                return new float[] { HKGR_2_Xstart, HKGR_2_Xend };
            }
            set {
                // Index 0 is the start and index 1 the end; passing them swapped stores them
                // swapped without any error.
                HKGR_2_Xstart = value[0];
                HKGR_2_Xend = value[1];
            }
        }
        /// <summary>
        /// Hüllkurve 2 Xstart
        /// </summary>
        [System.ComponentModel.Category("ENVELOPE")]
        [System.ComponentModel.Description("Hüllkurve 2 Xstart")]
        public virtual float HKGR_2_Xstart {
            // Start of envelope 2, read into index 0 of HKGR_2.
            get {
                return hkgr2Xstart;
            }
            set {
                hkgr2Xstart = value; }
        }
        /// <summary>
        /// Hüllkurve 2 Xende
        /// </summary>
        [System.ComponentModel.Category("ENVELOPE")]
        [System.ComponentModel.Description("Hüllkurve 2 Xende")]
        public virtual float HKGR_2_Xend {
            // End of envelope 2, read into index 1 of HKGR_2.
            get {
                return hkgr2Xend;
            }
            set {
                hkgr2Xend = value; }
        }
        /// <summary>
        /// Unlike HKGR_1, no read or write rule ties these deltas to HKST_1.
        /// </summary>
        [ABCRPropertyAttributeCommunication("HKDE{0} {1},1", Order = 280)]
        [ABCRPropertyAttributeSerialize("ENVELOPE", "HKDE_1", "0|0")]
        [System.ComponentModel.Category("ENVELOPE")]
        [System.ComponentModel.Description("29.3 HKDE 1 Delta Min- und Maxwert der Hüllkurven")]
        public virtual float[] HKDE_1 {
            // Built anew on every get in the order {DeltaYmin, DeltaYmax}; min 0.5 and max 2 give
            // [0.5, 2].
            get {
                return new float[] { HKDE_1_DeltaYmin, HKDE_1_DeltaYmax };
            }
            set {
                // Same index rules as HKGR_1: extra items ignored, a short array throws after
                // index 0 is already stored, null throws before any change.
                HKDE_1_DeltaYmin = value[0];
                HKDE_1_DeltaYmax = value[1];
            }
        }
        /// <summary>
        /// Hüllkurve 1 Delta Y min
        /// </summary>
        [System.ComponentModel.Category("ENVELOPE")]
        [System.ComponentModel.Description("Hüllkurve 1 Delta Y min")]
        public virtual float HKDE_1_DeltaYmin {
            // No check keeps DeltaYmin at or below HKDE_1_DeltaYmax, and negative values are
            // stored as given.
            get {
                return hkde1DeltaYmin;
            }
            set {
                hkde1DeltaYmin = value; }
        }
        /// <summary>
        /// Hüllkurve 1 Delta Y max
        /// </summary>
        [System.ComponentModel.Category("ENVELOPE")]
        [System.ComponentModel.Description("Hüllkurve 1 Delta Y max")]
        public virtual float HKDE_1_DeltaYmax {
            get {
                return hkde1DeltaYmax;
            }
            set {
                hkde1DeltaYmax = value; }
        }
        /// <summary>
        /// Envelope 2 deltas use the same layout as HKDE_1 and also carry no rule on HKST_2.
        /// </summary>
        [ABCRPropertyAttributeCommunication("HKDE{0} {1},2", Order = 280)]
        [ABCRPropertyAttributeSerialize("ENVELOPE", "HKDE_2", "0|0")]
        [System.ComponentModel.Category("ENVELOPE")]
        [System.ComponentModel.Description("29.3 HKDE 2 Delta Min- und Maxwert der Hüllkurven")]
        public virtual float[] HKDE_2 {
            get {
                return new float[] { HKDE_2_DeltaYmin, HKDE_2_DeltaYmax };
            }
            set {
                // Index 0 becomes DeltaYmin and index 1 DeltaYmax, matching the getter order, so a
                // get after a set returns the same pair.
                HKDE_2_DeltaYmin = value[0];
                HKDE_2_DeltaYmax = value[1];
            }
        }
        /// <summary>
        /// Hüllkurve 2 Delta Y min
        /// </summary>
        [System.ComponentModel.Category("ENVELOPE")]
        [System.ComponentModel.Description("Hüllkurve 2 Delta Y min")]
        public virtual float HKDE_2_DeltaYmin {
            // Minimum delta of envelope 2, read into index 0 of HKDE_2.
            get {
                return hkde2DeltaYmin;
            }
            set {
                hkde2DeltaYmin = value; }
        }
        /// <summary>
        /// Hüllkurve 2 Delta Y max
        /// </summary>
        [System.ComponentModel.Category("ENVELOPE")]
        [System.ComponentModel.Description("Hüllkurve 2 Delta Y max")]
        public virtual float HKDE_2_DeltaYmax {
            // Maximum delta of envelope 2, read into index 1 of HKDE_2.
            get {
                return hkde2DeltaYmax;
            }
            set {
                hkde2DeltaYmax = value; }
        }
        [ABCRPropertyAttributeCommunication("HKBE{0} {1},1", Order = 276)]
        [ABCRPropertyAttributeSerialize("ENVELOPE", "HKBE_1", "False")]
        [System.ComponentModel.Category("ENVELOPE")]
        [System.ComponentModel.Description("29.4 HKBE 1 Bewertung Hüllkurven ein- / ausschalten")]
        public virtual bool HKBE_1 {
            // Evaluation switch for envelope 1, separate from HKST_1 and serialized with default
            // False.
            get {
                return hkbe1;
            }
            set {
                hkbe1 = value; }
        }
        /// <summary>
        /// Marked read-only for communication and given a minimum firmware value; the default
        /// "False|False" lists the two flags in array order.
        /// </summary>
        [ABCRPropertyAttributeCommunication("HKDA{0} {1}", IsReadOnly = true, Order = 146, FirmwareSupportFrom = 201107)]
        [ABCRPropertyAttributeSerialize("ENVELOPE", "HKDA", "False|False")]
        [System.ComponentModel.Category("ENVELOPE")]
        [System.ComponentModel.Description("31.18\tHKDA  Abfragen: Gibt es überhaupt Hüllkurven")]
        public virtual bool[] HKDA {
            // A new array {HKDA_1, HKDA_2} is returned on every get, so changing it does not
            // change either flag.
            get {
                return new bool[] { HKDA_1, HKDA_2 };
            }
            set {
                // The C# setter is not limited by the read-only mark: it stores index 0 in HKDA_1
                // and index 1 in HKDA_2, with the same null and short-array behaviour as the other
                // pairs.
                HKDA_1 = value[0];
                HKDA_2 = value[1];
            }
        }
        /// <summary>
        /// Hüllkurve 1 vorhanden
        /// </summary>
        [System.ComponentModel.Category("ENVELOPE")]
        [System.ComponentModel.Description("Hüllkurve 1 vorhanden")]
        public virtual bool HKDA_1 {
            // Flag for envelope 1, read into index 0 of HKDA.
            get {
                return hkda1;
            }
            set {
                hkda1 = value; }
        }
        /// <summary>
        /// Hüllkurve 2 vorhanden
        /// </summary>
        [System.ComponentModel.Category("ENVELOPE")]
        [System.ComponentModel.Description("Hüllkurve 2 vorhanden")]
        public virtual bool HKDA_2 {
            // Flag for envelope 2, read into index 1 of HKDA.
            get {
                return hkda2;
            }
            set {
                hkda2 = value; }
        }
    }
}
