/*
 * Derives the measurement's display values from stored device data. The pass/fail text comes from
 * the KRVA result if KRVA is present, otherwise from the first curve's EvaluationOK, and otherwise
 * it is the not-available resource. The icon and image pick green or red from that text. The piece
 * counter and value count come from the KRVA fields and the DADA record. The device serial number
 * and station name are read from fixed positions in the BUID array, and VersionAsInt parses a
 * six-digit number from BUID. Most other members are plain get/set storage for switch points and
 * unit strings, and UdapteAllUnits hands the whole instance to DC9311UnitsUpdater. Dispose clears
 * caches and value lists and disposes curves before calling the base class.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using MeldaTra.Parameters.Contracts;
using MeldaTra.RulesEngine;
using MeldaTra.Reflection.Attribute.Propertys;
using System.ComponentModel;
using MeldaTra.Persistence.Contracts;
using MeldaTra.Measurement;
using MeldaTra.Persistence;
using GALSAZA.Device.DC9311.Parameter.Program;
using GALSAZA.Device.DC9311.Parameter.DataTyps;
using MeldaTra.Graph.EvalObjects;
using System.Drawing;
using MeldaTra.Reflection;
using MeldaTra.Aop;
using MeldaTra.Utilities.Format;
using MeldaTra.Graph.EvalObjects.Envelope;
using GALSAZA.Device.DC9311.Meas.Parameter;

namespace GALSAZA.Device.DC9311.Meas {
    /// <summary>
    /// DC9311MeasParameter
    /// </summary>
    public partial class DC9311MeasParameter : CBCPMeasParameterBase, IDC9311UnitModel {

        #region Properties

        #region Kurvenwerte / Curves

        // Zusätzlicher Empfangsparameter: Aufzeichnungsmerkmale (MEASLOG)

        #region DADA_Channel: Kurvenanalyse-Messwert: 42.2

        /// <summary>OnSuccess :Property DADA_Channel.
        /// </summary>
        [ABCRPropertyAttributeSerialize("MEASLOG", "DADA_Channel", "0")]
        [Category("MEASLOG")]
        [Description("42.2 Nr. des aktuellen Kurvenanalysesatzes")]
        public virtual int DADA_Channel
        {
            get { return this.dadaChannel; }
            set { dadaChannel = value; }
        }
        #endregion

        #region DADA: Kurvenanalyse-Messwert: 42.2
        
        /// <summary>
        /// OnSuccess :Property DADA.
        /// </summary>
        [ABCRPropertyAttributeSerialize("MEASLOG", "DADA", "0,0,0,0,0,1,1,1,0,0,0")]
        [Category("MEASLOG")]
        [Description("42.2 Allgemeine Daten eines Datensatzes vom Kurvenanalyse")]
        public virtual DC9311LOGDataDADA DADA
        {
            // Besides carrying the record, DADA controls PieceCounter: a non-null DADA whose
            // IsValid is true makes PieceCounter return 0 instead of KRVA_Count.
            get { return this.dadaData; }
            set { dadaData = value; }
        }
        #endregion

        #endregion

        #region MeasResult
                 
        public override Icon Icon
        {
            get
            {
                Icon ret = null;
                // MeasResult yields one of three resource strings, UI_IO, UI_NIO or UI_NA. Only an
                // exact match with UI_IO gives the green icon, so both a failed result and a
                // not-available result show red.
                if (this.MeasResult.Equals(GALSAZA.Device.DC9311.Properties.Resources.UI_IO))
                {
                    ret = GALSAZA.Device.DC9311.Properties.Resources.SmileyGreen16;
                }
                else
                {
                    ret = GALSAZA.Device.DC9311.Properties.Resources.SmileyRed16;
                }
                return ret;
            }
        }

        public override Image Image
        {
            get
            {
                Image ret = null;
                if (this.MeasResult.Equals(GALSAZA.Device.DC9311.Properties.Resources.UI_IO))
                {
                    // Icon.ToBitmap creates a new Bitmap every time this property is read, so each
                    // caller gets its own image object rather than a shared one.
                    ret = GALSAZA.Device.DC9311.Properties.Resources.SmileyGreen16.ToBitmap();
                }
                else
                {
                    ret = GALSAZA.Device.DC9311.Properties.Resources.SmileyRed16.ToBitmap();
                }
                return ret;
            }
        }

        public override string MeasProgName
        {
            get
            {
                var ret = string.Empty;
                // The empty-string initialiser is always overwritten, so the result is PNAM
                // exactly as stored, including null if PNAM is null.
                ret = PNAM;
                return ret;
            }
        }

        public override string MeasProgNo
        {
            get
            {
                var ret = string.Empty;
                ret = PRNR.ToString();
                return ret;
            }
        }
        public int ForcedMeasresultProgram = -1;

        public override long PieceCounter
        {
            get
            {
                // Example: if DADA is non-null and valid, the result is 0 whatever KRVA_Count
                // holds. If DADA is null, or IsValid is false, and KRVA_Count is 17, the result is
                // 17.
                return (DADA != null && DADA.IsValid) ? 0 : KRVA_Count;
            }
        }
        public override int MeasValues
        {
            get
            {
                // KRVA_LastPointIndex is treated as zero-based, so a last index of 99 gives 100
                // values and a last index of -1 gives 0.
                return KRVA_LastPointIndex + 1;
            }
        }
        #endregion

        #region MeasloggerData

        /// <summary>OnSuccess :Property MeasloggerData
        /// </summary>
        public override bool MeasloggerData
        {
            get { return this.measloggerData; }
            set { measloggerData = value; }
        }

        #endregion

        #region MeasResult

        public override string MeasResult
        {
            get
            {
                string measResult = string.Empty;
                // KRVA takes precedence: once it is non-null, the Curves collection is never
                // consulted, even if the curve evaluation disagrees with KRVA_Result.
                if (KRVA != null)
                {
                    measResult = this.KRVA_Result ? GALSAZA.Device.DC9311.Properties.Resources.UI_IO : GALSAZA.Device.DC9311.Properties.Resources.UI_NIO;
                }
                else if (this.Curves != null && this.Curves.Count > 0)
                {
                    // Only the first curve decides the result; any later curves in the collection
                    // have no effect on it.
                    measResult = this.Curves[0].EvaluationOK ? GALSAZA.Device.DC9311.Properties.Resources.UI_IO : GALSAZA.Device.DC9311.Properties.Resources.UI_NIO;
                }
                else
                {
                    // With no KRVA and no curves, the result is the not-available text, which Icon
                    // and Image then render as red.
                    measResult = GALSAZA.Device.DC9311.Properties.Resources.UI_NA;
                }
                return measResult;
            }
        }

        #endregion
        
        #region DeviceSerial No

        public override string DeviceSerialNo
        {
            get
            {
                var serialNo = string.Empty;
                // The check requires at least three entries even though only index 1 is read, so a
                // BUID array with exactly two entries still yields an empty serial number.
                if (this.BUID != null && this.BUID.Length > 2)
                {
                    serialNo = this.BUID[1];
                }
                return serialNo;
            }
        }

        #endregion

        #region Device Station Name
        
        public override string DeviceStationName
        {
            get
            {
                var nameOfStation = string.Empty;
                // The station name's position depends on the array length. With 21 entries it is
                // index 13, and with 22 entries it is index 14, one place later. A null BUID or
                // any other length gives an empty string.
                if (this.BUID != null && this.BUID.Length == 21)
                {
                    nameOfStation = this.BUID[13];
                }
                else if (this.BUID != null && this.BUID.Length == 22)
                {
                    nameOfStation = this.BUID[14];
                }
                else
                {
                    nameOfStation = string.Empty;
                }
                return nameOfStation;
            }
        }

        #endregion

        #region Read Unit from Device
        public bool UdapteAllUnits()
        {
            // Passes this instance to the updater and returns the boolean it reports unchanged;
            // nothing in this class changes depending on that result.
            return DC9311UnitsUpdater.UpdateAllUnits(this);
        }
        #endregion

        #region Y2Aktiv

        /// <summary>OnSuccess :Property Y2Active.
        /// </summary>
        public bool Y2Active
        {
            get { return this.y2Active; }
            set { y2Active = value; }
        }
        #endregion

        #region SCHA_1: Schaltpunkt 1

        /// <summary>OnSuccess :Property SCHA_1
        /// </summary>
        public GALSAZA.Device.DC9311.Parameter.DataTyps.DC9311SwichtPoints SCHA_1
        {
            get { return this.schaPoints1; }
            set { schaPoints1 = value; }
        }
        #endregion

        #region SCHA_2: Schaltpunkt 2

        /// <summary>OnSuccess :Property SCHA_2
        /// </summary>
        public GALSAZA.Device.DC9311.Parameter.DataTyps.DC9311SwichtPoints SCHA_2
        {
            get { return this.schaPoints2; }
            set { schaPoints2 = value; }
        }
        #endregion

        #region SCHA_3: Schaltpunkt 3

        /// <summary>OnSuccess :Property SCHA_3
        /// </summary>
        public GALSAZA.Device.DC9311.Parameter.DataTyps.DC9311SwichtPoints SCHA_3
        {
            get { return this.schaPoints3; }
            set { schaPoints3 = value; }
        }
        #endregion

        #region SCHA_4: Schaltpunkt 4

        /// <summary>OnSuccess :Property SCHA_4
        /// </summary>
        public GALSAZA.Device.DC9311.Parameter.DataTyps.DC9311SwichtPoints SCHA_4
        {
            get { return this.schaPoints4; }
            set { schaPoints4 = value; }
        }
        #endregion

        #region SCHA_5: Schaltpunkt 5

        /// <summary>OnSuccess :Property SCHA_5
        /// </summary>
        public GALSAZA.Device.DC9311.Parameter.DataTyps.DC9311SwichtPoints SCHA_5
        {
            get { return this.schaPoints5; }
            set { schaPoints5 = value; }
        }
        #endregion

        #region SCHA_6: Schaltpunkt 6

        /// <summary>OnSuccess :Property SCHA_6
        /// </summary>
        public GALSAZA.Device.DC9311.Parameter.DataTyps.DC9311SwichtPoints SCHA_6
        {
            get { return this.schaPoints6; }
            set { schaPoints6 = value; }
        }
        #endregion

        #region STOM

        /// <summary>OnSuccess :Property STOM
        /// </summary>
        public int STOM
        {
            get { return this.stom; }
            set { stom = value; }
        }
        #endregion

        #region STAM

        /// <summary>OnSuccess :Property STAM
        /// </summary>
        public int STAM
        {
            get { return this.stam; }
            set { stam = value; }
        }
        #endregion

        #region DeviceUnits

        /// <summary>OnSuccess :Property DeviceUnits
        /// </summary>
        public string[] DeviceUnits
        {
            // Returns the stored array reference itself, so a caller that changes elements of the
            // returned array changes this instance's units directly.
            get { return this.deviceUnits; }
            set { deviceUnits = value; }
        }

        #endregion

        #region EinheitX

        /// <summary>OnSuccess :Property EinheitX
        /// </summary>
        public string EinheitX
        {
            get { return this.einheitX; }
            set { einheitX = value; }
        }
        #endregion

        #region EinheitY

        /// <summary>OnSuccess :Property EinheitY
        /// </summary>
        public string EinheitY
        {
            get { return this.einheitY; }
            set { einheitY = value; }
        }
        #endregion

        #region Kalibrierung Einheit X

        /// <summary>OnSuccess :Property KalUnitX
        /// </summary>
        public string KalUnitX
        {
            get { return this.kalUnitX; }
            set { kalUnitX = value; }
        }
        #endregion

        #region Kalibrierung Einheit Y

        /// <summary>OnSuccess :Property KalUnitY
        /// </summary>
        public string KalUnitY
        {
            get { return this.kalUnitY; }
            set { kalUnitY = value; }
        }
        #endregion

        #region SCHA_1 Einheit

        /// <summary>OnSuccess :Property SCHA_1Unit
        /// </summary>
        public string SCHA_1Unit
        {
            get { return this.schaUnit1; }
            set { schaUnit1 = value; }
        }
        #endregion

        #region SCHA_2 Einheit

        /// <summary>OnSuccess :Property SCHA_2Unit
        /// </summary>
        public string SCHA_2Unit
        {
            get { return this.schaUnit2; }
            set { schaUnit2 = value; }
        }
        #endregion

        #region SCHA_3 Einheit

        /// <summary>OnSuccess :Property SCHA_3Unit
        /// </summary>
        public string SCHA_3Unit
        {
            get { return this.schaUnit3; }
            set { schaUnit3 = value; }
        }
        #endregion

        #region SCHA_4 Einheit

        /// <summary>OnSuccess :Property SCHA_4Unit
        /// </summary>
        public string SCHA_4Unit
        {
            get { return this.schaUnit4; }
            set { schaUnit4 = value; }
        }
        #endregion

        #region SCHA_5 Einheit

        /// <summary>OnSuccess :Property SCHA_5Unit
        /// </summary>
        public string SCHA_5Unit
        {
            get { return this.schaUnit5; }
            set { schaUnit5 = value; }
        }
        #endregion

        #region SCHA_6 Einheit

        /// <summary>OnSuccess :Property SCHA_6Unit
        /// </summary>
        public string SCHA_6Unit
        {
            get { return this.schaUnit6; }
            set { schaUnit6 = value; }
        }
        #endregion

        #region Envelope1_HKDEUnit

        /// <summary>OnSuccess :Property Envelope1_HKDEUnit
        /// </summary>
        public string Envelope1_HKDEUnit
        {
            get { return this.envelope1HkdeUnit; }
            set { envelope1HkdeUnit = value; }
        }
        #endregion

        #region Envelope1_HKGRUnit

        /// <summary>OnSuccess :Property Envelope1_HKGRUnit
        /// </summary>
        public string Envelope1_HKGRUnit
        {
            get { return this.envelope1HkgrUnit; }
            set { envelope1HkgrUnit = value; }
        }
        #endregion

        #region TrapezWindow1_AUnit

        /// <summary>OnSuccess :Property TrapezWindow1_AUnit
        /// </summary>
        public string TrapezWindow1_AUnit
        {
            get { return this.trapezWindow1AUnit; }
            set { trapezWindow1AUnit = value; }
        }
        #endregion

        #region TrapezWindow1_BUnit

        /// <summary>OnSuccess :Property TrapezWindow1_BUnit
        /// </summary>
        public string TrapezWindow1_BUnit
        {
            get { return this.trapezWindow1BUnit; }
            set { trapezWindow1BUnit = value; }
        }
        #endregion

        #region TrapezWindow2_AUnit

        /// <summary>OnSuccess :Property TrapezWindow2_AUnit
        /// </summary>
        public string TrapezWindow2_AUnit
        {
            get { return this.trapezWindow2AUnit; }
            set { trapezWindow2AUnit = value; }
        }
        #endregion

        #region TrapezWindow2_BUnit

        /// <summary>OnSuccess :Property TrapezWindow2_BUnit
        /// </summary>
        public string TrapezWindow2_BUnit
        {
            get { return this.trapezWindow2BUnit; }
            set { trapezWindow2BUnit = value; }
        }
        #endregion

        #region Threshold1_UnitA

        /// <summary>OnSuccess :Property Threshold1_UnitA
        /// </summary>
        public string Threshold1_UnitA
        {
            get { return this.threshold1UnitA; }
            set { threshold1UnitA = value; }
        }
        #endregion

        #region Threshold1_UnitB

        /// <summary>OnSuccess :Property Threshold1_UnitB
        /// </summary>
        public string Threshold1_UnitB
        {
            get { return this.threshold1UnitB; }
            set { threshold1UnitB = value; }
        }
        #endregion

        #region Threshold2_UnitA

        /// <summary>OnSuccess :Property Threshold2_UnitA
        /// </summary>
        public string Threshold2_UnitA
        {
            get { return this.threshold2UnitA; }
            set { threshold2UnitA = value; }
        }
        #endregion

        #region Threshold2_UnitB

        /// <summary>OnSuccess :Property Threshold2_UnitB
        /// </summary>
        public string Threshold2_UnitB
        {
            get { return this.threshold2UnitB; }
            set { threshold2UnitB = value; }
        }
        #endregion

        #region BZUG_YUnit

        /// <summary>OnSuccess :Property BZUG_YUnit
        /// </summary>
        public string BZUG_YUnit
        {
            get { return this.bzugYUnit; }
            set { bzugYUnit = value; }
        }
        #endregion

        #region STAM_Unit

        /// <summary>OnSuccess :Property STAM_Unit
        /// </summary>
        public string STAM_Unit
        {
            get { return this.stamUnit; }
            set { stamUnit = value; }
        }
        #endregion

        #region STOM_Unit

        /// <summary>OnSuccess :Property STOM_Unit
        /// </summary>
        public string STOM_Unit
        {
            get { return this.stomUnit; }
            set { stomUnit = value; }
        }
        #endregion

        #region AUFB_Unit

        /// <summary>OnSuccess :Property AUFB_Unit
        /// </summary>
        public string AUFB_Unit
        {
            get { return this.aufbUnit; }
            set { aufbUnit = value; }
        }
        #endregion

        #endregion Properties

        #region Constructors

        /// <summary>
        /// Initialisiert eine neue Instanz der <see cref="DC9311MeasParameter"/> Klasse.
        /// </summary>
        public DC9311MeasParameter()
            :base() {
                // The assignment runs after the base constructor has finished, so this identifier
                // replaces any value the base class set during construction.
                base.Info_Ident = "9311";
        }

        #endregion

        /// <summary>
        /// PostReadCleanUp
        /// </summary>
        public void PostReadCleanUp()
        {
        }

        protected override void Dispose(bool disposing)
        {
            // This cleanup runs whatever the disposing flag is. The cache and PropertyInfoCache
            // are cleared and then set to null, so later code must handle null for them. The four
            // value lists are only emptied and remain as empty objects.
            if (_cacheMeasValuesObjects != null)
            {
                _cacheMeasValuesObjects.Clear();
                _cacheMeasValuesObjects = null;
            }
            if (this.PropertyInfoCache != null)
            {
                this.PropertyInfoCache.Clear();
                this.PropertyInfoCache = null;
            }
            if (hkrx1Values != null) hkrx1Values.Clear();
            if (hkry1Values != null) hkry1Values.Clear();
            if (hdmi1Values != null) hdmi1Values.Clear();
            if (hdma1Values != null) hdma1Values.Clear();
            if (this.Curves != null)
            {
                // Each curve in the collection is disposed, but the Curves collection keeps its
                // references to them.
                foreach (var curve in this.Curves)
                {
                    curve.Dispose();
                }
            }
            // The base class is disposed last, after this class has released its own caches, lists
            // and curves.
            base.Dispose(disposing);
        }

        public EBCGEnvelopeReturnPoint ReturnPoint
        {
            // The raw UPKT value is cast straight to the enum. A C# enum cast does not check the
            // value, so a number with no matching enum member is passed through as that number.
            get { return (EBCGEnvelopeReturnPoint)this.UPKT; }
        }


        /// <summary>Als 6 stellige Zahl</summary>
        public int VersionAsInt
        {
            get
            {
                // With a BUID of at least three entries, Substring(1, 6) skips the first character
                // of BUID[2] and parses the next six as an integer. For example, "X123456" gives
                // 123456. BUID[2] shorter than seven characters throws
                // ArgumentOutOfRangeException, and a non-digit in those six characters throws
                // FormatException. Otherwise the value comes from parsing whatever
                // CBCUFormat.GetNumericStr returns for the fixed text "V202101".
                if (this.BUID != null && this.BUID.Length > 2)
                    return int.Parse(this.BUID[2].Substring(1, 6));
                else
                    return int.Parse(CBCUFormat.GetNumericStr("V202101"));
            }
        }
    }
}
