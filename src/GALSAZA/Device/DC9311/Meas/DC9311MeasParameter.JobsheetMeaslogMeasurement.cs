/*
 * Holds one part of the DC9311 measurement parameter set as plain properties; each property
 * carries attributes giving a command template with {0}/{1} placeholders, a serialization section,
 * key and default text, and a display category and description. TOBA and MSKA are array views over
 * scalar properties: their getters build a new array from the scalars and their setters split an
 * incoming array back into them. The scalar parts have only display attributes, so their command
 * templates and serialization defaults are reached through the arrays. Properties read from the
 * measurement logger share Order 273 and the same flags, and differ in the type they hold and the
 * trailing ",1", ",2" or ",3" in their template.
 */
using MeldaTra.Parameters.Contracts;
using MeldaTra.Reflection.Attribute.Propertys;
using MeldaTra.Reflection.Contracts;
using GALSAZA.Device.DC9311.Parameter.DataTyps;
using GALSAZA.Device.DC9311.Parameter.Program;
using System.ComponentModel;

namespace GALSAZA.Device.DC9311.Meas
{
    public partial class DC9311MeasParameter : CBCPMeasParameterBase, IDC9311UnitModel
    {
        #region Parameter B
        /// <summary>
        /// 15.3 Flag, welche Kommunikationsausbaustufe im Gerät vorhanden ist (Optionskarte)
        /// </summary>
        [ABCRPropertyAttributeCommunication("FELD{0}", IsReadOnly = true, Order = 1, FirmwareSupportFrom = 201208)]
        [ABCRPropertyAttributeSerialize("FIELDBUS", "FELD", "0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.None)]
        [Category("FIELDBUS"), Description("15.3 Flag, welche Kommunikationsausbaustufe im Gerät vorhanden ist (Optionskarte)")]
        public virtual int FELD { get; set; }
        /// <summary>
        /// 31.1 TOBA Toleranzbänder
        /// </summary>
        [ABCRPropertyAttributeCommunication("TOBA{0} {1}", Order = 452)]
        [ABCRPropertyAttributeSerialize("GRAD", "TOBA", "0|0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.None)]
        [Category("GRAD"), Description("31.1 TOBA Toleranzbänder")]
        public virtual float[] TOBA
        {
            // Builds the array in the order X, Y, the same order the setter reads it back, so
            // reading TOBA and assigning the result back leaves both scalars unchanged.
            get
            {
                // A new array is made on every read, so writing into an element of the returned
                // array does not reach TOBA_X or TOBA_Y; the whole array has to be assigned back
                // through the setter.
                return new float[] { TOBA_X, TOBA_Y };
            }
            // Expects an array of at least two elements: a null array throws a
            // NullReferenceException and a one-element array throws an IndexOutOfRangeException,
            // while any elements past index 1 are ignored.
            set
            {
                // Index 0 maps to X; with the serialized default "0|0" both parts come out as 0.
                TOBA_X = value[0];
                // Read after X has already been assigned, so if this index is out of range TOBA_X
                // keeps its new value while TOBA_Y keeps its old one.
                TOBA_Y = value[1];
            }
        }
        /// <summary>
        /// First element of TOBA; it has no command or serialization attribute of its own, so its
        /// value is sent and stored as element 0 of the TOBA array.
        /// </summary>
        [Category("GRAD"), Description("TOBA Toleranzband, X-Wert")]
        public virtual float TOBA_X { get; set; }
        /// <summary>
        /// Second element of TOBA, taken from and written to index 1 of the array.
        /// </summary>
        [Category("GRAD"), Description("TOBA Toleranzband, Y-Wert")]
        public virtual float TOBA_Y { get; set; }
        /// <summary>
        /// Auftragsblatt: Bauteilebezeichnung
        /// </summary>
        [ABCRPropertyAttributeCommunication("AUBA{0}")]
        [ABCRPropertyAttributeSerialize("JOBSHEET", "AUBA", "")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.None)]
        [Category("JOBSHEET"), Description("Auftragsblatt: Bauteilebezeichnung")]
        public virtual string AUBA { get; set; }
        /// <summary>
        /// Auftragsblatt: Charge
        /// </summary>
        [ABCRPropertyAttributeCommunication("AUCH{0}")]
        [ABCRPropertyAttributeSerialize("JOBSHEET", "AUCH", "")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.None)]
        [Category("JOBSHEET"), Description("Auftragsblatt: Charge")]
        public virtual string AUCH { get; set; }
        /// <summary>
        /// Auftragsblatt: Auftragsnummer
        /// </summary>
        [ABCRPropertyAttributeCommunication("AUNR{0}")]
        [ABCRPropertyAttributeSerialize("JOBSHEET", "AUNR", "")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.None)]
        [Category("JOBSHEET"), Description("Auftragsblatt: Auftragsnummer")]
        public virtual string AUNR { get; set; }
        /// <summary>
        /// Auftragsblatt: Seriennummer 1
        /// </summary>
        [ABCRPropertyAttributeCommunication("AUS1{0}")]
        [ABCRPropertyAttributeSerialize("JOBSHEET", "AUS1", "")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.None)]
        [Category("JOBSHEET"), Description("Auftragsblatt: Seriennummer 1")]
        public virtual string AUS1 { get; set; }
        /// <summary>
        /// Auftragsblatt: Seriennummer 2
        /// </summary>
        [ABCRPropertyAttributeCommunication("AUS2{0}")]
        [ABCRPropertyAttributeSerialize("JOBSHEET", "AUS2", "")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.None)]
        [Category("JOBSHEET"), Description("Auftragsblatt: Seriennummer 2")]
        public virtual string AUS2 { get; set; }
        /// <summary>
        /// Auftragsblatt: Werker
        /// </summary>
        [ABCRPropertyAttributeCommunication("AUWE{0}")]
        [ABCRPropertyAttributeSerialize("JOBSHEET", "AUWE", "")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.None)]
        [Category("JOBSHEET"), Description("Auftragsblatt: Werker")]
        public virtual string AUWE { get; set; }
        #endregion

        #region Parameter D
        /// <summary>
        /// 42.4 DTFX X Trapezfenster Daten eines Datensatzes vom Messdatenlogger abfragen
        /// </summary>
        [ABCRPropertyAttributeCommunication("DTRF{0} {1},2", IsReadOnly = true, IsMeasResult = true, IsMeasloggerChannel = true, Order = 273)]
        [ABCRPropertyAttributeSerialize("MEASLOG", "DTRF_2", "0,0,0,0,0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Auto)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.None)]
        [Category("MEASLOG"), Description("42.4 DTFX X Trapezfenster Daten eines Datensatzes vom Messdatenlogger abfragen")]
        public virtual DC9311LOGDataDTRF DTRF_2 { get; set; }
        /// <summary>
        /// 42.4 DTFX X Trapezfenster Daten eines Datensatzes vom Messdatenlogger abfragen
        /// </summary>
        [ABCRPropertyAttributeCommunication("DTRF{0} {1},1", IsReadOnly = true, IsMeasResult = true, IsMeasloggerChannel = true, Order = 273)]
        [ABCRPropertyAttributeSerialize("MEASLOG", "DTRF_1", "0,0,0,0,0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Auto)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.None)]
        [Category("MEASLOG"), Description("42.4 DTFX X Trapezfenster Daten eines Datensatzes vom Messdatenlogger abfragen")]
        public virtual DC9311LOGDataDTRF DTRF_1 { get; set; }
        /// <summary>
        /// 42.7 DSCH  Schwellen Daten eines Datensatzes vom Messdatenlogger abfragen
        /// </summary>
        [ABCRPropertyAttributeCommunication("DSCH{0} {1},2", IsReadOnly = true, IsMeasResult = true, IsMeasloggerChannel = true, Order = 273)]
        [ABCRPropertyAttributeSerialize("MEASLOG", "DSCH_2", "0,0,0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Auto)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.None)]
        [Category("MEASLOG"), Description("42.7 DSCH  Schwellen Daten eines Datensatzes vom Messdatenlogger abfragen")]
        public virtual DC9311LOGDataDSCH DSCH_2 { get; set; }
        /// <summary>
        /// 42.7 DSCH  Schwellen Daten eines Datensatzes vom Messdatenlogger abfragen
        /// </summary>
        [ABCRPropertyAttributeCommunication("DSCH{0} {1},1", IsReadOnly = true, IsMeasResult = true, IsMeasloggerChannel = true, Order = 273)]
        [ABCRPropertyAttributeSerialize("MEASLOG", "DSCH_1", "0,0,0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Auto)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.None)]
        [Category("MEASLOG"), Description("42.7 DSCH  Schwellen Daten eines Datensatzes vom Messdatenlogger abfragen")]
        public virtual DC9311LOGDataDSCH DSCH_1 { get; set; }
        /// <summary>
        /// 42.3 DRFE Rechteckfenster Daten eines Datensatzes vom Messdatenlogger abfragen
        /// </summary>
        [ABCRPropertyAttributeCommunication("DRFE{0} {1},3", IsReadOnly = true, IsMeasResult = true, IsMeasloggerChannel = true, Order = 273)]
        [ABCRPropertyAttributeSerialize("MEASLOG", "DRFE_03", "0,0,0,0,0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Auto)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.None)]
        [Category("MEASLOG"), Description("42.3 DRFE Rechteckfenster Daten eines Datensatzes vom Messdatenlogger abfragen")]
        public virtual DC9311LOGDataDRFE DRFE_03 { get; set; }
        /// <summary>
        /// 42.3 DRFE Rechteckfenster Daten eines Datensatzes vom Messdatenlogger abfragen
        /// </summary>
        [ABCRPropertyAttributeCommunication("DRFE{0} {1},2", IsReadOnly = true, IsMeasResult = true, IsMeasloggerChannel = true, Order = 273)]
        [ABCRPropertyAttributeSerialize("MEASLOG", "DRFE_02", "0,0,0,0,0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Auto)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.None)]
        [Category("MEASLOG"), Description("42.3 DRFE Rechteckfenster Daten eines Datensatzes vom Messdatenlogger abfragen")]
        public virtual DC9311LOGDataDRFE DRFE_02 { get; set; }
        /// <summary>
        /// 42.3 DRFE Rechteckfenster Daten eines Datensatzes vom Messdatenlogger abfragen
        /// </summary>
        [ABCRPropertyAttributeCommunication("DRFE{0} {1},1", IsReadOnly = true, IsMeasResult = true, IsMeasloggerChannel = true, Order = 273)]
        [ABCRPropertyAttributeSerialize("MEASLOG", "DRFE_01", "0,0,0,0,0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Auto)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.None)]
        [Category("MEASLOG"), Description("42.3 DRFE Rechteckfenster Daten eines Datensatzes vom Messdatenlogger abfragen")]
        public virtual DC9311LOGDataDRFE DRFE_01 { get; set; }
        /// <summary>
        /// 42.6 DHUE Hüllkurven Daten eines Datensatzes vom Messdatenlogger abfragen
        /// </summary>
        [ABCRPropertyAttributeCommunication("DHUE{0} {1}", IsReadOnly = true, IsMeasResult = true, IsMeasloggerChannel = true, Order = 273)]
        [ABCRPropertyAttributeSerialize("MEASLOG", "DHUE_1", "0,0,0,0,0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Auto)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.None)]
        [Category("MEASLOG"), Description("42.6 DHUE Hüllkurven Daten eines Datensatzes vom Messdatenlogger abfragen")]
        public virtual DC9311LOGDataDHUE DHUE_1 { get; set; }
        #endregion

        #region Parameter M
        /// <summary>
        /// 43.2 Manuelle Skalierung Display
        /// </summary>
        [ABCRPropertyAttributeCommunication("MSKA{0} {1}")]
        [ABCRPropertyAttributeSerialize("MEASUREMENT", "MSKA", "0|10|0|10")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.None)]
        [Category("MEASUREMENT"), Description("43.2 Manuelle Skalierung Display")]
        public virtual float[] MSKA
        {
            // Packs the four scalars in the fixed order Xmin, Xmax, Ymin, Ymax, which must match
            // the setter and the four values of the default "0|10|0|10".
            get
            {
                // Returns a new array on each read, so changing one element of it has no effect
                // until the whole array is assigned back to MSKA.
                return new float[] { MSKA_Y1_Xmin, MSKA_Y1_Xmax, MSKA_Y1_Ymin, MSKA_Y1_Ymax };
            }
            // Needs at least four elements; null throws a NullReferenceException, fewer than four
            // throws an IndexOutOfRangeException once the missing index is read, and extra
            // elements are dropped.
            set
            {
                // Traced with the default "0|10|0|10": index 0 gives MSKA_Y1_Xmin = 0.
                MSKA_Y1_Xmin = value[0];
                // Index 1 gives MSKA_Y1_Xmax = 10 for the default; the setter does not check Xmin
                // against Xmax, so a reversed pair is stored as given.
                MSKA_Y1_Xmax = value[1];
                // Index 2 gives MSKA_Y1_Ymin = 0 for the default; with a three-element array the
                // first three scalars are already set when the next line throws.
                MSKA_Y1_Ymin = value[2];
                // Index 3 gives MSKA_Y1_Ymax = 10 for the default, which completes the round trip
                // with the getter.
                MSKA_Y1_Ymax = value[3];
            }
        }
        /// <summary>
        /// Element 0 of MSKA; like the other three parts it has only display attributes and reaches
        /// the device and serialization through the MSKA array.
        /// </summary>
        [Category("MEASUREMENT"), Description("MSKA Xmin Koordinate")]
        public virtual float MSKA_Y1_Xmin { get; set; }
        /// <summary>
        /// Element 1 of MSKA, read and written at index 1 by the array property.
        /// </summary>
        [Category("MEASUREMENT"), Description("MSKA Xmax Koordinate")]
        public virtual float MSKA_Y1_Xmax { get; set; }
        /// <summary>
        /// Element 2 of MSKA, read and written at index 2 by the array property.
        /// </summary>
        [Category("MEASUREMENT"), Description("MSKA Ymin Koordinate")]
        public virtual float MSKA_Y1_Ymin { get; set; }
        /// <summary>
        /// Element 3 of MSKA, the last value in the array and in the default "0|10|0|10".
        /// </summary>
        [Category("MEASUREMENT"), Description("MSKA Ymax Koordinate")]
        public virtual float MSKA_Y1_Ymax { get; set; }
        /// <summary>
        /// 43.1 Autoskalierung Display
        /// </summary>
        [ABCRPropertyAttributeCommunication("ASKA{0} {1}")]
        [ABCRPropertyAttributeSerialize("MEASUREMENT", "ASKA", "0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.None)]
        [Category("MEASUREMENT"), Description("43.1 Autoskalierung Display")]
        public virtual bool ASKA { get; set; }
        /// <summary>
        /// 17.09 BZUG Bezug
        /// </summary>
        [ABCRPropertyAttributeCommunication("BZUG{0} {1}", Order = 120)]
        [ABCRPropertyAttributeSerialize("MEASUREMENT", "BZUG", "0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.None)]
        [Category("MEASUREMENT"), Description("17.09 BZUG Bezug")]
        public virtual int BZUG { get; set; }
        /// <summary>
        /// 17.15 UPKT Umkehrpunkt
        /// </summary>
        [ABCRPropertyAttributeCommunication("UPKT{0} {1}")]
        [ABCRPropertyAttributeSerialize("MEASUREMENT", "UPKT", "0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.None)]
        [Category("MEASUREMENT"), Description("17.15 UPKT Umkehrpunkt")]
        public virtual int UPKT { get; set; }
        #endregion Parameter M
    }
}
