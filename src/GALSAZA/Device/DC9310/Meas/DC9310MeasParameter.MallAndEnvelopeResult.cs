/*
 * Holds the device's program name, its general curve data (MALL) and its envelope-curve settings
 * and results as properties of the partial DC9310MeasParameter class. Attributes on each property
 * give its command format, serialization section, key and default, and its category. The composite
 * MALL property is a view over twenty-five flat MALL_* properties: setting it copies each field of
 * a DC9310MALL into them, and reading it builds a new DC9310MALL from them. HXGR_1 does the same
 * over four float properties, using a four-element array.
 */
using System.ComponentModel;

using MeldaTra.Parameters.Contracts;
using MeldaTra.Reflection.Attribute.Propertys;
using MeldaTra.Reflection.Contracts;
using GALSAZA.Device.DC9310.Parameter.DataTyps;
using GALSAZA.Device.DC9310.Parameter.Program;

namespace GALSAZA.Device.DC9310.Meas
{
    public partial class DC9310MeasParameter : CBCPMeasParameterBase, IDC9310UnitModel
    {
        /// <summary>
        /// 2.2.1.1.2	PNAM Programmname (aktuelles Messprogramm)
        /// </summary>
        [ABCRPropertyAttributeCommunication("PNAM{0}"),
         ABCRPropertyAttributeSerialize("COMMON", "PNAM", "---------"),
         ABCRPropertyAttributeMeasDataAcquisitionDepth,
         ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.None, "", ""),
         Category("COMMON"),
         Description("2.2.1.1.2\t PNAM Programmname (aktuelles Messprogramm)")]
        public virtual string PNAM { get; set; }

        /// <summary>
        /// '2.2.8.1.4	MALL?  Allgemeine Kurvendaten
        /// </summary>
        [ABCRPropertyAttributeCommunication("MALL{0}", IsReadOnly = true, IsMeasResult = true, Order = 288),
         ABCRPropertyAttributeSerialize("COMMON", "MALL", ""),
         ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Shallow),
         ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.None, "", ""),
         Category("COMMON"),
         Description("2.2.8.1.4\t MALL?  Allgemeine Kurvendaten")]
        public virtual DC9310MALL MALL
        {
            // Spreads an incoming DC9310MALL over the flat MALL_* properties, which hold the
            // actual values. A null value throws NullReferenceException at the first member
            // access, before any property has changed.
            set
            {
                // Each assignment goes through a virtual setter, so an override in a derived class
                // sees every field one at a time. A field added to DC9310MALL must be copied here
                // and in the getter, or it is silently dropped on the way in or out.
                MALL_UnitX = value.MALL_UnitX;
                MALL_UnitY = value.MALL_UnitY;
                MALL_Mx = value.MALL_Mx;
                MALL_My = value.MALL_My;
                MALL_Kx = value.MALL_Kx;
                MALL_Ky = value.MALL_Ky;
                // The three counters are ints copied as they are, with no range check, so negative
                // or zero counts pass straight through.
                MALL_MeasCount = value.MALL_MeasCount;
                MALL_PieceCount = value.MALL_PieceCount;
                MALL_NioCount = value.MALL_NioCount;
                // MALL_Result is a string, so the reference is shared with the passed object
                // rather than cloned; string immutability means later changes to that object
                // cannot alter it.
                MALL_Result = value.MALL_Result;
                // The eight extreme-point coordinates follow as X/Y pairs, copied field to field
                // so the X and Y of one point come from the same source object.
                MALL_Ymin_X = value.MALL_Ymin_X;
                MALL_Ymin_Y = value.MALL_Ymin_Y;
                MALL_Ymax_X = value.MALL_Ymax_X;
                MALL_Ymax_Y = value.MALL_Ymax_Y;
                MALL_Xmin_X = value.MALL_Xmin_X;
                MALL_Xmin_Y = value.MALL_Xmin_Y;
                MALL_Xmax_X = value.MALL_Xmax_X;
                MALL_Xmax_Y = value.MALL_Xmax_Y;
                // End and Start pairs are copied here; the order of these assignments has no
                // effect because each one is independent of the others.
                MALL_End_X = value.MALL_End_X;
                MALL_End_Y = value.MALL_End_Y;
                MALL_Start_X = value.MALL_Start_X;
                MALL_Start_Y = value.MALL_Start_Y;
                // The three boolean flags end the copy. If an override throws partway through, the
                // properties already assigned keep their new values and the rest keep their old
                // ones.
                MALL_XOverload = value.MALL_XOverload;
                MALL_YOverload = value.MALL_YOverload;
                MALL_OverCount = value.MALL_OverCount;
            }

            // Builds a new DC9310MALL on every read, so the result is a snapshot. Changing a
            // property on the returned object does not change this instance; to update, modify the
            // copy and assign it back through the setter.
            get
            {
                // Round-trip example: with MALL_MeasCount 500 and MALL_PieceCount 12, reading MALL
                // gives an object carrying 500 and 12, and assigning that object straight back
                // leaves all twenty-five flat properties unchanged.
                return new DC9310MALL
                {
                    MALL_UnitX = this.MALL_UnitX,
                    MALL_UnitY = this.MALL_UnitY,
                    MALL_Mx = this.MALL_Mx,
                    MALL_My = this.MALL_My,
                    MALL_Kx = this.MALL_Kx,
                    MALL_Ky = this.MALL_Ky,
                    MALL_MeasCount = this.MALL_MeasCount,
                    MALL_PieceCount = this.MALL_PieceCount,
                    MALL_NioCount = this.MALL_NioCount,
                    MALL_Result = this.MALL_Result,
                    MALL_Ymin_X = this.MALL_Ymin_X,
                    MALL_Ymin_Y = this.MALL_Ymin_Y,
                    MALL_Ymax_X = this.MALL_Ymax_X,
                    MALL_Ymax_Y = this.MALL_Ymax_Y,
                    MALL_Xmin_X = this.MALL_Xmin_X,
                    MALL_Xmin_Y = this.MALL_Xmin_Y,
                    MALL_Xmax_X = this.MALL_Xmax_X,
                    MALL_Xmax_Y = this.MALL_Xmax_Y,
                    MALL_End_X = this.MALL_End_X,
                    MALL_End_Y = this.MALL_End_Y,
                    MALL_Start_X = this.MALL_Start_X,
                    MALL_Start_Y = this.MALL_Start_Y,
                    MALL_XOverload = this.MALL_XOverload,
                    MALL_YOverload = this.MALL_YOverload,
                    MALL_OverCount = this.MALL_OverCount,
                };
            }
        }

        /// <summary>
        /// MALL Einheit X, P1
        /// </summary>
        [Category("COMMON"),
         Description("MALL Einheit X, P1")]
        public virtual string MALL_UnitX { get; set; }

        /// <summary>
        /// MALL Einheit Y, P2
        /// </summary>
        [Category("COMMON"),
         Description("MALL Einheit Y, P2")]
        public virtual string MALL_UnitY { get; set; }

        /// <summary>
        /// MALL Mx, P3
        /// </summary>
        [Category("COMMON"),
         Description("MALL Mx, P3")]
        public virtual float MALL_Mx { get; set; }

        /// <summary>
        /// MALL My, P4
        /// </summary>
        [Category("COMMON"),
         Description("MALL My, P4")]
        public virtual float MALL_My { get; set; }

        /// <summary>
        /// MALL Kx, P5
        /// </summary>
        [Category("COMMON"),
         Description("MALL Kx, P5")]
        public virtual float MALL_Kx { get; set; }

        /// <summary>
        /// MALL Ky, P6
        /// </summary>
        [Category("COMMON"),
         Description("MALL Ky, P6")]
        public virtual float MALL_Ky { get; set; }

        /// <summary>
        /// MALL Anzahl Werte, P7
        /// </summary>
        [Category("COMMON"),
         Description("MALL Anzahl Werte, P7")]
        public virtual int MALL_MeasCount { get; set; }

        /// <summary>
        /// MALL Stückzähler, P8
        /// </summary>
        [Category("COMMON"),
         Description("MALL Stückzähler, P8")]
        public virtual int MALL_PieceCount { get; set; }

        /// <summary>
        /// MALL NIO-Zähler, P9
        /// </summary>
        [Category("COMMON"),
         Description("MALL NIO-Zähler, P9")]
        public virtual int MALL_NioCount { get; set; }

        /// <summary>
        /// MALL Gesamtbewertung, P10
        /// </summary>
        [Category("COMMON"),
         Description("MALL Gesamtbewertung, P10")]
        public virtual string MALL_Result { get; set; }

        /// <summary>
        /// MALL X-Koordinate des Y-Minimum, P11 
        /// </summary>
        [Category("COMMON"),
         Description("MALL X-Koordinate des Y-Minimum, P11")]
        public virtual float MALL_Ymin_X { get; set; }

        /// <summary>
        /// MALL Y-Koordinate des Y-Minimum, P12 
        /// </summary>
        [Category("COMMON"),
         Description("MALL Y-Koordinate des Y-Minimum, P12")]
        public virtual float MALL_Ymin_Y { get; set; }

        /// <summary>
        /// MALL X-Koordinate des Y-Maximum, P13 
        /// </summary>
        [Category("COMMON"),
         Description("MALL X-Koordinate des Y-Maximum, P13")]
        public virtual float MALL_Ymax_X { get; set; }

        /// <summary>
        /// MALL Y-Koordinate des Y-Maximum, P14 
        /// </summary>
        [Category("COMMON"),
         Description("MALL Y-Koordinate des Y-Maximum, P14")]
        public virtual float MALL_Ymax_Y { get; set; }

        /// <summary>
        /// MALL X-Koordinate des Y-Minimum, P15 
        /// </summary>
        [Category("COMMON"),
         Description("MALL X-Koordinate des Y-Minimum, P15")]
        public virtual float MALL_Xmin_X { get; set; }

        /// <summary>
        /// MALL Y-Koordinate des Y-Minimum, P16 
        /// </summary>
        [Category("COMMON"),
         Description("MALL Y-Koordinate des Y-Minimum, P16")]
        public virtual float MALL_Xmin_Y { get; set; }

        /// <summary>
        /// MALL X-Koordinate des Y-Maximum, P17 
        /// </summary>
        [Category("COMMON"),
         Description("MALL X-Koordinate des Y-Maximum, P17")]
        public virtual float MALL_Xmax_X { get; set; }

        /// <summary>
        /// MALL Y-Koordinate des Y-Maximum, P18 
        /// </summary>
        [Category("COMMON"),
         Description("MALL Y-Koordinate des Y-Maximum, P18")]
        public virtual float MALL_Xmax_Y { get; set; }

        /// <summary>
        /// MALL X-Koordinate des letzten Punkts, P19 
        /// </summary>
        [Category("COMMON"),
         Description("MALL X-Koordinate des letzten Punkts, P19")]
        public virtual float MALL_End_X { get; set; }

        /// <summary>
        /// MALL Y-Koordinate des letzten  Punkts, P20 
        /// </summary>
        [Category("COMMON"),
         Description("MALL Y-Koordinate des letzten  Punkts, P20")]
        public virtual float MALL_End_Y { get; set; }

        /// <summary>
        /// MALL X-Koordinate des ersten Punkts, P21 
        /// </summary>
        [Category("COMMON"),
         Description("MALL X-Koordinate des ersten Punkts, P21")]
        public virtual float MALL_Start_X { get; set; }

        /// <summary>
        /// MALL Y-Koordinate des ersten  Punkts, P22 
        /// </summary>
        [Category("COMMON"),
         Description("MALL Y-Koordinate des ersten  Punkts, P22")]
        public virtual float MALL_Start_Y { get; set; }

        /// <summary>
        /// MALL X-Kanal übersteuert, P23
        /// </summary>
        [Category("COMMON"),
         Description("MALL X-Kanal übersteuert, P23")]
        public virtual bool MALL_XOverload { get; set; }

        /// <summary>
        /// MALL Y-Kanal übersteuert, P24
        /// </summary>
        [Category("COMMON"),
         Description("MALL X-Kanal übersteuert, P24")]
        public virtual bool MALL_YOverload { get; set; }

        /// <summary>
        /// MALL max. Anzahl Messwerte erreicht, P25
        /// </summary>
        [Category("COMMON"),
         Description("MALL max. Anzahl Messwerte erreicht, P25")]
        public virtual bool MALL_OverCount { get; set; }

        /// <summary>
        /// 1.1.1.1.1	  HKRV  Hüllkurve ein-/ausschalten
        /// </summary>
        [ABCRPropertyAttributeCommunication("HKRV{0}", Order = 51),
         ABCRPropertyAttributeSerialize("ENVELOPE", "HKRV_1", "False"),
         ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Shallow),
         ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.None, "", ""),
         Category("ENVELOPE"),
         Description("1.1.1.1.1\t  HKRV  Hüllkurve ein-/ausschalten")]
        public virtual bool HKRV_1 { get; set; }

        /// <summary>
        /// 2.2.9.1.1	  HERG  Hüllkurven Ergebnis
        /// </summary>
        [ABCRPropertyAttributeCommunication("HERG{0}", IsReadOnly = true, IsMeasResult = true, Order = 130, RuleRead = "PB:HSTA_1 IN (True)|PB:HKRV_1 IN (True)"),
         ABCRPropertyAttributeSerialize("ENVELOPE", "HERG_1", "AUS"),
         ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Shallow),
         ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.None, "", ""),
         Category("ENVELOPE"),
         Description("2.2.9.1.1\t  HERG  Hüllkurven Ergebnis")]
        public virtual string HERG_1 { get; set; }

        /// <summary>
        /// 2.2.9.1.5	   HNIO  Hüllkurven NIO X-/Y-Koordinate
        /// </summary>
        [ABCRPropertyAttributeCommunication("HNIO{0}", IsReadOnly = true, IsMeasResult = true, Order = 130, RuleRead = "PB:HSTA_1 IN (True)|PB:HKRV_1 IN (True)"),
         ABCRPropertyAttributeSerialize("ENVELOPE", "HNIO_1", "0"), 
         ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Shallow),
         ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.None, "", ""),
         Category("ENVELOPE"),
         Description("2.2.9.1.5\t   HNIO  Hüllkurven NIO X-/Y-Koordinate")]
        public virtual float[] HNIO_1 { get; set; }

        /// <summary>
        /// 2.2.9.1.4	  HSTX  Hüllkurven NIO Statistik
        /// </summary>
        [ABCRPropertyAttributeCommunication("HSTX{0}", IsReadOnly = true, IsMeasResult = true, Order = 130, RuleRead = "PB:HSTA_1 IN (True)|PB:HKRV_1 IN (True)"),
         ABCRPropertyAttributeSerialize("ENVELOPE", "HSTX_1", "0%"),
         ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Shallow),
         ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.None, "", ""),
         Category("ENVELOPE"),
         Description("2.2.9.1.4\t  HSTX  Hüllkurven NIO Statistik")]
        public virtual string HSTX_1 { get; set; }

        /// <summary>
        /// 2.2.9.1.2	 HCNT  Hüllkurven NIO Zähler
        /// </summary>
        [ABCRPropertyAttributeCommunication("HCNT{0}", IsReadOnly = true, IsMeasResult = true, Order = 130, RuleRead = "PB:HSTA_1 IN (True)|PB:HKRV_1 IN (True)"),
         ABCRPropertyAttributeSerialize("ENVELOPE", "HCNT_1", "0"),
         ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Shallow),
         ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.None, "", ""),
         Category("ENVELOPE"),
         Description("2.2.9.1.2\t HCNT  Hüllkurven NIO Zähler")]
        public virtual int HCNT_1 { get; set; }

        /// <summary>
        /// 2.2.9.2.3	  HXGR  Hüllkurven X Grenzen
        /// </summary>
        [ABCRPropertyAttributeCommunication("HXGR{0}", Order = 126, RuleRead = "PB:HSTA_1 IN (True)|PB:HKRV_1 IN (True)"), 
         ABCRPropertyAttributeSerialize("ENVELOPE", "HXGR_1", "0|0|0|0"),
         ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Deep),
         ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.None, "", ""),
         Category("ENVELOPE"),
         Description("2.2.9.2.3\t  HXGR  Hüllkurven X Grenzen")]
        public virtual float[] HXGR_1 
        {
            // Packs the four flat X-limit properties into an array in a fixed order: index 0
            // start, 1 end, 2 minimum, 3 maximum. The setter below relies on the same order, so
            // both must change together.
            get
            {
                // A new array is allocated on every read, so writing hxgr[1] = 5 on the returned
                // array does not change HXGR_1_Xend; assign a whole array to HXGR_1 instead.
                return new[] { HXGR_1_Xstart, HXGR_1_Xend, HXGR_1_XMinimum, HXGR_1_XMaximum };
            }
            // Expects at least four elements. A shorter array throws IndexOutOfRangeException
            // after the earlier indices are already stored, a null array throws
            // NullReferenceException, and elements past index 3 are ignored. The serialized
            // default "0|0|0|0" has the matching four entries.
            set
            {
                // Example: assigning {1.5f, 9f, 0.2f, 3f} sets Xstart 1.5, Xend 9, XMinimum 0.2
                // and XMaximum 3; reading HXGR_1 then returns those four values in the same order.
                HXGR_1_Xstart = value[0];
                HXGR_1_Xend = value[1];
                // Minimum and maximum are stored independently of start and end, and nothing here
                // checks that minimum is at most maximum or that start is at most end.
                HXGR_1_XMinimum = value[2];
                HXGR_1_XMaximum = value[3];
            }
        }
        /// <summary>
        /// 2.2.9.2.3	  HXGR  Hüllkurven X Grenzen [0]
        /// </summary>
        [Category("ENVELOPE"),
         Description("2.2.9.2.3\t  HXGR  Hüllkurven X Grenzen")]
        public virtual float HXGR_1_Xstart { get; set; }

        /// <summary>
        /// 2.2.9.2.3	  HXGR  Hüllkurven X Grenzen [1]
        /// </summary>
        [Category("ENVELOPE"),
         Description("2.2.9.2.3\t  HXGR  Hüllkurven X Grenzen")]
        public virtual float HXGR_1_Xend { get; set; }
    }
}
