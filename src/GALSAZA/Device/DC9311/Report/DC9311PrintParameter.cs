/*
 * Builds a printable report of the settings in a D9311Parameter and passes it to the report
 * service. PrintParameter covers device-wide values first, then each active program. Every row
 * goes through an AddLine overload, which appends to the current main category and sub-category of
 * prnObj and opens new ones only when the heading text changes, so the order of calls sets the
 * grouping. Per-program values are read by a composed property name: InitDictPropertyInfos points
 * a shared reflection cache at one object, and the GetValue methods format a name and read that
 * property from it, so the cache must be set before any lookup.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MeldaTra.Factory.Services;
using MeldaTra.Parameters.Contracts;
using MeldaTra.Parameters.Data;
using GALSAZA.Device.DC9311.Parameter;
using GALSAZA.Device.DC9311.Parameter.Program;
using MeldaTra.Reporting.Objects;
using MeldaTra.Reporting.Contracts;
using GALSAZA.Device.DC9311.Properties;
using MeldaTra.Parameters.Enums;
using MeldaTra.UI.Controls.ComboBoxes;
using GALSAZA.Device.DC9311.UI.Forms;
using GALSAZA.Device.DC9311.Converter;
using MeldaTra.Utilities.File;
using System.Reflection;
using PostSharp.Patterns.Diagnostics;
using Core = MeldaTra;

namespace GALSAZA.Device.DC9311.Report
{
    internal class DC9311PrintParameter : CBCFServiceBase
    {
        /// <summary>
        /// The main category that AddLine currently appends to. A new one is added to prnObj only
        /// when the requested main text differs from this one's ToString() text, so consecutive
        /// calls with the same main text share one heading.
        /// </summary>
        private CBCRReportMainCategory main1;
        /// <summary>
        /// The sub-category inside main1 that AddLine currently appends to, compared by its
        /// ToString() text against the requested category. The check does not look at whether main1
        /// just changed. So when the main heading switches, the first category text used under it
        /// must differ from the last one used, or rows stay in the earlier sub-category.
        /// </summary>
        private CBCRReportSubCategory sub1;
        /// <summary>
        /// The report being filled; PrintParameter creates a fresh one on each call and passes it
        /// to the report service at the end.
        /// </summary>
        private CBCRReportObject prnObj;
        private int KanalEgal = 0;
        /// <summary>
        /// Maps the names of the public instance properties of _parameterCache to their
        /// PropertyInfo; InitDictPropertyInfos rebuilds it whole and both GetValue methods read it.
        /// </summary>
        private Dictionary<string, PropertyInfo> _propertyInfoCache;
        /// <summary>
        /// The object whose properties GetValue reads: first the device parameter, then each
        /// printed program in turn.
        /// </summary>
        private object _parameterCache;

        #region Methods
        /// <summary>
        /// Builds the full report and prints it. Returns false only when the preselection dialog is
        /// cancelled, before anything is requested from the report service; otherwise it returns
        /// true after Print. With designer set, every content section is skipped and the report
        /// gets only the header and one empty row, with IsDesign passed through the options.
        /// pathfilename is read only for the header of a file-sourced parameter set, where it goes
        /// through GetLimitedPath with a limit of 50.
        /// </summary>
        internal bool PrintParameter(Control caller, IBCPDeviceParameters parameter, Boolean designer, Boolean preselect, string pathfilename)
        {
            // The direct cast throws InvalidCastException for any other IBCPDeviceParameters
            // implementation, so only D9311Parameter instances can be printed here.
            D9311Parameter para = (D9311Parameter)parameter;
            string[] categorys;

            // main holds the current top-level heading. It stays on the basic settings text for
            // all device-wide rows and is replaced by a per-program heading inside the program
            // loop.
            string main = Resources.BasicSettings;
            string category;

            if (preselect)
            {
                // When preselection is requested, the dialog runs on para before anything else;
                // cancelling ends the call with false and no report is built.
                ReportParameterPreselection rpp
                    = new ReportParameterPreselection(para);
                if (rpp.ShowDialog() == DialogResult.Cancel) return false;
            }
            // the report (one at a time) is claimed only when the print goes ahead
            IBCRReportDeviceParameter prn = para.AppContext.GetService<IBCRReportDeviceParameter>();

            // Options are created in both modes; only IsDesign is set, and it comes from the
            // designer flag.
            Core.Reporting.Contracts.Options.CBCPReportOptions options = new Core.Reporting.Contracts.Options.CBCPReportOptions();
            options.IsDesign = designer;

            // Header texts are filled in both modes; HeaderSourceString is set further down and
            // only in non-designer mode.
            prnObj = new CBCRReportObject();
            prnObj.HeaderTypString = Resources.DeviceParameter;
            prnObj.HeaderUserString = para.AppContext.ApplicationSettings.CurrentUsername;
            prnObj.HeaderCompanyString = para.AppContext.ApplicationSettings.Company;

            if (!designer)
            {
                // Points the reflection cache at the device parameter. The program loop replaces
                // it with each program, so name lookups through this.GetValue in the program
                // section read program properties, not device ones.
                InitDictPropertyInfos(parameter);

                // All identification rows below go under this device information category until
                // category is reassigned.
                category = Resources.DeviceInformationMenu20;

                // extIDN guards every indexed read of BUID and HOST in the next two blocks. The
                // highest BUID index used is 13 plus nOffs and HOST is read at indexes 0 to 5, so
                // at least 21 BUID entries and 6 HOST entries are required. When it is false, only
                // the controller row of the identification block is printed and the Ethernet block
                // is empty.
                Boolean extIDN = para.BUID.Length >= 21 && para.HOST.Length >= 6;
                // nOffs shifts the network and station entries of BUID by one when BUID has
                // exactly 22 entries: the station name is then read at index 14 instead of 13 and
                // the MAC address at 9 instead of 8. Indexes 1, 2, 3, 5 and 7 are never shifted.
                Int32 nOffs = para.BUID.Length == 22 ? 1 : 0;

                // Two flags come from the low bits of Buid_Sonderbyte1: bit 0 gives bKST and bit 1
                // gives bDC. A value of 3 sets both; a value of 2 sets only bDC. bKST picks the
                // cabinet housing text and suppresses the function key, access, measurement menu,
                // LCD and language sections below. bKST or bDC adds the transmitter supply rows in
                // the channel settings.
                Boolean bKST = (para.Buid_Sonderbyte1 & 1) > 0;
                Boolean bDC = (para.Buid_Sonderbyte1 & 2) > 0;

                AddLine(main, category, Resources.Controller, Resources.Digiforce9311);
                // feld decides whether the field bus rows appear here, which happens only when it
                // is greater than 0. It also decides which field bus section, if any, the switch
                // further down prints.
                int feld = para.FELD;
                if (extIDN)
                {
                    AddLine(main, category, Resources.SerialNumber, para.BUID.GetValue(1).ToString());
                    AddLine(main, category, Resources.SoftwareVersion, para.BUID.GetValue(2).ToString());
                    AddLine(main, category, Resources.SoftwareVersionBootloader, para.BUID.GetValue(3).ToString());
                    AddLine(main, category, Resources.CalibrationDateAnalogCard, para.BUID.GetValue(7).ToString());
                    if (feld > 0)
                    {
                        AddLine(main, category, Resources.FieldbusCard, DC9311ParameterUIPrintDataListFactory.GetFeldDataList().GetTextFromValue(feld));
                        AddLine(main, category, Resources.SoftwareVersionFieldbusCard, para.BUID.GetValue(5).ToString());
                    }
                    AddLine(main, category, Resources.StationName, para.BUID.GetValue(13 + nOffs).ToString());
                    // The housing row joins the housing text with a suffix taken from bDC; for
                    // example, a value of 3 gives the cabinet text followed by " (DC)".
                    AddLine(main, category, Resources.HousingOption, (bKST ? Resources.HousingOptionCabinetVersion : Resources.HousingOptionDisplayVersion) + string.Format(" ({0})", bDC ? "DC" : "AC"));
                    AddLine(main, category, Resources.SensorTypes, para.Buid_OptionText);
                }

                category = Resources.EthernetInterfaceMenu50;
                if (extIDN)
                {
                    AddLine(main, category, Resources.IpAddress, para.BUID.GetValue(9 + nOffs).ToString());
                    AddLine(main, category, Resources.Subnetmask, para.BUID.GetValue(10 + nOffs).ToString());
                    AddLine(main, category, Resources.Gateway, para.BUID.GetValue(11 + nOffs).ToString());
                    AddLine(main, category, Resources.Port, para.BUID.GetValue(12 + nOffs).ToString());
                    // COMM is used as a position in the security mode list, so its value must lie
                    // inside that list's range.
                    AddLine(main, category, Resources.Communication, DC9311ParameterUIPrintDataListFactory.GetCommunicationSecurityMode()[para.COMM].Text);
                    AddLine(main, category, Resources.PhysicalAddressMAC, para.BUID.GetValue(8 + nOffs).ToString());

                    // HOST holds three flag and address pairs: the even indexes 0, 2 and 4 are the
                    // flags and the odd indexes 1, 3 and 5 the addresses. A flag of "0" prints Off
                    // and a dashed placeholder instead of the address; any other flag prints On
                    // and the address. The (string) cast needs each flag entry to be a string.
                    string val = (string)para.HOST.GetValue(0);
                    AddLine(main, category, string.Format("{0} {1}", Resources.HostIpLimitation, 1), val == "0" ? Resources.Off : Resources.On);
                    AddLine(main, category, string.Format("{0} {1}", Resources.IpAddress, 1), val == "0" ? "----------" : para.HOST.GetValue(1).ToString());

                    val = (string)para.HOST.GetValue(2);
                    AddLine(main, category, string.Format("{0} {1}", Resources.HostIpLimitation, 2), val == "0" ? Resources.Off : Resources.On);
                    AddLine(main, category, string.Format("{0} {1}", Resources.IpAddress, 2), val == "0" ? "----------" : para.HOST.GetValue(3).ToString());

                    val = (string)para.HOST.GetValue(4);
                    AddLine(main, category, string.Format("{0} {1}", Resources.HostIpLimitation, 3), val == "0" ? Resources.Off : Resources.On);
                    AddLine(main, category, string.Format("{0} {1}", Resources.IpAddress, 3), val == "0" ? "----------" : para.HOST.GetValue(5).ToString());
                }

                // "Source" stays as the header when the source is none of the online, default or
                // file cases handled below.
                prnObj.HeaderSourceString = "Source";
                if (para.Info_Source_Current == EBCPParameterSource.OnlineDevice) prnObj.HeaderSourceString = Resources.OnlineDeviceParameter;
                else if (para.Info_Source_Current == EBCPParameterSource.DefaultValues) prnObj.HeaderSourceString = Resources.NewDeviceParameter;
                else if (para.Info_Source_Current == EBCPParameterSource.File_4_0_x || para.Info_Source_Current == EBCPParameterSource.File_3_x)
                {
                    // Only file sources also add a file information sub-category, holding the
                    // creation date and the CRC state, under the basic settings heading.
                    prnObj.HeaderSourceString = String.Format("{0}: {1}", Resources.File, CBCUFilePaths.GetLimitedPath(pathfilename, 50));
                    AddLine(main, Resources.FileInfo, Resources.FileCreationDate, para.Info_Date.ToString());
                    // A CRC state whose text is "Valid" prints as the Ok text; any other state
                    // prints its own text.
                    AddLine(main, Resources.FileInfo, Resources.FileCrcChecksum, para.Info_CRC.ToString() == "Valid" ? Resources.Ok : para.Info_CRC.ToString());
                }

                // IsRelevantC gates the whole block of device settings from the function keys
                // through USB memory. When it is false, the report goes from the identification,
                // Ethernet and file rows straight to the current program rows.
                if (para.IsRelevantC)
                {
                    if (bKST == false)
                    {
                        category = Resources.DefinitionFunctionkeysMeasmenuMenu36;
                        AddLine(main, category, "F1", DC9311ParameterUIPrintDataListFactory.GetFkeyDataList()[para.FKEY_00].Text);
                        AddLine(main, category, "F2", DC9311ParameterUIPrintDataListFactory.GetFkeyDataList()[para.FKEY_01].Text);
                        AddLine(main, category, "F3", DC9311ParameterUIPrintDataListFactory.GetFkeyDataList()[para.FKEY_02].Text);
                        AddLine(main, category, Resources.UI_UctrlFkeyLabelDisplayMode, para.FKAU == 0 ? Resources.Off : Resources.On);
                    }

                    category = Resources.ClassificationSpsOutsMenu37;
                    // Each output row looks up its value in a list built by GetSpsaDataList with
                    // the argument written in that row, and the stored value is used as a position
                    // in that list.
                    AddLine(main, category, Resources.UI_UctrlSpsaLabel00, DC9311ParameterUIPrintDataListFactory.GetSpsaDataList(0)[para.SPSA_00].Text);
                    AddLine(main, category, Resources.UI_UctrlSpsaLabel01, DC9311ParameterUIPrintDataListFactory.GetSpsaDataList(1)[para.SPSA_01].Text);
                    AddLine(main, category, Resources.UI_UctrlSpsaLabel02, DC9311ParameterUIPrintDataListFactory.GetSpsaDataList(2)[para.SPSA_02].Text);
                    AddLine(main, category, Resources.UI_UctrlSpsaLabel03, DC9311ParameterUIPrintDataListFactory.GetSpsaDataList(3)[para.SPSA_03].Text);
                    AddLine(main, category, Resources.UI_UctrlSpsaLabel04, DC9311ParameterUIPrintDataListFactory.GetSpsaDataList(4)[para.SPSA_04].Text);
                    AddLine(main, category, Resources.UI_UctrlSpsaLabel05, DC9311ParameterUIPrintDataListFactory.GetSpsaDataList(6)[para.SPSA_05].Text);

                    category = Resources.ClassificationSpsInsMenu79;
                    // The inputs follow the same pattern as the outputs above, using
                    // GetSpicDataList with an argument for each row.
                    AddLine(main, category, Resources.UI_UctrlSpicLabel00, DC9311ParameterUIPrintDataListFactory.GetSpicDataList(0)[para.SPIC_00].Text);
                    AddLine(main, category, Resources.UI_UctrlSpicLabel01, DC9311ParameterUIPrintDataListFactory.GetSpicDataList(3)[para.SPIC_01].Text);
                    AddLine(main, category, Resources.UI_UctrlSpicLabel02, DC9311ParameterUIPrintDataListFactory.GetSpicDataList(4)[para.SPIC_02].Text);

                    if (bKST == false)
                    {
                        category = Resources.AccessAuthorisationMenu39;
                        // Password fields are never printed; each gets a blank writing line in
                        // place of its value.
                        AddLine(main, category, Resources.UI_UctrlMpasLabel, "_______________");
                        AddLine(main, category, Resources.UI_UctrlUpasLabel, "_______________");
                        AddLine(main, category, Resources.UI_UctrlPaspLabel, para.PASP ? Resources.Activated : Resources.Deactivated);
                        AddLine(main, category, Resources.AccessDigiControl, para.ZUDI == 1 ? Resources.On : Resources.Off);
                    }

                    if (bKST == false)
                    {
                        // Access levels are listed only when PASP is set. With PASP off, the
                        // report carries the activation row above but no level rows.
                        if (para.PASP)
                        {
                            category = Resources.AccessLevelsMenu40;
                            AddLine(main, category, Resources.UI_UctrlZugrLabel00, para.ZUGR_00 ? Resources.Activated : Resources.Deactivated);
                            AddLine(main, category, Resources.UI_UctrlZugrLabel01, para.ZUGR_01 ? Resources.Activated : Resources.Deactivated);
                            AddLine(main, category, Resources.UI_UctrlZugrLabel02, para.ZUGR_02 ? Resources.Activated : Resources.Deactivated);
                            AddLine(main, category, Resources.UI_UctrlZugrLabel03, para.ZUGR_03 ? Resources.Activated : Resources.Deactivated);
                            AddLine(main, category, Resources.UI_UctrlZugrLabel04, para.ZUGR_04 ? Resources.Activated : Resources.Deactivated);
                            AddLine(main, category, Resources.UI_UctrlZugrLabel05, para.ZUGR_05 ? Resources.Activated : Resources.Deactivated);
                            AddLine(main, category, Resources.UI_UctrlZugrLabel06, para.ZUGR_06 ? Resources.Activated : Resources.Deactivated);
                            AddLine(main, category, Resources.UI_UctrlZugrLabel07, para.ZUGR_07 ? Resources.Activated : Resources.Deactivated);
                            AddLine(main, category, Resources.UI_UctrlZugrLabel08, para.ZUGR_08 ? Resources.Activated : Resources.Deactivated);
                            AddLine(main, category, Resources.UI_UctrlZugrLabel09, para.ZUGR_09 ? Resources.Activated : Resources.Deactivated);
                            AddLine(main, category, Resources.UI_UctrlZugrLabel10, para.ZUGR_10 ? Resources.Activated : Resources.Deactivated);
                            AddLine(main, category, Resources.UI_UctrlZugrLabel11, para.ZUGR_11 ? Resources.Activated : Resources.Deactivated);
                        }
                    }

                    if (bKST == false)
                    {
                        category = Resources.ReleaseMeasmenusMenu41;
                        AddLine(main, category, Resources.UI_UctrMfre0Label, para.MFRE_00 ? Resources.Released : Resources.Disabled);
                        // The second row reads LIVE rather than an MFRE value, and the fourth
                        // shows MFRE_02 through a list text instead of Released or Disabled.
                        AddLine(main, category, Resources.UI_UctrMfre1Label, para.LIVE ? Resources.On : Resources.Off);
                        AddLine(main, category, Resources.UI_UctrMfre2Label, para.MFRE_01 ? Resources.Released : Resources.Disabled);
                        AddLine(main, category, Resources.UI_UctrMfre3Label, DC9311ParameterUIPrintDataListFactory.GetMfre03DataList()[para.MFRE_02].Text);
                        AddLine(main, category, Resources.UI_UctrMfre4Label, para.MFRE_03 ? Resources.Released : Resources.Disabled);
                        AddLine(main, category, Resources.UI_UctrMfre5Label, para.MFRE_04 ? Resources.Released : Resources.Disabled);
                        AddLine(main, category, Resources.UI_UctrMfre6Label, para.MFRE_05 ? Resources.Released : Resources.Disabled);
                        AddLine(main, category, Resources.UI_UctrMfre7Label, para.MFRE_06 ? Resources.Released : Resources.Disabled);
                    }

                    if (bKST == false)
                    {
                        category = Resources.LcdSettingsMenu34;
                        AddLine(main, category, Resources.LcdBrightness, para.LCDK.ToString());
                    }

                    if (bKST == false)
                    {
                        AddLine(main, Resources.OperationLanguageMenu60, Resources.UI_UctrlSpraLabel, DC9311ParameterUIPrintDataListFactory.GetSpraDataList()[para.SPRA].Text);
                    }

                    category = Resources.SignalLightMenu33;
                    AddLine(main, category, Resources.UI_UctrlAmplLabel, para.AMPL ? Resources.On : Resources.Off);
                    // The QUIO and QNIO rows print "---" whenever AMPL is off, whatever their own
                    // values are.
                    AddLine(main, category, Resources.UI_UctrlQuio, (!para.AMPL) ? "---" : (para.QUIO ? Resources.On : Resources.Off));
                    AddLine(main, category, Resources.UI_UctrlQnio, (!para.AMPL) ? "---" : (para.QNIO ? Resources.On : Resources.Off));
                    // A LASU of 0 prints Off; any other value is printed as its number.
                    AddLine(main, category, Resources.UI_UctrlLasu, (para.LASU == 0) ? Resources.Off : (para.LASU.ToString()));

                    category = Resources.OrderSheetMenu52;
                    // The order sheet rows print the stored strings as they are.
                    AddLine(main, category, Resources.UI_UctrlSchichtAuwe, para.AUWE);
                    AddLine(main, category, Resources.UI_UctrlSchichtAunr, para.AUNR);
                    AddLine(main, category, Resources.UI_UctrlSchichtAuch, para.AUCH);
                    AddLine(main, category, Resources.UI_UctrlSchichtAuba, para.AUBA);
                    AddLine(main, category, Resources.UI_UctrlSchichtAus1, para.AUS1);
                    AddLine(main, category, Resources.UI_UctrlSchichtAus2, para.AUS2);
                    categorys = new string[] { Resources.ShiftNumber, Resources.ShiftName, Resources.PieceCounter, Resources.CountNok };

                    // Only the four listed field bus types add a section; any other feld value,
                    // including 0, adds none.
                    switch (feld)
                    {
                        case (int)EBCPDC9311FieldBusType.Profibus:
                            category = Resources.ProfibusMenu54;
                            AddLine(main, category, Resources.SoftwareVersionFieldbusCard, para.BUID.GetValue(5).ToString());

                            // A second software version row is added only when FSER exists and its
                            // first entry is "1"; that row prints the second entry.
                            if (para.FSER != null && para.FSER[0] == "1")
                                AddLine(main, category, Resources.SoftwareVersionFieldbusCard, para.FSER[1]);

                            AddLine(main, category, Resources.UI_UctrlPbin, DC9311ParameterUIPrintDataListFactory.GetPbinDataListProfibus()[para.PBIN].Text);
                            AddLine(main, category, Resources.UI_UctrlPbad, para.PBAD.ToString());
                            break;
                        case (int)EBCPDC9311FieldBusType.Ethercat:
                            category = Resources.EthercatMenu78;
                            AddLine(main, category, Resources.UI_UctrlPbin, DC9311ParameterUIPrintDataListFactory.GetPbinDataListEthercat()[para.PBIN].Text);
                            AddLine(main, category, Resources.SoftwareVersionFieldbusCard, para.BUID.GetValue(5).ToString());
                            break;
                        case (int)EBCPDC9311FieldBusType.Profinet:
                            category = Resources.ProfinetMenu79;
                            AddLine(main, category, Resources.UI_UctrlPbin, DC9311ParameterUIPrintDataListFactory.GetPbinDataListProfinet()[para.PBIN].Text);
                            AddLine(main, category, Resources.SoftwareVersionFieldbusCard, para.BUID.GetValue(5).ToString());
                            AddLine(main, category, Resources.ProfinetHwSn, para.FBKS);
                            // FBMA is split on commas and its first three parts become the three
                            // MAC rows, so for a Profinet card it must contain at least two
                            // commas.
                            AddLine(main, category, Resources.ProfinetMacAddress1, para.FBMA.Split(',')[0]);
                            AddLine(main, category, Resources.ProfinetMacAddress2, para.FBMA.Split(',')[1]);
                            AddLine(main, category, Resources.ProfinetMacAddress3, para.FBMA.Split(',')[2]);
                            break;
                        case (int)EBCPDC9311FieldBusType.EtherNetIP:
                            category = Resources.ProfinetMenu80;
                            AddLine(main, category, Resources.UI_UctrlPbin, DC9311ParameterUIPrintDataListFactory.GetPbinDataListEthernetIp()[para.PBIN].Text);
                            // ETHI is a comma-separated list read by position. Part 0 is the
                            // software version and part 1 a configuration code turned into text by
                            // DC9311Translate. Parts 2 to 4 are the IP address, subnet mask and
                            // gateway, so ETHI needs at least five parts.
                            AddLine(main, category, Resources.SoftwareVersionFieldbusCard, para.ETHI.Split(',')[0]);
                            AddLine(main, category, Resources.ProfinetHwSn, para.FBKS);
                            AddLine(main, category, Resources.ProfinetMacAddress1, para.FBMA.Split(',')[0]);
                            AddLine(main, category, Resources.IpConfiguration, DC9311Translate.GetEtherNetIpConfigurationText(para.ETHI.Split(',')[1]));
                            AddLine(main, category, Resources.IpAddress, para.ETHI.Split(',')[2]);
                            AddLine(main, category, Resources.Subnetmask, para.ETHI.Split(',')[3]);
                            AddLine(main, category, Resources.Gateway, para.ETHI.Split(',')[4]);
                            break;
                    }

                    category = Resources.USBMemory81;
                    // A USBE of 0 prints the program name text as the designation; any other value
                    // prints the order sheet text.
                    AddLine(main, category, Resources.Designation, (para.USBE == 0) ? Resources.REP_Programname : Resources.UI_UctrlParamOrderSheet);
                    AddLine(main, category, Resources.ReadyControl, (para.URDY) ? Resources.On : Resources.Off);
                }

                // These rows are printed even when IsRelevantC is false, still under the basic
                // settings heading.
                category = Resources.CurrentMeasProgram;
                AddLine(main, category, Resources.MeasProgram, para.PRNR.ToString());
                AddLine(main, category, Resources.GlobalChannelSetting, para.KAGL == 1 ? Resources.On : Resources.Off);

                // Programs that are null, inactive or not relevant are skipped entirely. Each
                // remaining one gets its own main heading, so its rows never mix with the device
                // rows.
                foreach (D9311ParameterProgram prog in para.Programs)
                {
                    if (prog == null || !prog.IsActive || !prog.IsRelevant)
                        continue;

                    // The heading puts the program number and name into SettingsProgramX; for
                    // example, program 3 named "Press" becomes "3   -    Press" inside that
                    // format.
                    main = String.Format(Resources.SettingsProgramX, string.Format("{0}   -    {1}", prog.ProgNo, prog.PNAM));
                    // Must come before any this.GetValue call for this program. From here on,
                    // every composed name such as "KANA_X" is looked up among the program's public
                    // properties, and a name the program lacks throws KeyNotFoundException.
                    InitDictPropertyInfos(prog);

                    string Channel = "X";

                    // Two passes, X then Y. Channel becomes the suffix of every name composed in
                    // the pass, for example "TAWE_X" and "FILT_Y".
                    for (int i = 0; i <= 1; i++)
                    {
                        switch (i)
                        {
                            case 0:
                                Channel = "X";
                                break;
                            case 1:
                                Channel = "Y";
                                break;
                        }

                        // The generic reads unbox the property value directly, so the type
                        // argument must be the property's exact type (float, int or string); a
                        // mismatch throws InvalidCastException.
                        float TAWE = this.GetValue<float>("TAWE_{0}", Channel);
                        int KANA = this.GetValue<int>("KANA_{0}", Channel);
                        string unit = this.GetValue<string>("Einheit{0}", Channel);

                        string connector = "";

                        // The channel heading adds a menu number: 23 for X and 22 for Y. categorys
                        // carries this heading plus three blank column titles. Rows written
                        // through the string overload land in the same sub-category because they
                        // pass the same heading text.
                        category = string.Format(Resources.ChannelSettingsChannelX, Channel) + " " + String.Format(Resources.MenuX, (i == 0) ? 23 : 22);
                        categorys = new string[] { category, " ", " ", " " };

                        // With global channel settings on, a set device-level TAWE_0 flag for this
                        // channel overrides the program's tare and prints it as 0.
                        if (para.KAGL == 1 && para.GetValue<bool>("TAWE_0_{0}", Channel) == true)
                            TAWE = 0;

                        // The connector letter comes from KANA: 0 and 1 give "A", 2, 3 and 4 give
                        // "B", 5 gives the time text, and anything else gives the Off text.
                        switch (KANA)
                        {
                            case 0:
                            case 1:
                                connector = "A";
                                break;
                            case 2:
                            case 3:
                                connector = "B";
                                break;
                            case 4:
                                connector = "B";
                                break;
                            case 5:
                                connector = Resources.Time;
                                break;

                            default:
                                connector = Resources.Off;
                                break;
                        }

                        // When the connector is Off the sensor cell stays empty, so the KANA list
                        // is only indexed for the values 0 to 5 handled above.
                        AddLine(main, categorys, String.Format("{0} / {1}",Resources.Connector,Resources.Sensor), new string[] { connector, connector == Resources.Off ? "" : DC9311ParameterUIPrintDataListFactory.GetKanaDataList()[KANA].Text });

                        // Per-sensor detail rows. The cases share most rows but differ in the
                        // calibration unit: V/V for 0, the mV/V text for 2, the V text for 1 and
                        // 3, and nC for 4. Case 4 has no tare rows, and case 5 only a settings
                        // row.
                        switch (KANA)
                        {
                            case 2:
                                {   //Verdrilltes Spannungssignal 

                                    // The plain GetValue returns text: a float property is passed
                                    // through DC9311FloatFormatter, and any other type through
                                    // ToString().
                                    AddLine(main, categorys,Resources.Sensitivity, new string[] { String.Format("{0} {1}", GetValue("DMNK_{0}", Channel), Resources.Mv_V) });
                                    // DMEI is read once as a list position for the input range
                                    // text and again, together with DMNK, for the level percentage
                                    // computed by GetDmas.
                                    AddLine(main, categorys, String.Format("{0} / {1}",Resources.InputRange,Resources.LevelEl), new string[] { DC9311ParameterUIPrintDataListFactory.GetDmeiDataList1()[this.GetValue<int>("DMEI_{0}", Channel)].Text, GetDmas(this.GetValue<int>("DMEI_{0}", Channel), this.GetValue<float>("DMNK_{0}", Channel)) });
                                    // The single | on two bools evaluates both sides but gives the
                                    // same result as ||, so the transmitter supply row shows when
                                    // bKST or bDC is set.
                                    if(bKST | bDC)
                                        AddLine(main, category, Resources.TransmitterSupply, this.GetValue<bool>("TRAN_{0}", Channel) ? Resources.On : Resources.Off);
                                    AddLine(main, categorys, String.Format("{0} / {1}",Resources.Unit,Resources.Filter), new string[] { unit, DC9311ParameterUIPrintDataListFactory.GetFiltDataList()[this.GetValue<int>("FILT_{0}", Channel)].Text });
                                    AddLine(main, categorys, String.Format("{0} / {1} {2}",Resources.Lower,Resources.Upper,Resources.ScaleValue), new string[] { String.Format("{0} {1}", this.GetValue("SKAL_{0}_Skal_U", Channel), unit), String.Format("{0} {1}", this.GetValue("SKAL_{0}_Skal_O", Channel), unit) });
                                    AddLine(main, categorys, String.Format("{0} / {1} {2}",Resources.Lower,Resources.Upper,Resources.CalibrationValue), new string[] { String.Format("{0} {1}", this.GetValue("SKAL_{0}_Kal_U", Channel), Resources.Mv_V), String.Format("{0} {1}", this.GetValue("SKAL_{0}_Kal_O", Channel), Resources.Mv_V) });

                                    // TAWE here is the value that the global channel check above
                                    // may have forced to 0.
                                    AddLine(main, category, Resources.TareValue, String.Format("{0} {1}", TAWE, unit));

                                    AddLine(main, categorys, String.Format("{0} / {1}",Resources.TaraMeasStart,Resources.StandardValueForTare), new string[] { (this.GetValue<bool>("TABM_{0}", Channel) ? Resources.On : Resources.Off), String.Format("{0} {1}", this.GetValue("TAVO_{0}", Channel), unit) });

                                    bool TAWA = this.GetValue<bool>("TAWA_{0}", Channel);
                                    // The tare warning limit is printed as a percentage only when
                                    // TAWA is on; otherwise the none-active text fills the cell.
                                    AddLine(main, categorys, String.Format("{0} / {1}", "OUT_WARNING_TARE", Resources.TareWarningLimit), new string[] { TAWA ? Resources.On : Resources.Off, TAWA ? String.Format("{0} {1}", GetValue("TAWG_{0}", Channel), "%") : Resources._NONE_ACTIVE_ });
                                    break;
                                }
                            case 0:
                                {   //Verdrilltes Stromsignal
                                    if (bKST || bDC)
                                        AddLine(main, category, Resources.TransmitterSupply, this.GetValue<bool>("TRAN_{0}", Channel) ? Resources.On : Resources.Off);
                                    AddLine(main, categorys, String.Format("{0} / {1}",Resources.Unit,Resources.Filter), new string[] { unit, DC9311ParameterUIPrintDataListFactory.GetFiltDataList()[this.GetValue<int>("FILT_{0}", Channel)].Text });
                                    AddLine(main, categorys, String.Format("{0} / {1} {2}",Resources.Lower,Resources.Upper,Resources.ScaleValue), new string[] { String.Format("{0} {1}", GetValue("SKAL_{0}_Skal_U", Channel), unit), String.Format("{0} {1}", GetValue("SKAL_{0}_Skal_O", Channel), unit) });

                                    AddLine(main, categorys, String.Format("{0} / {1} {2}",Resources.Lower,Resources.Upper,Resources.CalibrationValue), new string[] { String.Format("{0} {1}", GetValue("SKAL_{0}_Kal_U", Channel), "V/V"), String.Format("{0} {1}", GetValue("SKAL_{0}_Kal_O", Channel), "V/V") });

                                    AddLine(main, category, Resources.TareValue, String.Format("{0} {1}", TAWE, unit));

                                    AddLine(main, categorys, String.Format("{0} / {1}",Resources.TaraMeasStart,Resources.StandardValueForTare), new string[] { (this.GetValue<bool>("TABM_{0}", Channel) ? Resources.On : Resources.Off), String.Format("{0} {1}", this.GetValue("TAVO_{0}", Channel), unit) });

                                    bool TAWA = this.GetValue<bool>("TAWA_{0}", Channel);
                                    AddLine(main, categorys, String.Format("{0} / {1}", "OUT_WARNING_TARE", Resources.TareWarningLimit), new string[] { TAWA ? Resources.On : Resources.Off, TAWA ? String.Format("{0} {1}", GetValue("TAWG_{0}", Channel), "%") : Resources._NONE_ACTIVE_ });
                                    break;
                                }
                            case 1:
                            case 3:  //Unverdrilltes Signal
                                {
                                    // With bKST or bDC, the input range shares a row with the
                                    // transmitter supply; otherwise the input range stands alone.
                                    if (bKST || bDC )
                                        AddLine(main, categorys, String.Format("{0} / {1}",Resources.InputRange,Resources.TransmitterSupply), new string[] { DC9311ParameterUIPrintDataListFactory.GetNoeiDataList()[this.GetValue<int>("NOEI_{0}", Channel)].Text, this.GetValue<bool>("TRAN_{0}", Channel) ? Resources.On : Resources.Off });
                                    else
                                        AddLine(main, category, Resources.InputRange, DC9311ParameterUIPrintDataListFactory.GetNoeiDataList()[this.GetValue<int>("NOEI_{0}", Channel)].Text);
                                    AddLine(main, categorys, String.Format("{0} / {1}",Resources.Unit,Resources.Filter), new string[] { unit, DC9311ParameterUIPrintDataListFactory.GetFiltDataList()[this.GetValue<int>("FILT_{0}", Channel)].Text });
                                    AddLine(main, categorys, String.Format("{0} / {1} {2}",Resources.Lower,Resources.Upper,Resources.ScaleValue), new string[] { String.Format("{0} {1}", GetValue("SKAL_{0}_Skal_U", Channel), unit), String.Format("{0} {1}", GetValue("SKAL_{0}_Skal_O", Channel), unit) });
                                    AddLine(main, categorys, String.Format("{0} / {1} {2}",Resources.Lower,Resources.Upper,Resources.CalibrationValue), new string[] { String.Format("{0} {1}", GetValue("SKAL_{0}_Kal_U", Channel), Resources.V), String.Format("{0} {1}", GetValue("SKAL_{0}_Kal_O", Channel), Resources.V) });

                                    AddLine(main, category, Resources.TareValue, String.Format("{0} {1}", TAWE, unit));
                                    AddLine(main, categorys, String.Format("{0} / {1}",Resources.TaraMeasStart,Resources.StandardValueForTare), new string[] { (this.GetValue<bool>("TABM_{0}", Channel) ? Resources.On : Resources.Off), String.Format("{0} {1}", this.GetValue("TAVO_{0}", Channel), unit) });

                                    bool TAWA = this.GetValue<bool>("TAWA_{0}", Channel);
                                    AddLine(main, categorys, String.Format("{0} / {1}", "OUT_WARNING_TARE", Resources.TareWarningLimit), new string[] { TAWA ? Resources.On : Resources.Off, TAWA ? String.Format("{0} {1}", GetValue("TAWG_{0}", Channel), "%") : Resources._NONE_ACTIVE_ });
                                    break;
                                }
                            case 4:
                                {   //Piezo
                                    AddLine(main, categorys, String.Format("{0} / {1}",Resources.InputRange,Resources.Unit), new string[] { DC9311ParameterUIPrintDataListFactory.GetPieiDataList()[this.GetValue<int>("PIEI_{0}", Channel)].Text, unit });
                                    AddLine(main, category, Resources.Filter, DC9311ParameterUIPrintDataListFactory.GetFiltDataList()[this.GetValue<int>("FILT_{0}", Channel)].Text);
                                    AddLine(main, categorys, String.Format("{0} / {1} {2}",Resources.Lower,Resources.Upper,Resources.ScaleValue), new string[] { String.Format("{0} {1}", GetValue("SKAL_{0}_Skal_U", Channel), unit), String.Format("{0} {1}", GetValue("SKAL_{0}_Skal_O", Channel), unit) });
                                    AddLine(main, categorys, String.Format("{0} / {1} {2}",Resources.Lower,Resources.Upper,Resources.CalibrationValue), new string[] { String.Format("{0} {1}", GetValue("SKAL_{0}_Kal_U", Channel), "nC"), String.Format("{0} {1}", GetValue("SKAL_{0}_Kal_O", Channel), "nC") });
                                    break;
                                }
                            case 5:
                                {   //Zeit
                                    AddLine(main, category, Resources.Settings, Resources._OPTION_OFF_);
                                    break;
                                }
                            default:
                                // KANA values without a case get a visible placeholder row instead
                                // of a lookup.
                                AddLine(main, category, Resources.Settings, "??? UNKNOWN 'KANA' ???");
                                break;
                        }
                    }

                    // A three-entry categorys gives this sub-category two blank column titles, and
                    // the rows below carry one or two data cells.
                    category = Resources.MeasurementModeMenu19;
                    categorys = new string[] { category, "", "" };
                    // The sampling rates are formatted by DC9311FloatFormatter and followed by the
                    // X unit, the Y unit and seconds respectively.
                    AddLine(main, categorys, String.Format("{0} / {1}",Resources.XSampling,Resources.SamplingRate), new string[] { prog.ABTX ? Resources.On : Resources.Off, String.Format("{0} {1}", DC9311FloatFormatter.FormatValue(prog.ABSX), prog.EinheitX) });
                    AddLine(main, categorys, String.Format("{0} / {1}",Resources.Y1Sampling,Resources.SamplingRate), new string[] { prog.ABTY ? Resources.On : Resources.Off, String.Format("{0} {1}", DC9311FloatFormatter.FormatValue(prog.ABSY), prog.EinheitY) });
                    AddLine(main, categorys, String.Format("{0} / {1}",Resources.TSampling,Resources.SamplingRate), new string[] { prog.ABTZ ? Resources.On : Resources.Off, String.Format("{0} {1}", DC9311FloatFormatter.FormatValue(prog.ABSZ), "s") });

                    // The reference row takes a second cell only for Y1 triggers. Rising or
                    // falling edges show TRIY, interval and hold-on show BEZY, and any other BZUG
                    // prints just its text.
                    int BZUG = prog.BZUG;
                    if (BZUG == (int)EBCPDC9311TriggerType.Y1Rising || BZUG == (int)EBCPDC9311TriggerType.Y1Falling)
                        AddLine(main, categorys, String.Format("{0} / {1}",Resources.Reference,Resources.Y1Trigger), new string[] { DC9311ParameterUIPrintDataListFactory.GetBzugDataList()[BZUG].Text, String.Format("{0} {1}", DC9311FloatFormatter.FormatValue(prog.TRIY), prog.EinheitY) });
                    else if (BZUG == (int)EBCPDC9311TriggerType.Y1Interval || BZUG == (int)EBCPDC9311TriggerType.Y1HoldOn)
                        AddLine(main, categorys, String.Format("{0} / {1}",Resources.Reference,Resources.Y1ReferencePoint), new string[] { DC9311ParameterUIPrintDataListFactory.GetBzugDataList()[BZUG].Text, String.Format("{0} {1}", DC9311FloatFormatter.FormatValue(prog.BEZY), prog.EinheitY) });
                    else
                        AddLine(main, category, Resources.Reference, DC9311ParameterUIPrintDataListFactory.GetBzugDataList()[BZUG].Text);

                    AddLine(main, categorys, String.Format("{0} / {1}",Resources.ReturnPoint,Resources.RecordCurveTo), new string[] { DC9311ParameterUIPrintDataListFactory.GetUpktDataList()[prog.UPKT].Text, DC9311ParameterUIPrintDataListFactory.GetKerfDataList()[prog.KERF].Text });

                    // The start mode follows the same pattern: X edges show STAX, Y1 edges show
                    // STAY, and other modes show only the mode text.
                    if (prog.STAM == (int)EBCPDC9311StartModeType.XRising || prog.STAM == (int)EBCPDC9311StartModeType.XFalling)
                        AddLine(main, categorys, String.Format("{0} / {1}",Resources.Startmode,Resources.XStartValue), new string[] { DC9311ParameterUIPrintDataListFactory.GetStamDataList()[prog.STAM].Text, String.Format("{0} {1}", DC9311FloatFormatter.FormatValue(prog.STAX), prog.EinheitX) });
                    else if (prog.STAM == (int)EBCPDC9311StartModeType.Y1Rising || prog.STAM == (int)EBCPDC9311StartModeType.Y1Falling)
                        AddLine(main, categorys, String.Format("{0} / {1}",Resources.Startmode,Resources.Y1StartValue), new string[] { DC9311ParameterUIPrintDataListFactory.GetStamDataList()[prog.STAM].Text, String.Format("{0} {1}", DC9311FloatFormatter.FormatValue(prog.STAY), prog.EinheitY) });
                    else
                        AddLine(main, category, Resources.Startmode, DC9311ParameterUIPrintDataListFactory.GetStamDataList()[prog.STAM].Text);

                    // The stop mode adds a third form: ValueCount prints STOA alone, as a
                    // one-element array, so that row gets a single data cell.
                    if (prog.STOM == (int)EBCPDC9311StopModeType.XRising || prog.STOM == (int)EBCPDC9311StopModeType.XFalling)
                        AddLine(main, categorys, String.Format("{0} / {1}",Resources.Stoppmode,Resources.XStoppValue), new string[] { DC9311ParameterUIPrintDataListFactory.GetStomDataList()[prog.STOM].Text, String.Format("{0} {1}", DC9311FloatFormatter.FormatValue(prog.STOX), prog.EinheitX) });
                    else if (prog.STOM == (int)EBCPDC9311StopModeType.Y1Rising || prog.STOM == (int)EBCPDC9311StopModeType.Y1Falling)
                        AddLine(main, categorys, String.Format("{0} / {1}",Resources.Stoppmode,Resources.Y1StoppValue), new string[] { DC9311ParameterUIPrintDataListFactory.GetStomDataList()[prog.STOM].Text, String.Format("{0} {1}", DC9311FloatFormatter.FormatValue(prog.STOY), prog.EinheitY) });
                    else if (prog.STOM == (int)EBCPDC9311StopModeType.ValueCount)
                        AddLine(main, categorys, String.Format("{0} / {1}",Resources.Stoppmode,Resources.MeasvalueCount), new string[] { prog.STOA.ToString() });
                    else
                        AddLine(main, category, Resources.Stoppmode, DC9311ParameterUIPrintDataListFactory.GetStomDataList()[prog.STOM].Text);

                    AddLine(main, category, Resources.Timeout, String.Format("{0} {1}", prog.STOT.ToString(), "s"));

                    // Three evaluation windows with two-digit name suffixes, so window 1 reads
                    // "FEST_01" and "FOBE_01".
                    for (int i = 1; i <= 3; i++)
                    {
                        bool FEST = this.GetValue<bool>("FEST_{0}", i.ToString("00"));
                        int FOBE = this.GetValue<int>("FOBE_{0}", i.ToString("00"));

                        category = String.Format(Resources.EvaluationWindowXMenu16, i);
                        categorys = new string[] { category, " ", " ", " " };

                        // This row is written through the string overload, so it creates the
                        // window's sub-category without column titles. Later rows that pass
                        // categorys reuse it because the heading text matches.
                        AddLine(main, category, Resources.Window, FEST ? Resources.On : Resources.Off);

                        if (FEST)
                        {
                            AddLine(main, categorys, String.Format("{0} / {1}",Resources.REP_CurveSegment,Resources.REP_OnlineEvaluation), new string[] { DC9311ParameterUIPrintDataListFactory.GetFkabDataList()[this.GetValue<int>("FKAB_{0}", i.ToString("00"))].Text, DC9311ParameterUIPrintDataListFactory.GetFobeDataList()[FOBE].Text });
                            // The online signal row appears only when FOBE is above 0.
                            if (FOBE > 0)
                            {
                                AddLine(main, categorys, Resources.REP_OnlineSignal, new string[] { DC9311ParameterUIPrintDataListFactory.GetFolvDataList()[this.GetValue<int>("FOLV_{0}", i.ToString("00"))].Text });
                            }
                            AddLine(main, categorys, String.Format("{0} / {1}",Resources.REP_Xmin,Resources.REP_Xmax), new string[] { String.Format("{0} {1}", GetValue("FGRZ_{0}_Xmin", i.ToString("00")), prog.EinheitX), String.Format("{0} {1}", GetValue("FGRZ_{0}_Xmax", i.ToString("00")), prog.EinheitX) });
                            AddLine(main, categorys, String.Format("{0} / {1}",Resources.REP_Ymin,Resources.REP_Ymax), new string[] { String.Format("{0} {1}", GetValue("FGRZ_{0}_Ymin", i.ToString("00")), prog.EinheitY), String.Format("{0} {1}", GetValue("FGRZ_{0}_Ymax", i.ToString("00")), prog.EinheitY) });

                            string entries = string.Empty;
                            string exits = string.Empty;
                            // GetWindowEntriesExits builds the entries and exits and overwrites
                            // both strings.
                            GetWindowEntriesExits(i, ref entries, ref exits);
                            AddLine(main, categorys, String.Format("{0} / {1}",Resources.REP_Entries,Resources.REP_Exits), new string[] { entries, exits });
                        }

                    }

                    // Two trapezoid windows. Their names take a one-digit suffix, such as
                    // "TRST_1", unlike the two-digit evaluation windows.
                    for (int i = 1; i <= 2; i++)
                    {
                        category = String.Format(Resources.EvaluationTrapezWindowXMenu13, i);
                        categorys = new string[] { category, " ", " ", " " };

                        bool TRST = this.GetValue<bool>("TRST_{0}", i.ToString("0"));
                        int TTYP = this.GetValue<int>("TTYP_{0}", i.ToString("0"));

                        AddLine(main, category, Resources.Window, TRST ? Resources.On : Resources.Off);

                        if (TRST)
                        {
                            // A TTYP of 0 prints an X trapezoid with Xmin and Xmax labels; any
                            // other value prints a Y trapezoid with Ymin and Ymax labels. The
                            // limit names TRGR_n_XYmin and TRGR_n_XYmax stay the same either way,
                            // with units from TrapezWindow{n}_AUnit and TrapezWindow{n}_BUnit.
                            AddLine(main, categorys, string.Format("{0} / {1}",Resources.Type,Resources.REP_CurveSegment), new string[] { String.Format("{0} {1}", Resources.Trapez, TTYP == 0 ? "X" : "Y"), DC9311ParameterUIPrintDataListFactory.GetTrkaDataList()[this.GetValue<int>("TRKA_{0}", i.ToString("0"))].Text });
                            AddLine(main, categorys, String.Format("{0} / {1}", TTYP == 0 ? Resources.REP_Xmin : Resources.REP_Ymin, TTYP == 0 ? Resources.REP_Xmax : Resources.REP_Ymax), new string[] { String.Format("{0} {1}", GetValue("TRGR_{0}_XYmin", i.ToString("0")), this.GetValue<string>("TrapezWindow{0}_AUnit", i.ToString("0"))), String.Format("{0} {1}", GetValue("TRGR_{0}_XYmax", i.ToString("0")), this.GetValue<string>("TrapezWindow{0}_AUnit", i.ToString("0"))) });
                            AddLine(main, categorys, String.Format("{0} / {1}",Resources.REP_YminLeft,Resources.REP_YminRight), new string[] { String.Format("{0} {1}", GetValue("TRGR_{0}_XulYul", i.ToString("0")), this.GetValue<string>("TrapezWindow{0}_BUnit", i.ToString("0"))), String.Format("{0} {1}", GetValue("TRGR_{0}_XolYur", i.ToString("0")), this.GetValue<string>("TrapezWindow{0}_BUnit", i.ToString("0"))) });
                            AddLine(main, categorys, String.Format("{0} / {1}",Resources.REP_YmaxLeft,Resources.REP_YmaxRight), new string[] { String.Format("{0} {1}", GetValue("TRGR_{0}_XurYol", i.ToString("0")), this.GetValue<string>("TrapezWindow{0}_BUnit", i.ToString("0"))), String.Format("{0} {1}", GetValue("TRGR_{0}_XorYor", i.ToString("0")), this.GetValue<string>("TrapezWindow{0}_BUnit", i.ToString("0"))) });

                            string entries = string.Empty;
                            string exits = string.Empty;
                            GetTrapezWindowXEntriesExits(i, ref entries, ref exits);
                            AddLine(main, categorys, String.Format("{0} / {1}",Resources.REP_Entries,Resources.REP_Exits), new string[] { entries, exits });
                        }
                    }

                    //PassWindow:
                    for (int i = 1; i <= 2; i++)
                    {
                        // Two threshold blocks with one-digit suffixes; a threshold that is off
                        // gets a single row and nothing else.
                        int STYP = this.GetValue<int>("STYP_{0}", i.ToString("0"));

                        category = String.Format(Resources.EvaluationThresholdMenu14,i);
                        categorys = new string[] { category, " ", " ", " " };

                        bool SWST = this.GetValue<bool>("SWST_{0}", i.ToString("0"));
                        if (SWST == false)
                        {
                            AddLine(main, categorys, Resources.REP_Threshold, new string[] { SWST ? Resources.On : Resources.Off });
                        }
                        else
                        {
                            AddLine(main, categorys, String.Format("{0} / {1}",Resources.REP_Threshold,Resources.REP_ThresholdType), new string[] { SWST ? Resources.On : Resources.Off, STYP == 0 ? Resources.REP_XThreshold : Resources.REP_YThreshold });
                            AddLine(main, categorys, Resources.REP_CurveSegment, new string[] { DC9311ParameterUIPrintDataListFactory.GetSkabDataList()[this.GetValue<int>("SKAB_{0}", i.ToString("0"))].Text });

                            // An STYP of 0 is an X threshold: its value uses UnitA and its Y
                            // limits use UnitB. The else branch swaps the axis labels and
                            // direction texts but reads the same SGRZ and SDUR names.
                            if (STYP == 0)
                            {
                                AddLine(main, category, Resources.REP_XValue, String.Format("{0} {1}", GetValue("SGRZ_{0}_Value", i.ToString("0")), this.GetValue<string>("Threshold{0}_UnitA", i.ToString("0"))));
                                AddLine(main, categorys, String.Format("{0} / {1}",Resources.REP_Ymin,Resources.REP_Ymax), new string[] { String.Format("{0} {1}", GetValue("SGRZ_{0}_Min", i.ToString("0")), this.GetValue<string>("Threshold{0}_UnitB", i.ToString("0"))), String.Format("{0} {1}", GetValue("SGRZ_{0}_Max", i.ToString("0")), this.GetValue<string>("Threshold{0}_UnitB", i.ToString("0"))) });

                                // The pass directions fill up to two cells. Both flags set give
                                // LeftToRight and RightToLeft; only RlOu puts RightToLeft in the
                                // first cell; neither gives the option-off text with an empty
                                // second cell.
                                string durchschlag_LU = string.Empty;
                                string durchschlag_RL = string.Empty;

                                if (this.GetValue<bool>("SDUR_{0}_LrUo", i.ToString("0")))
                                    durchschlag_LU += Resources.REP_LeftToRight;

                                if (this.GetValue<bool>("SDUR_{0}_RlOu", i.ToString("0")))
                                {
                                    if (durchschlag_LU.Length > 0)
                                        durchschlag_RL = Resources.REP_RightToLeft;
                                    else
                                        durchschlag_LU = Resources.REP_RightToLeft;
                                }

                                if (durchschlag_LU.Length == 0)
                                    durchschlag_LU = Resources._OPTION_OFF_;

                                AddLine(main, categorys, Resources.REP_Pass, new string[] { durchschlag_LU, durchschlag_RL });
                            }
                            else
                            {
                                AddLine(main, category, Resources.REP_YValue, String.Format("{0} {1}", GetValue("SGRZ_{0}_Value", i.ToString("0")), this.GetValue<string>("Threshold{0}_UnitA", i.ToString("0"))));
                                AddLine(main, categorys, String.Format("{0} / {1}",Resources.REP_Xmin,Resources.REP_Xmax), new string[] { String.Format("{0} {1}", GetValue("SGRZ_{0}_Min", i.ToString("0")), this.GetValue<string>("Threshold{0}_UnitB", i.ToString("0"))), String.Format("{0} {1}", GetValue("SGRZ_{0}_Max", i.ToString("0")), this.GetValue<string>("Threshold{0}_UnitB", i.ToString("0"))) });

                                // The same two-cell scheme as the X threshold, using the
                                // LowerToUpper and UpperToLower texts.
                                string durchschlag_LU = string.Empty;
                                string durchschlag_RL = string.Empty;

                                if (this.GetValue<bool>("SDUR_{0}_LrUo", i.ToString("0")))
                                    durchschlag_LU += Resources.REP_LowerToUpper;

                                if (this.GetValue<bool>("SDUR_{0}_RlOu", i.ToString("0")))
                                {
                                    if (durchschlag_LU.Length > 0)
                                        durchschlag_RL = Resources.REP_UpperToLower;
                                    else
                                        durchschlag_LU = Resources.REP_UpperToLower;
                                }

                                if (durchschlag_LU.Length == 0)
                                    durchschlag_LU = Resources._OPTION_OFF_;

                                AddLine(main, categorys, Resources.REP_Pass, new string[] { durchschlag_LU, durchschlag_RL });
                            }

                        }
                    }

                    //Hüllkurven:
                    for (int i = 1; i <= 1; i++)
                    {
                        // The loop runs once, so there is a single envelope, read with the suffix
                        // "1".
                        bool HKST = this.GetValue<bool>("HKST_{0}", i.ToString("0"));
                        category = String.Format(Resources.EvaluationEnvelopeMenu11, i);
                        categorys = new string[] { category, " ", " ", " " };

                        // HKES is both a list position for the entry text and the axis switch. A
                        // value of 0 or 1 labels the start and end as X and the deltas as Y;
                        // higher values do the reverse. The HKGR and HKDE names read are the same
                        // in both cases.
                        int iEinGang = this.GetValue<int>("HKES_{0}", i.ToString("0"));
                        AddLine(main, category, Resources.REP_Envelope, HKST ? Resources.On : Resources.Off);
                        if (HKST)
                        {
                            AddLine(main, categorys, String.Format("{0} / {1}",Resources.REP_CurveSegment,Resources.REP_Entries), new string[] { DC9311ParameterUIPrintDataListFactory.GetHkkaDataList().GetTextFromValue(this.GetValue<int>("HKKA_{0}", i.ToString("0"))), DC9311ParameterUIPrintDataListFactory.GetHkesDataList()[iEinGang].Text });
                            AddLine(main, categorys, String.Format(Resources.REP_XYStart_XYEnd,iEinGang <= 1 ? "X" : "Y"), new string[] { String.Format("{0} {1}", GetValue("HKGR_{0}_Xstart", i.ToString("0")), this.GetValue<string>("Envelope{0}_HKGRUnit", i.ToString("0"))), String.Format("{0} {1}", GetValue("HKGR_{0}_Xend", i.ToString("0")), this.GetValue<string>("Envelope{0}_HKGRUnit", i.ToString("0"))) });
                            AddLine(main, categorys, String.Format(Resources.REP_DeltaYXmin_DeltaXYmax,iEinGang <= 1 ? "Y" : "X"), new string[] { String.Format("{0} {1}", GetValue("HKDE_{0}_DeltaYmin", i.ToString("0")), this.GetValue<string>("Envelope{0}_HKDEUnit", i.ToString("0"))), String.Format("{0} {1}", GetValue("HKDE_{0}_DeltaYmax", i.ToString("0")), this.GetValue<string>("Envelope{0}_HKDEUnit", i.ToString("0"))) });
                        }
                    }

                    //Toleranzband:
                    category = Resources.EvaluationTolerancebandMenu72;
                    categorys = new string[] { category, " ", " ", " " };

                    // These names have no suffix; "TOBA_X" and "TOBA_Y" are read through the
                    // non-generic GetValue. Only the string overload writes here, so this
                    // sub-category gets no column titles.
                    AddLine(main, category, Resources.REP_TolerancebandX, String.Format("{0} {1}", GetValue("TOBA_X"), prog.EinheitX));
                    AddLine(main, category, Resources.REP_TolerancebandY1, String.Format("{0} {1}", GetValue("TOBA_Y"), prog.EinheitY));

                    //Echtzeit-Schaltpunkte:
                    category = Resources.REP_SelectionRealTimeSwitchpointsMenu12;
                    // Column titles for the six switch points: value and unit, channel and active
                    // state, and reference. The first row here goes through the array overload, so
                    // these titles are attached.
                    categorys = new string[] { category, String.Format("{0} / {1}",Resources.REP_Value,Resources.Unit), String.Format("{0} / {1}",Resources.REP_Channel,Resources.Active), Resources.Reference };

                    for (int i = 1; i <= 6; i++)
                    {
                        int schaChanel = this.GetValue<int>("SCHA_{0}_Chanel", i.ToString("0"));
                        // The reference cell is filled only for switch points whose channel value
                        // is 0; the others leave it empty.
                        bool X = schaChanel == 0;

                        // The row labels run from "S 1" to "S 6". The channel and level texts come
                        // from value lookups and are joined with ", ".
                        AddLine(main, categorys, String.Format("{0} {1}", "S", i.ToString()), new string[] { String.Format("{0} {1}", GetValue("SCHA_{0}_Value", i.ToString("0")), this.GetValue<string>("SCHA_{0}Unit", i.ToString("0"))), String.Format("{0}, {1}", DC9311ParameterUIPrintDataListFactory.GetSchaChanelDataList().GetTextFromValue(schaChanel), DC9311ParameterUIPrintDataListFactory.GetSchaLevelDataList().GetTextFromValue(this.GetValue<int>("SCHA_{0}_Level", i.ToString("0")))), X ? DC9311ParameterUIPrintDataListFactory.GetSchaReferenceDataList().GetTextFromValue(this.GetValue<int>("SCHA_{0}_Reference", i.ToString("0"))) : "" });

                    }

                    //Tastern:
                    category = Resources.TaringMenue58;
                    categorys = new string[] { category, Resources.State, Resources.Value, "     " };

                    // Reads the program's own TAWE_X without the global channel override applied
                    // in the channel section. A value of 0 prints Off and a blank value cell; any
                    // other value prints On with the value and unit.
                    float tareValue = this.GetValue<float>("TAWE_X");
                    bool def = tareValue != 0;
                    AddLine(main, categorys, Resources.REP_ChannelX, new string[] { (def) ? Resources.On : Resources.Off, (def) ? String.Format("{0} {1}", DC9311FloatFormatter.FormatValue(tareValue), prog.EinheitX) : " ", "  " });

                    tareValue = this.GetValue<float>("TAWE_Y");
                    def = tareValue != 0;
                    AddLine(main, categorys, Resources.REP_ChannelY1, new string[] { (def) ? Resources.On : Resources.Off, (def) ? String.Format("{0} {1}", DC9311FloatFormatter.FormatValue(tareValue), prog.EinheitY) : " ", "  " });

                    //Sensortest:
                    category = Resources.EvaluationSensortestMenu35;
                    categorys = new string[] { category, Resources.REP_Sensortest, Resources.REP_MeasuredSetpoint, Resources.REP_Tolerance };

                    // With STST off, both the setpoint cell and the tolerance cell show the
                    // none-active text.
                    def = this.GetValue<bool>("STST_X");
                    AddLine(main, categorys, Resources.REP_ChannelX, new string[] { def ? Resources.On : Resources.Off, def ? String.Format("{0} {1}", GetValue("STRW_X"), prog.EinheitX) : Resources._NONE_ACTIVE_, def ? String.Format("{0} {1}", GetValue("STAB_X"), prog.EinheitX) : Resources._NONE_ACTIVE_ });

                    def = this.GetValue<bool>("STST_Y");
                    AddLine(main, categorys, Resources.REP_ChannelY1, new string[] { def ? Resources.On : Resources.Off, def ? String.Format("{0} {1}", GetValue("STRW_Y"), prog.EinheitY) : Resources._NONE_ACTIVE_, def ? String.Format("{0} {1}", GetValue("STAB_Y"), prog.EinheitY) : Resources._NONE_ACTIVE_ });

                    //Freie Rechenwerke:
                    category = Resources.EvaluationFreeDefinableValuesMenu45;
                    categorys = new string[] { category, " ", " ", " " };
                    // Each pass prints up to three operands, and i then advances by three in total
                    // (the loop's ++ plus the += 2). So i takes the values 1, 4, 7, 10, 13 and 16
                    // for rows of three covering operands 1 to 18. It then takes 19 for a final
                    // row with operands 19 and 20 and a blank third cell.
                    for (int i = 1; i <= 20; i++)
                    {
                        if (i < 18)
                        {
                            // The operands are read under names like "FRDW_01_Operand" and turned
                            // into text by GetOperandText, which also receives the program.
                            AddLine(main, categorys, Resources.REP_Value, new string[] { String.Format("{0}) {1}", i, DC9311ParameterUIPrintDataListFactory.GetOperandText(this.GetValue<int>("FRDW_{0}_Operand", i.ToString("00")), prog)), String.Format("{0}) {1}", i + 1, DC9311ParameterUIPrintDataListFactory.GetOperandText(this.GetValue<int>("FRDW_{0}_Operand", (i + 1).ToString("00")), prog)), String.Format("{0}) {1}", i + 2, DC9311ParameterUIPrintDataListFactory.GetOperandText(this.GetValue<int>("FRDW_{0}_Operand", (i + 2).ToString("00")), prog)) });
                            i += 2;
                        }
                        else
                        {
                            AddLine(main, categorys, Resources.REP_Value, new string[] { String.Format("{0}) {1}", i, DC9311ParameterUIPrintDataListFactory.GetOperandText(this.GetValue<int>("FRDW_{0}_Operand", i.ToString("00")), prog)), String.Format("{0}) {1}", i + 1, DC9311ParameterUIPrintDataListFactory.GetOperandText(this.GetValue<int>("FRDW_{0}_Operand", (i + 1).ToString("00")), prog)), " " });
                            i += 2;
                        }
                    }

                    //USB-Stick:
                    category = Resources.UsbMemoryMenu80;
                    categorys = new string[] { category, "", "" };
                    AddLine(main, categorys, Resources.Logging, new string[] { prog.USPR ? Resources.On : Resources.Off });

                }

            }

            // A closing row with empty texts. Through the two-cell overload it opens an
            // empty-named main category unless the current one already has that text. In designer
            // mode it is the only row.
            AddLine("", "", "", "");

            // The report must be initialized with the caller, the filled object and the options
            // before Print is called.
            prn.InitializeReport(caller, prnObj, options);
            prn.Print();

            return true;
        }

        /// <summary>
        /// Builds comma-joined direction lists for evaluation window n from eight flags named
        /// "FEAU_nn_", where nn is the two-digit window number. EL, ER, EU and EO give the entries;
        /// AL, AR, AU and AO give the exits, each in the order left, right, lower, upper. Both ref
        /// strings are cleared first, so their incoming values are ignored. For example, with EL
        /// and EO set and no exit flags, entries becomes the left and upper texts joined by ", "
        /// and exits becomes the option-off text.
        /// </summary>
        private void GetWindowEntriesExits(int window, ref string entries, ref string exits)
        {
            bool feau = false;
            entries = string.Empty;
            exits = string.Empty;

            feau = this.GetValue<bool>("FEAU_{0}_EL", window.ToString("00"));
            if (feau)
            {
                // The separator is added only when something is already in the list, so no leading
                // comma appears.
                if (entries.Length > 0)
                    entries += ", ";
                entries += Resources.REP_Left;
            }

            feau = this.GetValue<bool>("FEAU_{0}_ER", window.ToString("00"));
            if (feau)
            {
                if (entries.Length > 0)
                    entries += ", ";
                entries += Resources.REP_Right;
            }

            feau = this.GetValue<bool>("FEAU_{0}_EU", window.ToString("00"));
            if (feau)
            {
                if (entries.Length > 0)
                    entries += ", ";
                entries += Resources.REP_Lower;
            }

            feau = this.GetValue<bool>("FEAU_{0}_EO", window.ToString("00"));
            if (feau)
            {
                if (entries.Length > 0)
                    entries += ", ";
                entries += Resources.REP_Upper;
            }

            // An empty list is replaced by the option-off text, so the cell is never blank.
            if (entries == string.Empty)
                entries = Resources._OPTION_OFF_;

            feau = this.GetValue<bool>("FEAU_{0}_AL", window.ToString("00"));
            if (feau)
            {
                if (exits.Length > 0)
                    exits += ", ";
                exits += Resources.REP_Left;
            }

            feau = this.GetValue<bool>("FEAU_{0}_AR", window.ToString("00"));
            if (feau)
            {
                if (exits.Length > 0)
                    exits += ", ";
                exits += Resources.REP_Right;
            }

            feau = this.GetValue<bool>("FEAU_{0}_AU", window.ToString("00"));
            if (feau)
            {
                if (exits.Length > 0)
                    exits += ", ";
                exits += Resources.REP_Lower;
            }

            feau = this.GetValue<bool>("FEAU_{0}_AO", window.ToString("00"));
            if (feau)
            {
                if (exits.Length > 0)
                    exits += ", ";
                exits += Resources.REP_Upper;
            }

            if (exits == string.Empty)
                exits = Resources._OPTION_OFF_;
        }

        /// <summary>
        /// The same scheme for trapezoid window n, using one-digit names. TREA_n_Elu and Ero give
        /// the left and right entries, and Alu and Aro the left and right exits; empty lists become
        /// the option-off text.
        /// </summary>
        private void GetTrapezWindowXEntriesExits(int window, ref string entries, ref string exits)
        {
            bool feau = false;
            entries = string.Empty;
            exits = string.Empty;

            feau = this.GetValue<bool>("TREA_{0}_Elu", window.ToString("0"));
            if (feau)
            {
                if (entries.Length > 0)
                    entries += ", ";
                entries += Resources.REP_Left;
            }

            feau = this.GetValue<bool>("TREA_{0}_Ero", window.ToString("0"));
            if (feau)
            {
                if (entries.Length > 0)
                    entries += ", ";
                entries += Resources.REP_Right;
            }

            if (entries == string.Empty)
                entries = Resources._OPTION_OFF_;

            feau = this.GetValue<bool>("TREA_{0}_Alu", window.ToString("0"));
            if (feau)
            {
                if (exits.Length > 0)
                    exits += ", ";
                exits += Resources.REP_Left;
            }

            feau = this.GetValue<bool>("TREA_{0}_Aro", window.ToString("0"));
            if (feau)
            {
                if (exits.Length > 0)
                    exits += ", ";
                exits += Resources.REP_Right;
            }

            if (exits == string.Empty)
                exits = Resources._OPTION_OFF_;
        }

        /// <summary>
        /// Writes one row of four cells: a label and three values. Like every overload, it first
        /// switches main1 and sub1, but only when the passed texts differ from the current ones;
        /// sub-categories created here get no column titles.
        /// </summary>
        private void AddLine(string main, string category, string content, string data1, string data2, string data3)
        {
            if (main1 == null || main1.ToString() != main)
            {
                main1 = prnObj.MainCategories.Add(main);
            }

            if (sub1 == null || sub1.ToString() != category)
            {
                sub1 = main1.SubCategories.Add(category);
            }

            CBCRReportLine line = sub1.Content.Add();
            line.Add(content);
            line.Add(data1);
            line.Add(data2);
            line.Add(data3);
        }

        /// <summary>
        /// The three-cell variant writes a label and two values, with the same heading logic.
        /// </summary>
        private void AddLine(string main, string category, string content, string data1, string data2)
        {
            if (main1 == null || main1.ToString() != main)
            {
                main1 = prnObj.MainCategories.Add(main);
            }

            if (sub1 == null || sub1.ToString() != category)
            {
                sub1 = main1.SubCategories.Add(category);
            }

            CBCRReportLine line = sub1.Content.Add();
            line.Add(content);
            line.Add(data1);
            line.Add(data2);
        }

        /// <summary>
        /// The two-cell variant writes a label and one value. Most single-value rows in
        /// PrintParameter go through it.
        /// </summary>
        private void AddLine(string main, string category, string content, string data)
        {
            if (main1 == null || main1.ToString() != main)
            {
                main1 = prnObj.MainCategories.Add(main);
            }

            if (sub1 == null || sub1.ToString() != category)
            {
                sub1 = main1.SubCategories.Add(category);
            }

            CBCRReportLine line = sub1.Content.Add();
            line.Add(content);
            line.Add(data);
        }

        /// <summary>
        /// The array variant for multi-column sub-categories. The column titles from category[1] to
        /// category[3] are attached only when this call creates the sub-category. If a string
        /// overload created a sub-category with the same text first, no titles are added. The row
        /// takes the label, data[0] and at most two more entries, so data must hold at least one
        /// entry and any entries beyond three are not written.
        /// </summary>
        private void AddLine(string main, string[] category, string content, string[] data)
        {
            if (main1 == null || main1.ToString() != main)
            {
                main1 = prnObj.MainCategories.Add(main);
            }

            if (sub1 == null || sub1.ToString() != category[0])
            {
                sub1 = main1.SubCategories.Add(category[0]);
                
                if (category.Length > 1)
                    sub1.SubCategoryTexte.Add(category[1]);
                if (category.Length > 2)
                    sub1.SubCategoryTexte.Add(category[2]);
                if (category.Length > 3)
                    sub1.SubCategoryTexte.Add(category[3]);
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
        /// The one-cell variant: the row gets only data1 and no separate label.
        /// </summary>
        private void AddLine(string main, string category, string data1)
        {
            if (main1 == null || main1.ToString() != main)
            {
                main1 = prnObj.MainCategories.Add(main);
            }

            if (sub1 == null || sub1.ToString() != category)
            {
                sub1 = main1.SubCategories.Add(category);
            }

            CBCRReportLine line = sub1.Content.Add();
            line.Add(data1);
        }

        #region Nested Code
        /// <summary>
        /// Formats the name from the pattern and arguments, looks it up in the cache and reads that
        /// property from _parameterCache. An unknown name throws KeyNotFoundException carrying the
        /// composed name. Float (Single) values are formatted by DC9311FloatFormatter, and every
        /// other type uses ToString(). InitDictPropertyInfos must have run first.
        /// </summary>
        public string GetValue(string propertyName, params object[] objects)
        {
            string name = String.Format(propertyName, objects);
            if (!_propertyInfoCache.ContainsKey(name))
                throw new KeyNotFoundException(name);

            PropertyInfo pInfo = _propertyInfoCache[name];
            object val = pInfo.GetValue(_parameterCache, null);
            if (pInfo.PropertyType.Name == "Single")
            {
                return DC9311FloatFormatter.FormatValue(val);
            }
            return val.ToString();
        }

        /// <summary>
        /// Expresses DMNK in percent of a range value chosen by DMEI. DMEI values 0 to 4 map to 2,
        /// 4, 10, 20 and 40, and any other value maps to 2. The quotient is truncated to an int
        /// before formatting. For example, DMEI 1 with DMNK 2.0 gives 2 * 100 / 4 = 50, printed as
        /// "50 %". DMEI 4 with DMNK 0.9 gives 2.25, which is printed as 2.
        /// </summary>
        private string GetDmas(int iDMEI, Single fDMNK)
        {
            Int32 iDmas;

            switch (iDMEI)
            {
                case 0: iDmas = 2; break;
                case 1: iDmas = 4; break;
                case 2: iDmas = 10; break;
                case 3: iDmas = 20; break;
                case 4: iDmas = 40; break;
                default: iDmas = 2; break;
            }

            return String.Format("{0} %", DC9311FloatFormatter.FormatValue((int)(fDMNK * 100 / iDmas)));
        }

        /// <summary>
        /// Uses the same lookup as the string version but returns the raw value cast to T. Boxed
        /// value types unbox only to their exact type, so T must match the property's type.
        /// </summary>
        public T GetValue<T>(string propertyName, params object[] objects)
        {
            string name = String.Format(propertyName, objects);
            if (!_propertyInfoCache.ContainsKey(name))
                throw new KeyNotFoundException(name);

            PropertyInfo pInfo = _propertyInfoCache[name];
            object val = pInfo.GetValue(_parameterCache, null);
            return (T)val;
        }
        
        /// <summary>
        /// Replaces the cached object and rebuilds the name map from its public instance
        /// properties. Earlier entries are discarded, so every later lookup reads the object set by
        /// the most recent call.
        /// </summary>
        private void InitDictPropertyInfos(Object para)
        {
            _parameterCache = para;
            PropertyInfo[] pInfos
                = _parameterCache.GetType().
                GetProperties(BindingFlags.Instance | BindingFlags.Public);

            _propertyInfoCache
                = new Dictionary<string, PropertyInfo>(pInfos.Length);

            foreach (PropertyInfo pInfo in pInfos)
            {
                _propertyInfoCache.Add(pInfo.Name, pInfo);
            }
        }
        #endregion
        #endregion
    }
}
