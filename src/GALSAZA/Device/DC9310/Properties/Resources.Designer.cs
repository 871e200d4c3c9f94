namespace GALSAZA.Device.DC9310.Properties {
    using System;
    

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public partial class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal Resources() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("GALSAZA.Device.DC9310.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        public static string _Active {
            get {
                return ResourceManager.GetString("_Active", resourceCulture);
            }
        }
        
        public static string _allPrograms {
            get {
                return ResourceManager.GetString("_allPrograms", resourceCulture);
            }
        }
        
        public static string _No {
            get {
                return ResourceManager.GetString("_No", resourceCulture);
            }
        }
        
        public static string _NONE_ACTIVE_ {
            get {
                return ResourceManager.GetString("_NONE_ACTIVE_", resourceCulture);
            }
        }
        
        public static string _OPTION_OFF_ {
            get {
                return ResourceManager.GetString("_OPTION_OFF_", resourceCulture);
            }
        }
        
        public static string Absolute {
            get {
                return ResourceManager.GetString("Absolute", resourceCulture);
            }
        }
        
        public static string Accept {
            get {
                return ResourceManager.GetString("Accept", resourceCulture);
            }
        }
        
        public static string AcceptSettings {
            get {
                return ResourceManager.GetString("AcceptSettings", resourceCulture);
            }
        }
        
        public static string Access {
            get {
                return ResourceManager.GetString("Access", resourceCulture);
            }
        }
        
        public static string AccessAuthorisationMenu {
            get {
                return ResourceManager.GetString("AccessAuthorisationMenu", resourceCulture);
            }
        }
        
        public static string AccessDigiControl {
            get {
                return ResourceManager.GetString("AccessDigiControl", resourceCulture);
            }
        }
        
        public static string AccessLevels {
            get {
                return ResourceManager.GetString("AccessLevels", resourceCulture);
            }
        }
        
        public static string AccessLevelsMenu {
            get {
                return ResourceManager.GetString("AccessLevelsMenu", resourceCulture);
            }
        }
        
        public static string AccesssAuthorisation {
            get {
                return ResourceManager.GetString("AccesssAuthorisation", resourceCulture);
            }
        }
        
        public static string AcknowledgementFunctionSetup {
            get {
                return ResourceManager.GetString("AcknowledgementFunctionSetup", resourceCulture);
            }
        }
        
        public static string Activated {
            get {
                return ResourceManager.GetString("Activated", resourceCulture);
            }
        }
        
        public static string Active {
            get {
                return ResourceManager.GetString("Active", resourceCulture);
            }
        }
        
        public static string ActiveMeasprogram {
            get {
                return ResourceManager.GetString("ActiveMeasprogram", resourceCulture);
            }
        }
        
        public static string AllMeasurementProtocols {
            get {
                return ResourceManager.GetString("AllMeasurementProtocols", resourceCulture);
            }
        }
        
        public static string AllPrograms {
            get {
                return ResourceManager.GetString("AllPrograms", resourceCulture);
            }
        }
        
        public static string AllShifts {
            get {
                return ResourceManager.GetString("AllShifts", resourceCulture);
            }
        }
        
        public static string AutoManual {
            get {
                return ResourceManager.GetString("AutoManual", resourceCulture);
            }
        }
        
        public static string AutoMeasure {
            get {
                return ResourceManager.GetString("AutoMeasure", resourceCulture);
            }
        }
        
        public static string AutoNameExcelFiles {
            get {
                return ResourceManager.GetString("AutoNameExcelFiles", resourceCulture);
            }
        }
        
        public static string AutoNameMeasurementProtocolsWhileSaving {
            get {
                return ResourceManager.GetString("AutoNameMeasurementProtocolsWhileSaving", resourceCulture);
            }
        }
        
        public static string AutoSave {
            get {
                return ResourceManager.GetString("AutoSave", resourceCulture);
            }
        }
        
        public static string Back {
            get {
                return ResourceManager.GetString("Back", resourceCulture);
            }
        }
        
        public static string BackgroundGraphicDisplay {
            get {
                return ResourceManager.GetString("BackgroundGraphicDisplay", resourceCulture);
            }
        }
        
        public static string BandUpFactor {
            get {
                return ResourceManager.GetString("BandUpFactor", resourceCulture);
            }
        }
        
        public static string BasicSettings {
            get {
                return ResourceManager.GetString("BasicSettings", resourceCulture);
            }
        }
        
        public static string Batch {
            get {
                return ResourceManager.GetString("Batch", resourceCulture);
            }
        }
        
        public static string BatchReference {
            get {
                return ResourceManager.GetString("BatchReference", resourceCulture);
            }
        }
        
        public static string Binary {
            get {
                return ResourceManager.GetString("Binary", resourceCulture);
            }
        }
        
        public static string Bits {
            get {
                return ResourceManager.GetString("Bits", resourceCulture);
            }
        }
        
        public static global::System.Drawing.Bitmap BmpCancel {
            get {
                object obj = ResourceManager.GetObject("BmpCancel", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap BmpOk {
            get {
                object obj = ResourceManager.GetObject("BmpOk", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap BmpRightSmall {
            get {
                object obj = ResourceManager.GetObject("BmpRightSmall", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Bootp {
            get {
                return ResourceManager.GetString("Bootp", resourceCulture);
            }
        }
        
        public static string CalendarWeek {
            get {
                return ResourceManager.GetString("CalendarWeek", resourceCulture);
            }
        }
        
        public static string CalibrationDateAnalogCard {
            get {
                return ResourceManager.GetString("CalibrationDateAnalogCard", resourceCulture);
            }
        }
        
        public static string CalibrationDateAnalogOptionCard {
            get {
                return ResourceManager.GetString("CalibrationDateAnalogOptionCard", resourceCulture);
            }
        }
        
        public static string CalibrationValue {
            get {
                return ResourceManager.GetString("CalibrationValue", resourceCulture);
            }
        }
        
        public static string Cancel {
            get {
                return ResourceManager.GetString("Cancel", resourceCulture);
            }
        }
        
        public static string Changed_ {
            get {
                return ResourceManager.GetString("Changed_", resourceCulture);
            }
        }
        
        public static string ChangedMeasurementProgramSettings {
            get {
                return ResourceManager.GetString("ChangedMeasurementProgramSettings", resourceCulture);
            }
        }
        
        public static string ChangedSettingsNotAcceptedByDeviceMessage {
            get {
                return ResourceManager.GetString("ChangedSettingsNotAcceptedByDeviceMessage", resourceCulture);
            }
        }
        
        public static string ChannelSettingsChannelX {
            get {
                return ResourceManager.GetString("ChannelSettingsChannelX", resourceCulture);
            }
        }
        
        public static string ChannelX {
            get {
                return ResourceManager.GetString("ChannelX", resourceCulture);
            }
        }
        
        public static string ChannelY1 {
            get {
                return ResourceManager.GetString("ChannelY1", resourceCulture);
            }
        }
        
        public static string ChannelY2 {
            get {
                return ResourceManager.GetString("ChannelY2", resourceCulture);
            }
        }
        
        public static string CheckAllPrograms {
            get {
                return ResourceManager.GetString("CheckAllPrograms", resourceCulture);
            }
        }
        
        public static string CheckNoPrograms {
            get {
                return ResourceManager.GetString("CheckNoPrograms", resourceCulture);
            }
        }
        
        public static string ClassificationSpsInsMenu79 {
            get {
                return ResourceManager.GetString("ClassificationSpsInsMenu79", resourceCulture);
            }
        }
        
        public static string ClassificationSpsOutsMenu37 {
            get {
                return ResourceManager.GetString("ClassificationSpsOutsMenu37", resourceCulture);
            }
        }
        
        public static string ClockFrequency {
            get {
                return ResourceManager.GetString("ClockFrequency", resourceCulture);
            }
        }
        
        public static string CloseNumeric {
            get {
                return ResourceManager.GetString("CloseNumeric", resourceCulture);
            }
        }
        
        public static string Code {
            get {
                return ResourceManager.GetString("Code", resourceCulture);
            }
        }
        
        public static string Color {
            get {
                return ResourceManager.GetString("Color", resourceCulture);
            }
        }
        
        public static string Common {
            get {
                return ResourceManager.GetString("Common", resourceCulture);
            }
        }
        
        public static string Communication {
            get {
                return ResourceManager.GetString("Communication", resourceCulture);
            }
        }
        
        public static string CommunicationError {
            get {
                return ResourceManager.GetString("CommunicationError", resourceCulture);
            }
        }
        
        public static string CommunicationOption {
            get {
                return ResourceManager.GetString("CommunicationOption", resourceCulture);
            }
        }
        
        public static string Component {
            get {
                return ResourceManager.GetString("Component", resourceCulture);
            }
        }
        
        public static string ComponentFromDevice {
            get {
                return ResourceManager.GetString("ComponentFromDevice", resourceCulture);
            }
        }
        
        public static string ComponentReference {
            get {
                return ResourceManager.GetString("ComponentReference", resourceCulture);
            }
        }
        
        public static string Condition {
            get {
                return ResourceManager.GetString("Condition", resourceCulture);
            }
        }
        
        public static string Connector {
            get {
                return ResourceManager.GetString("Connector", resourceCulture);
            }
        }
        
        public static string Contrast {
            get {
                return ResourceManager.GetString("Contrast", resourceCulture);
            }
        }
        
        public static string Controller {
            get {
                return ResourceManager.GetString("Controller", resourceCulture);
            }
        }
        
        public static string CopyMeasurementProgram {
            get {
                return ResourceManager.GetString("CopyMeasurementProgram", resourceCulture);
            }
        }
        
        public static string CopyMeasurementPrograms {
            get {
                return ResourceManager.GetString("CopyMeasurementPrograms", resourceCulture);
            }
        }
        
        public static string CopyOnlySensordata {
            get {
                return ResourceManager.GetString("CopyOnlySensordata", resourceCulture);
            }
        }
        
        public static string Count {
            get {
                return ResourceManager.GetString("Count", resourceCulture);
            }
        }
        
        public static string CounterState {
            get {
                return ResourceManager.GetString("CounterState", resourceCulture);
            }
        }
        
        public static string CountNok {
            get {
                return ResourceManager.GetString("CountNok", resourceCulture);
            }
        }
        
        public static string CreatedWithDevice {
            get {
                return ResourceManager.GetString("CreatedWithDevice", resourceCulture);
            }
        }
        
        public static string CsvExportProtocol {
            get {
                return ResourceManager.GetString("CsvExportProtocol", resourceCulture);
            }
        }
        
        public static string CsvExportStatistic {
            get {
                return ResourceManager.GetString("CsvExportStatistic", resourceCulture);
            }
        }
        
        public static string Ct {
            get {
                return ResourceManager.GetString("Ct", resourceCulture);
            }
        }
        
        public static string CurrentlyNoEnvelopeAvailable {
            get {
                return ResourceManager.GetString("CurrentlyNoEnvelopeAvailable", resourceCulture);
            }
        }
        
        public static string CurrentMeasProgram {
            get {
                return ResourceManager.GetString("CurrentMeasProgram", resourceCulture);
            }
        }
        
        public static string CurrentMeasureMenu {
            get {
                return ResourceManager.GetString("CurrentMeasureMenu", resourceCulture);
            }
        }
        
        public static string CurrentSerialNumber {
            get {
                return ResourceManager.GetString("CurrentSerialNumber", resourceCulture);
            }
        }
        
        public static string DataCollectionNok {
            get {
                return ResourceManager.GetString("DataCollectionNok", resourceCulture);
            }
        }
        
        public static string DataCollectionOk {
            get {
                return ResourceManager.GetString("DataCollectionOk", resourceCulture);
            }
        }
        
        public static string DataLogging {
            get {
                return ResourceManager.GetString("DataLogging", resourceCulture);
            }
        }
        
        public static string DatasetNo {
            get {
                return ResourceManager.GetString("DatasetNo", resourceCulture);
            }
        }
        
        public static string DataSource {
            get {
                return ResourceManager.GetString("DataSource", resourceCulture);
            }
        }
        
        public static string DatatransferErrorsOccured {
            get {
                return ResourceManager.GetString("DatatransferErrorsOccured", resourceCulture);
            }
        }
        
        public static global::System.Drawing.Bitmap DataTransmitting {
            get {
                object obj = ResourceManager.GetObject("DataTransmitting", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Date {
            get {
                return ResourceManager.GetString("Date", resourceCulture);
            }
        }
        
        public static string DateTime {
            get {
                return ResourceManager.GetString("DateTime", resourceCulture);
            }
        }
        
        public static string Day {
            get {
                return ResourceManager.GetString("Day", resourceCulture);
            }
        }
        
        public static global::System.Drawing.Icon DC9310 {
            get {
                object obj = ResourceManager.GetObject("DC9310", resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        public static global::System.Drawing.Icon DC9310Active {
            get {
                object obj = ResourceManager.GetObject("DC9310Active", resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        public static global::System.Drawing.Icon DC9310BB {
            get {
                object obj = ResourceManager.GetObject("DC9310BB", resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        public static global::System.Drawing.Icon DC9310Inactive {
            get {
                object obj = ResourceManager.GetObject("DC9310Inactive", resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        public static global::System.Drawing.Icon DC9310NotSupported {
            get {
                object obj = ResourceManager.GetObject("DC9310NotSupported", resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        public static string Deactivated {
            get {
                return ResourceManager.GetString("Deactivated", resourceCulture);
            }
        }
        
        public static string DefinitionFunctionkeysMeasmenuMenu36 {
            get {
                return ResourceManager.GetString("DefinitionFunctionkeysMeasmenuMenu36", resourceCulture);
            }
        }
        
        public static string Delete {
            get {
                return ResourceManager.GetString("Delete", resourceCulture);
            }
        }
        
        public static string DeleteCompleteMeascurvelist {
            get {
                return ResourceManager.GetString("DeleteCompleteMeascurvelist", resourceCulture);
            }
        }
        
        public static string DeleteMemory {
            get {
                return ResourceManager.GetString("DeleteMemory", resourceCulture);
            }
        }
        
        public static string DeltaTrend {
            get {
                return ResourceManager.GetString("DeltaTrend", resourceCulture);
            }
        }
        
        public static string Description {
            get {
                return ResourceManager.GetString("Description", resourceCulture);
            }
        }
        
        public static string Designation {
            get {
                return ResourceManager.GetString("Designation", resourceCulture);
            }
        }
        
        public static string Destination {
            get {
                return ResourceManager.GetString("Destination", resourceCulture);
            }
        }
        
        public static string Detail {
            get {
                return ResourceManager.GetString("Detail", resourceCulture);
            }
        }
        
        public static string DeviceCaption {
            get {
                return ResourceManager.GetString("DeviceCaption", resourceCulture);
            }
        }
        
        public static string DeviceInformationMenu {
            get {
                return ResourceManager.GetString("DeviceInformationMenu", resourceCulture);
            }
        }
        
        public static string DeviceListNoDeviceMessage {
            get {
                return ResourceManager.GetString("DeviceListNoDeviceMessage", resourceCulture);
            }
        }
        
        public static string DeviceListNoDeviceTitle {
            get {
                return ResourceManager.GetString("DeviceListNoDeviceTitle", resourceCulture);
            }
        }
        
        public static string DeviceLOGDataAccessText0 {
            get {
                return ResourceManager.GetString("DeviceLOGDataAccessText0", resourceCulture);
            }
        }
        
        public static string DeviceLOGDataAccessText1 {
            get {
                return ResourceManager.GetString("DeviceLOGDataAccessText1", resourceCulture);
            }
        }
        
        public static string DeviceLOGDataAccessText2 {
            get {
                return ResourceManager.GetString("DeviceLOGDataAccessText2", resourceCulture);
            }
        }
        
        public static string DeviceLOGDataAccessText4 {
            get {
                return ResourceManager.GetString("DeviceLOGDataAccessText4", resourceCulture);
            }
        }
        
        public static string DeviceLOGDataAccessText5 {
            get {
                return ResourceManager.GetString("DeviceLOGDataAccessText5", resourceCulture);
            }
        }
        
        public static string DeviceLOGDataCodeText001 {
            get {
                return ResourceManager.GetString("DeviceLOGDataCodeText001", resourceCulture);
            }
        }
        
        public static string DeviceLOGDataCodeText002 {
            get {
                return ResourceManager.GetString("DeviceLOGDataCodeText002", resourceCulture);
            }
        }
        
        public static string DeviceLOGDataCodeText003 {
            get {
                return ResourceManager.GetString("DeviceLOGDataCodeText003", resourceCulture);
            }
        }
        
        public static string DeviceLOGDataCodeText004 {
            get {
                return ResourceManager.GetString("DeviceLOGDataCodeText004", resourceCulture);
            }
        }
        
        public static string DeviceLOGDataCodeText005 {
            get {
                return ResourceManager.GetString("DeviceLOGDataCodeText005", resourceCulture);
            }
        }
        
        public static string DeviceLOGDataCodeText032 {
            get {
                return ResourceManager.GetString("DeviceLOGDataCodeText032", resourceCulture);
            }
        }
        
        public static string DeviceLOGDataCodeText033 {
            get {
                return ResourceManager.GetString("DeviceLOGDataCodeText033", resourceCulture);
            }
        }
        
        public static string DeviceLOGDataCodeText035 {
            get {
                return ResourceManager.GetString("DeviceLOGDataCodeText035", resourceCulture);
            }
        }
        
        public static string DeviceLOGDataCodeText036 {
            get {
                return ResourceManager.GetString("DeviceLOGDataCodeText036", resourceCulture);
            }
        }
        
        public static string DeviceLOGDataCodeText038 {
            get {
                return ResourceManager.GetString("DeviceLOGDataCodeText038", resourceCulture);
            }
        }
        
        public static string DeviceLOGDataCodeText039 {
            get {
                return ResourceManager.GetString("DeviceLOGDataCodeText039", resourceCulture);
            }
        }
        
        public static string DeviceLOGDataCodeText040 {
            get {
                return ResourceManager.GetString("DeviceLOGDataCodeText040", resourceCulture);
            }
        }
        
        public static string DeviceLOGDataCodeText042 {
            get {
                return ResourceManager.GetString("DeviceLOGDataCodeText042", resourceCulture);
            }
        }
        
        public static string DeviceLOGDataCodeText043 {
            get {
                return ResourceManager.GetString("DeviceLOGDataCodeText043", resourceCulture);
            }
        }
        
        public static string DeviceLOGDataCodeText044 {
            get {
                return ResourceManager.GetString("DeviceLOGDataCodeText044", resourceCulture);
            }
        }
        
        public static string DeviceLOGDataCodeText045 {
            get {
                return ResourceManager.GetString("DeviceLOGDataCodeText045", resourceCulture);
            }
        }
        
        public static string DeviceLOGDataCodeText128 {
            get {
                return ResourceManager.GetString("DeviceLOGDataCodeText128", resourceCulture);
            }
        }
        
        public static string DeviceLOGDataCodeText129 {
            get {
                return ResourceManager.GetString("DeviceLOGDataCodeText129", resourceCulture);
            }
        }
        
        public static string DeviceLOGDataCodeText130 {
            get {
                return ResourceManager.GetString("DeviceLOGDataCodeText130", resourceCulture);
            }
        }
        
        public static string DeviceLOGDataCodeText131 {
            get {
                return ResourceManager.GetString("DeviceLOGDataCodeText131", resourceCulture);
            }
        }
        
        public static string DeviceLOGDataCodeText132 {
            get {
                return ResourceManager.GetString("DeviceLOGDataCodeText132", resourceCulture);
            }
        }
        
        public static string DeviceLOGDataCodeText133 {
            get {
                return ResourceManager.GetString("DeviceLOGDataCodeText133", resourceCulture);
            }
        }
        
        public static string DeviceLOGDataCodeText134 {
            get {
                return ResourceManager.GetString("DeviceLOGDataCodeText134", resourceCulture);
            }
        }
        
        public static string DeviceLOGDataCodeText135 {
            get {
                return ResourceManager.GetString("DeviceLOGDataCodeText135", resourceCulture);
            }
        }
        
        public static string DeviceLOGDataCodeText136 {
            get {
                return ResourceManager.GetString("DeviceLOGDataCodeText136", resourceCulture);
            }
        }
        
        public static string DeviceLOGDataCodeText137 {
            get {
                return ResourceManager.GetString("DeviceLOGDataCodeText137", resourceCulture);
            }
        }
        
        public static string DeviceLOGDataCodeText138 {
            get {
                return ResourceManager.GetString("DeviceLOGDataCodeText138", resourceCulture);
            }
        }
        
        public static string DeviceLOGDataCodeText139 {
            get {
                return ResourceManager.GetString("DeviceLOGDataCodeText139", resourceCulture);
            }
        }
        
        public static string DeviceLOGDataCodeText140 {
            get {
                return ResourceManager.GetString("DeviceLOGDataCodeText140", resourceCulture);
            }
        }
        
        public static string DeviceLOGDataCodeText141 {
            get {
                return ResourceManager.GetString("DeviceLOGDataCodeText141", resourceCulture);
            }
        }
        
        public static string DeviceLOGDataCodeText142 {
            get {
                return ResourceManager.GetString("DeviceLOGDataCodeText142", resourceCulture);
            }
        }
        
        public static string DeviceLOGDataCodeText143 {
            get {
                return ResourceManager.GetString("DeviceLOGDataCodeText143", resourceCulture);
            }
        }
        
        public static string DeviceLOGDataCodeText144 {
            get {
                return ResourceManager.GetString("DeviceLOGDataCodeText144", resourceCulture);
            }
        }
        
        public static string DeviceParameter {
            get {
                return ResourceManager.GetString("DeviceParameter", resourceCulture);
            }
        }
        
        public static string DeviceParameterNotCompleteSaveMessage {
            get {
                return ResourceManager.GetString("DeviceParameterNotCompleteSaveMessage", resourceCulture);
            }
        }
        
        public static string DeviceParameterNotCompleteSaveTitle {
            get {
                return ResourceManager.GetString("DeviceParameterNotCompleteSaveTitle", resourceCulture);
            }
        }
        
        public static string DeviceParameterNotCompleteShowMessage {
            get {
                return ResourceManager.GetString("DeviceParameterNotCompleteShowMessage", resourceCulture);
            }
        }
        
        public static string DeviceParameterOverwriteMessage {
            get {
                return ResourceManager.GetString("DeviceParameterOverwriteMessage", resourceCulture);
            }
        }
        
        public static string DevicePieceCounter {
            get {
                return ResourceManager.GetString("DevicePieceCounter", resourceCulture);
            }
        }
        
        public static string DevicePropertiesEditNote {
            get {
                return ResourceManager.GetString("DevicePropertiesEditNote", resourceCulture);
            }
        }
        
        public static string DeviceSerial {
            get {
                return ResourceManager.GetString("DeviceSerial", resourceCulture);
            }
        }
        
        public static string DeviceShiftCounter {
            get {
                return ResourceManager.GetString("DeviceShiftCounter", resourceCulture);
            }
        }
        
        public static global::System.Drawing.Bitmap DF9310_Bootload {
            get {
                object obj = ResourceManager.GetObject("DF9310_Bootload", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap DF9310_Updating {
            get {
                object obj = ResourceManager.GetObject("DF9310_Updating", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap DF9310_USBa {
            get {
                object obj = ResourceManager.GetObject("DF9310_USBa", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Dhcp {
            get {
                return ResourceManager.GetString("Dhcp", resourceCulture);
            }
        }
        
        public static string DhcpAndBootp {
            get {
                return ResourceManager.GetString("DhcpAndBootp", resourceCulture);
            }
        }
        
        public static string DigiControlExcelStatistic {
            get {
                return ResourceManager.GetString("DigiControlExcelStatistic", resourceCulture);
            }
        }
        
        public static string Digiforce {
            get {
                return ResourceManager.GetString("Digiforce", resourceCulture);
            }
        }
        
        public static string Digiforce128Programs {
            get {
                return ResourceManager.GetString("Digiforce128Programs", resourceCulture);
            }
        }
        
        public static string Digiforce32Programs {
            get {
                return ResourceManager.GetString("Digiforce32Programs", resourceCulture);
            }
        }
        
        public static string Digiforce9310 {
            get {
                return ResourceManager.GetString("Digiforce9310", resourceCulture);
            }
        }
        
        public static string DigiforceBatch {
            get {
                return ResourceManager.GetString("DigiforceBatch", resourceCulture);
            }
        }
        
        public static string DigiforceCurveLogger {
            get {
                return ResourceManager.GetString("DigiforceCurveLogger", resourceCulture);
            }
        }
        
        public static string DigiforceLogBuffer {
            get {
                return ResourceManager.GetString("DigiforceLogBuffer", resourceCulture);
            }
        }
        
        public static string DigiforceSn {
            get {
                return ResourceManager.GetString("DigiforceSn", resourceCulture);
            }
        }
        
        public static string DigiforceStation {
            get {
                return ResourceManager.GetString("DigiforceStation", resourceCulture);
            }
        }
        
        public static string DigitFormat {
            get {
                return ResourceManager.GetString("DigitFormat", resourceCulture);
            }
        }
        
        public static string Digits {
            get {
                return ResourceManager.GetString("Digits", resourceCulture);
            }
        }
        
        public static string DirectionOfCounting {
            get {
                return ResourceManager.GetString("DirectionOfCounting", resourceCulture);
            }
        }
        
        public static string Disabled {
            get {
                return ResourceManager.GetString("Disabled", resourceCulture);
            }
        }
        
        public static string DiscardChanges {
            get {
                return ResourceManager.GetString("DiscardChanges", resourceCulture);
            }
        }
        
        public static string DisplayedInMeaspageM1 {
            get {
                return ResourceManager.GetString("DisplayedInMeaspageM1", resourceCulture);
            }
        }
        
        public static string DisplayedInMeaspageM5_1_2 {
            get {
                return ResourceManager.GetString("DisplayedInMeaspageM5_1_2", resourceCulture);
            }
        }
        
        public static string DisplayMode {
            get {
                return ResourceManager.GetString("DisplayMode", resourceCulture);
            }
        }
        
        public static string Documentation {
            get {
                return ResourceManager.GetString("Documentation", resourceCulture);
            }
        }
        
        public static string DocumentationSeparateDataLogging {
            get {
                return ResourceManager.GetString("DocumentationSeparateDataLogging", resourceCulture);
            }
        }
        
        public static string DokuMeasParameterTooltip {
            get {
                return ResourceManager.GetString("DokuMeasParameterTooltip", resourceCulture);
            }
        }
        
        public static string DontCare {
            get {
                return ResourceManager.GetString("DontCare", resourceCulture);
            }
        }
        
        public static string DoYouReallyWantToDiscardChanges {
            get {
                return ResourceManager.GetString("DoYouReallyWantToDiscardChanges", resourceCulture);
            }
        }
        
        public static string DoYouReallyWantToOverwriteProgramsMessage {
            get {
                return ResourceManager.GetString("DoYouReallyWantToOverwriteProgramsMessage", resourceCulture);
            }
        }
        
        public static string DoYouReallyWantToOverwriteProgramsMessageNote {
            get {
                return ResourceManager.GetString("DoYouReallyWantToOverwriteProgramsMessageNote", resourceCulture);
            }
        }
        
        public static string DoYouReallyWantToSetSpsOutputsMessage {
            get {
                return ResourceManager.GetString("DoYouReallyWantToSetSpsOutputsMessage", resourceCulture);
            }
        }
        
        public static string DoYouWantToCalibrateSensortestReferenceValueMessage {
            get {
                return ResourceManager.GetString("DoYouWantToCalibrateSensortestReferenceValueMessage", resourceCulture);
            }
        }
        
        public static string DurationMs {
            get {
                return ResourceManager.GetString("DurationMs", resourceCulture);
            }
        }
        
        public static string EachXthValueIsTransmitted {
            get {
                return ResourceManager.GetString("EachXthValueIsTransmitted", resourceCulture);
            }
        }
        
        public static string Edit {
            get {
                return ResourceManager.GetString("Edit", resourceCulture);
            }
        }
        
        public static string EditEnevolpe {
            get {
                return ResourceManager.GetString("EditEnevolpe", resourceCulture);
            }
        }
        
        public static string EditEnvelopeIncomplete {
            get {
                return ResourceManager.GetString("EditEnvelopeIncomplete", resourceCulture);
            }
        }
        
        public static string Editor {
            get {
                return ResourceManager.GetString("Editor", resourceCulture);
            }
        }
        
        public static string Encoded {
            get {
                return ResourceManager.GetString("Encoded", resourceCulture);
            }
        }
        
        public static string EncodedAndOpen {
            get {
                return ResourceManager.GetString("EncodedAndOpen", resourceCulture);
            }
        }
        
        public static string EnDat {
            get {
                return ResourceManager.GetString("EnDat", resourceCulture);
            }
        }
        
        public static string EnvelopeCurveGeneratetSuccessfullyMessage {
            get {
                return ResourceManager.GetString("EnvelopeCurveGeneratetSuccessfullyMessage", resourceCulture);
            }
        }
        
        public static string EnvelopeGenerate {
            get {
                return ResourceManager.GetString("EnvelopeGenerate", resourceCulture);
            }
        }
        
        public static string EnvelopeNotAvailableCreateNewMessage {
            get {
                return ResourceManager.GetString("EnvelopeNotAvailableCreateNewMessage", resourceCulture);
            }
        }
        
        public static string EnvelopeNotAvailableTitle {
            get {
                return ResourceManager.GetString("EnvelopeNotAvailableTitle", resourceCulture);
            }
        }
        
        public static string Envelopes {
            get {
                return ResourceManager.GetString("Envelopes", resourceCulture);
            }
        }
        
        public static string Error {
            get {
                return ResourceManager.GetString("Error", resourceCulture);
            }
        }
        
        public static string ErrorDetectedDeviceMessage {
            get {
                return ResourceManager.GetString("ErrorDetectedDeviceMessage", resourceCulture);
            }
        }
        
        public static string ErrorLogDeletedMessage {
            get {
                return ResourceManager.GetString("ErrorLogDeletedMessage", resourceCulture);
            }
        }
        
        public static string ErrorLogDeleteMessage {
            get {
                return ResourceManager.GetString("ErrorLogDeleteMessage", resourceCulture);
            }
        }
        
        public static string ErrorLogDeleteTitle {
            get {
                return ResourceManager.GetString("ErrorLogDeleteTitle", resourceCulture);
            }
        }
        
        public static string ErrorLogMemory {
            get {
                return ResourceManager.GetString("ErrorLogMemory", resourceCulture);
            }
        }
        
        public static string ErrorLogNoDataMessage {
            get {
                return ResourceManager.GetString("ErrorLogNoDataMessage", resourceCulture);
            }
        }
        
        public static string ErrorNote {
            get {
                return ResourceManager.GetString("ErrorNote", resourceCulture);
            }
        }
        
        public static string ErrorNoteRefCurveXNotConstantlyDecrease {
            get {
                return ResourceManager.GetString("ErrorNoteRefCurveXNotConstantlyDecrease", resourceCulture);
            }
        }
        
        public static string ErrorNoteRefCurveXNotConstantlyIncrease {
            get {
                return ResourceManager.GetString("ErrorNoteRefCurveXNotConstantlyIncrease", resourceCulture);
            }
        }
        
        public static string ErrorOccuredWhileScanningEndatParams {
            get {
                return ResourceManager.GetString("ErrorOccuredWhileScanningEndatParams", resourceCulture);
            }
        }
    }
}
