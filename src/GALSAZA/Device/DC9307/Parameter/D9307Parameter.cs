/*
 * Holds one DC9307 unit's configuration as a flat set of attributed properties plus an array of
 * per-program objects, and checks the user-editable values before a connection is made. Each
 * device setting is a virtual property whose communication attribute gives a command pattern and
 * whose serialize attribute gives a section, key and default text, for the framework code that
 * reads them. ValidateSettings reads several of these properties by their string names through
 * GetValue, so a renamed property must also be renamed in those strings. The Buid_ members decode
 * fixed positions of the read-only BUID array. The Programs array is sized through MaxPrograms or
 * CreateNewParameterObject and is handed to the program interface as the same array.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MeldaTra.Factory.Contracts;
using MeldaTra.Parameters.Contracts;
using MeldaTra.Parameters.Enums;
using MeldaTra.Persistence.Contracts;
using MeldaTra.Reflection.Attribute.Propertys;
using MeldaTra.Reflection.Contracts;
using MeldaTra.Utilities.Format;
using MeldaTra.Utilities.Validating;
using GALSAZA.Device.DC9307.Converter;
using GALSAZA.Device.DC9307.Device;
using GALSAZA.Device.DC9307.Parameter.Program;
using GALSAZA.Device.DC9307.Properties;

using System.ComponentModel;


namespace GALSAZA.Device.DC9307.Parameter
    {
    /// <summary>
    /// Instances start with no program array. Programs stays null until MaxPrograms is set,
    /// CreateNewParameterObject runs or the field is assigned. Members that read MaxPrograms,
    /// including ValidateSettings and the BUID_Is128 fallback, need the array to exist first.
    /// </summary>
    public class D9307Parameter : CBCPDeviceParameterBase, IBCPDeviceParameterWithPrograms, IBCRReflectionSupported
        {
        #region Field + Properties

        /// <summary>
        /// Array im Gerät
        /// </summary>
        public D9307ParameterProgram[] Programs;

        /// <summary>
        /// Keyed by an int and kept in key order by SortedList. The constructor creates it empty,
        /// and nothing else in this class fills or reads it.
        /// </summary>
        public SortedList<int, string> ProgramNames { get; set; }

        /// <summary>
        /// Declared with new, so it hides the base class member of the same name. Code that sees
        /// the object as CBCPDeviceParameterBase reaches the base property, while ValidateSettings
        /// fills this one. The attributes keep the list out of cloning and user editing.
        /// </summary>
        [ABCRPropertyAttributeNoCloning]
        [ABCRPropertyAttributeNoUserEditable]
        public new BCUValidateProblemList ValidatingProblems { get; set; }
        /// <summary>
        /// This is not a stored count. The setter replaces Programs with a fresh array of the given
        /// length, dropping every existing program object, and the getter reports Programs.Length.
        /// Setting 32 therefore leaves 32 null slots, and reading the getter before any array
        /// exists throws NullReferenceException.
        /// </summary>
        public int MaxPrograms
            {
            set { Programs = new D9307ParameterProgram[value]; }
            get { return Programs.Length; }
            }

        /// <summary>
        /// Stellt Bezug zum Gerät dar wenn in Ethernet 
        /// </summary>
        public CBD9307Device Device;

        #endregion

        /// <summary>
        /// Stamps the identity and source info and sets the CRC state, with Info_Date taken from
        /// the local clock at construction. Programs is not assigned here, so callers size it
        /// afterwards.
        /// </summary>
        public D9307Parameter()
            {
            DeviceTyp = "9307";
            Info_Ident = "para9307";

            Info_Date = DateTime.Now;
            Info_Source = EBCPParameterSource.Internal;
            Info_Source_Current = EBCPParameterSource.Internal;
            Info_CRC = EBCPCRCState.CRCWillBeWrite;

            ProgramNames = new SortedList<int, string>();
            }

        #region Validation

        /// <summary>
        /// Prüft bevor Verbindung aufgebaut wird die Einstellungen
        /// </summary>
        /// <returns>TRUE wenn Parameter korrekt eingestellt wurde, sonst FALSE</returns>
        public bool ValidateSettings(int iFwVersion)
            {
            // Created on first use so the Add and Remove calls below have a list. A list assigned
            // from outside is reused as is and keeps any entries under keys this method does not
            // touch.
            if (ValidatingProblems == null) ValidatingProblems = new BCUValidateProblemList();

            // The 32-program check runs first. Each of the 23 outputs SPSA_00 to SPSA_22 is read
            // by its string name; a value of 52 or 53 records a problem under that key, and
            // anything else clears the key. The message numbers outputs from 1, so SPSA_05 holding
            // 52 is reported as output 6.
            if (MaxPrograms == 32)
                {
                for (int i = 0; i <= 22; i++)
                    {
                    // i.ToString("00") pads to two digits, giving SPSA_00 to SPSA_22, which must
                    // match the property names exactly for GetValue to find them.
                    int value = GetValue<int>(string.Format("SPSA_{0}", i.ToString("00")));
                    if (value >= 52 && value <= 53)
                        {
                        //PX wird am 32Kanaler nicht unterstützt.
                        ValidatingProblems.Add(
                            string.Format("SPSA_{0}", i.ToString("00")),
                            "",
                            string.Format(Resources.ValidateParameterPlcOutputs, (i + 1),
                                Resources.UI_UctrlSpsaValue52, Resources.UI_UctrlSpsaValue53));
                        }
                    else
                        ValidatingProblems.Remove(string.Format("SPSA_{0}", i.ToString("00")));
                    }
                }


            // Worked case: 32 programs, firmware 201100 and SPSA_03 = 52. The first loop adds
            // SPSA_03. Here, 52 is outside 54..55 and the else-if test is false, so the entry
            // stays. With SPSA_03 = 11, both loops remove the key. With firmware 201202 or higher,
            // this block is skipped entirely.
            if (iFwVersion < 201202)
                {
                for (int i = 0; i <= 22; i++)
                    {
                    int value = GetValue<int>(string.Format("SPSA_{0}", i.ToString("00")));
                    // Values 54 and 55 are rejected only for firmware below 201202. This loop uses
                    // the same SPSA keys as the one above, so it runs after it and keeps an entry
                    // that the first loop added.
                    if (value >= 54 && value <= 55)
                        {
                        ValidatingProblems.Add(
                            string.Format("SPSA_{0}", i.ToString("00")),
                            "",
                            string.Format(Resources.ValidateParameterPlcOutputs, (i + 1),
                                Resources.UI_UctrlSpsaValue52, Resources.UI_UctrlSpsaValue53));
                        }
                    else if (!(MaxPrograms == 32 && value >= 52 && value <= 53))
                        ValidatingProblems.Remove(string.Format("SPSA_{0}", i.ToString("00")));
                    }
                }

            // Each job sheet string below follows the same pattern: an empty value adds a problem
            // under the property name, and a non-empty value removes it. Length is read directly,
            // so these properties must hold a string, not null, when this runs.
            if (AUWE.Length == 0)
                {
                ValidatingProblems.Add("AUWE", "", Resources.ValidateParameterOperator);
                }
            else ValidatingProblems.Remove("AUWE");

            // The six shift names are looked up as SINA_1 to SINA_6, without the zero padding used
            // for SPSA, matching the property names declared below.
            for (int i = 1; i <= 6; i++)
                {
                if (GetValue<string>("SINA_" + i).Length == 0)
                    {
                    ValidatingProblems.Add(string.Format("SINA_{0}", i), "", string.Format(Resources.ValidateParameterShiftName, i));
                    }
                else ValidatingProblems.Remove(string.Format("SINA_{0}", i));
                }

            if (AUNR.Length == 0)
                {
                ValidatingProblems.Add("AUNR", "", Resources.ValidateParameterOrderNumber);
                }
            else ValidatingProblems.Remove("AUNR");

            if (AUCH.Length == 0)
                {
                ValidatingProblems.Add("AUCH", "", Resources.ValidateParameterBatch);
                }
            else ValidatingProblems.Remove("AUCH");

            if (AUBA.Length == 0)
                {
                ValidatingProblems.Add("AUBA", "", Resources.ValidateParameterComponent);
                }
            else ValidatingProblems.Remove("AUBA");

            if (AUS1.Length == 0)
                {
                ValidatingProblems.Add("AUS1", "", Resources.ValidateParameterSn1);
                }
            else ValidatingProblems.Remove("AUS1");

            if (AUS2.Length == 0)
                {
                ValidatingProblems.Add("AUS2", "", Resources.ValidateParameterSn2);
                }
            else ValidatingProblems.Remove("AUS2");

            // Both passwords need at least four characters: "abc" adds an MPAS problem, and "abcd"
            // clears it. Only the length is checked, not the content.
            if (MPAS.Length < 4)
                {
                ValidatingProblems.Add("MPAS", "", Resources.ValidateParameterMasterpassword);
                }
            else ValidatingProblems.Remove("MPAS");

            if (UPAS.Length < 4)
                {
                ValidatingProblems.Add("UPAS", "", Resources.ValidateParameterUserpassword);
                }
            else ValidatingProblems.Remove("UPAS");

            // Returns true only when the whole list is empty. An entry left under a key this
            // method never touches also makes the result false.
            return (ValidatingProblems.Count == 0);
            }

        /// <summary>
        /// Not called directly in this class. PBIN and PBAD name it as PF:ComRuleCheckIsProfibus in
        /// their RuleRead and RuleWrite strings, so its name must stay in step with those strings.
        /// Without a Device it returns true; with one, it returns false whenever
        /// IdentificationFieldbus contains "0".
        /// </summary>
        private bool ComRuleCheckIsProfibus()
            {
            if (Device != null)
                return !Device.IdentificationFieldbus.Contains("0");
            return true;
            }

        #endregion

        #region Converter/Validate
        /// <summary>
        /// Konvertiert einen String zu einem bool.
        /// </summary>
        /// <param name="val">Konvertierwert</param>
        /// <returns>konvertierter Wert</returns>
        public static bool ConvertBool(string val, ref bool valid)
            {
            // valid is set before the switch, so a null val fails inside ToLower with valid still
            // true. ToLower makes the match case-insensitive, so "TRUE" and "False" are accepted
            // alongside "1" and "0".
            valid = true;
            switch (val.ToLower())
                {
                case "1":
                case "true":
                    return true;
                case "0":
                case "false":
                    return false;

                // For any other text, valid becomes false and the method throws. The flag is
                // therefore only seen by a caller that catches NotSupportedException; inputs such
                // as "yes" or "2" end here.
                default:
                    valid = false;
                    throw new NotSupportedException(string.Format("Not supported datatype [ConvertBool] => '{0}'", val));
                }
            }

        #endregion

        #region Converter Hilshmethoden


        /// <summary>
        /// Returns the serial number of the device
        /// </summary>
        public string Buid_Serial
            {
            get
                {
                // Returns element 1 of BUID, or an empty string when no BUID is set; an empty
                // element also yields an empty string.
                return BUID != null ? BUID[1] : "";
                }
            }

        /// <summary>
        /// Returns true if unit has 128 or more channels, else false (only valid after BUID was received).
        /// Setter is only for internal use.
        /// </summary>
        public bool BUID_Is128
            {
            // Prefers the BUID marker: when BUID holds more than six elements, element 2 is
            // searched for "(128)". Otherwise it falls back to the program count. A parameter
            // sized with 128 programs and no BUID reports true, and a null Programs array throws.
            get { return BUID != null && BUID.Length > 6 ? BUID[2].Contains("(128)") : this.MaxPrograms == 128; }
            // Only edits the marker text in element 2, swapping "(32)" and "(128)". With no BUID
            // it does nothing. If element 2 holds neither marker, the text and the getter result
            // stay unchanged.
            set
                {
                if (this.BUID != null)
                    {
                    if (value)
                        this.BUID[2] = this.BUID[2].Replace("(32)", "(128)");
                    else
                        this.BUID[2] = this.BUID[2].Replace("(128)", "(32)");
                    }
                }
            }

        /// <summary>
        /// Returns the devices software version in the BUID as integer without prefixed v.
        /// </summary>
        public int Buid_DeviceSwVersionNum
            {
            // Returns 0 without a BUID. Otherwise it passes the string form, including its
            // "V000000" fallback for an empty element 2, to CBCUFormat.GetNumeric and truncates
            // the result to int.
            get { return BUID != null ? (int)CBCUFormat.GetNumeric(Buid_DeviceSwVersion) : 0; }
            }

        /// <summary>
        /// Returns the devices software version in the BUID as string with prefixed v.
        /// </summary>
        public string Buid_DeviceSwVersion
            {
            get
                {
                if (BUID == null) return "V000000";
                // Takes the first seven characters of element 2, so an element beginning "V201208"
                // and followed by "(128)" gives "V201208". A non-empty element shorter than seven
                // characters makes Substring throw ArgumentOutOfRangeException.
                return BUID[2].Length == 0 ? "V000000" : BUID[2].Substring(0, 7);
                }
            }
        /// <summary>
        /// Returns the Bootloader version in device
        /// </summary>
        public string Buid_DeviceBootSwVersion
            {
            get
                {
                if (BUID == null) return "V000000";
                // Unlike the software version, element 3 is returned whole, without being cut to
                // seven characters.
                return BUID[3].Length == 0 ? "V000000" : BUID[3];
                }
            }

        /// <summary>
        /// Returns the devices option type
        /// </summary>
        public int Buid_Option
            {
            get
                {
                // -1 marks a missing BUID. int.TryParse sets value to 0 when element 6 is empty or
                // not a number, so those cases return 0, not -1. The getter indexes element 6
                // without the length check the setter uses, so BUID needs at least seven elements
                // here.
                int value = -1;
                if (BUID == null) return value;
                int.TryParse(BUID[6], out value);
                return value;
                }
            set
                {
                if (BUID != null && BUID.Length > 6)
                    {
                    // Writes the option number back into element 6 as text. A null BUID, or one
                    // with fewer than seven elements, is left untouched.
                    BUID[6] = value.ToString();
                    }
                }
            }

        public string Buid_OptionText
            {
            get
                {
                // No BUID, or fewer than seven elements, maps to the text for "-1", the same code
                // Buid_Option returns for a missing BUID. Otherwise element 6 is passed to
                // DC9307Translate as raw text without parsing.
                if (BUID == null || BUID.Length < 7) return DC9307Translate.GetBuidOptionText("-1");
                if (BUID == null && BUID[6].Length == 0) return DC9307Translate.GetBuidOptionText("-1");
                return DC9307Translate.GetBuidOptionText(BUID[6]);
                }
            }

        /// <summary>
        /// Returns device fieldbus software version
        /// </summary>
        public string Buid_FieldbusSwVersion
            {
            get
                {
                if (BUID == null) return "V000000";
                // Returns element 5 whole, or "V000000" when the element is empty or no BUID
                // exists.
                return BUID[5].Length == 0 ? "V000000" : BUID[5];
                }
            }

        /// <summary>
        /// Returns device communication counter
        /// </summary>
        public int Buid_Kommunikationszaehler
            {
            get
                {
                if (BUID == null) return 15;
                // Defaults to 15 for a missing BUID or an empty element 16. A non-empty element
                // that is not an integer makes int.Parse throw FormatException. BUID needs at
                // least 17 elements; the serialized default supplies 23.
                return BUID[16].Length == 0
                           ? 15
                           : int.Parse(BUID[16]);
                }
            }
        #endregion

        #region Methods

        /// <summary>
        /// Erzeugt einen neues Parameterobjekt.
        /// </summary>
        /// <param name="programCount">Anzahl der Programme im D9307</param>
        /// <param name="appContext">App Context</param>
        /// <returns>Parameterobjekt</returns>
        public static D9307Parameter CreateNewParameterObject(IBCFAppContext appContext, int programCount)
            {
            // Runs the base Initialize with the app context first, then allocates the program
            // array, so MaxPrograms reports programCount afterwards. Every slot starts null;
            // program objects must be created and stored separately, for example from
            // ProgramFactory.
            var param = new D9307Parameter();
            param.Initialize(appContext);
            param.Programs = new D9307ParameterProgram[programCount];
            return param;
            }

        #endregion

        #region T1 ParameterWithPrograms

        /// <summary>
        /// Liefert eine Instanz des auf das Device zugeschnittene Parametrierobjekts für den Kanal
        /// </summary>
        /// <returns></returns>
        IBCPDeviceParameterPrograms IBCPDeviceParameterWithPrograms.ProgramFactory()
            {
            // Explicit interface member: each call returns a new, unconfigured program and does
            // not store it in Programs.
            return new D9307ParameterProgram();
            }

        /// <summary>
        /// Liefert alle Programme zurück.
        /// </summary>
        IBCPDeviceParameterPrograms[] IBCPDeviceParameterWithPrograms.Programs
            {
            get
                {
                // Array covariance lets the D9307ParameterProgram array be returned as the
                // interface array without copying, so changes through either view reach the same
                // slots. Storing a different IBCPDeviceParameterPrograms implementation through
                // the interface view throws ArrayTypeMismatchException. A null Programs field
                // comes back as null.
                IBCPDeviceParameterPrograms[] retValue = Programs;
                return retValue;
                }
            }
        #endregion

        #region Normal Properties For Device

        /// <summary>
        /// In each device property from here on, the communication attribute gives the command with
        /// a {0} placeholder, and the serialize attribute gives section, key and default text.
        /// Several of these names are also looked up as strings in ValidateSettings.
        /// </summary>
        [ABCRPropertyAttributeCommunication("HIGA{0}")]
        [ABCRPropertyAttributeSerialize("COMMON", "HIGA", "False")]
        [CategoryAttribute("COMMON")]
        [DescriptionAttribute("11.2 HIGA Hintergrund der grafischen Prozessanzeige")]
        public virtual bool HIGA { get; set; }

        [ABCRPropertyAttributeCommunication("WZVO{0}")]
        [ABCRPropertyAttributeSerialize("COMMON", "WZVO", "0")]
        [CategoryAttribute("COMMON")]
        [Description("Werkzeugzähler Vorgabezähler")]
        public virtual uint WZVO { get; set; }

        /// <summary>
        /// IsReadOnly marks this counter as read-only, while WZVO above, with the same type and
        /// default, has no such flag.
        /// </summary>
        [ABCRPropertyAttributeCommunication("WZZA{0}", IsReadOnly = true)]
        [ABCRPropertyAttributeSerialize("COMMON", "WZZA", "0")]
        [CategoryAttribute("COMMON")]
        [Description("Werkzeugzähler")]
        public virtual uint WZZA { get; set; }

        /// <summary>
        /// Has no communication attribute, so unlike its neighbours it carries only a serialize
        /// entry.
        /// </summary>
        [ABCRPropertyAttributeSerialize("COMMON", "IsRelevantC", "False")]
        [CategoryAttribute("COMMON")]
        [Description("")]
        public virtual bool IsRelevantC { get; set; }

        [ABCRPropertyAttributeCommunication("AMPL{0}")]
        [ABCRPropertyAttributeSerialize("COMMON", "AMPL", "False")]
        [CategoryAttribute("COMMON")]
        [Description("Ampelfunktion ein / aus")]
        public virtual bool AMPL { get; set; }

        [ABCRPropertyAttributeCommunication("LASU{0}")]
        [ABCRPropertyAttributeSerialize("COMMON", "LASU", "5")]
        [CategoryAttribute("COMMON")]
        [Description("Lautstärke Summer")]
        public virtual int LASU { get; set; }

        [ABCRPropertyAttributeCommunication("LCDK{0}")]
        [ABCRPropertyAttributeSerialize("COMMON", "LCDK", "5")]
        [CategoryAttribute("COMMON")]
        [Description("LCD Kontrast")]
        public virtual int LCDK { get; set; }

        /// <summary>
        /// Order = 1 on the communication attribute and SaveAnyway on the serialize attribute set
        /// PRNR apart from the other common settings.
        /// </summary>
        [ABCRPropertyAttributeCommunication("PRNR{0}", Order = 1)]
        [ABCRPropertyAttributeSerialize("COMMON", "PRNR", "0", SaveAnyway = true)]
        [CategoryAttribute("COMMON")]
        [Description("Derzeit eingestellte Messprogrammnummer")]
        public virtual int PRNR { get; set; }

        #region Fieldbus

        [ABCRPropertyAttributeCommunication("QNIO{0}")]
        [ABCRPropertyAttributeSerialize("COMMON", "QNIO", "False")]
        [CategoryAttribute("COMMON")]
        [Description("NIO Quittierung ein / aus")]
        public virtual bool QNIO { get; set; }

        [ABCRPropertyAttributeCommunication("QUIO{0}")]
        [ABCRPropertyAttributeSerialize("COMMON", "QUIO", "False")]
        [CategoryAttribute("COMMON")]
        [Description("IO Quittierung ein / aus")]
        public virtual bool QUIO { get; set; }

        #endregion

        [ABCRPropertyAttributeCommunication("SPRA{0}")]
        [ABCRPropertyAttributeSerialize("COMMON", "SPRA", "1")]
        [CategoryAttribute("COMMON")]
        [Description("Bediensprachen")]
        public virtual int SPRA { get; set; }

        [ABCRPropertyAttributeCommunication("DHCP{0}", IsReadOnly = true)]
        [ABCRPropertyAttributeSerialize("COMMON", "DHCP", "False")]
        [CategoryAttribute("COMMON")]
        [Description("DHCP")]
        public virtual bool DHCP { get; set; }

        [ABCRPropertyAttributeCommunication("COMM{0}", IsReadOnly = true)]
        [ABCRPropertyAttributeSerialize("COMMON", "COMM", "0")]
        [CategoryAttribute("COMMON")]
        [Description("45.5 COMM  Ethernet Kommunikation nur kodiert oder auch unkodiert")]
        public virtual int COMM { get; set; }

        /// <summary>
        /// BUID is the unit's identification as an array; its default of 22 array separators gives 23
        /// empty elements, enough for all indexes used by the Buid_ properties.
        /// </summary>
        [ABCRPropertyAttributeCommunication("BUID{0}", IsReadOnly = true)]
        [ABCRPropertyAttributeSerialize("COMMON", "BUID", "||||||||||||||||||||||")]
        [CategoryAttribute("COMMON")]
        [Description("Geräteinfo")]
        public virtual string[] BUID { get; set; }


        /// <summary>
        /// The default of five array separators gives six empty elements.
        /// </summary>
        [ABCRPropertyAttributeCommunication("HOST{0}", IsReadOnly = true)]
        [ABCRPropertyAttributeSerialize("COMMON", "HOST", "|||||")]
        [CategoryAttribute("COMMON")]
        [Description("Gateway Informationen")]
        public virtual string[] HOST { get; set; }

        [ABCRPropertyAttributeCommunication("EIZA{0}", IsReadOnly = true, Order = 109)]
        [ABCRPropertyAttributeSerialize("COMMON", "EIZA", "0")]
        [CategoryAttribute("COMMON")]
        [Description("3.4 Einschaltzähler abfragen bzw. zurücksetzen")]
        public virtual uint EIZA { get; set; }

        #region Fieldbus
        /// <summary>
        /// The fieldbus values carry FirmwareSupportFrom: 201208 for FELD and EINF, and 201404 for
        /// the rest of this block. FELD is also named in the PBAD read and write rules.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FELD{0}", IsReadOnly = true, FirmwareSupportFrom = 201208)]
        [ABCRPropertyAttributeSerialize("FIELDBUS", "FELD", "0")]
        [CategoryAttribute("FIELDBUS")]
        [Description("15.3 Flag, welche Kommunikationsausbaustufe im Gerät vorhanden ist (Optionskarte)")]
        public virtual int FELD { get; set; }

        [ABCRPropertyAttributeCommunication("EINF{0}", IsReadOnly = true, FirmwareSupportFrom = 201208)]
        [ABCRPropertyAttributeSerialize("FIELDBUS", "EINF", ",")]
        [CategoryAttribute("FIELDBUS")]
        [Description("EtherNet/IP Einstellungen")]
        public virtual string EINF { get; set; }

        [ABCRPropertyAttributeCommunication("ETHI{0}", IsReadOnly = true, FirmwareSupportFrom = 201404)]
        [ABCRPropertyAttributeSerialize("FIELDBUS", "ETHI", ",,,,")]
        [CategoryAttribute("FIELDBUS")]
        [Description("EtherNet/IP Einstellungen")]
        public virtual string ETHI { get; set; }

        /// <summary>
        /// FMAC and FSER are string arrays whose defaults are comma-separated, unlike the |
        /// separated defaults of BUID and HOST.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FMAC{0}", IsReadOnly = true, FirmwareSupportFrom = 201404)]
        [ABCRPropertyAttributeSerialize("FIELDBUS", "FMAC", "0,0,0,0")]
        [CategoryAttribute("FIELDBUS")]
        [Description("MAC-Adressen der Feldbuskarte gültig und vorhanden")]
        public virtual string[] FMAC { get; set; }

        [ABCRPropertyAttributeCommunication("FSER{0}", IsReadOnly = true, FirmwareSupportFrom = 201404)]
        [ABCRPropertyAttributeSerialize("FIELDBUS", "FSER", "0,0")]
        [CategoryAttribute("FIELDBUS")]
        [Description("Seriennummer der Feldbuskarte gültig und vorhanden")]
        public virtual string[] FSER { get; set; }

        [ABCRPropertyAttributeCommunication("FBMA{0}", IsReadOnly = true, FirmwareSupportFrom = 201404)]
        [ABCRPropertyAttributeSerialize("FIELDBUS", "FBMA", "00-23-6E-00-00-0F,00-23-6E-00-00-10,00-23-6E-00-00-11")]
        [CategoryAttribute("FIELDBUS")]
        [Description("MAC-Adressen der Feldbuskarte")]
        public virtual string FBMA { get; set; }

        [ABCRPropertyAttributeCommunication("FBKS{0}", IsReadOnly = true, FirmwareSupportFrom = 201404)]
        [ABCRPropertyAttributeSerialize("FIELDBUS", "FBKS", "0")]
        [CategoryAttribute("FIELDBUS")]
        [Description("Seriennummer der Feldbuskarte")]
        public virtual string FBKS { get; set; }

        [ABCRPropertyAttributeCommunication("PNIF{0}", IsReadOnly = true, FirmwareSupportFrom = 201404)]
        [ABCRPropertyAttributeSerialize("FIELDBUS", "PNIF", "0")]
        [CategoryAttribute("FIELDBUS")]
        [Description("Feldbus Softwareversion")]
        public virtual string PNIF { get; set; }

        #endregion

        /// <summary>
        /// The four function-key settings share the FKEY command with the key index 0 to 3 after
        /// the placeholder. FKEY_00 and FKEY_01 default to 2 and 1, and the other two default to 0.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FKEY{0} 0")]
        [ABCRPropertyAttributeSerialize("FKEY", "FKEY_00", "2")]
        [CategoryAttribute("FKEY")]
        [Description("Belegung der F1-Taste")]
        public virtual int FKEY_00 { get; set; }

        [ABCRPropertyAttributeCommunication("FKEY{0} 1")]
        [ABCRPropertyAttributeSerialize("FKEY", "FKEY_01", "1")]
        [CategoryAttribute("FKEY")]
        [Description("Belegung der F2-Taste")]
        public virtual int FKEY_01 { get; set; }

        [ABCRPropertyAttributeCommunication("FKEY{0} 2")]
        [ABCRPropertyAttributeSerialize("FKEY", "FKEY_02", "0")]
        [CategoryAttribute("FKEY")]
        [Description("Belegung der F3-Taste")]
        public virtual int FKEY_02 { get; set; }

        [ABCRPropertyAttributeCommunication("FKEY{0} 3")]
        [ABCRPropertyAttributeSerialize("FKEY", "FKEY_03", "0")]
        [CategoryAttribute("FKEY")]
        [Description("Belegung der F4-Taste")]
        public virtual int FKEY_03 { get; set; }

        /// <summary>
        /// The ANIO and SIST shift counters are read-only and share one command per series, with
        /// the shift number 1 to 6 after the placeholder. They are not declared in index order, so
        /// the suffix, not the position, ties each property to its shift.
        /// </summary>
        [ABCRPropertyAttributeCommunication("ANIO{0} 2", IsReadOnly = true)]
        [ABCRPropertyAttributeSerialize("JOBSHEET", "ANIO_2", "0")]
        [CategoryAttribute("JOBSHEET")]
        [Description("Auftragsblatt: NIO Schichtzähler 2")]
        public virtual uint ANIO_2 { get; set; }

        [ABCRPropertyAttributeCommunication("ANIO{0} 3", IsReadOnly = true)]
        [ABCRPropertyAttributeSerialize("JOBSHEET", "ANIO_3", "0")]
        [CategoryAttribute("JOBSHEET")]
        [Description("Auftragsblatt: NIO Schichtzähler 3")]
        public virtual uint ANIO_3 { get; set; }

        [ABCRPropertyAttributeCommunication("ANIO{0} 4", IsReadOnly = true)]
        [ABCRPropertyAttributeSerialize("JOBSHEET", "ANIO_4", "0")]
        [CategoryAttribute("JOBSHEET")]
        [Description("Auftragsblatt: NIO Schichtzähler 4")]
        public virtual uint ANIO_4 { get; set; }

        [ABCRPropertyAttributeCommunication("ANIO{0} 5", IsReadOnly = true)]
        [ABCRPropertyAttributeSerialize("JOBSHEET", "ANIO_5", "0")]
        [CategoryAttribute("JOBSHEET")]
        [Description("Auftragsblatt: NIO Schichtzähler 5")]
        public virtual uint ANIO_5 { get; set; }

        [ABCRPropertyAttributeCommunication("ANIO{0} 6", IsReadOnly = true)]
        [ABCRPropertyAttributeSerialize("JOBSHEET", "ANIO_6", "0")]
        [CategoryAttribute("JOBSHEET")]
        [Description("Auftragsblatt: NIO Schichtzähler 6")]
        public virtual uint ANIO_6 { get; set; }

        [ABCRPropertyAttributeCommunication("ANIO{0} 1", IsReadOnly = true)]
        [ABCRPropertyAttributeSerialize("JOBSHEET", "ANIO_1", "0")]
        [CategoryAttribute("JOBSHEET")]
        [Description("Auftragsblatt: NIO Schichtzähler 1")]
        public virtual uint ANIO_1 { get; set; }

        /// <summary>
        /// AUBA, AUCH, AUNR, AUS1, AUS2 and AUWE have empty serialized defaults, and
        /// ValidateSettings reports an empty value for each of them as a problem.
        /// </summary>
        [ABCRPropertyAttributeCommunication("AUBA{0}")]
        [ABCRPropertyAttributeSerialize("JOBSHEET", "AUBA", "")]
        [CategoryAttribute("JOBSHEET")]
        [Description("Auftragsblatt: Bauteilebezeichnung")]
        public virtual string AUBA { get; set; }

        [ABCRPropertyAttributeCommunication("AUCH{0}")]
        [ABCRPropertyAttributeSerialize("JOBSHEET", "AUCH", "")]
        [CategoryAttribute("JOBSHEET")]
        [Description("Auftragsblatt: Charge")]
        public virtual string AUCH { get; set; }

        [ABCRPropertyAttributeCommunication("AUNR{0}")]
        [ABCRPropertyAttributeSerialize("JOBSHEET", "AUNR", "")]
        [CategoryAttribute("JOBSHEET")]
        [Description("Auftragsblatt: Auftragsnummer")]
        public virtual string AUNR { get; set; }

        [ABCRPropertyAttributeCommunication("AUS1{0}")]
        [ABCRPropertyAttributeSerialize("JOBSHEET", "AUS1", "")]
        [CategoryAttribute("JOBSHEET")]
        [Description("Auftragsblatt: Seriennummer 1")]
        public virtual string AUS1 { get; set; }

        [ABCRPropertyAttributeCommunication("AUS2{0}")]
        [ABCRPropertyAttributeSerialize("JOBSHEET", "AUS2", "")]
        [CategoryAttribute("JOBSHEET")]
        [Description("Auftragsblatt: Seriennummer 2")]
        public virtual string AUS2 { get; set; }

        [ABCRPropertyAttributeCommunication("AUWE{0}")]
        [ABCRPropertyAttributeSerialize("JOBSHEET", "AUWE", "")]
        [CategoryAttribute("JOBSHEET")]
        [Description("Auftragsblatt: Werker")]
        public virtual string AUWE { get; set; }

        /// <summary>
        /// SINA_1 to SINA_6 are looked up as "SINA_" + i in ValidateSettings, so these names carry
        /// no zero padding. An empty value, like the serialized default, fails that check.
        /// </summary>
        [ABCRPropertyAttributeCommunication("SINA{0} 2")]
        [ABCRPropertyAttributeSerialize("JOBSHEET", "SINA_2", "")]
        [CategoryAttribute("JOBSHEET")]
        [Description("Auftragsblatt: Schichtname 2")]
        public virtual string SINA_2 { get; set; }

        [ABCRPropertyAttributeCommunication("SINA{0} 3")]
        [ABCRPropertyAttributeSerialize("JOBSHEET", "SINA_3", "")]
        [CategoryAttribute("JOBSHEET")]
        [Description("Auftragsblatt: Schichtname 3")]
        public virtual string SINA_3 { get; set; }

        [ABCRPropertyAttributeCommunication("SINA{0} 4")]
        [ABCRPropertyAttributeSerialize("JOBSHEET", "SINA_4", "")]
        [CategoryAttribute("JOBSHEET")]
        [Description("Auftragsblatt: Schichtname 4")]
        public virtual string SINA_4 { get; set; }

        [ABCRPropertyAttributeCommunication("SINA{0} 5")]
        [ABCRPropertyAttributeSerialize("JOBSHEET", "SINA_5", "")]
        [CategoryAttribute("JOBSHEET")]
        [Description("Auftragsblatt: Schichtname 5")]
        public virtual string SINA_5 { get; set; }

        [ABCRPropertyAttributeCommunication("SINA{0} 6")]
        [ABCRPropertyAttributeSerialize("JOBSHEET", "SINA_6", "")]
        [CategoryAttribute("JOBSHEET")]
        [Description("Auftragsblatt: Schichtname 6")]
        public virtual string SINA_6 { get; set; }

        /// <summary>
        /// Shift number with default 1. ValidateSettings does not check it.
        /// </summary>
        [ABCRPropertyAttributeCommunication("SINR{0}")]
        [ABCRPropertyAttributeSerialize("JOBSHEET", "SINR", "1")]
        [CategoryAttribute("JOBSHEET")]
        [Description("Auftragsblatt: Schichtnummer")]
        public virtual int SINR { get; set; }

        [ABCRPropertyAttributeCommunication("SINA{0} 1")]
        [ABCRPropertyAttributeSerialize("JOBSHEET", "SINA_1", "")]
        [CategoryAttribute("JOBSHEET")]
        [Description("Auftragsblatt: Schichtname 1")]
        public virtual string SINA_1 { get; set; }

        [ABCRPropertyAttributeCommunication("SIST{0} 6", IsReadOnly = true)]
        [ABCRPropertyAttributeSerialize("JOBSHEET", "SIST_6", "0")]
        [CategoryAttribute("JOBSHEET")]
        [Description("Auftragsblatt: Stück Schichtzähler 6")]
        public virtual uint SIST_6 { get; set; }

        [ABCRPropertyAttributeCommunication("SIST{0} 1", IsReadOnly = true)]
        [ABCRPropertyAttributeSerialize("JOBSHEET", "SIST_1", "0")]
        [CategoryAttribute("JOBSHEET")]
        [Description("Auftragsblatt: Stück Schichtzähler 1")]
        public virtual uint SIST_1 { get; set; }

        [ABCRPropertyAttributeCommunication("SIST{0} 2", IsReadOnly = true)]
        [ABCRPropertyAttributeSerialize("JOBSHEET", "SIST_2", "0")]
        [CategoryAttribute("JOBSHEET")]
        [Description("Auftragsblatt: Stück Schichtzähler 2")]
        public virtual uint SIST_2 { get; set; }

        [ABCRPropertyAttributeCommunication("SIST{0} 3", IsReadOnly = true)]
        [ABCRPropertyAttributeSerialize("JOBSHEET", "SIST_3", "0")]
        [CategoryAttribute("JOBSHEET")]
        [Description("Auftragsblatt: Stück Schichtzähler 3")]
        public virtual uint SIST_3 { get; set; }

        [ABCRPropertyAttributeCommunication("SIST{0} 4", IsReadOnly = true)]
        [ABCRPropertyAttributeSerialize("JOBSHEET", "SIST_4", "0")]
        [CategoryAttribute("JOBSHEET")]
        [Description("Auftragsblatt: Stück Schichtzähler 4")]
        public virtual uint SIST_4 { get; set; }

        [ABCRPropertyAttributeCommunication("SIST{0} 5", IsReadOnly = true)]
        [ABCRPropertyAttributeSerialize("JOBSHEET", "SIST_5", "0")]
        [CategoryAttribute("JOBSHEET")]
        [Description("Auftragsblatt: Stück Schichtzähler 5")]
        public virtual uint SIST_5 { get; set; }

        #region Profibus


        /// <summary>
        /// Read-only Profibus info with an empty default and no read or write rule, unlike PBIN and
        /// PBAD below.
        /// </summary>
        [ABCRPropertyAttributeCommunication("PINF{0}", IsReadOnly = true)]
        [ABCRPropertyAttributeSerialize("PROFIBUS", "PINF", "")]
        [CategoryAttribute("PROFIBUS")]
        [Description("15.5 PINF  Profibus Information")]
        public virtual string PINF { get; set; }

        /// <summary>
        /// Both rule strings name ComRuleCheckIsProfibus with the PF: prefix, which ties PBIN to
        /// the private method of that name.
        /// </summary>
        [ABCRPropertyAttributeCommunication("PBIN{0}", RuleRead = "PF:ComRuleCheckIsProfibus", RuleWrite = "PF:ComRuleCheckIsProfibus")]
        [ABCRPropertyAttributeSerialize("PROFIBUS", "PBIN", "1")]
        [CategoryAttribute("PROFIBUS")]
        [Description("15.3 Profibus Steuerung des Gerätes über Profibus oder SPS")]
        public virtual int PBIN { get; set; }

        /// <summary>
        /// The read rule adds a condition on FELD. The write rule also lists PBAD NOT IN (126), the
        /// same value as PBAD's serialized default.
        /// </summary>
        [ABCRPropertyAttributeCommunication("PBAD{0}", RuleRead = "PI:FELD IN (1)|PF:ComRuleCheckIsProfibus", RuleWrite = "PI:FELD IN (1)|PI:PBAD NOT IN (126)|PF:ComRuleCheckIsProfibus")]
        [ABCRPropertyAttributeSerialize("PROFIBUS", "PBAD", "126")]
        [CategoryAttribute("PROFIBUS")]
        [Description("15.1 Profibus Adresse")]
        public virtual int PBAD { get; set; }

        #endregion

        [ABCRPropertyAttributeCommunication("MFRE{0} 0")]
        [ABCRPropertyAttributeSerialize("SECURITY", "MFRE_00", "False")]
        [CategoryAttribute("SECURITY")]
        [Description("Messmenüfreigabe M0 -> Freigabe Grafik")]
        public virtual bool MFRE_00 { get; set; }

        [ABCRPropertyAttributeCommunication("MFRE{0} 1")]
        [ABCRPropertyAttributeSerialize("SECURITY", "MFRE_01", "False")]
        [CategoryAttribute("SECURITY")]
        [Description("Messmenüfreigabe M1 -> Freigabe Kurvenschar")]
        public virtual bool MFRE_01 { get; set; }

        [ABCRPropertyAttributeCommunication("MFRE{0} 2")]
        [ABCRPropertyAttributeSerialize("SECURITY", "MFRE_02", "False")]
        [CategoryAttribute("SECURITY")]
        [Description("Messmenüfreigabe M2 -> Freigabe Allgkurvdata")]
        public virtual bool MFRE_02 { get; set; }

        /// <summary>
        /// Unlike the other menu release settings, MFRE_03 is an int with default 1 rather than a
        /// bool.
        /// </summary>
        [ABCRPropertyAttributeCommunication("MFRE{0} 3")]
        [ABCRPropertyAttributeSerialize("SECURITY", "MFRE_03", "1")]
        [CategoryAttribute("SECURITY")]
        [Description("Messmenüfreigabe M3 -> Freigabe Gesamt")]
        public virtual int MFRE_03 { get; set; }

        [ABCRPropertyAttributeCommunication("MFRE{0} 4")]
        [ABCRPropertyAttributeSerialize("SECURITY", "MFRE_04", "False")]
        [CategoryAttribute("SECURITY")]
        [Description("Messmenüfreigabe M4 -> Freigabe Einaustritte")]
        public virtual bool MFRE_04 { get; set; }

        [ABCRPropertyAttributeCommunication("MFRE{0} 5")]
        [ABCRPropertyAttributeSerialize("SECURITY", "MFRE_05", "False")]
        [CategoryAttribute("SECURITY")]
        [Description("Messmenüfreigabe M5 -> Freigabe Freidefwerte")]
        public virtual bool MFRE_05 { get; set; }

        [ABCRPropertyAttributeCommunication("MFRE{0} 6")]
        [ABCRPropertyAttributeSerialize("SECURITY", "MFRE_06", "False")]
        [CategoryAttribute("SECURITY")]
        [Description("Messmenüfreigabe M6 -> Freigabe Statistik")]
        public virtual bool MFRE_06 { get; set; }

        [ABCRPropertyAttributeCommunication("MFRE{0} 7")]
        [ABCRPropertyAttributeSerialize("SECURITY", "MFRE_07", "False")]
        [CategoryAttribute("SECURITY")]
        [Description("Messmenüfreigabe M7 -> Freigabe Auftragsblatt")]
        public virtual bool MFRE_07 { get; set; }

        /// <summary>
        /// IsCrypt is set on the serialize attribute, and the serialize key ends in an underscore.
        /// ValidateSettings requires four or more characters.
        /// </summary>
        [ABCRPropertyAttributeCommunication("MPAS{0}")]
        [ABCRPropertyAttributeSerialize("SECURITY", "MPAS_", "<MASTER_PASSWORD>", IsCrypt = true)]
        [CategoryAttribute("SECURITY")]
        [Description("Master Passwort")]
        public virtual string MPAS { get; set; }

        [ABCRPropertyAttributeCommunication("PASP{0}")]
        [ABCRPropertyAttributeSerialize("SECURITY", "PASP", "False")]
        [CategoryAttribute("SECURITY")]
        [Description("Passwortschutz ein / aus")]
        public virtual bool PASP { get; set; }

        /// <summary>
        /// Same IsCrypt flag and four-character minimum as MPAS.
        /// </summary>
        [ABCRPropertyAttributeCommunication("UPAS{0}")]
        [ABCRPropertyAttributeSerialize("SECURITY", "UPAS_", "<USER_PASSWORD>", IsCrypt = true)]
        [CategoryAttribute("SECURITY")]
        [Description("User Passwort")]
        public virtual string UPAS { get; set; }

        /// <summary>
        /// The twelve access-level flags use the ZUGR command with index 0 to 11 after the
        /// placeholder, and all default to False.
        /// </summary>
        [ABCRPropertyAttributeCommunication("ZUGR{0} 0")]
        [ABCRPropertyAttributeSerialize("SECURITY", "ZUGR_00", "False")]
        [CategoryAttribute("SECURITY")]
        [Description("Zugriffsebene 0 (Grundeinstellung)")]
        public virtual bool ZUGR_00 { get; set; }

        [ABCRPropertyAttributeCommunication("ZUGR{0} 1")]
        [ABCRPropertyAttributeSerialize("SECURITY", "ZUGR_01", "False")]
        [CategoryAttribute("SECURITY")]
        [Description("Zugriffsebene 1 (Messmenüs)")]
        public virtual bool ZUGR_01 { get; set; }

        [ABCRPropertyAttributeCommunication("ZUGR{0} 2")]
        [ABCRPropertyAttributeSerialize("SECURITY", "ZUGR_02", "False")]
        [CategoryAttribute("SECURITY")]
        [Description("Zugriffsebene 2 (Minimal Einstellmenü)")]
        public virtual bool ZUGR_02 { get; set; }

        [ABCRPropertyAttributeCommunication("ZUGR{0} 3")]
        [ABCRPropertyAttributeSerialize("SECURITY", "ZUGR_03", "False")]
        [CategoryAttribute("SECURITY")]
        [Description("Zugriffsebene 3 (Komplett Einstellmenü)")]
        public virtual bool ZUGR_03 { get; set; }

        [ABCRPropertyAttributeCommunication("ZUGR{0} 4")]
        [ABCRPropertyAttributeSerialize("SECURITY", "ZUGR_04", "False")]
        [CategoryAttribute("SECURITY")]
        [Description("Zugriffsebene 4 (Kanaleinstellung)")]
        public virtual bool ZUGR_04 { get; set; }

        [ABCRPropertyAttributeCommunication("ZUGR{0} 5")]
        [ABCRPropertyAttributeSerialize("SECURITY", "ZUGR_05", "False")]
        [CategoryAttribute("SECURITY")]
        [Description("Zugriffsebene 5 (Messverfahren)")]
        public virtual bool ZUGR_05 { get; set; }

        [ABCRPropertyAttributeCommunication("ZUGR{0} 6")]
        [ABCRPropertyAttributeSerialize("SECURITY", "ZUGR_06", "False")]
        [CategoryAttribute("SECURITY")]
        [Description("Zugriffsebene 6 (Bewertung)")]
        public virtual bool ZUGR_06 { get; set; }

        [ABCRPropertyAttributeCommunication("ZUGR{0} 7")]
        [ABCRPropertyAttributeSerialize("SECURITY", "ZUGR_07", "False")]
        [CategoryAttribute("SECURITY")]
        [Description("Zugriffsebene 7 (Schaltpunkte)")]
        public virtual bool ZUGR_07 { get; set; }

        [ABCRPropertyAttributeCommunication("ZUGR{0} 8")]
        [ABCRPropertyAttributeSerialize("SECURITY", "ZUGR_08", "False")]
        [CategoryAttribute("SECURITY")]
        [Description("Zugriffsebene 8 (Einrichtbetrieb einfach)")]
        public virtual bool ZUGR_08 { get; set; }

        [ABCRPropertyAttributeCommunication("ZUGR{0} 9")]
        [ABCRPropertyAttributeSerialize("SECURITY", "ZUGR_09", "False")]
        [CategoryAttribute("SECURITY")]
        [Description("Zugriffsebene 9 (Einrichtbetrieb komplex)")]
        public virtual bool ZUGR_09 { get; set; }

        [ABCRPropertyAttributeCommunication("ZUGR{0} 10")]
        [ABCRPropertyAttributeSerialize("SECURITY", "ZUGR_10", "False")]
        [CategoryAttribute("SECURITY")]
        [Description("Zugriffsebene 10 (Sensortest)")]
        public virtual bool ZUGR_10 { get; set; }

        [ABCRPropertyAttributeCommunication("ZUGR{0} 11")]
        [ABCRPropertyAttributeSerialize("SECURITY", "ZUGR_11", "False")]
        [CategoryAttribute("SECURITY")]
        [Description("Zugriffsebene 11 (Frei definierbare Werte)")]
        public virtual bool ZUGR_11 { get; set; }

        /// <summary>
        /// Declared after the ZUGR flags but part of the MFRE series, with index 8.
        /// </summary>
        [ABCRPropertyAttributeCommunication("MFRE{0} 8")]
        [ABCRPropertyAttributeSerialize("SECURITY", "MFRE_08", "False")]
        [CategoryAttribute("SECURITY")]
        [Description("Messmenüfreigabe M8 -> Freigabe Drehschalter")]
        public virtual bool MFRE_08 { get; set; }


        /// <summary>
        /// Order = 5000 on both attributes is the highest Order in this class, above 109 on EIZA
        /// and 1 on PRNR.
        /// </summary>
        [ABCRPropertyAttributeCommunication("MENU{0}", Order = 5000)]
        [ABCRPropertyAttributeSerialize("SECURITY", "MENU", "101", Order = 5000)]
        [CategoryAttribute("SECURITY")]
        [Description("Angezeigtes Menü")]
        public virtual int MENU { get; set; }

        /// <summary>
        /// The 23 output settings SPSA_00 to SPSA_22 are the ones ValidateSettings reads by name.
        /// None of their serialized defaults lies in 52 to 55, so the defaults pass both output
        /// checks.
        /// </summary>
        [ABCRPropertyAttributeCommunication("SPSA{0} 0")]
        [ABCRPropertyAttributeSerialize("SPS", "SPSA_00", "2")]
        [CategoryAttribute("SPS")]
        [Description("Belegung SPS-Ausgang 1 (Pin 2)")]
        public virtual int SPSA_00 { get; set; }

        [ABCRPropertyAttributeCommunication("SPSA{0} 1")]
        [ABCRPropertyAttributeSerialize("SPS", "SPSA_01", "11")]
        [CategoryAttribute("SPS")]
        [Description("Belegung SPS-Ausgang 2 (Pin 6)")]
        public virtual int SPSA_01 { get; set; }

        [ABCRPropertyAttributeCommunication("SPSA{0} 2")]
        [ABCRPropertyAttributeSerialize("SPS", "SPSA_02", "28")]
        [CategoryAttribute("SPS")]
        [Description("Belegung SPS-Ausgang 3 (Pin 8)")]
        public virtual int SPSA_02 { get; set; }

        [ABCRPropertyAttributeCommunication("SPSA{0} 3")]
        [ABCRPropertyAttributeSerialize("SPS", "SPSA_03", "3")]
        [CategoryAttribute("SPS")]
        [Description("Belegung SPS-Ausgang 4 (Pin 9)")]
        public virtual int SPSA_03 { get; set; }

        [ABCRPropertyAttributeCommunication("SPSA{0} 4")]
        [ABCRPropertyAttributeSerialize("SPS", "SPSA_04", "4")]
        [CategoryAttribute("SPS")]
        [Description("Belegung SPS-Ausgang 5 (Pin 2)")]
        public virtual int SPSA_04 { get; set; }

        [ABCRPropertyAttributeCommunication("SPSA{0} 5")]
        [ABCRPropertyAttributeSerialize("SPS", "SPSA_05", "5")]
        [CategoryAttribute("SPS")]
        [Description("Belegung SPS-Ausgang 6 (Pin 2)")]
        public virtual int SPSA_05 { get; set; }

        [ABCRPropertyAttributeCommunication("SPSA{0} 6")]
        [ABCRPropertyAttributeSerialize("SPS", "SPSA_06", "6")]
        [CategoryAttribute("SPS")]
        [Description("Belegung SPS-Ausgang 7 (Pin 2)")]
        public virtual int SPSA_06 { get; set; }

        [ABCRPropertyAttributeCommunication("SPSA{0} 7")]
        [ABCRPropertyAttributeSerialize("SPS", "SPSA_07", "7")]
        [CategoryAttribute("SPS")]
        [Description("Belegung SPS-Ausgang 8 (Pin 2)")]
        public virtual int SPSA_07 { get; set; }

        [ABCRPropertyAttributeCommunication("SPSA{0} 8")]
        [ABCRPropertyAttributeSerialize("SPS", "SPSA_08", "0")]
        [CategoryAttribute("SPS")]
        [Description("Belegung SPS-Ausgang 9 (Pin 2)")]
        public virtual int SPSA_08 { get; set; }

        [ABCRPropertyAttributeCommunication("SPSA{0} 9")]
        [ABCRPropertyAttributeSerialize("SPS", "SPSA_09", "1")]
        [CategoryAttribute("SPS")]
        [Description("Belegung SPS-Ausgang 10 (Pin 2)")]
        public virtual int SPSA_09 { get; set; }

        [ABCRPropertyAttributeCommunication("SPSA{0} 10")]
        [ABCRPropertyAttributeSerialize("SPS", "SPSA_10", "27")]
        [CategoryAttribute("SPS")]
        [Description("Belegung SPS-Ausgang 11 (Pin 2)")]
        public virtual int SPSA_10 { get; set; }

        [ABCRPropertyAttributeCommunication("SPSA{0} 11")]
        [ABCRPropertyAttributeSerialize("SPS", "SPSA_11", "26")]
        [CategoryAttribute("SPS")]
        [Description("Belegung SPS-Ausgang 12 (Pin 2)")]
        public virtual int SPSA_11 { get; set; }

        [ABCRPropertyAttributeCommunication("SPSA{0} 12")]
        [ABCRPropertyAttributeSerialize("SPS", "SPSA_12", "25")]
        [CategoryAttribute("SPS")]
        [Description("Belegung SPS-Ausgang 13 (Pin 2)")]
        public virtual int SPSA_12 { get; set; }

        [ABCRPropertyAttributeCommunication("SPSA{0} 13")]
        [ABCRPropertyAttributeSerialize("SPS", "SPSA_13", "24")]
        [CategoryAttribute("SPS")]
        [Description("Belegung SPS-Ausgang 14 (Pin 2)")]
        public virtual int SPSA_13 { get; set; }

        [ABCRPropertyAttributeCommunication("SPSA{0} 14")]
        [ABCRPropertyAttributeSerialize("SPS", "SPSA_14", "23")]
        [CategoryAttribute("SPS")]
        [Description("Belegung SPS-Ausgang 15 (Pin 2)")]
        public virtual int SPSA_14 { get; set; }

        [ABCRPropertyAttributeCommunication("SPSA{0} 15")]
        [ABCRPropertyAttributeSerialize("SPS", "SPSA_15", "22")]
        [CategoryAttribute("SPS")]
        [Description("Belegung SPS-Ausgang 16 (Pin 2)")]
        public virtual int SPSA_15 { get; set; }

        [ABCRPropertyAttributeCommunication("SPSA{0} 16")]
        [ABCRPropertyAttributeSerialize("SPS", "SPSA_16", "21")]
        [CategoryAttribute("SPS")]
        [Description("Belegung SPS-Ausgang 17 (Pin 2)")]
        public virtual int SPSA_16 { get; set; }

        [ABCRPropertyAttributeCommunication("SPSA{0} 17")]
        [ABCRPropertyAttributeSerialize("SPS", "SPSA_17", "20")]
        [CategoryAttribute("SPS")]
        [Description("Belegung SPS-Ausgang 18 (Pin 2)")]
        public virtual int SPSA_17 { get; set; }

        [ABCRPropertyAttributeCommunication("SPSA{0} 18")]
        [ABCRPropertyAttributeSerialize("SPS", "SPSA_18", "8")]
        [CategoryAttribute("SPS")]
        [Description("Belegung SPS-Ausgang 19 (Pin 2)")]
        public virtual int SPSA_18 { get; set; }

        [ABCRPropertyAttributeCommunication("SPSA{0} 19")]
        [ABCRPropertyAttributeSerialize("SPS", "SPSA_19", "9")]
        [CategoryAttribute("SPS")]
        [Description("Belegung SPS-Ausgang 20 (Pin 2)")]
        public virtual int SPSA_19 { get; set; }

        [ABCRPropertyAttributeCommunication("SPSA{0} 20")]
        [ABCRPropertyAttributeSerialize("SPS", "SPSA_20", "10")]
        [CategoryAttribute("SPS")]
        [Description("Belegung SPS-Ausgang 21 (Pin 2)")]
        public virtual int SPSA_20 { get; set; }

        [ABCRPropertyAttributeCommunication("SPSA{0} 21")]
        [ABCRPropertyAttributeSerialize("SPS", "SPSA_21", "12")]
        [CategoryAttribute("SPS")]
        [Description("Belegung SPS-Ausgang 22 (Pin 2)")]
        public virtual int SPSA_21 { get; set; }

        /// <summary>
        /// This is the last index the validation loops reach (i &lt;= 22), so an output property
        /// added after it would not be checked.
        /// </summary>
        [ABCRPropertyAttributeCommunication("SPSA{0} 22")]
        [ABCRPropertyAttributeSerialize("SPS", "SPSA_22", "13")]
        [CategoryAttribute("SPS")]
        [Description("Belegung SPS-Ausgang 23 (Pin 2)")]
        public virtual int SPSA_22 { get; set; }
        #endregion

        }
    }
