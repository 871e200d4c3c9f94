/*
 * Holds on/off flags for the entry (E) and exit (A) sides of numbered rectangular windows, one
 * property per side: left (L), right (R), bottom (U) and top (O). For windows 4 to 7, a bool[]
 * property packs that window's eight flags into one array in the fixed order EL, ER, EU, EO, AL,
 * AR, AU, AO and unpacks an incoming array by the same indices. The array properties have no
 * backing field of their own; they read and write the individual flags, so both views always
 * agree. The attributes on each array property give it a "FEAU{0} {1},N" template, a read rule and
 * channel conditions tied to the same slot number N, and a serialized default of eight False
 * values.
 */
using System.ComponentModel;
using System.Xml.Serialization;
using MeldaTra.Reflection.Attribute.Propertys;
using MeldaTra.Reflection.Contracts;
using MeldaTra.Parameters.Contracts;
using GALSAZA.Device.DC9307.Meas;
using GALSAZA.Device.DC9307.Parameter.Program;


namespace GALSAZA.Device.DC9307.Meas
{
    public partial class DC9307MeasParameter : CBCPMeasParameterBase, IDC9307UnitModel
    {
        #region 分析參數        
        /// <summary>
        /// Fenster 3 Eintritt Oben
        /// </summary>
        [Category("WINDOW")]
        [Description("FEAU Fenster 3 Ein-/Austritte; Eintritt Oben")]
        public virtual bool FEAU_03_EO { get; set; }

        /// <summary>
        /// Fenster 3 Austritt Links
        /// </summary>
        [Category("WINDOW")]
        [Description("FEAU Fenster 3 Ein-/Austritte; Austritt Links")]
        public virtual bool FEAU_03_AL { get; set; }

        /// <summary>
        /// Fenster 3 Austritt Rechts
        /// </summary>
        [Category("WINDOW")]
        [Description("FEAU Fenster 3 Ein-/Austritte; Austritt Rechts")]
        public virtual bool FEAU_03_AR { get; set; }

        /// <summary>
        /// Fenster 3 Austritt Unten
        /// </summary>
        [Category("WINDOW")]
        [Description("FEAU Fenster 3 Ein-/Austritte; Austritt Unten")]
        public virtual bool FEAU_03_AU { get; set; }

        /// <summary>
        /// Fenster 3 Austritt Oben
        /// </summary>
        [Category("WINDOW")]
        [Description("FEAU Fenster 3 Ein-/Austritte; Austritt Oben")]
        public virtual bool FEAU_03_AO { get; set; }

        /// <summary>
        /// First of window 4's eight flags and element 0 of FEAU_04. Setting this flag directly or
        /// through FEAU_04 changes the same value.
        /// </summary>
        [Category("WINDOW")]
        [Description("FEAU Fenster 4 Ein-/Austritte; Eintritt Links")]
        public virtual bool FEAU_04_EL { get; set; }

        /// <summary>
        /// AU Fenster 4 Eintritt Rechts
        /// </summary>
        [Category("WINDOW")]
        [Description("FEAU Fenster 4 Ein-/Austritte; Eintritt Rechts")]
        public virtual bool FEAU_04_ER { get; set; }

        /// <summary>
        /// AU Fenster 4 Eintritt Unten
        /// </summary>
        [Category("WINDOW")]
        [Description("FEAU Fenster 4 Ein-/Austritte; Eintritt Unten")]
        public virtual bool FEAU_04_EU { get; set; }

        /// <summary>
        /// AU Fenster 4 Eintritt Oben
        /// </summary>
        [Category("WINDOW")]
        [Description("FEAU Fenster 4 Ein-/Austritte; Eintritt Oben")]
        public virtual bool FEAU_04_EO { get; set; }

        /// <summary>
        /// AU Fenster 4 Austritt Links
        /// </summary>
        [Category("WINDOW")]
        [Description("FEAU Fenster 4 Ein-/Austritte; Austritt Links")]
        public virtual bool FEAU_04_AL { get; set; }

        /// <summary>
        /// AU Fenster 4 Austritt Rechts
        /// </summary>
        [Category("WINDOW")]
        [Description("FEAU Fenster 4 Ein-/Austritte; Austritt Rechts")]
        public virtual bool FEAU_04_AR { get; set; }

        /// <summary>
        /// AU Fenster 4 Austritt Unten
        /// </summary>
        [Category("WINDOW")]
        [Description("FEAU Fenster 41 Ein-/Austritte; Austritt Unten")]
        public virtual bool FEAU_04_AU { get; set; }

        /// <summary>
        /// AU Fenster 4 Austritt Oben
        /// </summary>
        [Category("WINDOW")]
        [Description("FEAU Fenster 4 Ein-/Austritte; Austritt Oben")]
        public virtual bool FEAU_04_AO { get; set; }

        /// <summary>
        /// Every slot-specific argument here ends in 04: the ",4" in the template, SlotEnabled04 in
        /// the read rule, ChannelNumber04 in both channel conditions, and the FEAU_04 serialize
        /// key. The blocks for 05 to 07 change all of these together. The default string lists
        /// eight False values separated by '|', one for each array element, in getter order.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FEAU{0} {1},4", Order = 240, RuleRead = "PB:SlotEnabled04 IN (True)")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.ByAllPoints)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.YChannelA1, "PI:ChannelNumber04 IN (1)", "PI:ChannelNumber04 IN (2)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FEAU_04", "False|False|False|False|False|False|False|False")]
        [Description("25.03 FEAU 04 Ein-/Austrittsseiten der Rechteckfenste")]
        [Category("WINDOW")]
        public virtual bool[] FEAU_04
        {
            // Builds a new array on every read. Writing into the returned array, as in FEAU_04[0]
            // = true, changes only that temporary copy and never FEAU_04_EL; to change a flag,
            // assign the property itself or assign a whole array back through the setter.
            get
            {
                // The order is the four entry sides, then the four exit sides, each as left,
                // right, bottom, top. The setter reads the same indices, so reading the array and
                // assigning it straight back leaves every flag as it was.
                return new[] {FEAU_04_EL, FEAU_04_ER, FEAU_04_EU, FEAU_04_EO, FEAU_04_AL, FEAU_04_AR, FEAU_04_AU, FEAU_04_AO };
                 
            }
            // Expects at least eight elements, and any beyond index 7 are ignored. A null array
            // throws before any flag changes. A shorter array updates flags one by one until the
            // first missing index throws: a five-element array sets EL, ER, EU, EO and AL, then
            // fails at value[5], leaving AR, AU and AO unchanged.
            set
            {
                // Indices must match the getter's order; swapping two lines here would silently
                // move flags to the wrong side after a round trip.
                FEAU_04_EL = value[0];
                FEAU_04_ER = value[1];
                FEAU_04_EU = value[2];
                FEAU_04_EO = value[3];
                FEAU_04_AL = value[4];
                FEAU_04_AR = value[5];
                FEAU_04_AU = value[6];
                // Index 7 is the highest index read, which is why eight elements is the minimum
                // length.
                FEAU_04_AO = value[7];
            }
        }

        /// <summary>
        /// Same pattern as FEAU_04 with every slot suffix set to 05. The member order in the class
        /// is free in C#, so placing this property before the flags it reads makes no difference.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FEAU{0} {1},5", Order = 240, RuleRead = "PB:SlotEnabled05 IN (True)")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.ByAllPoints)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.YChannelA1, "PI:ChannelNumber05 IN (1)", "PI:ChannelNumber05 IN (2)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FEAU_05", "False|False|False|False|False|False|False|False")]
        [Description("25.03 FEAU 05 Ein-/Austrittsseiten der Rechteckfenste")]
        [Category("WINDOW")]
        public virtual bool[] FEAU_05
        {
            // Like the other array getters, it returns a fresh copy of window 5's flags on each
            // call.
            get
            {
                // Example: with only FEAU_05_EL and FEAU_05_AU true, this returns [true, false,
                // false, false, false, false, true, false], since EL is index 0 and AU is index 6.
                return new[] { FEAU_05_EL, FEAU_05_ER, FEAU_05_EU, FEAU_05_EO, FEAU_05_AL, FEAU_05_AR, FEAU_05_AU, FEAU_05_AO };

            }
            // Unpacks an array of at least eight values into window 5's flags. A null or short
            // array throws partway through, as described for FEAU_04.
            set
            {
                // Element 0 is the entry-left flag, the same position the getter writes it to.
                FEAU_05_EL = value[0];
                FEAU_05_ER = value[1];
                FEAU_05_EU = value[2];
                FEAU_05_EO = value[3];
                FEAU_05_AL = value[4];
                FEAU_05_AR = value[5];
                FEAU_05_AU = value[6];
                // The exit-top flag comes last at index 7, matching the final element of the
                // getter's array and of the eight-entry serialized default.
                FEAU_05_AO = value[7];
            }
        }

        /// <summary>
        /// AU Fenster 5 Eintritt Links
        /// </summary>
        [Category("WINDOW")]
        [Description("FEAU Fenster 5 Ein-/Austritte; Eintritt Links")]
        public virtual bool FEAU_05_EL { get; set; }

        /// <summary>
        /// AU Fenster 5 Eintritt Rechts
        /// </summary>
        [Category("WINDOW")]
        [Description("FEAU Fenster 5 Ein-/Austritte; Eintritt Rechts")]
        public virtual bool FEAU_05_ER { get; set; }

        /// <summary>
        /// AU Fenster 5 Eintritt Unten
        /// </summary>
        [Category("WINDOW")]
        [Description("FEAU Fenster 5 Ein-/Austritte; Eintritt Unten")]
        public virtual bool FEAU_05_EU { get; set; }

        /// <summary>
        /// AU Fenster 5 Eintritt Oben
        /// </summary>
        [Category("WINDOW")]
        [Description("FEAU Fenster 5 Ein-/Austritte; Eintritt Oben")]
        public virtual bool FEAU_05_EO { get; set; }

        /// <summary>
        /// AU Fenster 5 Austritt Links
        /// </summary>
        [Category("WINDOW")]
        [Description("FEAU Fenster 5 Ein-/Austritte; Austritt Links")]
        public virtual bool FEAU_05_AL { get; set; }

        /// <summary>
        /// AU Fenster 5 Austritt Rechts
        /// </summary>
        [Category("WINDOW")]
        [Description("FEAU Fenster 5 Ein-/Austritte; Austritt Rechts")]
        public virtual bool FEAU_05_AR { get; set; }

        /// <summary>
        /// AU Fenster 5 Austritt Unten
        /// </summary>
        [Category("WINDOW")]
        [Description("FEAU Fenster 5 Ein-/Austritte; Austritt Unten")]
        public virtual bool FEAU_05_AU { get; set; }

        /// <summary>
        /// AU Fenster 5 Austritt Oben
        /// </summary>
        [Category("WINDOW")]
        [Description("FEAU Fenster 5 Ein-/Austritte; Austritt Oben")]
        public virtual bool FEAU_05_AO { get; set; }

        /// <summary>
        /// Window 6 version of the same block. The template ends in ",6", and the read rule and
        /// channel conditions name SlotEnabled06 and ChannelNumber06, so all slot references stay
        /// consistent for this window.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FEAU{0} {1},6", Order = 240, RuleRead = "PB:SlotEnabled06 IN (True)")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.ByAllPoints)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.YChannelA1, "PI:ChannelNumber06 IN (1)", "PI:ChannelNumber06 IN (2)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FEAU_06", "False|False|False|False|False|False|False|False")]
        [Description("25.03 FEAU 06 Ein-/Austrittsseiten der Rechteckfenste")]
        [Category("WINDOW")]
        public virtual bool[] FEAU_06
        {
            // Has no caching; every read rebuilds the array from the current flag values.
            get
            {
                // Element positions match FEAU_04 and FEAU_05, so code that indexes these arrays
                // can treat every window the same way.
                return new[] { FEAU_06_EL, FEAU_06_ER, FEAU_06_EU, FEAU_06_EO, FEAU_06_AL, FEAU_06_AR, FEAU_06_AU, FEAU_06_AO };

            }
            // Assigns element by element with no length check of its own, so an array with fewer
            // than eight entries leaves the flags partly updated when it throws.
            set
            {
                // Entry flags take indices 0 to 3 and exit flags take indices 4 to 7.
                FEAU_06_EL = value[0];
                FEAU_06_ER = value[1];
                FEAU_06_EU = value[2];
                FEAU_06_EO = value[3];
                FEAU_06_AL = value[4];
                FEAU_06_AR = value[5];
                FEAU_06_AU = value[6];
                // The last assignment in the setter. Only an array of eight or more elements
                // reaches this line, and only then are all of window 6's flags replaced.
                FEAU_06_AO = value[7];
            }
        }

        /// <summary>
        /// AU Fenster 6 Eintritt Links
        /// </summary>
        [Category("WINDOW")]
        [Description("FEAU Fenster 6 Ein-/Austritte; Eintritt Links")]
        public virtual bool FEAU_06_EL { get; set; }

        /// <summary>
        /// AU Fenster 6 Eintritt Rechts
        /// </summary>
        [Category("WINDOW")]
        [Description("FEAU Fenster 6 Ein-/Austritte; Eintritt Rechts")]
        public virtual bool FEAU_06_ER { get; set; }

        /// <summary>
        /// AU Fenster 6 Eintritt Unten
        /// </summary>
        [Category("WINDOW")]
        [Description("FEAU Fenster 6 Ein-/Austritte; Eintritt Unten")]
        public virtual bool FEAU_06_EU { get; set; }

        /// <summary>
        /// AU Fenster 6 Eintritt Oben
        /// </summary>
        [Category("WINDOW")]
        [Description("FEAU Fenster 6 Ein-/Austritte; Eintritt Oben")]
        public virtual bool FEAU_06_EO { get; set; }

        /// <summary>
        /// AU Fenster 6 Austritt Links
        /// </summary>
        [Category("WINDOW")]
        [Description("FEAU Fenster 6 Ein-/Austritte; Austritt Links")]
        public virtual bool FEAU_06_AL { get; set; }

        /// <summary>
        /// AU Fenster 6 Austritt Rechts
        /// </summary>
        [Category("WINDOW")]
        [Description("FEAU Fenster 6 Ein-/Austritte; Austritt Rechts")]
        public virtual bool FEAU_06_AR { get; set; }

        /// <summary>
        /// AU Fenster 6 Austritt Unten
        /// </summary>
        [Category("WINDOW")]
        [Description("FEAU Fenster 6 Ein-/Austritte; Austritt Unten")]
        public virtual bool FEAU_06_AU { get; set; }

        /// <summary>
        /// AU Fenster 6 Austritt Oben
        /// </summary>
        [Category("WINDOW")]
        [Description("FEAU Fenster 6 Ein-/Austritte; Austritt Oben")]
        public virtual bool FEAU_06_AO { get; set; }

        /// <summary>
        /// Window 7 block. The ",7" template suffix, SlotEnabled07 and ChannelNumber07 must stay in
        /// step with the FEAU_07 serialize key, as they do for the windows above.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FEAU{0} {1},7", Order = 240, RuleRead = "PB:SlotEnabled07 IN (True)")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.ByAllPoints)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.YChannelA1, "PI:ChannelNumber07 IN (1)", "PI:ChannelNumber07 IN (2)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FEAU_07", "False|False|False|False|False|False|False|False")]
        [Description("25.03 FEAU 07 Ein-/Austrittsseiten der Rechteckfenste")]
        [Category("WINDOW")]
        public virtual bool[] FEAU_07
        {
            // Reads window 7's eight flags in the shared order and returns a new array each time.
            get
            {
                // Exit-top FEAU_07_AO fills index 7 here, just as the other windows' AO flags do.
                return new[] { FEAU_07_EL, FEAU_07_ER, FEAU_07_EU, FEAU_07_EO, FEAU_07_AL, FEAU_07_AR, FEAU_07_AU, FEAU_07_AO };

            }
            // Writes window 7's flags from an array in the same order the getter produces; any
            // element after index 7 is ignored.
            set
            {
                // As in the other setters, index 0 is entry-left, and the following lines go on
                // through entry-right, entry-bottom, entry-top and then the four exit sides.
                FEAU_07_EL = value[0];
                FEAU_07_ER = value[1];
                FEAU_07_EU = value[2];
                FEAU_07_EO = value[3];
                FEAU_07_AL = value[4];
                FEAU_07_AR = value[5];
                FEAU_07_AU = value[6];
                // Index 7 is written last. A seven-element array fails here after the other seven
                // flags have already been replaced.
                FEAU_07_AO = value[7];
            }
        }

        /// <summary>
        /// AU Fenster 7 Eintritt Links
        /// </summary>
        [Category("WINDOW")]
        [Description("FEAU Fenster 7 Ein-/Austritte; Eintritt Links")]
        public virtual bool FEAU_07_EL { get; set; }

        /// <summary>
        /// AU Fenster 7 Eintritt Rechts
        /// </summary>
        [Category("WINDOW")]
        [Description("FEAU Fenster 7 Ein-/Austritte; Eintritt Rechts")]
        public virtual bool FEAU_07_ER { get; set; }

        /// <summary>
        /// AU Fenster 7 Eintritt Unten
        /// </summary>
        [Category("WINDOW")]
        [Description("FEAU Fenster 7 Ein-/Austritte; Eintritt Unten")]
        public virtual bool FEAU_07_EU { get; set; }

        /// <summary>
        /// AU Fenster 7 Eintritt Oben
        /// </summary>
        [Category("WINDOW")]
        [Description("FEAU Fenster 7 Ein-/Austritte; Eintritt Oben")]
        public virtual bool FEAU_07_EO { get; set; }

        /// <summary>
        /// AU Fenster 7 Austritt Links
        /// </summary>
        [Category("WINDOW")]
        [Description("FEAU Fenster 7 Ein-/Austritte; Austritt Links")]
        public virtual bool FEAU_07_AL { get; set; }

        /// <summary>
        /// AU Fenster 7 Austritt Rechts
        /// </summary>
        [Category("WINDOW")]
        [Description("FEAU Fenster 7 Ein-/Austritte; Austritt Rechts")]
        public virtual bool FEAU_07_AR { get; set; }

        /// <summary>
        /// AU Fenster 7 Austritt Unten
        /// </summary>
        [Category("WINDOW")]
        [Description("FEAU Fenster 7 Ein-/Austritte; Austritt Unten")]
        public virtual bool FEAU_07_AU { get; set; }

        #endregion
    }
}
