namespace GALSAZA.Device.DC2311.Properties {
    public partial class Resources {
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Device Properties Edit Note ähnelt.
        /// </summary>
        public static string DevicePropertiesEditNote {
            get {
                return ResourceManager.GetString("DevicePropertiesEditNote", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Edit {0} for the measurement documentation ähnelt.
        /// </summary>
        public static string DokuMeasParameterTooltip {
            get {
                return ResourceManager.GetString("DokuMeasParameterTooltip", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die No TEDS sensor was connected. Please connect an TEDS sensor and try again. ähnelt.
        /// </summary>
        public static string ErrorMessageNoTedsConnected {
            get {
                return ResourceManager.GetString("ErrorMessageNoTedsConnected", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Unexpected device type &apos;{0}&apos; and model &apos;{1}&apos; has been detected! Please contact support. ähnelt.
        /// </summary>
        public static string ErrorTimoCheckDeviceMessageText {
            get {
                return ResourceManager.GetString("ErrorTimoCheckDeviceMessageText", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Check device error ähnelt.
        /// </summary>
        public static string ErrorTimoCheckDeviceMessageTitle {
            get {
                return ResourceManager.GetString("ErrorTimoCheckDeviceMessageTitle", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die USB ähnelt.
        /// </summary>
        public static string ErrorUsb {
            get {
                return ResourceManager.GetString("ErrorUsb", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Whilst accessing interface ähnelt.
        /// </summary>
        public static string ErrorWhileAccessingInterface {
            get {
                return ResourceManager.GetString("ErrorWhileAccessingInterface", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die An error occured while communicating with sensor!\nError code: {0} ähnelt.
        /// </summary>
        public static string ErrorWhileCommunicateMessage {
            get {
                return ResourceManager.GetString("ErrorWhileCommunicateMessage", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Whilst executing read device parameter command ähnelt.
        /// </summary>
        public static string ErrorWhileReadingDeviceParameter {
            get {
                return ResourceManager.GetString("ErrorWhileReadingDeviceParameter", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Whilst executing write device parameter command ähnelt.
        /// </summary>
        public static string ErrorWhileWritingDeviceParameter {
            get {
                return ResourceManager.GetString("ErrorWhileWritingDeviceParameter", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die EtherCAT ähnelt.
        /// </summary>
        public static string Ethercat {
            get {
                return ResourceManager.GetString("Ethercat", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die EtherCAT ähnelt.
        /// </summary>
        public static string EthercatMenu78 {
            get {
                return ResourceManager.GetString("EthercatMenu78", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Ethernet Interface Menu60 ähnelt.
        /// </summary>
        public static string EthernetInterfaceMenu60 {
            get {
                return ResourceManager.GetString("EthernetInterfaceMenu60", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Ethernet/IP ähnelt.
        /// </summary>
        public static string EthernetIp {
            get {
                return ResourceManager.GetString("EthernetIp", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Excel export protocol ähnelt.
        /// </summary>
        public static string ExcelExportProtocol {
            get {
                return ResourceManager.GetString("ExcelExportProtocol", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Excel export statistic ähnelt.
        /// </summary>
        public static string ExcelExportStatistic {
            get {
                return ResourceManager.GetString("ExcelExportStatistic", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Excel documents (*.xls) |*.xls ähnelt.
        /// </summary>
        public static string ExcelFiles {
            get {
                return ResourceManager.GetString("ExcelFiles", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Execute ähnelt.
        /// </summary>
        public static string Execute {
            get {
                return ResourceManager.GetString("Execute", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Measaurement protocol ähnelt.
        /// </summary>
        public static string ExportMeasprotocol {
            get {
                return ResourceManager.GetString("ExportMeasprotocol", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Fieldbus card ähnelt.
        /// </summary>
        public static string FieldbusCard {
            get {
                return ResourceManager.GetString("FieldbusCard", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Fieldbus seetings -&gt; Control via fieldbus ähnelt.
        /// </summary>
        public static string FieldbusControlVia {
            get {
                return ResourceManager.GetString("FieldbusControlVia", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gateway ähnelt.
        /// </summary>
        public static string FieldbusGatewayIpAddress {
            get {
                return ResourceManager.GetString("FieldbusGatewayIpAddress", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die IP adress ähnelt.
        /// </summary>
        public static string FieldbusIpAddress {
            get {
                return ResourceManager.GetString("FieldbusIpAddress", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Name of station ähnelt.
        /// </summary>
        public static string FieldbusNameOfStation {
            get {
                return ResourceManager.GetString("FieldbusNameOfStation", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Subnet mask ähnelt.
        /// </summary>
        public static string FieldbusSubnetMask {
            get {
                return ResourceManager.GetString("FieldbusSubnetMask", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die File ähnelt.
        /// </summary>
        public static string File {
            get {
                return ResourceManager.GetString("File", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die File CRC checksum is: {0} ähnelt.
        /// </summary>
        public static string FileCrcChecksum {
            get {
                return ResourceManager.GetString("FileCrcChecksum", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Creation date ähnelt.
        /// </summary>
        public static string FileCreationDate {
            get {
                return ResourceManager.GetString("FileCreationDate", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Load device parameters (device DCX) ähnelt.
        /// </summary>
        public static string FileDeviceParameter {
            get {
                return ResourceManager.GetString("FileDeviceParameter", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die File information is only available for firmware files!\n\nDevice type: {0}\nagileFirmwareId: {1}\n\nFile header path: {2}\nFile header version: {3}\nFile header release date: {4:yyy-MM-dd HH:mm:ss}\n\nPlease contact support if you need further information. ähnelt.
        /// </summary>
        public static string FileInfo {
            get {
                return ResourceManager.GetString("FileInfo", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die File name ähnelt.
        /// </summary>
        public static string Filename {
            get {
                return ResourceManager.GetString("Filename", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die File save error ähnelt.
        /// </summary>
        public static string FileSaveError {
            get {
                return ResourceManager.GetString("FileSaveError", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Open a DC flash file ähnelt.
        /// </summary>
        public static string FileTypeDigiforceNetXFlashFileOpenTitle {
            get {
                return ResourceManager.GetString("FileTypeDigiforceNetXFlashFileOpenTitle", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Open a device parameter file ähnelt.
        /// </summary>
        public static string FileTypeDigiforceParameterLoadTitle {
            get {
                return ResourceManager.GetString("FileTypeDigiforceParameterLoadTitle", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Save a device parameter file ähnelt.
        /// </summary>
        public static string FileTypeDigiforceParameterSaveTitle {
            get {
                return ResourceManager.GetString("FileTypeDigiforceParameterSaveTitle", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Device Firmware file ähnelt.
        /// </summary>
        public static string FileTypeNameDeviceFirmware {
            get {
                return ResourceManager.GetString("FileTypeNameDeviceFirmware", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die TMX Error log file ähnelt.
        /// </summary>
        public static string FileTypeNameErrorlog {
            get {
                return ResourceManager.GetString("FileTypeNameErrorlog", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die TMX protocol file ähnelt.
        /// </summary>
        public static string FileTypeNameMeas {
            get {
                return ResourceManager.GetString("FileTypeNameMeas", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die TMX measaurement log file ähnelt.
        /// </summary>
        public static string FileTypeNameMeaslog {
            get {
                return ResourceManager.GetString("FileTypeNameMeaslog", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die DC Flash file ähnelt.
        /// </summary>
        public static string FileTypeNameNetX {
            get {
                return ResourceManager.GetString("FileTypeNameNetX", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die TMX parameter file ähnelt.
        /// </summary>
        public static string FileTypeNameParameter {
            get {
                return ResourceManager.GetString("FileTypeNameParameter", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die FreeDefValue ähnelt.
        /// </summary>
        public static string FreeDefValues {
            get {
                return ResourceManager.GetString("FreeDefValues", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gateway ähnelt.
        /// </summary>
        public static string Gateway {
            get {
                return ResourceManager.GetString("Gateway", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die IP adress ähnelt.
        /// </summary>
        public static string GatewayIpAddress {
            get {
                return ResourceManager.GetString("GatewayIpAddress", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die General ähnelt.
        /// </summary>
        public static string General {
            get {
                return ResourceManager.GetString("General", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die GRKO 1 Value ähnelt.
        /// </summary>
        public static string GRKO_1_Value {
            get {
                return ResourceManager.GetString("GRKO_1_Value", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die GRKO 2 Value ähnelt.
        /// </summary>
        public static string GRKO_2_Value {
            get {
                return ResourceManager.GetString("GRKO_2_Value", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die GRKO 3 Value ähnelt.
        /// </summary>
        public static string GRKO_3_Value {
            get {
                return ResourceManager.GetString("GRKO_3_Value", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die GRKO 4 Value ähnelt.
        /// </summary>
        public static string GRKO_4_Value {
            get {
                return ResourceManager.GetString("GRKO_4_Value", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die gt; ähnelt.
        /// </summary>
        public static string h {
            get {
                return ResourceManager.GetString("h", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Host IP limitation ähnelt.
        /// </summary>
        public static string HostIpLimitation {
            get {
                return ResourceManager.GetString("HostIpLimitation", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Housing option ähnelt.
        /// </summary>
        public static string HousingOption {
            get {
                return ResourceManager.GetString("HousingOption", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Cabinet version ähnelt.
        /// </summary>
        public static string HousingOptionCabinetVersion {
            get {
                return ResourceManager.GetString("HousingOptionCabinetVersion", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Display version ähnelt.
        /// </summary>
        public static string HousingOptionDisplayVersion {
            get {
                return ResourceManager.GetString("HousingOptionDisplayVersion", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Initializing target programms ähnelt.
        /// </summary>
        public static string InitializeTargetPrograms {
            get {
                return ResourceManager.GetString("InitializeTargetPrograms", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.Drawing.Icon.
        /// </summary>
        public static System.Drawing.Icon Invalid {
            get {
                object obj = ResourceManager.GetObject("Invalid", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Ungültiger Widerstandswert ähnelt.
        /// </summary>
        public static string InvalidResistanceValue {
            get {
                return ResourceManager.GetString("InvalidResistanceValue", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Ungültiger Widerstandswert ähnelt.
        /// </summary>
        public static string InvalidResistanceValue1 {
            get {
                return ResourceManager.GetString("InvalidResistanceValue1", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Invalid setting ähnelt.
        /// </summary>
        public static string InvalidSetting {
            get {
                return ResourceManager.GetString("InvalidSetting", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Invalid&lt;Valid ähnelt.
        /// </summary>
        public static string InvalidValue {
            get {
                return ResourceManager.GetString("InvalidValue", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die IP adress ähnelt.
        /// </summary>
        public static string IpAddress {
            get {
                return ResourceManager.GetString("IpAddress", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die IP Configuration ähnelt.
        /// </summary>
        public static string IpConfiguration {
            get {
                return ResourceManager.GetString("IpConfiguration", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die kOhm ähnelt.
        /// </summary>
        public static string kOhm {
            get {
                return ResourceManager.GetString("kOhm", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Brightness ähnelt.
        /// </summary>
        public static string LcdBrightness {
            get {
                return ResourceManager.GetString("LcdBrightness", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Lcd Settings Menu44 ähnelt.
        /// </summary>
        public static string LcdSettingsMenu44 {
            get {
                return ResourceManager.GetString("LcdSettingsMenu44", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die LCD Setup ähnelt.
        /// </summary>
        public static string LcdSetup {
            get {
                return ResourceManager.GetString("LcdSetup", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Logging ähnelt.
        /// </summary>
        public static string Logging {
            get {
                return ResourceManager.GetString("Logging", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Manual batch measurement ähnelt.
        /// </summary>
        public static string ManualBatchCaption {
            get {
                return ResourceManager.GetString("ManualBatchCaption", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Manual measurement ähnelt.
        /// </summary>
        public static string ManualCaption {
            get {
                return ResourceManager.GetString("ManualCaption", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Use Component Name ähnelt.
        /// </summary>
        public static string ManualComponentCaption {
            get {
                return ResourceManager.GetString("ManualComponentCaption", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Master Password Verification ähnelt.
        /// </summary>
        public static string MasterPasswordVerification {
            get {
                return ResourceManager.GetString("MasterPasswordVerification", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Max Min ähnelt.
        /// </summary>
        public static string MaxMin {
            get {
                return ResourceManager.GetString("MaxMin", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Max Min Function Menu7 ähnelt.
        /// </summary>
        public static string MaxMinFunctionMenu7 {
            get {
                return ResourceManager.GetString("MaxMinFunctionMenu7", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Meas. Group ähnelt.
        /// </summary>
        public static string MeasGroup {
            get {
                return ResourceManager.GetString("MeasGroup", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Meas. Mode ähnelt.
        /// </summary>
        public static string Measmode {
            get {
                return ResourceManager.GetString("Measmode", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Meas. Program ähnelt.
        /// </summary>
        public static string MeasProgram {
            get {
                return ResourceManager.GetString("MeasProgram", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Measured Value Display Menu12 ähnelt.
        /// </summary>
        public static string MeasuredValueDisplayMenu12 {
            get {
                return ResourceManager.GetString("MeasuredValueDisplayMenu12", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Measurement Menu/Function Key Definition ähnelt.
        /// </summary>
        public static string MeasurementMenueFunctionKeyDefinition {
            get {
                return ResourceManager.GetString("MeasurementMenueFunctionKeyDefinition", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Measurement Mode Menu5 ähnelt.
        /// </summary>
        public static string MeasurementModeMenu5 {
            get {
                return ResourceManager.GetString("MeasurementModeMenu5", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Meas.Prog. Name ähnelt.
        /// </summary>
        public static string MeasurementProgName {
            get {
                return ResourceManager.GetString("MeasurementProgName", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Meas.Prog. No. ähnelt.
        /// </summary>
        public static string MeasurementProgNo {
            get {
                return ResourceManager.GetString("MeasurementProgNo", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Measurement Programs ähnelt.
        /// </summary>
        public static string MeasurementPrograms {
            get {
                return ResourceManager.GetString("MeasurementPrograms", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Measvalue ähnelt.
        /// </summary>
        public static string Measvalue {
            get {
                return ResourceManager.GetString("Measvalue", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Meas Values ähnelt.
        /// </summary>
        public static string MeasValues {
            get {
                return ResourceManager.GetString("MeasValues", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die MegOhm ähnelt.
        /// </summary>
        public static string MegOhm {
            get {
                return ResourceManager.GetString("MegOhm", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die {0}$P$$LError while reloading basic calibration: {1} ähnelt.
        /// </summary>
        public static string MessageBasicCalibrationErrorWhileReloading {
            get {
                return ResourceManager.GetString("MessageBasicCalibrationErrorWhileReloading", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Basic calibration was successfully reloaded ähnelt.
        /// </summary>
        public static string MessageBasicCalibrationSuccessfullyReloaded {
            get {
                return ResourceManager.GetString("MessageBasicCalibrationSuccessfullyReloaded", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die {0}$P$$LAn error occured while performing default initializing: {1} ähnelt.
        /// </summary>
        public static string MessageDefaultInitializingErrorOccurred {
            get {
                return ResourceManager.GetString("MessageDefaultInitializingErrorOccurred", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Default initializing performed ähnelt.
        /// </summary>
        public static string MessageDefaultInitializingPerformed {
            get {
                return ResourceManager.GetString("MessageDefaultInitializingPerformed", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die The access protection level is programmed with {0}$P$$LDo you want to proceed anyway? ähnelt.
        /// </summary>
        public static string MessageDigiControlAccessProtectionLevel {
            get {
                return ResourceManager.GetString("MessageDigiControlAccessProtectionLevel", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Do you want to load basic calibration? ähnelt.
        /// </summary>
        public static string MessageDoYouWantLoadBasicCalibration {
            get {
                return ResourceManager.GetString("MessageDoYouWantLoadBasicCalibration", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Do you want to perform default initializing ähnelt.
        /// </summary>
        public static string MessageDoYouWantPerformDefaultInitializing {
            get {
                return ResourceManager.GetString("MessageDoYouWantPerformDefaultInitializing", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die The firmware is not up to date ähnelt.
        /// </summary>
        public static string MessageErrorFirmwareOutOfDate {
            get {
                return ResourceManager.GetString("MessageErrorFirmwareOutOfDate", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Firmware is out of date ähnelt.
        /// </summary>
        public static string MessageErrorFirmwareOutOfDateTitle {
            get {
                return ResourceManager.GetString("MessageErrorFirmwareOutOfDateTitle", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die This function is not available in the program version used. Please contact your GARVIZA sales team. ähnelt.
        /// </summary>
        public static string MessageProgramFunctionalityNotAvailable {
            get {
                return ResourceManager.GetString("MessageProgramFunctionalityNotAvailable", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die min ähnelt.
        /// </summary>
        public static string min {
            get {
                return ResourceManager.GetString("min", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die mOhm ähnelt.
        /// </summary>
        public static string mOhm {
            get {
                return ResourceManager.GetString("mOhm", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Month ähnelt.
        /// </summary>
        public static string Month {
            get {
                return ResourceManager.GetString("Month", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ms ähnelt.
        /// </summary>
        public static string ms {
            get {
                return ResourceManager.GetString("ms", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Multi Channel ähnelt.
        /// </summary>
        public static string MultiChannel {
            get {
                return ResourceManager.GetString("MultiChannel", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Name in the Group ähnelt.
        /// </summary>
        public static string NameInTheGroup {
            get {
                return ResourceManager.GetString("NameInTheGroup", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Network ähnelt.
        /// </summary>
        public static string Network {
            get {
                return ResourceManager.GetString("Network", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die New Cooling C ähnelt.
        /// </summary>
        public static string NewCoolingC {
            get {
                return ResourceManager.GetString("NewCoolingC", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die New device parameter ähnelt.
        /// </summary>
        public static string NewDeviceParameter {
            get {
                return ResourceManager.GetString("NewDeviceParameter", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die New Measurement ähnelt.
        /// </summary>
        public static string NewMeasurement {
            get {
                return ResourceManager.GetString("NewMeasurement", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Next ähnelt.
        /// </summary>
        public static string Next {
            get {
                return ResourceManager.GetString("Next", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die No ähnelt.
        /// </summary>
        public static string No {
            get {
                return ResourceManager.GetString("No", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die No changes ähnelt.
        /// </summary>
        public static string NoChanges {
            get {
                return ResourceManager.GetString("NoChanges", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die No Fieldbus ähnelt.
        /// </summary>
        public static string NoFieldbus {
            get {
                return ResourceManager.GetString("NoFieldbus", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die No Fieldbus Card ähnelt.
        /// </summary>
        public static string NoFieldbusCard {
            get {
                return ResourceManager.GetString("NoFieldbusCard", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die The device does not support a fieldbus card. ähnelt.
        /// </summary>
        public static string NoFieldbusCardMessage {
            get {
                return ResourceManager.GetString("NoFieldbusCardMessage", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die $LNo rights to execute the function. $P$$LYou do not have the necessary rights to execute the function. Please sign in with approriate rights. ähnelt.
        /// </summary>
        public static string NoRightsToExecuteFunctionMessage {
            get {
                return ResourceManager.GetString("NoRightsToExecuteFunctionMessage", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die No rights to execute the function ähnelt.
        /// </summary>
        public static string NoRightsToExecuteFunctionTitle {
            get {
                return ResourceManager.GetString("NoRightsToExecuteFunctionTitle", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die The firmware of this device is likely newer than this DigiControl-version. ähnelt.
        /// </summary>
        public static string NoteNewerFirmwareConflictPossiblyNewDigiControlVersion {
            get {
                return ResourceManager.GetString("NoteNewerFirmwareConflictPossiblyNewDigiControlVersion", resourceCulture);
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
        ///   Sucht eine lokalisierte Zeichenfolge, die Ohm ähnelt.
        /// </summary>
        public static string Ohm {
            get {
                return ResourceManager.GetString("Ohm", resourceCulture);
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

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Operation Language Menu70 ähnelt.
        /// </summary>
        public static string OperationLanguageMenu70 {
            get {
                return ResourceManager.GetString("OperationLanguageMenu70", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Option ähnelt.
        /// </summary>
        public static string Option {
            get {
                return ResourceManager.GetString("Option", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Order No. (from device) ähnelt.
        /// </summary>
        public static string OrderNoFromDevice {
            get {
                return ResourceManager.GetString("OrderNoFromDevice", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Order Sheet ähnelt.
        /// </summary>
        public static string OrderSheet {
            get {
                return ResourceManager.GetString("OrderSheet", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Order Sheet Menu62 ähnelt.
        /// </summary>
        public static string OrderSheetMenu62 {
            get {
                return ResourceManager.GetString("OrderSheetMenu62", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die O.S. ähnelt.
        /// </summary>
        public static string OS_ {
            get {
                return ResourceManager.GetString("OS_", resourceCulture);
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

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Pdf Export vom Protocol ähnelt.
        /// </summary>
        public static string PdfExportProtocol {
            get {
                return ResourceManager.GetString("PdfExportProtocol", resourceCulture);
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
        ///   Sucht eine lokalisierte Zeichenfolge, die Please enter Digiforce1 Master Password ähnelt.
        /// </summary>
        public static string PleaseEnterDigiforceMasterPassword {
            get {
                return ResourceManager.GetString("PleaseEnterDigiforceMasterPassword", resourceCulture);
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

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Profibus ähnelt.
        /// </summary>
        public static string Profibus {
            get {
                return ResourceManager.GetString("Profibus", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ProfibusMenu54 ähnelt.
        /// </summary>
        public static string ProfibusMenu54 {
            get {
                return ResourceManager.GetString("ProfibusMenu54", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Profinet ähnelt.
        /// </summary>
        public static string Profinet {
            get {
                return ResourceManager.GetString("Profinet", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ProfinetHwSn ähnelt.
        /// </summary>
        public static string ProfinetHwSn {
            get {
                return ResourceManager.GetString("ProfinetHwSn", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ProfinetMacAddress1 ähnelt.
        /// </summary>
        public static string ProfinetMacAddress1 {
            get {
                return ResourceManager.GetString("ProfinetMacAddress1", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ProfinetMacAddress2 ähnelt.
        /// </summary>
        public static string ProfinetMacAddress2 {
            get {
                return ResourceManager.GetString("ProfinetMacAddress2", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ProfinetMacAddress3 ähnelt.
        /// </summary>
        public static string ProfinetMacAddress3 {
            get {
                return ResourceManager.GetString("ProfinetMacAddress3", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ProfinetMenu79 ähnelt.
        /// </summary>
        public static string ProfinetMenu79 {
            get {
                return ResourceManager.GetString("ProfinetMenu79", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ProfinetMenu80 ähnelt.
        /// </summary>
        public static string ProfinetMenu80 {
            get {
                return ResourceManager.GetString("ProfinetMenu80", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Profinet Sw Version ähnelt.
        /// </summary>
        public static string ProfinetSwVersion {
            get {
                return ResourceManager.GetString("ProfinetSwVersion", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Program X {0} ähnelt.
        /// </summary>
        public static string Program_X {
            get {
                return ResourceManager.GetString("Program_X", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Program Copy Per Drag N Drop Note ähnelt.
        /// </summary>
        public static string ProgramCopyPerDragNDropNote {
            get {
                return ResourceManager.GetString("ProgramCopyPerDragNDropNote", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Program Name From Device ähnelt.
        /// </summary>
        public static string ProgramNameFromDevice {
            get {
                return ResourceManager.GetString("ProgramNameFromDevice", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Program Selection ähnelt.
        /// </summary>
        public static string ProgramSelection {
            get {
                return ResourceManager.GetString("ProgramSelection", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ProgressAutoFoundDevice ähnelt.
        /// </summary>
        public static string ProgressAutoFoundDevice {
            get {
                return ResourceManager.GetString("ProgressAutoFoundDevice", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ProgressChangedCommunicationSettingsAutoSearchStarted ähnelt.
        /// </summary>
        public static string ProgressChangedCommunicationSettingsAutoSearchStarted {
            get {
                return ResourceManager.GetString("ProgressChangedCommunicationSettingsAutoSearchStarted", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ProgressDeviceNotFound ähnelt.
        /// </summary>
        public static string ProgressDeviceNotFound {
            get {
                return ResourceManager.GetString("ProgressDeviceNotFound", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Properties For Station ähnelt.
        /// </summary>
        public static string PropertiesForStation {
            get {
                return ResourceManager.GetString("PropertiesForStation", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Properties Individual Program Selection Error Text {0} ähnelt.
        /// </summary>
        public static string PropertiesIndividualProgramSelectionErrorText {
            get {
                return ResourceManager.GetString("PropertiesIndividualProgramSelectionErrorText", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Properties Individual Program Selection Text {0} ähnelt.
        /// </summary>
        public static string PropertiesIndividualProgramSelectionText {
            get {
                return ResourceManager.GetString("PropertiesIndividualProgramSelectionText", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Properties Individual Program Selection Title ähnelt.
        /// </summary>
        public static string PropertiesIndividualProgramSelectionTitle {
            get {
                return ResourceManager.GetString("PropertiesIndividualProgramSelectionTitle", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Pt100 Meas Error ähnelt.
        /// </summary>
        public static string Pt100MeasError {
            get {
                return ResourceManager.GetString("Pt100MeasError", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Pt100 Menu10 ähnelt.
        /// </summary>
        public static string Pt100Menu10 {
            get {
                return ResourceManager.GetString("Pt100Menu10", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die QuestionAutomaticAdjustCommunicationSettingsMessage ähnelt.
        /// </summary>
        public static string QuestionAutomaticAdjustCommunicationSettingsMessage {
            get {
                return ResourceManager.GetString("QuestionAutomaticAdjustCommunicationSettingsMessage", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die QuestionAutomaticAdjustCommunicationSettingsTitle ähnelt.
        /// </summary>
        public static string QuestionAutomaticAdjustCommunicationSettingsTitle {
            get {
                return ResourceManager.GetString("QuestionAutomaticAdjustCommunicationSettingsTitle", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Quit ähnelt.
        /// </summary>
        public static string Quit {
            get {
                return ResourceManager.GetString("Quit", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Range Overload ähnelt.
        /// </summary>
        public static string RangeOverload {
            get {
                return ResourceManager.GetString("RangeOverload", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Reading Datalogger ähnelt.
        /// </summary>
        public static string ReadingDatalogger {
            get {
                return ResourceManager.GetString("ReadingDatalogger", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ReadingMainParameter ähnelt.
        /// </summary>
        public static string ReadingMainParameter {
            get {
                return ResourceManager.GetString("ReadingMainParameter", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Reading Measdata ähnelt.
        /// </summary>
        public static string ReadingMeasdata {
            get {
                return ResourceManager.GetString("ReadingMeasdata", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Reading Measdata Logger Download ähnelt.
        /// </summary>
        public static string ReadingMeasdataLoggerDownload {
            get {
                return ResourceManager.GetString("ReadingMeasdataLoggerDownload", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Reading Measdata Text ähnelt.
        /// </summary>
        public static string ReadingMeasdataText {
            get {
                return ResourceManager.GetString("ReadingMeasdataText", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ReadingMeasurementConfiguration ähnelt.
        /// </summary>
        public static string ReadingMeasurementConfiguration {
            get {
                return ResourceManager.GetString("ReadingMeasurementConfiguration", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ReadingMeasurementConfigurationText ähnelt.
        /// </summary>
        public static string ReadingMeasurementConfigurationText {
            get {
                return ResourceManager.GetString("ReadingMeasurementConfigurationText", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ReadingParameterFromDevice ähnelt.
        /// </summary>
        public static string ReadingParameterFromDevice {
            get {
                return ResourceManager.GetString("ReadingParameterFromDevice", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ReadingProgramParameterX ähnelt.
        /// </summary>
        public static string ReadingProgramParameterX {
            get {
                return ResourceManager.GetString("ReadingProgramParameterX", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ReadingTedsParameterX ähnelt.
        /// </summary>
        public static string ReadingTedsParameterX {
            get {
                return ResourceManager.GetString("ReadingTedsParameterX", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ReadingTedsParameterXY ähnelt.
        /// </summary>
        public static string ReadingTedsParameterXY {
            get {
                return ResourceManager.GetString("ReadingTedsParameterXY", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ReadyControl ähnelt.
        /// </summary>
        public static string ReadyControl {
            get {
                return ResourceManager.GetString("ReadyControl", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Received ähnelt.
        /// </summary>
        public static string Received {
            get {
                return ResourceManager.GetString("Received", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Remark ähnelt.
        /// </summary>
        public static string Remark {
            get {
                return ResourceManager.GetString("Remark", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Remote Ident ähnelt.
        /// </summary>
        public static string RemoteIdent {
            get {
                return ResourceManager.GetString("RemoteIdent", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die REP_CreationDate ähnelt.
        /// </summary>
        public static string REP_CreationDate {
            get {
                return ResourceManager.GetString("REP_CreationDate", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die REP_Creator ähnelt.
        /// </summary>
        public static string REP_Creator {
            get {
                return ResourceManager.GetString("REP_Creator", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die REP_Description ähnelt.
        /// </summary>
        public static string REP_Description {
            get {
                return ResourceManager.GetString("REP_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die REP_Editor ähnelt.
        /// </summary>
        public static string REP_Editor {
            get {
                return ResourceManager.GetString("REP_Editor", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die REP_FileCrc ähnelt.
        /// </summary>
        public static string REP_FileCrc {
            get {
                return ResourceManager.GetString("REP_FileCrc", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die REP_MeasCount ähnelt.
        /// </summary>
        public static string REP_MeasCount {
            get {
                return ResourceManager.GetString("REP_MeasCount", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die REP_MeasurementDetails ähnelt.
        /// </summary>
        public static string REP_MeasurementDetails {
            get {
                return ResourceManager.GetString("REP_MeasurementDetails", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die REP_MeasurementProtocol ähnelt.
        /// </summary>
        public static string REP_MeasurementProtocol {
            get {
                return ResourceManager.GetString("REP_MeasurementProtocol", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die REP_Overview ähnelt.
        /// </summary>
        public static string REP_Overview {
            get {
                return ResourceManager.GetString("REP_Overview", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die REP_Programname ähnelt.
        /// </summary>
        public static string REP_Programname {
            get {
                return ResourceManager.GetString("REP_Programname", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die REP_ProgramNo ähnelt.
        /// </summary>
        public static string REP_ProgramNo {
            get {
                return ResourceManager.GetString("REP_ProgramNo", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die REP_TotalResult ähnelt.
        /// </summary>
        public static string REP_TotalResult {
            get {
                return ResourceManager.GetString("REP_TotalResult", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Reset Comparator ähnelt.
        /// </summary>
        public static string ResetComparator {
            get {
                return ResourceManager.GetString("ResetComparator", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Reset Max Min ähnelt.
        /// </summary>
        public static string ResetMaxMin {
            get {
                return ResourceManager.GetString("ResetMaxMin", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Reset Shiftcounter ähnelt.
        /// </summary>
        public static string ResetShiftCounter {
            get {
                return ResourceManager.GetString("ResetShiftCounter", resourceCulture);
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
        ///   Sucht eine lokalisierte Zeichenfolge, die Reset Toolcount ähnelt.
        /// </summary>
        public static string ResetToolCount {
            get {
                return ResourceManager.GetString("ResetToolCount", resourceCulture);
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
        ///   Sucht eine lokalisierte Zeichenfolge, die R Measvalue ähnelt.
        /// </summary>
        public static string RMeasvalue {
            get {
                return ResourceManager.GetString("RMeasvalue", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die R Unit ähnelt.
        /// </summary>
        public static string RUnit {
            get {
                return ResourceManager.GetString("RUnit", resourceCulture);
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
        ///   Sucht eine lokalisierte Zeichenfolge, die s ähnelt.
        /// </summary>
        public static string s {
            get {
                return ResourceManager.GetString("s", resourceCulture);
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
        ///   Sucht eine lokalisierte Zeichenfolge, die Save protocol ähnelt.
        /// </summary>
        public static string SaveProtocol {
            get {
                return ResourceManager.GetString("SaveProtocol", resourceCulture);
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

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Selektion changed ähnelt.
        /// </summary>
        public static string SelectionChanged {
            get {
                return ResourceManager.GetString("SelectionChanged", resourceCulture);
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

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Set value for tool-counter alarm ähnelt.
        /// </summary>
        public static string SetValueForToolCounterAlarm {
            get {
                return ResourceManager.GetString("SetValueForToolCounterAlarm", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Single-Channel ähnelt.
        /// </summary>
        public static string SingleChannel {
            get {
                return ResourceManager.GetString("SingleChannel", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.Drawing.Icon.
        /// </summary>
        public static System.Drawing.Icon SmileyGray {
            get {
                object obj = ResourceManager.GetObject("SmileyGray", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.Drawing.Icon.
        /// </summary>
        public static System.Drawing.Icon SmileyGreen {
            get {
                object obj = ResourceManager.GetObject("SmileyGreen", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.Drawing.Icon.
        /// </summary>
        public static System.Drawing.Icon SmileyGreen16 {
            get {
                object obj = ResourceManager.GetObject("SmileyGreen16", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.Drawing.Icon.
        /// </summary>
        public static System.Drawing.Icon SmileyRed {
            get {
                object obj = ResourceManager.GetObject("SmileyRed", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.Drawing.Icon.
        /// </summary>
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

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Software version bootloader ähnelt.
        /// </summary>
        public static string SoftwareVersionBootloader {
            get {
                return ResourceManager.GetString("SoftwareVersionBootloader", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Software version bootloader fieldbus card ähnelt.
        /// </summary>
        public static string SoftwareVersionFieldbusCard {
            get {
                return ResourceManager.GetString("SoftwareVersionFieldbusCard", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Source program ähnelt.
        /// </summary>
        public static string SourceProgram {
            get {
                return ResourceManager.GetString("SourceProgram", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die SPS Inputs ähnelt.
        /// </summary>
        public static string SpsInputs {
            get {
                return ResourceManager.GetString("SpsInputs", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die SPS outputs set ähnelt.
        /// </summary>
        public static string SpsOutputsSet {
            get {
                return ResourceManager.GetString("SpsOutputsSet", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Exportieren der Messdaten in eine Server-Datenbank ähnelt.
        /// </summary>
        public static string SqlDatabaseExport {
            get {
                return ResourceManager.GetString("SqlDatabaseExport", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Standard settings ähnelt.
        /// </summary>
        public static string StandardSettings {
            get {
                return ResourceManager.GetString("StandardSettings", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Status ähnelt.
        /// </summary>
        public static string State {
            get {
                return ResourceManager.GetString("State", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Static ähnelt.
        /// </summary>
        public static string Static {
            get {
                return ResourceManager.GetString("Static", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Station name ähnelt.
        /// </summary>
        public static string StationName {
            get {
                return ResourceManager.GetString("StationName", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Status: ähnelt.
        /// </summary>
        public static string Status {
            get {
                return ResourceManager.GetString("Status", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Connected with słcan-evaluation-device ähnelt.
        /// </summary>
        public static string StatusConnectedWith {
            get {
                return ResourceManager.GetString("StatusConnectedWith", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Offline ähnelt.
        /// </summary>
        public static string StatusOffline {
            get {
                return ResourceManager.GetString("StatusOffline", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Subnetmask ähnelt.
        /// </summary>
        public static string Subnetmask {
            get {
                return ResourceManager.GetString("Subnetmask", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Successfully performed ähnelt.
        /// </summary>
        public static string SuccessfullyPerformed {
            get {
                return ResourceManager.GetString("SuccessfullyPerformed", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Table Of Measurement Values ähnelt.
        /// </summary>
        public static string TableOfMeasurementValues {
            get {
                return ResourceManager.GetString("TableOfMeasurementValues", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Target Program from ähnelt.
        /// </summary>
        public static string TargetProgramFrom {
            get {
                return ResourceManager.GetString("TargetProgramFrom", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Target Program to ähnelt.
        /// </summary>
        public static string TargetProgramTo {
            get {
                return ResourceManager.GetString("TargetProgramTo", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Target shiftcounter from ähnelt.
        /// </summary>
        public static string TargetShiftCounterFrom {
            get {
                return ResourceManager.GetString("TargetShiftCounterFrom", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Target shiftcounter to ähnelt.
        /// </summary>
        public static string TargetShiftCounterTo {
            get {
                return ResourceManager.GetString("TargetShiftCounterTo", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Temp Comp Error ähnelt.
        /// </summary>
        public static string TempCompError {
            get {
                return ResourceManager.GetString("TempCompError", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Temperature ähnelt.
        /// </summary>
        public static string Temperature {
            get {
                return ResourceManager.GetString("Temperature", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Temperature Compensation Menu9 ähnelt.
        /// </summary>
        public static string TemperatureCompensationMenu9 {
            get {
                return ResourceManager.GetString("TemperatureCompensationMenu9", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Time ähnelt.
        /// </summary>
        public static string Time {
            get {
                return ResourceManager.GetString("Time", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die TitleDefaultInitialisation ähnelt.
        /// </summary>
        public static string TitleDefaultInitialisation {
            get {
                return ResourceManager.GetString("TitleDefaultInitialisation", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Functionality not available ähnelt.
        /// </summary>
        public static string TitleFunctionalityNotAvailable {
            get {
                return ResourceManager.GetString("TitleFunctionalityNotAvailable", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die TitleLoadBasicCalibration ähnelt.
        /// </summary>
        public static string TitleLoadBasicCalibration {
            get {
                return ResourceManager.GetString("TitleLoadBasicCalibration", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Tool Counter ähnelt.
        /// </summary>
        public static string ToolCounter {
            get {
                return ResourceManager.GetString("ToolCounter", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Value ähnelt.
        /// </summary>
        public static string ToolCounterValueX {
            get {
                return ResourceManager.GetString("ToolCounterValueX", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Change program no. from X to X: ähnelt.
        /// </summary>
        public static string ToProgramXToX {
            get {
                return ResourceManager.GetString("ToProgramXToX", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Evaluation results and evaluation element results ähnelt.
        /// </summary>
        public static string TotalAndEvaluationElementResults {
            get {
                return ResourceManager.GetString("TotalAndEvaluationElementResults", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Evaluation results and measurement curve ähnelt.
        /// </summary>
        public static string TotalEvaluationResultsAndMeasurementCurve {
            get {
                return ResourceManager.GetString("TotalEvaluationResultsAndMeasurementCurve", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Transmitting Parameter to Device ähnelt.
        /// </summary>
        public static string TransmittingParameterToDevice {
            get {
                return ResourceManager.GetString("TransmittingParameterToDevice", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Transmitting parameter X ähnelt.
        /// </summary>
        public static string TransmittingTedsParameterX {
            get {
                return ResourceManager.GetString("TransmittingTedsParameterX", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Transmitting parameter X / Y ähnelt.
        /// </summary>
        public static string TransmittingTedsParameterXY {
            get {
                return ResourceManager.GetString("TransmittingTedsParameterXY", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die T Unit ähnelt.
        /// </summary>
        public static string TUnit {
            get {
                return ResourceManager.GetString("TUnit", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Type of counter ähnelt.
        /// </summary>
        public static string TypeOfCounter {
            get {
                return ResourceManager.GetString("TypeOfCounter", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die I.O. ähnelt.
        /// </summary>
        public static string UI_IO {
            get {
                return ResourceManager.GetString("UI_IO", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die N.I.O. ähnelt.
        /// </summary>
        public static string UI_NIO {
            get {
                return ResourceManager.GetString("UI_NIO", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Port ähnelt.
        /// </summary>
        public static string UI_UctrCommLabel0 {
            get {
                return ResourceManager.GetString("UI_UctrCommLabel0", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Baudrate ähnelt.
        /// </summary>
        public static string UI_UctrCommLabel1 {
            get {
                return ResourceManager.GetString("UI_UctrCommLabel1", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Angr0 ähnelt.
        /// </summary>
        public static string UI_UctrlAngr0 {
            get {
                return ResourceManager.GetString("UI_UctrlAngr0", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Angr1 ähnelt.
        /// </summary>
        public static string UI_UctrlAngr1 {
            get {
                return ResourceManager.GetString("UI_UctrlAngr1", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Aufl0 ähnelt.
        /// </summary>
        public static string UI_UctrlAufl0 {
            get {
                return ResourceManager.GetString("UI_UctrlAufl0", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Aufl1 ähnelt.
        /// </summary>
        public static string UI_UctrlAufl1 {
            get {
                return ResourceManager.GetString("UI_UctrlAufl1", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Bewa0 ähnelt.
        /// </summary>
        public static string UI_UctrlBewa0 {
            get {
                return ResourceManager.GetString("UI_UctrlBewa0", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Bewa1 ähnelt.
        /// </summary>
        public static string UI_UctrlBewa1 {
            get {
                return ResourceManager.GetString("UI_UctrlBewa1", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Bgrz0 ähnelt.
        /// </summary>
        public static string UI_UctrlBgrz0 {
            get {
                return ResourceManager.GetString("UI_UctrlBgrz0", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Bgrz1 ähnelt.
        /// </summary>
        public static string UI_UctrlBgrz1 {
            get {
                return ResourceManager.GetString("UI_UctrlBgrz1", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Bgrz2 ähnelt.
        /// </summary>
        public static string UI_UctrlBgrz2 {
            get {
                return ResourceManager.GetString("UI_UctrlBgrz2", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Uctr Lcdk Label {0} ähnelt.
        /// </summary>
        public static string UI_UctrLcdkLabel {
            get {
                return ResourceManager.GetString("UI_UctrLcdkLabel", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Channels Knam00 ähnelt.
        /// </summary>
        public static string UI_UctrlChannelsKnam00 {
            get {
                return ResourceManager.GetString("UI_UctrlChannelsKnam00", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Channels Knam01 ähnelt.
        /// </summary>
        public static string UI_UctrlChannelsKnam01 {
            get {
                return ResourceManager.GetString("UI_UctrlChannelsKnam01", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Channels Knam02 ähnelt.
        /// </summary>
        public static string UI_UctrlChannelsKnam02 {
            get {
                return ResourceManager.GetString("UI_UctrlChannelsKnam02", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Channels Knam03 ähnelt.
        /// </summary>
        public static string UI_UctrlChannelsKnam03 {
            get {
                return ResourceManager.GetString("UI_UctrlChannelsKnam03", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Channels Knam04 ähnelt.
        /// </summary>
        public static string UI_UctrlChannelsKnam04 {
            get {
                return ResourceManager.GetString("UI_UctrlChannelsKnam04", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Channels Knam05 ähnelt.
        /// </summary>
        public static string UI_UctrlChannelsKnam05 {
            get {
                return ResourceManager.GetString("UI_UctrlChannelsKnam05", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Channels Knam06 ähnelt.
        /// </summary>
        public static string UI_UctrlChannelsKnam06 {
            get {
                return ResourceManager.GetString("UI_UctrlChannelsKnam06", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Channels Knam07 ähnelt.
        /// </summary>
        public static string UI_UctrlChannelsKnam07 {
            get {
                return ResourceManager.GetString("UI_UctrlChannelsKnam07", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Comparator Angr ähnelt.
        /// </summary>
        public static string UI_UctrlComparatorAngr {
            get {
                return ResourceManager.GetString("UI_UctrlComparatorAngr", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Comparator Feko ähnelt.
        /// </summary>
        public static string UI_UctrlComparatorFeko {
            get {
                return ResourceManager.GetString("UI_UctrlComparatorFeko", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Comparator Fuko ähnelt.
        /// </summary>
        public static string UI_UctrlComparatorFuko {
            get {
                return ResourceManager.GetString("UI_UctrlComparatorFuko", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Comparator Grko0 ähnelt.
        /// </summary>
        public static string UI_UctrlComparatorGrko0 {
            get {
                return ResourceManager.GetString("UI_UctrlComparatorGrko0", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Comparator Grko1 ähnelt.
        /// </summary>
        public static string UI_UctrlComparatorGrko1 {
            get {
                return ResourceManager.GetString("UI_UctrlComparatorGrko1", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Comparator Grko2 ähnelt.
        /// </summary>
        public static string UI_UctrlComparatorGrko2 {
            get {
                return ResourceManager.GetString("UI_UctrlComparatorGrko2", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Comparator Grko3 ähnelt.
        /// </summary>
        public static string UI_UctrlComparatorGrko3 {
            get {
                return ResourceManager.GetString("UI_UctrlComparatorGrko3", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Comparator Unit ähnelt.
        /// </summary>
        public static string UI_UctrlComparatorUnit {
            get {
                return ResourceManager.GetString("UI_UctrlComparatorUnit", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Cooling Curve Eint ähnelt.
        /// </summary>
        public static string UI_UctrlCoolingCurveEint {
            get {
                return ResourceManager.GetString("UI_UctrlCoolingCurveEint", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Cooling Curve Eint Unit ähnelt.
        /// </summary>
        public static string UI_UctrlCoolingCurveEintUnit {
            get {
                return ResourceManager.GetString("UI_UctrlCoolingCurveEintUnit", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Cooling Curve Fuab ähnelt.
        /// </summary>
        public static string UI_UctrlCoolingCurveFuab {
            get {
                return ResourceManager.GetString("UI_UctrlCoolingCurveFuab", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Cooling Curve Invt ähnelt.
        /// </summary>
        public static string UI_UctrlCoolingCurveInvt {
            get {
                return ResourceManager.GetString("UI_UctrlCoolingCurveInvt", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Cooling Curve Invt Unit ähnelt.
        /// </summary>
        public static string UI_UctrlCoolingCurveInvtUnit {
            get {
                return ResourceManager.GetString("UI_UctrlCoolingCurveInvtUnit", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Cooling Curve Mend ähnelt.
        /// </summary>
        public static string UI_UctrlCoolingCurveMend {
            get {
                return ResourceManager.GetString("UI_UctrlCoolingCurveMend", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Cooling Curve Mend Unit ähnelt.
        /// </summary>
        public static string UI_UctrlCoolingCurveMendUnit {
            get {
                return ResourceManager.GetString("UI_UctrlCoolingCurveMendUnit", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Dafi0 ähnelt.
        /// </summary>
        public static string UI_UctrlDafi0 {
            get {
                return ResourceManager.GetString("UI_UctrlDafi0", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Dafi1 ähnelt.
        /// </summary>
        public static string UI_UctrlDafi1 {
            get {
                return ResourceManager.GetString("UI_UctrlDafi1", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Dafi2 ähnelt.
        /// </summary>
        public static string UI_UctrlDafi2 {
            get {
                return ResourceManager.GetString("UI_UctrlDafi2", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Dafi3 ähnelt.
        /// </summary>
        public static string UI_UctrlDafi3 {
            get {
                return ResourceManager.GetString("UI_UctrlDafi3", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Dafi4 ähnelt.
        /// </summary>
        public static string UI_UctrlDafi4 {
            get {
                return ResourceManager.GetString("UI_UctrlDafi4", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Dafi5 ähnelt.
        /// </summary>
        public static string UI_UctrlDafi5 {
            get {
                return ResourceManager.GetString("UI_UctrlDafi5", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Datalogger Dabe ähnelt.
        /// </summary>
        public static string UI_UctrlDataloggerDabe {
            get {
                return ResourceManager.GetString("UI_UctrlDataloggerDabe", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Datalogger Dadr ähnelt.
        /// </summary>
        public static string UI_UctrlDataloggerDadr {
            get {
                return ResourceManager.GetString("UI_UctrlDataloggerDadr", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Datalogger Dadr Unit ähnelt.
        /// </summary>
        public static string UI_UctrlDataloggerDadrUnit {
            get {
                return ResourceManager.GetString("UI_UctrlDataloggerDadrUnit", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Datalogger Dadt ähnelt.
        /// </summary>
        public static string UI_UctrlDataloggerDadt {
            get {
                return ResourceManager.GetString("UI_UctrlDataloggerDadt", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Datalogger Dadt H ähnelt.
        /// </summary>
        public static string UI_UctrlDataloggerDadtH {
            get {
                return ResourceManager.GetString("UI_UctrlDataloggerDadtH", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Datalogger Dadt M ähnelt.
        /// </summary>
        public static string UI_UctrlDataloggerDadtM {
            get {
                return ResourceManager.GetString("UI_UctrlDataloggerDadtM", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Datalogger Dadt S ähnelt.
        /// </summary>
        public static string UI_UctrlDataloggerDadtS {
            get {
                return ResourceManager.GetString("UI_UctrlDataloggerDadtS", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Datalogger Dafi ähnelt.
        /// </summary>
        public static string UI_UctrlDataloggerDafi {
            get {
                return ResourceManager.GetString("UI_UctrlDataloggerDafi", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Datalogger Dafu ähnelt.
        /// </summary>
        public static string UI_UctrlDataloggerDafu {
            get {
                return ResourceManager.GetString("UI_UctrlDataloggerDafu", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Datalogger Danw ähnelt.
        /// </summary>
        public static string UI_UctrlDataloggerDanw {
            get {
                return ResourceManager.GetString("UI_UctrlDataloggerDanw", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Eida0 ähnelt.
        /// </summary>
        public static string UI_UctrlEida0 {
            get {
                return ResourceManager.GetString("UI_UctrlEida0", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Eida1 ähnelt.
        /// </summary>
        public static string UI_UctrlEida1 {
            get {
                return ResourceManager.GetString("UI_UctrlEida1", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Eida2 ähnelt.
        /// </summary>
        public static string UI_UctrlEida2 {
            get {
                return ResourceManager.GetString("UI_UctrlEida2", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Erde0 ähnelt.
        /// </summary>
        public static string UI_UctrlErde0 {
            get {
                return ResourceManager.GetString("UI_UctrlErde0", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Erde1 ähnelt.
        /// </summary>
        public static string UI_UctrlErde1 {
            get {
                return ResourceManager.GetString("UI_UctrlErde1", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die External Memory Delta T ähnelt.
        /// </summary>
        public static string UI_UctrlExternalMemoryDeltaT {
            get {
                return ResourceManager.GetString("UI_UctrlExternalMemoryDeltaT", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die External Memory Delta T H ähnelt.
        /// </summary>
        public static string UI_UctrlExternalMemoryDeltaT_H {
            get {
                return ResourceManager.GetString("UI_UctrlExternalMemoryDeltaT_H", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die External Memory Delta T M ähnelt.
        /// </summary>
        public static string UI_UctrlExternalMemoryDeltaT_M {
            get {
                return ResourceManager.GetString("UI_UctrlExternalMemoryDeltaT_M", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die External Memory Delta T S ähnelt.
        /// </summary>
        public static string UI_UctrlExternalMemoryDeltaT_S {
            get {
                return ResourceManager.GetString("UI_UctrlExternalMemoryDeltaT_S", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die External Memory Numerator ähnelt.
        /// </summary>
        public static string UI_UctrlExternalMemoryNumerator {
            get {
                return ResourceManager.GetString("UI_UctrlExternalMemoryNumerator", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die External Memory Order Sheet ähnelt.
        /// </summary>
        public static string UI_UctrlExternalMemoryOrderSheet {
            get {
                return ResourceManager.GetString("UI_UctrlExternalMemoryOrderSheet", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die External Memory Readings Per Header ähnelt.
        /// </summary>
        public static string UI_UctrlExternalMemoryReadingsPerHeader {
            get {
                return ResourceManager.GetString("UI_UctrlExternalMemoryReadingsPerHeader", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die External Memory Timestamp ähnelt.
        /// </summary>
        public static string UI_UctrlExternalMemoryTimestamp {
            get {
                return ResourceManager.GetString("UI_UctrlExternalMemoryTimestamp", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Feko0 ähnelt.
        /// </summary>
        public static string UI_UctrlFeko0 {
            get {
                return ResourceManager.GetString("UI_UctrlFeko0", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Feko1 ähnelt.
        /// </summary>
        public static string UI_UctrlFeko1 {
            get {
                return ResourceManager.GetString("UI_UctrlFeko1", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Fkey Display Mode Value0 ähnelt.
        /// </summary>
        public static string UI_UctrlFkeyDisplayModeValue0 {
            get {
                return ResourceManager.GetString("UI_UctrlFkeyDisplayModeValue0", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Fkey Display Mode Value1 ähnelt.
        /// </summary>
        public static string UI_UctrlFkeyDisplayModeValue1 {
            get {
                return ResourceManager.GetString("UI_UctrlFkeyDisplayModeValue1", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die UI_UctrlFkeyLabelDisplayMode ähnelt.
        /// </summary>
        public static string UI_UctrlFkeyLabelDisplayMode {
            get {
                return ResourceManager.GetString("UI_UctrlFkeyLabelDisplayMode", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Fkey Label F1 ähnelt.
        /// </summary>
        public static string UI_UctrlFkeyLabelF1 {
            get {
                return ResourceManager.GetString("UI_UctrlFkeyLabelF1", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Fkey Label F2 ähnelt.
        /// </summary>
        public static string UI_UctrlFkeyLabelF2 {
            get {
                return ResourceManager.GetString("UI_UctrlFkeyLabelF2", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Fkey Label F3 ähnelt.
        /// </summary>
        public static string UI_UctrlFkeyLabelF3 {
            get {
                return ResourceManager.GetString("UI_UctrlFkeyLabelF3", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Fkey Value00 ähnelt.
        /// </summary>
        public static string UI_UctrlFkeyValue00 {
            get {
                return ResourceManager.GetString("UI_UctrlFkeyValue00", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Fkey Value01 ähnelt.
        /// </summary>
        public static string UI_UctrlFkeyValue01 {
            get {
                return ResourceManager.GetString("UI_UctrlFkeyValue01", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Fkey Value02 ähnelt.
        /// </summary>
        public static string UI_UctrlFkeyValue02 {
            get {
                return ResourceManager.GetString("UI_UctrlFkeyValue02", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Fkey Value03 ähnelt.
        /// </summary>
        public static string UI_UctrlFkeyValue03 {
            get {
                return ResourceManager.GetString("UI_UctrlFkeyValue03", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Fkey Value06 ähnelt.
        /// </summary>
        public static string UI_UctrlFkeyValue06 {
            get {
                return ResourceManager.GetString("UI_UctrlFkeyValue06", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Fkey Value07 ähnelt.
        /// </summary>
        public static string UI_UctrlFkeyValue07 {
            get {
                return ResourceManager.GetString("UI_UctrlFkeyValue07", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Fkey Value08 ähnelt.
        /// </summary>
        public static string UI_UctrlFkeyValue08 {
            get {
                return ResourceManager.GetString("UI_UctrlFkeyValue08", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Kabe0 ähnelt.
        /// </summary>
        public static string UI_UctrlKabe0 {
            get {
                return ResourceManager.GetString("UI_UctrlKabe0", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Kabe1 ähnelt.
        /// </summary>
        public static string UI_UctrlKabe1 {
            get {
                return ResourceManager.GetString("UI_UctrlKabe1", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Kabe2 ähnelt.
        /// </summary>
        public static string UI_UctrlKabe2 {
            get {
                return ResourceManager.GetString("UI_UctrlKabe2", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Konv0 ähnelt.
        /// </summary>
        public static string UI_UctrlKonv0 {
            get {
                return ResourceManager.GetString("UI_UctrlKonv0", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Konv1 ähnelt.
        /// </summary>
        public static string UI_UctrlKonv1 {
            get {
                return ResourceManager.GetString("UI_UctrlKonv1", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Konv2 ähnelt.
        /// </summary>
        public static string UI_UctrlKonv2 {
            get {
                return ResourceManager.GetString("UI_UctrlKonv2", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Konv3 ähnelt.
        /// </summary>
        public static string UI_UctrlKonv3 {
            get {
                return ResourceManager.GetString("UI_UctrlKonv3", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Mabe1 ähnelt.
        /// </summary>
        public static string UI_UctrlMabe1 {
            get {
                return ResourceManager.GetString("UI_UctrlMabe1", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Mabe2 ähnelt.
        /// </summary>
        public static string UI_UctrlMabe2 {
            get {
                return ResourceManager.GetString("UI_UctrlMabe2", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Mabe3 ähnelt.
        /// </summary>
        public static string UI_UctrlMabe3 {
            get {
                return ResourceManager.GetString("UI_UctrlMabe3", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Mabe4 ähnelt.
        /// </summary>
        public static string UI_UctrlMabe4 {
            get {
                return ResourceManager.GetString("UI_UctrlMabe4", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Mabe5 ähnelt.
        /// </summary>
        public static string UI_UctrlMabe5 {
            get {
                return ResourceManager.GetString("UI_UctrlMabe5", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Mabe6 ähnelt.
        /// </summary>
        public static string UI_UctrlMabe6 {
            get {
                return ResourceManager.GetString("UI_UctrlMabe6", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Mabe7 ähnelt.
        /// </summary>
        public static string UI_UctrlMabe7 {
            get {
                return ResourceManager.GetString("UI_UctrlMabe7", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Mabe8 ähnelt.
        /// </summary>
        public static string UI_UctrlMabe8 {
            get {
                return ResourceManager.GetString("UI_UctrlMabe8", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Meab0 ähnelt.
        /// </summary>
        public static string UI_UctrlMeab0 {
            get {
                return ResourceManager.GetString("UI_UctrlMeab0", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Meab1 ähnelt.
        /// </summary>
        public static string UI_UctrlMeab1 {
            get {
                return ResourceManager.GetString("UI_UctrlMeab1", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Meab2 ähnelt.
        /// </summary>
        public static string UI_UctrlMeab2 {
            get {
                return ResourceManager.GetString("UI_UctrlMeab2", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Meab3 ähnelt.
        /// </summary>
        public static string UI_UctrlMeab3 {
            get {
                return ResourceManager.GetString("UI_UctrlMeab3", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Meab4 ähnelt.
        /// </summary>
        public static string UI_UctrlMeab4 {
            get {
                return ResourceManager.GetString("UI_UctrlMeab4", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Measured Value Display Mwan ähnelt.
        /// </summary>
        public static string UI_UctrlMeasuredValueDisplayMwan {
            get {
                return ResourceManager.GetString("UI_UctrlMeasuredValueDisplayMwan", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Measured Value Display Sowe ähnelt.
        /// </summary>
        public static string UI_UctrlMeasuredValueDisplaySowe {
            get {
                return ResourceManager.GetString("UI_UctrlMeasuredValueDisplaySowe", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Measured Value Display Sowe Unit ähnelt.
        /// </summary>
        public static string UI_UctrlMeasuredValueDisplaySoweUnit {
            get {
                return ResourceManager.GetString("UI_UctrlMeasuredValueDisplaySoweUnit", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Measurement Mode Abbe Max ähnelt.
        /// </summary>
        public static string UI_UctrlMeasurementModeAbbeMax {
            get {
                return ResourceManager.GetString("UI_UctrlMeasurementModeAbbeMax", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Measurement Mode Abbe Min ähnelt.
        /// </summary>
        public static string UI_UctrlMeasurementModeAbbeMin {
            get {
                return ResourceManager.GetString("UI_UctrlMeasurementModeAbbeMin", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Measurement Mode Aufl ähnelt.
        /// </summary>
        public static string UI_UctrlMeasurementModeAufl {
            get {
                return ResourceManager.GetString("UI_UctrlMeasurementModeAufl", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Measurement Mode Bewa ähnelt.
        /// </summary>
        public static string UI_UctrlMeasurementModeBewa {
            get {
                return ResourceManager.GetString("UI_UctrlMeasurementModeBewa", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Measurement Mode Bgrz ähnelt.
        /// </summary>
        public static string UI_UctrlMeasurementModeBgrz {
            get {
                return ResourceManager.GetString("UI_UctrlMeasurementModeBgrz", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Measurement Mode Eida ähnelt.
        /// </summary>
        public static string UI_UctrlMeasurementModeEida {
            get {
                return ResourceManager.GetString("UI_UctrlMeasurementModeEida", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Measurement Mode Kabe ähnelt.
        /// </summary>
        public static string UI_UctrlMeasurementModeKabe {
            get {
                return ResourceManager.GetString("UI_UctrlMeasurementModeKabe", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Measurement Mode Konv ähnelt.
        /// </summary>
        public static string UI_UctrlMeasurementModeKonv {
            get {
                return ResourceManager.GetString("UI_UctrlMeasurementModeKonv", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Measurement Mode Mabe ähnelt.
        /// </summary>
        public static string UI_UctrlMeasurementModeMabe {
            get {
                return ResourceManager.GetString("UI_UctrlMeasurementModeMabe", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Measurement Mode Meab ähnelt.
        /// </summary>
        public static string UI_UctrlMeasurementModeMeab {
            get {
                return ResourceManager.GetString("UI_UctrlMeasurementModeMeab", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Measurement Mode Mest ähnelt.
        /// </summary>
        public static string UI_UctrlMeasurementModeMest {
            get {
                return ResourceManager.GetString("UI_UctrlMeasurementModeMest", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Measurement Mode Mitt ähnelt.
        /// </summary>
        public static string UI_UctrlMeasurementModeMitt {
            get {
                return ResourceManager.GetString("UI_UctrlMeasurementModeMitt", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Measurement Mode Miwe ähnelt.
        /// </summary>
        public static string UI_UctrlMeasurementModeMiwe {
            get {
                return ResourceManager.GetString("UI_UctrlMeasurementModeMiwe", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Measurement Mode Nmes ähnelt.
        /// </summary>
        public static string UI_UctrlMeasurementModeNmes {
            get {
                return ResourceManager.GetString("UI_UctrlMeasurementModeNmes", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Measurement Mode Prue ähnelt.
        /// </summary>
        public static string UI_UctrlMeasurementModePrue {
            get {
                return ResourceManager.GetString("UI_UctrlMeasurementModePrue", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Measurement Mode Wefe ähnelt.
        /// </summary>
        public static string UI_UctrlMeasurementModeWefe {
            get {
                return ResourceManager.GetString("UI_UctrlMeasurementModeWefe", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Mest0 ähnelt.
        /// </summary>
        public static string UI_UctrlMest0 {
            get {
                return ResourceManager.GetString("UI_UctrlMest0", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Mest1 ähnelt.
        /// </summary>
        public static string UI_UctrlMest1 {
            get {
                return ResourceManager.GetString("UI_UctrlMest1", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Mitt0 ähnelt.
        /// </summary>
        public static string UI_UctrlMitt0 {
            get {
                return ResourceManager.GetString("UI_UctrlMitt0", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Mitt1 ähnelt.
        /// </summary>
        public static string UI_UctrlMitt1 {
            get {
                return ResourceManager.GetString("UI_UctrlMitt1", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die UI_UctrlMpasLabel ähnelt.
        /// </summary>
        public static string UI_UctrlMpasLabel {
            get {
                return ResourceManager.GetString("UI_UctrlMpasLabel", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Mwan0 ähnelt.
        /// </summary>
        public static string UI_UctrlMwan0 {
            get {
                return ResourceManager.GetString("UI_UctrlMwan0", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Mwan1 ähnelt.
        /// </summary>
        public static string UI_UctrlMwan1 {
            get {
                return ResourceManager.GetString("UI_UctrlMwan1", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Mwan2 ähnelt.
        /// </summary>
        public static string UI_UctrlMwan2 {
            get {
                return ResourceManager.GetString("UI_UctrlMwan2", resourceCulture);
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
        ///   Sucht eine lokalisierte Zeichenfolge, die Param Comparator ähnelt.
        /// </summary>
        public static string UI_UctrlParamComparator {
            get {
                return ResourceManager.GetString("UI_UctrlParamComparator", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Param Cooling Curve ähnelt.
        /// </summary>
        public static string UI_UctrlParamCoolingCurve {
            get {
                return ResourceManager.GetString("UI_UctrlParamCoolingCurve", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Param Datalogger ähnelt.
        /// </summary>
        public static string UI_UctrlParamDatalogger {
            get {
                return ResourceManager.GetString("UI_UctrlParamDatalogger", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Param Diverse ähnelt.
        /// </summary>
        public static string UI_UctrlParamDiverse {
            get {
                return ResourceManager.GetString("UI_UctrlParamDiverse", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Param Measured Value Display ähnelt.
        /// </summary>
        public static string UI_UctrlParamMeasuredValueDisplay {
            get {
                return ResourceManager.GetString("UI_UctrlParamMeasuredValueDisplay", resourceCulture);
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
        ///   Sucht eine lokalisierte Zeichenfolge, die Bestellformular ähnelt.
        /// </summary>
        public static string UI_UctrlParamOrderSheet {
            get {
                return ResourceManager.GetString("UI_UctrlParamOrderSheet", resourceCulture);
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
        ///   Sucht eine lokalisierte Zeichenfolge, die Param Pt100 ähnelt.
        /// </summary>
        public static string UI_UctrlParamPt100 {
            get {
                return ResourceManager.GetString("UI_UctrlParamPt100", resourceCulture);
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
        ///   Sucht eine lokalisierte Zeichenfolge, die Param Temperature Compensation ähnelt.
        /// </summary>
        public static string UI_UctrlParamTemperatureCompensation {
            get {
                return ResourceManager.GetString("UI_UctrlParamTemperatureCompensation", resourceCulture);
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
        ///   Sucht eine lokalisierte Zeichenfolge, die Param U Input ähnelt.
        /// </summary>
        public static string UI_UctrlParamUInput {
            get {
                return ResourceManager.GetString("UI_UctrlParamUInput", resourceCulture);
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
        ///   Sucht eine lokalisierte Zeichenfolge, die 32 Words ähnelt.
        /// </summary>
        public static string UI_UctrlPbinValue2 {
            get {
                return ResourceManager.GetString("UI_UctrlPbinValue2", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die 16 Bytes ähnelt.
        /// </summary>
        public static string UI_UctrlPbinValue3 {
            get {
                return ResourceManager.GetString("UI_UctrlPbinValue3", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die 8 Bytes ähnelt.
        /// </summary>
        public static string UI_UctrlPbinValue4 {
            get {
                return ResourceManager.GetString("UI_UctrlPbinValue4", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die min. PDU Informationen ähnelt.
        /// </summary>
        public static string UI_UctrlPinf {
            get {
                return ResourceManager.GetString("UI_UctrlPinf", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Prue0 ähnelt.
        /// </summary>
        public static string UI_UctrlPrue0 {
            get {
                return ResourceManager.GetString("UI_UctrlPrue0", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Prue1 ähnelt.
        /// </summary>
        public static string UI_UctrlPrue1 {
            get {
                return ResourceManager.GetString("UI_UctrlPrue1", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Prue2 ähnelt.
        /// </summary>
        public static string UI_UctrlPrue2 {
            get {
                return ResourceManager.GetString("UI_UctrlPrue2", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Prue3 ähnelt.
        /// </summary>
        public static string UI_UctrlPrue3 {
            get {
                return ResourceManager.GetString("UI_UctrlPrue3", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Prue4 ähnelt.
        /// </summary>
        public static string UI_UctrlPrue4 {
            get {
                return ResourceManager.GetString("UI_UctrlPrue4", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Pt100 Default ähnelt.
        /// </summary>
        public static string UI_UctrlPt100Default {
            get {
                return ResourceManager.GetString("UI_UctrlPt100Default", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Pt100 Fofa ähnelt.
        /// </summary>
        public static string UI_UctrlPt100Fofa {
            get {
                return ResourceManager.GetString("UI_UctrlPt100Fofa", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Pt100 Fofb ähnelt.
        /// </summary>
        public static string UI_UctrlPt100Fofb {
            get {
                return ResourceManager.GetString("UI_UctrlPt100Fofb", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Pt100 Fofr ähnelt.
        /// </summary>
        public static string UI_UctrlPt100Fofr {
            get {
                return ResourceManager.GetString("UI_UctrlPt100Fofr", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Pt100 Formula ähnelt.
        /// </summary>
        public static string UI_UctrlPt100Formula {
            get {
                return ResourceManager.GetString("UI_UctrlPt100Formula", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Pt100 Formula Value ähnelt.
        /// </summary>
        public static string UI_UctrlPt100FormulaValue {
            get {
                return ResourceManager.GetString("UI_UctrlPt100FormulaValue", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Buffer Anlaufadresse ähnelt.
        /// </summary>
        public static string UI_UctrlSchichtAuba {
            get {
                return ResourceManager.GetString("UI_UctrlSchichtAuba", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die AISP Channel ähnelt.
        /// </summary>
        public static string UI_UctrlSchichtAuch {
            get {
                return ResourceManager.GetString("UI_UctrlSchichtAuch", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die AISP Message Number ähnelt.
        /// </summary>
        public static string UI_UctrlSchichtAunr {
            get {
                return ResourceManager.GetString("UI_UctrlSchichtAunr", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die AISP Status 1 ähnelt.
        /// </summary>
        public static string UI_UctrlSchichtAus1 {
            get {
                return ResourceManager.GetString("UI_UctrlSchichtAus1", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die AISP Status 2 ähnelt.
        /// </summary>
        public static string UI_UctrlSchichtAus2 {
            get {
                return ResourceManager.GetString("UI_UctrlSchichtAus2", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Buffer Endadresse ähnelt.
        /// </summary>
        public static string UI_UctrlSchichtAuwe {
            get {
                return ResourceManager.GetString("UI_UctrlSchichtAuwe", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die UI_UctrlSpicLabel00 ähnelt.
        /// </summary>
        public static string UI_UctrlSpicLabel00 {
            get {
                return ResourceManager.GetString("UI_UctrlSpicLabel00", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die UI_UctrlSpicLabel01 ähnelt.
        /// </summary>
        public static string UI_UctrlSpicLabel01 {
            get {
                return ResourceManager.GetString("UI_UctrlSpicLabel01", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die UI_UctrlSpicLabel02 ähnelt.
        /// </summary>
        public static string UI_UctrlSpicLabel02 {
            get {
                return ResourceManager.GetString("UI_UctrlSpicLabel02", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Spic Label03 ähnelt.
        /// </summary>
        public static string UI_UctrlSpicLabel03 {
            get {
                return ResourceManager.GetString("UI_UctrlSpicLabel03", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Spic Label04 ähnelt.
        /// </summary>
        public static string UI_UctrlSpicLabel04 {
            get {
                return ResourceManager.GetString("UI_UctrlSpicLabel04", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Spic Value00 ähnelt.
        /// </summary>
        public static string UI_UctrlSpicValue00 {
            get {
                return ResourceManager.GetString("UI_UctrlSpicValue00", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Spic Value01 ähnelt.
        /// </summary>
        public static string UI_UctrlSpicValue01 {
            get {
                return ResourceManager.GetString("UI_UctrlSpicValue01", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Spic Value02 ähnelt.
        /// </summary>
        public static string UI_UctrlSpicValue02 {
            get {
                return ResourceManager.GetString("UI_UctrlSpicValue02", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Spic Value03 ähnelt.
        /// </summary>
        public static string UI_UctrlSpicValue03 {
            get {
                return ResourceManager.GetString("UI_UctrlSpicValue03", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Spic Value04 ähnelt.
        /// </summary>
        public static string UI_UctrlSpicValue04 {
            get {
                return ResourceManager.GetString("UI_UctrlSpicValue04", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Spic Value05 ähnelt.
        /// </summary>
        public static string UI_UctrlSpicValue05 {
            get {
                return ResourceManager.GetString("UI_UctrlSpicValue05", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Spic Value06 ähnelt.
        /// </summary>
        public static string UI_UctrlSpicValue06 {
            get {
                return ResourceManager.GetString("UI_UctrlSpicValue06", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Spic Value07 ähnelt.
        /// </summary>
        public static string UI_UctrlSpicValue07 {
            get {
                return ResourceManager.GetString("UI_UctrlSpicValue07", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Spic Value08 ähnelt.
        /// </summary>
        public static string UI_UctrlSpicValue08 {
            get {
                return ResourceManager.GetString("UI_UctrlSpicValue08", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Spic Value09 ähnelt.
        /// </summary>
        public static string UI_UctrlSpicValue09 {
            get {
                return ResourceManager.GetString("UI_UctrlSpicValue09", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Spic Value10 ähnelt.
        /// </summary>
        public static string UI_UctrlSpicValue10 {
            get {
                return ResourceManager.GetString("UI_UctrlSpicValue10", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Spic Value11 ähnelt.
        /// </summary>
        public static string UI_UctrlSpicValue11 {
            get {
                return ResourceManager.GetString("UI_UctrlSpicValue11", resourceCulture);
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
        ///   Sucht eine lokalisierte Zeichenfolge, die Spra Value5 ähnelt.
        /// </summary>
        public static string UI_UctrlSpraValue5 {
            get {
                return ResourceManager.GetString("UI_UctrlSpraValue5", resourceCulture);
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

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die UNI-link Software Release ähnelt.
        /// </summary>
        public static string UI_UctrlSpsaLabel06 {
            get {
                return ResourceManager.GetString("UI_UctrlSpsaLabel06", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Hardwareversion der Anzeige ähnelt.
        /// </summary>
        public static string UI_UctrlSpsaLabel07 {
            get {
                return ResourceManager.GetString("UI_UctrlSpsaLabel07", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Softwareversion der Anzeige ähnelt.
        /// </summary>
        public static string UI_UctrlSpsaLabel08 {
            get {
                return ResourceManager.GetString("UI_UctrlSpsaLabel08", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Hardwareversion PSVA ähnelt.
        /// </summary>
        public static string UI_UctrlSpsaLabel09 {
            get {
                return ResourceManager.GetString("UI_UctrlSpsaLabel09", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Softwareversion PSVA ähnelt.
        /// </summary>
        public static string UI_UctrlSpsaLabel10 {
            get {
                return ResourceManager.GetString("UI_UctrlSpsaLabel10", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Hardwareversion Electronic Board ähnelt.
        /// </summary>
        public static string UI_UctrlSpsaLabel11 {
            get {
                return ResourceManager.GetString("UI_UctrlSpsaLabel11", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Spsa Value00 ähnelt.
        /// </summary>
        public static string UI_UctrlSpsaValue00 {
            get {
                return ResourceManager.GetString("UI_UctrlSpsaValue00", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Spsa Value01 ähnelt.
        /// </summary>
        public static string UI_UctrlSpsaValue01 {
            get {
                return ResourceManager.GetString("UI_UctrlSpsaValue01", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Spsa Value02 ähnelt.
        /// </summary>
        public static string UI_UctrlSpsaValue02 {
            get {
                return ResourceManager.GetString("UI_UctrlSpsaValue02", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Spsa Value03 ähnelt.
        /// </summary>
        public static string UI_UctrlSpsaValue03 {
            get {
                return ResourceManager.GetString("UI_UctrlSpsaValue03", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Spsa Value04 ähnelt.
        /// </summary>
        public static string UI_UctrlSpsaValue04 {
            get {
                return ResourceManager.GetString("UI_UctrlSpsaValue04", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Spsa Value05 ähnelt.
        /// </summary>
        public static string UI_UctrlSpsaValue05 {
            get {
                return ResourceManager.GetString("UI_UctrlSpsaValue05", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Spsa Value06 ähnelt.
        /// </summary>
        public static string UI_UctrlSpsaValue06 {
            get {
                return ResourceManager.GetString("UI_UctrlSpsaValue06", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Spsa Value07 ähnelt.
        /// </summary>
        public static string UI_UctrlSpsaValue07 {
            get {
                return ResourceManager.GetString("UI_UctrlSpsaValue07", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Spsa Value08 ähnelt.
        /// </summary>
        public static string UI_UctrlSpsaValue08 {
            get {
                return ResourceManager.GetString("UI_UctrlSpsaValue08", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Spsa Value09 ähnelt.
        /// </summary>
        public static string UI_UctrlSpsaValue09 {
            get {
                return ResourceManager.GetString("UI_UctrlSpsaValue09", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Spsa Value10 ähnelt.
        /// </summary>
        public static string UI_UctrlSpsaValue10 {
            get {
                return ResourceManager.GetString("UI_UctrlSpsaValue10", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Spsa Value11 ähnelt.
        /// </summary>
        public static string UI_UctrlSpsaValue11 {
            get {
                return ResourceManager.GetString("UI_UctrlSpsaValue11", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Spsa Value12 ähnelt.
        /// </summary>
        public static string UI_UctrlSpsaValue12 {
            get {
                return ResourceManager.GetString("UI_UctrlSpsaValue12", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Spsa Value13 ähnelt.
        /// </summary>
        public static string UI_UctrlSpsaValue13 {
            get {
                return ResourceManager.GetString("UI_UctrlSpsaValue13", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Spsa Value14 ähnelt.
        /// </summary>
        public static string UI_UctrlSpsaValue14 {
            get {
                return ResourceManager.GetString("UI_UctrlSpsaValue14", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Spsa Value15 ähnelt.
        /// </summary>
        public static string UI_UctrlSpsaValue15 {
            get {
                return ResourceManager.GetString("UI_UctrlSpsaValue15", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Spsa Value16 ähnelt.
        /// </summary>
        public static string UI_UctrlSpsaValue16 {
            get {
                return ResourceManager.GetString("UI_UctrlSpsaValue16", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Spsa Value17 ähnelt.
        /// </summary>
        public static string UI_UctrlSpsaValue17 {
            get {
                return ResourceManager.GetString("UI_UctrlSpsaValue17", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Spsa Value18 ähnelt.
        /// </summary>
        public static string UI_UctrlSpsaValue18 {
            get {
                return ResourceManager.GetString("UI_UctrlSpsaValue18", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Temperature Compensation Bete ähnelt.
        /// </summary>
        public static string UI_UctrlTemperatureCompensationBete {
            get {
                return ResourceManager.GetString("UI_UctrlTemperatureCompensationBete", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Temperature Compensation Bete Unit ähnelt.
        /// </summary>
        public static string UI_UctrlTemperatureCompensationBeteUnit {
            get {
                return ResourceManager.GetString("UI_UctrlTemperatureCompensationBeteUnit", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Temperature Compensation Bkof ähnelt.
        /// </summary>
        public static string UI_UctrlTemperatureCompensationBkof {
            get {
                return ResourceManager.GetString("UI_UctrlTemperatureCompensationBkof", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Temperature Compensation Bkof Unit ähnelt.
        /// </summary>
        public static string UI_UctrlTemperatureCompensationBkofUnit {
            get {
                return ResourceManager.GetString("UI_UctrlTemperatureCompensationBkofUnit", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Temperature Compensation Koef ähnelt.
        /// </summary>
        public static string UI_UctrlTemperatureCompensationKoef {
            get {
                return ResourceManager.GetString("UI_UctrlTemperatureCompensationKoef", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Temperature Compensation Koef Unit ähnelt.
        /// </summary>
        public static string UI_UctrlTemperatureCompensationKoefUnit {
            get {
                return ResourceManager.GetString("UI_UctrlTemperatureCompensationKoefUnit", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Temperature Compensation Mate ähnelt.
        /// </summary>
        public static string UI_UctrlTemperatureCompensationMate {
            get {
                return ResourceManager.GetString("UI_UctrlTemperatureCompensationMate", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Temperature Compensation Mate Unit ähnelt.
        /// </summary>
        public static string UI_UctrlTemperatureCompensationMateUnit {
            get {
                return ResourceManager.GetString("UI_UctrlTemperatureCompensationMateUnit", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Temperature Compensation Teer ähnelt.
        /// </summary>
        public static string UI_UctrlTemperatureCompensationTeer {
            get {
                return ResourceManager.GetString("UI_UctrlTemperatureCompensationTeer", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Temperature Compensation Teer Entry0 ähnelt.
        /// </summary>
        public static string UI_UctrlTemperatureCompensationTeerEntry0 {
            get {
                return ResourceManager.GetString("UI_UctrlTemperatureCompensationTeerEntry0", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Temperature Compensation Teer Entry1 ähnelt.
        /// </summary>
        public static string UI_UctrlTemperatureCompensationTeerEntry1 {
            get {
                return ResourceManager.GetString("UI_UctrlTemperatureCompensationTeerEntry1", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Temperature Compensation Teer Entry2 ähnelt.
        /// </summary>
        public static string UI_UctrlTemperatureCompensationTeerEntry2 {
            get {
                return ResourceManager.GetString("UI_UctrlTemperatureCompensationTeerEntry2", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Temperature Compensation Teko ähnelt.
        /// </summary>
        public static string UI_UctrlTemperatureCompensationTeko {
            get {
                return ResourceManager.GetString("UI_UctrlTemperatureCompensationTeko", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die U Input Viht ähnelt.
        /// </summary>
        public static string UI_UctrlUInputViht {
            get {
                return ResourceManager.GetString("UI_UctrlUInputViht", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die U Input Viht Unit ähnelt.
        /// </summary>
        public static string UI_UctrlUInputVihtUnit {
            get {
                return ResourceManager.GetString("UI_UctrlUInputVihtUnit", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die U Input Vihv ähnelt.
        /// </summary>
        public static string UI_UctrlUInputVihv {
            get {
                return ResourceManager.GetString("UI_UctrlUInputVihv", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die U Input Vihv Unit ähnelt.
        /// </summary>
        public static string UI_UctrlUInputVihvUnit {
            get {
                return ResourceManager.GetString("UI_UctrlUInputVihvUnit", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die U Input Vilt ähnelt.
        /// </summary>
        public static string UI_UctrlUInputVilt {
            get {
                return ResourceManager.GetString("UI_UctrlUInputVilt", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die U Input Vilt Unit ähnelt.
        /// </summary>
        public static string UI_UctrlUInputViltUnit {
            get {
                return ResourceManager.GetString("UI_UctrlUInputViltUnit", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die U Input Vilv ähnelt.
        /// </summary>
        public static string UI_UctrlUInputVilv {
            get {
                return ResourceManager.GetString("UI_UctrlUInputVilv", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die U Input Vilv Unit ähnelt.
        /// </summary>
        public static string UI_UctrlUInputVilvUnit {
            get {
                return ResourceManager.GetString("UI_UctrlUInputVilvUnit", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die UI_UctrlUpasLabel ähnelt.
        /// </summary>
        public static string UI_UctrlUpasLabel {
            get {
                return ResourceManager.GetString("UI_UctrlUpasLabel", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Wefe0 ähnelt.
        /// </summary>
        public static string UI_UctrlWefe0 {
            get {
                return ResourceManager.GetString("UI_UctrlWefe0", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Wefe1 ähnelt.
        /// </summary>
        public static string UI_UctrlWefe1 {
            get {
                return ResourceManager.GetString("UI_UctrlWefe1", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die UI_UctrlZugrLabel00 ähnelt.
        /// </summary>
        public static string UI_UctrlZugrLabel00 {
            get {
                return ResourceManager.GetString("UI_UctrlZugrLabel00", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die UI_UctrlZugrLabel01 ähnelt.
        /// </summary>
        public static string UI_UctrlZugrLabel01 {
            get {
                return ResourceManager.GetString("UI_UctrlZugrLabel01", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die UI_UctrlZugrLabel02 ähnelt.
        /// </summary>
        public static string UI_UctrlZugrLabel02 {
            get {
                return ResourceManager.GetString("UI_UctrlZugrLabel02", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die UI_UctrlZugrLabel03 ähnelt.
        /// </summary>
        public static string UI_UctrlZugrLabel03 {
            get {
                return ResourceManager.GetString("UI_UctrlZugrLabel03", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die UI_UctrlZugrLabel04 ähnelt.
        /// </summary>
        public static string UI_UctrlZugrLabel04 {
            get {
                return ResourceManager.GetString("UI_UctrlZugrLabel04", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die UI_UctrlZugrLabel05 ähnelt.
        /// </summary>
        public static string UI_UctrlZugrLabel05 {
            get {
                return ResourceManager.GetString("UI_UctrlZugrLabel05", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die UI_UctrlZugrLabel06 ähnelt.
        /// </summary>
        public static string UI_UctrlZugrLabel06 {
            get {
                return ResourceManager.GetString("UI_UctrlZugrLabel06", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die UI_UctrlZugrLabel07 ähnelt.
        /// </summary>
        public static string UI_UctrlZugrLabel07 {
            get {
                return ResourceManager.GetString("UI_UctrlZugrLabel07", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die UI_UctrlZugrLabel08 ähnelt.
        /// </summary>
        public static string UI_UctrlZugrLabel08 {
            get {
                return ResourceManager.GetString("UI_UctrlZugrLabel08", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die UI_UctrlZugrLabel09 ähnelt.
        /// </summary>
        public static string UI_UctrlZugrLabel09 {
            get {
                return ResourceManager.GetString("UI_UctrlZugrLabel09", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die UI_UctrlZugrLabel10 ähnelt.
        /// </summary>
        public static string UI_UctrlZugrLabel10 {
            get {
                return ResourceManager.GetString("UI_UctrlZugrLabel10", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die UI_UctrlZugrLabel11 ähnelt.
        /// </summary>
        public static string UI_UctrlZugrLabel11 {
            get {
                return ResourceManager.GetString("UI_UctrlZugrLabel11", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Zugr Label12 ähnelt.
        /// </summary>
        public static string UI_UctrlZugrLabel12 {
            get {
                return ResourceManager.GetString("UI_UctrlZugrLabel12", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Zugr Label13 ähnelt.
        /// </summary>
        public static string UI_UctrlZugrLabel13 {
            get {
                return ResourceManager.GetString("UI_UctrlZugrLabel13", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Zugr Label14 ähnelt.
        /// </summary>
        public static string UI_UctrlZugrLabel14 {
            get {
                return ResourceManager.GetString("UI_UctrlZugrLabel14", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Zugr Label15 ähnelt.
        /// </summary>
        public static string UI_UctrlZugrLabel15 {
            get {
                return ResourceManager.GetString("UI_UctrlZugrLabel15", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Zugr Label16 ähnelt.
        /// </summary>
        public static string UI_UctrlZugrLabel16 {
            get {
                return ResourceManager.GetString("UI_UctrlZugrLabel16", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Zugr Label17 ähnelt.
        /// </summary>
        public static string UI_UctrlZugrLabel17 {
            get {
                return ResourceManager.GetString("UI_UctrlZugrLabel17", resourceCulture);
            }
        }
    }
}
