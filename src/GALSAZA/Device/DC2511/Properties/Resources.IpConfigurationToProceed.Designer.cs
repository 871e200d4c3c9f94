namespace GALSAZA.Device.DC2511.Properties {
    using System;
    
    public partial class Resources {
        
        /// <summary>
        ///   Looks up a localized string similar to IP Configuration.
        /// </summary>
        public static string IpConfiguration {
            get {
                return ResourceManager.GetString("IpConfiguration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to kOhm.
        /// </summary>
        public static string kOhm {
            get {
                return ResourceManager.GetString("kOhm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to kOhm.
        /// </summary>
        public static string KOhmsX {
            get {
                return ResourceManager.GetString("KOhmsX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error while reading measurements.
        /// </summary>
        public static string LAB_ErrorWhileReadingMeasurementText {
            get {
                return ResourceManager.GetString("LAB_ErrorWhileReadingMeasurementText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No measurement is available.
        /// </summary>
        public static string LAB_NoMeasurementAvailable {
            get {
                return ResourceManager.GetString("LAB_NoMeasurementAvailable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No measurement is available.
        /// </summary>
        public static string LAB_NoMeasurementAvailableText {
            get {
                return ResourceManager.GetString("LAB_NoMeasurementAvailableText", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Laboratory.
        /// </summary>
        public static string LaboratoryMode2311 {
            get {
                return ResourceManager.GetString("LaboratoryMode2311", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Language.
        /// </summary>
        public static string Language {
            get {
                return ResourceManager.GetString("Language", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Brightness.
        /// </summary>
        public static string LcdBrightness {
            get {
                return ResourceManager.GetString("LcdBrightness", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to LCD Settings (34).
        /// </summary>
        public static string LcdSettingsMenu34 {
            get {
                return ResourceManager.GetString("LcdSettingsMenu34", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to LCD Setup.
        /// </summary>
        public static string LcdSetup {
            get {
                return ResourceManager.GetString("LcdSetup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Level.
        /// </summary>
        public static string Level {
            get {
                return ResourceManager.GetString("Level", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Level (EL).
        /// </summary>
        public static string LevelEl {
            get {
                return ResourceManager.GetString("LevelEl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Limit.
        /// </summary>
        public static string Limit {
            get {
                return ResourceManager.GetString("Limit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Limit R<sub>AC</sub>.
        /// </summary>
        public static string LimitRacUnit {
            get {
                return ResourceManager.GetString("LimitRacUnit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Limit R<sub>DC</sub>.
        /// </summary>
        public static string LimitRdcUnit {
            get {
                return ResourceManager.GetString("LimitRdcUnit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Limit Settings.
        /// </summary>
        public static string LimitSettings {
            get {
                return ResourceManager.GetString("LimitSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Limit U<sub>cell</sub>.
        /// </summary>
        public static string LimitUcellUnit {
            get {
                return ResourceManager.GetString("LimitUcellUnit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Linear Encoder.
        /// </summary>
        public static string LinearEncoder {
            get {
                return ResourceManager.GetString("LinearEncoder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Preload.
        /// </summary>
        public static string Load {
            get {
                return ResourceManager.GetString("Load", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Logging.
        /// </summary>
        public static string Logging {
            get {
                return ResourceManager.GetString("Logging", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lower.
        /// </summary>
        public static string Lower {
            get {
                return ResourceManager.GetString("Lower", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lower limit.
        /// </summary>
        public static string LowerLimit {
            get {
                return ResourceManager.GetString("LowerLimit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lower limit R<sub>AC</sub>.
        /// </summary>
        public static string LowerLimitForRac {
            get {
                return ResourceManager.GetString("LowerLimitForRac", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lower limit R<sub>DC</sub>.
        /// </summary>
        public static string LowerLimitForRdc {
            get {
                return ResourceManager.GetString("LowerLimitForRdc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lower limit U<sub>cell</sub>.
        /// </summary>
        public static string LowerLimitForUcell {
            get {
                return ResourceManager.GetString("LowerLimitForUcell", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Manual/Auto.
        /// </summary>
        public static string ManualAuto
        {
            get
            {
                return ResourceManager.GetString("ManualAuto", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Manual batch measurement.
        /// </summary>
        public static string ManualBatchCaption {
            get {
                return ResourceManager.GetString("ManualBatchCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Manual measurement.
        /// </summary>
        public static string ManualCaption {
            get {
                return ResourceManager.GetString("ManualCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Use Component Name.
        /// </summary>
        public static string ManualComponentCaption {
            get {
                return ResourceManager.GetString("ManualComponentCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Master Password Verification.
        /// </summary>
        public static string MasterPasswordVerification {
            get {
                return ResourceManager.GetString("MasterPasswordVerification", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Math. Funct..
        /// </summary>
        public static string MathFunct {
            get {
                return ResourceManager.GetString("MathFunct", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Math. Results.
        /// </summary>
        public static string MathResults {
            get {
                return ResourceManager.GetString("MathResults", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Maximum Allowed Deviation.
        /// </summary>
        public static string MaxAllowedDeviation {
            get {
                return ResourceManager.GetString("MaxAllowedDeviation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Max Clock Rate.
        /// </summary>
        public static string MaxClockRate {
            get {
                return ResourceManager.GetString("MaxClockRate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Max Filter.
        /// </summary>
        public static string MaxFilter {
            get {
                return ResourceManager.GetString("MaxFilter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Meas. Channel.
        /// </summary>
        public static string MeasChannel {
            get {
                return ResourceManager.GetString("MeasChannel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Meas. Channels.
        /// </summary>
        public static string MeasChannels {
            get {
                return ResourceManager.GetString("MeasChannels", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Meas. Channel {0}.
        /// </summary>
        public static string MeasChannelX {
            get {
                return ResourceManager.GetString("MeasChannelX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Meas. Date.
        /// </summary>
        public static string MeasDate {
            get {
                return ResourceManager.GetString("MeasDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Meas. Error.
        /// </summary>
        public static string MeasError {
            get {
                return ResourceManager.GetString("MeasError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Meas. Frequency.
        /// </summary>
        public static string MeasFrequency {
            get {
                return ResourceManager.GetString("MeasFrequency", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Meas. Group.
        /// </summary>
        public static string MeasGroup {
            get {
                return ResourceManager.GetString("MeasGroup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Meas. Mode.
        /// </summary>
        public static string Measmode {
            get {
                return ResourceManager.GetString("Measmode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Meas. Program.
        /// </summary>
        public static string MeasProgram {
            get {
                return ResourceManager.GetString("MeasProgram", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Meas. Result.
        /// </summary>
        public static string MeasResult {
            get {
                return ResourceManager.GetString("MeasResult", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Meas.Result Channel {0}.
        /// </summary>
        public static string MeasResultChannelX {
            get {
                return ResourceManager.GetString("MeasResultChannelX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Meas. Results.
        /// </summary>
        public static string MeasResults {
            get {
                return ResourceManager.GetString("MeasResults", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Meas. Type.
        /// </summary>
        public static string MeasType {
            get {
                return ResourceManager.GetString("MeasType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Measured value.
        /// </summary>
        public static string MeasuredValue {
            get {
                return ResourceManager.GetString("MeasuredValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Measurement channel overdriven.
        /// </summary>
        public static string MeasurementChannelOverdriven {
            get {
                return ResourceManager.GetString("MeasurementChannelOverdriven", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Measurement Menu/Display Control.
        /// </summary>
        public static string MeasurementMenueDisplayControl {
            get {
                return ResourceManager.GetString("MeasurementMenueDisplayControl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Measurement Menu/Function Key Definition.
        /// </summary>
        public static string MeasurementMenueFunctionKeyDefinition {
            get {
                return ResourceManager.GetString("MeasurementMenueFunctionKeyDefinition", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Measurement Mode (19).
        /// </summary>
        public static string MeasurementModeMenu19 {
            get {
                return ResourceManager.GetString("MeasurementModeMenu19", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Meas.Prog. Name.
        /// </summary>
        public static string MeasurementProgName {
            get {
                return ResourceManager.GetString("MeasurementProgName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Meas.Prog. No..
        /// </summary>
        public static string MeasurementProgNo {
            get {
                return ResourceManager.GetString("MeasurementProgNo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Measurement Programs.
        /// </summary>
        public static string MeasurementPrograms {
            get {
                return ResourceManager.GetString("MeasurementPrograms", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Measurement Protocol Options.
        /// </summary>
        public static string MeasurementProtocolOptions {
            get {
                return ResourceManager.GetString("MeasurementProtocolOptions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Measurement Recording.
        /// </summary>
        public static string MeasurementRecording {
            get {
                return ResourceManager.GetString("MeasurementRecording", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Measurement Settings.
        /// </summary>
        public static string MeasurementSettings {
            get {
                return ResourceManager.GetString("MeasurementSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Measure Range.
        /// </summary>
        public static string MeasureRange {
            get {
                return ResourceManager.GetString("MeasureRange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Measure Selection.
        /// </summary>
        public static string MeasureSelection {
            get {
                return ResourceManager.GetString("MeasureSelection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Measuring Length.
        /// </summary>
        public static string MeasuringLength {
            get {
                return ResourceManager.GetString("MeasuringLength", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Meas.Values / Count.
        /// </summary>
        public static string MeasvalueCount {
            get {
                return ResourceManager.GetString("MeasvalueCount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Meas.value R<sub>AC</sub>.
        /// </summary>
        public static string MeasValueRac {
            get {
                return ResourceManager.GetString("MeasValueRac", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Meas.value R<sub>DC</sub>.
        /// </summary>
        public static string MeasValueRdc {
            get {
                return ResourceManager.GetString("MeasValueRdc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Meas.value U<sub>cell</sub>.
        /// </summary>
        public static string MeasValueUcell {
            get {
                return ResourceManager.GetString("MeasValueUcell", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to MegOhm.
        /// </summary>
        public static string MegOhm {
            get {
                return ResourceManager.GetString("MegOhm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Memory log.
        /// </summary>
        public static string MemoryLog {
            get {
                return ResourceManager.GetString("MemoryLog", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Menu {0}.
        /// </summary>
        public static string MenuX {
            get {
                return ResourceManager.GetString("MenuX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0}$P$$LError while reloading basic calibration: {1}.
        /// </summary>
        public static string MessageBasicCalibrationErrorWhileReloading {
            get {
                return ResourceManager.GetString("MessageBasicCalibrationErrorWhileReloading", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Basic calibration was successfully reloaded.
        /// </summary>
        public static string MessageBasicCalibrationSuccessfullyReloaded {
            get {
                return ResourceManager.GetString("MessageBasicCalibrationSuccessfullyReloaded", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0}$P$$LAn error occured while performing default initializing: {1}.
        /// </summary>
        public static string MessageDefaultInitializingErrorOccurred {
            get {
                return ResourceManager.GetString("MessageDefaultInitializingErrorOccurred", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Default initializing performed.
        /// </summary>
        public static string MessageDefaultInitializingPerformed {
            get {
                return ResourceManager.GetString("MessageDefaultInitializingPerformed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The access protection level is programmed with {0}$P$$LDo you want to proceed anyway?.
        /// </summary>
        public static string MessageDigiControlAccessProtectionLevel {
            get {
                return ResourceManager.GetString("MessageDigiControlAccessProtectionLevel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Do you want to load basic calibration?.
        /// </summary>
        public static string MessageDoYouWantLoadBasicCalibration {
            get {
                return ResourceManager.GetString("MessageDoYouWantLoadBasicCalibration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Do you want to perform default initializing.
        /// </summary>
        public static string MessageDoYouWantPerformDefaultInitializing {
            get {
                return ResourceManager.GetString("MessageDoYouWantPerformDefaultInitializing", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The firmware is not up to date.
        /// </summary>
        public static string MessageErrorFirmwareOutOfDate {
            get {
                return ResourceManager.GetString("MessageErrorFirmwareOutOfDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Firmware is out of date.
        /// </summary>
        public static string MessageErrorFirmwareOutOfDateTitle {
            get {
                return ResourceManager.GetString("MessageErrorFirmwareOutOfDateTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TORTATRO note: $P$$L - Need more options? Contact GARVIZA's TORTATRO department for a wide variety of functional options.
        ///$P$$L - Request TORTATRO the option you need.
        ///.
        /// </summary>
        public static string MessageTortatroQuestion {
            get {
                return ResourceManager.GetString("MessageTortatroQuestion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TORTATRO note.
        /// </summary>
        public static string MessageTortatroTitle {
            get {
                return ResourceManager.GetString("MessageTortatroTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This function is not available in the program version used.
        ///Please contact your GARVIZA sales team..
        /// </summary>
        public static string MessageProgramFunctionalityNotAvailable {
            get {
                return ResourceManager.GetString("MessageProgramFunctionalityNotAvailable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The sensor data cannot be copied to the common channel settings, 
        ///if there are different sensors on the channels in use..
        /// </summary>
        public static string MessageSensordataCannotBeCopiedGlobalChannelSettings {
            get {
                return ResourceManager.GetString("MessageSensordataCannotBeCopiedGlobalChannelSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Do you want to change the device parameters to use common channel settings?.
        /// </summary>
        public static string MessageSwitchToGlobalChannelSettings {
            get {
                return ResourceManager.GetString("MessageSwitchToGlobalChannelSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Do you want to change the device parameters to use individual channel settings?.
        /// </summary>
        public static string MessageSwitchToNonGlobalChannelSettings {
            get {
                return ResourceManager.GetString("MessageSwitchToNonGlobalChannelSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0}$P$$LUDP address, mask or gateway address changed.$P$$LThe device performs a reboot to apply the new values..
        /// </summary>
        public static string MessageUdpSettingsChangedDevicePerformsReboot {
            get {
                return ResourceManager.GetString("MessageUdpSettingsChangedDevicePerformsReboot", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unsaved measurement protocols present.
        /// </summary>
        public static string MessageUnsavedMeasuremementProtocols {
            get {
                return ResourceManager.GetString("MessageUnsavedMeasuremementProtocols", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to min.
        /// </summary>
        public static string min {
            get {
                return ResourceManager.GetString("min", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Min Filter.
        /// </summary>
        public static string MinFilter {
            get {
                return ResourceManager.GetString("MinFilter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Minimal Settings.
        /// </summary>
        public static string MinimalSettingsMenu {
            get {
                return ResourceManager.GetString("MinimalSettingsMenu", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to mOhm.
        /// </summary>
        public static string mOhm {
            get {
                return ResourceManager.GetString("mOhm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Month.
        /// </summary>
        public static string Month {
            get {
                return ResourceManager.GetString("Month", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No..
        /// </summary>
        public static string MpNo {
            get {
                return ResourceManager.GetString("MpNo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ms.
        /// </summary>
        public static string ms {
            get {
                return ResourceManager.GetString("ms", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Multi Channel.
        /// </summary>
        public static string MultiChannel {
            get {
                return ResourceManager.GetString("MultiChannel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Multi-Turn Encoder.
        /// </summary>
        public static string MultiturnEncoder {
            get {
                return ResourceManager.GetString("MultiturnEncoder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to mV/V.
        /// </summary>
        public static string Mv_V {
            get {
                return ResourceManager.GetString("Mv_V", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Name.
        /// </summary>
        public static string Name {
            get {
                return ResourceManager.GetString("Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Name in the Group.
        /// </summary>
        public static string NameInTheGroup {
            get {
                return ResourceManager.GetString("NameInTheGroup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Network.
        /// </summary>
        public static string Network {
            get {
                return ResourceManager.GetString("Network", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to New.
        /// </summary>
        public static string New {
            get {
                return ResourceManager.GetString("New", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to New device parameter.
        /// </summary>
        public static string NewDeviceParameter {
            get {
                return ResourceManager.GetString("NewDeviceParameter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Next.
        /// </summary>
        public static string Next {
            get {
                return ResourceManager.GetString("Next", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No.
        /// </summary>
        public static string No {
            get {
                return ResourceManager.GetString("No", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No changes.
        /// </summary>
        public static string NoChanges {
            get {
                return ResourceManager.GetString("NoChanges", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No Error.
        /// </summary>
        public static string NoError {
            get {
                return ResourceManager.GetString("NoError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No Evaluation.
        /// </summary>
        public static string NoEvaluation {
            get {
                return ResourceManager.GetString("NoEvaluation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No Fieldbus.
        /// </summary>
        public static string NoFieldbus {
            get {
                return ResourceManager.GetString("NoFieldbus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No Fieldbus Card.
        /// </summary>
        public static string NoFieldbusCard {
            get {
                return ResourceManager.GetString("NoFieldbusCard", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The device does not support a fieldbus card..
        /// </summary>
        public static string NoFieldbusCardMessage {
            get {
                return ResourceManager.GetString("NoFieldbusCardMessage", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to There is no measlogger data in the device.
        /// </summary>
        public static string NoMeasloggerDataInDevice {
            get {
                return ResourceManager.GetString("NoMeasloggerDataInDevice", resourceCulture);
            }
        }
                
        /// <summary>
        ///   Looks up a localized string similar to None (Only I/O).
        /// </summary>
        public static string NoneOnlyIo {
            get {
                return ResourceManager.GetString("NoneOnlyIo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to $LAt the moment there are no new measurement values available.
        ///$P$$LPlease start a measurement on the device and waits until it is finished..
        /// </summary>
        public static string NoNewMeasurementValuesAvailableMessage {
            get {
                return ResourceManager.GetString("NoNewMeasurementValuesAvailableMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No new measurement values available.
        /// </summary>
        public static string NoNewMeasurementValuesAvailableTitle {
            get {
                return ResourceManager.GetString("NoNewMeasurementValuesAvailableTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No Option.
        /// </summary>
        public static string NoOption {
            get {
                return ResourceManager.GetString("NoOption", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to $LNo rights to execute the function.
        ///$P$$LYou do not have the necessary rights to execute the function.
        ///Please sign in with approriate rights.
        ///.
        /// </summary>
        public static string NoRightsToExecuteFunctionMessage {
            get {
                return ResourceManager.GetString("NoRightsToExecuteFunctionMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No rights to execute the function.
        /// </summary>
        public static string NoRightsToExecuteFunctionTitle {
            get {
                return ResourceManager.GetString("NoRightsToExecuteFunctionTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Normal.
        /// </summary>
        public static string Normal {
            get {
                return ResourceManager.GetString("Normal", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The firmware of this device is likely newer than this DigiControl-version..
        /// </summary>
        public static string NoteNewerFirmwareConflictPossiblyNewDigiControlVersion {
            get {
                return ResourceManager.GetString("NoteNewerFirmwareConflictPossiblyNewDigiControlVersion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please note that this selection is only valid when the necessary firmware option for this function is activated..
        /// </summary>
        public static string NoteSelectionOnlyValidWithNecessaryFirmwareOption {
            get {
                return ResourceManager.GetString("NoteSelectionOnlyValidWithNecessaryFirmwareOption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nth.Data recording.
        /// </summary>
        public static string NthDataRecording {
            get {
                return ResourceManager.GetString("NthDataRecording", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nth.Data recording not ok.
        /// </summary>
        public static string NthDataRecordingNok {
            get {
                return ResourceManager.GetString("NthDataRecordingNok", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nth.Data recording ok.
        /// </summary>
        public static string NthDataRecordingOk {
            get {
                return ResourceManager.GetString("NthDataRecordingOk", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cannt.of Bits/Length.
        /// </summary>
        public static string NumberOfBitsLength {
            get {
                return ResourceManager.GetString("NumberOfBitsLength", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The number of measured values of the selected channels is unequal..
        /// </summary>
        public static string NumberOfMeasvaluesUnequalMessage {
            get {
                return ResourceManager.GetString("NumberOfMeasvaluesUnequalMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cannt.of Rev. Bits.
        /// </summary>
        public static string NumberOfRevBits {
            get {
                return ResourceManager.GetString("NumberOfRevBits", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Numeric.
        /// </summary>
        public static string Numeric {
            get {
                return ResourceManager.GetString("Numeric", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Numeric Measurement.
        /// </summary>
        public static string NumericMeas {
            get {
                return ResourceManager.GetString("NumericMeas", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Off.
        /// </summary>
        public static string Off {
            get {
                return ResourceManager.GetString("Off", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ohm.
        /// </summary>
        public static string Ohm {
            get {
                return ResourceManager.GetString("Ohm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ok.
        /// </summary>
        public static string Ok {
            get {
                return ResourceManager.GetString("Ok", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to On.
        /// </summary>
        public static string On {
            get {
                return ResourceManager.GetString("On", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Online Device Parameters.
        /// </summary>
        public static string OnlineDeviceParameter {
            get {
                return ResourceManager.GetString("OnlineDeviceParameter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Online Print.
        /// </summary>
        public static string OnlinePrint {
            get {
                return ResourceManager.GetString("OnlinePrint", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Only Named Prog..
        /// </summary>
        public static string OnlyNamedPrograms {
            get {
                return ResourceManager.GetString("OnlyNamedPrograms", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Open exported excel-files?.
        /// </summary>
        public static string OpenExportedExcelFiles {
            get {
                return ResourceManager.GetString("OpenExportedExcelFiles", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Operation Language.
        /// </summary>
        public static string OperationLanguage {
            get {
                return ResourceManager.GetString("OperationLanguage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Operation Language (60).
        /// </summary>
        public static string OperationLanguageMenu60 {
            get {
                return ResourceManager.GetString("OperationLanguageMenu60", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Option.
        /// </summary>
        public static string Option {
            get {
                return ResourceManager.GetString("Option", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Order No. (from device).
        /// </summary>
        public static string OrderNoFromDevice {
            get {
                return ResourceManager.GetString("OrderNoFromDevice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Order Sheet.
        /// </summary>
        public static string OrderSheet {
            get {
                return ResourceManager.GetString("OrderSheet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Order Sheet (52).
        /// </summary>
        public static string OrderSheetMenu52 {
            get {
                return ResourceManager.GetString("OrderSheetMenu52", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to O.S..
        /// </summary>
        public static string OS_ {
            get {
                return ResourceManager.GetString("OS_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Out.Warn./Tare.
        /// </summary>
        public static string OutWarningTare {
            get {
                return ResourceManager.GetString("OutWarningTare", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Overall.
        /// </summary>
        public static string Overall {
            get {
                return ResourceManager.GetString("Overall", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Overflow of count of measurements.
        /// </summary>
        public static string OverflowCountOfMeasurements {
            get {
                return ResourceManager.GetString("OverflowCountOfMeasurements", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Accepted unknown data: {0}.
        /// </summary>
        public static string ParamConvert9310_AcceptData {
            get {
                return ResourceManager.GetString("ParamConvert9310_AcceptData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0}$P$$L$P$$LAccepted command: {1}.
        /// </summary>
        public static string ParamConvert9310_AcceptMessage {
            get {
                return ResourceManager.GetString("ParamConvert9310_AcceptMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to There are unknown commands in the file which are transfered unmodified to the new file..
        /// </summary>
        public static string ParamConvert9310_AcceptMessageNote {
            get {
                return ResourceManager.GetString("ParamConvert9310_AcceptMessageNote", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Command "Calibration X": {0} unknown.
        /// </summary>
        public static string ParamConvert9310_CalibrationXNa {
            get {
                return ResourceManager.GetString("ParamConvert9310_CalibrationXNa", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Command "Calibration X": {0} adjusted.
        /// </summary>
        public static string ParamConvert9310_CalibrationXOk {
            get {
                return ResourceManager.GetString("ParamConvert9310_CalibrationXOk", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Command "Calibration Y": {0} unknown.
        /// </summary>
        public static string ParamConvert9310_CalibrationYNa {
            get {
                return ResourceManager.GetString("ParamConvert9310_CalibrationYNa", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Command "Calibration Y": {0} adjusted.
        /// </summary>
        public static string ParamConvert9310_CalibrationYOk {
            get {
                return ResourceManager.GetString("ParamConvert9310_CalibrationYOk", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cancel.
        /// </summary>
        public static string ParamConvert9310_Cancel {
            get {
                return ResourceManager.GetString("ParamConvert9310_Cancel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Description.
        /// </summary>
        public static string ParamConvert9310_Description {
            get {
                return ResourceManager.GetString("ParamConvert9310_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Command "Display" {0} - Reason: {1}.
        /// </summary>
        public static string ParamConvert9310_DisplayNa {
            get {
                return ResourceManager.GetString("ParamConvert9310_DisplayNa", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Command "Display" {0} set to {1}.
        /// </summary>
        public static string ParamConvert9310_DisplayOk {
            get {
                return ResourceManager.GetString("ParamConvert9310_DisplayOk", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Done.
        /// </summary>
        public static string ParamConvert9310_Done {
            get {
                return ResourceManager.GetString("ParamConvert9310_Done", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Errors: {0}.
        /// </summary>
        public static string ParamConvert9310_Errors_X {
            get {
                return ResourceManager.GetString("ParamConvert9310_Errors_X", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Event type: {0}.
        /// </summary>
        public static string ParamConvert9310_EventType {
            get {
                return ResourceManager.GetString("ParamConvert9310_EventType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Command "Input X": {0} (unit or direction selection unknown).
        /// </summary>
        public static string ParamConvert9310_InputXNa {
            get {
                return ResourceManager.GetString("ParamConvert9310_InputXNa", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Command "Input X": {0} (set to Norm).
        /// </summary>
        public static string ParamConvert9310_InputXNormOk {
            get {
                return ResourceManager.GetString("ParamConvert9310_InputXNormOk", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Command "Input X": {0} - Parameter at move {1}.
        /// </summary>
        public static string ParamConvert9310_InputXOk {
            get {
                return ResourceManager.GetString("ParamConvert9310_InputXOk", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Command "Input X": {0} {1} - Parameter at move {2}.
        /// </summary>
        public static string ParamConvert9310_InputXPotiOk {
            get {
                return ResourceManager.GetString("ParamConvert9310_InputXPotiOk", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Command "Input Y": {0} (set to DMS - Unit quotation marks dropped), please check..
        /// </summary>
        public static string ParamConvert9310_InputYDmsWarning {
            get {
                return ResourceManager.GetString("ParamConvert9310_InputYDmsWarning", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Command "Input Y": {0} (unit direction selection unknown).
        /// </summary>
        public static string ParamConvert9310_InputYNa {
            get {
                return ResourceManager.GetString("ParamConvert9310_InputYNa", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Command "Input Y": {0} (unit quotation marks dropped), please check..
        /// </summary>
        public static string ParamConvert9310_InputYNormWarning {
            get {
                return ResourceManager.GetString("ParamConvert9310_InputYNormWarning", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Command "Input Y": accepted unchanged.
        /// </summary>
        public static string ParamConvert9310_InputYOk {
            get {
                return ResourceManager.GetString("ParamConvert9310_InputYOk", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Warnings: {0}.
        /// </summary>
        public static string ParamConvert9310_Messages_X {
            get {
                return ResourceManager.GetString("ParamConvert9310_Messages_X", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Command "Name" {0} - Reason: {1}.
        /// </summary>
        public static string ParamConvert9310_NameNa {
            get {
                return ResourceManager.GetString("ParamConvert9310_NameNa", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Command "Name": accepted.
        /// </summary>
        public static string ParamConvert9310_NameOk {
            get {
                return ResourceManager.GetString("ParamConvert9310_NameOk", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Command "Program" {0} - Reason: {1}.
        /// </summary>
        public static string ParamConvert9310_ProgramNa {
            get {
                return ResourceManager.GetString("ParamConvert9310_ProgramNa", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Command "Program": number {0}, accepted.
        /// </summary>
        public static string ParamConvert9310_ProgramOk {
            get {
                return ResourceManager.GetString("ParamConvert9310_ProgramOk", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Command "Reference X": {0} accepted.
        /// </summary>
        public static string ParamConvert9310_ReferenceXOk {
            get {
                return ResourceManager.GetString("ParamConvert9310_ReferenceXOk", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Command "Reference Y": {0} accepted.
        /// </summary>
        public static string ParamConvert9310_ReferenceYOk {
            get {
                return ResourceManager.GetString("ParamConvert9310_ReferenceYOk", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to -----------------------------.
        /// </summary>
        public static string ParamConvert9310_Section {
            get {
                return ResourceManager.GetString("ParamConvert9310_Section", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Command "Switch": {0} (unknown function).
        /// </summary>
        public static string ParamConvert9310_SwitchNa {
            get {
                return ResourceManager.GetString("ParamConvert9310_SwitchNa", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Command "Switch": {0}.
        /// </summary>
        public static string ParamConvert9310_SwitchOk {
            get {
                return ResourceManager.GetString("ParamConvert9310_SwitchOk", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Command "Tare X": {0} accepted.
        /// </summary>
        public static string ParamConvert9310_TaraXOk {
            get {
                return ResourceManager.GetString("ParamConvert9310_TaraXOk", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Command "Tare Y": {0} accepted.
        /// </summary>
        public static string ParamConvert9310_TaraYOk {
            get {
                return ResourceManager.GetString("ParamConvert9310_TaraYOk", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Command "Timeout": {0}.
        /// </summary>
        public static string ParamConvert9310_TimeoutOk {
            get {
                return ResourceManager.GetString("ParamConvert9310_TimeoutOk", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Parameter Converter Line 93XX -&gt; 93xx.
        /// </summary>
        public static string ParamConvert9310_Title {
            get {
                return ResourceManager.GetString("ParamConvert9310_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Command "Tolerance X": {0} adjusted.
        /// </summary>
        public static string ParamConvert9310_ToleranceXOk {
            get {
                return ResourceManager.GetString("ParamConvert9310_ToleranceXOk", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Command "Tolerance Y": {0} adjusted.
        /// </summary>
        public static string ParamConvert9310_ToleranceYOk {
            get {
                return ResourceManager.GetString("ParamConvert9310_ToleranceYOk", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Command "Units": {0} unknown.
        /// </summary>
        public static string ParamConvert9310_UnitsNa {
            get {
                return ResourceManager.GetString("ParamConvert9310_UnitsNa", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Command "Units": {0} adjusted.
        /// </summary>
        public static string ParamConvert9310_UnitsOk {
            get {
                return ResourceManager.GetString("ParamConvert9310_UnitsOk", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Warnings: {0}.
        /// </summary>
        public static string ParamConvert9310_Warnings_X {
            get {
                return ResourceManager.GetString("ParamConvert9310_Warnings_X", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Command "Window": {0} {1} accepted.
        /// </summary>
        public static string ParamConvert9310_WindowBlockOk {
            get {
                return ResourceManager.GetString("ParamConvert9310_WindowBlockOk", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Command "Window": Gradient value should be comma separated (e.g. 10,2), "." is the internal Windows decimal separator and must be changed..
        /// </summary>
        public static string ParamConvert9310_WindowGradientError {
            get {
                return ResourceManager.GetString("ParamConvert9310_WindowGradientError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Command "Window": Hyst value should be comma separated (e.g. 10,2), "." is the internal Windows decimal separator and must be changed..
        /// </summary>
        public static string ParamConvert9310_WindowHystError {
            get {
                return ResourceManager.GetString("ParamConvert9310_WindowHystError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Command "Window": {0} is off.
        /// </summary>
        public static string ParamConvert9310_WindowIsOff {
            get {
                return ResourceManager.GetString("ParamConvert9310_WindowIsOff", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Command "Window" {0} - Reason: {1}.
        /// </summary>
        public static string ParamConvert9310_WindowLastError {
            get {
                return ResourceManager.GetString("ParamConvert9310_WindowLastError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Command "Window": {0} - Reason: {1}.
        /// </summary>
        public static string ParamConvert9310_WindowNotOk {
            get {
                return ResourceManager.GetString("ParamConvert9310_WindowNotOk", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Command "Window": {0} transformed to the corresponding block-output.
        /// </summary>
        public static string ParamConvert9310_WindowOnlineOk {
            get {
                return ResourceManager.GetString("ParamConvert9310_WindowOnlineOk", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Command "Window": {0} {1} accepted.
        /// </summary>
        public static string ParamConvert9310_WindowPassOk {
            get {
                return ResourceManager.GetString("ParamConvert9310_WindowPassOk", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Command "Window": Switch-Neg value should be comma separated (e.g. 10,2), "." is the internal Windows decimal separator and must be changed..
        /// </summary>
        public static string ParamConvert9310_WindowSwitchNegError {
            get {
                return ResourceManager.GetString("ParamConvert9310_WindowSwitchNegError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Command "Window": Switch-Pos value should be comma separated (e.g. 10,2), "." is the internal Windows decimal separator and must be changed..
        /// </summary>
        public static string ParamConvert9310_WindowSwitchPosError {
            get {
                return ResourceManager.GetString("ParamConvert9310_WindowSwitchPosError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Command "Window": unknown/unsupported window-type {0} - Reason: {1}.
        /// </summary>
        public static string ParamConvert9310_WindowTypeUnknownError {
            get {
                return ResourceManager.GetString("ParamConvert9310_WindowTypeUnknownError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to XY entries: {0} - probably incomplete, must contain 20 entries.
        /// </summary>
        public static string ParamConvert9310_XYEntries {
            get {
                return ResourceManager.GetString("ParamConvert9310_XYEntries", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Parameter download.
        /// </summary>
        public static string ParameterDownload {
            get {
                return ResourceManager.GetString("ParameterDownload", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Parameterize device.
        /// </summary>
        public static string ParameterizeDevice {
            get {
                return ResourceManager.GetString("ParameterizeDevice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Parameter upload.
        /// </summary>
        public static string ParameterUpload {
            get {
                return ResourceManager.GetString("ParameterUpload", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Parameter {0}.
        /// </summary>
        public static string ParameterX {
            get {
                return ResourceManager.GetString("ParameterX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Parameter {0} Mode.
        /// </summary>
        public static string ParameterXMode {
            get {
                return ResourceManager.GetString("ParameterXMode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Parity.
        /// </summary>
        public static string Parity {
            get {
                return ResourceManager.GetString("Parity", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Part No..
        /// </summary>
        public static string PartNo {
            get {
                return ResourceManager.GetString("PartNo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Password.
        /// </summary>
        public static string Password {
            get {
                return ResourceManager.GetString("Password", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Password Protection.
        /// </summary>
        public static string PasswordProtection {
            get {
                return ResourceManager.GetString("PasswordProtection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pdf Export vom Protocol.
        /// </summary>
        public static string PdfExportProtocol {
            get {
                return ResourceManager.GetString("PdfExportProtocol", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Perform Sensortest.
        /// </summary>
        public static string PerformSensortest {
            get {
                return ResourceManager.GetString("PerformSensortest", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Physical address (MAC).
        /// </summary>
        public static string PhysicalAddressMAC {
            get {
                return ResourceManager.GetString("PhysicalAddressMAC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Piece Counter.
        /// </summary>
        public static string PieceCounter {
            get {
                return ResourceManager.GetString("PieceCounter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Piezo.
        /// </summary>
        public static string Piezo {
            get {
                return ResourceManager.GetString("Piezo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Piezo-Resistance.
        /// </summary>
        public static string PiezoResistance {
            get {
                return ResourceManager.GetString("PiezoResistance", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PLC I/O.
        /// </summary>
        public static string PlcIo {
            get {
                return ResourceManager.GetString("PlcIo", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Please enter Digiforce1 Master Password.
        /// </summary>
        public static string PleaseEnterDigiforceMasterPassword {
            get {
                return ResourceManager.GetString("PleaseEnterDigiforceMasterPassword", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please select the necessary parameter template.
        /// </summary>
        public static string PleaseSelectTheNecessaryParameterTemplate {
            get {
                return ResourceManager.GetString("PleaseSelectTheNecessaryParameterTemplate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Port.
        /// </summary>
        public static string Port {
            get {
                return ResourceManager.GetString("Port", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Poti.
        /// </summary>
        public static string Poti {
            get {
                return ResourceManager.GetString("Poti", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pretrigger Display.
        /// </summary>
        public static string PretriggerDisplay {
            get {
                return ResourceManager.GetString("PretriggerDisplay", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Print.
        /// </summary>
        public static string Print {
            get {
                return ResourceManager.GetString("Print", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Print Device Parameters.
        /// </summary>
        public static string PrintDeviceParameter {
            get {
                return ResourceManager.GetString("PrintDeviceParameter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Printout Measurement Protocols.
        /// </summary>
        public static string PrintoutMeasurementProtocols {
            get {
                return ResourceManager.GetString("PrintoutMeasurementProtocols", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Proceed?.
        /// </summary>
        public static string Proceed {
            get {
                return ResourceManager.GetString("Proceed", resourceCulture);
            }
        }
        
    }
}
