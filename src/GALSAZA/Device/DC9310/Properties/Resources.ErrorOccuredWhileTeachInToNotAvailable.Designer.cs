namespace GALSAZA.Device.DC9310.Properties {
    public partial class Resources {
        
        public static string ErrorOccuredWhileTeachInMessage {
            get {
                return ResourceManager.GetString("ErrorOccuredWhileTeachInMessage", resourceCulture);
            }
        }
        
        public static string ErrorTimoCheckDeviceMessageText {
            get {
                return ResourceManager.GetString("ErrorTimoCheckDeviceMessageText", resourceCulture);
            }
        }
        
        public static string ErrorTimoCheckDeviceMessageTitle {
            get {
                return ResourceManager.GetString("ErrorTimoCheckDeviceMessageTitle", resourceCulture);
            }
        }
        
        public static string ErrorUsb {
            get {
                return ResourceManager.GetString("ErrorUsb", resourceCulture);
            }
        }
        
        public static string ErrorWhileAccessingInterface {
            get {
                return ResourceManager.GetString("ErrorWhileAccessingInterface", resourceCulture);
            }
        }
        
        public static string ErrorWhileCommunicateMessage {
            get {
                return ResourceManager.GetString("ErrorWhileCommunicateMessage", resourceCulture);
            }
        }
        
        public static string ErrorWhileReadingDeviceParameter {
            get {
                return ResourceManager.GetString("ErrorWhileReadingDeviceParameter", resourceCulture);
            }
        }
        
        public static string ErrorWhileTransmittingDateOccuredMessage {
            get {
                return ResourceManager.GetString("ErrorWhileTransmittingDateOccuredMessage", resourceCulture);
            }
        }
        
        public static string ErrorWhileWritingDeviceParameter {
            get {
                return ResourceManager.GetString("ErrorWhileWritingDeviceParameter", resourceCulture);
            }
        }
        
        public static string Ethercat {
            get {
                return ResourceManager.GetString("Ethercat", resourceCulture);
            }
        }
        
        public static string EthercatMenu78 {
            get {
                return ResourceManager.GetString("EthercatMenu78", resourceCulture);
            }
        }
        
        public static string EthernetInterfaceMenu {
            get {
                return ResourceManager.GetString("EthernetInterfaceMenu", resourceCulture);
            }
        }
        
        public static string EthernetIp {
            get {
                return ResourceManager.GetString("EthernetIp", resourceCulture);
            }
        }
        
        public static string EthernetVersion {
            get {
                return ResourceManager.GetString("EthernetVersion", resourceCulture);
            }
        }
        
        public static string EvaluationConstantsMenu31 {
            get {
                return ResourceManager.GetString("EvaluationConstantsMenu31", resourceCulture);
            }
        }
        
        public static string EvaluationEnvelopeMenu {
            get {
                return ResourceManager.GetString("EvaluationEnvelopeMenu", resourceCulture);
            }
        }
        
        public static string EvaluationEvaluationMenu32 {
            get {
                return ResourceManager.GetString("EvaluationEvaluationMenu32", resourceCulture);
            }
        }
        
        public static string EvaluationFreeDefinableValuesMenu45 {
            get {
                return ResourceManager.GetString("EvaluationFreeDefinableValuesMenu45", resourceCulture);
            }
        }
        
        public static string EvaluationFreeDefinableValuesMenu47 {
            get {
                return ResourceManager.GetString("EvaluationFreeDefinableValuesMenu47", resourceCulture);
            }
        }
        
        public static string EvaluationFreeDefinableValuesMenu74 {
            get {
                return ResourceManager.GetString("EvaluationFreeDefinableValuesMenu74", resourceCulture);
            }
        }
        
        public static string EvaluationOperationMenu30 {
            get {
                return ResourceManager.GetString("EvaluationOperationMenu30", resourceCulture);
            }
        }
        
        public static string EvaluationRotarySwitchMenu73 {
            get {
                return ResourceManager.GetString("EvaluationRotarySwitchMenu73", resourceCulture);
            }
        }
        
        public static string EvaluationSensortestMenu {
            get {
                return ResourceManager.GetString("EvaluationSensortestMenu", resourceCulture);
            }
        }
        
        public static string EvaluationThresholdMenu14 {
            get {
                return ResourceManager.GetString("EvaluationThresholdMenu14", resourceCulture);
            }
        }
        
        public static string EvaluationTolerancebandMenu72 {
            get {
                return ResourceManager.GetString("EvaluationTolerancebandMenu72", resourceCulture);
            }
        }
        
        public static string EvaluationTrapezWindowXMenu13 {
            get {
                return ResourceManager.GetString("EvaluationTrapezWindowXMenu13", resourceCulture);
            }
        }
        
        public static string EvaluationTrapezWindowYMenu14 {
            get {
                return ResourceManager.GetString("EvaluationTrapezWindowYMenu14", resourceCulture);
            }
        }
        
        public static string EvaluationWindowXMenu {
            get {
                return ResourceManager.GetString("EvaluationWindowXMenu", resourceCulture);
            }
        }
        
        public static string Even {
            get {
                return ResourceManager.GetString("Even", resourceCulture);
            }
        }
        
        public static string Event {
            get {
                return ResourceManager.GetString("Event", resourceCulture);
            }
        }
        
        public static string EveryZValueIsTransmitted {
            get {
                return ResourceManager.GetString("EveryZValueIsTransmitted", resourceCulture);
            }
        }
        
        public static string Excel97Format {
            get {
                return ResourceManager.GetString("Excel97Format", resourceCulture);
            }
        }
        
        public static string ExcelExportMeasurementProtocols {
            get {
                return ResourceManager.GetString("ExcelExportMeasurementProtocols", resourceCulture);
            }
        }
        
        public static string ExcelExportProtocol {
            get {
                return ResourceManager.GetString("ExcelExportProtocol", resourceCulture);
            }
        }
        
        public static string ExcelExportStatistic {
            get {
                return ResourceManager.GetString("ExcelExportStatistic", resourceCulture);
            }
        }
        
        public static string ExcelFiles {
            get {
                return ResourceManager.GetString("ExcelFiles", resourceCulture);
            }
        }
        
        public static string ExcelOptions {
            get {
                return ResourceManager.GetString("ExcelOptions", resourceCulture);
            }
        }
        
        public static string ExcelXmlFormat {
            get {
                return ResourceManager.GetString("ExcelXmlFormat", resourceCulture);
            }
        }
        
        public static string ExcitationVoltage {
            get {
                return ResourceManager.GetString("ExcitationVoltage", resourceCulture);
            }
        }
        
        public static string Execute {
            get {
                return ResourceManager.GetString("Execute", resourceCulture);
            }
        }
        
        public static string Explore {
            get {
                return ResourceManager.GetString("Explore", resourceCulture);
            }
        }
        
        public static string Export {
            get {
                return ResourceManager.GetString("Export", resourceCulture);
            }
        }
        
        public static string ExportMeasprotocol {
            get {
                return ResourceManager.GetString("ExportMeasprotocol", resourceCulture);
            }
        }
        
        public static string External {
            get {
                return ResourceManager.GetString("External", resourceCulture);
            }
        }
        
        public static string ExternalMemory {
            get {
                return ResourceManager.GetString("ExternalMemory", resourceCulture);
            }
        }
        
        public static string FieldbusCard {
            get {
                return ResourceManager.GetString("FieldbusCard", resourceCulture);
            }
        }
        
        public static string FieldbusConfiguration {
            get {
                return ResourceManager.GetString("FieldbusConfiguration", resourceCulture);
            }
        }
        
        public static string FieldbusControlVia {
            get {
                return ResourceManager.GetString("FieldbusControlVia", resourceCulture);
            }
        }
        
        public static string FieldbusGatewayIpAddress {
            get {
                return ResourceManager.GetString("FieldbusGatewayIpAddress", resourceCulture);
            }
        }
        
        public static string FieldbusIpAddress {
            get {
                return ResourceManager.GetString("FieldbusIpAddress", resourceCulture);
            }
        }
        
        public static string FieldbusNameOfStation {
            get {
                return ResourceManager.GetString("FieldbusNameOfStation", resourceCulture);
            }
        }
        
        public static string FieldbusSubnetMask {
            get {
                return ResourceManager.GetString("FieldbusSubnetMask", resourceCulture);
            }
        }
        
        public static string File {
            get {
                return ResourceManager.GetString("File", resourceCulture);
            }
        }
        
        public static string FileCrcChecksum {
            get {
                return ResourceManager.GetString("FileCrcChecksum", resourceCulture);
            }
        }
        
        public static string FileCreationDate {
            get {
                return ResourceManager.GetString("FileCreationDate", resourceCulture);
            }
        }
        
        public static string FileDeviceParameter {
            get {
                return ResourceManager.GetString("FileDeviceParameter", resourceCulture);
            }
        }
        
        public static string FileInfo {
            get {
                return ResourceManager.GetString("FileInfo", resourceCulture);
            }
        }
        
        public static string Filename {
            get {
                return ResourceManager.GetString("Filename", resourceCulture);
            }
        }
        
        public static string FileSaveError {
            get {
                return ResourceManager.GetString("FileSaveError", resourceCulture);
            }
        }
        
        public static string FileTypeDigiforceDeviceFlashFileOpenTitle {
            get {
                return ResourceManager.GetString("FileTypeDigiforceDeviceFlashFileOpenTitle", resourceCulture);
            }
        }
        
        public static string FileTypeDigiforceErrorlogFileOpenTitle {
            get {
                return ResourceManager.GetString("FileTypeDigiforceErrorlogFileOpenTitle", resourceCulture);
            }
        }
        
        public static string FileTypeDigiforceErrorlogFileSaveTitle {
            get {
                return ResourceManager.GetString("FileTypeDigiforceErrorlogFileSaveTitle", resourceCulture);
            }
        }
        
        public static string FileTypeDigiforceNetXFlashFileOpenTitle {
            get {
                return ResourceManager.GetString("FileTypeDigiforceNetXFlashFileOpenTitle", resourceCulture);
            }
        }
        
        public static string FileTypeDigiforceParameterLoadTitle {
            get {
                return ResourceManager.GetString("FileTypeDigiforceParameterLoadTitle", resourceCulture);
            }
        }
        
        public static string FileTypeDigiforceParameterSaveTitle {
            get {
                return ResourceManager.GetString("FileTypeDigiforceParameterSaveTitle", resourceCulture);
            }
        }
        
        public static string FileTypeNameDeviceFirmware {
            get {
                return ResourceManager.GetString("FileTypeNameDeviceFirmware", resourceCulture);
            }
        }
        
        public static string FileTypeNameErrorlog {
            get {
                return ResourceManager.GetString("FileTypeNameErrorlog", resourceCulture);
            }
        }
        
        public static string FileTypeNameMeas {
            get {
                return ResourceManager.GetString("FileTypeNameMeas", resourceCulture);
            }
        }
        
        public static string FileTypeNameMeaslog {
            get {
                return ResourceManager.GetString("FileTypeNameMeaslog", resourceCulture);
            }
        }
        
        public static string FileTypeNameNetX {
            get {
                return ResourceManager.GetString("FileTypeNameNetX", resourceCulture);
            }
        }
        
        public static string FileTypeNameParameter {
            get {
                return ResourceManager.GetString("FileTypeNameParameter", resourceCulture);
            }
        }
        
        public static string Filter {
            get {
                return ResourceManager.GetString("Filter", resourceCulture);
            }
        }
        
        public static string FirmwareUpdateBackupPerformed {
            get {
                return ResourceManager.GetString("FirmwareUpdateBackupPerformed", resourceCulture);
            }
        }
        
        public static string FirmwareUpdateDialog {
            get {
                return ResourceManager.GetString("FirmwareUpdateDialog", resourceCulture);
            }
        }
        
        public static string FirmwareUpdateEnd {
            get {
                return ResourceManager.GetString("FirmwareUpdateEnd", resourceCulture);
            }
        }
        
        public static string FirmwareUpdateFlashing {
            get {
                return ResourceManager.GetString("FirmwareUpdateFlashing", resourceCulture);
            }
        }
        
        public static string FirmwareUpdateInitUpdate {
            get {
                return ResourceManager.GetString("FirmwareUpdateInitUpdate", resourceCulture);
            }
        }
        
        public static string FirmwareUpdateInitUpdateDescription {
            get {
                return ResourceManager.GetString("FirmwareUpdateInitUpdateDescription", resourceCulture);
            }
        }
        
        public static string FirmwareUpdateInterfaceConnection {
            get {
                return ResourceManager.GetString("FirmwareUpdateInterfaceConnection", resourceCulture);
            }
        }
        
        public static string FirmwareUpdateInterfaceConnectionDescription {
            get {
                return ResourceManager.GetString("FirmwareUpdateInterfaceConnectionDescription", resourceCulture);
            }
        }
        
        public static string FirmwareUpdateNextText {
            get {
                return ResourceManager.GetString("FirmwareUpdateNextText", resourceCulture);
            }
        }
        
        public static string FirmwareUpdateNoDevice {
            get {
                return ResourceManager.GetString("FirmwareUpdateNoDevice", resourceCulture);
            }
        }
        
        public static string FirmwareUpdateNoDeviceMessage {
            get {
                return ResourceManager.GetString("FirmwareUpdateNoDeviceMessage", resourceCulture);
            }
        }
        
        public static string FirmwareUpdateNoSerialInterfaces {
            get {
                return ResourceManager.GetString("FirmwareUpdateNoSerialInterfaces", resourceCulture);
            }
        }
        
        public static string FirmwareUpdateNoSerialInterfacesMessage {
            get {
                return ResourceManager.GetString("FirmwareUpdateNoSerialInterfacesMessage", resourceCulture);
            }
        }
        
        public static string FirmwareUpdateNotSucceed {
            get {
                return ResourceManager.GetString("FirmwareUpdateNotSucceed", resourceCulture);
            }
        }
        
        public static string FirmwareUpdateParameterDownloadDescription {
            get {
                return ResourceManager.GetString("FirmwareUpdateParameterDownloadDescription", resourceCulture);
            }
        }
        
        public static string FirmwareUpdateParameterDownloadText {
            get {
                return ResourceManager.GetString("FirmwareUpdateParameterDownloadText", resourceCulture);
            }
        }
        
        public static string FirmwareUpdateProgress {
            get {
                return ResourceManager.GetString("FirmwareUpdateProgress", resourceCulture);
            }
        }
        
        public static string FirmwareUpdateProgressDescription {
            get {
                return ResourceManager.GetString("FirmwareUpdateProgressDescription", resourceCulture);
            }
        }
        
        public static string FirmwareUpdateProgressNext {
            get {
                return ResourceManager.GetString("FirmwareUpdateProgressNext", resourceCulture);
            }
        }
        
        public static string FirmwareUpdateRs232 {
            get {
                return ResourceManager.GetString("FirmwareUpdateRs232", resourceCulture);
            }
        }
        
        public static string FirmwareUpdateSelectedFile {
            get {
                return ResourceManager.GetString("FirmwareUpdateSelectedFile", resourceCulture);
            }
        }
        
        public static string FirmwareUpdateSelectFile {
            get {
                return ResourceManager.GetString("FirmwareUpdateSelectFile", resourceCulture);
            }
        }
        
        public static string FirmwareUpdateSelectFileBtn {
            get {
                return ResourceManager.GetString("FirmwareUpdateSelectFileBtn", resourceCulture);
            }
        }
        
        public static string FirmwareUpdateSelectFileDescription {
            get {
                return ResourceManager.GetString("FirmwareUpdateSelectFileDescription", resourceCulture);
            }
        }
        
        public static string FirmwareUpdateSelectInterface {
            get {
                return ResourceManager.GetString("FirmwareUpdateSelectInterface", resourceCulture);
            }
        }
        
        public static string FirmwareUpdateSelectInterfaceDescription {
            get {
                return ResourceManager.GetString("FirmwareUpdateSelectInterfaceDescription", resourceCulture);
            }
        }
        
        public static string FirmwareUpdateStart {
            get {
                return ResourceManager.GetString("FirmwareUpdateStart", resourceCulture);
            }
        }
        
        public static string FirmwareUpdateSucceed {
            get {
                return ResourceManager.GetString("FirmwareUpdateSucceed", resourceCulture);
            }
        }
        
        public static string FirmwareUpdateText {
            get {
                return ResourceManager.GetString("FirmwareUpdateText", resourceCulture);
            }
        }
        
        public static string FirmwareUpdateTitle {
            get {
                return ResourceManager.GetString("FirmwareUpdateTitle", resourceCulture);
            }
        }
        
        public static string FirmwareUpdateTransmission {
            get {
                return ResourceManager.GetString("FirmwareUpdateTransmission", resourceCulture);
            }
        }
        
        public static string FirmwareUpdateUpdateInterface {
            get {
                return ResourceManager.GetString("FirmwareUpdateUpdateInterface", resourceCulture);
            }
        }
        
        public static string FirmwareUpdateUsb {
            get {
                return ResourceManager.GetString("FirmwareUpdateUsb", resourceCulture);
            }
        }
        
        public static string FirmwareUpdatingDescription {
            get {
                return ResourceManager.GetString("FirmwareUpdatingDescription", resourceCulture);
            }
        }
        
        public static string Format {
            get {
                return ResourceManager.GetString("Format", resourceCulture);
            }
        }
        
        public static string FreeDefValues {
            get {
                return ResourceManager.GetString("FreeDefValues", resourceCulture);
            }
        }
        
        public static string Function {
            get {
                return ResourceManager.GetString("Function", resourceCulture);
            }
        }
        
        public static string Gateway {
            get {
                return ResourceManager.GetString("Gateway", resourceCulture);
            }
        }
        
        public static string GatewayIpAddress {
            get {
                return ResourceManager.GetString("GatewayIpAddress", resourceCulture);
            }
        }
        
        public static string General {
            get {
                return ResourceManager.GetString("General", resourceCulture);
            }
        }
        
        public static string GeneralCurveDataYX {
            get {
                return ResourceManager.GetString("GeneralCurveDataYX", resourceCulture);
            }
        }
        
        public static string Generate {
            get {
                return ResourceManager.GetString("Generate", resourceCulture);
            }
        }
        
        public static string Graphic {
            get {
                return ResourceManager.GetString("Graphic", resourceCulture);
            }
        }
        
        public static string GratingPeriod {
            get {
                return ResourceManager.GetString("GratingPeriod", resourceCulture);
            }
        }
        
        public static string Gray {
            get {
                return ResourceManager.GetString("Gray", resourceCulture);
            }
        }
        
        public static string Help {
            get {
                return ResourceManager.GetString("Help", resourceCulture);
            }
        }
        
        public static string High {
            get {
                return ResourceManager.GetString("High", resourceCulture);
            }
        }
        
        public static string HostIpLimitation {
            get {
                return ResourceManager.GetString("HostIpLimitation", resourceCulture);
            }
        }
        
        public static string HousingOption {
            get {
                return ResourceManager.GetString("HousingOption", resourceCulture);
            }
        }
        
        public static string HousingOptionCabinetVersion {
            get {
                return ResourceManager.GetString("HousingOptionCabinetVersion", resourceCulture);
            }
        }
        
        public static string HousingOptionDisplayVersion {
            get {
                return ResourceManager.GetString("HousingOptionDisplayVersion", resourceCulture);
            }
        }
        
        public static string Ignore {
            get {
                return ResourceManager.GetString("Ignore", resourceCulture);
            }
        }
        
        public static string IgnorePresentMeasurementData {
            get {
                return ResourceManager.GetString("IgnorePresentMeasurementData", resourceCulture);
            }
        }
        
        public static string Incremental {
            get {
                return ResourceManager.GetString("Incremental", resourceCulture);
            }
        }
        
        public static System.Drawing.Icon Information {
            get {
                object obj = ResourceManager.GetObject("Information", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static string InitializeTargetPrograms {
            get {
                return ResourceManager.GetString("InitializeTargetPrograms", resourceCulture);
            }
        }
        
        public static string InputRange {
            get {
                return ResourceManager.GetString("InputRange", resourceCulture);
            }
        }
        
        public static string InternalX {
            get {
                return ResourceManager.GetString("InternalX", resourceCulture);
            }
        }
        
        public static string InternalY {
            get {
                return ResourceManager.GetString("InternalY", resourceCulture);
            }
        }
        
        public static string Interpolation {
            get {
                return ResourceManager.GetString("Interpolation", resourceCulture);
            }
        }
        
        public static System.Drawing.Icon Invalid {
            get {
                object obj = ResourceManager.GetObject("Invalid", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static string InvalidSetting {
            get {
                return ResourceManager.GetString("InvalidSetting", resourceCulture);
            }
        }
        
        public static string InvalidValue {
            get {
                return ResourceManager.GetString("InvalidValue", resourceCulture);
            }
        }
        
        public static string Inverted {
            get {
                return ResourceManager.GetString("Inverted", resourceCulture);
            }
        }
        
        public static string IpAddress {
            get {
                return ResourceManager.GetString("IpAddress", resourceCulture);
            }
        }
        
        public static string IpConfiguration {
            get {
                return ResourceManager.GetString("IpConfiguration", resourceCulture);
            }
        }
        
        public static string KOhmsX {
            get {
                return ResourceManager.GetString("KOhmsX", resourceCulture);
            }
        }
        
        public static string LAB_ErrorWhileReadingMeasurementText {
            get {
                return ResourceManager.GetString("LAB_ErrorWhileReadingMeasurementText", resourceCulture);
            }
        }
        
        public static string LAB_NoMeasurementAvailable {
            get {
                return ResourceManager.GetString("LAB_NoMeasurementAvailable", resourceCulture);
            }
        }
        
        public static string LAB_NoMeasurementAvailableText {
            get {
                return ResourceManager.GetString("LAB_NoMeasurementAvailableText", resourceCulture);
            }
        }
        
        public static string LaboratoryMode9310 {
            get {
                return ResourceManager.GetString("LaboratoryMode9310", resourceCulture);
            }
        }
        
        public static string LcdBrightness {
            get {
                return ResourceManager.GetString("LcdBrightness", resourceCulture);
            }
        }
        
        public static string LcdContrast {
            get {
                return ResourceManager.GetString("LcdContrast", resourceCulture);
            }
        }
        
        public static string LcdSettingsMenu34 {
            get {
                return ResourceManager.GetString("LcdSettingsMenu34", resourceCulture);
            }
        }
        
        public static string LcdSetup {
            get {
                return ResourceManager.GetString("LcdSetup", resourceCulture);
            }
        }
        
        public static string Level {
            get {
                return ResourceManager.GetString("Level", resourceCulture);
            }
        }
        
        public static string LevelEl {
            get {
                return ResourceManager.GetString("LevelEl", resourceCulture);
            }
        }
        
        public static string LinearEncoder {
            get {
                return ResourceManager.GetString("LinearEncoder", resourceCulture);
            }
        }
        
        public static string Load {
            get {
                return ResourceManager.GetString("Load", resourceCulture);
            }
        }
        
        public static string Logging {
            get {
                return ResourceManager.GetString("Logging", resourceCulture);
            }
        }
        
        public static string Lower {
            get {
                return ResourceManager.GetString("Lower", resourceCulture);
            }
        }
        
        public static string ManualAuto {
            get {
                return ResourceManager.GetString("ManualAuto", resourceCulture);
            }
        }
        
        public static string ManualBatchCaption {
            get {
                return ResourceManager.GetString("ManualBatchCaption", resourceCulture);
            }
        }
        
        public static string ManualCaption {
            get {
                return ResourceManager.GetString("ManualCaption", resourceCulture);
            }
        }
        
        public static string ManualComponentCaption {
            get {
                return ResourceManager.GetString("ManualComponentCaption", resourceCulture);
            }
        }
        
        public static string MasterPasswordVerification {
            get {
                return ResourceManager.GetString("MasterPasswordVerification", resourceCulture);
            }
        }
        
        public static string MathFunct {
            get {
                return ResourceManager.GetString("MathFunct", resourceCulture);
            }
        }
        
        public static string MathResults {
            get {
                return ResourceManager.GetString("MathResults", resourceCulture);
            }
        }
        
        public static string MaxAllowedDeviation {
            get {
                return ResourceManager.GetString("MaxAllowedDeviation", resourceCulture);
            }
        }
        
        public static string MaxClockRate {
            get {
                return ResourceManager.GetString("MaxClockRate", resourceCulture);
            }
        }
        
        public static string MaxFilter {
            get {
                return ResourceManager.GetString("MaxFilter", resourceCulture);
            }
        }
        
        public static string MeasDate {
            get {
                return ResourceManager.GetString("MeasDate", resourceCulture);
            }
        }
        
        public static string MeasGroup {
            get {
                return ResourceManager.GetString("MeasGroup", resourceCulture);
            }
        }
        
        public static string Measmode {
            get {
                return ResourceManager.GetString("Measmode", resourceCulture);
            }
        }
        
        public static string MeasProgram {
            get {
                return ResourceManager.GetString("MeasProgram", resourceCulture);
            }
        }
        
        public static string MeasuredValue {
            get {
                return ResourceManager.GetString("MeasuredValue", resourceCulture);
            }
        }
        
        public static string MeasurementChannelOverdriven {
            get {
                return ResourceManager.GetString("MeasurementChannelOverdriven", resourceCulture);
            }
        }
        
        public static string MeasurementMenueDisplayControl {
            get {
                return ResourceManager.GetString("MeasurementMenueDisplayControl", resourceCulture);
            }
        }
        
        public static string MeasurementMenueFunctionKeyDefinition {
            get {
                return ResourceManager.GetString("MeasurementMenueFunctionKeyDefinition", resourceCulture);
            }
        }
        
        public static string MeasurementModeMenu {
            get {
                return ResourceManager.GetString("MeasurementModeMenu", resourceCulture);
            }
        }
        
        public static string MeasurementProgName {
            get {
                return ResourceManager.GetString("MeasurementProgName", resourceCulture);
            }
        }
        
        public static string MeasurementProgNo {
            get {
                return ResourceManager.GetString("MeasurementProgNo", resourceCulture);
            }
        }
        
        public static string MeasurementPrograms {
            get {
                return ResourceManager.GetString("MeasurementPrograms", resourceCulture);
            }
        }
        
        public static string MeasurementProtocolOptions {
            get {
                return ResourceManager.GetString("MeasurementProtocolOptions", resourceCulture);
            }
        }
        
        public static string MeasurementRecording {
            get {
                return ResourceManager.GetString("MeasurementRecording", resourceCulture);
            }
        }
        
        public static string MeasuringLength {
            get {
                return ResourceManager.GetString("MeasuringLength", resourceCulture);
            }
        }
        
        public static string MeasvalueCount {
            get {
                return ResourceManager.GetString("MeasvalueCount", resourceCulture);
            }
        }
        
        public static string MemoryLog {
            get {
                return ResourceManager.GetString("MemoryLog", resourceCulture);
            }
        }
        
        public static string MenuProgramDepending {
            get {
                return ResourceManager.GetString("MenuProgramDepending", resourceCulture);
            }
        }
        
        public static string MenuX {
            get {
                return ResourceManager.GetString("MenuX", resourceCulture);
            }
        }
        
        public static string MessageBackupfileIsTooOld {
            get {
                return ResourceManager.GetString("MessageBackupfileIsTooOld", resourceCulture);
            }
        }
        
        public static string MessageDigiControlAccessProtectionLevel {
            get {
                return ResourceManager.GetString("MessageDigiControlAccessProtectionLevel", resourceCulture);
            }
        }
        
        public static string MessageErrorFirmwareOutOfDate {
            get {
                return ResourceManager.GetString("MessageErrorFirmwareOutOfDate", resourceCulture);
            }
        }
        
        public static string MessageErrorFirmwareOutOfDateTitle {
            get {
                return ResourceManager.GetString("MessageErrorFirmwareOutOfDateTitle", resourceCulture);
            }
        }
        
        public static string MessageNoMeasurementAvailable {
            get {
                return ResourceManager.GetString("MessageNoMeasurementAvailable", resourceCulture);
            }
        }
        
        public static string MessageProgramFunctionalityNotAvailable {
            get {
                return ResourceManager.GetString("MessageProgramFunctionalityNotAvailable", resourceCulture);
            }
        }
        
        public static string MessageSwitchToGlobalChannelSettings {
            get {
                return ResourceManager.GetString("MessageSwitchToGlobalChannelSettings", resourceCulture);
            }
        }
        
        public static string MessageSwitchToNonGlobalChannelSettings {
            get {
                return ResourceManager.GetString("MessageSwitchToNonGlobalChannelSettings", resourceCulture);
            }
        }
        
        public static string MessageUdpSettingsChangedDevicePerformsReboot {
            get {
                return ResourceManager.GetString("MessageUdpSettingsChangedDevicePerformsReboot", resourceCulture);
            }
        }
        
        public static string MessageUnsavedMeasuremementProtocols {
            get {
                return ResourceManager.GetString("MessageUnsavedMeasuremementProtocols", resourceCulture);
            }
        }
        
        public static string MinFilter {
            get {
                return ResourceManager.GetString("MinFilter", resourceCulture);
            }
        }
        
        public static string MinimalSettingsMenu {
            get {
                return ResourceManager.GetString("MinimalSettingsMenu", resourceCulture);
            }
        }
        
        public static string Month {
            get {
                return ResourceManager.GetString("Month", resourceCulture);
            }
        }
        
        public static string MpNo {
            get {
                return ResourceManager.GetString("MpNo", resourceCulture);
            }
        }
        
        public static string MultiturnEncoder {
            get {
                return ResourceManager.GetString("MultiturnEncoder", resourceCulture);
            }
        }
        
        public static string Mv_V {
            get {
                return ResourceManager.GetString("Mv_V", resourceCulture);
            }
        }
        
        public static string Name {
            get {
                return ResourceManager.GetString("Name", resourceCulture);
            }
        }
        
        public static string NameInTheGroup {
            get {
                return ResourceManager.GetString("NameInTheGroup", resourceCulture);
            }
        }
        
        public static string Network {
            get {
                return ResourceManager.GetString("Network", resourceCulture);
            }
        }
        
        public static string New {
            get {
                return ResourceManager.GetString("New", resourceCulture);
            }
        }
        
        public static string NewDeviceParameter {
            get {
                return ResourceManager.GetString("NewDeviceParameter", resourceCulture);
            }
        }
        
        public static string Next {
            get {
                return ResourceManager.GetString("Next", resourceCulture);
            }
        }
        
        public static string No {
            get {
                return ResourceManager.GetString("No", resourceCulture);
            }
        }
        
        public static string NoChanges {
            get {
                return ResourceManager.GetString("NoChanges", resourceCulture);
            }
        }
        
        public static string NoCurveValueReduction {
            get {
                return ResourceManager.GetString("NoCurveValueReduction", resourceCulture);
            }
        }
        
        public static string NoEvaluation {
            get {
                return ResourceManager.GetString("NoEvaluation", resourceCulture);
            }
        }
        
        public static string NoFieldbus {
            get {
                return ResourceManager.GetString("NoFieldbus", resourceCulture);
            }
        }
        
        public static string NoFieldbusCard {
            get {
                return ResourceManager.GetString("NoFieldbusCard", resourceCulture);
            }
        }
        
        public static string NoFieldbusCardMessage {
            get {
                return ResourceManager.GetString("NoFieldbusCardMessage", resourceCulture);
            }
        }
        
        public static string NokPart {
            get {
                return ResourceManager.GetString("NokPart", resourceCulture);
            }
        }
        
        public static string NoMeasloggerDataInDevice {
            get {
                return ResourceManager.GetString("NoMeasloggerDataInDevice", resourceCulture);
            }
        }
        
        public static string NominalRange {
            get {
                return ResourceManager.GetString("NominalRange", resourceCulture);
            }
        }
        
        public static string NoneOnlyIo {
            get {
                return ResourceManager.GetString("NoneOnlyIo", resourceCulture);
            }
        }
        
        public static string NoNewMeasurementValuesAvailableMessage {
            get {
                return ResourceManager.GetString("NoNewMeasurementValuesAvailableMessage", resourceCulture);
            }
        }
        
        public static string NoNewMeasurementValuesAvailableTitle {
            get {
                return ResourceManager.GetString("NoNewMeasurementValuesAvailableTitle", resourceCulture);
            }
        }
        
        public static string NoOption {
            get {
                return ResourceManager.GetString("NoOption", resourceCulture);
            }
        }
        
        public static string NoRightsToExecuteFunctionMessage {
            get {
                return ResourceManager.GetString("NoRightsToExecuteFunctionMessage", resourceCulture);
            }
        }
        
        public static string NoRightsToExecuteFunctionTitle {
            get {
                return ResourceManager.GetString("NoRightsToExecuteFunctionTitle", resourceCulture);
            }
        }
        
        public static string Normal {
            get {
                return ResourceManager.GetString("Normal", resourceCulture);
            }
        }
        
        public static string NotAvailable {
            get {
                return ResourceManager.GetString("NotAvailable", resourceCulture);
            }
        }
    }
}
