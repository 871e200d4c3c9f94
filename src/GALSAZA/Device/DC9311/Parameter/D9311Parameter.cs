/*
 * Holds the device-wide settings of a two-channel (X and Y) measuring device that apply across all
 * its measurement programs, together with the array of per-program parameter objects. Most
 * properties carry attributes that bind them to a communication command template and a
 * serialization key, and rule strings that make reading or writing depend on the channel type
 * codes in KANA or on other values. UpdateModelUnits turns those codes, the EINH unit indices and
 * the user-defined BEIN texts into display and calibration unit strings. ValidateSettings gathers
 * problems, keyed by property name, into a list that persists across calls, and uses the rules
 * engine to decide whether the scaling checks apply. The Buid_* properties pick individual fields
 * out of the BUID string array.
 */
using MeldaTra.Parameters.Enums;
using GALSAZA.Device.DC9311.Parameter.Program;
using MeldaTra.Reflection.Attribute.Propertys;
using GALSAZA.Device.DC9311.Properties;
using MeldaTra.Parameters.Contracts;
using GALSAZA.Device.DC9311.Converter;
using MeldaTra.Utilities.Validating;
using System;
using System.Collections;
using System.ComponentModel;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MeldaTra.Factory.Contracts;
using MeldaTra.Factory;
using MeldaTra.Reflection.Contracts;
using MeldaTra.RulesEngine.Contracts;
using GALSAZA.Device.DC9311.Device;
using PostSharp.Aspects;

namespace GALSAZA.Device.DC9311.Parameter
{
    /// <summary>
    /// Parameter des Devices, global für alle Programme
    /// </summary>
    /// 
    public class D9311Parameter : CBCPDeviceParameterBase, IBCPDeviceParameterWithPrograms, IBCRReflectionSupported
    {

        #region ModelParameter
        /// <summary>
        /// Unit text table indexed by EINH_X and EINH_Y; after UpdateModelUnits its first three
        /// slots hold the BEIN_0..BEIN_2 texts.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string[] deviceUnits;
        /// <summary>
        /// Cached display unit of channel X; it only changes when UpdateModelUnits runs or the
        /// property is set directly.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string einheitX;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string einheitY;
        /// <summary>
        /// Cached calibration unit of channel X, derived by GetKalUnit, which can differ from
        /// einheitX for the same channel.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string kalUnitX;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string kalUnitY;
        /// <summary>
        /// Optional link to the device object; when it is null, ComRuleCheckIsProfibus returns
        /// true.
        /// </summary>
        public GALSAZA.Device.DC9311.Device.CBD9311Device Device;
        /// <summary>
        /// Program names keyed by an int; the constructor starts it as an empty list.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private SortedList<int, string> programNames;

        /// <summary>
        /// Replacing this array also replaces what GetChanelUnit and GetKalUnit index, so the new
        /// array needs at least as many entries as the highest EINH index in use.
        /// </summary>
        public string[] DeviceUnits
        {
            get { return deviceUnits; }
            set { deviceUnits = value; }
        }

        public string EinheitX { get => einheitX; set => einheitX = value; }
        public string EinheitY { get => einheitY; set => einheitY = value; }
        public string KalUnitX { get => kalUnitX; set => kalUnitX = value; }
        public string KalUnitY { get => kalUnitY; set => kalUnitY = value; }
        /// <summary>
        /// Sorted by key, so enumeration follows ascending key order whatever order the names were
        /// added in.
        /// </summary>
        public SortedList<int, string> ProgramNames { get => programNames; set => programNames = value; }

        /// <summary>
        /// Mirrors the length of Programs, so reading it requires Programs to be assigned first,
        /// e.g. through CreateNewParameterObject.
        /// </summary>
        public int MaxPrograms
        {
            get { return Programs.Length; }
            set
            {
                // Replaces the whole array with empty slots: setting 8 yields eight null entries
                // and drops every program held before.
                Programs = new D9311ParameterProgram[value];
            }
        }

        /// <summary>
        /// Sets the identity metadata and marks the object as new with its CRC state missing;
        /// Programs stays null until CreateNewParameterObject or MaxPrograms assigns it.
        /// </summary>
        public D9311Parameter()
            : base()
        {
            base.DeviceTyp = "9311";
            base.Info_Ident = "para9311";
            base.Info_Date = DateTime.Now;
            base.Info_Source = EBCPParameterSource.NEW;
            base.Info_Source_Current = EBCPParameterSource.NEW;
            base.Info_CRC = MeldaTra.Persistence.Contracts.EBCPCRCState.Missing;
            this.ProgramNames = new SortedList<int, string>();
            // A 13-entry default table; slots 0 to 2 are placeholders that UpdateModelUnits
            // overwrites, and slots 3 to 12 are fixed unit texts that the EINH indices select.
            this.DeviceUnits = new string[] { "aaa", "bbb", "ccc", "mm", "N", "kN", "Nm", "Ncm", "grd", "bar", "V", "s", "ms" };
        }

        /// <summary>
        /// Chooses the calibration unit for channel 0 (X) or 1 (Y): the sensor code in KANA wins
        /// when it is one of 0 to 4, and only other codes fall back to the unit table. For example,
        /// KANA_X = 2 returns "mV/V" whatever EINH_X says, while KANA_X = 5 with EINH_X = 4 returns
        /// DeviceUnits[4], which is "N" in the default table.
        /// </summary>
        private string GetKalUnit(int chanel)
        {
            int iUnitId;

            // Resolving the channel first means a channel outside 0..1 throws
            // NotSupportedException before KANA, which has only two elements, is indexed.
            switch (chanel)
            {
                case 0:
                    iUnitId = EINH_X;
                    break;
                case 1:
                    iUnitId = EINH_Y;
                    break;
                default:
                    throw new NotSupportedException("UnitChanel: " + chanel);
            }

            // KANA builds a fresh two-element array from KANA_X and KANA_Y on each read, so the
            // code checked here reflects the current property values.
            switch (KANA[chanel])
            {
                case 2: // DMS
                    return "mV/V";
                case 0:// aehg
                    return "V/V";
                case 1:// aexg
                case 3:// pexg
                    return "V";
                case 4:// Piezo
                    return "nC";
            }
            // Reached for sensor codes not listed above; the EINH index must lie inside
            // DeviceUnits, or the lookup throws IndexOutOfRangeException.
            return DeviceUnits[iUnitId];

        }

        /// <summary>
        /// Creates DeviceUnits when it is null, then puts the user-defined BEIN_0..2 texts in
        /// slots 0..2, replacing placeholder texts such as the constructor's default.
        /// Then recomputes all four unit strings, assigning each only when it changed.
        /// </summary>
        public void UpdateModelUnits()
        {
            // Kanal X & Y anhand der Parameterwerte setzen
            if (DeviceUnits == null)
            {
                // The rebuilt table keeps the same 13-slot layout as the constructor default, so
                // EINH indices keep selecting the same fixed units after a reset to null.
                DeviceUnits = new string[] { BEIN_0, BEIN_1, BEIN_2, "mm", "N", "kN", "Nm", "Ncm", "grd", "bar", "V", "s", "ms" };
            }
            // The slots are overwritten on every call, so the BEIN texts replace whatever a caller
            // stored in slots 0 to 2, including a table assigned through DeviceUnits.
            DeviceUnits[0] = BEIN_0;
            DeviceUnits[1] = BEIN_1;
            DeviceUnits[2] = BEIN_2;

            // The channel units are computed after the table is refreshed so that an EINH index of
            // 0 to 2 picks up the current BEIN text rather than a stale one.
            var eHr = GetChanelUnit(0);

            if (EinheitX != eHr)
                EinheitX = eHr;

            eHr = GetChanelUnit(1);

            if (EinheitY != eHr)
                EinheitY = eHr;

            // The calibration units reuse the same EINH indices but put the sensor code first, so
            // KANA_X = 2 with EINH_X = 4 gives EinheitX "N" but KalUnitX "mV/V".
            eHr = GetKalUnit(0);

            if (KalUnitX != eHr)
                KalUnitX = eHr;

            eHr = GetKalUnit(1);

            if (KalUnitY != eHr)
                KalUnitY = eHr;
        }

        /// <summary>
        /// Picks the display unit for channel 0 (X) or 1 (Y): code 5 in KANA forces "s" regardless
        /// of the EINH index, and any other code reads the unit table. For example, KANA_Y = 2 with
        /// EINH_Y = 5 gives DeviceUnits[5], which is "kN" in the default table.
        /// </summary>
        private string GetChanelUnit(int chanel)
        {
            int iUnitId;

            // Same channel-to-index mapping as in GetKalUnit; any channel other than 0 or 1 throws
            // before KANA is read.
            switch (chanel)
            {
                case 0:
                    iUnitId = EINH_X;
                    break;
                case 1:
                    iUnitId = EINH_Y;
                    break;
                default:
                    throw new NotSupportedException("UnitChanel: " + chanel);
            }

            // Code 5 is also the value that the NOT IN (5) rules on FILT, EINH and SKAL exclude,
            // so for that code the EINH index plays no part here.
            if (KANA[chanel] == 5)
                return "s";
            else
                return DeviceUnits[iUnitId];
        }
        #endregion

        #region Nicht anpassen: wird für den Download der Parameter an das Gerät benötigt

        #region Parameter Programs
        /// <summary>
        /// programmnnhängige Parameter
        /// </summary>
        public D9311ParameterProgram[] Programs;
        #endregion

        #endregion

        #region TARA

        /// <summary>
        /// Carries only a serialization attribute in the CHANEL group, with no communication
        /// template, unlike the channel settings further down.
        /// </summary>
        [ABCRPropertyAttributeSerialize("CHANEL", "TAWE_0_X", "false", IsKAGL = true)]
        [Category("CHANEL")]
        [Description("18.13 TAWE  Tara Wert X global in allen Programmen auf 0.0 setzen")]
        public virtual bool TAWE_0_X { get; set; }

        [ABCRPropertyAttributeSerialize("CHANEL", "TAWE_0_Y", "false", IsKAGL = true)]
        [Category("CHANEL")]
        [Description("18.13 TAWE  Tara Wert Y global in allen Programmen auf 0.0 setzen")]
        public virtual bool TAWE_0_Y { get; set; }

        /// <summary>
        /// The tare values have no attributes at all, so the attribute-driven serialization and
        /// communication code does not describe them.
        /// </summary>
        public virtual float TAWE_X { get; set; }

        public virtual float TAWE_Y { get; set; }

        /// <summary>
        /// Returns a constant true, so the X tare value is reported as visible whatever the channel
        /// settings are.
        /// </summary>
        public virtual bool TAWE_X_Visible
        {
            get { return true; }
        }

        public virtual bool TAWE_Y_Visible
        {
            get { return true; }
        }

        #endregion

        private bool DummyNo()
        {
            return false;
        }
        /// <summary>
        /// Named by the PF: rule on PBIN. With a device attached it returns true only when the
        /// fieldbus identification string contains no '0' character, so "1" gives true and "10"
        /// gives false.
        /// </summary>
        private bool ComRuleCheckIsProfibus()
        {
            if (this.Device != null)
                return !this.Device.IdentificationFieldbus.Contains("0");
            else // Für Reflection standardmäßig aktiv
                return true;
        }


        /// <summary>
        /// Marked with the no-cloning and no-user-editable attributes; ValidateSettings creates it
        /// on first use and keeps adding and removing entries in the same list afterwards.
        /// </summary>
        [ABCRPropertyAttributeNoCloning()]
        [ABCRPropertyAttributeNoUserEditable()]
        public BCUValidateProblemList ValidatingProblems { get; set; }

        /// <summary>
        /// Returns true only when the problem list is empty after the checks, so an entry added
        /// under a key these checks never remove makes every later call return false. The firmware
        /// version is used only to find the scaling properties' write rules.
        /// </summary>
        public bool ValidateSettings(int iFwVersion)
        {
            if (ValidatingProblems == null)
                this.ValidatingProblems = new BCUValidateProblemList();

            // Prüfungen Auftragsblatt
            if (AUWE.Length == 0)
            {
                this.ValidatingProblems.Add("AUWE", "", Resources.ValidateParameterOperator);
            }
            else
                this.ValidatingProblems.Remove("AUWE");

            if (AUNR.Length == 0)
            {
                this.ValidatingProblems.Add("AUNR", "", Resources.ValidateParameterOrderNumber);
            }
            else
                this.ValidatingProblems.Remove("AUNR");

            if (AUCH.Length == 0)
            {
                this.ValidatingProblems.Add("AUCH", "", Resources.ValidateParameterBatch);
            }
            else
                this.ValidatingProblems.Remove("AUCH");

            if (AUBA.Length == 0)
            {
                this.ValidatingProblems.Add("AUBA", "", Resources.ValidateParameterComponent);
            }
            else
                this.ValidatingProblems.Remove("AUBA");

            if (AUS1.Length == 0)
            {
                this.ValidatingProblems.Add("AUS1", "", Resources.ValidateParameterSn1);
            }
            else
                this.ValidatingProblems.Remove("AUS1");

            if (AUS2.Length == 0)
            {
                this.ValidatingProblems.Add("AUS2", "", Resources.ValidateParameterSn2);
            }
            else
                this.ValidatingProblems.Remove("AUS2");

            // Both passwords need at least four characters: a three-character MPAS adds the MPAS
            // entry, and a four-character one removes it.
            if (this.MPAS.Length < 4)
            {
                this.ValidatingProblems.Add("MPAS", "", Resources.ValidateParameterMasterpassword);
            }
            else
                this.ValidatingProblems.Remove("MPAS");


            if (this.UPAS.Length < 4)
            {
                this.ValidatingProblems.Add("UPAS", "", Resources.ValidateParameterUserpassword);
            }
            else
                this.ValidatingProblems.Remove("UPAS");


            // Wenn Kanalsettings für alle gelten
            if (this.KAGL == 1)
            {
                // Channel checks run only when KAGL is 1; otherwise any KANA_X or SKAL entries
                // already in the list are left as they are.
                float fLower, fUpper;
                int iKanaX = 0, iKanaY1 = 0;
                // The channel codes are read by property name through the base class's GetValue
                // rather than through KANA_X and KANA_Y.
                iKanaX = base.GetValue<int>("KANA_X");
                iKanaY1 = base.GetValue<int>("KANA_Y");

                // Both KANA keys are cleared first, so after this block at most the X key is
                // present, and only when the check below finds a conflict.
                this.ValidatingProblems.Remove("KANA_X");
                this.ValidatingProblems.Remove("KANA_Y");

                // A problem is recorded when both codes fall in 0..1, or both fall in 2..4. For
                // example, KANA_X = 2 and KANA_Y = 4 hit the second range, while KANA_X = 1 and
                // KANA_Y = 2 hit neither and leave the list clear.
                if (ValidateCheckKanaNok(iKanaX, iKanaY1, 0, 1) || ValidateCheckKanaNok(iKanaX, iKanaY1, 2, 4))
                {
                    this.ValidatingProblems.Add("KANA_X", "", Resources.ValidateMessageProgramChannelSettingsMultipleSensorTerminal);
                }

                // Kanalskalierung
                for (int i = 0; i <= 1; i++)
                {
                    // Maps loop index 0 to "X" and 1 to "Y", building keys such as SKAL_X,
                    // SKAL_X_Kal_U and SKAL_Y_Skal_U from the same format strings.
                    string sChanel = "X";
                    switch (i)
                    {
                        case 0:
                            sChanel = "X";
                            break;
                        case 1:
                            sChanel = "Y";
                            break;
                    }

                    // The scaling checks run only when the write rule attached to SKAL_X or SKAL_Y
                    // evaluates true for this object, which excludes channel code 5; otherwise
                    // both keys for that channel are cleared.
                    if (this.CheckComRuleWrite(string.Format("SKAL_{0}", sChanel), iFwVersion))
                    {
                        fLower = base.GetValue<float>(string.Format("SKAL_{0}_Kal_U", sChanel));
                        fUpper = base.GetValue<float>(string.Format("SKAL_{0}_Kal_O", sChanel));
                        // Only exact equality is rejected: Kal_U = 0 and Kal_O = 0 adds a problem
                        // keyed on Kal_U, while 0 and 10, or a reversed 10 and 0, removes it.
                        if (fLower == fUpper)
                        {
                            // AddFormat takes the channel letter as its format argument, and the
                            // problem is stored under the lower-value key.
                            this.ValidatingProblems.AddFormat(string.Format("SKAL_{0}_Kal_U", sChanel), "", Resources.ValidateMessageProgramLowerUpperCalValueSettings, sChanel);
                        }
                        else
                            this.ValidatingProblems.Remove(string.Format("SKAL_{0}_Kal_U", sChanel));

                        // The scale pair is checked the same way, on its own key, so the
                        // calibration and scale pairs can each be flagged independently.
                        fLower = base.GetValue<float>(string.Format("SKAL_{0}_Skal_U", sChanel));
                        fUpper = base.GetValue<float>(string.Format("SKAL_{0}_Skal_O", sChanel));
                        if (fLower == fUpper)
                        {
                            this.ValidatingProblems.AddFormat(string.Format("SKAL_{0}_Skal_U", sChanel), "", Resources.ValidateMessageProgramLowerUpperScaleValueSettings, sChanel);
                        }
                        else
                            this.ValidatingProblems.Remove(string.Format("SKAL_{0}_Skal_U", sChanel));
                    }
                    else
                    {
                        this.ValidatingProblems.Remove(string.Format("SKAL_{0}_Kal_U", sChanel));
                        this.ValidatingProblems.Remove(string.Format("SKAL_{0}_Skal_U", sChanel));
                    }
                }
            }


            // Berechne die Validierung
            return this.ValidatingProblems.Count == 0;
        }

        /// <summary>
        /// Returns true when both channel codes lie in the inclusive range min..max. With min 2 and
        /// max 4, codes 3 and 2 give true, while 3 and 5 give false.
        /// </summary>
        private bool ValidateCheckKanaNok(int iKanaX, int iKanaY1, int min, int max)
        {
            bool bX = iKanaX >= min && iKanaX <= max;
            bool bY = iKanaY1 >= min && iKanaY1 <= max;

            if (bX && bY)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Looks up the communication properties this object writes for the given firmware, takes
        /// the first whose serialization key equals key, and evaluates its RuleWrite against this
        /// object. When no property matches, the check returns true.
        /// </summary>
        private bool CheckComRuleWrite(string key, int iFwVersion)
        {
            // Services come from the global factory's current app context, so this method needs
            // that context to be set up before ValidateSettings runs.
            IBCFAppContext appContext = GlobalFactory.CurrentAppContext;

            // Dynamische Regeln neu validieren
            IBCRReflectionProvider reflectionProvider = appContext.GetService<IBCRReflectionProvider>();
            // The rules engine is fetched from the reflection provider's own app context rather
            // than from the context obtained above.
            IBCRRulesEngine rulesEngine = reflectionProvider.AppContext.GetService<IBCRRulesEngine>();

            List<IBCRPropertyInfoEx> propertyInfoEx = reflectionProvider.GetCommunicationPropertysForWrite(this, iFwVersion);
            // The key is compared with the serialization attribute's key, e.g. "SKAL_X", not with
            // the property name or the command template.
            List<IBCRPropertyInfoEx> propertyInfoExKAGL = propertyInfoEx.Where(p => p.AttributSerialize.Key == key).ToList();

            if (propertyInfoExKAGL == null || propertyInfoExKAGL.Count == 0)
                return true;

            return rulesEngine.Evaluate(propertyInfoExKAGL[0].AttributCom.RuleWrite, this);
        }


        /// <summary>
        /// Maps text to a bool case-insensitively: "0" and "false" give false, and "1" and "TRUE"
        /// give true. For any other text, valid is set to false and NotSupportedException is
        /// thrown. A null val throws from ToLower after valid has been set to true.
        /// </summary>
        public static bool ConvertBool(string val, ref bool valid)
        {
            valid = true;
            switch (val.ToLower())
            {
                case "0":
                case "false":
                    return false;

                case "1":
                case "true":
                    return true;
            }
            valid = false;
            throw new NotSupportedException(String.Format("Not supported datatype [ConvertBool] => '{0}'", val));
        }

        /// <summary>
        /// Serial number from BUID entry 1, or an empty string when BUID is null.
        /// </summary>
        public string Buid_Serial
        {
            get
            {
                return BUID != null ? BUID[1] : "";
            }
        }

        /// <summary>
        /// Numeric form of Buid_DeviceSwVersion through CBCUFormat.GetNumeric; with BUID null it
        /// returns 0 without parsing the fallback text.
        /// </summary>
        public int Buid_DeviceSwVersionNum
        {
            get { return BUID != null ? (int)MeldaTra.Utilities.Format.CBCUFormat.GetNumeric(Buid_DeviceSwVersion) : 0; }
        }

        /// <summary>
        /// Takes the first seven characters of BUID entry 2, so a non-empty entry needs at least
        /// seven characters or Substring throws. A null array or an empty entry returns the
        /// fallback text.
        /// </summary>
        public string Buid_DeviceSwVersion
        {
            get
            {
                if (BUID == null) return "V000000";
                else if (BUID[2].Length == 0) return "V000000";
                else return BUID[2].Substring(0, 7);
            }
        }

        /// <summary>
        /// Boot software version from BUID entry 3, returned in full, unlike the seven-character
        /// cut applied to entry 2.
        /// </summary>
        public string Buid_DeviceBootSwVersion
        {
            get
            {
                if (BUID == null) return "V000000";
                else if (BUID[3].Length == 0) return "V000000";
                else return BUID[3];
            }
        }

        /// <summary>
        /// Option code from BUID entry 6: a null BUID gives -1, but non-numeric text gives 0,
        /// because int.TryParse sets its out value to 0 on failure.
        /// </summary>
        public int Buid_Option
        {
            get
            {
                int iRet = -1;
                if (BUID == null) return iRet;
                else
                {
                    int.TryParse(BUID[6], out iRet);
                    return iRet;
                }
            }
            set
            {
                // The setter writes only when the array has at least seven entries, and it stores
                // the value's decimal text.
                if (BUID != null && BUID.Length > 6)
                {
                    BUID[6] = value.ToString();
                }
            }
        }

        /// <summary>
        /// The slot depends on the array length: an array of exactly 21 entries keeps this value at
        /// index 16, and any other length reads index 17. A null array or unparsable text gives 0.
        /// </summary>
        public int Buid_Sonderbyte1
        {
            get
            {
                int iRet = 0;
                if (BUID == null) return iRet;
                else
                {
                    if (BUID.Length == 21)
                        int.TryParse(BUID[16], out iRet);
                    else
                        int.TryParse(BUID[17], out iRet);
                    return iRet;
                }
            }
            set
            {
                // The setter writes only for arrays of 21 or 22 entries; for any other length the
                // assignment is dropped.
                if (BUID != null && BUID.Length == 21)
                {
                    BUID[16] = value.ToString();
                }
                else
                    if (BUID != null && BUID.Length == 22)
                {
                    BUID[17] = value.ToString();
                }
            }
        }

        /// <summary>
        /// Translates BUID entry 6 into display text and passes "-1" when BUID is null or the entry
        /// is empty, matching the -1 that Buid_Option returns for a null BUID.
        /// </summary>
        public string Buid_OptionText
        {
            get
            {
                if (BUID == null) return DC9311Translate.GetBuidOptionText("-1");
                else if (BUID[6].Length == 0) return DC9311Translate.GetBuidOptionText("-1");
                else return DC9311Translate.GetBuidOptionText(BUID[6]);
            }
        }

        /// <summary>
        /// Fieldbus software version from BUID entry 5, with the same fallback text as the other
        /// version properties.
        /// </summary>
        public string Buid_FieldbusSwVersion
        {
            get
            {
                if (BUID == null) return "V000000";
                else if (BUID[5].Length == 0) return "V000000";
                else return BUID[5];
            }
        }

        /// <summary>
        /// Reads the same slot as Buid_Sonderbyte1 (16 for a 21-entry array, otherwise 17) but
        /// defaults to 4 for a null array or empty entry, and uses Int32.Parse, so non-numeric text
        /// throws FormatException here instead of giving 0.
        /// </summary>
        public int Buid_Kommunikationszaehler
        {
            get
            {
                if (BUID == null) return 4;
                else
                {
                    if (BUID.Length == 21)
                    {
                        if (BUID[16].Length == 0) return 4;
                        else return Int32.Parse(BUID[16]);
                    }
                    else
                    {
                        if (BUID[17].Length == 0) return 4;
                        else return Int32.Parse(BUID[17]);
                    }
                }
            }
        }

        /// <summary>
        /// Create a new instance of D9311Parameter
        /// </summary>
        /// <param name="appContext"></param>
        /// <param name="programCount"></param>
        /// <returns></returns>
        public static D9311Parameter CreateNewParameterObject(IBCFAppContext appContext, int programCount)
        {
            D9311Parameter parameterPara = new D9311Parameter();

            // Initialize runs before the program array is attached, and the constructor does not
            // set Programs, so the array assigned next is the one this object keeps.
            parameterPara.Initialize(appContext);
            // The array has programCount slots that all start null; the Programs getter of the
            // interface hands out this same array.
            parameterPara.Programs = new D9311ParameterProgram[programCount];

            return parameterPara;
        }

        /// <summary>
        /// Gives callers that know only the interface a new, empty program object of the concrete
        /// type this class stores.
        /// </summary>
        IBCPDeviceParameterPrograms IBCPDeviceParameterWithPrograms.ProgramFactory()
        {
            return new D9311ParameterProgram();
        }
        /// <summary>
        /// Returns the Programs array itself through array covariance, not a copy, so storing a
        /// program of another type into it throws ArrayTypeMismatchException.
        /// </summary>
        IBCPDeviceParameterPrograms[] IBCPDeviceParameterWithPrograms.Programs
        {
            get
            {
                IBCPDeviceParameterPrograms[] tempPrograms = this.Programs;
                return tempPrograms;
            }
        }


        #region CHANEL
        /// <summary>
        /// Combines KANA_X and KANA_Y: each read builds a new array, so changing an element of the
        /// returned array leaves both properties untouched, and the setter needs at least two
        /// elements. The rule strings on other properties refer to KANA[0] and KANA[1].
        /// </summary>
        [ABCRPropertyAttributeCommunication("KANA{0} {1}", IsTeachInRelevant = true, Order = 2), ABCRPropertyAttributeSerialize("CHANEL", "KANA", "0|0", IsKAGL = true)]
        [Category("CHANEL")]
        [Description("18.01 KANA Kanäle einstellen (Anschluss, Sensor)")]
        public virtual int[] KANA
        {
            get
            {
                return new int[] { this.KANA_X, this.KANA_Y };
            }
            set
            {
                this.KANA_X = value[0];
                this.KANA_Y = value[1];
            }
        }

        /// <summary>
        /// Has no communication or serialization attribute, so it is not part of KANA or of the
        /// KANA[...] rules.
        /// </summary>
        [Category("CHANEL")]
        [Description("KANA Test ohne Arraybezug")]
        public virtual int KANA_UNIT { get; set; }

        /// <summary>
        /// Sensor code of channel X, read by both unit lookups and by the validation range check.
        /// </summary>
        [Category("CHANEL")]
        [Description("KANA P2 Anschluss und Sensor von Kanal X")]
        public virtual int KANA_X { get; set; }

        [Category("CHANEL")]
        [Description("KANA P3 Anschluss und Sensor von Kanal Y")]
        public virtual int KANA_Y { get; set; }

        /// <summary>
        /// Throughout this region the trailing index in the template matches the channel, 0 for X
        /// and 1 for Y, and the rule on each property names the same channel's KANA entry.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FILT{0} {1},0", IsTeachInRelevant = true, Order = 27, RuleRead = "PI:KANA[0] NOT IN (5)", RuleWrite = "PI:KANA[0] NOT IN (5)"), ABCRPropertyAttributeSerialize("CHANEL", "FILT_X", "0", IsKAGL = true)]
        [Category("CHANEL")]
        [Description("18.02 FILT Kanal X Filter einstellen")]
        public virtual int FILT_X { get; set; }

        [ABCRPropertyAttributeCommunication("FILT{0} {1},1", IsTeachInRelevant = true, Order = 28, RuleRead = "PI:KANA[1] NOT IN (5)", RuleWrite = "PI:KANA[1] NOT IN (5)"), ABCRPropertyAttributeSerialize("CHANEL", "FILT_Y", "2", IsKAGL = true)]
        [Category("CHANEL")]
        [Description("18.02 FILT Kanal Y Filter einstellen")]
        public virtual int FILT_Y { get; set; }

        /// <summary>
        /// The transmitter setting is read and written only when the channel code is neither 4 nor
        /// 5, a wider exclusion than the filter's.
        /// </summary>
        [ABCRPropertyAttributeCommunication("TRAN{0} {1},0", IsTeachInRelevant = true, Order = 30, RuleRead = "PI:KANA[0] NOT IN (4,5)", RuleWrite = "PI:KANA[0] NOT IN (4,5)"), ABCRPropertyAttributeSerialize("CHANEL", "TRAN_X", "False", IsKAGL = true)]
        [Category("CHANEL")]
        [Description("18.03 TRAN Kanal X Transmitter Versorgung")]
        public virtual bool TRAN_X { get; set; }

        [ABCRPropertyAttributeCommunication("TRAN{0} {1},1", IsTeachInRelevant = true, Order = 31, RuleRead = "PI:KANA[1] NOT IN (4,5)", RuleWrite = "PI:KANA[1] NOT IN (4,5)"), ABCRPropertyAttributeSerialize("CHANEL", "TRAN_Y", "False", IsKAGL = true)]
        [Category("CHANEL")]
        [Description("18.03 TRAN Kanal Y1 Transmitter Versorgung")]
        public virtual bool TRAN_Y { get; set; }

        /// <summary>
        /// The three BEIN texts feed slots 0 to 2 of DeviceUnits in UpdateModelUnits; here Order
        /// sits on the serialization attribute rather than on the communication attribute.
        /// </summary>
        [ABCRPropertyAttributeCommunication("BEIN{0} {1},0", IsTeachInRelevant = true), ABCRPropertyAttributeSerialize("CHANEL", "BEIN_0", "aaaa", IsKAGL = true, Order = 55)]
        [Category("CHANEL")]
        [Description("18.05 BEIN 0 Benutzerdefinierte Einheiten")]
        public virtual string BEIN_0 { get; set; }

        [ABCRPropertyAttributeCommunication("BEIN{0} {1},1", IsTeachInRelevant = true), ABCRPropertyAttributeSerialize("CHANEL", "BEIN_1", "bbbb", IsKAGL = true, Order = 55)]
        [Category("CHANEL")]
        [Description("18.05 BEIN 1 Benutzerdefinierte Einheiten")]
        public virtual string BEIN_1 { get; set; }

        [ABCRPropertyAttributeCommunication("BEIN{0} {1},2", IsTeachInRelevant = true), ABCRPropertyAttributeSerialize("CHANEL", "BEIN_2", "cccc", IsKAGL = true, Order = 55)]
        [Category("CHANEL")]
        [Description("18.05 BEIN 2 Benutzerdefinierte Einheiten")]
        public virtual string BEIN_2 { get; set; }

        /// <summary>
        /// Index into DeviceUnits; GetChanelUnit uses it unless KANA_X is 5, and GetKalUnit uses it
        /// only when KANA_X is outside 0 to 4.
        /// </summary>
        [ABCRPropertyAttributeCommunication("EINH{0} {1},0", IsTeachInRelevant = true, Order = 33, RuleRead = "PI:KANA[0] NOT IN (5)", RuleWrite = "PI:KANA[0] NOT IN (5)"), ABCRPropertyAttributeSerialize("CHANEL", "EINH_X", "0", IsKAGL = true)]
        [Category("CHANEL")]
        [Description("18.04 EINH Kanal X Einheit")]
        public virtual int EINH_X { get; set; }

        [ABCRPropertyAttributeCommunication("EINH{0} {1},1", IsTeachInRelevant = true, Order = 34, RuleRead = "PI:KANA[1] NOT IN (5)", RuleWrite = "PI:KANA[1] NOT IN (5)"), ABCRPropertyAttributeSerialize("CHANEL", "EINH_Y", "0", IsKAGL = true)]
        [Category("CHANEL")]
        [Description("18.04 EINH Kanal Y Einheit")]
        public virtual int EINH_Y { get; set; }

        /// <summary>
        /// The four values travel in the order Skal_U, Skal_O, Kal_U, Kal_O; the setter needs at
        /// least four elements, and each read returns a fresh array.
        /// </summary>
        [ABCRPropertyAttributeCommunication("SKAL{0} {1},1", IsTeachInRelevant = true, Order = 39, RuleRead = "PI:KANA[1] NOT IN (5)", RuleWrite = "PI:KANA[1] NOT IN (5)"), ABCRPropertyAttributeSerialize("CHANEL", "SKAL_Y", "0|10|0|10", IsKAGL = true)]
        [Category("CHANEL")]
        [Description("18.06 SKAL Kanal Y Skalierung;")]
        public virtual float[] SKAL_Y
        {
            get
            {
                return new float[] { this.SKAL_Y_Skal_U, this.SKAL_Y_Skal_O, this.SKAL_Y_Kal_U, this.SKAL_Y_Kal_O };
            }
            set
            {
                this.SKAL_Y_Skal_U = value[0];
                this.SKAL_Y_Skal_O = value[1];
                this.SKAL_Y_Kal_U = value[2];
                this.SKAL_Y_Kal_O = value[3];
            }
        }

        [Category("CHANEL")]
        [Description("SKAL Y P3 Skalierung; Unterer Skalierwert")]
        public virtual float SKAL_Y_Skal_U { get; set; }

        [Category("CHANEL")]
        [Description("SKAL Y P4 Skalierung; Oberer Skalierwert")]
        public virtual float SKAL_Y_Skal_O { get; set; }

        [Category("CHANEL")]
        [Description("SKAL Y P5 Skalierung; Unterer Kalwert")]
        public virtual float SKAL_Y_Kal_U { get; set; }

        [Category("CHANEL")]
        [Description("SKAL Y P6 Skalierung; Oberer Kalwert")]
        public virtual float SKAL_Y_Kal_O { get; set; }

        /// <summary>
        /// Same packing as SKAL_Y and the same Order value, with the rule checking channel X's
        /// code; ValidateSettings finds this property through the key SKAL_X.
        /// </summary>
        [ABCRPropertyAttributeCommunication("SKAL{0} {1},0", IsTeachInRelevant = true, Order = 39, RuleRead = "PI:KANA[0] NOT IN (5)", RuleWrite = "PI:KANA[0] NOT IN (5)"), ABCRPropertyAttributeSerialize("CHANEL", "SKAL_X", "0|10|0|10", IsKAGL = true)]
        [Category("CHANEL")]
        [Description("18.06 SKAL Kanal X Skalierung;")]
        public virtual float[] SKAL_X
        {
            get
            {
                return new float[] { this.SKAL_X_Skal_U, this.SKAL_X_Skal_O, this.SKAL_X_Kal_U, this.SKAL_X_Kal_O };
            }
            set
            {
                this.SKAL_X_Skal_U = value[0];
                this.SKAL_X_Skal_O = value[1];
                this.SKAL_X_Kal_U = value[2];
                this.SKAL_X_Kal_O = value[3];
            }
        }

        [Category("CHANEL")]
        [Description("SKAL X P3 Skalierung; Unterer Skalierwert")]
        public virtual float SKAL_X_Skal_U { get; set; }

        [Category("CHANEL")]
        [Description("SKAL X P4 Skalierung; Oberer Skalierwert")]

        public virtual float SKAL_X_Skal_O { get; set; }

        [Category("CHANEL")]
        [Description("SKAL X P5 Skalierung; Unterer Kalwert")]
        public virtual float SKAL_X_Kal_U { get; set; }

        [Category("CHANEL")]
        [Description("SKAL X P6 Skalierung; Oberer Kalwert")]
        public virtual float SKAL_X_Kal_O { get; set; }

        /// <summary>
        /// The tare settings omit IsTeachInRelevant, unlike the filter, transmitter, unit and
        /// scaling settings above.
        /// </summary>
        [ABCRPropertyAttributeCommunication("TABM{0} {1},0", Order = 42, RuleRead = "PI:KANA[0] NOT IN (4,5)", RuleWrite = "PI:KANA[0] NOT IN (4,5)"), ABCRPropertyAttributeSerialize("CHANEL", "TABM_X", "False", IsKAGL = true)]
        [Category("CHANEL")]
        [Description("18.08 TABM Kanal X Tara bei Messstart")]
        public virtual bool TABM_X { get; set; }

        [ABCRPropertyAttributeCommunication("TABM{0} {1},1", Order = 43, RuleRead = "PI:KANA[1] NOT IN (4,5)", RuleWrite = "PI:KANA[1] NOT IN (4,5)"), ABCRPropertyAttributeSerialize("CHANEL", "TABM_Y", "False", IsKAGL = true)]
        [Category("CHANEL")]
        [Description("18.08 TABM Kanal Y1 Tara bei Messstart")]
        public virtual bool TABM_Y { get; set; }

        [ABCRPropertyAttributeCommunication("TAVO{0} {1},0", Order = 45, RuleRead = "PI:KANA[0] NOT IN (4,5)", RuleWrite = "PI:KANA[0] NOT IN (4,5)"), ABCRPropertyAttributeSerialize("CHANEL", "TAVO_X", "0", IsKAGL = true)]
        [Category("CHANEL")]
        [Description("18.09 TAVO Kanal X Tara Vorgabewert")]
        public virtual float TAVO_X { get; set; }

        [ABCRPropertyAttributeCommunication("TAVO{0} {1},1", Order = 46, RuleRead = "PI:KANA[1] NOT IN (4,5)", RuleWrite = "PI:KANA[1] NOT IN (4,5)"), ABCRPropertyAttributeSerialize("CHANEL", "TAVO_Y", "0", IsKAGL = true)]
        [Category("CHANEL")]
        [Description("18.09 TAVO Kanal Y1 Tara Vorgabewert")]
        public virtual float TAVO_Y { get; set; }

        [ABCRPropertyAttributeCommunication("TAWA{0} {1},0", Order = 48, RuleRead = "PI:KANA[0] NOT IN (4,5)", RuleWrite = "PI:KANA[0] NOT IN (4,5)"), ABCRPropertyAttributeSerialize("CHANEL", "TAWA_X", "False", IsKAGL = true)]
        [Category("CHANEL")]
        [Description("18.10 TAWA Kanal X Tara Warnung")]
        public virtual bool TAWA_X { get; set; }

        [ABCRPropertyAttributeCommunication("TAWA{0} {1},1", Order = 49, RuleRead = "PI:KANA[1] NOT IN (4,5)", RuleWrite = "PI:KANA[1] NOT IN (4,5)"), ABCRPropertyAttributeSerialize("CHANEL", "TAWA_Y", "False", IsKAGL = true)]
        [Category("CHANEL")]
        [Description("18.10 TAWA Kanal Y1 Tara Warnung")]
        public virtual bool TAWA_Y { get; set; }

        /// <summary>
        /// The tare warning limit carries DefValueNotReadFromDevice set to the same text as its
        /// serialized default.
        /// </summary>
        [ABCRPropertyAttributeCommunication("TAWG{0} {1},0", Order = 51, RuleRead = "PI:KANA[0] NOT IN (4,5)", RuleWrite = "PI:KANA[0] NOT IN (4,5)"), ABCRPropertyAttributeSerialize("CHANEL", "TAWG_X", "1", DefValueNotReadFromDevice = "1", IsKAGL = true)]
        [Category("CHANEL")]
        [Description("18.11 TAWG Kanal X Tara Warngrenze")]
        public virtual float TAWG_X { get; set; }

        [ABCRPropertyAttributeCommunication("TAWG{0} {1},1", Order = 52, RuleRead = "PI:KANA[1] NOT IN (4,5)", RuleWrite = "PI:KANA[1] NOT IN (4,5)"), ABCRPropertyAttributeSerialize("CHANEL", "TAWG_Y", "1", DefValueNotReadFromDevice = "1", IsKAGL = true)]
        [Category("CHANEL")]
        [Description("18.11 TAWG Kanal Y1 Tara Warngrenze")]
        public virtual float TAWG_Y { get; set; }

        /// <summary>
        /// Serialized in the COMMON group but with no communication template.
        /// </summary>
        [ABCRPropertyAttributeSerialize("COMMON", "IsRelevantC", "False")]
        [Category("COMMON")]
        [Description("")]
        public virtual bool IsRelevantC { get; set; }

        [ABCRPropertyAttributeCommunication("USBE{0}"), ABCRPropertyAttributeSerialize("COMMON", "USBE", "False")]
        [Category("COMMON")]
        [Description("Bezeichnung USB Daten auf dem Stick (0=Programmname/1=Auftragsblatt)")]
        public virtual int USBE { get; set; }

        [ABCRPropertyAttributeCommunication("URDY{0}"), ABCRPropertyAttributeSerialize("COMMON", "URDY", "True")]
        [Category("COMMON")]
        [Description("READY-Steuerung USB ein / aus")]
        public virtual bool URDY { get; set; }

        [ABCRPropertyAttributeCommunication("AMPL{0}"), ABCRPropertyAttributeSerialize("COMMON", "AMPL", "False")]
        [Category("COMMON")]
        [Description("Ampelfunktion ein / aus")]
        public virtual bool AMPL { get; set; }

        [ABCRPropertyAttributeCommunication("LASU{0}"), ABCRPropertyAttributeSerialize("COMMON", "LASU", "5")]
        [Category("COMMON")]
        [Description("Lautstärke Summer")]
        public virtual int LASU { get; set; }

        [ABCRPropertyAttributeCommunication("LCDK{0}"), ABCRPropertyAttributeSerialize("COMMON", "LCDK", "5")]
        [Category("COMMON")]
        [Description("LCD Kontrast")]
        public virtual int LCDK { get; set; }

        /// <summary>
        /// SaveAnyway is set on the serialization attribute, and Order 1 puts the program number
        /// among the earliest in the communication order.
        /// </summary>
        [ABCRPropertyAttributeCommunication("PRNR{0}", Order = 1), ABCRPropertyAttributeSerialize("COMMON", "PRNR", "0", SaveAnyway = true)]
        [Category("COMMON")]
        [Description("Derzeit eingestellte Messprogrammnummer")]
        public virtual int PRNR { get; set; }

        [ABCRPropertyAttributeCommunication("QNIO{0}"), ABCRPropertyAttributeSerialize("COMMON", "QNIO", "False")]
        [Category("COMMON")]
        [Description("NIO Quittierung ein / aus")]
        public virtual bool QNIO { get; set; }

        [ABCRPropertyAttributeCommunication("QUIO{0}"), ABCRPropertyAttributeSerialize("COMMON", "QUIO", "False")]
        [Category("COMMON")]
        [Description("IO Quittierung ein / aus")]
        public virtual bool QUIO { get; set; }

        [ABCRPropertyAttributeCommunication("SPRA{0}"), ABCRPropertyAttributeSerialize("COMMON", "SPRA", "1")]
        [Category("COMMON")]
        [Description("Bediensprachen")]
        public virtual int SPRA { get; set; }

        /// <summary>
        /// Read-only on the communication side and held as a string array, like BUID.
        /// </summary>
        [ABCRPropertyAttributeCommunication("HOST{0}", IsReadOnly = true), ABCRPropertyAttributeSerialize("COMMON", "HOST", "|||||")]
        [Category("COMMON")]
        [Description("Gateway Informationen")]
        public virtual string[] HOST { get; set; }

        [ABCRPropertyAttributeCommunication("COMM{0}", IsReadOnly = true), ABCRPropertyAttributeSerialize("COMMON", "COMM", "0")]
        [Category("COMMON")]
        [Description("45.5 COMM  Ethernet Kommunikation nur kodiert oder auch unkodiert")]
        public virtual int COMM { get; set; }

        /// <summary>
        /// Source of every Buid_* property; those properties read it by position, so its length
        /// decides which positions exist.
        /// </summary>
        [ABCRPropertyAttributeCommunication("BUID{0}", IsReadOnly = true), ABCRPropertyAttributeSerialize("COMMON", "BUID", "||||||||||||||||||||||")]
        [Category("COMMON")]
        [Description("Geräteinfo")]
        public virtual string[] BUID { get; set; }

        [ABCRPropertyAttributeCommunication("ZUDI{0}", IsReadOnly = true), ABCRPropertyAttributeSerialize("COMMON", "ZUDI", "0")]
        [Category("COMMON")]
        [Description("3.6 \tZUDI  Zugriff Digicontrol ein/aus")]
        public virtual int ZUDI { get; set; }

        /// <summary>
        /// Read-only on the communication side; ValidateSettings runs its channel checks only when
        /// this is 1.
        /// </summary>
        [ABCRPropertyAttributeCommunication("KAGL{0}", IsReadOnly = true), ABCRPropertyAttributeSerialize("COMMON", "KAGL", "0")]
        [Category("COMMON")]
        [Description("22.1 KAGL Kanaleinstellungen global oder programmabhängig")]
        public virtual int KAGL { get; set; }

        [ABCRPropertyAttributeCommunication("EIZA{0}", IsReadOnly = true, Order = 109), ABCRPropertyAttributeSerialize("COMMON", "EIZA", "0")]
        [Category("COMMON")]
        [Description("3.4 Einschaltzähler abfragen bzw. zurücksetzen")]
        public virtual UInt32 EIZA { get; set; }

        [ABCRPropertyAttributeCommunication("LIVE{0}", Order = 131), ABCRPropertyAttributeSerialize("COMMON", "LIVE", "False")]
        [Category("COMMON")]
        [Description("39.2 LIVE X Anzeige des Livewertes Kanal X eingeben bzw. abfragen")]
        public virtual bool LIVE { get; set; }

        #endregion CHANEL

        #region FIELDBUS

        /// <summary>
        /// Read-only fieldbus flag; the PBAD rules test it for the value 1, and FirmwareSupportFrom
        /// sets the minimum firmware for this command.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FELD{0}", IsReadOnly = true, Order = 1, FirmwareSupportFrom = 201208), ABCRPropertyAttributeSerialize("FIELDBUS", "FELD", "0")]
        [Category("FIELDBUS")]
        [Description("15.3 Flag, welche Kommunikationsausbaustufe im Gerät vorhanden ist (Optionskarte)")]
        public virtual int FELD { get; set; }

        /// <summary>
        /// The EtherNet/IP settings, MAC and card serial entries are all read-only, and several of
        /// them are limited by FirmwareSupportFrom.
        /// </summary>
        [ABCRPropertyAttributeCommunication("ETHI{0}", IsReadOnly = true, Order = 1, FirmwareSupportFrom = 201404), ABCRPropertyAttributeSerialize("FIELDBUS", "ETHI", ",,,,")]
        [Category("FIELDBUS")]
        [Description("EtherNet/IP Einstellungen")]
        public virtual string ETHI { get; set; }

        [ABCRPropertyAttributeCommunication("FMAC{0}", IsReadOnly = true, Order = 1, FirmwareSupportFrom = 201404), ABCRPropertyAttributeSerialize("FIELDBUS", "FMAC", "0,0,0,0")]
        [Category("FIELDBUS")]
        [Description("MAC-Adressen der Feldbuskarte gültig und vorhanden")]
        public virtual string[] FMAC { get; set; }

        [ABCRPropertyAttributeCommunication("FSER{0}", IsReadOnly = true, Order = 1), ABCRPropertyAttributeSerialize("FIELDBUS", "FSER", "0,0")]
        [Category("FIELDBUS")]
        [Description("Seriennummer der Feldbuskarte gültig und vorhanden")]
        public virtual string[] FSER { get; set; }

        [ABCRPropertyAttributeCommunication("FBMA{0}", IsReadOnly = true, Order = 1, FirmwareSupportFrom = 201404), ABCRPropertyAttributeSerialize("FIELDBUS", "FBMA", "00-23-6E-00-00-0F,00-23-6E-00-00-10,00-23-6E-00-00-11")]
        [Category("FIELDBUS")]
        [Description("MAC-Adressen der Feldbuskarte")]
        public virtual string FBMA { get; set; }

        [ABCRPropertyAttributeCommunication("FBKS{0}", IsReadOnly = true, Order = 1, FirmwareSupportFrom = 201404), ABCRPropertyAttributeSerialize("FIELDBUS", "FBKS", "0")]
        [Category("FIELDBUS")]
        [Description("Seriennummer der Feldbuskarte")]
        public virtual string FBKS { get; set; }

        #endregion

        #region FKEY

        [ABCRPropertyAttributeCommunication("FKAU{0}"), ABCRPropertyAttributeSerialize("FKEY", "FKAU", "1")]
        [Category("FKEY")]
        [Description("Funktionstasten ein-/ausblenden")]
        public virtual int FKAU { get; set; }

        /// <summary>
        /// The trailing number in the template selects the function key, starting at 0 for F1.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FKEY{0} 0"), ABCRPropertyAttributeSerialize("FKEY", "FKEY_00", "2")]
        [Category("FKEY")]
        [Description("Belegung der F1-Taste")]
        public virtual int FKEY_00 { get; set; }

        [ABCRPropertyAttributeCommunication("FKEY{0} 1"), ABCRPropertyAttributeSerialize("FKEY", "FKEY_01", "1")]
        [Category("FKEY")]
        [Description("Belegung der F2-Taste")]
        public virtual int FKEY_01 { get; set; }

        [ABCRPropertyAttributeCommunication("FKEY{0} 2"), ABCRPropertyAttributeSerialize("FKEY", "FKEY_02", "0")]
        [Category("FKEY")]
        [Description("Belegung der F3-Taste")]
        public virtual int FKEY_02 { get; set; }

        #endregion FKEY

        #region INPUT_DMS

        /// <summary>
        /// The DMS settings apply only to channel code 2, the same code for which GetKalUnit
        /// returns "mV/V".
        /// </summary>
        [ABCRPropertyAttributeCommunication("DMEI{0} {1},0", IsTeachInRelevant = true, Order = 63, RuleRead = "PI:KANA[0] IN (2)", RuleWrite = "PI:KANA[0] IN (2)"), ABCRPropertyAttributeSerialize("INPUT_DMS", "DMEI_X", "0", IsKAGL = true)]
        [Category("INPUT_DMS")]
        [Description("21.2 DMEI Kanal X DMS Eingangsbereich einstellen bzw. abfragen")]
        public virtual int DMEI_X { get; set; }

        [ABCRPropertyAttributeCommunication("DMEI{0} {1},1", IsTeachInRelevant = true, Order = 64, RuleRead = "PI:KANA[1] IN (2)", RuleWrite = "PI:KANA[1] IN (2)"), ABCRPropertyAttributeSerialize("INPUT_DMS", "DMEI_Y", "1", IsKAGL = true)]
        [Category("INPUT_DMS")]
        [Description("21.2 DMEI Kanal Y DMS Eingangsbereich einstellen bzw. abfragen")]
        public virtual int DMEI_Y { get; set; }

        [ABCRPropertyAttributeCommunication("DMNK{0} {1},0", IsTeachInRelevant = true, Order = 66, RuleRead = "PI:KANA[0] IN (2)", RuleWrite = "PI:KANA[0] IN (2)"), ABCRPropertyAttributeSerialize("INPUT_DMS", "DMNK_X", "1.5", DefValueNotReadFromDevice = "1.5", IsKAGL = true)]
        [Category("INPUT_DMS")]
        [Description("21.3 DMNK Kanal X DMS Nennkennwert einstellen bzw. abfragen")]
        public virtual float DMNK_X { get; set; }

        [ABCRPropertyAttributeCommunication("DMNK{0} {1},1", IsTeachInRelevant = true, Order = 67, RuleRead = "PI:KANA[1] IN (2)", RuleWrite = "PI:KANA[1] IN (2)"), ABCRPropertyAttributeSerialize("INPUT_DMS", "DMNK_Y", "1.5", DefValueNotReadFromDevice = "1.5", IsKAGL = true)]
        [Category("INPUT_DMS")]
        [Description("21.3 DMNK Kanal Y DMS Nennkennwert einstellen bzw. abfragen")]
        public virtual float DMNK_Y { get; set; }

        /// <summary>
        /// Read-only on the communication side, but still limited by the same code-2 rules as the
        /// other DMS settings.
        /// </summary>
        [ABCRPropertyAttributeCommunication("DMAS{0} {1},0", IsReadOnly = true, IsTeachInRelevant = true, Order = 69, RuleRead = "PI:KANA[0] IN (2)", RuleWrite = "PI:KANA[0] IN (2)"), ABCRPropertyAttributeSerialize("INPUT_DMS", "DMAS_X", "0", IsKAGL = true)]
        [Category("INPUT_DMS")]
        [Description("21.4 DMAS Kanal X DMS Aussteuerung abfragen")]
        public virtual float DMAS_X { get; set; }

        [ABCRPropertyAttributeCommunication("DMAS{0} {1},1", IsReadOnly = true, IsTeachInRelevant = true, Order = 70, RuleRead = "PI:KANA[1] IN (2)", RuleWrite = "PI:KANA[1] IN (2)"), ABCRPropertyAttributeSerialize("INPUT_DMS", "DMAS_Y", "75.0", IsKAGL = true)]
        [Category("INPUT_DMS")]
        [Description("21.4 DMAS Kanal Y DMS Aussteuerung abfragen")]
        public virtual float DMAS_Y { get; set; }

        #endregion

        #region INPUT_NORM

        /// <summary>
        /// The norm-signal range applies to channel codes 1 and 3, the codes for which GetKalUnit
        /// returns "V".
        /// </summary>
        [ABCRPropertyAttributeCommunication("NOEI{0} {1},0", IsTeachInRelevant = true, Order = 57, RuleRead = "PI:KANA[0] IN (1,3)", RuleWrite = "PI:KANA[0] IN (1,3)"), ABCRPropertyAttributeSerialize("INPUT_NORM", "NOEI_X", "0", IsKAGL = true)]
        [Category("INPUT_NORM")]
        [Description("20.1 NOEI Kanal X Normsignal Eingangsbereich")]
        public virtual int NOEI_X { get; set; }

        [ABCRPropertyAttributeCommunication("NOEI{0} {1},1", IsTeachInRelevant = true, Order = 58, RuleRead = "PI:KANA[1] IN (1,3)", RuleWrite = "PI:KANA[1] IN (1,3)"), ABCRPropertyAttributeSerialize("INPUT_NORM", "NOEI_Y", "0", IsKAGL = true)]
        [Category("INPUT_NORM")]
        [Description("20.1 NOEI Kanal Y1 Normsignal Eingangsbereich")]
        public virtual int NOEI_Y { get; set; }

        #endregion

        #region INPUT_PIEZO

        /// <summary>
        /// The piezo range applies only to channel code 4, the code for which GetKalUnit returns
        /// "nC".
        /// </summary>
        [ABCRPropertyAttributeCommunication("PIEI{0} {1},0", IsTeachInRelevant = true, Order = 78, RuleRead = "PI:KANA[0] IN (4)", RuleWrite = "PI:KANA[0] IN (4)"), ABCRPropertyAttributeSerialize("INPUT_PIEZO", "PIEI_X", "0", IsKAGL = true)]
        [Category("INPUT_PIEZO")]
        [Description("23.1 PIEI Kanal X Piezo Eingangsbereich")]
        public virtual int PIEI_X { get; set; }

        [ABCRPropertyAttributeCommunication("PIEI{0} {1},1", IsTeachInRelevant = true, Order = 79, RuleRead = "PI:KANA[1] IN (4)", RuleWrite = "PI:KANA[1] IN (4)"), ABCRPropertyAttributeSerialize("INPUT_PIEZO", "PIEI_Y", "0", IsKAGL = true)]
        [Category("INPUT_PIEZO")]
        [Description("23.1 PIEI Kanal Y Piezo Eingangsbereich")]
        public virtual int PIEI_Y { get; set; }
        #endregion

        #region JOBSHEET

        /// <summary>
        /// ValidateSettings requires this and the other five job-sheet strings to be non-empty,
        /// keyed by the same names used here.
        /// </summary>
        [ABCRPropertyAttributeCommunication("AUBA{0}"), ABCRPropertyAttributeSerialize("JOBSHEET", "AUBA", "")]
        [Category("JOBSHEET")]
        [Description("Auftragsblatt: Bauteilebezeichnung")]
        public virtual string AUBA { get; set; }

        [ABCRPropertyAttributeCommunication("AUCH{0}"), ABCRPropertyAttributeSerialize("JOBSHEET", "AUCH", "")]
        [Category("JOBSHEET")]
        [Description("Auftragsblatt: Charge")]
        public virtual string AUCH { get; set; }

        [ABCRPropertyAttributeCommunication("AUNR{0}"), ABCRPropertyAttributeSerialize("JOBSHEET", "AUNR", "")]
        [Category("JOBSHEET")]
        [Description("Auftragsblatt: Auftragsnummer")]
        public virtual string AUNR { get; set; }

        [ABCRPropertyAttributeCommunication("AUS1{0}"), ABCRPropertyAttributeSerialize("JOBSHEET", "AUS1", "")]
        [Category("JOBSHEET")]
        [Description("Auftragsblatt: Seriennummer 1")]
        public virtual string AUS1 { get; set; }

        [ABCRPropertyAttributeCommunication("AUS2{0}"), ABCRPropertyAttributeSerialize("JOBSHEET", "AUS2", "")]
        [Category("JOBSHEET")]
        [Description("Auftragsblatt: Seriennummer 2")]
        public virtual string AUS2 { get; set; }

        [ABCRPropertyAttributeCommunication("AUWE{0}"), ABCRPropertyAttributeSerialize("JOBSHEET", "AUWE", "")]
        [Category("JOBSHEET")]
        [Description("Auftragsblatt: Werker")]
        public virtual string AUWE { get; set; }

        #endregion

        #region PROFIBUS

        /// <summary>
        /// The PF: prefix names the private method ComRuleCheckIsProfibus, whereas the PI: rules
        /// elsewhere test property values.
        /// </summary>
        [ABCRPropertyAttributeCommunication("PBIN{0}", Order = 3, RuleRead = "PF:ComRuleCheckIsProfibus", RuleWrite = "PF:ComRuleCheckIsProfibus"), ABCRPropertyAttributeSerialize("PROFIBUS", "PBIN", "1")]
        [Category("PROFIBUS")]
        [Description("15.3 Profibus Steuerung des Gerätes über Profibus oder SPS")]
        public virtual int PBIN { get; set; }

        /// <summary>
        /// The write rule joins two conditions with '|', one on FELD and one excluding the address
        /// 126, which is also the serialized default.
        /// </summary>
        [ABCRPropertyAttributeCommunication("PBAD{0}", Order = 3, RuleRead = "PI:FELD IN (1)", RuleWrite = "PI:FELD IN (1)|PI:PBAD NOT IN (126)"), ABCRPropertyAttributeSerialize("PROFIBUS", "PBAD", "126")]
        [Category("PROFIBUS")]
        [Description("15.1 Profibus Adresse")]
        public virtual int PBAD { get; set; }
        #endregion

        #region SECURITY

        [ABCRPropertyAttributeCommunication("MFRE{0} 0", Order = 1), ABCRPropertyAttributeSerialize("SECURITY", "MFRE_00", "False")]
        [Category("SECURITY")]
        [Description("Messmenüfreigabe M0 -> Freigabe Grafik")]
        public virtual bool MFRE_00 { get; set; }

        [ABCRPropertyAttributeCommunication("MFRE{0} 1", Order = 1), ABCRPropertyAttributeSerialize("SECURITY", "MFRE_01", "False")]
        [Category("SECURITY")]
        [Description("Messmenüfreigabe M1 -> Freigabe Allgkurvdata")]
        public virtual bool MFRE_01 { get; set; }

        /// <summary>
        /// Typed as int, while the other menu release entries are bool.
        /// </summary>
        [ABCRPropertyAttributeCommunication("MFRE{0} 2", Order = 1), ABCRPropertyAttributeSerialize("SECURITY", "MFRE_02", "1")]
        [Category("SECURITY")]
        [Description("Messmenüfreigabe M2 -> Freigabe Gesamt")]
        public virtual int MFRE_02 { get; set; }

        [ABCRPropertyAttributeCommunication("MFRE{0} 3", Order = 1), ABCRPropertyAttributeSerialize("SECURITY", "MFRE_03", "False")]
        [Category("SECURITY")]
        [Description("Messmenüfreigabe M3 -> Freigabe Einaustritte")]
        public virtual bool MFRE_03 { get; set; }

        [ABCRPropertyAttributeCommunication("MFRE{0} 4", Order = 1), ABCRPropertyAttributeSerialize("SECURITY", "MFRE_04", "False")]
        [Category("SECURITY")]
        [Description("Messmenüfreigabe M4 -> Freigabe Freidefwerte")]
        public virtual bool MFRE_04 { get; set; }

        [ABCRPropertyAttributeCommunication("MFRE{0} 5", Order = 1), ABCRPropertyAttributeSerialize("SECURITY", "MFRE_05", "False")]
        [Category("SECURITY")]
        [Description("Messmenüfreigabe M5 -> Freigabe Statistik")]
        public virtual bool MFRE_05 { get; set; }

        [ABCRPropertyAttributeCommunication("MFRE{0} 6", Order = 1), ABCRPropertyAttributeSerialize("SECURITY", "MFRE_06", "False")]
        [Category("SECURITY")]
        [Description("Messmenüfreigabe M6 -> Freigabe Auftragsblatt")]
        public virtual bool MFRE_06 { get; set; }

        /// <summary>
        /// Stored with IsCrypt under a serialization key that differs from the property name by a
        /// trailing underscore; ValidateSettings requires at least four characters.
        /// </summary>
        [ABCRPropertyAttributeCommunication("MPAS{0}"), ABCRPropertyAttributeSerialize("SECURITY", "MPAS_", "2609", IsCrypt = true)]
        [Category("SECURITY")]
        [Description("Master Passwort")]
        public virtual string MPAS { get; set; }

        [ABCRPropertyAttributeCommunication("PASP{0}"), ABCRPropertyAttributeSerialize("SECURITY", "PASP", "False")]
        [Category("SECURITY")]
        [Description("Passwortschutz ein / aus")]
        public virtual bool PASP { get; set; }

        /// <summary>
        /// Handled like MPAS: IsCrypt, the underscore-suffixed key, and the same four-character
        /// minimum in ValidateSettings.
        /// </summary>
        [ABCRPropertyAttributeCommunication("UPAS{0}"), ABCRPropertyAttributeSerialize("SECURITY", "UPAS_", "2201", IsCrypt = true)]
        [Category("SECURITY")]
        [Description("User Passwort")]
        public virtual string UPAS { get; set; }

        /// <summary>
        /// The access-level flags are addressed by the trailing index in the template, 0 to 11,
        /// with one property per level.
        /// </summary>
        [ABCRPropertyAttributeCommunication("ZUGR{0} 0"), ABCRPropertyAttributeSerialize("SECURITY", "ZUGR_00", "False")]
        [Category("SECURITY")]
        [Description("Zugriffsebene 0 (Grundeinstellung)")]
        public virtual bool ZUGR_00 { get; set; }

        [ABCRPropertyAttributeCommunication("ZUGR{0} 1"), ABCRPropertyAttributeSerialize("SECURITY", "ZUGR_01", "False")]
        [Category("SECURITY")]
        [Description("Zugriffsebene 1 (Messmenüs)")]
        public virtual bool ZUGR_01 { get; set; }

        [ABCRPropertyAttributeCommunication("ZUGR{0} 2"), ABCRPropertyAttributeSerialize("SECURITY", "ZUGR_02", "False")]
        [Category("SECURITY")]
        [Description("Zugriffsebene 2 (Minimal Einstellmenü)")]
        public virtual bool ZUGR_02 { get; set; }

        [ABCRPropertyAttributeCommunication("ZUGR{0} 3"), ABCRPropertyAttributeSerialize("SECURITY", "ZUGR_03", "False")]
        [Category("SECURITY")]
        [Description("Zugriffsebene 3 (Komplett Einstellmenü)")]
        public virtual bool ZUGR_03 { get; set; }

        [ABCRPropertyAttributeCommunication("ZUGR{0} 4"), ABCRPropertyAttributeSerialize("SECURITY", "ZUGR_04", "False")]
        [Category("SECURITY")]
        [Description("Zugriffsebene 4 (Kanaleinstellung)")]
        public virtual bool ZUGR_04 { get; set; }

        [ABCRPropertyAttributeCommunication("ZUGR{0} 5"), ABCRPropertyAttributeSerialize("SECURITY", "ZUGR_05", "False")]
        [Category("SECURITY")]
        [Description("Zugriffsebene 5 (Messverfahren)")]
        public virtual bool ZUGR_05 { get; set; }

        [ABCRPropertyAttributeCommunication("ZUGR{0} 6"), ABCRPropertyAttributeSerialize("SECURITY", "ZUGR_06", "False")]
        [Category("SECURITY")]
        [Description("Zugriffsebene 6 (Bewertung)")]
        public virtual bool ZUGR_06 { get; set; }

        [ABCRPropertyAttributeCommunication("ZUGR{0} 7"), ABCRPropertyAttributeSerialize("SECURITY", "ZUGR_07", "False")]
        [Category("SECURITY")]
        [Description("Zugriffsebene 7 (Schaltpunkte)")]
        public virtual bool ZUGR_07 { get; set; }

        [ABCRPropertyAttributeCommunication("ZUGR{0} 8"), ABCRPropertyAttributeSerialize("SECURITY", "ZUGR_08", "False")]
        [Category("SECURITY")]
        [Description("Zugriffsebene 8 (Einrichtbetrieb einfach)")]
        public virtual bool ZUGR_08 { get; set; }

        [ABCRPropertyAttributeCommunication("ZUGR{0} 9"), ABCRPropertyAttributeSerialize("SECURITY", "ZUGR_09", "False")]
        [Category("SECURITY")]
        [Description("Zugriffsebene 9 (Einrichtbetrieb komplex)")]
        public virtual bool ZUGR_09 { get; set; }

        [ABCRPropertyAttributeCommunication("ZUGR{0} 10"), ABCRPropertyAttributeSerialize("SECURITY", "ZUGR_10", "False")]
        [Category("SECURITY")]
        [Description("Zugriffsebene 10 (Sensortest)")]
        public virtual bool ZUGR_10 { get; set; }

        [ABCRPropertyAttributeCommunication("ZUGR{0} 11"), ABCRPropertyAttributeSerialize("SECURITY", "ZUGR_11", "False")]
        [Category("SECURITY")]
        [Description("Zugriffsebene 11 (Frei definierbare Werte)")]
        public virtual bool ZUGR_11 { get; set; }

        /// <summary>
        /// Order 2 places the menu command right after the order-1 entries during communication.
        /// </summary>
        [ABCRPropertyAttributeCommunication("MENU{0}", Order = 2), ABCRPropertyAttributeSerialize("SECURITY", "MENU", "101")]
        [Category("SECURITY")]
        [Description("Angezeigtes Menü")]
        public virtual int MENU { get; set; }


        #endregion SECURITY

        #region SPS

        /// <summary>
        /// The inputs are declared in reverse order, but the trailing template index, not the
        /// declaration order, selects the input.
        /// </summary>
        [ABCRPropertyAttributeCommunication("SPIC{0} 2"), ABCRPropertyAttributeSerialize("SPS", "SPIC_02", "4")]
        [Category("SPS")]
        [Description("Belegung SPS-Eingang 3 (Pin 6)")]
        public virtual int SPIC_02 { get; set; }

        [ABCRPropertyAttributeCommunication("SPIC{0} 1"), ABCRPropertyAttributeSerialize("SPS", "SPIC_01", "3")]
        [Category("SPS")]
        [Description("Belegung SPS-Eingang 2 (Pin 5)")]
        public virtual int SPIC_01 { get; set; }

        [ABCRPropertyAttributeCommunication("SPIC{0} 0"), ABCRPropertyAttributeSerialize("SPS", "SPIC_00", "2")]
        [Category("SPS")]
        [Description("Belegung SPS-Eingang 1 (Pin 4)")]
        public virtual int SPIC_00 { get; set; }

        /// <summary>
        /// The output assignments follow the same scheme, with indices 0 to 5 selecting the output.
        /// </summary>
        [ABCRPropertyAttributeCommunication("SPSA{0} 0"), ABCRPropertyAttributeSerialize("SPS", "SPSA_00", "2")]
        [Category("SPS")]
        [Description("Belegung SPS-Ausgang 1 (Pin 2)")]
        public virtual int SPSA_00 { get; set; }

        [ABCRPropertyAttributeCommunication("SPSA{0} 1"), ABCRPropertyAttributeSerialize("SPS", "SPSA_01", "11")]
        [Category("SPS")]
        [Description("Belegung SPS-Ausgang 2 (Pin 6)")]
        public virtual int SPSA_01 { get; set; }

        [ABCRPropertyAttributeCommunication("SPSA{0} 2"), ABCRPropertyAttributeSerialize("SPS", "SPSA_02", "28")]
        [Category("SPS")]
        [Description("Belegung SPS-Ausgang 3 (Pin 8)")]
        public virtual int SPSA_02 { get; set; }

        [ABCRPropertyAttributeCommunication("SPSA{0} 3"), ABCRPropertyAttributeSerialize("SPS", "SPSA_03", "3")]
        [Category("SPS")]
        [Description("Belegung SPS-Ausgang 4 (Pin 9)")]
        public virtual int SPSA_03 { get; set; }

        [ABCRPropertyAttributeCommunication("SPSA{0} 4"), ABCRPropertyAttributeSerialize("SPS", "SPSA_04", "4")]
        [Category("SPS")]
        [Description("Belegung SPS-Ausgang 5 (Pin 2)")]
        public virtual int SPSA_04 { get; set; }

        [ABCRPropertyAttributeCommunication("SPSA{0} 5"), ABCRPropertyAttributeSerialize("SPS", "SPSA_05", "5")]
        [Category("SPS")]
        [Description("Belegung SPS-Ausgang 6 (Pin 2)")]
        public virtual int SPSA_05 { get; set; }

        #endregion SPS




    }
}
