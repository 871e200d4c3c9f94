/*
 * Holds the envelope, measurement and one security setting of the program object as public virtual
 * properties. Each property carries a serialize attribute with a section, key and default string,
 * and a System.ComponentModel Category and Description; most also carry a communication attribute
 * with a format string and an Order. Most properties pass straight through to a backing field with
 * no checks. The settings HXGR_1, SCAL, STSP and STSY have two views: a float array and separate
 * scalar properties. The array is built from the scalars and written back into them, so both views
 * share the same stored values. Some write rules name other properties here by string.
 */
using System.ComponentModel;
using MeldaTra.Reflection.Attribute.Propertys;
using MeldaTra.Parameters.Contracts;
using MeldaTra.Parameters.Data;


namespace GALSAZA.Device.DC9310.Parameter.Program
{
    public partial class D9310ParameterProgram: CBCPDataObject, IDC9310UnitModel
    {


          /// <summary>
        /// 1.1.1.1.1	  HKRV  Hüllkurve ein-/ausschalten 
        /// </summary>
        [ABCRPropertyAttributeCommunication("HKRV{0}", Order = 51)]
        [ABCRPropertyAttributeSerialize("ENVELOPE", "HKRV_1", "False")]
        [Category("ENVELOPE")]
        [Description("1.1.1.1.1\t  HKRV  Hüllkurve ein-/ausschalten")]
        public virtual bool HKRV_1
        {
            // No check is made on get or set. HXGR_1's write rule names this property as HKRV_1,
            // so renaming it means editing that rule string too.
            get { return hkrvEnabled; }
            set { hkrvEnabled = value; }
        }
        /// <summary>
        /// 2.2.9.3.2	  HEBE  Art der Bestätigung beim Einrichten der Hüllkurve (immer/einmal) 
        /// </summary>
        [ABCRPropertyAttributeCommunication("HEBE{0}", IsReadOnly = true, Order = 130)]
        [ABCRPropertyAttributeSerialize("ENVELOPE", "HEBE_1", "IMMER")]
        [Category("ENVELOPE")]
        [Description("2.2.9.3.2\t  HEBE  Art der Bestätigung beim Einrichten der Hüllkurve (immer/einmal)")]
        public virtual string HEBE_1
        {
            // IsReadOnly sits only on the communication attribute. The C# setter is public and
            // accepts any string, including null, with no check against the stored default
            // "IMMER".
            get { return hebeConfirmMode; }
            set { hebeConfirmMode = value; }
        }
        /// <summary>
        /// 2.2.9.3.3	  HARE   Anzahl der Referenzkurven beim Einrichten der Hüllkurve 
        /// </summary>
        [ABCRPropertyAttributeCommunication("HARE{0}", IsReadOnly = true, Order = 130)]
        [ABCRPropertyAttributeSerialize("ENVELOPE", "HARE_1", "10")]
        [Category("ENVELOPE")]
        [Description("2.2.9.3.3\t  HARE   Anzahl der Referenzkurven beim Einrichten der Hüllkurve")]
        public virtual int HARE_1
        {
            // Any int is accepted, including zero or negative values, with no range check against
            // the serialized default of 10.
            get { return hareReferenceCount; }
            set { hareReferenceCount = value; }
        }
        /// <summary>
        /// 2.2.9.4.1	  AEHK  Anzeigeauswahl im Hüllkurven Einrichtmenü 
        /// </summary>
        [ABCRPropertyAttributeCommunication("AEHK{0}", IsReadOnly = true, Order = 130)]
        [ABCRPropertyAttributeSerialize("ENVELOPE", "AEHK_1", "MESS")]
        [Category("ENVELOPE")]
        [Description("2.2.9.4.1\t  AEHK  Anzeigeauswahl im Hüllkurven Einrichtmenü")]
        public virtual string AEHK_1
        {
            // HEBE_1, HARE_1, AEHK_1 and TCNT_1 all carry Order = 130, so Order alone does not
            // rank them against each other.
            get { return aehkDisplayChoice; }
            set { aehkDisplayChoice = value; }
        }
        /// <summary>
        /// 2.2.9.1.3	 TCNT  Trendgrenze verletzt NIO Zähler 
        /// </summary>
        [ABCRPropertyAttributeCommunication("TCNT{0}", IsReadOnly = true, Order = 130)]
        [ABCRPropertyAttributeSerialize("ENVELOPE", "TCNT_1", "0")]
        [Category("ENVELOPE")]
        [Description("2.2.9.1.3\t TCNT  Trendgrenze verletzt NIO Zähler")]
        public virtual int TCNT_1
        {
            // This is a plain int counter property with a serialized default of "0". Nothing here
            // increments or resets it.
            get { return tcnt1; }
            set { tcnt1 = value; }
        }
        /// <summary>
        /// 2.2.9.3.4	  RANZ   Anzahl der Referenzkurvenpunkte 
        /// </summary>
        [ABCRPropertyAttributeCommunication("RANZ{0}", Order = 80)]
        [ABCRPropertyAttributeSerialize("ENVELOPE", "RANZ_1", "0")]
        [Category("ENVELOPE")]
        [Description("2.2.9.3.4\t  RANZ   Anzahl der Referenzkurvenpunkte")]
        public virtual int MeasuringRange
        {
            // The property is named MeasuringRange, but its serialize key is RANZ_1 and its format
            // string is RANZ{0}. A search by the property name will not show that link.
            get { return measuringRange; }
            set { measuringRange = value; }
        }
        /// <summary>
        /// 2.2.9.2.3	  HXGR  Hüllkurven X Grenzen 
        /// </summary>
        [ABCRPropertyAttributeCommunication("HXGR{0}", Order = 126, RuleWrite = "PB:StatusActive IN (True)|PB:HKRV_1 IN (True)")]
        [ABCRPropertyAttributeSerialize("ENVELOPE", "HXGR_1", "0|0|0|0")]
        [Category("ENVELOPE")]
        [Description("2.2.9.2.3\t  HXGR  Hüllkurven X Grenzen")]
        public virtual float[] HXGR_1
        {
            // Each read builds a new four-element array from the virtual scalar properties, not
            // from the fields. A subclass override of one scalar therefore shows up here, and
            // editing the returned array changes nothing stored.
            get
            {
                return new float[]{
                    HXGR_1_Xstart,HXGR_1_Xend,HXGR_1_XMinimum,HXGR_1_XMaximum
                };
            }
            // The setter needs at least four elements: index 0 is start, 1 is end, 2 is minimum
            // and 3 is maximum. Extra elements are ignored, and a null array throws.
            set
            {
                // The four assignments run in order with no rollback. A two-element array sets
                // Xstart and Xend, then throws at value[2], leaving XMinimum and XMaximum
                // unchanged.
                HXGR_1_Xstart = value[0];
                HXGR_1_Xend = value[1];
                HXGR_1_XMinimum = value[2];
                HXGR_1_XMaximum = value[3];
            }
        } 
        /// <summary>
        /// The four scalars carry only Category and Description, with no communication or serialize
        /// attribute. They map to HXGR_1 in the same order as its default "0|0|0|0".
        /// </summary>
        [Category("ENVELOPE")]
        [Description("2.2.9.2.3\t  HXGR  Hüllkurven X Grenzen")]
        public virtual float HXGR_1_Xstart
        {
            // Nothing here keeps start below end or inside the minimum and maximum. Any float,
            // including NaN, is stored.
            get { return hxgrXStart; }
            set { hxgrXStart = value; }
        }
        [Category("ENVELOPE")]
        [Description("2.2.9.2.3\t  HXGR  Hüllkurven X Grenzen")]
        public virtual float HXGR_1_Xend
        {
            get { return hxgrXEnd; }
            set { hxgrXEnd = value; }
        }
        [Category("ENVELOPE")]
        [Description("2.2.9.2.3\t  HXGR  Hüllkurven X Grenzen")]
        public virtual float HXGR_1_XMinimum
        {
            get { return hxgrXMinimum; }
            set { hxgrXMinimum = value; }
        }
        [Category("ENVELOPE")]
        [Description("2.2.9.2.3\t  HXGR  Hüllkurven X Grenzen")]
        public virtual float HXGR_1_XMaximum
        {
            get { return hxgrXMaximum; }
            set { hxgrXMaximum = value; }
        }
        /// <summary>
        /// 2.2.9.2.2	  HDEY  Hüllkurven Delta Y Wert 
        /// </summary>
        [ABCRPropertyAttributeCommunication("HDEY{0}", Order = 127)]
        [ABCRPropertyAttributeSerialize("ENVELOPE", "HDEY_1", "0")]
        [Category("ENVELOPE")]
        [Description("2.2.9.2.2\t  HDEY  Hüllkurven Delta Y Wert")]
        public virtual float HDEY_1
        {
            // This is a plain float with a serialized default of "0", and it has no relation to
            // the HXGR_1 values in this code.
            get { return hdeyDeltaY; }
            set { hdeyDeltaY = value; }
        }
        /// <summary>
        /// 1.1.1.1.1	  HSTA Hüllkurve vorhanden oder nicht 
        /// </summary>
        [ABCRPropertyAttributeCommunication("HSTA{0}", IsReadOnly = true, Order = 52)]
        [ABCRPropertyAttributeSerialize("ENVELOPE", "HSTA_1", "False")]
        [Category("ENVELOPE")]
        [Description("1.1.1.1.1\t  HSTA Hüllkurve vorhanden oder nicht")]
        public virtual bool StatusActive
        {
            // The property is named StatusActive, but its serialize key is HSTA_1 and its
            // communication attribute is marked IsReadOnly. HXGR_1's write rule refers to it by
            // the name StatusActive, so that string must change with any rename.
            get { return hstaPresent; }
            set { hstaPresent = value; }
        }
        /// <summary>
        /// 2.2.1.1.7	 SCAL Manuelle Skalierung der Messkurve 
        /// </summary>
        [ABCRPropertyAttributeCommunication("SCAL{0}", Order = 140, RuleWrite = "PB:AUSC IN (False)")]
        [ABCRPropertyAttributeSerialize("MEASUREMENT", "SCAL", "0|10|0|10")]
        [Category("MEASUREMENT")]
        [Description("2.2.1.1.7\t SCAL Manuelle Skalierung der Messkurve")]
        public virtual float[] SCAL
        {
            // The values are packed the same way as HXGR_1, in the order Xmin, Xmax, Ymin, Ymax.
            // With the default "0|10|0|10", that gives Xmin 0, Xmax 10, Ymin 0 and Ymax 10.
            get
            {
                return new float[]{
                    MSKA_Y1_Xmin,MSKA_Y1_Xmax,MSKA_Y1_Ymin,MSKA_Y1_Ymax
                };
            }
            // The write rule names AUSC. Like HXGR_1, this setter needs four elements and leaves
            // the later scalars unchanged if a shorter array throws partway.
            set
            {
                MSKA_Y1_Xmin = value[0];
                MSKA_Y1_Xmax = value[1];
                MSKA_Y1_Ymin = value[2];
                MSKA_Y1_Ymax = value[3];
            }
        } 
        /// <summary>
        /// The four MSKA_Y1 scalars carry no communication or serialize attribute of their own.
        /// Their values enter the SCAL array through its getter.
        /// </summary>
        [Category("MEASUREMENT")]
        [Description("MSKA Xmin Koordinate")]
        public virtual float MSKA_Y1_Xmin
        {
            get { return mskaY1Xmin; }
            set { mskaY1Xmin = value; }
        }
        [Category("MEASUREMENT")]
        [Description("MSKA Xmax Koordinate")]
        public virtual float MSKA_Y1_Xmax
        {
            get { return mskaY1Xmax; }
            set { mskaY1Xmax = value; }
        }
        [Category("MEASUREMENT")]
        [Description("MSKA Ymin Koordinate")]
        public virtual float MSKA_Y1_Ymin
        {
            get { return mskaY1Ymin; }
            set { mskaY1Ymin = value; }
        }
        [Category("MEASUREMENT")]
        [Description("MSKA Ymax Koordinate")]
        public virtual float MSKA_Y1_Ymax
        {
            get { return mskaY1Ymax; }
            set { mskaY1Ymax = value; }
        }
        /// <summary>
        /// IsRelevant has a serialize attribute but no communication attribute, and an empty
        /// Description. Its value lives in the field isSetC, whose name differs from the property.
        /// </summary>
        [ABCRPropertyAttributeSerialize("MEASUREMENT", "IsRelevant", "False")]
        [Category("MEASUREMENT")]
        [Description("")]
        public virtual bool IsRelevant
        {
            get { return isSetC; }
            set { isSetC = value; }
        }
        /// <summary>
        /// 1.1.1.1.1	AUSC Autoskalierung einschalten / ausschalten 
        /// </summary>
        [ABCRPropertyAttributeCommunication("AUSC{0}", Order = 138)]
        [ABCRPropertyAttributeSerialize("MEASUREMENT", "AUSC", "False")]
        [Category("MEASUREMENT")]
        [Description("1.1.1.1.1\tAUSC Autoskalierung einschalten / ausschalten")]
        public virtual bool AUSC
        {
            // SCAL's write rule names this property, so a rename must also update that rule
            // string.
            get { return autoScaleEnabled; }
            set { autoScaleEnabled = value; }
        }
        /// <summary>
        /// 2.2.5.1.2	 RAST Abtastraster 
        /// </summary>
        [ABCRPropertyAttributeCommunication("RAST{0}", Order = 46)]
        [ABCRPropertyAttributeSerialize("MEASUREMENT", "RAST", "0.1")]
        [Category("MEASUREMENT")]
        [Description("2.2.5.1.2\t RAST Abtastraster")]
        public virtual float RAST
        {
            // The sampling step defaults to "0.1". Zero or negative values are stored without any
            // check.
            get { return sampleRaster; }
            set { sampleRaster = value; }
        }
        /// <summary>
        /// 2.2.5.1.3	 BZUG Bezug 
        /// </summary>
        [ABCRPropertyAttributeCommunication("BZUG{0}", Order = 135)]
        [ABCRPropertyAttributeSerialize("MEASUREMENT", "BZUG", "ABS")]
        [Category("MEASUREMENT")]
        [Description("2.2.5.1.3\t BZUG Bezug")]
        public virtual string ReferenceSetting
        {
            // The property is named ReferenceSetting, but its key is BZUG with default "ABS". Any
            // string, null included, is accepted as is.
            get { return referenceMode; }
            set { referenceMode = value; }
        }
        /// <summary>
        /// 2.2.5.1.4	 TRGP Triggerpunkt 
        /// </summary>
        [ABCRPropertyAttributeCommunication("TRGP{0}", Order = 136)]
        [ABCRPropertyAttributeSerialize("MEASUREMENT", "TRGP", "0")]
        [Category("MEASUREMENT")]
        [Description("2.2.5.1.4\t TRGP Triggerpunkt")]
        public virtual float TRGP
        {
            // This is a plain float with a serialized default of "0" and no range check.
            get { return trgp; }
            set { trgp = value; }
        }
        /// <summary>
        /// 1.1.1.1.1	 UKPT Umkehrpunkt 
        /// </summary>
        [ABCRPropertyAttributeCommunication("UKPT{0}", Order = 137)]
        [ABCRPropertyAttributeSerialize("MEASUREMENT", "UKPT", "XMAX")]
        [Category("MEASUREMENT")]
        [Description("1.1.1.1.1\t UKPT Umkehrpunkt")]
        public virtual string ReturnPointMode
        {
            // The property is named ReturnPointMode, but its key is UKPT with default "XMAX". The
            // string is not checked against any set of allowed values.
            get { return returnPointMode; }
            set { returnPointMode = value; }
        }
        /// <summary>
        /// 2.2.5.1.8	  STAR SPS Tara Funktion 
        /// </summary>
        [ABCRPropertyAttributeCommunication("STAR{0}", Order = 13, RuleRead = "PF:ComRuleCheckIsNotPiezo", RuleWrite = "PF:ComRuleCheckIsNotPiezo")]
        [ABCRPropertyAttributeSerialize("MEASUREMENT", "STAR", "X+Y")]
        [Category("MEASUREMENT")]
        [Description("2.2.5.1.8\t  STAR SPS Tara Funktion")]
        public virtual string STAR
        {
            // RuleRead and RuleWrite hold the same rule string. Its Order of 13 is the lowest in
            // this file apart from MFRE_MESS1 at 1.
            get { return tareCommand; }
            set { tareCommand = value; }
        }
        /// <summary>
        /// 1.1.1.1.1	 STMD Startmode 
        /// </summary>
        [ABCRPropertyAttributeCommunication("STMD{0}", Order = 131)]
        [ABCRPropertyAttributeSerialize("MEASUREMENT", "STMD", "EXTERN")]
        [Category("MEASUREMENT")]
        [Description("1.1.1.1.1\t STMD Startmode")]
        public virtual string ControlMode
        {
            // The property is named ControlMode, but its key is STMD with default "EXTERN". The
            // property name and the field startModeValue use different terms for the same value.
            get { return startModeValue; }
            set { startModeValue = value; }
        }
        /// <summary>
        /// 2.2.5.1.1	 MFKT Messfunktion 
        /// </summary>
        [ABCRPropertyAttributeCommunication("MFKT{0}", Order = 45)]
        [ABCRPropertyAttributeSerialize("MEASUREMENT", "MFKT", "Y=F(X)")]
        [Category("MEASUREMENT")]
        [Description("2.2.5.1.1\t MFKT Messfunktion")]
        public virtual string MeasureFunction
        {
            // The property is named MeasureFunction, but its key is MFKT with default "Y=F(X)".
            // Its Order of 45 places it just before RAST at 46.
            get { return measureFunction; }
            set { measureFunction = value; }
        }
        /// <summary>
        /// 2.2.5.1.7 STSP Start/Stop intern Kanal X 
        /// </summary>
        [ABCRPropertyAttributeCommunication("STSP{0}", Order = 132)]
        [ABCRPropertyAttributeSerialize("MEASUREMENT", "STSP", "0|0")]
        [Category("MEASUREMENT")]
        [Description("2.2.5.1.7 STSP Start/Stop intern Kanal X")]
        public virtual float[] STSP
        {
            // Each read builds a new two-element array from STSP_START and STSP_STOP, so changes
            // made to the array do not reach the stored values.
            get
            {
                return new float[]{
                    STSP_START,STSP_STOP
                };
            }
            // The setter reads index 0 as start and index 1 as stop. An array with fewer than two
            // elements throws, and extra elements are ignored; the saved default holds both.
            set
            {
                // A one-element array sets STSP_START before the read of index 1 throws, so
                // STSP_STOP keeps its old value.
                STSP_START = value[0];
                STSP_STOP = value[1];
            }
        } 
        [Category("MEASUREMENT")]
        [Description("Startwert Kanal X")]
        public virtual float STSP_START
        {
            // Nothing here checks that start comes before stop, so start may be larger than stop.
            get { return stspStart; }
            set { stspStart = value; }
        }
        [Category("MEASUREMENT")]
        [Description("Stoppwert Kanal X")]
        public virtual float STSP_STOP
        {
            get { return stspStop; }
            set { stspStop = value; }
        }
        /// <summary>
        /// 2.2.5.1.7 STSY Start/Stop intern Kanal Y 
        /// </summary>
        [ABCRPropertyAttributeCommunication("STSY{0}", Order = 133)]
        [ABCRPropertyAttributeSerialize("MEASUREMENT", "STSY", "0|0")]
        [Category("MEASUREMENT")]
        [Description("2.2.5.1.7 STSY Start/Stop intern Kanal Y")]
        public virtual float[] STSY
        {
            // Each read builds a new two-element array from the virtual Y scalars, as STSP does
            // for X.
            get
            {
                return new float[]{
                    STSY_START,STSY_STOP
                };
            }
            // Same layout as STSP: index 0 is start and index 1 is stop, at least two elements are
            // required.
            set
            {
                // A one-element array sets STSY_START before the index-1 read throws, leaving
                // STSY_STOP unchanged.
                STSY_START = value[0];
                STSY_STOP = value[1];
            }
        } 
        [Category("MEASUREMENT")]
        [Description("Startwert Kanal Y")]
        public virtual float STSY_START
        {
            get { return stsyStart; }
            set { stsyStart = value; }
        }
        [Category("MEASUREMENT")]
        [Description("Stoppwert Kanal Y")]
        public virtual float STSY_STOP
        {
            get { return stsyStop; }
            set { stsyStop = value; }
        }
        /// <summary>
        /// 4.1.1	MRED Befehl
        /// </summary>
        [ABCRPropertyAttributeCommunication("MRED{0}")]
        [ABCRPropertyAttributeSerialize("MEASUREMENT", "MRED", "1")]
        [Category("MEASUREMENT")]
        [Description("4.1.1\tMRED Befehl")]
        public virtual int MRED
        {
            // Unlike every other communication attribute in this file, this one sets no Order. Its
            // serialized default is "1".
            get { return mred; }
            set { mred = value; }
        }
    
        /// <summary>
        /// 2.2.2.1.1	 MFRE Messmenüs 
        /// </summary>
        [ABCRPropertyAttributeCommunication("MFRE{0} MESS1", Order = 1)]
        [ABCRPropertyAttributeSerialize("SECURITY", "MFRE_MESS1", "True")]
        [Category("SECURITY")]
        [Description("2.2.2.1.1\t MFRE Messmenüs")]
        public virtual bool MFRE_MESS1
        {
            // The format string puts the placeholder before the fixed suffix MESS1. This is the
            // only property in the SECURITY section here, with default True and Order 1.
            get { return mfreMess1; }
            set { mfreMess1 = value; }
        }
    }
} //end of root namespace
