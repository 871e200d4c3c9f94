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
        private float yt;
        private float yu;
        private float yv;
        private float yw;
        private float yx;
        private float yy;
        private float yz;
        private float za;
        private float zb;
        private float zc;
        private float zd;
        private float ze;
        private float zf;
        private float zg;
        private float zh;
        private float zi;
        private bool zj;
        private bool zk;
        private float zl;
        private float zm;
        private float zn;
        private float zo;
        private bool zp;
        private bool zq;
        private bool zr;
        private bool zs;
        private float zt;
        private float zu;
        private float zv;
        private float zw;
        private int zx;
        private float zy;
        private float zz;
        private float aaa;
        private float aab;
        #endregion

        #region Messdaten
        #region Messunterprogramm
        [CategoryAttribute("MATHEMATICAL")]
        [DescriptionAttribute("MABW 3")]
        public virtual float MABW_3_Operand
        {
            get { return yt; }
            set { yt = value; }
        }
        [CategoryAttribute("MATHEMATICAL")]
        [DescriptionAttribute("MABW 3")]
        public virtual float MABW_3_Min
        {
            get { return yu; }
            set { yu = value; }
        }
        [CategoryAttribute("MATHEMATICAL")]
        [DescriptionAttribute("MABW 3")]
        public virtual float MABW_3_Max
        {
            get { return yv; }
            set { yv = value; }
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
        [CategoryAttribute("MATHEMATICAL")]
        [DescriptionAttribute("MABW 6")]
        public virtual float MABW_6_Operand
        {
            get { return yw; }
            set { yw = value; }
        }
        [CategoryAttribute("MATHEMATICAL")]
        [DescriptionAttribute("MABW 6")]
        public virtual float MABW_6_Min
        {
            get { return yx; }
            set { yx = value; }
        }
        [CategoryAttribute("MATHEMATICAL")]
        [DescriptionAttribute("MABW 6")]
        public virtual float MABW_6_Max
        {
            get { return yy; }
            set { yy = value; }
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
                return new float[] { MABW_5_Operand, MABW_5_Min, MABW_5_Max };
            }
            set
            {
                MABW_5_Operand = value[0];
                MABW_5_Min = value[1];
                MABW_5_Max = value[2];
            }
        }
        [CategoryAttribute("MATHEMATICAL")]
        [DescriptionAttribute("MABW 5")]
        public virtual float MABW_5_Operand
        {
            get { return yz; }
            set { yz = value; }
        }
        [CategoryAttribute("MATHEMATICAL")]
        [DescriptionAttribute("MABW 5")]
        public virtual float MABW_5_Min
        {
            get { return za; }
            set { za = value; }
        }
        [CategoryAttribute("MATHEMATICAL")]
        [DescriptionAttribute("MABW 5")]
        public virtual float MABW_5_Max
        {
            get { return zb; }
            set { zb = value; }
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
                return new float[] { MABW_4_Operand, MABW_4_Min, MABW_4_Max };
            }
            set
            {
                MABW_4_Operand = value[0];
                MABW_4_Min = value[1];
                MABW_4_Max = value[2];
            }
        }
        [CategoryAttribute("MATHEMATICAL")]
        [DescriptionAttribute("MABW 4")]
        public virtual float MABW_4_Operand
        {
            get { return zc; }
            set { zc = value; }
        }
        [CategoryAttribute("MATHEMATICAL")]
        [DescriptionAttribute("MABW 4")]
        public virtual float MABW_4_Min
        {
            get { return zd; }
            set { zd = value; }
        }
        [CategoryAttribute("MATHEMATICAL")]
        [DescriptionAttribute("MABW 4")]
        public virtual float MABW_4_Max
        {
            get { return ze; }
            set { ze = value; }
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

        [CategoryAttribute("MEASUREMENT")]
        [DescriptionAttribute("MSKA Y1 Xmin Koordinate")]
        public virtual float MSKA_Y1_Xmin
        {
            get { return zf; }
            set { zf = value; }
        }
        [CategoryAttribute("MEASUREMENT")]
        [DescriptionAttribute("MSKA Y1 Xmax Koordinate")]
        public virtual float MSKA_Y1_Xmax
        {
            get { return zg; }
            set { zg = value; }
        }
        [CategoryAttribute("MEASUREMENT")]
        [DescriptionAttribute("MSKA Y1 Ymin Koordinate")]
        public virtual float MSKA_Y1_Ymin
        {
            get { return zh; }
            set { zh = value; }
        }
        [CategoryAttribute("MEASUREMENT")]
        [DescriptionAttribute("MSKA Y1 Ymax Koordinate")]
        public virtual float MSKA_Y1_Ymax
        {
            get { return zi; }
            set { zi = value; }
        }

        [ABCRPropertyAttributeCommunication("ASKA{0} {1}")]
        [ABCRPropertyAttributeSerialize("MEASUREMENT", "ASKA", "0")]
        [CategoryAttribute("MEASUREMENT")]
        [DescriptionAttribute("43.1 Autoskalierung Display")]
        public virtual bool ASKA
        {
            get { return zj; }
            set { zj = value; }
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
            get { return zk; }
            set { zk = value; }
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
        [CategoryAttribute("MEASUREMENT")]
        [DescriptionAttribute("MSKA Y2 Xmin Koordinate")]
        public virtual float MSKA_Y2_Xmin
        {
            get { return zl; }
            set { zl = value; }
        }
        [CategoryAttribute("MEASUREMENT")]
        [DescriptionAttribute("MSKA Y2 Xmax Koordinate")]
        public virtual float MSKA_Y2_Xmax
        {
            get { return zm; }
            set { zm = value; }
        }
        [CategoryAttribute("MEASUREMENT")]
        [DescriptionAttribute("MSKA Y2 Ymin Koordinate")]
        public virtual float MSKA_Y2_Ymin
        {
            get { return zn; }
            set { zn = value; }
        }
        [CategoryAttribute("MEASUREMENT")]
        [DescriptionAttribute("MSKA Y2 Ymax Koordinate")]
        public virtual float MSKA_Y2_Ymax
        {
            get { return zo; }
            set { zo = value; }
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
            get { return zp; }
            set { zp = value; }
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
            get { return zq; }
            set { zq = value; }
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
            get { return zr; }
            set { zr = value; }
        }

        [ABCRPropertyAttributeCommunication("ABTZ{0} {1}")]
        [ABCRPropertyAttributeSerialize("MEASUREMENT", "ABTZ", "False")]
        [CategoryAttribute("MEASUREMENT")]
        [DescriptionAttribute("17.04 ABTZ Zeit Abtastung ein / aus")]
        public virtual bool ABTZ
        {
            get { return zs; }
            set { zs = value; }
        }

        [ABCRPropertyAttributeCommunication("ABSX{0} {1}")]
        [ABCRPropertyAttributeSerialize("MEASUREMENT", "ABSX", "0.1")]
        [CategoryAttribute("MEASUREMENT")]
        [DescriptionAttribute("17.05 ABSX X Abtastschritt")]
        public virtual float ABSX
        {
            get { return zt; }
            set { zt = value; }
        }

        [ABCRPropertyAttributeCommunication("ASY1{0} {1}")]
        [ABCRPropertyAttributeSerialize("MEASUREMENT", "ASY1", "0.1")]
        [CategoryAttribute("MEASUREMENT")]
        [DescriptionAttribute("17.06 ASY1 Y1 Abtastschritt")]
        public virtual float ASY1
        {
            get { return zu; }
            set { zu = value; }
        }

        [ABCRPropertyAttributeCommunication("ASY2{0} {1}")]
        [ABCRPropertyAttributeSerialize("MEASUREMENT", "ASY2", "0.1")]
        [CategoryAttribute("MEASUREMENT")]
        [DescriptionAttribute("17.07 ASY2 Y2 Abtastschritt")]
        public virtual float ASY2
        {
            get { return zv; }
            set { zv = value; }
        }

        [ABCRPropertyAttributeCommunication("ABSZ{0} {1}")]
        [ABCRPropertyAttributeSerialize("MEASUREMENT", "ABSZ", "0.1")]
        [CategoryAttribute("MEASUREMENT")]
        [DescriptionAttribute("17.08 ABSZ Zeit Abtastschritt")]
        public virtual float ABSZ
        {
            get { return zw; }
            set { zw = value; }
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
            get { return zx; }
            set { zx = value; }
        }

        [ABCRPropertyAttributeCommunication("BEY1{0} {1}")]
        [ABCRPropertyAttributeSerialize("MEASUREMENT", "BEY1", "1.0")]
        [CategoryAttribute("MEASUREMENT")]
        [DescriptionAttribute("17.10 BEY1 Bezugslinie Y1")]
        public virtual float BEY1
        {
            get { return zy; }
            set { zy = value; }
        }

        [ABCRPropertyAttributeCommunication("BEY2{0} {1}")]
        [ABCRPropertyAttributeSerialize("MEASUREMENT", "BEY2", "1.0")]
        [CategoryAttribute("MEASUREMENT")]
        [DescriptionAttribute("17.11 BEY2 Bezugslinie Y2")]
        public virtual float BEY2
        {
            get { return zz; }
            set { zz = value; }
        }

        [ABCRPropertyAttributeCommunication("TRY1{0} {1}")]
        [ABCRPropertyAttributeSerialize("MEASUREMENT", "TRY1", "0")]
        [CategoryAttribute("MEASUREMENT")]
        [DescriptionAttribute("17.12 TRY1 Triggerlinie Y1")]
        public virtual float TRY1
        {
            get { return aaa; }
            set { aaa = value; }
        }

        [ABCRPropertyAttributeCommunication("TRY2{0} {1}")]
        [ABCRPropertyAttributeSerialize("MEASUREMENT", "TRY2", "0")]
        [CategoryAttribute("MEASUREMENT")]
        [DescriptionAttribute("17.13 TRY2 Triggerlinie Y2")]
        public virtual float TRY2
        {
            get { return aab; }
            set { aab = value; }
        }

        #endregion
        #endregion
    }
}
