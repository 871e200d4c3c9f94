/*
 * Declares the trapeze-window and rectangle-window parameters of the DC9307 measurement parameter
 * set as plain auto-properties whose behaviour lives entirely in their attributes. Each property
 * pairs a command template, such as "TXAU{0} {1},1", whose literal index after the comma selects
 * the curve or window, with a serialization group, key and default string. The trapeze results are
 * marked read-only measurement results, and their reads are gated by a rule on the matching TXST
 * or TYST flag. The window switches carry no such flags or rule. Every property also states an
 * acquisition depth and an X/Y channel relation condition, so two-channel data can be told apart
 * per window.
 */
using MeldaTra.Parameters;
using MeldaTra.Parameters.Contracts;
using MeldaTra.Reflection.Attribute.Propertys;
using MeldaTra.Reflection.Contracts;
using GALSAZA.Device.DC9307.Parameter.DataTyps;
using GALSAZA.Device.DC9307.Parameter.Program;
using System.ComponentModel;

namespace GALSAZA.Device.DC9307.Meas
{
    /// <summary>
    /// Die Basisklasse für die Parameter an der CBDC9307-Steuerung.
    /// In dieser Klasse werden die Attribute deklariert mit denen die jeweiligen Eigenschaften angesprochen werden.
    /// </summary>
    public partial class DC9307MeasParameter : CBCPMeasParameterBase, GALSAZA.Device.DC9307.Parameter.Program.IDC9307UnitModel
    {
        /* 
         * Variablendeklaration für InsppektionsParemeter/Modul/Messsystem
         * Name der Variablenhaelt eine Untermenge des Variablennamens der Messdatensammmlung.
         * Beschreibung aller Elemente der Messdatensammlung, wobei es zu den jeweiligen Elementen zwei Annotations gibt.
         * ABCRPropertyAttributeCommunication: Diese fungiert als Name des Parameters und enthält den Befehl der dem jeweiligen Parameter entspricht inklusive
         *                                     jeglicher Kanalinformationen und Indices.
         *                                     
         * ABCRPropertyAttributeSerialize: Diese fungiert als Hash in dem alle Kanalparameter Abgelegt sind, letztere sind dabei in Gruppen sortiert.
         *                                 Mit dieser funktion werden Serialisierungs und Restorfunktionsdateien von Meas erstellt.
         */

        #region Trapeze
        /// <summary>
        /// TXAU = Kurvenaustrittswerte eines X-Trapezfensters abfragen, TXAU 01 1.X-Trapezkurve, TXAU 02 2.X-Trapezkurve
        /// </summary>
        [ABCRPropertyAttributeCommunication("TXAU{0} {1},1", IsReadOnly = true, IsMeasResult = true, Order = 260,
            RuleRead = "PB:TXST_1 IN (True)")]
        [ABCRPropertyAttributeSerialize("TRAPEZE", "TXAU_1", "0,0,0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.FullRequest)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.InSeperateFinalXYZInterface, esX: "PI:TXKN_1 IN (1)", esY: "PI:TXKN_1 IN (2)")]
        [Category("TRAPEZE"), Description("27.11 TXAU 01 Kurvenaustrittswerte eines X-Trapezfensters abfragen")]
        public virtual DC9307IndexXYValues TXAU_1 { get; set; }

        /// <summary>
        /// Second X-trapeze curve exit values. It differs from TXAU_1 only in the trailing command
        /// index 2, the read gate on TXST_2 and the channel conditions on TXKN_2 (X when 1, Y when
        /// 2). Its serialized default "0,0,0" holds three comma-separated zeros, the same as every
        /// DC9307IndexXYValues property here, while the scalar int and uint results default to a
        /// single "0".
        /// </summary>
        [ABCRPropertyAttributeCommunication("TXAU{0} {1},2", IsReadOnly = true, IsMeasResult = true, Order = 260,
            RuleRead = "PB:TXST_2 IN (True)")]
        [ABCRPropertyAttributeSerialize("TRAPEZE", "TXAU_2", "0,0,0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.FullRequest)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.InSeperateFinalXYZInterface, esX: "PI:TXKN_2 IN (1)", esY: "PI:TXKN_2 IN (2)")]
        [Category("TRAPEZE"), Description("27.11 TXAU 02 Kurvenaustrittswerte eines X-Trapezfensters abfragen")]
        public virtual DC9307IndexXYValues TXAU_2 { get; set; }

        /// <summary>
        /// TYBF = Bewertungsergebnis eines Y-Trapezfensters abfragen, TYBF 01 Bewertungsergebnis des Y-Trapezfensters 1, TYBF 02 Bewertungsergebnis des Y-Trapezfensters 2,
        ///  1     =   gut,2     =   nicht in gut,3     =   nicht in Pos 1,4     =   nicht in Pos 2,5     =   in gut und nicht in Pos 1,6     =   in gut und nicht in Pos 2,7     =   in Pos 1 und in Pos 2
        /// </summary>
        [ABCRPropertyAttributeCommunication("TYBF{0} {1},1", IsReadOnly = true, IsMeasResult = true, Order = 257, RuleRead = "PB:TYST_1 IN (True)")]
        [ABCRPropertyAttributeSerialize("TRAPEZE", "TYBF_1", "0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Standard)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.InSeperateFinalXYZInterface, esX: "PI:TYKN_1 IN (1)", esY: "PI:TYKN_1 IN (2)")]
        [Category("TRAPEZE"), Description("28.8 TYBF 01 Bewertungsergebnis eines Y-Trapezfensters abfragen")]
        public virtual int TYBF_1 { get; set; }

        /// <summary>
        /// Evaluation result of Y-trapeze window 2, read only while TYST_2 is True. Both TYBF
        /// properties use Order 257 and Standard acquisition depth, while every other trapeze
        /// property here uses Order 260 and FullRequest. This keeps the evaluation result apart
        /// from the exit, entry and counter values wherever those two attribute values are
        /// compared. The result is a plain int code; the meaning of each code is listed on TYBF_1.
        /// </summary>
        [ABCRPropertyAttributeCommunication("TYBF{0} {1},2", IsReadOnly = true, IsMeasResult = true, Order = 257, RuleRead = "PB:TYST_2 IN (True)")]
        [ABCRPropertyAttributeSerialize("TRAPEZE", "TYBF_2", "0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Standard)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.InSeperateFinalXYZInterface, esX: "PI:TYKN_2 IN (1)", esY: "PI:TYKN_2 IN (2)")]
        [Category("TRAPEZE"), Description("28.8 TYBF 02 Bewertungsergebnis eines Y-Trapezfensters abfragen")]
        public virtual int TYBF_2 { get; set; }

        /// <summary>
        /// TYNI = NIO-Zähler einer Y-Trapezfensters abfragen, TYNI 01 NIO-Zähler des Y-Trapezfensters 1, TYNI 02 NIO-Zähler des Y-Trapezfensters 2
        /// </summary>
        [ABCRPropertyAttributeCommunication("TYNI{0} {1},1", IsReadOnly = true, IsMeasResult = true, Order = 260, RuleRead = "PB:TYST_1 IN (True)")]
        [ABCRPropertyAttributeSerialize("TRAPEZE", "TYNI_1", "0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.FullRequest)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.InSeperateFinalXYZInterface, esX: "PI:TYKN_1 IN (1)", esY: "PI:TYKN_1 IN (2)")]
        [Category("TRAPEZE"), Description("28.9 TYNI 01 NIO-Zähler einer Y-Trapezfensters abfragen")]
        public virtual uint TYNI_1 { get; set; }

        /// <summary>
        /// NIO counter of Y-trapeze window 2, typed uint because a count cannot be negative; the
        /// serialized default "0" must therefore parse as an unsigned value. Like TYNI_1 it uses
        /// FullRequest depth and Order 260, is gated on TYST_2 and splits X/Y by TYKN_2, so window
        /// 2 is never read from window 1's switch state.
        /// </summary>
        [ABCRPropertyAttributeCommunication("TYNI{0} {1},2", IsReadOnly = true, IsMeasResult = true, Order = 260, RuleRead = "PB:TYST_2 IN (True)")]
        [ABCRPropertyAttributeSerialize("TRAPEZE", "TYNI_2", "0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.FullRequest)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.InSeperateFinalXYZInterface, esX: "PI:TYKN_2 IN (1)", esY: "PI:TYKN_2 IN (2)")]
        [Category("TRAPEZE"), Description("28.9 TYNI 02 NIO-Zähler einer Y-Trapezfensters abfragen")]
        public virtual uint TYNI_2 { get; set; }

        /// <summary>
        /// TYEI = Kurveneintrittswerte eines Y-Trapezfensters abfragen, TYEI 01 Kurveneintrittswerte des Y-Trapezfenster 1, TYEI 02 Kurveneintrittswerte des Y-Trapezfenster 2
        /// </summary>
        [ABCRPropertyAttributeCommunication("TYEI{0} {1},1", IsReadOnly = true, IsMeasResult = true, Order = 260, RuleRead = "PB:TYST_1 IN (True)")]
        [ABCRPropertyAttributeSerialize("TRAPEZE", "TYEI_1", "0,0,0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.FullRequest)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.InSeperateFinalXYZInterface, esX: "PI:TYKN_1 IN (1)", esY: "PI:TYKN_1 IN (2)")]
        [Category("TRAPEZE"), Description("28.10 TYEI 01 Kurveneintrittswerte eines Y-Trapezfensters abfragen")]
        public virtual DC9307IndexXYValues TYEI_1 { get; set; }

        /// <summary>
        /// Curve entry values of Y-trapeze window 2, the counterpart of TYEI_1. Only the trailing
        /// ",2" in the command template, the TYST_2 read gate, the TYKN_2 channel conditions and
        /// the serialize key differ. When copying this block for a new window, all four must change
        /// together, or the property would read one window's data under another window's gate or
        /// key.
        /// </summary>
        [ABCRPropertyAttributeCommunication("TYEI{0} {1},2", IsReadOnly = true, IsMeasResult = true, Order = 260, RuleRead = "PB:TYST_2 IN (True)")]
        [ABCRPropertyAttributeSerialize("TRAPEZE", "TYEI_2", "0,0,0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.FullRequest)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.InSeperateFinalXYZInterface, esX: "PI:TYKN_2 IN (1)", esY: "PI:TYKN_2 IN (2)")]
        [Category("TRAPEZE"), Description("28.10 TYEI 02 Kurveneintrittswerte eines Y-Trapezfensters abfragen")]
        public virtual DC9307IndexXYValues TYEI_2 { get; set; }

        /// <summary>
        /// TYAU = Kurvenaustrittswerte eines Y-Trapezfensters abfragen, TYAU 01 1.Y-Trapezkurve, , TYAU 02 2.Y-Trapezkurve
        /// </summary>
        [ABCRPropertyAttributeCommunication("TYAU{0} {1},2", IsReadOnly = true, IsMeasResult = true, Order = 260, RuleRead = "PB:TYST_2 IN (True)")]
        [ABCRPropertyAttributeSerialize("TRAPEZE", "TYAU_2", "0,0,0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.FullRequest)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.InSeperateFinalXYZInterface, esX: "PI:TYKN_2 IN (1)", esY: "PI:TYKN_2 IN (2)")]
        [Category("TRAPEZE"), Description("28.11 TYAU 02 Kurvenaustrittswerte eines Y-Trapezfensters abfragen")]
        public virtual DC9307IndexXYValues TYAU_2 { get; set; }

        /// <summary>
        /// TYAU_1 is declared after TYAU_2, unlike the other trapeze pairs. Its identity comes from
        /// its attribute values, not its position: trailing index 1 in the command, the read gate
        /// on TYST_1, the channel conditions on TYKN_1 and the key TYAU_1. Both TYAU properties
        /// share Order 260, so that value alone does not separate them.
        /// </summary>
        [ABCRPropertyAttributeCommunication("TYAU{0} {1},1", IsReadOnly = true, IsMeasResult = true, Order = 260, RuleRead = "PB:TYST_1 IN (True)")]
        [ABCRPropertyAttributeSerialize("TRAPEZE", "TYAU_1", "0,0,0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.FullRequest)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.InSeperateFinalXYZInterface, esX: "PI:TYKN_1 IN (1)", esY: "PI:TYKN_1 IN (2)")]
        [Category("TRAPEZE"), Description("28.11 TYAU 01 Kurvenaustrittswerte eines Y-Trapezfensters abfragen")]
        public virtual DC9307IndexXYValues TYAU_1 { get; set; }

        #endregion Trapeze
        #region Windows
        /// <summary>
        /// FEST = Rechteckfenster ein - / ausschalten, FEST (01; 02; 03; 04; 05; 06; 07; 08; 09; 10), FEST 01 Rechteckfenster 1 ein-/ausschalten ...
        /// </summary>
        [ABCRPropertyAttributeCommunication("FEST{0} {1},1", Order = 235)]
        [ABCRPropertyAttributeSerialize("WINDOW", "FEST_01", "False")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Standard)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.InSeperateFinalXYZInterface, esX: "PI:FKAN_01 IN (1)", esY: "PI:FKAN_01 IN (2)")]
        [Category("WINDOW"), Description("25.01 FEST 01 Rechteckfenster ein- / ausschalten,")]
        public virtual bool SlotEnabled01 { get; set; }

        /// <summary>
        /// Switch for rectangle window 2. Unlike the trapeze properties, the FEST switches set
        /// neither IsReadOnly nor IsMeasResult and have no RuleRead, so they are writable settings
        /// rather than gated results. They serialize under the WINDOW group with the default
        /// "False". The property name SlotEnabled02 differs from its serialize key FEST_02, so
        /// anything that looks this value up by key must use FEST_02.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FEST{0} {1},2", Order = 235)]
        [ABCRPropertyAttributeSerialize("WINDOW", "FEST_02", "False")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Standard)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.InSeperateFinalXYZInterface, esX: "PI:FKAN_02 IN (1)", esY: "PI:FKAN_02 IN (2)")]
        [Category("WINDOW"), Description("25.01 FEST 02 Rechteckfenster ein- / ausschalten")]
        public virtual bool SlotEnabled02 { get; set; }

        /// <summary>
        /// Switch for rectangle window 3. The command index is unpadded (",3"), while the serialize
        /// key and the channel condition name are zero-padded (FEST_03, FKAN_03). The same number
        /// therefore appears in two spellings, and both must stay consistent when the window is
        /// renumbered.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FEST{0} {1},3", Order = 235)]
        [ABCRPropertyAttributeSerialize("WINDOW", "FEST_03", "False")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Standard)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.InSeperateFinalXYZInterface, esX: "PI:FKAN_03 IN (1)", esY: "PI:FKAN_03 IN (2)")]
        [Category("WINDOW"), Description("25.01 FEST 03 Rechteckfenster ein- / ausschalten")]
        public virtual bool SlotEnabled03 { get; set; }

        /// <summary>
        /// Switch for rectangle window 4, with Standard acquisition depth like every FEST switch.
        /// The X channel is selected when FKAN_04 is 1 and the Y channel when it is 2; any other
        /// FKAN_04 value satisfies neither condition.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FEST{0} {1},4", Order = 235)]
        [ABCRPropertyAttributeSerialize("WINDOW", "FEST_04", "False")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Standard)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.InSeperateFinalXYZInterface, esX: "PI:FKAN_04 IN (1)", esY: "PI:FKAN_04 IN (2)")]
        [Category("WINDOW"), Description("25.01 FEST 04 Rechteckfenster ein- / ausschalten")]
        public virtual bool SlotEnabled04 { get; set; }

        /// <summary>
        /// Switch for rectangle window 5, at Order 235 like every FEST switch. That value is lower
        /// than every trapeze Order here (257 or 260), so where parameters are ranked by Order, the
        /// window switches come before the trapeze results.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FEST{0} {1},5", Order = 235)]
        [ABCRPropertyAttributeSerialize("WINDOW", "FEST_05", "False")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Standard)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.InSeperateFinalXYZInterface, esX: "PI:FKAN_05 IN (1)", esY: "PI:FKAN_05 IN (2)")]
        [Category("WINDOW"), Description("25.01 FEST 05 Rechteckfenster ein- / ausschalten")]
        public virtual bool SlotEnabled05 { get; set; }

        /// <summary>
        /// Switch for rectangle window 6. Its attributes follow the shared FEST pattern exactly;
        /// only the index 6 appears, in the command suffix, in the FEST_06 key and in the FKAN_06
        /// condition.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FEST{0} {1},6", Order = 235)]
        [ABCRPropertyAttributeSerialize("WINDOW", "FEST_06", "False")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Standard)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.InSeperateFinalXYZInterface, esX: "PI:FKAN_06 IN (1)", esY: "PI:FKAN_06 IN (2)")]
        [Category("WINDOW"), Description("25.01 FEST 06 Rechteckfenster ein- / ausschalten")]
        public virtual bool SlotEnabled06 { get; set; }

        /// <summary>
        /// Switch for rectangle window 7. It is a bool with the default "False", so a freshly
        /// restored parameter set starts with this window off until it is written explicitly.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FEST{0} {1},7", Order = 235)]
        [ABCRPropertyAttributeSerialize("WINDOW", "FEST_07", "False")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Standard)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.InSeperateFinalXYZInterface, esX: "PI:FKAN_07 IN (1)", esY: "PI:FKAN_07 IN (2)")]
        [Category("WINDOW"), Description("25.01 FEST 07 Rechteckfenster ein- / ausschalten")]
        public virtual bool SlotEnabled07 { get; set; }

        /// <summary>
        /// Switch for rectangle window 8. The {0} and {1} placeholders in its command template are
        /// shared by every property in this file and are left unfilled here; only the ",8" suffix
        /// is fixed for this window.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FEST{0} {1},8", Order = 235)]
        [ABCRPropertyAttributeSerialize("WINDOW", "FEST_08", "False")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Standard)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.InSeperateFinalXYZInterface, esX: "PI:FKAN_08 IN (1)", esY: "PI:FKAN_08 IN (2)")]
        [Category("WINDOW"), Description("25.01 FEST 08 Rechteckfenster ein- / ausschalten")]
        public virtual bool SlotEnabled08 { get; set; }

        /// <summary>
        /// Switch for rectangle window 9, the last window with a single-digit index. Its command
        /// suffix is ",9" and its padded names are FEST_09 and FKAN_09.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FEST{0} {1},9", Order = 235)]
        [ABCRPropertyAttributeSerialize("WINDOW", "FEST_09", "False")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Standard)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.InSeperateFinalXYZInterface, esX: "PI:FKAN_09 IN (1)", esY: "PI:FKAN_09 IN (2)")]
        [Category("WINDOW"), Description("25.01 FEST 09 Rechteckfenster ein- / ausschalten")]
        public virtual bool SlotEnabled09 { get; set; }

        /// <summary>
        /// Switch for rectangle window 10, the highest window declared. Because this index already
        /// has two digits, the command suffix ",10" and the padded key FEST_10 happen to match.
        /// Adding an eleventh window would need a new property with its own attributes, since every
        /// window is declared individually.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FEST{0} {1},10", Order = 235)]
        [ABCRPropertyAttributeSerialize("WINDOW", "FEST_10", "False")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Standard)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.InSeperateFinalXYZInterface, esX: "PI:FKAN_10 IN (1)", esY: "PI:FKAN_10 IN (2)")]
        [Category("WINDOW"), Description("25.01 FEST 10 Rechteckfenster ein- / ausschalten")]
        public virtual bool SlotEnabled10 { get; set; }

        #endregion Windows
    }
}
