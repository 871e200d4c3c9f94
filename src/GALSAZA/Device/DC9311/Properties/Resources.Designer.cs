namespace GALSAZA.Device.DC9311.Properties {
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    // The members are the ones the 9311 part uses; the .resx with the same base name
    // (GALSAZA.Device.DC9311.Properties.Resources) holds the texts and images.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("GALSAZA.Device.DC9311.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die No. ähnelt.
        /// </summary>
        public static string _No {
            get {
                return ResourceManager.GetString("_No", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die _NONE_ACTIVE_ ähnelt.
        /// </summary>
        public static string _NONE_ACTIVE_ {
            get {
                return ResourceManager.GetString("_NONE_ACTIVE_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Off ähnelt.
        /// </summary>
        public static string _OPTION_OFF_ {
            get {
                return ResourceManager.GetString("_OPTION_OFF_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die AccessAuthorisationMenu39 ähnelt.
        /// </summary>
        public static string AccessAuthorisationMenu39 {
            get {
                return ResourceManager.GetString("AccessAuthorisationMenu39", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die AccessDigiControl ähnelt.
        /// </summary>
        public static string AccessDigiControl {
            get {
                return ResourceManager.GetString("AccessDigiControl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die AccessLevelsMenu40 ähnelt.
        /// </summary>
        public static string AccessLevelsMenu40 {
            get {
                return ResourceManager.GetString("AccessLevelsMenu40", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die AcknowledgementFunctionSetup ähnelt.
        /// </summary>
        public static string AcknowledgementFunctionSetup {
            get {
                return ResourceManager.GetString("AcknowledgementFunctionSetup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Activated ähnelt.
        /// </summary>
        public static string Activated {
            get {
                return ResourceManager.GetString("Activated", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Active ähnelt.
        /// </summary>
        public static string Active {
            get {
                return ResourceManager.GetString("Active", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Basic Settings ähnelt.
        /// </summary>
        public static string BasicSettings {
            get {
                return ResourceManager.GetString("BasicSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Batch ähnelt.
        /// </summary>
        public static string Batch {
            get {
                return ResourceManager.GetString("Batch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die CalibrationDateAnalogCard ähnelt.
        /// </summary>
        public static string CalibrationDateAnalogCard {
            get {
                return ResourceManager.GetString("CalibrationDateAnalogCard", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die CalibrationValue ähnelt.
        /// </summary>
        public static string CalibrationValue {
            get {
                return ResourceManager.GetString("CalibrationValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ChannelSettingsChannelX ähnelt.
        /// </summary>
        public static string ChannelSettingsChannelX {
            get {
                return ResourceManager.GetString("ChannelSettingsChannelX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ClassificationSpsInsMenu79 ähnelt.
        /// </summary>
        public static string ClassificationSpsInsMenu79 {
            get {
                return ResourceManager.GetString("ClassificationSpsInsMenu79", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ClassificationSpsOutsMenu37 ähnelt.
        /// </summary>
        public static string ClassificationSpsOutsMenu37 {
            get {
                return ResourceManager.GetString("ClassificationSpsOutsMenu37", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Color ähnelt.
        /// </summary>
        public static string Color {
            get {
                return ResourceManager.GetString("Color", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Communication ähnelt.
        /// </summary>
        public static string Communication {
            get {
                return ResourceManager.GetString("Communication", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Communication error ähnelt.
        /// </summary>
        public static string CommunicationError {
            get {
                return ResourceManager.GetString("CommunicationError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Component ähnelt.
        /// </summary>
        public static string Component {
            get {
                return ResourceManager.GetString("Component", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Connector ähnelt.
        /// </summary>
        public static string Connector {
            get {
                return ResourceManager.GetString("Connector", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Controller ähnelt.
        /// </summary>
        public static string Controller {
            get {
                return ResourceManager.GetString("Controller", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die CountNok ähnelt.
        /// </summary>
        public static string CountNok {
            get {
                return ResourceManager.GetString("CountNok", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Created with device ähnelt.
        /// </summary>
        public static string CreatedWithDevice {
            get {
                return ResourceManager.GetString("CreatedWithDevice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Current measurement program ähnelt.
        /// </summary>
        public static string CurrentMeasProgram {
            get {
                return ResourceManager.GetString("CurrentMeasProgram", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die DatasetNo ähnelt.
        /// </summary>
        public static string DatasetNo {
            get {
                return ResourceManager.GetString("DatasetNo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die DataSource ähnelt.
        /// </summary>
        public static string DataSource {
            get {
                return ResourceManager.GetString("DataSource", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Errors occurred during the data transfer! ähnelt.
        /// </summary>
        public static string DatatransferErrorsOccured {
            get {
                return ResourceManager.GetString("DatatransferErrorsOccured", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Date ähnelt.
        /// </summary>
        public static string Date {
            get {
                return ResourceManager.GetString("Date", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.Drawing.Icon.
        /// </summary>
        public static System.Drawing.Icon DC9311 {
            get {
                object obj = ResourceManager.GetObject("DC9311", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.Drawing.Icon.
        /// </summary>
        public static System.Drawing.Icon DC9311BB {
            get {
                object obj = ResourceManager.GetObject("DC9311BB", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.Drawing.Icon.
        /// </summary>
        public static System.Drawing.Icon DC9311BBError {
            get {
                object obj = ResourceManager.GetObject("DC9311BBError", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.Drawing.Icon.
        /// </summary>
        public static System.Drawing.Icon DC9311NotSupported {
            get {
                object obj = ResourceManager.GetObject("DC9311NotSupported", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Deactivated ähnelt.
        /// </summary>
        public static string Deactivated {
            get {
                return ResourceManager.GetString("Deactivated", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die DefinitionFunctionkeysMeasmenuMenu36 ähnelt.
        /// </summary>
        public static string DefinitionFunctionkeysMeasmenuMenu36 {
            get {
                return ResourceManager.GetString("DefinitionFunctionkeysMeasmenuMenu36", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Description ähnelt.
        /// </summary>
        public static string Description {
            get {
                return ResourceManager.GetString("Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Designation ähnelt.
        /// </summary>
        public static string Designation {
            get {
                return ResourceManager.GetString("Designation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Device state bit 0 (error) ähnelt.
        /// </summary>
        public static string DESTErrorMessageDeviceStateBit0 {
            get {
                return ResourceManager.GetString("DESTErrorMessageDeviceStateBit0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Device state bit 1 (error) ähnelt.
        /// </summary>
        public static string DESTErrorMessageDeviceStateBit1 {
            get {
                return ResourceManager.GetString("DESTErrorMessageDeviceStateBit1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Device state bit 2 (error) ähnelt.
        /// </summary>
        public static string DESTErrorMessageDeviceStateBit2 {
            get {
                return ResourceManager.GetString("DESTErrorMessageDeviceStateBit2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Device state bit 6 (error) ähnelt.
        /// </summary>
        public static string DESTErrorMessageDeviceStateBit6 {
            get {
                return ResourceManager.GetString("DESTErrorMessageDeviceStateBit6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Device state bit 7 (error) ähnelt.
        /// </summary>
        public static string DESTErrorMessageDeviceStateBit7 {
            get {
                return ResourceManager.GetString("DESTErrorMessageDeviceStateBit7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die The device reports an error state: ähnelt.
        /// </summary>
        public static string DESTErrorMessageText1 {
            get {
                return ResourceManager.GetString("DESTErrorMessageText1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Please contact the service. ähnelt.
        /// </summary>
        public static string DESTErrorMessageText2 {
            get {
                return ResourceManager.GetString("DESTErrorMessageText2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Detail ähnelt.
        /// </summary>
        public static string Detail {
            get {
                return ResourceManager.GetString("Detail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die DeviceInformationMenu20 ähnelt.
        /// </summary>
        public static string DeviceInformationMenu20 {
            get {
                return ResourceManager.GetString("DeviceInformationMenu20", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Device parameter ähnelt.
        /// </summary>
        public static string DeviceParameter {
            get {
                return ResourceManager.GetString("DeviceParameter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die The parameter set was not read completely from the device. Do you want to save it anyway? ähnelt.
        /// </summary>
        public static string DeviceParameterNotCompleteSaveMessage {
            get {
                return ResourceManager.GetString("DeviceParameterNotCompleteSaveMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Parameter set not complete ähnelt.
        /// </summary>
        public static string DeviceParameterNotCompleteSaveTitle {
            get {
                return ResourceManager.GetString("DeviceParameterNotCompleteSaveTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die The parameter set was not read completely from the device. Do you want to show it anyway? ähnelt.
        /// </summary>
        public static string DeviceParameterNotCompleteShowMessage {
            get {
                return ResourceManager.GetString("DeviceParameterNotCompleteShowMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Device serial number ähnelt.
        /// </summary>
        public static string DeviceSerial {
            get {
                return ResourceManager.GetString("DeviceSerial", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die DigiControl Excel statistic ähnelt.
        /// </summary>
        public static string DigiControlExcelStatistic {
            get {
                return ResourceManager.GetString("DigiControlExcelStatistic", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Digiforce ähnelt.
        /// </summary>
        public static string Digiforce {
            get {
                return ResourceManager.GetString("Digiforce", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Digiforce9311 ähnelt.
        /// </summary>
        public static string Digiforce9311 {
            get {
                return ResourceManager.GetString("Digiforce9311", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die DigiforceCurveLogger ähnelt.
        /// </summary>
        public static string DigiforceCurveLogger {
            get {
                return ResourceManager.GetString("DigiforceCurveLogger", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die DigiforceLogBuffer ähnelt.
        /// </summary>
        public static string DigiforceLogBuffer {
            get {
                return ResourceManager.GetString("DigiforceLogBuffer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die DFP-SN ähnelt.
        /// </summary>
        public static string DigiforceSn {
            get {
                return ResourceManager.GetString("DigiforceSn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Device station ähnelt.
        /// </summary>
        public static string DigiforceStation {
            get {
                return ResourceManager.GetString("DigiforceStation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Disabled ähnelt.
        /// </summary>
        public static string Disabled {
            get {
                return ResourceManager.GetString("Disabled", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Documentation ähnelt.
        /// </summary>
        public static string Documentation {
            get {
                return ResourceManager.GetString("Documentation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Editor ähnelt.
        /// </summary>
        public static string Editor {
            get {
                return ResourceManager.GetString("Editor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die error ähnelt.
        /// </summary>
        public static string Error {
            get {
                return ResourceManager.GetString("Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Error detected in connected device!\nModel: {0}; Typ: {1}\nPlease contact support. ähnelt.
        /// </summary>
        public static string ErrorDetectedDeviceMessage {
            get {
                return ResourceManager.GetString("ErrorDetectedDeviceMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ErrorMessageNoTedsConnected ähnelt.
        /// </summary>
        public static string ErrorMessageNoTedsConnected {
            get {
                return ResourceManager.GetString("ErrorMessageNoTedsConnected", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Error note ähnelt.
        /// </summary>
        public static string ErrorNote {
            get {
                return ResourceManager.GetString("ErrorNote", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Reference Y function: Selected x-values are not increasing. ähnelt.
        /// </summary>
        public static string ErrorNoteRefCurveXNotConstantlyDecrease {
            get {
                return ResourceManager.GetString("ErrorNoteRefCurveXNotConstantlyDecrease", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Reference Y function: Selected x-values are not decreasing. ähnelt.
        /// </summary>
        public static string ErrorNoteRefCurveXNotConstantlyIncrease {
            get {
                return ResourceManager.GetString("ErrorNoteRefCurveXNotConstantlyIncrease", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die An error occurred while TeachIn. ähnelt.
        /// </summary>
        public static string ErrorOccuredWhileTeachInMessage {
            get {
                return ResourceManager.GetString("ErrorOccuredWhileTeachInMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ErrorReadingTedsMessage ähnelt.
        /// </summary>
        public static string ErrorReadingTedsMessage {
            get {
                return ResourceManager.GetString("ErrorReadingTedsMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ErrorTimoCheckDeviceMessageText ähnelt.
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
        public static string EthercatMenu78 {
            get {
                return ResourceManager.GetString("EthercatMenu78", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Ethernet ähnelt.
        /// </summary>
        public static string EthernetInterfaceMenu50 {
            get {
                return ResourceManager.GetString("EthernetInterfaceMenu50", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Evaluation/ Envelope curved ähnelt.
        /// </summary>
        public static string EvaluationEnvelopeMenu11 {
            get {
                return ResourceManager.GetString("EvaluationEnvelopeMenu11", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Free definable values ähnelt.
        /// </summary>
        public static string EvaluationFreeDefinableValuesMenu45 {
            get {
                return ResourceManager.GetString("EvaluationFreeDefinableValuesMenu45", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Evaluation/ Sensor test ähnelt.
        /// </summary>
        public static string EvaluationSensortestMenu35 {
            get {
                return ResourceManager.GetString("EvaluationSensortestMenu35", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Threshold ähnelt.
        /// </summary>
        public static string EvaluationThresholdMenu14 {
            get {
                return ResourceManager.GetString("EvaluationThresholdMenu14", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Tolreancebands ähnelt.
        /// </summary>
        public static string EvaluationTolerancebandMenu72 {
            get {
                return ResourceManager.GetString("EvaluationTolerancebandMenu72", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Trapez window X ähnelt.
        /// </summary>
        public static string EvaluationTrapezWindowXMenu13 {
            get {
                return ResourceManager.GetString("EvaluationTrapezWindowXMenu13", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Window X ähnelt.
        /// </summary>
        public static string EvaluationWindowXMenu16 {
            get {
                return ResourceManager.GetString("EvaluationWindowXMenu16", resourceCulture);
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
        ///   Sucht eine lokalisierte Zeichenfolge, die Filter ähnelt.
        /// </summary>
        public static string Filter {
            get {
                return ResourceManager.GetString("Filter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die At least one cable shield is unconnected. Please check the connection between sensor and device and reboot. ähnelt.
        /// </summary>
        public static string FstaErrorText_00000001 {
            get {
                return ResourceManager.GetString("FstaErrorText_00000001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Cable is disconnected. ähnelt.
        /// </summary>
        public static string FstaErrorText_00000002 {
            get {
                return ResourceManager.GetString("FstaErrorText_00000002", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Cable&apos;s signal wires are mixed up. Please reconnect sensor and cable and reboot. ähnelt.
        /// </summary>
        public static string FstaErrorText_00000004 {
            get {
                return ResourceManager.GetString("FstaErrorText_00000004", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Real cable length is more than 10% higher than entered length. Excitation frequency and Excitation voltage are reduced. Please check entered cable length.  ähnelt.
        /// </summary>
        public static string FstaErrorText_00000008 {
            get {
                return ResourceManager.GetString("FstaErrorText_00000008", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Cable length entered is more than 10% higher than real cable length. Excitation frequency and Excitation voltage are reduced. Please check entered cable length. ähnelt.
        /// </summary>
        public static string FstaErrorText_00000010 {
            get {
                return ResourceManager.GetString("FstaErrorText_00000010", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Real cable length is more than 10% lower than entered length. Please check connection to TEDS sensor and Reboot. ähnelt.
        /// </summary>
        public static string FstaErrorText_00000020 {
            get {
                return ResourceManager.GetString("FstaErrorText_00000020", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Cable length entered is more than 10% lower than real cable length. Please check entry of cable length. ähnelt.
        /// </summary>
        public static string FstaErrorText_00000040 {
            get {
                return ResourceManager.GetString("FstaErrorText_00000040", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Load is more than 10% lower than measuring range. Please reduce load impedance between the connections Pset and Sset. Load impedance may not be less than 50 Ohm. ähnelt.
        /// </summary>
        public static string FstaErrorText_00000080 {
            get {
                return ResourceManager.GetString("FstaErrorText_00000080", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Load is more than 10% higher than measuring range. Please increase load impedance. Load impedance may not exceed 10KOhm. ähnelt.
        /// </summary>
        public static string FstaErrorText_00000100 {
            get {
                return ResourceManager.GetString("FstaErrorText_00000100", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Device is not calibrated in the connected mode. Please connect a Blackboxsensor to the target connections (Pset, Sset) and Reboot. ähnelt.
        /// </summary>
        public static string FstaErrorText_00000200 {
            get {
                return ResourceManager.GetString("FstaErrorText_00000200", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die LED is not connected. ähnelt.
        /// </summary>
        public static string FstaErrorText_00000400 {
            get {
                return ResourceManager.GetString("FstaErrorText_00000400", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Actuation test aborted! Please start a new Actuation test. ähnelt.
        /// </summary>
        public static string FstaErrorText_00000800 {
            get {
                return ResourceManager.GetString("FstaErrorText_00000800", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die No valid sensor type connected. Please check connection and Reboot. ähnelt.
        /// </summary>
        public static string FstaErrorText_00001000 {
            get {
                return ResourceManager.GetString("FstaErrorText_00001000", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Max. countable frequency exceeded. ähnelt.
        /// </summary>
        public static string FstaErrorText_00002000 {
            get {
                return ResourceManager.GetString("FstaErrorText_00002000", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Another error has occurred. Please contact Service and provide the stated error code. ähnelt.
        /// </summary>
        public static string FstaErrorText_00004000 {
            get {
                return ResourceManager.GetString("FstaErrorText_00004000", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Units translation not available for this language. ähnelt.
        /// </summary>
        public static string FstaErrorText_00008000 {
            get {
                return ResourceManager.GetString("FstaErrorText_00008000", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Value limit exceeded for resistance. Please reduce load resistance between the connections Pset and Sset. Max load resistance RL = 700KOhm. ähnelt.
        /// </summary>
        public static string FstaErrorText_00010000 {
            get {
                return ResourceManager.GetString("FstaErrorText_00010000", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Actuation test ended with a problem. Please repeat the test. ähnelt.
        /// </summary>
        public static string FstaErrorText_00020000 {
            get {
                return ResourceManager.GetString("FstaErrorText_00020000", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Actuation CHAR test could not be performed. ähnelt.
        /// </summary>
        public static string FstaErrorText_00040000 {
            get {
                return ResourceManager.GetString("FstaErrorText_00040000", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Actuation test partially ended. Please select in the menu the parameters then measured and the parameters currently available for measuring. ähnelt.
        /// </summary>
        public static string FstaErrorText_00080000 {
            get {
                return ResourceManager.GetString("FstaErrorText_00080000", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Unexpected error occurred. Please reboot and try again. ähnelt.
        /// </summary>
        public static string FstaErrorText_00100000 {
            get {
                return ResourceManager.GetString("FstaErrorText_00100000", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Temporary dysfunction after start-up. Please reboot and try again. ähnelt.
        /// </summary>
        public static string FstaErrorText_00200000 {
            get {
                return ResourceManager.GetString("FstaErrorText_00200000", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Device fault. Please reboot and try again. ähnelt.
        /// </summary>
        public static string FstaErrorText_00400000 {
            get {
                return ResourceManager.GetString("FstaErrorText_00400000", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die One of the pins is very sensitive (may be shorted out) and has already reached a critical level. ähnelt.
        /// </summary>
        public static string FstaErrorText_00800000 {
            get {
                return ResourceManager.GetString("FstaErrorText_00800000", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Test was interrupted by recording error. Did you already add a test? ähnelt.
        /// </summary>
        public static string FstaErrorText_01000000 {
            get {
                return ResourceManager.GetString("FstaErrorText_01000000", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Load is beyond measurement range. Please decrease impedance to Sset. Min. impedance = Sset cable impedance. ähnelt.
        /// </summary>
        public static string FstaErrorText_02000000 {
            get {
                return ResourceManager.GetString("FstaErrorText_02000000", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Please check for plugged rotary switch. ähnelt.
        /// </summary>
        public static string FstaErrorText_04000000 {
            get {
                return ResourceManager.GetString("FstaErrorText_04000000", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Second error has occurred. Please contact service and provide the stated error code. ähnelt.
        /// </summary>
        public static string FstaErrorText_08000000 {
            get {
                return ResourceManager.GetString("FstaErrorText_08000000", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Test aborted by user. ähnelt.
        /// </summary>
        public static string FstaErrorText_10000000 {
            get {
                return ResourceManager.GetString("FstaErrorText_10000000", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die No detectable error occured. ähnelt.
        /// </summary>
        public static string FstaErrorText_20000000 {
            get {
                return ResourceManager.GetString("FstaErrorText_20000000", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die No error occurred! ähnelt.
        /// </summary>
        public static string FstaErrorTextNoError {
            get {
                return ResourceManager.GetString("FstaErrorTextNoError", resourceCulture);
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
        ///   Sucht eine lokalisierte Zeichenfolge, die Global channel setting ähnelt.
        /// </summary>
        public static string GlobalChannelSetting {
            get {
                return ResourceManager.GetString("GlobalChannelSetting", resourceCulture);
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
        ///   Sucht eine lokalisierte Zeichenfolge, die Input range ähnelt.
        /// </summary>
        public static string InputRange {
            get {
                return ResourceManager.GetString("InputRange", resourceCulture);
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
        ///   Sucht eine lokalisierte Zeichenfolge, die Brightness ähnelt.
        /// </summary>
        public static string LcdBrightness {
            get {
                return ResourceManager.GetString("LcdBrightness", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die LCD Settings (34) ähnelt.
        /// </summary>
        public static string LcdSettingsMenu34 {
            get {
                return ResourceManager.GetString("LcdSettingsMenu34", resourceCulture);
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
        ///   Sucht eine lokalisierte Zeichenfolge, die Level (EL) ähnelt.
        /// </summary>
        public static string LevelEl {
            get {
                return ResourceManager.GetString("LevelEl", resourceCulture);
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
        ///   Sucht eine lokalisierte Zeichenfolge, die Lower ähnelt.
        /// </summary>
        public static string Lower {
            get {
                return ResourceManager.GetString("Lower", resourceCulture);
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
        ///   Sucht eine lokalisierte Zeichenfolge, die Meas. Program ähnelt.
        /// </summary>
        public static string MeasProgram {
            get {
                return ResourceManager.GetString("MeasProgram", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Measurement channel overdriven ähnelt.
        /// </summary>
        public static string MeasurementChannelOverdriven {
            get {
                return ResourceManager.GetString("MeasurementChannelOverdriven", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Measurement Menu/Display Control ähnelt.
        /// </summary>
        public static string MeasurementMenueDisplayControl {
            get {
                return ResourceManager.GetString("MeasurementMenueDisplayControl", resourceCulture);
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
        ///   Sucht eine lokalisierte Zeichenfolge, die Measurement Mode (19) ähnelt.
        /// </summary>
        public static string MeasurementModeMenu19 {
            get {
                return ResourceManager.GetString("MeasurementModeMenu19", resourceCulture);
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
        ///   Sucht eine lokalisierte Zeichenfolge, die Meas.Values / Count ähnelt.
        /// </summary>
        public static string MeasvalueCount {
            get {
                return ResourceManager.GetString("MeasvalueCount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Menu {0} ähnelt.
        /// </summary>
        public static string MenuX {
            get {
                return ResourceManager.GetString("MenuX", resourceCulture);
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
        ///   Sucht eine lokalisierte Zeichenfolge, die MessageProgramFunctionalityNotAvailable ähnelt.
        /// </summary>
        public static string MessageProgramFunctionalityNotAvailable {
            get {
                return ResourceManager.GetString("MessageProgramFunctionalityNotAvailable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Do you want to change the device parameters to use common channel settings? ähnelt.
        /// </summary>
        public static string MessageSwitchToGlobalChannelSettings {
            get {
                return ResourceManager.GetString("MessageSwitchToGlobalChannelSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Do you want to change the device parameters to use individual channel settings? ähnelt.
        /// </summary>
        public static string MessageSwitchToNonGlobalChannelSettings {
            get {
                return ResourceManager.GetString("MessageSwitchToNonGlobalChannelSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die mV/V ähnelt.
        /// </summary>
        public static string Mv_V {
            get {
                return ResourceManager.GetString("Mv_V", resourceCulture);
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
        ///   Sucht eine lokalisierte Zeichenfolge, die New device parameter ähnelt.
        /// </summary>
        public static string NewDeviceParameter {
            get {
                return ResourceManager.GetString("NewDeviceParameter", resourceCulture);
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
        ///   Sucht eine lokalisierte Zeichenfolge, die Operation Language ähnelt.
        /// </summary>
        public static string OperationLanguage {
            get {
                return ResourceManager.GetString("OperationLanguage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Operation Language (60) ähnelt.
        /// </summary>
        public static string OperationLanguageMenu60 {
            get {
                return ResourceManager.GetString("OperationLanguageMenu60", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Order Sheet (52) ähnelt.
        /// </summary>
        public static string OrderSheetMenu52 {
            get {
                return ResourceManager.GetString("OrderSheetMenu52", resourceCulture);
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
        ///   Sucht eine lokalisierte Zeichenfolge, die Parameter upload ähnelt.
        /// </summary>
        public static string ParameterUpload {
            get {
                return ResourceManager.GetString("ParameterUpload", resourceCulture);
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
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Please enter Digiforce1 Master Password ähnelt.
        /// </summary>
        public static string PleaseEnterDigiforceMasterPassword {
            get {
                return ResourceManager.GetString("PleaseEnterDigiforceMasterPassword", resourceCulture);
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
        ///   Sucht eine lokalisierte Zeichenfolge, die Proceed? ähnelt.
        /// </summary>
        public static string Proceed {
            get {
                return ResourceManager.GetString("Proceed", resourceCulture);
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
        ///   Sucht eine lokalisierte Zeichenfolge, die ProgramConsistent ähnelt.
        /// </summary>
        public static string ProgramConsistent {
            get {
                return ResourceManager.GetString("ProgramConsistent", resourceCulture);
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
        ///   Sucht eine lokalisierte Zeichenfolge, die ProgressTransmittingTemporaryChannelSettingsText ähnelt.
        /// </summary>
        public static string ProgressTransmittingTemporaryChannelSettingsText {
            get {
                return ResourceManager.GetString("ProgressTransmittingTemporaryChannelSettingsText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ProgressTransmittingTemporaryChannelSettingsTitle ähnelt.
        /// </summary>
        public static string ProgressTransmittingTemporaryChannelSettingsTitle {
            get {
                return ResourceManager.GetString("ProgressTransmittingTemporaryChannelSettingsTitle", resourceCulture);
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
        ///   Sucht eine lokalisierte Zeichenfolge, die ReadingMainParameter ähnelt.
        /// </summary>
        public static string ReadingMainParameter {
            get {
                return ResourceManager.GetString("ReadingMainParameter", resourceCulture);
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
        ///   Sucht eine lokalisierte Zeichenfolge, die RecordCurveTo ähnelt.
        /// </summary>
        public static string RecordCurveTo {
            get {
                return ResourceManager.GetString("RecordCurveTo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Reference ähnelt.
        /// </summary>
        public static string Reference {
            get {
                return ResourceManager.GetString("Reference", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Released ähnelt.
        /// </summary>
        public static string Released {
            get {
                return ResourceManager.GetString("Released", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ReleaseMeasmenusMenu41 ähnelt.
        /// </summary>
        public static string ReleaseMeasmenusMenu41 {
            get {
                return ResourceManager.GetString("ReleaseMeasmenusMenu41", resourceCulture);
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
        ///   Sucht eine lokalisierte Zeichenfolge, die REP_AbsMax ähnelt.
        /// </summary>
        public static string REP_AbsMax {
            get {
                return ResourceManager.GetString("REP_AbsMax", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die REP_AbsMin ähnelt.
        /// </summary>
        public static string REP_AbsMin {
            get {
                return ResourceManager.GetString("REP_AbsMin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die REP_AbsoluteMaximum ähnelt.
        /// </summary>
        public static string REP_AbsoluteMaximum {
            get {
                return ResourceManager.GetString("REP_AbsoluteMaximum", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die REP_AbsoluteMinimum ähnelt.
        /// </summary>
        public static string REP_AbsoluteMinimum {
            get {
                return ResourceManager.GetString("REP_AbsoluteMinimum", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die REP_BlockValue ähnelt.
        /// </summary>
        public static string REP_BlockValue {
            get {
                return ResourceManager.GetString("REP_BlockValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die REP_Channel ähnelt.
        /// </summary>
        public static string REP_Channel {
            get {
                return ResourceManager.GetString("REP_Channel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die REP_ChannelX ähnelt.
        /// </summary>
        public static string REP_ChannelX {
            get {
                return ResourceManager.GetString("REP_ChannelX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die REP_ChannelY1 ähnelt.
        /// </summary>
        public static string REP_ChannelY1 {
            get {
                return ResourceManager.GetString("REP_ChannelY1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die REP_Complete ähnelt.
        /// </summary>
        public static string REP_Complete {
            get {
                return ResourceManager.GetString("REP_Complete", resourceCulture);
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
        ///   Sucht eine lokalisierte Zeichenfolge, die REP_CurveEntry ähnelt.
        /// </summary>
        public static string REP_CurveEntry {
            get {
                return ResourceManager.GetString("REP_CurveEntry", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die REP_CurveExit ähnelt.
        /// </summary>
        public static string REP_CurveExit {
            get {
                return ResourceManager.GetString("REP_CurveExit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die REP_CurveSegment ähnelt.
        /// </summary>
        public static string REP_CurveSegment {
            get {
                return ResourceManager.GetString("REP_CurveSegment", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die REP_DeltaYXmin_DeltaXYmax ähnelt.
        /// </summary>
        public static string REP_DeltaYXmin_DeltaXYmax {
            get {
                return ResourceManager.GetString("REP_DeltaYXmin_DeltaXYmax", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die REP_DeltaZmax ähnelt.
        /// </summary>
        public static string REP_DeltaZmax {
            get {
                return ResourceManager.GetString("REP_DeltaZmax", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die REP_DeltaZmin ähnelt.
        /// </summary>
        public static string REP_DeltaZmin {
            get {
                return ResourceManager.GetString("REP_DeltaZmin", resourceCulture);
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
        ///   Sucht eine lokalisierte Zeichenfolge, die REP_End ähnelt.
        /// </summary>
        public static string REP_End {
            get {
                return ResourceManager.GetString("REP_End", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die REP_Entries ähnelt.
        /// </summary>
        public static string REP_Entries {
            get {
                return ResourceManager.GetString("REP_Entries", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die REP_Entry ähnelt.
        /// </summary>
        public static string REP_Entry {
            get {
                return ResourceManager.GetString("REP_Entry", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die REP_Envelope ähnelt.
        /// </summary>
        public static string REP_Envelope {
            get {
                return ResourceManager.GetString("REP_Envelope", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die REP_EvalResult ähnelt.
        /// </summary>
        public static string REP_EvalResult {
            get {
                return ResourceManager.GetString("REP_EvalResult", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die REP_Evaluation ähnelt.
        /// </summary>
        public static string REP_Evaluation {
            get {
                return ResourceManager.GetString("REP_Evaluation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die REP_Exit ähnelt.
        /// </summary>
        public static string REP_Exit {
            get {
                return ResourceManager.GetString("REP_Exit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die REP_Exits ähnelt.
        /// </summary>
        public static string REP_Exits {
            get {
                return ResourceManager.GetString("REP_Exits", resourceCulture);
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
        ///   Sucht eine lokalisierte Zeichenfolge, die REP_Forward ähnelt.
        /// </summary>
        public static string REP_Forward {
            get {
                return ResourceManager.GetString("REP_Forward", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die REP_GeneralCurveData ähnelt.
        /// </summary>
        public static string REP_GeneralCurveData {
            get {
                return ResourceManager.GetString("REP_GeneralCurveData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die REP_Left ähnelt.
        /// </summary>
        public static string REP_Left {
            get {
                return ResourceManager.GetString("REP_Left", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die REP_LeftToRight ähnelt.
        /// </summary>
        public static string REP_LeftToRight {
            get {
                return ResourceManager.GetString("REP_LeftToRight", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die REP_Lower ähnelt.
        /// </summary>
        public static string REP_Lower {
            get {
                return ResourceManager.GetString("REP_Lower", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die REP_LowerToUpper ähnelt.
        /// </summary>
        public static string REP_LowerToUpper {
            get {
                return ResourceManager.GetString("REP_LowerToUpper", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die REP_Max ähnelt.
        /// </summary>
        public static string REP_Max {
            get {
                return ResourceManager.GetString("REP_Max", resourceCulture);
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
        ///   Sucht eine lokalisierte Zeichenfolge, die REP_MeasCurveChannel ähnelt.
        /// </summary>
        public static string REP_MeasCurveChannel {
            get {
                return ResourceManager.GetString("REP_MeasCurveChannel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die REP_MeasDataloggerResult ähnelt.
        /// </summary>
        public static string REP_MeasDataloggerResult {
            get {
                return ResourceManager.GetString("REP_MeasDataloggerResult", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die REP_MeasuredSetpoint ähnelt.
        /// </summary>
        public static string REP_MeasuredSetpoint {
            get {
                return ResourceManager.GetString("REP_MeasuredSetpoint", resourceCulture);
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
        ///   Sucht eine lokalisierte Zeichenfolge, die REP_Min ähnelt.
        /// </summary>
        public static string REP_Min {
            get {
                return ResourceManager.GetString("REP_Min", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die REP_No ähnelt.
        /// </summary>
        public static string REP_No {
            get {
                return ResourceManager.GetString("REP_No", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die REP_Nok ähnelt.
        /// </summary>
        public static string REP_Nok {
            get {
                return ResourceManager.GetString("REP_Nok", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die REP_NokCounter ähnelt.
        /// </summary>
        public static string REP_NokCounter {
            get {
                return ResourceManager.GetString("REP_NokCounter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die REP_NokQuota ähnelt.
        /// </summary>
        public static string REP_NokQuota {
            get {
                return ResourceManager.GetString("REP_NokQuota", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die REP_None ähnelt.
        /// </summary>
        public static string REP_None {
            get {
                return ResourceManager.GetString("REP_None", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die REP_Nr ähnelt.
        /// </summary>
        public static string REP_Nr {
            get {
                return ResourceManager.GetString("REP_Nr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die REP_Off ähnelt.
        /// </summary>
        public static string REP_Off {
            get {
                return ResourceManager.GetString("REP_Off", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die REP_Ok ähnelt.
        /// </summary>
        public static string REP_Ok {
            get {
                return ResourceManager.GetString("REP_Ok", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die REP_OnlineEvaluation ähnelt.
        /// </summary>
        public static string REP_OnlineEvaluation {
            get {
                return ResourceManager.GetString("REP_OnlineEvaluation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die REP_OnlineSignal ähnelt.
        /// </summary>
        public static string REP_OnlineSignal {
            get {
                return ResourceManager.GetString("REP_OnlineSignal", resourceCulture);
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
        ///   Sucht eine lokalisierte Zeichenfolge, die REP_Pass ähnelt.
        /// </summary>
        public static string REP_Pass {
            get {
                return ResourceManager.GetString("REP_Pass", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die REP_Passage ähnelt.
        /// </summary>
        public static string REP_Passage {
            get {
                return ResourceManager.GetString("REP_Passage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die REP_PassageDirection ähnelt.
        /// </summary>
        public static string REP_PassageDirection {
            get {
                return ResourceManager.GetString("REP_PassageDirection", resourceCulture);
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
        ///   Sucht eine lokalisierte Zeichenfolge, die REP_ReadoutDuration ähnelt.
        /// </summary>
        public static string REP_ReadoutDuration {
            get {
                return ResourceManager.GetString("REP_ReadoutDuration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die REP_Results ähnelt.
        /// </summary>
        public static string REP_Results {
            get {
                return ResourceManager.GetString("REP_Results", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die REP_Return ähnelt.
        /// </summary>
        public static string REP_Return {
            get {
                return ResourceManager.GetString("REP_Return", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die REP_Reward ähnelt.
        /// </summary>
        public static string REP_Reward {
            get {
                return ResourceManager.GetString("REP_Reward", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die REP_Right ähnelt.
        /// </summary>
        public static string REP_Right {
            get {
                return ResourceManager.GetString("REP_Right", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die REP_RightToLeft ähnelt.
        /// </summary>
        public static string REP_RightToLeft {
            get {
                return ResourceManager.GetString("REP_RightToLeft", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die REP_SelectionRealTimeSwitchpointsMenu12 ähnelt.
        /// </summary>
        public static string REP_SelectionRealTimeSwitchpointsMenu12 {
            get {
                return ResourceManager.GetString("REP_SelectionRealTimeSwitchpointsMenu12", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die REP_Sensortest ähnelt.
        /// </summary>
        public static string REP_Sensortest {
            get {
                return ResourceManager.GetString("REP_Sensortest", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die REP_Setting ähnelt.
        /// </summary>
        public static string REP_Setting {
            get {
                return ResourceManager.GetString("REP_Setting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die REP_Start ähnelt.
        /// </summary>
        public static string REP_Start {
            get {
                return ResourceManager.GetString("REP_Start", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die REP_Threshold ähnelt.
        /// </summary>
        public static string REP_Threshold {
            get {
                return ResourceManager.GetString("REP_Threshold", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die REP_ThresholdType ähnelt.
        /// </summary>
        public static string REP_ThresholdType {
            get {
                return ResourceManager.GetString("REP_ThresholdType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die REP_Tolerance ähnelt.
        /// </summary>
        public static string REP_Tolerance {
            get {
                return ResourceManager.GetString("REP_Tolerance", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die REP_TolerancebandX ähnelt.
        /// </summary>
        public static string REP_TolerancebandX {
            get {
                return ResourceManager.GetString("REP_TolerancebandX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die REP_TolerancebandY1 ähnelt.
        /// </summary>
        public static string REP_TolerancebandY1 {
            get {
                return ResourceManager.GetString("REP_TolerancebandY1", resourceCulture);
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
        ///   Sucht eine lokalisierte Zeichenfolge, die REP_TrapezWindow ähnelt.
        /// </summary>
        public static string REP_TrapezWindow {
            get {
                return ResourceManager.GetString("REP_TrapezWindow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die REP_Upper ähnelt.
        /// </summary>
        public static string REP_Upper {
            get {
                return ResourceManager.GetString("REP_Upper", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die REP_UpperToLower ähnelt.
        /// </summary>
        public static string REP_UpperToLower {
            get {
                return ResourceManager.GetString("REP_UpperToLower", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die REP_UserDefinableValues ähnelt.
        /// </summary>
        public static string REP_UserDefinableValues {
            get {
                return ResourceManager.GetString("REP_UserDefinableValues", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die REP_Value ähnelt.
        /// </summary>
        public static string REP_Value {
            get {
                return ResourceManager.GetString("REP_Value", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die REP_Windows ähnelt.
        /// </summary>
        public static string REP_Windows {
            get {
                return ResourceManager.GetString("REP_Windows", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die REP_WindowsType ähnelt.
        /// </summary>
        public static string REP_WindowsType {
            get {
                return ResourceManager.GetString("REP_WindowsType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die REP_Xmax ähnelt.
        /// </summary>
        public static string REP_Xmax {
            get {
                return ResourceManager.GetString("REP_Xmax", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die REP_XmaxLo ähnelt.
        /// </summary>
        public static string REP_XmaxLo {
            get {
                return ResourceManager.GetString("REP_XmaxLo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die REP_XmaxUp ähnelt.
        /// </summary>
        public static string REP_XmaxUp {
            get {
                return ResourceManager.GetString("REP_XmaxUp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die REP_Xmin ähnelt.
        /// </summary>
        public static string REP_Xmin {
            get {
                return ResourceManager.GetString("REP_Xmin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die REP_XminLo ähnelt.
        /// </summary>
        public static string REP_XminLo {
            get {
                return ResourceManager.GetString("REP_XminLo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die REP_XminUp ähnelt.
        /// </summary>
        public static string REP_XminUp {
            get {
                return ResourceManager.GetString("REP_XminUp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die REP_XThreshold ähnelt.
        /// </summary>
        public static string REP_XThreshold {
            get {
                return ResourceManager.GetString("REP_XThreshold", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die REP_XValue ähnelt.
        /// </summary>
        public static string REP_XValue {
            get {
                return ResourceManager.GetString("REP_XValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die REP_XYStart_XYEnd ähnelt.
        /// </summary>
        public static string REP_XYStart_XYEnd {
            get {
                return ResourceManager.GetString("REP_XYStart_XYEnd", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die REP_Yes ähnelt.
        /// </summary>
        public static string REP_Yes {
            get {
                return ResourceManager.GetString("REP_Yes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die REP_Ymax ähnelt.
        /// </summary>
        public static string REP_Ymax {
            get {
                return ResourceManager.GetString("REP_Ymax", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die REP_YmaxLe ähnelt.
        /// </summary>
        public static string REP_YmaxLe {
            get {
                return ResourceManager.GetString("REP_YmaxLe", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die REP_YmaxLeft ähnelt.
        /// </summary>
        public static string REP_YmaxLeft {
            get {
                return ResourceManager.GetString("REP_YmaxLeft", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die REP_YmaxRi ähnelt.
        /// </summary>
        public static string REP_YmaxRi {
            get {
                return ResourceManager.GetString("REP_YmaxRi", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die REP_YmaxRight ähnelt.
        /// </summary>
        public static string REP_YmaxRight {
            get {
                return ResourceManager.GetString("REP_YmaxRight", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die REP_Ymin ähnelt.
        /// </summary>
        public static string REP_Ymin {
            get {
                return ResourceManager.GetString("REP_Ymin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Le ähnelt.
        /// </summary>
        public static string REP_YminLe {
            get {
                return ResourceManager.GetString("REP_YminLe", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Left ähnelt.
        /// </summary>
        public static string REP_YminLeft {
            get {
                return ResourceManager.GetString("REP_YminLeft", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Ri ähnelt.
        /// </summary>
        public static string REP_YminRi {
            get {
                return ResourceManager.GetString("REP_YminRi", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Right ähnelt.
        /// </summary>
        public static string REP_YminRight {
            get {
                return ResourceManager.GetString("REP_YminRight", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die YThreshold ähnelt.
        /// </summary>
        public static string REP_YThreshold {
            get {
                return ResourceManager.GetString("REP_YThreshold", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die YValue ähnelt.
        /// </summary>
        public static string REP_YValue {
            get {
                return ResourceManager.GetString("REP_YValue", resourceCulture);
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
        ///   Sucht eine lokalisierte Zeichenfolge, die Result ähnelt.
        /// </summary>
        public static string Result {
            get {
                return ResourceManager.GetString("Result", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Return point ähnelt.
        /// </summary>
        public static string ReturnPoint {
            get {
                return ResourceManager.GetString("ReturnPoint", resourceCulture);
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
        ///   Sucht eine lokalisierte Zeichenfolge, die Scale ähnelt.
        /// </summary>
        public static string ScaleValue {
            get {
                return ResourceManager.GetString("ScaleValue", resourceCulture);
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
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Sensorsignal at reference point? ähnelt.
        /// </summary>
        public static string SensorsignalAtReferencepointMessage {
            get {
                return ResourceManager.GetString("SensorsignalAtReferencepointMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Sensor types ähnelt.
        /// </summary>
        public static string SensorTypes {
            get {
                return ResourceManager.GetString("SensorTypes", resourceCulture);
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
        ///   Sucht eine lokalisierte Zeichenfolge, die Shift name ähnelt.
        /// </summary>
        public static string ShiftName {
            get {
                return ResourceManager.GetString("ShiftName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Shift number ähnelt.
        /// </summary>
        public static string ShiftNumber {
            get {
                return ResourceManager.GetString("ShiftNumber", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Signal light ähnelt.
        /// </summary>
        public static string SignalLightMenu33 {
            get {
                return ResourceManager.GetString("SignalLightMenu33", resourceCulture);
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
        public static System.Drawing.Icon SmileyGray16 {
            get {
                object obj = ResourceManager.GetObject("SmileyGray16", resourceCulture);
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
        ///   Sucht eine lokalisierte Zeichenfolge, die SN1 wurde nicht gelesen. ähnelt.
        /// </summary>
        public static string SN1 {
            get {
                return ResourceManager.GetString("SN1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die SN2 wurde nicht gelesen. ähnelt.
        /// </summary>
        public static string SN2 {
            get {
                return ResourceManager.GetString("SN2", resourceCulture);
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
        ///   Sucht eine lokalisierte Zeichenfolge, die StandardValueForTare ähnelt.
        /// </summary>
        public static string StandardValueForTare {
            get {
                return ResourceManager.GetString("StandardValueForTare", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Startmode ähnelt.
        /// </summary>
        public static string Startmode {
            get {
                return ResourceManager.GetString("Startmode", resourceCulture);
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
        ///   Sucht eine lokalisierte Zeichenfolge, die Station ähnelt.
        /// </summary>
        public static string Station {
            get {
                return ResourceManager.GetString("Station", resourceCulture);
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
        ///   Sucht eine lokalisierte Zeichenfolge, die Stoppmode ähnelt.
        /// </summary>
        public static string Stoppmode {
            get {
                return ResourceManager.GetString("Stoppmode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Strain gauge ähnelt.
        /// </summary>
        public static string StrainGauge {
            get {
                return ResourceManager.GetString("StrainGauge", resourceCulture);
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
        ///   Sucht eine lokalisierte Zeichenfolge, die Tara ähnelt.
        /// </summary>
        public static string TaraMeasStart {
            get {
                return ResourceManager.GetString("TaraMeasStart", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Tara value ähnelt.
        /// </summary>
        public static string TareValue {
            get {
                return ResourceManager.GetString("TareValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Tare exceeds ± 60 % of the selected measurement range. A new tare value is not taken on and the previous setting remains valid ähnelt.
        /// </summary>
        public static string TareWarningLimit {
            get {
                return ResourceManager.GetString("TareWarningLimit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Taring ähnelt.
        /// </summary>
        public static string TaringMenue58 {
            get {
                return ResourceManager.GetString("TaringMenue58", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die 3. Enter the Nominal Value of the Cal. Test for the selected channel: ähnelt.
        /// </summary>
        public static string TeachinCalibrationValue {
            get {
                return ResourceManager.GetString("TeachinCalibrationValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die 3. Reference Value ähnelt.
        /// </summary>
        public static string TeachinSensortestReferenceValueX {
            get {
                return ResourceManager.GetString("TeachinSensortestReferenceValueX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die TEDS mounted sensor could not be identified!\n\nPlease connect the sensor again and restart the program. ähnelt.
        /// </summary>
        public static string TedsErrorReadingMessage {
            get {
                return ResourceManager.GetString("TedsErrorReadingMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Error while reading TEDS sensor ähnelt.
        /// </summary>
        public static string TedsErrorReadingTitle {
            get {
                return ResourceManager.GetString("TedsErrorReadingTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Please select the preferred direction of the sensor!\nYou can find it on the sensor. ähnelt.
        /// </summary>
        public static string TedsSelectDirectionMessage {
            get {
                return ResourceManager.GetString("TedsSelectDirectionMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Select direction ähnelt.
        /// </summary>
        public static string TedsSelectDirectionTitle {
            get {
                return ResourceManager.GetString("TedsSelectDirectionTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die TEDS mounted sensor could not be identified! ähnelt.
        /// </summary>
        public static string TedsTeleReadErrorText {
            get {
                return ResourceManager.GetString("TedsTeleReadErrorText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Terminal ähnelt.
        /// </summary>
        public static string Terminal {
            get {
                return ResourceManager.GetString("Terminal", resourceCulture);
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
        ///   Sucht eine lokalisierte Zeichenfolge, die Timeout ähnelt.
        /// </summary>
        public static string Timeout {
            get {
                return ResourceManager.GetString("Timeout", resourceCulture);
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
        ///   Sucht eine lokalisierte Zeichenfolge, die TitleDifferentSensorChannels ähnelt.
        /// </summary>
        public static string TitleDifferentSensorChannels {
            get {
                return ResourceManager.GetString("TitleDifferentSensorChannels", resourceCulture);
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
        ///   Sucht eine lokalisierte Zeichenfolge, die Transmitter Supply ähnelt.
        /// </summary>
        public static string TransmitterSupply {
            get {
                return ResourceManager.GetString("TransmitterSupply", resourceCulture);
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
        ///   Sucht eine lokalisierte Zeichenfolge, die Trapez ähnelt.
        /// </summary>
        public static string Trapez {
            get {
                return ResourceManager.GetString("Trapez", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die TSampling ähnelt.
        /// </summary>
        public static string TSampling {
            get {
                return ResourceManager.GetString("TSampling", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Type ähnelt.
        /// </summary>
        public static string Type {
            get {
                return ResourceManager.GetString("Type", resourceCulture);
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
        ///   Sucht eine lokalisierte Zeichenfolge, die N.A. ähnelt.
        /// </summary>
        public static string UI_NA {
            get {
                return ResourceManager.GetString("UI_NA", resourceCulture);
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
        ///   Sucht eine lokalisierte Zeichenfolge, die X threshold ähnelt.
        /// </summary>
        public static string UI_UctrEnvelopeDataHkgr1XLabel {
            get {
                return ResourceManager.GetString("UI_UctrEnvelopeDataHkgr1XLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die X threshold ähnelt.
        /// </summary>
        public static string UI_UctrEnvelopeDataHkgr2XLabel {
            get {
                return ResourceManager.GetString("UI_UctrEnvelopeDataHkgr2XLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die UI_UctrEvaluationCmdEnvelope ähnelt.
        /// </summary>
        public static string UI_UctrEvaluationCmdEnvelope {
            get {
                return ResourceManager.GetString("UI_UctrEvaluationCmdEnvelope", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die UI_UctrEvaluationCmdThreshold ähnelt.
        /// </summary>
        public static string UI_UctrEvaluationCmdThreshold {
            get {
                return ResourceManager.GetString("UI_UctrEvaluationCmdThreshold", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die UI_UctrEvaluationCmdTrapezWindow ähnelt.
        /// </summary>
        public static string UI_UctrEvaluationCmdTrapezWindow {
            get {
                return ResourceManager.GetString("UI_UctrEvaluationCmdTrapezWindow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die UI_UctrEvaluationCmdWindow ähnelt.
        /// </summary>
        public static string UI_UctrEvaluationCmdWindow {
            get {
                return ResourceManager.GetString("UI_UctrEvaluationCmdWindow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Potentiometer ähnelt.
        /// </summary>
        public static string UI_UctrKanaALabel0 {
            get {
                return ResourceManager.GetString("UI_UctrKanaALabel0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Normsignal ähnelt.
        /// </summary>
        public static string UI_UctrKanaALabel1 {
            get {
                return ResourceManager.GetString("UI_UctrKanaALabel1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die DMS ähnelt.
        /// </summary>
        public static string UI_UctrKanaBLabel2 {
            get {
                return ResourceManager.GetString("UI_UctrKanaBLabel2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Normsignal ähnelt.
        /// </summary>
        public static string UI_UctrKanaBLabel3 {
            get {
                return ResourceManager.GetString("UI_UctrKanaBLabel3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Piezo ähnelt.
        /// </summary>
        public static string UI_UctrKanaFLabel4 {
            get {
                return ResourceManager.GetString("UI_UctrKanaFLabel4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Zeit ähnelt.
        /// </summary>
        public static string UI_UctrKanaZeitLabel5 {
            get {
                return ResourceManager.GetString("UI_UctrKanaZeitLabel5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die UI_UctrlAmplLabel ähnelt.
        /// </summary>
        public static string UI_UctrlAmplLabel {
            get {
                return ResourceManager.GetString("UI_UctrlAmplLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die UI_UctrlChannelSettingsChannelX ähnelt.
        /// </summary>
        public static string UI_UctrlChannelSettingsChannelX {
            get {
                return ResourceManager.GetString("UI_UctrlChannelSettingsChannelX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die UI_UctrlChannelSettingsDmsPotiNormResDmas ähnelt.
        /// </summary>
        public static string UI_UctrlChannelSettingsDmsPotiNormResDmas {
            get {
                return ResourceManager.GetString("UI_UctrlChannelSettingsDmsPotiNormResDmas", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die UI_UctrlChannelSettingsDmsPotiNormResDmei ähnelt.
        /// </summary>
        public static string UI_UctrlChannelSettingsDmsPotiNormResDmei {
            get {
                return ResourceManager.GetString("UI_UctrlChannelSettingsDmsPotiNormResDmei", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die UI_UctrlChannelSettingsDmsPotiNormResDmnk ähnelt.
        /// </summary>
        public static string UI_UctrlChannelSettingsDmsPotiNormResDmnk {
            get {
                return ResourceManager.GetString("UI_UctrlChannelSettingsDmsPotiNormResDmnk", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die UI_UctrlChannelSettingsDmsPotiNormResFilt ähnelt.
        /// </summary>
        public static string UI_UctrlChannelSettingsDmsPotiNormResFilt {
            get {
                return ResourceManager.GetString("UI_UctrlChannelSettingsDmsPotiNormResFilt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die UI_UctrlChannelSettingsDmsPotiNormResReadTeds ähnelt.
        /// </summary>
        public static string UI_UctrlChannelSettingsDmsPotiNormResReadTeds {
            get {
                return ResourceManager.GetString("UI_UctrlChannelSettingsDmsPotiNormResReadTeds", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die UI_UctrlChannelSettingsDmsPotiNormResSkalP1 ähnelt.
        /// </summary>
        public static string UI_UctrlChannelSettingsDmsPotiNormResSkalP1 {
            get {
                return ResourceManager.GetString("UI_UctrlChannelSettingsDmsPotiNormResSkalP1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die UI_UctrlChannelSettingsDmsPotiNormResSkalP2 ähnelt.
        /// </summary>
        public static string UI_UctrlChannelSettingsDmsPotiNormResSkalP2 {
            get {
                return ResourceManager.GetString("UI_UctrlChannelSettingsDmsPotiNormResSkalP2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die UI_UctrlChannelSettingsDmsPotiNormResSkalP3 ähnelt.
        /// </summary>
        public static string UI_UctrlChannelSettingsDmsPotiNormResSkalP3 {
            get {
                return ResourceManager.GetString("UI_UctrlChannelSettingsDmsPotiNormResSkalP3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die UI_UctrlChannelSettingsDmsPotiNormResSkalP4 ähnelt.
        /// </summary>
        public static string UI_UctrlChannelSettingsDmsPotiNormResSkalP4 {
            get {
                return ResourceManager.GetString("UI_UctrlChannelSettingsDmsPotiNormResSkalP4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die UI_UctrlChannelSettingsDmsPotiNormResTran ähnelt.
        /// </summary>
        public static string UI_UctrlChannelSettingsDmsPotiNormResTran {
            get {
                return ResourceManager.GetString("UI_UctrlChannelSettingsDmsPotiNormResTran", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die UI_UctrlChannelSettingsUnitX ähnelt.
        /// </summary>
        public static string UI_UctrlChannelSettingsUnitX {
            get {
                return ResourceManager.GetString("UI_UctrlChannelSettingsUnitX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die UI_UctrlChannelSettingsUserDefinedUnits ähnelt.
        /// </summary>
        public static string UI_UctrlChannelSettingsUserDefinedUnits {
            get {
                return ResourceManager.GetString("UI_UctrlChannelSettingsUserDefinedUnits", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die X ähnelt.
        /// </summary>
        public static string UI_UctrlChannelSettingsX {
            get {
                return ResourceManager.GetString("UI_UctrlChannelSettingsX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Y ähnelt.
        /// </summary>
        public static string UI_UctrlChannelSettingsY1 {
            get {
                return ResourceManager.GetString("UI_UctrlChannelSettingsY1", resourceCulture);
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
        ///   Sucht eine lokalisierte Zeichenfolge, die UI_UctrlLasu ähnelt.
        /// </summary>
        public static string UI_UctrlLasu {
            get {
                return ResourceManager.GetString("UI_UctrlLasu", resourceCulture);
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
        ///   Sucht eine lokalisierte Zeichenfolge, die Envelope A ähnelt.
        /// </summary>
        public static string UI_UctrlOperationButtonEnvelopeA {
            get {
                return ResourceManager.GetString("UI_UctrlOperationButtonEnvelopeA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die UI_UctrlOperationButtonGeneralCurveData ähnelt.
        /// </summary>
        public static string UI_UctrlOperationButtonGeneralCurveData {
            get {
                return ResourceManager.GetString("UI_UctrlOperationButtonGeneralCurveData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die UI_UctrlOperationButtonTrapezA ähnelt.
        /// </summary>
        public static string UI_UctrlOperationButtonTrapezA {
            get {
                return ResourceManager.GetString("UI_UctrlOperationButtonTrapezA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Treshold A ähnelt.
        /// </summary>
        public static string UI_UctrlOperationButtonTresholdA {
            get {
                return ResourceManager.GetString("UI_UctrlOperationButtonTresholdA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die A-Window A ähnelt.
        /// </summary>
        public static string UI_UctrlOperationButtonWindowA {
            get {
                return ResourceManager.GetString("UI_UctrlOperationButtonWindowA", resourceCulture);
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
        ///   Sucht eine lokalisierte Zeichenfolge, die UI_UctrlParamChannelSettingGlobal ähnelt.
        /// </summary>
        public static string UI_UctrlParamChannelSettingGlobal {
            get {
                return ResourceManager.GetString("UI_UctrlParamChannelSettingGlobal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Freie-Definierbare-Größen ähnelt.
        /// </summary>
        public static string UI_UctrlParamFreeDefinableValues {
            get {
                return ResourceManager.GetString("UI_UctrlParamFreeDefinableValues", resourceCulture);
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
        ///   Sucht eine lokalisierte Zeichenfolge, die Bestellformular ähnelt.
        /// </summary>
        public static string UI_UctrlParamOrderSheet {
            get {
                return ResourceManager.GetString("UI_UctrlParamOrderSheet", resourceCulture);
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
        ///   Sucht eine lokalisierte Zeichenfolge, die GVL Input ähnelt.
        /// </summary>
        public static string UI_UctrlQnio {
            get {
                return ResourceManager.GetString("UI_UctrlQnio", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die GVL Output ähnelt.
        /// </summary>
        public static string UI_UctrlQuio {
            get {
                return ResourceManager.GetString("UI_UctrlQuio", resourceCulture);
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
        ///   Sucht eine lokalisierte Zeichenfolge, die Aktiv ähnelt.
        /// </summary>
        public static string UI_UctrlSchaLabelActive {
            get {
                return ResourceManager.GetString("UI_UctrlSchaLabelActive", resourceCulture);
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
        ///   Sucht eine lokalisierte Zeichenfolge, die Kommunikation ähnelt.
        /// </summary>
        public static string UI_UctrlSpraLabel {
            get {
                return ResourceManager.GetString("UI_UctrlSpraLabel", resourceCulture);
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
        ///   Sucht eine lokalisierte Zeichenfolge, die UI_UctrlTaraTabm ähnelt.
        /// </summary>
        public static string UI_UctrlTaraTabm {
            get {
                return ResourceManager.GetString("UI_UctrlTaraTabm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die UI_UctrlTaraTavo ähnelt.
        /// </summary>
        public static string UI_UctrlTaraTavo {
            get {
                return ResourceManager.GetString("UI_UctrlTaraTavo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die UI_UctrlTaraTawg ähnelt.
        /// </summary>
        public static string UI_UctrlTaraTawg {
            get {
                return ResourceManager.GetString("UI_UctrlTaraTawg", resourceCulture);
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
        ///   Sucht eine lokalisierte Zeichenfolge, die UI_UctrMeasuringModeAbsx ähnelt.
        /// </summary>
        public static string UI_UctrMeasuringModeAbsx {
            get {
                return ResourceManager.GetString("UI_UctrMeasuringModeAbsx", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die UI_UctrMeasuringModeAbsz ähnelt.
        /// </summary>
        public static string UI_UctrMeasuringModeAbsz {
            get {
                return ResourceManager.GetString("UI_UctrMeasuringModeAbsz", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die UI_UctrMeasuringModeAbtx ähnelt.
        /// </summary>
        public static string UI_UctrMeasuringModeAbtx {
            get {
                return ResourceManager.GetString("UI_UctrMeasuringModeAbtx", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die UI_UctrMeasuringModeAbtz ähnelt.
        /// </summary>
        public static string UI_UctrMeasuringModeAbtz {
            get {
                return ResourceManager.GetString("UI_UctrMeasuringModeAbtz", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die UI_UctrMeasuringModeAby1 ähnelt.
        /// </summary>
        public static string UI_UctrMeasuringModeAby1 {
            get {
                return ResourceManager.GetString("UI_UctrMeasuringModeAby1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die UI_UctrMeasuringModeAsy1 ähnelt.
        /// </summary>
        public static string UI_UctrMeasuringModeAsy1 {
            get {
                return ResourceManager.GetString("UI_UctrMeasuringModeAsy1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die UI_UctrMeasuringModeBzug ähnelt.
        /// </summary>
        public static string UI_UctrMeasuringModeBzug {
            get {
                return ResourceManager.GetString("UI_UctrMeasuringModeBzug", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die UI_UctrMeasuringModeBzugValueText1 ähnelt.
        /// </summary>
        public static string UI_UctrMeasuringModeBzugValueText1 {
            get {
                return ResourceManager.GetString("UI_UctrMeasuringModeBzugValueText1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die UI_UctrMeasuringModeBzugValueText2 ähnelt.
        /// </summary>
        public static string UI_UctrMeasuringModeBzugValueText2 {
            get {
                return ResourceManager.GetString("UI_UctrMeasuringModeBzugValueText2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die UI_UctrMeasuringModeKerf ähnelt.
        /// </summary>
        public static string UI_UctrMeasuringModeKerf {
            get {
                return ResourceManager.GetString("UI_UctrMeasuringModeKerf", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die UI_UctrMeasuringModeStam ähnelt.
        /// </summary>
        public static string UI_UctrMeasuringModeStam {
            get {
                return ResourceManager.GetString("UI_UctrMeasuringModeStam", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die UI_UctrMeasuringModeStamValueText1 ähnelt.
        /// </summary>
        public static string UI_UctrMeasuringModeStamValueText1 {
            get {
                return ResourceManager.GetString("UI_UctrMeasuringModeStamValueText1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die UI_UctrMeasuringModeStamValueText2 ähnelt.
        /// </summary>
        public static string UI_UctrMeasuringModeStamValueText2 {
            get {
                return ResourceManager.GetString("UI_UctrMeasuringModeStamValueText2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die UI_UctrMeasuringModeStom ähnelt.
        /// </summary>
        public static string UI_UctrMeasuringModeStom {
            get {
                return ResourceManager.GetString("UI_UctrMeasuringModeStom", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die UI_UctrMeasuringModeStomValueText1 ähnelt.
        /// </summary>
        public static string UI_UctrMeasuringModeStomValueText1 {
            get {
                return ResourceManager.GetString("UI_UctrMeasuringModeStomValueText1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die UI_UctrMeasuringModeStomValueText2 ähnelt.
        /// </summary>
        public static string UI_UctrMeasuringModeStomValueText2 {
            get {
                return ResourceManager.GetString("UI_UctrMeasuringModeStomValueText2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die UI_UctrMeasuringModeStomValueText4 ähnelt.
        /// </summary>
        public static string UI_UctrMeasuringModeStomValueText4 {
            get {
                return ResourceManager.GetString("UI_UctrMeasuringModeStomValueText4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die UI_UctrMeasuringModeUpkt ähnelt.
        /// </summary>
        public static string UI_UctrMeasuringModeUpkt {
            get {
                return ResourceManager.GetString("UI_UctrMeasuringModeUpkt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die UI_UctrMfre0Label ähnelt.
        /// </summary>
        public static string UI_UctrMfre0Label {
            get {
                return ResourceManager.GetString("UI_UctrMfre0Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die UI_UctrMfre1Label ähnelt.
        /// </summary>
        public static string UI_UctrMfre1Label {
            get {
                return ResourceManager.GetString("UI_UctrMfre1Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die UI_UctrMfre2Label ähnelt.
        /// </summary>
        public static string UI_UctrMfre2Label {
            get {
                return ResourceManager.GetString("UI_UctrMfre2Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die UI_UctrMfre3Label ähnelt.
        /// </summary>
        public static string UI_UctrMfre3Label {
            get {
                return ResourceManager.GetString("UI_UctrMfre3Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die UI_UctrMfre4Label ähnelt.
        /// </summary>
        public static string UI_UctrMfre4Label {
            get {
                return ResourceManager.GetString("UI_UctrMfre4Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die UI_UctrMfre5Label ähnelt.
        /// </summary>
        public static string UI_UctrMfre5Label {
            get {
                return ResourceManager.GetString("UI_UctrMfre5Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die UI_UctrMfre6Label ähnelt.
        /// </summary>
        public static string UI_UctrMfre6Label {
            get {
                return ResourceManager.GetString("UI_UctrMfre6Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die UI_UctrMfre7Label ähnelt.
        /// </summary>
        public static string UI_UctrMfre7Label {
            get {
                return ResourceManager.GetString("UI_UctrMfre7Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die UI_UctrMfreMenuLabel ähnelt.
        /// </summary>
        public static string UI_UctrMfreMenuLabel {
            get {
                return ResourceManager.GetString("UI_UctrMfreMenuLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die UI_UctrThresholdDataSgrzXmax ähnelt.
        /// </summary>
        public static string UI_UctrThresholdDataSgrzXmax {
            get {
                return ResourceManager.GetString("UI_UctrThresholdDataSgrzXmax", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die UI_UctrThresholdDataSgrzXmin ähnelt.
        /// </summary>
        public static string UI_UctrThresholdDataSgrzXmin {
            get {
                return ResourceManager.GetString("UI_UctrThresholdDataSgrzXmin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die UI_UctrThresholdDataSgrzYmax ähnelt.
        /// </summary>
        public static string UI_UctrThresholdDataSgrzYmax {
            get {
                return ResourceManager.GetString("UI_UctrThresholdDataSgrzYmax", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die UI_UctrThresholdDataSgrzYmin ähnelt.
        /// </summary>
        public static string UI_UctrThresholdDataSgrzYmin {
            get {
                return ResourceManager.GetString("UI_UctrThresholdDataSgrzYmin", resourceCulture);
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
        ///   Sucht eine lokalisierte Zeichenfolge, die UI_UctrTrapezWindowDataTxgrP2XminLabel ähnelt.
        /// </summary>
        public static string UI_UctrTrapezWindowDataTxgrP2XminLabel {
            get {
                return ResourceManager.GetString("UI_UctrTrapezWindowDataTxgrP2XminLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die UI_UctrTrapezWindowDataTxgrP2YminLabel ähnelt.
        /// </summary>
        public static string UI_UctrTrapezWindowDataTxgrP2YminLabel {
            get {
                return ResourceManager.GetString("UI_UctrTrapezWindowDataTxgrP2YminLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die UI_UctrTrapezWindowDataTxgrP3XmaxLabel ähnelt.
        /// </summary>
        public static string UI_UctrTrapezWindowDataTxgrP3XmaxLabel {
            get {
                return ResourceManager.GetString("UI_UctrTrapezWindowDataTxgrP3XmaxLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die UI_UctrTrapezWindowDataTxgrP3YmaxLabel ähnelt.
        /// </summary>
        public static string UI_UctrTrapezWindowDataTxgrP3YmaxLabel {
            get {
                return ResourceManager.GetString("UI_UctrTrapezWindowDataTxgrP3YmaxLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die UI_UctrTrapezWindowDataTxgrP4XminULabel ähnelt.
        /// </summary>
        public static string UI_UctrTrapezWindowDataTxgrP4XminULabel {
            get {
                return ResourceManager.GetString("UI_UctrTrapezWindowDataTxgrP4XminULabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die UI_UctrTrapezWindowDataTxgrP4YminLiLabel ähnelt.
        /// </summary>
        public static string UI_UctrTrapezWindowDataTxgrP4YminLiLabel {
            get {
                return ResourceManager.GetString("UI_UctrTrapezWindowDataTxgrP4YminLiLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die UI_UctrTrapezWindowDataTxgrP5XminOLabel ähnelt.
        /// </summary>
        public static string UI_UctrTrapezWindowDataTxgrP5XminOLabel {
            get {
                return ResourceManager.GetString("UI_UctrTrapezWindowDataTxgrP5XminOLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die UI_UctrTrapezWindowDataTxgrP5YminReLabel ähnelt.
        /// </summary>
        public static string UI_UctrTrapezWindowDataTxgrP5YminReLabel {
            get {
                return ResourceManager.GetString("UI_UctrTrapezWindowDataTxgrP5YminReLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die UI_UctrTrapezWindowDataTxgrP6XmaxULabel ähnelt.
        /// </summary>
        public static string UI_UctrTrapezWindowDataTxgrP6XmaxULabel {
            get {
                return ResourceManager.GetString("UI_UctrTrapezWindowDataTxgrP6XmaxULabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die UI_UctrTrapezWindowDataTxgrP6YmaxLiLabel ähnelt.
        /// </summary>
        public static string UI_UctrTrapezWindowDataTxgrP6YmaxLiLabel {
            get {
                return ResourceManager.GetString("UI_UctrTrapezWindowDataTxgrP6YmaxLiLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die UI_UctrTrapezWindowDataTxgrP7XmaxOLabel ähnelt.
        /// </summary>
        public static string UI_UctrTrapezWindowDataTxgrP7XmaxOLabel {
            get {
                return ResourceManager.GetString("UI_UctrTrapezWindowDataTxgrP7XmaxOLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die UI_UctrTrapezWindowDataTxgrP7YmaxReLabel ähnelt.
        /// </summary>
        public static string UI_UctrTrapezWindowDataTxgrP7YmaxReLabel {
            get {
                return ResourceManager.GetString("UI_UctrTrapezWindowDataTxgrP7YmaxReLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die UI_UctrTrapezWindowDataTxkaLabel ähnelt.
        /// </summary>
        public static string UI_UctrTrapezWindowDataTxkaLabel {
            get {
                return ResourceManager.GetString("UI_UctrTrapezWindowDataTxkaLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die UI_UctrTrapezWindowDataTxstLabel ähnelt.
        /// </summary>
        public static string UI_UctrTrapezWindowDataTxstLabel {
            get {
                return ResourceManager.GetString("UI_UctrTrapezWindowDataTxstLabel", resourceCulture);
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
        ///   Sucht eine lokalisierte Zeichenfolge, die UI_UctrWindowEditEntryLeft ähnelt.
        /// </summary>
        public static string UI_UctrWindowEditEntryLeft {
            get {
                return ResourceManager.GetString("UI_UctrWindowEditEntryLeft", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die UI_UctrWindowEditEntryLower ähnelt.
        /// </summary>
        public static string UI_UctrWindowEditEntryLower {
            get {
                return ResourceManager.GetString("UI_UctrWindowEditEntryLower", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die UI_UctrWindowEditEntryRight ähnelt.
        /// </summary>
        public static string UI_UctrWindowEditEntryRight {
            get {
                return ResourceManager.GetString("UI_UctrWindowEditEntryRight", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die UI_UctrWindowEditEntryUpper ähnelt.
        /// </summary>
        public static string UI_UctrWindowEditEntryUpper {
            get {
                return ResourceManager.GetString("UI_UctrWindowEditEntryUpper", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die UI_UctrWindowEditExitLeft ähnelt.
        /// </summary>
        public static string UI_UctrWindowEditExitLeft {
            get {
                return ResourceManager.GetString("UI_UctrWindowEditExitLeft", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die UI_UctrWindowEditExitLower ähnelt.
        /// </summary>
        public static string UI_UctrWindowEditExitLower {
            get {
                return ResourceManager.GetString("UI_UctrWindowEditExitLower", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die UI_UctrWindowEditExitRight ähnelt.
        /// </summary>
        public static string UI_UctrWindowEditExitRight {
            get {
                return ResourceManager.GetString("UI_UctrWindowEditExitRight", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die UI_UctrWindowEditExitUpper ähnelt.
        /// </summary>
        public static string UI_UctrWindowEditExitUpper {
            get {
                return ResourceManager.GetString("UI_UctrWindowEditExitUpper", resourceCulture);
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
        ///   Sucht eine lokalisierte Zeichenfolge, die UnknownOption ähnelt.
        /// </summary>
        public static string UnknownOption {
            get {
                return ResourceManager.GetString("UnknownOption", resourceCulture);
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
        ///   Sucht eine lokalisierte Zeichenfolge, die Upper ähnelt.
        /// </summary>
        public static string Upper {
            get {
                return ResourceManager.GetString("Upper", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Format memory stick ähnelt.
        /// </summary>
        public static string UsbFormatStick {
            get {
                return ResourceManager.GetString("UsbFormatStick", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Memory stick found ähnelt.
        /// </summary>
        public static string UsbFound {
            get {
                return ResourceManager.GetString("UsbFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die USBMemory ähnelt.
        /// </summary>
        public static string USBMemory {
            get {
                return ResourceManager.GetString("USBMemory", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die USBMemory ähnelt.
        /// </summary>
        public static string USBMemory81 {
            get {
                return ResourceManager.GetString("USBMemory81", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die usb memory ähnelt.
        /// </summary>
        public static string UsbMemoryMenu80 {
            get {
                return ResourceManager.GetString("UsbMemoryMenu80", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Memory stick not found ähnelt.
        /// </summary>
        public static string UsbNotFound {
            get {
                return ResourceManager.GetString("UsbNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Inserted USB memory exceeded maximum size  and cannot be interpretated ähnelt.
        /// </summary>
        public static string UsbUnknown {
            get {
                return ResourceManager.GetString("UsbUnknown", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die V ähnelt.
        /// </summary>
        public static string V {
            get {
                return ResourceManager.GetString("V", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.Drawing.Icon.
        /// </summary>
        public static System.Drawing.Icon Valid {
            get {
                object obj = ResourceManager.GetObject("Valid", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ValidateMessageProgramChannelSettingsMultipleSensorTerminal ähnelt.
        /// </summary>
        public static string ValidateMessageProgramChannelSettingsMultipleSensorTerminal {
            get {
                return ResourceManager.GetString("ValidateMessageProgramChannelSettingsMultipleSensorTerminal", resourceCulture);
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
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ValidateMessageProgramFobeSettings ähnelt.
        /// </summary>
        public static string ValidateMessageProgramFobeSettings {
            get {
                return ResourceManager.GetString("ValidateMessageProgramFobeSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ValidateMessageProgramLowerUpperCalValueSettings ähnelt.
        /// </summary>
        public static string ValidateMessageProgramLowerUpperCalValueSettings {
            get {
                return ResourceManager.GetString("ValidateMessageProgramLowerUpperCalValueSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ValidateMessageProgramLowerUpperScaleValueSettings ähnelt.
        /// </summary>
        public static string ValidateMessageProgramLowerUpperScaleValueSettings {
            get {
                return ResourceManager.GetString("ValidateMessageProgramLowerUpperScaleValueSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ValidateMessageProgramMinMaxSettings ähnelt.
        /// </summary>
        public static string ValidateMessageProgramMinMaxSettings {
            get {
                return ResourceManager.GetString("ValidateMessageProgramMinMaxSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ValidateMessageProgramStartmodeInvalidSensorChannel ähnelt.
        /// </summary>
        public static string ValidateMessageProgramStartmodeInvalidSensorChannel {
            get {
                return ResourceManager.GetString("ValidateMessageProgramStartmodeInvalidSensorChannel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ValidateMessageProgramStopmodeInvalidSensorChannel ähnelt.
        /// </summary>
        public static string ValidateMessageProgramStopmodeInvalidSensorChannel {
            get {
                return ResourceManager.GetString("ValidateMessageProgramStopmodeInvalidSensorChannel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ValidateParameterBatch ähnelt.
        /// </summary>
        public static string ValidateParameterBatch {
            get {
                return ResourceManager.GetString("ValidateParameterBatch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ValidateParameterComponent ähnelt.
        /// </summary>
        public static string ValidateParameterComponent {
            get {
                return ResourceManager.GetString("ValidateParameterComponent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ValidateParameterEnvelopeNotPresent ähnelt.
        /// </summary>
        public static string ValidateParameterEnvelopeNotPresent {
            get {
                return ResourceManager.GetString("ValidateParameterEnvelopeNotPresent", resourceCulture);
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
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ValidateParameterOperator ähnelt.
        /// </summary>
        public static string ValidateParameterOperator {
            get {
                return ResourceManager.GetString("ValidateParameterOperator", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ValidateParameterOrderNumber ähnelt.
        /// </summary>
        public static string ValidateParameterOrderNumber {
            get {
                return ResourceManager.GetString("ValidateParameterOrderNumber", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ValidateParameterSn1 ähnelt.
        /// </summary>
        public static string ValidateParameterSn1 {
            get {
                return ResourceManager.GetString("ValidateParameterSn1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ValidateParameterSn2 ähnelt.
        /// </summary>
        public static string ValidateParameterSn2 {
            get {
                return ResourceManager.GetString("ValidateParameterSn2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ValidateParameterUserpassword ähnelt.
        /// </summary>
        public static string ValidateParameterUserpassword {
            get {
                return ResourceManager.GetString("ValidateParameterUserpassword", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Value ähnelt.
        /// </summary>
        public static string Value {
            get {
                return ResourceManager.GetString("Value", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ValueTable ähnelt.
        /// </summary>
        public static string ValueTable {
            get {
                return ResourceManager.GetString("ValueTable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die WarningMessageDifferentSensorVersions ähnelt.
        /// </summary>
        public static string WarningMessageDifferentSensorVersions {
            get {
                return ResourceManager.GetString("WarningMessageDifferentSensorVersions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Window ähnelt.
        /// </summary>
        public static string Window {
            get {
                return ResourceManager.GetString("Window", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Worker ähnelt.
        /// </summary>
        public static string Worker {
            get {
                return ResourceManager.GetString("Worker", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die WritingMainParameter ähnelt.
        /// </summary>
        public static string WritingMainParameter {
            get {
                return ResourceManager.GetString("WritingMainParameter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die WritingProgramParameterX ähnelt.
        /// </summary>
        public static string WritingProgramParameterX {
            get {
                return ResourceManager.GetString("WritingProgramParameterX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die XSampling ähnelt.
        /// </summary>
        public static string XSampling {
            get {
                return ResourceManager.GetString("XSampling", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die XStartValue ähnelt.
        /// </summary>
        public static string XStartValue {
            get {
                return ResourceManager.GetString("XStartValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die XStoppValue ähnelt.
        /// </summary>
        public static string XStoppValue {
            get {
                return ResourceManager.GetString("XStoppValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Y1ReferencePoint ähnelt.
        /// </summary>
        public static string Y1ReferencePoint {
            get {
                return ResourceManager.GetString("Y1ReferencePoint", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Y1Sampling ähnelt.
        /// </summary>
        public static string Y1Sampling {
            get {
                return ResourceManager.GetString("Y1Sampling", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Y1StartValue ähnelt.
        /// </summary>
        public static string Y1StartValue {
            get {
                return ResourceManager.GetString("Y1StartValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Y1StoppValue ähnelt.
        /// </summary>
        public static string Y1StoppValue {
            get {
                return ResourceManager.GetString("Y1StoppValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Y1Trigger ähnelt.
        /// </summary>
        public static string Y1Trigger {
            get {
                return ResourceManager.GetString("Y1Trigger", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Accept ähnelt.
        /// </summary>
        public static string Accept {
            get {
                return ResourceManager.GetString("Accept", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Accept settings ähnelt.
        /// </summary>
        public static string AcceptSettings {
            get {
                return ResourceManager.GetString("AcceptSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Active measurement program ähnelt.
        /// </summary>
        public static string ActiveMeasprogram {
            get {
                return ResourceManager.GetString("ActiveMeasprogram", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Batch reference ähnelt.
        /// </summary>
        public static string BatchReference {
            get {
                return ResourceManager.GetString("BatchReference", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die CalibrationDateAnalogOptionCard ähnelt.
        /// </summary>
        public static string CalibrationDateAnalogOptionCard {
            get {
                return ResourceManager.GetString("CalibrationDateAnalogOptionCard", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Cancel ähnelt.
        /// </summary>
        public static string Cancel {
            get {
                return ResourceManager.GetString("Cancel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die changed ähnelt.
        /// </summary>
        public static string Changed_ {
            get {
                return ResourceManager.GetString("Changed_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die The changed settings were not accepted by the device! ähnelt.
        /// </summary>
        public static string ChangedSettingsNotAcceptedByDeviceMessage {
            get {
                return ResourceManager.GetString("ChangedSettingsNotAcceptedByDeviceMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Check all ähnelt.
        /// </summary>
        public static string CheckAllPrograms {
            get {
                return ResourceManager.GetString("CheckAllPrograms", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Check none ähnelt.
        /// </summary>
        public static string CheckNoPrograms {
            get {
                return ResourceManager.GetString("CheckNoPrograms", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Common ähnelt.
        /// </summary>
        public static string Common {
            get {
                return ResourceManager.GetString("Common", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Component reference ähnelt.
        /// </summary>
        public static string ComponentReference {
            get {
                return ResourceManager.GetString("ComponentReference", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Counter state ähnelt.
        /// </summary>
        public static string CounterState {
            get {
                return ResourceManager.GetString("CounterState", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die CSV export protocol ähnelt.
        /// </summary>
        public static string CsvExportProtocol {
            get {
                return ResourceManager.GetString("CsvExportProtocol", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die CSV export statistic ähnelt.
        /// </summary>
        public static string CsvExportStatistic {
            get {
                return ResourceManager.GetString("CsvExportStatistic", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Current serial number ähnelt.
        /// </summary>
        public static string CurrentSerialNumber {
            get {
                return ResourceManager.GetString("CurrentSerialNumber", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Data collection NOK ähnelt.
        /// </summary>
        public static string DataCollectionNok {
            get {
                return ResourceManager.GetString("DataCollectionNok", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Data collection OK ähnelt.
        /// </summary>
        public static string DataCollectionOk {
            get {
                return ResourceManager.GetString("DataCollectionOk", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Data logging ähnelt.
        /// </summary>
        public static string DataLogging {
            get {
                return ResourceManager.GetString("DataLogging", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Device name ähnelt.
        /// </summary>
        public static string DeviceCaption {
            get {
                return ResourceManager.GetString("DeviceCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die No device is selected in the device list! ähnelt.
        /// </summary>
        public static string DeviceListNoDeviceMessage {
            get {
                return ResourceManager.GetString("DeviceListNoDeviceMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die No device ähnelt.
        /// </summary>
        public static string DeviceListNoDeviceTitle {
            get {
                return ResourceManager.GetString("DeviceListNoDeviceTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die The parameters of the device will be overwritten. Do you want to continue? ähnelt.
        /// </summary>
        public static string DeviceParameterOverwriteMessage {
            get {
                return ResourceManager.GetString("DeviceParameterOverwriteMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Device Properties Edit Note ähnelt.
        /// </summary>
        public static string DevicePropertiesEditNote {
            get {
                return ResourceManager.GetString("DevicePropertiesEditNote", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die DHCP ähnelt.
        /// </summary>
        public static string Dhcp {
            get {
                return ResourceManager.GetString("Dhcp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Digits: ähnelt.
        /// </summary>
        public static string DigitFormat {
            get {
                return ResourceManager.GetString("DigitFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Discard changes ähnelt.
        /// </summary>
        public static string DiscardChanges {
            get {
                return ResourceManager.GetString("DiscardChanges", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die DocumentationSeparateDataLogging ähnelt.
        /// </summary>
        public static string DocumentationSeparateDataLogging {
            get {
                return ResourceManager.GetString("DocumentationSeparateDataLogging", resourceCulture);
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
        ///   Sucht eine lokalisierte Zeichenfolge, die Do you really want to discard the changes? ähnelt.
        /// </summary>
        public static string DoYouReallyWantToDiscardChanges {
            get {
                return ResourceManager.GetString("DoYouReallyWantToDiscardChanges", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Do you really want to set the PLC outputs? ähnelt.
        /// </summary>
        public static string DoYouReallyWantToSetSpsOutputsMessage {
            get {
                return ResourceManager.GetString("DoYouReallyWantToSetSpsOutputsMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Envelopes ähnelt.
        /// </summary>
        public static string Envelopes {
            get {
                return ResourceManager.GetString("Envelopes", resourceCulture);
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
        ///   Sucht eine lokalisierte Zeichenfolge, die Load device parameters (device DCX) ähnelt.
        /// </summary>
        public static string FileDeviceParameter {
            get {
                return ResourceManager.GetString("FileDeviceParameter", resourceCulture);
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
        ///   Sucht eine lokalisierte Zeichenfolge, die General curve data Y/X ähnelt.
        /// </summary>
        public static string GeneralCurveDataYX {
            get {
                return ResourceManager.GetString("GeneralCurveDataYX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die High ähnelt.
        /// </summary>
        public static string High {
            get {
                return ResourceManager.GetString("High", resourceCulture);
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
        ///   Sucht eine lokalisierte Zeichenfolge, die Measurement Programs ähnelt.
        /// </summary>
        public static string MeasurementPrograms {
            get {
                return ResourceManager.GetString("MeasurementPrograms", resourceCulture);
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
        ///   Sucht eine lokalisierte Zeichenfolge, die Normal ähnelt.
        /// </summary>
        public static string Normal {
            get {
                return ResourceManager.GetString("Normal", resourceCulture);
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
        ///   Sucht eine lokalisierte Zeichenfolge, die Only Named Prog. ähnelt.
        /// </summary>
        public static string OnlyNamedPrograms {
            get {
                return ResourceManager.GetString("OnlyNamedPrograms", resourceCulture);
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
        ///   Sucht eine lokalisierte Zeichenfolge, die Parameterize device ähnelt.
        /// </summary>
        public static string ParameterizeDevice {
            get {
                return ResourceManager.GetString("ParameterizeDevice", resourceCulture);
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
        ///   Sucht eine lokalisierte Zeichenfolge, die Pdf Export vom Protocol ähnelt.
        /// </summary>
        public static string PdfExportProtocol {
            get {
                return ResourceManager.GetString("PdfExportProtocol", resourceCulture);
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
        ///   Sucht eine lokalisierte Zeichenfolge, die Print Device Parameters ähnelt.
        /// </summary>
        public static string PrintDeviceParameter {
            get {
                return ResourceManager.GetString("PrintDeviceParameter", resourceCulture);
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
        ///   Sucht eine lokalisierte Zeichenfolge, die Program Selection ähnelt.
        /// </summary>
        public static string ProgramSelection {
            get {
                return ResourceManager.GetString("ProgramSelection", resourceCulture);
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
        ///   Sucht eine lokalisierte Zeichenfolge, die Remote Ident ähnelt.
        /// </summary>
        public static string RemoteIdent {
            get {
                return ResourceManager.GetString("RemoteIdent", resourceCulture);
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
        ///   Sucht eine lokalisierte Zeichenfolge, die Resolution ähnelt.
        /// </summary>
        public static string Resolution {
            get {
                return ResourceManager.GetString("Resolution", resourceCulture);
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
        ///   Sucht eine lokalisierte Zeichenfolge, die SensorOption ähnelt.
        /// </summary>
        public static string SensorOption {
            get {
                return ResourceManager.GetString("SensorOption", resourceCulture);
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
        ///   Sucht eine lokalisierte Zeichenfolge, die Set spsoutputs: ähnelt.
        /// </summary>
        public static string SetSpsOutputs {
            get {
                return ResourceManager.GetString("SetSpsOutputs", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Set value-x ähnelt.
        /// </summary>
        public static string SetvalueX {
            get {
                return ResourceManager.GetString("SetvalueX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Set value-Y1 ähnelt.
        /// </summary>
        public static string SetvalueY1 {
            get {
                return ResourceManager.GetString("SetvalueY1", resourceCulture);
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
        ///   Sucht eine lokalisierte Zeichenfolge, die Switch Signals On ähnelt.
        /// </summary>
        public static string SwitchSignalsOn {
            get {
                return ResourceManager.GetString("SwitchSignalsOn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Tara X ähnelt.
        /// </summary>
        public static string TaraX {
            get {
                return ResourceManager.GetString("TaraX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Tara Y1 ähnelt.
        /// </summary>
        public static string TaraY1 {
            get {
                return ResourceManager.GetString("TaraY1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Tare ähnelt.
        /// </summary>
        public static string Tare {
            get {
                return ResourceManager.GetString("Tare", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Tare Off ähnelt.
        /// </summary>
        public static string TareOff {
            get {
                return ResourceManager.GetString("TareOff", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Thresholds ähnelt.
        /// </summary>
        public static string Thresholds {
            get {
                return ResourceManager.GetString("Thresholds", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Trapeze ähnelt.
        /// </summary>
        public static string Trapeze {
            get {
                return ResourceManager.GetString("Trapeze", resourceCulture);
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
        ///   Sucht eine lokalisierte Zeichenfolge, die UI_UctrlKaglLabel ähnelt.
        /// </summary>
        public static string UI_UctrlKaglLabel {
            get {
                return ResourceManager.GetString("UI_UctrlKaglLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die UI_UctrlKaglValue0 ähnelt.
        /// </summary>
        public static string UI_UctrlKaglValue0 {
            get {
                return ResourceManager.GetString("UI_UctrlKaglValue0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die UI_UctrlKaglValue1 ähnelt.
        /// </summary>
        public static string UI_UctrlKaglValue1 {
            get {
                return ResourceManager.GetString("UI_UctrlKaglValue1", resourceCulture);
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
        ///   Sucht eine lokalisierte Zeichenfolge, die Auswertung ähnelt.
        /// </summary>
        public static string UI_UctrlParamEvaluation {
            get {
                return ResourceManager.GetString("UI_UctrlParamEvaluation", resourceCulture);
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
        ///   Sucht eine lokalisierte Zeichenfolge, die Unchanged ähnelt.
        /// </summary>
        public static string Unchanged {
            get {
                return ResourceManager.GetString("Unchanged", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Windows ähnelt.
        /// </summary>
        public static string Windows {
            get {
                return ResourceManager.GetString("Windows", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Preload ähnelt.
        /// </summary>
        public static string Load {
            get {
                return ResourceManager.GetString("Load", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Readout ähnelt.
        /// </summary>
        public static string Readout {
            get {
                return ResourceManager.GetString("Readout", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Please select channel : ähnelt.
        /// </summary>
        public static string TedsPleaseSelectChannel {
            get {
                return ResourceManager.GetString("TedsPleaseSelectChannel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Please select the sensor type !\nYou can find it on the mounted sensor connector. ähnelt.
        /// </summary>
        public static string TedsPleaseSelectSensorChannelConnectorMessage {
            get {
                return ResourceManager.GetString("TedsPleaseSelectSensorChannelConnectorMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Select sensor type ähnelt.
        /// </summary>
        public static string TedsPleaseSelectSensorChannelConnectorTitle {
            get {
                return ResourceManager.GetString("TedsPleaseSelectSensorChannelConnectorTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Transmit ähnelt.
        /// </summary>
        public static string Transmit {
            get {
                return ResourceManager.GetString("Transmit", resourceCulture);
            }
        }
    }
}
