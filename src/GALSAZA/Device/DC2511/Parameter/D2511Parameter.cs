/*
 * Models one parameter set of a 2511 device as a flat set of properties that the reflection,
 * communication and persistence layers find through their attributes. Several composite properties
 * (BART, TEMP, LIMT1 to LIMT5, LENA_1 to LENA_5, ANIO, SIST) pack individual fields into one
 * object or array when read and unpack them when assigned. Read-only boolean views derive channel
 * and feature states from bit masks and mode values. ValidateSettings reads these properties back
 * by composed names through the base class's GetValue and records each failed check in
 * ValidatingProblems. The program slots are exposed to the framework through the explicit
 * IBCPDeviceParameterWithPrograms members.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

using System.Globalization;

using MeldaTra.Reflection;

using MeldaTra.Factory;
using MeldaTra.Factory.Contracts;
using MeldaTra.Parameters.Enums;
using MeldaTra.Parameters.Contracts;
using MeldaTra.Persistence.Contracts;
using MeldaTra.Utilities.Validating;
using MeldaTra.Reflection.Attribute.Propertys;
using MeldaTra.Reflection.Contracts;
using MeldaTra.RulesEngine.Contracts;
using MeldaTra.Reporting;
using GALSAZA.Device.DC2511.Device;
using GALSAZA.Device.DC2511.Parameter.Program;
using GALSAZA.Device.DC2511.Parameter.DataTyps;


namespace GALSAZA.Device.DC2511.Parameter
{
    /// <summary>
    /// Most properties are virtual auto-properties with no logic; their behaviour is carried by the
    /// communication and serialize attributes. Each composite property keeps no state of its own
    /// and works only through its individual fields.
    /// </summary>
    public class D2511Parameter : CBCPDeviceParameterBase, IBCPDeviceParameterWithPrograms, IBCRReflectionSupported
    {
        #region Fields (9)

        /// <summary>
        /// Each RdcChannelNActive combines the global Rdc gate BART_P2 &lt; 3 with that channel's
        /// LENA_N_Rdc flag. For example, BART_P2 = 3 makes all five false whatever the flags are,
        /// and BART_P2 = 1 with LENA_2_Rdc set makes RdcChannel2Active true. ValidateSettings reads
        /// these by the composed name "RdcChannel{n}Active", so the names must keep that pattern.
        /// </summary>
        public bool RdcChannel1Active { get { return BART_P2 < 3 && LENA_1_Rdc; } }
        public bool RdcChannel2Active { get { return BART_P2 < 3 && LENA_2_Rdc; } }
        public bool RdcChannel3Active { get { return BART_P2 < 3 && LENA_3_Rdc; } }
        public bool RdcChannel4Active { get { return BART_P2 < 3 && LENA_4_Rdc; } }
        public bool RdcChannel5Active { get { return BART_P2 < 3 && LENA_5_Rdc; } }

        /// <summary>
        /// The same BART_P2 &lt; 3 gate that the five RdcChannelNActive properties use, but without
        /// the per-channel LENA flag.
        /// </summary>
        public bool RdcEnabled { get { return BART_P2 < 3; } }

        SortedList<Int32, String> _ProgramNames;
        [ABCRPropertyAttributeNoUserEditable]
        public SortedList<Int32, String> ProgramNames
        {
            get { return _ProgramNames; }
            set { _ProgramNames = value; }
        }

        /// <summary>
        /// Slots start as null references when the array is created by MaxPrograms or
        /// CreateNewParameterObject. The explicit IBCPDeviceParameterWithPrograms.Programs returns
        /// this same array instance.
        /// </summary>
        public D2511ParameterProgram[] Programs;

        public CBD2511Device Device;

        /// <summary>
        /// The getter takes the length of Programs, so Programs must be assigned before it is read.
        /// The setter always allocates a fresh array of null slots, even when the length is
        /// unchanged. For example, setting 8 while 8 programs are loaded leaves 8 empty slots and
        /// drops the loaded programs.
        /// </summary>
        public int MaxPrograms
        {
            get { return Programs.Length; }
            set { Programs = new D2511ParameterProgram[value]; }
        }
        #endregion Fields

        #region Constructors

        /// <summary>
        /// Sets identity and info defaults for a fresh object. The device type and ident strings
        /// are fixed, both sources start as NotSet, and the CRC state starts as Valid.
        /// </summary>
        public D2511Parameter()
        {
            DeviceTyp = "2511";
            Info_Ident = "para2511";
            // Stamps the object with the local time at which it was constructed.
            Info_Date = DateTime.Now;
            Info_Source = EBCPParameterSource.NotSet;
            Info_Source_Current = EBCPParameterSource.NotSet;
            Info_CRC = EBCPCRCState.Valid;
        }

        #endregion Constructors
        /// <summary>
        /// Bool view over the int flag. Only the value 1 reads as true, so a stored 2 reads as
        /// false. Writing stores exactly 1 or 0, which also replaces any other value.
        /// </summary>
        public bool TEMP_MeasurementEnabledBool
        {
            get { return TEMP_MeasurementEnabled == 1; }
            set { TEMP_MeasurementEnabled = value ? 1 : 0; }
        }

        /// <summary>
        /// Same 1/0 mapping as TEMP_MeasurementEnabledBool, applied to the PROT field.
        /// </summary>
        public bool PROT_Bool
        {
            get { return PROT == 1; }
            set { PROT = value ? 1 : 0; }        
        }

        /// <summary>
        /// Read-only, so DISP is changed only through DISP itself. DISP = 1 is also the value that
        /// the read and write rules on HELL, SPRA, UPAS and PROT test for.
        /// </summary>
        public bool DISP_Bool
        {
            get { return DISP == 1; }        
        }

        /// <summary>
        /// Derived from UMES, not from BART_P1. Only UMES == 1 gives true.
        /// </summary>
        public bool BartP1Enabled
        {
            get { return UMES == 1; }
        }

        /// <summary>
        /// Each MeasChannelNAllowed tests one bit of FREI (channel 1 uses 1, channel 2 uses 2, then
        /// 4, 8 and 16) and also requires BART_P1 == 0. For example, FREI = 3 with BART_P1 = 0
        /// allows channels 1 and 2. With BART_P1 = 1, no channel is allowed whatever FREI holds.
        /// </summary>
        public bool MeasChannel1Allowed
        {
            get { return ((FREI & 1) == 1) && (BART_P1 == 0); }
        }

        public bool MeasChannel2Allowed
        {
            get { return ((FREI & 2) == 2) && (BART_P1 == 0); }
        }

        public bool MeasChannel3Allowed
        {
            get { return ((FREI & 4) == 4) && (BART_P1 == 0); }
        }

        public bool MeasChannel4Allowed
        {
            get { return ((FREI & 8) == 8) && (BART_P1 == 0); }
        }

        public bool MeasChannel5Allowed
        {
            get { return ((FREI & 16) == 16) && (BART_P1 == 0); }
        }

        #region Com RuleChecks

        private bool DummyNo() { return false; }

        private bool ComRuleCheckIsMultiChannel()
        {
            return Device != null && Device.IsMultiChannelOption;
        }
        private bool ComRuleCheckIsProfibus()
        {
            return Device == null ? true : !Device.IdentificationFieldbus.Contains("0");
        }
        #endregion

        /// <summary>
        /// Backing store for the problem list that ValidateSettings fills. It stays null until
        /// ValidateSettings or a caller assigns it.
        /// </summary>
        BCUValidateProblemList _ValidatingProblems;
        [ABCRPropertyAttributeNoCloning]
        [ABCRPropertyAttributeNoUserEditable]
        public BCUValidateProblemList ValidatingProblems
        {
            get { return _ValidatingProblems; }
            set { _ValidatingProblems = value; }
        }

        /// <summary>
        /// Runs every check and returns true only when ValidatingProblems ends up empty. Each check
        /// adds an entry keyed by the failing property name or removes that key when the check
        /// passes, so repeated calls keep the list current. Entries under keys that this method
        /// never touches are left in place, and they also make the result false. Values are read by
        /// name through the base class's GetValue, so the format strings here must match the
        /// property names in this class.
        /// </summary>
        public bool ValidateSettings(Int32 iFwVersion)
        {
            // The list is created only if missing, so existing entries carry over into this run
            // and are then added or removed key by key.
            if (ValidatingProblems == null)
                ValidatingProblems = new BCUValidateProblemList();

            // Channels 1 to 5. For each channel, the Rdc, Rac and Ucell limit pairs are checked
            // independently.
            for (Int32 iKana = 1; iKana <= 5; iKana++)
            {
                // For iKana = 1 this composes "KANL_01", which reads bit 0 of KANL.
                // "RdcChannel1Active" already includes the BART_P2 gate.
                Boolean kana_active = GetValue<Boolean>(string.Format("KANL_0{0}", iKana));
                Boolean rdc_available = GetValue<Boolean>(string.Format("RdcChannel{0}Active", iKana));
                Boolean rdc_enable = GetValue<Boolean>(string.Format("LENA_{0}_Rdc", iKana));

                Single lowerRdc = GetValue<Single>(String.Format("LIMT{0}_LowerLimitRdc", iKana));
                Single upperRdc = GetValue<Single>(String.Format("LIMT{0}_UpperLimitRdc", iKana));

                // The check uses a strict greater-than, so equal limits pass. For example, with
                // channel 1 active, BART_P2 = 1, LENA_1_Rdc set, lower 5.0 and upper 2.0, the
                // problem is added under "LIMT1_LowerLimitRdc". The same limits with BART_P2 = 3
                // are not reported, because RdcChannel1Active is then false.
                if (kana_active && rdc_available && rdc_enable && (lowerRdc > upperRdc))
                {
                    // The key is the property name of the lower limit, so a UI can map the problem
                    // back to that field. The message is the localized path of channel, limit
                    // settings and invalid setting, followed by both values.
                    ValidatingProblems.Add(String.Format("LIMT{0}_LowerLimitRdc", iKana), "", String.Format("{0} -> {1} -> {2}: {3}!",
                      String.Format(Properties.Resources.MeasChannelX, iKana),
                      Properties.Resources.LimitSettings,
                      Properties.Resources.InvalidSetting,
                      String.Format(Properties.Resources.ValueXMustBeLessThanY, Properties.Resources.LowerLimitForRdc, lowerRdc, Properties.Resources.UpperLimitForRdc, upperRdc)));
                }
                else
                {
                    // Clears any earlier problem for this key when the channel, the Rdc gate or
                    // the limit pair no longer fails. Remove is called even when the key is not
                    // present.
                    ValidatingProblems.Remove(String.Format("LIMT{0}_LowerLimitRdc", iKana));
                }

                Boolean rac_enable = GetValue<Boolean>(string.Format("LENA_{0}_Rac", iKana));

                Single lowerRac = GetValue<Single>(String.Format("LIMT{0}_LowerLimitRac", iKana));
                Single upperRac = GetValue<Single>(String.Format("LIMT{0}_UpperLimitRac", iKana));

                // Unlike the Rdc check, the Rac check does not depend on BART_P2. Only the channel
                // bit and LENA_n_Rac matter.
                if (kana_active && rac_enable && (lowerRac > upperRac))
                {
                    ValidatingProblems.Add(String.Format("LIMT{0}_LowerLimitRac", iKana), "", String.Format("{0} -> {1} -> {2}: {3}!",
                      String.Format(Properties.Resources.MeasChannelX, iKana),
                      Properties.Resources.LimitSettings,
                      Properties.Resources.InvalidSetting,
                      String.Format(Properties.Resources.ValueXMustBeLessThanY, Properties.Resources.LowerLimitForRac, lowerRac, Properties.Resources.UpperLimitForRac, upperRac)));
                }
                else
                {
                    ValidatingProblems.Remove(String.Format("LIMT{0}_LowerLimitRac", iKana));
                }

                Boolean ucell_enable = GetValue<Boolean>(string.Format("LENA_{0}_Ucell", iKana));

                Single lowerUcell = GetValue<Single>(String.Format("LIMT{0}_LowerLimitUcell", iKana));
                Single upperUcell = GetValue<Single>(String.Format("LIMT{0}_UpperLimitUcell", iKana));

                // The Ucell check follows the same rule as Rac: channel bit, LENA_n_Ucell and a
                // strict lower > upper comparison.
                if (kana_active && ucell_enable && (lowerUcell > upperUcell))
                {
                    ValidatingProblems.Add(String.Format("LIMT{0}_LowerLimitUcell", iKana), "", String.Format("{0} -> {1} -> {2}: {3}!",
                      String.Format(Properties.Resources.MeasChannelX, iKana),
                      Properties.Resources.LimitSettings,
                      Properties.Resources.InvalidSetting,
                      String.Format(Properties.Resources.ValueXMustBeLessThanY, Properties.Resources.LowerLimitForUcell, lowerUcell, Properties.Resources.UpperLimitForUcell, upperUcell)));
                }
                else
                {
                    ValidatingProblems.Remove(String.Format("LIMT{0}_LowerLimitUcell", iKana));
                }
            }

            // The job-sheet texts are required to be non-empty. Reading Length assumes each string
            // is non-null, so these properties must be assigned before validation runs.
            if (AUWE.Length == 0)
            {
                ValidatingProblems.Add("AUWE", "", Properties.Resources.ValidateParameterOperator);
            }
            else
            {
                ValidatingProblems.Remove("AUWE");
            }

            if (AUNR.Length == 0)
            {
                ValidatingProblems.Add("AUNR", "", Properties.Resources.ValidateParameterOrderNumber);
            }
            else
            {
                ValidatingProblems.Remove("AUNR");
            }

            if (AUCH.Length == 0)
            {
                ValidatingProblems.Add("AUCH", "", Properties.Resources.ValidateParameterBatch);
            }
            else
            {
                ValidatingProblems.Remove("AUCH");
            }

            if (AUBA.Length == 0)
            {
                ValidatingProblems.Add("AUBA", "", Properties.Resources.ValidateParameterComponent);
            }
            else
            {
                ValidatingProblems.Remove("AUBA");
            }

            // Both part serial numbers are checked for all five channels, whether or not the
            // channel is active in KANL. Each is reported under its own key, such as "AUS1_3".
            for (Int32 iKana = 1; iKana <= 5; iKana++)
            {
                if (GetValue<String>(String.Format("AUS1_{0}", iKana)).Length == 0)
                {
                    ValidatingProblems.Add(String.Format("AUS1_{0}",iKana), "", Properties.Resources.ValidateParameterSn1);
                }
                else
                {
                    ValidatingProblems.Remove(String.Format("AUS1_{0}", iKana));
                }

                if (GetValue<String>(String.Format("AUS2_{0}", iKana)).Length == 0)
                {
                    ValidatingProblems.Add(String.Format("AUS2_{0}", iKana), "", Properties.Resources.ValidateParameterSn2);
                }
                else
                {
                    ValidatingProblems.Remove(String.Format("AUS2_{0}", iKana));
                }
            }

            // The result reflects the whole list, including entries that earlier runs or other
            // code added under keys not handled above.
            if (ValidatingProblems.Count == 0)
                return true;
            else
                return false;
        }

        private Boolean ValidateCheckKanaNok(Int32 iKanaX, Int32 iKanaY1, Int32 min, Int32 max)
        {
            Boolean validateKanaNOK1 = iKanaX >= min && iKanaX <= max;
            Boolean validateKanaNOK2 = iKanaY1 >= min && iKanaY1 <= max;

            if (validateKanaNOK1 && validateKanaNOK2)
            {
                return true;

            }

            return false;
        }


        private Boolean CheckComRuleWrite(String key, Int32 iFwVersion)
        {
            var info = GlobalFactory.CurrentAppContext.GetService<IBCRReflectionProvider>();
            IBCRRulesEngine ruleEngine = info.AppContext.GetService<IBCRRulesEngine>();
            var infoP = info.GetCommunicationPropertysForWrite(this, iFwVersion).Where(p => p.AttributSerialize.Key == key).ToList();

            if (infoP == null || infoP.Count == 0)
                return true;
            
            return ruleEngine.Evaluate(infoP[0].AttributCom.RuleWrite, this);
        }

        #region Convert

        /// <summary>
        /// Accepts "0" or "false" for false, and "1" or "true" for true, without regard to case
        /// after ToLower. For example, "TRUE" returns true with valid left true. "yes" sets valid
        /// to false and then throws NotSupportedException, so a caller that catches the exception
        /// still sees valid == false through the ref parameter. val must be non-null.
        /// </summary>
        public static Boolean ConvertBool(String val, ref Boolean valid)
        {
            valid = true;

            // ToLower runs with the current culture before the comparison against the fixed
            // literals.
            switch (val.ToLower())
            {
                case "0":
                case "false":
                    return false;
                case "1":
                case "true":
                    return true;
                default:
                    // valid is set before the throw so that the ref argument records the failure
                    // even though no value is returned.
                    valid = false;
                    throw new NotSupportedException(String.Format("Not supported datatype [ConvertBool] => '{0}'", val));
            }
        }

        #endregion Convert

        #region Serial

        /// <summary>
        /// Returns the second entry of INFO, or an empty string when INFO is null. A non-null INFO
        /// with fewer than two entries throws IndexOutOfRangeException.
        /// </summary>
        public String Info_Serial
        {
            get
            {
                if (INFO == null)
                    return "";
                else
                    return INFO[1];
            }
        }        

        #endregion Serial

        #region "Creating Parameter Object"

        /// <summary>
        /// Builds a ready-to-use parameter object. The constructor sets the defaults, the base
        /// Initialize receives the application context, and then a program array of the requested
        /// length is allocated with every slot null.
        /// </summary>
        public static D2511Parameter CreateNewParameterObject(MeldaTra.Factory.Contracts.IBCFAppContext appContext, Int32 programCount)
        {
            D2511Parameter proto = new D2511Parameter();
            proto.Initialize(appContext);
            // Assigns the array directly rather than through MaxPrograms, with the same effect.
            // For example, programCount = 4 gives four null slots.
            proto.Programs = new D2511ParameterProgram[programCount];
            return proto;
        }

        #endregion "Creating Parameter Object"

        #region IBCPDeviceParameterWithPrograms Members

        /// <summary>
        /// Returns a new, empty program object. It is not placed into Programs, so the caller has
        /// to store it in a slot itself.
        /// </summary>
        IBCPDeviceParameterPrograms IBCPDeviceParameterWithPrograms.ProgramFactory()
        {
            return new D2511ParameterProgram();
        }

        /// <summary>
        /// Returns the typed array itself through array covariance, not a copy. Writing an element
        /// of another IBCPDeviceParameterPrograms implementation through this view throws
        /// ArrayTypeMismatchException at runtime.
        /// </summary>
        IBCPDeviceParameterPrograms[] IBCPDeviceParameterWithPrograms.Programs
        {
            get 
            {
                return Programs;
            }
        }

        #endregion

        #region Channel

        /// <summary>
        /// Bit mask of channels activated for measurement. Bit 0 is channel 1 through bit 4 for
        /// channel 5, and it is edited through KANL_01 to KANL_05.
        /// </summary>
        [ABCRPropertyAttributeCommunication("KANL{0}", Order = 3)]
        [ABCRPropertyAttributeSerialize("CHANEL", "KANL", "1", SaveAnyway = true)]
        [Category("CHANEL")]
        [Description("2.3.1	KANL Activate Channels for Measurement")]
        virtual public int KANL { get; set; }

        /// <summary>
        /// Each KANL_0N setter sets or clears only its own bit and leaves the others unchanged. For
        /// example, KANL = 5 (channels 1 and 3), then KANL_02 = true gives 7, then KANL_01 = false
        /// gives 6.
        /// </summary>
        [Category("CHANEL")]
        [Description("Bit 0: Activation state channel 1")]
        virtual public bool KANL_01 { get { return ((KANL & 1) == 1); } set { KANL = value ? KANL | 1 : KANL & ~1; } }
       
        /// <summary>
        /// Channel 5 uses mask 16. The bit properties are declared out of numeric order, but each
        /// one uses the mask that matches its own number.
        /// </summary>
        [Category("CHANEL")]
        [Description("Bit 4: Activation state channel 5")]
        virtual public bool KANL_05 { get { return ((KANL & 16) == 16); } set { KANL = value ? KANL | 16 : KANL & ~16; } }
       
        [Category("CHANEL")]
        [Description("Bit 3: Activation state channel 4")]
        virtual public bool KANL_04 { get { return ((KANL & 8) == 8); } set { KANL = value ? KANL | 8 : KANL & ~8; } }
       
        [Category("CHANEL")]
        [Description("Bit 2: Activation state channel 3")]
        virtual public bool KANL_03 { get { return ((KANL & 4) == 4); } set { KANL = value ? KANL | 4 : KANL & ~4; } }
       
        [Category("CHANEL")]
        [Description("Bit 1: Activation state channel 2")]
        virtual public bool KANL_02 { get { return ((KANL & 2) == 2); } set { KANL = value ? KANL | 2 : KANL & ~2; } }       
    	
        
        /// <summary>
        /// Packs the five per-channel counters into a new array on every read, so changing an
        /// element of the returned array does not write back. Assignment requires at least five
        /// elements: extra elements are ignored and fewer throw IndexOutOfRangeException.
        /// </summary>
        [ABCRPropertyAttributeCommunication("ANIO{0}", Order = 63, IsReadOnly = true)]
        [ABCRPropertyAttributeSerialize("CHANEL", "ANIO", "0|0|0|0|0", SaveAnyway = true)]
        [Category("CHANEL")]
        [Description("ANIO Shift Counter NOK Measurements Channel 1 - 5")]
        virtual public int[] ANIO { get { return new[] { ANIO_1, ANIO_2, ANIO_3, ANIO_4, ANIO_5 }; } set { ANIO_1 = value[0]; ANIO_2 = value[1]; ANIO_3 = value[2]; ANIO_4 = value[3]; ANIO_5 = value[4]; } }

        /// <summary>
        /// One per-channel counter. These are filled through the ANIO array setter when the packed
        /// value is assigned.
        /// </summary>
        [Category("CHANEL")]
        [Description("2.6.1 ANIO Counter NOK Measurements Channel 1")]
        virtual public int ANIO_1 { get; set; }        

        [Category("CHANEL")]
        [Description("2.6.1 ANIO Counter NOK Measurements Channel 2")]
        virtual public int ANIO_2 { get; set; }

        [Category("CHANEL")]
        [Description("2.6.1 ANIO Counter NOK Measurements Channel 3")]
        virtual public int ANIO_3 { get; set; }

        [Category("CHANEL")]
        [Description("2.6.1 ANIO Counter NOK Measurements Channel 4")]
        virtual public int ANIO_4 { get; set; }

        [Category("CHANEL")]
        [Description("2.6.1 ANIO Counter NOK Measurements Channel 5")]
        virtual public int ANIO_5 { get; set; }
    	
        /// <summary>
        /// Same packing as ANIO: a fresh five-element array on read, and at least five elements
        /// required on assignment.
        /// </summary>
        [ABCRPropertyAttributeCommunication("SIST{0}", Order = 62, IsReadOnly = true)]
        [ABCRPropertyAttributeSerialize("CHANEL", "SIST", "0|0|0|0|0|0", SaveAnyway = true)]
        [Category("CHANEL")]
        [Description("SIST Shift Counter All Measurements Channel 5")]
        virtual public int[] SIST { get { return new[] { SIST_1, SIST_2, SIST_3, SIST_4, SIST_5 }; } set { SIST_1 = value[0]; SIST_2 = value[1]; SIST_3 = value[2]; SIST_4 = value[3]; SIST_5 = value[4]; } }

        /// <summary>
        /// One per-channel counter, filled through the SIST array setter.
        /// </summary>
        [Category("CHANEL")]
        [Description("2.6.10	SIST Counter All Measurement Channel 1")]
        virtual public int SIST_1 { get; set; }        

        [Category("CHANEL")]
        [Description("2.6.10	SIST Counter All Measurements Channel 2")]
        virtual public int SIST_2 { get; set; }

        [Category("CHANEL")]
        [Description("2.6.10	SIST Counter All Measurements Channel 3")]
        virtual public int SIST_3 { get; set; }

        [Category("CHANEL")]
        [Description("2.6.10	SIST Counter All Measurements Channel 4")]
        virtual public int SIST_4 { get; set; }

        [Category("CHANEL")]
        [Description("2.6.10	SIST Counter All Measurements Channel 5")]
        virtual public int SIST_5 { get; set; }

        /// <summary>
        /// Per-channel release mask. Bit n−1 gates channel n in MeasChannelNAllowed, together with
        /// BART_P1 == 0.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FREI{0}", IsReadOnly=true)]
        [ABCRPropertyAttributeSerialize("CHANEL", "FREI", "1", SaveAnyway = true)]
        [Category("CHANEL")]
        [Description("3.1.6	FREI BRS-Messkanäle grundsätzlich freigeben/sperren")]
        virtual public int FREI { get; set; }

        /// <summary>
        /// Read by BartP1Enabled, where only the value 1 counts as enabled.
        /// </summary>
        [ABCRPropertyAttributeCommunication("UMES{0}", IsReadOnly = true, Order = 2)]
        [ABCRPropertyAttributeSerialize("CHANEL", "UMES", "0", SaveAnyway = true)]
        [Category("CHANEL")]
        [Description("3.1.7	UMES BRS-Messkanäle Hochvoltmessung freigeben/sperren")]
        virtual public int UMES { get; set; }

        [ABCRPropertyAttributeCommunication("PYDA{0}", IsReadOnly = true)]
        [ABCRPropertyAttributeSerialize("CHANEL", "PYDA", "0", SaveAnyway = true)]
        [Category("CHANEL")]
        [Description("2.4.1	PYDA Pyrometer Option available?")]
        virtual public int PYDA { get; set; }

        /// <summary>
        /// Packs the three mode values into a new array on read, and needs at least three elements
        /// on assignment. BART_P1 gates MeasChannelNAllowed, and BART_P2 gates every Rdc-related
        /// view.
        /// </summary>
        [ABCRPropertyAttributeCommunication("BART{0}", Order = 2)]
        [ABCRPropertyAttributeSerialize("CHANEL", "BART", "0|1|1", SaveAnyway = true)]
        [Category("CHANEL")]
        [Description("2.3.1	BART Channel Operation Modes")]
        virtual public int[] BART { get { return new[] { BART_P1, BART_P2, BART_P3 }; } set { BART_P1 = value[0]; BART_P2 = value[1]; BART_P3 = value[2]; } }

        /// <summary>
        /// Must be 0 for any MeasChannelNAllowed property to be true.
        /// </summary>
        [Category("CHANEL")]
        [Description("2.3.1	BART Channel Operation Modes")]
        virtual public int BART_P1 { get; set; }        

        /// <summary>
        /// Values below 3 enable Rdc. For example, 2 enables it, while 3 or higher disables
        /// RdcEnabled and all five RdcChannelNActive views.
        /// </summary>
        [Category("CHANEL")]
        [Description("2.3.1	BART Channel Operation Modes")]
        virtual public int BART_P2 { get; set; }

        [Category("CHANEL")]
        [Description("2.3.1	BART Channel Operation Modes")]
        virtual public int BART_P3 { get; set; }

        /// <summary>
        /// Packs the three temperature fields into a newly built object on each read, so changes to
        /// that object do not reach these fields.
        /// </summary>
        [ABCRPropertyAttributeCommunication("TEMP{0}", Order = 3)]
        [ABCRPropertyAttributeSerialize("CHANEL", "TEMP", "0|22|1", SaveAnyway = true)]
        [Category("CHANEL")]
        [Description("2.4.5	TEMP Read current Temperature")]
        virtual public DC2511TEMP_Param TEMP
        {
            get 
            {
                DC2511TEMP_Param param = new DC2511TEMP_Param();
                // The text is built with the invariant culture so that the temperature always uses
                // a decimal point. For example, enabled 1, temperature 22.5 and counter 7 give
                // "1,22.5,7".
                param.Persistable = string.Format("{0},{1},{2}", TEMP_MeasurementEnabled, TEMP_MeasuredTemperature.ToString(NumberFormatInfo.InvariantInfo),TEMP_Counter);
                return param;
            }
            set 
            {
                // Maps the object's bool to 1 or 0 and copies the other two values. A null value
                // throws.
                TEMP_MeasurementEnabled = value.MeasurementEnabled?1:0;
                TEMP_MeasuredTemperature = value.MeasuredTemperature;
                TEMP_Counter = value.Counter;
            }
        }

        [Category("CHANEL")]
        [Description("Temperature measurement enabled")]
        virtual public int TEMP_MeasurementEnabled { get; set; }        

        [Category("CHANEL")]
        [Description("Measured Temperature in [°C]")]
        virtual public float TEMP_MeasuredTemperature { get; set; }

        /// <summary>
        /// Copied through unchanged in both directions.
        /// </summary>
        [Category("CHANEL")]
        [Description("Toggle Counter, is incremented with every new measurement to indicate new data")]
        virtual public int TEMP_Counter { get; set; }        

        /// <summary>
        /// The five LIMTn properties share the "LIMT{0} n" pattern, and the trailing number matches
        /// the channel number in their field names. Each read builds a new object from the six
        /// floats, so edits must go through assignment.
        /// </summary>
        [ABCRPropertyAttributeCommunication("LIMT{0} 1", Order =10)]
        [ABCRPropertyAttributeSerialize("CHANEL", "LIMT1", "1|2|3|4|5|6", SaveAnyway = true)]
        [Category("CHANEL")]
        [Description("2.3.2	LIMT For future use: Limits")]
        virtual public DC2511LIMT LIMT1
        {
            get 
            {
                DC2511LIMT param = new DC2511LIMT();
                // The field order is lower Rdc, upper Rdc, lower Rac, upper Rac, lower Ucell,
                // upper Ucell, all with the invariant culture. For example, 1.5 is written as
                // "1.5", never "1,5", which keeps the comma separator unambiguous.
                param.Persistable = string.Format("{0},{1},{2},{3},{4},{5}", LIMT1_LowerLimitRdc.ToString(NumberFormatInfo.InvariantInfo), LIMT1_UpperLimitRdc.ToString(NumberFormatInfo.InvariantInfo), LIMT1_LowerLimitRac.ToString(NumberFormatInfo.InvariantInfo), LIMT1_UpperLimitRac.ToString(NumberFormatInfo.InvariantInfo), LIMT1_LowerLimitUcell.ToString(NumberFormatInfo.InvariantInfo), LIMT1_UpperLimitUcell.ToString(NumberFormatInfo.InvariantInfo));
                return param;
            }
            set
            {
                // Copies all six limits from the assigned object. A null value throws.
                LIMT1_LowerLimitRdc = value.LowerLimitRdc;
                LIMT1_UpperLimitRdc = value.UpperLimitRdc;
                LIMT1_LowerLimitRac = value.LowerLimitRac;
                LIMT1_UpperLimitRac = value.UpperLimitRac;
                LIMT1_LowerLimitUcell = value.LowerLimitUcell;
                LIMT1_UpperLimitUcell = value.UpperLimitUcell;
            }
        }

        /// <summary>
        /// Read by ValidateSettings as "LIMT1_LowerLimitRdc" and compared against
        /// LIMT1_UpperLimitRdc. The same name is the key of the problem entry.
        /// </summary>
        [Category("CHANEL")]
        [Description("Lower Limit for Rdc")]
        virtual public float LIMT1_LowerLimitRdc { get; set; }        

        [Category("CHANEL")]
        [Description("Upper Limit for Rdc")]
        virtual public float LIMT1_UpperLimitRdc { get; set; }

        [Category("CHANEL")]
        [Description("Lower Limit for Rac")]
        virtual public float LIMT1_LowerLimitRac { get; set; }

        [Category("CHANEL")]
        [Description("Upper Limit for Rac")]
        virtual public float LIMT1_UpperLimitRac { get; set; }

        [Category("CHANEL")]
        [Description("Lower Limit for Ucell")]
        virtual public float LIMT1_LowerLimitUcell { get; set; }

        [Category("CHANEL")]
        [Description("Upper Limit for Ucell")]
        virtual public float LIMT1_UpperLimitUcell { get; set; }

        /// <summary>
        /// Channel 2 limits, with the same packing and field order as LIMT1.
        /// </summary>
        [ABCRPropertyAttributeCommunication("LIMT{0} 2", Order = 11)]
        [ABCRPropertyAttributeSerialize("CHANEL", "LIMT2", "1|2|3|4|5|6", SaveAnyway = true)]
        [Category("CHANEL")]
        [Description("2.3.2	LIMT For future use: Limits")]
        virtual public DC2511LIMT LIMT2
        {
            get 
            {
                DC2511LIMT param = new DC2511LIMT();
                param.Persistable = string.Format("{0},{1},{2},{3},{4},{5}", LIMT2_LowerLimitRdc.ToString(NumberFormatInfo.InvariantInfo), LIMT2_UpperLimitRdc.ToString(NumberFormatInfo.InvariantInfo), LIMT2_LowerLimitRac.ToString(NumberFormatInfo.InvariantInfo), LIMT2_UpperLimitRac.ToString(NumberFormatInfo.InvariantInfo), LIMT2_LowerLimitUcell.ToString(NumberFormatInfo.InvariantInfo), LIMT2_UpperLimitUcell.ToString(NumberFormatInfo.InvariantInfo));
                return param;
            }
            set
            {
                LIMT2_LowerLimitRdc = value.LowerLimitRdc;
                LIMT2_UpperLimitRdc = value.UpperLimitRdc;
                LIMT2_LowerLimitRac = value.LowerLimitRac;
                LIMT2_UpperLimitRac = value.UpperLimitRac;
                LIMT2_LowerLimitUcell = value.LowerLimitUcell;
                LIMT2_UpperLimitUcell = value.UpperLimitUcell;
            }
        }

        /// <summary>
        /// ValidateSettings reads the six LIMT2_ fields by composed names, so these names must keep
        /// the LIMT2_ prefix.
        /// </summary>
        [Category("CHANEL")]
        [Description("Lower Limit for Rdc")]
        virtual public float LIMT2_LowerLimitRdc { get; set; }        

        [Category("CHANEL")]
        [Description("Upper Limit for Rdc")]
        virtual public float LIMT2_UpperLimitRdc { get; set; }

        [Category("CHANEL")]
        [Description("Lower Limit for Rac")]
        virtual public float LIMT2_LowerLimitRac { get; set; }

        [Category("CHANEL")]
        [Description("Upper Limit for Rac")]
        virtual public float LIMT2_UpperLimitRac { get; set; }

        [Category("CHANEL")]
        [Description("Lower Limit for Ucell")]
        virtual public float LIMT2_LowerLimitUcell { get; set; }

        [Category("CHANEL")]
        [Description("Upper Limit for Ucell")]
        virtual public float LIMT2_UpperLimitUcell { get; set; }

        /// <summary>
        /// Channel 3 limits, with the same packing and field order as LIMT1.
        /// </summary>
        [ABCRPropertyAttributeCommunication("LIMT{0} 3", Order = 12)]
        [ABCRPropertyAttributeSerialize("CHANEL", "LIMT3", "1|2|3|4|5|6", SaveAnyway = true)]
        [Category("CHANEL")]
        [Description("2.3.2	LIMT For future use: Limits")]
        virtual public DC2511LIMT LIMT3
        {
            get 
            {
                DC2511LIMT param = new DC2511LIMT();
                param.Persistable = string.Format("{0},{1},{2},{3},{4},{5}", LIMT3_LowerLimitRdc.ToString(NumberFormatInfo.InvariantInfo), LIMT3_UpperLimitRdc.ToString(NumberFormatInfo.InvariantInfo), LIMT3_LowerLimitRac.ToString(NumberFormatInfo.InvariantInfo), LIMT3_UpperLimitRac.ToString(NumberFormatInfo.InvariantInfo), LIMT3_LowerLimitUcell.ToString(NumberFormatInfo.InvariantInfo), LIMT3_UpperLimitUcell.ToString(NumberFormatInfo.InvariantInfo));
                return param;
            }
            set
            {
                LIMT3_LowerLimitRdc = value.LowerLimitRdc;
                LIMT3_UpperLimitRdc = value.UpperLimitRdc;
                LIMT3_LowerLimitRac = value.LowerLimitRac;
                LIMT3_UpperLimitRac = value.UpperLimitRac;
                LIMT3_LowerLimitUcell = value.LowerLimitUcell;
                LIMT3_UpperLimitUcell = value.UpperLimitUcell;
            }
        }

        [Category("CHANEL")]
        [Description("Lower Limit for Rdc")]
        virtual public float LIMT3_LowerLimitRdc { get; set; }        

        [Category("CHANEL")]
        [Description("Upper Limit for Rdc")]
        virtual public float LIMT3_UpperLimitRdc { get; set; }

        [Category("CHANEL")]
        [Description("Lower Limit for Rac")]
        virtual public float LIMT3_LowerLimitRac { get; set; }

        [Category("CHANEL")]
        [Description("Upper Limit for Rac")]
        virtual public float LIMT3_UpperLimitRac { get; set; }

        [Category("CHANEL")]
        [Description("Lower Limit for Ucell")]
        virtual public float LIMT3_LowerLimitUcell { get; set; }

        [Category("CHANEL")]
        [Description("Upper Limit for Ucell")]
        virtual public float LIMT3_UpperLimitUcell { get; set; }

        /// <summary>
        /// Channel 4 limits, with the same packing and field order as LIMT1.
        /// </summary>
        [ABCRPropertyAttributeCommunication("LIMT{0} 4", Order = 13)]
        [ABCRPropertyAttributeSerialize("CHANEL", "LIMT4", "1|2|3|4|5|6", SaveAnyway = true)]
        [Category("CHANEL")]
        [Description("2.3.2	LIMT For future use: Limits")]
        virtual public DC2511LIMT LIMT4
        {
            get 
            {
                DC2511LIMT param = new DC2511LIMT();
                param.Persistable = string.Format("{0},{1},{2},{3},{4},{5}", LIMT4_LowerLimitRdc.ToString(NumberFormatInfo.InvariantInfo), LIMT4_UpperLimitRdc.ToString(NumberFormatInfo.InvariantInfo), LIMT4_LowerLimitRac.ToString(NumberFormatInfo.InvariantInfo), LIMT4_UpperLimitRac.ToString(NumberFormatInfo.InvariantInfo), LIMT4_LowerLimitUcell.ToString(NumberFormatInfo.InvariantInfo), LIMT4_UpperLimitUcell.ToString(NumberFormatInfo.InvariantInfo));
                return param;
            }
            set
            {
                LIMT4_LowerLimitRdc = value.LowerLimitRdc;
                LIMT4_UpperLimitRdc = value.UpperLimitRdc;
                LIMT4_LowerLimitRac = value.LowerLimitRac;
                LIMT4_UpperLimitRac = value.UpperLimitRac;
                LIMT4_LowerLimitUcell = value.LowerLimitUcell;
                LIMT4_UpperLimitUcell = value.UpperLimitUcell;
            }
        }

        [Category("CHANEL")]
        [Description("Lower Limit for Rdc")]
        virtual public float LIMT4_LowerLimitRdc { get; set; }        

        [Category("CHANEL")]
        [Description("Upper Limit for Rdc")]
        virtual public float LIMT4_UpperLimitRdc { get; set; }

        [Category("CHANEL")]
        [Description("Lower Limit for Rac")]
        virtual public float LIMT4_LowerLimitRac { get; set; }

        [Category("CHANEL")]
        [Description("Upper Limit for Rac")]
        virtual public float LIMT4_UpperLimitRac { get; set; }

        [Category("CHANEL")]
        [Description("Lower Limit for Ucell")]
        virtual public float LIMT4_LowerLimitUcell { get; set; }

        [Category("CHANEL")]
        [Description("Upper Limit for Ucell")]
        virtual public float LIMT4_UpperLimitUcell { get; set; }

        /// <summary>
        /// Packs the three enable flags of channel 1 as 1/0 text in the order Rdc, Rac, Ucell. For
        /// example, only Rdc enabled gives "1,0,0". A new object is built on each read.
        /// </summary>
        [ABCRPropertyAttributeCommunication("LENA{0} 1", Order = 14)]
        [ABCRPropertyAttributeSerialize("CHANEL", "LENA_1", "1|1|1", SaveAnyway = true)]
        [Category("CHANEL")]
        [Description("2.3.2	LENA Limit check enable")]
        virtual public DC2511LENA LENA_1
        {
            get 
            {
                DC2511LENA param = new DC2511LENA();
                param.Persistable = string.Format("{0},{1},{2}", LENA_1_Rdc?1:0, LENA_1_Rac?1:0, LENA_1_Ucell?1:0);
                return param;
            }
            set
            {
                // Only the exact value 1 maps to true, and any other number maps to false.
                LENA_1_Rdc = value.LENA_Rdc == 1 ? true : false;
                LENA_1_Rac = value.LENA_Rac == 1 ? true : false;
                LENA_1_Ucell = value.LENA_Ucell == 1 ? true : false;
            }
        }

        /// <summary>
        /// Part of the RdcChannel1Active view, and read by ValidateSettings as "LENA_1_Rdc".
        /// </summary>
        [Category("CHANEL")]
        [Description("OP State Limit Check Rdc")]
        virtual public bool LENA_1_Rdc { get; set; }

        /// <summary>
        /// Read by ValidateSettings as "LENA_1_Rac". When it is false, channel 1's Rac limit pair
        /// is not checked.
        /// </summary>
        [Category("CHANEL")]
        [Description("OP State Limit Check Rac")]
        virtual public bool LENA_1_Rac { get; set; }

        /// <summary>
        /// Read by ValidateSettings as "LENA_1_Ucell". When it is false, channel 1's Ucell limit
        /// pair is not checked.
        /// </summary>
        [Category("CHANEL")]
        [Description("OP State Limit Check Ucell")]
        virtual public bool LENA_1_Ucell { get; set; }      
        
        /// <summary>
        /// Channel 2 enable flags, with the same packing and 1-only mapping as LENA_1.
        /// </summary>
        [ABCRPropertyAttributeCommunication("LENA{0} 2", Order = 14)]
        [ABCRPropertyAttributeSerialize("CHANEL", "LENA_2", "1|1|1", SaveAnyway = true)]
        [Category("CHANEL")]
        [Description("2.3.2	LENA Limit check enable")]
        virtual public DC2511LENA LENA_2
        {
            get 
            {
                DC2511LENA param = new DC2511LENA();
                param.Persistable = string.Format("{0},{1},{2}", LENA_2_Rdc?1:0, LENA_2_Rac?1:0, LENA_2_Ucell?1:0);
                return param;
            }
            set
            {
                LENA_2_Rdc = value.LENA_Rdc == 1 ? true : false;
                LENA_2_Rac = value.LENA_Rac == 1 ? true : false;
                LENA_2_Ucell = value.LENA_Ucell == 1 ? true : false;
            }
        }

        [Category("CHANEL")]
        [Description("OP State Limit Check Rdc")]
        virtual public bool LENA_2_Rdc { get; set; }

        [Category("CHANEL")]
        [Description("OP State Limit Check Rac")]
        virtual public bool LENA_2_Rac { get; set; }

        [Category("CHANEL")]
        [Description("OP State Limit Check Ucell")]
        virtual public bool LENA_2_Ucell { get; set; }     

        /// <summary>
        /// Channel 5 limits. It shares Order = 14 with the LENA properties rather than following
        /// LIMT4's 13.
        /// </summary>
        [ABCRPropertyAttributeCommunication("LIMT{0} 5", Order = 14)]
        [ABCRPropertyAttributeSerialize("CHANEL", "LIMT5", "1|2|3|4|5|6", SaveAnyway = true)]
        [Category("CHANEL")]
        [Description("2.3.2	LIMT For future use: Limits")]
        virtual public DC2511LIMT LIMT5
        {
            get 
            {
                DC2511LIMT param = new DC2511LIMT();
                param.Persistable = string.Format("{0},{1},{2},{3},{4},{5}", LIMT5_LowerLimitRdc.ToString(NumberFormatInfo.InvariantInfo), LIMT5_UpperLimitRdc.ToString(NumberFormatInfo.InvariantInfo), LIMT5_LowerLimitRac.ToString(NumberFormatInfo.InvariantInfo), LIMT5_UpperLimitRac.ToString(NumberFormatInfo.InvariantInfo), LIMT5_LowerLimitUcell.ToString(NumberFormatInfo.InvariantInfo), LIMT5_UpperLimitUcell.ToString(NumberFormatInfo.InvariantInfo));
                return param;
            }
            set
            {
                LIMT5_LowerLimitRdc = value.LowerLimitRdc;
                LIMT5_UpperLimitRdc = value.UpperLimitRdc;
                LIMT5_LowerLimitRac = value.LowerLimitRac;
                LIMT5_UpperLimitRac = value.UpperLimitRac;
                LIMT5_LowerLimitUcell = value.LowerLimitUcell;
                LIMT5_UpperLimitUcell = value.UpperLimitUcell;
            }
        }

        [Category("CHANEL")]
        [Description("Lower Limit for Rdc")]
        virtual public float LIMT5_LowerLimitRdc { get; set; }        

        [Category("CHANEL")]
        [Description("Upper Limit for Rdc")]
        virtual public float LIMT5_UpperLimitRdc { get; set; }

        [Category("CHANEL")]
        [Description("Lower Limit for Rac")]
        virtual public float LIMT5_LowerLimitRac { get; set; }

        [Category("CHANEL")]
        [Description("Upper Limit for Rac")]
        virtual public float LIMT5_UpperLimitRac { get; set; }

        [Category("CHANEL")]
        [Description("Lower Limit for Ucell")]
        virtual public float LIMT5_LowerLimitUcell { get; set; }

        [Category("CHANEL")]
        [Description("Upper Limit for Ucell")]
        virtual public float LIMT5_UpperLimitUcell { get; set; }

        /// <summary>
        /// Channel 5 enable flags, with the same packing as LENA_1. Every LENA property carries
        /// Order = 14.
        /// </summary>
        [ABCRPropertyAttributeCommunication("LENA{0} 5", Order = 14)]  
        [ABCRPropertyAttributeSerialize("CHANEL", "LENA_5", "1|1|1", SaveAnyway = true)]
        [Category("CHANEL")]
        [Description("2.3.2	LENA Limit check enable")]
        virtual public DC2511LENA LENA_5
        {
            get 
            {
                DC2511LENA param = new DC2511LENA();
                param.Persistable = string.Format("{0},{1},{2}", LENA_5_Rdc?1:0, LENA_5_Rac?1:0, LENA_5_Ucell?1:0);
                return param;
            }
            set
            {
                LENA_5_Rdc = value.LENA_Rdc == 1 ? true : false;
                LENA_5_Rac = value.LENA_Rac == 1 ? true : false;
                LENA_5_Ucell = value.LENA_Ucell == 1 ? true : false;
            }
        }

        [Category("CHANEL")]
        [Description("OP State Limit Check Rdc")]
        virtual public bool LENA_5_Rdc { get; set; }

        [Category("CHANEL")]
        [Description("OP State Limit Check Rac")]
        virtual public bool LENA_5_Rac { get; set; }

        [Category("CHANEL")]
        [Description("OP State Limit Check Ucell")]
        virtual public bool LENA_5_Ucell { get; set; }   

        /// <summary>
        /// Channel 4 enable flags, with the same packing as LENA_1.
        /// </summary>
        [ABCRPropertyAttributeCommunication("LENA{0} 4", Order = 14)]
        [ABCRPropertyAttributeSerialize("CHANEL", "LENA_4", "1|1|1", SaveAnyway = true)]
        [Category("CHANEL")]
        [Description("2.3.2	LENA Limit check enable")]
        virtual public DC2511LENA LENA_4
        {
            get 
            {
                DC2511LENA param = new DC2511LENA();
                param.Persistable = string.Format("{0},{1},{2}", LENA_4_Rdc?1:0, LENA_4_Rac?1:0, LENA_4_Ucell?1:0);
                return param;
            }
            set
            {
                LENA_4_Rdc = value.LENA_Rdc == 1 ? true : false;
                LENA_4_Rac = value.LENA_Rac == 1 ? true : false;
                LENA_4_Ucell = value.LENA_Ucell == 1 ? true : false;
            }
        }

        [Category("CHANEL")]
        [Description("OP State Limit Check Rdc")]
        virtual public bool LENA_4_Rdc { get; set; }

        [Category("CHANEL")]
        [Description("OP State Limit Check Rac")]
        virtual public bool LENA_4_Rac { get; set; }

        [Category("CHANEL")]
        [Description("OP State Limit Check Ucell")]
        virtual public bool LENA_4_Ucell { get; set; }   

        /// <summary>
        /// Channel 3 enable flags, with the same packing as LENA_1.
        /// </summary>
        [ABCRPropertyAttributeCommunication("LENA{0} 3", Order = 14)]
        [ABCRPropertyAttributeSerialize("CHANEL", "LENA_3", "1|1|1", SaveAnyway = true)]
        [Category("CHANEL")]
        [Description("2.3.2	LENA Limit check enable")]
        virtual public DC2511LENA LENA_3
        {
            get 
            {
                DC2511LENA param = new DC2511LENA();
                param.Persistable = string.Format("{0},{1},{2}", LENA_3_Rdc?1:0, LENA_3_Rac?1:0, LENA_3_Ucell?1:0);
                return param;
            }
            set
            {
                LENA_3_Rdc = value.LENA_Rdc == 1 ? true : false;
                LENA_3_Rac = value.LENA_Rac == 1 ? true : false;
                LENA_3_Ucell = value.LENA_Ucell == 1 ? true : false;
            }
        }

        [Category("CHANEL")]
        [Description("OP State Limit Check Rdc")]
        virtual public bool LENA_3_Rdc { get; set; }

        [Category("CHANEL")]
        [Description("OP State Limit Check Rac")]
        virtual public bool LENA_3_Rac { get; set; }

        [Category("CHANEL")]
        [Description("OP State Limit Check Ucell")]
        virtual public bool LENA_3_Ucell { get; set; }

        #endregion

        #region INFO

        /// <summary>
        /// Only the value 1 makes DISP_Bool true and matches the rules on HELL, SPRA, UPAS and
        /// PROT.
        /// </summary>
        [ABCRPropertyAttributeCommunication("DISP{0}", Order = 1, IsReadOnly = true)]
        [ABCRPropertyAttributeSerialize("INFO", "DISP", "0", SaveAnyway = true)]
        [Category("INFO")]
        [Description("3.1.2	DISP Displayfunktion")]
        virtual public int DISP { get; set; }

        /// <summary>
        /// Like GBEZ and GBEM, it is marked read-only for communication and defaults to an empty
        /// string in persistence.
        /// </summary>
        [ABCRPropertyAttributeCommunication("STAN{0}", Order = 23, IsReadOnly = true)]
        [ABCRPropertyAttributeSerialize("INFO", "STAN", "", SaveAnyway = true)]
        [Category("INFO")]
        [Description("2.6.1	STAN Station Name")]
        virtual public string STAN { get; set; }

        [ABCRPropertyAttributeCommunication("GBEZ{0}", Order = 21, IsReadOnly = true)]
        [ABCRPropertyAttributeSerialize("INFO", "GBEZ", "", SaveAnyway = true)]
        [Category("INFO")]
        [Description("3.1.1	GBEZ Device Name")]
        virtual public string GBEZ { get; set; }

        [ABCRPropertyAttributeCommunication("GBEM{0}", Order = 20, IsReadOnly = true)]
        [ABCRPropertyAttributeSerialize("INFO", "GBEM", "", SaveAnyway = true)]
        [Category("INFO")]
        [Description("3.1.2	GBEM Device Comment")]
        virtual public string GBEM { get; set; }

        /// <summary>
        /// Plain array property with no packing. Its length is whatever was last assigned.
        /// </summary>
        [ABCRPropertyAttributeCommunication("DIGI{0}", IsReadOnly = true)]
        [ABCRPropertyAttributeSerialize("INFO", "DIGI", "0|0|0|0|0", SaveAnyway = true)]
        [Category("INFO")]
        [Description("2.1.2	DIGI Version Info for PC-Software")]
        virtual public Int32[] DIGI { get; set; }

        /// <summary>
        /// Read by Info_Serial, which takes the second element.
        /// </summary>
        [ABCRPropertyAttributeCommunication("INFO{0}", IsReadOnly = true)]
        [ABCRPropertyAttributeSerialize("INFO", "INFO", "||||||||||||||||||||||", SaveAnyway = true)]
        [Category("INFO")]
        [Description("2.1.1	INFO Info-String")]
        virtual public String[] INFO { get; set; }

        [ABCRPropertyAttributeCommunication("BNFO{0}", IsReadOnly = true)]
        [ABCRPropertyAttributeSerialize("INFO", "BNFO", "0", SaveAnyway = true)]
        [Category("INFO")]
        [Description("3.1.1	BNFO BRS-Info")]
        virtual public String[] BNFO { get; set; }

        [ABCRPropertyAttributeCommunication("BTYP{0}", IsReadOnly = true)]
        [ABCRPropertyAttributeSerialize("INFO", "BTYP", "0", SaveAnyway = true)]
        [Category("INFO")]
        [Description("3.1.3	BTYP Field Bus Type")]
        virtual public int BTYP { get; set; }

        /// <summary>
        /// Carries read and write rule strings that test DISP against 1, which is the same
        /// condition DISP_Bool reports. The display settings HELL, SPRA, UPAS and PROT share these
        /// rules and their order values.
        /// </summary>
        [ABCRPropertyAttributeCommunication("HELL{0}", Order = 6, RuleRead = "PI:DISP IN (1)", RuleWrite = "PI:DISP IN (1)")]
        [ABCRPropertyAttributeSerialize("INFO", "HELL", "3", SaveAnyway = true, Order = 5)]
        [Category("INFO")]
        [Description("2.2.3	HELL Display Brightness")]
        virtual public int HELL { get; set; }

        [ABCRPropertyAttributeCommunication("SPRA{0}", Order = 6, RuleRead = "PI:DISP IN (1)", RuleWrite = "PI:DISP IN (1)")]
        [ABCRPropertyAttributeSerialize("INFO", "SPRA", "0", SaveAnyway = true, Order = 5)]
        [Category("INFO")]
        [Description("2.2.2	SPRA User Language")]
        virtual public int SPRA { get; set; }

        /// <summary>
        /// The serialize attribute sets IsCrypt, unlike the other three display-gated settings.
        /// </summary>
        [ABCRPropertyAttributeCommunication("UPAS{0}", Order = 6, RuleRead = "PI:DISP IN (1)", RuleWrite = "PI:DISP IN (1)")]
        [ABCRPropertyAttributeSerialize("INFO", "UPAS", "<DEFAULT_PASSWORD_HASH>", SaveAnyway = true, Order = 5, IsCrypt = true)]
        [Category("INFO")]
        [Description("2.2.1	UPAS User Password")]
        virtual public string UPAS { get; set; }

        /// <summary>
        /// Edited as a bool through PROT_Bool, which stores 1 or 0.
        /// </summary>
        [ABCRPropertyAttributeCommunication("PROT{0}", Order = 6, RuleRead = "PI:DISP IN (1)", RuleWrite = "PI:DISP IN (1)")]
        [ABCRPropertyAttributeSerialize("INFO", "PROT", "0", SaveAnyway = true, Order = 5)]
        [Category("INFO")]
        [Description("2.2.1	PROT Access Protection")]
        virtual public int PROT { get; set; }


        #endregion INFO        

        #region JOBSHEET

        /// <summary>
        /// The ten part serial numbers use one property per channel, with the trailing number as
        /// the channel. ValidateSettings reads them as "AUS1_n" and "AUS2_n" and requires each one
        /// to be non-null and non-empty.
        /// </summary>
        [ABCRPropertyAttributeCommunication("AUS2{0} 5", Order = 61)]
        [ABCRPropertyAttributeSerialize("JOBSHEET", "AUS2_5", "0", SaveAnyway = true)]
        [Category("JOBSHEET")]
        [Description("2.6.6	AUS2 Part Serial Number 2- 5")]
        virtual public String AUS2_5 { get; set; }

        [ABCRPropertyAttributeCommunication("AUS2{0} 4", Order = 61)]
        [ABCRPropertyAttributeSerialize("JOBSHEET", "AUS2_4", "0", SaveAnyway = true)]
        [Category("JOBSHEET")]
        [Description("2.6.6	AUS2 Part Serial Number 2- 4")]
        virtual public String AUS2_4 { get; set; }

        [ABCRPropertyAttributeCommunication("AUS2{0} 3", Order = 61)]
        [ABCRPropertyAttributeSerialize("JOBSHEET", "AUS2_3", "0", SaveAnyway = true)]
        [Category("JOBSHEET")]
        [Description("2.6.6	AUS2 Part Serial Number 2- 3")]
        virtual public String AUS2_3 { get; set; }

        [ABCRPropertyAttributeCommunication("AUS2{0} 2", Order = 61)]
        [ABCRPropertyAttributeSerialize("JOBSHEET", "AUS2_2", "0", SaveAnyway = true)]
        [Category("JOBSHEET")]
        [Description("2.6.6	AUS2 Part Serial Number 2- 2")]
        virtual public String AUS2_2 { get; set; }

        [ABCRPropertyAttributeCommunication("AUS2{0} 1", Order = 61)]
        [ABCRPropertyAttributeSerialize("JOBSHEET", "AUS2_1", "0", SaveAnyway = true)]
        [Category("JOBSHEET")]
        [Description("2.6.6	AUS2 Part Serial Number 2- 1")]
        virtual public String AUS2_1 { get; set; }

        [ABCRPropertyAttributeCommunication("AUS1{0} 5", Order = 60)]
        [ABCRPropertyAttributeSerialize("JOBSHEET", "AUS1_5", "0", SaveAnyway = true)]
        [Category("JOBSHEET")]
        [Description("2.6.6	AUS1 Part Serial Number 1 - 5")]
        virtual public String AUS1_5 { get; set; }

        [ABCRPropertyAttributeCommunication("AUS1{0} 4", Order = 60)]
        [ABCRPropertyAttributeSerialize("JOBSHEET", "AUS1_4", "0", SaveAnyway = true)]
        [Category("JOBSHEET")]
        [Description("2.6.6	AUS1 Part Serial Number 1 - 4")]
        virtual public String AUS1_4 { get; set; }

        [ABCRPropertyAttributeCommunication("AUS1{0} 3", Order = 60)]
        [ABCRPropertyAttributeSerialize("JOBSHEET", "AUS1_3", "0", SaveAnyway = true)]
        [Category("JOBSHEET")]
        [Description("2.6.6	AUS1 Part Serial Number 1 - 3")]
        virtual public String AUS1_3 { get; set; }

        [ABCRPropertyAttributeCommunication("AUS1{0} 2", Order = 60)]
        [ABCRPropertyAttributeSerialize("JOBSHEET", "AUS1_2", "0", SaveAnyway = true)]
        [Category("JOBSHEET")]
        [Description("2.6.6	AUS1 Part Serial Number 1 - 2")]
        virtual public String AUS1_2 { get; set; }

        /// <summary>
        /// AUS1 entries use Order 60 and AUS2 entries use Order 61, so all first serial numbers are
        /// grouped ahead of the second ones.
        /// </summary>
        [ABCRPropertyAttributeCommunication("AUS1{0} 1", Order = 60)]
        [ABCRPropertyAttributeSerialize("JOBSHEET", "AUS1_1", "0", SaveAnyway = true)]
        [Category("JOBSHEET")]
        [Description("2.6.6	AUS1 Part Serial Number 1 - 1")]
        virtual public String AUS1_1 { get; set; }

        /// <summary>
        /// Required non-empty by ValidateSettings, and reported under the key "AUBA".
        /// </summary>
        [ABCRPropertyAttributeCommunication("AUBA{0}", Order = 53)]
        [ABCRPropertyAttributeSerialize("JOBSHEET", "AUBA", "", SaveAnyway = true)]
        [Category("JOBSHEET")]
        [Description("2.6.5	AUBA Part Name")]
        virtual public String AUBA { get; set; }

        /// <summary>
        /// Required non-empty by ValidateSettings, and reported under the key "AUCH".
        /// </summary>
        [ABCRPropertyAttributeCommunication("AUCH{0}", Order = 52)]
        [ABCRPropertyAttributeSerialize("JOBSHEET", "AUCH", "", SaveAnyway = true)]
        [Category("JOBSHEET")]
        [Description("2.6.4	AUCH Charge Number")]
        virtual public String AUCH { get; set; }

        /// <summary>
        /// Required non-empty by ValidateSettings, and reported under the key "AUNR".
        /// </summary>
        [ABCRPropertyAttributeCommunication("AUNR{0}", Order = 51)]
        [ABCRPropertyAttributeSerialize("JOBSHEET", "AUNR", "", SaveAnyway = true)]
        [Category("JOBSHEET")]
        [Description("2.6.3	AUNR Order Number")]
        virtual public String AUNR { get; set; }

        /// <summary>
        /// Required non-empty by ValidateSettings, and reported under the key "AUWE". Its Order
        /// value of 50 is the lowest among the job-sheet entries.
        /// </summary>
        [ABCRPropertyAttributeCommunication("AUWE{0}", Order = 50)]
        [ABCRPropertyAttributeSerialize("JOBSHEET", "AUWE", "", SaveAnyway = true)]
        [Category("JOBSHEET")]
        [Description("2.6.2	AUWE Worker Name")]
        virtual public String AUWE { get; set; }
        #endregion JOBSHEET

    }
}
