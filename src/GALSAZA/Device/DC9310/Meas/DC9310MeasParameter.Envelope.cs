/*
 * Declares the envelope, tolerance, scaling, trend and window settings of the DC9310 measurement
 * parameter as virtual properties. Most carry attributes that give a command template with a {0}
 * placeholder, a serialize section, key and default text, an acquisition depth and an Order value.
 * Several templates also carry read-rule strings that refer to HSTA_1, HKRV_1, TREN_1 or FTYP_01.
 * SCAL and FGRZ_01 have no storage of their own: each packs four float properties into an array on
 * read and unpacks an array into them on write, so the array view and the single values cannot
 * drift apart.
 */
using MeldaTra.Reflection.Attribute.Propertys;
using MeldaTra.Reflection.Contracts;
using MeldaTra.Parameters.Contracts;
using System.ComponentModel;

namespace GALSAZA.Device.DC9310.Meas
{
    public partial class DC9310MeasParameter : CBCPMeasParameterBase
    {
        #region ENVELOPE

        #region Envelope X Min

        /// <summary>
        /// 2.2.9.2.3	HXGR	Hüllkurven X Grenzen
        /// </summary>
        [Category("ENVELOPE")]
        [Description("2.2.9.2.3	  HXGR  Hüllkurven X Grenzen")]
        public virtual float HXGR_1_XMinimum { get; set; }

        /// <summary>
        /// 2.2.9.2.3	HXGR	Hüllkurven X Grenzen
        /// </summary>
        [Category("ENVELOPE")]
        [Description("2.2.9.2.3	  HXGR  Hüllkurven X Grenzen")]
        public virtual float HXGR_1_XMaximum { get; set; }

        #endregion

        #region EnvelopeData          

        /// <summary>
        /// 2.2.9.3.4	RANZ     Anzahl der Referenzkurvenpunkte
        /// </summary>
        [ABCRPropertyAttributeCommunication("RANZ{0}", Order = 80, RuleRead = "PB:HSTA_1 IN (True)|PB:HKRV_1 IN (True)")]
        [ABCRPropertyAttributeSerialize("ENVELOPE", "RANZ_1", "0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Parameter)]
        [ABCRPropertyAttributeMeasDataYChannelRelation]
        [Category("ENVELOPE")]
        [Description("2.2.9.3.4	  RANZ   Anzahl der Referenzkurvenpunkte")]
        public virtual int RANZ_1 { get; set; }

        /// <summary>
        /// 2.2.9.2.2	HDEY	Hüllkurven Delta Y Wert
        /// </summary>
        [ABCRPropertyAttributeCommunication("HDEY{0}", Order = 127, RuleRead = "PB:HSTA_1 IN (True)|PB:HKRV_1 IN (True)")]
        [ABCRPropertyAttributeSerialize("ENVELOPE", "HDEY_1", "0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Parameter)]
        [ABCRPropertyAttributeMeasDataYChannelRelation]
        [Category("ENVELOPE")]
        [Description("2.2.9.2.2	  HDEY  Hüllkurven Delta Y Wert")]
        public virtual float HDEY_1 { get; set; }

        /// <summary>
        /// 1.1.1.1.1	HSTA	Hüllkurve vorhanden oder nicht
        /// </summary>
        [ABCRPropertyAttributeCommunication("HSTA{0}", IsReadOnly = true, Order = 52)]
        [ABCRPropertyAttributeSerialize("ENVELOPE", "HSTA_1", "False")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth]
        [ABCRPropertyAttributeMeasDataYChannelRelation]
        [Category("ENVELOPE")]
        [Description("1.1.1.1.1	  HSTA Hüllkurve vorhanden oder nicht")]
        public virtual bool HSTA_1 { get; set; }

        #endregion

        #endregion

        #region GRAD
        /// <summary>
        /// Tolerance in Y direction
        /// </summary>
        [ABCRPropertyAttributeCommunication("TOLY{0}", IsReadOnly = true, IsMeasResult = true, Order = 452)]
        [ABCRPropertyAttributeSerialize("GRAD", "TOLY", "0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth]
        [ABCRPropertyAttributeMeasDataYChannelRelation]
        [Category("GRAD")]
        [Description("6.1.3.1.2	TOLY Breite Toleranzband Y-Richtung")]
        public virtual int TOLY { get; set; }

        /// <summary>
        /// Tolerance in X direction
        /// </summary>
        [ABCRPropertyAttributeCommunication("TOLX{0}", IsReadOnly = true, IsMeasResult = true, Order = 452)]
        [ABCRPropertyAttributeSerialize("GRAD", "TOLX", "0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth]
        [ABCRPropertyAttributeMeasDataYChannelRelation]
        [Category("GRAD")]
        [Description("6.1.3.1.1	 TOLX Breite Toleranzband X-Richtung")]
        public virtual int TOLX { get; set; }
        #endregion

        #region MEASUREMENT

        /// <summary>
        /// Sets the scale for the displayed curve
        /// </summary>
        [ABCRPropertyAttributeCommunication("SCAL{0}", Order = 140)]
        [ABCRPropertyAttributeSerialize("MEASUREMENT", "SCAL", "0|10|0|10")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth]
        [ABCRPropertyAttributeMeasDataYChannelRelation]
        [Category("MEASUREMENT")]
        [Description("2.2.1.1.7	 SCAL Manuelle Skalierung der Messkurve")]
        public virtual float[] SCAL
        {
            // A fresh four-element array is built on every read, in the order Xmin, Xmax, Ymin,
            // Ymax. Writing into the returned array therefore changes nothing; assign a whole new
            // array to SCAL instead.
            get { return new float[] { this.MSKA_Y1_Xmin, this.MSKA_Y1_Xmax, this.MSKA_Y1_Ymin, this.MSKA_Y1_Ymax }; }
            // The setter only reads indexes 0 to 3, so any elements past the fourth are ignored. A
            // shorter array throws IndexOutOfRangeException and a null array throws
            // NullReferenceException.
            set
            {
                // Slot 0 feeds MSKA_Y1_Xmin. If the default "0|10|0|10" is read in order, this
                // gives Xmin 0, Xmax 10, Ymin 0 and Ymax 10.
                this.MSKA_Y1_Xmin = value[0];
                // Slot 1 feeds MSKA_Y1_Xmax and must keep this position to match the getter's
                // order.
                this.MSKA_Y1_Xmax = value[1];
                // Slot 2 feeds MSKA_Y1_Ymin. Swapping it with slot 3 would invert the Y range on
                // every round trip.
                this.MSKA_Y1_Ymin = value[2];
                // Slot 3 feeds MSKA_Y1_Ymax. This is the last value consumed, so it is where a
                // short array fails, after the first values have already been written.
                this.MSKA_Y1_Ymax = value[3];
            }
        }

        /// <summary>
        /// This property has no communication or serialize attribute of its own. Its value travels
        /// with SCAL as element 0, so a change here shows up in the next SCAL read.
        /// </summary>
        [Category("MEASUREMENT")]
        [Description("MSKA Xmin Koordinate")]
        public virtual float MSKA_Y1_Xmin { get; set; }

        /// <summary>
        /// Holds element 1 of SCAL and, like the other MSKA values, has no attribute of its own
        /// beyond category and description.
        /// </summary>
        [Category("MEASUREMENT")]
        [Description("MSKA Xmax Koordinate")]
        public virtual float MSKA_Y1_Xmax { get; set; }

        /// <summary>
        /// Holds element 2 of SCAL. Setting it alone does not touch the other three scale values.
        /// </summary>
        [Category("MEASUREMENT")]
        [Description("MSKA Ymin Koordinate")]
        public virtual float MSKA_Y1_Ymin { get; set; }

        /// <summary>
        /// Holds element 3 of SCAL, the last slot the SCAL setter writes.
        /// </summary>
        [Category("MEASUREMENT")]
        [Description("MSKA Ymax Koordinate")]
        public virtual float MSKA_Y1_Ymax { get; set; }

        /// <summary>
        /// Autoscaling on/off.
        /// </summary>
        [ABCRPropertyAttributeCommunication("AUSC{0}", Order = 138)]
        [ABCRPropertyAttributeSerialize("MEASUREMENT", "AUSC", "False")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth]
        [ABCRPropertyAttributeMeasDataYChannelRelation]
        [Category("MEASUREMENT")]
        [Description("1.1.1.1.1	AUSC Autoskalierung einschalten / ausschalten")]
        public virtual bool AUSC { get; set; }

        /// <summary>
        /// Sets the turning point
        /// </summary>
        [ABCRPropertyAttributeCommunication("UKPT{0}", Order = 137)]
        [ABCRPropertyAttributeSerialize("MEASUREMENT", "UKPT", "XMAX")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth]
        [ABCRPropertyAttributeMeasDataYChannelRelation]
        [Category("MEASUREMENT")]
        [Description("1.1.1.1.1	 UKPT Umkehrpunkt")]
        public virtual string UKPT { get; set; }

        /// <summary>
        /// Sets the measurement function
        /// </summary>
        [ABCRPropertyAttributeCommunication("MFKT{0}", Order = 45)]
        [ABCRPropertyAttributeSerialize("MEASUREMENT", "MFKT", "Y=F(X)")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth]
        [ABCRPropertyAttributeMeasDataYChannelRelation]
        [Category("MEASUREMENT")]
        [Description("2.2.5.1.1	 MFKT Messfunktion")]
        public virtual string MeasureFunction { get; set; }
        #endregion

        #region TREND

        /// <summary>
        /// This template is read-only and flagged as a measurement result with acquisition depth
        /// Data, unlike TGEW_1 and TDEY_1, which use depth Parameter. Its read rule joins
        /// conditions on HSTA_1, HKRV_1 and TREN_1 with "|", and TGRZ and TCNT below share the same
        /// rule and Order value 130. The default is "0", but the value is kept as a string.
        /// </summary>
        [ABCRPropertyAttributeCommunication("TSTX{0}", IsReadOnly = true, IsMeasResult = true, Order = 130, RuleRead = "PB:HSTA_1 IN (True)|PB:HKRV_1 IN (True)|PI:TREN_1 NOT IN (0)")]
        [ABCRPropertyAttributeSerialize("TREND", "TSTX_1", "0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Data)]
        [ABCRPropertyAttributeMeasDataYChannelRelation]
        [Category("TREND")]
        [Description("2.2.9.1.7	 TSTX  Trendgrenze erreicht NIO Statistik")]
        public virtual string TSTX_1 { get; set; }

        /// <summary>
        /// 2.2.9.1.6	 TGRZ  Trendgrenze erreicht
        /// </summary>
        [ABCRPropertyAttributeCommunication("TGRZ{0}", IsReadOnly = true, IsMeasResult = true, Order = 130, RuleRead = "PB:HSTA_1 IN (True)|PB:HKRV_1 IN (True)|PI:TREN_1 NOT IN (0)")]
        [ABCRPropertyAttributeSerialize("TREND", "TGRZ_1", "0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Data)]
        [ABCRPropertyAttributeMeasDataYChannelRelation]
        [Category("TREND")]
        [Description("2.2.9.1.6	  TGRZ  Trendgrenze erreicht")]
        public virtual int[] TriggerStates { get; set; }

        /// <summary>
        /// 2.2.9.1.3	 TCNT  Trendgrenze verletzt NIO Zähler
        /// </summary>
        [ABCRPropertyAttributeCommunication("TCNT{0}", IsReadOnly = true, IsMeasResult = true, Order = 130, RuleRead = "PB:HSTA_1 IN (True)|PB:HKRV_1 IN (True)|PI:TREN_1 NOT IN (0)")]
        [ABCRPropertyAttributeSerialize("TREND", "TCNT_1", "0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Data)]
        [ABCRPropertyAttributeMeasDataYChannelRelation]
        [Category("TREND")]
        [Description("2.2.9.1.3	 TCNT  Trendgrenze verletzt NIO Zähler")]
        public virtual int TCNT_1 { get; set; }

        /// <summary>
        /// 1.1.1.1.1	  TGEW  Trend Gewichtung
        /// </summary>
        [ABCRPropertyAttributeCommunication("TGEW{0}", Order = 50, RuleRead = "PB:HSTA_1 IN (True)|PB:HKRV_1 IN (True)|PI:TREN_1 NOT IN (0)")]
        [ABCRPropertyAttributeSerialize("TREND", "TGEW_1", "1")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Parameter)]
        [ABCRPropertyAttributeMeasDataYChannelRelation]
        [Category("TREND")]
        [Description("1.1.1.1.1	  TGEW  Trend Gewichtung")]
        public virtual int TGEW_1 { get; set; }

        /// <summary>
        /// 2.2.9.2.5	  TDEY  Trend Delta Y Wert
        /// </summary>
        [ABCRPropertyAttributeCommunication("TDEY{0}", Order = 128, RuleRead = "PB:HSTA_1 IN (True)|PB:HKRV_1 IN (True)|PI:TREN_1 NOT IN (0)")]
        [ABCRPropertyAttributeSerialize("TREND", "TDEY_1", "0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Parameter)]
        [ABCRPropertyAttributeMeasDataYChannelRelation]
        [Category("TREND")]
        [Description("2.2.9.2.5	  TDEY  Trend Delta Y Wert")]
        public virtual float TDEY_1 { get; set; }
        #endregion


        #region WINDOW

        /// <summary>
        /// The window number is written literally after the {0} placeholder, giving "FTYP{0} 3" for
        /// window 3. The three FTYP properties are declared in the order 3, 1, 2 but share Order
        /// 231, so their source order does not express a sequence by Order value. All three default
        /// to "AUS".
        /// </summary>
        [ABCRPropertyAttributeCommunication("FTYP{0} 3", Order = 231)]
        [ABCRPropertyAttributeSerialize("WINDOW", "FTYP_03", "AUS")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Data)]
        [ABCRPropertyAttributeMeasDataYChannelRelation]
        [Category("WINDOW")]
        [Description("2.2.6.1.1	 FTYP Fenstertyp")]
        public virtual string FTYP_03 { get; set; }

        /// <summary>
        /// This is window 1's type. FGRZ_01's read rule tests FTYP_01 against AUS, so this value is
        /// the one that FGRZ_01's read condition depends on.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FTYP{0} 1", Order = 231)]
        [ABCRPropertyAttributeSerialize("WINDOW", "FTYP_01", "AUS")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Data)]
        [ABCRPropertyAttributeMeasDataYChannelRelation]
        [Category("WINDOW")]
        [Description("2.2.6.1.1	 FTYP Fenstertyp")]
        public virtual string FTYP_01 { get; set; }

        /// <summary>
        /// This is window 2's type, with the same template pattern and default as windows 1 and 3;
        /// only the literal suffix and the serialize key differ.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FTYP{0} 2", Order = 231)]
        [ABCRPropertyAttributeSerialize("WINDOW", "FTYP_02", "AUS")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Data)]
        [ABCRPropertyAttributeMeasDataYChannelRelation]
        [Category("WINDOW")]
        [Description("2.2.6.1.1	 FTYP Fenstertyp")]
        public virtual string FTYP_02 { get; set; }

        /// <summary>
        /// 1.1.1.1.1	 FGRZ Fenstergrenzen
        /// </summary>
        [ABCRPropertyAttributeCommunication("FGRZ{0} 1", Order = 232, RuleRead ="PW:FTYP_01 NOT IN (AUS)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FGRZ_01", "0|1|0|1")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Parameter)]
        [ABCRPropertyAttributeMeasDataYChannelRelation]
        [Category("WINDOW")]
        [Description("1.1.1.1.1	 FGRZ Fenstergrenzen")]
        public virtual float[] FGRZ_01
        {
            // As with SCAL, each read allocates a new array built from the four window-limit
            // properties in the order Xmin, Xmax, Ymin, Ymax. The default "0|1|0|1" has four
            // fields in that same order.
            get { return new float[] { this.FGRZ_01_Xmin, this.FGRZ_01_Xmax , this.FGRZ_01_Ymin, this.FGRZ_01_Ymax}; }
            // The setter writes index 0 to 3 in order and does no length or null check. An array
            // with fewer than four values throws after the earlier limits have already been
            // stored, leaving a partial update.
            set
            {
                // Slot 0 becomes FGRZ_01_Xmin, which has no communication attribute and reaches
                // the device only through this array.
                this.FGRZ_01_Xmin = value[0];
                // Slot 1 becomes FGRZ_01_Xmax. Nothing here checks that it is at least Xmin, so a
                // reversed pair is stored as given.
                this.FGRZ_01_Xmax = value[1];
                // Slot 2 becomes FGRZ_01_Ymin. Like X, the Y pair is stored without any ordering
                // check.
                this.FGRZ_01_Ymin = value[2];
                // Slot 3 is the final limit written. The getter reads it back as the fourth
                // element, so the two accessors stay symmetric.
                this.FGRZ_01_Ymax = value[3];
            }
        }

        /// <summary>
        /// FGRZ 1 Fenstergrenzen; Xmin
        /// </summary>
        [Category("WINDOW")]
        [Description("FGRZ 1 Fenstergrenzen; Xmin")]
        public virtual float FGRZ_01_Xmin { get; set; }

        /// <summary>
        /// FGRZ 1 Fenstergrenzen; Xmax
        /// </summary>
        [Category("WINDOW")]
        [Description("FGRZ 1 Fenstergrenzen; Xmax")]
        public virtual float FGRZ_01_Xmax { get; set; }

        /// <summary>
        /// FGRZ 1 Fenstergrenzen; Ymin
        /// </summary>
        [Category("WINDOW")]
        [Description("FGRZ 1 Fenstergrenzen; Ymin")]
        public virtual float FGRZ_01_Ymin { get; set; }

        #endregion

    }
}
