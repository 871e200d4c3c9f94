/*
 * Holds the switch point, envelope and channel settings of the device program as plain properties
 * over backing fields that are declared elsewhere in the partial class. GetScha and SetScha
 * convert between the four SCHA_n field groups and a DC9307SwichtPoints object. GetScha passes the
 * values as one comma-separated string through FormatScha, and SetScha copies them back from the
 * object's properties. The envelope coordinate lists and channel settings carry attributes with a
 * command template, a send order, a serialization key and, for most, rule strings. For the channel
 * settings those rules index into the KANA array, so that array's element order ties the channel
 * properties together.
 */
using System.Collections.Generic;
using System.Globalization;
using MeldaTra.Communication;
using MeldaTra.Factory;
using MeldaTra.Graph;
using MeldaTra.Graph.EvalObjects;
using MeldaTra.Graph.EvalObjects.Envelope;
using MeldaTra.Parameters.Contracts;
using MeldaTra.Parameters.Data;
using MeldaTra.Reflection.Attribute.Propertys;
using MeldaTra.Reflection.Contracts;
using GALSAZA.Device.DC9307.Device;
using GALSAZA.Device.DC9307.Parameter.DataTyps;

namespace GALSAZA.Device.DC9307.Parameter.Program
{
    /// <summary>
    /// 
    /// 29 Hüllkurve
    /// </summary>
    public partial class D9307ParameterProgram : CBCPDataObject, IDC9307UnitModel, IBCPDeviceParameterPrograms, IBCRReflectionSupported
    {
        /// <summary>
        /// Liefert den Schaltpunkt des angegebenen Kanals (1 bis 4)
        /// </summary>
        public virtual DC9307SwichtPoints GetScha( int channel )
        {
            // A new DC9307SwichtPoints is created on every call, so a channel outside 1 to 4
            // matches no case and returns that fresh object with Persistable never assigned.
            DC9307SwichtPoints switchPoints = new DC9307SwichtPoints();
            switch( channel )
            {
                case 1:
                    // Each case packs the four SCHA_n values into one string through FormatScha
                    // and hands it to Persistable. For example, channel 2 with value 3.5, chanel
                    // 1, level 0 and reference 2 yields "3.5,1,0,2".
                    switchPoints.Persistable = FormatScha( SCHA_1_Value, SCHA_1_Chanel, SCHA_1_Level, SCHA_1_Reference );
                    break;
                case 2:
                    switchPoints.Persistable = FormatScha( SCHA_2_Value, SCHA_2_Chanel, SCHA_2_Level, SCHA_2_Reference );
                    break;
                case 3:
                    switchPoints.Persistable = FormatScha( SCHA_3_Value, SCHA_3_Chanel, SCHA_3_Level, SCHA_3_Reference );
                    break;
                case 4:
                    switchPoints.Persistable = FormatScha( SCHA_4_Value, SCHA_4_Chanel, SCHA_4_Level, SCHA_4_Reference );
                    break;
            }
            // The object is new on each call, so editing it changes none of the SCHA fields; the
            // changes only reach this program when it is passed back through SetScha.
            return switchPoints;
        }

        /// <summary>
        /// Übernimmt den Schaltpunkt für den angegebenen Kanal (1 bis 4)
        /// </summary>
        public virtual void SetScha( DC9307SwichtPoints scha, int channel )
        {
            // A channel outside 1 to 4 matches no case and leaves every field unchanged. A null
            // scha with a valid channel throws NullReferenceException at the first member read,
            // before any field is written.
            switch( channel )
            {
                case 1:
                    // The assignments run in the order value, channel, level, reference, the same
                    // order GetScha passes to FormatScha, so a switch point read with GetScha and
                    // written back here lands on the same SCHA fields.
                    SCHA_1_Value = scha.SwitchValue;
                    SCHA_1_Chanel = scha.Chanel;
                    SCHA_1_Level = scha.Gage;
                    SCHA_1_Reference = scha.Reference;
                    break;
                case 2:
                    SCHA_2_Value = scha.SwitchValue;
                    SCHA_2_Chanel = scha.Chanel;
                    SCHA_2_Level = scha.Gage;
                    SCHA_2_Reference = scha.Reference;
                    break;
                case 3:
                    SCHA_3_Value = scha.SwitchValue;
                    SCHA_3_Chanel = scha.Chanel;
                    SCHA_3_Level = scha.Gage;
                    SCHA_3_Reference = scha.Reference;
                    break;
                case 4:
                    SCHA_4_Value = scha.SwitchValue;
                    SCHA_4_Chanel = scha.Chanel;
                    SCHA_4_Level = scha.Gage;
                    SCHA_4_Reference = scha.Reference;
                    break;
            }
        }

        /// <summary>
        /// Builds the four-part comma-separated text that GetScha hands to Persistable; the
        /// argument order fixes the field order in that text.
        /// </summary>
        private static string FormatScha( float value, int chanel, int level, int reference )
        {
            // The float is formatted with the invariant culture so its decimal separator is always
            // a point. Under a culture that uses a comma, 2.5 would print as "2,5" and split into
            // an extra comma-separated part. The ints go through string.Format unchanged.
            return string.Format( "{0},{1},{2},{3}", value.ToString( NumberFormatInfo.InvariantInfo ), chanel, level, reference );
        }

        #region EVEN

        /// <summary>
        /// Der Hüllkurveneditor oder wie detzt? HKUE 1
        /// </summary>
        [ABCRPropertyAttributeNoCloning]
        [ABCRPropertyAttributeNoUserEditable]
        public virtual CBCGGraphEnvelopeEditChanel HK_1_EditChanel
        {
            get
            {
                // Returns the stored editor object as is; unlike the coordinate lists there is no
                // lazy creation, so this stays null until something is assigned.
                return _hk1EditChanel;
            }
            set
            {
                // Stores the reference directly, with no copy, validation or change notification.
                _hk1EditChanel = value;

                
                
            }
        }

        /// <summary>
        /// Der Hüllkurveneditor oder wie detzt? HKUE 2
        /// </summary>
        [ABCRPropertyAttributeNoCloning]
        [ABCRPropertyAttributeNoUserEditable]
        public virtual CBCGGraphEnvelopeEditChanel HK_2_EditChanel
        {
            get
            {
                // Same behaviour as HK_1_EditChanel, with its own backing field for the second
                // envelope.
                return _hk2EditChanel;
            }
            set
            {
                _hk2EditChanel = value;

                
                
            }
        }

        /// <summary>
        /// 29.14 HKRX X-Koordinaten der Referenzkurve zur Erzeugung der Hüllkurve
        /// </summary>
        [ABCRPropertyAttributeCommunication("HKRX{0} {1},1", Order = 510, IsSendAsByteList = true, RuleRead = "PI:HRAW_1 NOT IS (0)")]
        [ABCRPropertyAttributeSerialize("ENVELOPE", "HKRX_1", "")]
        [System.ComponentModel.Category("ENVELOPE")]
        [System.ComponentModel.Description("29.14 HKRX X-Koordinaten der Referenzkurve zur Erzeugung der Hüllkurve")]
        public virtual List<float> HKRX_1
        {
            get
            {
                // Creates an empty list on the first read, so the getter never returns null.
                // Assigning null is accepted, and the next read then replaces it with a new empty
                // list.
                if( _HKRX_1 == null )
                    _HKRX_1 = new List<float>();
                // Returns the stored instance itself, so Add or Clear on the result changes this
                // object's data directly.
                return _HKRX_1;
            }
            set
            {
                // Keeps the caller's list reference, so later changes the caller makes to that
                // list also show up here.
                _HKRX_1 = value;

                
                
            }
        }

        /// <summary>
        /// 29.15 HRYM Y-Koordinaten der Mittelwerte zur Erzeugung der Hüllkurve
        /// </summary>
        [ABCRPropertyAttributeCommunication("HRYM{0} {1},1", Order = 511, IsSendAsByteList = true, RuleRead = "PI:HRAW_1 NOT IS (0)")]
        [ABCRPropertyAttributeSerialize("ENVELOPE", "HRYM_1", "")]
        [System.ComponentModel.Category("ENVELOPE")]
        [System.ComponentModel.Description("29.15 HRYM Y-Koordinaten der Mittelwerte zur Erzeugung der Hüllkurve")]
        public virtual List<float> HRYM_1
        {
            get
            {
                // Same lazy pattern as HKRX_1: never null on read, and the same instance is shared
                // with callers.
                if( _HRYM_1 == null )
                    _HRYM_1 = new List<float>();
                // Callers that fill this list alongside HKRX_1 are not checked for matching
                // lengths here; the two lists are independent.
                return _HRYM_1;
            }
            set
            {
                _HRYM_1 = value;

                
                
            }
        }

        /// <summary>
        /// 29.16 HDMI Y-Koordinaten der Delta Minimalwerte 2 zur Erzeugung der Hüllkurve
        /// </summary>
        [ABCRPropertyAttributeCommunication("HDMI{0} {1},1", Order = 512, IsSendAsByteList = true, RuleRead = "PI:HRAW_1 NOT IS (0)")]
        [ABCRPropertyAttributeSerialize("ENVELOPE", "HDMI_1", "")]
        [System.ComponentModel.Category("ENVELOPE")]
        [System.ComponentModel.Description("29.16 HDMI Y-Koordinaten der Delta Minimalwerte 2 zur Erzeugung der Hüllkurve")]
        public virtual List<float> HDMI_1
        {
            get
            {
                // Same lazy creation as the other first-envelope lists; a null assignment is
                // replaced on the next read.
                if( _HDMI_1 == null )
                    _HDMI_1 = new List<float>();
                return _HDMI_1;
            }
            set
            {
                _HDMI_1 = value;

                
                
            }
        }

        /// <summary>
        /// 29.17 HDMI Y-Koordinaten der Delta Maximalwerte zur Erzeugung der Hüllkurve
        /// </summary>
        [ABCRPropertyAttributeCommunication("HDMA{0} {1},1", Order = 513, IsSendAsByteList = true, RuleRead = "PI:HRAW_1 NOT IS (0)")]
        [ABCRPropertyAttributeSerialize("ENVELOPE", "HDMA_1", "")]
        [System.ComponentModel.Category("ENVELOPE")]
        [System.ComponentModel.Description("29.17 HDMI Y-Koordinaten der Delta Maximalwerte zur Erzeugung der Hüllkurve")]
        public virtual List<float> HDMA_1
        {
            get
            {
                // Same lazy creation; this list and the three above all use the ",1" suffix in
                // their templates and the HRAW_1 rule.
                if( _HDMA_1 == null )
                    _HDMA_1 = new List<float>();
                return _HDMA_1;
            }
            set
            {
                _HDMA_1 = value;

                
                
            }
        }

        /// <summary>
        /// 29.14 Hrx X-Koordinaten der Referenzkurve zur Erzeugung der Hüllkurve
        /// </summary>
        [ABCRPropertyAttributeCommunication("HKRX{0} {1},2", Order = 611, IsSendAsByteList = true, RuleRead = "PI:HRAW_2 NOT IS (0)")]
        [ABCRPropertyAttributeSerialize("ENVELOPE", "HKRX_2", "")]
        [System.ComponentModel.Category("ENVELOPE")]
        [System.ComponentModel.Description("29.14 HKRX X-Koordinaten der Referenzkurve zur Erzeugung der Hüllkurve")]
        public virtual List<float> HKRX_2
        {
            get
            {
                // The second-envelope lists repeat the first set's pattern but end their templates
                // in ",2", name HRAW_2 in their read rule and use Order values in the 600s instead
                // of the 500s.
                if( _HKRX_2 == null )
                    _HKRX_2 = new List<float>();
                return _HKRX_2;
            }
            set
            {
                _HKRX_2 = value;

                
                
            }
        }

        /// <summary>
        /// 29.15 HRYM Y-Koordinaten der Mittelwerte zur Erzeugung der Hüllkurve
        /// </summary>
        [ABCRPropertyAttributeCommunication("HRYM{0} {1},2", Order = 612, IsSendAsByteList = true, RuleRead = "PI:HRAW_2 NOT IS (0)")]
        [ABCRPropertyAttributeSerialize("ENVELOPE", "HRYM_2", "")]
        [System.ComponentModel.Category("ENVELOPE")]
        [System.ComponentModel.Description("29.15 HRYM Y-Koordinaten der Mittelwerte zur Erzeugung der Hüllkurve")]
        public virtual List<float> HRYM_2
        {
            get
            {
                // Same lazy creation and shared-instance behaviour as HKRX_2.
                if( _HRYM_2 == null )
                    _HRYM_2 = new List<float>();
                return _HRYM_2;
            }
            set
            {
                _HRYM_2 = value;

                
                
            }
        }

        /// <summary>
        /// 29.16 HDMI Y-Koordinaten der Delta Minimalwerte 2 zur Erzeugung der Hüllkurve
        /// </summary>
        [ABCRPropertyAttributeCommunication("HDMI{0} {1},2", Order = 613, IsSendAsByteList = true, RuleRead = "PI:HRAW_2 NOT IS (0)")]
        [ABCRPropertyAttributeSerialize("ENVELOPE", "HDMI_2", "")]
        [System.ComponentModel.Category("ENVELOPE")]
        [System.ComponentModel.Description("29.16 HDMI Y-Koordinaten der Delta Minimalwerte 2 zur Erzeugung der Hüllkurve")]
        public virtual List<float> HDMI_2
        {
            get
            {
                // Same lazy creation; a null set is replaced by an empty list on the next read.
                if( _HDMI_2 == null )
                    _HDMI_2 = new List<float>();
                return _HDMI_2;
            }
            set
            {
                _HDMI_2 = value;

                
                
            }
        }

        /// <summary>
        /// 29.17 Hdmi Y-Koordinaten der Delta Maximalwerte zur Erzeugung der Hüllkurve
        /// </summary>
        [ABCRPropertyAttributeCommunication(@"HDMA{0} {1},2", Order = 613, IsSendAsByteList = true,RuleRead = "PI:HRAW_2 NOT IS (0)" )]
        [ABCRPropertyAttributeSerialize(@"ENVELOPE", @"HDMA_2", @"")]
        [System.ComponentModel.Category( "ENVELOPE" )]
        [System.ComponentModel.Description( "29.17 HDMI Y-Koordinaten der Delta Maximalwerte zur Erzeugung der Hüllkurve" )]
        public virtual List<float> HDMA_2
        {
            get
            {
                // Same lazy creation as the other second-envelope lists.
                if( _HDMA_2 == null )
                    _HDMA_2 = new List<float>();
                return _HDMA_2;
            }
            set
            {
                _HDMA_2 = value;

                
                
            }
        }
        #endregion EVEN
        #region CHANEL

        /// <summary>
        /// 18.01 Anschluss und Sensor des Kanals X
        /// </summary>
        [ABCRPropertyAttributeCommunication(@"KANA{0} {1}", IsTeachInRelevant = true, Order = 2)]
        [ABCRPropertyAttributeSerialize(@"CHANEL", @"KANA", @"0|0|0")]
        [System.ComponentModel.Category(@"CHANEL")]
        [System.ComponentModel.Description(@"18.01 KANA Kanäle einstellen (Anschluss, Sensor)")]
        public virtual int[] KANA
        {
            get
            {
                // Builds a new array on every read in the fixed order X, Y1, Y2. Writing into an
                // element of the returned array does not change KANA_X, KANA_Y1 or KANA_Y2. The
                // rule strings on FILT, TRAN and EINH refer to KANA[0], KANA[1] and KANA[2], so
                // this order must stay as it is.
                return new int[] { KANA_X, KANA_Y1, KANA_Y2 };
            }
            // Expects an array of at least three elements: a shorter one throws
            // IndexOutOfRangeException, a null one throws NullReferenceException, and extra
            // elements are ignored. The serialization default "0|0|0" supplies exactly three
            // entries.
            set
            {
                // The writes go through the KANA_X, KANA_Y1 and KANA_Y2 setters in order, so an
                // override of those properties also runs when the array is set.
                KANA_X = value[0];
                KANA_Y1 = value[1];
                KANA_Y2 = value[2];

                
                
            }
        }

        /// <summary>
        /// 18.01
        /// </summary>
        [System.ComponentModel.Category("CHANEL")]
        [System.ComponentModel.Description("KANA Test ohne Arraybezug")]
        public virtual int KANA_UNIT
        {
            // Uses its own backing field, is not part of the KANA array and has no communication
            // or serialize attribute in this file.
            get { return kanaUnit; }
            set
            {
                kanaUnit = value;

                
                
            }
        }

        /// <summary>
        /// 18.01 KANA X Anschluss und Sensor von Kanal X
        /// </summary>
        [System.ComponentModel.Category("CHANEL")]
        [System.ComponentModel.Description("KANA P2 Anschluss und Sensor von Kanal X")]        
        public virtual int KANA_X
        { 
            // KANA_X is element 0 of KANA, so setting it directly has the same effect as setting
            // that element through the KANA setter.
            get { return kanaX; }
            set
            {
                kanaX = value;

                
                
            }
        }

        /// <summary>
        /// 18.01 KANA Anschluss und Sensor von Kanal Y1
        /// </summary>
        [System.ComponentModel.Category("CHANEL")]
        [System.ComponentModel.Description("KANA P3 Anschluss und Sensor von Kanal Y1")]
        public virtual int KANA_Y1
        {
            // Element 1 of KANA; the Y1 channel rules read it as KANA[1].
            get { return kanaY1; }
            set
            {
                kanaY1 = value;

                
                
            }
        }

        /// <summary>
        /// 18.01 Anschluss und Sensor von Kanal Y2
        /// </summary>
        [System.ComponentModel.Category("CHANEL")]
        [System.ComponentModel.Description("KANA P4 Anschluss und Sensor von Kanal Y2")]
        public virtual int KANA_Y2
        {
            // Element 2 of KANA; the Y2 channel rules read it as KANA[2].
            get { return (this.kanaY2); }
            set
            {
                this.kanaY2 = value;

                
                
            }
        }

        /// <summary>
        /// 18.02 FILT Filter Kanal X 
        /// </summary>
        [ABCRPropertyAttributeCommunication("FILT{0} {1},0", IsTeachInRelevant = true, Order = 27, RuleRead = @"PI:KANA[0] NOT IN (6,7,8,12,15,16,17,18)", RuleWrite = @"PI:KANA[0] NOT IN (6,7,8,12,15,16,17,18)")]
        [ABCRPropertyAttributeSerialize(@"CHANEL", @"FILT_X", @"4")]
        [System.ComponentModel.Category( "CHANEL" )]
        [System.ComponentModel.Description( "18.02 FILT Kanal X Filter einstellen" )]
        public virtual int FILT_X
        {
            // A plain field accessor with no range check. Its communication attribute's read and
            // write rules test KANA[0] against an exclusion list, so whether this value is
            // exchanged depends on KANA_X. The serialization default is "4".
            get { return this.filtX; }
            set
            {
                this.filtX = value;

                
                
            }
        }

        /// <summary>
        /// 18.02 Filter Kanal Y1
        /// </summary>
        [ABCRPropertyAttributeCommunication("FILT{0} {1},1", IsTeachInRelevant = true, Order = 28, RuleRead = "PI:KANA[1] NOT IN (6,7,8,12,15,16,17,18)", RuleWrite = "PI:KANA[1] NOT IN (6,7,8,12,15,16,17,18)")]
        [ABCRPropertyAttributeSerialize("CHANEL", "FILT_Y1", "4")]
        [System.ComponentModel.Category("CHANEL")]
        [System.ComponentModel.Description("18.02 FILT Kanal Y1 Filter einstellen")]
        public virtual int FILT_Y1
        {
            // Same as FILT_X, but the template ends in ",1" and the rules test KANA[1].
            get { return filtY1; }
            set
            {
                filtY1 = value;

                
                
            }
        }

        /// <summary>
        /// 18.02 FILT Filter Kanal Y2
        /// </summary>
        [ABCRPropertyAttributeCommunication( "FILT{0} {1},2", IsTeachInRelevant = true, Order = 29, RuleRead = @"PI:KANA[2] NOT IN (6,7,8,12,15,16,17,18)", RuleWrite = @"PI:KANA[2] NOT IN (6,7,8,12,15,16,17,18)" )]
        [ABCRPropertyAttributeSerialize( @"CHANEL", @"FILT_Y2", @"4" )]
        [System.ComponentModel.Category( "CHANEL" )]
        [System.ComponentModel.Description( "18.02 FILT Kanal Y2 Filter einstellen" )]
        public virtual int FILT_Y2
        {
            // Same as FILT_X, but the template ends in ",2" and the rules test KANA[2].
            get { return filtY2; }
            set
            {
                filtY2 = value;

                
                
            }
        }

        /// <summary>
        /// 18.03 TRAN Kanal X Transmitter Versorgung
        /// </summary>
        [ABCRPropertyAttributeCommunication(@"TRAN{0} {1},0", IsTeachInRelevant = true, Order = 30, RuleRead = @"PI:KANA[0] NOT IN (13,14,15,16)", RuleWrite = @"PI:KANA[0] NOT IN (13,14,15,16)")]
        [ABCRPropertyAttributeSerialize(@"CHANEL", @"TRAN_X", @"False")]
        [System.ComponentModel.Category(@"CHANEL")]
        [System.ComponentModel.Description(@"18.03 TRAN Kanal X Transmitter Versorgung")]
        public virtual bool TRAN_X
        {
            // The rules here test KANA[0] against a different exclusion list from the FILT rules,
            // so one KANA_X value can allow FILT_X but not TRAN_X, or the reverse. The
            // serialization default is "False".
            get { return tranX; }
            set
            {
                tranX = value;

                
                
            }
        }

        /// <summary>
        /// 18.03 TRAN 1 Transmitter Versorgung
        /// </summary>
        [ABCRPropertyAttributeCommunication("TRAN{0} {1},1", IsTeachInRelevant = true, Order = 31, RuleRead = @"PI:KANA[1] NOT IN (13,14,15,16)", RuleWrite = @"PI:KANA[1] NOT IN (13,14,15,16)")]
        [ABCRPropertyAttributeSerialize(@"CHANEL", @"TRAN_Y1", @"False")]
        [System.ComponentModel.Category(@"CHANEL")]
        [System.ComponentModel.Description(@"18.03 TRAN Kanal Y1 Transmitter Versorgung")]
        public virtual bool TRAN_Y1
        {
            // Same as TRAN_X, with suffix ",1" and rules on KANA[1].
            get { return tranY1; }
            set
            {
                tranY1 = value;

                
                
            }
        }

        /// <summary>
        /// 18.03 TRAN 2 Transmitter Versorgung
        /// </summary>
        [ABCRPropertyAttributeCommunication(@"TRAN{0} {1},2", IsTeachInRelevant = true, Order = 32, RuleRead = @"PI:KANA[2] NOT IN (13,14,15,16)", RuleWrite = @"PI:KANA[2] NOT IN (13,14,15,16)")]
        [ABCRPropertyAttributeSerialize(@"CHANEL", @"TRAN_Y2", @"False")]
        [System.ComponentModel.Category(@"CHANEL")]
        [System.ComponentModel.Description(@"18.03 TRAN Kanal Y2 Transmitter Versorgung")]
        public virtual bool TRAN_Y2
        {
            // Same as TRAN_X, with suffix ",2" and rules on KANA[2].
            get { return tranY2; }
            set
            {
                tranY2 = value;

                
                
            }
        }

        /// <summary>
        /// 18.05 BEIN Benutzerdefinierte Einheiten Chanel 0
        /// </summary>
        [ABCRPropertyAttributeCommunication("BEIN{0} {1},0", IsTeachInRelevant = true)]
        [ABCRPropertyAttributeSerialize(@"CHANEL", @"BEIN_0", @"aaaa", Order = 55)]
        [System.ComponentModel.Category( "CHANEL" )]
        [System.ComponentModel.Description( "18.05 BEIN 0 Benutzerdefinierte Einheiten" )]
        public virtual string BEIN_0
        {
            // A string accessor with no null or length check; whatever is assigned is stored as
            // is. Its communication attribute has no read or write rule, so it does not depend on
            // KANA.
            get { return bein0; }
            set
            {
                bein0 = value;

                
                
            }
        }

        /// <summary>
        /// 18.05 BEIN1 Benutzerdefinierte Einheiten Chanel 1
        /// </summary>
        [ABCRPropertyAttributeCommunication("BEIN{0} {1},1", IsTeachInRelevant = true)]
        [ABCRPropertyAttributeSerialize( @"CHANEL", @"BEIN_1", @"bbbb", Order = 55 )]
        [System.ComponentModel.Category( "CHANEL" )]
        [System.ComponentModel.Description( "18.05 BEIN 1 Benutzerdefinierte Einheiten" )]
        public virtual string BEIN_1
        {
            // Same as BEIN_0, with the ",1" suffix in the template and its own default text.
            get { return bein1; }
            set
            {
                bein1 = value;

                
                
            }
        }

        /// <summary>
        /// 18.05 BEIN2 Benutzerdefinierte Einheiten Chanel 2
        /// </summary>
        [ABCRPropertyAttributeCommunication("BEIN{0} {1},2", IsTeachInRelevant = true)]
        [ABCRPropertyAttributeSerialize(@"CHANEL", @"BEIN_2", @"cccc", Order = 55)]
        [System.ComponentModel.Category(@"CHANEL")]
        [System.ComponentModel.Description( "18.05 BEIN 2 Benutzerdefinierte Einheiten" )]
        public virtual string BEIN_2
        {
            // Same as BEIN_0, with the ",2" suffix in the template and its own default text.
            get { return bein2; }
            set
            {
                bein2 = value;

                
                
            }
        }

        /// <summary>
        /// 18.04 EINH Kanal X Einheit
        /// </summary>
        [ABCRPropertyAttributeCommunication(@"EINH{0} {1},0", IsTeachInRelevant = true, Order = 33,RuleRead = @"PI:KANA[0] NOT IN (13,15,16)", RuleWrite = @"PI:KANA[0] NOT IN (13,15,16)")]
        [ABCRPropertyAttributeSerialize(@"CHANEL", @"EINH_X", @"0")]
        [System.ComponentModel.Category(@"CHANEL")]
        [System.ComponentModel.Description(@"18.04 EINH Kanal X Einheit")]
        public virtual int EINH_X
        {
            // The rules test KANA[0] against an exclusion list that differs from both the FILT and
            // the TRAN lists. The serialization default is "0".
            get { return einhX; }
            set
            {
                einhX = value;

                
                
            }
        }

        /// <summary>
        /// 18.04 EINH Kanal Y1 Einheit
        /// </summary>
        [ABCRPropertyAttributeCommunication("EINH{0} {1},1", IsTeachInRelevant = true, Order = 34, RuleRead = "PI:KANA[1] NOT IN (13,15,16)", RuleWrite = "PI:KANA[1] NOT IN (13,15,16)")]
        [ABCRPropertyAttributeSerialize("CHANEL", "EINH_Y1", "0")]
        [System.ComponentModel.Category("CHANEL")]
        [System.ComponentModel.Description("18.04 EINH Kanal Y1 Einheit")]
        public virtual int EINH_Y1
        {
            // Same as EINH_X, with the ",1" suffix and rules on KANA[1].
            get { return einhY1; }
            set
            {
                einhY1 = value;

                
                
            }
        }
        #endregion CHANEL


    }
}
