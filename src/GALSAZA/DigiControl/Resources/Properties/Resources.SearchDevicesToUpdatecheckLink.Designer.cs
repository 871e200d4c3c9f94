namespace GALSAZA.DigiControl.Resources.Properties {
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class Resources {
        
        public static string SearchDevices {
            get {
                return ResourceManager.GetString("SearchDevices", resourceCulture);
            }
        }
        
        public static string SearchFinishedXFilesFound {
            get {
                return ResourceManager.GetString("SearchFinishedXFilesFound", resourceCulture);
            }
        }
        
        public static string SearchGroupProtocols {
            get {
                return ResourceManager.GetString("SearchGroupProtocols", resourceCulture);
            }
        }
        
        public static string Searching {
            get {
                return ResourceManager.GetString("Searching", resourceCulture);
            }
        }
        
        public static string SearchingForUsbStickProtocols {
            get {
                return ResourceManager.GetString("SearchingForUsbStickProtocols", resourceCulture);
            }
        }
        
        public static string SearchingInX {
            get {
                return ResourceManager.GetString("SearchingInX", resourceCulture);
            }
        }
        
        public static string SearchingProtocols {
            get {
                return ResourceManager.GetString("SearchingProtocols", resourceCulture);
            }
        }
        
        public static string SearchInSelectedDirectory {
            get {
                return ResourceManager.GetString("SearchInSelectedDirectory", resourceCulture);
            }
        }
        
        public static string SearchIsNotStartet {
            get {
                return ResourceManager.GetString("SearchIsNotStartet", resourceCulture);
            }
        }
        
        public static string SearchMeasurementProtocols {
            get {
                return ResourceManager.GetString("SearchMeasurementProtocols", resourceCulture);
            }
        }
        
        public static string Searchmode {
            get {
                return ResourceManager.GetString("Searchmode", resourceCulture);
            }
        }
        
        public static string SearchNotStarted {
            get {
                return ResourceManager.GetString("SearchNotStarted", resourceCulture);
            }
        }
        
        public static string SearchOnSelectedDrive {
            get {
                return ResourceManager.GetString("SearchOnSelectedDrive", resourceCulture);
            }
        }
        
        public static string SearchProtocols {
            get {
                return ResourceManager.GetString("SearchProtocols", resourceCulture);
            }
        }
        
        public static string SelectDevice {
            get {
                return ResourceManager.GetString("SelectDevice", resourceCulture);
            }
        }
        
        public static string SelectedMeasurementProtocols {
            get {
                return ResourceManager.GetString("SelectedMeasurementProtocols", resourceCulture);
            }
        }
        
        public static string Send {
            get {
                return ResourceManager.GetString("Send", resourceCulture);
            }
        }
        
        public static string SendCommand {
            get {
                return ResourceManager.GetString("SendCommand", resourceCulture);
            }
        }
        
        public static string SendSpontaneousMessage {
            get {
                return ResourceManager.GetString("SendSpontaneousMessage", resourceCulture);
            }
        }
        
        public static string Serial {
            get {
                return ResourceManager.GetString("Serial", resourceCulture);
            }
        }
        
        public static string SerialDataformats {
            get {
                return ResourceManager.GetString("SerialDataformats", resourceCulture);
            }
        }
        
        public static string SerialNo {
            get {
                return ResourceManager.GetString("SerialNo", resourceCulture);
            }
        }
        
        public static string SerialNoCounterType {
            get {
                return ResourceManager.GetString("SerialNoCounterType", resourceCulture);
            }
        }
        
        public static string SerialNoCurrentValue {
            get {
                return ResourceManager.GetString("SerialNoCurrentValue", resourceCulture);
            }
        }
        
        public static string SerialNumber {
            get {
                return ResourceManager.GetString("SerialNumber", resourceCulture);
            }
        }
        
        public static string SerialPorts {
            get {
                return ResourceManager.GetString("SerialPorts", resourceCulture);
            }
        }
        
        public static string SerialSearch {
            get {
                return ResourceManager.GetString("SerialSearch", resourceCulture);
            }
        }
        
        public static string SetAccess {
            get {
                return ResourceManager.GetString("SetAccess", resourceCulture);
            }
        }
        
        public static string Settings {
            get {
                return ResourceManager.GetString("Settings", resourceCulture);
            }
        }
        
        public static string SetToDefaultDataDirectory {
            get {
                return ResourceManager.GetString("SetToDefaultDataDirectory", resourceCulture);
            }
        }
        
        public static string SETUP_Archives {
            get {
                return ResourceManager.GetString("SETUP_Archives", resourceCulture);
            }
        }
        
        public static string SETUP_AutomaticCorrection {
            get {
                return ResourceManager.GetString("SETUP_AutomaticCorrection", resourceCulture);
            }
        }
        
        public static string SETUP_BitmapText {
            get {
                return ResourceManager.GetString("SETUP_BitmapText", resourceCulture);
            }
        }
        
        public static string SETUP_Change {
            get {
                return ResourceManager.GetString("SETUP_Change", resourceCulture);
            }
        }
        
        public static string SETUP_ChangePassword {
            get {
                return ResourceManager.GetString("SETUP_ChangePassword", resourceCulture);
            }
        }
        
        public static string SETUP_ColumnSeparator {
            get {
                return ResourceManager.GetString("SETUP_ColumnSeparator", resourceCulture);
            }
        }
        
        public static string SETUP_Comma {
            get {
                return ResourceManager.GetString("SETUP_Comma", resourceCulture);
            }
        }
        
        public static string SETUP_Company {
            get {
                return ResourceManager.GetString("SETUP_Company", resourceCulture);
            }
        }
        
        public static string SETUP_ConnectionTestFailed {
            get {
                return ResourceManager.GetString("SETUP_ConnectionTestFailed", resourceCulture);
            }
        }
        
        public static string SETUP_ConnectionTestSuccessful {
            get {
                return ResourceManager.GetString("SETUP_ConnectionTestSuccessful", resourceCulture);
            }
        }
        
        public static string SETUP_ConsideredDirectories {
            get {
                return ResourceManager.GetString("SETUP_ConsideredDirectories", resourceCulture);
            }
        }
        
        public static string SETUP_Control_Ethernet {
            get {
                return ResourceManager.GetString("SETUP_Control_Ethernet", resourceCulture);
            }
        }
        
        public static string SETUP_Control_OFF {
            get {
                return ResourceManager.GetString("SETUP_Control_OFF", resourceCulture);
            }
        }
        
        public static string SETUP_CsvExportSettings {
            get {
                return ResourceManager.GetString("SETUP_CsvExportSettings", resourceCulture);
            }
        }
        
        public static string SETUP_DatabaseConnections {
            get {
                return ResourceManager.GetString("SETUP_DatabaseConnections", resourceCulture);
            }
        }
        
        public static string SETUP_DatabaseConnectionString {
            get {
                return ResourceManager.GetString("SETUP_DatabaseConnectionString", resourceCulture);
            }
        }
        
        public static string SETUP_DatabaseConnectionTest {
            get {
                return ResourceManager.GetString("SETUP_DatabaseConnectionTest", resourceCulture);
            }
        }
        
        public static string SETUP_DatabaseOptions {
            get {
                return ResourceManager.GetString("SETUP_DatabaseOptions", resourceCulture);
            }
        }
        
        public static string SETUP_DataDirectories {
            get {
                return ResourceManager.GetString("SETUP_DataDirectories", resourceCulture);
            }
        }
        
        public static string SETUP_DecimalSeparator {
            get {
                return ResourceManager.GetString("SETUP_DecimalSeparator", resourceCulture);
            }
        }
        
        public static string SETUP_DescriptionParamSettingDownload {
            get {
                return ResourceManager.GetString("SETUP_DescriptionParamSettingDownload", resourceCulture);
            }
        }
        
        public static string SETUP_DescriptionParamSettingParameterizing {
            get {
                return ResourceManager.GetString("SETUP_DescriptionParamSettingParameterizing", resourceCulture);
            }
        }
        
        public static string SETUP_Dezimal_Komma {
            get {
                return ResourceManager.GetString("SETUP_Dezimal_Komma", resourceCulture);
            }
        }
        
        public static string SETUP_Dezimal_Punkt {
            get {
                return ResourceManager.GetString("SETUP_Dezimal_Punkt", resourceCulture);
            }
        }
        
        public static string SETUP_Directories {
            get {
                return ResourceManager.GetString("SETUP_Directories", resourceCulture);
            }
        }
        
        public static string SETUP_Directory {
            get {
                return ResourceManager.GetString("SETUP_Directory", resourceCulture);
            }
        }
        
        public static string SETUP_DirectoryAllUsers {
            get {
                return ResourceManager.GetString("SETUP_DirectoryAllUsers", resourceCulture);
            }
        }
        
        public static string SETUP_DirectoryCurrentUser {
            get {
                return ResourceManager.GetString("SETUP_DirectoryCurrentUser", resourceCulture);
            }
        }
        
        public static string SETUP_DirectoryCurvelist {
            get {
                return ResourceManager.GetString("SETUP_DirectoryCurvelist", resourceCulture);
            }
        }
        
        public static string SETUP_DirectoryData {
            get {
                return ResourceManager.GetString("SETUP_DirectoryData", resourceCulture);
            }
        }
        
        public static string SETUP_DirectoryLaboratory {
            get {
                return ResourceManager.GetString("SETUP_DirectoryLaboratory", resourceCulture);
            }
        }
        
        public static string SETUP_DirectoryMeaslog {
            get {
                return ResourceManager.GetString("SETUP_DirectoryMeaslog", resourceCulture);
            }
        }
        
        public static string SETUP_DirectoryParam {
            get {
                return ResourceManager.GetString("SETUP_DirectoryParam", resourceCulture);
            }
        }
        
        public static string SETUP_DirectoryUsbStickData {
            get {
                return ResourceManager.GetString("SETUP_DirectoryUsbStickData", resourceCulture);
            }
        }
        
        public static string SETUP_EnhancedUserAdministration {
            get {
                return ResourceManager.GetString("SETUP_EnhancedUserAdministration", resourceCulture);
            }
        }
        
        public static string SETUP_ExcelExportAuto {
            get {
                return ResourceManager.GetString("SETUP_ExcelExportAuto", resourceCulture);
            }
        }
        
        public static string SETUP_ExcelExportMeasurementProtocol {
            get {
                return ResourceManager.GetString("SETUP_ExcelExportMeasurementProtocol", resourceCulture);
            }
        }
        
        public static string SETUP_ExcelExportStatistic {
            get {
                return ResourceManager.GetString("SETUP_ExcelExportStatistic", resourceCulture);
            }
        }
        
        public static string SETUP_ExportFileFormat {
            get {
                return ResourceManager.GetString("SETUP_ExportFileFormat", resourceCulture);
            }
        }
        
        public static string SETUP_ExportOptions {
            get {
                return ResourceManager.GetString("SETUP_ExportOptions", resourceCulture);
            }
        }
        
        public static string SETUP_FootnoteText {
            get {
                return ResourceManager.GetString("SETUP_FootnoteText", resourceCulture);
            }
        }
        
        public static string SETUP_grpSprache {
            get {
                return ResourceManager.GetString("SETUP_grpSprache", resourceCulture);
            }
        }
        
        public static string SETUP_grpZahlen {
            get {
                return ResourceManager.GetString("SETUP_grpZahlen", resourceCulture);
            }
        }
        
        public static string SETUP_Interface {
            get {
                return ResourceManager.GetString("SETUP_Interface", resourceCulture);
            }
        }
        
        public static string SETUP_InterfaceConfiguration {
            get {
                return ResourceManager.GetString("SETUP_InterfaceConfiguration", resourceCulture);
            }
        }
        
        public static string SETUP_labDezimaltrennzeichen {
            get {
                return ResourceManager.GetString("SETUP_labDezimaltrennzeichen", resourceCulture);
            }
        }
        
        public static string SETUP_labPasswortManipuliert {
            get {
                return ResourceManager.GetString("SETUP_labPasswortManipuliert", resourceCulture);
            }
        }
        
        public static string SETUP_labProgrammsprache {
            get {
                return ResourceManager.GetString("SETUP_labProgrammsprache", resourceCulture);
            }
        }
        
        public static string SETUP_labSpracheBetriebssystem {
            get {
                return ResourceManager.GetString("SETUP_labSpracheBetriebssystem", resourceCulture);
            }
        }
        
        public static string SETUP_labSpracheDerHilfe {
            get {
                return ResourceManager.GetString("SETUP_labSpracheDerHilfe", resourceCulture);
            }
        }
        
        public static string SETUP_MainAndAllPrograms {
            get {
                return ResourceManager.GetString("SETUP_MainAndAllPrograms", resourceCulture);
            }
        }
        
        public static string SETUP_MainAndAllProgramsWithChanged {
            get {
                return ResourceManager.GetString("SETUP_MainAndAllProgramsWithChanged", resourceCulture);
            }
        }
        
        public static string SETUP_MainOnlyProgramsOnDemand {
            get {
                return ResourceManager.GetString("SETUP_MainOnlyProgramsOnDemand", resourceCulture);
            }
        }
        
        public static string SETUP_MasterName {
            get {
                return ResourceManager.GetString("SETUP_MasterName", resourceCulture);
            }
        }
        
        public static string SETUP_MasterPassword {
            get {
                return ResourceManager.GetString("SETUP_MasterPassword", resourceCulture);
            }
        }
        
        public static string SETUP_MasterPwdZuruecksetzen {
            get {
                return ResourceManager.GetString("SETUP_MasterPwdZuruecksetzen", resourceCulture);
            }
        }
        
        public static string SETUP_MasterPwdZuruecksetzenTitel {
            get {
                return ResourceManager.GetString("SETUP_MasterPwdZuruecksetzenTitel", resourceCulture);
            }
        }
        
        public static string SETUP_MasterSettings {
            get {
                return ResourceManager.GetString("SETUP_MasterSettings", resourceCulture);
            }
        }
        
        public static string SETUP_MessageDiscardChanges {
            get {
                return ResourceManager.GetString("SETUP_MessageDiscardChanges", resourceCulture);
            }
        }
        
        public static string SETUP_Messages {
            get {
                return ResourceManager.GetString("SETUP_Messages", resourceCulture);
            }
        }
        
        public static string SETUP_MessageUploadDownload {
            get {
                return ResourceManager.GetString("SETUP_MessageUploadDownload", resourceCulture);
            }
        }
        
        public static string SETUP_NewDeviceSearch {
            get {
                return ResourceManager.GetString("SETUP_NewDeviceSearch", resourceCulture);
            }
        }
        
        public static string Setup_No_SystemPrinter {
            get {
                return ResourceManager.GetString("Setup_No_SystemPrinter", resourceCulture);
            }
        }
        
        public static string SETUP_NumberOfRepetitions {
            get {
                return ResourceManager.GetString("SETUP_NumberOfRepetitions", resourceCulture);
            }
        }
        
        public static string SETUP_Parameterizing {
            get {
                return ResourceManager.GetString("SETUP_Parameterizing", resourceCulture);
            }
        }
        
        public static string SETUP_PasswordManipulated {
            get {
                return ResourceManager.GetString("SETUP_PasswordManipulated", resourceCulture);
            }
        }
        
        public static string SETUP_Point {
            get {
                return ResourceManager.GetString("SETUP_Point", resourceCulture);
            }
        }
        
        public static string SETUP_PrinterSelection {
            get {
                return ResourceManager.GetString("SETUP_PrinterSelection", resourceCulture);
            }
        }
        
        public static string SETUP_ProgramSettings {
            get {
                return ResourceManager.GetString("SETUP_ProgramSettings", resourceCulture);
            }
        }
        
        public static string SETUP_Remove {
            get {
                return ResourceManager.GetString("SETUP_Remove", resourceCulture);
            }
        }
        
        public static string SETUP_ReportBitmap {
            get {
                return ResourceManager.GetString("SETUP_ReportBitmap", resourceCulture);
            }
        }
        
        public static string SETUP_ResetSecuritySettings {
            get {
                return ResourceManager.GetString("SETUP_ResetSecuritySettings", resourceCulture);
            }
        }
        
        public static string SETUP_SecExtAddUserExist {
            get {
                return ResourceManager.GetString("SETUP_SecExtAddUserExist", resourceCulture);
            }
        }
        
        public static string SETUP_SelectedPrinter {
            get {
                return ResourceManager.GetString("SETUP_SelectedPrinter", resourceCulture);
            }
        }
        
        public static string SETUP_Settings {
            get {
                return ResourceManager.GetString("SETUP_Settings", resourceCulture);
            }
        }
        
        public static string SETUP_Setup {
            get {
                return ResourceManager.GetString("SETUP_Setup", resourceCulture);
            }
        }
        
        public static string SETUP_Standard {
            get {
                return ResourceManager.GetString("SETUP_Standard", resourceCulture);
            }
        }
        
        public static string SETUP_Timeout {
            get {
                return ResourceManager.GetString("SETUP_Timeout", resourceCulture);
            }
        }
        
        public static string SETUP_tpDarstellung {
            get {
                return ResourceManager.GetString("SETUP_tpDarstellung", resourceCulture);
            }
        }
        
        public static string SETUP_tpDatenablage {
            get {
                return ResourceManager.GetString("SETUP_tpDatenablage", resourceCulture);
            }
        }
        
        public static string SETUP_tpDrucker {
            get {
                return ResourceManager.GetString("SETUP_tpDrucker", resourceCulture);
            }
        }
        
        public static string SETUP_tpInternational {
            get {
                return ResourceManager.GetString("SETUP_tpInternational", resourceCulture);
            }
        }
        
        public static string SETUP_tpSicherheit {
            get {
                return ResourceManager.GetString("SETUP_tpSicherheit", resourceCulture);
            }
        }
        
        public static string SETUP_UserAdministration {
            get {
                return ResourceManager.GetString("SETUP_UserAdministration", resourceCulture);
            }
        }
        
        public static string SETUP_UserAuthorization {
            get {
                return ResourceManager.GetString("SETUP_UserAuthorization", resourceCulture);
            }
        }
        
        public static string SetupMessageChangedDeviceList {
            get {
                return ResourceManager.GetString("SetupMessageChangedDeviceList", resourceCulture);
            }
        }
        
        public static string ShowAll {
            get {
                return ResourceManager.GetString("ShowAll", resourceCulture);
            }
        }
        
        public static string ShowAndRefreshLists {
            get {
                return ResourceManager.GetString("ShowAndRefreshLists", resourceCulture);
            }
        }
        
        public static string ShowBothYChannels {
            get {
                return ResourceManager.GetString("ShowBothYChannels", resourceCulture);
            }
        }
        
        public static string ShowDestinationParameter {
            get {
                return ResourceManager.GetString("ShowDestinationParameter", resourceCulture);
            }
        }
        
        public static string ShowDirectoryWithExplorer {
            get {
                return ResourceManager.GetString("ShowDirectoryWithExplorer", resourceCulture);
            }
        }
        
        public static string ShowOnlyY1 {
            get {
                return ResourceManager.GetString("ShowOnlyY1", resourceCulture);
            }
        }
        
        public static string ShowOnlyY2 {
            get {
                return ResourceManager.GetString("ShowOnlyY2", resourceCulture);
            }
        }
        
        public static string SimleDeviceSearch {
            get {
                return ResourceManager.GetString("SimleDeviceSearch", resourceCulture);
            }
        }
        
        public static string SimpleDeviceGroup {
            get {
                return ResourceManager.GetString("SimpleDeviceGroup", resourceCulture);
            }
        }
        
        public static string SingleCommand {
            get {
                return ResourceManager.GetString("SingleCommand", resourceCulture);
            }
        }
        
        public static string SingleGraph {
            get {
                return ResourceManager.GetString("SingleGraph", resourceCulture);
            }
        }
        
        public static string SingleProtocols {
            get {
                return ResourceManager.GetString("SingleProtocols", resourceCulture);
            }
        }
        
        public static string Size {
            get {
                return ResourceManager.GetString("Size", resourceCulture);
            }
        }
        
        public static string SourceParameter {
            get {
                return ResourceManager.GetString("SourceParameter", resourceCulture);
            }
        }
        
        public static string SpecialAddress {
            get {
                return ResourceManager.GetString("SpecialAddress", resourceCulture);
            }
        }
        
        public static string SpecifiedDirectoryDoesNotExistX {
            get {
                return ResourceManager.GetString("SpecifiedDirectoryDoesNotExistX", resourceCulture);
            }
        }
        
        public static string StandardColors {
            get {
                return ResourceManager.GetString("StandardColors", resourceCulture);
            }
        }
        
        public static string Start {
            get {
                return ResourceManager.GetString("Start", resourceCulture);
            }
        }
        
        public static string StartImmediately {
            get {
                return ResourceManager.GetString("StartImmediately", resourceCulture);
            }
        }
        
        public static string StartingMeasurement {
            get {
                return ResourceManager.GetString("StartingMeasurement", resourceCulture);
            }
        }
        
        public static string StartMeasmodeOfThisStation {
            get {
                return ResourceManager.GetString("StartMeasmodeOfThisStation", resourceCulture);
            }
        }
        
        public static string StartSearch {
            get {
                return ResourceManager.GetString("StartSearch", resourceCulture);
            }
        }
        
        public static string Station {
            get {
                return ResourceManager.GetString("Station", resourceCulture);
            }
        }
        
        public static string StationName {
            get {
                return ResourceManager.GetString("StationName", resourceCulture);
            }
        }
        
        public static string Stations {
            get {
                return ResourceManager.GetString("Stations", resourceCulture);
            }
        }
        
        public static string StationSelectionOfDeviceList {
            get {
                return ResourceManager.GetString("StationSelectionOfDeviceList", resourceCulture);
            }
        }
        
        public static string StationStatistic {
            get {
                return ResourceManager.GetString("StationStatistic", resourceCulture);
            }
        }
        
        public static string Statistic {
            get {
                return ResourceManager.GetString("Statistic", resourceCulture);
            }
        }
        
        public static string Status {
            get {
                return ResourceManager.GetString("Status", resourceCulture);
            }
        }
        
        public static string StatusChangeTo {
            get {
                return ResourceManager.GetString("StatusChangeTo", resourceCulture);
            }
        }
        
        public static string Stop {
            get {
                return ResourceManager.GetString("Stop", resourceCulture);
            }
        }
        
        public static string StopMeasmodeOfThisStation {
            get {
                return ResourceManager.GetString("StopMeasmodeOfThisStation", resourceCulture);
            }
        }
        
        public static string StrainGage {
            get {
                return ResourceManager.GetString("StrainGage", resourceCulture);
            }
        }
        
        public static string String1 {
            get {
                return ResourceManager.GetString("String1", resourceCulture);
            }
        }
        
        public static string SubnetIpAddressConflictMessage {
            get {
                return ResourceManager.GetString("SubnetIpAddressConflictMessage", resourceCulture);
            }
        }
        
        public static string SubnetIpAddressConflictTitle {
            get {
                return ResourceManager.GetString("SubnetIpAddressConflictTitle", resourceCulture);
            }
        }
        
        public static string SystemColors {
            get {
                return ResourceManager.GetString("SystemColors", resourceCulture);
            }
        }
        
        public static string Tare {
            get {
                return ResourceManager.GetString("Tare", resourceCulture);
            }
        }
        
        public static string TareOff {
            get {
                return ResourceManager.GetString("TareOff", resourceCulture);
            }
        }
        
        public static string TargetParameterInformation {
            get {
                return ResourceManager.GetString("TargetParameterInformation", resourceCulture);
            }
        }
        
        public static string TaskName {
            get {
                return ResourceManager.GetString("TaskName", resourceCulture);
            }
        }
        
        public static string Terminal {
            get {
                return ResourceManager.GetString("Terminal", resourceCulture);
            }
        }
        
        public static string TERMINAL_EnterSerialNo {
            get {
                return ResourceManager.GetString("TERMINAL_EnterSerialNo", resourceCulture);
            }
        }
        
        public static string TERMINAL_EnterSerialNoMessage {
            get {
                return ResourceManager.GetString("TERMINAL_EnterSerialNoMessage", resourceCulture);
            }
        }
        
        public static string TERMINAL_InterfaceError {
            get {
                return ResourceManager.GetString("TERMINAL_InterfaceError", resourceCulture);
            }
        }
        
        public static string TerminateGroupPrematurelyIf {
            get {
                return ResourceManager.GetString("TerminateGroupPrematurelyIf", resourceCulture);
            }
        }
        
        public static string ThisMonth {
            get {
                return ResourceManager.GetString("ThisMonth", resourceCulture);
            }
        }
        
        public static string ThisWeek {
            get {
                return ResourceManager.GetString("ThisWeek", resourceCulture);
            }
        }
        
        public static string ThisYear {
            get {
                return ResourceManager.GetString("ThisYear", resourceCulture);
            }
        }
        
        public static string Time {
            get {
                return ResourceManager.GetString("Time", resourceCulture);
            }
        }
        
        public static string TimeAxis {
            get {
                return ResourceManager.GetString("TimeAxis", resourceCulture);
            }
        }
        
        public static string Timeout {
            get {
                return ResourceManager.GetString("Timeout", resourceCulture);
            }
        }
        
        public static string TIMEOUT_REQUEST_OCCURED {
            get {
                return ResourceManager.GetString("TIMEOUT_REQUEST_OCCURED", resourceCulture);
            }
        }
        
        public static string TIMEOUT_RESPONSE_OCCURED {
            get {
                return ResourceManager.GetString("TIMEOUT_RESPONSE_OCCURED", resourceCulture);
            }
        }
        
        public static string TitelReplaceFile {
            get {
                return ResourceManager.GetString("TitelReplaceFile", resourceCulture);
            }
        }
        
        public static string TitleAmplifierAndVoltageTest {
            get {
                return ResourceManager.GetString("TitleAmplifierAndVoltageTest", resourceCulture);
            }
        }
        
        public static string TitleBreakMeasurementMode {
            get {
                return ResourceManager.GetString("TitleBreakMeasurementMode", resourceCulture);
            }
        }
        
        public static string TitleDefaultInitialisation {
            get {
                return ResourceManager.GetString("TitleDefaultInitialisation", resourceCulture);
            }
        }
        
        public static string TitleLoadBasicCalibration {
            get {
                return ResourceManager.GetString("TitleLoadBasicCalibration", resourceCulture);
            }
        }
        
        public static string TitleNoCurveArrayToPrint {
            get {
                return ResourceManager.GetString("TitleNoCurveArrayToPrint", resourceCulture);
            }
        }
        
        public static string TitleNoDeviceInDeviceList {
            get {
                return ResourceManager.GetString("TitleNoDeviceInDeviceList", resourceCulture);
            }
        }
        
        public static string TitleNotSupportedBackupFile {
            get {
                return ResourceManager.GetString("TitleNotSupportedBackupFile", resourceCulture);
            }
        }
        
        public static string TitleParameterConvertingNotes {
            get {
                return ResourceManager.GetString("TitleParameterConvertingNotes", resourceCulture);
            }
        }
        
        public static string TitleReactivateMeasurementMode {
            get {
                return ResourceManager.GetString("TitleReactivateMeasurementMode", resourceCulture);
            }
        }
        
        public static string TitleSeveralRemoteIdNo {
            get {
                return ResourceManager.GetString("TitleSeveralRemoteIdNo", resourceCulture);
            }
        }
        
        public static string To {
            get {
                return ResourceManager.GetString("To", resourceCulture);
            }
        }
        
        public static string Today {
            get {
                return ResourceManager.GetString("Today", resourceCulture);
            }
        }
        
        public static string ToLower {
            get {
                return ResourceManager.GetString("ToLower", resourceCulture);
            }
        }
        
        public static string Total {
            get {
                return ResourceManager.GetString("Total", resourceCulture);
            }
        }
        
        public static string ToUpper {
            get {
                return ResourceManager.GetString("ToUpper", resourceCulture);
            }
        }
        
        public static string TransmittingParameter {
            get {
                return ResourceManager.GetString("TransmittingParameter", resourceCulture);
            }
        }
        
        public static string Transparence_InPercent {
            get {
                return ResourceManager.GetString("Transparence_InPercent", resourceCulture);
            }
        }
        
        public static string Trend {
            get {
                return ResourceManager.GetString("Trend", resourceCulture);
            }
        }
        
        public static string Type {
            get {
                return ResourceManager.GetString("Type", resourceCulture);
            }
        }
        
        public static string UDP {
            get {
                return ResourceManager.GetString("UDP", resourceCulture);
            }
        }
        
        public static string UdpCrypted {
            get {
                return ResourceManager.GetString("UdpCrypted", resourceCulture);
            }
        }
        
        public static string UdpPort {
            get {
                return ResourceManager.GetString("UdpPort", resourceCulture);
            }
        }
        
        public static string UI_IO {
            get {
                return ResourceManager.GetString("UI_IO", resourceCulture);
            }
        }
        
        public static string UI_NA {
            get {
                return ResourceManager.GetString("UI_NA", resourceCulture);
            }
        }
        
        public static string UI_NIO {
            get {
                return ResourceManager.GetString("UI_NIO", resourceCulture);
            }
        }
        
        public static string UIOutlookToolbarScopeBackup {
            get {
                return ResourceManager.GetString("UIOutlookToolbarScopeBackup", resourceCulture);
            }
        }
        
        public static string UIOutlookToolbarScopeConfiguration {
            get {
                return ResourceManager.GetString("UIOutlookToolbarScopeConfiguration", resourceCulture);
            }
        }
        
        public static string UIOutlookToolbarScopeDevice {
            get {
                return ResourceManager.GetString("UIOutlookToolbarScopeDevice", resourceCulture);
            }
        }
        
        public static string UIOutlookToolbarScopeDeviceSearch {
            get {
                return ResourceManager.GetString("UIOutlookToolbarScopeDeviceSearch", resourceCulture);
            }
        }
        
        public static string UIOutlookToolbarScopeFavorites {
            get {
                return ResourceManager.GetString("UIOutlookToolbarScopeFavorites", resourceCulture);
            }
        }
        
        public static string UIOutlookToolbarScopeMeasure {
            get {
                return ResourceManager.GetString("UIOutlookToolbarScopeMeasure", resourceCulture);
            }
        }
        
        public static string UIOutlookToolbarScopeOthers {
            get {
                return ResourceManager.GetString("UIOutlookToolbarScopeOthers", resourceCulture);
            }
        }
        
        public static string UIOutlookToolbarScopeReports {
            get {
                return ResourceManager.GetString("UIOutlookToolbarScopeReports", resourceCulture);
            }
        }
        
        public static string UIOutlookToolbarScopeSettings {
            get {
                return ResourceManager.GetString("UIOutlookToolbarScopeSettings", resourceCulture);
            }
        }
        
        public static string Undo {
            get {
                return ResourceManager.GetString("Undo", resourceCulture);
            }
        }
        
        public static string UndoAll {
            get {
                return ResourceManager.GetString("UndoAll", resourceCulture);
            }
        }
        
        public static string UNEXPECTED_NEW_MEASUREMENT_OCCURED {
            get {
                return ResourceManager.GetString("UNEXPECTED_NEW_MEASUREMENT_OCCURED", resourceCulture);
            }
        }
        
        public static string Units {
            get {
                return ResourceManager.GetString("Units", resourceCulture);
            }
        }
        
        public static string UNKNOW_DATA {
            get {
                return ResourceManager.GetString("UNKNOW_DATA", resourceCulture);
            }
        }
        
        public static string Unknown {
            get {
                return ResourceManager.GetString("Unknown", resourceCulture);
            }
        }
        
        public static string UNKNOWN_ERROR {
            get {
                return ResourceManager.GetString("UNKNOWN_ERROR", resourceCulture);
            }
        }
        
        public static string UnknownDevice {
            get {
                return ResourceManager.GetString("UnknownDevice", resourceCulture);
            }
        }
        
        public static string Updatecheck_Beenden {
            get {
                return ResourceManager.GetString("Updatecheck_Beenden", resourceCulture);
            }
        }
        
        public static string Updatecheck_Beschreibung {
            get {
                return ResourceManager.GetString("Updatecheck_Beschreibung", resourceCulture);
            }
        }
        public static string Updatecheck_DownloadLink {
            get {
                return ResourceManager.GetString("Updatecheck_DownloadLink", resourceCulture);
            }
        }
        public static string Updatecheck_DownloadLink_1 {
            get {
                return ResourceManager.GetString("Updatecheck_DownloadLink_1", resourceCulture);
            }
        }
        
        public static string Updatecheck_Erstelldatum {
            get {
                return ResourceManager.GetString("Updatecheck_Erstelldatum", resourceCulture);
            }
        }
        
        public static string Updatecheck_Faild {
            get {
                return ResourceManager.GetString("Updatecheck_Faild", resourceCulture);
            }
        }
        
        public static string Updatecheck_Hinweis {
            get {
                return ResourceManager.GetString("Updatecheck_Hinweis", resourceCulture);
            }
        }
        public static string Updatecheck_Kontakt {
            get {
                return ResourceManager.GetString("Updatecheck_Kontakt", resourceCulture);
            }
        }
        public static string Updatecheck_Link {
            get {
                return ResourceManager.GetString("Updatecheck_Link", resourceCulture);
            }
        }
    }
}
