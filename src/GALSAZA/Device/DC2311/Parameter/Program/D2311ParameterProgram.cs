/*
 * Holds one measurement program's parameter set for a DC2311 device as public properties, each
 * tagged with attributes giving a communication format, a serialization group, key and default
 * string, a category and a description. CheckComRuleWrite and CheckComRuleRead match properties by
 * the serialization key. Three array properties (DADT, ABBE, UDET) pack and unpack separate int
 * properties. Flat float and int properties forward to fields of the nested GRKO, SOWE and KOEF
 * objects, and they read 0 when that object is null. ValidateSettings reads values by property
 * name through the inherited GetValue and keeps a keyed problem list that persists between calls:
 * each check adds an entry under its key or removes it. It returns true only when that list is
 * empty.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using MeldaTra.Parameters.Contracts;
using MeldaTra.Parameters.Data;
using MeldaTra.Utilities.Validating;
using MeldaTra.Factory;
using MeldaTra.Reflection.Contracts;
using MeldaTra.Reflection.Attribute.Propertys;
using GALSAZA.Device.DC2311.Device;
using GALSAZA.Device.DC2311.Parameter.DataTyps;
using MeldaTra.Resources;
using MeldaTra.Utilities.Format;
using MeldaTra.RulesEngine.Contracts;

namespace GALSAZA.Device.DC2311.Parameter.Program
{
    /// <summary>
    /// BCPP für ein DC2311-DeviceParameter-Programm
    /// </summary>
    public class D2311ParameterProgram : CBCPDataObject, IDC2311UnitModel, IBCPDeviceParameterPrograms, IBCRReflectionSupported
    {
        #region Attribute               

        #region Device 

        /// <summary>
        /// Carries a serialization attribute with Order = -1 but, unlike the device parameters
        /// further down, no communication attribute.
        /// </summary>
        [ABCRPropertyAttributeSerialize("", "ProgNo", "0", Order = -1)]
        public int ProgNo { get; set; } = 0;
        public bool IsActive { get; set; } = false;
        public bool IsAvailable { get => this != null; set { } }

        /// <summary>
        /// Null by default; VersionAsInt falls back to a fixed version when no device is attached,
        /// so the program can be used on its own.
        /// </summary>
        public CBD2311Device Device { get; set; } = null;

        /// <summary>
        /// Delegates to the attached device's version when there is one; otherwise converts the
        /// fixed version string through CBCUFormat.GetNumeric and casts the result to int.
        /// </summary>
        public int VersionAsInt
        {
            get
            {
                if (Device == null)
                    return (int)CBCUFormat.GetNumeric("V202203");
                return Device.VersionAsInt;
            }
        }
        #endregion Device 

        #endregion Attribute 

        #region all Textboxes are Models 

        /// <summary>
        /// setzt ReturnPoint als Modified 
        /// </summary>
        public void UpdateReturnPoint()
        {
            // Only raises the inherited change notification under the name ReturnPoint; no value
            // is changed here, so listeners bound to that name re-read it.
            NotifyPropertyChanged("ReturnPoint");
        }


        #region properties reminder 

        /// <summary>
        /// Returns a fresh program with all defaults, typed as the program interface, so it can be
        /// handed around as a creation function.
        /// </summary>
        public static IBCPDeviceParameterPrograms Factory()
        {
            return new D2311ParameterProgram();
        }

        public D2311ParameterProgram()
        {
            // The counter is post-incremented inside the array initializer, and C# evaluates
            // initializer elements left to right, so entry n holds GetKOEFValue(n).ToString() for
            // n = 0 through 9.
            int i = 0;
            KOEF_DynamicList = new string[] {
               DC2311ParameterUIPrintDataListFactory.GetKOEFValue(i++).ToString(),
               DC2311ParameterUIPrintDataListFactory.GetKOEFValue(i++).ToString(),
               DC2311ParameterUIPrintDataListFactory.GetKOEFValue(i++).ToString(),
               DC2311ParameterUIPrintDataListFactory.GetKOEFValue(i++).ToString(),
               DC2311ParameterUIPrintDataListFactory.GetKOEFValue(i++).ToString(),
               DC2311ParameterUIPrintDataListFactory.GetKOEFValue(i++).ToString(),
               DC2311ParameterUIPrintDataListFactory.GetKOEFValue(i++).ToString(),
               DC2311ParameterUIPrintDataListFactory.GetKOEFValue(i++).ToString(),
               DC2311ParameterUIPrintDataListFactory.GetKOEFValue(i++).ToString(),
               DC2311ParameterUIPrintDataListFactory.GetKOEFValue(i++).ToString()
            };

            // Replaces any earlier value with this fixed list of 13 unit strings; the public
            // setter allows later replacement.
            DeviceUnits = new string[] { "aaa", "bbb", "ccc", "mm", "N", "kN", "Nm", "Ncm", "grd", "bar", "V", "s", "ms" };
        }

        #region KOEF and GRKO

        /// <summary>
        /// Forwards to the nested KOEF object; while KOEF is null the getter yields 0 and the
        /// setter drops the assigned value without error.
        /// </summary>
        public int KOEF_Index
        {
            get { return KOEF != null ? KOEF.KOEF_Index : 0; }
            set { if (KOEF != null) KOEF.KOEF_Index = value; }
        }

        /// <summary>
        /// 2.5.1 
        /// </summary>
        public float GRKO_1_ValueOhm
        {
            // Forwards to the first limit of the nested GRKO object; ValidateSettings reads this
            // property by name to check the limit order. With GRKO null the getter returns 0 and
            // writes are ignored.
            get { return GRKO != null ? GRKO.GRKO_1_ValueOhm : 0; }
            set { if (GRKO != null) GRKO.GRKO_1_ValueOhm = value; }
        }
        /// <summary>
        /// 2.5.2
        /// </summary>
        public float GRKO_2_ValueOhm
        {
            // Second GRKO limit, same null handling as the first; validation requires it to be no
            // smaller than the first and no larger than the third.
            get { return GRKO != null ? GRKO.GRKO_2_ValueOhm : 0; }
            set { if (GRKO != null) GRKO.GRKO_2_ValueOhm = value; }
        }
        /// <summary>
        /// 2.5.3
        /// </summary>
        public float GRKO_3_ValueOhm
        {
            // Third GRKO limit, same null handling; validation places it between the second and
            // fourth limits.
            get { return GRKO != null ? GRKO.GRKO_3_ValueOhm : 0; }
            set { if (GRKO != null) GRKO.GRKO_3_ValueOhm = value; }
        }
        /// <summary>
        /// 2.5.4
        /// </summary>
        public float GRKO_4_ValueOhm
        {
            // Fourth GRKO limit, same null handling; it is only checked against the third limit.
            get { return GRKO != null ? GRKO.GRKO_4_ValueOhm : 0; }
            set { if (GRKO != null) GRKO.GRKO_4_ValueOhm = value; }
        }

        /// <summary>
        /// Setpoint 
        /// </summary>
        public float SOWE_Ohm
        {
            // Forwards to the nested SOWE object's value; reads 0 and ignores writes while SOWE is
            // null.
            get { return SOWE != null ? SOWE.SOWE_ValueOhm : 0; }
            set { if (SOWE != null) SOWE.SOWE_ValueOhm = value; }
        }
        #endregion KOEF and GRKO

        /// <summary>
        /// The constructor fills this with 13 unit strings; the public setter allows callers to
        /// replace the whole array.
        /// </summary>
        public string[] DeviceUnits { get; set; }

        /// <summary>
        /// Set by the constructor to ten strings produced from GetKOEFValue indexes 0 through 9, in
        /// that order.
        /// </summary>
        public string[] KOEF_DynamicList { get; set; }

        public void UpdateModelUnits()
        {
        }

        #endregion properties reminder 

        #region validating  

        private bool DummyNo()
        {
            return false;
        }
        /// <summary>
        /// Starts null; ValidateSettings creates it on first use and then keeps entries keyed by
        /// property names such as ABBE_MIN, GRKO_1_ValueOhm, VILV, VILT, DABE and PNAM.
        /// </summary>
        [ABCRPropertyAttributeNoCloning]
        [ABCRPropertyAttributeNoUserEditable]
        public BCUValidateProblemList ValidatingProblems { get; set; } = null;


        /// <summary>
        /// Looks up the reflection provider and rules engine from the global application context
        /// and keeps only the write-communication properties for the given firmware version whose
        /// serialization key equals the key. If none match, the write is allowed (true); otherwise
        /// only the first match's RuleWrite is evaluated against this program.
        /// </summary>
        private bool CheckComRuleWrite(string key, int iFwVersion)
        {
            IBCRReflectionProvider reflectionProvider = GlobalFactory.CurrentAppContext.GetService<IBCRReflectionProvider>();

            IBCRRulesEngine rulesEngine = reflectionProvider.AppContext.GetService<IBCRRulesEngine>();

            List<IBCRPropertyInfoEx> properties = reflectionProvider.GetCommunicationPropertysForWrite(this, iFwVersion).Where(p => p.AttributSerialize.Key == key).ToList();

            if (properties == null || properties.Count == 0)
                return true;
            return rulesEngine.Evaluate(properties[0].AttributCom.RuleWrite, this);
        }

        /// <summary>
        /// Mirror of CheckComRuleWrite for reading: it filters the read-communication properties by
        /// serialization key, returns true when none match, and otherwise evaluates the first
        /// match's RuleRead against this program.
        /// </summary>
        private bool CheckComRuleRead(string key, int iFwVersion)
        {
            IBCRReflectionProvider reflectionProvider = GlobalFactory.CurrentAppContext.GetService<IBCRReflectionProvider>();

            IBCRRulesEngine rulesEngine = reflectionProvider.AppContext.GetService<IBCRRulesEngine>();

            List<IBCRPropertyInfoEx> properties = reflectionProvider.GetCommunicationPropertysForRead(this, iFwVersion).Where(p => p.AttributSerialize.Key == key).ToList();

            if (properties == null || properties.Count == 0)
                return true;
            return rulesEngine.Evaluate(properties[0].AttributCom.RuleRead, this);
        }

        /// <summary>
        /// Any positive option allows every value. With option 0 or below, values 9 through 14
        /// inclusive are rejected. For example, iOption 0 with iKana 10 gives false, iOption 0 with
        /// iKana 8 gives true, and iOption 1 with iKana 10 gives true.
        /// </summary>
        private bool CheckOptionKanaOk(int iKana, int iOption)
        {
            if (iOption > 0)
                return true;

            if (iKana >= 9 && iKana <= 14)
                return false;

            return true;
        }
        public bool ValidateSettings(int iFwVersion, CBD2311Device device)
        {
            // The list is created only once and then reused, so entries from earlier calls remain
            // unless the matching check below removes them.
            if (ValidatingProblems == null)
                ValidatingProblems = new BCUValidateProblemList();


            int temperatureMin = 0, temperatureMax = 0;

            temperatureMin = GetValue<int>("ABBE_MIN");
            temperatureMax = GetValue<int>("ABBE_MAX");

            // The range check is strict: equal values fail. For example, ABBE_MIN 4 and ABBE_MAX 4
            // add a problem under ABBE_MIN. The message shows both values as text through the
            // AbbeMin and AbbeMax data lists rather than as raw numbers.
            if (temperatureMin >= temperatureMax)
            {
                ValidatingProblems.Add("ABBE_MIN", "", $"{Properties.Resources.UI_UctrlParamMeasurementMode} -> {Properties.Resources.Settings} -> {Properties.Resources.InvalidSetting}: {string.Format(Properties.Resources.ValueXMustBeLessThanY, Properties.Resources.UI_UctrlMeasurementModeAbbeMin, DC2311ParameterUIPrintDataListFactory.GetDataListAbbeMin().GetTextFromValue(temperatureMin), Properties.Resources.UI_UctrlMeasurementModeAbbeMax, DC2311ParameterUIPrintDataListFactory.GetDataListAbbeMax().GetTextFromValue(temperatureMax))}!");
            }
            else
            {
                ValidatingProblems.Remove("ABBE_MIN");
            }


            // The four limits are compared only pairwise with their neighbours, so the chain must
            // be non-decreasing. Equal neighbours pass: 20, 40, 40, 80 is accepted. With 20, 50,
            // 40, 80 only the pair 50 > 40 fails, and the entry is filed under GRKO_2_ValueOhm,
            // the key of the lower-numbered limit in that pair.
            float comparator1 = 0, comparator2 = 0, comparator3 = 0, comparator4 = 0;

            comparator1 = GetValue<float>("GRKO_1_ValueOhm");
            comparator2 = GetValue<float>("GRKO_2_ValueOhm");
            comparator3 = GetValue<float>("GRKO_3_ValueOhm");
            comparator4 = GetValue<float>("GRKO_4_ValueOhm");


            // Each comparison removes its own key when it passes, so fixing one pair clears only
            // that pair's entry; other failing pairs keep theirs.
            if (comparator1 > comparator2)
            {
                ValidatingProblems.Add("GRKO_1_ValueOhm", "", $"{Properties.Resources.Comparator} -> {Properties.Resources.InvalidSetting}: {string.Format(Properties.Resources.ValueXMustBeLessOrEqualToY, $"'{Properties.Resources.UI_UctrlComparatorGrko0}' ({comparator1})", $"'{Properties.Resources.UI_UctrlComparatorGrko1}' ({comparator2})")}!");
            }
            else
            {
                ValidatingProblems.Remove("GRKO_1_ValueOhm");
            }
            if (comparator2 > comparator3)
            {
                ValidatingProblems.Add("GRKO_2_ValueOhm", "", $"{Properties.Resources.Comparator} -> {Properties.Resources.InvalidSetting}: {string.Format(Properties.Resources.ValueXMustBeLessOrEqualToY, $"'{Properties.Resources.UI_UctrlComparatorGrko1}' ({comparator2})", $"'{Properties.Resources.UI_UctrlComparatorGrko2}' ({comparator3})")}!");
            }
            else
            {
                ValidatingProblems.Remove("GRKO_2_ValueOhm");
            }
            if (comparator3 > comparator4)
            {
                ValidatingProblems.Add("GRKO_3_ValueOhm", "", $"{Properties.Resources.Comparator} -> {Properties.Resources.InvalidSetting}: {string.Format(Properties.Resources.ValueXMustBeLessOrEqualToY, $"'{Properties.Resources.UI_UctrlComparatorGrko2}' ({comparator3})", $"'{Properties.Resources.UI_UctrlComparatorGrko3}' ({comparator4})")}!");
            }
            else
            {
                ValidatingProblems.Remove("GRKO_3_ValueOhm");
            }

            // The voltage and temperature scaling pairs reuse the same two locals. Unlike ABBE,
            // these checks reject only min > max, so equal values such as 5 and 5 pass.
            float min = 0, max = 0;

            min = GetValue<float>("VILV");
            max = GetValue<float>("VIHV");

            if (min > max)
            {
                ValidatingProblems.Add("VILV", "", $"{Properties.Resources.UI_UctrlParamDiverse} -> {Properties.Resources.VoltageInput} -> {Properties.Resources.InvalidSetting}: {string.Format(Properties.Resources.ValueXMustBeLessThanY, Properties.Resources.UI_UctrlUInputVilv, min, Properties.Resources.UI_UctrlUInputVihv, max)}!");
            }
            else
            {
                ValidatingProblems.Remove("VILV");
            }

            // Same pattern as the voltage pair, filed under VILT: a lower temperature of 12 with a
            // higher temperature of 10 adds a problem, while 10 and 10 do not.
            min = GetValue<float>("VILT");
            max = GetValue<float>("VIHT");

            if (min > max)
            {
                ValidatingProblems.Add("VILT", "", $"{Properties.Resources.UI_UctrlParamDiverse} -> {Properties.Resources.VoltageInput} -> {Properties.Resources.InvalidSetting}: {string.Format(Properties.Resources.ValueXMustBeLessThanY, Properties.Resources.UI_UctrlUInputVilt, min, Properties.Resources.UI_UctrlUInputViht, max)}!");
            }
            else
            {
                ValidatingProblems.Remove("VILT");
            }

            // An empty datalogger description adds a problem under DABE; any non-empty text, such
            // as the default "void", clears it.
            if (DABE.Length == 0)
            {
                ValidatingProblems.Add("DABE", "", Properties.Resources.ValidateParameterDatalogger);
            }
            else
            {
                ValidatingProblems.Remove("DABE");
            }

            // Same empty-string rule for the program name, filed under PNAM.
            if (PNAM.Length == 0)
            {
                ValidatingProblems.Add("PNAM", "", Properties.Resources.ValidateParameterProgramName);
            }
            else
            {
                ValidatingProblems.Remove("PNAM");
            }

            // Counts every entry left in the list, including entries under keys that this method
            // never touches, so those also make the result false.
            return ValidatingProblems.Count == 0;
        }
        #endregion validating 

        #endregion all Textboxes are Models 

        #region depending on UnitModel 
        #region group 1

        #region Parameter COMPARATOR 

        #region group COMPARATOR 

        /// <summary>
        /// The communication format has two placeholders. It is flagged as a measlogger channel,
        /// and it is the only property here marked SaveAnyway. ValidateSettings rejects an empty
        /// value.
        /// </summary>
        [ABCRPropertyAttributeCommunication("PNAM{0} {1}", IsMeasloggerChannel = true)]
        [ABCRPropertyAttributeSerialize("COMMON", "PNAM", "ProgName", SaveAnyway = true)]
        [Category("COMMON")]
        [Description("05.2 PNAM Name des Messprogramms eingeben bzw. abfragen")]
        public virtual string PNAM { get; set; } = "void";


        /// <summary>
        /// A nested object whose four limits are exposed flat through GRKO_1_ValueOhm through
        /// GRKO_4_ValueOhm. Its serialization default lists four ascending values, which satisfies
        /// the non-decreasing check in ValidateSettings.
        /// </summary>
        [ABCRPropertyAttributeCommunication("GRKO{0} {1}", IsMeasloggerChannel = true, Order = 49)]
        [ABCRPropertyAttributeSerialize("COMPARATOR", "GRKO", "20 OHM,40 OHM,60 OHM,80 OHM")]
        [Category("COMPARATOR")]
        [Description("2.4\tGRKO   Comparator:  Input and query of limit values")]
        public virtual DC2311Grko GRKO { get; set; } = new DC2311Grko();

        /// <summary>
        /// Plain int code with no range check here; it shares the COMPARATOR group and the
        /// measlogger-channel flag with GRKO.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FEKO{0} {1}", IsMeasloggerChannel = true, Order = 49)]
        [ABCRPropertyAttributeSerialize("COMPARATOR", "FEKO", "0")]
        [Category("COMPARATOR")]
        [Description("2.3\tFEKO   Comparator:  Behavior if error")]
        public virtual int FEKO { get; set; } = 0;

        /// <summary>
        /// Defaults to 2 in both the initializer and the serialization default; nothing in this
        /// class checks it against the four GRKO limits.
        /// </summary>
        [ABCRPropertyAttributeCommunication("ANGR{0} {1}", IsMeasloggerChannel = true, Order = 49)]
        [ABCRPropertyAttributeSerialize("COMPARATOR", "ANGR", "2")]
        [Category("COMPARATOR")]
        [Description("2.2\tANGR   Comparator Anzahl Grenzwerte")]
        public virtual int ANGR { get; set; } = 2;

        /// <summary>
        /// Comparator on/off switch, serialized with the default string "False", which matches the
        /// initializer.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FUKO{0} {1}", IsMeasloggerChannel = true, Order = 49)]
        [ABCRPropertyAttributeSerialize("COMPARATOR", "FUKO", "False")]
        [Category("COMPARATOR")]
        [Description("2.1\tFUKO   Comparator Function on/off")]
        public virtual bool FUKO { get; set; } = false;

        #endregion group COMPARATOR 

        #region group COOL  

        /// <summary>
        /// The COOL group's three timing values carry no measlogger-channel flag. Only the on/off
        /// switch FUAB does.
        /// </summary>
        [ABCRPropertyAttributeCommunication("MEND{0} {1}", Order = 49)]
        [ABCRPropertyAttributeSerialize("COOL", "MEND", "100")]
        [Category("COOL")]
        [Description("8.4\tMEND  Cooling Curve Measuring End Time")]
        public virtual int MEND { get; set; } = 100;

        [ABCRPropertyAttributeCommunication("EINT{0} {1}", Order = 49)]
        [ABCRPropertyAttributeSerialize("COOL", "EINT", "2")]
        [Category("COOL")]
        [Description("8.3\tEINT  Cooling Curve Settling Time")]
        public virtual int EINT { get; set; } = 2;

        [ABCRPropertyAttributeCommunication("INVT{0} {1}", Order = 49)]
        [ABCRPropertyAttributeSerialize("COOL", "INVT", "3")]
        [Category("COOL")]
        [Description("8.2\tINVT  Cooling Curve Interval Time")]
        public virtual int INVT { get; set; } = 3;

        /// <summary>
        /// The only COOL property flagged as a measlogger channel.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FUAB{0} {1}", IsMeasloggerChannel = true, Order = 49)]
        [ABCRPropertyAttributeSerialize("COOL", "FUAB", "False")]
        [Category("COOL")]
        [Description("8.1\tFUAB   Cooling Curve Function on/off")]
        public virtual bool FUAB { get; set; } = false;

        #endregion group COOL 

        #region group DATALOGGER 

        /// <summary>
        /// The getter builds a new three-element array on every read, so changing elements of the
        /// returned array does not change the program; assign a whole array instead. The setter
        /// reads indexes 0 to 2, so shorter arrays throw IndexOutOfRangeException. The
        /// serialization default "0|16|40" matches the three part initializers.
        /// </summary>
        [ABCRPropertyAttributeCommunication("DADT{0} {1}", Order = 49)]
        [ABCRPropertyAttributeSerialize("DATALOGGER", "DADT", "0|16|40")]
        [Category("DATALOGGER")]
        [Description("9.4\tDADT    Delta t (Filter Parameter)")]
        public virtual int[] DADT
        {
            get { return new int[] { DADT_h, DADT_m, DADT_s }; }
            set
            {
                DADT_h = value[0];
                DADT_m = value[1];
                DADT_s = value[2];
            }
        }
        /// <summary>
        /// Like the minute and second parts, this carries only Category and Description and no
        /// communication or serialization attribute; DADT packs the three parts.
        /// </summary>
        [Category("DATALOGGER")]
        [Description("9.5DADT    Delta R  (Filter Paramter)- Stunde")]
        public virtual int DADT_h { get; set; } = 0;
        [Category("DATALOGGER")]
        [Description("9.5DADT    Delta R  (Filter Paramter)-Minute")]
        public virtual int DADT_m { get; set; } = 16;
        [Category("DATALOGGER")]
        [Description("9.5DADT    Delta R  (Filter Paramter)- Sekunde")]
        public virtual int DADT_s { get; set; } = 40;

        /// <summary>
        /// Filter parameter stored as a plain int with no range check here.
        /// </summary>
        [ABCRPropertyAttributeCommunication("DANW{0} {1}", Order = 49)]
        [ABCRPropertyAttributeSerialize("DATALOGGER", "DANW", "2")]
        [Category("DATALOGGER")]
        [Description("9.3\tDANW    N. Value (Filter Parameter)")]
        public virtual int DANW { get; set; } = 2;
        [ABCRPropertyAttributeCommunication("DAFI{0} {1}", Order = 49)]
        [ABCRPropertyAttributeSerialize("DATALOGGER", "DAFI", "0")]
        [Category("DATALOGGER")]
        [Description("9.2\tDAFI   Datalogger Filter")]
        public virtual int DAFI { get; set; } = 0;

        /// <summary>
        /// Datalogger on/off switch, flagged as a measlogger channel.
        /// </summary>
        [ABCRPropertyAttributeCommunication("DAFU{0} {1}", IsMeasloggerChannel = true, Order = 49)]
        [ABCRPropertyAttributeSerialize("DATALOGGER", "DAFU", "False")]
        [Category("DATALOGGER")]
        [Description("9.1\tDAFU   Datalogger  Function on/off")]
        public virtual bool DAFU { get; set; } = false;

        /// <summary>
        /// ValidateSettings requires a non-empty value. The initializer "void" differs from the
        /// serialization default string "Datalogger".
        /// </summary>
        [ABCRPropertyAttributeCommunication("DABE{0} {1}", IsMeasloggerChannel = true, Order = 49)]
        [ABCRPropertyAttributeSerialize("DATALOGGER", "DABE", "Datalogger")]
        [Category("DATALOGGER")]
        [Description("Datalogger description")]
        public virtual string DABE { get; set; } = "void";

        /// <summary>
        /// Marked read-only for communication, and also a measlogger channel.
        /// </summary>
        [ABCRPropertyAttributeCommunication("DAAW{0} {1}", IsReadOnly = true, IsMeasloggerChannel = true, Order = 49)]
        [ABCRPropertyAttributeSerialize("DATALOGGER", "DAAW", "0")]
        [Category("DATALOGGER")]
        [Description("9.8\tDAAW   Returns the Number of stored Values")]
        public virtual int DAAW { get; set; } = 0;
        /// <summary>
        /// Marked read-only for communication; the initializer and the serialization default are
        /// both 800.
        /// </summary>
        [ABCRPropertyAttributeCommunication("DAFS{0} {1}", IsReadOnly = true, Order = 49)]
        [ABCRPropertyAttributeSerialize("DATALOGGER", "DAFS", "800")]
        [Category("DATALOGGER")]
        [Description("9.6\tDAFS   Returns the free Datalogger space")]
        public virtual int DAFS { get; set; } = 800;
        /// <summary>
        /// A float despite the neighbouring int filter values; the default is 100.
        /// </summary>
        [ABCRPropertyAttributeCommunication("DADR{0} {1}", Order = 49)]
        [ABCRPropertyAttributeSerialize("DATALOGGER", "DADR", "100")]
        [Category("DATALOGGER")]
        [Description("9.5\tDADR    Delta R  (Filter Parameter)")]
        public virtual float DADR { get; set; } = 100;
        #endregion group DATALOGGER 

        #region group MAXMIN   

        /// <summary>
        /// The only property in the MAXMIN group.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FUMM{0} {1}", Order = 49)]
        [ABCRPropertyAttributeSerialize("MAXMIN", "FUMM", "False")]
        [Category("MAXMIN")]
        [Description("1.1\tFUMM   Max / Min Function on/off")]
        public virtual bool FUMM { get; set; } = false;

        #endregion group MAXMIN 

        #region group MEASMODE 

        /// <summary>
        /// Averaging mode stored as an int code, default 0.
        /// </summary>
        [ABCRPropertyAttributeCommunication("MITT{0} {1}", Order = 49)]
        [ABCRPropertyAttributeSerialize("MEASMODE", "MITT", "0")]
        [Category("MEASMODE")]
        [Description("3.8\tMITT   Averaging:   renewing or moving")]
        public virtual int MITT { get; set; } = 0;

        /// <summary>
        /// Has an empty description; the default is 2 in both places.
        /// </summary>
        [ABCRPropertyAttributeCommunication("KABE{0} {1}", Order = 49)]
        [ABCRPropertyAttributeSerialize("MEASMODE", "KABE", "2")]
        [Category("MEASMODE")]
        [Description("")]
        public virtual int KABE { get; set; } = 2;
        /// <summary>
        /// Unlike the other communication formats, this one has a single placeholder and is marked
        /// read-only. The value is held as a string, not a number.
        /// </summary>
        [ABCRPropertyAttributeCommunication("TEMP{0}", IsReadOnly = true, IsMeasloggerChannel = true, Order = 49)]
        [ABCRPropertyAttributeSerialize("MEASMODE", "TEMP", "0.0")]
        [Category("MEASMODE")]
        [Description("32.5\tTEMP  Query Temperature")]
        public virtual string TEMP { get; set; } = "0.0";
        [ABCRPropertyAttributeCommunication("MABE{0} {1}", Order = 49)]
        [ABCRPropertyAttributeSerialize("MEASMODE", "MABE", "5")]
        [Category("MEASMODE")]
        [Description("3.2\tMABE   Measuring  range if manual range selection")]
        public virtual int MABE { get; set; } = 5;
        /// <summary>
        /// Same packing pattern as DADT, with two elements: index 0 goes to ABBE_MIN and index 1 to
        /// ABBE_MAX. A fresh array is returned on each read. The default "0|8" matches the two
        /// initializers and passes the strict min &lt; max check.
        /// </summary>
        [ABCRPropertyAttributeCommunication("ABBE{0} {1}", Order = 49)]
        [ABCRPropertyAttributeSerialize("MEASMODE", "ABBE", "0|8")]
        [Category("MEASMODE")]
        [Description("3.3\tABBE  Min and  Max Measuring  range for automatic range selection")]
        public virtual int[] ABBE
        {
            get { return new int[] { ABBE_MIN, ABBE_MAX }; }
            set { ABBE_MIN = value[0]; ABBE_MAX = value[1]; }
        }
        /// <summary>
        /// ValidateSettings reads this by name and requires it to be strictly below ABBE_MAX; a
        /// failure is filed under this key.
        /// </summary>
        [Category("MEASMODE")]
        [Description("3.3\tABBE  Min and  Max Measuring  range for automatic range selection")]
        public virtual int ABBE_MIN { get; set; } = 0;
        /// <summary>
        /// The upper bound of the ABBE pair; it has no attributes of its own beyond Category and
        /// Description.
        /// </summary>
        [Category("MEASMODE")]
        [Description("3.3\tABBE  Min and  Max Measuring  range for automatic range selection")]
        public virtual int ABBE_MAX { get; set; } = 8;

        /// <summary>
        /// Int code with no range check in this class.
        /// </summary>
        [ABCRPropertyAttributeCommunication("PRUE{0} {1}", Order = 49)]
        [ABCRPropertyAttributeSerialize("MEASMODE", "PRUE", "0")]
        [Category("MEASMODE")]
        [Description("3.4\tPRUE   Resistance  type  R or Z")]
        public virtual int PRUE { get; set; } = 0;
        [ABCRPropertyAttributeCommunication("EIDA{0} {1}", Order = 49)]
        [ABCRPropertyAttributeSerialize("MEASMODE", "EIDA", "0")]
        [Category("MEASMODE")]
        [Description("3.5\tEIDA  Measuring Type")]
        public virtual int EIDA { get; set; } = 0;
        [ABCRPropertyAttributeCommunication("AUFL{0} {1}", Order = 49)]
        [ABCRPropertyAttributeSerialize("MEASMODE", "AUFL", "0")]
        [Category("MEASMODE")]
        [Description("3.13\tAUFL   Resolution:  2000 or 20000 Digits")]
        public virtual int AUFL { get; set; } = 0;
        /// <summary>
        /// Number of mean values, default 10, not checked here.
        /// </summary>
        [ABCRPropertyAttributeCommunication("MIWE{0} {1}", Order = 49)]
        [ABCRPropertyAttributeSerialize("MEASMODE", "MIWE", "10")]
        [Category("MEASMODE")]
        [Description("3.7\tMIWE  !  Number of mean values")]
        public virtual int MIWE { get; set; } = 10;
        /// <summary>
        /// Int code for range selection, default 1.
        /// </summary>
        [ABCRPropertyAttributeCommunication("BEWA{0} {1}", Order = 49)]
        [ABCRPropertyAttributeSerialize("MEASMODE", "BEWA", "1")]
        [Category("MEASMODE")]
        [Description("3.1\tBEWA   Range Selection")]
        public virtual int BEWA { get; set; } = 1;

        [ABCRPropertyAttributeCommunication("BGRZ{0} {1}", Order = 49)]
        [ABCRPropertyAttributeSerialize("MEASMODE", "BGRZ", "0")]
        [Category("MEASMODE")]
        [Description("3.9\tBGRZ   Limiting:   on or off")]
        public virtual int BGRZ { get; set; } = 0;

        [ABCRPropertyAttributeCommunication("KONV{0} {1}", Order = 49)]
        [ABCRPropertyAttributeSerialize("MEASMODE", "KONV", "0")]
        [Category("MEASMODE")]
        [Description("3.10\tKONV  Number of Conversions")]
        public virtual int KONV { get; set; } = 0;
        [ABCRPropertyAttributeCommunication("MEAB{0} {1}", Order = 49)]
        [ABCRPropertyAttributeSerialize("MEASMODE", "MEAB", "0")]
        [Category("MEASMODE")]
        [Description("3.11\tMEAB  Measuring Process")]
        public virtual int MEAB { get; set; } = 0;

        /// <summary>
        /// Int code, default 1 in both the initializer and the serialization default.
        /// </summary>
        [ABCRPropertyAttributeCommunication("MEST{0} {1}", Order = 49)]
        [ABCRPropertyAttributeSerialize("MEASMODE", "MEST", "1")]
        [Category("MEASMODE")]
        [Description("3.12\tMEST   Measuring current:  large or small")]
        public virtual int MEST { get; set; } = 1;
        [ABCRPropertyAttributeCommunication("WEFE{0} {1}", Order = 49)]
        [ABCRPropertyAttributeSerialize("MEASMODE", "WEFE", "0")]
        [Category("MEASMODE")]
        [Description("3.13\tWEFE   Behavior in case of measuring error")]
        public virtual int WEFE { get; set; } = 0;

        [ABCRPropertyAttributeCommunication("MWAN{0} {1}", Order = 49)]
        [ABCRPropertyAttributeSerialize("MEASMODE", "MWAN", "0")]
        [Category("MEASMODE")]
        [Description("4.1\tMWAN Type of measured value display")]
        public virtual int MWAN { get; set; } = 0;

        /// <summary>
        /// A nested object whose value SOWE_Ohm exposes flat and defaults to zero when null.
        /// </summary>
        [ABCRPropertyAttributeCommunication("SOWE{0} {1}", Order = 49)]
        [ABCRPropertyAttributeSerialize("MEASMODE", "SOWE", "10 OHM")]
        [Category("MEASMODE")]
        [Description("4.2\tSOWE   Set Point  if display in d%")]
        public virtual DC2311Sowe SOWE { get; set; } = new DC2311Sowe();

        /// <summary>
        /// Default 3 in both the initializer and the serialization default.
        /// </summary>
        [ABCRPropertyAttributeCommunication("NMES{0} {1}", Order = 49)]
        [ABCRPropertyAttributeSerialize("MEASMODE", "NMES", "3")]
        [Category("MEASMODE")]
        [Description("3.6\tNMSE  Number of measurements util stop")]
        public virtual int NMES { get; set; } = 3;

        #endregion group MEASMODE 

        #region group MEASUREMENT 
        /// <summary>
        /// Has a serialization attribute but no communication attribute, the same pattern as
        /// ProgNo.
        /// </summary>
        [ABCRPropertyAttributeSerialize("MEASUREMENT", "IsRelevant", "False")]
        [Category("MEASUREMENT")]
        [Description("")]
        public virtual bool IsRelevant { get; set; } = false;

        #endregion group MEASUREMENT 

        #region group PT100  

        /// <summary>
        /// Stored as a float, which keeps only about seven significant digits. The serialization
        /// default is the same number written as a decimal string.
        /// </summary>
        [ABCRPropertyAttributeCommunication("KOFB{0} {1}", Order = 49)]
        [ABCRPropertyAttributeSerialize("PT100", "KOFB", "0.00000005775")]
        [Category("PT100")]
        [Description("6.3\tKOFB  Coefficient  B of Pt100 formula")]
        public virtual float KOFB { get; set; } = 0.00000005775f;

        /// <summary>
        /// Float coefficient whose serialization default string matches the initializer.
        /// </summary>
        [ABCRPropertyAttributeCommunication("KOFA{0} {1}", Order = 49)]
        [ABCRPropertyAttributeSerialize("PT100", "KOFA", "0.0039083")]
        [Category("PT100")]
        [Description("6.2\tKOFA  Coefficient  A of Pt100 formula")]
        public virtual float KOFA { get; set; } = 0.0039083f;
        /// <summary>
        /// Float default 100 in both places.
        /// </summary>
        [ABCRPropertyAttributeCommunication("KOFR{0} {1}", Order = 49)]
        [ABCRPropertyAttributeSerialize("PT100", "KOFR", "100")]
        [Category("PT100")]
        [Description("6.1\tKOFR  Ro of Pt100 formula")]
        public virtual float KOFR { get; set; } = 100f;

        #endregion group PT100 

        #region group TEMPCOMP 

        /// <summary>
        /// Int coefficient, default 6500, no range check here.
        /// </summary>
        [ABCRPropertyAttributeCommunication("BKOF{0} {1}", Order = 49)]
        [ABCRPropertyAttributeSerialize("TEMPCOMP", "BKOF", "6500")]
        [Category("TEMPCOMP")]
        [Description("7.6\tBKOF   User defined temperature coefficientd")]
        public virtual int BKOF { get; set; } = 6500;
        /// <summary>
        /// A nested object; KOEF_Index forwards to its index, and KOEF_DynamicList holds the ten
        /// values built in the constructor.
        /// </summary>
        [ABCRPropertyAttributeCommunication("KOEF{0} {1}", Order = 49)]
        [ABCRPropertyAttributeSerialize("TEMPCOMP", "KOEF", "0,3930")]
        [Category("TEMPCOMP")]
        [Description("7.5\tKOEF   Temperature coefficient is selected")]
        public virtual DC2311Koef KOEF { get; set; } = new DC2311Koef();
        /// <summary>
        /// Float reference temperature, default 20 in both places.
        /// </summary>
        [ABCRPropertyAttributeCommunication("BETE{0} {1}", Order = 49)]
        [ABCRPropertyAttributeSerialize("TEMPCOMP", "BETE", "20")]
        [Category("TEMPCOMP")]
        [Description("7.4\tBETE   Reference Temperature")]
        public virtual float BETE { get; set; } = 20f;
        [ABCRPropertyAttributeCommunication("MATE{0} {1}", Order = 49)]
        [ABCRPropertyAttributeSerialize("TEMPCOMP", "MATE", "20")]
        [Category("TEMPCOMP")]
        [Description("7.3\tMATE   Manual Temperature if manual temperature detection")]
        public virtual float MATE { get; set; } = 20f;

        /// <summary>
        /// Int code, default 1.
        /// </summary>
        [ABCRPropertyAttributeCommunication("TEER{0} {1}", Order = 49)]
        [ABCRPropertyAttributeSerialize("TEMPCOMP", "TEER", "1")]
        [Category("TEMPCOMP")]
        [Description("7.2\tTEER  Detection of Temperature")]
        public virtual int TEER { get; set; } = 1;

        [ABCRPropertyAttributeCommunication("TEKO{0} {1}", Order = 49)]
        [ABCRPropertyAttributeSerialize("TEMPCOMP", "TEKO", "False")]
        [Category("TEMPCOMP")]
        [Description("7.1\tTEKO   Temperature compensation:   on or off")]
        public virtual bool TEKO { get; set; } = false;

        #endregion group TEMPCOMP 

        #region group UINPUT 

        /// <summary>
        /// The upper temperature of the scaling pair. ValidateSettings flags VILT when VILT exceeds
        /// this value.
        /// </summary>
        [ABCRPropertyAttributeCommunication("VIHT{0} {1}", Order = 49)]
        [ABCRPropertyAttributeSerialize("UINPUT", "VIHT", "10")]
        [Category("UINPUT")]
        [Description("5.4\tVIHT   Higher  temperature for scaling of voltage input")]
        public virtual float VIHT { get; set; } = 10.0f;

        /// <summary>
        /// Lower temperature; a failing comparison with VIHT is stored under this key.
        /// </summary>
        [ABCRPropertyAttributeCommunication("VILT{0} {1}", Order = 49)]
        [ABCRPropertyAttributeSerialize("UINPUT", "VILT", "1")]
        [Category("UINPUT")]
        [Description("5.3\tVILT   Lower  temperature for scaling of voltage input")]
        public virtual float VILT { get; set; } = 1.0f;

        /// <summary>
        /// The upper voltage of the scaling pair, checked against VILV.
        /// </summary>
        [ABCRPropertyAttributeCommunication("VIHV{0} {1}", Order = 49)]
        [ABCRPropertyAttributeSerialize("UINPUT", "VIHV", "10")]
        [Category("UINPUT")]
        [Description("5.2\tVIHV   Higher  voltage for scaling of voltage input")]
        public virtual float VIHV { get; set; } = 10.0f;

        /// <summary>
        /// Lower voltage; a failing comparison with VIHV is stored under this key.
        /// </summary>
        [ABCRPropertyAttributeCommunication("VILV{0} {1}", Order = 49)]
        [ABCRPropertyAttributeSerialize("UINPUT", "VILV", "1")]
        [Category("UINPUT")]
        [Description("5.1\tVILV   Lower  voltage for scaling of voltage input")]
        public virtual float VILV { get; set; } = 1.0f;

        #endregion group UINPUT 

        #region group USB  

        /// <summary>
        /// Same three-part packing as DADT: a new array on every read, and the setter needs at
        /// least three elements. The default "0|0|0" matches the zero part initializers.
        /// </summary>
        [ABCRPropertyAttributeCommunication("UDET{0} {1}", Order = 49)]
        [ABCRPropertyAttributeSerialize("USB", "UDET", "0|0|0")]
        [Category("USB")]
        [Description("25.9\tUDET   Delta t")]
        public virtual int[] UDET
        {
            get { return new int[] { UDET_h, UDET_m, UDET_s }; }
            set
            {
                UDET_h = value[0];
                UDET_m = value[1];
                UDET_s = value[2];
            }
        }

        /// <summary>
        /// Hour part of UDET; like the minute and second parts, it has only Category and
        /// Description.
        /// </summary>
        [Category("USB")]
        [Description("25.9\tUDET   Delta t - Stunde")]
        public virtual int UDET_h { get; set; } = 0;
        [Category("USB")]
        [Description("25.9\tUDET   Delta t  -Minute")]
        public virtual int UDET_m { get; set; } = 0;
        [Category("USB")]
        [Description("25.9\tUDET   Delta t - Sekunde")]
        public virtual int UDET_s { get; set; } = 0;

        /// <summary>
        /// USB logging switch, default true in both places.
        /// </summary>
        [ABCRPropertyAttributeCommunication("UAUF{0} {1}", Order = 49)]
        [ABCRPropertyAttributeSerialize("USB", "UAUF", "True")]
        [Category("USB")]
        [Description("25.8\tUAUF - USB stick logging of order sheet  ON/OFF")]
        public virtual bool UAUF { get; set; } = true;

        [ABCRPropertyAttributeCommunication("UNUM{0} {1}", Order = 49)]
        [ABCRPropertyAttributeSerialize("USB", "UNUM", "True")]
        [Category("USB")]
        [Description("25.7\tUNUM - USB stick logging of numerator ON/OFF")]
        public virtual bool UNUM { get; set; } = true;
        /// <summary>
        /// Default true; its description carries no section number, unlike its neighbours.
        /// </summary>
        [ABCRPropertyAttributeCommunication("UZST{0} {1}", Order = 49)]
        [ABCRPropertyAttributeSerialize("USB", "UZST", "True")]
        [Category("USB")]
        [Description("USB stick logging of timestamp ON/OFF")]
        public virtual bool UZST { get; set; } = true;

        /// <summary>
        /// Unlike the other USB switches, this one defaults to false.
        /// </summary>
        [ABCRPropertyAttributeCommunication("USPR{0} {1}", Order = 49)]
        [ABCRPropertyAttributeSerialize("USB", "USPR", "False")]
        [Category("USB")]
        [Description("47.1\tUSPR  Protokollierung auf USB Stick ein/aus")]
        public virtual bool USPR { get; set; } = false;

        #endregion group USB 

        #endregion Parameter COMPARATOR 

        #endregion group 1

        #endregion depending on UnitModel 
    }
}
