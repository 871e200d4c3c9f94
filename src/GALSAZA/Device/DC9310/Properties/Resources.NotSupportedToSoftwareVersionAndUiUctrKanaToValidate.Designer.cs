namespace GALSAZA.Device.DC9310.Properties {
    public partial class Resources {
        public static string Housing {
            get {
                return ResourceManager.GetString("Housing", resourceCulture);
            }
        }
        
        public static string NotSupportedDigiforce {
            get {
                return ResourceManager.GetString("NotSupportedDigiforce", resourceCulture);
            }
        }
        
        public static string NotSupportedDigiforceMessageClin {
            get {
                return ResourceManager.GetString("NotSupportedDigiforceMessageClin", resourceCulture);
            }
        }
        
        public static string NotSupportedDigiforceMessageFirmware {
            get {
                return ResourceManager.GetString("NotSupportedDigiforceMessageFirmware", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Nth.Data recording not ok ähnelt.
        /// </summary>
        public static string NthDataRecordingNok {
            get {
                return ResourceManager.GetString("NthDataRecordingNok", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Nth.Data recording ok ähnelt.
        /// </summary>
        public static string NthDataRecordingOk {
            get {
                return ResourceManager.GetString("NthDataRecordingOk", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Numeric ähnelt.
        /// </summary>
        public static string Numeric {
            get {
                return ResourceManager.GetString("Numeric", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Numeric Measurement ähnelt.
        /// </summary>
        public static string NumericMeas {
            get {
                return ResourceManager.GetString("NumericMeas", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Off ähnelt.
        /// </summary>
        public static string Off {
            get {
                return ResourceManager.GetString("Off", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Ok ähnelt.
        /// </summary>
        public static string Ok {
            get {
                return ResourceManager.GetString("Ok", resourceCulture);
            }
        }
        
        public static string OkNokDisplay {
            get {
                return ResourceManager.GetString("OkNokDisplay", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die On ähnelt.
        /// </summary>
        public static string On {
            get {
                return ResourceManager.GetString("On", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Online Device Parameters ähnelt.
        /// </summary>
        public static string OnlineDeviceParameter {
            get {
                return ResourceManager.GetString("OnlineDeviceParameter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Online Print ähnelt.
        /// </summary>
        public static string OnlinePrint {
            get {
                return ResourceManager.GetString("OnlinePrint", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Only Named Prog. ähnelt.
        /// </summary>
        public static string OnlyNamedPrograms {
            get {
                return ResourceManager.GetString("OnlyNamedPrograms", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Operation Language ähnelt.
        /// </summary>
        public static string OperationLanguage {
            get {
                return ResourceManager.GetString("OperationLanguage", resourceCulture);
            }
        }
        
        public static string OperationLanguageMenu {
            get {
                return ResourceManager.GetString("OperationLanguageMenu", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Overflow of count of measurements ähnelt.
        /// </summary>
        public static string OverflowCountOfMeasurements {
            get {
                return ResourceManager.GetString("OverflowCountOfMeasurements", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Parameter download ähnelt.
        /// </summary>
        public static string ParameterDownload {
            get {
                return ResourceManager.GetString("ParameterDownload", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Parameterize device ähnelt.
        /// </summary>
        public static string ParameterizeDevice {
            get {
                return ResourceManager.GetString("ParameterizeDevice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Parameter upload ähnelt.
        /// </summary>
        public static string ParameterUpload {
            get {
                return ResourceManager.GetString("ParameterUpload", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Parameter {0} ähnelt.
        /// </summary>
        public static string ParameterX {
            get {
                return ResourceManager.GetString("ParameterX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Parameter {0} Mode ähnelt.
        /// </summary>
        public static string ParameterXMode {
            get {
                return ResourceManager.GetString("ParameterXMode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Part No. ähnelt.
        /// </summary>
        public static string PartNo {
            get {
                return ResourceManager.GetString("PartNo", resourceCulture);
            }
        }
        
        public static string PbAddress {
            get {
                return ResourceManager.GetString("PbAddress", resourceCulture);
            }
        }
        
        public static string PbMeasMode {
            get {
                return ResourceManager.GetString("PbMeasMode", resourceCulture);
            }
        }
        
        public static string PbPmemAuto {
            get {
                return ResourceManager.GetString("PbPmemAuto", resourceCulture);
            }
        }
        
        public static string PbPmemStandard {
            get {
                return ResourceManager.GetString("PbPmemStandard", resourceCulture);
            }
        }
        
        public static string PbSupervision {
            get {
                return ResourceManager.GetString("PbSupervision", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Pdf Export vom Protocol ähnelt.
        /// </summary>
        public static string PdfExportProtocol {
            get {
                return ResourceManager.GetString("PdfExportProtocol", resourceCulture);
            }
        }
        
        public static string Percent {
            get {
                return ResourceManager.GetString("Percent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Perform Sensortest ähnelt.
        /// </summary>
        public static string PerformSensortest {
            get {
                return ResourceManager.GetString("PerformSensortest", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Physical address (MAC) ähnelt.
        /// </summary>
        public static string PhysicalAddressMAC {
            get {
                return ResourceManager.GetString("PhysicalAddressMAC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Piece Counter ähnelt.
        /// </summary>
        public static string PieceCounter {
            get {
                return ResourceManager.GetString("PieceCounter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Piezo ähnelt.
        /// </summary>
        public static string Piezo {
            get {
                return ResourceManager.GetString("Piezo", resourceCulture);
            }
        }
        
        public static string PlcTara {
            get {
                return ResourceManager.GetString("PlcTara", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Please select the necessary parameter template ähnelt.
        /// </summary>
        public static string PleaseSelectTheNecessaryParameterTemplate {
            get {
                return ResourceManager.GetString("PleaseSelectTheNecessaryParameterTemplate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Port ähnelt.
        /// </summary>
        public static string Port {
            get {
                return ResourceManager.GetString("Port", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Poti ähnelt.
        /// </summary>
        public static string Poti {
            get {
                return ResourceManager.GetString("Poti", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Print Device Parameters ähnelt.
        /// </summary>
        public static string PrintDeviceParameter {
            get {
                return ResourceManager.GetString("PrintDeviceParameter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Proceed? ähnelt.
        /// </summary>
        public static string Proceed {
            get {
                return ResourceManager.GetString("Proceed", resourceCulture);
            }
        }
        
        public static string Profibus {
            get {
                return ResourceManager.GetString("Profibus", resourceCulture);
            }
        }
        
        public static string ProfibusMenu {
            get {
                return ResourceManager.GetString("ProfibusMenu", resourceCulture);
            }
        }
        
        public static string ProgramNameFromDevice {
            get {
                return ResourceManager.GetString("ProgramNameFromDevice", resourceCulture);
            }
        }
        
        public static string ProgramSelection {
            get {
                return ResourceManager.GetString("ProgramSelection", resourceCulture);
            }
        }
        
        public static string ProgramSettingsChangedTransmitBeforeMeasMessage {
            get {
                return ResourceManager.GetString("ProgramSettingsChangedTransmitBeforeMeasMessage", resourceCulture);
            }
        }
        
        public static string ProgressAutoFoundDevice {
            get {
                return ResourceManager.GetString("ProgressAutoFoundDevice", resourceCulture);
            }
        }
        
        public static string ProgressChangedCommunicationSettingsAutoSearchStarted {
            get {
                return ResourceManager.GetString("ProgressChangedCommunicationSettingsAutoSearchStarted", resourceCulture);
            }
        }
        
        public static string ProgressDeviceNotFound {
            get {
                return ResourceManager.GetString("ProgressDeviceNotFound", resourceCulture);
            }
        }
        
        public static string ProgressTransmittingTemporaryChannelSettingsText {
            get {
                return ResourceManager.GetString("ProgressTransmittingTemporaryChannelSettingsText", resourceCulture);
            }
        }
        
        public static string ProgressTransmittingTemporaryChannelSettingsTitle {
            get {
                return ResourceManager.GetString("ProgressTransmittingTemporaryChannelSettingsTitle", resourceCulture);
            }
        }
        
        public static string PropertiesForStation {
            get {
                return ResourceManager.GetString("PropertiesForStation", resourceCulture);
            }
        }
        
        public static string PropertiesIndividualProgramSelectionErrorText {
            get {
                return ResourceManager.GetString("PropertiesIndividualProgramSelectionErrorText", resourceCulture);
            }
        }
        
        public static string PropertiesIndividualProgramSelectionText {
            get {
                return ResourceManager.GetString("PropertiesIndividualProgramSelectionText", resourceCulture);
            }
        }
        
        public static string PropertiesIndividualProgramSelectionTitle {
            get {
                return ResourceManager.GetString("PropertiesIndividualProgramSelectionTitle", resourceCulture);
            }
        }
        
        public static string QuestionAutomaticAdjustCommunicationSettingsMessage {
            get {
                return ResourceManager.GetString("QuestionAutomaticAdjustCommunicationSettingsMessage", resourceCulture);
            }
        }
        
        public static string QuestionAutomaticAdjustCommunicationSettingsTitle {
            get {
                return ResourceManager.GetString("QuestionAutomaticAdjustCommunicationSettingsTitle", resourceCulture);
            }
        }
        
        public static string Quit {
            get {
                return ResourceManager.GetString("Quit", resourceCulture);
            }
        }
        
        public static string ReadingMainParameter {
            get {
                return ResourceManager.GetString("ReadingMainParameter", resourceCulture);
            }
        }
        
        public static string ReadingMeasdata {
            get {
                return ResourceManager.GetString("ReadingMeasdata", resourceCulture);
            }
        }
        
        public static string ReadingMeasdataText {
            get {
                return ResourceManager.GetString("ReadingMeasdataText", resourceCulture);
            }
        }
        
        public static string ReadingMeasurementConfiguration {
            get {
                return ResourceManager.GetString("ReadingMeasurementConfiguration", resourceCulture);
            }
        }
        
        public static string ReadingMeasurementConfigurationText {
            get {
                return ResourceManager.GetString("ReadingMeasurementConfigurationText", resourceCulture);
            }
        }
        
        public static string ReadingParameterFromDevice {
            get {
                return ResourceManager.GetString("ReadingParameterFromDevice", resourceCulture);
            }
        }
        
        public static string ReadingProgramParameterX {
            get {
                return ResourceManager.GetString("ReadingProgramParameterX", resourceCulture);
            }
        }
        
        public static string Readout {
            get {
                return ResourceManager.GetString("Readout", resourceCulture);
            }
        }
        
        public static string Ready {
            get {
                return ResourceManager.GetString("Ready", resourceCulture);
            }
        }
        
        public static string Reason {
            get {
                return ResourceManager.GetString("Reason", resourceCulture);
            }
        }
        
        public static string Received {
            get {
                return ResourceManager.GetString("Received", resourceCulture);
            }
        }
        
        public static string ReductionOfCurveValues {
            get {
                return ResourceManager.GetString("ReductionOfCurveValues", resourceCulture);
            }
        }
        
        public static string Reference {
            get {
                return ResourceManager.GetString("Reference", resourceCulture);
            }
        }
        
        public static string Released {
            get {
                return ResourceManager.GetString("Released", resourceCulture);
            }
        }
        
        public static string ReleaseMeasmenusMenu {
            get {
                return ResourceManager.GetString("ReleaseMeasmenusMenu", resourceCulture);
            }
        }
        
        public static string Remark {
            get {
                return ResourceManager.GetString("Remark", resourceCulture);
            }
        }
        
        public static string RemoteIdent {
            get {
                return ResourceManager.GetString("RemoteIdent", resourceCulture);
            }
        }
        
        public static string RemoveMarkedMeascurve {
            get {
                return ResourceManager.GetString("RemoveMarkedMeascurve", resourceCulture);
            }
        }
        
        public static string REP_AbsMax {
            get {
                return ResourceManager.GetString("REP_AbsMax", resourceCulture);
            }
        }
        
        public static string REP_AbsMin {
            get {
                return ResourceManager.GetString("REP_AbsMin", resourceCulture);
            }
        }
        
        public static string REP_BlockValue {
            get {
                return ResourceManager.GetString("REP_BlockValue", resourceCulture);
            }
        }
        
        public static string REP_Channel {
            get {
                return ResourceManager.GetString("REP_Channel", resourceCulture);
            }
        }
        
        public static string REP_ChannelX {
            get {
                return ResourceManager.GetString("REP_ChannelX", resourceCulture);
            }
        }
        
        public static string REP_ChannelY1 {
            get {
                return ResourceManager.GetString("REP_ChannelY1", resourceCulture);
            }
        }
        
        public static string REP_CreationDate {
            get {
                return ResourceManager.GetString("REP_CreationDate", resourceCulture);
            }
        }
        
        public static string REP_Creator {
            get {
                return ResourceManager.GetString("REP_Creator", resourceCulture);
            }
        }
        
        public static string REP_DeltaZ {
            get {
                return ResourceManager.GetString("REP_DeltaZ", resourceCulture);
            }
        }
        
        public static string REP_Description {
            get {
                return ResourceManager.GetString("REP_Description", resourceCulture);
            }
        }
        
        public static string REP_Editor {
            get {
                return ResourceManager.GetString("REP_Editor", resourceCulture);
            }
        }
        
        public static string REP_End {
            get {
                return ResourceManager.GetString("REP_End", resourceCulture);
            }
        }
        
        public static string REP_Entries {
            get {
                return ResourceManager.GetString("REP_Entries", resourceCulture);
            }
        }
        
        public static string REP_Entry {
            get {
                return ResourceManager.GetString("REP_Entry", resourceCulture);
            }
        }
        
        public static string REP_Envelope {
            get {
                return ResourceManager.GetString("REP_Envelope", resourceCulture);
            }
        }
        
        public static string REP_EvalResult {
            get {
                return ResourceManager.GetString("REP_EvalResult", resourceCulture);
            }
        }
        
        public static string REP_Evaluation {
            get {
                return ResourceManager.GetString("REP_Evaluation", resourceCulture);
            }
        }
        
        public static string REP_Exit {
            get {
                return ResourceManager.GetString("REP_Exit", resourceCulture);
            }
        }
        
        public static string REP_Exits {
            get {
                return ResourceManager.GetString("REP_Exits", resourceCulture);
            }
        }
        
        public static string REP_FileCrc {
            get {
                return ResourceManager.GetString("REP_FileCrc", resourceCulture);
            }
        }
        
        public static string REP_GeneralCurveData {
            get {
                return ResourceManager.GetString("REP_GeneralCurveData", resourceCulture);
            }
        }
        
        public static string REP_Left {
            get {
                return ResourceManager.GetString("REP_Left", resourceCulture);
            }
        }
        
        public static string REP_Lower {
            get {
                return ResourceManager.GetString("REP_Lower", resourceCulture);
            }
        }
        
        public static string REP_Maximum {
            get {
                return ResourceManager.GetString("REP_Maximum", resourceCulture);
            }
        }
        
        public static string REP_MeasCount {
            get {
                return ResourceManager.GetString("REP_MeasCount", resourceCulture);
            }
        }
        
        public static string REP_MeasCurveChannel {
            get {
                return ResourceManager.GetString("REP_MeasCurveChannel", resourceCulture);
            }
        }
        
        public static string REP_MeasuredSetpoint {
            get {
                return ResourceManager.GetString("REP_MeasuredSetpoint", resourceCulture);
            }
        }
        
        public static string REP_MeasurementDetails {
            get {
                return ResourceManager.GetString("REP_MeasurementDetails", resourceCulture);
            }
        }
        
        public static string REP_MeasurementProtocol {
            get {
                return ResourceManager.GetString("REP_MeasurementProtocol", resourceCulture);
            }
        }
        
        public static string REP_Minimum {
            get {
                return ResourceManager.GetString("REP_Minimum", resourceCulture);
            }
        }
        
        public static string REP_No {
            get {
                return ResourceManager.GetString("REP_No", resourceCulture);
            }
        }
        
        public static string REP_Nok {
            get {
                return ResourceManager.GetString("REP_Nok", resourceCulture);
            }
        }
        
        public static string REP_NokCoordinate {
            get {
                return ResourceManager.GetString("REP_NokCoordinate", resourceCulture);
            }
        }
        
        public static string REP_NokCoordinateX {
            get {
                return ResourceManager.GetString("REP_NokCoordinateX", resourceCulture);
            }
        }
        
        public static string REP_NokCoordinateY {
            get {
                return ResourceManager.GetString("REP_NokCoordinateY", resourceCulture);
            }
        }
        
        public static string REP_NokCounter {
            get {
                return ResourceManager.GetString("REP_NokCounter", resourceCulture);
            }
        }
        
        public static string REP_NokQuota {
            get {
                return ResourceManager.GetString("REP_NokQuota", resourceCulture);
            }
        }
        
        public static string REP_None {
            get {
                return ResourceManager.GetString("REP_None", resourceCulture);
            }
        }
        
        public static string REP_NotFound {
            get {
                return ResourceManager.GetString("REP_NotFound", resourceCulture);
            }
        }
        
        public static string REP_Nr {
            get {
                return ResourceManager.GetString("REP_Nr", resourceCulture);
            }
        }
        
        public static string REP_Ok {
            get {
                return ResourceManager.GetString("REP_Ok", resourceCulture);
            }
        }
        
        public static string REP_Overview {
            get {
                return ResourceManager.GetString("REP_Overview", resourceCulture);
            }
        }
        
        public static string REP_Programname {
            get {
                return ResourceManager.GetString("REP_Programname", resourceCulture);
            }
        }
        
        public static string REP_ProgramNo {
            get {
                return ResourceManager.GetString("REP_ProgramNo", resourceCulture);
            }
        }
        
        public static string REP_ReadoutDuration {
            get {
                return ResourceManager.GetString("REP_ReadoutDuration", resourceCulture);
            }
        }
        
        public static string REP_Result {
            get {
                return ResourceManager.GetString("REP_Result", resourceCulture);
            }
        }
        
        public static string REP_Results {
            get {
                return ResourceManager.GetString("REP_Results", resourceCulture);
            }
        }
        
        public static string REP_Right {
            get {
                return ResourceManager.GetString("REP_Right", resourceCulture);
            }
        }
        
        public static string REP_Setting {
            get {
                return ResourceManager.GetString("REP_Setting", resourceCulture);
            }
        }
        
        public static string REP_Start {
            get {
                return ResourceManager.GetString("REP_Start", resourceCulture);
            }
        }
        
        public static string REP_Switchpoints {
            get {
                return ResourceManager.GetString("REP_Switchpoints", resourceCulture);
            }
        }
        
        public static string REP_Tolerance {
            get {
                return ResourceManager.GetString("REP_Tolerance", resourceCulture);
            }
        }
        
        public static string REP_TolerancebandX {
            get {
                return ResourceManager.GetString("REP_TolerancebandX", resourceCulture);
            }
        }
        
        public static string REP_TolerancebandY1 {
            get {
                return ResourceManager.GetString("REP_TolerancebandY1", resourceCulture);
            }
        }
        
        public static string REP_TotalResult {
            get {
                return ResourceManager.GetString("REP_TotalResult", resourceCulture);
            }
        }
        
        public static string REP_TrendLimitReached {
            get {
                return ResourceManager.GetString("REP_TrendLimitReached", resourceCulture);
            }
        }
        
        public static string REP_Upper {
            get {
                return ResourceManager.GetString("REP_Upper", resourceCulture);
            }
        }
        
        public static string REP_Value {
            get {
                return ResourceManager.GetString("REP_Value", resourceCulture);
            }
        }
        
        public static string REP_WindowBlock {
            get {
                return ResourceManager.GetString("REP_WindowBlock", resourceCulture);
            }
        }
        
        public static string REP_WindowOnline {
            get {
                return ResourceManager.GetString("REP_WindowOnline", resourceCulture);
            }
        }
        
        public static string REP_WindowPass {
            get {
                return ResourceManager.GetString("REP_WindowPass", resourceCulture);
            }
        }
        
        public static string REP_Windows {
            get {
                return ResourceManager.GetString("REP_Windows", resourceCulture);
            }
        }
        
        public static string REP_WindowsType {
            get {
                return ResourceManager.GetString("REP_WindowsType", resourceCulture);
            }
        }
        
        public static string REP_WindowType {
            get {
                return ResourceManager.GetString("REP_WindowType", resourceCulture);
            }
        }
        
        public static string REP_Xmax {
            get {
                return ResourceManager.GetString("REP_Xmax", resourceCulture);
            }
        }
        
        public static string REP_Xmin {
            get {
                return ResourceManager.GetString("REP_Xmin", resourceCulture);
            }
        }
        
        public static string REP_XYStart_XYEnd {
            get {
                return ResourceManager.GetString("REP_XYStart_XYEnd", resourceCulture);
            }
        }
        
        public static string REP_Yes {
            get {
                return ResourceManager.GetString("REP_Yes", resourceCulture);
            }
        }
        
        public static string REP_Ymax {
            get {
                return ResourceManager.GetString("REP_Ymax", resourceCulture);
            }
        }
        
        public static string REP_Ymin {
            get {
                return ResourceManager.GetString("REP_Ymin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Zend ähnelt.
        /// </summary>
        public static string REP_Zend {
            get {
                return ResourceManager.GetString("REP_Zend", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Zstart ähnelt.
        /// </summary>
        public static string REP_Zstart {
            get {
                return ResourceManager.GetString("REP_Zstart", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Repeatitions ähnelt.
        /// </summary>
        public static string Repeatitions {
            get {
                return ResourceManager.GetString("Repeatitions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Reset statistic event ähnelt.
        /// </summary>
        public static string ResetStatistic {
            get {
                return ResourceManager.GetString("ResetStatistic", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Set back device verification selection to program-x ähnelt.
        /// </summary>
        public static string ResetToProgramX {
            get {
                return ResourceManager.GetString("ResetToProgramX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Result ähnelt.
        /// </summary>
        public static string Result {
            get {
                return ResourceManager.GetString("Result", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Right-aligned ähnelt.
        /// </summary>
        public static string RightAligned {
            get {
                return ResourceManager.GetString("RightAligned", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Runnig counter ähnelt.
        /// </summary>
        public static string RunningCounter {
            get {
                return ResourceManager.GetString("RunningCounter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Runnig counter ok ähnelt.
        /// </summary>
        public static string RunningCounterAtOk {
            get {
                return ResourceManager.GetString("RunningCounterAtOk", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Runnig counter per batch ähnelt.
        /// </summary>
        public static string RunningCounterPerBatch {
            get {
                return ResourceManager.GetString("RunningCounterPerBatch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Running counter per batch ok ähnelt.
        /// </summary>
        public static string RunningCounterPerBatchAtOk {
            get {
                return ResourceManager.GetString("RunningCounterPerBatchAtOk", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Runnig counter per component ähnelt.
        /// </summary>
        public static string RunningCounterPerComponent {
            get {
                return ResourceManager.GetString("RunningCounterPerComponent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Runnig counter per component ok ähnelt.
        /// </summary>
        public static string RunningCounterPerComponentAtOk {
            get {
                return ResourceManager.GetString("RunningCounterPerComponentAtOk", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Sampling rate ähnelt.
        /// </summary>
        public static string SamplingRate {
            get {
                return ResourceManager.GetString("SamplingRate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Save ähnelt.
        /// </summary>
        public static string Save {
            get {
                return ResourceManager.GetString("Save", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Save? ähnelt.
        /// </summary>
        public static string SaveAllMarkedMeascurves {
            get {
                return ResourceManager.GetString("SaveAllMarkedMeascurves", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Save protocol ähnelt.
        /// </summary>
        public static string SaveProtocol {
            get {
                return ResourceManager.GetString("SaveProtocol", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Scale ähnelt.
        /// </summary>
        public static string ScaleValue {
            get {
                return ResourceManager.GetString("ScaleValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Select all ähnelt.
        /// </summary>
        public static string SelectAll {
            get {
                return ResourceManager.GetString("SelectAll", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Select Device ähnelt.
        /// </summary>
        public static string SelectDeviceType {
            get {
                return ResourceManager.GetString("SelectDeviceType", resourceCulture);
            }
        }
        
        public static string SelectedUnit {
            get {
                return ResourceManager.GetString("SelectedUnit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Selektion changed ähnelt.
        /// </summary>
        public static string SelectionChanged {
            get {
                return ResourceManager.GetString("SelectionChanged", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Select none ähnelt.
        /// </summary>
        public static string SelectNone {
            get {
                return ResourceManager.GetString("SelectNone", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Send ähnelt.
        /// </summary>
        public static string Send {
            get {
                return ResourceManager.GetString("Send", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Sensitivity ähnelt.
        /// </summary>
        public static string Sensitivity {
            get {
                return ResourceManager.GetString("Sensitivity", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Sensor ähnelt.
        /// </summary>
        public static string Sensor {
            get {
                return ResourceManager.GetString("Sensor", resourceCulture);
            }
        }
        
        public static string SensorOption {
            get {
                return ResourceManager.GetString("SensorOption", resourceCulture);
            }
        }
        
        public static string SensorOptionPiezoPoti {
            get {
                return ResourceManager.GetString("SensorOptionPiezoPoti", resourceCulture);
            }
        }
        
        public static string SensorOptionStrainGagePoti {
            get {
                return ResourceManager.GetString("SensorOptionStrainGagePoti", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Sensor settings changed ähnelt.
        /// </summary>
        public static string SensorsettingsChangedTitle {
            get {
                return ResourceManager.GetString("SensorsettingsChangedTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Sensorsignal at reference point? ähnelt.
        /// </summary>
        public static string SensorsignalAtReferencepointMessage {
            get {
                return ResourceManager.GetString("SensorsignalAtReferencepointMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Sensortest ähnelt.
        /// </summary>
        public static string Sensortest {
            get {
                return ResourceManager.GetString("Sensortest", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Error while performing sensor test ähnelt.
        /// </summary>
        public static string SensortestErrorWhilePerformingSensortestMessage {
            get {
                return ResourceManager.GetString("SensortestErrorWhilePerformingSensortestMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Sensortest settings changed. Perform sensortest? ähnelt.
        /// </summary>
        public static string SensortestSettingsChangedPerformQuestion {
            get {
                return ResourceManager.GetString("SensortestSettingsChangedPerformQuestion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Separate recording ähnelt.
        /// </summary>
        public static string SeparateRecording {
            get {
                return ResourceManager.GetString("SeparateRecording", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Serial number ähnelt.
        /// </summary>
        public static string SerialNumber {
            get {
                return ResourceManager.GetString("SerialNumber", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Set calibration signal? ähnelt.
        /// </summary>
        public static string SetCalibrationSignalAndProceedMessage {
            get {
                return ResourceManager.GetString("SetCalibrationSignalAndProceedMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Set spsoutputs: ähnelt.
        /// </summary>
        public static string SetSpsOutputs {
            get {
                return ResourceManager.GetString("SetSpsOutputs", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Set standard settings ähnelt.
        /// </summary>
        public static string SetStandardSettings {
            get {
                return ResourceManager.GetString("SetStandardSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Set standard settings? ähnelt.
        /// </summary>
        public static string SetStandardSettingsQuestion {
            get {
                return ResourceManager.GetString("SetStandardSettingsQuestion", resourceCulture);
            }
        }
        
        public static string SettingDuringMeasMode {
            get {
                return ResourceManager.GetString("SettingDuringMeasMode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Settings ähnelt.
        /// </summary>
        public static string Settings {
            get {
                return ResourceManager.GetString("Settings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Settings program-x ähnelt.
        /// </summary>
        public static string SettingsProgramX {
            get {
                return ResourceManager.GetString("SettingsProgramX", resourceCulture);
            }
        }
        
        public static string ShowUntil {
            get {
                return ResourceManager.GetString("ShowUntil", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Singleturn encoder ähnelt.
        /// </summary>
        public static string SingleturnEncoder {
            get {
                return ResourceManager.GetString("SingleturnEncoder", resourceCulture);
            }
        }
        
        public static string Smiley {
            get {
                return ResourceManager.GetString("Smiley", resourceCulture);
            }
        }
        
        public static System.Drawing.Icon SmileyGray {
            get {
                object obj = ResourceManager.GetObject("SmileyGray", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon SmileyGray16 {
            get {
                object obj = ResourceManager.GetObject("SmileyGray16", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon SmileyGreen {
            get {
                object obj = ResourceManager.GetObject("SmileyGreen", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon SmileyGreen16 {
            get {
                object obj = ResourceManager.GetObject("SmileyGreen16", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon SmileyRed {
            get {
                object obj = ResourceManager.GetObject("SmileyRed", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon SmileyRed16 {
            get {
                object obj = ResourceManager.GetObject("SmileyRed16", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die SN 1 from device ähnelt.
        /// </summary>
        public static string SN1FromDevice {
            get {
                return ResourceManager.GetString("SN1FromDevice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die SN 2 from device ähnelt.
        /// </summary>
        public static string SN2FromDevice {
            get {
                return ResourceManager.GetString("SN2FromDevice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Software version ähnelt.
        /// </summary>
        public static string SoftwareVersion {
            get {
                return ResourceManager.GetString("SoftwareVersion", resourceCulture);
            }
        }
        
        public static string SoftwareVersionEthernet {
            get {
                return ResourceManager.GetString("SoftwareVersionEthernet", resourceCulture);
            }
        }
        
        public static string UI_UctrInrfLabel1 {
            get {
                return ResourceManager.GetString("UI_UctrInrfLabel1", resourceCulture);
            }
        }
        
        public static string UI_UctrInrfLabel2 {
            get {
                return ResourceManager.GetString("UI_UctrInrfLabel2", resourceCulture);
            }
        }
        
        public static string UI_UctrInzrLabel0 {
            get {
                return ResourceManager.GetString("UI_UctrInzrLabel0", resourceCulture);
            }
        }
        
        public static string UI_UctrInzrLabel1 {
            get {
                return ResourceManager.GetString("UI_UctrInzrLabel1", resourceCulture);
            }
        }
        
        public static string UI_UctrKanaALabel0 {
            get {
                return ResourceManager.GetString("UI_UctrKanaALabel0", resourceCulture);
            }
        }
        
        public static string UI_UctrKanaALabel1 {
            get {
                return ResourceManager.GetString("UI_UctrKanaALabel1", resourceCulture);
            }
        }
        
        public static string UI_UctrKanaBLabel2 {
            get {
                return ResourceManager.GetString("UI_UctrKanaBLabel2", resourceCulture);
            }
        }
        
        public static string UI_UctrKanaBLabel3 {
            get {
                return ResourceManager.GetString("UI_UctrKanaBLabel3", resourceCulture);
            }
        }
        
        public static string UI_UctrKanaBLabel4 {
            get {
                return ResourceManager.GetString("UI_UctrKanaBLabel4", resourceCulture);
            }
        }
        
        public static string UI_UctrKanaFLabel4 {
            get {
                return ResourceManager.GetString("UI_UctrKanaFLabel4", resourceCulture);
            }
        }
        
        public static string UI_UctrLcdkLabel {
            get {
                return ResourceManager.GetString("UI_UctrLcdkLabel", resourceCulture);
            }
        }
        
        public static string UI_UctrlChannelSettingsChannelX {
            get {
                return ResourceManager.GetString("UI_UctrlChannelSettingsChannelX", resourceCulture);
            }
        }
        
        public static string UI_UctrlChannelSettingsDmsPotiNormResDmas {
            get {
                return ResourceManager.GetString("UI_UctrlChannelSettingsDmsPotiNormResDmas", resourceCulture);
            }
        }
        
        public static string UI_UctrlChannelSettingsDmsPotiNormResDmnk {
            get {
                return ResourceManager.GetString("UI_UctrlChannelSettingsDmsPotiNormResDmnk", resourceCulture);
            }
        }
        
        public static string UI_UctrlChannelSettingsDmsPotiNormResSkalP1 {
            get {
                return ResourceManager.GetString("UI_UctrlChannelSettingsDmsPotiNormResSkalP1", resourceCulture);
            }
        }
        
        public static string UI_UctrlChannelSettingsDmsPotiNormResSkalP2 {
            get {
                return ResourceManager.GetString("UI_UctrlChannelSettingsDmsPotiNormResSkalP2", resourceCulture);
            }
        }
        
        public static string UI_UctrlChannelSettingsDmsPotiNormResSkalP3 {
            get {
                return ResourceManager.GetString("UI_UctrlChannelSettingsDmsPotiNormResSkalP3", resourceCulture);
            }
        }
        
        public static string UI_UctrlChannelSettingsDmsPotiNormResSkalP4 {
            get {
                return ResourceManager.GetString("UI_UctrlChannelSettingsDmsPotiNormResSkalP4", resourceCulture);
            }
        }
        
        public static string UI_UctrlFkeyValue00 {
            get {
                return ResourceManager.GetString("UI_UctrlFkeyValue00", resourceCulture);
            }
        }
        
        public static string UI_UctrlFkeyValue03 {
            get {
                return ResourceManager.GetString("UI_UctrlFkeyValue03", resourceCulture);
            }
        }
        
        public static string UI_UctrlFkeyValue04 {
            get {
                return ResourceManager.GetString("UI_UctrlFkeyValue04", resourceCulture);
            }
        }
        
        public static string UI_UctrlFkeyValue05 {
            get {
                return ResourceManager.GetString("UI_UctrlFkeyValue05", resourceCulture);
            }
        }
        
        public static string UI_UctrlFkeyValue06 {
            get {
                return ResourceManager.GetString("UI_UctrlFkeyValue06", resourceCulture);
            }
        }
        
        public static string UI_UctrlFkeyValue08 {
            get {
                return ResourceManager.GetString("UI_UctrlFkeyValue08", resourceCulture);
            }
        }
        
        public static string UI_UctrlFkeyValue09 {
            get {
                return ResourceManager.GetString("UI_UctrlFkeyValue09", resourceCulture);
            }
        }
        
        public static string UI_UctrlFkeyValue10 {
            get {
                return ResourceManager.GetString("UI_UctrlFkeyValue10", resourceCulture);
            }
        }
        
        public static string UI_UctrlFkeyValue11 {
            get {
                return ResourceManager.GetString("UI_UctrlFkeyValue11", resourceCulture);
            }
        }
        
        public static string UI_UctrlFkeyValue13 {
            get {
                return ResourceManager.GetString("UI_UctrlFkeyValue13", resourceCulture);
            }
        }
        
        public static string UI_UctrlMfreValue0 {
            get {
                return ResourceManager.GetString("UI_UctrlMfreValue0", resourceCulture);
            }
        }
        
        public static string UI_UctrlMfreValue1 {
            get {
                return ResourceManager.GetString("UI_UctrlMfreValue1", resourceCulture);
            }
        }
        
        public static string UI_UctrlMfreValue2 {
            get {
                return ResourceManager.GetString("UI_UctrlMfreValue2", resourceCulture);
            }
        }
        
        public static string UI_UctrlMpasLabel {
            get {
                return ResourceManager.GetString("UI_UctrlMpasLabel", resourceCulture);
            }
        }
        
        public static string UI_UctrlOperationButton_W {
            get {
                return ResourceManager.GetString("UI_UctrlOperationButton_W", resourceCulture);
            }
        }
        
        public static string UI_UctrlOperationButtonAAbsMaxB {
            get {
                return ResourceManager.GetString("UI_UctrlOperationButtonAAbsMaxB", resourceCulture);
            }
        }
        
        public static string UI_UctrlOperationButtonAAbsMinB {
            get {
                return ResourceManager.GetString("UI_UctrlOperationButtonAAbsMinB", resourceCulture);
            }
        }
        
        public static string UI_UctrlOperationButtonAbsAMaxB {
            get {
                return ResourceManager.GetString("UI_UctrlOperationButtonAbsAMaxB", resourceCulture);
            }
        }
        
        public static string UI_UctrlOperationButtonAbsAMinB {
            get {
                return ResourceManager.GetString("UI_UctrlOperationButtonAbsAMinB", resourceCulture);
            }
        }
        
        public static string UI_UctrlOperationButtonAEntryB {
            get {
                return ResourceManager.GetString("UI_UctrlOperationButtonAEntryB", resourceCulture);
            }
        }
        
        public static string UI_UctrlOperationButtonAExitB {
            get {
                return ResourceManager.GetString("UI_UctrlOperationButtonAExitB", resourceCulture);
            }
        }
        
        public static string UI_UctrlOperationButtonAPosBMax {
            get {
                return ResourceManager.GetString("UI_UctrlOperationButtonAPosBMax", resourceCulture);
            }
        }
        
        public static string UI_UctrlOperationButtonAPosBMin {
            get {
                return ResourceManager.GetString("UI_UctrlOperationButtonAPosBMin", resourceCulture);
            }
        }
        
        public static string UI_UctrlOperationButtonCoordinateTfAPosXMaxOb {
            get {
                return ResourceManager.GetString("UI_UctrlOperationButtonCoordinateTfAPosXMaxOb", resourceCulture);
            }
        }
        
        public static string UI_UctrlOperationButtonCoordinateTfAPosXMaxUnt {
            get {
                return ResourceManager.GetString("UI_UctrlOperationButtonCoordinateTfAPosXMaxUnt", resourceCulture);
            }
        }
        
        public static string UI_UctrlOperationButtonCoordinateTfAPosXMinOb {
            get {
                return ResourceManager.GetString("UI_UctrlOperationButtonCoordinateTfAPosXMinOb", resourceCulture);
            }
        }
        
        public static string UI_UctrlOperationButtonCoordinateTfAPosXMinUnt {
            get {
                return ResourceManager.GetString("UI_UctrlOperationButtonCoordinateTfAPosXMinUnt", resourceCulture);
            }
        }
        
        public static string UI_UctrlOperationButtonCoordinateTfAPosYMaxLi {
            get {
                return ResourceManager.GetString("UI_UctrlOperationButtonCoordinateTfAPosYMaxLi", resourceCulture);
            }
        }
        
        public static string UI_UctrlOperationButtonCoordinateTfAPosYMaxRe {
            get {
                return ResourceManager.GetString("UI_UctrlOperationButtonCoordinateTfAPosYMaxRe", resourceCulture);
            }
        }
        
        public static string UI_UctrlOperationButtonCoordinateTfAPosYMinLi {
            get {
                return ResourceManager.GetString("UI_UctrlOperationButtonCoordinateTfAPosYMinLi", resourceCulture);
            }
        }
        
        public static string UI_UctrlOperationButtonCoordinateTfAPosYMinRe {
            get {
                return ResourceManager.GetString("UI_UctrlOperationButtonCoordinateTfAPosYMinRe", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die End A ähnelt.
        /// </summary>
        public static string UI_UctrlOperationButtonEndA {
            get {
                return ResourceManager.GetString("UI_UctrlOperationButtonEndA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die HK a.aus b ähnelt.
        /// </summary>
        public static string UI_UctrlOperationButtonHkAAusB {
            get {
                return ResourceManager.GetString("UI_UctrlOperationButtonHkAAusB", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die HK a.ein b ähnelt.
        /// </summary>
        public static string UI_UctrlOperationButtonHkAEinB {
            get {
                return ResourceManager.GetString("UI_UctrlOperationButtonHkAEinB", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die HK a.ende b ähnelt.
        /// </summary>
        public static string UI_UctrlOperationButtonHkAEndeB {
            get {
                return ResourceManager.GetString("UI_UctrlOperationButtonHkAEndeB", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die HK a.start b ähnelt.
        /// </summary>
        public static string UI_UctrlOperationButtonHkAStartB {
            get {
                return ResourceManager.GetString("UI_UctrlOperationButtonHkAStartB", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Off ähnelt.
        /// </summary>
        public static string UI_UctrlOperationButtonOff {
            get {
                return ResourceManager.GetString("UI_UctrlOperationButtonOff", resourceCulture);
            }
        }
        
        public static string UI_UctrlOperationButtonPosSchwelle {
            get {
                return ResourceManager.GetString("UI_UctrlOperationButtonPosSchwelle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Start A ähnelt.
        /// </summary>
        public static string UI_UctrlOperationButtonStartA {
            get {
                return ResourceManager.GetString("UI_UctrlOperationButtonStartA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die SW a durch. ß ähnelt.
        /// </summary>
        public static string UI_UctrlOperationButtonSwADurchB {
            get {
                return ResourceManager.GetString("UI_UctrlOperationButtonSwADurchB", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die SW a Pos. ß - Max. ähnelt.
        /// </summary>
        public static string UI_UctrlOperationButtonSwAPosBMax {
            get {
                return ResourceManager.GetString("UI_UctrlOperationButtonSwAPosBMax", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die SW a Pos. ß - Min. ähnelt.
        /// </summary>
        public static string UI_UctrlOperationButtonSwAPosBMin {
            get {
                return ResourceManager.GetString("UI_UctrlOperationButtonSwAPosBMin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die TF a Entry ß ähnelt.
        /// </summary>
        public static string UI_UctrlOperationButtonTfAEntryB {
            get {
                return ResourceManager.GetString("UI_UctrlOperationButtonTfAEntryB", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die TF a Exit ß ähnelt.
        /// </summary>
        public static string UI_UctrlOperationButtonTfAExitB {
            get {
                return ResourceManager.GetString("UI_UctrlOperationButtonTfAExitB", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die TF a Pos. ß max. ähnelt.
        /// </summary>
        public static string UI_UctrlOperationButtonTfAPosBmax {
            get {
                return ResourceManager.GetString("UI_UctrlOperationButtonTfAPosBmax", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die TF a Pos. ß min. ähnelt.
        /// </summary>
        public static string UI_UctrlOperationButtonTfAPosBmin {
            get {
                return ResourceManager.GetString("UI_UctrlOperationButtonTfAPosBmin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Umkehrpunkt A ähnelt.
        /// </summary>
        public static string UI_UctrlOperationButtonUmkehrpunktA {
            get {
                return ResourceManager.GetString("UI_UctrlOperationButtonUmkehrpunktA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Zugriffsberechtigung ähnelt.
        /// </summary>
        public static string UI_UctrlParamAccessAuthorisation {
            get {
                return ResourceManager.GetString("UI_UctrlParamAccessAuthorisation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Zuordnung der SPS-Ausgänge ähnelt.
        /// </summary>
        public static string UI_UctrlParamAssignmentOfThePlcOutputs {
            get {
                return ResourceManager.GetString("UI_UctrlParamAssignmentOfThePlcOutputs", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Grundeinstellungen ähnelt.
        /// </summary>
        public static string UI_UctrlParamBasicSettings {
            get {
                return ResourceManager.GetString("UI_UctrlParamBasicSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Kanaleinstellungen ähnelt.
        /// </summary>
        public static string UI_UctrlParamChannelSetting {
            get {
                return ResourceManager.GetString("UI_UctrlParamChannelSetting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Auswertung ähnelt.
        /// </summary>
        public static string UI_UctrlParamEvaluation {
            get {
                return ResourceManager.GetString("UI_UctrlParamEvaluation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Meßmodus ähnelt.
        /// </summary>
        public static string UI_UctrlParamMeasurementMode {
            get {
                return ResourceManager.GetString("UI_UctrlParamMeasurementMode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Messprogramme ähnelt.
        /// </summary>
        public static string UI_UctrlParamMeasurementPrograms {
            get {
                return ResourceManager.GetString("UI_UctrlParamMeasurementPrograms", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Parametrierung geändert ähnelt.
        /// </summary>
        public static string UI_UctrlParamParameterChanged {
            get {
                return ResourceManager.GetString("UI_UctrlParamParameterChanged", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Verwerfen der Parameter-Änderungen? Änderungen bis zum letzten &apos;Speichern&apos; gehen verloren! ähnelt.
        /// </summary>
        public static string UI_UctrlParamParameterChangedDiscardQuestion {
            get {
                return ResourceManager.GetString("UI_UctrlParamParameterChangedDiscardQuestion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Parameter HINWEIS ähnelt.
        /// </summary>
        public static string UI_UctrlParamParameterChangedDiscardTitle {
            get {
                return ResourceManager.GetString("UI_UctrlParamParameterChangedDiscardTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Parametrierung unverändert ähnelt.
        /// </summary>
        public static string UI_UctrlParamParameterUnchanged {
            get {
                return ResourceManager.GetString("UI_UctrlParamParameterUnchanged", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Profibus ähnelt.
        /// </summary>
        public static string UI_UctrlParamProfibus {
            get {
                return ResourceManager.GetString("UI_UctrlParamProfibus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Hüllkurve ähnelt.
        /// </summary>
        public static string UI_UctrlParamProgramEvaluationEnvelope {
            get {
                return ResourceManager.GetString("UI_UctrlParamProgramEvaluationEnvelope", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Meßkurven ähnelt.
        /// </summary>
        public static string UI_UctrlParamProgramEvaluationMeascurves {
            get {
                return ResourceManager.GetString("UI_UctrlParamProgramEvaluationMeascurves", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Auswählen ähnelt.
        /// </summary>
        public static string UI_UctrlParamProgramEvaluationSelection {
            get {
                return ResourceManager.GetString("UI_UctrlParamProgramEvaluationSelection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Toleranzband ähnelt.
        /// </summary>
        public static string UI_UctrlParamProgramEvaluationToleranceBand {
            get {
                return ResourceManager.GetString("UI_UctrlParamProgramEvaluationToleranceBand", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Fenster ähnelt.
        /// </summary>
        public static string UI_UctrlParamProgramEvaluationWindow {
            get {
                return ResourceManager.GetString("UI_UctrlParamProgramEvaluationWindow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Verwerfen der Parameter-Änderungen? Änderungen bis zum letzten &apos;Speichern&apos; gehen verloren! ähnelt.
        /// </summary>
        public static string UI_UctrlParamProgramParameterChangedDiscardQuestion {
            get {
                return ResourceManager.GetString("UI_UctrlParamProgramParameterChangedDiscardQuestion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Messprogrammparameter positionsgeführt HINWEIS ähnelt.
        /// </summary>
        public static string UI_UctrlParamProgramParameterChangedDiscardTitle {
            get {
                return ResourceManager.GetString("UI_UctrlParamProgramParameterChangedDiscardTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Beenden ähnelt.
        /// </summary>
        public static string UI_UctrlParamQuit {
            get {
                return ResourceManager.GetString("UI_UctrlParamQuit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Speichern ähnelt.
        /// </summary>
        public static string UI_UctrlParamSave {
            get {
                return ResourceManager.GetString("UI_UctrlParamSave", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Die Parameter wurden in den EEPROM gesichert ähnelt.
        /// </summary>
        public static string UI_UctrlParamSavedParameter {
            get {
                return ResourceManager.GetString("UI_UctrlParamSavedParameter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Sensortest ähnelt.
        /// </summary>
        public static string UI_UctrlParamSensortest {
            get {
                return ResourceManager.GetString("UI_UctrlParamSensortest", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Schaltpunkten ähnelt.
        /// </summary>
        public static string UI_UctrlParamSwitchPoints {
            get {
                return ResourceManager.GetString("UI_UctrlParamSwitchPoints", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Daten gesendet ähnelt.
        /// </summary>
        public static string UI_UctrlParamTransmit {
            get {
                return ResourceManager.GetString("UI_UctrlParamTransmit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die UsedBANNER ähnelt.
        /// </summary>
        public static string UI_UctrlParamUsedProgram {
            get {
                return ResourceManager.GetString("UI_UctrlParamUsedProgram", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die PASP ähnelt.
        /// </summary>
        public static string UI_UctrlPaspLabel {
            get {
                return ResourceManager.GetString("UI_UctrlPaspLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Besetzte Adressen ähnelt.
        /// </summary>
        public static string UI_UctrlPbad {
            get {
                return ResourceManager.GetString("UI_UctrlPbad", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Input Daten Länge ähnelt.
        /// </summary>
        public static string UI_UctrlPbin {
            get {
                return ResourceManager.GetString("UI_UctrlPbin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die 128 Words ähnelt.
        /// </summary>
        public static string UI_UctrlPbinValue0 {
            get {
                return ResourceManager.GetString("UI_UctrlPbinValue0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die 64 Words ähnelt.
        /// </summary>
        public static string UI_UctrlPbinValue1 {
            get {
                return ResourceManager.GetString("UI_UctrlPbinValue1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Referenz ähnelt.
        /// </summary>
        public static string UI_UctrlScha1Label {
            get {
                return ResourceManager.GetString("UI_UctrlScha1Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die außerhalb des Toleranzbereichs ähnelt.
        /// </summary>
        public static string UI_UctrlScha3Value1 {
            get {
                return ResourceManager.GetString("UI_UctrlScha3Value1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die unterhalb des Toleranzbereichs ähnelt.
        /// </summary>
        public static string UI_UctrlScha3Value2 {
            get {
                return ResourceManager.GetString("UI_UctrlScha3Value2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die unterhalb der Nullabgleichtoleranz ähnelt.
        /// </summary>
        public static string UI_UctrlScha5Value1 {
            get {
                return ResourceManager.GetString("UI_UctrlScha5Value1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die oberhalb der Nullabgleichtoleranz ähnelt.
        /// </summary>
        public static string UI_UctrlScha5Value2 {
            get {
                return ResourceManager.GetString("UI_UctrlScha5Value2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Kanal ähnelt.
        /// </summary>
        public static string UI_UctrlSchaLabelChanel {
            get {
                return ResourceManager.GetString("UI_UctrlSchaLabelChanel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Referenz ähnelt.
        /// </summary>
        public static string UI_UctrlSchaLabelReference {
            get {
                return ResourceManager.GetString("UI_UctrlSchaLabelReference", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Einheit ähnelt.
        /// </summary>
        public static string UI_UctrlSchaLabelUnit {
            get {
                return ResourceManager.GetString("UI_UctrlSchaLabelUnit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Wert ähnelt.
        /// </summary>
        public static string UI_UctrlSchaLabelValue {
            get {
                return ResourceManager.GetString("UI_UctrlSchaLabelValue", resourceCulture);
            }
        }
        
        public static string UI_UctrlSpicLabel00 {
            get {
                return ResourceManager.GetString("UI_UctrlSpicLabel00", resourceCulture);
            }
        }
        
        public static string UI_UctrlSpicLabel01 {
            get {
                return ResourceManager.GetString("UI_UctrlSpicLabel01", resourceCulture);
            }
        }
        
        public static string UI_UctrlSpicLabel02 {
            get {
                return ResourceManager.GetString("UI_UctrlSpicLabel02", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Kommunikation ähnelt.
        /// </summary>
        public static string UI_UctrlSpraLabel {
            get {
                return ResourceManager.GetString("UI_UctrlSpraLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die SERCOS 1mbps ist aktiv. ähnelt.
        /// </summary>
        public static string UI_UctrlSpraValue0 {
            get {
                return ResourceManager.GetString("UI_UctrlSpraValue0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die SERCOS 2mbps ist aktiv. ähnelt.
        /// </summary>
        public static string UI_UctrlSpraValue1 {
            get {
                return ResourceManager.GetString("UI_UctrlSpraValue1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die SERCOS 4mbps ist aktiv. ähnelt.
        /// </summary>
        public static string UI_UctrlSpraValue2 {
            get {
                return ResourceManager.GetString("UI_UctrlSpraValue2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die KEINE Kommunikation ist aktiv ähnelt.
        /// </summary>
        public static string UI_UctrlSpraValue3 {
            get {
                return ResourceManager.GetString("UI_UctrlSpraValue3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die keine Kommunikation, 0bps ähnelt.
        /// </summary>
        public static string UI_UctrlSpraValue4 {
            get {
                return ResourceManager.GetString("UI_UctrlSpraValue4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die System Voltage ähnelt.
        /// </summary>
        public static string UI_UctrlSpsaLabel00 {
            get {
                return ResourceManager.GetString("UI_UctrlSpsaLabel00", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Phase ähnelt.
        /// </summary>
        public static string UI_UctrlSpsaLabel01 {
            get {
                return ResourceManager.GetString("UI_UctrlSpsaLabel01", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Temperatur des Entfernungsauswerters ähnelt.
        /// </summary>
        public static string UI_UctrlSpsaLabel02 {
            get {
                return ResourceManager.GetString("UI_UctrlSpsaLabel02", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Serialnummer ähnelt.
        /// </summary>
        public static string UI_UctrlSpsaLabel03 {
            get {
                return ResourceManager.GetString("UI_UctrlSpsaLabel03", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Hardware Release Nummer ähnelt.
        /// </summary>
        public static string UI_UctrlSpsaLabel04 {
            get {
                return ResourceManager.GetString("UI_UctrlSpsaLabel04", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die COP Software Release ähnelt.
        /// </summary>
        public static string UI_UctrlSpsaLabel05 {
            get {
                return ResourceManager.GetString("UI_UctrlSpsaLabel05", resourceCulture);
            }
        }
        
        public static string UI_UctrlSpsaValue00 {
            get {
                return ResourceManager.GetString("UI_UctrlSpsaValue00", resourceCulture);
            }
        }
        
        public static string UI_UctrlSpsaValue01 {
            get {
                return ResourceManager.GetString("UI_UctrlSpsaValue01", resourceCulture);
            }
        }
        
        public static string UI_UctrlSpsaValue02 {
            get {
                return ResourceManager.GetString("UI_UctrlSpsaValue02", resourceCulture);
            }
        }
        
        public static string UI_UctrlSpsaValue03 {
            get {
                return ResourceManager.GetString("UI_UctrlSpsaValue03", resourceCulture);
            }
        }
        
        public static string UI_UctrlSpsaValue04 {
            get {
                return ResourceManager.GetString("UI_UctrlSpsaValue04", resourceCulture);
            }
        }
        
        public static string UI_UctrlSpsaValue05 {
            get {
                return ResourceManager.GetString("UI_UctrlSpsaValue05", resourceCulture);
            }
        }
        
        public static string UI_UctrlSpsaValue06 {
            get {
                return ResourceManager.GetString("UI_UctrlSpsaValue06", resourceCulture);
            }
        }
        
        public static string UI_UctrlSpsaValue07 {
            get {
                return ResourceManager.GetString("UI_UctrlSpsaValue07", resourceCulture);
            }
        }
        
        public static string UI_UctrlSpsaValue08 {
            get {
                return ResourceManager.GetString("UI_UctrlSpsaValue08", resourceCulture);
            }
        }
        
        public static string UI_UctrlSpsaValue09 {
            get {
                return ResourceManager.GetString("UI_UctrlSpsaValue09", resourceCulture);
            }
        }
        
        public static string UI_UctrlSpsaValue10 {
            get {
                return ResourceManager.GetString("UI_UctrlSpsaValue10", resourceCulture);
            }
        }
        
        public static string UI_UctrlSpsaValue11 {
            get {
                return ResourceManager.GetString("UI_UctrlSpsaValue11", resourceCulture);
            }
        }
        
        public static string UI_UctrlSpsaValue12 {
            get {
                return ResourceManager.GetString("UI_UctrlSpsaValue12", resourceCulture);
            }
        }
        
        public static string UI_UctrlSpsaValue13 {
            get {
                return ResourceManager.GetString("UI_UctrlSpsaValue13", resourceCulture);
            }
        }
        
        public static string UI_UctrlSpsaValue14 {
            get {
                return ResourceManager.GetString("UI_UctrlSpsaValue14", resourceCulture);
            }
        }
        
        public static string UI_UctrlSpsaValue15 {
            get {
                return ResourceManager.GetString("UI_UctrlSpsaValue15", resourceCulture);
            }
        }
        
        public static string UI_UctrlSpsaValue16 {
            get {
                return ResourceManager.GetString("UI_UctrlSpsaValue16", resourceCulture);
            }
        }
        
        public static string UI_UctrlSpsaValue17 {
            get {
                return ResourceManager.GetString("UI_UctrlSpsaValue17", resourceCulture);
            }
        }
        
        public static string UI_UctrlSpsaValue18 {
            get {
                return ResourceManager.GetString("UI_UctrlSpsaValue18", resourceCulture);
            }
        }
        
        public static string UI_UctrlSpsaValue19 {
            get {
                return ResourceManager.GetString("UI_UctrlSpsaValue19", resourceCulture);
            }
        }
        
        public static string UI_UctrlUpasLabel {
            get {
                return ResourceManager.GetString("UI_UctrlUpasLabel", resourceCulture);
            }
        }
        
        public static string UI_UctrlZugrLabel00 {
            get {
                return ResourceManager.GetString("UI_UctrlZugrLabel00", resourceCulture);
            }
        }
        
        public static string UI_UctrlZugrLabel01 {
            get {
                return ResourceManager.GetString("UI_UctrlZugrLabel01", resourceCulture);
            }
        }
        
        public static string UI_UctrlZugrLabel04 {
            get {
                return ResourceManager.GetString("UI_UctrlZugrLabel04", resourceCulture);
            }
        }
        
        public static string UI_UctrlZugrLabel05 {
            get {
                return ResourceManager.GetString("UI_UctrlZugrLabel05", resourceCulture);
            }
        }
        
        public static string UI_UctrlZugrLabel06 {
            get {
                return ResourceManager.GetString("UI_UctrlZugrLabel06", resourceCulture);
            }
        }
        
        public static string UI_UctrlZugrLabel07 {
            get {
                return ResourceManager.GetString("UI_UctrlZugrLabel07", resourceCulture);
            }
        }
        
        public static string UI_UctrlZugrLabel08 {
            get {
                return ResourceManager.GetString("UI_UctrlZugrLabel08", resourceCulture);
            }
        }
        
        public static string UI_UctrlZugrLabel09 {
            get {
                return ResourceManager.GetString("UI_UctrlZugrLabel09", resourceCulture);
            }
        }
        
        public static string UI_UctrMeasuringModeAbsx {
            get {
                return ResourceManager.GetString("UI_UctrMeasuringModeAbsx", resourceCulture);
            }
        }
        
        public static string UI_UctrMeasuringModeBzug {
            get {
                return ResourceManager.GetString("UI_UctrMeasuringModeBzug", resourceCulture);
            }
        }
        
        public static string UI_UctrMeasuringModeBzugValueText1 {
            get {
                return ResourceManager.GetString("UI_UctrMeasuringModeBzugValueText1", resourceCulture);
            }
        }
        
        public static string UI_UctrMeasuringModeBzugValueText2 {
            get {
                return ResourceManager.GetString("UI_UctrMeasuringModeBzugValueText2", resourceCulture);
            }
        }
        
        public static string UI_UctrMeasuringModeMred {
            get {
                return ResourceManager.GetString("UI_UctrMeasuringModeMred", resourceCulture);
            }
        }
        
        public static string UI_UctrMeasuringModeStam {
            get {
                return ResourceManager.GetString("UI_UctrMeasuringModeStam", resourceCulture);
            }
        }
        
        public static string UI_UctrMeasuringModeStamValueText1 {
            get {
                return ResourceManager.GetString("UI_UctrMeasuringModeStamValueText1", resourceCulture);
            }
        }
        
        public static string UI_UctrMeasuringModeStomValueText1 {
            get {
                return ResourceManager.GetString("UI_UctrMeasuringModeStomValueText1", resourceCulture);
            }
        }
        
        public static string UI_UctrMeasuringModeUpkt {
            get {
                return ResourceManager.GetString("UI_UctrMeasuringModeUpkt", resourceCulture);
            }
        }
        
        public static string UI_UctrMfre1Label {
            get {
                return ResourceManager.GetString("UI_UctrMfre1Label", resourceCulture);
            }
        }
        
        public static string UI_UctrMfre2Label {
            get {
                return ResourceManager.GetString("UI_UctrMfre2Label", resourceCulture);
            }
        }
        
        public static string UI_UctrMfre3Label {
            get {
                return ResourceManager.GetString("UI_UctrMfre3Label", resourceCulture);
            }
        }
        
        public static string UI_UctrMfre4Label {
            get {
                return ResourceManager.GetString("UI_UctrMfre4Label", resourceCulture);
            }
        }
        
        public static string UI_UctrMfre5Label {
            get {
                return ResourceManager.GetString("UI_UctrMfre5Label", resourceCulture);
            }
        }
        
        public static string UI_UctrMfre6Label {
            get {
                return ResourceManager.GetString("UI_UctrMfre6Label", resourceCulture);
            }
        }
        
        public static string UI_UctrPieiLabel0 {
            get {
                return ResourceManager.GetString("UI_UctrPieiLabel0", resourceCulture);
            }
        }
        
        public static string UI_UctrPieiLabel1 {
            get {
                return ResourceManager.GetString("UI_UctrPieiLabel1", resourceCulture);
            }
        }
        
        public static string UI_UctrPieiLabel2 {
            get {
                return ResourceManager.GetString("UI_UctrPieiLabel2", resourceCulture);
            }
        }
        
        public static string UI_UctrPieiLabel3 {
            get {
                return ResourceManager.GetString("UI_UctrPieiLabel3", resourceCulture);
            }
        }
        
        public static string UI_UctrPieiLabel4 {
            get {
                return ResourceManager.GetString("UI_UctrPieiLabel4", resourceCulture);
            }
        }
        
        public static string UI_UctrPieiLabel5 {
            get {
                return ResourceManager.GetString("UI_UctrPieiLabel5", resourceCulture);
            }
        }
        
        public static string UI_UctrPieiLabel6 {
            get {
                return ResourceManager.GetString("UI_UctrPieiLabel6", resourceCulture);
            }
        }
        
        public static string UI_UctrPieiLabel7 {
            get {
                return ResourceManager.GetString("UI_UctrPieiLabel7", resourceCulture);
            }
        }
        
        public static string UI_UctrPieiLabel8 {
            get {
                return ResourceManager.GetString("UI_UctrPieiLabel8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die  ähnelt.
        /// </summary>
        public static string UI_UctrSkabLabel0 {
            get {
                return ResourceManager.GetString("UI_UctrSkabLabel0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die &lt;MAX.A&gt; ähnelt.
        /// </summary>
        public static string UI_UctrSkabLabel1 {
            get {
                return ResourceManager.GetString("UI_UctrSkabLabel1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die &lt;Ave.A(σ)&gt; ähnelt.
        /// </summary>
        public static string UI_UctrSkabLabel2 {
            get {
                return ResourceManager.GetString("UI_UctrSkabLabel2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die &lt;Y1.Max&gt; ähnelt.
        /// </summary>
        public static string UI_UctrSkanLabel1 {
            get {
                return ResourceManager.GetString("UI_UctrSkanLabel1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die UI_UctrStypLabel0 ähnelt.
        /// </summary>
        public static string UI_UctrStypLabel0 {
            get {
                return ResourceManager.GetString("UI_UctrStypLabel0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die UI_UctrStypLabel1 ähnelt.
        /// </summary>
        public static string UI_UctrStypLabel1 {
            get {
                return ResourceManager.GetString("UI_UctrStypLabel1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die UI_UctrTolerancebandValueX ähnelt.
        /// </summary>
        public static string UI_UctrTolerancebandValueX {
            get {
                return ResourceManager.GetString("UI_UctrTolerancebandValueX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die UI_UctrTolerancebandValueY1 ähnelt.
        /// </summary>
        public static string UI_UctrTolerancebandValueY1 {
            get {
                return ResourceManager.GetString("UI_UctrTolerancebandValueY1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die UI_UctrTxkaLabel0 ähnelt.
        /// </summary>
        public static string UI_UctrTxkaLabel0 {
            get {
                return ResourceManager.GetString("UI_UctrTxkaLabel0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die UI_UctrTxkaLabel1 ähnelt.
        /// </summary>
        public static string UI_UctrTxkaLabel1 {
            get {
                return ResourceManager.GetString("UI_UctrTxkaLabel1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die UI_UctrTxkaLabel2 ähnelt.
        /// </summary>
        public static string UI_UctrTxkaLabel2 {
            get {
                return ResourceManager.GetString("UI_UctrTxkaLabel2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die UI_UctrUpktLabel1 ähnelt.
        /// </summary>
        public static string UI_UctrUpktLabel1 {
            get {
                return ResourceManager.GetString("UI_UctrUpktLabel1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die UI_UctrUpktLabel3 ähnelt.
        /// </summary>
        public static string UI_UctrUpktLabel3 {
            get {
                return ResourceManager.GetString("UI_UctrUpktLabel3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die UI_UctrWindowDataCmdExtendedL ähnelt.
        /// </summary>
        public static string UI_UctrWindowDataCmdExtendedL {
            get {
                return ResourceManager.GetString("UI_UctrWindowDataCmdExtendedL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die UI_UctrWindowDataCmdExtendedR ähnelt.
        /// </summary>
        public static string UI_UctrWindowDataCmdExtendedR {
            get {
                return ResourceManager.GetString("UI_UctrWindowDataCmdExtendedR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die UI_UctrWindowDataFgrzP2XminLabel ähnelt.
        /// </summary>
        public static string UI_UctrWindowDataFgrzP2XminLabel {
            get {
                return ResourceManager.GetString("UI_UctrWindowDataFgrzP2XminLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die UI_UctrWindowDataFgrzP3XmaxLabel ähnelt.
        /// </summary>
        public static string UI_UctrWindowDataFgrzP3XmaxLabel {
            get {
                return ResourceManager.GetString("UI_UctrWindowDataFgrzP3XmaxLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die UI_UctrWindowDataFgrzP4YminLabel ähnelt.
        /// </summary>
        public static string UI_UctrWindowDataFgrzP4YminLabel {
            get {
                return ResourceManager.GetString("UI_UctrWindowDataFgrzP4YminLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die UI_UctrWindowDataFgrzP5YmaxLabel ähnelt.
        /// </summary>
        public static string UI_UctrWindowDataFgrzP5YmaxLabel {
            get {
                return ResourceManager.GetString("UI_UctrWindowDataFgrzP5YmaxLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Unchanged ähnelt.
        /// </summary>
        public static string Unchanged {
            get {
                return ResourceManager.GetString("Unchanged", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Unit ähnelt.
        /// </summary>
        public static string Unit {
            get {
                return ResourceManager.GetString("Unit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die UpdateFieldbusFirmwareStartMessage ähnelt.
        /// </summary>
        public static string UpdateFieldbusFirmwareStartMessage {
            get {
                return ResourceManager.GetString("UpdateFieldbusFirmwareStartMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die UpdateFieldbusFirmwareTitle ähnelt.
        /// </summary>
        public static string UpdateFieldbusFirmwareTitle {
            get {
                return ResourceManager.GetString("UpdateFieldbusFirmwareTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Warning
        ///Device has maximum sensor count, but job file has more sensors. Sensors not matching will get removed on uploading device. ähnelt.
        /// </summary>
        public static string UploadSensorConflictMessage1 {
            get {
                return ResourceManager.GetString("UploadSensorConflictMessage1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Device has reached maximum sensor count ähnelt.
        /// </summary>
        public static string UploadSensorConflictTitle1 {
            get {
                return ResourceManager.GetString("UploadSensorConflictTitle1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Upper ähnelt.
        /// </summary>
        public static string Upper {
            get {
                return ResourceManager.GetString("Upper", resourceCulture);
            }
        }
        
        public static string UsedRange {
            get {
                return ResourceManager.GetString("UsedRange", resourceCulture);
            }
        }
        
        public static string UserDefUnit {
            get {
                return ResourceManager.GetString("UserDefUnit", resourceCulture);
            }
        }
        
        public static System.Drawing.Icon Valid {
            get {
                object obj = ResourceManager.GetObject("Valid", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ValidateMessageProgramFobeCountSettings ähnelt.
        /// </summary>
        public static string ValidateMessageProgramFobeCountSettings {
            get {
                return ResourceManager.GetString("ValidateMessageProgramFobeCountSettings", resourceCulture);
            }
        }
        
        public static string ValidateMessageProgramFunktionBzugWarning {
            get {
                return ResourceManager.GetString("ValidateMessageProgramFunktionBzugWarning", resourceCulture);
            }
        }
        
        public static string ValidateMessageProgramMinMaxSettings1 {
            get {
                return ResourceManager.GetString("ValidateMessageProgramMinMaxSettings1", resourceCulture);
            }
        }
        
        public static string ValidateMessageProgramMinMaxSettings2 {
            get {
                return ResourceManager.GetString("ValidateMessageProgramMinMaxSettings2", resourceCulture);
            }
        }
        
        public static string ValidateMessageProgramMinMaxWarning {
            get {
                return ResourceManager.GetString("ValidateMessageProgramMinMaxWarning", resourceCulture);
            }
        }
        
        public static string ValidateMessageProgramNoEnvelopeAndBzugBlockSettings {
            get {
                return ResourceManager.GetString("ValidateMessageProgramNoEnvelopeAndBzugBlockSettings", resourceCulture);
            }
        }
        
        public static string ValidateMessageProgramNoTrendAndDurchWindowSettings {
            get {
                return ResourceManager.GetString("ValidateMessageProgramNoTrendAndDurchWindowSettings", resourceCulture);
            }
        }
        
        public static string ValidateMessageProgramPnam {
            get {
                return ResourceManager.GetString("ValidateMessageProgramPnam", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ValidateParameterMasterpassword ähnelt.
        /// </summary>
        public static string ValidateParameterMasterpassword {
            get {
                return ResourceManager.GetString("ValidateParameterMasterpassword", resourceCulture);
            }
        }
        
    }
}
