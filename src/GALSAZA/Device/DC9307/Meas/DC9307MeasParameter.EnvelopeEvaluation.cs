/*
 * Declares the envelope settings and results of the DC9307 measurement parameter class as virtual
 * auto-properties whose behaviour comes entirely from their attributes. Most settings come in
 * pairs for envelope 1 and 2. Within a pair, the command template, Order, serialize key and rules
 * differ only in the envelope index and in the HKST/HKKN property they name. Writable settings use
 * Order 276, 279 or 281. Read-only results flagged IsMeasResult share Order 280. HKDA is the only
 * property with code: it packs the HKDA_1 and HKDA_2 flags into an array and unpacks them again.
 */
using System;
using System.ComponentModel;

using MeldaTra.Communication;
using MeldaTra.Helpers;
using MeldaTra.Resources;
using MeldaTra.Reflection;
using MeldaTra.Reflection.Attribute.Propertys;
using MeldaTra.Reflection.Contracts;
using MeldaTra.Parameters;
using MeldaTra.Parameters.Contracts;
using GALSAZA.Device.DC9307.Parameter.DataTyps;
using GALSAZA.Device.DC9307.Parameter.Program;

namespace GALSAZA.Device.DC9307.Meas
{
    public partial class DC9307MeasParameter : CBCPMeasParameterBase, IDC9307UnitModel
    {
        #region 29. HKDE
        /// <summary>
        /// Only Category and Description are attached to these two floats. They carry none of the
        /// communication, serialization, acquisition-depth or Y-channel attributes that every other
        /// envelope property in this class has.
        /// </summary>
        [Category("ENVELOPE"), Description("Hüllkurve 2 Delta Y min")]
        public virtual float HKDE_2_DeltaYmin { get; set; }
        [Category("ENVELOPE"), Description("Hüllkurve 2 Delta Y max")]
        public virtual float HKDE_2_DeltaYmax { get; set; }
        #endregion


        #region 29.4 HKBE Bewertung Hüllkurven ein- / ausschalten
        /// <summary>
        /// The trailing ",1" in the command template matches the _1 suffix. RuleRead names HKST_1
        /// with the value True, and the two Y-channel rule strings test HKKN_1 for 1 and for 2. The
        /// serialized default under key HKBE_1 in the ENVELOPE section is "False". Acquisition
        /// depth is None here, whereas the settings from HKES to HRAW use Fast.
        /// </summary>
        [ABCRPropertyAttributeCommunication("HKBE{0} {1},1", Order = 276, RuleRead = "PB:HKST_1 IN (True)")]
        [ABCRPropertyAttributeSerialize("ENVELOPE", "HKBE_1", "False")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.None)]
        [ABCRPropertyAttributeMeasDataYChannelRelation((BCRMeasDataYChannelRelation.Zero), "PI:HKKN_1 IN (1)", "PI:HKKN_1 IN (2)")]
        [Category("ENVELOPE"), Description("29.4 HKBE 1 Bewertung Hüllkurven ein- / ausschalten")]
        public virtual bool HKBE_1 { get; set; }

        /// <summary>
        /// Mirrors HKBE_1 with the same Order 276. The template suffix, the serialize key, the
        /// HKST_2 read rule and both HKKN_2 channel rules all switch to index 2. When copying a
        /// pair, each of these must be changed, or the two envelopes end up mixed.
        /// </summary>
        [ABCRPropertyAttributeCommunication("HKBE{0} {1},2", Order = 276, RuleRead = "PB:HKST_2 IN (True)")]
        [ABCRPropertyAttributeSerialize("ENVELOPE", "HKBE_2", "False")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.None)]
        [ABCRPropertyAttributeMeasDataYChannelRelation((BCRMeasDataYChannelRelation.Zero), "PI:HKKN_2 IN (1)", "PI:HKKN_2 IN (2)")]
        [Category("ENVELOPE"), Description("29.4 HKBE 2 Bewertung Hüllkurven ein- / ausschalten")]
        public virtual bool HKBE_2 { get; set; }
        #endregion

        #region 29.5 HKES Eintrittseite der Hüllkurven
        /// <summary>
        /// HKES shares Order 279 with HKKA and HKKN. Its serialized default is the string "0", and
        /// its acquisition depth is Fast.
        /// </summary>
        [ABCRPropertyAttributeCommunication("HKES{0} {1},1", Order = 279, RuleRead = "PB:HKST_1 IN (True)")]
        [ABCRPropertyAttributeSerialize("ENVELOPE", "HKES_1", "0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Fast)]
        [ABCRPropertyAttributeMeasDataYChannelRelation((BCRMeasDataYChannelRelation.Zero), "PI:HKKN_1 IN (1)", "PI:HKKN_1 IN (2)")]
        [Category("ENVELOPE"), Description("29.5 HKES 1 Eintrittseite der Hüllkurven")]
        public virtual int HKES_1 { get; set; }

        [ABCRPropertyAttributeCommunication("HKES{0} {1},2", Order = 279, RuleRead = "PB:HKST_2 IN (True)")]
        [ABCRPropertyAttributeSerialize("ENVELOPE", "HKES_2", "0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Fast)]
        [ABCRPropertyAttributeMeasDataYChannelRelation((BCRMeasDataYChannelRelation.Zero), "PI:HKKN_2 IN (1)", "PI:HKKN_2 IN (2)")]
        [Category("ENVELOPE"), Description("29.5 HKES 2 Eintrittseite der Hüllkurven")]
        public virtual int HKES_2 { get; set; }
        #endregion

        #region 29.6 HKKA Kurvenabschnitt der Hüllkurven
        /// <summary>
        /// Same attribute layout as HKES_1, only with the HKKA command and key. The default "0" and
        /// the Fast depth are unchanged.
        /// </summary>
        [ABCRPropertyAttributeCommunication("HKKA{0} {1},1", Order = 279, RuleRead = "PB:HKST_1 IN (True)")]
        [ABCRPropertyAttributeSerialize("ENVELOPE", "HKKA_1", "0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Fast)]
        [ABCRPropertyAttributeMeasDataYChannelRelation((BCRMeasDataYChannelRelation.Zero), "PI:HKKN_1 IN (1)", "PI:HKKN_1 IN (2)")]
        [Category("ENVELOPE"), Description("29.6 HKKA 1 Kurvenabschnitt der Hüllkurven")]
        public virtual int HKKA_1 { get; set; }

        /// <summary>
        /// Envelope 2 counterpart of HKKA_1. Both the read rule and the channel rules point at the
        /// _2 properties.
        /// </summary>
        [ABCRPropertyAttributeCommunication("HKKA{0} {1},2", Order = 279, RuleRead = "PB:HKST_2 IN (True)")]
        [ABCRPropertyAttributeSerialize("ENVELOPE", "HKKA_2", "0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Fast)]
        [ABCRPropertyAttributeMeasDataYChannelRelation((BCRMeasDataYChannelRelation.Zero), "PI:HKKN_2 IN (1)", "PI:HKKN_2 IN (2)")]
        [Category("ENVELOPE"), Description("29.6 HKKA 2 Kurvenabschnitt der Hüllkurven")]
        public virtual int HKKA_2 { get; set; }
        #endregion

        #region 29.7 HKKN Y Kanal für Hüllkurven
        /// <summary>
        /// The Y-channel rule strings on every envelope 1 member compare this property's value with
        /// 1 and 2. Its serialized default is "1", while DefValueNotReadFromDevice separately
        /// supplies "0". The two defaults therefore differ.
        /// </summary>
        [ABCRPropertyAttributeCommunication("HKKN{0} {1},1", Order = 279, RuleRead = "PB:HKST_1 IN (True)")]
        [ABCRPropertyAttributeSerialize("ENVELOPE", "HKKN_1", "1", DefValueNotReadFromDevice = "0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Fast)]
        [ABCRPropertyAttributeMeasDataYChannelRelation((BCRMeasDataYChannelRelation.Zero), "PI:HKKN_1 IN (1)", "PI:HKKN_1 IN (2)")]
        [Category("ENVELOPE"), Description("29.7 HKKN 1 Y Kanal für Hüllkurven")]
        public virtual int HKKN_1 { get; set; }

        /// <summary>
        /// Same as HKKN_1 for envelope 2. It is the value the "PI:HKKN_2" rules on all envelope 2
        /// members refer to, with the same "1"/"0" default pair.
        /// </summary>
        [ABCRPropertyAttributeCommunication("HKKN{0} {1},2", Order = 279, RuleRead = "PB:HKST_2 IN (True)")]
        [ABCRPropertyAttributeSerialize("ENVELOPE", "HKKN_2", "1", DefValueNotReadFromDevice = "0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Fast)]
        [ABCRPropertyAttributeMeasDataYChannelRelation((BCRMeasDataYChannelRelation.Zero), "PI:HKKN_2 IN (1)", "PI:HKKN_2 IN (2)")]
        [Category("ENVELOPE"), Description("29.7 HKKN 2 Y Kanal für Hüllkurven")]
        public virtual int HKKN_2 { get; set; }
        #endregion
        
        #region 29.12 HRAW Index des letzten Punktes der Hüllkurven-Referenzkurve
        /// <summary>
        /// HRAW_2 is declared before HRAW_1. Both carry Order 281, the highest Order value in this
        /// file.
        /// </summary>
        [ABCRPropertyAttributeCommunication("HRAW{0} {1},2", Order = 281, RuleRead = "PB:HKST_2 IN (True)")]
        [ABCRPropertyAttributeSerialize("ENVELOPE", "HRAW_2", "0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Fast)]
        [ABCRPropertyAttributeMeasDataYChannelRelation((BCRMeasDataYChannelRelation.Zero), "PI:HKKN_2 IN (1)", "PI:HKKN_2 IN (2)")]
        [Category("ENVELOPE"), Description("29.12 HRAW  2 Index des letzten Punktes der Hüllkurven-Referenzkurve")]
        public virtual int HRAW_2 { get; set; }

        /// <summary>
        /// Envelope 1 counterpart of HRAW_2, with default "0" and depth Fast.
        /// </summary>
        [ABCRPropertyAttributeCommunication("HRAW{0} {1},1", Order = 281, RuleRead = "PB:HKST_1 IN (True)")]
        [ABCRPropertyAttributeSerialize("ENVELOPE", "HRAW_1", "0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Fast)]
        [ABCRPropertyAttributeMeasDataYChannelRelation((BCRMeasDataYChannelRelation.Zero), "PI:HKKN_1 IN (1)", "PI:HKKN_1 IN (2)")]
        [Category("ENVELOPE"), Description("29.12 HRAW 1 Index des letzten Punktes der Hüllkurven-Referenzkurve")]
        public virtual int HRAW_1 { get; set; }
        #endregion
        
        /// <summary>
        /// IsReadOnly and IsMeasResult mark this as a queried result rather than a setting. Order
        /// 280 groups it with the other result queries HKNI, HKEI and HKAU. Like HKBE, it uses
        /// acquisition depth None.
        /// </summary>
        [ABCRPropertyAttributeCommunication("HKBF{0} {1},2", IsReadOnly = true, IsMeasResult = true, Order = 280, RuleRead = "PB:HKST_2 IN (True)")]
        [ABCRPropertyAttributeSerialize("ENVELOPE", "HKBF_2", "0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.None)]
        [ABCRPropertyAttributeMeasDataYChannelRelation((BCRMeasDataYChannelRelation.Zero), "PI:HKKN_2 IN (1)", "PI:HKKN_2 IN (2)")]
        [Category("ENVELOPE"), Description("29.8 HKBF 02 Bewertungsergebnis einer Hüllkurve abfragen")]
        public virtual int HKBF_2 { get; set; }

        /// <summary>
        /// Envelope 1 result query with the same flags, Order and None depth as HKBF_2.
        /// </summary>
        [ABCRPropertyAttributeCommunication("HKBF{0} {1},1", IsReadOnly = true, IsMeasResult = true, Order = 280, RuleRead = "PB:HKST_1 IN (True)")]
        [ABCRPropertyAttributeSerialize("ENVELOPE", "HKBF_1", "0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.None)]
        [ABCRPropertyAttributeMeasDataYChannelRelation((BCRMeasDataYChannelRelation.Zero), "PI:HKKN_1 IN (1)", "PI:HKKN_1 IN (2)")]
        [Category("ENVELOPE"), Description("29.8 HKBF 01 Bewertungsergebnis einer Hüllkurve abfragen")]
        public virtual int HKBF_1 { get; set; }
        
		#region 29.9 HKNI NIO-Zähler einer Hüllkurve abfragen
        /// <summary>
        /// Declared as uint, so the stored count cannot be negative. Unlike HKBF, this result query
        /// uses acquisition depth Fast.
        /// </summary>
        [ABCRPropertyAttributeCommunication("HKNI{0} {1},1", IsReadOnly = true, IsMeasResult = true, Order = 280, RuleRead = "PB:HKST_1 IN (True)")]
        [ABCRPropertyAttributeSerialize("ENVELOPE", "HKNI_1", "0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Fast)]
        [ABCRPropertyAttributeMeasDataYChannelRelation((BCRMeasDataYChannelRelation.Zero), "PI:HKKN_1 IN (1)", "PI:HKKN_1 IN (2)")]
        [Category("ENVELOPE"), Description("29.9 HKNI 01 NIO-Zähler einer Hüllkurve abfragen")]
        public virtual uint HKNI_1 { get; set; }

        /// <summary>
        /// Envelope 2 version of the HKNI count, gated by HKST_2 and related to HKKN_2.
        /// </summary>
        [ABCRPropertyAttributeCommunication("HKNI{0} {1},2", IsReadOnly = true, IsMeasResult = true, Order = 280, RuleRead = "PB:HKST_2 IN (True)")]
        [ABCRPropertyAttributeSerialize("ENVELOPE", "HKNI_2", "0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Fast)]
        [ABCRPropertyAttributeMeasDataYChannelRelation((BCRMeasDataYChannelRelation.Zero), "PI:HKKN_2 IN (1)", "PI:HKKN_2 IN (2)")]
        [Category("ENVELOPE"), Description("29.9 HKNI 02 NIO-Zähler einer Hüllkurve abfragen")]
        public virtual uint HKNI_2 { get; set; }
        #endregion
		
        #region 29.10 HKEI Kurveneintrittswerte eines Hüllkurve abfragen
        /// <summary>
        /// The result type is DC9307IndexXYValues. Its serialized default "0,0,0" is three
        /// comma-separated zeros rather than the single "0" that the int properties use.
        /// </summary>
        [ABCRPropertyAttributeCommunication("HKEI{0} {1},2", IsReadOnly = true, IsMeasResult = true, Order = 280, RuleRead = "PB:HKST_2 IN (True)")]
        [ABCRPropertyAttributeSerialize("ENVELOPE", "HKEI_2", "0,0,0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Fast)]
        [ABCRPropertyAttributeMeasDataYChannelRelation((BCRMeasDataYChannelRelation.Zero), "PI:HKKN_2 IN (1)", "PI:HKKN_2 IN (2)")]
        [Category("ENVELOPE"), Description("29.10 HKEI 02 Kurveneintrittswerte eines Hüllkurve abfragen")]
        public virtual DC9307IndexXYValues HKEI_2 { get; set; }

        /// <summary>
        /// Envelope 1 version of HKEI, with the same "0,0,0" default and Order 280.
        /// </summary>
        [ABCRPropertyAttributeCommunication("HKEI{0} {1},1", IsReadOnly = true, IsMeasResult = true, Order = 280, RuleRead = "PB:HKST_1 IN (True)")]
        [ABCRPropertyAttributeSerialize("ENVELOPE", "HKEI_1", "0,0,0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Fast)]
        [ABCRPropertyAttributeMeasDataYChannelRelation((BCRMeasDataYChannelRelation.Zero), "PI:HKKN_1 IN (1)", "PI:HKKN_1 IN (2)")]
        [Category("ENVELOPE"), Description("29.10 HKEI 01 Kurveneintrittswerte eines Hüllkurve abfragen")]
        public virtual DC9307IndexXYValues HKEI_1 { get; set; }
        #endregion

        #region 29.11 HKAU Kurvenaustrittswerte einer Hüllkurve abfragen
        /// <summary>
        /// Built like HKEI_1, but uses the HKAU command and key, and its serialized default is
        /// likewise "0,0,0".
        /// </summary>
        [ABCRPropertyAttributeCommunication("HKAU{0} {1},1", IsReadOnly = true, IsMeasResult = true, Order = 280, RuleRead = "PB:HKST_1 IN (True)")]
        [ABCRPropertyAttributeSerialize("ENVELOPE", "HKAU_1", "0,0,0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Fast)]
        [ABCRPropertyAttributeMeasDataYChannelRelation((BCRMeasDataYChannelRelation.Zero), "PI:HKKN_1 IN (1)", "PI:HKKN_1 IN (2)")]
        [Category("ENVELOPE"), Description("29.11 HKAU 01 Kurvenaustrittswerte einer Hüllkurve abfragen")]
        public virtual DC9307IndexXYValues HKAU_1 { get; set; }
        #endregion

        #region 31.18 HKDA Abfragen: Gibt es überhaupt Hüllkurven
        /// <summary>
        /// The template has no envelope suffix, so one query covers both envelopes. Its read rule
        /// is empty and its Y-channel relation is Array, also with empty rule strings. The default
        /// "False|False" holds one pipe-separated value per array element. Order 146 is far below
        /// the 276 to 281 of the other entries.
        /// </summary>
        [ABCRPropertyAttributeCommunication("HKDA{0} {1}", IsReadOnly = true, Order = 146, FirmwareSupportFrom = 201107)]
        [ABCRPropertyAttributeSerialize("ENVELOPE", "HKDA", "False|False")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth()]
        [ABCRPropertyAttributeMeasDataYChannelRelation((BCRMeasDataYChannelRelation.Array), "", "")]
        [Category("ENVELOPE"), Description("31.18\tHKDA  Abfragen: Gibt es überhaupt Hüllkurven")]
        public virtual bool[] HKDA
        {
            // The getter builds a new two-element array on every call. Writing into that array, as
            // in HKDA[0] = true, therefore changes neither HKDA_1 nor HKDA_2; assign a whole array
            // instead.
            get { return new bool[] { HKDA_1, HKDA_2 }; }
            // Only elements 0 and 1 are copied. For example, {true, false} sets HKDA_1 to true and
            // HKDA_2 to false, and any extra elements are ignored. A null array throws
            // NullReferenceException. A one-element array assigns HKDA_1 and then throws
            // IndexOutOfRangeException, leaving HKDA_1 changed.
            set { HKDA_1 = value[0]; HKDA_2 = value[1]; }
        }

        /// <summary>
        /// Holds element 0 of HKDA. It has only Category and Description attributes, and the HKDA
        /// setter writes it.
        /// </summary>
        [Category("ENVELOPE"), Description("Hüllkurve 1 vorhanden")]
        public virtual bool HKDA_1 { get; set; }
        /// <summary>
        /// Holds element 1 of HKDA and is written by the HKDA setter in the same way as HKDA_1.
        /// </summary>
        [Category("ENVELOPE"), Description("Hüllkurve 2 vorhanden")]
        public virtual bool HKDA_2 { get; set; }
        #endregion
    }
}
