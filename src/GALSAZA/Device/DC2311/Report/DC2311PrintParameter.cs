/*
 * Builds a printed report of a DC2311 parameter set and hands it to the reporting service obtained
 * from the parameter's application context. PrintParameter can first show a preselection dialog.
 * Unless it runs in designer mode, it then writes the device-wide values and each active, relevant
 * program into prnObj, one labelled line per setting, through the AddLine overloads. AddLine
 * groups lines into main categories and subcategories by comparing the requested titles with the
 * last ones it created, kept in main1 and sub1, so the lines of one section must be added one
 * after another. GetValue reads properties by name from whatever object InitDictPropertyInfos
 * cached last, so that call must come first. The finished prnObj goes to InitializeReport, then
 * Print is called.
 */
namespace GALSAZA.Device.DC2311.Report
{
    using MeldaTra.Factory.Services;
    using GALSAZA.Device.DC2311.Converter;
    using GALSAZA.Device.DC2311.Parameter;
    using GALSAZA.Device.DC2311.Properties;
    using MeldaTra.Parameters.Contracts;
    using MeldaTra.Parameters.Enums;
    using MeldaTra.Persistence.Contracts;
    using MeldaTra.Reporting.Contracts;
    using MeldaTra.Reporting.Contracts.Options;
    using MeldaTra.Reporting.Objects;
    using MeldaTra.Utilities.File;
    using System;
    using System.Collections.Generic;
    using System.Reflection;
    using System.Windows.Forms;

    /// <summary>
    /// Report state lives in instance fields (prnObj, the current categories and the property
    /// cache), so one instance carries the data of the print it last built, and methods here read
    /// and change that shared state rather than passing it along.
    /// </summary>
    internal class DC2311PrintParameter : CBCFServiceBase
    {
        /// <summary>
        /// The kanal egal
        /// </summary>
        private int KanalEgal;

        /// <summary>
        /// The main1
        /// </summary>
        private CBCRReportMainCategory main1;

        /// <summary>
        /// The sub1
        /// </summary>
        private CBCRReportSubCategory sub1;

        /// <summary>
        /// The PRN object
        /// </summary>
        private CBCRReportObject prnObj;

        /// <summary>
        /// Public instance properties of _parameterCache, keyed by property name; rebuilt
        /// completely by each InitDictPropertyInfos call.
        /// </summary>
        private Dictionary<string, PropertyInfo> _propertyInfoCache;
        /// <summary>
        /// Object whose properties GetValue reads; the device parameter first, then each printed
        /// program in turn.
        /// </summary>
        private Object _parameterCache;

        /// <summary>
        /// Prints the parameter.
        /// </summary>
        /// <param name="caller">The caller.</param>
        /// <param name="parameter">The parameter.</param>
        /// <param name="designer">if set to <c>true</c> [designer].</param>
        /// <param name="preselect"> </param>
        /// <param name="pathfilename">The pathfilename.</param>
        /// <returns></returns>
        internal bool PrintParameter(Control caller, IBCPDeviceParameters parameter, bool designer, bool preselect, string pathfilename)
        {
            // The interface argument must actually be a D2311Parameter; any other implementation
            // makes this cast throw InvalidCastException before anything is shown.
            D2311Parameter para = (D2311Parameter)parameter;
            // Section title for everything before the program loop; it is reassigned per program,
            // so device-wide lines all fall under this title.
            string main = Resources.BasicSettings;

            // Because of the short-circuit, the dialog is only built and shown when preselect is
            // true. Cancel ends the call with false before any report content exists, and any
            // other dialog result carries on.
            if (preselect && new UI.Forms.ReportParameterPreselection(para).ShowDialog() == System.Windows.Forms.DialogResult.Cancel)
                return false;
            // the report (one at a time) is claimed only when the print goes ahead
            var reportingService = para.AppContext.GetService<IBCRReportDeviceParameter>();

            // The designer flag reaches the reporting service only through these options, which
            // are passed to InitializeReport at the end.
            CBCPReportOptions options = new CBCPReportOptions
            {
                IsDesign = designer
            };

            // Header fields are filled in every mode; in designer mode they and the closing blank
            // line are the whole content.
            this.prnObj = new CBCRReportObject()
            {
                HeaderTypString = Resources.DeviceParameter,
                HeaderUserString = para.AppContext.ApplicationSettings.CurrentUsername,
                HeaderCompanyString = para.AppContext.ApplicationSettings.Company
            };

            // In designer mode the whole block is skipped, so no parameter values are read and the
            // report gets only its header plus the empty line added at the end.
            if (designer == false)
            {
                // Caches the device parameter's properties; the program loop replaces this cache
                // with each program, so GetValue calls below read from the program.
                this.InitDictPropertyInfos(parameter);

                // Section titles are read once into locals and reused as AddLine category texts;
                // equal texts in consecutive calls make lines share one subcategory.
                string deviceInformationMenu32 = Resources.DeviceInformationMenu32;
                string ethernetInterfaceMenu60 = Resources.EthernetInterfaceMenu60;
                string measurementModeMenu5 = Resources.MeasurementModeMenu5;
                string comparatorMenu6 = Resources.ComparatorMenu6;
                string dataloggerFunctionMenu8 = Resources.DataloggerFunctionMenu8;
                string maxMinFunctionMenu7 = Resources.MaxMinFunctionMenu7;
                string temperatureCompensationMenu9 = Resources.TemperatureCompensationMenu9;
                string pt100Menu10 = Resources.Pt100Menu10;
                string voltageInputMenu11 = Resources.VoltageInputMenu11;
                string measuredValueDisplayMenu12 = Resources.MeasuredValueDisplayMenu12;
                string coolingCurveMenu13 = Resources.CoolingCurveMenu13;
                string usbFlashMenu90 = Resources.UsbFlashMenu90;
                string currentMeasProgram = Resources.CurrentMeasProgram;
                string classificationSpsOutsMenu47 = Resources.ClassificationSpsOutsMenu47;
                string classificationSpsInsMenu89 = Resources.ClassificationSpsInsMenu89;
                string definitionFunctionkeysMeasmenuMenu46 = Resources.DefinitionFunctionkeysMeasmenuMenu46;
                string accessAuthorisationMenu49 = Resources.AccessAuthorisationMenu49;
                string accessLevelsMenu50 = Resources.AccessLevelsMenu50;
                string orderSheetMenu62 = Resources.OrderSheetMenu62;
                string operationLanguageMenu70 = Resources.OperationLanguageMenu70;
                string lcdSettingsMenu44 = Resources.LcdSettingsMenu44;
                string profibusMenu54 = Resources.ProfibusMenu54;
                string ethercatMenu78 = Resources.EthercatMenu78;
                string profinetMenu79 = Resources.ProfinetMenu79;
                string profinet80 = Resources.ProfinetMenu80;
                string uSBMemory91 = Resources.USBMemory91;

                // Hardware lines read BUID up to index 13 + iHsCount and HOST up to index 5, so
                // both arrays must be long enough; with fewer entries all hardware and Ethernet
                // lines are left out.
                var iHardware = para.BUID.Length >= 21 && para.HOST.Length >= 6;
                // A BUID of exactly 22 entries shifts the indexes 8 to 13 read below by one. For
                // example, the station name comes from index 14 instead of 13, and the IP address
                // from index 10 instead of 9.
                var iHsCount = para.BUID.Length == 22 ? 1 : 0;
                // Bit 0 of Buid_Sonderbyte1 sets isDisplay and bit 1 sets isDC; a value of 3 sets
                // both, a value of 2 only isDC.
                var isDisplay = ((para.Buid_Sonderbyte1 & 1) > 0);
                var isDC = ((para.Buid_Sonderbyte1 & 2) > 0);

                // Printed for every parameter set, including ones without hardware data.
                this.AddLine(main, deviceInformationMenu32, Resources.Controller, Resources.Digiforce2311);
                // FELD picks the fieldbus lines; 0 prints none here and matches no case of the
                // fieldbus switch further down.
                var iFb = para.FELD;
                if (iHardware)
                {
                    // Array.GetValue returns object, so a null entry at one of these indexes would
                    // make ToString() throw NullReferenceException.
                    this.AddLine(main, deviceInformationMenu32, Resources.SerialNumber, para.BUID.GetValue(1).ToString());

                    this.AddLine(main, deviceInformationMenu32, Resources.SoftwareVersion, para.BUID.GetValue(2).ToString());
                    this.AddLine(main, deviceInformationMenu32, Resources.SoftwareVersionBootloader, para.BUID.GetValue(3).ToString());
                    this.AddLine(main, deviceInformationMenu32, Resources.CalibrationDateAnalogCard, para.BUID.GetValue(7).ToString());
                    if (iFb > 0)
                    {
                        // The FELD value is turned into text by GetTextFromValue on the fieldbus
                        // list rather than used as an index.
                        this.AddLine(main, deviceInformationMenu32, Resources.FieldbusCard, DC2311ParameterUIPrintDataListFactory.GetFeldDataList().GetTextFromValue(iFb));
                        this.AddLine(main, deviceInformationMenu32, Resources.SoftwareVersionFieldbusCard, para.BUID.GetValue(5).ToString());
                    }
                    // The station name index moves with iHsCount: BUID lengths 21 gives index 13,
                    // length 22 gives index 14.
                    this.AddLine(main, deviceInformationMenu32, Resources.StationName, para.BUID.GetValue((13 + iHsCount)).ToString());
                    // isDisplay picks one of the two housing texts and isDC appends " (DC)" or "
                    // (AC)". For example, Buid_Sonderbyte1 = 2 prints the
                    // HousingOptionDisplayVersion text followed by " (DC)".
                    this.AddLine(main, deviceInformationMenu32, Resources.HousingOption,
                        (isDisplay ? Resources.HousingOptionCabinetVersion : Resources.HousingOptionDisplayVersion) +
                        $" ({(isDC ? "DC" : "AC")})");
                }

                // --------------------------------
                // Ethernet-Daten


                if (iHardware)
                {
                    // Ethernet values sit at BUID indexes 8 to 12, each moved up by one when
                    // iHsCount is 1.
                    this.AddLine(main, ethernetInterfaceMenu60, Resources.IpAddress, para.BUID.GetValue((9 + iHsCount)).ToString());
                    this.AddLine(main, ethernetInterfaceMenu60, Resources.Subnetmask, para.BUID.GetValue((10 + iHsCount)).ToString());
                    this.AddLine(main, ethernetInterfaceMenu60, Resources.Gateway, para.BUID.GetValue((11 + iHsCount)).ToString());
                    this.AddLine(main, ethernetInterfaceMenu60, Resources.Port, para.BUID.GetValue((12 + iHsCount)).ToString());
                    // COMM is used directly as an index into the list returned by
                    // GetCommunicationSecurityMode, so it must be a position in that list.
                    this.AddLine(main, ethernetInterfaceMenu60, Resources.Communication, DC2311ParameterUIPrintDataListFactory.GetCommunicationSecurityMode()[para.COMM].Text);
                    this.AddLine(main, ethernetInterfaceMenu60, Resources.PhysicalAddressMAC, para.BUID.GetValue((8 + iHsCount)).ToString());
                    // HOST holds three pairs: at the even index a flag string, at the odd index an
                    // address. The cast needs string entries. When the flag is "0", the limitation
                    // is printed as off and dashes replace the address; any other flag, null
                    // included, prints on and the address.
                    var host = (string)para.HOST.GetValue(0);
                    this.AddLine(main, ethernetInterfaceMenu60, $"{Resources.HostIpLimitation} 1", host == @"0" ? Resources.Off : Resources.On);
                    this.AddLine(main, ethernetInterfaceMenu60, $"{Resources.IpAddress} 1", (host == @"0") ? "----------" : para.HOST.GetValue(1).ToString());
                    host = (string)para.HOST.GetValue(2);
                    this.AddLine(main, ethernetInterfaceMenu60, $"{Resources.HostIpLimitation} 2", host == @"0" ? Resources.Off : Resources.On);
                    this.AddLine(main, ethernetInterfaceMenu60, $"{Resources.IpAddress} 2", (host == @"0") ? "----------" : para.HOST.GetValue(3).ToString());
                    host = (string)para.HOST.GetValue(4);
                    this.AddLine(main, ethernetInterfaceMenu60, $"{Resources.HostIpLimitation} 3", host == @"0" ? Resources.Off : Resources.On);
                    this.AddLine(main, ethernetInterfaceMenu60, $"{Resources.IpAddress} 3", (host == @"0") ? "----------" : para.HOST.GetValue(5).ToString());
                }

                // --------------------------------
                // Source

                this.prnObj.HeaderSourceString = "Source";

                // The default "Source" header stays when Info_Source_Current matches none of the
                // listed cases. File and server sources both print the path header and the file
                // info lines.
                switch (para.Info_Source_Current)
                {
                    case EBCPParameterSource.fromDevice:
                        this.prnObj.HeaderSourceString = Resources.OnlineDeviceParameter;
                        break;
                    case EBCPParameterSource.fromFile:
                    case EBCPParameterSource.fromServer:
                        // The path is passed to GetLimitedPath with a limit of 50 before going
                        // into the header.
                        this.prnObj.HeaderSourceString = $"{Resources.File}: {CBCUFilePaths.GetLimitedPath(pathfilename, 50)}";
                        this.AddLine(main, Resources.FileInfo, Resources.FileCreationDate, para.Info_Date.ToString());
                        // A CRC whose text is "Valid" prints the Ok resource; any other value
                        // prints its own ToString() text.
                        this.AddLine(main, Resources.FileInfo, Resources.FileCrcChecksum, (para.Info_CRC.ToString() == @"Valid") ? Resources.Ok : para.Info_CRC.ToString());
                        break;
                    case EBCPParameterSource.none:
                        this.prnObj.HeaderSourceString = Resources.NewDeviceParameter;
                        break;
                }

                // IsRelevantC controls every device-wide menu block: function keys, PLC inputs and
                // outputs, access, LCD, language, order sheet, fieldbus and USB ready control.
                if (para.IsRelevantC)
                {
                    if (isDisplay == false)
                    {
                        // Function keys, passwords, access levels, LCD and language lines are
                        // printed only when isDisplay is false, that is when bit 0 of
                        // Buid_Sonderbyte1 is clear.
                        this.AddLine(main, definitionFunctionkeysMeasmenuMenu46, "F1", DC2311ParameterUIPrintDataListFactory.GetFkeyDataList()[para.FKEY_00].Text);
                        this.AddLine(main, definitionFunctionkeysMeasmenuMenu46, "F2", DC2311ParameterUIPrintDataListFactory.GetFkeyDataList()[para.FKEY_01].Text);
                        this.AddLine(main, definitionFunctionkeysMeasmenuMenu46, "F3", DC2311ParameterUIPrintDataListFactory.GetFkeyDataList()[para.FKEY_02].Text);
                        this.AddLine(main, definitionFunctionkeysMeasmenuMenu46, Resources.UI_UctrlFkeyLabelDisplayMode, DC2311ParameterUIPrintDataListFactory.GetFkauDataList()[para.FKAU].Text);

                    }
                    // Each output value indexes a list built for a fixed argument. The arguments
                    // do not follow the output number everywhere: SPSA_08 uses 9, SPSA_09 uses 12,
                    // SPSA_10 uses 13 and SPSA_11 uses 11. Each label, value and argument triple
                    // must be kept together when lines are edited.
                    this.AddLine(main, classificationSpsOutsMenu47, Resources.UI_UctrlSpsaLabel00, DC2311ParameterUIPrintDataListFactory.GetSpsaDataList(0)[para.SPSA_00].Text);
                    this.AddLine(main, classificationSpsOutsMenu47, Resources.UI_UctrlSpsaLabel01, DC2311ParameterUIPrintDataListFactory.GetSpsaDataList(1)[para.SPSA_01].Text);
                    this.AddLine(main, classificationSpsOutsMenu47, Resources.UI_UctrlSpsaLabel02, DC2311ParameterUIPrintDataListFactory.GetSpsaDataList(2)[para.SPSA_02].Text);
                    this.AddLine(main, classificationSpsOutsMenu47, Resources.UI_UctrlSpsaLabel03, DC2311ParameterUIPrintDataListFactory.GetSpsaDataList(3)[para.SPSA_03].Text);
                    this.AddLine(main, classificationSpsOutsMenu47, Resources.UI_UctrlSpsaLabel04, DC2311ParameterUIPrintDataListFactory.GetSpsaDataList(4)[para.SPSA_04].Text);
                    this.AddLine(main, classificationSpsOutsMenu47, Resources.UI_UctrlSpsaLabel05, DC2311ParameterUIPrintDataListFactory.GetSpsaDataList(5)[para.SPSA_05].Text);
                    this.AddLine(main, classificationSpsOutsMenu47, Resources.UI_UctrlSpsaLabel06, DC2311ParameterUIPrintDataListFactory.GetSpsaDataList(6)[para.SPSA_06].Text);
                    this.AddLine(main, classificationSpsOutsMenu47, Resources.UI_UctrlSpsaLabel07, DC2311ParameterUIPrintDataListFactory.GetSpsaDataList(7)[para.SPSA_07].Text);
                    this.AddLine(main, classificationSpsOutsMenu47, Resources.UI_UctrlSpsaLabel08, DC2311ParameterUIPrintDataListFactory.GetSpsaDataList(9)[para.SPSA_08].Text);
                    this.AddLine(main, classificationSpsOutsMenu47, Resources.UI_UctrlSpsaLabel09, DC2311ParameterUIPrintDataListFactory.GetSpsaDataList(12 )[para.SPSA_09].Text);
                    this.AddLine(main, classificationSpsOutsMenu47, Resources.UI_UctrlSpsaLabel10, DC2311ParameterUIPrintDataListFactory.GetSpsaDataList(13)[para.SPSA_10].Text);
                    this.AddLine(main, classificationSpsOutsMenu47, Resources.UI_UctrlSpsaLabel11, DC2311ParameterUIPrintDataListFactory.GetSpsaDataList(11)[para.SPSA_11].Text);
                    // The input lists likewise pair SPIC_02 with argument 3 and SPIC_03 with
                    // argument 2.
                    this.AddLine(main, classificationSpsInsMenu89, Resources.UI_UctrlSpicLabel00, DC2311ParameterUIPrintDataListFactory.GetSpicDataList(0)[para.SPIC_00].Text);
                    this.AddLine(main, classificationSpsInsMenu89, Resources.UI_UctrlSpicLabel01, DC2311ParameterUIPrintDataListFactory.GetSpicDataList(1)[para.SPIC_01].Text);
                    this.AddLine(main, classificationSpsInsMenu89, Resources.UI_UctrlSpicLabel02, DC2311ParameterUIPrintDataListFactory.GetSpicDataList(3)[para.SPIC_02].Text);
                    this.AddLine(main, classificationSpsInsMenu89, Resources.UI_UctrlSpicLabel03, DC2311ParameterUIPrintDataListFactory.GetSpicDataList(2)[para.SPIC_03].Text);
                    this.AddLine(main, classificationSpsInsMenu89, Resources.UI_UctrlSpicLabel04, DC2311ParameterUIPrintDataListFactory.GetSpicDataList(4)[para.SPIC_04].Text);
                    

                    if (isDisplay == false)
                    {
                        // Password lines print a fixed blank underline instead of any parameter
                        // value.
                        this.AddLine(main, accessAuthorisationMenu49, Resources.UI_UctrlMpasLabel, "_______________");
                        this.AddLine(main, accessAuthorisationMenu49, Resources.UI_UctrlUpasLabel, "_______________");
                        this.AddLine(main, accessAuthorisationMenu49, Resources.UI_UctrlPaspLabel, para.PASP ? Resources.Activated : Resources.Deactivated);
                        // ZUDI is printed as on only for the value 1; every other value prints
                        // off.
                        this.AddLine(main, accessAuthorisationMenu49, Resources.AccessDigiControl, (para.ZUDI == 1) ? Resources.On : Resources.Off);
                    }

                    // The eighteen access-level flags are listed only when password protection
                    // PASP is on and the device is not a display variant.
                    if (isDisplay == false && para.PASP == true )
                    {
                        this.AddLine(main, accessLevelsMenu50, Resources.UI_UctrlZugrLabel00, para.ZUGR_00 ? Resources.Activated : Resources.Deactivated);
                        this.AddLine(main, accessLevelsMenu50, Resources.UI_UctrlZugrLabel01, para.ZUGR_01 ? Resources.Activated : Resources.Deactivated);
                        this.AddLine(main, accessLevelsMenu50, Resources.UI_UctrlZugrLabel02, para.ZUGR_02 ? Resources.Activated : Resources.Deactivated);
                        this.AddLine(main, accessLevelsMenu50, Resources.UI_UctrlZugrLabel03, para.ZUGR_03 ? Resources.Activated : Resources.Deactivated);
                        this.AddLine(main, accessLevelsMenu50, Resources.UI_UctrlZugrLabel04, para.ZUGR_04 ? Resources.Activated : Resources.Deactivated);
                        this.AddLine(main, accessLevelsMenu50, Resources.UI_UctrlZugrLabel05, para.ZUGR_05 ? Resources.Activated : Resources.Deactivated);
                        this.AddLine(main, accessLevelsMenu50, Resources.UI_UctrlZugrLabel06, para.ZUGR_06 ? Resources.Activated : Resources.Deactivated);
                        this.AddLine(main, accessLevelsMenu50, Resources.UI_UctrlZugrLabel07, para.ZUGR_07 ? Resources.Activated : Resources.Deactivated);
                        this.AddLine(main, accessLevelsMenu50, Resources.UI_UctrlZugrLabel08, para.ZUGR_08 ? Resources.Activated : Resources.Deactivated);
                        this.AddLine(main, accessLevelsMenu50, Resources.UI_UctrlZugrLabel09, para.ZUGR_09 ? Resources.Activated : Resources.Deactivated);
                        this.AddLine(main, accessLevelsMenu50, Resources.UI_UctrlZugrLabel10, para.ZUGR_10 ? Resources.Activated : Resources.Deactivated);
                        this.AddLine(main, accessLevelsMenu50, Resources.UI_UctrlZugrLabel11, para.ZUGR_11 ? Resources.Activated : Resources.Deactivated);
                        this.AddLine(main, accessLevelsMenu50, Resources.UI_UctrlZugrLabel12, para.ZUGR_12 ? Resources.Activated : Resources.Deactivated);
                        this.AddLine(main, accessLevelsMenu50, Resources.UI_UctrlZugrLabel13, para.ZUGR_13 ? Resources.Activated : Resources.Deactivated);
                        this.AddLine(main, accessLevelsMenu50, Resources.UI_UctrlZugrLabel14, para.ZUGR_14 ? Resources.Activated : Resources.Deactivated);
                        this.AddLine(main, accessLevelsMenu50, Resources.UI_UctrlZugrLabel15, para.ZUGR_15 ? Resources.Activated : Resources.Deactivated);
                        this.AddLine(main, accessLevelsMenu50, Resources.UI_UctrlZugrLabel16, para.ZUGR_16 ? Resources.Activated : Resources.Deactivated);
                        this.AddLine(main, accessLevelsMenu50, Resources.UI_UctrlZugrLabel17, para.ZUGR_17 ? Resources.Activated : Resources.Deactivated);
                    }

                    if (isDisplay == false)
                    {
                        this.AddLine(main, lcdSettingsMenu44, Resources.LcdBrightness, para.LCDK.ToString());

                    }

                    if (isDisplay == false)
                    {
                        this.AddLine(main, operationLanguageMenu70, Resources.UI_UctrlSpraLabel, DC2311ParameterUIPrintDataListFactory.GetSpraDataList()[para.SPRA].Text);
                    }

                    // Order-sheet fields are passed straight through as report text, with no
                    // lookup.
                    this.AddLine(main, orderSheetMenu62, Resources.UI_UctrlSchichtAuwe, para.AUWE);
                    this.AddLine(main, orderSheetMenu62, Resources.UI_UctrlSchichtAunr, para.AUNR);
                    this.AddLine(main, orderSheetMenu62, Resources.UI_UctrlSchichtAuch, para.AUCH);
                    this.AddLine(main, orderSheetMenu62, Resources.UI_UctrlSchichtAuba, para.AUBA);
                    this.AddLine(main, orderSheetMenu62, Resources.UI_UctrlSchichtAus1, para.AUS1);
                    this.AddLine(main, orderSheetMenu62, Resources.UI_UctrlSchichtAus2, para.AUS2);
                    // FELD values 1 to 4 each select their own section and PBIN list (Profibus,
                    // EtherCAT, Profinet, EtherNet/IP). Any other value adds no fieldbus lines.
                    switch(iFb)
                    {
                        case 1:
                            this.AddLine(main, profibusMenu54, Resources.SoftwareVersionFieldbusCard, para.BUID.GetValue(5).ToString());
                            // FSER[1] is printed only when FSER exists and its first element is
                            // "1"; both are checked in that order, so a null FSER never gets
                            // indexed.
                            if (para.FSER != null && para.FSER[0] == "1")
                            {
                                this.AddLine(main, profibusMenu54, Resources.SoftwareVersionFieldbusCard, para.FSER[1]);
                            }
                            this.AddLine(main, profibusMenu54, Resources.UI_UctrlPbin, DC2311ParameterUIPrintDataListFactory.GetPbinDataListProfibus()[para.PBIN].Text);
                            this.AddLine(main, profibusMenu54, Resources.UI_UctrlPbad, para.PBAD.ToString());
                           
                            break;

                        case 2:
                            this.AddLine(main, ethercatMenu78, Resources.UI_UctrlPbin, DC2311ParameterUIPrintDataListFactory.GetPbinDataListEthercat()[para.PBIN].Text);
                            this.AddLine(main, ethercatMenu78, Resources.SoftwareVersionFieldbusCard, para.BUID.GetValue(5).ToString());
                            break;

                        case 3:
                            this.AddLine(main, profinetMenu79, Resources.UI_UctrlPbin, DC2311ParameterUIPrintDataListFactory.GetPbinDataListProfinet()[para.PBIN].Text);
                            this.AddLine(main, profinetMenu79, Resources.SoftwareVersionFieldbusCard, para.BUID.GetValue(5).ToString());
                            this.AddLine(main, profinetMenu79, Resources.ProfinetHwSn, para.FBKS);
                            // FBMA is a comma-separated list that needs at least three items here;
                            // fewer makes the indexing throw IndexOutOfRangeException.
                            this.AddLine(main, profinetMenu79, Resources.ProfinetMacAddress1, para.FBMA.Split(',')[0]);
                            this.AddLine(main, profinetMenu79, Resources.ProfinetMacAddress2, para.FBMA.Split(',')[1]);
                            this.AddLine(main, profinetMenu79, Resources.ProfinetMacAddress3, para.FBMA.Split(',')[2]);
                            break;
                        case 4:
                            // ETHI is a comma-separated list read at positions 0 to 4: version, IP
                            // configuration, address, mask and gateway. It needs at least five
                            // items.
                            this.AddLine(main, profinet80, Resources.UI_UctrlPbin, DC2311ParameterUIPrintDataListFactory.GetPbinDataListEthernetIp()[para.PBIN].Text);
                            this.AddLine(main, profinet80, Resources.SoftwareVersionFieldbusCard, para.ETHI.Split(',')[0]);
                            this.AddLine(main, profinet80, Resources.ProfinetHwSn, para.FBKS);
                            this.AddLine(main, profinet80, Resources.ProfinetMacAddress1, para.FBMA.Split(',')[0]);
                            // The configuration field is passed as text to
                            // GetEtherNetIpConfigurationText, which supplies the printed wording.
                            this.AddLine(main, profinet80, Resources.IpConfiguration, DC2311Translate.GetEtherNetIpConfigurationText(para.ETHI.Split(',')[1]));
                            this.AddLine(main, profinet80, Resources.IpAddress, para.ETHI.Split(',')[2]);
                            this.AddLine(main, profinet80, Resources.Subnetmask, para.ETHI.Split(',')[3]);
                            this.AddLine(main, profinet80, Resources.Gateway, para.ETHI.Split(',')[4]);
                            break;

                    }

                    // Last device-wide line inside the IsRelevantC block.
                    this.AddLine(main, uSBMemory91, Resources.ReadyControl, para.URDY ? Resources.On : Resources.Off);
                }

                // The current program number is printed under the basic settings even when
                // IsRelevantC is false.
                this.AddLine(main, currentMeasProgram, Resources.MeasProgram, para.PRNR.ToString());

                // Null programs, inactive ones and ones not marked relevant are skipped silently.
                foreach (var pr in ((D2311Parameter)parameter).Programs)
                {
                    if (pr != null && pr.IsActive && pr.IsRelevant)
                    {
                        // Each program gets its own main section. For example, ProgNo 3 with PNAM
                        // "Test" inserts "3   -    Test" into the SettingsProgramX format. Because
                        // the title changes, AddLine opens a new main category.
                        main = string.Format(Resources.SettingsProgramX, $"{pr.ProgNo}   -    {pr.PNAM}");
                        // Re-caches properties from this program, so that
                        // GetValue<int>("ABBE_MIN") below reads from pr rather than from the
                        // device parameter.
                        this.InitDictPropertyInfos(pr);
                        this.AddLine(main, measurementModeMenu5, Resources.UI_UctrlMeasurementModeBewa, DC2311ParameterUIPrintDataListFactory.GetDataListBewa()[pr.BEWA].Text);
                        // BEWA 0 prints the ABBE minimum and maximum lines; any other BEWA prints
                        // the MABE line instead.
                        if (pr.BEWA == 0)
                        {
                            // GetValue<int> unboxes directly, so ABBE_MIN and ABBE_MAX must be int
                            // properties of the program; a missing name throws
                            // KeyNotFoundException.
                            this.AddLine(main, measurementModeMenu5, Resources.UI_UctrlMeasurementModeAbbeMin, DC2311ParameterUIPrintDataListFactory.GetDataListAbbeMin().GetTextFromValue(this.GetValue<int>("ABBE_MIN")).ToString());
                            this.AddLine(main, measurementModeMenu5, Resources.UI_UctrlMeasurementModeAbbeMax, DC2311ParameterUIPrintDataListFactory.GetDataListAbbeMax().GetTextFromValue(this.GetValue<int>("ABBE_MAX")).ToString());
                        }
                        else
                        {
                            this.AddLine(main, measurementModeMenu5, Resources.UI_UctrlMeasurementModeMabe, DC2311ParameterUIPrintDataListFactory.GetDataListMabe()[pr.MABE].Text);
                        }
                        this.AddLine(main, measurementModeMenu5, Resources.UI_UctrlMeasurementModePrue, DC2311ParameterUIPrintDataListFactory.GetDataListPrue()[pr.PRUE].Text);
                        this.AddLine(main, measurementModeMenu5, Resources.UI_UctrlMeasurementModeEida, DC2311ParameterUIPrintDataListFactory.GetDataListEida()[pr.EIDA].Text);
                        // NMES appears only for EIDA 2 and WEFE only for EIDA 1; other EIDA values
                        // print neither.
                        if (pr.EIDA == 2)
                        {
                            this.AddLine(main, measurementModeMenu5, Resources.UI_UctrlMeasurementModeNmes, pr.NMES.ToString());
                        }
                        this.AddLine(main, measurementModeMenu5, Resources.UI_UctrlMeasurementModeMiwe, pr.MIWE.ToString());
                        this.AddLine(main, measurementModeMenu5, Resources.UI_UctrlMeasurementModeMitt, DC2311ParameterUIPrintDataListFactory.GetDataListMitt()[pr.MITT].Text);
                        this.AddLine(main, measurementModeMenu5, Resources.UI_UctrlMeasurementModeAufl, DC2311ParameterUIPrintDataListFactory.GetDataListAufl()[pr.AUFL].Text);
                        this.AddLine(main, measurementModeMenu5, Resources.UI_UctrlMeasurementModeBgrz, DC2311ParameterUIPrintDataListFactory.GetDataListBgrz()[pr.BGRZ].Text);
                        this.AddLine(main, measurementModeMenu5, Resources.UI_UctrlMeasurementModeKonv, DC2311ParameterUIPrintDataListFactory.GetDataListKonv()[pr.KONV].Text);
                        this.AddLine(main, measurementModeMenu5, Resources.UI_UctrlMeasurementModeMeab, DC2311ParameterUIPrintDataListFactory.GetDataListMeab()[pr.MEAB].Text);
                        this.AddLine(main, measurementModeMenu5, Resources.UI_UctrlMeasurementModeMest, DC2311ParameterUIPrintDataListFactory.GetDataListMest()[pr.MEST].Text);
                        if (pr.EIDA == 1)
                        {
                            this.AddLine(main, measurementModeMenu5, Resources.UI_UctrlMeasurementModeWefe, DC2311ParameterUIPrintDataListFactory.GetDataListWefe()[pr.WEFE].Text);
                        }
                        this.AddLine(main, measurementModeMenu5, Resources.UI_UctrlMeasurementModeKabe, DC2311ParameterUIPrintDataListFactory.GetDataListKabe()[pr.KABE].Text);

                        // The comparator detail lines appear only when FUKO is set.
                        this.AddLine(main, comparatorMenu6, Resources.Comparator, !pr.FUKO ? Resources.Off : Resources.On);
                        if (pr.FUKO)
                        {
                            this.AddLine(main, comparatorMenu6, Resources.UI_UctrlComparatorAngr, pr.ANGR.ToString());
                            this.AddLine(main, comparatorMenu6, Resources.UI_UctrlComparatorFeko, DC2311ParameterUIPrintDataListFactory.GetDataListFeko()[pr.FEKO].Text);
                            // ANGR 4 adds the first and fourth limits around the second and third,
                            // giving four limit lines; any other ANGR prints only limits 2 and 3.
                            if (pr.ANGR == 4)
                            {
                                this.AddLine(main, comparatorMenu6, Resources.UI_UctrlComparatorGrko0, $"{pr.GRKO_1_ValueOhm.ToString()} {Resources.UI_UctrlComparatorUnit}");
                            }
                            this.AddLine(main, comparatorMenu6, Resources.UI_UctrlComparatorGrko1, $"{pr.GRKO_2_ValueOhm.ToString()} {Resources.UI_UctrlComparatorUnit}");
                            this.AddLine(main, comparatorMenu6, Resources.UI_UctrlComparatorGrko2, $"{pr.GRKO_3_ValueOhm.ToString()} {Resources.UI_UctrlComparatorUnit}");
                            if (pr.ANGR == 4)
                            {
                                this.AddLine(main, comparatorMenu6, Resources.UI_UctrlComparatorGrko3, $"{pr.GRKO_4_ValueOhm.ToString()} {Resources.UI_UctrlComparatorUnit}");
                            }
                        }

                        this.AddLine(main, dataloggerFunctionMenu8, Resources.Datalogger, !pr.DAFU ? Resources.Off : Resources.On);
                        if (pr.DAFU)
                        {
                            this.AddLine(main, dataloggerFunctionMenu8, Resources.UI_UctrlDataloggerDafi, DC2311ParameterUIPrintDataListFactory.GetDafiDataList()[pr.DAFI].Text);
                            // DAFI 3, 4 and 5 each add one extra line (DANW, a time, or DADR);
                            // other values add none before DABE.
                            if (pr.DAFI == 3)
                            {
                                this.AddLine(main, dataloggerFunctionMenu8, Resources.UI_UctrlDataloggerDafi, pr.DANW.ToString());
                            }
                            if (pr.DAFI == 4)
                            {
                                // Each time part is padded to two digits, so 1 h 5 m 9 s prints as
                                // "01 … : 05 … : 09 …" with the unit texts between.
                                this.AddLine(main, dataloggerFunctionMenu8, Resources.UI_UctrlDataloggerDadt, $"{pr.DADT_h.ToString("00")} {Resources.UI_UctrlDataloggerDadtH} : {pr.DADT_m.ToString("00")} {Resources.UI_UctrlDataloggerDadtM} : {pr.DADT_s.ToString("00")} {Resources.UI_UctrlDataloggerDadtS}");
                            }
                            if (pr.DAFI == 5)
                            {
                                this.AddLine(main, dataloggerFunctionMenu8, Resources.UI_UctrlDataloggerDadr, $"{pr.DADR.ToString()} {Resources.UI_UctrlDataloggerDadrUnit}");
                            }
                            this.AddLine(main, dataloggerFunctionMenu8, Resources.UI_UctrlDataloggerDabe, pr.DABE.ToString());
                        }

                        this.AddLine(main, maxMinFunctionMenu7, Resources.MaxMin, !pr.FUMM ? Resources.Off : Resources.On);

                        this.AddLine(main, temperatureCompensationMenu9, Resources.Compensation, !pr.TEKO ? Resources.Off : Resources.On);

                        if (pr.TEKO)
                        {
                            this.AddLine(main, temperatureCompensationMenu9, Resources.UI_UctrlTemperatureCompensationTeer, DC2311ParameterUIPrintDataListFactory.GetTeerDataList()[pr.TEER].Text);
                            // MATE is printed only when TEER is 0; BETE, KOEF and BKOF follow for
                            // every TEER while TEKO is on.
                            if (pr.TEER == 0)
                            {
                                this.AddLine(main, temperatureCompensationMenu9, Resources.UI_UctrlTemperatureCompensationMate, $"{pr.MATE.ToString("0.0")} {@"°C"}");
                            }
                            this.AddLine(main, temperatureCompensationMenu9, Resources.UI_UctrlTemperatureCompensationBete, $"{pr.BETE.ToString("0.0")} {@"°C"}");
                            // The KOEF number is formatted by GetKOEFValue, not by ToString.
                            this.AddLine(main, temperatureCompensationMenu9, Resources.UI_UctrlTemperatureCompensationKoef, $"{DC2311ParameterUIPrintDataListFactory.GetKOEFValue(pr.KOEF.KOEF_Value)} {Resources.UI_UctrlTemperatureCompensationKoefUnit}");
                            this.AddLine(main, temperatureCompensationMenu9, Resources.UI_UctrlTemperatureCompensationBkof, $"{pr.BKOF} {Resources.UI_UctrlTemperatureCompensationBkofUnit}");
                        }

                        this.AddLine(main, pt100Menu10, Resources.UI_UctrlPt100Formula, Resources.UI_UctrlPt100FormulaValue);
                        // Fixed patterns set the printed precision: KOFR with six decimals
                        // (0.00385 gives "0.003850"), KOFA with seven, KOFB with default
                        // formatting. All use the current culture's decimal separator.
                        this.AddLine(main, pt100Menu10, Resources.UI_UctrlPt100Fofr, pr.KOFR.ToString("0.000000"));
                        this.AddLine(main, pt100Menu10, Resources.UI_UctrlPt100Fofa, pr.KOFA.ToString("0.0000000"));
                        this.AddLine(main, pt100Menu10, Resources.UI_UctrlPt100Fofb, pr.KOFB.ToString());

                        // Voltage thresholds use three decimals, so 2.5 prints as "2.500" followed
                        // by its unit text.
                        this.AddLine(main, voltageInputMenu11, Resources.UI_UctrlUInputVilv, $"{pr.VILV.ToString("0.000")} {Resources.UI_UctrlUInputVilvUnit}");
                        this.AddLine(main, voltageInputMenu11, Resources.UI_UctrlUInputVilt, $"{pr.VILT.ToString("0.000")} {Resources.UI_UctrlUInputViltUnit}");
                        this.AddLine(main, voltageInputMenu11, Resources.UI_UctrlUInputVihv, $"{pr.VIHV.ToString("0.000")} {Resources.UI_UctrlUInputVihvUnit}");
                        this.AddLine(main, voltageInputMenu11, Resources.UI_UctrlUInputViht, $"{pr.VIHT.ToString("0.000")} {Resources.UI_UctrlUInputVihtUnit}");

                        this.AddLine(main, measuredValueDisplayMenu12, Resources.UI_UctrlMeasuredValueDisplayMwan, DC2311ParameterUIPrintDataListFactory.GetDataListMwan()[pr.MWAN].Text);
                        // SOWE is printed from its SOWE_ValueOhm member with three decimals.
                        this.AddLine(main, measuredValueDisplayMenu12, Resources.UI_UctrlMeasuredValueDisplaySowe, $"{pr.SOWE.SOWE_ValueOhm.ToString("0.000")} {Resources.UI_UctrlMeasuredValueDisplaySoweUnit}");

                        this.AddLine(main, coolingCurveMenu13, Resources.CoolingCurve, !pr.FUAB ? Resources.Off : Resources.On);
                        // Cooling-curve times appear only when FUAB is on; otherwise only the off
                        // line is printed.
                        if (pr.FUAB)
                        {
                            this.AddLine(main, coolingCurveMenu13, Resources.UI_UctrlCoolingCurveInvt, $"{pr.INVT.ToString()} {Resources.UI_UctrlCoolingCurveInvtUnit}");
                            this.AddLine(main, coolingCurveMenu13, Resources.UI_UctrlCoolingCurveEint, $"{pr.EINT.ToString()} {Resources.UI_UctrlCoolingCurveEintUnit}");
                            this.AddLine(main, coolingCurveMenu13, Resources.UI_UctrlCoolingCurveMend, $"{pr.MEND.ToString()} {Resources.UI_UctrlCoolingCurveMendUnit}");
                        }

                        this.AddLine(main, usbFlashMenu90, Resources.Logging, !pr.USPR ? Resources.Off : Resources.On);
                        // USB logging details appear only when USPR is on; the delta time uses the
                        // same two-digit padding as the datalogger time.
                        if (pr.USPR)
                        {
                            this.AddLine(main, usbFlashMenu90, Resources.UI_UctrlExternalMemoryTimestamp, !pr.UZST ? Resources.Off : Resources.On);
                            this.AddLine(main, usbFlashMenu90, Resources.UI_UctrlExternalMemoryNumerator, !pr.UNUM ? Resources.Off : Resources.On);
                            this.AddLine(main, usbFlashMenu90, Resources.UI_UctrlExternalMemoryOrderSheet, !pr.UAUF ? Resources.Off : Resources.On);
                            this.AddLine(main, usbFlashMenu90, Resources.UI_UctrlExternalMemoryDeltaT, $"{pr.UDET_h.ToString("00")} {Resources.UI_UctrlExternalMemoryDeltaT_H} : {pr.UDET_m.ToString("00")} {Resources.UI_UctrlExternalMemoryDeltaT_M} : {pr.UDET_s.ToString("00")} {Resources.UI_UctrlExternalMemoryDeltaT_S}");
                        }
                    }
                }
            }

            // The empty main title differs from any earlier one, so this adds an empty main
            // category, an empty subcategory and a blank line. In designer mode it is the first
            // and only AddLine call.
            this.AddLine("", "", "", "");

            // Report aufbauen
            reportingService.InitializeReport(caller, this.prnObj, options);
            // Print ausführen
            reportingService.Print();
            // True is returned once Print has been called; nothing here reports whether the print
            // itself succeeded.
            return true;

        }

        /// <summary>
        /// Adds the line.
        /// </summary>
        /// <param name="main">The main.</param>
        /// <param name="category">The category.</param>
        /// <param name="content">The content.</param>
        /// <param name="data1">The data1.</param>
        /// <param name="data2">The data2.</param>
        /// <param name="data3">The data3.</param>
        private void AddLine(string main, string category, string content, string data1, string data2, string data3)
        {
            // A main category is added only when the title differs from the last one. Repeating a
            // title after another one has come between creates a second category with the same
            // text instead of reusing the first.
            if (this.main1 == null || (this.main1.ToString() != main))
            {
                this.main1 = this.prnObj.MainCategories.Add(main);
            }

            // The subcategory is matched by text alone. A line keeps going into the current sub1
            // when its category text equals the last one, even if main1 has just changed.
            if (this.sub1 == null || (this.sub1.ToString() != category))
            {
                this.sub1 = this.main1.SubCategories.Add(category);
            }
            // Adds a row with the label and three data cells, in the order given.
            CBCRReportLine line = this.sub1.Content.Add();
            line.Add(content);
            line.Add(data1);
            line.Add(data2);
            line.Add(data3);
        }

        /// <summary>
        /// Adds the line.
        /// </summary>
        /// <param name="main">The main.</param>
        /// <param name="category">The category.</param>
        /// <param name="content">The content.</param>
        /// <param name="data1">The data1.</param>
        /// <param name="data2">The data2.</param>
        private void AddLine(string main, string category, string content, string data1, string data2)
        {
            if (this.main1 == null || (this.main1.ToString() != main))
            {
                this.main1 = this.prnObj.MainCategories.Add(main);
            }

            if (this.sub1 == null || (this.sub1.ToString() != category))
            {
                this.sub1 = this.main1.SubCategories.Add(category);
            }
            // Same grouping as the four-cell form; the row holds the label and two data cells.
            CBCRReportLine line = this.sub1.Content.Add();
            line.Add(content);
            line.Add(data1);
            line.Add(data2);
        }

        /// <summary>
        /// Adds the line.
        /// </summary>
        /// <param name="main">The main.</param>
        /// <param name="category">The category.</param>
        /// <param name="content">The content.</param>
        /// <param name="data">The data.</param>
        private void AddLine(string main, string category, string content, string data)
        {
            if (this.main1 == null || (this.main1.ToString() != main))
            {
                this.main1 = this.prnObj.MainCategories.Add(main);
            }

            if (this.sub1 == null || (this.sub1.ToString() != category))
            {
                this.sub1 = this.main1.SubCategories.Add(category);
            }
            // The form used throughout PrintParameter: a row with the label and one value cell.
            CBCRReportLine line = this.sub1.Content.Add();
            line.Add(content);
            line.Add(data);
        }

        /// <summary>
        /// category[0] names the subcategory. Up to three further entries become extra subcategory
        /// texts, but only when the subcategory is newly created, so they are ignored when lines
        /// continue an existing one. data must hold at least one item, and items after the third
        /// are ignored.
        /// </summary>
        private void AddLine(string main, string[] category, string content, string[] data)
        {
            if (this.main1 == null || (this.main1.ToString() != main))
            {
                this.main1 = this.prnObj.MainCategories.Add(main);
            }

            if (this.sub1 == null || (this.sub1.ToString() != category[0]))
            {
                this.sub1 = this.main1.SubCategories.Add(category[0]);
                // For example, a category array of length 2 adds one extra text (category[1]);
                // length 4 adds three.
                if (category.Length > 1)
                    this.sub1.SubCategoryTexte.Add(category[1]);
                if (category.Length > 2)
                    this.sub1.SubCategoryTexte.Add(category[2]);
                if (category.Length > 3)
                    this.sub1.SubCategoryTexte.Add(category[3]);
            }
            CBCRReportLine line = this.sub1.Content.Add();
            line.Add(content);
            line.Add(data[0]);
            if (data.Length > 1)
                line.Add(data[1]);
            if (data.Length > 2)
                line.Add(data[2]);
        }

        /// <summary>
        /// Adds a row holding a single cell with no separate label.
        /// </summary>
        private void AddLine(string main, string category, string data1)
        {
            if (this.main1 == null || (this.main1.ToString() != main))
            {
                this.main1 = this.prnObj.MainCategories.Add(main);
            }
            if (this.sub1 == null || (this.sub1.ToString() != category))
            {
                this.sub1 = this.main1.SubCategories.Add(category);
            }
            this.sub1.Content.Add().Add(data1);
        }

        /// <summary>
        /// The key is built with string.Format, so propertyName can hold placeholders. For example,
        /// "ZUGR_{0:00}" with 5 gives "ZUGR_05". Unknown keys throw KeyNotFoundException carrying
        /// the key.
        /// </summary>
        public string GetValue(string propertyName, params object[] objects)
        {
            var key = string.Format(propertyName, objects);

            if (!this._propertyInfoCache.ContainsKey(key))
                throw new KeyNotFoundException(key);

            var info = this._propertyInfoCache[key];
            var val = info.GetValue(this._parameterCache);
            // Single properties are formatted by DC2311FloatFormatter; every other type uses
            // ToString, so a null property value throws NullReferenceException.
            if (info.PropertyType.Name == "Single")
                return DC2311FloatFormatter.FormatValue(val);
            else
                return val.ToString();
        }

        /// <summary>
        /// Same lookup as the string form, but the boxed value is cast straight to T. The property
        /// type must match T exactly: an int property read as int works, a byte property read as
        /// int throws InvalidCastException.
        /// </summary>
        public T GetValue<T>(string propertyName, params object[] objects)
        {
            var key = string.Format(propertyName, objects);

            if (!this._propertyInfoCache.ContainsKey(key))
                throw new KeyNotFoundException(key);

            var val = this._propertyInfoCache[key].GetValue(this._parameterCache);

            return (T)val;
        }

        /// <summary>
        /// Replaces both the cached object and the whole dictionary on each call, so keys from a
        /// previously cached object stop resolving. Only public instance properties are included.
        /// </summary>
        private void InitDictPropertyInfos(Object para)
        {
            this._parameterCache = para;
            var props = this._parameterCache.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance);
            this._propertyInfoCache = new Dictionary<string, PropertyInfo>(props.Length);
            foreach (var info in props)
            {
                _propertyInfoCache.Add(info.Name, info);
            }
        }

    }


}
