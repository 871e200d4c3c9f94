/*
 * Builds and prints a device parameter report for the DC9310 controller from an edited or loaded
 * parameter set. PrintParameter can first show a preselection dialog, then fills a
 * CBCRReportObject: a header, device and interface settings, and one block per active, relevant
 * measuring program. The AddLine overloads share the current main and sub category in fields, so
 * lines are grouped by the order they are added. GetValue reads properties by name through a
 * reflection cache, which InitDictPropertyInfos must fill first. It is filled once for the whole
 * parameter set and again for each program.
 */
#region using

using MeldaTra.Factory.Services;
using MeldaTra.Parameters.Contracts;
using MeldaTra.Parameters.Enums;
using MeldaTra.Reporting.Contracts;
using MeldaTra.Reporting.Contracts.Options;
using MeldaTra.Reporting.Objects;
using MeldaTra.UI.Controls.ComboBoxes;
using MeldaTra.Utilities.Extemsions;
using MeldaTra.Utilities.File;
using MeldaTra.Utilities.Format;
using GALSAZA.Device.DC9310.Converter;
using GALSAZA.Device.DC9310.Parameter;
using GALSAZA.Device.DC9310.Parameter.DataTyps;
using GALSAZA.Device.DC9310.Parameter.Program;
using GALSAZA.Device.DC9310.Properties;
using GALSAZA.Device.DC9310.UI.Forms;
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using static System.Math;

#endregion using

namespace GALSAZA.Device.DC9310.Report
{
    internal class DC9310PrintParameter : CBCFServiceBase
    {
        /// <summary>
        /// Last main and sub category written. Every AddLine overload compares against these, so
        /// consecutive lines with the same texts land in the same group.
        /// </summary>
        private CBCRReportMainCategory main1;
        private CBCRReportSubCategory sub1;
        private CBCRReportObject prnObj;

        /// <summary>
        /// Property name to PropertyInfo for the object in _parameterCache. It is rebuilt by each
        /// InitDictPropertyInfos call and is null until the first one.
        /// </summary>
        private Dictionary<string, PropertyInfo> _propertyInfoCache;
        /// <summary>
        /// Object that GetValue reads from. It is the device parameter set first, then each program
        /// in turn.
        /// </summary>
        private object _parameterCache;
        int KanalEgal = 0;

        /// <summary>
        /// Returns false only when the preselection dialog is cancelled; otherwise the report is
        /// built, printed and true is returned. In designer mode no parameter lines are added, so
        /// the report holds only the header and the trailing empty line.
        /// </summary>
        internal bool PrintParameter(Control caller, IBCPDeviceParameters parameter, bool designer, bool preselect, string pathfilename)
        {
            // The direct cast throws InvalidCastException for any other IBCPDeviceParameters
            // implementation.
            D9310Parameter param = (D9310Parameter)parameter;
            String MainCategory = Resources.BasicSettings;

            String[] SubCategory;

            if (preselect)
            {
                // Shown only when preselect is set. Any result other than Cancel continues with
                // the print.
                var selForm = new ReportParameterPreselection(param);
                var result = selForm.ShowDialog();
                if (result == DialogResult.Cancel)
                    return false;
            }
            // the report (one at a time) is claimed only when the print goes ahead
            IBCRReportDeviceParameter reportCtrl = param.AppContext.GetService<IBCRReportDeviceParameter>();

            CBCPReportOptions options = new CBCPReportOptions();
            options.IsDesign = designer;            // false: drucken im Parameteredit

            prnObj = new CBCRReportObject();
            prnObj.HeaderTypString = Resources.DeviceParameter;
            prnObj.HeaderUserString = param.AppContext.ApplicationSettings.CurrentUsername;
            prnObj.HeaderCompanyString = param.AppContext.ApplicationSettings.Company;

            // Datum ist nicht im Header. wird als File-Erstelldatum extra gedruckt

            string sGeraet;

            // All parameter content is read only outside designer mode. Inside it,
            // InitDictPropertyInfos is never called, so GetValue must not be used there.
            if (!designer)
            {
                // Points GetValue at the device parameter set for the header part. The program
                // loop later switches it to each program.
                InitDictPropertyInfos(parameter);

                // Offline keeps this literal placeholder as the source text, because its switch
                // case sets nothing.
                prnObj.HeaderSourceString = "Source";
                switch (param.Info_Source_Current)
                {
                    case EBCPParameterSource.Device:
                        prnObj.HeaderSourceString = Resources.OnlineDeviceParameter;
                        break;
                    case EBCPParameterSource.Offline:
                        break;
                    case EBCPParameterSource.File:
                    case EBCPParameterSource.AtlasFile:
                        // The path is shortened to at most 50 characters for the header. File
                        // sources also get creation date and CRC lines, and a CRC text of "Valid"
                        // prints as Ok.
                        prnObj.HeaderSourceString = string.Format("{0}: {1}", Resources.File, CBCUFilePaths.GetLimitedPath(pathfilename, 50));
                        AddLine(MainCategory, Resources.FileInfo, Resources.FileCreationDate, param.Info_Date.ToString());  
                        AddLine(MainCategory, Resources.FileInfo, Resources.FileCrcChecksum, param.Info_CRC.ToString() == "Valid" ? Resources.Ok : param.Info_CRC.ToString());
                        break;
                    case EBCPParameterSource.New:
                        prnObj.HeaderSourceString = Resources.NewDeviceParameter;
                        break;
                }

                sGeraet = Resources.DeviceInformationMenu;
                AddLine(MainCategory, sGeraet, Resources.Controller, Resources.Digiforce9310);

                bool bHousingOption = false;
                bool bWithProfibus = false;
                bool bRelativeMeasure = false;
                bool bWithEthernet = false;
                bool bSensorOption = false;
                // INFO must hold at least three comma-separated fields and DIGI at least two, or
                // the index accesses below throw. An empty field falls back to the matching IDEN
                // entry.
                var infoBlock = param.INFO.Split(',');
                var digiCaps = param.DIGI.Split(',');
                String sSWVersion = !String.IsNullOrEmpty(infoBlock[0]) ? infoBlock[0].Trim() : param.IDEN.GetValue(1).ToString().Trim();
                String sSerialNo = !String.IsNullOrEmpty(infoBlock[1]) ? infoBlock[1].Trim() : param.IDEN.GetValue(2).ToString().Trim();
                String sCalDate = !String.IsNullOrEmpty(infoBlock[2]) ? infoBlock[2].Trim() : param.IDEN.GetValue(3).ToString().Trim();
                String sStationName = !String.IsNullOrEmpty(param.STAN) ? param.STAN.Trim() : param.IDEN.GetValue(4).ToString().Trim();
                int digiCap1, digiCap2;
                // TryParse leaves 0 on failure, so an unparsable field clears all flags taken from
                // it.
                Int32.TryParse(digiCaps[0], out digiCap1);
                // Bit 0 of the first DIGI field selects the piezo sensor option. The second field
                // carries bit values 4 (housing), 8 (relative measure), 1 (Profibus) and 2
                // (Ethernet). For example, "1,6" gives sensor, housing and Ethernet on, and
                // relative measure off.
                bSensorOption = (digiCap1 & 1) == 1;
                Int32.TryParse(digiCaps[1], out digiCap2);
                bHousingOption = (digiCap2 & 4) == 4;
                bRelativeMeasure = (digiCap2 & 8) == 8;
                int digiCap3, digiCap4;
                // digiCap3 and digiCap4 parse the same second field as digiCap2, so all four flags
                // come from one value.
                Int32.TryParse(digiCaps[1], out digiCap3);
                bWithProfibus = (digiCap3 & 1) == 1;
                Int32.TryParse(digiCaps[1], out digiCap4);
                bWithEthernet = (digiCap4 & 2) == 2;

                AddLine(MainCategory, sGeraet, Resources.SerialNumber, sSerialNo);
                AddLine(MainCategory, sGeraet, Resources.SoftwareVersion, sSWVersion);
                AddLine(MainCategory, sGeraet, Resources.CalibrationDateAnalogCard, sCalDate);
                AddLine(MainCategory, sGeraet, Resources.StationName, param.STAN);
                AddLine(MainCategory, sGeraet, Resources.HousingOption, bHousingOption ? Resources.HousingOptionCabinetVersion : Resources.HousingOptionDisplayVersion);
                AddLine(MainCategory, sGeraet, Resources.SensorOption, bSensorOption ? Resources.SensorOptionPiezoPoti : Resources.SensorOptionStrainGagePoti);
                // Tolerance band lines appear only for positive values.
                if (param.TOLX > 0) 
                    AddLine(MainCategory, sGeraet, Resources.REP_TolerancebandX, $"{param.TOLX} {Resources.Digits}");
                if (param.TOLY > 0) 
                    AddLine(MainCategory, sGeraet, Resources.REP_TolerancebandY1, $"{param.TOLY} {Resources.Digits}");

                // Ethernet settings print only when DIGI reports the Ethernet bit.
                if (bWithEthernet)
                {
                    sGeraet = Resources.EthernetInterfaceMenu;

                    // IPEX holds hex strings that HexToIp turns into dotted addresses: entry 0 is
                    // the IP, 1 the mask and 2 the gateway.
                    AddLine(MainCategory, sGeraet, Resources.IpAddress, param.IPEX[0].Trim().HexToIp());
                    AddLine(MainCategory, sGeraet, Resources.Subnetmask, param.IPEX[1].Trim().HexToIp());
                    AddLine(MainCategory, sGeraet, Resources.Gateway, param.IPEX[2].Trim().HexToIp());
                    AddLine(MainCategory, sGeraet, Resources.Port, param.PORT.ToString());
                    // COMM is used directly as a list index, so it must lie within the range of
                    // the communication mode list.
                    AddLine(MainCategory, sGeraet, Resources.Communication, ((List<BCUIComboBoxItem<int>>)DC9310ParameterUIPrintDataListFactory.GetCommunicationSecurityMode())[param.COMM].Text);
                    AddLine(MainCategory, sGeraet, Resources.PhysicalAddressMAC, param.MACA.Trim());
                    AddLine(MainCategory, sGeraet, Resources.EthernetVersion, param.IPVE.Trim());
                    // Host limitations use IDEN entries 17, 19 and 21 ("0" means Off). HOST holds
                    // pairs: an even index is the on flag, and the following odd index is the hex
                    // address. A flag of "0" prints dashes instead of the address.
                    AddLine(MainCategory, sGeraet, $"{Resources.HostIpLimitation} {1}", param.IDEN.GetValue(17).ToString().Trim() == "0" ? Resources.Off : Resources.On);
                    AddLine(MainCategory, sGeraet, $"{Resources.IpAddress} {1}", (param.HOST[0].Trim() == "0") ? "----------" : param.HOST[1].Trim().HexToIp());
                    AddLine(MainCategory, sGeraet, $"{Resources.HostIpLimitation} {2}", param.IDEN.GetValue(19).ToString().Trim() == "0" ? Resources.Off : Resources.On);
                    AddLine(MainCategory, sGeraet, $"{Resources.IpAddress} {2}", (param.HOST[2].Trim() == "0") ? "----------" : param.HOST[3].Trim().HexToIp());
                    AddLine(MainCategory, sGeraet, $"{Resources.HostIpLimitation} {3}", param.IDEN.GetValue(21).ToString().Trim() == "0" ? Resources.Off : Resources.On);
                    AddLine(MainCategory, sGeraet, $"{Resources.IpAddress} {3}", (param.HOST[4].Trim() == "0") ? "----------" : param.HOST[5].Trim().HexToIp());
                }

                // All panel-related menus below are skipped when the housing bit selects the
                // cabinet version.
                if (!bHousingOption)
                {
                    sGeraet = Resources.AccessAuthorisationMenu;
                    AddLine(MainCategory, sGeraet, Resources.UI_UctrlMpasLabel, "_______________");
                    AddLine(MainCategory, sGeraet, Resources.UI_UctrlUpasLabel, "_______________");
                    AddLine(MainCategory, sGeraet, Resources.UI_UctrlPaspLabel, param.PASP ? Resources.Activated : Resources.Deactivated);
                }

                // Anzeigeoptionen
                if (!bHousingOption)
                {
                    // Access levels are listed only when the PASP password option is active.
                    if (param.PASP)
                    {
                        sGeraet = Resources.AccessLevelsMenu;
                        AddLine(MainCategory, sGeraet, Resources.UI_UctrlZugrLabel00, param.ZUGR_GRUND ? Resources.Activated : Resources.Deactivated);
                        AddLine(MainCategory, sGeraet, Resources.UI_UctrlZugrLabel01, param.ZUGR_MESSP ? Resources.Activated : Resources.Deactivated);
                        AddLine(MainCategory, sGeraet, Resources.UI_UctrlZugrLabel09, param.ZUGR_STARE ? Resources.Activated : Resources.Deactivated);
                        AddLine(MainCategory, sGeraet, Resources.UI_UctrlZugrLabel04, param.ZUGR_KANAL ? Resources.Activated : Resources.Deactivated);
                        AddLine(MainCategory, sGeraet, Resources.UI_UctrlZugrLabel05, param.ZUGR_MESSV ? Resources.Activated : Resources.Deactivated);
                        AddLine(MainCategory, sGeraet, Resources.UI_UctrlZugrLabel06, param.ZUGR_BEWER ? Resources.Activated : Resources.Deactivated);
                        AddLine(MainCategory, sGeraet, Resources.UI_UctrlZugrLabel07, param.ZUGR_SCHAL ? Resources.Activated : Resources.Deactivated);
                        AddLine(MainCategory, sGeraet, Resources.UI_UctrlZugrLabel08, param.ZUGR_EINRI ? Resources.Activated : Resources.Deactivated);
                    }
                }

                if (!bHousingOption)
                {
                    AddLine(MainCategory, Resources.LcdContrast, Resources.Contrast, param.LCDK.ToString());
                }

                if (!bHousingOption)
                {
                    AddLine(MainCategory, Resources.OperationLanguageMenu, Resources.UI_UctrlSpraLabel, DC9310ParameterUIPrintDataListFactory.GetSpraDataList().GetTextFromValue(param.SPRA));
                }

                if (!bHousingOption)
                {
                    sGeraet = Resources.OkNokDisplay;
                    AddLine(MainCategory, sGeraet, Resources.Graphic, DC9310ParameterUIPrintDataListFactory.GetIngrDataList().GetTextFromValue(param.INGR));
                    AddLine(MainCategory, sGeraet, Resources.NokPart, DC9310ParameterUIPrintDataListFactory.GetNioaDataList().GetTextFromValue(param.NIOA));
                }

                // Profibus
                sGeraet = Resources.ProfibusMenu;

                // The Profibus section prints whatever the DIGI Profibus bit says.
                AddLine(MainCategory, sGeraet, Resources.PbMeasMode, DC9310ParameterUIPrintDataListFactory.GetPmemDataListProfibus().GetTextFromValue(param.PMEM));
                AddLine(MainCategory, sGeraet, Resources.PbAddress, param.PBAD.ToString());
                AddLine(MainCategory, sGeraet, Resources.PbSupervision, ((List<BCUIComboBoxItem<int>>)DC9310ParameterUIPrintDataListFactory.GetOnOffText())[param.PBUE].Text);
                AddLine(MainCategory, sGeraet, Resources.UI_UctrlPbin, DC9310ParameterUIPrintDataListFactory.GetPbinDataListProfibus().GetTextFromValue(param.PBIN));

                // Messprogramm
                sGeraet = Resources.CurrentMeasProgram;
                AddLine(MainCategory, sGeraet, Resources.MeasProgram, param.PRNR.ToString());

                sGeraet = Resources.CurrentMeasureMenu;
                AddLine(MainCategory, sGeraet, Resources.MenuProgramDepending, DC9310ParameterUIPrintDataListFactory.GetMenuDataList().GetTextFromValue(param.MENU));

                // Each program gets its own main category, named from its number and name.
                // Programs that are null, inactive or not relevant are skipped.
                foreach (D9310ParameterProgram program in ((D9310Parameter)parameter).Programs)
                {
                    if (program != null && program.IsActive && program.IsRelevant)
                    {
                        MainCategory = string.Format(Resources.SettingsProgramX, $"{program.ProgNo}   -    {program.PNAM}");
                        // Switches GetValue to this program's properties. Every GetValue call in
                        // the loop body therefore reads program fields, not device fields.
                        InitDictPropertyInfos(program);
                        // Refreshes the unit texts (EinheitX, EinheitY, KalUnitX, KalUnitY) before
                        // any line uses them.
                        program.UpdateModelUnits();

                        sGeraet = string.Format(Resources.ChannelSettingsChannelX, "X");
                        // The first entry names the subcategory. The rest become its column
                        // headings, which are added only when the subcategory is first created.
                        SubCategory = new String[] { sGeraet, " ", " ", " " };
                        if (param.TOLX > 0) 
                            AddLine(MainCategory, SubCategory, Resources.REP_TolerancebandX, new String[] { $"{param.TOLX} {Resources.Digits}" });
                        if (param.TOLY > 0) 
                            AddLine(MainCategory, SubCategory, Resources.REP_TolerancebandY1, new String[] { $"{param.TOLY} {Resources.Digits}" });

                        if (program.XNOR_State)
                        {
                            AddLine(MainCategory, SubCategory, $"{Resources.Sensor} / {Resources.InputRange}", new String[] { Resources.StandardSignal, program.XNOR_Voltage });
                        }
                        else
                        {
                            AddLine(MainCategory, SubCategory, Resources.Sensor, new String[] { Resources.Poti });
                        }

                        AddLine(MainCategory, SubCategory, $"{Resources.UserDefUnit} / {Resources.SelectedUnit}", new string[] { program.BDEX, program.EinheitX });
                        AddLine(MainCategory, SubCategory, $"{Resources.Filter} / {Resources.Inverted}", new String[] { DC9310ParameterUIPrintDataListFactory.GetFiltDataList().GetTextFromValue(program.FILX), program.INVX ? Resources.On : Resources.Off });
                        AddLine(MainCategory, SubCategory, $"{Resources.Lower} / {Resources.Upper} {Resources.ScaleValue}", new String[] { $"{program.SKAX_U} {program.EinheitX}", $"{program.SKAX_O} {program.EinheitX}" });
                        AddLine(MainCategory, SubCategory, $"{Resources.Lower} / {Resources.Upper} {Resources.CalibrationValue}", new String[] { $"{program.KALX_U} {program.KalUnitX}", $"{program.KALX_O} {program.KalUnitX}" });
                        // The transmitter supply line exists only with the relative measure
                        // capability.
                        if (bRelativeMeasure)
                        {
                            AddLine(MainCategory, SubCategory, Resources.TransmitterSupply, new string[] { program.TRAX ? Resources.On : Resources.Off });
                        }

                        sGeraet = string.Format(Resources.ChannelSettingsChannelX, "Y");
                        SubCategory = new String[] { sGeraet, " ", " ", " " };
                        // With the piezo option, channel Y shows the piezo range. Otherwise it
                        // shows either strain gauge data or a 5 V standard signal.
                        if (bSensorOption)
                        {
                            AddLine(MainCategory, SubCategory, $"{Resources.Sensor} / {Resources.InputRange}", new String[] { Resources.Piezo, DC9310ParameterUIPrintDataListFactory.GetPieiDataList().GetTextFromValue(program.YPIE) });
                            // Level = calibration span as a percentage of the numeric piezo range,
                            // then pulled 0.5 toward zero before "0" formatting. Example: KALY_U
                            // 0, KALY_O 500 and range 1000 give 50, then 49.5.
                            float PE = Abs(program.KALY_U - program.KALY_O) * 100 / CBCUFormat.GetNumeric(program.YPIE);
                            PE = PE > 0 ? PE - 0.5f : PE + 0.5f;
                            AddLine(MainCategory, SubCategory, Resources.LevelEl, new string[] { $"{PE.ToString("0")} %" });
                        }
                        else
                        {
                            if (program.YDMS_State)
                            {
                                AddLine(MainCategory, SubCategory, $"{Resources.Sensor} / {Resources.ExcitationVoltage}", new String[] { Resources.StrainGauge, program.YDMS_Voltage });

                                // Excitation voltage is 2.5 V when the voltage text contains
                                // "2.5", and 5 V otherwise. Y is the full scale signal:
                                // sensitivity in mV/V times excitation, divided by 1000.
                                float U = program.YDMS_Voltage.IndexOf("2.5") >= 0 ? 2.5f : 5;
                                float Y = program.YDMS_Kennwert * U / 1000;
                                // A zero nominal range is replaced by 1 to avoid dividing by zero.
                                if (program.YDMS_Endwert == 0.0f)
                                    U = 1;
                                else
                                    U = program.YDMS_Endwert;
                                // X is the used share of the nominal range, and U becomes the
                                // signal reached at the used range.
                                float X = program.YDMS_Nutzbereich / U;
                                float PE = 0.0f;

                                U = Y * X;
                                // Picks the smallest of the ranges 0.0025, 0.005, 0.01, 0.025,
                                // 0.05 and 0.1 whose 1 % widened limit exceeds U, and returns U as
                                // a percentage of it. Example: 2 mV/V at 5 V gives Y 0.01; using
                                // 50 of 100 gives U 0.005, which is below 0.00505, so the level is
                                // 100 %.
                                if (U < 0.002525)
                                    PE = (float)((U / 0.0025) * 100);
                                else if (U < 0.00505)
                                    PE = (float)((U / 0.005) * 100);
                                else if (U < 0.0101)
                                    PE = (float)((U / 0.01) * 100);
                                else if (U < 0.02525)
                                    PE = (float)((U / 0.025) * 100);
                                else if (U < 0.0505)
                                    PE = (float)((U / 0.05) * 100);
                                else
                                    PE = (float)((U / 0.1) * 100);

                                AddLine(MainCategory, SubCategory, $"{Resources.Sensitivity} / {Resources.LevelEl}", new String[] { $"{program.YDMS_Kennwert} {Resources.Mv_V}", $"{PE.ToString("0.0")} %" });
                                AddLine(MainCategory, SubCategory, $"{Resources.NominalRange} / {Resources.UsedRange}", new String[] { $"{program.YDMS_Endwert} {program.EinheitX}", $"{program.YDMS_Nutzbereich} {program.EinheitX}" });
                            }
                            else
                            {
                                AddLine(MainCategory, SubCategory, Resources.Sensor, new String[] { $"{Resources.StandardSignal} 5V" });
                            }

                            if (bRelativeMeasure)
                            {
                                AddLine(MainCategory, SubCategory, Resources.TransmitterSupply, new string[] { program.TRAY ? Resources.On : Resources.Off });
                            }
                        }

                        AddLine(MainCategory, SubCategory, $"{Resources.UserDefUnit} / {Resources.SelectedUnit}", new String[] { program.BDEY, program.EinheitY });
                        AddLine(MainCategory, SubCategory, $"{Resources.Filter} / {Resources.Inverted}", new String[] { DC9310ParameterUIPrintDataListFactory.GetFiltDataList().GetTextFromValue(program.FILY), program.INVY ? Resources.On : Resources.Off });
                        AddLine(MainCategory, SubCategory, $"{Resources.Lower} / {Resources.Upper} {Resources.ScaleValue}", new String[] { $"{program.SKAY_U} {program.EinheitY}", $"{program.SKAY_O} {program.EinheitY}" });
                        AddLine(MainCategory, SubCategory, $"{Resources.Lower} / {Resources.Upper} {Resources.CalibrationValue}", new String[] { $"{program.KALY_U} {program.KalUnitY}", $"{program.KALY_O} {program.KalUnitY}" });

                        sGeraet = Resources.MeasurementModeMenu;
                        SubCategory = new string[] { sGeraet, "", "" };
                        // The sampling rate unit is the X unit for the "Y=F(X)" function and ms
                        // otherwise.
                        AddLine(MainCategory, SubCategory, $"{Resources.Function} / {Resources.SamplingRate}", new String[] { DC9310ParameterUIPrintDataListFactory.GetMfktDataList().GetTextFromValue(program.MeasureFunction)
                        , $"{DC9310FloatFormatter.FormatValue(program.RAST)} {(program.MeasureFunction == "Y=F(X)" ? program.EinheitX : "ms")}" });
                        // The trigger point is shown only for reference setting "TRI"; every other
                        // setting prints Off.
                        AddLine(MainCategory, SubCategory, $"{Resources.Reference} / {Resources.TriggerPoint}", new String[] { DC9310ParameterUIPrintDataListFactory.GetBzugDataList().GetTextFromValue(program.ReferenceSetting)
                        , program.ReferenceSetting == "TRI" ? $"{DC9310FloatFormatter.FormatValue(program.TRGP)} {program.EinheitY}" : Resources.Off });
                        AddLine(MainCategory, SubCategory, $"{Resources.ShowUntil} / {Resources.PlcTara}", new String[] { DC9310ParameterUIPrintDataListFactory.GetUkptDataList().GetTextFromValue(program.ReturnPointMode), DC9310ParameterUIPrintDataListFactory.GetStarDataList().GetTextFromValue(program.STAR) });
                        AddLine(MainCategory, SubCategory, Resources.Startmode, new String[] { DC9310ParameterUIPrintDataListFactory.GetStmdDataList().GetTextFromValue(program.ControlMode) });

                        // Start and stop thresholds are omitted for external start. "INTERNY" uses
                        // the Y thresholds and Y unit; any other internal mode uses the STSP
                        // values with the X unit.
                        if (program.ControlMode != "EXTERN")
                        {
                            AddLine(MainCategory, SubCategory, $"{Resources.Start} / {Resources.Stop}"
                                , new String[] { $"{DC9310FloatFormatter.FormatValue(program.ControlMode == "INTERNY" ? program.STSY_START : program.STSP_START)} {(program.ControlMode == "INTERNY" ? program.EinheitY : program.EinheitX)}"
                                                , $"{DC9310FloatFormatter.FormatValue(program.ControlMode == "INTERNY" ? program.STSY_STOP : program.STSP_STOP)} {(program.ControlMode == "INTERNY" ? program.EinheitY : program.EinheitX)}"});
                        }

                        // A reduction line appears here only when MRED is above 1. The reduction
                        // section further down always prints.
                        if (program.MRED > 1)
                        {
                            AddLine(MainCategory, SubCategory, Resources.ReductionOfCurveValues, new String[]{string.Format(Resources.EachXthValueIsTransmitted, program.MRED)});
                        }

                        // Evaluation windows 1 to 3 are looked up with two-digit keys, for example
                        // "FTYP_02" or "FGRZ_02_Xmin". The type "AUS" marks a window as off.
                        for (int iWindow = 1; iWindow <= 3; iWindow++)
                        {
                            string sType = GetValue<string>("FTYP_{0}", iWindow.ToString("00"));
                            bool iValue = sType != "AUS";

                            sGeraet = string.Format(Resources.EvaluationWindowXMenu, iWindow);
                            SubCategory = new string[] { sGeraet, " ", " ", " " };

                            if (iValue)
                            {
                                AddLine(MainCategory, SubCategory, $"{Resources.Window} / {Resources.REP_WindowsType}", new String[] { iValue ? Resources.On : Resources.Off, DC9310ParameterUIPrintDataListFactory.GetFtypDataList().GetTextFromValue(sType) });
                                AddLine(MainCategory, SubCategory, $"{Resources.REP_Xmin} / {Resources.REP_Xmax}", new String[] { $"{GetValue("FGRZ_{0}_Xmin", iWindow.ToString("00"))} {program.EinheitX}", $"{GetValue("FGRZ_{0}_Xmax", iWindow.ToString("00"))} {program.EinheitX}" });
                                AddLine(MainCategory, SubCategory, $"{Resources.REP_Ymin} / {Resources.REP_Ymax}", new String[] { $"{GetValue("FGRZ_{0}_Ymin", iWindow.ToString("00"))} {program.EinheitY}", $"{GetValue("FGRZ_{0}_Ymax", iWindow.ToString("00"))} {program.EinheitY}" });

                                String sEntries = string.Empty;
                                String sExits = string.Empty;
                                // Both strings are reset and rebuilt inside the call.
                                GetWindowEntriesExits(iWindow, ref sEntries, ref sExits);
                                AddLine(MainCategory, SubCategory, $"{Resources.REP_Entries} / {Resources.REP_Exits}", new String[] { sEntries, sExits });
                            }
                            else
                            {
                                // An off window uses the plain subcategory overload, so it gets no
                                // column headings.
                                AddLine(MainCategory, sGeraet, Resources.Window, iValue ? Resources.On : Resources.Off);
                            }
                        }

                        // Envelope 1
                        int EnvNr = 1;
                        // Only envelope 1 is printed, with single-digit keys such as "HKRV_1".
                        // HSTA false while HKRV is on adds the not-available notice next to On.
                        bool bHKRV = GetValue<bool>($"HKRV_{EnvNr.ToString("0")}");
                        bool bHSTA = GetValue<bool>($"HSTA_{EnvNr.ToString("0")}");

                        sGeraet = string.Format(Resources.EvaluationEnvelopeMenu, EnvNr);
                        SubCategory = new string[] { sGeraet, " ", " ", " " };
                        AddLine(MainCategory, SubCategory, Resources.REP_Envelope, new string[] { bHKRV ? Resources.On : Resources.Off, (bHKRV && !bHSTA) ? $"{Resources.EnvelopeNotAvailableTitle}!" : " " });
                        if (bHKRV)
                        {
                            AddLine(MainCategory, SubCategory, string.Format(Resources.REP_XYStart_XYEnd, "X"), new string[] { $"{GetValue("HXGR_{0}_Xstart", EnvNr.ToString("0"))} {program.EinheitX}", $"{GetValue("HXGR_{0}_Xend", EnvNr.ToString("0"))} {program.EinheitX}", " " });
                            AddLine(MainCategory, SubCategory, string.Format(Resources.REP_DeltaZ, "Y"), new string[] { $"{GetValue("HDEY_{0}", EnvNr.ToString("0"))} {program.EinheitY}" });

                            var trend = GetValue<int>($"TREN_{EnvNr.ToString("0")}");
                            // When trend is not positive, the ternary always yields Off. A
                            // positive trend prints the TREN_1 flags and the weighting from TGEW.
                            if (trend <= 0)
                            {
                                AddLine(MainCategory, sGeraet, Resources.Trend, (trend > 0) ? Resources.On : Resources.Off);
                            }
                            else
                            {
                                AddLine(MainCategory, SubCategory, Resources.Trend, new string[] { $"{Resources.REP_Envelope}: {(program.TREN_1_Envelope ? Resources.On : Resources.Off)}", $"{Resources.REP_WindowOnline}: {(program.TREN_1_Online ? Resources.On : Resources.Off)}", $"{Resources.REP_WindowBlock}: {(program.TREN_1_Block ? Resources.On : Resources.Off)}" });

                                var tgew = GetValue<int>($"TGEW_{EnvNr.ToString("0")}");
                                AddLine(MainCategory, SubCategory, $"{Resources.DeltaTrend} / {Resources.Weighting}", new string[] { $"{GetValue("HDEY_{0}", EnvNr.ToString("0"))} {program.EinheitY}", DC9310ParameterUIPrintDataListFactory.GetTgewDataList().GetTextFromValue(tgew), " " });
                            }
                        }

                        // Schaltpunkte
                        sGeraet = Resources.REP_Switchpoints;
                        SubCategory = new string[] { sGeraet, $"{Resources.REP_Value} / {Resources.Unit}", Resources.REP_Channel, Resources.Reference };

                        // Switch point A comes from property SCHA and point B from SwitchPointsB.
                        // The reference text appears only when ChanelNo is 0, and " -" otherwise.
                        DC9310SwitchPoints dSWPoint = GetValue<DC9310SwitchPoints>("SCHA");
                        AddLine(MainCategory, SubCategory, $"S 1", new string[] { $"{dSWPoint.SwitchValue} {GetValue<string>("SCHA_Unit")}", dSWPoint.Chanel, (dSWPoint.ChanelNo == 0) ? DC9310ParameterUIPrintDataListFactory.GetSchaReferenceDataList().GetTextFromValue(dSWPoint.Reference) : " -" });

                        dSWPoint = GetValue<DC9310SwitchPoints>("SwitchPointsB");
                        AddLine(MainCategory, SubCategory, $"S 2", new string[] { $"{dSWPoint.SwitchValue} {GetValue<string>("SCHB_Unit")}", dSWPoint.Chanel, (dSWPoint.ChanelNo == 0) ? DC9310ParameterUIPrintDataListFactory.GetSchaReferenceDataList().GetTextFromValue(dSWPoint.Reference) : " -" });

                        // Sensortest
                        sGeraet = Resources.EvaluationSensortestMenu;
                        // The sensor test shows setpoint and tolerance per channel, each with that
                        // channel's unit.
                        SubCategory = new string[] { sGeraet, Resources.REP_MeasuredSetpoint, Resources.REP_Tolerance, " " };
                        AddLine(MainCategory, SubCategory, Resources.REP_ChannelX, new string[] { $"{program.STWX} {program.EinheitX}", $"{program.STTX} {program.EinheitX}", " " });
                        AddLine(MainCategory, SubCategory, Resources.REP_ChannelY1, new string[] { $"{program.STWY} {program.EinheitY}", $"{program.STTY} {program.EinheitY}", " " });

                        // Messmenu freigegeben
                        if (!bHousingOption)
                        {
                            sGeraet = Resources.ReleaseMeasmenusMenu;
                            AddLine(MainCategory, sGeraet, Resources.UI_UctrMfre1Label, program.MFRE_MESS1 ? Resources.Released : Resources.Disabled);
                            AddLine(MainCategory, sGeraet, Resources.UI_UctrMfre2Label, program.MFRE_MESS2 ? Resources.Released : Resources.Disabled);
                            AddLine(MainCategory, sGeraet, Resources.UI_UctrMfre3Label, program.MFRE_MESS3 ? Resources.Released : Resources.Disabled);
                            AddLine(MainCategory, sGeraet, Resources.UI_UctrMfre4Label, program.MFRE_MESS4 ? Resources.Released : Resources.Disabled);
                            AddLine(MainCategory, sGeraet, Resources.UI_UctrMfre5Label, program.MFRE_MESS5 ? Resources.Released : Resources.Disabled);
                            AddLine(MainCategory, sGeraet, Resources.UI_UctrMfre6Label, program.MFRE_MESS6 ? Resources.Released : Resources.Disabled);
                        }

                        sGeraet = Resources.ReductionOfCurveValues;
                        SubCategory = new string[] { sGeraet, "", "" };
                        // MRED 1 means no reduction. Any other value is printed into the "every
                        // value" text.
                        AddLine(MainCategory, SubCategory, Resources.SettingDuringMeasMode, new string[] { program.MRED == 1 ? Resources.NoCurveValueReduction : string.Format(Resources.EveryZValueIsTransmitted, program.MRED) });

                    }
                }
            }

            // Appends an empty line under empty main and sub texts. This ends the content and is
            // also the only line in designer mode.
            AddLine("", "", "", "");

            // The report object and options are handed over only after all lines exist. Print then
            // runs on the initialised report.
            reportCtrl.InitializeReport(caller, prnObj, options);
            reportCtrl.Print();

            return true;
        }

        /// <summary>
        /// Builds comma-separated entry and exit side lists for a window from the FEAU flags with a
        /// two-digit window key. The order is left, right, lower, upper. Example: only EL and EO
        /// set gives "left, upper" entries in the resource texts. An empty list becomes the
        /// option-off text.
        /// </summary>
        private void GetWindowEntriesExits(int window, ref string entries, ref string exits)
        {
            bool v = false;
            entries = string.Empty;
            exits = string.Empty;

            v = GetValue<bool>($"FEAU_{window.ToString("00")}_EL");
            if (v)
            {
                if (entries.Length > 0) entries += ", ";
                entries += Resources.REP_Left; 
            }
            v = GetValue<bool>($"FEAU_{window.ToString("00")}_ER");
            if (v)
            {
                if (entries.Length > 0) entries += ", ";
                entries += Resources.REP_Right;
            }
            v = GetValue<bool>($"FEAU_{window.ToString("00")}_EU");
            if (v)
            {
                if (entries.Length > 0) entries += ", ";
                entries += Resources.REP_Lower;
            }
            v = GetValue<bool>($"FEAU_{window.ToString("00")}_EO");
            if (v)
            {
                if (entries.Length > 0) entries += ", ";
                entries += Resources.REP_Upper;
            }
            if (entries == string.Empty)
                entries = Resources._OPTION_OFF_;

            v = GetValue<bool>($"FEAU_{window.ToString("00")}_AL");
            if (v)
            {
                if (exits.Length > 0) exits += ", ";
                exits += Resources.REP_Left;
            }
            v = GetValue<bool>($"FEAU_{window.ToString("00")}_AR");
            if (v)
            {
                if (exits.Length > 0) exits += ", ";
                exits += Resources.REP_Right;
            }
            v = GetValue<bool>($"FEAU_{window.ToString("00")}_AU");
            if (v)
            {
                if (exits.Length > 0) exits += ", ";
                exits += Resources.REP_Lower;
            }
            v = GetValue<bool>($"FEAU_{window.ToString("00")}_AO");
            if (v)
            {
                if (exits.Length > 0) exits += ", ";
                exits += Resources.REP_Upper;
            }
            if (exits == string.Empty)
                exits = Resources._OPTION_OFF_;
        }

        /// <summary>
        /// Same pattern as the window version for trapezoid windows. It uses single-digit keys and
        /// only left and right sides (flags Elu, Ero, Alu, Aro).
        /// </summary>
        private void GetTrapezWindowXEntriesExits(int window, ref string entries, ref string exits)
        {
            bool v = false;
            entries = string.Empty;
            exits = string.Empty;

            v = GetValue<bool>($"TREA_{window.ToString("0")}_Elu");
            if (v)
            {
                if (entries.Length > 0) entries += ", ";
                entries += Resources.REP_Left;
            }
            v = GetValue<bool>($"TREA_{window.ToString("0")}_Ero");
            if (v)
            {
                if (entries.Length > 0) entries += ", ";
                entries += Resources.REP_Right;
            }
            if (entries == string.Empty)
                entries = Resources._OPTION_OFF_;

            v = GetValue<bool>($"TREA_{window.ToString("0")}_Alu");
            if (v)
            {
                if (exits.Length > 0) exits += ", ";
                exits += Resources.REP_Left;
            }
            v = GetValue<bool>($"TREA_{window.ToString("0")}_Aro");
            if (v)
            {
                if (exits.Length > 0) exits += ", ";
                exits += Resources.REP_Right;
            }
            if (exits == string.Empty)
                exits = Resources._OPTION_OFF_;
        }

        /// <summary>
        /// Four-cell line. A new main category is added when the text differs from the last one
        /// used, and a new subcategory when its text differs from the last subcategory text.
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
            CBCRReportLine l1 = sub1.Content.Add();
            l1.Add(content);
            l1.Add(data1);
            l1.Add(data2);
            l1.Add(data3);
        }

        /// <summary>
        /// Three-cell variant with the same grouping rule.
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
            CBCRReportLine l1 = sub1.Content.Add();
            l1.Add(content);
            l1.Add(data1);
            l1.Add(data2);
        }

        /// <summary>
        /// Two-cell variant (label and value) with the same grouping rule. It adds no column
        /// headings to new subcategories.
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
            CBCRReportLine l1 = sub1.Content.Add();
            l1.Add(content);
            l1.Add(data);
        }

        /// <summary>
        /// Category[0] names the subcategory. Up to three more entries become its column headings,
        /// but only on creation, so a later call with the same name and other headings keeps the
        /// first ones. Data must hold at least one value, and at most three are written.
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
                if (category.Length > 1) sub1.SubCategoryTexte.Add(category[1]);
                if (category.Length > 2) sub1.SubCategoryTexte.Add(category[2]);
                if (category.Length > 3) sub1.SubCategoryTexte.Add(category[3]);
            }
            CBCRReportLine l1 = sub1.Content.Add();
            l1.Add(content);
            l1.Add(data[0]);
            if (data.Length > 1) l1.Add(data[1]);
            if (data.Length > 2) l1.Add(data[2]);
        }

        /// <summary>
        /// Single-cell variant with the same grouping rule.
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
            CBCRReportLine l1 = sub1.Content.Add();
            l1.Add(data1);
        }

        /// <summary>
        /// Formats the key with string.Format, for example "FGRZ_{0}_Xmin" with "01" gives
        /// "FGRZ_01_Xmin". It throws KeyNotFoundException for unknown names. Float (Single)
        /// properties go through the device float formatter, and everything else through ToString.
        /// </summary>
        public string GetValue(string propertyName, params object[] objects)
        {
            string key = string.Format(propertyName, objects);

            if (!_propertyInfoCache.ContainsKey(key))
                throw new KeyNotFoundException(key);

            PropertyInfo info = _propertyInfoCache[key];
            object oValue = info.GetValue(_parameterCache, null);
            if (info.PropertyType.Name == "Single")
            {

                return DC9310FloatFormatter.FormatValue(oValue);
            }

            return oValue.ToString();
        }

        /// <summary>
        /// Maps DMEI codes 1 to 5 onto divisors 2, 4, 10, 20 and 40; any other code divides by 1.
        /// The percentage is truncated to an integer. Example: DMEI 3 with DMNK 2.5 gives 250 / 10
        /// = 25 %.
        /// </summary>
        private string GetDmas(int iDMEI, float fDMNK)
        {
            int iDMEIWert = 1;

            switch (iDMEI)
            {
                case 1:
                    iDMEIWert = 2;
                    break;
                case 2:
                    iDMEIWert = 4;
                    break;
                case 3:
                    iDMEIWert = 10;
                    break;
                case 4:
                    iDMEIWert = 20;
                    break;
                case 5:
                    iDMEIWert = 40;
                    break;
            }

            return $"{DC9310FloatFormatter.FormatValue((int)((fDMNK * 100) / iDMEIWert))} %";
        }

        /// <summary>
        /// Returns the raw property value cast to T, so T must match the property type exactly.
        /// Unboxing an int property as long throws InvalidCastException. An unknown name throws
        /// KeyNotFoundException.
        /// </summary>
        public T GetValue<T>(string propertyName, params object[] objects)
        {
            string key = string.Format(propertyName, objects);

            if (!_propertyInfoCache.ContainsKey(key))
                throw new KeyNotFoundException(key);

            PropertyInfo info = _propertyInfoCache[key];

            object oValue = info.GetValue(_parameterCache, null);
            return (T)oValue;
        }

        /// <summary>
        /// Replaces both caches, so earlier property lookups stop working. Only public instance
        /// properties are indexed, keyed by their plain name.
        /// </summary>
        private void InitDictPropertyInfos(object para)
        {
            _parameterCache = para;
            PropertyInfo[] propInfos = _parameterCache.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance);
            _propertyInfoCache = new Dictionary<string, PropertyInfo>(propInfos.Length);
            foreach (var propInfo in propInfos)
            {
                _propertyInfoCache.Add(propInfo.Name, propInfo);
            }
        }
    }
}
