namespace GALSAZA.Device.DC2511.Properties {
    using System;
    
    
    public partial class Resources {
        
        /// <summary>
        ///   Looks up a localized string similar to Editor.
        /// </summary>
        public static string Editor {
            get {
                return ResourceManager.GetString("Editor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Encoded.
        /// </summary>
        public static string Encoded {
            get {
                return ResourceManager.GetString("Encoded", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Encoded and open.
        /// </summary>
        public static string EncodedAndOpen {
            get {
                return ResourceManager.GetString("EncodedAndOpen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EnDat.
        /// </summary>
        public static string EnDat {
            get {
                return ResourceManager.GetString("EnDat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Envelope curve was generated successfully..
        /// </summary>
        public static string EnvelopeCurveGeneratetSuccessfullyMessage {
            get {
                return ResourceManager.GetString("EnvelopeCurveGeneratetSuccessfullyMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Envelope generation.
        /// </summary>
        public static string EnvelopeGenerate {
            get {
                return ResourceManager.GetString("EnvelopeGenerate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No valid envelope available. Please create a new envelope..
        /// </summary>
        public static string EnvelopeNotAvailableCreateNewMessage {
            get {
                return ResourceManager.GetString("EnvelopeNotAvailableCreateNewMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No valid envelope!.
        /// </summary>
        public static string EnvelopeNotAvailableTitle {
            get {
                return ResourceManager.GetString("EnvelopeNotAvailableTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Envelopes.
        /// </summary>
        public static string Envelopes {
            get {
                return ResourceManager.GetString("Envelopes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to error.
        /// </summary>
        public static string Error {
            get {
                return ResourceManager.GetString("Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error detected in connected device!\nModel: {0}; Typ: {1}\nPlease contact support..
        /// </summary>
        public static string ErrorDetectedDeviceMessage {
            get {
                return ResourceManager.GetString("ErrorDetectedDeviceMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to errormessage.
        /// </summary>
        public static string ErrorEvent {
            get {
                return ResourceManager.GetString("ErrorEvent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Device is not ready for operating..
        /// </summary>
        public static string ErrorLabelDeviceIsNotReadyForOperation {
            get {
                return ResourceManager.GetString("ErrorLabelDeviceIsNotReadyForOperation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Exceeding limit of the  characteristic impedance Zz.
        /// </summary>
        public static string ErrorLimitExceedingChar {
            get {
                return ResourceManager.GetString("ErrorLimitExceedingChar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Exceeding of the  acceptable line length La..
        /// </summary>
        public static string ErrorLimitExceedingRac {
            get {
                return ResourceManager.GetString("ErrorLimitExceedingRac", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Exceeding limit of the  resistance Rrcl.
        /// </summary>
        public static string ErrorLimitExceedingRdc {
            get {
                return ResourceManager.GetString("ErrorLimitExceedingRdc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Exceeding limit of the  cable capacity Cd.
        /// </summary>
        public static string ErrorLimitExceedingUcell {
            get {
                return ResourceManager.GetString("ErrorLimitExceedingUcell", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Under usage of limit of the  characteristic impedance Zz.
        /// </summary>
        public static string ErrorLimitUnderusageChar {
            get {
                return ResourceManager.GetString("ErrorLimitUnderusageChar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Under usage of limit of the  line length La..
        /// </summary>
        public static string ErrorLimitUnderusageRac {
            get {
                return ResourceManager.GetString("ErrorLimitUnderusageRac", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Under usage of limit of the  resistance Rrcl.
        /// </summary>
        public static string ErrorLimitUnderusageRdc {
            get {
                return ResourceManager.GetString("ErrorLimitUnderusageRdc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Under usage of limit of the  cable capacity Cd.
        /// </summary>
        public static string ErrorLimitUnderusageUcell {
            get {
                return ResourceManager.GetString("ErrorLimitUnderusageUcell", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error log file \n{0}\n
        /// has been deleted by user!.
        /// </summary>
        public static string ErrorLogDeletedMessage {
            get {
                return ResourceManager.GetString("ErrorLogDeletedMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Do you want permanently delete the error log file 
        ///{0}?.
        /// </summary>
        public static string ErrorLogDeleteMessage {
            get {
                return ResourceManager.GetString("ErrorLogDeleteMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error log file deleting.
        /// </summary>
        public static string ErrorLogDeleteTitle {
            get {
                return ResourceManager.GetString("ErrorLogDeleteTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error log is from device memory.
        /// </summary>
        public static string ErrorLogMemory {
            get {
                return ResourceManager.GetString("ErrorLogMemory", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No logged data available.
        ///Please restart device and check whether the error reoccurs..
        /// </summary>
        public static string ErrorLogNoDataMessage {
            get {
                return ResourceManager.GetString("ErrorLogNoDataMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Function &apos;{0}&apos; is not implemented..
        /// </summary>
        public static string ErrorMessageFunctionNotImplementedX {
            get {
                return ResourceManager.GetString("ErrorMessageFunctionNotImplementedX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No TEDS sensor was connected.
        ///Please connect an TEDS sensor and try again..
        /// </summary>
        public static string ErrorMessageNoTedsConnected {
            get {
                return ResourceManager.GetString("ErrorMessageNoTedsConnected", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error note.
        /// </summary>
        public static string ErrorNote {
            get {
                return ResourceManager.GetString("ErrorNote", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reference Y function: Selected x-values are not increasing..
        /// </summary>
        public static string ErrorNoteRefCurveXNotConstantlyDecrease {
            get {
                return ResourceManager.GetString("ErrorNoteRefCurveXNotConstantlyDecrease", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reference Y function: Selected x-values are not decreasing..
        /// </summary>
        public static string ErrorNoteRefCurveXNotConstantlyIncrease {
            get {
                return ResourceManager.GetString("ErrorNoteRefCurveXNotConstantlyIncrease", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to An error occurred while scanning endat parameters!.
        /// </summary>
        public static string ErrorOccuredWhileScanningEndatParams {
            get {
                return ResourceManager.GetString("ErrorOccuredWhileScanningEndatParams", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to An error occurred while TeachIn..
        /// </summary>
        public static string ErrorOccuredWhileTeachInMessage {
            get {
                return ResourceManager.GetString("ErrorOccuredWhileTeachInMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to An Error occured while reading TEDS.
        ///Please check connection to TEDS sensor and try again..
        /// </summary>
        public static string ErrorReadingTedsMessage {
            get {
                return ResourceManager.GetString("ErrorReadingTedsMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unexpected device type &apos;{0}&apos; and model &apos;{1}&apos; has been detected!
        ///Please contact support..
        /// </summary>
        public static string ErrorTimoCheckDeviceMessageText {
            get {
                return ResourceManager.GetString("ErrorTimoCheckDeviceMessageText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Check device error.
        /// </summary>
        public static string ErrorTimoCheckDeviceMessageTitle {
            get {
                return ResourceManager.GetString("ErrorTimoCheckDeviceMessageTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to USB.
        /// </summary>
        public static string ErrorUsb {
            get {
                return ResourceManager.GetString("ErrorUsb", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Whilst accessing interface.
        /// </summary>
        public static string ErrorWhileAccessingInterface {
            get {
                return ResourceManager.GetString("ErrorWhileAccessingInterface", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to An error occured while communicating with sensor!\nError code: {0}.
        /// </summary>
        public static string ErrorWhileCommunicateMessage {
            get {
                return ResourceManager.GetString("ErrorWhileCommunicateMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Whilst executing read device parameter command.
        /// </summary>
        public static string ErrorWhileReadingDeviceParameter {
            get {
                return ResourceManager.GetString("ErrorWhileReadingDeviceParameter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Whilst transmitting date occured.
        /// </summary>
        public static string ErrorWhileTransmittingDateOccuredMessage {
            get {
                return ResourceManager.GetString("ErrorWhileTransmittingDateOccuredMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Whilst executing write device parameter command.
        /// </summary>
        public static string ErrorWhileWritingDeviceParameter {
            get {
                return ResourceManager.GetString("ErrorWhileWritingDeviceParameter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EtherCAT.
        /// </summary>
        public static string Ethercat {
            get {
                return ResourceManager.GetString("Ethercat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EtherCAT.
        /// </summary>
        public static string EthercatMenu78 {
            get {
                return ResourceManager.GetString("EthercatMenu78", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ethernet.
        /// </summary>
        public static string Ethernet {
            get {
                return ResourceManager.GetString("Ethernet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ethernet.
        /// </summary>
        public static string EthernetInterfaceMenu50 {
            get {
                return ResourceManager.GetString("EthernetInterfaceMenu50", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ethernet/IP.
        /// </summary>
        public static string EthernetIp {
            get {
                return ResourceManager.GetString("EthernetIp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Evaluation.
        /// </summary>
        public static string Evaluation {
            get {
                return ResourceManager.GetString("Evaluation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EvaluationConstants.
        /// </summary>
        public static string EvaluationConstantsMenu31 {
            get {
                return ResourceManager.GetString("EvaluationConstantsMenu31", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Evaluation/ Envelope curved.
        /// </summary>
        public static string EvaluationEnvelopeMenu11 {
            get {
                return ResourceManager.GetString("EvaluationEnvelopeMenu11", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Evaluation.
        /// </summary>
        public static string EvaluationEvaluationMenu32 {
            get {
                return ResourceManager.GetString("EvaluationEvaluationMenu32", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Free definable values.
        /// </summary>
        public static string EvaluationFreeDefinableValuesMenu45 {
            get {
                return ResourceManager.GetString("EvaluationFreeDefinableValuesMenu45", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Free definable values.
        /// </summary>
        public static string EvaluationFreeDefinableValuesMenu47 {
            get {
                return ResourceManager.GetString("EvaluationFreeDefinableValuesMenu47", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Free definable values.
        /// </summary>
        public static string EvaluationFreeDefinableValuesMenu74 {
            get {
                return ResourceManager.GetString("EvaluationFreeDefinableValuesMenu74", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EvaluationOperation.
        /// </summary>
        public static string EvaluationOperationMenu30 {
            get {
                return ResourceManager.GetString("EvaluationOperationMenu30", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rotary switch.
        /// </summary>
        public static string EvaluationRotarySwitchMenu73 {
            get {
                return ResourceManager.GetString("EvaluationRotarySwitchMenu73", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Evaluation/ Sensor test.
        /// </summary>
        public static string EvaluationSensortestMenu35 {
            get {
                return ResourceManager.GetString("EvaluationSensortestMenu35", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Threshold.
        /// </summary>
        public static string EvaluationThresholdMenu14 {
            get {
                return ResourceManager.GetString("EvaluationThresholdMenu14", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tolreancebands.
        /// </summary>
        public static string EvaluationTolerancebandMenu72 {
            get {
                return ResourceManager.GetString("EvaluationTolerancebandMenu72", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Trapez window X.
        /// </summary>
        public static string EvaluationTrapezWindowXMenu13 {
            get {
                return ResourceManager.GetString("EvaluationTrapezWindowXMenu13", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Trapeze window Y.
        /// </summary>
        public static string EvaluationTrapezWindowYMenu14 {
            get {
                return ResourceManager.GetString("EvaluationTrapezWindowYMenu14", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Window X.
        /// </summary>
        public static string EvaluationWindowXMenu16 {
            get {
                return ResourceManager.GetString("EvaluationWindowXMenu16", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to X / Y.
        /// </summary>
        public static string EvaluationXChannelY {
            get {
                return ResourceManager.GetString("EvaluationXChannelY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to even.
        /// </summary>
        public static string Even {
            get {
                return ResourceManager.GetString("Even", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Event.
        /// </summary>
        public static string Event {
            get {
                return ResourceManager.GetString("Event", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ExcelBinary.
        /// </summary>
        public static string Excel97Format {
            get {
                return ResourceManager.GetString("Excel97Format", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Excel measurement protocols.
        /// </summary>
        public static string ExcelExportMeasurementProtocols {
            get {
                return ResourceManager.GetString("ExcelExportMeasurementProtocols", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Excel
        ///export protocol.
        /// </summary>
        public static string ExcelExportProtocol {
            get {
                return ResourceManager.GetString("ExcelExportProtocol", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Excel
        ///export statistic.
        /// </summary>
        public static string ExcelExportStatistic {
            get {
                return ResourceManager.GetString("ExcelExportStatistic", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Excel documents (*.xls) |*.xls.
        /// </summary>
        public static string ExcelFiles {
            get {
                return ResourceManager.GetString("ExcelFiles", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Excel options.
        /// </summary>
        public static string ExcelOptions {
            get {
                return ResourceManager.GetString("ExcelOptions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ExlxmlClip.
        /// </summary>
        public static string ExcelXmlFormat {
            get {
                return ResourceManager.GetString("ExcelXmlFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Excitation voltage.
        /// </summary>
        public static string ExcitationVoltage {
            get {
                return ResourceManager.GetString("ExcitationVoltage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Execute.
        /// </summary>
        public static string Execute {
            get {
                return ResourceManager.GetString("Execute", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Explore.
        /// </summary>
        public static string Explore {
            get {
                return ResourceManager.GetString("Explore", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Export.
        /// </summary>
        public static string Export {
            get {
                return ResourceManager.GetString("Export", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Measaurement protocol.
        /// </summary>
        public static string ExportMeasprotocol {
            get {
                return ResourceManager.GetString("ExportMeasprotocol", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to External memory.
        /// </summary>
        public static string ExternalMemory {
            get {
                return ResourceManager.GetString("ExternalMemory", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fieldbus card.
        /// </summary>
        public static string FieldbusCard {
            get {
                return ResourceManager.GetString("FieldbusCard", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fieldbus configuration.
        /// </summary>
        public static string FieldbusConfiguration {
            get {
                return ResourceManager.GetString("FieldbusConfiguration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fieldbus seetings -&gt; Control via fieldbus.
        /// </summary>
        public static string FieldbusControlVia {
            get {
                return ResourceManager.GetString("FieldbusControlVia", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Gateway.
        /// </summary>
        public static string FieldbusGatewayIpAddress {
            get {
                return ResourceManager.GetString("FieldbusGatewayIpAddress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to IP adress.
        /// </summary>
        public static string FieldbusIpAddress {
            get {
                return ResourceManager.GetString("FieldbusIpAddress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Name of station.
        /// </summary>
        public static string FieldbusNameOfStation {
            get {
                return ResourceManager.GetString("FieldbusNameOfStation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Subnet mask.
        /// </summary>
        public static string FieldbusSubnetMask {
            get {
                return ResourceManager.GetString("FieldbusSubnetMask", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to File.
        /// </summary>
        public static string File {
            get {
                return ResourceManager.GetString("File", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to File CRC checksum is: {0}.
        /// </summary>
        public static string FileCrcChecksum {
            get {
                return ResourceManager.GetString("FileCrcChecksum", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Creation date.
        /// </summary>
        public static string FileCreationDate {
            get {
                return ResourceManager.GetString("FileCreationDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Load device parameters (device DCX).
        /// </summary>
        public static string FileDeviceParameter {
            get {
                return ResourceManager.GetString("FileDeviceParameter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to File information is only available for firmware files!\n\nDevice type: {0}\nagileFirmwareId: {1}\n\nFile header path: {2}\nFile header version: {3}\nFile header release date: {4:yyy-MM-dd HH:mm:ss}\n\nPlease contact support if you need further information..
        /// </summary>
        public static string FileInfo {
            get {
                return ResourceManager.GetString("FileInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to File name.
        /// </summary>
        public static string Filename {
            get {
                return ResourceManager.GetString("Filename", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to File save error.
        /// </summary>
        public static string FileSaveError {
            get {
                return ResourceManager.GetString("FileSaveError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Open a device flash file.
        /// </summary>
        public static string FileTypeDigiforceDeviceFlashFileOpenTitle {
            get {
                return ResourceManager.GetString("FileTypeDigiforceDeviceFlashFileOpenTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Open an error log file.
        /// </summary>
        public static string FileTypeDigiforceErrorlogFileOpenTitle {
            get {
                return ResourceManager.GetString("FileTypeDigiforceErrorlogFileOpenTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Save an error log file.
        /// </summary>
        public static string FileTypeDigiforceErrorlogFileSaveTitle {
            get {
                return ResourceManager.GetString("FileTypeDigiforceErrorlogFileSaveTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Open a DC flash file.
        /// </summary>
        public static string FileTypeDigiforceNetXFlashFileOpenTitle {
            get {
                return ResourceManager.GetString("FileTypeDigiforceNetXFlashFileOpenTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Open a device parameter file.
        /// </summary>
        public static string FileTypeDigiforceParameterLoadTitle {
            get {
                return ResourceManager.GetString("FileTypeDigiforceParameterLoadTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Save a device parameter file.
        /// </summary>
        public static string FileTypeDigiforceParameterSaveTitle {
            get {
                return ResourceManager.GetString("FileTypeDigiforceParameterSaveTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Device Firmware file.
        /// </summary>
        public static string FileTypeNameDeviceFirmware {
            get {
                return ResourceManager.GetString("FileTypeNameDeviceFirmware", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TMX Error log file.
        /// </summary>
        public static string FileTypeNameErrorlog {
            get {
                return ResourceManager.GetString("FileTypeNameErrorlog", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TMX protocol file.
        /// </summary>
        public static string FileTypeNameMeas {
            get {
                return ResourceManager.GetString("FileTypeNameMeas", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TMX measaurement log file.
        /// </summary>
        public static string FileTypeNameMeaslog {
            get {
                return ResourceManager.GetString("FileTypeNameMeaslog", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DC Flash file.
        /// </summary>
        public static string FileTypeNameNetX {
            get {
                return ResourceManager.GetString("FileTypeNameNetX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TMX parameter file.
        /// </summary>
        public static string FileTypeNameParameter {
            get {
                return ResourceManager.GetString("FileTypeNameParameter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Filter.
        /// </summary>
        public static string Filter {
            get {
                return ResourceManager.GetString("Filter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Backup of device parameter was performed until firmware update..
        /// </summary>
        public static string FirmwareUpdateBackupPerformed {
            get {
                return ResourceManager.GetString("FirmwareUpdateBackupPerformed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Firmware update.
        /// </summary>
        public static string FirmwareUpdateDialog {
            get {
                return ResourceManager.GetString("FirmwareUpdateDialog", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Finished.
        /// </summary>
        public static string FirmwareUpdateEnd {
            get {
                return ResourceManager.GetString("FirmwareUpdateEnd", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Flasing.
        /// </summary>
        public static string FirmwareUpdateFlashing {
            get {
                return ResourceManager.GetString("FirmwareUpdateFlashing", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Inizialization.
        /// </summary>
        public static string FirmwareUpdateInitUpdate {
            get {
                return ResourceManager.GetString("FirmwareUpdateInitUpdate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delete old firmware and initialize update process..
        /// </summary>
        public static string FirmwareUpdateInitUpdateDescription {
            get {
                return ResourceManager.GetString("FirmwareUpdateInitUpdateDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reboot device to initialize update process..
        /// </summary>
        public static string FirmwareUpdateInitUpdateDescriptionBlackbox {
            get {
                return ResourceManager.GetString("FirmwareUpdateInitUpdateDescriptionBlackbox", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Interface connection.
        /// </summary>
        public static string FirmwareUpdateInterfaceConnection {
            get {
                return ResourceManager.GetString("FirmwareUpdateInterfaceConnection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Connect device to interface by using selected interface..
        /// </summary>
        public static string FirmwareUpdateInterfaceConnectionDescription {
            get {
                return ResourceManager.GetString("FirmwareUpdateInterfaceConnectionDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &gt;&gt; Next.
        /// </summary>
        public static string FirmwareUpdateNextText {
            get {
                return ResourceManager.GetString("FirmwareUpdateNextText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No device.
        /// </summary>
        public static string FirmwareUpdateNoDevice {
            get {
                return ResourceManager.GetString("FirmwareUpdateNoDevice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No device is available..
        /// </summary>
        public static string FirmwareUpdateNoDeviceMessage {
            get {
                return ResourceManager.GetString("FirmwareUpdateNoDeviceMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No Serial interfaces.
        /// </summary>
        public static string FirmwareUpdateNoSerialInterfaces {
            get {
                return ResourceManager.GetString("FirmwareUpdateNoSerialInterfaces", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No serial port is available on your computer..
        /// </summary>
        public static string FirmwareUpdateNoSerialInterfacesMessage {
            get {
                return ResourceManager.GetString("FirmwareUpdateNoSerialInterfacesMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Firmware update not succeed! Device is not available. Please contact support..
        /// </summary>
        public static string FirmwareUpdateNotSucceed {
            get {
                return ResourceManager.GetString("FirmwareUpdateNotSucceed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Whilst firmware update earlier DC Param files of the device will be backed up..
        /// </summary>
        public static string FirmwareUpdateParameterDownloadDescription {
            get {
                return ResourceManager.GetString("FirmwareUpdateParameterDownloadDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Backuping device parameter.
        /// </summary>
        public static string FirmwareUpdateParameterDownloadText {
            get {
                return ResourceManager.GetString("FirmwareUpdateParameterDownloadText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to progress.
        /// </summary>
        public static string FirmwareUpdateProgress {
            get {
                return ResourceManager.GetString("FirmwareUpdateProgress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Whilst firmware update progress will be shown..
        /// </summary>
        public static string FirmwareUpdateProgressDescription {
            get {
                return ResourceManager.GetString("FirmwareUpdateProgressDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Next firmware file.
        /// </summary>
        public static string FirmwareUpdateProgressNext {
            get {
                return ResourceManager.GetString("FirmwareUpdateProgressNext", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RS232.
        /// </summary>
        public static string FirmwareUpdateRs232 {
            get {
                return ResourceManager.GetString("FirmwareUpdateRs232", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Selected file:.
        /// </summary>
        public static string FirmwareUpdateSelectedFile {
            get {
                return ResourceManager.GetString("FirmwareUpdateSelectedFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select file.
        /// </summary>
        public static string FirmwareUpdateSelectFile {
            get {
                return ResourceManager.GetString("FirmwareUpdateSelectFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select firmware file.
        /// </summary>
        public static string FirmwareUpdateSelectFileBtn {
            get {
                return ResourceManager.GetString("FirmwareUpdateSelectFileBtn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please select the downloaded desired firmware. Title „Version: ...” with information of loaded firmware version is displayed here..
        /// </summary>
        public static string FirmwareUpdateSelectFileDescription {
            get {
                return ResourceManager.GetString("FirmwareUpdateSelectFileDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Interface selection.
        /// </summary>
        public static string FirmwareUpdateSelectInterface {
            get {
                return ResourceManager.GetString("FirmwareUpdateSelectInterface", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please select the interface to which the device is connected..
        /// </summary>
        public static string FirmwareUpdateSelectInterfaceDescription {
            get {
                return ResourceManager.GetString("FirmwareUpdateSelectInterfaceDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Start.
        /// </summary>
        public static string FirmwareUpdateStart {
            get {
                return ResourceManager.GetString("FirmwareUpdateStart", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Firmware update succeed! Device is available..
        /// </summary>
        public static string FirmwareUpdateSucceed {
            get {
                return ResourceManager.GetString("FirmwareUpdateSucceed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &lt;&lt; Back.
        /// </summary>
        public static string FirmwareUpdateText {
            get {
                return ResourceManager.GetString("FirmwareUpdateText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Firmware update.
        /// </summary>
        public static string FirmwareUpdateTitle {
            get {
                return ResourceManager.GetString("FirmwareUpdateTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Transmission.
        /// </summary>
        public static string FirmwareUpdateTransmission {
            get {
                return ResourceManager.GetString("FirmwareUpdateTransmission", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Update interface.
        /// </summary>
        public static string FirmwareUpdateUpdateInterface {
            get {
                return ResourceManager.GetString("FirmwareUpdateUpdateInterface", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to USB.
        /// </summary>
        public static string FirmwareUpdateUsb {
            get {
                return ResourceManager.GetString("FirmwareUpdateUsb", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Whilst firmware update please don&apos;t switch device off..
        /// </summary>
        public static string FirmwareUpdatingDescription {
            get {
                return ResourceManager.GetString("FirmwareUpdatingDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Software contact error.
        /// </summary>
        public static string ForceContactError {
            get {
                return ResourceManager.GetString("ForceContactError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Format.
        /// </summary>
        public static string Format {
            get {
                return ResourceManager.GetString("Format", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Format USB stick.
        /// </summary>
        public static string FormatUsbStick {
            get {
                return ResourceManager.GetString("FormatUsbStick", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to FreeDefValue.
        /// </summary>
        public static string FreeDefValues {
            get {
                return ResourceManager.GetString("FreeDefValues", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 100 Hz.
        /// </summary>
        public static string FrequencyF100Hz {
            get {
                return ResourceManager.GetString("FrequencyF100Hz", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 10kHz.
        /// </summary>
        public static string FrequencyF10Hz {
            get {
                return ResourceManager.GetString("FrequencyF10Hz", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 1 Hz.
        /// </summary>
        public static string FrequencyF1Hz {
            get {
                return ResourceManager.GetString("FrequencyF1Hz", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 1 kHz.
        /// </summary>
        public static string FrequencyF1Khz {
            get {
                return ResourceManager.GetString("FrequencyF1Khz", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to At least one cable shield is unconnected. Please check the connection between sensor and device and reboot..
        /// </summary>
        public static string FstaErrorText_00000001 {
            get {
                return ResourceManager.GetString("FstaErrorText_00000001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cable is disconnected..
        /// </summary>
        public static string FstaErrorText_00000002 {
            get {
                return ResourceManager.GetString("FstaErrorText_00000002", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cable&apos;s signal wires are mixed up. Please reconnect sensor and cable and reboot..
        /// </summary>
        public static string FstaErrorText_00000004 {
            get {
                return ResourceManager.GetString("FstaErrorText_00000004", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Real cable length is more than 10% higher than entered length. Excitation frequency and Excitation voltage are reduced. Please check entered cable length. .
        /// </summary>
        public static string FstaErrorText_00000008 {
            get {
                return ResourceManager.GetString("FstaErrorText_00000008", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cable length entered is more than 10% higher than real cable length. Excitation frequency and Excitation voltage are reduced. Please check entered cable length..
        /// </summary>
        public static string FstaErrorText_00000010 {
            get {
                return ResourceManager.GetString("FstaErrorText_00000010", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Real cable length is more than 10% lower than entered length. Please check connection to TEDS sensor and Reboot..
        /// </summary>
        public static string FstaErrorText_00000020 {
            get {
                return ResourceManager.GetString("FstaErrorText_00000020", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cable length entered is more than 10% lower than real cable length. Please check entry of cable length..
        /// </summary>
        public static string FstaErrorText_00000040 {
            get {
                return ResourceManager.GetString("FstaErrorText_00000040", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Load is more than 10% lower than measuring range. Please reduce load impedance between the connections Pset and Sset. Load impedance may not be less than 50 Ohm..
        /// </summary>
        public static string FstaErrorText_00000080 {
            get {
                return ResourceManager.GetString("FstaErrorText_00000080", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Load is more than 10% higher than measuring range. Please increase load impedance. Load impedance may not exceed 10KOhm..
        /// </summary>
        public static string FstaErrorText_00000100 {
            get {
                return ResourceManager.GetString("FstaErrorText_00000100", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Device is not calibrated in the connected mode. Please connect a Blackboxsensor to the target connections (Pset, Sset) and Reboot..
        /// </summary>
        public static string FstaErrorText_00000200 {
            get {
                return ResourceManager.GetString("FstaErrorText_00000200", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to LED is not connected..
        /// </summary>
        public static string FstaErrorText_00000400 {
            get {
                return ResourceManager.GetString("FstaErrorText_00000400", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Actuation test aborted! Please start a new Actuation test..
        /// </summary>
        public static string FstaErrorText_00000800 {
            get {
                return ResourceManager.GetString("FstaErrorText_00000800", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No valid sensor type connected. Please check connection and Reboot..
        /// </summary>
        public static string FstaErrorText_00001000 {
            get {
                return ResourceManager.GetString("FstaErrorText_00001000", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Max. countable frequency exceeded..
        /// </summary>
        public static string FstaErrorText_00002000 {
            get {
                return ResourceManager.GetString("FstaErrorText_00002000", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Another error has occurred. Please contact Service and provide the stated error code..
        /// </summary>
        public static string FstaErrorText_00004000 {
            get {
                return ResourceManager.GetString("FstaErrorText_00004000", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Units translation not available for this language..
        /// </summary>
        public static string FstaErrorText_00008000 {
            get {
                return ResourceManager.GetString("FstaErrorText_00008000", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Value limit exceeded for resistance. Please reduce load resistance between the connections Pset and Sset. Max load resistance RL = 700KOhm..
        /// </summary>
        public static string FstaErrorText_00010000 {
            get {
                return ResourceManager.GetString("FstaErrorText_00010000", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Actuation test ended with a problem. Please repeat the test..
        /// </summary>
        public static string FstaErrorText_00020000 {
            get {
                return ResourceManager.GetString("FstaErrorText_00020000", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Actuation CHAR test could not be performed..
        /// </summary>
        public static string FstaErrorText_00040000 {
            get {
                return ResourceManager.GetString("FstaErrorText_00040000", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Actuation test partially ended. Please select in the menu the parameters then measured and the parameters currently available for measuring..
        /// </summary>
        public static string FstaErrorText_00080000 {
            get {
                return ResourceManager.GetString("FstaErrorText_00080000", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unexpected error occurred. Please reboot and try again..
        /// </summary>
        public static string FstaErrorText_00100000 {
            get {
                return ResourceManager.GetString("FstaErrorText_00100000", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Temporary dysfunction after start-up. Please reboot and try again..
        /// </summary>
        public static string FstaErrorText_00200000 {
            get {
                return ResourceManager.GetString("FstaErrorText_00200000", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Device fault. Please reboot and try again..
        /// </summary>
        public static string FstaErrorText_00400000 {
            get {
                return ResourceManager.GetString("FstaErrorText_00400000", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to One of the pins is very sensitive (may be shorted out) and has already reached a critical level..
        /// </summary>
        public static string FstaErrorText_00800000 {
            get {
                return ResourceManager.GetString("FstaErrorText_00800000", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Test was interrupted by recording error. Did you already add a test?.
        /// </summary>
        public static string FstaErrorText_01000000 {
            get {
                return ResourceManager.GetString("FstaErrorText_01000000", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Load is beyond measurement range. Please decrease impedance to Sset. Min. impedance = Sset cable impedance..
        /// </summary>
        public static string FstaErrorText_02000000 {
            get {
                return ResourceManager.GetString("FstaErrorText_02000000", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please check for plugged rotary switch..
        /// </summary>
        public static string FstaErrorText_04000000 {
            get {
                return ResourceManager.GetString("FstaErrorText_04000000", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Second error has occurred. Please contact service and provide the stated error code..
        /// </summary>
        public static string FstaErrorText_08000000 {
            get {
                return ResourceManager.GetString("FstaErrorText_08000000", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Test aborted by user..
        /// </summary>
        public static string FstaErrorText_10000000 {
            get {
                return ResourceManager.GetString("FstaErrorText_10000000", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No detectable error occured..
        /// </summary>
        public static string FstaErrorText_20000000 {
            get {
                return ResourceManager.GetString("FstaErrorText_20000000", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No error occurred!.
        /// </summary>
        public static string FstaErrorTextNoError {
            get {
                return ResourceManager.GetString("FstaErrorTextNoError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Function.
        /// </summary>
        public static string Function {
            get {
                return ResourceManager.GetString("Function", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Gateway.
        /// </summary>
        public static string Gateway {
            get {
                return ResourceManager.GetString("Gateway", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to IP adress.
        /// </summary>
        public static string GatewayIpAddress {
            get {
                return ResourceManager.GetString("GatewayIpAddress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to General.
        /// </summary>
        public static string General {
            get {
                return ResourceManager.GetString("General", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to General curve data Y/X.
        /// </summary>
        public static string GeneralCurveDataYX {
            get {
                return ResourceManager.GetString("GeneralCurveDataYX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Generate.
        /// </summary>
        public static string Generate {
            get {
                return ResourceManager.GetString("Generate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Global.
        /// </summary>
        public static string Global {
            get {
                return ResourceManager.GetString("Global", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Global channel setting.
        /// </summary>
        public static string GlobalChannelSetting {
            get {
                return ResourceManager.GetString("GlobalChannelSetting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Grating period.
        /// </summary>
        public static string GratingPeriod {
            get {
                return ResourceManager.GetString("GratingPeriod", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Gray.
        /// </summary>
        public static string Gray {
            get {
                return ResourceManager.GetString("Gray", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to gt;.
        /// </summary>
        public static string h {
            get {
                return ResourceManager.GetString("h", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to First flash&amp;HMS OK.
        /// </summary>
        public static string HELL_0 {
            get {
                return ResourceManager.GetString("HELL_0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to New flash&amp;Same HMS OK.
        /// </summary>
        public static string HELL_1 {
            get {
                return ResourceManager.GetString("HELL_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to New flash&amp;New HMS OK.
        /// </summary>
        public static string HELL_2 {
            get {
                return ResourceManager.GetString("HELL_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to New flash no Old flash&amp;HMS OK.
        /// </summary>
        public static string HELL_3 {
            get {
                return ResourceManager.GetString("HELL_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No new flash&amp;Old flash has HMS OK.
        /// </summary>
        public static string HELL_4 {
            get {
                return ResourceManager.GetString("HELL_4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No flash files.
        /// </summary>
        public static string HELL_5 {
            get {
                return ResourceManager.GetString("HELL_5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Help.
        /// </summary>
        public static string Help {
            get {
                return ResourceManager.GetString("Help", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to High.
        /// </summary>
        public static string High {
            get {
                return ResourceManager.GetString("High", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 60V.
        /// </summary>
        public static string HighVoltage60V {
            get {
                return ResourceManager.GetString("HighVoltage60V", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Host IP limitation.
        /// </summary>
        public static string HostIpLimitation {
            get {
                return ResourceManager.GetString("HostIpLimitation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Housing option.
        /// </summary>
        public static string HousingOption {
            get {
                return ResourceManager.GetString("HousingOption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cabinet version.
        /// </summary>
        public static string HousingOptionCabinetVersion {
            get {
                return ResourceManager.GetString("HousingOptionCabinetVersion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Display version.
        /// </summary>
        public static string HousingOptionDisplayVersion {
            get {
                return ResourceManager.GetString("HousingOptionDisplayVersion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ignore.
        /// </summary>
        public static string Ignore {
            get {
                return ResourceManager.GetString("Ignore", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ignore present measurement data.
        /// </summary>
        public static string IgnorePresentMeasurementData {
            get {
                return ResourceManager.GetString("IgnorePresentMeasurementData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Imendance over range.
        /// </summary>
        public static string ImpedanceOverrange {
            get {
                return ResourceManager.GetString("ImpedanceOverrange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Incremental.
        /// </summary>
        public static string Incremental {
            get {
                return ResourceManager.GetString("Incremental", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Icon.
        /// </summary>
        public static System.Drawing.Icon Information {
            get {
                object obj = ResourceManager.GetObject("Information", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Initializing target programms.
        /// </summary>
        public static string InitializeTargetPrograms {
            get {
                return ResourceManager.GetString("InitializeTargetPrograms", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Input range.
        /// </summary>
        public static string InputRange {
            get {
                return ResourceManager.GetString("InputRange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Interpolation.
        /// </summary>
        public static string Interpolation {
            get {
                return ResourceManager.GetString("Interpolation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Icon.
        /// </summary>
        public static System.Drawing.Icon Invalid {
            get {
                object obj = ResourceManager.GetObject("Invalid", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid&lt;.
        /// </summary>
        public static string Invalid_ {
            get {
                return ResourceManager.GetString("Invalid_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid setting.
        /// </summary>
        public static string InvalidSetting {
            get {
                return ResourceManager.GetString("InvalidSetting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid&lt;Valid.
        /// </summary>
        public static string InvalidValue {
            get {
                return ResourceManager.GetString("InvalidValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to IP adress.
        /// </summary>
        public static string IpAddress {
            get {
                return ResourceManager.GetString("IpAddress", resourceCulture);
            }
        }
    }
}
