/*
 * Turns a DC2511 device parameter set into a printable report and hands it to the report service.
 * PrintParameter fills a fresh report object section by section through the AddLine overloads,
 * which keep the current main and sub category in fields, so consecutive lines with the same names
 * land in the same group. Device information is added only outside designer mode, file details
 * only when the parameters came from a file, and per-channel limit lines only for enabled channels
 * with enabled limits. A reflection cache, built by InitDictPropertyInfos from the parameter
 * object's public properties, backs the GetValue helpers and the window entry/exit helpers, so it
 * must exist before those run.
 */
using MeldaTra.Factory.Services;
using MeldaTra.Parameters.Contracts;
using MeldaTra.Parameters.Data;
using MeldaTra.Reflection.Attribute.Propertys;
using MeldaTra.Reporting.Contracts;
using MeldaTra.Reporting.Contracts.Options;
using MeldaTra.Reporting.Objects;
using MeldaTra.Utilities.File;
using GALSAZA.Device.DC2511.Converter;
using GALSAZA.Device.DC2511.Parameter;
using GALSAZA.Device.DC2511.Properties;
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

namespace GALSAZA.Device.DC2511.Report
{
    /// <summary>
    /// Derives from CBCFServiceBase, whose AppContext supplies the report service and the user and
    /// company shown in the report header.
    /// </summary>
    class DC2511PrintParameter : CBCFServiceBase
    {
        #region intern

        int KanalEgal;
        /// <summary>
        /// Main category that the AddLine overloads last wrote to; its ToString() text is compared
        /// with the requested name to decide whether the next line starts a new main category.
        /// </summary>
        private CBCRReportMainCategory main1;
        /// <summary>
        /// Sub-category under main1 that the AddLine overloads last wrote to; a line whose category
        /// text differs from sub1's ToString() causes a new sub-category.
        /// </summary>
        private CBCRReportSubCategory sub1;
        /// <summary>
        /// Report being built by the current PrintParameter call; every AddLine overload writes
        /// into it, so it must be set before any AddLine call.
        /// </summary>
        private CBCRReportObject prnObj;

        #endregion


        #region Externe Zugriffe
        /// <summary>
        /// Builds and prints the parameter report, returning true once the report service's Print
        /// call returns. parameter must be a D2511Parameter or the cast throws
        /// InvalidCastException. With designer set, device information is skipped and the options
        /// mark the report for design mode; preselect is not read here, and pathfilename is only
        /// shown in the header for file sources.
        /// </summary>
        internal bool PrintParameter(Control caller, IBCPDeviceParameters parameter, bool designer, bool preselect, string pathfilename)
        {
            D2511Parameter data = (D2511Parameter)parameter;

            // Report service resolved from the application context; it receives the finished
            // report object and options at the end.
            IBCRReportDeviceParameter prnParameter = AppContext.GetService<IBCRReportDeviceParameter>();
            string main, content;
            main = Resources.BasicSettings;

            // A fresh report object for each call; all header fields and lines below are written
            // into it.
            prnObj = new CBCRReportObject();

            CBCPReportOptions mOpts = new CBCPReportOptions();
            mOpts.IsDesign = designer;

            #region Allgemeine Einstellungen
            prnObj.HeaderTypString = Resources.DeviceParameter;
            prnObj.HeaderUserString = AppContext.ApplicationSettings.CurrentUsername;
            prnObj.HeaderCompanyString = AppContext.ApplicationSettings.Company;

            if (!designer)
            {
                // Captures the parameter object and its public properties for this class's
                // GetValue overloads.
                InitDictPropertyInfos(parameter);

                #region Geräteinformationen

                content = Resources.DeviceInformation;

                AddLine(main, content, Resources.Controller, Resources.Digiforce2311);
                AddLine(main, content, Resources.SerialNumber, data.INFO.GetValue((int)D2511Enums.Info.SerienNummer).ToString());
                AddLine(main, content, Resources.SoftwareVersion, data.INFO.GetValue((int)D2511Enums.Info.SW_Version).ToString());
                AddLine(main, content, Resources.DeviceType, data.INFO.GetValue((int)D2511Enums.Info.Bezeichner).ToString());
                AddLine(main, content, Resources.CalibrationDateDigitalCard, data.INFO.GetValue((int)D2511Enums.Info.Kalibrierzeit).ToString());
                AddLine(main, content, Resources.CalibrationCounter, data.INFO.GetValue((int)D2511Enums.Info.Kalibrierungszahler).ToString());
                // Caption and remark are optional: a null or empty value adds no line at all.
                if (!string.IsNullOrEmpty(data.GBEZ))
                {
                    AddLine(main, content, Resources.DeviceCaption, data.GBEZ.ToString());
                }
                if (!string.IsNullOrEmpty(data.GBEM))
                {
                    AddLine(main, content, Resources.DeviceRemark, data.GBEM.ToString());
                }

                #endregion
            }

            // Placeholder header text that stays when the source matches none of the cases below.
            prnObj.HeaderSourceString = "Source";
            switch (data.Info_Source_Current)
            {
                case MeldaTra.Parameters.Enums.EBCPParameterSource.Device:

                    prnObj.HeaderSourceString = Resources.OnlineDeviceParameter;
                    break;
                case MeldaTra.Parameters.Enums.EBCPParameterSource.File:
                case MeldaTra.Parameters.Enums.EBCPParameterSource.UserFile:

                    // File sources show the path shortened by GetLimitedPath with a limit of 50,
                    // plus a file info group with creation date and CRC state.
                    prnObj.HeaderSourceString = string.Format("{0}: {1}", Resources.File, CBCUFilePaths.GetLimitedPath(pathfilename, 50));
                    AddLine(main, Resources.FileInfo, Resources.FileCreationDate, data.Info_Date.ToString());
                    // A CRC state whose text is "Valid" prints the localized OK text; any other
                    // state prints its own text.
                    AddLine(main, Resources.FileInfo, Resources.FileCrcChecksum, (data.Info_CRC.ToString() == "Valid" ? Resources.Ok : data.Info_CRC.ToString()));
                    break;
                case MeldaTra.Parameters.Enums.EBCPParameterSource.UserDefault:

                    prnObj.HeaderSourceString = Resources.NewDeviceParameter;
                    break;
            }
            #endregion Allgemeine Einstellungen


            #region Messeinstellungen
            content = Resources.MeasurementSettings;

            // Each BART value is used as the index into the matching list from the factory and the
            // entry's Text is printed, so a value outside the list throws.
            AddLine(main, content, Resources.MeasureSelection, DC2511ParameterUIPrintDataListFactory.GetBartP1DataList()[data.BART_P1].Text);
            AddLine(main, content, Resources.TypeOfMeasureAndSpeed, DC2511ParameterUIPrintDataListFactory.GetBartP2DataList()[data.BART_P2].Text);
            AddLine(main, content, Resources.MeasureRange, DC2511ParameterUIPrintDataListFactory.GetBartP3DataList()[data.BART_P3].Text);

            content = Resources.MeasureRange;

            AddLine(main, content, Resources.TemperatureAcquisition, data.TEMP_MeasurementEnabledBool ? Resources.On : Resources.Off);
            AddLine(main, content, string.Format(Resources.MeasChannelX, 1), data.KANL_01 ? Resources.On : Resources.Off);
            AddLine(main, content, string.Format(Resources.MeasChannelX, 2), data.KANL_02 ? Resources.On : Resources.Off);
            AddLine(main, content, string.Format(Resources.MeasChannelX, 3), data.KANL_03 ? Resources.On : Resources.Off);
            AddLine(main, content, string.Format(Resources.MeasChannelX, 4), data.KANL_04 ? Resources.On : Resources.Off);
            AddLine(main, content, string.Format(Resources.MeasChannelX, 5), data.KANL_05 ? Resources.On : Resources.Off);

            // The channel loop runs only when at least one of the five channels is on.
            if (data.KANL_01 || data.KANL_02 || data.KANL_03 || data.KANL_04 || data.KANL_05)
            {
                for (int i = 1; i <= 5; i++)
                {
                    if (data.GetValue<bool>("KANL_0{0}", i))
                    {
                        // Names are built from the channel number: for i = 3 this reads
                        // LENA_3_Rdc, and the limit lines below read LIMT3_LowerLimitRdc,
                        // LIMT3_UpperLimitRdc and so on.
                        bool Rdc = data.GetValue<bool>(string.Format("LENA_{0}_Rdc", i));
                        bool Rac = data.GetValue<bool>(string.Format("LENA_{0}_Rac", i));
                        bool Ucell = data.GetValue<bool>(string.Format("LENA_{0}_Ucell", i));

                        // The heading switches to the channel's limit group only when at least one
                        // of its limits is enabled; otherwise content keeps its earlier value, but
                        // no line is added for that channel.
                        if (Rdc || Rac || Ucell)
                        { 
                            content = Resources.LimitSettings + " " + string.Format(Resources.MeasChannelX, i);
                        }

                        if (Rac)
                        {
                            // Each limit prints as value and unit separated by a space, the float
                            // formatted by its default ToString().
                            AddLine(main, content, Resources.LowerLimitForRac, string.Format("{0} {1}", data.GetValue<float>(string.Format("LIMT{0}_LowerLimitRac", i)).ToString(), Resources.LimitRacUnit));
                            AddLine(main, content, Resources.UpperLimitForRac, string.Format("{0} {1}", data.GetValue<float>(string.Format("LIMT{0}_UpperLimitRac", i)).ToString(), Resources.LimitRacUnit));
                        }
                        // Rdc limits are printed only while BART_P2 is below 3, even when the Rdc
                        // limit itself is enabled.
                        if ((data.BART_P2 < 3) && Rdc)
                        {
                            AddLine(main, content, Resources.LowerLimitForRdc, string.Format("{0} {1}", data.GetValue<float>(string.Format("LIMT{0}_LowerLimitRdc", i)).ToString(), Resources.LimitRdcUnit));
                            AddLine(main, content, Resources.UpperLimitForRdc, string.Format("{0} {1}", data.GetValue<float>(string.Format("LIMT{0}_UpperLimitRdc", i)).ToString(), Resources.LimitRdcUnit));
                        }
                        if (Ucell)
                        {
                            AddLine(main, content, Resources.LowerLimitForUcell, string.Format("{0} {1}", data.GetValue<float>(string.Format("LIMT{0}_LowerLimitUcell", i)).ToString(), Resources.LimitUcellUnit));
                            AddLine(main, content, Resources.UpperLimitForUcell, string.Format("{0} {1}", data.GetValue<float>(string.Format("LIMT{0}_UpperLimitUcell", i)).ToString(), Resources.LimitUcellUnit));
                        }
                    }
                }
            }

            #endregion Messeinstellungen

            // Adds a final line under an empty main and sub category before the report is handed
            // to the service.
            AddLine("", "", "", "");
            // Print runs only after InitializeReport has received the filled report object and the
            // options.
            prnParameter.InitializeReport(caller, prnObj, mOpts);
            prnParameter.Print();
            return true;
        }
        #endregion

        #region private Funktionen
        /// <summary>
        /// Builds comma-separated lists of the enabled entry and exit sides of a window, in the
        /// order left, right, lower, upper. Both ref strings are overwritten first, and a list with
        /// no enabled side becomes the off text. It reads through this class's GetValue, so
        /// InitDictPropertyInfos must have run.
        /// </summary>
        private void GetWindowEntriesExits(int window, ref string entries, ref string exits)
        {
            entries = string.Empty;
            exits = string.Empty;

            // window.ToString("00") pads to two digits and fills {0}, so window 3 reads
            // FEAU_03_EL, then FEAU_03_ER, FEAU_03_EU, FEAU_03_EO; exits use the _AL, _AR, _AU,
            // _AO flags.
            if (GetValue<bool>("FEAU_{0}_EL", window.ToString("00")))
            {
                if (entries.Length > 0)
                {
                    entries += ", ";
                }
                entries += Resources.REP_Left;
            }
            if (GetValue<bool>("FEAU_{0}_ER", window.ToString("00")))
            {
                if (entries.Length > 0)
                {
                    entries += ", ";
                }
                entries += Resources.REP_Right;
            }
            if (GetValue<bool>("FEAU_{0}_EU", window.ToString("00")))
            {
                if (entries.Length > 0)
                {
                    entries += ", ";
                }
                entries += Resources.REP_Lower;
            }
            if (GetValue<bool>("FEAU_{0}_EO", window.ToString("00")))
            {
                if (entries.Length > 0)
                {
                    entries += ", ";
                }
                entries += Resources.REP_Upper;
            }
            // With all four entry flags false the result is the off text rather than an empty
            // string.
            if (entries == string.Empty)
            {
                entries = Resources._OPTION_OFF_;
            }

            if (GetValue<bool>("FEAU_{0}_AL", window.ToString("00")))
            {
                if (exits.Length > 0)
                {
                    exits += ", ";
                }
                exits += Resources.REP_Left;
            }
            if (GetValue<bool>("FEAU_{0}_AR", window.ToString("00")))
            {
                if (exits.Length > 0)
                {
                    exits += ", ";
                }
                exits += Resources.REP_Right;
            }
            if (GetValue<bool>("FEAU_{0}_AU", window.ToString("00")))
            {
                if (exits.Length > 0)
                {
                    exits += ", ";
                }
                exits += Resources.REP_Lower;
            }
            if (GetValue<bool>("FEAU_{0}_AO", window.ToString("00")))
            {
                if (exits.Length > 0)
                {
                    exits += ", ";
                }
                exits += Resources.REP_Upper;
            }

            if (exits == string.Empty)
            {
                exits = Resources._OPTION_OFF_;
            }
        }
        /// <summary>
        /// Same pattern for trapezoid windows with only left and right sides, read from
        /// TREA_{window}_Elu and _Ero for entries and _Alu and _Aro for exits. The window number is
        /// not padded here, so window 2 reads TREA_2_Elu.
        /// </summary>
        private void GetTrapezWindowXEntriesExits(int window, ref string entries, ref string exits)
        {
            entries = string.Empty;
            exits = string.Empty;

            if (GetValue<bool>("TREA_{0}_Elu", window.ToString("0")))
            {
                if (entries.Length > 0)
                {
                    entries += ", ";
                }
                entries += Resources.REP_Left;
            }
            if (GetValue<bool>("TREA_{0}_Ero", window.ToString("0")))
            {
                if (entries.Length > 0)
                {
                    entries += ", ";
                }
                entries += Resources.REP_Right;
            }
            if (entries == string.Empty)
            {
                entries = Resources._OPTION_OFF_;
            }

            if (GetValue<bool>("TREA_{0}_Alu", window.ToString("0")))
            {
                if (exits.Length > 0)
                {
                    exits += ", ";
                }
                exits += Resources.REP_Left;
            }
            if (GetValue<bool>("TREA_{0}_Aro", window.ToString("0")))
            {
                if (exits.Length > 0)
                {
                    exits += ", ";
                }
                exits += Resources.REP_Right;
            }
            if (exits == string.Empty)
            {
                exits = Resources._OPTION_OFF_;
            }
        }

        /// <summary>
        /// Appends a line of label plus three values, first switching main and sub category when
        /// their names differ from the last ones used. Names are matched only against the most
        /// recent categories, so lines must be added grouped; returning to an earlier name adds
        /// another category with that name.
        /// </summary>
        private void AddLine(string main, string category, string content, string data1, string data2, string data3)
        {
            if (this.main1 == null || main1.ToString() != main)
                this.main1 = prnObj.MainCategories.Add(main);

            if (this.sub1 == null || sub1.ToString() != category)
                this.sub1 = this.main1.SubCategories.Add(category);

            CBCRReportLine line = sub1.Content.Add();
            line.Add(content);
            line.Add(data1);
            line.Add(data2);
            line.Add(data3);
        }
        /// <summary>
        /// Two-value variant with the same category handling.
        /// </summary>
        private void AddLine(string main, string category, string content, string data1, string data2)
        {
            if (this.main1 == null || main1.ToString() != main)
                this.main1 = prnObj.MainCategories.Add(main);

            if (this.sub1 == null || sub1.ToString() != category)
                this.sub1 = this.main1.SubCategories.Add(category);

            CBCRReportLine line = sub1.Content.Add();
            line.Add(content);
            line.Add(data1);
            line.Add(data2);
        }
        /// <summary>
        /// One-value variant used throughout PrintParameter: a label and its value.
        /// </summary>
        private void AddLine(string main, string category, string content, string data)
        {
            if (this.main1 == null || main1.ToString() != main)
                this.main1 = prnObj.MainCategories.Add(main);

            if (this.sub1 == null || sub1.ToString() != category)
                this.sub1 = this.main1.SubCategories.Add(category);

            CBCRReportLine line = sub1.Content.Add();
            line.Add(content);
            line.Add(data);
        }
        /// <summary>
        /// Array variant: category[0] names the sub-category and up to three further entries become
        /// its sub-category texts, but only when the sub-category is newly created; a repeat call
        /// with the same name ignores them. data[0] is required and at most three values are used,
        /// so an empty data array throws IndexOutOfRangeException.
        /// </summary>
        private void AddLine(string main, string[] category, string content, string[] data)
        {
            if (this.main1 == null || main1.ToString() != main)
                this.main1 = prnObj.MainCategories.Add(main);

            if (this.sub1 == null || sub1.ToString() != category[0])
            {
                this.sub1 = this.main1.SubCategories.Add(category[0]);
                if (category.Length > 1)
                    this.sub1.SubCategoryTexte.Add(category[1]);
                if (category.Length > 2)
                    this.sub1.SubCategoryTexte.Add(category[2]);
                if (category.Length > 3)
                    this.sub1.SubCategoryTexte.Add(category[3]);
            }

            CBCRReportLine line = sub1.Content.Add();
            line.Add(content);
            line.Add(data[0]);
            if (data.Length > 1)
                line.Add(data[1]);
            if (data.Length > 2)
                line.Add(data[2]);
        }
        /// <summary>
        /// Adds a line holding a single cell with no separate label.
        /// </summary>
        private void AddLine(string main, string category, string data1)
        {
            if (this.main1 == null || main1.ToString() != main)
                this.main1 = prnObj.MainCategories.Add(main);

            if (this.sub1 == null || sub1.ToString() != category)
                this.sub1 = this.main1.SubCategories.Add(category);

            sub1.Content.Add().Add(data1);
        }
        #endregion private functions


        #region Hilfsfunktionen für eine leichte einstellung der Felder
        /// <summary>
        /// Maps each property name to the PropertyInfo of _parameterCache's type; null until
        /// InitDictPropertyInfos runs.
        /// </summary>
        private Dictionary<string, PropertyInfo> _propertyInfoCache;
        /// <summary>
        /// Parameter object whose property values the GetValue overloads read.
        /// </summary>
        private object _parameterCache;

        /// <summary>
        /// Ermittelt zu einer Property den Stringwert, Float-Werte werden formatiert
        /// </summary>
        /// <param name="propertyName">PropertyName</param>
        public string GetValue(string propertyName, params object[] objects)
        {
            // propertyName is a format string: ("FEAU_{0}_EL", "03") gives the key FEAU_03_EL.
            string key = string.Format(propertyName, objects);

            // A missing property throws KeyNotFoundException carrying the key instead of returning
            // a default.
            if (!_propertyInfoCache.ContainsKey(key))
                throw new KeyNotFoundException(key);

            PropertyInfo pi = _propertyInfoCache[key];
            object value = pi.GetValue(_parameterCache, null);
            // float properties go through the device float formatter; every other type uses its
            // own ToString(), so a null value throws.
            if (pi.PropertyType.Name == "Single")
                return DC2511FloatFormatter.FormatValue(value);
            else
                return value.ToString();
        }

        /// <summary>
        /// Ermittelt zu den 2 Parametern den %-Wert
        /// </summary>
        private string GetDmas(int iDMEI, float fDMNK)
        {
            // Divisor chosen by iDMEI: 1 gives 4, 2 gives 10, 3 gives 20, 4 gives 40, and any
            // other value, including 0, gives 2.
            int baseValue;
            switch (iDMEI)
            {
                case 1:
                    baseValue = 4;
                    break;

                case 2:
                    baseValue = 10;
                    break;

                case 3:
                    baseValue = 20;
                    break;

                case 4:
                    baseValue = 40;
                    break;

                default:
                    baseValue = 2;
                    break;
            }
            // The percentage is truncated to an int before formatting: fDMNK 1.5 with iDMEI 1
            // gives 150 / 4 = 37.5, formatted from 37; fDMNK 5 with iDMEI 2 gives 50.
            return string.Format("{0} %", DC2511FloatFormatter.FormatValue((int)(fDMNK * 100 / baseValue)));
        }

        /// <summary>
        /// Ermittelt zu einer Property den Wert im angegebenen Typ
        /// </summary>
        /// <param name="propertyName">PropertyName</param>
        public T GetValue<T>(string propertyName, params object[] objects)
        {
            string key = string.Format(propertyName, objects);

            if (!_propertyInfoCache.ContainsKey(key))
                throw new KeyNotFoundException(key);

            PropertyInfo pi = _propertyInfoCache[key];
            // The boxed value is cast directly, so for value types T must match the property type
            // exactly; a float property read as double throws InvalidCastException.
            return (T)pi.GetValue(_parameterCache, null);
        }

        /// <summary>
        /// Initialisiert das Dictionyobjekt für alle Properties
        /// </summary>
        private void InitDictPropertyInfos(object para)
        {
            // Keeps a reference to the object itself, so each GetValue call reads the current
            // property value.
            _parameterCache = para;
            // Only public instance properties of the runtime type are cached.
            PropertyInfo[] pis = _parameterCache.GetType().GetProperties(BindingFlags.Instance | BindingFlags.Public);
            _propertyInfoCache = new Dictionary<string, PropertyInfo>(pis.Length);
            foreach (PropertyInfo pi in pis)
                _propertyInfoCache.Add(pi.Name, pi);
        }
        #endregion
    }
}
