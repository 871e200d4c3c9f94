/*
 * Declares device parameters as virtual properties, each tied by attributes to a communication
 * command template, a serialization section, key and default text, and a description and category.
 * Most are plain auto-properties. The switch points (SCHA, SwitchPointsB) and the window limits
 * (FGRZ_01, FGRZ_02) are composite properties over flat backing properties. Their getters build a
 * new object or array from the flat values, and their setters split an incoming value back into
 * them. Several communication attributes carry read and write rule strings; the FGRZ and FTRE
 * entries name the matching FTYP property and its AUS value.
 */
using MeldaTra.Parameters.Data;
using MeldaTra.Reflection.Attribute.Propertys;
using GALSAZA.Device.DC9310.Device;
using GALSAZA.Device.DC9310.Parameter.DataTyps;
using System.ComponentModel;
using System.Globalization;

namespace GALSAZA.Device.DC9310.Parameter.Program
{
    public partial class D9310ParameterProgram : CBCPDataObject, IDC9310UnitModel
    {
        /// <summary>
        /// 2.2.2.1.1	 MFRE Messmenüs
        /// </summary>
        [ABCRPropertyAttributeCommunication("MFRE{0} MESS2", Order = 1)]
        [ABCRPropertyAttributeSerialize("SECURITY", "MFRE_MESS2", "True")]
        [Description("2.2.2.1.1	 MFRE Messmenüs")]
        [Category("SECURITY")]
        public virtual bool MFRE_MESS2 { get; set; }

        /// <summary>
        /// 2.2.2.1.1	 MFRE Messmenüs
        /// </summary>         
        [ABCRPropertyAttributeCommunication("MFRE{0} MESS3", Order = 1)]
        [ABCRPropertyAttributeSerialize("SECURITY", "MFRE_MESS3", "True")]
        [Description("2.2.2.1.1	 MFRE Messmenüs")]
        [Category("SECURITY")]
        public virtual bool MFRE_MESS3 { get; set; }

        /// <summary>
        /// 2.2.2.1.1	 MFRE Messmenüs
        /// </summary>
        [ABCRPropertyAttributeCommunication("MFRE{0} MESS4", Order = 1)]
        [ABCRPropertyAttributeSerialize("SECURITY", "MFRE_MESS4", "True")]
        [Description("2.2.2.1.1	 MFRE Messmenüs")]
        [Category("SECURITY")]
        public virtual bool MFRE_MESS4 { get; set; }

        /// <summary>
        /// 2.2.2.1.1	 MFRE Messmenüs
        /// </summary>                 
        [ABCRPropertyAttributeCommunication("MFRE{0} MESS5", Order = 1)]
        [ABCRPropertyAttributeSerialize("SECURITY", "MFRE_MESS5", "True")]
        [Description("2.2.2.1.1	 MFRE Messmenüs")]
        [Category("SECURITY")]
        public virtual bool MFRE_MESS5 { get; set; }

        /// <summary>
        /// 2.2.2.1.1	 MFRE Messmenüs
        /// </summary>
        [ABCRPropertyAttributeCommunication("MFRE{0} MESS6", Order = 1)]
        [ABCRPropertyAttributeSerialize("SECURITY", "MFRE_MESS6", "True")]
        [Description("2.2.2.1.1	 MFRE Messmenüs")]
        [Category("SECURITY")]
        public virtual bool MFRE_MESS6 { get; set; }






        /// <summary>
        /// 2.2.4.1.7	 STWY Referenzwert für Sensortest Kanal Y
        /// </summary>
        [Description("2.2.4.1.7	 STWY Referenzwert für Sensortest Kanal Y")]
        [ABCRPropertyAttributeCommunication("STWY{0}", Order = 10, IsTeachInRelevant = true, RuleRead = "PF:ComRuleCheckIsNotPiezo", RuleWrite = "PF:ComRuleCheckIsNotPiezo")]
        [ABCRPropertyAttributeSerialize("SENSORTEST", "STWY", "0")]
        [Category("SENSORTEST")]
        public virtual float STWY { get; set; }

        /// <summary>
        /// 2.2.4.1.6	 STWX Referenzwert für Sensortest Kanal X
        /// </summary>
        [ABCRPropertyAttributeCommunication("STWX{0}", Order = 10, IsTeachInRelevant = true)]
        [ABCRPropertyAttributeSerialize("SENSORTEST", "STWX", "0")]
        [Description("2.2.4.1.6	 STWX Referenzwert für Sensortest Kanal X")]
        [Category("SENSORTEST")]
        public virtual float STWX { get; set; }

        /// <summary>
        /// 2.2.4.1.4	 STTY Toleranz Sensortest Y
        /// </summary>
        [Description("2.2.4.1.4	 STTY Toleranz Sensortest Y")]
        [ABCRPropertyAttributeCommunication("STTY{0}", Order = 11, RuleRead = "PF:ComRuleCheckIsNotPiezo", RuleWrite = "PF:ComRuleCheckIsNotPiezo")]
        [ABCRPropertyAttributeSerialize("SENSORTEST", "STTY", "0")]
        [Category("SENSORTEST")]
        public virtual float STTY { get; set; }

        /// <summary>
        /// 2.2.4.1.3	 STTX Toleranz Sensortest X
        /// </summary>
        [ABCRPropertyAttributeCommunication("STTX{0}")]
        [ABCRPropertyAttributeSerialize("SENSORTEST", "STTX", "0")]
        [Description("2.2.4.1.3	 STTX Toleranz Sensortest X")]
        [Category("SENSORTEST")]
        public virtual float STTX { get; set; }






        /// <summary>
        /// 2.2.6.2.1	 SCHA Schaltpunkt 1
        /// </summary>
        [Description("2.2.6.2.1	 SCHA Schaltpunkt 1")]
        [ABCRPropertyAttributeCommunication("SCHA{0}", Order = 453)]
        [ABCRPropertyAttributeSerialize("SWITCHPOINTS", "SCHA", "Y, 1.000 N  ,ABS")]
        [Category("SWITCHPOINTS")]
        public virtual DC9310SwitchPoints SCHA
        {
            // Builds a fresh DC9310SwitchPoints on every read, holding only a Persistable string
            // made from the three SCHA_ backing properties. Changing the returned object leaves
            // those properties as they were, so an edited switch point takes effect only when it
            // is assigned back through the setter.
            get
            {
                DC9310SwitchPoints point = new DC9310SwitchPoints();
                // Joins channel, value and reference with commas, formatting the float with the
                // invariant culture so the decimal separator is always a point. For example,
                // channel "Y", value 1.5 and reference "ABS" give "Y,1.5,ABS". A null channel or
                // reference becomes an empty segment, as in ",1.5,".
                point.Persistable = $"{this.SCHA_Chanel},{this.SCHA_Value.ToString(NumberFormatInfo.InvariantInfo)},{this.SCHA_Reference}";

                // The caller gets a new instance each time, so two reads never return the same
                // object.
                return point;
            }
            // Copies Chanel, SwitchValue and Reference one by one into the backing properties. A
            // null value throws a NullReferenceException before any of them is changed.
            set
            {
                SCHA_Chanel = value.Chanel;
                SCHA_Value = value.SwitchValue;
                SCHA_Reference = value.Reference;
            }
        }

        /// <summary>
        /// Channel part of switch point A. It has no communication or serialize attribute of its
        /// own and is read and written through SCHA.
        /// </summary>
        [Description("SCHA Kanalnummer")]
        [Category("SWITCHPOINTS")]
        public virtual string SCHA_Chanel{ get; set; }

        /// <summary>
        /// Numeric part of switch point A, rendered with the invariant culture when SCHA builds its
        /// Persistable string.
        /// </summary>
        [Description("SCHA Schaltpunktwert")]
        [Category("SWITCHPOINTS")]
        public virtual float SCHA_Value{ get; set; }

        /// <summary>
        /// Reference part of switch point A, placed last in the Persistable string.
        /// </summary>
        [Description("SCHA Bezug")]
        [Category("SWITCHPOINTS")]
        public virtual string SCHA_Reference { get; set; }

        /// <summary>
        /// 2.2.6.2.2	 SCHB Schaltpunkt 2
        /// </summary>
        [Description("2.2.6.2.2	 SCHB Schaltpunkt 2")]
        [ABCRPropertyAttributeCommunication("SCHB{0}", Order = 454)]
        [ABCRPropertyAttributeSerialize("SWITCHPOINTS", "SCHB", "Y, 1.000 N  ,ABS")]
        [Category("SWITCHPOINTS")]
        public virtual DC9310SwitchPoints SwitchPointsB
        {
            // Works the same way as the SCHA getter but reads the SCHB_ backing properties. The
            // property is named SwitchPointsB, while its attributes use the SCHB command and key.
            get
            {
                DC9310SwitchPoints point = new DC9310SwitchPoints();
                // Has the same "channel,value,reference" layout and invariant formatting as SCHA.
                // For example, "X", 2.25 and "ABS" give "X,2.25,ABS".
                point.Persistable = $"{this.SCHB_Chanel},{this.SCHB_Value.ToString(NumberFormatInfo.InvariantInfo)},{this.SCHB_Reference}";

                return point;
            }
            // Writes the three parts into the SCHB_ properties in the order channel, value,
            // reference. A null value throws on the first access and changes nothing.
            set
            {
                SCHB_Chanel = value.Chanel;
                SCHB_Value = value.SwitchValue;
                SCHB_Reference = value.Reference;
            }
        }

        /// <summary>
        /// Channel part of switch point B, reached through SwitchPointsB.
        /// </summary>
        [Description("SCHB Kanalnummer")]
        [Category("SWITCHPOINTS")]
        public virtual string SCHB_Chanel { get; set; }

        /// <summary>
        /// Numeric part of switch point B.
        /// </summary>
        [Description("SCHB Schaltpunktwert")]
        [Category("SWITCHPOINTS")]
        public virtual float SCHB_Value { get; set; }

        /// <summary>
        /// Reference part of switch point B.
        /// </summary>
        [Description("SCHB Bezug")]
        [Category("SWITCHPOINTS")]
        public virtual string SCHB_Reference { get; set; }

        /// <summary>
        /// 1.1.1.1.1	  TGEW  Trend Gewichtung
        /// </summary>
        [Description("1.1.1.1.1	  TGEW  Trend Gewichtung")]
        [ABCRPropertyAttributeCommunication("TGEW{0}", Order = 50)]
        [ABCRPropertyAttributeSerialize("TREND", "TGEW_1", "1")]
        [Category("TREND")]
        public virtual int TGEW_1 { get; set; }

        /// <summary>
        /// 2.2.9.2.5	  TDEY  Trend Delta Y Wert
        /// </summary>
        [Category("TREND")]
        [Description("2.2.9.2.5	  TDEY  Trend Delta Y Wert")]
        [ABCRPropertyAttributeCommunication("TDEY{0}", Order = 128)]
        [ABCRPropertyAttributeSerialize("TREND", "TDEY_1", "0")]
        public virtual float TDEY_1 { get; set; }

        /// <summary>
        /// 2.2.6.1.1	 FTYP Fenstertyp                                                               
        /// </summary>
        [Description("2.2.6.1.1\t FTYP Fenstertyp")]
        [ABCRPropertyAttributeCommunication("FTYP{0} 3", Order = 231)]
        [ABCRPropertyAttributeSerialize("WINDOW", "FTYP_03", "AUS")]
        [Category("WINDOW")]
        public virtual string FTYP_03 { get; set; }

        /// <summary>
        /// 2.2.6.1.1	 FTYP Fenstertyp                                                               
        /// </summary>                                                                                           

        [Description("2.2.6.1.1\t FTYP Fenstertyp")]
        [ABCRPropertyAttributeCommunication("FTYP{0} 1", Order = 231)]
        [ABCRPropertyAttributeSerialize("WINDOW", "FTYP_01", "AUS")]
        [Category("WINDOW")]
        public virtual string FTYP_01 { get; set; }

        /// <summary>
        /// 2.2.6.1.1	 FTYP Fenstertyp                                                               
        /// </summary>                                                                                           

        [Description("2.2.6.1.1\t FTYP Fenstertyp")]
        [ABCRPropertyAttributeCommunication("FTYP{0} 2", Order = 231)]
        [ABCRPropertyAttributeSerialize("WINDOW", "FTYP_02", "AUS")]
        [Category("WINDOW")]
        public virtual string FTYP_02 { get; set; }

        /// <summary>
        /// 1.1.1.1.1	 FGRZ Fenstergrenzen                                                     
        /// </summary>                                                                                           
        [Description("1.1.1.1.1\t FGRZ Fenstergrenzen")]
        [ABCRPropertyAttributeCommunication("FGRZ{0} 1", Order = 232, RuleWrite = "PW:FTYP_01 NOT IN (AUS)", RuleRead = "PW:FTYP_01 NOT IN (AUS)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FGRZ_01", "0|1|0|1")]
        [Category("WINDOW")]
        public virtual float[] FGRZ_01 
        {
            // Returns a new four-element array in the fixed order Xmin, Xmax, Ymin, Ymax. Writing
            // into the returned array does not change the backing properties.
            get
            {
                return new float[] { this.FGRZ_01_Xmin, this.FGRZ_01_Xmax, this.FGRZ_01_Ymin, this.FGRZ_01_Ymax };
            }
            // Reads indexes 0 to 3 by position, and any further elements are ignored. A null array
            // throws at once. An array of length 2 sets Xmin and Xmax and then throws
            // IndexOutOfRangeException at index 2, which leaves Ymin and Ymax as they were.
            set
            {
                // Index 0 must be the X minimum, matching the order the getter produces, so a get
                // followed by a set gives back the same four values.
                this.FGRZ_01_Xmin = value[0];
                this.FGRZ_01_Xmax = value[1];
                this.FGRZ_01_Ymin = value[2];
                this.FGRZ_01_Ymax = value[3];
            }
        }

        /// <summary>
        /// Lower X limit of window 1, held at position 0 of FGRZ_01.
        /// </summary>
        [Description("FGRZ 1 Fenstergrenzen; Xmin")]
        [Category("WINDOW")]
        public virtual float FGRZ_01_Xmin { get; set; }

        /// <summary>
        /// Upper X limit of window 1, held at position 1 of FGRZ_01.
        /// </summary>
        [Description("FGRZ 1 Fenstergrenzen; Xmax")]
        [Category("WINDOW")]
        public virtual float FGRZ_01_Xmax { get; set; }

        /// <summary>
        /// Lower Y limit of window 1, held at position 2 of FGRZ_01.
        /// </summary>
        [Description("FGRZ 1 Fenstergrenzen; Ymin")]
        [Category("WINDOW")]
        public virtual float FGRZ_01_Ymin { get; set; }

        /// <summary>
        /// Upper Y limit of window 1, held at position 3 of FGRZ_01.
        /// </summary>
        [Description("FGRZ 1 Fenstergrenzen; Ymax")]
        [Category("WINDOW")]
        public virtual float FGRZ_01_Ymax { get; set; }

        /// <summary>
        /// 2.2.6.1.3	 FTRE  Feste Fenstergrenzen bei Trendnachführung
        /// </summary>
        [Description("2.2.6.1.3\t FTRE  Feste Fenstergrenzen bei Trendnachführung")]
        [ABCRPropertyAttributeCommunication("FTRE{0} 1", Order = 233, RuleRead = "PW:FTYP_01 NOT IN (AUS)", RuleWrite = "PW:FTYP_01 NOT IN (AUS)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FTRE_01", "0|0")]
        [Category("WINDOW")]
        public virtual float[] FTRE_01 { get; set; }

        /// <summary>
        /// 2.2.6.1.3	 FTRE  Feste Fenstergrenzen bei Trendnachführung
        /// </summary>
        [Description("2.2.6.1.3\t FTRE  Feste Fenstergrenzen bei Trendnachführung")]
        [ABCRPropertyAttributeCommunication("FTRE{0} 2", Order = 233, RuleRead = "PW:FTYP_02 NOT IN (AUS)", RuleWrite = "PW:FTYP_02 NOT IN (AUS)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FTRE_02", "0|0")]
        [Category("WINDOW")]
        public virtual float[] FTRE_02 { get; set; }

        /// <summary>
        /// 1.1.1.1.1	 FGRZ Fenstergrenzen                                                     
        /// </summary>
        [Description("1.1.1.1.1\t FGRZ Fenstergrenzen")]
        [ABCRPropertyAttributeCommunication("FGRZ{0} 2", Order = 232, RuleWrite = "PW:FTYP_02 NOT IN (AUS)", RuleRead = "PW:FTYP_02 NOT IN (AUS)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FGRZ_02", "0|1|0|1")]
        [Category("WINDOW")]
        public virtual float[] FGRZ_02 
        { 
            // Composes window 2's limits the same way as FGRZ_01 but from the FGRZ_02_ properties.
            // Each read allocates a new array.
            get
            {
                return new float[] { this.FGRZ_02_Xmin, this.FGRZ_02_Xmax, this.FGRZ_02_Ymin, this.FGRZ_02_Ymax };
            }
            // Uses the same positional split as FGRZ_01. A null or short array throws, and with a
            // short array the earlier indexes have already been written when it does.
            set
            {
                // Order must stay Xmin, Xmax, Ymin, Ymax so that the getter and setter round-trip.
                this.FGRZ_02_Xmin = value[0];
                this.FGRZ_02_Xmax = value[1];
                this.FGRZ_02_Ymin = value[2];
                this.FGRZ_02_Ymax = value[3];
            }
        }

        /// <summary>
        /// Lower X limit of window 2, held at position 0 of FGRZ_02.
        /// </summary>
        [Description("FGRZ 2 Fenstergrenzen; Xmin")]
        [Category("WINDOW")]
        public virtual float FGRZ_02_Xmin { get; set; }

        /// <summary>
        /// Upper X limit of window 2, held at position 1 of FGRZ_02.
        /// </summary>
        [Description("FGRZ 2 Fenstergrenzen; Xmax")]
        [Category("WINDOW")]
        public virtual float FGRZ_02_Xmax { get; set; }

    }
}
