/*
 * Holds the global settings of a 2311 device as attributed properties. Each setting pairs a device
 * command template from ABCRPropertyAttributeCommunication with a section, key and text default
 * from ABCRPropertyAttributeSerialize, so reflection-driven code can find, read and write it. The
 * device's identification record arrives as the string array BUID, and the Buid_ helpers cut it
 * into serial, version, option and counter values, with fixed fallbacks when it is missing.
 * ValidateSettings keeps a shared problem list in step with the jobsheet and password fields.
 * CheckComRuleWrite and the private ComRule methods decide through the rules engine whether a
 * setting may be written, and the Programs array is exposed to the base interfaces as
 * IBCPDeviceParameterPrograms.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

using MeldaTra.Parameters.Contracts;
using MeldaTra.Parameters.Enums;
using MeldaTra.Persistence.Contracts;
using MeldaTra.Reflection.Attribute.Propertys;
using MeldaTra.Reflection.Contracts;
using MeldaTra.RulesEngine.Contracts;
using MeldaTra.Utilities.Format;
using MeldaTra.Utilities.Validating;
using GALSAZA.Device.DC2311.Device;
using GALSAZA.Device.DC2311.Parameter.Program;
using GALSAZA.Device.DC2311.Properties;
using GALSAZA.Device.DC2311.Converter;
using MeldaTra.Factory;
using MeldaTra.Factory.Contracts;
//******
//    Communication   : Communication object for reading and writing public properties
//    Serialize       : Serialisize object for XML 
//    Note            : Object with Attribute describing properties
//******
namespace GALSAZA.Device.DC2311.Parameter
{
    /// <summary>
    /// Inherits DeviceTyp, the Info_ fields and Initialize from CBCPDeviceParameterBase.
    /// IBCPDeviceParameterWithPrograms is implemented explicitly further down, so its
    /// ProgramFactory and Programs members are reachable only through that interface.
    /// </summary>
    public class D2311Parameter : CBCPDeviceParameterBase, IBCPDeviceParameterWithPrograms, IBCRReflectionSupported
    {
        /// <summary>
        /// Program slots. The constructor leaves this null; MaxPrograms or CreateNewParameterObject
        /// gives it a length, and each slot stays null until a program object is stored in it.
        /// </summary>
        public D2311ParameterProgram[] Programs;

        /// <summary>
        /// Device this parameter set is bound to. It may be null: the ComRule checks below then
        /// treat the device as single-channel and let the fieldbus check pass.
        /// </summary>
        public CBD2311Device Device;

        #region Model units and calibration units should be the same!!!!

        private string[] _deviceUnits;

        /// <summary>
        /// The setter stores the caller's array reference rather than a copy, so later changes to
        /// that array show through here.
        /// </summary>
        public string[] DeviceUnits
        {
            get { return _deviceUnits; }
            set { _deviceUnits = value; }
        }

        // Die Messwerteinheiten in denen gemittelt werden soll.
        private string _einheitX;

        public string EinheitX
        {
            get { return _einheitX; }
            set { _einheitX = value; }
        }

        private string _einheitY;

        public string EinheitY
        {
            get { return _einheitY; }
            set { _einheitY = value; }
        }

        private string _kalUnitX;

        public string KalUnitX
        {
            get { return _kalUnitX; }
            set { _kalUnitX = value; }
        }

        private string _kalUnitY;

        public string KalUnitY
        {
            get { return _kalUnitY; }
            set { _kalUnitY = value; }
        }

        private SortedList<int, String> _programNames;

        /// <summary>
        /// Program names keyed and kept sorted by program number. The constructor starts it empty,
        /// and because SortedList keys are unique, adding a number that is already present throws.
        /// </summary>
        public SortedList<int, String> ProgramNames
        {
            get { return _programNames; } set { _programNames = value; }
        }

        /// <summary>
        /// Length of Programs, so Programs must exist before this is read. Setting it discards
        /// every existing program and allocates a fresh array of null slots; for example,
        /// MaxPrograms = 8 leaves Programs with eight empty entries.
        /// </summary>
        public int MaxPrograms
        {
            get { return Programs.Length; }
            // A negative value makes the array allocation throw OverflowException, and the old
            // array is kept in that case because the assignment never happens.
            set { Programs = new D2311ParameterProgram[value]; }
        }

        #endregion Model units and calibration units should be the same!!!!

        /// <summary>
        /// Stamps a factory-origin identity and an empty program-name list. Programs, the jobsheet
        /// strings and the passwords are not set here; ValidateSettings reads their Length
        /// directly, so they need values before validation runs.
        /// </summary>
        public D2311Parameter()
            : base()
        {
            DeviceTyp = "2311";

            Info_Ident = "para2311";
            // Local time at construction, not UTC.
            Info_Date = DateTime.Now;
            Info_Source = EBCPParameterSource.FACTORY;
            Info_Source_Current = EBCPParameterSource.FACTORY;
            Info_CRC = EBCPCRCState.UNDEF;

            // Programmnamen definieren
            ProgramNames = new SortedList<int, string>();

            // Thirteen unit names in a fixed order; assigning DeviceUnits later replaces the whole
            // list.
            DeviceUnits = new string[] { "aaa", "bbb", "ccc", "mm", "N", "kN", "Nm", "Ncm", "grd", "bar", "V", "s", "ms" };
        }

        /// <summary>
        /// Returns the constant "DEFAULT" for any channel number, negative ones included, and does
        /// not read KalUnitX or KalUnitY.
        /// </summary>
        private String GetKalUnit(int chanel)
        {
            return "DEFAULT";
        }

        /// <summary>
        /// The body is empty, so a call leaves DeviceUnits and the unit fields exactly as they
        /// were.
        /// </summary>
        public void UpdateModelUnits()
        {
        }

        /// <summary>
        /// Like GetKalUnit, yields "DEFAULT" whatever channel is passed, without reading EinheitX
        /// or EinheitY.
        /// </summary>
        private String GetChanelUnit(int chanel)
        {
            return "DEFAULT";
        }

        // Erfuellt gar nichts
        private bool DummyNo()
        {
            // False on every call, with no state read.
            return false;
        }

        #region Programmierung der Comrules

        /// <summary>
        /// True only when a Device is attached and reports the multi-channel option. A null Device
        /// yields false instead of throwing, because the null test comes first in the &amp;&amp;
        /// chain.
        /// </summary>
        private bool ComRuleCheckIsMultiChannel()
        {            
            if (Device != null && Device.IsMultiChannelOption)
                return true;
            return false;
        }

        /// <summary>
        /// Named in PBIN's RuleRead and RuleWrite strings as "PF:ComRuleCheckIsProfibus", so a
        /// rename has to be carried into those strings. Returns true when no Device is attached.
        /// Otherwise it returns true only if the fieldbus identification text contains no "0"
        /// anywhere: for example, "1" passes and "10" fails.
        /// </summary>
        private bool ComRuleCheckIsProfibus()
        {
            // The null test short-circuits before IdentificationFieldbus is read. When a Device is
            // attached, its IdentificationFieldbus must be non-null for Contains to run.
            if (Device == null || !Device.IdentificationFieldbus.Contains("0"))
                return true;
            return false;
        }

        #endregion Programmierung der Comrules

        #region PROPERTYS

        #region VALIDATING

        /// <summary>
        /// List of settings that are invalid - only focused on session settings - not complete!
        /// </summary>
        private BCUValidateProblemList _validatingProblems;

        /// <summary>
        /// Created lazily by ValidateSettings when still null. It carries the no-user-edit and
        /// no-cloning attributes, unlike the device settings below.
        /// </summary>
        [ABCRPropertyAttributeNoUserEditable]
        [ABCRPropertyAttributeNoCloning]
        public BCUValidateProblemList ValidatingProblems
        {
            get { return _validatingProblems; }
            set { _validatingProblems = value; }
        }

        /// <summary>
        /// Checks six jobsheet fields for emptiness and both passwords for a minimum length. For
        /// each failed check it adds a problem keyed by the field name; for each passed check it
        /// removes that key again, so a filled-in field clears its earlier entry. Returns true only
        /// when the whole problem list is empty afterwards.
        /// </summary>
        public bool ValidateSettings(int iFwVersion)
        {
            #region Initiate ValidatingProblems

            // An existing list is reused rather than replaced, so entries put there earlier, by
            // this method or by other code, carry over into this run.
            if (ValidatingProblems == null)
            {
                ValidatingProblems = new BCUValidateProblemList();
            }

            #endregion Initiate ValidatingProblems

            #region JOBSHEET

            // Jobsheet block: operator, order number, batch, component and the two serial numbers
            // must each be non-empty. Each value must also be non-null, since Length is read
            // directly.
            if (AUWE.Length == 0)
            {
                // The value argument is empty and the message is the matching localized text from
                // Resources. The key is the field name, so the Remove in the else branch finds the
                // same entry.
                ValidatingProblems.Add("AUWE", "", GALSAZA.Device.DC2311.Properties.Resources.ValidateParameterOperator);
            }
            else
            {
                ValidatingProblems.Remove("AUWE");
            }

            if (AUNR.Length == 0)
            {
                ValidatingProblems.Add("AUNR", "", GALSAZA.Device.DC2311.Properties.Resources.ValidateParameterOrderNumber);
            }
            else
            {
                ValidatingProblems.Remove("AUNR");
            }

            if (AUCH.Length == 0)
            {
                ValidatingProblems.Add("AUCH", "", GALSAZA.Device.DC2311.Properties.Resources.ValidateParameterBatch);
            }
            else
            {
                ValidatingProblems.Remove("AUCH");
            }

            if (AUBA.Length == 0)
            {
                ValidatingProblems.Add("AUBA", "", GALSAZA.Device.DC2311.Properties.Resources.ValidateParameterComponent);
            }
            else
            {
                ValidatingProblems.Remove("AUBA");
            }

            if (AUS1.Length == 0)
            {
                ValidatingProblems.Add("AUS1", "", GALSAZA.Device.DC2311.Properties.Resources.ValidateParameterSn1);
            }
            else
            {
                ValidatingProblems.Remove("AUS1");
            }

            if (AUS2.Length == 0)
            {
                ValidatingProblems.Add("AUS2", "", GALSAZA.Device.DC2311.Properties.Resources.ValidateParameterSn2);
            }
            else
            {
                ValidatingProblems.Remove("AUS2");
            }

            #endregion JOBSHEET

            #region PASSWORT_PROTECTION

            // Only the length is checked, not the content. For example, "123" adds an MPAS
            // problem, while "1234" or anything longer removes it. The serialized key is "MPAS_",
            // but the problem key here is "MPAS".
            if (MPAS.Length < 4)
            {
                ValidatingProblems.Add("MPAS", "", GALSAZA.Device.DC2311.Properties.Resources.ValidateParameterMasterpassword);
            }
            else
            {
                ValidatingProblems.Remove("MPAS");
            }

            // Same four-character minimum as MPAS, applied to the user password.
            if (UPAS.Length < 4)
            {
                ValidatingProblems.Add("UPAS", "", GALSAZA.Device.DC2311.Properties.Resources.ValidateParameterUserpassword);
            }
            else
            {
                ValidatingProblems.Remove("UPAS");
            }

            #endregion PASSWORT_PROTECTION

            // Counts every entry in the shared list, so a problem stored under some other key by
            // other code keeps the result false even when all eight fields pass.
            return (ValidatingProblems.Count == 0);
        }

        /// <summary>
        /// Returns true when both channel numbers lie within min..max, with both bounds inclusive.
        /// For example, with min 0 and max 3, X 3 and Y1 0 give true, while X 3 and Y1 4 give false
        /// because Y1 is out of range.
        /// </summary>
        private bool ValidateCheckKanaNok(int iKanaX, int iKanaY1, int min, int max)
        {
            var okX = (iKanaX >= min && iKanaX <= max) ? true : false;
            var okY1 = (iKanaY1 >= min && iKanaY1 <= max) ? true : false;
            // Both range tests must hold; one out-of-range channel is enough for a false result.
            if (okX && okY1)
                return true;
            return false;
        }

        /// <summary>
        /// Decides whether the setting stored under the serialize key key may be written. It asks
        /// the reflection provider for the writable communication properties at firmware
        /// iFwVersion, keeps those whose serialize key equals key, and evaluates the first match's
        /// RuleWrite against this object. The key is the serialize key, not the property name: the
        /// passwords must be looked up as "MPAS_" and "UPAS_", and "MPAS" finds nothing.
        /// </summary>
        private bool CheckComRuleWrite(string key, int iFwVersion)
        {
            // Depends on GlobalFactory.CurrentAppContext being set up and offering an
            // IBCRReflectionProvider before this method runs.
            IBCRReflectionProvider reflection = GlobalFactory.CurrentAppContext.GetService<IBCRReflectionProvider>();
            // The rules engine is taken from the reflection provider's own app context.
            IBCRRulesEngine reflectionRuleEngine = reflection.AppContext.GetService<IBCRRulesEngine>();
            // Collect all Writeable Properties
            List<IBCRPropertyInfoEx> allProps = reflection.GetCommunicationPropertysForWrite(this, iFwVersion).Where(p => p.AttributSerialize.Key == key).ToList();

            // With no matching writable property there is no rule to test, and the key counts as
            // writable.
            if(allProps == null || allProps.Count == 0)
            {
                return true;
            }
            // Only the first match is evaluated, so any further properties sharing the key are
            // ignored. The one-element array passes this instance to the engine, which is what
            // rule strings such as "PI:FELD IN (1)" or "PF:ComRuleCheckIsProfibus" are evaluated
            // against.
            return reflectionRuleEngine.Evaluate(allProps[0].AttributCom.RuleWrite, new object[] { this });
        }

        #endregion VALIDATING

        #region HELPERS

        /// <summary>
        /// Parse a value into its boolean counterpart.. Can easily handle 1/0 and true/false
        /// </summary>
        /// <param name="val"></param>
        /// <param name="valid"></param>
        /// <returns></returns>
        public static bool ConvertBool(String val, ref bool valid)
        {
            // valid is set true first and cleared only on the unsupported path. After a throw, the
            // caller's variable therefore reads false, but a caller must catch the exception to
            // see it.
            valid = true;
            // Lower-casing lets "TRUE" and "True" match "true". val must be non-null, and
            // surrounding spaces are not trimmed, so " 1" falls through to the default case.
            switch (val.ToLower())
            {
                case "0":
                case "false":
                    return false;

                case "1":
                case "true":
                    return true;

                // Any other text, such as "yes" or "2", clears valid and throws
                // NotSupportedException with the original value in the message.
                default:
                    valid = false;
                    throw new NotSupportedException(String.Format("Not supported datatype [ConvertBool] => '{0}'", val));
            }
        }

        /// <summary>
        /// Serial from the BUID record
        /// </summary>
        public String Buid_Serial
        {
            // Field 1 of the identification record, or an empty string when BUID is missing. A
            // non-null BUID needs at least two entries.
            get
            {
                if (this.BUID == null)
                    return "";
                return (this.BUID[1]);
            }
        }

        public int Buid_DeviceSwVersionNum
        {
            // The numeric form of Buid_DeviceSwVersion from CBCUFormat.GetNumeric, cast to int.
            // Returns 0 when BUID is missing, while an empty field 2 goes through the "V000000"
            // fallback of Buid_DeviceSwVersion instead.
            get
            {
                if (this.BUID == null)
                    return 0;
                return (int)CBCUFormat.GetNumeric(Buid_DeviceSwVersion);
            }
        }

        public String Buid_DeviceSwVersion
        {
            // Returns field 2 cut to its first seven characters; for example, "V012345-xyz"
            // becomes "V012345". A non-empty field 2 must therefore hold at least seven
            // characters.
            get
            {
                // A missing record or an empty field 2 gives the seven-character placeholder
                // "V000000", the same width as a cut value.
                if (this.BUID == null)
                    return "V000000";
                if (this.BUID[2].Length == 0)
                    return "V000000";
                return (this.BUID[2].Substring(0, 7));
            }
        }

        public String Buid_DeviceBootSwVersion
        {
            // Returns field 3 whole, without the seven-character cut applied to field 2, and falls
            // back to the same "V000000" placeholder.
            get
            {
                if (this.BUID == null)
                    return "V000000";
                if (this.BUID[3].Length == 0)
                    return "V000000";
                return (this.BUID[3]);
            }
        }

        public int Buid_Option
        {
            // Field 6 parsed as an integer. The -1 start value only survives a missing BUID:
            // int.TryParse writes 0 into value when parsing fails, so an empty or non-numeric
            // field 6 yields 0, not -1.
            get
            {
                int value = -1;

                if (this.BUID == null) return value;

                // The result of TryParse is not checked; the parsed number or 0 is returned as it
                // stands.
                int.TryParse(this.BUID[6], out value);
                return (value);
            }
            // Writes field 6 only when the record has at least seven entries; for shorter records
            // or a null BUID, the assignment is dropped without error.
            set
            {
                if (this.BUID != null && this.BUID.Length > 6) this.BUID[6] = value.ToString();
            }
        }

        public int Buid_Sonderbyte1
        {
            // The record's length selects the field: a 21-entry BUID keeps this value in field 16,
            // and any other length uses field 17. Text that does not parse yields 0 through
            // TryParse.
            get
            {
                int value = 0;

                if (this.BUID == null) return value;

                if (this.BUID.Length == 21) int.TryParse(this.BUID[16], out value);
                else int.TryParse(this.BUID[17], out value);

                return (value);
            }
            // Unlike the getter, the setter writes only for records of length 21 or 22. For any
            // other length the value is dropped, so a later read can return something other than
            // what was set.
            set
            {
                if (this.BUID != null)
                {
                    if (this.BUID.Length == 21) this.BUID[16] = value.ToString();
                    else if (this.BUID.Length == 22) this.BUID[17] = value.ToString();
                }
            }
        }

        public String Buid_OptionText
        {
            // Passes field 6 to DC2311Translate.GetBuidOptionText. It substitutes "-1" when the
            // record is missing or the field is empty, so the translator always receives a code
            // string.
            get
            {
                if (this.BUID == null)
                    return GALSAZA.Device.DC2311.Converter.DC2311Translate.GetBuidOptionText("-1");
                if (this.BUID[6].Length == 0)
                    return GALSAZA.Device.DC2311.Converter.DC2311Translate.GetBuidOptionText("-1");
                return GALSAZA.Device.DC2311.Converter.DC2311Translate.GetBuidOptionText(this.BUID[6]);
            }
        }

        public String Buid_FieldbusSwVersion
        {
            // Field 5 returned whole, with the same "V000000" fallback as the other version
            // fields.
            get
            {
                if (this.BUID == null)
                    return "V000000";
                if (this.BUID[5].Length == 0)
                    return "V000000";
                return (this.BUID[5]);
            }
        }

        public int Buid_Kommunikationszaehler
        {
            // Reads the same field as Buid_Sonderbyte1: field 16 for a 21-entry record, field 17
            // otherwise. Setting Buid_Sonderbyte1 therefore changes this value as well. A missing
            // record or an empty field yields 4.
            get
            {
                if (this.BUID == null)
                    return 4;

                if (this.BUID.Length == 21)
                {
                    if (this.BUID[16].Length == 0)
                        return 4;
                    // int.Parse is used here, so a non-empty field must hold an integer.
                    // Buid_Sonderbyte1 reads the same text through TryParse and would give 0 for
                    // it instead.
                    return (int.Parse(this.BUID[16]));
                }
                else
                {
                    if (this.BUID[17].Length == 0)
                        return 4;
                    return (int.Parse(this.BUID[17]));
                }
            }
        }

        #endregion HELPERS

        #region CREATE_DEFAULT_PARAMETER
        /// <summary>
        ///  Creates new instance of D2311Parameter.
        /// </summary>
        /// <param name="appContext"></param>
        /// <param name="programCount"></param>
        /// <returns></returns>
        public static D2311Parameter CreateNewParameterObject(IBCFAppContext appContext, int programCount)
        {
            // Builds a default parameter set in three steps: the constructor's factory identity,
            // base Initialize with the given context, then a Programs array of programCount slots.
            D2311Parameter returnObject = new D2311Parameter();

            returnObject.Initialize(appContext);
            // Programs is assigned after Initialize, so this array replaces whatever Programs held
            // at that point. Its slots are null until filled, for instance with objects from
            // ProgramFactory; a negative programCount throws OverflowException.
            returnObject.Programs = new D2311ParameterProgram[programCount];
            return returnObject;
        }

        #endregion CREATE_DEFAULT_PARAMETER

        #endregion PROPERTYS

        #region IBCPXYZProgramWithEvaluations Member

        /// <summary>
        /// Hands out a fresh D2311ParameterProgram that is not placed into Programs. The caller
        /// decides which slot receives it.
        /// </summary>
        IBCPDeviceParameterPrograms IBCPDeviceParameterWithPrograms.ProgramFactory()
        {
            return (new D2311ParameterProgram());
        }

        IBCPDeviceParameterPrograms[] IBCPDeviceParameterWithPrograms.Programs
        {
            get
            {
                // Returns the same array instance seen through array covariance, not a copy.
                // Storing an object of another IBCPDeviceParameterPrograms type through this view
                // throws ArrayTypeMismatchException at run time.
                return (Programs);
            }
        }

        #endregion IBCPXYZProgramWithEvaluations Member

        #region IBCPXYZGlobalParameter Member

        /// <summary>
        /// Has a serialize attribute but no communication attribute, so it is kept in the COMMON
        /// section without a device command template of its own.
        /// </summary>
        [ABCRPropertyAttributeSerialize("COMMON", "IsRelevantC", "False")]
        [Category("COMMON")]
        [Description("")]
        public virtual bool IsRelevantC
        {
            get { return _isRelevantC; }
            set { _isRelevantC = value; }
        }
        private bool _isRelevantC;

        /// <summary>
        /// READY-Steuerung USB ein / aus
        /// </summary>
        [ABCRPropertyAttributeCommunication("URDY{0}")]
        [ABCRPropertyAttributeSerialize("COMMON", "URDY", "True")]
        [Category("COMMON")]
        [Description("READY-Steuerung USB ein / aus")]
        public virtual bool URDY
        {
            // Pattern for the settings below: the communication attribute names the device command
            // with a {0} placeholder, and the serialize attribute gives the section, key and a
            // text default, "True" here. Category and Description are the System.ComponentModel
            // attributes that property displays group and label by.
            get { return _urdy; }
            set { _urdy = value; }
        }
        private bool _urdy;

        /// <summary>
        /// LCD Kontrast.
        /// Zum Verändern des Kontrastes der LCD-Anzeige das linke Zahlenfeld anklicken. 
        /// Durch Verändern der Anzahl der senkrechten Balken wird der Kontrast an der LCD-Anzeige sofort geändert. 
        /// Abspeichern des Parameters LCDK verändert sich die Anzahl der senkrechten Balken im Zahlenfeld.
        /// </summary>
        [ABCRPropertyAttributeCommunication("LCDK{0}")]
        [ABCRPropertyAttributeSerialize("COMMON", "LCDK", "5")]
        [Category("COMMON")]
        [Description("LCD Kontrast")]
        public virtual int LCDK
        {
            // Integer setting with the text default "5".
            get { return _lcdk; }
            set { _lcdk = value; }
        }
        private int _lcdk;

        /// <summary>
        /// Derzeit eingestellte Messprogrammnummer
        /// </summary>
        [ABCRPropertyAttributeCommunication("PRNR{0}", Order = 1, IsMeasloggerChannel = true)]
        [ABCRPropertyAttributeSerialize("COMMON", "PRNR", "0", SaveAnyway = true)]
        [Category("COMMON")]
        [Description("Derzeit eingestellte Messprogrammnummer")]
        public virtual int PRNR
        {
            // Unlike most settings here, PRNR sets Order and IsMeasloggerChannel on its
            // communication attribute and SaveAnyway on its serialize attribute.
            get { return _pRNR; }
            set { _pRNR = value; }
        }
        private int _pRNR;

        /// <summary>
        /// Bediensprachen
        /// </summary>
        [ABCRPropertyAttributeCommunication("SPRA{0}")]
        [ABCRPropertyAttributeSerialize("COMMON", "SPRA", "1")]
        [Category("COMMON")]
        [Description("Bediensprachen")]
        public virtual int SPRA
        {
            get { return _sPRA; }
            set { _sPRA = value; }
        }
        private int _sPRA;

        /// <summary>
        /// Geräteinfo
        /// Erst einlesen des Typs (505 = K-LDC-XX-U1) dann Anpassung der Tabellen.
        /// </summary>
        [ABCRPropertyAttributeCommunication("BUID{0}", IsReadOnly = true, IsMeasloggerChannel = true)]
        [ABCRPropertyAttributeSerialize("COMMON", "BUID", "||||||||||||||||||||||")]
        [Category("COMMON")]
        [Description("Geräteinfo")]
        public virtual String[] BUID
        {
            // Identification record marked IsReadOnly and also a measlogger channel. The Buid_
            // helpers index fields 1 through 17 of it, so any record they are given needs enough
            // entries for the helper in use.
            get { return _bUID; }
            set { _bUID = value; }
        }
        private String[] _bUID;

        /// <summary>
        /// Gateway Informationen
        /// </summary>
        [ABCRPropertyAttributeCommunication("HOST{0}", IsReadOnly = true)]
        [ABCRPropertyAttributeSerialize("COMMON", "HOST", "|||||")]
        [Category("COMMON")]
        [Description("Gateway Informationen")]
        public virtual String[] HOST
        {
            // Read-only string array like BUID, with a pipe-separated serialized default.
            get { return _hOST; }
            set { _hOST = value; }
        }
        private String[] _hOST;

        /// <summary>
        /// 45.5 COMM  Ethernet Kommunikation nur kodiert oder auch unkodiert
        /// </summary>
        [ABCRPropertyAttributeCommunication("COMM{0}", IsReadOnly = true)]
        [ABCRPropertyAttributeSerialize("COMMON", "COMM", "0")]
        [Category("COMMON")]
        [Description("45.5 COMM  Ethernet Kommunikation nur kodiert oder auch unkodiert")]
        public virtual int COMM
        {
            // Read-only integer setting with default "0".
            get { return _cOMM; }
            set { _cOMM = value; }
        }
        private int _cOMM;

        /// <summary>
        /// 3.6 	ZUDI  Zugriff Digicontrol ein/aus
        /// </summary>
        [ABCRPropertyAttributeCommunication("ZUDI{0}", IsReadOnly = true)]
        [ABCRPropertyAttributeSerialize("COMMON", "ZUDI", "0")]
        [Category("COMMON")]
        [Description("3.6 \tZUDI  Zugriff Digicontrol ein/aus")]
        public virtual int ZUDI
        {
            // Read-only integer setting with default "0", like COMM.
            get { return _zUDI; }
            set { _zUDI = value; }
        }
        private int _zUDI;

        #endregion IBCPXYZGlobalParameter Member

        #region IBC Fieldbus Member

        /// <summary>
        /// 23.1	FELD - Which Fieldbus is implemented on the NETX circuit board
        /// </summary>
        [ABCRPropertyAttributeCommunication("FELD{0}", IsReadOnly = true)]
        [ABCRPropertyAttributeSerialize("FIELDBUS", "FELD", "0")]
        [Category("FIELDBUS")]
        [Description("23.1\tFELD - Which Fieldbus is implemented on the NETX circuit board")]
        public virtual int FELD
        {
            // Read-only. Both of PBAD's rule strings test FELD IN (1), so the value read here
            // conditions whether PBAD is read and written.
            get { return _fELD; }
            set { _fELD = value; }
        }
        private int _fELD;

        /// <summary>
        /// MAC-Adressen der Feldbuskarte
        /// IP vom LDC1 - x.x.x.1 
        /// IP vom LDC2 - x.x.x.3
        /// IP PC - x.x.x.2
        /// LDC1: FBMA=00-23-6E-00-00-25       
        /// LDC2: FBMA=00-23-6E-00-00-27
        /// </summary>
        [ABCRPropertyAttributeCommunication("FBMA{0}", IsReadOnly = true, Order = 1, FirmwareSupportFrom = 201404)]
        [ABCRPropertyAttributeSerialize("FIELDBUS", "FBMA", "00-23-6E-00-00-0F,00-23-6E-00-00-10,00-23-6E-00-00-11")]
        [Category("FIELDBUS")]
        [Description("MAC-Adressen der Feldbuskarte")]
        public virtual String FBMA
        {
            // Read-only string with a comma-separated default. Like ETHI and FBKS, it carries
            // FirmwareSupportFrom on its communication attribute, which FSER does not.
            get { return _fBMA; }
            set { _fBMA = value; }
        }
        private String _fBMA;

        /// <summary>
        /// EtherNet/IP Einstellungen
        /// </summary>
        [ABCRPropertyAttributeCommunication("ETHI{0}", IsReadOnly = true, Order = 1, FirmwareSupportFrom = 201404)]
        [ABCRPropertyAttributeSerialize("FIELDBUS", "ETHI", ",,,,")]
        [Category("FIELDBUS")]
        [Description("EtherNet/IP Einstellungen")]
        public virtual String ETHI
        {
            // Read-only string whose default is a run of commas separating empty entries.
            get { return _eTHI; }
            set { _eTHI = value; }
        }
        private String _eTHI;

        /// <summary>
        /// Seriennummer der Feldbuskarte gültig und vorhanden
        /// Mindes notwendige Firmware V0.6
        /// </summary>
        [ABCRPropertyAttributeCommunication("FSER{0}", IsReadOnly = true, Order = 1)]
        [ABCRPropertyAttributeSerialize("FIELDBUS", "FSER", "0,0")]
        [Category("FIELDBUS")]
        [Description("Seriennummer der Feldbuskarte gültig und vorhanden")]
        public virtual String[] FSER
        {
            // Read-only string array with a two-entry, comma-separated default and no firmware
            // threshold.
            get { return _fSER; }
            set { _fSER = value; }
        }
        private String[] _fSER;

        /// <summary>
        /// Seriennummer der Feldbuskarte
        /// </summary>
        [ABCRPropertyAttributeCommunication("FBKS{0}", IsReadOnly = true, Order = 1, FirmwareSupportFrom = 201404)]
        [ABCRPropertyAttributeSerialize("FIELDBUS", "FBKS", "0")]
        [Category("FIELDBUS")]
        [Description("Seriennummer der Feldbuskarte")]
        public virtual String FBKS
        {
            get { return _fBKS; }
            set { _fBKS = value; }
        }
        private String _fBKS;

        #endregion IBC Fieldbus Member

        #region IBC FKeys Member

        /// <summary>
        /// Funktionstasten ein-/ausblenden
        /// </summary>
        [ABCRPropertyAttributeCommunication("FKAU{0}")]
        [ABCRPropertyAttributeSerialize("FKEY", "FKAU", "0")]
        [Category("FKEY")]
        [Description("Funktionstasten ein-/ausblenden")]
        public virtual int FKAU
        {
            // Integer flag for the function keys, serialized in the FKEY section.
            get { return _fKAU; }
            set { _fKAU = value; }
        }
        private int _fKAU;

        /// <summary>
        /// Belegung der F1-Taste
        /// </summary>
        [ABCRPropertyAttributeCommunication("FKEY{0} 0")]
        [ABCRPropertyAttributeSerialize("FKEY", "FKEY_00", "0")]
        [Category("FKEY")]
        [Description("Belegung der F1-Taste")]
        public virtual int FKEY_00
        {
            // The three FKEY properties share one command name and differ only by the index after
            // the placeholder, 0 to 2. Their serialize keys use a two-digit suffix instead,
            // FKEY_00 to FKEY_02.
            get { return _fKEY_00; }
            set { _fKEY_00 = value; }
        }
        private int _fKEY_00;

        /// <summary>
        /// Belegung der F2-Taste
        /// </summary>
        [ABCRPropertyAttributeCommunication("FKEY{0} 1")]
        [ABCRPropertyAttributeSerialize("FKEY", "FKEY_01", "0")]
        [Category("FKEY")]
        [Description("Belegung der F2-Taste")]
        public virtual int FKEY_01
        {
            get { return _fKEY_01; }
            set { _fKEY_01 = value; }
        }
        private int _fKEY_01;

        /// <summary>
        /// Belegung der F3-Taste
        /// </summary>
        [ABCRPropertyAttributeCommunication("FKEY{0} 2")]
        [ABCRPropertyAttributeSerialize("FKEY", "FKEY_02", "0")]
        [Category("FKEY")]
        [Description("Belegung der F3-Taste")]
        public virtual int FKEY_02
        {
            get { return _fKEY_02; }
            set { _fKEY_02 = value; }
        }
        private int _fKEY_02;

        #endregion IBC FKeys Member

        #region IBC Jobsheet Member

        /// <summary>
        /// Auftragsblatt: Bauteilebezeichnung
        /// </summary>
        [ABCRPropertyAttributeCommunication("AUBA{0}", IsMeasloggerChannel = true)]
        [ABCRPropertyAttributeSerialize("JOBSHEET", "AUBA", "")]
        [Category("JOBSHEET")]
        [Description("Auftragsblatt: Bauteilebezeichnung")]
        public virtual String AUBA
        {
            // All six jobsheet strings are measlogger channels with empty defaults, and
            // ValidateSettings reports each one while it stays empty.
            get { return _aUBA; }
            set { _aUBA = value; }
        }
        private String _aUBA;

        /// <summary>
        /// Auftragsblatt: Charge
        /// </summary>
        [ABCRPropertyAttributeCommunication("AUCH{0}", IsMeasloggerChannel = true)]
        [ABCRPropertyAttributeSerialize("JOBSHEET", "AUCH", "")]
        [Category("JOBSHEET")]
        [Description("Auftragsblatt: Charge")]
        public virtual String AUCH
        {
            get { return _aUCH; }
            set { _aUCH = value; }
        }
        private String _aUCH;

        /// <summary>
        /// Auftragsblatt: Auftragsnummer
        /// </summary>
        [ABCRPropertyAttributeCommunication("AUNR{0}", IsMeasloggerChannel = true)]
        [ABCRPropertyAttributeSerialize("JOBSHEET", "AUNR", "")]
        [Category("JOBSHEET")]
        [Description("Auftragsblatt: Auftragsnummer")]
        public virtual String AUNR
        {
            get { return _aUNR; }
            set { _aUNR = value; }
        }
        private String _aUNR;

        /// <summary>
        /// Auftragsblatt: Seriennummer 1
        /// </summary>
        [ABCRPropertyAttributeCommunication("AUS1{0}", IsMeasloggerChannel = true)]
        [ABCRPropertyAttributeSerialize("JOBSHEET", "AUS1", "")]
        [Category("JOBSHEET")]
        [Description("Auftragsblatt: Seriennummer 1")]
        public virtual String AUS1
        {
            get { return _aUS1; }
            set { _aUS1 = value; }
        }
        private String _aUS1;

        /// <summary>
        /// Auftragsblatt: Seriennummer 2
        /// </summary>
        [ABCRPropertyAttributeCommunication("AUS2{0}", IsMeasloggerChannel = true)]
        [ABCRPropertyAttributeSerialize("JOBSHEET", "AUS2", "")]
        [Category("JOBSHEET")]
        [Description("Auftragsblatt: Seriennummer 2")]
        public virtual String AUS2
        {
            get { return _aUS2; }
            set { _aUS2 = value; }
        }
        private String _aUS2;

        /// <summary>
        /// Auftragsblatt: Werker
        /// </summary>
        [ABCRPropertyAttributeCommunication("AUWE{0}", IsMeasloggerChannel = true)]
        [ABCRPropertyAttributeSerialize("JOBSHEET", "AUWE", "")]
        [Category("JOBSHEET")]
        [Description("Auftragsblatt: Werker")]
        public virtual String AUWE
        {
            get { return _aUWE; }
            set { _aUWE = value; }
        }
        private String _aUWE;

        #endregion IBC Jobsheet Member

        #region IBC Profibus Member

        /// <summary>
        /// 15.3 Profibus Steuerung des Gerätes über Profibus oder SPS
        /// 1 Seriell
        /// 2 Profibus
        /// 3 Ausgang Profibus steuern
        /// </summary>
        [ABCRPropertyAttributeCommunication("PBIN{0}", Order = 3, RuleRead = "PF:ComRuleCheckIsProfibus", RuleWrite = "PF:ComRuleCheckIsProfibus")]
        [ABCRPropertyAttributeSerialize("PROFIBUS", "PBIN", "1")]
        [Category("PROFIBUS")]
        [Description("15.3 Profibus Steuerung des Gerätes über Profibus oder SPS")]
        public virtual int PBIN
        {
            // Reading and writing are both gated by ComRuleCheckIsProfibus above. Order = 3 is
            // shared with PBAD.
            get { return _pBIN; }
            set { _pBIN = value; }
        }
        private int _pBIN;

        /// <summary>
        /// 15.1 Profibus Adresse
        /// Adresse kann nicht gesetzt werden wenn kein Profibus angezeigt wird
        /// EE_PROFIBUS_PB_ADRESSE
        /// </summary>
        [ABCRPropertyAttributeCommunication("PBAD{0}", Order = 3, RuleRead = "PI:FELD IN (1)", RuleWrite = "PI:FELD IN (1)|PI:PBAD NOT IN (126)")]
        [ABCRPropertyAttributeSerialize("PROFIBUS", "PBAD", "126")]
        [Category("PROFIBUS")]
        [Description("15.1 Profibus Adresse")]
        public virtual int PBAD
        {
            // Both rules test FELD IN (1). The write rule adds the clause PBAD NOT IN (126), and
            // 126 is also the serialized default.
            get { return _pBAD; }
            set { _pBAD = value; }
        }
        private int _pBAD;

        #endregion IBC Profibus Member

        #region IBC Security Member

        /// <summary>
        /// Master Passwort
        /// </summary>
        [ABCRPropertyAttributeCommunication("MPAS{0}")]
        [ABCRPropertyAttributeSerialize("SECURITY", "MPAS_", "2609", IsCrypt = true)]
        [Category("SECURITY")]
        [Description("Master Passwort")]
        public virtual String MPAS
        {
            // Serialized under the key "MPAS_" with IsCrypt set, so CheckComRuleWrite lookups must
            // use that key. ValidateSettings requires at least four characters.
            get { return _mPAS; }
            set { _mPAS = value; }
        }
        private String _mPAS;

        /// <summary>
        /// Passwortschutz ein / aus
        /// Zur Freigabe des Gerätes ist die Eingabe des 4 stelligen Passwortes (User oder Master) notwendig
        /// 00 TRUE
        /// 01 FALSE
        /// </summary>
        [ABCRPropertyAttributeCommunication("PASP{0}")]
        [ABCRPropertyAttributeSerialize("SECURITY", "PASP", "False")]
        [Category("SECURITY")]
        [Description("Passwortschutz ein / aus")]
        public virtual bool PASP
        {
            // Boolean switch with the serialized default "False".
            get { return _pASP; }
            set { _pASP = value; }
        }
        private bool _pASP;

        /// <summary>
        /// User Passwort
        /// </summary>
        [ABCRPropertyAttributeCommunication("UPAS{0}")]
        [ABCRPropertyAttributeSerialize("SECURITY", "UPAS_", "2201", IsCrypt = true)]
        [Category("SECURITY")]
        [Description("User Passwort")]
        public virtual String UPAS
        {
            // Serialized under "UPAS_" with IsCrypt set, and subject to the same four-character
            // minimum as MPAS.
            get { return _uPAS; }
            set { _uPAS = value; }
        }
        private String _uPAS;

        /// <summary>
        /// Zugriffsebene 0 (Grundeinstellung)
        /// 00 TRUE  Benutzen Linie 1-2
        /// 01 FALSE Benutzen Linie 1-3
        /// </summary>
        [ABCRPropertyAttributeCommunication("ZUGR{0} 0")]
        [ABCRPropertyAttributeSerialize("SECURITY", "ZUGR_00", "False")]
        [Category("SECURITY")]
        [Description("Zugriffsebene 0 (Grundeinstellung)")]
        public virtual bool ZUGR_00
        {
            // The ZUGR entries follow the FKEY pattern: one command name, an index after the
            // placeholder, and a key of ZUGR_ plus two digits. Indices run from 0 to 17, but 10
            // and 11 are declared after 17, so find an entry by its attribute index rather than
            // its place in the file.
            get { return _zUGR_00; }
            set { _zUGR_00 = value; }
        }
        private bool _zUGR_00;

        /// <summary>
        /// Zugriffsebene 1 (Programmanwahl)
        /// 02 TRUE  Benutzen Linie 1-4     	    
        /// 03 FALSE Benutzen Linie 1-5
        /// </summary>
        [ABCRPropertyAttributeCommunication("ZUGR{0} 1")]
        [ABCRPropertyAttributeSerialize("SECURITY", "ZUGR_01", "False")]
        [Category("SECURITY")]
        [Description("Zugriffsebene 1 (Programmanwahl)")]
        public virtual bool ZUGR_01
        {
            get { return _zUGR_01; }
            set { _zUGR_01 = value; }
        }
        private bool _zUGR_01;
        
        /// <summary>
        /// Zugriffsebene 2 (Programmkopie)
        /// 04 TRUE  Benutzen Linie 1-5
        /// 05 FALSE Benutzen Linie 1-6
        /// </summary>
        [ABCRPropertyAttributeCommunication("ZUGR{0} 2")]
        [ABCRPropertyAttributeSerialize("SECURITY", "ZUGR_02", "False")]
        [Category("SECURITY")]
        [Description("Zugriffsebene 2 (Programmkopie)")]
        public virtual bool ZUGR_02
        {
            get { return _zUGR_02; }
            set { _zUGR_02 = value; }
        }
        private bool _zUGR_02;

        /// <summary>
        /// Zugriffsebene 3 (Messverfahren)
        /// 06 TRUE  Benutzen Linie 1-5
        /// 07 FALSE Benutzen Linie 1-6
        /// </summary>
        [ABCRPropertyAttributeCommunication("ZUGR{0} 3")]
        [ABCRPropertyAttributeSerialize("SECURITY", "ZUGR_03", "False")]
        [Category("SECURITY")]
        [Description("Zugriffsebene 3 (Messverfahren)")]
        public virtual bool ZUGR_03
        {
            get { return _zUGR_03; }
            set { _zUGR_03 = value; }
        }
        private bool _zUGR_03;

        /// <summary>
        /// Zugriffsebene 4 (Einrichtbetrieb)
        /// 08 TRUE  Benutzen Linie 1-5	    
        /// 09 FALSE Benutzen Linie 1-6
        /// </summary>
        [ABCRPropertyAttributeCommunication("ZUGR{0} 4")]
        [ABCRPropertyAttributeSerialize("SECURITY", "ZUGR_04", "False")]
        [Category("SECURITY")]
        [Description("Zugriffsebene 4 (Einrichtbetrieb)")]
        public virtual bool ZUGR_04
        {
            get { return _zUGR_04; }
            set { _zUGR_04 = value; }
        }
        private bool _zUGR_04;

        /// <summary>
        /// Zugriffsebene 5 (Externer Speicher)
        /// 10 TRUE  Benutzen Linie 1-2
        /// 11 FALSE Benutzen Linie 1-7
        /// Client-Software nutzt diese Softwaretaste wegen der Onlinedaten nicht.
        /// </summary>
        [ABCRPropertyAttributeCommunication("ZUGR{0} 5")]
        [ABCRPropertyAttributeSerialize("SECURITY", "ZUGR_05", "False")]
        [Category("SECURITY")]
        [Description("Zugriffsebene 5 (Externer Speicher)")]
        public virtual bool ZUGR_05
        {
            get { return _zUGR_05; }
            set { _zUGR_05 = value; }
        }
        private bool _zUGR_05;

        /// <summary>
        /// Zugriffsebene 6 (Komparator)
        /// 12 TRUE  Benutzen Linie 1-4
        /// 13 FALSE Benutzen Linie 1-5
        /// </summary>
        [ABCRPropertyAttributeCommunication("ZUGR{0} 6")]
        [ABCRPropertyAttributeSerialize("SECURITY", "ZUGR_06", "False")]
        [Category("SECURITY")]
        [Description("Zugriffsebene 6 (Komparator)")]
        public virtual bool ZUGR_06
        {
            get { return _zUGR_06; }
            set { _zUGR_06 = value; }
        }
        private bool _zUGR_06;

        /// <summary>
        /// Zugriffsebene 7 (Max / Min)
        /// 14 TRUE  Benutzen Linie 1-4
        /// 15 FALSE Benutzen Linie 1-5
        /// </summary>
        [ABCRPropertyAttributeCommunication("ZUGR{0} 7")]
        [ABCRPropertyAttributeSerialize("SECURITY", "ZUGR_07", "False")]
        [Category("SECURITY")]
        [Description("Zugriffsebene 7 (Max / Min)")]
        public virtual bool ZUGR_07
        {
            get { return _zUGR_07; }
            set { _zUGR_07 = value; }
        }
        private bool _zUGR_07;

        /// <summary>
        /// Zugriffsebene 8 (Datalogger)
        /// 16 TRUE  Benutzen Linie 1-5
        /// 17 FALSE Benutzen Linie 1-6
        /// </summary>
        [ABCRPropertyAttributeCommunication("ZUGR{0} 8")]
        [ABCRPropertyAttributeSerialize("SECURITY", "ZUGR_08", "False")]
        [Category("SECURITY")]
        [Description("Zugriffsebene 8 (Datalogger)")]
        public virtual bool ZUGR_08
        {
            get { return _zUGR_08; }
            set { _zUGR_08 = value; }
        }
        private bool _zUGR_08;

        /// <summary>
        /// Zugriffsebene 9 (Temperaturkompenstation)
        /// 18 TRUE  Benutzen Linie 1-6
        /// 19 FALSE Benutzen Linie 1-7
        /// </summary>
        [ABCRPropertyAttributeCommunication("ZUGR{0} 9")]
        [ABCRPropertyAttributeSerialize("SECURITY", "ZUGR_09", "False")]
        [Category("SECURITY")]
        [Description("Zugriffsebene 9 (Temperaturkompenstation)")]
        public virtual bool ZUGR_09
        {
            get { return _zUGR_09; }
            set { _zUGR_09 = value; }
        }
        private bool _zUGR_09;

        /// <summary>
        /// Zugriffsebene 12 (Messwerteanzeige)
        /// </summary>
        [ABCRPropertyAttributeCommunication("ZUGR{0} 12")]
        [ABCRPropertyAttributeSerialize("SECURITY", "ZUGR_12", "False")]
        [Category("SECURITY")]
        [Description("Zugriffsebene 12 (Messwerteanzeige)")]
        public virtual bool ZUGR_12
        {
            // Index 12 sits between 9 and 13 in the declaration order; its serialize key is
            // ZUGR_12.
            get { return _zUGR_12; }
            set { _zUGR_12 = value; }
        }
        private bool _zUGR_12;

        /// <summary>
        /// Zugriffsebene 13 (Max/Min Auswertung)
        /// 26 TRUE  Benutzen Linie 1-5
        /// 27 FALSE Benutzen Linie 1-6
        /// </summary>
        [ABCRPropertyAttributeCommunication("ZUGR{0} 13")]
        [ABCRPropertyAttributeSerialize("SECURITY", "ZUGR_13", "False")]
        [Category("SECURITY")]
        [Description("Zugriffsebene 13 (Max/Min Auswertung)")]
        public virtual bool ZUGR_13
        {
            get { return _zUGR_13; }
            set { _zUGR_13 = value; }
        }
        private bool _zUGR_13;

        /// <summary>
        /// Zugriffsebene 14(Komparator Auswertung)
        /// 28 TRUE  Benutzen Linie 1-5
        /// 29 FALSE Benutzen Linie 1-6
        /// </summary>
        [ABCRPropertyAttributeCommunication("ZUGR{0} 14")]
        [ABCRPropertyAttributeSerialize("SECURITY", "ZUGR_14", "False")]
        [Category("SECURITY")]
        [Description("Zugriffsebene 14(Komparator Auswertung)")]
        public virtual bool ZUGR_14
        {
            get { return _zUGR_14; }
            set { _zUGR_14 = value; }
        }
        private bool _zUGR_14;

        /// <summary>
        /// Zugriffsebene 15 (Datalogger Auswertung)
        /// 30 TRUE  Benutzen Linie 1-4
        /// 31 FALSE Benutzen Linie 1-5
        /// </summary>
        [ABCRPropertyAttributeCommunication("ZUGR{0} 15")]
        [ABCRPropertyAttributeSerialize("SECURITY", "ZUGR_15", "False")]
        [Category("SECURITY")]
        [Description("Zugriffsebene 15 (Datalogger Auswertung)")]
        public virtual bool ZUGR_15
        {
            get { return _zUGR_15; }
            set { _zUGR_15 = value; }
        }
        private bool _zUGR_15;

        /// <summary>
        /// Zugriffsebene 16(Abkühlkurve)
        /// 32 TRUE  Benutzen Linie 1-5
        /// 33 FALSE Benutzen Linie 1-6
        /// </summary>
        [ABCRPropertyAttributeCommunication("ZUGR{0} 16")]
        [ABCRPropertyAttributeSerialize("SECURITY", "ZUGR_16", "False")]
        [Category("SECURITY")]
        [Description("Zugriffsebene 16(Abkühlkurve)")]
        public virtual bool ZUGR_16
        {
            get { return _zUGR_16; }
            set { _zUGR_16 = value; }
        }
        private bool _zUGR_16;

        /// <summary>
        /// Zugriffsebene 17(Abgleich)
        /// 34 TRUE  Benutzen Linie 1-4
        /// 35 FALSE Benutzen Linie 1-5
        /// </summary>
        [ABCRPropertyAttributeCommunication("ZUGR{0} 17")]
        [ABCRPropertyAttributeSerialize("SECURITY", "ZUGR_17", "False")]
        [Category("SECURITY")]
        [Description("Zugriffsebene 17(Abgleich)")]
        public virtual bool ZUGR_17
        {
            get { return _zUGR_17; }
            set { _zUGR_17 = value; }
        }
        private bool _zUGR_17;

        /// <summary>
        /// Zugriffsebene 10 (Pt100)
        /// 44 TRUE  Pt100 nur für Anzeige benutzen      
        /// 45 FALSE Pt100 soll für die Temperaturkompensation benutzt werden (Pt100 muss am DMS-Eingang angeschlossen sein)
        /// </summary>
        [ABCRPropertyAttributeCommunication("ZUGR{0} 10")]
        [ABCRPropertyAttributeSerialize("SECURITY", "ZUGR_10", "False")]
        [Category("SECURITY")]
        [Description("Zugriffsebene 10 (Pt100)")]
        public virtual bool ZUGR_10
        {
            // Index 10, declared after index 17; key ZUGR_10.
            get { return _zUGR_10; }
            set { _zUGR_10 = value; }
        }
        private bool _zUGR_10;

        /// <summary>
        /// Zugriffsebene 11 (U Eingang)
        /// 46 TRUE  U Eingang nur für Anzeige benutzen      	    
        /// 47 FALSE U Eingang soll für die Temperaturkompensation mit 0..10Vdc benutzt werden
        /// </summary>
        [ABCRPropertyAttributeCommunication("ZUGR{0} 11")]
        [ABCRPropertyAttributeSerialize("SECURITY", "ZUGR_11", "False")]
        [Category("SECURITY")]
        [Description("Zugriffsebene 11 (U Eingang)")]
        public virtual bool ZUGR_11
        {
            get { return _zUGR_11; }
            set { _zUGR_11 = value; }
        }
        private bool _zUGR_11;

        #endregion IBC Security Member

        #region IBC SPS Member

        /// <summary>
        /// Belegung SPS-Eingang 4 (Pin 7)
        /// 3 = Program Bit 3
        /// </summary>
        [ABCRPropertyAttributeCommunication("SPIC{0} 3")]
        [ABCRPropertyAttributeSerialize("SPS", "SPIC_03", "2")]
        [Category("SPS")]
        [Description("Belegung SPS-Eingang 4 (Pin 7)")]
        public virtual int SPIC_03
        {
            // SPIC inputs use the same index-suffix pattern and are declared from index 3 down to
            // 0, then 4. Each default is given as text in its own serialize attribute.
            get { return _sPIC_03; }
            set { _sPIC_03 = value; }
        }
        private int _sPIC_03;

        /// <summary>
        /// Belegung SPS-Eingang 3 (Pin 6)
        /// 2 = Program Bit 2
        /// </summary>
        [ABCRPropertyAttributeCommunication("SPIC{0} 2")]
        [ABCRPropertyAttributeSerialize("SPS", "SPIC_02", "3")]
        [Category("SPS")]
        [Description("Belegung SPS-Eingang 3 (Pin 6)")]
        public virtual int SPIC_02
        {
            get { return _sPIC_02; }
            set { _sPIC_02 = value; }
        }
        private int _sPIC_02;

        /// <summary>
        /// Belegung SPS-Eingang 2 (Pin 5)
        /// 1 = Program Bit 1
        /// </summary>
        [ABCRPropertyAttributeCommunication("SPIC{0} 1")]
        [ABCRPropertyAttributeSerialize("SPS", "SPIC_01", "1")]
        [Category("SPS")]
        [Description("Belegung SPS-Eingang 2 (Pin 5)")]
        public virtual int SPIC_01
        {
            get { return _sPIC_01; }
            set { _sPIC_01 = value; }
        }
        private int _sPIC_01;

        /// <summary>
        /// Belegung SPS-Eingang 1 (Pin 4)
        /// 0 = Program Bit 0
        /// </summary>
        [ABCRPropertyAttributeCommunication("SPIC{0} 0")]
        [ABCRPropertyAttributeSerialize("SPS", "SPIC_00", "0")]
        [Category("SPS")]
        [Description("Belegung SPS-Eingang 1 (Pin 4)")]
        public virtual int SPIC_00
        {
            get { return _sPIC_00; }
            set { _sPIC_00 = value; }
        }
        private int _sPIC_00;

        /// <summary>
        /// Belegung SPS-Eingang 5 (Pin 8)
        /// Reset Max/Min, Komparator, Logger
        /// Client-Software nutzt diese Konfiguration der SPS-Eingänge nicht, sondern setzt nur die Werte der jeweiligen Speicher auf den nächsten vorhandenen Messwert.
        /// </summary>
        [ABCRPropertyAttributeCommunication("SPIC{0} 4")]
        [ABCRPropertyAttributeSerialize("SPS", "SPIC_04", "4")]
        [Category("SPS")]
        [Description("Belegung SPS-Eingang 5 (Pin 8)")]
        public virtual int SPIC_04
        {
            // Index 4, declared last among the SPIC inputs; key SPIC_04.
            get { return _sPIC_04; }
            set { _sPIC_04 = value; }
        }
        private int _sPIC_04;

        /// <summary>
        /// Belegung SPS-Ausgang 1 (Pin 14)
        /// </summary>
        [ABCRPropertyAttributeCommunication("SPSA{0} 0")]
        [ABCRPropertyAttributeSerialize("SPS", "SPSA_00", "0")]
        [Category("SPS")]
        [Description("Belegung SPS-Ausgang 1 (Pin 14)")]
        public virtual int SPSA_00
        {
            // SPSA outputs 0 to 11 follow the same pattern, each with its own text default in the
            // serialize attribute.
            get { return _sPSA_00; }
            set { _sPSA_00 = value; }
        }
        private int _sPSA_00;

        /// <summary>
        /// Belegung SPS-Ausgang 2 (Pin 15)
        /// </summary>
        [ABCRPropertyAttributeCommunication("SPSA{0} 1")]
        [ABCRPropertyAttributeSerialize("SPS", "SPSA_01", "1")]
        [Category("SPS")]
        [Description("Belegung SPS-Ausgang 2 (Pin 15)")]
        public virtual int SPSA_01
        {
            get { return _sPSA_01; }
            set { _sPSA_01 = value; }
        }
        private int _sPSA_01;

        /// <summary>
        /// Belegung SPS-Ausgang 3 (Pin 16)
        /// </summary>
        [ABCRPropertyAttributeCommunication("SPSA{0} 2")]
        [ABCRPropertyAttributeSerialize("SPS", "SPSA_02", "2")]
        [Category("SPS")]
        [Description("Belegung SPS-Ausgang 3 (Pin 16)")]
        public virtual int SPSA_02
        {
            get { return _sPSA_02; }
            set { _sPSA_02 = value; }
        }
        private int _sPSA_02;

        /// <summary>
        /// Belegung SPS-Ausgang 4 (Pin 17)
        /// </summary>
        [ABCRPropertyAttributeCommunication("SPSA{0} 3")]
        [ABCRPropertyAttributeSerialize("SPS", "SPSA_03", "3")]
        [Category("SPS")]
        [Description("Belegung SPS-Ausgang 4 (Pin 17)")]
        public virtual int SPSA_03
        {
            get { return _sPSA_03; }
            set { _sPSA_03 = value; }
        }
        private int _sPSA_03;

        /// <summary>
        /// Belegung SPS-Ausgang 5 (Pin 18)
        /// </summary>
        [ABCRPropertyAttributeCommunication("SPSA{0} 4")]
        [ABCRPropertyAttributeSerialize("SPS", "SPSA_04", "4")]
        [Category("SPS")]
        [Description("Belegung SPS-Ausgang 5 (Pin 18)")]
        public virtual int SPSA_04
        {
            get { return _sPSA_04; }
            set { _sPSA_04 = value; }
        }
        private int _sPSA_04;

        /// <summary>
        /// Belegung SPS-Ausgang 6 (Pin 19)
        /// </summary>
        [ABCRPropertyAttributeCommunication("SPSA{0} 5")]
        [ABCRPropertyAttributeSerialize("SPS", "SPSA_05", "5")]
        [Category("SPS")]
        [Description("Belegung SPS-Ausgang 6 (Pin 19)")]
        public virtual int SPSA_05
        {
            get { return _sPSA_05; }
            set { _sPSA_05 = value; }
        }
        private int _sPSA_05;

        /// <summary>
        /// Belegung SPS-Ausgang 7 (Pin 20)
        /// </summary>
        [ABCRPropertyAttributeCommunication("SPSA{0} 6")]
        [ABCRPropertyAttributeSerialize("SPS", "SPSA_06", "6")]
        [Category("SPS")]
        [Description("Belegung SPS-Ausgang 7 (Pin 20)")]
        public virtual int SPSA_06
        {
            get { return _sPSA_06; }
            set { _sPSA_06 = value; }
        }
        private int _sPSA_06;

        /// <summary>
        /// Belegung SPS-Ausgang 8 (Pin 21)
        /// </summary>
        [ABCRPropertyAttributeCommunication("SPSA{0} 7")]
        [ABCRPropertyAttributeSerialize("SPS", "SPSA_07", "7")]
        [Category("SPS")]
        [Description("Belegung SPS-Ausgang 8 (Pin 21)")]
        public virtual int SPSA_07
        {
            get { return _sPSA_07; }
            set { _sPSA_07 = value; }
        }
        private int _sPSA_07;

        /// <summary>
        /// Belegung SPS-Ausgang 9 (Pin 22)
        /// </summary>
        [ABCRPropertyAttributeCommunication("SPSA{0} 8")]
        [ABCRPropertyAttributeSerialize("SPS", "SPSA_08", "8")]
        [Category("SPS")]
        [Description("Belegung SPS-Ausgang 9 (Pin 22)")]
        public virtual int SPSA_08
        {
            get { return _sPSA_08; }
            set { _sPSA_08 = value; }
        }
        private int _sPSA_08;

        /// <summary>
        /// Belegung SPS-Ausgang 10 (Pin 23)
        /// </summary>
        [ABCRPropertyAttributeCommunication("SPSA{0} 9")]
        [ABCRPropertyAttributeSerialize("SPS", "SPSA_09", "9")]
        [Category("SPS")]
        [Description("Belegung SPS-Ausgang 10 (Pin 23)")]
        public virtual int SPSA_09
        {
            get { return _sPSA_09; }
            set { _sPSA_09 = value; }
        }
        private int _sPSA_09;

        /// <summary>
        /// Belegung SPS-Ausgang 11 (Pin 24)
        /// </summary>
        [ABCRPropertyAttributeCommunication("SPSA{0} 10")]
        [ABCRPropertyAttributeSerialize("SPS", "SPSA_10", "11")]
        [Category("SPS")]
        [Description("Belegung SPS-Ausgang 11 (Pin 24)")]
        public virtual int SPSA_10
        {
            get { return _sPSA_10; }
            set { _sPSA_10 = value; }
        }
        private int _sPSA_10;

        /// <summary>
        /// Belegung SPS-Ausgang 12 (Pin 25)
        /// </summary>
        [ABCRPropertyAttributeCommunication("SPSA{0} 11")]
        [ABCRPropertyAttributeSerialize("SPS", "SPSA_11", "13")]
        [Category("SPS")]
        [Description("Belegung SPS-Ausgang 12 (Pin 25)")]
        public virtual int SPSA_11
        {
            get { return _sPSA_11; }
            set { _sPSA_11 = value; }
        }
        private int _sPSA_11;

        #endregion IBC SPS Member
    }
}
