namespace GALSAZA.Device.DC9310.Parameter.Program
{
    using MeldaTra.Helpers;
    using MeldaTra.Parameters.Contracts;
    using MeldaTra.Parameters.Data;
    using MeldaTra.Persistence.Contracts;
    using MeldaTra.Reflection;
    using MeldaTra.Reflection.Attribute.Propertys;
    using MeldaTra.Reflection.Contracts;
    using GALSAZA.Device.DC9310.Device;
    using GALSAZA.Device.DC9310.Parameter.DataTyps;
    using System.ComponentModel;

    /// <summary>
    /// Program parameters of the DC9310 device.
    /// </summary>
    /// <seealso cref="MeldaTra.Parameters.Data.CBCPDataObject" />
    /// <seealso cref="IDC9310UnitModel" />
    public partial class D9310ParameterProgram : CBCPDataObject, IDC9310UnitModel, IBCPDeviceParameterPrograms, IBCRReflectionSupported
    {
        /// <summary>
        /// TRAY  Transmitterversorgung Y Kanal.
        /// </summary>
        [ABCRPropertyAttributeCommunication("TRAY{0}", IsTeachInRelevant = true, RuleRead = "PF:ComRuleCheckIsBlackbox", RuleWrite = "PF:ComRuleCheckIsBlackbox"
            , Order = 5)]
        [ABCRPropertyAttributeSerialize("CHANEL", "TRAY", "False")]
        [Category("CHANEL")]
        [Description("5.2\t  TRAY\tTransmitterversorgung Y Kanal")]
        public virtual bool TRAY { get; set; }

        /// <summary>
        /// BDEX Benutzerdefinierte Einheit X-Kanal.
        /// </summary>
        [ABCRPropertyAttributeCommunication("BDEX{0}", IsTeachInRelevant = true, Order = 1)]
        [ABCRPropertyAttributeSerialize("CHANEL", "BDEX", "aaaa", Order = 55)]
        [Category("CHANEL")]
        [Description("2.2.1.1.4\t BDEX Benutzerdefinierte Einheit X-Kanal")]
        public virtual string BDEX { get; set; }

        /// <summary>
        /// BDEY Benutzerdefinierte Einheit Y-Kanal.
        /// </summary>
        [ABCRPropertyAttributeCommunication("BDEY{0}", IsTeachInRelevant = true, Order = 1)]
        [ABCRPropertyAttributeSerialize("CHANEL", "BDEY", "bbbb", Order = 55)]
        [Category("CHANEL")]
        [Description("2.2.1.1.5\t BDEY Benutzerdefinierte Einheit Y-Kanal")]
        public virtual string BDEY { get; set; }

        /// <summary>
        /// EINY Einheit Y.
        /// </summary>
        [ABCRPropertyAttributeCommunication("EINY{0}", IsTeachInRelevant = true, Order = 2)]
        [ABCRPropertyAttributeSerialize("CHANEL", "EINY", "1")]
        [Category("CHANEL")]
        [Description("2.2.3.1.2\t EINY Einheit Y")]
        public virtual int EINY { get; set; }

        /// <summary>
        /// EINX Einheit X.
        /// </summary>
        [ABCRPropertyAttributeCommunication("EINX{0}", IsTeachInRelevant = true, Order = 2)]
        [ABCRPropertyAttributeSerialize("CHANEL", "EINX", "1")]
        [Category("CHANEL")]
        [Description("2.2.3.1.1\t EINX Einheit X")]
        public virtual int InputScaleX { get; set; }

        /// <summary>
        /// SKAY Skalenwerte Y.
        /// </summary>
        /// <value>
        /// The skay.
        /// </value>
        [ABCRPropertyAttributeCommunication("SKAY{0}", IsTeachInRelevant = true, Order = 29)]
        [ABCRPropertyAttributeSerialize("CHANEL", "SKAY", "0|10")]
        [Category("CHANEL")]
        [Description("2.2.3.1.14\t SKAY Skalenwerte Y")]
        public virtual float[] SKAY
        {
            // A new two-element array is built on every read, so writing into the returned array
            // leaves SKAY_U and SKAY_O unchanged; assign a whole array through the setter instead.
            get { return new[] { SKAY_U, SKAY_O }; }
            // Expects at least two elements: the lower scale value first, then the upper. A null
            // array or one with fewer than two elements throws, and any further elements are
            // ignored.
            set
            {
                // Index 0 is always the lower value and index 1 the upper, matching the order of
                // the saved default "0|10", which gives a lower value of 0 and an upper value of
                // 10.
                SKAY_U = value[0];
                SKAY_O = value[1];
            }
        }

        /// <summary>
        /// SKAY P1 Skalierung; Unterer Skalierwert.
        /// </summary>
        /// <value>
        /// The skay u.
        /// </value>
        [Category("CHANEL")]
        [Description("SKAY P1 Skalierung; Unterer Skalierwert")]
        public virtual float SKAY_U { get; set; }

        /// <summary>
        /// SKAY P2 Skalierung; Oberer Skalierwert.
        /// </summary>
        /// <value>
        /// The skay o.
        /// </value>
        [Category("CHANEL")]
        [Description("SKAY P2 Skalierung; Oberer Skalierwert")]
        public virtual float SKAY_O { get; set; }

        /// <summary>
        /// SKAX Skalenwerte X.
        /// </summary>
        [ABCRPropertyAttributeCommunication("SKAX{0}", IsTeachInRelevant = true, Order = 26)]
        [ABCRPropertyAttributeSerialize("CHANEL", "SKAX", "0|10")]
        [Category("CHANEL")]
        [Description("1.1.1.1.1\t SKAX Skalenwerte X")]
        public virtual float[] SKAX
        {
            // A new two-element array is built on every read, so writing into the returned array
            // leaves SKAX_U and SKAX_O unchanged; assign a whole array through the setter instead.
            get { return new[] { SKAX_U, SKAX_O }; }
            // Expects at least two elements: the lower scale value first, then the upper. A null
            // array or one with fewer than two elements throws, and any further elements are
            // ignored.
            set
            {
                // Index 0 is always the lower value and index 1 the upper, as in the saved default
                // "0|10".
                SKAX_U = value[0];
                SKAX_O = value[1];
            }
        }

        /// <summary>
        /// SKAX X P1 Skalierung; Unterer Skalierwert.
        /// </summary>
        /// <value>
        /// The skax u.
        /// </value>
        [Category("CHANEL")]
        [Description("SKAX X P1 Skalierung; Unterer Skalierwert")]
        public virtual float SKAX_U { get; set; }

        /// <summary>
        /// SKAX X P2 Skalierung; Oberer Skalierwert.
        /// </summary>
        /// <value>
        /// The skax o.
        /// </value>
        [Category("CHANEL")]
        [Description("SKAX X P2 Skalierung; Oberer Skalierwert")]
        public virtual float SKAX_O { get; set; }

        /// <summary>
        /// KALY Kalibrierwerte Y.
        /// </summary>
        [ABCRPropertyAttributeCommunication("KALY{0}", IsTeachInRelevant = true, Order = 28)]
        [ABCRPropertyAttributeSerialize("CHANEL", "KALY", "0|10")]
        [Category("CHANEL")]
        [Description("1.1.1.1.1\t KALY Kalibrierwerte Y")]
        public virtual float[] KALY
        {
            // A new two-element array is built on every read, so writing into the returned array
            // leaves KALY_U and KALY_O unchanged; assign a whole array through the setter instead.
            get { return new[] { KALY_U, KALY_O }; }
            // Expects at least two elements: the lower calibration value first, then the upper. A
            // null array or one with fewer than two elements throws, and any further elements are
            // ignored.
            set
            {
                // Index 0 is always the lower value and index 1 the upper, as in the saved default
                // "0|10".
                KALY_U = value[0];
                KALY_O = value[1];
            }
        }

        /// <summary>
        /// KALY P1 Kalibierung; Unterer Kalwert.
        /// </summary>
        /// <value>
        /// The kaly u.
        /// </value>
        [Category("CHANEL")]
        [Description("KALY P1 Kalibierung; Unterer Kalwert")]
        public virtual float KALY_U { get; set; }

        /// <summary>
        /// KALY P2 Kalibierung; Oberer Kalwert.
        /// </summary>
        /// <value>
        /// The kaly o.
        /// </value>
        [Category("CHANEL")]
        [Description("KALY Y P2 Kalibierung; Oberer Kalwert")]
        public virtual float KALY_O { get; set; }

        /// <summary>
        /// KALX Kalibrierwerte X.
        /// </summary>
        [ABCRPropertyAttributeCommunication("KALX{0}", IsTeachInRelevant = true, Order = 25)]
        [ABCRPropertyAttributeSerialize("CHANEL", "KALX", "0|10")]
        [Category("CHANEL")]
        [Description("2.2.3.1.15\t KALX Kalibrierwerte X")]
        public virtual float[] KALX
        {
            // A new two-element array is built on every read, so writing into the returned array
            // leaves KALX_U and KALX_O unchanged; assign a whole array through the setter instead.
            get { return new[] { KALX_U, KALX_O }; }
            // Expects at least two elements: the lower calibration value first, then the upper. A
            // null array or one with fewer than two elements throws, and any further elements are
            // ignored.
            set
            {
                // Index 0 is always the lower value and index 1 the upper, as in the saved default
                // "0|10".
                KALX_U = value[0];
                KALX_O = value[1];
            }
        }

        /// <summary>
        /// KALX P1 Kalibierung; Unterer Kalwert.
        /// </summary>
        /// <value>
        /// The kalx u.
        /// </value>
        [Category("CHANEL")]
        [Description("KALX P1 Kalibierung; Unterer Kalwert")]
        public virtual float KALX_U { get; set; }

        /// <summary>
        /// KALX P2 Kalibierung; Oberer Kalwert
        /// </summary>
        /// <value>
        /// The kalx o.
        /// </value>
        [Category("CHANEL")]
        [Description("KALX P2 Kalibierung; Oberer Kalwert")]
        public virtual float KALX_O { get; set; }

        /// <summary>
        /// PNAM Programmname.
        /// </summary>
        [ABCRPropertyAttributeCommunication("PNAM{0}")]
        [ABCRPropertyAttributeSerialize("COMMON", "PNAM", "---------")]
        [Category("COMMON")]
        [Description("2.2.1.1.2\t PNAM Programmname (aktuelles Messprogramm)")]
        public virtual string PNAM { get; set; }

        /// <summary>
        /// KRVA Allgemeine Messkurvendaten.
        /// </summary>
        [ABCRPropertyAttributeCommunication("KRVA{0}", IsReadOnly = true, Order = 60)]
        [ABCRPropertyAttributeSerialize("COMMON", "KRVA", "X,Y,0,0,0,0,0,0")]
        [Category("COMMON")]
        [Description("2.2.8.3.1\t KRVA Allgemeine Messkurvendaten")]
        public virtual DC9310KRVA KRVA
        {
            // Spreads one header into eight flat properties, so each field can be shown and edited
            // on its own under the COMMON category.
            set
            {
                KRVA_UnitX = value.KRVA_UnitX;
                KRVA_UnitY = value.KRVA_UnitY;
                KRVA_Mx = value.KRVA_Mx;
                KRVA_My = value.KRVA_My;
                KRVA_Kx = value.KRVA_Kx;
                // The sixth curve header field, Ky, is stored in EnvelopeScale rather than a KRVA_
                // named property, so anything reading or setting Ky through the flat properties
                // must use EnvelopeScale.
                EnvelopeScale = value.KRVA_Ky;
                // The value count and the max-count-reached flag are taken from the header here as
                // the seventh and eighth fields.
                KRVA_Count = value.KRVA_Count;
                KRVA_Overcount = value.KRVA_Overcount;
            }
            get
            {
                // A new header object is built on every read, so changing a field on the returned
                // object does not change this program; assign it back through the setter for that.
                var DC9310KRVA = new DC9310KRVA();
                DC9310KRVA.KRVA_UnitX = KRVA_UnitX;
                DC9310KRVA.KRVA_UnitY = KRVA_UnitY;
                DC9310KRVA.KRVA_Mx = KRVA_Mx;
                DC9310KRVA.KRVA_My = KRVA_My;
                DC9310KRVA.KRVA_Kx = KRVA_Kx;
                // Ky is read back from EnvelopeScale, mirroring the setter, so a change to
                // EnvelopeScale is what appears as Ky in the next header built here.
                DC9310KRVA.KRVA_Ky = EnvelopeScale;
                DC9310KRVA.KRVA_Count = KRVA_Count;
                DC9310KRVA.KRVA_Overcount = KRVA_Overcount;
                return DC9310KRVA;
            }
        }

        /// <summary>
        /// KRVA Einheit X, P1.
        /// </summary>
        /// <value>
        /// The x unit.
        /// </value>
        [Category("COMMON")]
        [Description("KRVA Einheit X, P1")]
        public virtual string KRVA_UnitX { get; set; }

        /// <summary>
        /// KRVA Einheit Y, P2.
        /// </summary>
        /// <value>
        /// The y unit.
        /// </value>
        [Category("COMMON")]
        [Description("KRVA Einheit Y, P2")]
        public virtual string KRVA_UnitY { get; set; }

        /// <summary>
        /// KRVA Mx, P3.
        /// </summary>
        [Category("COMMON")]
        [Description("KRVA Mx, P3")]
        public virtual float KRVA_Mx { get; set; }

        /// <summary>
        /// KRVA My, P4.
        /// </summary>
        [Category("COMMON")]
        [Description("KRVA My, P4")]
        public virtual float KRVA_My { get; set; }

        /// <summary>
        /// KRVA Kx, P5.
        /// </summary>
        [Category("COMMON")]
        [Description("KRVA Kx, P5")]
        public virtual float KRVA_Kx { get; set; }

        /// <summary>
        /// KRVA Ky, P6
        /// </summary>
        [Category("COMMON")]
        [Description("KRVA Ky, P6")]
        public virtual float EnvelopeScale { get; set; }

        /// <summary>
        /// KRVA Anzahl Werte, P7.
        /// </summary>
        [Category("COMMON")]
        [Description("KRVA Anzahl Werte, P7")]
        public virtual int KRVA_Count { get; set; }

        /// <summary>
        /// KRVA Max. Anzahl Werte erreicht, P8.
        /// </summary>
        [Category("COMMON")]
        [Description("KRVA Max. Anzahl Werte erreicht, P8")]
        public virtual int KRVA_Overcount { get; set; }

        /// <summary>
        /// CLIN Clinch Funktion ein- oder ausgeschaltet
        /// </summary>
        [ABCRPropertyAttributeCommunication("CLIN{0}", IsReadOnly = true, Order = 130)]
        [ABCRPropertyAttributeSerialize("ENVELOPE", "CLIN_1", "0")]
        [Category("ENVELOPE")]
        [Description("6.3\tCLIN  Clinch Funktion ein- oder ausgeschaltet")]
        public virtual int CLIN_1 { get; set; }

        /// <summary>
        /// AEFK Anzeigeauswahl im Fenster Einrichtmenü
        /// </summary>
        [ABCRPropertyAttributeCommunication("AEFK{0}", IsReadOnly = true, Order = 130)]
        [ABCRPropertyAttributeSerialize("ENVELOPE", "AEFK_1", "MESS")]
        [Category("ENVELOPE")]
        [Description("2.2.9.4.3\t AEFK  Anzeigeauswahl im Fenster Einrichtmenü")]
        public virtual string AEFK_1 { get; set; }

        /// <summary>
        /// AEFH  Hüllkurven Anzeige im Fenster Einrichtmenü ein-/ausschalten
        /// </summary>
        [ABCRPropertyAttributeCommunication("AEFH{0}", IsReadOnly = true, Order = 130)]
        [ABCRPropertyAttributeSerialize("ENVELOPE", "AEFH_1", "0")]
        [Category("ENVELOPE")]
        [Description("2.2.9.4.4\t  AEFH  Hüllkurven Anzeige im Fenster Einrichtmenü ein-/ausschalten")]
        public virtual int AEFH_1 { get; set; }

        /// <summary>
        /// RSTA   Status der Referenzkurve.
        /// </summary>
        [ABCRPropertyAttributeCommunication("RSTA{0}", IsReadOnly = true, Order = 130)]
        [ABCRPropertyAttributeSerialize("ENVELOPE", "RSTA_1", "0|0|0|0|0|0|0|0")]
        [Category("ENVELOPE")]
        [Description("2.2.9.3.5\t  RSTA   Status der Referenzkurve")]
        public virtual int[] RSTA_1 { get; set; }

        /// <summary>
        /// HEIN  Hüllkurve einrichten (neu / ändern).
        /// </summary>
        [ABCRPropertyAttributeCommunication("HEIN{0}", IsReadOnly = true, Order = 130)]
        [ABCRPropertyAttributeSerialize("ENVELOPE", "HEIN_1", "NEU")]
        [Category("ENVELOPE")]
        [Description("2.2.9.3.1\t  HEIN  Hüllkurve einrichten (neu / aendern)")]
        public virtual string HEIN_1 { get; set; }

        /// <summary>
        /// HCNT  Hüllkurven NIO Zähler.
        /// </summary>
        [ABCRPropertyAttributeCommunication("HCNT{0}", IsReadOnly = true, Order = 130)]
        [ABCRPropertyAttributeSerialize("ENVELOPE", "HCNT_1", "0")]
        [Category("ENVELOPE")]
        [Description("2.2.9.1.2\t HCNT  Hüllkurven NIO Zähler")]
        public virtual int HCNT_1 { get; set; }

        /// <summary>
        /// HSTX  Hüllkurven NIO Statistik
        /// </summary>
        [ABCRPropertyAttributeCommunication("HSTX{0}", IsReadOnly = true, Order = 130)]
        [ABCRPropertyAttributeSerialize("ENVELOPE", "HSTX_1", "0%")]
        [Category("ENVELOPE")]
        [Description("2.2.9.1.4\t  HSTX  Hüllkurven NIO Statistik")]
        public virtual string HSTX_1 { get; set; }

        /// <summary>
        /// AEHF  Fensteranzeige im Hüllkurven Einrichtmenü ein-/ausschalten
        /// </summary>
        [ABCRPropertyAttributeCommunication("AEHF{0}", IsReadOnly = true, Order = 130)]
        [ABCRPropertyAttributeSerialize("ENVELOPE", "AEHF_1", "0")]
        [Category("ENVELOPE")]
        [Description("2.2.9.4.2\t  AEHF  Fensteranzeige im Hüllkurven Einrichtmenü ein-/ausschalten")]
        public virtual int AEHF_1 { get; set; }

        /// <summary>
        /// TSTX  Trendgrenze erreicht NIO Statistik.
        /// </summary>
        [ABCRPropertyAttributeCommunication("TSTX{0}", IsReadOnly = true, Order = 130)]
        [ABCRPropertyAttributeSerialize("ENVELOPE", "TSTX_1", "0%")]
        [Category("ENVELOPE")]
        [Description("2.2.9.1.7\t TSTX  Trendgrenze erreicht NIO Statistik")]
        public virtual string TSTX_1 { get; set; }
    }
}
