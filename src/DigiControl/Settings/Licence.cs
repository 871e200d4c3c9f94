/*
 * Decodes licence key strings into licence states, and turns the set of stored keys into
 * per-family feature flags for the 9307, 9310 and 9311 devices; it also builds a fixed table of
 * favourites entries. Setting Licence.Key parses the key in the nested CLicenceInformation
 * constructor. That constructor asks the native VKD routine to decode the key, falls back to a
 * four-part check for older 9310 keys, and derives the type, validity, demo end date and display
 * texts. LicenceManagement is a list of such licences. GetStateAsResourceText walks that list,
 * resets and sets the IsConfig/IsMeas flags and refills Program.AppContext.LicenceDict, so the
 * flag readers reflect only the most recent refresh. Loading and saving go through the persistence
 * provider, and the static CurrentFile ties a later save to the last load.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Runtime.InteropServices;
using MeldaTra.Parameters.Contracts;
using MeldaTra.DeviceManager.Contracts;
using MeldaTra.Utilities.Format;
using MeldaTra.Persistence.Contracts;
using GALSAZA.Persistence.File.Crc;
using MeldaTra.Utilities.Trial;

namespace DigiControl.Settings
{
    /// <summary>
    /// Holds one licence key string together with its parsed result; the key and the parsed
    /// information are kept in step only through the Key setter.
    /// </summary>
    class Licence : IBCPLicence
    {
        #region Enumerations

        /// <summary>
        /// Bit masks within the product code that VKD returns, one bit per module and mode.
        /// IsProductCodeValid and the type decision in CLicenceInformation test a code against
        /// these bits, so a code may carry several of them at once.
        /// </summary>
        public enum eKeygeneratorLicenceProducts
        {
            DigiControl9307Config = 0x20,     // 32.
            DigiControl9307Meas = 0x40,      // 64.
            DigiControl9310Meas = 0x80,      //128.
            DigiControl9311Config = 0x20000,  // 131072.
            DigiControl9311Meas = 0x10000,   // 65536.
        }

        /// <summary>
        /// Result of parsing one key: No for unusable or expired keys, otherwise one state per
        /// family and mode, with the TrialDate states marking keys that carry a demo end date.
        /// </summary>
        public enum eLicenceState
        {
            No,

            Config9307,
            Meas9307,
            TrialDate9307,

            Meas9310,
            TrialDate9310,

            Config9311,
            Meas9311,
            TrialDate9311,
        }

        #endregion Enumerations

        #region Properties

        public string Key
        {
            get
            {
                return _key;
            }
            // Every assignment replaces the parsed information with a fresh parse of the new
            // value, so licence never describes an older key once Key has been set.
            set
            {
                _key = value;
                licence = new CLicenceInformation(value);
            }
        }

        #endregion Properties

        #region Fields

        private string _key;

        /// <summary>
        /// Stays null until Key is first assigned; LicenceManagement reads licence.licence
        /// directly, so each stored Licence needs its Key set before a refresh or delete runs.
        /// </summary>
        public CLicenceInformation licence = null;

        #endregion Fields

        #region DLL Imports

        /// <summary>
        /// Native entry points in Services.dll with the cdecl convention. The ref Int32 arguments
        /// come back holding values written by the native side, and the StringBuilder is marshalled
        /// as a writable character buffer holding the key.
        /// </summary>
        [DllImport("Services.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern Int16 VK(ref Int32 intOrderId, ref Int32 intProductCode, ref Int32 intValue, StringBuilder strKey);

        /// <summary>
        /// Only VKD is called in the shown code; its Int16 result is tested for being above zero,
        /// and the demo arguments report the demo year, day of year and related values.
        /// </summary>
        [DllImport("Services.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern Int16 VKD(ref Int32 intOrderId, ref Int32 intProductCode, ref Int32 intValue, ref Int32 intDemoYear, ref Int32 intDemoDayOfYear, ref Int32 intDemoRunningMinutes, ref Int32 intDemoReserve, StringBuilder strKey);

        #endregion DLL Imports



        /// <summary>
        /// Returns true when at least one of the five module bits is set in the code, whatever the
        /// other bits are. Example: 0x40 passes because the 9307 measurement bit is set, while 0x01
        /// and 0 fail.
        /// </summary>
        private static Boolean IsProductCodeValid(Int32 ProductCode)
        {
            // Check passed ProductCode if it represents a valid BCU module.
            System.Collections.Specialized.BitVector32 bvProductCode = new System.Collections.Specialized.BitVector32(ProductCode);

            // BitVector32 indexed with an Int32 mask is true only when every bit of that mask is
            // set; each mask here is a single bit, so each term tests one module.
            if ((!bvProductCode[(Int32)eKeygeneratorLicenceProducts.DigiControl9307Config]) &&
                (!bvProductCode[(Int32)eKeygeneratorLicenceProducts.DigiControl9307Meas]) &&
                (!bvProductCode[(Int32)eKeygeneratorLicenceProducts.DigiControl9310Meas]) &&
                (!bvProductCode[(Int32)eKeygeneratorLicenceProducts.DigiControl9311Config]) &&
                (!bvProductCode[(Int32)eKeygeneratorLicenceProducts.DigiControl9311Meas]))
            {
                return false;
            }

            return true;
        }

        #region Licence checks
        /// <summary>
        /// Parses the key into a throwaway CLicenceInformation and reports only its IsValid flag;
        /// the key is not stored anywhere by this method.
        /// </summary>
        private Boolean AddNewLicenceKey(String key)
        {
            CLicenceInformation LicenceInformation = new CLicenceInformation(key);

            if (LicenceInformation.IsValid == false)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Public wrapper over AddNewLicenceKey, so a caller can test whether a key would parse as
        /// valid; it adds nothing to LicenceManagement.
        /// </summary>
        public Boolean AddKey(String key)
        {
            return AddNewLicenceKey(key);
        }
        #endregion Licence checks
        /// <summary>
        /// Parsed view of one key. All of its work happens in the constructor; after construction
        /// the public fields describe the key and are not recomputed.
        /// </summary>
        public class CLicenceInformation
        {
            // Public fields-------------------------------------------------------------------

            public Boolean IsValid = false;

            public String LicenceKey = "";

            /// <summary>
            /// Type decided from the product code and the demo year, before any expiry check;
            /// compare LicenceStateCurrently, which drops to No for an expired trial.
            /// </summary>
            public eLicenceState LicenceKeyType = eLicenceState.No;

            // Gets the String representation of the current licence state.
            public String CurrentlyLicencedState = "Lizenzierungszustand unbekannt!";

            // Gets the String representation of the current licence mode. Gets e.g. Unlimited validity.
            public String CurrentlyLicencedMode = "Lizenzierungsmode unbekannt!";

            // Gets the System.DateTime representation of the demo end date.
            public DateTime DemoEndDate = new DateTime(1, 1, 1);

            public String LicenceType = "Unbekannter Lizenztyp!";

            /// <summary>
            /// Effective state after the expiry check. LicenceManagement.GetStateAsResourceText
            /// switches on this field, not on LicenceKeyType.
            /// </summary>
            public eLicenceState LicenceStateCurrently = eLicenceState.No;

            public Int32 OrderId = 0;

            public Int32 ProductCode = 0;

            /// <summary>
            /// Days left on a trial key, clamped to zero once it has expired; it stays 0 for keys
            /// without a demo year.
            /// </summary>
            public Int32 TrialResidualDays = 0;

            // Methods-------------------------------------------------------------------
            public CLicenceInformation(String key)
            {
                // Stored before the try block, so LicenceKey keeps the input even when decoding
                // throws.
                LicenceKey = key;

                try
                {
                    Int32 intOrderId = 0;
                    Int32 intProductCode = 0;
                    Int32 intValue = 0;
                    Int32 intDemoYear = 0;
                    Int32 intDemoDayOfYear = 0;
                    Int32 intDemoRunningMinutes = 0;
                    Int32 intDemoReserve = 0;

                    // DateTime(1,1,1) is the base for the demo end date arithmetic further down,
                    // and it is also the "no date" marker tested in the trial branch.
                    DateTime dtDemoEndDate = new DateTime(1, 1, 1);

                    // The key travels to the native routine as a mutable buffer initialised with
                    // the key text.
                    StringBuilder sbLicenceKey = new StringBuilder(LicenceKey);

                    // First, the passed key is checked for normal or demo version.
                    Int16 result = Licence.VKD(ref intOrderId, ref intProductCode, ref intValue, ref intDemoYear, ref intDemoDayOfYear,
                                               ref intDemoRunningMinutes, ref intDemoReserve, sbLicenceKey);

                    // A result of zero or below means VKD did not accept the key. Only then is the
                    // older four-dash format tried, and in that case the 9310 measurement bit
                    // becomes the product code.
                    if (result <= 0)
                    {
                        // Check for 9310 special. Check key if splitable in 4 parts.
                        if (CheckLicenceKey9310(LicenceKey))
                        {
                            // 0x80 is the DigiControl9310Meas bit, so an older key that passes the
                            // check is treated exactly like a normal 9310 measurement licence.
                            intProductCode = 0x80; // Meas
                        }

                        // Whether key invalid or CheckLicenceKey9310 is failed OrderID is set to 0.
                        intOrderId = 0;
                    }

                    // The copied code decides IsValid on the next line; when VKD failed and the
                    // older check also failed, the code is still whatever VKD left in it.
                    ProductCode = intProductCode;
                    OrderId = intOrderId;

                    // Any one module bit is enough for validity here. The switch below may set
                    // IsValid to true again, but nothing after this line sets it back to false.
                    IsValid = Licence.IsProductCodeValid(ProductCode);

                    // Keys without a module bit stop here with the text fields still at their
                    // unknown defaults and LicenceKeyType still at No.
                    if (IsValid == false)
                    {
                        return;
                    }

                    // Determine the type (Trial, Meas or Config) of passed licence key.
                    if (intDemoYear > 0)
                    {
                        // The else-if chain gives 9307 priority over 9310 and 9310 over 9311.
                        // Example: code 0x40|0x80 with a demo year becomes TrialDate9307. A code
                        // whose only module bit is the 9311 configuration bit matches none of the
                        // branches and leaves LicenceKeyType at No.
                        if ((intProductCode & 0x20) == 0x20 || (intProductCode & 0x40) == 0x40)
                        {
                            LicenceKeyType = Licence.eLicenceState.TrialDate9307;
                        }
                        else if ((intProductCode & 0x80) == 0x80)
                        {
                            LicenceKeyType = Licence.eLicenceState.TrialDate9310;
                        }
                        else if ((intProductCode & 0x10000) == 0x10000)
                        {
                            LicenceKeyType = Licence.eLicenceState.TrialDate9311;
                        }

                        // Build the demo end date from the demo year and day of year.
                        dtDemoEndDate = dtDemoEndDate.AddYears(intDemoYear + 2000 - 1);
                        // The demo year is counted from 2000. Demo year 24 moves the base year 1
                        // forward by 2023 years to 2024, and day of year 60 then adds 59 days,
                        // landing on the 60th day of that year.
                        dtDemoEndDate = dtDemoEndDate.AddDays(intDemoDayOfYear - 1);
                        // Add one day to include the end date..
                        dtDemoEndDate = dtDemoEndDate.AddHours(23.99);
                    }
                    else
                    {
                        // Normal version, no demo.
                        if ((intProductCode & 0x20) == 0x20)
                        {
                            LicenceKeyType = Licence.eLicenceState.Config9307;
                        }

                        if ((intProductCode & 0x40) == 0x40)
                        {
                            LicenceKeyType = Licence.eLicenceState.Meas9307;
                        }

                        if ((intProductCode & 0x20000) == 0x20000)
                        {
                            LicenceKeyType = Licence.eLicenceState.Config9311;
                        }

                        if ((intProductCode & 0x10000) == 0x10000)
                        {
                            LicenceKeyType = Licence.eLicenceState.Meas9311;
                        }

                        if ((intProductCode & 0x80) == 0x80)
                        {
                            LicenceKeyType = Licence.eLicenceState.Meas9310;
                        }
                    }

                    // For non-demo keys this stays DateTime(1,1,1), which LicenceManagement copies
                    // into LicenceDict only for trial states.
                    DemoEndDate = dtDemoEndDate;

                    //-------------------------------------------------
                    switch (LicenceKeyType)
                    {
                        // Each full-licence case sets the resource texts and copies the key type
                        // into LicenceStateCurrently, because a full licence has no expiry.
                        case eLicenceState.Config9307:
                            LicenceType = GALSAZA.DigiControl.Resources.Properties.Resources.LicenceTypeConfig9307;
                            CurrentlyLicencedMode = GALSAZA.DigiControl.Resources.Properties.Resources.LicencedModeConfig9307;
                            CurrentlyLicencedState = GALSAZA.DigiControl.Resources.Properties.Resources.Valid;
                            LicenceStateCurrently = Licence.eLicenceState.Config9307;
                            IsValid = true;
                            break;
                        case eLicenceState.Meas9307:
                            LicenceType = GALSAZA.DigiControl.Resources.Properties.Resources.LicenceTypeMeas9307;
                            CurrentlyLicencedMode = GALSAZA.DigiControl.Resources.Properties.Resources.LicencedModeMeas9307;
                            CurrentlyLicencedState = GALSAZA.DigiControl.Resources.Properties.Resources.Valid;
                            LicenceStateCurrently = Licence.eLicenceState.Meas9307;
                            IsValid = true;
                            break;
                        case eLicenceState.Config9311:
                            LicenceType = GALSAZA.DigiControl.Resources.Properties.Resources.LicenceTypeConfig9311;
                            CurrentlyLicencedMode = GALSAZA.DigiControl.Resources.Properties.Resources.LicencedModeConfig9311;
                            CurrentlyLicencedState = GALSAZA.DigiControl.Resources.Properties.Resources.Valid;
                            LicenceStateCurrently = Licence.eLicenceState.Config9311;
                            IsValid = true;
                            break;
                        case eLicenceState.Meas9311:
                            LicenceType = GALSAZA.DigiControl.Resources.Properties.Resources.LicenceTypeMeas9311;
                            CurrentlyLicencedMode = GALSAZA.DigiControl.Resources.Properties.Resources.LicencedModeMeas9311;
                            CurrentlyLicencedState = GALSAZA.DigiControl.Resources.Properties.Resources.Valid;
                            LicenceStateCurrently = Licence.eLicenceState.Meas9311;
                            IsValid = true;
                            break;
                        case eLicenceState.Meas9310:
                            LicenceType = GALSAZA.DigiControl.Resources.Properties.Resources.LicenceTypeMeas9310;
                            CurrentlyLicencedMode = GALSAZA.DigiControl.Resources.Properties.Resources.LicencedModeMeas9310;
                            CurrentlyLicencedState = GALSAZA.DigiControl.Resources.Properties.Resources.Valid;
                            LicenceStateCurrently = Licence.eLicenceState.Meas9310;
                            IsValid = true;
                            break;
                        // All three trial types share one path, because only the remaining days
                        // differ between them; the family is kept in LicenceKeyType.
                        case eLicenceState.TrialDate9307:
                        case eLicenceState.TrialDate9310:
                        case eLicenceState.TrialDate9311:
                            //---------
                            DateTime dt = new DateTime(1, 1, 1);
                            if (dtDemoEndDate > dt)
                            {
                                // The extra 1 counts the end day itself among the remaining days.
                                // This runs only when a real end date was built, which is the case
                                // whenever the demo year was above zero.
                                TrialResidualDays = CBCUTrial.GetVerbleibendeTage(DateTime.Now, dtDemoEndDate) + 1;
                            }

                            // Expired or zero-day trials report state No with the end date in the
                            // mode text, and their residual days are forced back to 0 so they are
                            // never negative.
                            if (TrialResidualDays <= 0)
                            {
                                this.LicenceStateCurrently = Licence.eLicenceState.No;
                                this.LicenceType = GALSAZA.DigiControl.Resources.Properties.Resources.LicenceTypeDemo93xx;
                                this.CurrentlyLicencedMode = String.Format(GALSAZA.DigiControl.Resources.Properties.Resources.LicenceMeasmodeValidToX, dtDemoEndDate.ToShortDateString());
                                this.CurrentlyLicencedState = GALSAZA.DigiControl.Resources.Properties.Resources.LicenceExpired + "!";
                                TrialResidualDays = 0;
                            }

                            if (TrialResidualDays > 0)
                            {
                                // An active trial reports its own trial type as the current state,
                                // which lets LicenceManagement grant config and measurement for
                                // that family.
                                this.LicenceStateCurrently = this.LicenceKeyType;
                                this.LicenceType = GALSAZA.DigiControl.Resources.Properties.Resources.LicenceTypeDemo93xx;
                                this.CurrentlyLicencedMode = String.Format(GALSAZA.DigiControl.Resources.Properties.Resources.LicenceMeasmodeValidToX, dtDemoEndDate.ToShortDateString());
                                this.CurrentlyLicencedState = String.Format(GALSAZA.DigiControl.Resources.Properties.Resources.LicenceValidXDays, TrialResidualDays);

                                this.IsValid = true;
                            }
                            break;


                    }


                    //-------------------------------------------------
                }
                catch
                {
                    // Any exception, including one raised by the native call or by the resource
                    // lookups, ends construction silently. The fields then keep whatever values
                    // had been assigned before the throw.
                    return;
                }
            }

            #region Methods
            // Prüfmodul für alte Schlüssel
            private Boolean CheckLicenceKey9310(String strKey)
            {
                // Upper-casing before splitting means lower-case input is handled exactly like
                // upper-case input in all later checks.
                String[] strLicenceParts = strKey.ToUpper().Split(new Char[] { '-' }); // gültig sind nur Großbuchstaben.

                // Exactly three dashes are required: "A-B-C" gives 3 parts and "A-B-C-D-E" gives
                // 5, and both are rejected. Empty parts such as in "A--C-D" still count as parts.
                if (strLicenceParts.Count() != 4)
                {  // Key ist nicht in 4 Teile teilbar, also ungültig.
                    return false;
                }

                return CheckLicenceKey(strLicenceParts[0], strLicenceParts[1], strLicenceParts[2], strLicenceParts[3]);
            }

            /// <summary>
            /// A key passes only when its four parts are pairwise different, each part passes
            /// CheckKey with its own field id 0 to 3, and the concatenation of all four passes
            /// field id 4. Example: "AB-AB-CD-EF" fails at once because parts 1 and 2 are equal.
            /// </summary>
            private Boolean CheckLicenceKey(String strKey1, String strKey2, String strKey3, String strKey4)
            {
                Boolean bK1 = false;
                Boolean bK2 = false;
                Boolean bK3 = false;
                Boolean bK4 = false;
                Boolean bK12 = false;

                bK1 = CheckKey(0, strKey1);
                bK2 = CheckKey(1, strKey2);
                bK3 = CheckKey(2, strKey3);
                bK4 = CheckKey(3, strKey4);
                // The concatenation is built without the dashes, so the CRC check covers the key
                // text only.
                bK12 = CheckKey(4, strKey1 + strKey2 + strKey3 + strKey4);

                if ((strKey1 != strKey2) && (strKey1 != strKey3) && (strKey1 != strKey4) && (strKey2 != strKey3) && (strKey2 != strKey4) && (strKey3 != strKey4) && (bK1 == true) && (bK2 == true) && (bK3 == true) && (bK4 == true) && (bK12 == true))
                {
                    return true;
                }

                return false;
            }

            /// <summary>
            /// Computes the CRC of the string with CBCUStringCrc and applies the test that belongs
            /// to the field id. Ids above 4 always give true.
            /// </summary>
            public Boolean CheckKey(Byte bytFieldId, String key)
            {
                var i = 0L;
                var result = false;

                i = new CBCUStringCrc().GetCrc(key);

                switch (bytFieldId)
                {
                    case 0:
                        if ((Int32)(i % 7) < 10 || i.ToString().Contains("3"))
                        {
                            result = true;
                        }

                        break;
                    case 1:
                        if ((Int32)(i % 4) < 10 || i.ToString().Contains("9"))
                        {
                            result = true;
                        }

                        break;
                    case 2:
                        if ((Int32)(i % 9) < 10 || i.ToString().Contains("6"))
                        {
                            result = true;
                        }

                        break;
                    case 3:
                        if ((Int32)(i % 5) < 10 || i.ToString().Contains("2"))
                        {
                            result = true;
                        }

                        break;
                    case 4:
                        // Field 4 needs a CRC that is a multiple of 8: a CRC of 48 passes, 50 does
                        // not.
                        if ((i % 8) == 0)
                        {
                            result = true;
                        }

                        break;
                    default:
                        result = true;
                        break;
                }

                return result;
            }
            #endregion Methods
        }
    }

    /// <summary>
    /// List of stored licences plus the flags derived from them. The flags are correct only after
    /// UpdateLicenceInformation or GetStateAsResourceText has run over the current list.
    /// </summary>
    class LicenceManagement : List<IBCPLicence>, IBCPLicenceManagement
    {
        public Boolean IsMeas9307 = false;

        public Boolean IsMeas9310 = false;

        public Boolean IsMeas9311 = false;

        /// <summary>
        /// Picks the family from the digits that CBCUFormat.GetNumericStr returns for the device
        /// type name, then answers from the cached config flag for that family. Unknown families
        /// give false.
        /// </summary>
        public Boolean IsConfig(IBCDDevice dev)
        {
            switch (CBCUFormat.GetNumericStr(dev.DeviceTypeName))
            {
                case "9307":
                    return IsConfig9307;
                case "9310":
                    return IsConfig9310;
                case "9311":
                    return IsConfig9311;
                case "2311": // was not migrated yet
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Same family lookup as IsConfig but for measurement. There is no 2311 case, so such
        /// devices report false here.
        /// </summary>
        public Boolean IsMeas(IBCDDevice dev)
        {
            switch (CBCUFormat.GetNumericStr(dev.DeviceTypeName))
            {
                case "9307":
                    return IsMeas9307;
                case "9310":
                    return IsMeas9310;
                case "9311":
                    return IsMeas9311;
                default:
                    return false;
            }
        }

        // Global....
        public Boolean IsConfigGlobal
        {
            get
            {
                return (IsConfig9307 || IsConfig9310 || IsConfig9311); 
            }
        }

        /// <summary>
        /// True when any family has measurement, for example when only an active 9310 trial is
        /// stored.
        /// </summary>
        public Boolean IsMeasGlobal
        {
            get
            {
                return (IsMeas9307 || IsMeas9310 || IsMeas9311);
            }
        }

        /// <summary>
        /// These start as true and GetStateAsResourceText sets them back to true on every refresh,
        /// so configuration is granted whether or not a key is stored.
        /// </summary>
        public Boolean IsConfig9307 = true;

        public Boolean IsConfig9310 = true;

        public Boolean IsConfig9311 = true;

        public LicenceManagement()
        {}

        /// <summary>
        /// Recomputes the flags and LicenceDict; the returned text is discarded.
        /// </summary>
        public void UpdateLicenceInformation()
        {            
            GetStateAsResourceText();
        }

        /// <summary>
        /// Setting Key inside the initializer parses the key before it is stored. Invalid keys are
        /// stored too, and the returned object can be inspected through its licence field.
        /// </summary>
        public IBCPLicence Add(String key)
        {
            Licence NewLicenceKey = new Licence
            {
                Key = key
            };

            base.Add(NewLicenceKey);
            return NewLicenceKey;
        }

        /// <summary>
        /// returns current DigiControlVersion as string...
        /// </summary>
        /// <returns></returns>
        public string GetApplicationVersion()
        {
            // Adds a family tag only where both config and measurement are set, reading the flags
            // from the last refresh. Example: with only IsMeas9310 true the result is the base
            // text followed by "; 9310-P100".
            String sVersion = GALSAZA.DigiControl.Resources.Properties.Resources.LicenceFreeBaseVersion;

            if (IsConfig9307 && IsMeas9307)
            {
                sVersion += "; 9307-P100";
            }

            if (IsConfig9310 && IsMeas9310)
            {
                sVersion += "; 9310-P100";
            }

            if (IsConfig9311 && IsMeas9311)
            {
                sVersion += "; 9311-P100";
            }
            return sVersion;
        }

        /// <summary>
        /// Remembered by the last LoadSettings call so that the parameterless SaveSettings writes
        /// back to the same file.
        /// </summary>
        public static String CurrentFile { get; protected set; }

        public static LicenceManagement LoadSettings()
        {
            return LoadSettings(AppConsts.CommonApplicationPath + @"\ApplicationSettings.ini");
        }

        public static LicenceManagement LoadSettings(String fileNameWithPath)
        {
            // CurrentFile is set before the existence check, so a later save targets this path
            // even when the file did not exist and defaults were used.
            CurrentFile = fileNameWithPath;
            LicenceManagement loadInstance = null;

            var persistenceProvider = Program.AppContext.GetService<IBCPPersistenceProvider>();

            if (System.IO.File.Exists(fileNameWithPath))
            {
                //Datei vorhanden, also Einstellungen laden.
                loadInstance = persistenceProvider.Load<LicenceManagement>(fileNameWithPath);
            }
            else
            {
                // With no file, the new instance has no keys and default flags, which means config
                // is allowed and measurement is not until a key is added and a refresh runs.
                loadInstance = new LicenceManagement();
            }
            return loadInstance;
        }

        /// <summary>
        /// Needs an earlier LoadSettings call, because CurrentFile is set only there.
        /// </summary>
        public Boolean SaveSettings()
        {
            return SaveSettings(CurrentFile);
        }

        public Boolean SaveSettings(String fileNameWithPath)
        {
            var persistenceProvider = Program.AppContext.GetService<IBCPPersistenceProvider>();
            // Writes the whole list through the persistence provider registered in
            // Program.AppContext; the provider's Boolean result is passed straight back to the
            // caller.
            return  persistenceProvider.Save<LicenceManagement>(fileNameWithPath, this);
        }

        /// <summary>
        /// Indicates if a valid licence is availabe.
        /// </summary>
        public Boolean IsValid
        {
            // The getter returns true without looking at the stored keys, so every guard below
            // that tests IsValid passes.
            get
            {
                return true;
            }
        }

        public Boolean CheckKeyExistsAlready(String key)
        {
            if (IsValid == false)
            {
                return false;
            }

            // The comparison is exact and case-sensitive, unlike DeleteLicenceKey, so a key that
            // differs only in letter case is not found here.
            foreach (IBCPLicence licence in this)
            {
                if (licence.Key == key)
                {
                    return true;
                }
            }

            return false;
        }
  
        /// <summary>
        /// On success the current state text is built by GetStateAsResourceText, so calling this
        /// also refreshes the flags and LicenceDict as a side effect.
        /// </summary>
        public string GetLicenceInfo()
        {
            if (IsValid)
            {
                return String.Format(GALSAZA.DigiControl.Resources.Properties.Resources.LicenceCurrentStateX, "\n", GetStateAsResourceText());
            }
            else
            {
                return GALSAZA.DigiControl.Resources.Properties.Resources.LicenceNoValidAvailable;
            }
        }

        /// <summary>
        /// Rebuilds every flag and the shared licence dictionary from scratch and returns one line
        /// for each active licence. The reset comes first so that removed or expired keys stop
        /// granting features.
        /// </summary>
        public string GetStateAsResourceText()
        {
            Boolean bMeas9307Demo = false;
            Boolean bMeas9307DemoValid = false;

            Boolean bMeas9310Demo = false;
            Boolean bMeas9310DemoValid = false;

            Int32 i9307ReservePos = 0;
            Int32 i9310ReservePos = 0;

            String result = "";

            IsConfig9307 = true;
            IsMeas9307   = false;

            IsConfig9310 = true;
            IsMeas9310   = false;

            IsConfig9311 = true;
            IsMeas9311 = false;

            // The dictionary is cleared before the walk, so only the currently stored keys are
            // entered again; what AddKeyValue does with a repeated key depends on LicenceDict.
            Program.AppContext.LicenceDict.Clear();

            if (IsValid == false)
            {
                return GALSAZA.DigiControl.Resources.Properties.Resources.LicenceNoValidAvailableExt;
            }

            // Each stored licence can only add rights: a family holding several keys ends with the
            // union of what they grant, whatever their order in the list.
            foreach (Licence licence in this)
            {
                switch (licence.licence.LicenceStateCurrently)
                {
                    case Licence.eLicenceState.Config9307:
                        IsConfig9307 = true;
                        Program.AppContext.LicenceDict.AddKeyValue("Lic9307Config", new MeldaTra.Utilities.Collections.BCULicenceState { IsFull=true});
                        break;
                    // A measurement licence implies configuration for the same family, so both
                    // dictionary entries are added.
                    case Licence.eLicenceState.Meas9307:
                        IsConfig9307 = true;
                        IsMeas9307 = true;
                        Program.AppContext.LicenceDict.AddKeyValue("Lic9307Config", new MeldaTra.Utilities.Collections.BCULicenceState { IsFull = true });
                        Program.AppContext.LicenceDict.AddKeyValue("Lic9307Meas", new MeldaTra.Utilities.Collections.BCULicenceState { IsFull = true });
                        break;
                    // Residual days are copied into local variables so the summary text below can
                    // show them. Only a trial with days left grants rights, and its dictionary
                    // entries carry the demo end date.
                    case Licence.eLicenceState.TrialDate9307:
                        i9307ReservePos = licence.licence.TrialResidualDays;
                        bMeas9307Demo = true;
                        if (i9307ReservePos > 0)
                        {
                            IsConfig9307 = true;
                            IsMeas9307 = true;
                            bMeas9307DemoValid = true;

                            Program.AppContext.LicenceDict.AddKeyValue("Lic9307Config", new MeldaTra.Utilities.Collections.BCULicenceState { IsDemo=true, IsDemoDateLimited=true, DemoEndDate=licence.licence.DemoEndDate});
                            Program.AppContext.LicenceDict.AddKeyValue("Lic9307Meas", new MeldaTra.Utilities.Collections.BCULicenceState { IsDemo = true, IsDemoDateLimited = true, DemoEndDate=licence.licence.DemoEndDate});
                        }
                        break;

                    case Licence.eLicenceState.Config9311:
                        IsConfig9311 = true;
                        Program.AppContext.LicenceDict.AddKeyValue("Lic9311Config", new MeldaTra.Utilities.Collections.BCULicenceState { IsFull = true });
                        break;
                    case Licence.eLicenceState.Meas9311:
                        IsConfig9311 = true;
                        IsMeas9311 = true;
                        Program.AppContext.LicenceDict.AddKeyValue("Lic9311Config", new MeldaTra.Utilities.Collections.BCULicenceState { IsFull = true });
                        Program.AppContext.LicenceDict.AddKeyValue("Lic9311Meas", new MeldaTra.Utilities.Collections.BCULicenceState { IsFull = true });
                        break;
                    case Licence.eLicenceState.TrialDate9311:
                        if (licence.licence.TrialResidualDays > 0)
                        {
                            IsConfig9311 = true;
                            IsMeas9311 = true;

                            Program.AppContext.LicenceDict.AddKeyValue("Lic9311Config", new MeldaTra.Utilities.Collections.BCULicenceState { IsDemo = true, IsDemoDateLimited = true, DemoEndDate = licence.licence.DemoEndDate });
                            Program.AppContext.LicenceDict.AddKeyValue("Lic9311Meas", new MeldaTra.Utilities.Collections.BCULicenceState { IsDemo = true, IsDemoDateLimited = true, DemoEndDate = licence.licence.DemoEndDate });
                        }
                        break;
                    case Licence.eLicenceState.Meas9310:
                        IsConfig9310 = true;
                        IsMeas9310 = true;
                        Program.AppContext.LicenceDict.AddKeyValue("Lic9310Config", new MeldaTra.Utilities.Collections.BCULicenceState { IsFull = true });
                        Program.AppContext.LicenceDict.AddKeyValue("Lic9310Meas", new MeldaTra.Utilities.Collections.BCULicenceState { IsFull = true });
                        break;
                    case Licence.eLicenceState.TrialDate9310:
                        i9310ReservePos = licence.licence.TrialResidualDays;
                        bMeas9310Demo = true;
                        if (i9310ReservePos > 0)
                        {
                            IsConfig9310 = true;
                            IsMeas9310 = true;
                            bMeas9310DemoValid = true;
                            Program.AppContext.LicenceDict.AddKeyValue("Lic9310Config", new MeldaTra.Utilities.Collections.BCULicenceState { IsDemo = true, IsDemoDateLimited = true, DemoEndDate = licence.licence.DemoEndDate });
                            Program.AppContext.LicenceDict.AddKeyValue("Lic9310Meas", new MeldaTra.Utilities.Collections.BCULicenceState { IsDemo = true, IsDemoDateLimited = true, DemoEndDate = licence.licence.DemoEndDate });
                        }
                        break;
                }
            }

			// Full measurement lines are listed first, then active demos with their remaining
			// days, then expired demos. An active trial also sets IsMeas, so it produces both a
			// measurement line and a demo line.
			if (IsMeas9307)
            {
                result += String.Format("- {0}.\r\n", GALSAZA.DigiControl.Resources.Properties.Resources.LicenceMeas9307Valid);
            }

            if (IsMeas9311)
            {
                result += String.Format("- {0}.\r\n", GALSAZA.DigiControl.Resources.Properties.Resources.LicenceMeas9311Valid);
            }

			if (IsMeas9310)
            {
                result += String.Format("- {0}.\n", GALSAZA.DigiControl.Resources.Properties.Resources.LicenceMeas9310Valid);
            }

			if (bMeas9307Demo && bMeas9307DemoValid)
            {
                // The inner Format wraps the resource text in the "- ... ." pattern, and the outer
                // Format then fills the resource's own placeholder with the remaining days.
                result += String.Format(String.Format("- {0}.\n", GALSAZA.DigiControl.Resources.Properties.Resources.LicenceDemoMeas9307XDaysValid), i9307ReservePos);
            }

			if (bMeas9310Demo && bMeas9310DemoValid)
            {
                result += String.Format(String.Format("- {0}.\n", GALSAZA.DigiControl.Resources.Properties.Resources.LicenceDemoMeas9310XDaysValid), i9310ReservePos);
            }

            if (bMeas9307Demo && !(bMeas9307DemoValid))
            {
                result += String.Format("- {0}!\n", GALSAZA.DigiControl.Resources.Properties.Resources.LicenceDemoMeas9307Expired);
            }

            if (bMeas9310Demo && !(bMeas9310DemoValid))
            {
                result += String.Format("- {0}!\n", GALSAZA.DigiControl.Resources.Properties.Resources.LicenceDemoMeas9310Expired);
            }

            // An empty result means no family has measurement and no trial was recorded; a stored
            // configuration-only key adds no line of text.
            if (result == "")
            {
                result = GALSAZA.DigiControl.Resources.Properties.Resources.LicenceNoValidAvailable;
            }

            return result;
        }

        public Boolean DeleteLicenceKey(String LicenceKey)
        {
            if (IsValid == false)
            {
                return false;
            }

            // The key is matched with both sides upper-cased, so letter case is ignored here.
            foreach (Licence licence in this)
            {
                if (licence.licence.LicenceKey.ToUpper() == LicenceKey.ToUpper())
                {
                    // The method returns right after Remove, so the enumeration never continues
                    // over the changed list, which would make a List enumerator throw. Only the
                    // first matching key is removed.
                    this.Remove(licence);
                    this.UpdateLicenceInformation();
                    // The removal is persisted to CurrentFile at once, so it depends on an earlier
                    // LoadSettings.
                    this.SaveSettings();                    
                    return true;
                }
            }

            return false;
        }

        public Boolean DeleteAllLicenceKeys()
        {
            if (IsValid == false)
            {
                return false;
            }
            // Unlike DeleteLicenceKey, this neither refreshes the flags nor saves; callers need
            // UpdateLicenceInformation and SaveSettings to make the change take effect.
            Clear();
            return true;
        }
    }

    #region AvailableOutlookScopes

    /// <summary>
    /// Fixed catalogue of favourites entries held in a 30-slot array. Count tells how many slots
    /// were filled by the constructor, and every lookup searches only those slots.
    /// </summary>
    public class AvailableOutlookScopes
    {
        #region Fields

        public int Count = 0;

        #endregion Fields

        #region Fields

        /// <summary>
        /// All 30 slots hold an object, the unused ones empty, so reads up to index 29 never return
        /// null.
        /// </summary>
        private OutlookScopes[] FavoriteItems = new OutlookScopes[30];

        #endregion Fields

        #region constructors

        public AvailableOutlookScopes()
        {
            // Every slot is pre-filled before registration, so AddItem can be called on any index
            // below 30.
            for (int cnt = 0; cnt < FavoriteItems.Count(); cnt++)
            {
                FavoriteItems[cnt] = new OutlookScopes();
            }

            // Count++ hands out the slots in order. The 26 calls below leave Count at 26, and more
            // than 4 further entries would overrun the array with an IndexOutOfRangeException.
            FavoriteItems[Count++].AddItem("Setup", GALSAZA.DigiControl.Resources.Properties.Resources.FAVORITES_Settings, GALSAZA.DigiControl.Resources.Properties.Resources.Icon_Settings, "MAIN_EditSetup", "MAIN_EditSetup_ToolTip");
            FavoriteItems[Count++].AddItem("DeviceSearch", GALSAZA.DigiControl.Resources.Properties.Resources.FAVORITES_Settings, GALSAZA.DigiControl.Resources.Properties.Resources.Icon_Search, "DEVICESEARCH_DeviceSearch", "DEVICESEARCH_DeviceSearch_ToolTip");
            FavoriteItems[Count++].AddItem("DeviceProperties", GALSAZA.DigiControl.Resources.Properties.Resources.FAVORITES_Settings, GALSAZA.DigiControl.Resources.Properties.Resources.Icon_DeviceProperties, "MAIN_EditDeviceProperties", "MAIN_EditDeviceProperties_ToolTip");

            FavoriteItems[Count++].AddItem("ParameterNew", GALSAZA.DigiControl.Resources.Properties.Resources.FAVORITES_DeviceParameters, GALSAZA.DigiControl.Resources.Properties.Resources.Icon_Programnew, "MAIN_FileParameterNew", "MAIN_FileParameterNew_ToolTip");
            FavoriteItems[Count++].AddItem("ParameterFile", GALSAZA.DigiControl.Resources.Properties.Resources.FAVORITES_DeviceParameters, GALSAZA.DigiControl.Resources.Properties.Resources.Icon_ParameterFile, "MAIN_FileParameterFile", "MAIN_FileParameterFile_ToolTip");
            FavoriteItems[Count++].AddItem("ParameterDevice", GALSAZA.DigiControl.Resources.Properties.Resources.FAVORITES_DeviceParameters, GALSAZA.DigiControl.Resources.Properties.Resources.Icon_ParameterDevice, "MAIN_FileParameterDevice", "MAIN_FileParameterDevice_ToolTip");
            FavoriteItems[Count++].AddItem("ParameterDownload", GALSAZA.DigiControl.Resources.Properties.Resources.FAVORITES_DeviceParameters, GALSAZA.DigiControl.Resources.Properties.Resources.Icon_ParameterDownload, "MAIN_FileParameterDownload", "MAIN_FileParameterDownload_ToolTip");
            FavoriteItems[Count++].AddItem("ParameterUpload", GALSAZA.DigiControl.Resources.Properties.Resources.FAVORITES_DeviceParameters, GALSAZA.DigiControl.Resources.Properties.Resources.Icon_ParameterUpload, "MAIN_FileParameterUpload", "MAIN_FileParameterUpload_ToolTip");
            FavoriteItems[Count++].AddItem("ParameterPrint", GALSAZA.DigiControl.Resources.Properties.Resources.FAVORITES_DeviceParameters, GALSAZA.DigiControl.Resources.Properties.Resources.Icon_ParameterPrint, "MAIN_FileParameterPrint", "MAIN_FileParameterPrint_ToolTip");

            FavoriteItems[Count++].AddItem("DeviceListLoadAnother", GALSAZA.DigiControl.Resources.Properties.Resources.FAVORITES_DeviceParameters, GALSAZA.DigiControl.Resources.Properties.Resources.app, "MAIN_FileLoadAnotherDeviceList", "MAIN_FileLoadAnotherDeviceList");
            FavoriteItems[Count++].AddItem("DeviceListCheckDevices", GALSAZA.DigiControl.Resources.Properties.Resources.FAVORITES_DeviceParameters, GALSAZA.DigiControl.Resources.Properties.Resources.app, "MAIN_FileCheckDevices", "MAIN_FileCheckDevices");

            FavoriteItems[Count++].AddItem("ShowCopyProgramsDialog", GALSAZA.DigiControl.Resources.Properties.Resources.FAVORITES_DeviceParameters, GALSAZA.DigiControl.Resources.Properties.Resources.app, "MAIN_EditCopyAllMeasprogramSettings", "MAIN_EditCopyAllMeasprogramSettings");
            FavoriteItems[Count++].AddItem("ShowCopySensordataDialog", GALSAZA.DigiControl.Resources.Properties.Resources.FAVORITES_DeviceParameters, GALSAZA.DigiControl.Resources.Properties.Resources.app, "MAIN_EditCopySensorData", "MAIN_EditCopySensorData");

            FavoriteItems[Count++].AddItem("ShowDefaultInitializingDialog", GALSAZA.DigiControl.Resources.Properties.Resources.FAVORITES_DeviceParameters, GALSAZA.DigiControl.Resources.Properties.Resources.app, "MAIN_EditInitializeTargetPrograms", "MAIN_EditInitializeTargetPrograms");
            FavoriteItems[Count++].AddItem("ShowStatisticResetDialog", GALSAZA.DigiControl.Resources.Properties.Resources.FAVORITES_DeviceParameters, GALSAZA.DigiControl.Resources.Properties.Resources.app, "MAIN_EditResetStatistic", "MAIN_EditResetStatistic");
            FavoriteItems[Count++].AddItem("ShowShiftCounterResetDialog", GALSAZA.DigiControl.Resources.Properties.Resources.FAVORITES_DeviceParameters, GALSAZA.DigiControl.Resources.Properties.Resources.app, "MAIN_EditResetShiftCounter", "MAIN_EditResetShiftCounter");
            FavoriteItems[Count++].AddItem("ShowToolCounterDialog", GALSAZA.DigiControl.Resources.Properties.Resources.FAVORITES_DeviceParameters, GALSAZA.DigiControl.Resources.Properties.Resources.app, "MAIN_EditResetToolCounter", "MAIN_EditResetToolCounter");

            FavoriteItems[Count++].AddItem("ShowClockSyncForm", GALSAZA.DigiControl.Resources.Properties.Resources.FAVORITES_DeviceParameters, GALSAZA.DigiControl.Resources.Properties.Resources.app, "MAIN_SpecialSyncClock", "MAIN_SpecialSyncClock");

            FavoriteItems[Count++].AddItem("MeasNumeric", GALSAZA.DigiControl.Resources.Properties.Resources.FAVORITES_Measure, GALSAZA.DigiControl.Resources.Properties.Resources.Icon_MeasNumeric, "MAIN_MeasNumeric", "MAIN_MeasNumeric_ToolTip");
            FavoriteItems[Count++].AddItem("MeasLaboratory", GALSAZA.DigiControl.Resources.Properties.Resources.FAVORITES_Measure, GALSAZA.DigiControl.Resources.Properties.Resources.Icon_MeasLaboratory, "MAIN_MeasLaboratory", "MAIN_MeasLaboratory_ToolTip");
            FavoriteItems[Count++].AddItem("MeasMeasurementMode", GALSAZA.DigiControl.Resources.Properties.Resources.FAVORITES_Measure, GALSAZA.DigiControl.Resources.Properties.Resources.Icon_Start, "MAIN_MeasMeasurementMode", "MAIN_MeasMeasurementMode_ToolTip");
            FavoriteItems[Count++].AddItem("MeasSearchProtocols", GALSAZA.DigiControl.Resources.Properties.Resources.FAVORITES_Measure, GALSAZA.DigiControl.Resources.Properties.Resources.Icon_Explorer, "MAIN_MeasSearchProtocols", "MAIN_MeasSearchProtocols_ToolTip");

            FavoriteItems[Count++].AddItem("ShowMeasdataLoggerForm", GALSAZA.DigiControl.Resources.Properties.Resources.FAVORITES_Measure, GALSAZA.DigiControl.Resources.Properties.Resources.Icon_Explorer, "MAIN_SpecialMeasdataLogger", "MAIN_Datalogger_ToolTip");

            FavoriteItems[Count++].AddItem("CallHelp", GALSAZA.DigiControl.Resources.Properties.Resources.FAVORITES_Others, GALSAZA.DigiControl.Resources.Properties.Resources.Icon_Help, "MAIN_CallHelp", "MAIN_CallHelp_ToolTip");
            FavoriteItems[Count++].AddItem("ShowTerminal", GALSAZA.DigiControl.Resources.Properties.Resources.FAVORITES_Others, GALSAZA.DigiControl.Resources.Properties.Resources.app, "MAIN_SpecialTerminal", "MAIN_SpecialTerminal");
            FavoriteItems[Count++].AddItem("ShowErrorLogForm", GALSAZA.DigiControl.Resources.Properties.Resources.FAVORITES_Others, GALSAZA.DigiControl.Resources.Properties.Resources.app, "MAIN_ServiceErrorLog", "MAIN_ServiceErrorLog");
        }

        #endregion constructors

        #region Methods

        /// <summary>
        /// Linear search over the registered slots. When no item text matches, index stays 0 and
        /// the first entry's function name is returned rather than null.
        /// </summary>
        public string GetFuncNameByItemText(string strItemText)
        {
            int index = 0;

            for (int cnt = 0; cnt < this.Count; cnt++)
            {
                if (FavoriteItems[cnt].GetItemText() == strItemText)
                {
                    index = cnt;
                    break;
                }
            }

            return (FavoriteItems[index].GetFuncName());
        }

        /// <summary>
        /// Same search as GetFuncNameByItemText, with the same fallback to the first entry when
        /// nothing matches.
        /// </summary>
        public System.Drawing.Icon GetIconByItemText(string strItemText)
        {
            int index = 0;

            for (int cnt = 0; cnt < this.Count; cnt++)
            {
                if (FavoriteItems[cnt].GetItemText() == strItemText)
                {
                    index = cnt;
                    break;
                }
            }

            return (FavoriteItems[index].GetItemIcon());
        }

        /// <summary>
        /// Matches on function name instead of item text; an unknown name also returns the first
        /// entry.
        /// </summary>
        public OutlookScopes GetScopeByFunctionName(string strFunction)
        {
            int index = 0;

            for (int cnt = 0; cnt < this.Count; cnt++)
            {
                if (FavoriteItems[cnt].GetFuncName() == strFunction)
                {
                    index = cnt;
                    break;
                }
            }

            return (FavoriteItems[index]);
        }

        /// <summary>
        /// Not limited to Count: indexes 26 to 29 return empty placeholder objects, and indexes
        /// outside 0 to 29 throw.
        /// </summary>
        public OutlookScopes GetScopeByIndex(int index)
        {
            return (FavoriteItems[index]);
        }

        /// <summary>
        /// Reads the category of the scope stored at that slot; the index range rules are the same
        /// as for GetScopeByIndex.
        /// </summary>
        public string GetScopeCategoryByIndex(int index)
        {
            return (FavoriteItems[index].GetCategory());
        }

        #endregion Methods
    }

    #endregion AvailableOutlookScopes
}
