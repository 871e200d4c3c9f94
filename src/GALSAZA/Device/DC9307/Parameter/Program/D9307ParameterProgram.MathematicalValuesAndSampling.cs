/*
 * Holds one part of a device parameter program: mathematical evaluation triples (MABW 3 to 6),
 * manual display scaling for Y1 and Y2, auto scaling, per-channel sampling switches and steps, and
 * reference and trigger lines. Each value lives in a private field behind a virtual property.
 * Properties with a communication attribute carry a command format with two placeholders, and
 * properties with a serialize attribute carry a category, a key and a default string. The array
 * properties MABW_4 to MABW_6, MSKA_Y1 and MSKA_Y2 have no fields of their own: they gather scalar
 * properties into a new array on read and split an incoming array back into them on write. Some
 * entries set Order (15, 120, 400) and some set read or write rules; the rest leave these unset.
 */
using System.ComponentModel;
using MeldaTra.Parameters.Contracts;
using MeldaTra.Parameters.Data;
using MeldaTra.Reflection.Attribute.Propertys;
using MeldaTra.Reflection.Contracts;

namespace GALSAZA.Device.DC9307.Parameter.Program
{
    public partial class D9307ParameterProgram : CBCPDataObject, IDC9307UnitModel, IBCPDeviceParameterPrograms, IBCRReflectionSupported
    {
        #region Fields
        /// <summary>
        /// Operand, min and max storage for MABW 3, 6, 5 and 4. For groups 4 to 6, the scalar
        /// properties read and write these fields, and so do the group's array properties.
        /// </summary>
        private float mabw3Operand;
        private float mabw3Min;
        private float mabw3Max;
        private float mabw6Operand;
        private float mabw6Min;
        private float mabw6Max;
        private float mabw5Operand;
        private float mabw5Min;
        private float mabw5Max;
        private float mabw4Operand;
        private float mabw4Min;
        private float mabw4Max;
        /// <summary>
        /// Y1 scaling rectangle, which MSKA_Y1 packs as Xmin, Xmax, Ymin, Ymax. The serialize
        /// default "0|10|0|10" maps to 0, 10, 0, 10 in field order.
        /// </summary>
        private float mskaY1Xmin;
        private float mskaY1Xmax;
        private float mskaY1Ymin;
        private float mskaY1Ymax;
        /// <summary>
        /// Backs ASKA. Nothing in this class links it to the MSKA fields, so setting one leaves the
        /// others unchanged.
        /// </summary>
        private bool aska;
        /// <summary>
        /// Backs IsRelevant, the only value in this part that has a serialize attribute but no
        /// device command.
        /// </summary>
        private bool isRelevant;
        /// <summary>
        /// Y2 scaling rectangle, packed by MSKA_Y2 in the same Xmin, Xmax, Ymin, Ymax order as Y1.
        /// </summary>
        private float mskaY2Xmin;
        private float mskaY2Xmax;
        private float mskaY2Ymin;
        private float mskaY2Ymax;
        /// <summary>
        /// Sampling on/off switches for X, Y1, Y2 and time. Only abtx has a serialize default of
        /// "True".
        /// </summary>
        private bool abtx;
        private bool aby1;
        private bool aby2;
        private bool abtz;
        /// <summary>
        /// Sampling steps for X, Y1, Y2 and time, each with the serialize default "0.1".
        /// </summary>
        private float absx;
        private float asy1;
        private float asy2;
        private float absz;
        /// <summary>
        /// The only int in this part. BZUG exposes it, and its serialize default is "0".
        /// </summary>
        private int bzug;
        /// <summary>
        /// Reference line values for Y1 and Y2, each with the serialize default "1.0".
        /// </summary>
        private float bey1;
        private float bey2;
        /// <summary>
        /// Trigger line values for Y1 and Y2, each with the serialize default "0".
        /// </summary>
        private float try1;
        private float try2;
        #endregion

        #region Messdaten
        #region Messunterprogramm
        /// <summary>
        /// The MABW 3 properties carry only category and description attributes, with no
        /// communication or serialize attribute. So, unlike groups 4 to 6, they have no command
        /// format or saved default.
        /// </summary>
        [CategoryAttribute("MATHEMATICAL")]
        [DescriptionAttribute("MABW 3")]
        public virtual float MABW_3_Operand
        {
            get { return mabw3Operand; }
            set { mabw3Operand = value; }
        }
        /// <summary>
        /// Minimum of the MABW 3 triple. No check keeps it at or below MABW_3_Max.
        /// </summary>
        [CategoryAttribute("MATHEMATICAL")]
        [DescriptionAttribute("MABW 3")]
        public virtual float MABW_3_Min
        {
            get { return mabw3Min; }
            set { mabw3Min = value; }
        }
        /// <summary>
        /// Maximum of the MABW 3 triple. It is stored as given, even when it is below MABW_3_Min.
        /// </summary>
        [CategoryAttribute("MATHEMATICAL")]
        [DescriptionAttribute("MABW 3")]
        public virtual float MABW_3_Max
        {
            get { return mabw3Max; }
            set { mabw3Max = value; }
        }

        /// <summary>
        /// The three values travel as one array for both the command and the saved setting. The
        /// default "0|0|0" sets operand, min and max to zero, in that order.
        /// </summary>
        [ABCRPropertyAttributeCommunication("MABW{0} {1},6", Order = 400)]
        [ABCRPropertyAttributeSerialize("MATHEMATICAL", "MABW_6", "0|0|0")]
        [CategoryAttribute("MATHEMATICAL")]
        [DescriptionAttribute("30.3 MABW 6 Werte für die mathematischen Bewertungen")]
        public virtual float[] MABW_6
        {
            // Builds a new array on every read, so writing into the returned array leaves the
            // stored values unchanged; assign a whole array to change them.
            get
            {
                return new float[] { MABW_6_Operand, MABW_6_Min, MABW_6_Max };
            }
            // Needs at least three elements in operand, min, max order. A null array throws before
            // anything is stored. A shorter array throws IndexOutOfRangeException after the
            // earlier elements have already been stored. Extra elements are ignored.
            set
            {
                MABW_6_Operand = value[0];
                MABW_6_Min = value[1];
                MABW_6_Max = value[2];
            }
        }
        /// <summary>
        /// Element 0 of MABW_6. Setting it alone changes what the next MABW_6 read returns, because
        /// that getter reads this property rather than a stored array.
        /// </summary>
        [CategoryAttribute("MATHEMATICAL")]
        [DescriptionAttribute("MABW 6")]
        public virtual float MABW_6_Operand
        {
            get { return mabw6Operand; }
            set { mabw6Operand = value; }
        }
        /// <summary>
        /// Element 1 of MABW_6, written from value[1] after the operand has already been stored.
        /// </summary>
        [CategoryAttribute("MATHEMATICAL")]
        [DescriptionAttribute("MABW 6")]
        public virtual float MABW_6_Min
        {
            get { return mabw6Min; }
            set { mabw6Min = value; }
        }
        /// <summary>
        /// Element 2 of MABW_6. A setter given only two elements throws before reaching this one.
        /// </summary>
        [CategoryAttribute("MATHEMATICAL")]
        [DescriptionAttribute("MABW 6")]
        public virtual float MABW_6_Max
        {
            get { return mabw6Max; }
            set { mabw6Max = value; }
        }

        /// <summary>
        /// Same layout and element rules as MABW_6; the command differs only in its trailing ",5".
        /// </summary>
        [ABCRPropertyAttributeCommunication("MABW{0} {1},5", Order = 400)]
        [ABCRPropertyAttributeSerialize("MATHEMATICAL", "MABW_5", "0|0|0")]
        [CategoryAttribute("MATHEMATICAL")]
        [DescriptionAttribute("30.3 MABW 5 Werte für die mathematischen Bewertungen")]
        public virtual float[] MABW_5
        {
            get
            {
                // The array is built from the three scalar properties at the moment of each read.
                // Setting MABW_5_Min to 4 on its own therefore makes the next read return {
                // operand, 4, max }.
                return new float[] { MABW_5_Operand, MABW_5_Min, MABW_5_Max };
            }
            set
            {
                // For { 1, 2, 3 } the operand becomes 1, min 2 and max 3, and a later read returns
                // a new array equal to { 1, 2, 3 }.
                MABW_5_Operand = value[0];
                MABW_5_Min = value[1];
                MABW_5_Max = value[2];
            }
        }
        /// <summary>
        /// Element 0 of MABW_5. Because the property is virtual, an override changes what both the
        /// scalar and the array paths see.
        /// </summary>
        [CategoryAttribute("MATHEMATICAL")]
        [DescriptionAttribute("MABW 5")]
        public virtual float MABW_5_Operand
        {
            get { return mabw5Operand; }
            set { mabw5Operand = value; }
        }
        [CategoryAttribute("MATHEMATICAL")]
        [DescriptionAttribute("MABW 5")]
        public virtual float MABW_5_Min
        {
            get { return mabw5Min; }
            set { mabw5Min = value; }
        }
        [CategoryAttribute("MATHEMATICAL")]
        [DescriptionAttribute("MABW 5")]
        public virtual float MABW_5_Max
        {
            get { return mabw5Max; }
            set { mabw5Max = value; }
        }

        /// <summary>
        /// Same layout and element rules as MABW_6; the command differs only in its trailing ",4".
        /// </summary>
        [ABCRPropertyAttributeCommunication("MABW{0} {1},4", Order = 400)]
        [ABCRPropertyAttributeSerialize("MATHEMATICAL", "MABW_4", "0|0|0")]
        [CategoryAttribute("MATHEMATICAL")]
        [DescriptionAttribute("30.3 MABW 4 Werte für die mathematischen Bewertungen")]
        public virtual float[] MABW_4
        {
            get
            {
                // Same read order as the other MABW groups: operand, min, max.
                return new float[] { MABW_4_Operand, MABW_4_Min, MABW_4_Max };
            }
            set
            {
                // Elements are stored in index order with no check between them, so { 0, 5, 2 }
                // stores a min of 5 above a max of 2.
                MABW_4_Operand = value[0];
                MABW_4_Min = value[1];
                MABW_4_Max = value[2];
            }
        }
        /// <summary>
        /// Element 0 of MABW_4, and also its own settable value outside the array.
        /// </summary>
        [CategoryAttribute("MATHEMATICAL")]
        [DescriptionAttribute("MABW 4")]
        public virtual float MABW_4_Operand
        {
            get { return mabw4Operand; }
            set { mabw4Operand = value; }
        }
        [CategoryAttribute("MATHEMATICAL")]
        [DescriptionAttribute("MABW 4")]
        public virtual float MABW_4_Min
        {
            get { return mabw4Min; }
            set { mabw4Min = value; }
        }
        [CategoryAttribute("MATHEMATICAL")]
        [DescriptionAttribute("MABW 4")]
        public virtual float MABW_4_Max
        {
            get { return mabw4Max; }
            set { mabw4Max = value; }
        }

        /// <summary>
        /// Defaults "0|10|0|10" give Xmin 0, Xmax 10, Ymin 0, Ymax 10. The trailing ",0" in the
        /// command is the only command difference from MSKA_Y2, which ends in ",1".
        /// </summary>
        [ABCRPropertyAttributeCommunication("MSKA{0} {1},0")]
        [ABCRPropertyAttributeSerialize("MEASUREMENT", "MSKA_Y1", "0|10|0|10")]
        [CategoryAttribute("MEASUREMENT")]
        [DescriptionAttribute("43.2 Manuelle Skalierung Display Y1")]
        public virtual float[] MSKA_Y1
        {
            // Returns a new array on each read, so edits to its elements are not kept.
            get
            {
                return new float[] { MSKA_Y1_Xmin, MSKA_Y1_Xmax, MSKA_Y1_Ymin, MSKA_Y1_Ymax };
            }
            // Needs at least four elements in Xmin, Xmax, Ymin, Ymax order. A null array throws
            // before any coordinate is stored. A shorter array throws after the earlier
            // coordinates have already been stored.
            set
            {
                MSKA_Y1_Xmin = value[0];
                MSKA_Y1_Xmax = value[1];
                MSKA_Y1_Ymin = value[2];
                MSKA_Y1_Ymax = value[3];
            }
        }

        /// <summary>
        /// Element 0 of MSKA_Y1. The serialize default gives it 0.
        /// </summary>
        [CategoryAttribute("MEASUREMENT")]
        [DescriptionAttribute("MSKA Y1 Xmin Koordinate")]
        public virtual float MSKA_Y1_Xmin
        {
            get { return mskaY1Xmin; }
            set { mskaY1Xmin = value; }
        }
        /// <summary>
        /// Element 1 of MSKA_Y1. The default gives 10. No check keeps it above Xmin.
        /// </summary>
        [CategoryAttribute("MEASUREMENT")]
        [DescriptionAttribute("MSKA Y1 Xmax Koordinate")]
        public virtual float MSKA_Y1_Xmax
        {
            get { return mskaY1Xmax; }
            set { mskaY1Xmax = value; }
        }
        /// <summary>
        /// Element 2 of MSKA_Y1, which the default sets to 0.
        /// </summary>
        [CategoryAttribute("MEASUREMENT")]
        [DescriptionAttribute("MSKA Y1 Ymin Koordinate")]
        public virtual float MSKA_Y1_Ymin
        {
            get { return mskaY1Ymin; }
            set { mskaY1Ymin = value; }
        }
        /// <summary>
        /// Element 3 of MSKA_Y1, which the default sets to 10.
        /// </summary>
        [CategoryAttribute("MEASUREMENT")]
        [DescriptionAttribute("MSKA Y1 Ymax Koordinate")]
        public virtual float MSKA_Y1_Ymax
        {
            get { return mskaY1Ymax; }
            set { mskaY1Ymax = value; }
        }

        /// <summary>
        /// The command format has no trailing index after the value, unlike the two MSKA entries,
        /// which end in ",0" and ",1".
        /// </summary>
        [ABCRPropertyAttributeCommunication("ASKA{0} {1}")]
        [ABCRPropertyAttributeSerialize("MEASUREMENT", "ASKA", "0")]
        [CategoryAttribute("MEASUREMENT")]
        [DescriptionAttribute("43.1 Autoskalierung Display")]
        public virtual bool ASKA
        {
            get { return aska; }
            set { aska = value; }
        }

        /// <summary>
        /// Has no communication attribute and so no device command; only its saved default of
        /// "False" applies.
        /// </summary>
        [ABCRPropertyAttributeSerialize("MEASUREMENT", "IsRelevant", "False")]
        [CategoryAttribute("MEASUREMENT")]
        [Description("")]
        public virtual bool IsRelevant
        {
            get { return isRelevant; }
            set { isRelevant = value; }
        }

        /// <summary>
        /// Carries a write rule on KANA[1] excluding the value 0, so this scaling is not written
        /// under that condition. MSKA_Y1 carries no such rule.
        /// </summary>
        [ABCRPropertyAttributeCommunication("MSKA{0} {1},1", RuleWrite = "PI:KANA[1] NOT IN (0)")]
        [ABCRPropertyAttributeSerialize("MEASUREMENT", "MSKA_Y2", "0|10|0|10")]
        [CategoryAttribute("MEASUREMENT")]
        [DescriptionAttribute("43.2 Manuelle Skalierung Display Y2")]
        public virtual float[] MSKA_Y2
        {
            get
            {
                // The getter reads the four Y2 properties into a new array, so a read reflects any
                // scalar edits made since the last array assignment.
                return new float[] { MSKA_Y2_Xmin, MSKA_Y2_Xmax, MSKA_Y2_Ymin, MSKA_Y2_Ymax };
            }
            // Same element rules as the MSKA_Y1 setter.
            set
            {
                MSKA_Y2_Xmin = value[0];
                MSKA_Y2_Xmax = value[1];
                MSKA_Y2_Ymin = value[2];
                MSKA_Y2_Ymax = value[3];
            }
        }
        /// <summary>
        /// Element 0 of MSKA_Y2. It is written even when the KANA[1] rule stops the array from
        /// being written, because it has no attributes of its own beyond category and description.
        /// </summary>
        [CategoryAttribute("MEASUREMENT")]
        [DescriptionAttribute("MSKA Y2 Xmin Koordinate")]
        public virtual float MSKA_Y2_Xmin
        {
            get { return mskaY2Xmin; }
            set { mskaY2Xmin = value; }
        }
        /// <summary>
        /// Element 1 of MSKA_Y2. The default gives 10.
        /// </summary>
        [CategoryAttribute("MEASUREMENT")]
        [DescriptionAttribute("MSKA Y2 Xmax Koordinate")]
        public virtual float MSKA_Y2_Xmax
        {
            get { return mskaY2Xmax; }
            set { mskaY2Xmax = value; }
        }
        /// <summary>
        /// Element 2 of MSKA_Y2. The default gives 0.
        /// </summary>
        [CategoryAttribute("MEASUREMENT")]
        [DescriptionAttribute("MSKA Y2 Ymin Koordinate")]
        public virtual float MSKA_Y2_Ymin
        {
            get { return mskaY2Ymin; }
            set { mskaY2Ymin = value; }
        }
        /// <summary>
        /// Element 3 of MSKA_Y2. The default gives 10.
        /// </summary>
        [CategoryAttribute("MEASUREMENT")]
        [DescriptionAttribute("MSKA Y2 Ymax Koordinate")]
        public virtual float MSKA_Y2_Ymax
        {
            get { return mskaY2Ymax; }
            set { mskaY2Ymax = value; }
        }

        /// <summary>
        /// Defaults to on, while the other three sampling switches default to off.
        /// </summary>
        [ABCRPropertyAttributeCommunication("ABTX{0} {1}")]
        [ABCRPropertyAttributeSerialize("MEASUREMENT", "ABTX", "True")]
        [CategoryAttribute("MEASUREMENT")]
        [DescriptionAttribute("17.01 ABTX X Abtastung ein / aus")]
        public virtual bool ABTX
        {
            get { return abtx; }
            set { abtx = value; }
        }

        /// <summary>
        /// Shares Order = 15 with ABY2, so changing one value alone changes their relative position
        /// in the ordering the attribute drives.
        /// </summary>
        [ABCRPropertyAttributeCommunication("ABY1{0} {1}", Order = 15)]
        [ABCRPropertyAttributeSerialize("MEASUREMENT", "ABY1", "False")]
        [CategoryAttribute("MEASUREMENT")]
        [DescriptionAttribute("17.02 ABY1 Y1 Abtastung ein / aus")]
        public virtual bool ABY1
        {
            get { return aby1; }
            set { aby1 = value; }
        }

        /// <summary>
        /// Read and write rules both exclude KANA_Y2 value 16, so this switch is neither read nor
        /// written in that case. ABY1 has no such rule.
        /// </summary>
        [ABCRPropertyAttributeCommunication("ABY2{0} {1}", Order = 15, RuleRead = "PI:KANA_Y2 NOT IN (16)", RuleWrite = "PI:KANA_Y2 NOT IN (16)")]
        [ABCRPropertyAttributeSerialize("MEASUREMENT", "ABY2", "False")]
        [CategoryAttribute("MEASUREMENT")]
        [DescriptionAttribute("17.03 ABY2 Y2 Abtastung ein / aus")]
        public virtual bool ABY2
        {
            get { return aby2; }
            set { aby2 = value; }
        }

        /// <summary>
        /// ABTX and ABTZ set no Order, unlike ABY1 and ABY2, which share Order = 15.
        /// </summary>
        [ABCRPropertyAttributeCommunication("ABTZ{0} {1}")]
        [ABCRPropertyAttributeSerialize("MEASUREMENT", "ABTZ", "False")]
        [CategoryAttribute("MEASUREMENT")]
        [DescriptionAttribute("17.04 ABTZ Zeit Abtastung ein / aus")]
        public virtual bool ABTZ
        {
            get { return abtz; }
            set { abtz = value; }
        }

        /// <summary>
        /// The X sampling step. No range check exists, so 0 or a negative step is stored as given.
        /// </summary>
        [ABCRPropertyAttributeCommunication("ABSX{0} {1}")]
        [ABCRPropertyAttributeSerialize("MEASUREMENT", "ABSX", "0.1")]
        [CategoryAttribute("MEASUREMENT")]
        [DescriptionAttribute("17.05 ABSX X Abtastschritt")]
        public virtual float ABSX
        {
            get { return absx; }
            set { absx = value; }
        }

        /// <summary>
        /// The Y1 sampling step. It is stored independently of ABY1, so a step is kept even while
        /// Y1 sampling is off.
        /// </summary>
        [ABCRPropertyAttributeCommunication("ASY1{0} {1}")]
        [ABCRPropertyAttributeSerialize("MEASUREMENT", "ASY1", "0.1")]
        [CategoryAttribute("MEASUREMENT")]
        [DescriptionAttribute("17.06 ASY1 Y1 Abtastschritt")]
        public virtual float ASY1
        {
            get { return asy1; }
            set { asy1 = value; }
        }

        /// <summary>
        /// The Y2 sampling step. Unlike ABY2, it carries no KANA_Y2 rule, so the KANA_Y2 condition
        /// does not block its command.
        /// </summary>
        [ABCRPropertyAttributeCommunication("ASY2{0} {1}")]
        [ABCRPropertyAttributeSerialize("MEASUREMENT", "ASY2", "0.1")]
        [CategoryAttribute("MEASUREMENT")]
        [DescriptionAttribute("17.07 ASY2 Y2 Abtastschritt")]
        public virtual float ASY2
        {
            get { return asy2; }
            set { asy2 = value; }
        }

        /// <summary>
        /// The time sampling step, paired by name with ABTZ. Its default is 0.1.
        /// </summary>
        [ABCRPropertyAttributeCommunication("ABSZ{0} {1}")]
        [ABCRPropertyAttributeSerialize("MEASUREMENT", "ABSZ", "0.1")]
        [CategoryAttribute("MEASUREMENT")]
        [DescriptionAttribute("17.08 ABSZ Zeit Abtastschritt")]
        public virtual float ABSZ
        {
            get { return absz; }
            set { absz = value; }
        }

        /// <summary>
        /// Order = 120 sits between the sampling switches at 15 and the evaluations at 400.
        /// </summary>
        [ABCRPropertyAttributeCommunication("BZUG{0} {1}", Order = 120)]
        [ABCRPropertyAttributeSerialize("MEASUREMENT", "BZUG", "0")]
        [CategoryAttribute("MEASUREMENT")]
        [DescriptionAttribute("17.09 BZUG Bezug")]
        public virtual int BZUG
        {
            // Any int is stored as given. No check limits it to particular values.
            get { return bzug; }
            set { bzug = value; }
        }

        /// <summary>
        /// Reference line for Y1. Its serialize default "1.0" differs from the "0" default of TRY1.
        /// </summary>
        [ABCRPropertyAttributeCommunication("BEY1{0} {1}")]
        [ABCRPropertyAttributeSerialize("MEASUREMENT", "BEY1", "1.0")]
        [CategoryAttribute("MEASUREMENT")]
        [DescriptionAttribute("17.10 BEY1 Bezugslinie Y1")]
        public virtual float BEY1
        {
            get { return bey1; }
            set { bey1 = value; }
        }

        /// <summary>
        /// Reference line for Y2, set independently of BEY1.
        /// </summary>
        [ABCRPropertyAttributeCommunication("BEY2{0} {1}")]
        [ABCRPropertyAttributeSerialize("MEASUREMENT", "BEY2", "1.0")]
        [CategoryAttribute("MEASUREMENT")]
        [DescriptionAttribute("17.11 BEY2 Bezugslinie Y2")]
        public virtual float BEY2
        {
            get { return bey2; }
            set { bey2 = value; }
        }

        /// <summary>
        /// Trigger line for Y1. It has no Order or rule, unlike ABY2 or MSKA_Y2.
        /// </summary>
        [ABCRPropertyAttributeCommunication("TRY1{0} {1}")]
        [ABCRPropertyAttributeSerialize("MEASUREMENT", "TRY1", "0")]
        [CategoryAttribute("MEASUREMENT")]
        [DescriptionAttribute("17.12 TRY1 Triggerlinie Y1")]
        public virtual float TRY1
        {
            get { return try1; }
            set { try1 = value; }
        }

        /// <summary>
        /// Trigger line for Y2, the last entry in this region. Its default of "0" matches TRY1.
        /// </summary>
        [ABCRPropertyAttributeCommunication("TRY2{0} {1}")]
        [ABCRPropertyAttributeSerialize("MEASUREMENT", "TRY2", "0")]
        [CategoryAttribute("MEASUREMENT")]
        [DescriptionAttribute("17.13 TRY2 Triggerlinie Y2")]
        public virtual float TRY2
        {
            get { return try2; }
            set { try2 = value; }
        }

        #endregion
        #endregion
    }
}
