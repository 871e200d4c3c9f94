/*
 * Declares the part of the DC9307 measurement parameter set that covers an envelope exit-value
 * result, a fieldbus option flag, one tolerance band and the job-sheet data (NIO shift counters,
 * free-text order fields, shift names, the shift number and one piece counter). Every member
 * except TOBA is a plain virtual auto-property whose behaviour comes from its attributes: a
 * command template with a {0} placeholder and sometimes a fixed index after it, a serialize
 * section with key and default text, an acquisition depth, a channel relation, and a category and
 * description. TOBA holds no state of its own and only packs and unpacks the three float
 * properties TOBA_X, TOBA_Y1 and TOBA_Y2. The order X, Y1, Y2 is the same in both accessors and
 * matches the three fields of its serialize default "0|0|0", so a value read from TOBA and written
 * back lands on the same properties.
 */
using MeldaTra.Parameters.Contracts;
using MeldaTra.Reflection.Attribute.Propertys;
using MeldaTra.Reflection.Contracts;
using GALSAZA.Device.DC9307.Parameter.DataTyps;
using GALSAZA.Device.DC9307.Parameter.Program;


namespace GALSAZA.Device.DC9307.Meas
{
    public partial class DC9307MeasParameter : CBCPMeasParameterBase, IDC9307UnitModel
    {
        #region HKAU 

        /// <summary>
        /// HüllKurven-AUstrittswerte
        /// </summary>
        [ABCRPropertyAttributeCommunication("HKAU{0} {1},2", IsReadOnly = true, IsMeasResult = true, Order = 280,
            RuleRead = "PB:HKST_2 IN (True)")]
        [ABCRPropertyAttributeSerialize("ENVELOPE", "HKAU_2", "0,0,0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Recipe)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.ManyCHsOwn, "PI:HKKN_2 IN (1)", "PI:HKKN_2 IN (2)")]
        [System.ComponentModel.Category("ENVELOPE")]
        [System.ComponentModel.Description("29.11 HKAU 02 Kurvenaustrittswerte einer Hüllkurve abfragen")]
        public virtual DC9307IndexXYValues HKAU_2 { get; set; }
        #endregion HKAU

        #region FELD, Bus-Schnittstelle

        /// <summary>
        /// 15.3 FELD   Flag, welche Kommunikationsausbaustufe im Gerät vorhanden ist (Optionskarte)
        /// </summary>
        [ABCRPropertyAttributeCommunication("FELD{0}", IsReadOnly = true, FirmwareSupportFrom = 201208)]
        [ABCRPropertyAttributeSerialize("FIELDBUS", "FELD", "0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.OnlyOneCH)]
        [System.ComponentModel.Category("FIELDBUS")]
        [System.ComponentModel.Description("15.3 Flag, welche Kommunikationsausbaustufe im Gerät vorhanden ist (Optionskarte)")]
        public virtual int FELD { get; set; }

        #endregion FELD, Bus-Schnittstelle 

        #region Grenzen

        /// <summary>
        /// 31.1 TOBA   Toleranzbänder
        /// </summary>
        [ABCRPropertyAttributeCommunication("TOBA{0} {1}", Order = 452)]
        [ABCRPropertyAttributeSerialize("GRAD", "TOBA", "0|0|0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.OnlyOneCH)]
        [System.ComponentModel.Category("GRAD")]
        [System.ComponentModel.Description("31.1 TOBA Toleranzbänder")]
        public virtual float[] TOBA
        {
            // Each read builds a new three-element array from the current values, so it is a copy.
            // Writing into it, as in TOBA[0] = 5f, leaves TOBA_X unchanged; assign a whole array
            // to TOBA to change the band. The array is read through the virtual properties, so an
            // override of TOBA_X, TOBA_Y1 or TOBA_Y2 is what ends up in it.
            get => new float[] { TOBA_X, TOBA_Y1, TOBA_Y2 };
            // Only indices 0 to 2 are read, and any further elements are ignored. A null value
            // throws before anything is assigned. A shorter array throws only after the earlier
            // elements are stored: with length 2, TOBA_X and TOBA_Y1 change and the access to
            // value[2] throws, so the band is left half updated. Callers must therefore pass at
            // least three elements.
            set
            {
                // Index 0 is the X value and is stored first, so it survives a later index
                // failure.
                TOBA_X = value[0];
                // Index 1 is the Y1 value. It is written through the virtual property, so an
                // override of TOBA_Y1 sees it before TOBA_Y2 is set.
                TOBA_Y1 = value[1];
                // Index 2 is the Y2 value and is the last step, so when it succeeds all three
                // values of the band are in place.
                TOBA_Y2 = value[2];
            }
        }



        /// <summary>
        /// 31.1 TOBA   Toleranzbänder/X
        /// </summary>
        /// <value>The toba x.</value>
        [System.ComponentModel.Category("GRAD")]
        [System.ComponentModel.Description("TOBA Toleranzband, X-Wert")]
        public virtual float TOBA_X { get; set; }


        /// <summary>
        /// 31.1 TOBA   Toleranzbänder/Y1
        /// </summary>
        /// <value>The toba y1.</value>
        [System.ComponentModel.Category("GRAD")]
        [System.ComponentModel.Description("TOBA Toleranzband, Y1-Wert")]
        public virtual float TOBA_Y1 { get; set; }


        /// <summary>
        /// 31.1 TOBA   Toleranzbänder/Y2
        /// </summary>
        /// <value>The toba y2.</value>
        [System.ComponentModel.Category("GRAD")]
        [System.ComponentModel.Description("TOBA Toleranzband, Y2-Wert")]
        public virtual float TOBA_Y2 { get; set; }
        #endregion Grenzen

        #region JOBSHEET Auftragsblatt

        /// <summary>
        /// Gets or sets the anio_2.
        /// </summary>
        /// <value>The anio_2.</value>

        [ABCRPropertyAttributeCommunication("ANIO{0} 2", IsReadOnly = true)]
        [ABCRPropertyAttributeSerialize("JOBSHEET", "ANIO_2", "0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.OnlyOneCH)]
        [System.ComponentModel.Category("JOBSHEET")]
        [System.ComponentModel.Description("Auftragsblatt: NIO Schichtzähler 2")]
        public virtual uint ANIO_2 { get; set; }

        /// <summary>
        /// Gets or sets the anio_3.
        /// </summary>
        /// <value>The anio_3.</value>

        [ABCRPropertyAttributeCommunication("ANIO{0} 3", IsReadOnly = true)]
        [ABCRPropertyAttributeSerialize("JOBSHEET", "ANIO_3", "0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.OnlyOneCH)]
        [System.ComponentModel.Category("JOBSHEET")]
        [System.ComponentModel.Description("Auftragsblatt: NIO Schichtzähler 3")]
        public virtual uint ANIO_3 { get; set; }

        /// <summary>
        /// Gets or sets the anio_4.
        /// </summary>
        /// <value>The anio_4.</value>

        [ABCRPropertyAttributeCommunication("ANIO{0} 4", IsReadOnly = true)]
        [ABCRPropertyAttributeSerialize("JOBSHEET", "ANIO_4", "0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.OnlyOneCH)]
        [System.ComponentModel.Category("JOBSHEET")]
        [System.ComponentModel.Description("Auftragsblatt: NIO Schichtzähler 4")]
        public virtual uint ANIO_4 { get; set; }

        /// <summary>
        /// Gets or sets the anio_5.
        /// </summary>
        /// <value>The anio_5.</value>

        [ABCRPropertyAttributeCommunication("ANIO{0} 5", IsReadOnly = true)]
        [ABCRPropertyAttributeSerialize("JOBSHEET", "ANIO_5", "0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.OnlyOneCH)]
        [System.ComponentModel.Category("JOBSHEET")]
        [System.ComponentModel.Description("Auftragsblatt: NIO Schichtzähler 5")]
        public virtual uint ANIO_5 { get; set; }

        /// <summary>
        /// Gets or sets the anio_6.
        /// </summary>
        /// <value>The anio_6.</value>

        [ABCRPropertyAttributeCommunication("ANIO{0} 6", IsReadOnly = true)]
        [ABCRPropertyAttributeSerialize("JOBSHEET", "ANIO_6", "0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.OnlyOneCH)]
        [System.ComponentModel.Category("JOBSHEET")]
        [System.ComponentModel.Description("Auftragsblatt: NIO Schichtzähler 6")]
        public virtual uint ANIO_6 { get; set; }

        /// <summary>
        /// Gets or sets the anio_1.
        /// </summary>
        /// <value>The anio_1.</value>

        [ABCRPropertyAttributeCommunication("ANIO{0} 1", IsReadOnly = true)]
        [ABCRPropertyAttributeSerialize("JOBSHEET", "ANIO_1", "0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.OnlyOneCH)]
        [System.ComponentModel.Category("JOBSHEET")]
        [System.ComponentModel.Description("Auftragsblatt: NIO Schichtzähler 1")]
        public virtual uint ANIO_1 { get; set; }

        /// <summary>
        /// Job-sheet component designation as free text, with an empty serialize default. Unlike
        /// the ANIO counters it has no IsReadOnly flag, and its template has only the {0}
        /// placeholder and no fixed index after it. The same pattern holds for AUCH, AUNR, AUS1,
        /// AUS2 and AUWE below.
        /// </summary>
        [ABCRPropertyAttributeCommunication("AUBA{0}")]
        [ABCRPropertyAttributeSerialize("JOBSHEET", "AUBA", "")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.OnlyOneCH)]
        [System.ComponentModel.Category("JOBSHEET")]
        [System.ComponentModel.Description("Auftragsblatt: Bauteilebezeichnung")]
        public virtual string AUBA { get; set; }

        /// <summary>
        /// Job-sheet batch text, with an empty default. It has the same single-placeholder
        /// template, writable flag and OnlyOneCH channel relation as AUBA, so a change to how one
        /// of these text fields is exchanged likely applies to the whole group.
        /// </summary>
        [ABCRPropertyAttributeCommunication("AUCH{0}")]
        [ABCRPropertyAttributeSerialize("JOBSHEET", "AUCH", "")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.OnlyOneCH)]
        [System.ComponentModel.Category("JOBSHEET")]
        [System.ComponentModel.Description("Auftragsblatt: Charge")]
        public virtual string AUCH { get; set; }

        /// <summary>
        /// Job-sheet order number, kept as a string with an empty default. It is not numeric, so
        /// leading zeros or letters in the text are kept as given.
        /// </summary>
        [ABCRPropertyAttributeCommunication("AUNR{0}")]
        [ABCRPropertyAttributeSerialize("JOBSHEET", "AUNR", "")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.OnlyOneCH)]
        [System.ComponentModel.Category("JOBSHEET")]
        [System.ComponentModel.Description("Auftragsblatt: Auftragsnummer")]
        public virtual string AUNR { get; set; }

        /// <summary>
        /// First job-sheet serial number. It is a separate command from AUS2 (AUS1 against AUS2),
        /// not one command with an index suffix like SINA or ANIO.
        /// </summary>
        [ABCRPropertyAttributeCommunication("AUS1{0}")]
        [ABCRPropertyAttributeSerialize("JOBSHEET", "AUS1", "")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.OnlyOneCH)]
        [System.ComponentModel.Category("JOBSHEET")]
        [System.ComponentModel.Description("Auftragsblatt: Seriennummer 1")]
        public virtual string AUS1 { get; set; }

        /// <summary>
        /// Second job-sheet serial number. It sits under its own serialize key AUS2 in section
        /// JOBSHEET with an empty default, independent of AUS1.
        /// </summary>
        [ABCRPropertyAttributeCommunication("AUS2{0}")]
        [ABCRPropertyAttributeSerialize("JOBSHEET", "AUS2", "")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.OnlyOneCH)]
        [System.ComponentModel.Category("JOBSHEET")]
        [System.ComponentModel.Description("Auftragsblatt: Seriennummer 2")]
        public virtual string AUS2 { get; set; }

        /// <summary>
        /// Job-sheet worker field as free text with an empty default. It is the last of the six
        /// unindexed writable text fields in this region.
        /// </summary>
        [ABCRPropertyAttributeCommunication("AUWE{0}")]
        [ABCRPropertyAttributeSerialize("JOBSHEET", "AUWE", "")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.OnlyOneCH)]
        [System.ComponentModel.Category("JOBSHEET")]
        [System.ComponentModel.Description("Auftragsblatt: Werker")]
        public virtual string AUWE { get; set; }

        /// <summary>
        /// Gets or sets the sina_2.
        /// </summary>
        /// <value>The sina_2.</value>

        [ABCRPropertyAttributeCommunication("SINA{0} 2")]
        [ABCRPropertyAttributeSerialize("JOBSHEET", "SINA_2", "")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.OnlyOneCH)]
        [System.ComponentModel.Category("JOBSHEET")]
        [System.ComponentModel.Description("Auftragsblatt: Schichtname 2")]
        public virtual string SINA_2 { get; set; }

        /// <summary>
        /// Gets or sets the sina_3.
        /// </summary>
        /// <value>The sina_3.</value>

        [ABCRPropertyAttributeCommunication("SINA{0} 3")]
        [ABCRPropertyAttributeSerialize("JOBSHEET", "SINA_3", "")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.OnlyOneCH)]
        [System.ComponentModel.Category("JOBSHEET")]
        [System.ComponentModel.Description("Auftragsblatt: Schichtname 3")]
        public virtual string SINA_3 { get; set; }

        /// <summary>
        /// Gets or sets the sina_4.
        /// </summary>
        /// <value>The sina_4.</value>

        [ABCRPropertyAttributeCommunication("SINA{0} 4")]
        [ABCRPropertyAttributeSerialize("JOBSHEET", "SINA_4", "")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.OnlyOneCH)]
        [System.ComponentModel.Category("JOBSHEET")]
        [System.ComponentModel.Description("Auftragsblatt: Schichtname 4")]
        public virtual string SINA_4 { get; set; }

        /// <summary>
        /// Gets or sets the sina_5.
        /// </summary>
        /// <value>The sina_5.</value>

        [ABCRPropertyAttributeCommunication("SINA{0} 5")]
        [ABCRPropertyAttributeSerialize("JOBSHEET", "SINA_5", "")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.OnlyOneCH)]
        [System.ComponentModel.Category("JOBSHEET")]
        [System.ComponentModel.Description("Auftragsblatt: Schichtname 5")]
        public virtual string SINA_5 { get; set; }

        /// <summary>
        /// Gets or sets the sina_6.
        /// </summary>
        /// <value>The sina_6.</value>

        [ABCRPropertyAttributeCommunication("SINA{0} 6")]
        [ABCRPropertyAttributeSerialize("JOBSHEET", "SINA_6", "")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.OnlyOneCH)]
        [System.ComponentModel.Category("JOBSHEET")]
        [System.ComponentModel.Description("Auftragsblatt: Schichtname 6")]
        public virtual string SINA_6 { get; set; }

        /// <summary>
        /// Shift number as a signed int. Its serialize default is "1", where the other numeric
        /// job-sheet defaults here are "0", so a missing stored value gives shift 1 and not 0. The
        /// shift-indexed members (SINA_1 to SINA_6, ANIO_1 to ANIO_6) put indices 1 to 6 after the
        /// placeholder in their templates. Nothing in this part links SINR to them or checks its
        /// range.
        /// </summary>
        [ABCRPropertyAttributeCommunication("SINR{0}")]
        [ABCRPropertyAttributeSerialize("JOBSHEET", "SINR", "1")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.OnlyOneCH)]
        [System.ComponentModel.Category("JOBSHEET")]
        [System.ComponentModel.Description("Auftragsblatt: Schichtnummer")]
        public virtual int SINR { get; set; }

        /// <summary>
        /// Gets or sets the sina_1.
        /// </summary>
        /// <value>The sina_1.</value>

        [ABCRPropertyAttributeCommunication("SINA{0} 1")]
        [ABCRPropertyAttributeSerialize("JOBSHEET", "SINA_1", "")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.OnlyOneCH)]
        [System.ComponentModel.Category("JOBSHEET")]
        [System.ComponentModel.Description("Auftragsblatt: Schichtname 1")]
        public virtual string SINA_1 { get; set; }

        /// <summary>
        /// Read-only piece counter for shift index 6, stored as uint with default "0". Its template
        /// fixes the index 6 after the placeholder, as the ANIO counters do. It is the only SIST
        /// member declared in this part, so any other shift indices of this counter are not
        /// declared here.
        /// </summary>
        [ABCRPropertyAttributeCommunication("SIST{0} 6", IsReadOnly = true)]
        [ABCRPropertyAttributeSerialize("JOBSHEET", "SIST_6", "0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.OnlyOneCH)]
        [System.ComponentModel.Category("JOBSHEET")]
        [System.ComponentModel.Description("Auftragsblatt: Stück Schichtzähler 6")]
        public virtual uint SIST_6 { get; set; }

        #endregion JOBSHEET
    }
}
