/*
 * Holds the rectangle limits for windows 8 to 10 and the entry and exit side flags for windows 1
 * to 3 as plain properties of the measurement parameter object. Each window has one array property
 * that packs or unpacks its single-value properties, and the attributes attached to the array
 * properties are the only place that window and channel numbers appear. Reading an array copies
 * the current field values into a new array. Writing an array pushes each element through the
 * virtual single-value setter. The single-value setters store into private backing fields with no
 * checks or side effects.
 */
namespace GALSAZA.Device.DC9307.Meas
{
    using System.ComponentModel;
    using MeldaTra.Parameters.Contracts;
    using MeldaTra.Reflection.Attribute.Propertys;
    using MeldaTra.Reflection.Contracts;
    using GALSAZA.Device.DC9307.Parameter.Program;

    public partial class DC9307MeasParameter : CBCPMeasParameterBase, IDC9307UnitModel
    {
        #region 25.02 Rectangular Windows

        /// <summary>
        /// The digit 8 has to match in the format string's trailing ",8", the SlotEnabled08 read
        /// rule, the FGRZ_08 serialize key and both ChannelNumber08 rules. A copied block that
        /// keeps an old digit ties this property to another window's slot. The serialize default
        /// holds four fields to match the four-element array.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FGRZ{0} {1},8"
            , Order = 240
            , RuleRead = "PB:SlotEnabled08 IN (True)"
            )]
        [ABCRPropertyAttributeSerialize("WINDOW", "FGRZ_08", defaultValue: "0|0|0|0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Unmanaged)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Value
            , "PI:ChannelNumber08 IN (1)"
            , "PI:ChannelNumber08 IN (2)"
            )]
        [Category("WINDOW")]
        [Description("25.02 FGRZ 08 Rechteckfenstergrenzen einstellen bzw. abfragen")]
        public virtual float[] FGRZ_08 
        {
            // A new array is built on every read, so changing an element of the returned array
            // leaves the window unchanged. To change one limit, assign the whole array back or set
            // the single-value property.
            get { 
                // The element order is Xmin, Xmax, Ymin, Ymax. The setter below and the other FGRZ
                // blocks in this file use the same order.
                return new float[] {FGRZ_08_Xmin, FGRZ_08_Xmax, FGRZ_08_Ymin, FGRZ_08_Ymax}; 
            }
            // The incoming array must have at least four elements. Elements past index 3 are
            // ignored. A null array throws NullReferenceException before anything is written. A
            // two-element array such as {1, 5} sets Xmin to 1 and Xmax to 5, then throws
            // IndexOutOfRangeException at value[2], leaving a half-updated window.
            set {
                // Values go through the virtual properties, not straight to the fields, so an
                // override in a derived class also sees array writes.
                FGRZ_08_Xmin = value[0];
                FGRZ_08_Xmax = value[1];
                FGRZ_08_Ymin = value[2];
                FGRZ_08_Ymax = value[3];
            }
        }

        /// <summary>
        /// The individual limits are stored exactly as given. Nothing checks that Xmin stays below
        /// Xmax.
        /// </summary>
        [Category("WINDOW")]
        [Description("FGRZ 8 Fenstergrenzen; Xmin")]
        public virtual float FGRZ_08_Xmin
        {
            get { return _FGRZ_08_Xmin; }
            // Only the backing field changes. The array property picks up the new value on its
            // next read because it builds its array from these properties.
            set { _FGRZ_08_Xmin = value; }
        }

        [Category("WINDOW")]
        [Description("FGRZ 8 Fenstergrenzen; Xmax")]
        public virtual float FGRZ_08_Xmax
        {
            get { return _FGRZ_08_Xmax; }
            set { _FGRZ_08_Xmax = value; }
        }

        [Category("WINDOW")]
        [Description("FGRZ 8 Fenstergrenzen; Ymin")]
        public virtual float FGRZ_08_Ymin
        {
            get { return _FGRZ_08_Ymin; }
            set { _FGRZ_08_Ymin = value; }
        }

        [Category("WINDOW")]
        [Description("FGRZ 8 Fenstergrenzen; Ymax")]
        public virtual float FGRZ_08_Ymax
        {
            get { return _FGRZ_08_Ymax; }
            set { _FGRZ_08_Ymax = value; }
        }


        /// <summary>
        /// Same layout as window 8, with 9 in the format string, the read rule, the serialize key
        /// and the channel rules. Order stays 240 here too.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FGRZ{0} {1},9"
            , Order = 240
            , RuleRead = "PB:SlotEnabled09 IN (True)"
            )]
        [ABCRPropertyAttributeSerialize("WINDOW", "FGRZ_09", defaultValue: "0|0|0|0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Unmanaged)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Value
            , "PI:ChannelNumber09 IN (1)"
            , "PI:ChannelNumber09 IN (2)"
            )]
        [Category("WINDOW")]
        [Description("25.02 FGRZ 09 Rechteckfenstergrenzen einstellen bzw. abfragen")]
        public virtual float[] FGRZ_09 {
            get { 
                // The index order matches FGRZ_08, so a serialized "a|b|c|d" reads as
                // Xmin|Xmax|Ymin|Ymax for this window as well.
                return new float[] {FGRZ_09_Xmin, FGRZ_09_Xmax, FGRZ_09_Ymin, FGRZ_09_Ymax}; 
            }
            // The same length rule applies: at least four elements, and a short array leaves
            // earlier limits already overwritten when the exception is thrown.
            set {
                FGRZ_09_Xmin = value[0];
                FGRZ_09_Xmax = value[1];
                FGRZ_09_Ymin = value[2];
                FGRZ_09_Ymax = value[3];
            }
        }

        [Category("WINDOW")]
        [Description("FGRZ 9 Fenstergrenzen; Xmin")]
        public virtual float FGRZ_09_Xmin
        {
            get { return _FGRZ_09_Xmin; }
            set { _FGRZ_09_Xmin = value; }
        }

        [Category("WINDOW")]
        [Description("FGRZ 9 Fenstergrenzen; Xmax")]
        public virtual float FGRZ_09_Xmax
        {
            get { return _FGRZ_09_Xmax; }
            set { _FGRZ_09_Xmax = value; }
        }

        [Category("WINDOW")]
        [Description("FGRZ 9 Fenstergrenzen; Ymin")]
        public virtual float FGRZ_09_Ymin
        {
            get { return _FGRZ_09_Ymin; }
            // Ymin and Ymax are independent fields, so a window with Ymin greater than Ymax is
            // stored without complaint.
            set { _FGRZ_09_Ymin = value; }
        }

        [Category("WINDOW")]
        [Description("FGRZ 9 Fenstergrenzen; Ymax")]
        public virtual float FGRZ_09_Ymax
        {
            get { return _FGRZ_09_Ymax; }
            set { _FGRZ_09_Ymax = value; }
        }


        /// <summary>
        /// Window 10 uses two digits throughout: ",10" in the format string, SlotEnabled10, FGRZ_10
        /// and ChannelNumber10.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FGRZ{0} {1},10"
            , Order = 240
            , RuleRead = "PB:SlotEnabled10 IN (True)"
            )]
        [ABCRPropertyAttributeSerialize("WINDOW", "FGRZ_10", defaultValue: "0|0|0|0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Unmanaged)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Value
            , "PI:ChannelNumber10 IN (1)"
            , "PI:ChannelNumber10 IN (2)"
            )]
        [Category("WINDOW")]
        [Description("25.02 FGRZ 10 Rechteckfenstergrenzen einstellen bzw. abfragen")]
        public virtual float[] FGRZ_10 {
            get { 
                // As with windows 8 and 9, every read allocates a new four-element array from the
                // current properties.
                return new float[] {FGRZ_10_Xmin, FGRZ_10_Xmax, FGRZ_10_Ymin, FGRZ_10_Ymax}; 
            }
            set {
                // Assignment runs index 0 to 3 in order, so an exception at a missing index keeps
                // the elements before it.
                FGRZ_10_Xmin = value[0];
                FGRZ_10_Xmax = value[1];
                FGRZ_10_Ymin = value[2];
                FGRZ_10_Ymax = value[3];
            }
        }

        [Category("WINDOW")]
        [Description("FGRZ 10 Fenstergrenzen; Xmin")]
        public virtual float FGRZ_10_Xmin
        {
            get { return _FGRZ_10_Xmin; }
            set { _FGRZ_10_Xmin = value; }
        }

        [Category("WINDOW")]
        [Description("FGRZ 10 Fenstergrenzen; Xmax")]
        public virtual float FGRZ_10_Xmax
        {
            get { return _FGRZ_10_Xmax; }
            set { _FGRZ_10_Xmax = value; }
        }

        [Category("WINDOW")]
        [Description("FGRZ 10 Fenstergrenzen; Ymin")]
        public virtual float FGRZ_10_Ymin
        {
            get { return _FGRZ_10_Ymin; }
            // This is a pass-through to the backing field, like the other single limits.
            set { _FGRZ_10_Ymin = value; }
        }

        [Category("WINDOW")]
        [Description("FGRZ 10 Fenstergrenzen; Ymax")]
        public virtual float FGRZ_10_Ymax
        {
            get { return _FGRZ_10_Ymax; }
            set { _FGRZ_10_Ymax = value; }
        }

        #endregion // 25.02 Rectangular Windows

        #region 25.03 Entry/Exit Sides

        /// <summary>
        /// Side flags for window 1 carry the same slot and channel rules as the limit blocks, using
        /// number 01. The serialize default lists eight False values, one per array element.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FEAU{0} {1},1"
            , Order = 240
            , RuleRead = "PB:SlotEnabled01 IN (True)"
            )]
        [ABCRPropertyAttributeSerialize("WINDOW", "FEAU_01", defaultValue: "False|False|False|False|False|False|False|False")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Unmanaged)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Value
            , "PI:ChannelNumber01 IN (1)"
            , "PI:ChannelNumber01 IN (2)"
            )]
        [Category("WINDOW")]
        [Description("25.03 FEAU 01 Ein-/Austrittsseiten der Rechteckfenste")]
        public virtual bool[] FEAU_01
        {
            // The order is the four entry flags (left, right, bottom, top), then the four exit
            // flags in the same side order. For example, {true, false, false, false, false, false,
            // false, true} means enter on the left and leave at the top. A new array is built on
            // every read.
            get { return new bool[] {FEAU_01_EL, FEAU_01_ER, FEAU_01_EU, FEAU_01_EO, FEAU_01_AL,FEAU_01_AR, FEAU_01_AU, FEAU_01_AO}; }
            // The incoming array must have at least eight elements. Elements past index 7 are
            // ignored. A six-element array sets the four entry flags and two exit flags, then
            // throws at value[6].
            set
            {
                // Index 0 is EL, the left entry flag. Each element goes through its virtual
                // property, so overrides see array writes.
                FEAU_01_EL=value[0];
                FEAU_01_ER=value[1];
                FEAU_01_EU=value[2];
                FEAU_01_EO=value[3];
                FEAU_01_AL=value[4];
                FEAU_01_AR=value[5];
                FEAU_01_AU=value[6];
                FEAU_01_AO=value[7];
            }
        }

        /// <summary>
        /// Entry flags are stored independently, so any mix of sides may be enabled at once,
        /// including none or all four.
        /// </summary>
        [Category("WINDOW")]
        [Description("FEAU Fenster 1 Ein-/Austritte; Eintritt Links")]
        public virtual bool FEAU_01_EL
        {
            get { return _FEAU_01_EL; }
            set { _FEAU_01_EL = value; }
        }

        [Category("WINDOW")]
        [Description("FEAU Fenster 1 Ein-/Austritte; Eintritt Rechts")]
        public virtual bool FEAU_01_ER
        {
            get { return _FEAU_01_ER; }
            set { _FEAU_01_ER = value; }
        }

        [Category("WINDOW")]
        [Description("FEAU Fenster 1 Ein-/Austritte; Eintritt Unten")]
        public virtual bool FEAU_01_EU
        {
            get { return _FEAU_01_EU; }
            set { _FEAU_01_EU = value; }
        }

        [Category("WINDOW")]
        [Description("FEAU Fenster 1 Ein-/Austritte; Eintritt Oben")]
        public virtual bool FEAU_01_EO
        {
            get { return _FEAU_01_EO; }
            set { _FEAU_01_EO = value; }
        }

        /// <summary>
        /// AL is the first exit flag and sits at index 4 in the array property, not index 0.
        /// </summary>
        [Category("WINDOW")]
        [Description("FEAU Fenster 1 Ein-/Austritte; Austritt Links")]
        public virtual bool FEAU_01_AL
        {
            get { return _FEAU_01_AL; }
            set { _FEAU_01_AL = value; }
        }

        [Category("WINDOW")]
        [Description("FEAU Fenster 1 Ein-/Austritte; Austritt Rechts")]
        public virtual bool FEAU_01_AR
        {
            get { return _FEAU_01_AR; }
            set { _FEAU_01_AR = value; }
        }

        [Category("WINDOW")]
        [Description("FEAU Fenster 1 Ein-/Austritte; Austritt Unten")]
        public virtual bool FEAU_01_AU
        {
            get { return _FEAU_01_AU; }
            set { _FEAU_01_AU = value; }
        }

        [Category("WINDOW")]
        [Description("FEAU Fenster 1 Ein-/Austritte; Austritt Oben")]
        public virtual bool FEAU_01_AO
        {
            get { return _FEAU_01_AO; }
            set { _FEAU_01_AO = value; }
        }


        /// <summary>
        /// Window 2 repeats window 1's layout with 02 in the format string, SlotEnabled02, FEAU_02
        /// and the ChannelNumber02 rules.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FEAU{0} {1},2"
            , Order = 240
            , RuleRead = "PB:SlotEnabled02 IN (True)"
            )]
        [ABCRPropertyAttributeSerialize("WINDOW", "FEAU_02", defaultValue: "False|False|False|False|False|False|False|False")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Unmanaged)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Value
            , "PI:ChannelNumber02 IN (1)"
            , "PI:ChannelNumber02 IN (2)"
            )]
        [Category("WINDOW")]
        [Description("25.03 FEAU 02 Ein-/Austrittsseiten der Rechteckfenste")]
        public virtual bool[] FEAU_02
        {
            // Same eight-element order as FEAU_01: EL, ER, EU, EO, then AL, AR, AU, AO.
            get { return new bool[] {FEAU_02_EL, FEAU_02_ER, FEAU_02_EU, FEAU_02_EO, FEAU_02_AL,FEAU_02_AR, FEAU_02_AU, FEAU_02_AO}; }
            set
            {
                // Writing an array shorter than eight throws partway through, after the earlier
                // flags have already been assigned.
                FEAU_02_EL=value[0];
                FEAU_02_ER=value[1];
                FEAU_02_EU=value[2];
                FEAU_02_EO=value[3];
                FEAU_02_AL=value[4];
                FEAU_02_AR=value[5];
                FEAU_02_AU=value[6];
                FEAU_02_AO=value[7];
            }
        }

        /// <summary>
        /// This is a plain stored flag. Reading FEAU_02 reflects it on the next read because the
        /// array is rebuilt from these properties.
        /// </summary>
        [Category("WINDOW")]
        [Description("FEAU Fenster 2 Ein-/Austritte; Eintritt Links")]
        public virtual bool FEAU_02_EL
        {
            get { return _FEAU_02_EL; }
            set { _FEAU_02_EL = value; }
        }

        [Category("WINDOW")]
        [Description("FEAU Fenster 2 Ein-/Austritte; Eintritt Rechts")]
        public virtual bool FEAU_02_ER
        {
            get { return _FEAU_02_ER; }
            set { _FEAU_02_ER = value; }
        }

        [Category("WINDOW")]
        [Description("FEAU Fenster 2 Ein-/Austritte; Eintritt Unten")]
        public virtual bool FEAU_02_EU
        {
            get { return _FEAU_02_EU; }
            set { _FEAU_02_EU = value; }
        }

        [Category("WINDOW")]
        [Description("FEAU Fenster 2 Ein-/Austritte; Eintritt Oben")]
        public virtual bool FEAU_02_EO
        {
            get { return _FEAU_02_EO; }
            set { _FEAU_02_EO = value; }
        }

        [Category("WINDOW")]
        [Description("FEAU Fenster 2 Ein-/Austritte; Austritt Links")]
        public virtual bool FEAU_02_AL
        {
            get { return _FEAU_02_AL; }
            set { _FEAU_02_AL = value; }
        }

        [Category("WINDOW")]
        [Description("FEAU Fenster 2 Ein-/Austritte; Austritt Rechts")]
        public virtual bool FEAU_02_AR
        {
            get { return _FEAU_02_AR; }
            set { _FEAU_02_AR = value; }
        }

        [Category("WINDOW")]
        [Description("FEAU Fenster 2 Ein-/Austritte; Austritt Unten")]
        public virtual bool FEAU_02_AU
        {
            // AU is the bottom exit flag, index 6 in the array property.
            get { return _FEAU_02_AU; }
            set { _FEAU_02_AU = value; }
        }

        [Category("WINDOW")]
        [Description("FEAU Fenster 2 Ein-/Austritte; Austritt Oben")]
        public virtual bool FEAU_02_AO
        {
            get { return _FEAU_02_AO; }
            set { _FEAU_02_AO = value; }
        }


        /// <summary>
        /// Window 3 uses 03 in the format string, the read rule, the serialize key and both channel
        /// rules. All eight default flags are False.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FEAU{0} {1},3"
            , Order = 240
            , RuleRead = "PB:SlotEnabled03 IN (True)"
            )]
        [ABCRPropertyAttributeSerialize("WINDOW", "FEAU_03", defaultValue: "False|False|False|False|False|False|False|False")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Unmanaged)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Value
            , "PI:ChannelNumber03 IN (1)"
            , "PI:ChannelNumber03 IN (2)"
            )]
        [Category("WINDOW")]
        [Description("25.03 FEAU 03 Ein-/Austrittsseiten der Rechteckfenste")]
        public virtual bool[] FEAU_03
        {
            // As in windows 1 and 2, a fresh array is built on each read, so edits to the returned
            // array are lost unless the array is assigned back.
            get { return new bool[] {FEAU_03_EL, FEAU_03_ER, FEAU_03_EU, FEAU_03_EO, FEAU_03_AL,FEAU_03_AR, FEAU_03_AU, FEAU_03_AO}; }
            set
            {
                // Assignment goes in index order 0 to 7 through the virtual properties, so a short
                // array keeps only the flags before the missing index.
                FEAU_03_EL=value[0];
                FEAU_03_ER=value[1];
                FEAU_03_EU=value[2];
                FEAU_03_EO=value[3];
                FEAU_03_AL=value[4];
                FEAU_03_AR=value[5];
                FEAU_03_AU=value[6];
                FEAU_03_AO=value[7];
            }
        }

        /// <summary>
        /// Index 0 of FEAU_03 maps to this left entry flag.
        /// </summary>
        [Category("WINDOW")]
        [Description("FEAU Fenster 3 Ein-/Austritte; Eintritt Links")]
        public virtual bool FEAU_03_EL
        {
            get { return _FEAU_03_EL; }
            set { _FEAU_03_EL = value; }
        }

        [Category("WINDOW")]
        [Description("FEAU Fenster 3 Ein-/Austritte; Eintritt Rechts")]
        public virtual bool FEAU_03_ER
        {
            get { return _FEAU_03_ER; }
            set { _FEAU_03_ER = value; }
        }

        /// <summary>
        /// EU is the bottom entry flag at index 2, between ER and EO in the array order.
        /// </summary>
        [Category("WINDOW")]
        [Description("FEAU Fenster 3 Ein-/Austritte; Eintritt Unten")]
        public virtual bool FEAU_03_EU
        {
            get { return _FEAU_03_EU; }
            set { _FEAU_03_EU = value; }
        }

        #endregion // 25.03 Entry/Exit Sides
    }
}
