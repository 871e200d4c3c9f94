/*
 * Holds the derived window flags, window step sizes, rule predicates, settings validation and
 * trend-mode mapping of the program parameters, together with the reference-curve X values. The
 * rule helpers read window settings through GetValue, and some of them also write dependent
 * FAUS/FEIN settings through SetValue. ValidateSettings keeps one problem list between calls. For
 * each check it removes that check's key and adds it back while the condition still holds. TREN_1
 * and its three boolean flags update each other, with bTrenNoSeterLogic stopping the flag setters
 * from feeding back. KXWE_1 decodes the compressed text in KXWE_1_ on each read and encodes back
 * into it only in certain edit states.
 */
using Core = MeldaTra;
namespace GALSAZA.Device.DC9310.Parameter.Program
{
    #region using
    using MeldaTra.Aop;
    using MeldaTra.Factory;
    using MeldaTra.Graph.EvalObjects.Envelope;
    using MeldaTra.Helpers;
    using MeldaTra.Logging;
    using MeldaTra.Parameters.Contracts;
    using MeldaTra.Parameters.Data;
    using MeldaTra.Reflection.Attribute.Propertys;
    using MeldaTra.Reflection.Contracts;
    using MeldaTra.Utilities.Validating;
    using GALSAZA.Device.DC9310.Communication;
    using GALSAZA.Device.DC9310.Converter;
    using GALSAZA.Device.DC9310.Device;
    using GALSAZA.Device.DC9310.Properties;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Xml.Serialization;
    #endregion using

    public partial class D9310ParameterProgram : CBCPDataObject, IDC9310UnitModel, IBCPDeviceParameterPrograms, IBCRReflectionSupported
    {
        #region Properties

        public bool FEAU_03_AR { get; set; }

        public bool FEAU_03_AU { get; set; }

        public bool FEAU_03_AO { get; set; }

        #region SystemParameters

        /// <summary>
        /// Sollten die Fenster-Optionen für Fenster 1 aktiv sein
        /// </summary>
        public bool FTYP_Enabled_01
        {
            get
            {
                // The getter recomputes the backing field from FTYP_01 on every read, so a value
                // stored through the setter lasts only until the next read. Any type other than
                // "AUS", null included, counts as enabled.
                _FTYP_Enabled_01 = this.FTYP_01 != "AUS";
                return _FTYP_Enabled_01;
            }
            set
            {
                _FTYP_Enabled_01 = value;
            }
        }

        /// <summary>
        /// Sollten die Fenster-Optionen für Fenster 2 aktiv sein
        /// </summary>
        public bool FTYP_Enabled_02
        {
            get
            {
                // Derived from FTYP_02 on each read, like window 1.
                _FTYP_Enabled_02 = this.FTYP_02 != "AUS";
                return _FTYP_Enabled_02;
            }
            set
            {
                _FTYP_Enabled_02 = value;
            }
        }

        /// <summary>
        /// Sollten die Fenster-Optionen für Fenster 3 aktiv sein
        /// </summary>
        public bool FTYP_Enabled_03
        {
            get
            {
                // Derived from FTYP_03 on each read, like window 1.
                _FTYP_Enabled_03 = this.FTYP_03 != "AUS";
                return _FTYP_Enabled_03;
            }
            set
            {
                _FTYP_Enabled_03 = value;
            }
        }

        #endregion SystemParameters

        /// <summary>
        /// Builds keys such as "FGRZ_02_Xmax" from window.ToString("00"); "{00}" is just
        /// placeholder 0. The float span is made positive, converted to decimal and split into 20
        /// steps. Example: Xmin 10, Xmax 50 gives 40 / 20 = 2. A NaN or infinite float difference
        /// makes the decimal conversion throw OverflowException.
        /// </summary>
        public decimal WindowXIncrementValue(int window)
        {
            return (Decimal)Math.Abs(
                GetValue<float>(String.Format("FGRZ_{00}_Xmax", window.ToString("00")))
                - GetValue<float>(String.Format("FGRZ_{00}_Xmin", window.ToString("00"))))
                / 20;
        }

        /// <summary>
        /// Same as WindowXIncrementValue but for the Ymin/Ymax limits. Example: Ymin -5, Ymax 5
        /// gives 10 / 20 = 0.5.
        /// </summary>
        public decimal WindowYIncrementValue(int window)
        {
            return (Decimal)Math.Abs(
                GetValue<float>(String.Format("FGRZ_{00}_Ymax", window.ToString("00")))
                - GetValue<float>(String.Format("FGRZ_{00}_Ymin", window.ToString("00"))))
                / 20;
        }
        #endregion Properties


        #region ComRules
        /// <summary>
        /// Gibt immer false zurück und generiert keine Fehlermeldung
        /// </summary>
        private bool DummyNo()
        {
            return false;
        }

        private bool ComRuleCheckIsNotPiezo()
        {
            try
            {
                // Inverts ComRuleCheckIsPiezo. If anything throws, the result is false rather than
                // the inverse.
                return !ComRuleCheckIsPiezo();
            }
            catch { }
            return false;
        }

        private bool ComRuleCheckIsBlackbox()
        {
            try
            {
                // Without a device, or when reading the device flag throws, the result is false.
                if (this.Device != null)
                    return this.Device.IsBlackbox;
            }
            catch { }
            return false;
        }

        private bool ComRuleCheckIsPiezo()
        {
            try
            {
                // When a device is present its option flag decides. Otherwise a non-empty YPIE
                // counts as piezo. A null YPIE throws on Length, which is caught and gives false.
                if (this.Device != null)
                    return this.Device.IsPiezoOption;

                return this.YPIE.Length > 0;
            }
            catch { }
            return false;
        }

        /// <summary>
        /// Ermittelt das FAusgabeFenster passend zum FTyp_01 Wert
        /// </summary>
        /// <param name="windowNr"></param>
        /// <returns></returns>
        private bool ComRuleGetFaus(String windowNr)
        {
            // windowNr is appended after a literal "0", so "1" gives "FTYP_01" while "01" would
            // give "FTYP_001". For AUS and BLOCK the window's FAUS is forced to "EGAL", and for
            // ONLINE to "RECHTS"; those cases return false. DURCH and any unrecognised type leave
            // FAUS as it is and return true.
            String FAusValue = "";

            switch (GetValue<String>(String.Format("FTYP_0{0}", windowNr)))
            {
                case "AUS":
                    {
                        FAusValue = GetValue<String>(String.Format("FAUS_0{0}", windowNr));
                        // SetValue is called only when the stored value differs, so an already
                        // matching setting is not rewritten.
                        if ("EGAL" != FAusValue)
                            SetValue(String.Format("FAUS_0{0}", windowNr), "EGAL");

                        return false;
                    }
                case "ONLINE":
                    {
                        FAusValue = GetValue<String>(String.Format("FAUS_0{0}", windowNr));
                        if ("RECHTS" != FAusValue)
                            SetValue(String.Format("FAUS_0{0}", windowNr), "RECHTS");

                        return false;
                    }
                case "BLOCK":
                    {
                        FAusValue = GetValue<String>(String.Format("FAUS_0{0}", windowNr));
                        if ("EGAL" != FAusValue)
                            SetValue(String.Format("FAUS_0{0}", windowNr), "EGAL");

                        return false;
                    }
                case "DURCH":
                    {
                        return true;
                    }

                default:
                    break;
            }
            return true;
        }

        /// <summary>
        /// Ermittelt das FeinGängigkeitsFenster passend zum FTyp_01 Wert
        /// </summary>
        /// <param name="windowNr"></param>
        /// <returns></returns>
        private bool ComRuleGetFein(String windowNr)
        {
            // Same shape as ComRuleGetFaus but for FEIN. AUS forces "EGAL" and ONLINE forces
            // "LINKS", both returning false. Unlike FAUS, BLOCK leaves FEIN untouched and returns
            // true, as do DURCH and unrecognised types.
            String fEinValue = "";

            switch (GetValue<String>(String.Format("FTYP_0{0}", windowNr)))
            {
                case "AUS":
                    {
                        fEinValue = GetValue<String>(String.Format("FEIN_0{0}", windowNr));
                        if ("EGAL" != fEinValue)
                            SetValue(String.Format("FEIN_0{0}", windowNr), "EGAL");

                        return false;
                    }
                case "ONLINE":
                    {
                        fEinValue = GetValue<String>(String.Format("FEIN_0{0}", windowNr));
                        if ("LINKS" != fEinValue)
                            SetValue(String.Format("FEIN_0{0}", windowNr), "LINKS");

                        return false;
                    }
                case "BLOCK":
                    {
                        return true;
                    }
                case "DURCH":
                    {
                        return true;
                    }
                default:
                    break;
            }
            return true;
        }

        #endregion ComRules

        #region Validating

        [ABCRPropertyAttributeNoCloning]
        [ABCRPropertyAttributeNoUserEditable]
        public BCUValidateProblemList ValidatingProblems { get; set; }

        private bool CheckComRuleWrite(string key, int iFwVersion)
        {
            // Resolves the reflection provider from the global app context and the rules engine
            // from that provider's context. It then takes the write-communication properties for
            // the given firmware version whose serialize key equals key. With no match the key is
            // not restricted and true is returned. With several matches only the first one's
            // RuleWrite is evaluated against this object.
            var gFactory = GlobalFactory.CurrentAppContext;
            var reflectionProvider = gFactory.GetService<Core.Reflection.Contracts.IBCRReflectionProvider>();
            var reEngine = reflectionProvider.AppContext.GetService<Core.RulesEngine.Contracts.IBCRRulesEngine>();

            var alCombinedView = reflectionProvider.GetCommunicationPropertysForWrite(this, iFwVersion);
            var lFiltered = alCombinedView.Where(p => p.AttributSerialize.Key == key).ToList();

            if (lFiltered == null || lFiltered.Count == 0) return true;

            return reEngine.Evaluate(lFiltered[0].AttributCom.RuleWrite, this);
        }

        private bool CheckComRuleRead(string key, int iFwVersion)
        {
            // Read counterpart of CheckComRuleWrite. It uses the read-side property list and
            // evaluates RuleRead, such as the one declared on KXWE_1_ below.
            var gFactory = GlobalFactory.CurrentAppContext;
            var reflectionProvider = gFactory.GetService<Core.Reflection.Contracts.IBCRReflectionProvider>();
            var reEngine = reflectionProvider.AppContext.GetService<Core.RulesEngine.Contracts.IBCRRulesEngine>();

            var alCombinedView = reflectionProvider.GetCommunicationPropertysForRead(this, iFwVersion);
            var lFiltered = alCombinedView.Where(p => p.AttributSerialize.Key == key).ToList();

            if (lFiltered == null || lFiltered.Count == 0) return true;

            return reEngine.Evaluate(lFiltered[0].AttributCom.RuleRead, this);
        }

        /// <summary>
        /// The problem list is kept between calls. Each check removes its own keys before adding
        /// again, so the result reflects only the current values. Keys that are never removed here
        /// stay in the list once added. Returns true only when the list is
        /// empty, including entries left from other sources.
        /// </summary>
        public bool ValidateSettings(int iFwVersion, CBD9310Device device)
        {
            // Created only once; later calls add to and remove from the same list.
            if (ValidatingProblems == null) ValidatingProblems = new BCUValidateProblemList();

            #region allgemeine Einstellungen (PNAM)
            if (String.IsNullOrEmpty(this.PNAM))
            {
                // Das Feld ist leer
                ValidatingProblems.AddFormat("PNAM", "COMMON", Resources.ValidateMessageProgramPnam);
            }
            else
                // OK, Wert war vorhanden...entfernen falls vorhanden.
                ValidatingProblems.Remove("PNAM");
            #endregion allgemeine Einstellungen (PNAM)

            #region Fenster-Einstellungen

            // The counts span all three windows. Only the second and later ONLINE or BLOCK windows
            // get a problem, keyed by that window. Example: types ONLINE, BLOCK, ONLINE put a
            // problem on FTYP_03 only.
            int OnlineCount = 0, BlockCount = 0, DurchCount = 0;

            for (int j = 1; j <= 3; j++)
            {
                // entferne evtl. vorhandene Probleme
                ValidatingProblems.Remove(String.Format("FTYP_0{0}", j));
                // Each window's key is cleared before it is looked at again, so problems from an
                // earlier call disappear once the duplicate is gone.
                string sValueFTyp = GetValue<String>(String.Format("FTYP_0{0}", j));
                if (sValueFTyp == "ONLINE")
                {
                    OnlineCount++;
                    if (OnlineCount > 1)
                    {
                        ValidatingProblems.AddFormat(String.Format("FTYP_0{0}", j), "Window",
                            Resources.ValidateMessageProgramFobeCountSettings,
                            Resources.UI_UctrEvaluationCmdWindow, j, Resources.REP_WindowType + String.Format(" '{0}' ", Resources.REP_WindowOnline));
                    }
                }
                else if (sValueFTyp == "BLOCK")
                {
                    BlockCount++;
                    if (BlockCount > 1)
                    {
                        ValidatingProblems.AddFormat(String.Format("FTYP_0{0}", j), "Window",
                            Resources.ValidateMessageProgramFobeCountSettings,
                            Resources.UI_UctrEvaluationCmdWindow, j, Resources.REP_WindowType + String.Format(" '{0}' ", Resources.REP_WindowBlock));
                    }
                }
                else if (sValueFTyp == "DURCH") DurchCount++;
            }

            // With trend active (TREN_1 above 0) and HKRV_1 set, every DURCH window gets a
            // problem. These use the same FTYP_0n keys as the loop above, since i.ToString("00")
            // also gives "01" to "03".
            if (this.TREN_1 > 0 && DurchCount > 0 && this.HKRV_1)
            {
                for (var i = 1; i <= 3; i++)
                {
                    var sValueFTyp = GetValue<String>(string.Format("FTYP_{0}", i.ToString("00")));
                    if (sValueFTyp.Equals("DURCH"))
                    {
                        ValidatingProblems.AddFormat(string.Format("FTYP_{0}", i.ToString("00")), "Window",
                        Resources.ValidateMessageProgramNoTrendAndDurchWindowSettings,
                        Resources.UI_UctrEvaluationCmdWindow, i);

                    }
                }
            }

            #endregion Fenster-Einstellungen

            #region Trend-Einstellungen

            // The interpolation inserts the literal 1, giving the key "HKRV_1". With this flag
            // set, a BLF reference adds a BZUG problem.
            var hkrv1 = GetValue<bool>($"HKRV_{1}");
            if (hkrv1)
            {
                var bzug = GetValue<string>("BZUG");
                if (bzug.Equals("BLF"))
                {
                    ValidatingProblems.AddFormat("BZUG", "MEASUREMENT",
                                Resources.ValidateMessageProgramNoEnvelopeAndBzugBlockSettings);
                }
                else
                    ValidatingProblems.Remove(this.ReferenceSetting);
            }

            #endregion Trend-Einstellungen

            #region Mess-Einstellungen

            // RAST is cleared first, so measure functions without a range check never keep an old
            // RAST problem. Y=F(X) allows 0.001 to 1000 and Y=F(XT) or Y=F(T) allow 0.2 to 500,
            // both inclusive. Example: RAST 0.1 passes under Y=F(X) but is flagged under Y=F(T).
            ValidatingProblems.Remove("RAST");
            if (this.MeasureFunction == "Y=F(X)")
            {
                if (RAST < 0.001 || RAST > 1000)
                {
                    ValidatingProblems.AddFormat("RAST", "MEASUREMENT",
                        Resources.ValidateMessageProgramMinMaxWarning,
                        Resources.UI_UctrMeasuringModeAbsx, "1000", "0.001", this.RAST);
                }
            }

            else if (this.MeasureFunction == "Y=F(XT)" || this.MeasureFunction == "Y=F(T)")
            {
                if (RAST < 0.2 || RAST > 500)
                {
                    ValidatingProblems.AddFormat("RAST", "MEASUREMENT",
                        Resources.ValidateMessageProgramMinMaxWarning,
                        Resources.UI_UctrMeasuringModeAbsx, "500", "0.2", this.RAST);
                }


            }
            #endregion Mess-Einstellungen

            #region Messfunktions und Bezugs-Einstellungen

            // This clears any BZUG problem, except the one the trend check above adds for the
            // envelope with block reference.
            if (!(hkrv1 && GetValue<string>("BZUG").Equals("BLF")))
                ValidatingProblems.Remove("BZUG");
            // For Y=f(t), the END and BLF references are flagged under the BZUG key.
            if (MeasureFunction == "Y=F(T)")
            {
                if ((ReferenceSetting == "END") || (ReferenceSetting == "BLF"))
                {
                    ValidatingProblems.AddFormat("BZUG", "MEASUREMENT",
                        Resources.ValidateMessageProgramFunktionBzugWarning,
                        Resources.UI_UctrMeasuringModeBzug, 
                        "Y=f(t)", 
                        Resources.UI_UctrMeasuringModeBzug, 
                        Resources.UI_UctrBzugLabelBlf, 
                        Resources.UI_UctrBzugLabelEnd);
                }
            }

            // The stop value must be strictly greater than the start value; equal values are
            // flagged.
            ValidatingProblems.Remove("STSP_STOP");
            if (STSP_STOP <= STSP_START)
            {
                ValidatingProblems.AddFormat("STSP_STOP", "MEASUREMENT",
                    Resources.ValidateMessageProgramMinMaxSettings2,
                    Resources.UI_UctrMeasuringModeStomValueText1, Resources.UI_UctrMeasuringModeStomValueText1, Resources.UI_UctrMeasuringModeStamValueText1,
                    this.STSP_STOP);
            }



            #endregion Messfunktions und Bezugs-Einstellungen

            #region Signal-Einstellungen

            // The nominal end value may equal the used range but not be smaller.
            ValidatingProblems.Remove("YDMS_Endwert");
            if (YDMS_Endwert < YDMS_Nutzbereich)
            {
                ValidatingProblems.AddFormat(
                    "YDMS_Endwert", "CHANEL",
                    Resources.ValidateMessageProgramMinMaxSettings1,
                    Resources.ChannelY1, Resources.NominalRange, Resources.UsedRange, this.YDMS_Endwert);
            }

            #region KALX_U/O Check
            // Only a lower bound above the upper bound is flagged, equal values pass. The problem
            // is keyed on the upper value KALX_O. The three checks below follow the same pattern.
            ValidatingProblems.Remove("KALX_O");

            if (KALX_U > KALX_O)
            {
                ValidatingProblems.AddFormat("KALX_O", "CHANEL",
                    Resources.ValidateMessageProgramMinMaxSettings2,
                    Resources.UI_UctrlChannelSettingsDmsPotiNormResSkalP4 + " X",
                    Resources.UI_UctrlChannelSettingsDmsPotiNormResSkalP4, Resources.UI_UctrlChannelSettingsDmsPotiNormResSkalP3,
                    this.KALX_O);

            }

            #endregion KALX_U/O Check

            #region KALY_U/O Check
            ValidatingProblems.Remove("KALY_O");

            if (KALY_U > KALY_O)
            {
                ValidatingProblems.AddFormat("KALY_O", "CHANEL",
                    Resources.ValidateMessageProgramMinMaxSettings2,
                   Resources.UI_UctrlChannelSettingsDmsPotiNormResSkalP4 + " Y",
                    Resources.UI_UctrlChannelSettingsDmsPotiNormResSkalP4, Resources.UI_UctrlChannelSettingsDmsPotiNormResSkalP3,
                    this.KALY_O);

            }

            #endregion KALY_U/O Check

            #region SKAX_U/O Check
            ValidatingProblems.Remove("SKAX_O");

            if (SKAX_U > SKAX_O)
            {
                ValidatingProblems.AddFormat("SKAX_O", "CHANEL",
                    Resources.ValidateMessageProgramMinMaxSettings2,
                    Resources.UI_UctrlChannelSettingsDmsPotiNormResSkalP2 + " X",
                    Resources.UI_UctrlChannelSettingsDmsPotiNormResSkalP2, Resources.UI_UctrlChannelSettingsDmsPotiNormResSkalP1,
                    this.SKAX_O);

            }

            #endregion SKAX_U/O Check

            #region SKAY_U/O Check
            ValidatingProblems.Remove("SKAY_O");
            if (SKAY_U > SKAY_O)
            {
                ValidatingProblems.AddFormat("SKAY_O", "CHANEL",
                    Resources.ValidateMessageProgramMinMaxSettings2,
                   Resources.UI_UctrlChannelSettingsDmsPotiNormResSkalP2 + " Y",
                    Resources.UI_UctrlChannelSettingsDmsPotiNormResSkalP2, Resources.UI_UctrlChannelSettingsDmsPotiNormResSkalP1,
                    this.SKAY_O);

            }

            #endregion SKAY_U/O Check

            #endregion Signal-Einstellungen

            // Entries added elsewhere or not removed above also make this false.
            return ValidatingProblems.Count == 0;
        }
        #endregion Validating

        #region MessboxDetailCheck
        /// <summary>
        /// Prüfung, ob die angegebenen KanalXY Feldwerte im std-min/max Bereich liegen
        /// </summary>
        /// <param name="iKanaX"></param>
        /// <param name="iKanaY1"></param>
        /// <param name="min"></param>
        /// <param name="max"></param>
        /// <returns></returns>
        private bool ValidateCheckKanaNok(int iKanaX, int iKanaY1, int min, int max)
        {
            // Both bounds are inclusive and the result is true only when both values are inside.
            // Example: min 0, max 10 with values 10 and 0 gives true, and 11 with 0 gives false.
            var stdNorm = iKanaX >= min && iKanaX <= max;
            var stdNormY1 = iKanaY1 >= min && iKanaY1 <= max;

            if (stdNorm && stdNormY1) return true;
            return false;
        }

        #endregion MessboxDetailCheck

        /// <summary>
        /// Hilfswert. Wird benötigt, weil erst bei einem gefüllten Control, dieses
        /// auf einen SchaRef wert einfluss nehmen kann! dabei muss dieser Hilfswert
        /// gesetzt werden.
        /// </summary>
        public void SetSchaReference()
        {
            // Each switch reference is enabled only for channel "X" together with reference "TRI".
            // A disabled reference is forced to "ABS", and an enabled one keeps its current value.
            SCHA_ReferenceEnabled = SCHA_Chanel == "X" && ReferenceSetting == "TRI";
            SCHB_ReferenceEnabled = SCHB_Chanel == "X" && ReferenceSetting == "TRI";

            if (!SCHA_ReferenceEnabled) SCHA_Reference = "ABS";
            if (!SCHB_ReferenceEnabled) SCHB_Reference = "ABS";
        }


        #region CurveEditValues
        /// <summary>
        /// Gibt den ersten Wert eines nachgeführten XY-Paares zurück.
        /// </summary>
        public float HXGR_1_XMin
        {
            get
            {
                // Reads the cached float list without decoding KXWE_1_ again, taking index 1
                // rather than index 0. Example: [a, b, c, d] gives b. A null list or one with
                // fewer than two values gives 0.
                if (this.KxweFloatValues != null && this.KxweFloatValues.Count >= 2) return DC9310FloatFormatter.FormatValueFlt(KxweFloatValues[1]);
                else return 0f;
            }
        }

        /// <summary>
        /// Gibt den 2 wert letzten Wert eines nachgeführten XY-Paares zurück.
        /// </summary>
        public float HXGR_1_XMax
        {
            get
            {
                // Takes the second-to-last value, so [a, b, c, d] gives c. With exactly two values
                // this is index 0, which is below XMin's index 1.
                if (this.KxweFloatValues != null && this.KxweFloatValues.Count >= 2) return DC9310FloatFormatter.FormatValueFlt(KxweFloatValues[KxweFloatValues.Count - 2]);
                else return 0f;
            }
        }
        #endregion CurveEditValues

        #region Clipps

        public int CalibrationPoint1
        {
            // Always reads 0, and assigned values are discarded; HKKA_1 below behaves the same.
            get { return 0; }
            set { }
        }

        public int HKKA_1
        {
            get { return 0; }
            set { }
        }

        public int HKLastIndex
        {
            get
            {
                // MeasuringRange counts points, and this maps between that count and a zero-based
                // last index. Example: MeasuringRange 8 reads as 7, and setting 7 stores 8.
                return MeasuringRange - 1;
            }

            set
            {
                MeasuringRange = value + 1;
            }
        }

        #endregion Clipps

        #region Nachführung übernehmen

        #region Properties
        /// <summary>
        /// Each of the three flag setters stores its value and then lets SetTren1 recompute TREN_1
        /// from all three flags.
        /// </summary>
        public bool TREN_1_Envelope
        {
            get { return _TREN_1_Envelope; }
            set
            {
                _TREN_1_Envelope = value;
                SetTren1();
            }
        }

        public bool TREN_1_Online
        {
            get { return _TREN_1_Online; }
            set
            {
                _TREN_1_Online = value;
                SetTren1();
            }
        }

        public bool TREN_1_Block
        {
            get { return _TREN_1_Block; }
            set
            {
                _TREN_1_Block = value;
                SetTren1();
            }
        }

        [ABCRPropertyAttributeCommunication("TREN{0}", Order = 129)]
        [ABCRPropertyAttributeSerialize("ENVELOPE", "TREN_1", "0")]
        [Category("ENVELOPE")]
        [Description("1.1.1.1.1\t   TREN  Trend ein-/ausschalten")]
        public virtual int TREN_1
        {
            get { return trenModeValue; }
            set
            {
                // The early return on an unchanged value ends the cycle of SetTren1 assigning
                // TREN_1, which in turn assigns the flags.
                if (trenModeValue == value)
                    return;

                trenModeValue = value;
                // While the guard is set, the flag setters below skip SetTren1. Without it, case 2
                // would first set Envelope alone, SetTren1 would see envelope-only and switch
                // TREN_1 to 4 partway through. Values outside 0 to 4 are stored, but the flags
                // keep their previous state.
                bTrenNoSeterLogic = true;

                switch (trenModeValue)
                {
                    case 0:
                        TREN_1_Envelope = false;
                        TREN_1_Online = false;
                        TREN_1_Block = false;
                        break;
                    case 1:
                        TREN_1_Envelope = true;
                        TREN_1_Online = true;
                        TREN_1_Block = true;
                        break;
                    case 2:
                        TREN_1_Envelope = true;
                        TREN_1_Online = true;
                        TREN_1_Block = false;
                        break;
                    case 3:
                        TREN_1_Envelope = true;
                        TREN_1_Online = false;
                        TREN_1_Block = true;
                        break;
                    case 4:
                        TREN_1_Envelope = true;
                        TREN_1_Online = false;
                        TREN_1_Block = false;
                        break;
                    default:
                        break;
                }

                bTrenNoSeterLogic = false;
            }
        }

        #endregion Properties

        #region Methodes
        /// <summary>
        /// Führt die Logik des TREN_01 durch
        /// </summary>
        private void SetTren1()
        {
            // Any combination without Envelope falls into the final branch and maps to 0. Example:
            // from TREN_1 = 2, clearing Envelope leaves only Online, so TREN_1 becomes 0 and its
            // setter clears all three flags. From TREN_1 = 0, setting Online alone changes
            // nothing, so Online stays true while TREN_1 stays 0.
            if (bTrenNoSeterLogic) return;

            if (_TREN_1_Envelope == false && _TREN_1_Online == false && _TREN_1_Block == false)
            {
                if (TREN_1 != 0)
                    TREN_1 = 0;
            }
            else if (_TREN_1_Envelope && _TREN_1_Online && _TREN_1_Block)
            {
                if (TREN_1 != 1)
                    TREN_1 = 1;
            }
            else if (_TREN_1_Envelope && _TREN_1_Online && _TREN_1_Block == false)
            {
                if (TREN_1 != 2)
                    TREN_1 = 2;
            }
            else if (_TREN_1_Envelope && _TREN_1_Online == false && _TREN_1_Block)
            {
                if (TREN_1 != 3)
                    TREN_1 = 3;
            }
            else if (_TREN_1_Envelope && _TREN_1_Online == false && _TREN_1_Block == false)
            {
                if (TREN_1 != 4)
                    TREN_1 = 4;
            }
            else
            {
                if (TREN_1 != 0)
                    TREN_1 = 0;
            }
        }

        #endregion Methodes

        /// <summary>
        /// Referenzkurve in edi editieren um KXWE_1_ Wert automatisch nachzuführen
        /// </summary>
        [ABCRPropertyAttributeNoCloning]
        [ABCRPropertyAttributeNoUserEditable]
        public virtual CBCGGraphEnvelopeEditChanel HK_1_EditChanel
        {
            // The KXWE_1 setter reads EditMode, EditTakeOver and EnvelopeNew from this channel.
            get { return _hk1EditChanel; }
            set { _hk1EditChanel = value; }
        }

        /// <summary>
        /// Text form of the reference-curve X values used for communication and serialization.
        /// KXWE_1 decodes it into int and float lists.
        /// </summary>
        [ABCRPropertyAttributeCommunication("KXWE{0}", Order = 82,
            RuleRead = "PI:RANZ_1 NOT IN (0)|PI:RANZ_1 NOT IN (1)|PB:HSTA_1 IN (True)")]
        [ABCRPropertyAttributeSerialize("ENVELOPE", "KXWE_1", "")]
        [Category("ENVELOPE")]
        [Description("4.2.1\tKXWE   X  Werte der Referenzkurve  optimiert übertragen")]
        public virtual String KXWE_1_
        {
            get
            {
                return KxweTextValue;
            }
            set
            {
                KxweTextValue = value;
            }
        }

        public virtual List<float> KXWE_1
        {
            get
            {
                // Both lists are created on first access. When the text is non-empty, both are
                // decoded again on every read using KRVA_Kx, replacing any list assigned through
                // the setter.
                if (KxweFloatValues == null)
                {
                    KxweIntValues = new List<int>();
                    KxweFloatValues = new List<float>();

                }

                if (!string.IsNullOrEmpty(KXWE_1_))
                {
                    KxweIntValues = DC9310EnvelopeConverter.ComprHexBufIntoIntArray(KXWE_1_);
                    KxweFloatValues = DC9310EnvelopeConverter.ComprHexBufIntoKmSngArray(KXWE_1_, 0, KRVA_Kx, false);
                }

                return KxweFloatValues;
            }
            set
            {
                // The assigned list is encoded into KXWE_1_ only in edit mode with take-over or a
                // new envelope. It is then decoded back, so the cached lists hold exactly what the
                // text encodes. In any other state the text stays unchanged, and the next read
                // with non-empty text replaces the assigned list.
                KxweFloatValues = value;
                if (HK_1_EditChanel.EditMode && (HK_1_EditChanel.EditTakeOver || HK_1_EditChanel.EnvelopeNew))
                {
                    KXWE_1_ = DC9310EnvelopeConverter.KmSngArrayIntoComprHexBuf(KxweFloatValues, 0, KRVA_Kx);

                    KxweIntValues = DC9310EnvelopeConverter.ComprHexBufIntoIntArray(KXWE_1_);
                    KxweFloatValues = DC9310EnvelopeConverter.ComprHexBufIntoKmSngArray(KXWE_1_, 0, KRVA_Kx, false);
                }
            }
        }

        [ABCRPropertyAttributeCommunication("KYWE{0}", Order = 83,
            RuleRead = "PI:RANZ_1 NOT IN (0)|PI:RANZ_1 NOT IN (1)|PB:HSTA_1 IN (True)")]
        [ABCRPropertyAttributeSerialize("ENVELOPE", "KYWE_1", "")]
        [Category("ENVELOPE")]
        [Description("4.2.2\tKYWE   Y Mittelwerte der Referenzkurve (nachgeführte Werte) optimiert ")]
        public virtual String KYWE_1_
        {
            get
            {
                // Unlike KXWE_1_, the Y text is only stored here and has no decoded list in this
                // class.
                return KYWE_1_s;
            }
            set
            {

                KYWE_1_s = value;
            }
        }

        #endregion Nachführung übernehmen
    }
}
