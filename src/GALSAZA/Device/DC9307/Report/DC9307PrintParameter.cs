/*
 * Builds a printable report from a device parameter set and hands it to the reporting service.
 * PrintParameter can first show a preselection dialog, then fills the report headers. Unless it is
 * in designer mode, it walks the device-wide settings and then every active, relevant measuring
 * program, turning each setting into report rows through the AddLine overloads. AddLine keeps a
 * cursor on the current main and subcategory and opens a new one whenever the requested heading
 * text differs from the last one, so rows must be added in display order. Program values are read
 * by property name through reflection: InitDictPropertyInfos binds one object, and the GetValue
 * methods build a name from a template and read that property, so binding must happen before any
 * lookup.
 */
using System;
using System.Collections.Generic;
using MeldaTra.Factory.Services;
using MeldaTra.Reporting.Contracts;
using MeldaTra.Reporting.Objects;
using MeldaTra.Reporting.Contracts.Options;
using MeldaTra.Parameters.Contracts;
using System.Windows.Forms;
using GALSAZA.Device.DC9307.Parameter;
using GALSAZA.Device.DC9307.UI.Forms;
using GALSAZA.Device.DC9307.Properties;
using System.Reflection;
using GALSAZA.Device.DC9307.Parameter.Program;
using GALSAZA.Device.DC9307.Converter;
using MeldaTra.Parameters.Enums;
using MeldaTra.UI.Controls.ComboBoxes;
using MeldaTra.Utilities.File;

namespace GALSAZA.Device.DC9307.Report
{
    /// <summary>
    /// Per-call report state lives in instance fields (the report object, the category cursors, the
    /// reflection cache), so one instance builds one report at a time and its helpers only work
    /// inside a PrintParameter call.
    /// </summary>
    internal class DC9307PrintParameter : CBCFServiceBase
    {
        /// <summary>
        /// Main category that AddLine last created or matched. Each new row's main heading is
        /// compared with this category's ToString text to decide whether a new main category is
        /// needed.
        /// </summary>
        private CBCRReportMainCategory currentMainCategory;
        /// <summary>
        /// Subcategory that receives new rows. AddLine replaces it whenever the requested heading
        /// text differs, and only at that moment does the array overload attach column header texts
        /// to it.
        /// </summary>
        private CBCRReportSubCategory currentSubCategory;
        /// <summary>
        /// Report object built during one PrintParameter call. Its header strings are set at the
        /// start and in the source switch, every AddLine row ends up inside it, and it is handed to
        /// InitializeReport at the end.
        /// </summary>
        private CBCRReportObject prnObj;

        /// <summary>
        /// Returns false only when the user cancels the preselection dialog; otherwise it returns
        /// true after the report has been sent to Print. With designer set, only the header fields
        /// and one blank row are filled. pathfilename only appears in the header, and only for
        /// file-based sources.
        /// </summary>
        internal bool PrintParameter(Control caller, IBCPDeviceParameters parameter, bool designer, bool preselect, string pathfilename)
        {
            // The explicit cast throws InvalidCastException for any other parameter type.
            // dc9307Parameter and parameter name the same object, which is why the program loop
            // can cast parameter again.
            D9307Parameter dc9307Parameter = (D9307Parameter)parameter;
            string[] sta;
            // Main heading for every device-wide row. The program loop overwrites it for each
            // program, so all device rows, the file-info rows included, must be added before that
            // loop starts.
            string main = Resources.BasicSettings;
            string category;

            if (preselect)
            {
                // The dialog receives the parameter object itself. A Cancel result leaves before
                // the report service is fetched and before any report object is created.
                ReportParameterPreselection rpp = new ReportParameterPreselection(dc9307Parameter);

                if (rpp.ShowDialog() == DialogResult.Cancel)
                    return false;
            }
            // the report (one at a time) is claimed only when the print goes ahead
            IBCRReportDeviceParameter device = dc9307Parameter.AppContext.GetService<IBCRReportDeviceParameter>();

            // IsDesign carries the designer flag to the report service together with the report
            // object at the end.
            CBCPReportOptions options = new CBCPReportOptions();
            options.IsDesign = designer;

            // A fresh report object is created on each call. Its type header is a fixed resource,
            // and the user and company headers come from the application settings of the
            // parameter's context.
            prnObj = new CBCRReportObject();
            prnObj.HeaderTypString = Resources.DeviceParameter;
            prnObj.HeaderUserString = dc9307Parameter.AppContext.ApplicationSettings.CurrentUsername;
            prnObj.HeaderCompanyString = dc9307Parameter.AppContext.ApplicationSettings.Company;

            if (!designer)
            {
                // Binds the reflection lookup used by GetValue to the device parameter object. The
                // program loop rebinds it to each program, so after that loop GetValue reads from
                // the last program bound.
                InitDictPropertyInfos(parameter);

                #region Basisdaten
                category = Resources.DeviceInformationMenu21;

                // BUID is read at indices up to 14 and HOST at indices up to 5, so lengths of at
                // least 22 and 6 cover every index used in the two online blocks. Shorter arrays
                // skip serial number, versions and all network rows.
                bool OnlineParameter = dc9307Parameter.BUID.Length >= 22 && dc9307Parameter.HOST.Length >= 6;
                // The controller row is written for every non-designer report, online or not. It
                // is also the row that opens the first main category and subcategory.
                AddLine(main, category, Resources.Controller, Resources.Digiforce9307);
                #endregion Basisdaten

                // iProfile picks the fieldbus section later: 0 prints none, 1 to 4 pick a card
                // type. For example, version 201100 with PBIN 3 gives 1, version 201100 with PBIN
                // 0 gives 0, and version 201300 takes FELD as it is, such as 3.
                int iProfile = 0;
                if (dc9307Parameter.Buid_DeviceSwVersionNum < 201208)
                {
                    if (dc9307Parameter.PBIN > 0)
                        iProfile = 1;
                }
                else
                {
                    iProfile = dc9307Parameter.FELD;
                }

                if (OnlineParameter)
                {
                    AddLine(main, category, Resources.SerialNumber, dc9307Parameter.BUID.GetValue(1).ToString());
                    AddLine(main, category, Resources.SoftwareVersion, dc9307Parameter.BUID.GetValue(2).ToString());
                    AddLine(main, category, Resources.SoftwareVersionBootloader, dc9307Parameter.BUID.GetValue(3).ToString());
                    if (iProfile > 0)
                    {
                        // The card name is looked up in the FELD list by iProfile position, which
                        // is why this row and the card version are only written when a card is
                        // selected.
                        AddLine(main, category, Resources.FieldbusCard, DC9307ParameterUIPrintDataListFactory.GetFeldDataList()[iProfile].Text);
                        AddLine(main, category, Resources.SoftwareVersionFieldbusCard, dc9307Parameter.BUID.GetValue(5).ToString());
                    }
                    AddLine(main, category, Resources.CalibrationDateAnalogCard, dc9307Parameter.BUID.GetValue(7).ToString());
                    AddLine(main, category, Resources.CalibrationDateAnalogOptionCard, dc9307Parameter.BUID.GetValue(8).ToString());
                    AddLine(main, category, Resources.StationName, dc9307Parameter.BUID.GetValue(14).ToString());
                }

                // The tool counter and its alarm value are written online and offline alike, under
                // the device-information subcategory.
                AddLine(main, category, Resources.ToolCounter, dc9307Parameter.WZZA.ToString());
                AddLine(main, category, Resources.ToolCounterValueAlarm, dc9307Parameter.WZVO.ToString());

                #region Ethernet-Schnittstelle

                category = Resources.EthernetInterfaceMenu52;
                if (OnlineParameter)
                {
                    // DHCP is a bool; false prints the Off text and true the On text.
                    AddLine(main, category, Resources.Dhcp, dc9307Parameter.DHCP == false ? Resources.Off : Resources.On);
                    AddLine(main, category, Resources.IpAddress, dc9307Parameter.BUID.GetValue(10).ToString());
                    AddLine(main, category, Resources.Subnetmask, dc9307Parameter.BUID.GetValue(11).ToString());
                    AddLine(main, category, Resources.Gateway, dc9307Parameter.BUID.GetValue(12).ToString());
                    AddLine(main, category, Resources.Port, dc9307Parameter.BUID.GetValue(13).ToString());
                    // COMM is used directly as a position in the communication-mode list, so its
                    // value must lie inside that list.
                    AddLine(main, category, Resources.Communication, DC9307ParameterUIPrintDataListFactory.GetCommunicationSecurityMode()[dc9307Parameter.COMM].Text);
                    AddLine(main, category, Resources.PhysicalAddressMAC, dc9307Parameter.BUID.GetValue(9).ToString());
                    // HOST holds three (flag, address) pairs at positions 0/1, 2/3 and 4/5. A flag
                    // whose text is "0" prints Off and replaces the address with dashes. The
                    // string cast needs these elements to be strings.
                    string iip = (string)dc9307Parameter.HOST.GetValue(0);
                    AddLine(main, category, string.Format("{0} {1}", Resources.HostIpLimitation, 1), iip == "0" ? Resources.Off : Resources.On);
                    AddLine(main, category, string.Format("{0} {1}", Resources.IpAddress, 1), iip == "0" ? "----------" : dc9307Parameter.HOST.GetValue(1).ToString());
                    iip = (string)dc9307Parameter.HOST.GetValue(2);
                    AddLine(main, category, string.Format("{0} {1}", Resources.HostIpLimitation, 2), iip == "0" ? Resources.Off : Resources.On);
                    AddLine(main, category, string.Format("{0} {1}", Resources.IpAddress, 2), iip == "0" ? "----------" : dc9307Parameter.HOST.GetValue(3).ToString());
                    iip = (string)dc9307Parameter.HOST.GetValue(4);
                    AddLine(main, category, string.Format("{0} {1}", Resources.HostIpLimitation, 3), iip == "0" ? Resources.Off : Resources.On);
                    AddLine(main, category, string.Format("{0} {1}", Resources.IpAddress, 3), iip == "0" ? "----------" : dc9307Parameter.HOST.GetValue(5).ToString());
                }
            	#endregion Ethernet-Schnittstelle

                #region Online Device Source (EBCPParameterSource)
                
                // "Source" is the fallback header. actualPC and any source not listed keep it
                // unchanged.
                prnObj.HeaderSourceString = "Source";
                switch (dc9307Parameter.Info_Source_Current)
                {
                    case EBCPParameterSource.onlineDevice:
                        prnObj.HeaderSourceString = Resources.OnlineDeviceParameter;
                        break;
                    case EBCPParameterSource.actualPC:
                        //"Source = actualPc" wird in meisten Reports verwendet
                        break;
                    case EBCPParameterSource.lastFileLoaded:
                    case EBCPParameterSource.fileLoaded:
                        // For both file sources the header shows the path with a limit of 50
                        // passed to GetLimitedPath. Two FileInfo rows are added under the
                        // still-current device main heading, after the Ethernet rows.
                        prnObj.HeaderSourceString = string.Format("{0}: {1}", Resources.File, CBCUFilePaths.GetLimitedPath(pathfilename, 50));
                        AddLine(main, Resources.FileInfo, Resources.FileCreationDate, dc9307Parameter.Info_Date.ToString());
                        // The CRC row prints the Ok text when the CRC value's text is exactly
                        // "Valid", and the raw text otherwise.
                        AddLine(main, Resources.FileInfo, Resources.FileCrcChecksum, dc9307Parameter.Info_CRC.ToString() == "Valid" ? Resources.Ok : dc9307Parameter.Info_CRC.ToString());
                        break;
                    case EBCPParameterSource.fromDefault:
                        prnObj.HeaderSourceString = Resources.NewDeviceParameter;
                        break;
                    default:
                        //wird nicht angezeigt
                        break;
                }
                #endregion

                #region Datensatzsteuerung
                // IsRelevantC gates every remaining device-wide section up to the current program
                // number. The program loop further down runs whether it is set or not.
                if (dc9307Parameter.IsRelevantC)
                {
                    category = Resources.DefinitionFunctionkeysMeasmenuMenu37;
                    // Each FKEY value is a position in the function-key list. F5 gets a fixed text
                    // and no stored value.
                    AddLine(main, category, "F1", DC9307ParameterUIPrintDataListFactory.GetFkeyDataList()[dc9307Parameter.FKEY_00].Text);
                    AddLine(main, category, "F2", DC9307ParameterUIPrintDataListFactory.GetFkeyDataList()[dc9307Parameter.FKEY_01].Text);
                    AddLine(main, category, "F3", DC9307ParameterUIPrintDataListFactory.GetFkeyDataList()[dc9307Parameter.FKEY_02].Text);
                    AddLine(main, category, "F4", DC9307ParameterUIPrintDataListFactory.GetFkeyDataList()[dc9307Parameter.FKEY_03].Text);
                    AddLine(main, category, "F5", Resources.MinimalSettingsMenu);

                    category = Resources.ClassificationSpsOutsMenu38;
                    // b128 is true only when MaxPrograms is exactly 128. Each SPSA output then
                    // asks the factory for its list with b128 and a fixed second number, and
                    // indexes that list with its stored value. The numbers do not follow the label
                    // order.
                    bool b128 = dc9307Parameter.MaxPrograms == 128;
                    AddLine(main, category, Resources.UI_UctrlSpsaLabel00, DC9307ParameterUIPrintDataListFactory.GetSpsaDataList(b128, 2)[dc9307Parameter.SPSA_00].Text);
                    AddLine(main, category, Resources.UI_UctrlSpsaLabel01, DC9307ParameterUIPrintDataListFactory.GetSpsaDataList(b128, 11)[dc9307Parameter.SPSA_01].Text);
                    AddLine(main, category, Resources.UI_UctrlSpsaLabel02, DC9307ParameterUIPrintDataListFactory.GetSpsaDataList(b128, 28)[dc9307Parameter.SPSA_02].Text);
                    AddLine(main, category, Resources.UI_UctrlSpsaLabel03, DC9307ParameterUIPrintDataListFactory.GetSpsaDataList(b128, 3)[dc9307Parameter.SPSA_03].Text);
                    AddLine(main, category, Resources.UI_UctrlSpsaLabel04, DC9307ParameterUIPrintDataListFactory.GetSpsaDataList(b128, 4)[dc9307Parameter.SPSA_04].Text);
                    AddLine(main, category, Resources.UI_UctrlSpsaLabel05, DC9307ParameterUIPrintDataListFactory.GetSpsaDataList(b128, 5)[dc9307Parameter.SPSA_05].Text);
                    AddLine(main, category, Resources.UI_UctrlSpsaLabel06, DC9307ParameterUIPrintDataListFactory.GetSpsaDataList(b128, 6)[dc9307Parameter.SPSA_06].Text);
                    AddLine(main, category, Resources.UI_UctrlSpsaLabel07, DC9307ParameterUIPrintDataListFactory.GetSpsaDataList(b128, 7)[dc9307Parameter.SPSA_07].Text);
                    AddLine(main, category, Resources.UI_UctrlSpsaLabel08, DC9307ParameterUIPrintDataListFactory.GetSpsaDataList(b128, 0)[dc9307Parameter.SPSA_08].Text);
                    AddLine(main, category, Resources.UI_UctrlSpsaLabel09, DC9307ParameterUIPrintDataListFactory.GetSpsaDataList(b128, 1)[dc9307Parameter.SPSA_09].Text);
                    AddLine(main, category, Resources.UI_UctrlSpsaLabel10, DC9307ParameterUIPrintDataListFactory.GetSpsaDataList(b128, 27)[dc9307Parameter.SPSA_10].Text);
                    AddLine(main, category, Resources.UI_UctrlSpsaLabel11, DC9307ParameterUIPrintDataListFactory.GetSpsaDataList(b128, 26)[dc9307Parameter.SPSA_11].Text);
                    AddLine(main, category, Resources.UI_UctrlSpsaLabel12, DC9307ParameterUIPrintDataListFactory.GetSpsaDataList(b128, 25)[dc9307Parameter.SPSA_12].Text);
                    AddLine(main, category, Resources.UI_UctrlSpsaLabel13, DC9307ParameterUIPrintDataListFactory.GetSpsaDataList(b128, 24)[dc9307Parameter.SPSA_13].Text);
                    AddLine(main, category, Resources.UI_UctrlSpsaLabel14, DC9307ParameterUIPrintDataListFactory.GetSpsaDataList(b128, 23)[dc9307Parameter.SPSA_14].Text);
                    AddLine(main, category, Resources.UI_UctrlSpsaLabel15, DC9307ParameterUIPrintDataListFactory.GetSpsaDataList(b128, 22)[dc9307Parameter.SPSA_15].Text);
                    AddLine(main, category, Resources.UI_UctrlSpsaLabel16, DC9307ParameterUIPrintDataListFactory.GetSpsaDataList(b128, 21)[dc9307Parameter.SPSA_16].Text);
                    AddLine(main, category, Resources.UI_UctrlSpsaLabel17, DC9307ParameterUIPrintDataListFactory.GetSpsaDataList(b128, 20)[dc9307Parameter.SPSA_17].Text);
                    AddLine(main, category, Resources.UI_UctrlSpsaLabel18, DC9307ParameterUIPrintDataListFactory.GetSpsaDataList(b128, 8)[dc9307Parameter.SPSA_18].Text);
                    AddLine(main, category, Resources.UI_UctrlSpsaLabel19, DC9307ParameterUIPrintDataListFactory.GetSpsaDataList(b128, 9)[dc9307Parameter.SPSA_19].Text);
                    AddLine(main, category, Resources.UI_UctrlSpsaLabel20, DC9307ParameterUIPrintDataListFactory.GetSpsaDataList(b128, 10)[dc9307Parameter.SPSA_20].Text);
                    AddLine(main, category, Resources.UI_UctrlSpsaLabel21, DC9307ParameterUIPrintDataListFactory.GetSpsaDataList(b128, 12)[dc9307Parameter.SPSA_21].Text);
                    AddLine(main, category, Resources.UI_UctrlSpsaLabel22, DC9307ParameterUIPrintDataListFactory.GetSpsaDataList(b128, 13)[dc9307Parameter.SPSA_22].Text);

                    category = Resources.AccessAuthorisationMenu40;
                    // The two password rows print a blank underscore line to fill in by hand
                    // instead of any stored value.
                    AddLine(main, category, Resources.UI_UctrlMpasLabel, "_______________");
                    AddLine(main, category, Resources.UI_UctrlUpasLabel, "_______________");
                    AddLine(main, category, Resources.UI_UctrlPaspLabel, dc9307Parameter.PASP ? Resources.Activated : Resources.Deactivated);

                    // The twelve access-level rows are only added when password protection (PASP)
                    // is on.
                    if (dc9307Parameter.PASP)
                    {
                        category = Resources.AccessLevelsMenu41;
                        AddLine(main, category, Resources.UI_UctrlZugrLabel00, dc9307Parameter.ZUGR_00 ? Resources.Activated : Resources.Deactivated);
                        AddLine(main, category, Resources.UI_UctrlZugrLabel01, dc9307Parameter.ZUGR_01 ? Resources.Activated : Resources.Deactivated);
                        AddLine(main, category, Resources.UI_UctrlZugrLabel02, dc9307Parameter.ZUGR_02 ? Resources.Activated : Resources.Deactivated);
                        AddLine(main, category, Resources.UI_UctrlZugrLabel03, dc9307Parameter.ZUGR_03 ? Resources.Activated : Resources.Deactivated);
                        AddLine(main, category, Resources.UI_UctrlZugrLabel04, dc9307Parameter.ZUGR_04 ? Resources.Activated : Resources.Deactivated);
                        AddLine(main, category, Resources.UI_UctrlZugrLabel05, dc9307Parameter.ZUGR_05 ? Resources.Activated : Resources.Deactivated);
                        AddLine(main, category, Resources.UI_UctrlZugrLabel06, dc9307Parameter.ZUGR_06 ? Resources.Activated : Resources.Deactivated);
                        AddLine(main, category, Resources.UI_UctrlZugrLabel07, dc9307Parameter.ZUGR_07 ? Resources.Activated : Resources.Deactivated);
                        AddLine(main, category, Resources.UI_UctrlZugrLabel08, dc9307Parameter.ZUGR_08 ? Resources.Activated : Resources.Deactivated);
                        AddLine(main, category, Resources.UI_UctrlZugrLabel09, dc9307Parameter.ZUGR_09 ? Resources.Activated : Resources.Deactivated);
                        AddLine(main, category, Resources.UI_UctrlZugrLabel10, dc9307Parameter.ZUGR_10 ? Resources.Activated : Resources.Deactivated);
                        AddLine(main, category, Resources.UI_UctrlZugrLabel11, dc9307Parameter.ZUGR_11 ? Resources.Activated : Resources.Deactivated);
                    }

                    category = Resources.ReleaseMeasmenusMenu42;
                    AddLine(main, category, Resources.UI_UctrMfre0Label, dc9307Parameter.MFRE_00 ? Resources.Released : Resources.Disabled);
                    AddLine(main, category, Resources.UI_UctrMfre1Label, dc9307Parameter.MFRE_01 ? Resources.Released : Resources.Disabled);
                    AddLine(main, category, Resources.UI_UctrMfre2Label, dc9307Parameter.MFRE_02 ? Resources.Released : Resources.Disabled);
                    // MFRE_03 is a list position, while the other eight MFRE values are bools
                    // shown as released or disabled.
                    AddLine(main, category, Resources.UI_UctrMfre3Label, DC9307ParameterUIPrintDataListFactory.GetMfre03DataList()[dc9307Parameter.MFRE_03].Text);
                    AddLine(main, category, Resources.UI_UctrMfre4Label, dc9307Parameter.MFRE_04 ? Resources.Released : Resources.Disabled);
                    AddLine(main, category, Resources.UI_UctrMfre5Label, dc9307Parameter.MFRE_05 ? Resources.Released : Resources.Disabled);
                    AddLine(main, category, Resources.UI_UctrMfre6Label, dc9307Parameter.MFRE_06 ? Resources.Released : Resources.Disabled);
                    AddLine(main, category, Resources.UI_UctrMfre7Label, dc9307Parameter.MFRE_07 ? Resources.Released : Resources.Disabled);
                    AddLine(main, category, Resources.UI_UctrMfre8Label, dc9307Parameter.MFRE_08 ? Resources.Released : Resources.Disabled);

                    category = Resources.LcdSettingsMenu35;
                    AddLine(main, category, Resources.LcdBrightness, dc9307Parameter.LCDK.ToString());
                    // HIGA false prints the dark-background label and true the bright one.
                    AddLine(main, category, Resources.BackgroundGraphicDisplay, dc9307Parameter.HIGA == false ? Resources.UI_UctrHigaDarkLabel : Resources.UI_UctrHigaBrightLabel);

                    // The language row passes its own category text, so it opens a one-row
                    // subcategory between the LCD and signal-light sections.
                    AddLine(main, Resources.OperationLanguageMenu62, Resources.UI_UctrlSpraLabel, DC9307ParameterUIPrintDataListFactory.GetSpraDataList()[dc9307Parameter.SPRA].Text);

                    category = Resources.SignalLightMenu34;
                    AddLine(main, category, Resources.UI_UctrlAmplLabel, dc9307Parameter.AMPL ? Resources.On : Resources.Off);
                    // The nested conditionals print "---" whenever AMPL is off, whatever QUIO
                    // holds. Only with AMPL on does QUIO decide between On and Off. The next row
                    // treats QNIO the same way.
                    AddLine(main, category, Resources.UI_UctrlQuio, !dc9307Parameter.AMPL ? "---" : dc9307Parameter.QUIO ? Resources.On : Resources.Off);
                    AddLine(main, category, Resources.UI_UctrlQnio, !dc9307Parameter.AMPL ? "---" : dc9307Parameter.QNIO ? Resources.On : Resources.Off);
                    // LASU 0 prints Off; any other value prints the number itself.
                    AddLine(main, category, Resources.UI_UctrlLasu, dc9307Parameter.LASU == 0 ? Resources.Off : dc9307Parameter.LASU.ToString());

                    category = Resources.OrderSheetMenu54;
                    // The order-sheet values are passed to AddLine as strings, unconverted.
                    AddLine(main, category, Resources.UI_UctrlSchichtAuwe, dc9307Parameter.AUWE);
                    AddLine(main, category, Resources.UI_UctrlSchichtAunr, dc9307Parameter.AUNR);
                    AddLine(main, category, Resources.UI_UctrlSchichtAuch, dc9307Parameter.AUCH);
                    AddLine(main, category, Resources.UI_UctrlSchichtAuba, dc9307Parameter.AUBA);
                    AddLine(main, category, Resources.UI_UctrlSchichtAus1, dc9307Parameter.AUS1);
                    AddLine(main, category, Resources.UI_UctrlSchichtAus2, dc9307Parameter.AUS2);

                    // In the array form, the first entry becomes the subcategory name and the
                    // other three become its column texts when it is created.
                    sta = new string[] { Resources.ShiftNumber, Resources.ShiftName, Resources.PieceCounter, Resources.CountNok };
                    // SINR marks the active shift. For example, SINR 3 makes the third row read "3
                    // (active)" and leaves rows 1, 2, 4, 5 and 6 as bare numbers; a SINR outside 1
                    // to 6 marks none.
                    AddLine(main, sta, dc9307Parameter.SINR == 1 ? string.Format("1 ({0})", Resources._Active) : "1", dc9307Parameter.SINA_1, dc9307Parameter.SIST_1.ToString(), dc9307Parameter.ANIO_1.ToString());
                    AddLine(main, sta, dc9307Parameter.SINR == 2 ? string.Format("2 ({0})", Resources._Active) : "2", dc9307Parameter.SINA_2, dc9307Parameter.SIST_2.ToString(), dc9307Parameter.ANIO_2.ToString());
                    AddLine(main, sta, dc9307Parameter.SINR == 3 ? string.Format("3 ({0})", Resources._Active) : "3", dc9307Parameter.SINA_3, dc9307Parameter.SIST_3.ToString(), dc9307Parameter.ANIO_3.ToString());
                    AddLine(main, sta, dc9307Parameter.SINR == 4 ? string.Format("4 ({0})", Resources._Active) : "4", dc9307Parameter.SINA_4, dc9307Parameter.SIST_4.ToString(), dc9307Parameter.ANIO_4.ToString());
                    AddLine(main, sta, dc9307Parameter.SINR == 5 ? string.Format("5 ({0})", Resources._Active) : "5", dc9307Parameter.SINA_5, dc9307Parameter.SIST_5.ToString(), dc9307Parameter.ANIO_5.ToString());
                    AddLine(main, sta, dc9307Parameter.SINR == 6 ? string.Format("6 ({0})", Resources._Active) : "6", dc9307Parameter.SINA_6, dc9307Parameter.SIST_6.ToString(), dc9307Parameter.ANIO_6.ToString());

                    #region Profibus
                    // Only iProfile values 1 to 4 add a fieldbus section; 0 and any other value
                    // add nothing here.
                    switch (iProfile)
                    {
                        //Profibus
                        case 1:
                            category = Resources.ProfibusMenu56;
                            AddLine(main, category, Resources.UI_UctrlPbad, dc9307Parameter.PBAD.ToString());
                            AddLine(main, category, Resources.UI_UctrlPbin, DC9307ParameterUIPrintDataListFactory.GetPbinDataListProfibus()[dc9307Parameter.PBIN].Text);
                            AddLine(main, category, Resources.SoftwareVersionFieldbusCard, dc9307Parameter.BUID.GetValue(5).ToString());
                            break;
                        //Ethercat
                        case 2:
                            category = Resources.EthercatMenu78;
                            AddLine(main, category, Resources.UI_UctrlPbin, DC9307ParameterUIPrintDataListFactory.GetPbinDataListEthercat()[dc9307Parameter.PBIN].Text);
                            AddLine(main, category, Resources.SoftwareVersionFieldbusCard, dc9307Parameter.BUID.GetValue(5).ToString());
                            break;
                        //Profinet IO
                        case 3:
                            category = Resources.ProfinetMenu79;
                            AddLine(main, category, Resources.UI_UctrlPbin, DC9307ParameterUIPrintDataListFactory.GetPbinDataListProfinet()[dc9307Parameter.PBIN].Text);
                            AddLine(main, category, Resources.SoftwareVersionFieldbusCard, dc9307Parameter.BUID.GetValue(5).ToString());

                            AddLine(main, category, Resources.ProfinetHwSn, dc9307Parameter.FBKS);
                            // FBMA is split on commas and must hold at least three fields for the
                            // three MAC rows. The EtherNet/IP branch reads only the first one.
                            AddLine(main, category, Resources.ProfinetMacAddress1, dc9307Parameter.FBMA.Split(',')[0]);
                            AddLine(main, category, Resources.ProfinetMacAddress2, dc9307Parameter.FBMA.Split(',')[1]);
                            AddLine(main, category, Resources.ProfinetMacAddress3, dc9307Parameter.FBMA.Split(',')[2]);
                            break;
                        //Ethernet/IP
                        case 4:
                            category = Resources.ProfinetMenu80;
                            AddLine(main, category, Resources.UI_UctrlPbin, DC9307ParameterUIPrintDataListFactory.GetPbinDataListEthernetIp()[dc9307Parameter.PBIN].Text);
                            // The EtherNet/IP branch reads ETHI as comma-separated fields: 0 is
                            // the card software version, 1 the configuration code translated to
                            // text, and 2, 3 and 4 are the address, mask and gateway. ETHI must
                            // therefore hold at least five fields.
                            AddLine(main, category, Resources.SoftwareVersionFieldbusCard, dc9307Parameter.ETHI.Split(',')[0]);

                            AddLine(main, category, Resources.ProfinetHwSn, dc9307Parameter.FBKS);
                            AddLine(main, category, Resources.ProfinetMacAddress1, dc9307Parameter.FBMA.Split(',')[0]);
                            AddLine(main, category, Resources.IpConfiguration, DC9307Translate.GetEtherNetIpConfigurationText(dc9307Parameter.ETHI.Split(',')[1]));
                            AddLine(main, category, Resources.IpAddress, dc9307Parameter.ETHI.Split(',')[2]);
                            AddLine(main, category, Resources.Subnetmask, dc9307Parameter.ETHI.Split(',')[3]);
                            AddLine(main, category, Resources.Gateway, dc9307Parameter.ETHI.Split(',')[4]);
                            break;
                    }
                    #endregion

                    //Messprogrammnummer
                    category = Resources.CurrentMeasProgram;
                    // PRNR, the currently selected program number, is the last device-wide row
                    // before the per-program sections.
                    AddLine(main, category, Resources.MeasProgram, dc9307Parameter.PRNR.ToString());
                }
                #endregion
                #region Messprogramme
                // Programs is walked in its own order. Each program that passes the filter becomes
                // its own main heading, followed by all of its sections.
                foreach (D9307ParameterProgram program in ((D9307Parameter)parameter).Programs)
                {
                    // A null slot, an inactive program or a program not marked relevant is skipped
                    // without adding any row.
                    if (program == null || !program.IsActive || !program.IsRelevant)
                        continue;

                    // The program heading is SettingsProgramX filled with "number   -    name".
                    // For example, ProgNo 5 and PNAM "Press" give "5   -    Press" inside that
                    // resource text. Because the text differs from the previous main, the next row
                    // opens a new main category.
                    main = string.Format(Resources.SettingsProgramX, string.Format("{0}   -    {1}", program.ProgNo, program.PNAM));

                    // Rebinds the reflection cache, so every GetValue call below reads properties
                    // of this program until the next program is bound.
                    InitDictPropertyInfos(program);

                    #region Kanalauswahl
                    string posfix = "X";
                    bool bTara;

                    // Runs once for each of the X, Y1 and Y2 channels. Every property name below
                    // is a template filled with the suffix, so "KANA_{0}" reads KANA_X, KANA_Y1
                    // and then KANA_Y2.
                    for (int iCnt = 0; iCnt <= 2; iCnt++)
                    {
                        switch (iCnt)
                        {
                            case 0: posfix = "X"; break;
                            case 1: posfix = "Y1"; break;
                            case 2: posfix = "Y2"; break;
                        }

                        // These four values are read once per channel. GetValue<T> unboxes, so the
                        // property must have exactly the type asked for, or the read throws
                        // InvalidCastException.
                        int iKana_x = GetValue<int>("KANA_{0}", posfix);
                        string iEinheit = GetValue<string>("Einheit{0}", posfix);
                        int iInrf = GetValue<int>("INRF_{0}", posfix);
                        bool bInst = GetValue<bool>("INST_{0}", posfix);

                        string sKanaText;
                        // Maps the channel code to a connector letter: 0–2 A, 3–5 B, 6–8 plus 17
                        // and 18 C, 9–12 D, 13 E, 14 F. Any other code, such as 15 or 16, prints
                        // the Off text.
                        switch (iKana_x)
                        {
                            case 0:
                            case 1:
                            case 2:
                                sKanaText = "A"; break;
                            case 3:
                            case 4:
                            case 5:
                                sKanaText = "B"; break;
                            case 6:
                            case 7:
                            case 8:
                            case 17:
                            case 18:
                                sKanaText = "C"; break;
                            case 9:
                            case 10:
                            case 11:
                            case 12:
                                sKanaText = "D"; break;
                            case 13:
                                sKanaText = "E"; break;
                            case 14:
                                sKanaText = "F"; break;
                            default:
                                sKanaText = Resources.Off; break;
                        }
                        // bTara is reset for each channel, so a warning flag from the previous
                        // channel cannot carry over into branches that skip the read.
                        bTara = false;

                        category = string.Format(Resources.ChannelSettingsChannelX, posfix);
                        // Column texts are blanks. The channel subcategory name differs per
                        // suffix, so each channel opens its own subcategory.
                        sta = new string[] { category, " ", " " };
                        // When the connector is Off the description column stays empty. Otherwise
                        // the KANA list is indexed by the raw channel code.
                        AddLine(main, sta, string.Format("{0} / {1}", Resources.Connector, Resources.Sensor), sKanaText, sKanaText == Resources.Off ? "" : DC9307ParameterUIPrintDataListFactory.GetKanaDataList()[iKana_x].Text);
                        // Chooses the detail rows by channel code in groups: {0,3,9}, {1,4,10},
                        // {2,5,11} and {6,7,8,12}, then single codes 13 to 18. Any other code gets
                        // one marker row.
                        switch (iKana_x)
                        {
                            case 0:
                            case 3:
                            case 9:// Messkanal A,B,D
                                // DMSP indexes the excitation list, and DMNK is printed with the
                                // mV/V unit next to it.
                                AddLine(main, sta, string.Format("{0} / {1}", Resources.ExcitationVoltage, Resources.Sensitivity), DC9307ParameterUIPrintDataListFactory.GetDmspDataList()[GetValue<int>("DMSP_{0}", posfix)].Text, string.Format("{0} {1}", GetValue("DMNK_{0}", posfix), Resources.Mv_V));
                                // The percentage column comes from GetDmas, which combines the
                                // DMEI range position with DMNK. The same DMEI value also indexes
                                // the range list.
                                AddLine(main, sta, string.Format("{0} / {1}", Resources.InputRange, Resources.LevelEl), DC9307ParameterUIPrintDataListFactory.GetDmeiDataList1()[GetValue<int>("DMEI_{0}", posfix)].Text, GetDmas(GetValue<int>("DMEI_{0}", posfix), GetValue<float>("DMNK_{0}", posfix)));
                                // Uses the plain category string, which equals sta[0], so the row
                                // stays in the same channel subcategory as a two-column row.
                                AddLine(main, category, Resources.TransmitterSupply, GetValue<bool>("TRAN_{0}", posfix) ? Resources.On : Resources.Off);
                                AddLine(main, sta, string.Format("{0} / {1}", Resources.Unit, Resources.Filter), iEinheit, DC9307ParameterUIPrintDataListFactory.GetFiltDataList()[GetValue<int>("FILT_{0}", posfix)].Text);
                                AddLine(main, sta, string.Format("{0} / {1} {2}", Resources.Lower, Resources.Upper, Resources.ScaleValue), string.Format("{0} {1}", GetValue("SKAL_{0}_Skal_U", posfix), iEinheit), string.Format("{0} {1}", GetValue("SKAL_{0}_Skal_O", posfix), iEinheit));
                                AddLine(main, sta, string.Format("{0} / {1} {2}", Resources.Lower, Resources.Upper, Resources.CalibrationValue), string.Format("{0} {1}", GetValue("SKAL_{0}_Kal_U", posfix), Resources.Mv_V), string.Format("{0} {1}", GetValue("SKAL_{0}_Kal_O", posfix), Resources.Mv_V));
                                AddLine(main, sta, string.Format("{0} / {1}", Resources.TaraMeasStart, Resources.StandardValueForTare), GetValue<bool>("TABM_{0}", posfix) ? Resources.On : Resources.Off, string.Format("{0} {1}", GetValue("TAVO_{0}", posfix), iEinheit));
                                // The tare warning limit is printed with a percent sign only when
                                // TAWA is on. Otherwise the none-active text fills the column.
                                bTara = GetValue<bool>("TAWA_{0}", posfix);
                                AddLine(main, sta, string.Format("{0} / {1}", Resources.UI_UctrlSpsaValue08, Resources.TareWarningLimit), bTara ? Resources.On : Resources.Off, bTara ? string.Format("{0} {1}", GetValue("TAWG_{0}", posfix), "%") : Resources._NONE_ACTIVE_);
                                break;
                            case 1:
                            case 4:
                            case 10:// Messkanal A,B,D
                                AddLine(main, sta, string.Format("{0} / {1}", Resources.ExcitationVoltage, Resources.TransmitterSupply), DC9307ParameterUIPrintDataListFactory.GetPospDataList()[GetValue<int>("POSP_{0}", posfix)].Text, GetValue<bool>("TRAN_{0}", posfix) ? Resources.On : Resources.Off);
                                AddLine(main, sta, string.Format("{0} / {1}", Resources.Unit, Resources.Filter), iEinheit, DC9307ParameterUIPrintDataListFactory.GetFiltDataList()[GetValue<int>("FILT_{0}", posfix)].Text);
                                AddLine(main, sta, string.Format("{0} / {1} {2}", Resources.Lower, Resources.Upper, Resources.ScaleValue), string.Format("{0} {1}", GetValue("SKAL_{0}_Skal_U", posfix), iEinheit), string.Format("{0} {1}", GetValue("SKAL_{0}_Skal_O", posfix), iEinheit));
                                AddLine(main, sta, string.Format("{0} / {1} {2}", Resources.Lower, Resources.Upper, Resources.CalibrationValue), string.Format("{0} {1}", GetValue("SKAL_{0}_Kal_U", posfix), Resources.V), string.Format("{0} {1}", GetValue("SKAL_{0}_Kal_O", posfix), Resources.V));
                                AddLine(main, sta, string.Format("{0} / {1}", Resources.TaraMeasStart, Resources.StandardValueForTare), GetValue<bool>("TABM_{0}", posfix) ? Resources.On : Resources.Off, string.Format("{0} {1}", GetValue("TAVO_{0}", posfix), iEinheit));
                                // This gate reads the device-wide Buid_Kommunikationszaehler, not
                                // the program. The tare warning row is only added when it is above
                                // 8.
                                if (dc9307Parameter.Buid_Kommunikationszaehler > 8)
                                {
                                    bTara = GetValue<bool>("TAWA_{0}", posfix);
                                    AddLine(main, sta, string.Format("{0} / {1}", Resources.UI_UctrlSpsaValue08, Resources.TareWarningLimit), bTara ? Resources.On : Resources.Off, bTara ? string.Format("{0} {1}", GetValue("TAWG_{0}", posfix), "%") : Resources._NONE_ACTIVE_);
                                }
                                break;
                            case 2:
                            case 5:
                            case 11:// Messkanal A,B,D
                                // NOEI indexes the input-range list for this group. Calibration
                                // values here carry the V unit instead of mV/V.
                                AddLine(main, sta, string.Format("{0} / {1}", Resources.InputRange, Resources.TransmitterSupply), DC9307ParameterUIPrintDataListFactory.GetNoeiDataList()[GetValue<int>("NOEI_{0}", posfix)].Text, GetValue<bool>("TRAN_{0}", posfix) ? Resources.On : Resources.Off);
                                AddLine(main, sta, string.Format("{0} / {1}", Resources.Unit, Resources.Filter), iEinheit, DC9307ParameterUIPrintDataListFactory.GetFiltDataList()[GetValue<int>("FILT_{0}", posfix)].Text);
                                AddLine(main, sta, string.Format("{0} / {1} {2}", Resources.Lower, Resources.Upper, Resources.ScaleValue), string.Format("{0} {1}", GetValue("SKAL_{0}_Skal_U", posfix), iEinheit), string.Format("{0} {1}", GetValue("SKAL_{0}_Skal_O", posfix), iEinheit));
                                AddLine(main, sta, string.Format("{0} / {1} {2}", Resources.Lower, Resources.Upper, Resources.CalibrationValue), string.Format("{0} {1}", GetValue("SKAL_{0}_Kal_U", posfix), Resources.V), string.Format("{0} {1}", GetValue("SKAL_{0}_Kal_O", posfix), Resources.V));
                                AddLine(main, sta, string.Format("{0} / {1}", Resources.TaraMeasStart, Resources.StandardValueForTare), GetValue<bool>("TABM_{0}", posfix) ? Resources.On : Resources.Off, string.Format("{0} {1}", GetValue("TAVO_{0}", posfix), iEinheit));
                                if (dc9307Parameter.Buid_Kommunikationszaehler > 8)
                                {
                                    bTara = GetValue<bool>("TAWA_{0}", posfix);
                                    AddLine(main, sta, string.Format("{0} / {1}", Resources.UI_UctrlSpsaValue08, Resources.TareWarningLimit), bTara ? Resources.On : Resources.Off, bTara ? string.Format("{0} {1}", GetValue("TAWG_{0}", posfix), "%") : Resources._NONE_ACTIVE_);
                                }
                                break;
                            case 6:
                            case 7:
                            case 8:
                            case 12:// Messkanal A,B,D Längenmessung
                                // INRF is both a list position and a mode. With 1 the INRW value
                                // is shown next to it, with 0 the reference measurement column
                                // reads none-active, and with 2 the INGA start value appears on
                                // the row after next.
                                AddLine(main, sta, string.Format("{0} / {1}", Resources.ReferenceMark, Resources.StdValueAtReferenceMark), DC9307ParameterUIPrintDataListFactory.GetInrfDataList()[iInrf].Text, iInrf == 1 ? string.Format("{0} {1}", GetValue("INRW_{0}", posfix), iEinheit) : Resources._NONE_ACTIVE_);
                                AddLine(main, sta, string.Format("{0} / {1}", Resources.ReferenceMeasurement, Resources.SetToValueAtStart), iInrf == 0 ? Resources._NONE_ACTIVE_ : GetValue<bool>("IRFF_{0}", posfix) ? Resources.On : Resources.Off, bInst ? Resources.On : Resources.Off);
                                // INSW is shown only when INST is on. The INGA value is shown only
                                // when INRF is 2.
                                AddLine(main, sta, string.Format("{0} / {1}", Resources.SetToValueAtStart, Resources.StdValueAtStart), bInst == false ? Resources._NONE_ACTIVE_ : string.Format("{0} {1}", GetValue("INSW_{0}", posfix), iEinheit), iInrf == 2 ? string.Format("{0} {1}", GetValue("INGA_{0}", posfix), iEinheit) : Resources._NONE_ACTIVE_);
                                AddLine(main, sta, string.Format("{0} / {1}", Resources.GratingPeriod, Resources.Interpolation), string.Format("{0} {1}", GetValue("INTP_{0}", posfix), iEinheit), GetValue<int>("INIP_{0}", posfix).ToString());
                                AddLine(main, sta, string.Format("{0} / {1}", Resources.DirectionOfCounting, Resources.TransmitterSupply), DC9307ParameterUIPrintDataListFactory.GetInzrDataList()[GetValue<int>("INZR_{0}", posfix)].Text, GetValue<bool>("TRAN_{0}", posfix) ? Resources.On : Resources.Off);
                                // An INRF of 8 blanks both the terminator label and its value. Any
                                // other value prints INAB as On or Off.
                                AddLine(main, sta, string.Format("{0} / {1}", Resources.Unit, iInrf == 8 ? "" : Resources.TerminationResistor), iEinheit, iInrf == 8 ? "" : GetValue<bool>("INAB_{0}", posfix) ? Resources.On : Resources.Off);
                                break;
                            case 13:// Wiegen - Messkanal C
                                // Code 13 prints only its WIEI range and filter.
                                AddLine(main, sta, string.Format("{0} / {1}", Resources.InputRange, Resources.Filter), DC9307ParameterUIPrintDataListFactory.GetWieiDataList()[GetValue<int>("WIEI_{0}", posfix)].Text, DC9307ParameterUIPrintDataListFactory.GetFiltDataList()[GetValue<int>("FILT_{0}", posfix)].Text);
                                break;
                            case 14:// PIEZO - Messkanal C
                                AddLine(main, sta, string.Format("{0} / {1}", Resources.InputRange, Resources.Unit), DC9307ParameterUIPrintDataListFactory.GetPieiDataList()[GetValue<int>("PIEI_{0}", posfix)].Text, iEinheit);
                                AddLine(main, category, Resources.Filter, DC9307ParameterUIPrintDataListFactory.GetFiltDataList()[GetValue<int>("FILT_{0}", posfix)].Text);
                                AddLine(main, sta, string.Format("{0} / {1} {2}", Resources.Lower, Resources.Upper, Resources.ScaleValue), string.Format("{0} {1}", GetValue("SKAL_{0}_Skal_U", posfix), iEinheit), string.Format("{0} {1}", GetValue("SKAL_{0}_Skal_O", posfix), iEinheit));
                                // Code 14's calibration values carry a fixed "nC" unit instead of
                                // a resource text.
                                AddLine(main, sta, string.Format("{0} / {1} {2}", Resources.Lower, Resources.Upper, Resources.CalibrationValue), string.Format("{0} {1}", GetValue("SKAL_{0}_Kal_U", posfix), "nC"), string.Format("{0} {1}", GetValue("SKAL_{0}_Kal_O", posfix), "nC"));
                                break;
                            case 15:// Impulseinspektor - Messkanal C
                                // Code 15 writes a single settings row with the option-off text,
                                // and code 16 writes nothing beyond the connector row.
                                AddLine(main, category, Resources.Settings, Resources._OPTION_OFF_);
                                break;
                            case 16:// Deactivated - Messkanal C (Standard)
                                break;
                            case 17:// IDS - Absolute Positionierung Messkanal C
                                // SSEN both indexes the sensor-type list and decides which
                                // optional entries join the list below: 0 adds resolution, 2 adds
                                // revolution bits.
                                int sSsen = GetValue<int>("SSEN_{0}", posfix);
                                AddLine(main, sta, string.Format("{0} / {1}", Resources.SensorType, Resources.Code), DC9307ParameterUIPrintDataListFactory.GetSsenDataList()[sSsen].Text, DC9307ParameterUIPrintDataListFactory.GetSkodDataList()[GetValue<int>("SKOD_{0}", posfix)].Text);
                                AddLine(main, sta, string.Format("{0} / {1}", Resources.Format, Resources.Parity), DC9307ParameterUIPrintDataListFactory.GetSforDataList()[GetValue<int>("SFOR_{0}", posfix)].Text, DC9307ParameterUIPrintDataListFactory.GetSparDataList()[GetValue<int>("SPAR_{0}", posfix)].Text);
                                // Collects label/value pairs as consecutive entries, so the list
                                // always has an even count. SSEN 0 or 2 gives four pairs; any
                                // other value gives three.
                                List<string> lstSSI = new List<string>();
                                lstSSI.AddRange(new string[] { Resources.ClockFrequency, DC9307ParameterUIPrintDataListFactory.GetStakDataList()[GetValue<int>("STAK_{0}", posfix)].Text });
                                if (sSsen == 0)
                                    lstSSI.AddRange(new string[] { Resources.Resolution, string.Format("{0} {1}", GetValue<float>("SAUF_{0}", posfix), iEinheit) });
                                lstSSI.AddRange(new string[] { Resources.TotalNumberOfBits, string.Format("{0} {1}", GetValue<int>("SABG_{0}", posfix), "Bits") });
                                lstSSI.AddRange(new string[] { sSsen == 0 ? Resources.NumberOfBitsLength : Resources.SingleturnResBits, string.Format("{0} {1}", GetValue<int>("SABI_{0}", posfix), "Bits") });
                                if (sSsen == 2)
                                    lstSSI.AddRange(new string[] { Resources.NumberOfRevBits, string.Format("{0} {1}", GetValue<int>("SABU_{0}", posfix), "Bits") });
                                for (int I = 0; I < lstSSI.Count; I += 4)
                                    if (lstSSI.Count >= I + 4)
                                        AddLine(main, sta, string.Format("{0} / {1}", lstSSI[I], lstSSI[I + 2]), lstSSI[I + 1], lstSSI[I + 3]);
                                    else
                                    {
                                        AddLine(main, sta, string.Format("{0}", lstSSI[I]), lstSSI[I + 1]);
                                        I -= 2;
                                    }
                                AddLine(main, sta, Resources.Unit, iEinheit);
                                // Scale values re-read the Einheit property instead of iEinheit,
                                // and calibration values use this channel's KalUnit property as
                                // their unit.
                                AddLine(main, sta, string.Format("{0} / {1} {2}", Resources.Lower, Resources.Upper, Resources.ScaleValue), string.Format("{0} {1}", GetValue("SKAL_{0}_Skal_U", posfix), GetValue<string>("Einheit{0}", posfix)), string.Format("{0} {1}", GetValue("SKAL_{0}_Skal_O", posfix), GetValue<string>("Einheit{0}", posfix)));
                                AddLine(main, sta, string.Format("{0} / {1} {2}", Resources.Lower, Resources.Upper, Resources.CalibrationValue), string.Format("{0} {1}", GetValue("SKAL_{0}_Kal_U", posfix), GetValue<string>("KalUnit{0}", posfix)), string.Format("{0} {1}", GetValue("SKAL_{0}_Kal_O", posfix), GetValue<string>("KalUnit{0}", posfix)));
                                break;
                            case 18:// EnDat - Absolute Wegmessung mit SinCos/A-B Quad. Signal Messkanal C
                                // The EnDat sensor type decides which entries join the list: type
                                // 1 omits total bits, type 0 omits singleturn bits and adds length
                                // and resolution, and type 2 adds revolution bits.
                                int iEparSensorType = GetValue<int>("EPAR_{0}_SensorType", posfix);
                                AddLine(main, sta, string.Format("{0} / {1}", Resources.Status, Resources.EnDat), DC9307ParameterUIPrintDataListFactory.GetEparStatusDataList()[GetValue<int>("EPAR_{0}_Status", posfix)].Text, DC9307ParameterUIPrintDataListFactory.GetEparEnDatDataList()[GetValue<int>("EPAR_{0}_EnDat", posfix)].Text);
                                AddLine(main, sta, string.Format("{0} / {1}", Resources.Name, Resources.SerialNumber), GetValue<string>("EPAR_{0}_Caption", posfix), GetValue<string>("EPAR_{0}_Serial", posfix));

                                // Pair counts per sensor type: 0 gives six (three rows), 1 gives
                                // four (two rows), 2 gives six, and any other value gives five, so
                                // the last pair gets a row of its own.
                                List<string> lstParam = new List<string>();
                                lstParam.AddRange(new string[] { Resources.SensorType, DC9307ParameterUIPrintDataListFactory.GetEparSensortypeDataList()[iEparSensorType].Text });

                                if (iEparSensorType != 1) //kein Messschieber
                                    lstParam.AddRange(new string[] { iEparSensorType == 0 ? "Anzahl Bits" : Resources.TotalNumberOfBits, string.Format("{0} {1}", GetValue<int>("EPAR_{0}_BitsGes", posfix), "Bits") });
                                if (iEparSensorType != 0)
                                    lstParam.AddRange(new string[] { Resources.SingleturnResBits, string.Format("{0} {1}", GetValue<int>("EPAR_{0}_BitsSingleturn", posfix), "Bits") });
                                if (iEparSensorType == 0) //Längenmessung
                                {
                                    lstParam.AddRange(new string[] { Resources.MeasuringLength, string.Format("{0} {1}", GetValue<int>("EPAR_{0}_MeasLength", posfix), DC9307ParameterUIPrintDataListFactory.GetEparMeaslenUnitDataList()[GetValue<int>("EPAR_{0}_MeasLenUnit", posfix)].Text) });
                                    lstParam.AddRange(new string[] { Resources.Resolution, string.Format("{0} {1}", GetValue<float>("EPAR_{0}_Resolution", posfix), DC9307ParameterUIPrintDataListFactory.GetEparMeaslenUnitDataList()[GetValue<int>("EPAR_{0}_MeasLenUnit", posfix)].Text) });
                                }
                                if (iEparSensorType == 2)
                                    lstParam.AddRange(new string[] { Resources.NumberOfRevBits, string.Format("{0} {1}", GetValue<int>("EPAR_{0}_BitsMultiturn", posfix), "Bits") });

                                // Max clock rate and clock frequency are added for every sensor
                                // type. ETAK indexes the frequency list.
                                lstParam.AddRange(new string[] { Resources.MaxClockRate, string.Format("{0} {1}", GetValue<int>("EPAR_{0}_MaxFrequenz", posfix), "kHz") });
                                lstParam.AddRange(new string[] { Resources.ClockFrequency, DC9307ParameterUIPrintDataListFactory.GetEparFrequencyDataList()[GetValue<int>("ETAK_{0}", posfix)].Text });

                                // Same pairing scheme as the SSI block: two pairs per row, with a
                                // single pair on the last row when the count of pairs is odd.
                                for (int I = 0; I < lstParam.Count; I += 4)
                                    if (lstParam.Count >= I + 4)
                                        AddLine(main, sta, string.Format("{0} / {1}", lstParam[I], lstParam[I + 2]), lstParam[I + 1], lstParam[I + 3]);
                                    else
                                    {
                                        AddLine(main, sta, string.Format("{0}", lstParam[I]), lstParam[I + 1]);
                                        I -= 2;
                                    }
                                AddLine(main, sta, Resources.Unit, iEinheit);
                                AddLine(main, sta, string.Format("{0} / {1} {2}", Resources.Lower, Resources.Upper, Resources.ScaleValue), string.Format("{0} {1}", GetValue("SKAL_{0}_Skal_U", posfix), GetValue<string>("Einheit{0}", posfix)), string.Format("{0} {1}", GetValue("SKAL_{0}_Skal_O", posfix), GetValue<string>("Einheit{0}", posfix)));
                                AddLine(main, sta, string.Format("{0} / {1} {2}", Resources.Lower, Resources.Upper, Resources.CalibrationValue), string.Format("{0} {1}", GetValue("SKAL_{0}_Kal_U", posfix), GetValue<string>("KalUnit{0}", posfix)), string.Format("{0} {1}", GetValue("SKAL_{0}_Kal_O", posfix), GetValue<string>("KalUnit{0}", posfix)));
                                break;
                            default:
                                // Any channel code without a case gets one visible unknown-code
                                // row instead of being dropped.
                                AddLine(main, category, Resources.Settings, "??? UNKNOWN 'KANA' ???");
                                break;
                        }
                    }
                    #endregion
                    #region Abtastung
                    // The measuring-mode section gets two empty column texts. Sampling rates go
                    // through the float formatter and carry the channel unit.
                    category = Resources.MeasurementModeMenu20;
                    sta = new string[] { category, "", "" };
                    AddLine(main, sta, string.Format("{0} / {1}", Resources.XSampling, Resources.SamplingRate), program.ABTX ? Resources.On : Resources.Off, string.Format("{0} {1}", DC9307FloatFormatter.FormatValue(program.ABSX), program.EinheitX));
                    AddLine(main, sta, string.Format("{0} / {1}", Resources.Y1Sampling, Resources.SamplingRate), program.ABY1 ? Resources.On : Resources.Off, string.Format("{0} {1}", DC9307FloatFormatter.FormatValue(program.ASY1), program.EinheitY1));
                    // The Y2 sampling row is skipped when the Y2 channel code is 16, the code that
                    // prints no channel details above.
                    if (program.KANA_Y2 != 16)
                        AddLine(main, sta, string.Format("{0} / {1}", Resources.Y2Sampling, Resources.SamplingRate), program.ABY2 ? Resources.On : Resources.Off, program.ABY2 ? string.Format("{0} {1}", DC9307FloatFormatter.FormatValue(program.ASY2), program.EinheitY2) : Resources._NONE_ACTIVE_);
                    AddLine(main, sta, string.Format("{0} / {1}", Resources.TSampling, Resources.SamplingRate), program.ABTZ ? Resources.On : Resources.Off, string.Format("{0} {1}", DC9307FloatFormatter.FormatValue(program.ABSZ), "s"));

                    // BZUG picks the extra value column: 4 or 5 show the Y1 trigger TRY1, 8 or 9
                    // the Y2 trigger TRY2, 2 or 3 BEY1, and 6 or 7 BEY2. Any other code prints
                    // only the reference text. The single | evaluates both comparisons and gives
                    // the same result as || here.
                    int iBzug = program.BZUG;
                    if (iBzug == 4 | iBzug == 5)
                        AddLine(main, sta, string.Format("{0} / {1}", Resources.Reference, Resources.Y1Trigger), DC9307ParameterUIPrintDataListFactory.GetBzugDataList()[iBzug].Text, string.Format("{0} {1}", DC9307FloatFormatter.FormatValue(program.TRY1), program.EinheitY1));
                    else if (iBzug == 8 | iBzug == 9)
                        AddLine(main, sta, string.Format("{0} / {1}", Resources.Reference, Resources.Y2Trigger), DC9307ParameterUIPrintDataListFactory.GetBzugDataList()[iBzug].Text, string.Format("{0} {1}", DC9307FloatFormatter.FormatValue(program.TRY2), program.EinheitY2));
                    else if (iBzug == 2 | iBzug == 3)
                        AddLine(main, sta, string.Format("{0} / {1}", Resources.Reference, Resources.Y1ReferencePoint), DC9307ParameterUIPrintDataListFactory.GetBzugDataList()[iBzug].Text, string.Format("{0} {1}", DC9307FloatFormatter.FormatValue(program.BEY1), program.EinheitY1));
                    else if (iBzug == 6 | iBzug == 7)
                        AddLine(main, sta, string.Format("{0} / {1}", Resources.Reference, Resources.Y1ReferencePoint), DC9307ParameterUIPrintDataListFactory.GetBzugDataList()[iBzug].Text, string.Format("{0} {1}", DC9307FloatFormatter.FormatValue(program.BEY2), program.EinheitY2));
                    else
                        AddLine(main, category, Resources.Reference, DC9307ParameterUIPrintDataListFactory.GetBzugDataList()[iBzug].Text);

                    // The pretrigger row is only added for the trigger codes 4, 5, 8 and 9.
                    if (iBzug == 4 | iBzug == 5 | iBzug == 8 | iBzug == 9)
                        AddLine(main, category, Resources.PretriggerDisplay, program.PRTR ? Resources.On : Resources.Off);
                    // ReturnPointValue and KERF are both used as list positions.
                    AddLine(main, sta, string.Format("{0} / {1}", Resources.ReturnPoint, Resources.RecordCurveTo), DC9307ParameterUIPrintDataListFactory.GetUpktDataList()[program.ReturnPointValue].Text, DC9307ParameterUIPrintDataListFactory.GetKerfDataList()[program.KERF].Text);

                    // STAM 1 or 2 shows the X start value STAX, 3 or 4 SAY1, and 5 or 6 SAY2.
                    // Other codes print only the start-mode text.
                    int iStam = program.STAM;
                    if (iStam == 1 | iStam == 2)
                        AddLine(main, sta, string.Format("{0} / {1}", Resources.Startmode, Resources.XStartValue), DC9307ParameterUIPrintDataListFactory.GetStamDataList()[iStam].Text, string.Format("{0} {1}", DC9307FloatFormatter.FormatValue(program.STAX), program.EinheitX));
                    else if (iStam == 3 | iStam == 4)
                        AddLine(main, sta, string.Format("{0} / {1}", Resources.Startmode, Resources.Y1StartValue), DC9307ParameterUIPrintDataListFactory.GetStamDataList()[iStam].Text, string.Format("{0} {1}", DC9307FloatFormatter.FormatValue(program.SAY1), program.EinheitY1));
                    else if (iStam == 5 | iStam == 6)
                        AddLine(main, sta, string.Format("{0} / {1}", Resources.Startmode, Resources.Y2StartValue), DC9307ParameterUIPrintDataListFactory.GetStamDataList()[iStam].Text, string.Format("{0} {1}", DC9307FloatFormatter.FormatValue(program.SAY2), program.EinheitY2));
                    else
                        AddLine(main, category, Resources.Startmode, DC9307ParameterUIPrintDataListFactory.GetStamDataList()[iStam].Text);

                    // STOM 1 or 2 shows STOX, 3 or 4 SOY1, 7 or 8 SOY2, and 6 prints the STOA
                    // count as the only data column. Code 5 and any others print only the
                    // stop-mode text.
                    int iStom = program.STOM;
                    if (iStom == 1 | iStom == 2)
                        AddLine(main, sta, string.Format("{0} / {1}", Resources.Stoppmode, Resources.XStoppValue), DC9307ParameterUIPrintDataListFactory.GetStomDataList()[iStom].Text, string.Format("{0} {1}", DC9307FloatFormatter.FormatValue(program.STOX), program.EinheitX));
                    else if (iStom == 3 | iStom == 4)
                        AddLine(main, sta, string.Format("{0} / {1}", Resources.Stoppmode, Resources.Y1StoppValue), DC9307ParameterUIPrintDataListFactory.GetStomDataList()[iStom].Text, string.Format("{0} {1}", DC9307FloatFormatter.FormatValue(program.SOY1), program.EinheitY1));
                    else if (iStom == 7 | iStom == 8)
                        AddLine(main, sta, string.Format("{0} / {1}", Resources.Stoppmode, Resources.Y2StoppValue), DC9307ParameterUIPrintDataListFactory.GetStomDataList()[iStom].Text, string.Format("{0} {1}", DC9307FloatFormatter.FormatValue(program.SOY2), program.EinheitY2));
                    else if (iStom == 6)
                        AddLine(main, sta, string.Format("{0} / {1}", Resources.Stoppmode, Resources.MeasvalueCount), program.STOA.ToString());
                    else
                        AddLine(main, category, Resources.Stoppmode, DC9307ParameterUIPrintDataListFactory.GetStomDataList()[iStom].Text);

                    // STOT is printed in seconds and AUFB through the float formatter with an
                    // "X/Y" unit.
                    AddLine(main, sta, string.Format("{0} / {1}", Resources.Timeout, Resources.BandUpFactor), string.Format("{0} {1}", program.STOT.ToString(), "s"), string.Format("{0} {1}", DC9307FloatFormatter.FormatValue(program.AUFB), "X/Y"));
                    #endregion

                    #region Messauswertung

                    #region Auswertefenster
                    // Evaluation windows 1 to 10 use two-digit suffixes, so window 3 reads FEST_03
                    // and FGRZ_03_Xmin. The trapezoid, threshold, envelope and rotary-switch loops
                    // below use one digit.
                    for (int i = 1; i <= 10; i++)
                    {
                        bool bFest = GetValue<bool>("FEST_{0}", i.ToString("00"));
                        bool bFknf = GetValue<bool>("FKNF_{0}", i.ToString("00"));
                        int iFobe = GetValue<int>("FOBE_{0}", i.ToString("00"));

                        category = string.Format(Resources.EvaluationWindowXMenu17, i);
                        sta = new string[] { category };
                        int iKanal = GetValue<int>("FKAN_{0}", i.ToString("00"));
                        string strKanalsuffix = string.Empty;
                        // The Y2 suffix is appended only when the program's Y2 channel code is 16
                        // and the window uses channel 2. It shows only in the On text, because an
                        // Off window prints Off alone.
                        if (program.KANA_Y2 == 16 && iKanal == 2) strKanalsuffix = string.Format(" -> {0}", Resources.REP_ChannelY2);
                        AddLine(main, category, Resources.Window, bFest ? Resources.On + strKanalsuffix : Resources.Off);
                        if (bFest)
                        {
                            AddLine(main, sta, string.Format("{0} / {1}", Resources.REP_Xmin, Resources.REP_Xmax), string.Format("{0} {1}", GetValue("FGRZ_{0}_Xmin", i.ToString("00")), program.EinheitX), string.Format("{0} {1}", GetValue("FGRZ_{0}_Xmax", i.ToString("00")), program.EinheitX));
                            AddLine(main, sta, string.Format("{0} / {1}", Resources.REP_Ymin, Resources.REP_Ymax), string.Format("{0} {1}", GetValue("FGRZ_{0}_Ymin", i.ToString("00")), GetValue<string>("Window{0}_YUnit", i.ToString("00"))), string.Format("{0} {1}", GetValue("FGRZ_{0}_Ymax", i.ToString("00")), GetValue<string>("Window{0}_YUnit", i.ToString("00"))));

                            string entries = string.Empty;
                            string exits = string.Empty;
                            // The helper overwrites both strings, so their empty starting values
                            // only satisfy the ref requirement.
                            GetWindowEntriesExits(i, ref entries, ref exits);
                            AddLine(main, sta, string.Format("{0} / {1}", Resources.REP_Entries, Resources.REP_Exits), entries, exits);

                            AddLine(main, category, Resources.REP_Evaluation, GetValue<bool>("FBEW_{0}", i.ToString("00")) ? Resources.On : Resources.Off);
                            AddLine(main, sta, string.Format("{0} / {1}", Resources.REP_CurveSegment, Resources.REP_OnlineEvaluation), DC9307ParameterUIPrintDataListFactory.GetFkabDataList()[GetValue<int>("FKAB_{0}", i.ToString("00"))].Text, DC9307ParameterUIPrintDataListFactory.GetFobeDataList()[iFobe].Text);
                            // The online signal number and level row is only added when FOBE is
                            // above 0.
                            if (iFobe > 0)
                            {
                                AddLine(main, sta, string.Format("{0} / {1}", Resources.REP_OnlineSignalNo, Resources.REP_Signal), GetValue<int>("FOSN_{0}", i.ToString("00")).ToString(), DC9307ParameterUIPrintDataListFactory.GetFolvDataList()[GetValue<int>("FOLV_{0}", i.ToString("00"))].Text);
                            }
                            // The Y channel text is found with GetTextFromValue on the list,
                            // unlike the positional indexer used for most other lists here.
                            AddLine(main, sta, string.Format("{0} / {1}", Resources.REP_EvalOnlyFirstPass, Resources.REP_YChannel), GetValue<bool>("FDUB_{0}", i.ToString("00")) ? Resources.REP_Yes : Resources.REP_No, DC9307ParameterUIPrintDataListFactory.GetFkanDataList().GetTextFromValue(iKanal));

                            bool bAaf = GetValue<bool>("FAAF_{0}", i.ToString("00"));
                            bool bIaf = GetValue<bool>("FIAF_{0}", i.ToString("00"));
                            bool bAlf = GetValue<bool>("FALF_{0}", i.ToString("00"));
                            bool bIlf = GetValue<bool>("FILF_{0}", i.ToString("00"));
                            bool bMif = GetValue<bool>("FMIF_{0}", i.ToString("00"));
                            bool bGrf = GetValue<bool>("FGRF_{0}", i.ToString("00"));
                            bool bFlf = GetValue<bool>("FFLF_{0}", i.ToString("00"));

                            // The bend and extreme-value block is printed only if at least one of
                            // the eight feature flags is set. The delta row inside it needs FKNF
                            // itself.
                            if (bFknf || bAaf || bIaf || bAlf || bIlf || bMif || bGrf || bFlf)
                            {
                                AddLine(main, category, Resources.REP_Bend, bFknf ? Resources.On : Resources.Off);
                                if (bFknf)
                                {
                                    AddLine(main, sta, string.Format("{0} / {1}", Resources.REP_DeltaRise, Resources.REP_DeltaYBend), string.Format("{0} {1}", GetValue("FDSK_{0}", i.ToString("00")), GetValue<string>("Window{0}_FDSKYUnit", i.ToString("00"))), string.Format("{0} {1}", GetValue("FDYK_{0}", i.ToString("00")), GetValue<string>("Window{0}_YUnit", i.ToString("00"))));
                                }
                                AddLine(main, sta, string.Format("{0} / {1}", Resources.REP_AbsoluteMaximum, Resources.REP_AbsoluteMinimum), bAaf ? Resources.On : Resources.Off, bIaf ? Resources.On : Resources.Off);
                                AddLine(main, sta, string.Format("{0} / {1}", Resources.REP_LocalMaximum, Resources.REP_DeltaYLocMax), bAlf ? Resources.On : Resources.Off, bAlf ? string.Format("{0} {1}", GetValue("FDMA_{0}", i.ToString("00")), GetValue<string>("Window{0}_YUnit", i.ToString("00"))) : Resources._NONE_ACTIVE_);
                                AddLine(main, sta, string.Format("{0} / {1}", Resources.REP_LocalMinimum, Resources.REP_DeltaYLocMin), bIlf ? Resources.On : Resources.Off, bIlf ? string.Format("{0} {1}", GetValue("FDMI_{0}", i.ToString("00")), GetValue<string>("Window{0}_YUnit", i.ToString("00"))) : Resources._NONE_ACTIVE_);
                                AddLine(main, category, Resources.REP_MeanValueY, bMif ? Resources.On : Resources.Off);
                                AddLine(main, sta, string.Format("{0} / {1}", Resources.REP_Gradient, Resources.REP_Area), bGrf ? Resources.On : Resources.Off, bFlf ? Resources.On : Resources.Off);
                            }
                        }
                    }
                    #endregion

                    #region Trapezauswertefenster X
                    // The two X trapezoid windows read TX-prefixed properties. Their Y limits
                    // differ on the left and right sides, and entries and exits are limited to
                    // left and right.
                    for (int i = 1; i <= 2; i++)
                    {
                        category = string.Format(Resources.EvaluationTrapezWindowXMenu13, i);
                        sta = new string[] { category };

                        bool bFest = GetValue<bool>("TXST_{0}", i.ToString("0"));

                        int iKanal = GetValue<int>("TXKN_{0}", i.ToString("0"));
                        string strKanalsuffix = string.Empty;
                        if (program.KANA_Y2 == 16 && iKanal == 2) strKanalsuffix = string.Format(" -> {0}", Resources.REP_ChannelY2);

                        AddLine(main, category, Resources.Window, bFest ? Resources.On + strKanalsuffix : Resources.Off);
                        if (bFest)
                        {
                            AddLine(main, sta, string.Format("{0} / {1}", Resources.REP_Xmin, Resources.REP_Xmax), string.Format("{0} {1}", GetValue("TXGR_{0}_Xmin", i.ToString("0")), program.EinheitX), string.Format("{0} {1}", GetValue("TXGR_{0}_Xmax", i.ToString("0")), program.EinheitX));
                            AddLine(main, sta, string.Format("{0} / {1}", Resources.REP_YminLeft, Resources.REP_YminRight), string.Format("{0} {1}", GetValue("TXGR_{0}_Ymin_L", i.ToString("0")), GetValue<string>("TrapezWindowX{0}_YUnit", i.ToString("0"))), string.Format("{0} {1}", GetValue("TXGR_{0}_Ymin_R", i.ToString("0")), GetValue<string>("TrapezWindowX{0}_YUnit", i.ToString("0"))));
                            AddLine(main, sta, string.Format("{0} / {1}", Resources.REP_YmaxLeft, Resources.REP_YmaxRight), string.Format("{0} {1}", GetValue("TXGR_{0}_Ymax_L", i.ToString("0")), GetValue<string>("TrapezWindowX{0}_YUnit", i.ToString("0"))), string.Format("{0} {1}", GetValue("TXGR_{0}_Ymax_R", i.ToString("0")), GetValue<string>("TrapezWindowX{0}_YUnit", i.ToString("0"))));

                            string entries = string.Empty;
                            string exits = string.Empty;
                            GetTrapezWindowXEntriesExits(i, ref entries, ref exits);
                            AddLine(main, sta, string.Format("{0} / {1}", Resources.REP_Entries, Resources.REP_Exits), entries, exits);

                            AddLine(main, sta, string.Format("{0} / {1}", Resources.REP_Evaluation, Resources.REP_CurveSegment), GetValue<bool>("TXBE_{0}", i.ToString("0")) ? Resources.On : Resources.Off, DC9307ParameterUIPrintDataListFactory.GetTxkaDataList()[GetValue<int>("TXKA_{0}", i.ToString("0"))].Text);
                            AddLine(main, sta, string.Format("{0} / {1}", Resources.REP_EvalOnlyFirstPass, Resources.REP_YChannel), GetValue<bool>("TXDU_{0}", i.ToString("0")) ? Resources.REP_Yes : Resources.REP_No, DC9307ParameterUIPrintDataListFactory.GetTxknDataList().GetTextFromValue(iKanal));
                        }
                    }
                    #endregion

                    #region Trapezauswertefenster Y

                    // The two Y trapezoid windows read TY-prefixed properties and share the
                    // curve-segment and channel lists with the X trapezoids. Their X limits have
                    // lower and upper bounds, and entries and exits are limited to lower and
                    // upper.
                    for (int i = 1; i <= 2; i++)
                    {
                        category = string.Format(Resources.EvaluationTrapezWindowYMenu14, i);
                        sta = new string[] { category };

                        bool bFest = GetValue<bool>("TYST_{0}", i.ToString("0"));

                        int iKanal = GetValue<int>("TYKN_{0}", i.ToString("0"));
                        string strKanalsuffix = string.Empty;
                        if (program.KANA_Y2 == 16 && iKanal == 2) strKanalsuffix = string.Format(" -> {0}", Resources.REP_ChannelY2);

                        AddLine(main, category, Resources.Window, bFest ? Resources.On + strKanalsuffix : Resources.Off);
                        if (bFest)
                        {
                            AddLine(main, sta, string.Format("{0} / {1}", Resources.REP_Ymin, Resources.REP_Ymax), string.Format("{0} {1}", GetValue("TYGR_{0}_Ymin", i.ToString("0")), GetValue<string>("TrapezWindowY{0}_YUnit", i.ToString("0"))), string.Format("{0} {1}", GetValue("TYGR_{0}_Ymax", i.ToString("0")), GetValue<string>("TrapezWindowY{0}_YUnit", i.ToString("0"))));
                            AddLine(main, sta, string.Format("{0} / {1}", Resources.REP_XminLower, Resources.REP_XminUpper), string.Format("{0} {1}", GetValue("TYGR_{0}_Xmin_U", i.ToString("0")), program.EinheitX), string.Format("{0} {1}", GetValue("TYGR_{0}_Xmin_O", i.ToString("0")), program.EinheitX));
                            AddLine(main, sta, string.Format("{0} / {1}", Resources.REP_XmaxLower, Resources.REP_XmaxUpper), string.Format("{0} {1}", GetValue("TYGR_{0}_Xmax_U", i.ToString("0")), program.EinheitX), string.Format("{0} {1}", GetValue("TYGR_{0}_Xmax_O", i.ToString("0")), program.EinheitX));

                            string entries = string.Empty;
                            string exits = string.Empty;
                            GetTrapezWindowYEntriesExits(i, ref entries, ref exits);
                            AddLine(main, sta, string.Format("{0} / {1}", Resources.REP_Entries, Resources.REP_Exits), entries, exits);

                            AddLine(main, sta, string.Format("{0} / {1}", Resources.REP_Evaluation, Resources.REP_CurveSegment), GetValue<bool>("TYBE_{0}", i.ToString("0")) ? Resources.On : Resources.Off, DC9307ParameterUIPrintDataListFactory.GetTxkaDataList()[GetValue<int>("TYKA_{0}", i.ToString("0"))].Text);
                            AddLine(main, sta, string.Format("{0} / {1}", Resources.REP_EvalOnlyFirstPass, Resources.REP_YChannel), GetValue<bool>("TYDU_{0}", i.ToString("0")) ? Resources.REP_Yes : Resources.REP_No, DC9307ParameterUIPrintDataListFactory.GetTxknDataList().GetTextFromValue(iKanal));
                        }
                    }
                    #endregion

                    #region Schwellauswertungen
                    // STYP 0 prints an X threshold (X value, Y range, left/right passage). Any
                    // other value prints a Y threshold (Y value, X range, lower/upper passage).
                    for (int i = 1; i <= 4; i++)
                    {
                        int iStyp = GetValue<int>("STYP_{0}", i.ToString("0"));
                        category = string.Format(Resources.EvaluationThresholdMenu15, i);
                        sta = new string[] { category };

                        bool bFest = GetValue<bool>("SWST_{0}", i.ToString("0"));

                        int iKanal = GetValue<int>("SKAN_{0}", i.ToString("0"));
                        string strKanalsuffix = string.Empty;
                        if (program.KANA_Y2 == 16 && iKanal == 2) strKanalsuffix = string.Format(" -> {0}", Resources.REP_ChannelY2);

                        // A threshold that is off gets one row. Unlike the windows, the Y2 suffix
                        // is also appended to the Off text.
                        if (bFest == false)
                        {
                            AddLine(main, sta, Resources.REP_Threshold, bFest ? Resources.On + strKanalsuffix : Resources.Off + strKanalsuffix);
                        }
                        else
                        {
                            AddLine(main, sta, string.Format("{0} / {1}", Resources.REP_Threshold, Resources.REP_ThresholdType), bFest ? Resources.On + strKanalsuffix : Resources.Off + strKanalsuffix, iStyp == 0 ? Resources.REP_XThreshold : Resources.REP_YThreshold);
                            if (iStyp == 0)
                            {
                                AddLine(main, category, Resources.REP_XValue, string.Format("{0} {1}", GetValue("SGRZ_{0}_Value", i.ToString("0")), GetValue<string>("Threshold{0}_UnitA", i.ToString("0"))));
                                AddLine(main, sta, string.Format("{0} / {1}", Resources.REP_Ymin, Resources.REP_Ymax), string.Format("{0} {1}", GetValue("SGRZ_{0}_Min", i.ToString("0")), GetValue<string>("Threshold{0}_UnitB", i.ToString("0"))), string.Format("{0} {1}", GetValue("SGRZ_{0}_Max", i.ToString("0")), GetValue<string>("Threshold{0}_UnitB", i.ToString("0"))));
                                // The first direction that is set goes in the first column. If
                                // both are set, the second goes in the next column. If only the
                                // second is set, it moves into the first column. If neither is
                                // set, the option-off text is shown with an empty second column.
                                string scrossing = string.Empty;
                                string scrossing1 = string.Empty;
                                if (GetValue<bool>("SDUR_{0}_LrUo", i.ToString("0"))) scrossing += Resources.REP_LeftToRight;
                                if (GetValue<bool>("SDUR_{0}_RlOu", i.ToString("0")))
                                {
                                    if (scrossing.Length > 0) scrossing1 = Resources.REP_RightToLeft;
                                    else scrossing = Resources.REP_RightToLeft;
                                }
                                if (scrossing.Length == 0) scrossing = Resources._OPTION_OFF_;
                                AddLine(main, sta, Resources.REP_Pass, scrossing, scrossing1);
                            }
                            else
                            {
                                AddLine(main, category, Resources.REP_YValue, string.Format("{0} {1}", GetValue("SGRZ_{0}_Value", i.ToString("0")), GetValue<string>("Threshold{0}_UnitA", i.ToString("0"))));
                                AddLine(main, sta, string.Format("{0} / {1}", Resources.REP_Xmin, Resources.REP_Xmax), string.Format("{0} {1}", GetValue("SGRZ_{0}_Min", i.ToString("0")), GetValue<string>("Threshold{0}_UnitB", i.ToString("0"))), string.Format("{0} {1}", GetValue("SGRZ_{0}_Max", i.ToString("0")), GetValue<string>("Threshold{0}_UnitB", i.ToString("0"))));
                                string scrossing = string.Empty;
                                string scrossing1 = string.Empty;
                                if (GetValue<bool>("SDUR_{0}_LrUo", i.ToString("0"))) scrossing += Resources.REP_LowerToUpper;
                                if (GetValue<bool>("SDUR_{0}_RlOu", i.ToString("0")))
                                {
                                    if (scrossing.Length > 0) scrossing1 = Resources.REP_UpperToLower;
                                    else scrossing = Resources.REP_UpperToLower;
                                }
                                if (scrossing.Length == 0) scrossing = Resources._OPTION_OFF_;
                                AddLine(main, sta, Resources.REP_Pass, scrossing, scrossing1);
                            }
                            AddLine(main, sta, string.Format("{0} / {1}", Resources.REP_Evaluation, Resources.REP_CurveSegment), GetValue<bool>("SBEW_{0}", i.ToString("0")) ? Resources.On : Resources.Off, DC9307ParameterUIPrintDataListFactory.GetSkabDataList()[GetValue<int>("SKAB_{0}", i.ToString("0"))].Text);
                            AddLine(main, sta, string.Format("{0} / {1}", Resources.REP_EvalOnlyFirstPass, Resources.REP_YChannel), GetValue<bool>("SDUB_{0}", i.ToString("0")) ? Resources.REP_Yes : Resources.REP_No, DC9307ParameterUIPrintDataListFactory.GetSkanDataList().GetTextFromValue(iKanal));
                            // The extra feature block needs STYP exactly 1, although the Y
                            // threshold rows above are printed for any nonzero STYP.
                            if (iStyp == 1)
                            {
                                bool bFknf = GetValue<bool>("SKNF_{0}", i.ToString("0"));
                                bool bAaf = GetValue<bool>("SAAF_{0}", i.ToString("0"));
                                bool bIaf = GetValue<bool>("SIAF_{0}", i.ToString("0"));
                                bool bAlf = GetValue<bool>("SALF_{0}", i.ToString("0"));
                                bool bIlf = GetValue<bool>("SILF_{0}", i.ToString("0"));
                                bool bMif = GetValue<bool>("SMIF_{0}", i.ToString("0"));
                                bool bGrf = GetValue<bool>("SGRF_{0}", i.ToString("0"));
                                bool bFlf = GetValue<bool>("SFLF_{0}", i.ToString("0"));

                                if (bFknf || bAaf || bIaf || bAlf || bIlf || bMif || bGrf || bFlf)
                                {
                                    AddLine(main, category, Resources.REP_Bend, bFknf ? Resources.On : Resources.Off);
                                    if (bFknf)
                                    {
                                        AddLine(main, sta, string.Format("{0} / {1}", Resources.REP_DeltaRise, Resources.REP_DeltaYBend), string.Format("{0} {1}", GetValue("SDSK_{0}", i.ToString("0")), GetValue<string>("Threshold{0}_UnitBend", i.ToString("0"))), string.Format("{0} {1}", GetValue("SDYK_{0}", i.ToString("0")), GetValue<string>("Threshold{0}_YUnit", i.ToString("0"))));
                                    }
                                    AddLine(main, sta, string.Format("{0} / {1}", Resources.REP_AbsoluteMaximum, Resources.REP_AbsoluteMinimum), bAaf ? Resources.On : Resources.Off, GetValue<bool>("SIAF_{0}", i.ToString("0")) ? Resources.On : Resources.Off);
                                    AddLine(main, sta, string.Format("{0} / {1}", Resources.REP_LocalMaximum, Resources.REP_DeltaYLocMax), bAlf ? Resources.On : Resources.Off, bAlf ? string.Format("{0} {1}", GetValue("SDMA_{0}", i.ToString("0")), GetValue<string>("Threshold{0}_YUnit", i.ToString("0"))) : Resources._NONE_ACTIVE_);
                                    AddLine(main, sta, string.Format("{0} / {1}", Resources.REP_LocalMinimum, Resources.REP_DeltaYLocMin), bIlf ? Resources.On : Resources.Off, bIlf ? string.Format("{0} {1}", GetValue("SDMI_{0}", i.ToString("0")), GetValue<string>("Threshold{0}_YUnit", i.ToString("0"))) : Resources._NONE_ACTIVE_);
                                    AddLine(main, category, Resources.REP_MeanValueY, bMif ? Resources.On : Resources.Off);
                                    AddLine(main, sta, string.Format("{0} / {1}", Resources.REP_Gradient, Resources.REP_Area), bGrf ? Resources.On : Resources.Off, bFlf ? Resources.On : Resources.Off);
                                }
                            }
                        }
                    }
                    #endregion

                    #region Hülle

                    // HKES serves both as a list position and as the axis choice: 0 or 1 label
                    // start/end with X and deltas with Y, and higher values swap the two.
                    for (int i = 1; i <= 2; i++)
                    {
                        bool bFest = GetValue<bool>("HKST_{0}", i.ToString("0"));

                        category = string.Format(Resources.EvaluationEnvelopeMenu11, i);
                        sta = new string[] { category };

                        int iEs = GetValue<int>("HKES_{0}", i.ToString("0"));

                        int iKanal = GetValue<int>("HKKN_{0}", i.ToString("0"));
                        string strKanalsuffix = string.Empty;
                        if (program.KANA_Y2 == 16 && iKanal == 2) strKanalsuffix = string.Format(" -> {0}", Resources.REP_ChannelY2);

                        AddLine(main, category, Resources.REP_Envelope, bFest ? Resources.On + strKanalsuffix : Resources.Off);
                        if (bFest)
                        {
                            // REP_XYStart_XYEnd and REP_DeltaYXmin_DeltaXYmax are format texts
                            // that take the axis letter chosen by HKES.
                            AddLine(main, sta, string.Format(Resources.REP_XYStart_XYEnd, iEs <= 1 ? "X" : "Y"), string.Format("{0} {1}", GetValue("HKGR_{0}_Xstart", i.ToString("0")), GetValue<string>("Envelope{0}_HKGRUnit", i.ToString("0"))), string.Format("{0} {1}", GetValue("HKGR_{0}_Xend", i.ToString("0")), GetValue<string>("Envelope{0}_HKGRUnit", i.ToString("0"))));
                            AddLine(main, sta, string.Format(Resources.REP_DeltaYXmin_DeltaXYmax, iEs <= 1 ? "Y" : "X"), string.Format("{0} {1}", GetValue("HKDE_{0}_DeltaYmin", i.ToString("0")), GetValue<string>("Envelope{0}_HKDEUnit", i.ToString("0"))), string.Format("{0} {1}", GetValue("HKDE_{0}_DeltaYmax", i.ToString("0")), GetValue<string>("Envelope{0}_HKDEUnit", i.ToString("0"))));
                            AddLine(main, sta, string.Format("{0} / {1}", Resources.REP_Evaluation, Resources.REP_Entries), GetValue<bool>("HKBE_{0}", i.ToString("0")) ? Resources.On : Resources.Off, DC9307ParameterUIPrintDataListFactory.GetHkesDataList()[iEs].Text);
                            AddLine(main, sta, string.Format("{0} / {1}", Resources.REP_CurveSegment, Resources.REP_YChannel), DC9307ParameterUIPrintDataListFactory.GetHkkaDataList().GetTextFromValue(GetValue<int>("HKKA_{0}", i.ToString("0"))), DC9307ParameterUIPrintDataListFactory.GetHkknDataList().GetTextFromValue(iKanal));
                        }
                    }
                    #endregion

                    #region Drehschalter
                    // Each of the two rotary-switch elements prints its X range, passage
                    // direction, counts, Y limits, X distances, hysteresis and channel only when
                    // DSST is on.
                    for (int i = 1; i <= 2; i++)
                    {
                        bool bFest = GetValue<bool>("DSST_{0}", i.ToString("0"));

                        category = string.Format(Resources.EvaluationRotarySwitchMenu73, i);
                        sta = new string[] { category };

                        int iKanal = GetValue<int>("DKAN_{0}", i.ToString("0"));
                        string strKanalsuffix = string.Empty;
                        if (program.KANA_Y2 == 16 && iKanal == 2) strKanalsuffix = string.Format(" -> {0}", Resources.REP_ChannelY2);

                        AddLine(main, category, Resources.REP_RotarySwitchElement, bFest ? Resources.On + strKanalsuffix : Resources.Off);
                        if (bFest)
                        {
                            AddLine(main, sta, string.Format("{0} / {1}", Resources.REP_Xmin, Resources.REP_Xmax), string.Format("{0} {1}", GetValue("DGRZ_{0}_Xmin", i.ToString("0")), program.EinheitX), string.Format("{0} {1}", GetValue("DGRZ_{0}_Xmax", i.ToString("0")), program.EinheitX));
                            AddLine(main, category, Resources.REP_PassageDirection, DC9307ParameterUIPrintDataListFactory.GetDdurDataList().GetTextFromValue(GetValue<int>("DDUR_{0}", i.ToString("0"))));
                            // The columns read DAGI (minima) and DAGA (maxima) for the same rotary switch.
                            AddLine(main, sta, string.Format("{0} / {1}", Resources.REP_NumberOfMinimums, Resources.REP_Maxima), GetValue<int>("DAGI_{0}", i.ToString("0")).ToString(), GetValue<int>("DAGA_{0}", i.ToString("0")).ToString());
                            AddLine(main, sta, string.Format("{0} / {1}", Resources.REP_Ymin, Resources.REP_YmaxLimitMinima), string.Format("{0} {1}", GetValue("DYGI_{0}_Ymin", i.ToString("0")), GetValue<string>("RotarySwitch{0}_YUnit", i.ToString("0"))), string.Format("{0} {1}", GetValue("DYGI_{0}_Ymax", i.ToString("0")), GetValue<string>("RotarySwitch{0}_YUnit", i.ToString("0"))));
                            AddLine(main, sta, string.Format("{0} / {1}", Resources.REP_Ymin, Resources.REP_YmaxLimitMaxima), string.Format("{0} {1}", GetValue("DYGA_{0}_Ymin", i.ToString("0")), GetValue<string>("RotarySwitch{0}_YUnit", i.ToString("0"))), string.Format("{0} {1}", GetValue("DYGA_{0}_Ymax", i.ToString("0")), GetValue<string>("RotarySwitch{0}_YUnit", i.ToString("0"))));
                            AddLine(main, sta, string.Format("{0} / {1}", Resources.REP_DeltaYLimitMinima, Resources.REP_Maxima), string.Format("{0} {1}", GetValue("DYDI_{0}", i.ToString("0")), GetValue<string>("RotarySwitch{0}_YUnit", i.ToString("0"))), string.Format("{0} {1}", GetValue("DYDA_{0}", i.ToString("0")), GetValue<string>("RotarySwitch{0}_YUnit", i.ToString("0"))));
                            AddLine(main, sta, string.Format("{0} / {1}", Resources.REP_Xmin, Resources.REP_XmaxDistanceMinima), string.Format("{0} {1}", GetValue("DXGI_{0}_Xmin", i.ToString("0")), program.EinheitX), string.Format("{0} {1}", GetValue("DXGI_{0}_Xmax", i.ToString("0")), program.EinheitX));
                            AddLine(main, sta, string.Format("{0} / {1}", Resources.REP_Xmin, Resources.REP_XmaxDistanceMaxima), string.Format("{0} {1}", GetValue("DXGA_{0}_Xmin", i.ToString("0")), program.EinheitX), string.Format("{0} {1}", GetValue("DXGA_{0}_Xmax", i.ToString("0")), program.EinheitX));
                            AddLine(main, sta, string.Format("{0} / {1}", Resources.REP_YHysteresis, Resources.REP_Evaluation), string.Format("{0} {1}", GetValue("DYHY_{0}", i.ToString("0")), GetValue<string>("RotarySwitch{0}_YUnit", i.ToString("0"))), GetValue<bool>("DBEW_{0}", i.ToString("0")) ? Resources.On : Resources.Off);
                            AddLine(main, sta, string.Format("{0} / {1}", Resources.REP_CurveSegment, Resources.REP_YChannel), DC9307ParameterUIPrintDataListFactory.GetDkabDataList()[GetValue<int>("DKAB_{0}", i.ToString("0"))].Text, DC9307ParameterUIPrintDataListFactory.GetDkanDataList().GetTextFromValue(iKanal));
                        }
                    }
                    #endregion

                    #region Rechenausdruck
                    //Rechenfenster prüfen
                    bool _mafo = false;
                    // Both flags are found before any output, because the MAFO flag gates both the
                    // operation and constants sections and a combined Deactivated row follows only
                    // when neither flag is set.
                    bool _mabw = false;
                    for (int i = 1; i <= 10; i++)
                    {
                        int iOper = GetValue<int>("MAFO_{0}_OperandA", i.ToString("00"));
                        if (iOper > 0)
                            _mafo = true;
                    }
                    for (int i = 1; i <= 6; i++)
                    {
                        // The MABW operand property is read as float and then cast to int, because
                        // the unboxing in GetValue<T> needs the exact type. The cast truncates, so
                        // 0.9 becomes 0 and counts as unused.
                        int iOper = (int)GetValue<float>("MABW_{0}_Operand", i.ToString("0"));
                        if (iOper > 0)
                            _mabw = true;
                    }
                    // Only operations whose left operand is above 0 get a row. The operand and
                    // operator codes are turned into text by the factory with the program as
                    // context.
                    if (_mafo == true)
                    {
                        category = string.Format("{0} {1}", Resources.MathFunct, Resources.EvaluationOperationMenu30);
                        sta = new string[] { category, Resources.REP_LeftOperand, Resources.REP_MathOperation, Resources.REP_RightOperand };

                        for (int i = 1; i <= 10; i++)
                        {
                            int iOper = GetValue<int>("MAFO_{0}_OperandA", i.ToString("00"));
                            if (iOper > 0)
                                AddLine(main, sta, string.Format("{0} {1}", Resources.REP_Result, i), DC9307ParameterUIPrintDataListFactory.GetOperandText(iOper, false, DC9307ParameterUIPrintDataListFactory.dOperandSelectionType.normal, program), iOper == 0 ? "" : DC9307ParameterUIPrintDataListFactory.GetOperationText(GetValue<int>("MAFO_{0}_Operator", i.ToString("00"))), iOper == 0 ? "" : DC9307ParameterUIPrintDataListFactory.GetOperandText(GetValue<int>("MAFO_{0}_OperandB", i.ToString("00")), false, DC9307ParameterUIPrintDataListFactory.dOperandSelectionType.normal, program));
                        }
                    }
                    // When any operation is set, all ten MAKO constants are printed, set or not.
                    if (_mafo == true)
                    {
                        category = string.Format("{0} {1}", Resources.MathFunct, Resources.EvaluationConstantsMenu31);
                        sta = new string[] { category };

                        for (int i = 1; i <= 10; i++)
                        {
                            AddLine(main, category, string.Format("{0} {1}", Resources.REP_Constant, i), GetValue("MAKO_{0}", i.ToString("00")));
                        }
                    }

                    // Only evaluations whose operand is above 0 get a row, showing their min and
                    // max values.
                    if (_mabw == true)
                    {
                        category = string.Format("{0} {1}", Resources.MathFunct, Resources.EvaluationEvaluationMenu32);
                        sta = new string[] { category, Resources.REP_Operand, Resources.REP_MinimumValue, Resources.REP_MaximumValue };

                        for (int i = 1; i <= 6; i++)
                        {
                            int iOper = (int)GetValue<float>("MABW_{0}_Operand", i.ToString("0"));
                            if (iOper > 0)
                                AddLine(main, sta, string.Format("{0} {1}", Resources.REP_Evaluation, i.ToString()), DC9307ParameterUIPrintDataListFactory.GetOperandText(iOper, false, DC9307ParameterUIPrintDataListFactory.dOperandSelectionType.normal, program), iOper == 0 ? "" : GetValue("MABW_{0}_Min", i.ToString("0")), iOper == 0 ? "" : GetValue("MABW_{0}_Max", i.ToString("0")));
                        }
                    }

                    //keine Rechenfunktion bei Prg x aktiviert!
                    if (_mafo == false && _mabw == false)
                        AddLine(main, Resources.REP_MathematicalFunctions, Resources.Function, Resources.Deactivated);
                    #endregion

                    #region Toleranzband
                    // The Y2 tolerance band is skipped under the same KANA_Y2 == 16 rule as the Y2
                    // sampling row.
                    category = Resources.EvaluationTolerancebandMenu75;
                    sta = new string[] { category };
                    AddLine(main, category, Resources.REP_TolerancebandX, string.Format("{0} {1}", GetValue("TOBA_X"), program.EinheitX));
                    AddLine(main, category, Resources.REP_TolerancebandY1, string.Format("{0} {1}", GetValue("TOBA_Y1"), program.EinheitY1));
                    if (program.KANA_Y2 != 16)
                        AddLine(main, category, Resources.REP_TolerancebandY2, string.Format("{0} {1}", GetValue("TOBA_Y2"), program.EinheitY2));
                    #endregion
                    #region Echtzeitschaltpunkte
                    // Prints four switchpoints S1 to S4. The reference column is filled only when
                    // the channel code is 0; other channels leave it empty.
                    category = Resources.REP_SelectionRealTimeSwitchpointsMenu12;
                    sta = new string[] { category, string.Format("{0} / {1}", Resources.REP_Value, Resources.Unit), string.Format("{0} / {1}", Resources.REP_Channel, Resources.Active), Resources.Reference };
                    for (int i = 1; i <= 4; i++)
                    {
                        int iScha = GetValue<int>("SCHA_{0}_Chanel", i.ToString("0"));
                        bool bRefActive = iScha == 0;

                        AddLine(main, sta, string.Format("{0} {1}", "S", i.ToString()), string.Format("{0} {1}", GetValue("SCHA_{0}_Value", i.ToString("0")), GetValue<string>("SCHA_{0}Unit", i.ToString("0"))), string.Format("{0}, {1}", DC9307ParameterUIPrintDataListFactory.GetSchaChanelDataList().GetTextFromValue(iScha), DC9307ParameterUIPrintDataListFactory.GetSchaLevelDataList().GetTextFromValue(GetValue<int>("SCHA_{0}_Level", i.ToString("0")))), bRefActive ? DC9307ParameterUIPrintDataListFactory.GetSchaReferenceDataList().GetTextFromValue(GetValue<int>("SCHA_{0}_Reference", i.ToString("0"))) : "");
                    }
                    #endregion
                    #region Tarieren
                    // A tare value counts as On when it is nonzero, and zero prints Off with a
                    // blank value. The trailing "  " fills the fourth column.
                    category = Resources.TaringMenue60;
                    sta = new string[] { category, Resources.State, Resources.Value, "     " };
                    float fTawe = GetValue<float>("TAWE_X");
                    bool bState = (fTawe != 0 ? true : false);
                    AddLine(main, sta, Resources.REP_ChannelX, bState ? Resources.On : Resources.Off, bState ? string.Format("{0} {1}", DC9307FloatFormatter.FormatValue(fTawe), program.EinheitX) : " ", "  ");
                    fTawe = GetValue<float>("TAWE_Y1");
                    bState = (fTawe != 0 ? true : false);
                    AddLine(main, sta, Resources.REP_ChannelY1, bState ? Resources.On : Resources.Off, bState ? string.Format("{0} {1}", DC9307FloatFormatter.FormatValue(fTawe), program.EinheitY1) : " ", "  ");
                    // The Y2 tare row is skipped for Y2 channel codes 6, 7, 8 and 12 to 16. For
                    // example, 13 is skipped while 9 and 17 are printed.
                    if (program.KANA_Y2 != 6 && program.KANA_Y2 != 7 && program.KANA_Y2 != 8 && (program.KANA_Y2 < 12 || program.KANA_Y2 > 16))
                    {
                        fTawe = GetValue<float>("TAWE_Y2");
                        bState = (fTawe != 0 ? true : false);
                        AddLine(main, sta, Resources.REP_ChannelY2, bState ? Resources.On : Resources.Off, bState ? string.Format("{0} {1}", DC9307FloatFormatter.FormatValue(fTawe), program.EinheitY2) : " ", "  ");
                    }
                    #endregion
                    #region Sensortest
                    // All three sensor-test rows, Y2 included, are written whatever the Y2 channel
                    // code is. The teach value and tolerance are shown only when the test is on.
                    category = Resources.EvaluationSensortestMenu36;
                    sta = new string[] { category, Resources.REP_Sensortest, Resources.REP_TeachedValue, Resources.REP_AllowedTolerance };
                    bool bStst = GetValue<bool>("STST_X");
                    AddLine(main, sta, Resources.REP_ChannelX, bStst ? Resources.On : Resources.Off, bStst ? string.Format("{0} {1}", GetValue("STRW_X"), program.EinheitX) : Resources._NONE_ACTIVE_, bStst ? string.Format("{0} {1}", GetValue("STAB_X"), program.EinheitX) : Resources._NONE_ACTIVE_);
                    bStst = GetValue<bool>("STST_Y1");
                    AddLine(main, sta, Resources.REP_ChannelY1, bStst ? Resources.On : Resources.Off, bStst ? string.Format("{0} {1}", GetValue("STRW_Y1"), program.EinheitY1) : Resources._NONE_ACTIVE_, bStst ? string.Format("{0} {1}", GetValue("STAB_Y1"), program.EinheitY1) : Resources._NONE_ACTIVE_);
                    bStst = GetValue<bool>("STST_Y2");
                    AddLine(main, sta, Resources.REP_ChannelY2, bStst ? Resources.On : Resources.Off, bStst ? string.Format("{0} {1}", GetValue("STRW_Y2"), program.EinheitY2) : Resources._NONE_ACTIVE_, bStst ? string.Format("{0} {1}", GetValue("STAB_Y2"), program.EinheitY2) : Resources._NONE_ACTIVE_);
                    #endregion

                    #region Frei Festlegbare Werte (MIP-2769)
                    category = Resources.EvaluationFreeDefinableValuesMenu46;
                    sta = new string[] { category, " ", " ", " " };
                    // Each pass prints operands ii, ii+1 and ii+2, and ii += 2 plus the loop's ++
                    // steps by three. Values 1 to 12 thus fill four rows: (1,2,3), (4,5,6),
                    // (7,8,9) and (10,11,12).
                    for (int ii = 1; ii <= 12; ii++)
                    {
                        // [max-Wert] Soll immer in der 2.Reihe stehen
                        AddLine(main, sta, Resources.REP_Value, string.Format("{0}) {1}", ii, DC9307ParameterUIPrintDataListFactory.GetOperandText(GetValue<int>("FRDW_{0}_Operand", ii.ToString("00")), false, DC9307ParameterUIPrintDataListFactory.dOperandSelectionType.normal, program)), string.Format("{0}) {1}", ii + 1, DC9307ParameterUIPrintDataListFactory.GetOperandText(GetValue<int>("FRDW_{0}_Operand", (ii + 1).ToString("00")), false, DC9307ParameterUIPrintDataListFactory.dOperandSelectionType.normal, program)), string.Format("{0}) {1}", ii + 2, DC9307ParameterUIPrintDataListFactory.GetOperandText(GetValue<int>("FRDW_{0}_Operand", (ii + 2).ToString("00")), false, DC9307ParameterUIPrintDataListFactory.dOperandSelectionType.normal, program)));
                        ii += 2;
                    }

                    category = Resources.EvaluationFreeDefinableValuesMenu47;
                    sta = new string[] { category, " ", " ", " " };
                    for (int ii = 13; ii <= 24; ii++)
                    {
                        // [max-Wert] Soll immer in der 2.Reihe stehen
                        AddLine(main, sta, Resources.REP_Value, string.Format("{0}) {1}", ii, DC9307ParameterUIPrintDataListFactory.GetOperandText(GetValue<int>("FRDW_{0}_Operand", ii.ToString("00")), false, DC9307ParameterUIPrintDataListFactory.dOperandSelectionType.normal, program)), string.Format("{0}) {1}", ii + 1, DC9307ParameterUIPrintDataListFactory.GetOperandText(GetValue<int>("FRDW_{0}_Operand", (ii + 1).ToString("00")), false, DC9307ParameterUIPrintDataListFactory.dOperandSelectionType.normal, program)), string.Format("{0}) {1}", ii + 2, DC9307ParameterUIPrintDataListFactory.GetOperandText(GetValue<int>("FRDW_{0}_Operand", (ii + 2).ToString("00")), false, DC9307ParameterUIPrintDataListFactory.dOperandSelectionType.normal, program)));
                        ii += 2;
                    }

                    category = Resources.EvaluationFreeDefinableValuesMenu74;
                    sta = new string[] { category, " ", " ", " " };
                    // Two rows here: ii=25 reads FRDW_25 to 27 with the live X, Y1 and Y2
                    // selection types, and ii=28 reads FRDW_28 to 30 with the normal type. Labels
                    // subtract 24, so they read 1) to 6).
                    for (int ii = 25; ii <= 30; ii++)
                    {
                        if (ii == 25)// [x-Wert] Soll immer in der 3.Reihe stehen
                            AddLine(main, sta, Resources.REP_Value, string.Format("{0}) {1}", ii - 24, DC9307ParameterUIPrintDataListFactory.GetOperandText(GetValue<int>("FRDW_{0}_Operand", ii.ToString("00")), false, DC9307ParameterUIPrintDataListFactory.dOperandSelectionType.LivewertX, program)), string.Format("{0}) {1}", ii - 23, DC9307ParameterUIPrintDataListFactory.GetOperandText(GetValue<int>("FRDW_{0}_Operand", (ii + 1).ToString("00")), false, DC9307ParameterUIPrintDataListFactory.dOperandSelectionType.LivewertY1, program)), string.Format("{0}) {1}", ii - 22, DC9307ParameterUIPrintDataListFactory.GetOperandText(GetValue<int>("FRDW_{0}_Operand", (ii + 2).ToString("00")), false, DC9307ParameterUIPrintDataListFactory.dOperandSelectionType.LivewertY2, program)));
                        else
                            AddLine(main, sta, Resources.REP_Value, string.Format("{0}) {1}", ii - 24, DC9307ParameterUIPrintDataListFactory.GetOperandText(GetValue<int>("FRDW_{0}_Operand", ii.ToString("00")), false, DC9307ParameterUIPrintDataListFactory.dOperandSelectionType.normal, program)), string.Format("{0}) {1}", ii - 23, DC9307ParameterUIPrintDataListFactory.GetOperandText(GetValue<int>("FRDW_{0}_Operand", (ii + 1).ToString("00")), false, DC9307ParameterUIPrintDataListFactory.dOperandSelectionType.normal, program)), string.Format("{0}) {1}", ii - 22, DC9307ParameterUIPrintDataListFactory.GetOperandText(GetValue<int>("FRDW_{0}_Operand", (ii + 2).ToString("00")), false, DC9307ParameterUIPrintDataListFactory.dOperandSelectionType.normal, program)));
                        ii += 2;
                    }
                    #endregion
                    #endregion
                }
                #endregion
            }

            // Adds one row with empty main, subcategory, content and data. In designer mode it is
            // the only row the report object receives.
            AddLine("", "", "", "");

            // The report object and options go to the reporting service only after all rows are
            // added, and Print follows the initialization.
            device.InitializeReport(caller, prnObj, options);

            device.Print();
            return true;
        }

        /// <summary>
        /// Builds comma-separated side lists from FEAU_nn flags: E* flags for entries and A* flags
        /// for exits, in the order left, right, lower, upper. For example, only EL and EO set gives
        /// "Left, Upper" (as resource texts). A list with no sides becomes the option-off text.
        /// </summary>
        private void GetWindowEntriesExits(int window, ref string entries, ref string exits)
        {
            bool sideEnabled = false;
            entries = string.Empty;
            exits = string.Empty;

            sideEnabled = GetValue<bool>("FEAU_{0}_EL", window.ToString("00"));
            if (sideEnabled)
            {
                if (entries.Length > 0) entries += ", ";
                entries += Resources.REP_Left;
            }
            sideEnabled = GetValue<bool>("FEAU_{0}_ER", window.ToString("00"));
            if (sideEnabled)
            {
                if (entries.Length > 0) entries += ", ";
                entries += Resources.REP_Right;
            }
            sideEnabled = GetValue<bool>("FEAU_{0}_EU", window.ToString("00"));
            if (sideEnabled)
            {
                if (entries.Length > 0) entries += ", ";
                entries += Resources.REP_Lower;
            }
            sideEnabled = GetValue<bool>("FEAU_{0}_EO", window.ToString("00"));
            if (sideEnabled)
            {
                if (entries.Length > 0) entries += ", ";
                entries += Resources.REP_Upper;
            }
            if (entries == string.Empty) entries = Resources._OPTION_OFF_;

            sideEnabled = GetValue<bool>("FEAU_{0}_AL", window.ToString("00"));
            if (sideEnabled)
            {
                if (exits.Length > 0) exits += ", ";
                exits += Resources.REP_Left;
            }
            sideEnabled = GetValue<bool>("FEAU_{0}_AR", window.ToString("00"));
            if (sideEnabled)
            {
                if (exits.Length > 0) exits += ", ";
                exits += Resources.REP_Right;
            }
            sideEnabled = GetValue<bool>("FEAU_{0}_AU", window.ToString("00"));
            if (sideEnabled)
            {
                if (exits.Length > 0) exits += ", ";
                exits += Resources.REP_Lower;
            }
            sideEnabled = GetValue<bool>("FEAU_{0}_AO", window.ToString("00"));
            if (sideEnabled)
            {
                if (exits.Length > 0) exits += ", ";
                exits += Resources.REP_Upper;
            }
            if (exits == string.Empty) exits = Resources._OPTION_OFF_;
        }

        /// <summary>
        /// Same scheme for trapezoid X windows with one-digit TXEA suffixes, limited to left and
        /// right sides.
        /// </summary>
        private void GetTrapezWindowXEntriesExits(int window, ref string entries, ref string exits)
        {
            bool sideEnabled = false;
            entries = string.Empty;
            exits = string.Empty;

            sideEnabled = GetValue<bool>("TXEA_{0}_EL", window.ToString("0"));
            if (sideEnabled)
            {
                if (entries.Length > 0) entries += ", ";
                entries += Resources.REP_Left;
            }
            sideEnabled = GetValue<bool>("TXEA_{0}_ER", window.ToString("0"));
            if (sideEnabled)
            {
                if (entries.Length > 0) entries += ", ";
                entries += Resources.REP_Right;
            }
            if (entries == string.Empty) entries = Resources._OPTION_OFF_;

            sideEnabled = GetValue<bool>("TXEA_{0}_AL", window.ToString("0"));
            if (sideEnabled)
            {
                if (exits.Length > 0) exits += ", ";
                exits += Resources.REP_Left;
            }
            sideEnabled = GetValue<bool>("TXEA_{0}_AR", window.ToString("0"));
            if (sideEnabled)
            {
                if (exits.Length > 0) exits += ", ";
                exits += Resources.REP_Right;
            }
            if (exits == string.Empty) exits = Resources._OPTION_OFF_;
        }

        /// <summary>
        /// Same scheme for trapezoid Y windows with one-digit TYEA suffixes, limited to lower and
        /// upper sides.
        /// </summary>
        private void GetTrapezWindowYEntriesExits(int window, ref string entries, ref string exits)
        {
            bool sideEnabled = false;
            entries = string.Empty;
            exits = string.Empty;

            sideEnabled = GetValue<bool>("TYEA_{0}_EU", window.ToString("0"));
            if (sideEnabled)
            {
                if (entries.Length > 0) entries += ", ";
                entries += Resources.REP_Lower;
            }
            sideEnabled = GetValue<bool>("TYEA_{0}_EO", window.ToString("0"));
            if (sideEnabled)
            {
                if (entries.Length > 0) entries += ", ";
                entries += Resources.REP_Upper;
            }
            if (entries == string.Empty) entries = Resources._OPTION_OFF_;

            sideEnabled = GetValue<bool>("TYEA_{0}_AU", window.ToString("0"));
            if (sideEnabled)
            {
                if (exits.Length > 0) exits += ", ";
                exits += Resources.REP_Lower;
            }
            sideEnabled = GetValue<bool>("TYEA_{0}_AO", window.ToString("0"));
            if (sideEnabled)
            {
                if (exits.Length > 0) exits += ", ";
                exits += Resources.REP_Upper;
            }
            if (exits == string.Empty) exits = Resources._OPTION_OFF_;
        }

        #region AddLine

        /// <summary>
        /// Writes a row of four cells: content plus three data values. Like every AddLine overload,
        /// it first moves the category cursors to the requested headings.
        /// </summary>
        private void AddLine(string main, string category, string content, string data1, string data2, string data3)
        {
            // A new main category opens only when the text differs from the current one. Going
            // back to an earlier heading after another one opens a second category with the same
            // text instead of reusing the first.
            if (currentMainCategory == null || currentMainCategory.ToString() != main)
            {
                currentMainCategory = prnObj.MainCategories.Add(main);
            }
            // The subcategory is compared by name only, not by its parent. Two main categories
            // that use the same subcategory text in a row, such as each program's first channel,
            // start a new main but keep the old subcategory, and the row lands under the previous main's
            // subcategory.
            if (currentSubCategory == null || currentSubCategory.ToString() != category)
            {
                currentSubCategory = currentMainCategory.SubCategories.Add(category);
            }

            CBCRReportLine line = currentSubCategory.Content.Add();
            line.Add(content);
            line.Add(data1);
            line.Add(data2);
            line.Add(data3);
        }

        /// <summary>
        /// Writes a row of three cells under the requested main and subcategory headings.
        /// </summary>
        private void AddLine(string main, string category, string content, string data1, string data2)
        {
            if (currentMainCategory == null || currentMainCategory.ToString() != main)
            {
                currentMainCategory = prnObj.MainCategories.Add(main);
            }
            if (currentSubCategory == null || currentSubCategory.ToString() != category)
            {
                currentSubCategory = currentMainCategory.SubCategories.Add(category);
            }

            CBCRReportLine line = currentSubCategory.Content.Add();
            line.Add(content);
            line.Add(data1);
            line.Add(data2);
        }

        /// <summary>
        /// Writes a two-cell row of label and value, the form used for most single settings.
        /// </summary>
        private void AddLine(string main, string category, string content, string data)
        {
            if (currentMainCategory == null || currentMainCategory.ToString() != main)
            {
                currentMainCategory = prnObj.MainCategories.Add(main);
            }
            if (currentSubCategory == null || currentSubCategory.ToString() != category)
            {
                currentSubCategory = currentMainCategory.SubCategories.Add(category);
            }

            CBCRReportLine line = currentSubCategory.Content.Add();
            line.Add(content);
            line.Add(data);
        }

        /// <summary>
        /// The first array entry names the subcategory. Up to three further entries become its
        /// column texts, but only when the subcategory is created here. data must hold at least one
        /// value, and only the first three are written.
        /// </summary>
        private void AddLine(string main, string[] category, string content, params string[] data)
        {
            if (currentMainCategory == null || currentMainCategory.ToString() != main)
            {
                currentMainCategory = prnObj.MainCategories.Add(main);
            }
            if (currentSubCategory == null || currentSubCategory.ToString() != category[0])
            {
                currentSubCategory = currentMainCategory.SubCategories.Add(category[0]);
                if (category.Length > 1) currentSubCategory.SubCategoryTexte.Add(category[1]);
                if (category.Length > 2) currentSubCategory.SubCategoryTexte.Add(category[2]);
                if (category.Length > 3) currentSubCategory.SubCategoryTexte.Add(category[3]);
            }

            CBCRReportLine line = currentSubCategory.Content.Add();
            line.Add(content);
            line.Add(data[0]);
            if (data.Length > 1) line.Add(data[1]);
            if (data.Length > 2) line.Add(data[2]);
        }

        /// <summary>
        /// Writes a row with a single cell under the requested headings.
        /// </summary>
        private void AddLine(string main, string category, string data1)
        {
            if (currentMainCategory == null || currentMainCategory.ToString() != main)
            {
                currentMainCategory = prnObj.MainCategories.Add(main);
            }
            if (currentSubCategory == null || currentSubCategory.ToString() != category)
            {
                currentSubCategory = currentMainCategory.SubCategories.Add(category);
            }

            CBCRReportLine line = currentSubCategory.Content.Add();
            line.Add(data1);
        }

        /// <summary>
        /// Builds the property name from the template and arguments, such as "DMNK_{0}" with "Y1",
        /// reads it from the bound object, and returns text. Unknown names throw
        /// KeyNotFoundException carrying the built name.
        /// </summary>
        public string GetValue(string propertyName, params object[] objects)
        {
            string key = string.Format(propertyName, objects);
            if (!_propertyInfoCache.ContainsKey(key))
                throw new KeyNotFoundException(key);

            PropertyInfo propertyInfo = _propertyInfoCache[key];
            object value = propertyInfo.GetValue(_parameterCache, null);

            // Float properties, whose type name is Single, go through the project's float
            // formatter. Every other type uses its own ToString.
            switch (propertyInfo.PropertyType.Name)
            {
                case "Single":
                    return DC9307FloatFormatter.FormatValue(value);
                default:
                    return value.ToString();
            }
        }

        /// <summary>
        /// Turns a DMNK sensitivity and a DMEI range position into a percentage text. Positions 0
        /// to 5 divide by 1, 2, 4, 10, 20 or 40, and any other position divides by 1.
        /// </summary>
        private string GetDmas(int iDMEI, float fDMNK)
        {
            int iMult;
            switch (iDMEI)
            {
                case 0: iMult = 1; break;
                case 1: iMult = 2; break;
                case 2: iMult = 4; break;
                case 3: iMult = 10; break;
                case 4: iMult = 20; break;
                case 5: iMult = 40; break;
                default: iMult = 1; break;
            }

            // For example, DMNK 2.0 with DMEI 3 gives 2 × 100 / 10 = 20, so "20 %". The int cast
            // truncates, so 1.5 with DMEI 2 gives 37.5 → 37.
            return string.Format("{0} %", DC9307FloatFormatter.FormatValue((int)(fDMNK * 100f / iMult)));
        }

        #endregion AddLine

        #region GetValue

        /// <summary>
        /// Same lookup as the string version but returns the raw value unboxed to T, so T must
        /// match the property type exactly, or an InvalidCastException is thrown.
        /// </summary>
        public T GetValue<T>(string propertyName, params object[] objects)
        {
            string key = string.Format(propertyName, objects);
            if (!_propertyInfoCache.ContainsKey(key))
                throw new KeyNotFoundException(key);

            PropertyInfo propertyInfo = _propertyInfoCache[key];
            object value = propertyInfo.GetValue(_parameterCache, null);

            return (T)value;
        }

        #endregion GetValue

        #region private fields

        /// <summary>
        /// Maps each public instance property name of the bound object to its PropertyInfo.
        /// InitDictPropertyInfos replaces it each time it runs.
        /// </summary>
        private Dictionary<string, PropertyInfo> _propertyInfoCache;
        /// <summary>
        /// The object that GetValue reads through the cached PropertyInfos. It is null until
        /// InitDictPropertyInfos runs, so binding must come before any GetValue call.
        /// </summary>
        private object _parameterCache;

        #endregion private fields

        #region Init Methoden

        /// <summary>
        /// Binds GetValue to a new object: stores it and rebuilds the name-to-property map from its
        /// public instance properties, replacing the previous map.
        /// </summary>
        private void InitDictPropertyInfos(object para)
        {
            //gecachten Parameter setzen
            _parameterCache = para;

            PropertyInfo[] propertyInfos = _parameterCache.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance);
            _propertyInfoCache = new Dictionary<string, PropertyInfo>(propertyInfos.Length);
            foreach (PropertyInfo propertyInfo in propertyInfos)
            {
                _propertyInfoCache.Add(propertyInfo.Name, propertyInfo);
            }
        }

        #endregion Init Methoden
    }
}
