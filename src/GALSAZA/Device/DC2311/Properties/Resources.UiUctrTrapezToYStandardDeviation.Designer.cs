namespace GALSAZA.Device.DC2311.Properties {
    public partial class Resources {
        
        public static string UI_UctrTrapezWindowDataTxgrP4YminLiLabel {
            get {
                return ResourceManager.GetString("UI_UctrTrapezWindowDataTxgrP4YminLiLabel", resourceCulture);
            }
        }
        
        public static string UI_UctrTrapezWindowDataTxgrP5XminOLabel {
            get {
                return ResourceManager.GetString("UI_UctrTrapezWindowDataTxgrP5XminOLabel", resourceCulture);
            }
        }
        
        public static string UI_UctrTrapezWindowDataTxgrP5YminReLabel {
            get {
                return ResourceManager.GetString("UI_UctrTrapezWindowDataTxgrP5YminReLabel", resourceCulture);
            }
        }
        
        public static string UI_UctrTrapezWindowDataTxgrP6XmaxULabel {
            get {
                return ResourceManager.GetString("UI_UctrTrapezWindowDataTxgrP6XmaxULabel", resourceCulture);
            }
        }
        
        public static string UI_UctrTrapezWindowDataTxgrP6YmaxLiLabel {
            get {
                return ResourceManager.GetString("UI_UctrTrapezWindowDataTxgrP6YmaxLiLabel", resourceCulture);
            }
        }
        
        public static string UI_UctrTrapezWindowDataTxgrP7XmaxOLabel {
            get {
                return ResourceManager.GetString("UI_UctrTrapezWindowDataTxgrP7XmaxOLabel", resourceCulture);
            }
        }
        
        public static string UI_UctrTrapezWindowDataTxgrP7YmaxReLabel {
            get {
                return ResourceManager.GetString("UI_UctrTrapezWindowDataTxgrP7YmaxReLabel", resourceCulture);
            }
        }
        
        public static string UI_UctrTrapezWindowDataTxkaLabel {
            get {
                return ResourceManager.GetString("UI_UctrTrapezWindowDataTxkaLabel", resourceCulture);
            }
        }
        
        public static string UI_UctrTrapezWindowDataTxknLabel {
            get {
                return ResourceManager.GetString("UI_UctrTrapezWindowDataTxknLabel", resourceCulture);
            }
        }
        
        public static string UI_UctrTrapezWindowDataTxstLabel {
            get {
                return ResourceManager.GetString("UI_UctrTrapezWindowDataTxstLabel", resourceCulture);
            }
        }
        
        public static string UI_UctrTxkaLabel0 {
            get {
                return ResourceManager.GetString("UI_UctrTxkaLabel0", resourceCulture);
            }
        }
        
        public static string UI_UctrTxkaLabel1 {
            get {
                return ResourceManager.GetString("UI_UctrTxkaLabel1", resourceCulture);
            }
        }
        
        public static string UI_UctrTxkaLabel2 {
            get {
                return ResourceManager.GetString("UI_UctrTxkaLabel2", resourceCulture);
            }
        }
        
        public static string UI_UctrTxknLabel1 {
            get {
                return ResourceManager.GetString("UI_UctrTxknLabel1", resourceCulture);
            }
        }
        
        public static string UI_UctrUnitsBdefUnit {
            get {
                return ResourceManager.GetString("UI_UctrUnitsBdefUnit", resourceCulture);
            }
        }
        
        public static string UI_UctrUnitsUnit {
            get {
                return ResourceManager.GetString("UI_UctrUnitsUnit", resourceCulture);
            }
        }
        
        public static string UI_UctrUpktLabel0 {
            get {
                return ResourceManager.GetString("UI_UctrUpktLabel0", resourceCulture);
            }
        }
        
        public static string UI_UctrUpktLabel1 {
            get {
                return ResourceManager.GetString("UI_UctrUpktLabel1", resourceCulture);
            }
        }
        
        public static string UI_UctrUpktLabel2 {
            get {
                return ResourceManager.GetString("UI_UctrUpktLabel2", resourceCulture);
            }
        }
        
        public static string UI_UctrUpktLabel3 {
            get {
                return ResourceManager.GetString("UI_UctrUpktLabel3", resourceCulture);
            }
        }
        
        public static string UI_UctrWieiLabel0 {
            get {
                return ResourceManager.GetString("UI_UctrWieiLabel0", resourceCulture);
            }
        }
        
        public static string UI_UctrWieiLabel1 {
            get {
                return ResourceManager.GetString("UI_UctrWieiLabel1", resourceCulture);
            }
        }
        
        public static string UI_UctrWieiLabel2 {
            get {
                return ResourceManager.GetString("UI_UctrWieiLabel2", resourceCulture);
            }
        }
        
        public static string UI_UctrWindowDataCmdExtendedL {
            get {
                return ResourceManager.GetString("UI_UctrWindowDataCmdExtendedL", resourceCulture);
            }
        }
        
        public static string UI_UctrWindowDataCmdExtendedR {
            get {
                return ResourceManager.GetString("UI_UctrWindowDataCmdExtendedR", resourceCulture);
            }
        }
        
        public static string UI_UctrWindowDataFbewLabel {
            get {
                return ResourceManager.GetString("UI_UctrWindowDataFbewLabel", resourceCulture);
            }
        }
        
        public static string UI_UctrWindowDataFdubLabel {
            get {
                return ResourceManager.GetString("UI_UctrWindowDataFdubLabel", resourceCulture);
            }
        }
        
        public static string UI_UctrWindowDataFestLabel {
            get {
                return ResourceManager.GetString("UI_UctrWindowDataFestLabel", resourceCulture);
            }
        }
        
        public static string UI_UctrWindowDataFgrzP2XminLabel {
            get {
                return ResourceManager.GetString("UI_UctrWindowDataFgrzP2XminLabel", resourceCulture);
            }
        }
        
        public static string UI_UctrWindowDataFgrzP3XmaxLabel {
            get {
                return ResourceManager.GetString("UI_UctrWindowDataFgrzP3XmaxLabel", resourceCulture);
            }
        }
        
        public static string UI_UctrWindowDataFgrzP4YminLabel {
            get {
                return ResourceManager.GetString("UI_UctrWindowDataFgrzP4YminLabel", resourceCulture);
            }
        }
        
        public static string UI_UctrWindowDataFgrzP5YmaxLabel {
            get {
                return ResourceManager.GetString("UI_UctrWindowDataFgrzP5YmaxLabel", resourceCulture);
            }
        }
        
        public static string UI_UctrWindowDataFkabLabel {
            get {
                return ResourceManager.GetString("UI_UctrWindowDataFkabLabel", resourceCulture);
            }
        }
        
        public static string UI_UctrWindowDataFkanLabel {
            get {
                return ResourceManager.GetString("UI_UctrWindowDataFkanLabel", resourceCulture);
            }
        }
        
        public static string UI_UctrWindowDataFobeLabel {
            get {
                return ResourceManager.GetString("UI_UctrWindowDataFobeLabel", resourceCulture);
            }
        }
        
        public static string UI_UctrWindowDataFolvLabel {
            get {
                return ResourceManager.GetString("UI_UctrWindowDataFolvLabel", resourceCulture);
            }
        }
        
        public static string UI_UctrWindowDataFosnLabel {
            get {
                return ResourceManager.GetString("UI_UctrWindowDataFosnLabel", resourceCulture);
            }
        }
        
        public static string UI_UctrWindowEditEntryLeft {
            get {
                return ResourceManager.GetString("UI_UctrWindowEditEntryLeft", resourceCulture);
            }
        }
        
        public static string UI_UctrWindowEditEntryLower {
            get {
                return ResourceManager.GetString("UI_UctrWindowEditEntryLower", resourceCulture);
            }
        }
        
        public static string UI_UctrWindowEditEntryRight {
            get {
                return ResourceManager.GetString("UI_UctrWindowEditEntryRight", resourceCulture);
            }
        }
        
        public static string UI_UctrWindowEditEntryUpper {
            get {
                return ResourceManager.GetString("UI_UctrWindowEditEntryUpper", resourceCulture);
            }
        }
        
        public static string UI_UctrWindowEditExitLeft {
            get {
                return ResourceManager.GetString("UI_UctrWindowEditExitLeft", resourceCulture);
            }
        }
        
        public static string UI_UctrWindowEditExitLower {
            get {
                return ResourceManager.GetString("UI_UctrWindowEditExitLower", resourceCulture);
            }
        }
        
        public static string UI_UctrWindowEditExitRight {
            get {
                return ResourceManager.GetString("UI_UctrWindowEditExitRight", resourceCulture);
            }
        }
        
        public static string UI_UctrWindowEditExitUpper {
            get {
                return ResourceManager.GetString("UI_UctrWindowEditExitUpper", resourceCulture);
            }
        }
        
        public static string UI_UctrWindowEditLeftRight {
            get {
                return ResourceManager.GetString("UI_UctrWindowEditLeftRight", resourceCulture);
            }
        }
        
        public static string UI_UctrWindowEditLowerUpper {
            get {
                return ResourceManager.GetString("UI_UctrWindowEditLowerUpper", resourceCulture);
            }
        }
        
        public static string UI_UctrWindowEditRightLeft {
            get {
                return ResourceManager.GetString("UI_UctrWindowEditRightLeft", resourceCulture);
            }
        }
        
        public static string UI_UctrWindowEditUpperLower {
            get {
                return ResourceManager.GetString("UI_UctrWindowEditUpperLower", resourceCulture);
            }
        }
        
        public static string Unchanged {
            get {
                return ResourceManager.GetString("Unchanged", resourceCulture);
            }
        }
        
        public static string Unit {
            get {
                return ResourceManager.GetString("Unit", resourceCulture);
            }
        }
        
        public static string UnitTemperatureCelsius {
            get {
                return ResourceManager.GetString("UnitTemperatureCelsius", resourceCulture);
            }
        }
        
        public static string UnitY {
            get {
                return ResourceManager.GetString("UnitY", resourceCulture);
            }
        }
        
        public static string Unknown {
            get {
                return ResourceManager.GetString("Unknown", resourceCulture);
            }
        }
        
        public static string UnknownConfiguration {
            get {
                return ResourceManager.GetString("UnknownConfiguration", resourceCulture);
            }
        }
        
        public static string UnknownFieldbus {
            get {
                return ResourceManager.GetString("UnknownFieldbus", resourceCulture);
            }
        }
        
        public static string UnknownOption {
            get {
                return ResourceManager.GetString("UnknownOption", resourceCulture);
            }
        }
        
        public static string Update_ {
            get {
                return ResourceManager.GetString("Update_", resourceCulture);
            }
        }
        
        public static string UpdateFieldbusFirmwareStartMessage {
            get {
                return ResourceManager.GetString("UpdateFieldbusFirmwareStartMessage", resourceCulture);
            }
        }
        
        public static string UpdateFieldbusFirmwareTitle {
            get {
                return ResourceManager.GetString("UpdateFieldbusFirmwareTitle", resourceCulture);
            }
        }
        
        public static string UploadSensorConflictMessage1 {
            get {
                return ResourceManager.GetString("UploadSensorConflictMessage1", resourceCulture);
            }
        }
        
        public static string UploadSensorConflictTitle1 {
            get {
                return ResourceManager.GetString("UploadSensorConflictTitle1", resourceCulture);
            }
        }
        
        public static string Upper {
            get {
                return ResourceManager.GetString("Upper", resourceCulture);
            }
        }
        
        public static string UsbFlashMenu90 {
            get {
                return ResourceManager.GetString("UsbFlashMenu90", resourceCulture);
            }
        }
        
        public static string UsbFormatStick {
            get {
                return ResourceManager.GetString("UsbFormatStick", resourceCulture);
            }
        }
        
        public static string UsbFound {
            get {
                return ResourceManager.GetString("UsbFound", resourceCulture);
            }
        }
        
        public static string USBMemory {
            get {
                return ResourceManager.GetString("USBMemory", resourceCulture);
            }
        }
        
        public static string USBMemory91 {
            get {
                return ResourceManager.GetString("USBMemory91", resourceCulture);
            }
        }
        
        public static string UsbMemoryError {
            get {
                return ResourceManager.GetString("UsbMemoryError", resourceCulture);
            }
        }
        
        public static string UsbMemoryMenu80 {
            get {
                return ResourceManager.GetString("UsbMemoryMenu80", resourceCulture);
            }
        }
        
        public static string UsbNotFound {
            get {
                return ResourceManager.GetString("UsbNotFound", resourceCulture);
            }
        }
        
        public static string UsbStatus {
            get {
                return ResourceManager.GetString("UsbStatus", resourceCulture);
            }
        }
        
        public static string UsbStickFreeMemory {
            get {
                return ResourceManager.GetString("UsbStickFreeMemory", resourceCulture);
            }
        }
        
        public static string UsbUnknown {
            get {
                return ResourceManager.GetString("UsbUnknown", resourceCulture);
            }
        }
        
        public static string UserDefinableMeasValues1_24 {
            get {
                return ResourceManager.GetString("UserDefinableMeasValues1_24", resourceCulture);
            }
        }
        
        public static string UserDefinableMeasValuesInCurve {
            get {
                return ResourceManager.GetString("UserDefinableMeasValuesInCurve", resourceCulture);
            }
        }
        
        public static string V {
            get {
                return ResourceManager.GetString("V", resourceCulture);
            }
        }
        
        public static System.Drawing.Icon Valid {
            get {
                object obj = ResourceManager.GetObject("Valid", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static string ValidateMessageChannelFilter800Hz {
            get {
                return ResourceManager.GetString("ValidateMessageChannelFilter800Hz", resourceCulture);
            }
        }
        
        public static string ValidateMessageFrdw {
            get {
                return ResourceManager.GetString("ValidateMessageFrdw", resourceCulture);
            }
        }
        
        public static string ValidateMessageProgramChannelSettingsMultipleSensorTerminal {
            get {
                return ResourceManager.GetString("ValidateMessageProgramChannelSettingsMultipleSensorTerminal", resourceCulture);
            }
        }
        
        public static string ValidateMessageProgramFobeCountSettings {
            get {
                return ResourceManager.GetString("ValidateMessageProgramFobeCountSettings", resourceCulture);
            }
        }
        
        public static string ValidateMessageProgramFobeSettings {
            get {
                return ResourceManager.GetString("ValidateMessageProgramFobeSettings", resourceCulture);
            }
        }
        
        public static string ValidateMessageProgramKanaOptionInvalid {
            get {
                return ResourceManager.GetString("ValidateMessageProgramKanaOptionInvalid", resourceCulture);
            }
        }
        
        public static string ValidateMessageProgramLowerUpperCalValueSettings {
            get {
                return ResourceManager.GetString("ValidateMessageProgramLowerUpperCalValueSettings", resourceCulture);
            }
        }
        
        public static string ValidateMessageProgramLowerUpperScaleValueSettings {
            get {
                return ResourceManager.GetString("ValidateMessageProgramLowerUpperScaleValueSettings", resourceCulture);
            }
        }
        
        public static string ValidateMessageProgramMafoAssigend {
            get {
                return ResourceManager.GetString("ValidateMessageProgramMafoAssigend", resourceCulture);
            }
        }
        
        public static string ValidateMessageProgramMafoSettings {
            get {
                return ResourceManager.GetString("ValidateMessageProgramMafoSettings", resourceCulture);
            }
        }
        
        public static string ValidateMessageProgramMinMaxSettings {
            get {
                return ResourceManager.GetString("ValidateMessageProgramMinMaxSettings", resourceCulture);
            }
        }
        
        public static string ValidateMessageProgramStartmodeInvalidSensorChannel {
            get {
                return ResourceManager.GetString("ValidateMessageProgramStartmodeInvalidSensorChannel", resourceCulture);
            }
        }
        
        public static string ValidateMessageProgramStopmodeInvalidSensorChannel {
            get {
                return ResourceManager.GetString("ValidateMessageProgramStopmodeInvalidSensorChannel", resourceCulture);
            }
        }
        
        public static string ValidateMessageTawa {
            get {
                return ResourceManager.GetString("ValidateMessageTawa", resourceCulture);
            }
        }
        
        public static string ValidateNote {
            get {
                return ResourceManager.GetString("ValidateNote", resourceCulture);
            }
        }
        
        public static string ValidateParameterBatch {
            get {
                return ResourceManager.GetString("ValidateParameterBatch", resourceCulture);
            }
        }
        
        public static string ValidateParameterComponent {
            get {
                return ResourceManager.GetString("ValidateParameterComponent", resourceCulture);
            }
        }
        
        public static string ValidateParameterDatalogger {
            get {
                return ResourceManager.GetString("ValidateParameterDatalogger", resourceCulture);
            }
        }
        
        public static string ValidateParameterEnvelopeNotPresent {
            get {
                return ResourceManager.GetString("ValidateParameterEnvelopeNotPresent", resourceCulture);
            }
        }
        
        public static string ValidateParameterMasterpassword {
            get {
                return ResourceManager.GetString("ValidateParameterMasterpassword", resourceCulture);
            }
        }
        
        public static string ValidateParameterOperator {
            get {
                return ResourceManager.GetString("ValidateParameterOperator", resourceCulture);
            }
        }
        
        public static string ValidateParameterOrderNumber {
            get {
                return ResourceManager.GetString("ValidateParameterOrderNumber", resourceCulture);
            }
        }
        
        public static string ValidateParameterPlcOutputs {
            get {
                return ResourceManager.GetString("ValidateParameterPlcOutputs", resourceCulture);
            }
        }
        
        public static string ValidateParameterProgramName {
            get {
                return ResourceManager.GetString("ValidateParameterProgramName", resourceCulture);
            }
        }
        
        public static string ValidateParameterShiftName {
            get {
                return ResourceManager.GetString("ValidateParameterShiftName", resourceCulture);
            }
        }
        
        public static string ValidateParameterSn1 {
            get {
                return ResourceManager.GetString("ValidateParameterSn1", resourceCulture);
            }
        }
        
        public static string ValidateParameterSn2 {
            get {
                return ResourceManager.GetString("ValidateParameterSn2", resourceCulture);
            }
        }
        
        public static string ValidateParameterUserpassword {
            get {
                return ResourceManager.GetString("ValidateParameterUserpassword", resourceCulture);
            }
        }
        
        public static string ValidateProblemFormDescription {
            get {
                return ResourceManager.GetString("ValidateProblemFormDescription", resourceCulture);
            }
        }
        
        public static string ValidateProblemFormParameter {
            get {
                return ResourceManager.GetString("ValidateProblemFormParameter", resourceCulture);
            }
        }
        
        public static string ValidateProblemFormSection {
            get {
                return ResourceManager.GetString("ValidateProblemFormSection", resourceCulture);
            }
        }
        
        public static string ValidateProblemFormTitle {
            get {
                return ResourceManager.GetString("ValidateProblemFormTitle", resourceCulture);
            }
        }
        
        public static string Value {
            get {
                return ResourceManager.GetString("Value", resourceCulture);
            }
        }
        
        public static string ValueForToolCounterAlarm {
            get {
                return ResourceManager.GetString("ValueForToolCounterAlarm", resourceCulture);
            }
        }
        
        public static string ValueMustnotBeGreatherThanMessage {
            get {
                return ResourceManager.GetString("ValueMustnotBeGreatherThanMessage", resourceCulture);
            }
        }
        
        public static string ValueTable {
            get {
                return ResourceManager.GetString("ValueTable", resourceCulture);
            }
        }
        
        public static string ValueXMustBeLessOrEqualToY {
            get {
                return ResourceManager.GetString("ValueXMustBeLessOrEqualToY", resourceCulture);
            }
        }
        
        public static string ValueXMustBeLessThanY {
            get {
                return ResourceManager.GetString("ValueXMustBeLessThanY", resourceCulture);
            }
        }
        
        public static string VoltageInput {
            get {
                return ResourceManager.GetString("VoltageInput", resourceCulture);
            }
        }
        
        public static string VoltageInputMenu11 {
            get {
                return ResourceManager.GetString("VoltageInputMenu11", resourceCulture);
            }
        }
        
        public static string VoltageOverload {
            get {
                return ResourceManager.GetString("VoltageOverload", resourceCulture);
            }
        }
        
        public static string Warning128_32ProgramsTitle {
            get {
                return ResourceManager.GetString("Warning128_32ProgramsTitle", resourceCulture);
            }
        }
        
        public static string WarningMessageDifferentSensorVersions {
            get {
                return ResourceManager.GetString("WarningMessageDifferentSensorVersions", resourceCulture);
            }
        }
        
        public static string WarningThisIs128ProgramDeviceUpload32 {
            get {
                return ResourceManager.GetString("WarningThisIs128ProgramDeviceUpload32", resourceCulture);
            }
        }
        
        public static string WarningThisIs32ProgramDeviceUpload128 {
            get {
                return ResourceManager.GetString("WarningThisIs32ProgramDeviceUpload128", resourceCulture);
            }
        }
        
        public static string Window {
            get {
                return ResourceManager.GetString("Window", resourceCulture);
            }
        }
        
        public static string Windows {
            get {
                return ResourceManager.GetString("Windows", resourceCulture);
            }
        }
        
        public static string Worker {
            get {
                return ResourceManager.GetString("Worker", resourceCulture);
            }
        }
        
        public static string WritingMainParameter {
            get {
                return ResourceManager.GetString("WritingMainParameter", resourceCulture);
            }
        }
        
        public static string WritingProgramParameterX {
            get {
                return ResourceManager.GetString("WritingProgramParameterX", resourceCulture);
            }
        }
        
        public static string XSampling {
            get {
                return ResourceManager.GetString("XSampling", resourceCulture);
            }
        }
        
        public static string XStartValue {
            get {
                return ResourceManager.GetString("XStartValue", resourceCulture);
            }
        }
        
        public static string XStoppValue {
            get {
                return ResourceManager.GetString("XStoppValue", resourceCulture);
            }
        }
        
        public static string Y1ReferencePoint {
            get {
                return ResourceManager.GetString("Y1ReferencePoint", resourceCulture);
            }
        }
        
        public static string Y1Sampling {
            get {
                return ResourceManager.GetString("Y1Sampling", resourceCulture);
            }
        }
        
        public static string Y1StartValue {
            get {
                return ResourceManager.GetString("Y1StartValue", resourceCulture);
            }
        }
        
        public static string Y1StoppValue {
            get {
                return ResourceManager.GetString("Y1StoppValue", resourceCulture);
            }
        }
        
        public static string Y1Trigger {
            get {
                return ResourceManager.GetString("Y1Trigger", resourceCulture);
            }
        }
        
        public static string YAverageValue {
            get {
                return ResourceManager.GetString("YAverageValue", resourceCulture);
            }
        }
        
        public static string YMax {
            get {
                return ResourceManager.GetString("YMax", resourceCulture);
            }
        }
        
        public static string YMin {
            get {
                return ResourceManager.GetString("YMin", resourceCulture);
            }
        }
        
        public static string YStandardDeviation {
            get {
                return ResourceManager.GetString("YStandardDeviation", resourceCulture);
            }
        }
    }
}
