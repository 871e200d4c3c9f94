namespace GALSAZA.Device.DC2511.Properties {
    using System;
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    ///   Head piece of the partial class Resources (Resources.Designer.cs and the other Resources.*.Designer.cs pieces hold the further entries).
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public partial class Resources {
        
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
                if (object.Equals(null, resourceMan)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("GALSAZA.Device.DC2511.Properties.Resources", typeof(Resources).Assembly);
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
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap _2511_Anschluß_für_Widerstand_JPG {
            get {
                object obj = ResourceManager.GetObject("_2511_Anschluß_für_Widerstand_JPG", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No..
        /// </summary>
        public static string _No {
            get {
                return ResourceManager.GetString("_No", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Off.
        /// </summary>
        public static string _OPTION_OFF_ {
            get {
                return ResourceManager.GetString("_OPTION_OFF_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Accept.
        /// </summary>
        public static string Accept {
            get {
                return ResourceManager.GetString("Accept", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Accept settings.
        /// </summary>
        public static string AcceptSettings {
            get {
                return ResourceManager.GetString("AcceptSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Active.
        /// </summary>
        public static string Active {
            get {
                return ResourceManager.GetString("Active", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Active measurement program.
        /// </summary>
        public static string ActiveMeasprogram {
            get {
                return ResourceManager.GetString("ActiveMeasprogram", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to all channels.
        /// </summary>
        public static string AllChannels {
            get {
                return ResourceManager.GetString("AllChannels", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Auto/Manual.
        /// </summary>
        public static string AutoManual {
            get {
                return ResourceManager.GetString("AutoManual", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Auto measure.
        /// </summary>
        public static string AutoMeasure {
            get {
                return ResourceManager.GetString("AutoMeasure", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Auto save.
        /// </summary>
        public static string AutoSave {
            get {
                return ResourceManager.GetString("AutoSave", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &lt; Back.
        /// </summary>
        public static string Back {
            get {
                return ResourceManager.GetString("Back", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cell measurement (channels 1 - 5).
        /// </summary>
        public static string BART_P1_0 {
            get {
                return ResourceManager.GetString("BART_P1_0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to High-voltage measurement.
        /// </summary>
        public static string BART_P1_1 {
            get {
                return ResourceManager.GetString("BART_P1_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to R&lt;sub&gt;AC&lt;/sub&gt; + R&lt;sub&gt;DC&lt;/sub&gt; 1 Hz.
        /// </summary>
        public static string BART_P2_0 {
            get {
                return ResourceManager.GetString("BART_P2_0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to R&lt;sub&gt;AC&lt;/sub&gt; + R&lt;sub&gt;DC&lt;/sub&gt; 10 Hz.
        /// </summary>
        public static string BART_P2_1 {
            get {
                return ResourceManager.GetString("BART_P2_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to R&lt;sub&gt;AC&lt;/sub&gt; + R&lt;sub&gt;DC&lt;/sub&gt; 100 Hz.
        /// </summary>
        public static string BART_P2_2 {
            get {
                return ResourceManager.GetString("BART_P2_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to R&lt;sub&gt;AC&lt;/sub&gt;.
        /// </summary>
        public static string BART_P2_3 {
            get {
                return ResourceManager.GetString("BART_P2_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to R&lt;sub&gt;AC&lt;/sub&gt; fast.
        /// </summary>
        public static string BART_P2_4 {
            get {
                return ResourceManager.GetString("BART_P2_4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Slow (1 Hz).
        /// </summary>
        public static string BART_P2_Speed_0 {
            get {
                return ResourceManager.GetString("BART_P2_Speed_0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Medium (10 Hz).
        /// </summary>
        public static string BART_P2_Speed_1 {
            get {
                return ResourceManager.GetString("BART_P2_Speed_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fast (100 Hz).
        /// </summary>
        public static string BART_P2_Speed_2 {
            get {
                return ResourceManager.GetString("BART_P2_Speed_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Without R&lt;sub&gt;DC&lt;/sub&gt;.
        /// </summary>
        public static string BART_P2_Speed_3 {
            get {
                return ResourceManager.GetString("BART_P2_Speed_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Without R&lt;sub&gt;DC&lt;/sub&gt;, fast.
        /// </summary>
        public static string BART_P2_Speed_4 {
            get {
                return ResourceManager.GetString("BART_P2_Speed_4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Range 0.
        /// </summary>
        public static string BART_P3_0 {
            get {
                return ResourceManager.GetString("BART_P3_0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Range 1.
        /// </summary>
        public static string BART_P3_1 {
            get {
                return ResourceManager.GetString("BART_P3_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Range 2.
        /// </summary>
        public static string BART_P3_2 {
            get {
                return ResourceManager.GetString("BART_P3_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Range 3.
        /// </summary>
        public static string BART_P3_3 {
            get {
                return ResourceManager.GetString("BART_P3_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Basic Settings.
        /// </summary>
        public static string BasicSettings {
            get {
                return ResourceManager.GetString("BasicSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Batch.
        /// </summary>
        public static string Batch {
            get {
                return ResourceManager.GetString("Batch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Batch reference.
        /// </summary>
        public static string BatchReference {
            get {
                return ResourceManager.GetString("BatchReference", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to BatteryMeasModule 2511.
        /// </summary>
        public static string BatteryMeasModule2511 {
            get {
                return ResourceManager.GetString("BatteryMeasModule2511", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to BOOTP.
        /// </summary>
        public static string Bootp {
            get {
                return ResourceManager.GetString("Bootp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Brightness.
        /// </summary>
        public static string Brightness {
            get {
                return ResourceManager.GetString("Brightness", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calendar week.
        /// </summary>
        public static string CalendarWeek {
            get {
                return ResourceManager.GetString("CalendarWeek", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calibration counter.
        /// </summary>
        public static string CalibrationCounter {
            get {
                return ResourceManager.GetString("CalibrationCounter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calibration date.
        /// </summary>
        public static string CalibrationDateDigitalCard {
            get {
                return ResourceManager.GetString("CalibrationDateDigitalCard", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cancel.
        /// </summary>
        public static string Cancel {
            get {
                return ResourceManager.GetString("Cancel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to changed.
        /// </summary>
        public static string Changed_ {
            get {
                return ResourceManager.GetString("Changed_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The changed settings were not accepted by the device!.
        /// </summary>
        public static string ChangedSettingsNotAcceptedByDeviceMessage {
            get {
                return ResourceManager.GetString("ChangedSettingsNotAcceptedByDeviceMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Channel {0}.
        /// </summary>
        public static string Channel_X {
            get {
                return ResourceManager.GetString("Channel_X", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Channel settings.
        /// </summary>
        public static string ChannelSetting {
            get {
                return ResourceManager.GetString("ChannelSetting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Check all.
        /// </summary>
        public static string CheckAllPrograms {
            get {
                return ResourceManager.GetString("CheckAllPrograms", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Check none.
        /// </summary>
        public static string CheckNoPrograms {
            get {
                return ResourceManager.GetString("CheckNoPrograms", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Color.
        /// </summary>
        public static string Color {
            get {
                return ResourceManager.GetString("Color", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Common.
        /// </summary>
        public static string Common {
            get {
                return ResourceManager.GetString("Common", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Communication.
        /// </summary>
        public static string Communication {
            get {
                return ResourceManager.GetString("Communication", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Communication error.
        /// </summary>
        public static string CommunicationError {
            get {
                return ResourceManager.GetString("CommunicationError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Component.
        /// </summary>
        public static string Component {
            get {
                return ResourceManager.GetString("Component", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Component from device.
        /// </summary>
        public static string ComponentFromDevice {
            get {
                return ResourceManager.GetString("ComponentFromDevice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Component reference.
        /// </summary>
        public static string ComponentReference {
            get {
                return ResourceManager.GetString("ComponentReference", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Controller.
        /// </summary>
        public static string Controller {
            get {
                return ResourceManager.GetString("Controller", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Counter state.
        /// </summary>
        public static string CounterState {
            get {
                return ResourceManager.GetString("CounterState", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Created with device.
        /// </summary>
        public static string CreatedWithDevice {
            get {
                return ResourceManager.GetString("CreatedWithDevice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CSV export protocol.
        /// </summary>
        public static string CsvExportProtocol {
            get {
                return ResourceManager.GetString("CsvExportProtocol", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CSV export statistic.
        /// </summary>
        public static string CsvExportStatistic {
            get {
                return ResourceManager.GetString("CsvExportStatistic", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Current measurement program.
        /// </summary>
        public static string CurrentMeasProgram {
            get {
                return ResourceManager.GetString("CurrentMeasProgram", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Current serial number.
        /// </summary>
        public static string CurrentSerialNumber {
            get {
                return ResourceManager.GetString("CurrentSerialNumber", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Data collection NOK.
        /// </summary>
        public static string DataCollectionNok {
            get {
                return ResourceManager.GetString("DataCollectionNok", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Data collection OK.
        /// </summary>
        public static string DataCollectionOk {
            get {
                return ResourceManager.GetString("DataCollectionOk", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Data logging.
        /// </summary>
        public static string DataLogging {
            get {
                return ResourceManager.GetString("DataLogging", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Errors occurred during the data transfer!.
        /// </summary>
        public static string DatatransferErrorsOccured {
            get {
                return ResourceManager.GetString("DatatransferErrorsOccured", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Date.
        /// </summary>
        public static string Date {
            get {
                return ResourceManager.GetString("Date", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Day.
        /// </summary>
        public static string Day {
            get {
                return ResourceManager.GetString("Day", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Description.
        /// </summary>
        public static string Description {
            get {
                return ResourceManager.GetString("Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Device state bit 0 (error).
        /// </summary>
        public static string DESTErrorMessageDeviceStateBit0 {
            get {
                return ResourceManager.GetString("DESTErrorMessageDeviceStateBit0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Device state bit 1 (error).
        /// </summary>
        public static string DESTErrorMessageDeviceStateBit1 {
            get {
                return ResourceManager.GetString("DESTErrorMessageDeviceStateBit1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Device state bit 2 (error).
        /// </summary>
        public static string DESTErrorMessageDeviceStateBit2 {
            get {
                return ResourceManager.GetString("DESTErrorMessageDeviceStateBit2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Device state bit 6 (error).
        /// </summary>
        public static string DESTErrorMessageDeviceStateBit6 {
            get {
                return ResourceManager.GetString("DESTErrorMessageDeviceStateBit6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Device state bit 7 (error).
        /// </summary>
        public static string DESTErrorMessageDeviceStateBit7 {
            get {
                return ResourceManager.GetString("DESTErrorMessageDeviceStateBit7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The device reports an error state:.
        /// </summary>
        public static string DESTErrorMessageText1 {
            get {
                return ResourceManager.GetString("DESTErrorMessageText1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please contact the service..
        /// </summary>
        public static string DESTErrorMessageText2 {
            get {
                return ResourceManager.GetString("DESTErrorMessageText2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Device name.
        /// </summary>
        public static string DeviceCaption {
            get {
                return ResourceManager.GetString("DeviceCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Device information.
        /// </summary>
        public static string DeviceInformation {
            get {
                return ResourceManager.GetString("DeviceInformation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No device is selected in the device list!.
        /// </summary>
        public static string DeviceListNoDeviceMessage {
            get {
                return ResourceManager.GetString("DeviceListNoDeviceMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No device.
        /// </summary>
        public static string DeviceListNoDeviceTitle {
            get {
                return ResourceManager.GetString("DeviceListNoDeviceTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Device parameter.
        /// </summary>
        public static string DeviceParameter {
            get {
                return ResourceManager.GetString("DeviceParameter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The parameter set was not read completely from the device. Do you want to save it anyway?.
        /// </summary>
        public static string DeviceParameterNotCompleteSaveMessage {
            get {
                return ResourceManager.GetString("DeviceParameterNotCompleteSaveMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Parameter set not complete.
        /// </summary>
        public static string DeviceParameterNotCompleteSaveTitle {
            get {
                return ResourceManager.GetString("DeviceParameterNotCompleteSaveTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The parameter set was not read completely from the device. Do you want to show it anyway?.
        /// </summary>
        public static string DeviceParameterNotCompleteShowMessage {
            get {
                return ResourceManager.GetString("DeviceParameterNotCompleteShowMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The parameters of the device will be overwritten. Do you want to continue?.
        /// </summary>
        public static string DeviceParameterOverwriteMessage {
            get {
                return ResourceManager.GetString("DeviceParameterOverwriteMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Piece counter of the device.
        /// </summary>
        public static string DevicePieceCounter {
            get {
                return ResourceManager.GetString("DevicePieceCounter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Device remark.
        /// </summary>
        public static string DeviceRemark {
            get {
                return ResourceManager.GetString("DeviceRemark", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Device serial number.
        /// </summary>
        public static string DeviceSerial {
            get {
                return ResourceManager.GetString("DeviceSerial", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Device type.
        /// </summary>
        public static string DeviceType {
            get {
                return ResourceManager.GetString("DeviceType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Device version.
        /// </summary>
        public static string DeviceVersion {
            get {
                return ResourceManager.GetString("DeviceVersion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap DF2311_Bootload {
            get {
                object obj = ResourceManager.GetObject("DF2311_Bootload", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap DF2311_Updating {
            get {
                object obj = ResourceManager.GetObject("DF2311_Updating", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap DF2311_USBa {
            get {
                object obj = ResourceManager.GetObject("DF2311_USBa", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap DF2311_USBb {
            get {
                object obj = ResourceManager.GetObject("DF2311_USBb", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap DF2311_USBc {
            get {
                object obj = ResourceManager.GetObject("DF2311_USBc", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap DF2311StatusLedFirmwareUpdate {
            get {
                object obj = ResourceManager.GetObject("DF2311StatusLedFirmwareUpdate", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DHCP.
        /// </summary>
        public static string Dhcp {
            get {
                return ResourceManager.GetString("Dhcp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DHCP and BOOTP.
        /// </summary>
        public static string DhcpAndBootp {
            get {
                return ResourceManager.GetString("DhcpAndBootp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DigiControl Excel statistic.
        /// </summary>
        public static string DigiControlExcelStatistic {
            get {
                return ResourceManager.GetString("DigiControlExcelStatistic", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Digiforce.
        /// </summary>
        public static string Digiforce {
            get {
                return ResourceManager.GetString("Digiforce", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to BatteryMeasModule 2511.
        /// </summary>
        public static string Digiforce2311 {
            get {
                return ResourceManager.GetString("Digiforce2311", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Batch from device.
        /// </summary>
        public static string DigiforceBatch {
            get {
                return ResourceManager.GetString("DigiforceBatch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Device station.
        /// </summary>
        public static string DigiforceStation {
            get {
                return ResourceManager.GetString("DigiforceStation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Digits:.
        /// </summary>
        public static string DigitFormat {
            get {
                return ResourceManager.GetString("DigitFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Discard changes.
        /// </summary>
        public static string DiscardChanges {
            get {
                return ResourceManager.GetString("DiscardChanges", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Display options.
        /// </summary>
        public static string DisplayOptions {
            get {
                return ResourceManager.GetString("DisplayOptions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Documentation.
        /// </summary>
        public static string Documentation {
            get {
                return ResourceManager.GetString("Documentation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit {0} for the measurement documentation.
        /// </summary>
        public static string DokuMeasParameterTooltip {
            get {
                return ResourceManager.GetString("DokuMeasParameterTooltip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Do you really want to discard the changes?.
        /// </summary>
        public static string DoYouReallyWantToDiscardChanges {
            get {
                return ResourceManager.GetString("DoYouReallyWantToDiscardChanges", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Do you really want to set the PLC outputs?.
        /// </summary>
        public static string DoYouReallyWantToSetSpsOutputsMessage {
            get {
                return ResourceManager.GetString("DoYouReallyWantToSetSpsOutputsMessage", resourceCulture);
            }
        }
    }
}
