namespace GALSAZA.Device.DC2511.Properties {
    using System;
    
    
    /// <summary>
    ///  Klasse zum Nachschlagen lokalisierter Zeichenfolgen usw.
    /// </summary>
    // Diese Klasse wurde von der StronglyTypedResourceBuilder automatisch generiert
    // -Klasse über ein Tool wie ResGen oder Visual Studio automatisch generiert.
    // Um einen Member hinzuzufügen oder zu entfernen, bearbeiten Sie die ".ResX"-Datei und führen dann ResGen
    // mit der /str-Option erneut aus, oder Sie erstellen Ihr VS-Projekt neu.
    public partial class Resources {
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die GrMin ähnelt.
        /// </summary>
        public static string REP_YminGrMin {
            get {
                return ResourceManager.GetString("REP_YminGrMin", resourceCulture);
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
        ///   Sucht eine lokalisierte Zeichenfolge, die LimitMaxima ähnelt.
        /// </summary>
        public static string REP_YminLimitMaxima {
            get {
                return ResourceManager.GetString("REP_YminLimitMaxima", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die LimitMinima ähnelt.
        /// </summary>
        public static string REP_YminLimitMinima {
            get {
                return ResourceManager.GetString("REP_YminLimitMinima", resourceCulture);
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
        ///   Sucht eine lokalisierte Zeichenfolge, die Repeatitions ähnelt.
        /// </summary>
        public static string Repeatitions {
            get {
                return ResourceManager.GetString("Repeatitions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ResetAll ähnelt.
        /// </summary>
        public static string ResetAll {
            get {
                return ResourceManager.GetString("ResetAll", resourceCulture);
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
        ///   Sucht eine lokalisierte Zeichenfolge, die Resistance ähnelt.
        /// </summary>
        public static string Resistance {
            get {
                return ResourceManager.GetString("Resistance", resourceCulture);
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
        ///   Sucht eine lokalisierte Zeichenfolge, die Result ähnelt.
        /// </summary>
        public static string Result {
            get {
                return ResourceManager.GetString("Result", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Result-Y1 ähnelt.
        /// </summary>
        public static string ResultY1 {
            get {
                return ResourceManager.GetString("ResultY1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Result-Y2 ähnelt.
        /// </summary>
        public static string ResultY2 {
            get {
                return ResourceManager.GetString("ResultY2", resourceCulture);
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
        ///   Sucht eine lokalisierte Zeichenfolge, die Right-aligned ähnelt.
        /// </summary>
        public static string RightAligned {
            get {
                return ResourceManager.GetString("RightAligned", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Rotary switches ähnelt.
        /// </summary>
        public static string RotarySwitches {
            get {
                return ResourceManager.GetString("RotarySwitches", resourceCulture);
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
        ///   Sucht eine lokalisierte Zeichenfolge, die Save Unsaved Measurement Protocols? ähnelt.
        /// </summary>
        public static string SaveUnsavedMeasurementProtocols {
            get {
                return ResourceManager.GetString("SaveUnsavedMeasurementProtocols", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Savi g Measurement Protocols ähnelt.
        /// </summary>
        public static string SavingMeasurementProtocols {
            get {
                return ResourceManager.GetString("SavingMeasurementProtocols", resourceCulture);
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
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Selected Measurement Protocols ähnelt.
        /// </summary>
        public static string SelectedMeasurementProtocols {
            get {
                return ResourceManager.GetString("SelectedMeasurementProtocols", resourceCulture);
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
        ///   Sucht eine lokalisierte Zeichenfolge, die Sense contact error ähnelt.
        /// </summary>
        public static string SenseContactError {
            get {
                return ResourceManager.GetString("SenseContactError", resourceCulture);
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
        ///   Sucht eine lokalisierte Zeichenfolge, die Sensortest: ON ähnelt.
        /// </summary>
        public static string SensortestOn {
            get {
                return ResourceManager.GetString("SensortestOn", resourceCulture);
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
        ///   Sucht eine lokalisierte Zeichenfolge, die Die gegebenene Werte sind außerhalb des möglichen Bereiches.
        ///Stellen Sie sicher, dass die Werte zwischen dem minimalen und maximalen Wert des Sensors liegen..
        /// </summary>
        public static string SensortestTeachinRefvalueErrorMessage {
            get {
                return ResourceManager.GetString("SensortestTeachinRefvalueErrorMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Teaching the reference value for the sensor test was successfully. ähnelt.
        /// </summary>
        public static string SensortestTeachinRefvalueOkMessage {
            get {
                return ResourceManager.GetString("SensortestTeachinRefvalueOkMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Teaching reference value ähnelt.
        /// </summary>
        public static string SensortestTeachinRefvalueTitle {
            get {
                return ResourceManager.GetString("SensortestTeachinRefvalueTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Sensor type ähnelt.
        /// </summary>
        public static string SensorType {
            get {
                return ResourceManager.GetString("SensorType", resourceCulture);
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
        ///   Sucht eine lokalisierte Zeichenfolge, die Serial Number 1 ähnelt.
        /// </summary>
        public static string SerialNumber1 {
            get {
                return ResourceManager.GetString("SerialNumber1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Serial Number 2 ähnelt.
        /// </summary>
        public static string SerialNumber2 {
            get {
                return ResourceManager.GetString("SerialNumber2", resourceCulture);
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
        ///   Sucht eine lokalisierte Zeichenfolge, die Set value to value at starting ähnelt.
        /// </summary>
        public static string SetToValueAtStart {
            get {
                return ResourceManager.GetString("SetToValueAtStart", resourceCulture);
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
        ///   Sucht eine lokalisierte Zeichenfolge, die Set value-Y2 ähnelt.
        /// </summary>
        public static string SetvalueY2 {
            get {
                return ResourceManager.GetString("SetvalueY2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Shiftcounter ähnelt.
        /// </summary>
        public static string ShiftCounter {
            get {
                return ResourceManager.GetString("ShiftCounter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Shiftcounter NIO ähnelt.
        /// </summary>
        public static string ShiftCounterNIO {
            get {
                return ResourceManager.GetString("ShiftCounterNIO", resourceCulture);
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
        ///   Sucht eine lokalisierte Zeichenfolge, die Shunt ähnelt.
        /// </summary>
        public static string Shunt {
            get {
                return ResourceManager.GetString("Shunt", resourceCulture);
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
        ///   Sucht eine lokalisierte Zeichenfolge, die Single-Channel ähnelt.
        /// </summary>
        public static string SingleChannel {
            get {
                return ResourceManager.GetString("SingleChannel", resourceCulture);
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
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Sigleturn resolution bits ähnelt.
        /// </summary>
        public static string SingleturnResBits {
            get {
                return ResourceManager.GetString("SingleturnResBits", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht ein lokalisiertes Symbol, das SmileyGray ähnelt.
        /// </summary>
        public static System.Drawing.Icon SmileyGray {
            get {
                object obj = ResourceManager.GetObject("SmileyGray", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Sucht ein lokalisiertes Symbol, das SmileyGray16 ähnelt.
        /// </summary>
        public static System.Drawing.Icon SmileyGray16 {
            get {
                object obj = ResourceManager.GetObject("SmileyGray16", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Sucht ein lokalisiertes Symbol, das SmileyGreen ähnelt.
        /// </summary>
        public static System.Drawing.Icon SmileyGreen {
            get {
                object obj = ResourceManager.GetObject("SmileyGreen", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Sucht ein lokalisiertes Symbol, das SmileyGreen16 ähnelt.
        /// </summary>
        public static System.Drawing.Icon SmileyGreen16 {
            get {
                object obj = ResourceManager.GetObject("SmileyGreen16", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Sucht ein lokalisiertes Symbol, das SmileyRed ähnelt.
        /// </summary>
        public static System.Drawing.Icon SmileyRed {
            get {
                object obj = ResourceManager.GetObject("SmileyRed", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Sucht ein lokalisiertes Symbol, das SmileyRed16 ähnelt.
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
        ///   Sucht eine lokalisierte Zeichenfolge, die SN 1 from device ähnelt.
        /// </summary>
        public static string SN1FromDevice {
            get {
                return ResourceManager.GetString("SN1FromDevice", resourceCulture);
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
        ///   Sucht eine lokalisierte Zeichenfolge, die Source ähnelt.
        /// </summary>
        public static string Source {
            get {
                return ResourceManager.GetString("Source", resourceCulture);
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
        ///   Sucht eine lokalisierte Zeichenfolge, die Program-0 ähnelt.
        /// </summary>
        public static string SPRA_0 {
            get {
                return ResourceManager.GetString("SPRA_0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Program-1 ähnelt.
        /// </summary>
        public static string SPRA_1 {
            get {
                return ResourceManager.GetString("SPRA_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Program-2 ähnelt.
        /// </summary>
        public static string SPRA_2 {
            get {
                return ResourceManager.GetString("SPRA_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Program-3 ähnelt.
        /// </summary>
        public static string SPRA_3 {
            get {
                return ResourceManager.GetString("SPRA_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Program-4 ähnelt.
        /// </summary>
        public static string SPRA_4 {
            get {
                return ResourceManager.GetString("SPRA_4", resourceCulture);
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
        ///   Sucht eine lokalisierte Zeichenfolge, die SSI ähnelt.
        /// </summary>
        public static string SSI {
            get {
                return ResourceManager.GetString("SSI", resourceCulture);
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
        ///   Sucht eine lokalisierte Zeichenfolge, die Standard value for tare ist außerhalb des erlaubten Bereichs..
        ///    ähnelt.
        /// </summary>
        public static string StandardValueForTare {
            get {
                return ResourceManager.GetString("StandardValueForTare", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Start ähnelt.
        /// </summary>
        public static string Start {
            get {
                return ResourceManager.GetString("Start", resourceCulture);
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
        ///   Sucht eine lokalisierte Zeichenfolge, die Static ähnelt.
        /// </summary>
        public static string Static {
            get {
                return ResourceManager.GetString("Static", resourceCulture);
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
        ///   Sucht eine lokalisierte Zeichenfolge, die Station remark ähnelt.
        /// </summary>
        public static string StationRemark {
            get {
                return ResourceManager.GetString("StationRemark", resourceCulture);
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
        ///   Sucht eine lokalisierte Zeichenfolge, die Standard value at reference mark: ähnelt.
        /// </summary>
        public static string StdValueAtReferenceMark {
            get {
                return ResourceManager.GetString("StdValueAtReferenceMark", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Standard value at start ähnelt.
        /// </summary>
        public static string StdValueAtStart {
            get {
                return ResourceManager.GetString("StdValueAtStart", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Stop ähnelt.
        /// </summary>
        public static string Stop {
            get {
                return ResourceManager.GetString("Stop", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Stop measure ähnelt.
        /// </summary>
        public static string StopMeasure {
            get {
                return ResourceManager.GetString("StopMeasure", resourceCulture);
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
        ///   Sucht eine lokalisierte Zeichenfolge, die  ähnelt.
        /// </summary>
        public static string String1 {
            get {
                return ResourceManager.GetString("String1", resourceCulture);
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
        ///   Sucht eine lokalisierte Zeichenfolge, die Switch signals on ähnelt.
        /// </summary>
        public static string SwitchSignalsOn {
            get {
                return ResourceManager.GetString("SwitchSignalsOn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Sync date  time ähnelt.
        /// </summary>
        public static string SyncDateTime {
            get {
                return ResourceManager.GetString("SyncDateTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Tara measurment event start ähnelt.
        /// </summary>
        public static string TaraMeasStart {
            get {
                return ResourceManager.GetString("TaraMeasStart", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Tara-X ähnelt.
        /// </summary>
        public static string TaraX {
            get {
                return ResourceManager.GetString("TaraX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Tara-Y1 ähnelt.
        /// </summary>
        public static string TaraY1 {
            get {
                return ResourceManager.GetString("TaraY1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Tara-Y2 ähnelt.
        /// </summary>
        public static string TaraY2 {
            get {
                return ResourceManager.GetString("TaraY2", resourceCulture);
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
        ///   Sucht eine lokalisierte Zeichenfolge, die Tare off ähnelt.
        /// </summary>
        public static string TareOff {
            get {
                return ResourceManager.GetString("TareOff", resourceCulture);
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
        ///   Sucht eine lokalisierte Zeichenfolge, die Tare warning limit ähnelt.
        /// </summary>
        public static string TareWarningLimit {
            get {
                return ResourceManager.GetString("TareWarningLimit", resourceCulture);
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
        ///   Sucht eine lokalisierte Zeichenfolge, die Taring ähnelt.
        /// </summary>
        public static string TaringMenue58 {
            get {
                return ResourceManager.GetString("TaringMenue58", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Teach ähnelt.
        /// </summary>
        public static string Teach {
            get {
                return ResourceManager.GetString("Teach", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Teaching calibration value ähnelt.
        /// </summary>
        public static string TeachinCalibrationValue {
            get {
                return ResourceManager.GetString("TeachinCalibrationValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Teaching sensortest referene value X ähnelt.
        /// </summary>
        public static string TeachinSensortestReferenceValueX {
            get {
                return ResourceManager.GetString("TeachinSensortestReferenceValueX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die No, Yes ähnelt.
        /// </summary>
        public static string Teds_No_Yes {
            get {
                return ResourceManager.GetString("Teds_No_Yes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Calibration contrary preferred direction available: ähnelt.
        /// </summary>
        public static string TedsCalibrationContraryPreferredDirectionAvailable {
            get {
                return ResourceManager.GetString("TedsCalibrationContraryPreferredDirectionAvailable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die TEDS calibration data ähnelt.
        /// </summary>
        public static string TedsCalibrationData {
            get {
                return ResourceManager.GetString("TedsCalibrationData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Location: ähnelt.
        /// </summary>
        public static string TedsCalibrationLocation {
            get {
                return ResourceManager.GetString("TedsCalibrationLocation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Offset: ähnelt.
        /// </summary>
        public static string TedsCalibrationOffset {
            get {
                return ResourceManager.GetString("TedsCalibrationOffset", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Calibration preferred direction available: ähnelt.
        /// </summary>
        public static string TedsCalibrationPreferredDirectionAvailable {
            get {
                return ResourceManager.GetString("TedsCalibrationPreferredDirectionAvailable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Resistor: ähnelt.
        /// </summary>
        public static string TedsCalibrationResistor {
            get {
                return ResourceManager.GetString("TedsCalibrationResistor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Characteristic values contrary preferred direction available: ähnelt.
        /// </summary>
        public static string TedsCharacteristicValueContraryPreferredDirection {
            get {
                return ResourceManager.GetString("TedsCharacteristicValueContraryPreferredDirection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Characteristic values preferred direction available: ähnelt.
        /// </summary>
        public static string TedsCharacteristicValuePreferredDirection {
            get {
                return ResourceManager.GetString("TedsCharacteristicValuePreferredDirection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Characteristic values contrary preferred direction available: ähnelt.
        /// </summary>
        public static string TedsCharacteristicValuesContraryPreferredDirection {
            get {
                return ResourceManager.GetString("TedsCharacteristicValuesContraryPreferredDirection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Characteristic values preferred direction available: ähnelt.
        /// </summary>
        public static string TedsCharacteristicValuesPreferredDirection {
            get {
                return ResourceManager.GetString("TedsCharacteristicValuesPreferredDirection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Date of test: ähnelt.
        /// </summary>
        public static string TedsDateOfTest {
            get {
                return ResourceManager.GetString("TedsDateOfTest", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Electrical isolation: ähnelt.
        /// </summary>
        public static string TedsElectricalIsolation {
            get {
                return ResourceManager.GetString("TedsElectricalIsolation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Electrical reference point: ähnelt.
        /// </summary>
        public static string TedsElectricalReferencePoint {
            get {
                return ResourceManager.GetString("TedsElectricalReferencePoint", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die End value of signal unit in point: ähnelt.
        /// </summary>
        public static string TedsEndValueSignal {
            get {
                return ResourceManager.GetString("TedsEndValueSignal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die End value of signal unit contary preferred direction in point: ähnelt.
        /// </summary>
        public static string TedsEndValueSignalContaryPreferredDirection {
            get {
                return ResourceManager.GetString("TedsEndValueSignalContaryPreferredDirection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die End value of signal unit preferred direction in point: ähnelt.
        /// </summary>
        public static string TedsEndValueSignalPreferredDirection {
            get {
                return ResourceManager.GetString("TedsEndValueSignalPreferredDirection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Error while reading. Sensor test stopped. ähnelt.
        /// </summary>
        public static string TedsErrorReadingMessage {
            get {
                return ResourceManager.GetString("TedsErrorReadingMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Error reading ähnelt.
        /// </summary>
        public static string TedsErrorReadingTitle {
            get {
                return ResourceManager.GetString("TedsErrorReadingTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Excitation: ähnelt.
        /// </summary>
        public static string TedsExcitation {
            get {
                return ResourceManager.GetString("TedsExcitation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die External tester: ähnelt.
        /// </summary>
        public static string TedsExternalTester {
            get {
                return ResourceManager.GetString("TedsExternalTester", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Head data ähnelt.
        /// </summary>
        public static string TedsHeadData {
            get {
                return ResourceManager.GetString("TedsHeadData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Incorrect sensor settings! 
        ///You want to save is invalid in ADDA. Please check your sensor configuration. ähnelt.
        /// </summary>
        public static string TedsIncorrectSensorSettingsMessage {
            get {
                return ResourceManager.GetString("TedsIncorrectSensorSettingsMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Incorrect sensor settings! ähnelt.
        /// </summary>
        public static string TedsIncorrectSensorSettingsTitle {
            get {
                return ResourceManager.GetString("TedsIncorrectSensorSettingsTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Initial value of signal unit in point: ähnelt.
        /// </summary>
        public static string TedsInitialValueSignal {
            get {
                return ResourceManager.GetString("TedsInitialValueSignal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Initial value of signal unit contary preferred direction in point: ähnelt.
        /// </summary>
        public static string TedsInitialValueSignalContraryPreferredDirection {
            get {
                return ResourceManager.GetString("TedsInitialValueSignalContraryPreferredDirection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Intitial value of signal unit preferred direction in point: ähnelt.
        /// </summary>
        public static string TedsInitialValueSignalPreferredDirection {
            get {
                return ResourceManager.GetString("TedsInitialValueSignalPreferredDirection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Input resistance: ähnelt.
        /// </summary>
        public static string TedsInputResistance {
            get {
                return ResourceManager.GetString("TedsInputResistance", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die kohms ähnelt.
        /// </summary>
        public static string TedsKohms {
            get {
                return ResourceManager.GetString("TedsKohms", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Load resistor: ähnelt.
        /// </summary>
        public static string TedsLoadResistor {
            get {
                return ResourceManager.GetString("TedsLoadResistor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Lower range value of signal unit in point: ähnelt.
        /// </summary>
        public static string TedsLowerRangeValue {
            get {
                return ResourceManager.GetString("TedsLowerRangeValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Lower range value of signal unit contary preferred direction in point: ähnelt.
        /// </summary>
        public static string TedsLowerRangeValueContraryPreferredDirection {
            get {
                return ResourceManager.GetString("TedsLowerRangeValueContraryPreferredDirection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Lower range value of signal unit preferred direction in point: ähnelt.
        /// </summary>
        public static string TedsLowerRangeValuePreferredDirection {
            get {
                return ResourceManager.GetString("TedsLowerRangeValuePreferredDirection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die mA-DC ähnelt.
        /// </summary>
        public static string TedsMaDc {
            get {
                return ResourceManager.GetString("TedsMaDc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Manufacturer ähnelt.
        /// </summary>
        public static string TedsManufacturer {
            get {
                return ResourceManager.GetString("TedsManufacturer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Maximum current consumption: ähnelt.
        /// </summary>
        public static string TedsMaximumCurrentConsumption {
            get {
                return ResourceManager.GetString("TedsMaximumCurrentConsumption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Maximum excitation: ähnelt.
        /// </summary>
        public static string TedsMaximumExcitation {
            get {
                return ResourceManager.GetString("TedsMaximumExcitation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Maximum supply: ähnelt.
        /// </summary>
        public static string TedsMaximumSupply {
            get {
                return ResourceManager.GetString("TedsMaximumSupply", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Meas unit: ähnelt.
        /// </summary>
        public static string TedsMeasUnit {
            get {
                return ResourceManager.GetString("TedsMeasUnit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Minimum supply: ähnelt.
        /// </summary>
        public static string TedsMinimumSupply {
            get {
                return ResourceManager.GetString("TedsMinimumSupply", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die mm ähnelt.
        /// </summary>
        public static string TedsMm {
            get {
                return ResourceManager.GetString("TedsMm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die mV-V ähnelt.
        /// </summary>
        public static string TedsMv_V {
            get {
                return ResourceManager.GetString("TedsMv_V", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Nominal displacement: ähnelt.
        /// </summary>
        public static string TedsNominalDisplacement {
            get {
                return ResourceManager.GetString("TedsNominalDisplacement", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Nominal distance: ähnelt.
        /// </summary>
        public static string TedsNominalDistance {
            get {
                return ResourceManager.GetString("TedsNominalDistance", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Nominal resistance: ähnelt.
        /// </summary>
        public static string TedsNominalResistance {
            get {
                return ResourceManager.GetString("TedsNominalResistance", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Nominal supply: ähnelt.
        /// </summary>
        public static string TedsNominalSupply {
            get {
                return ResourceManager.GetString("TedsNominalSupply", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Nominal value: ähnelt.
        /// </summary>
        public static string TedsNominalValue {
            get {
                return ResourceManager.GetString("TedsNominalValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Unit of nominal value: ähnelt.
        /// </summary>
        public static string TedsNominalValueUnit {
            get {
                return ResourceManager.GetString("TedsNominalValueUnit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Offset: ähnelt.
        /// </summary>
        public static string TedsOffset {
            get {
                return ResourceManager.GetString("TedsOffset", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ohms ähnelt.
        /// </summary>
        public static string TedsOhms {
            get {
                return ResourceManager.GetString("TedsOhms", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Output resistance: ähnelt.
        /// </summary>
        public static string TedsOutputResistance {
            get {
                return ResourceManager.GetString("TedsOutputResistance", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Physical range: ähnelt.
        /// </summary>
        public static string TedsPhysicalRange {
            get {
                return ResourceManager.GetString("TedsPhysicalRange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Physical reference point: ähnelt.
        /// </summary>
        public static string TedsPhysicalReferencePoint {
            get {
                return ResourceManager.GetString("TedsPhysicalReferencePoint", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Physical unit: ähnelt.
        /// </summary>
        public static string TedsPhysicalUnit {
            get {
                return ResourceManager.GetString("TedsPhysicalUnit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Please select channel! ähnelt.
        /// </summary>
        public static string TedsPleaseSelectChannel {
            get {
                return ResourceManager.GetString("TedsPleaseSelectChannel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die The selection of the sensor channel connector is required to perform sensor test.
        ///Please specify the channel number of the channel connected to the testsystem. ähnelt.
        /// </summary>
        public static string TedsPleaseSelectSensorChannelConnectorMessage {
            get {
                return ResourceManager.GetString("TedsPleaseSelectSensorChannelConnectorMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Please select channel! ähnelt.
        /// </summary>
        public static string TedsPleaseSelectSensorChannelConnectorTitle {
            get {
                return ResourceManager.GetString("TedsPleaseSelectSensorChannelConnectorTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Reference supply: ähnelt.
        /// </summary>
        public static string TedsReferenceSupply {
            get {
                return ResourceManager.GetString("TedsReferenceSupply", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Please select direction to perfrom the sensor test. ähnelt.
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
        ///   Sucht eine lokalisierte Zeichenfolge, die Sensitivity: ähnelt.
        /// </summary>
        public static string TedsSensitivity {
            get {
                return ResourceManager.GetString("TedsSensitivity", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Sensor data ähnelt.
        /// </summary>
        public static string TedsSensorData {
            get {
                return ResourceManager.GetString("TedsSensorData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Sensor definition ähnelt.
        /// </summary>
        public static string TedsSensorDefinition {
            get {
                return ResourceManager.GetString("TedsSensorDefinition", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Sensor Informations ähnelt.
        /// </summary>
        public static string TedsSensorInformations {
            get {
                return ResourceManager.GetString("TedsSensorInformations", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Sensor type: ähnelt.
        /// </summary>
        public static string TedsSensorType {
            get {
                return ResourceManager.GetString("TedsSensorType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Serial number: ähnelt.
        /// </summary>
        public static string TedsSerialNumber {
            get {
                return ResourceManager.GetString("TedsSerialNumber", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Specific list of supply: ähnelt.
        /// </summary>
        public static string TedsSpecificList {
            get {
                return ResourceManager.GetString("TedsSpecificList", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Specific value: ähnelt.
        /// </summary>
        public static string TedsSpecificValue {
            get {
                return ResourceManager.GetString("TedsSpecificValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Specific values: ähnelt.
        /// </summary>
        public static string TedsSpecificValues {
            get {
                return ResourceManager.GetString("TedsSpecificValues", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Unit of supply: ähnelt.
        /// </summary>
        public static string TedsSupplyUnit {
            get {
                return ResourceManager.GetString("TedsSupplyUnit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Read error. TEDS is unreadable. Please create TEDS with TEDS tool. ähnelt.
        /// </summary>
        public static string TedsTeleReadErrorText {
            get {
                return ResourceManager.GetString("TedsTeleReadErrorText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Identifier of template (meaning: template of TEDS): ' ähnelt.
        /// </summary>
        public static string TedsTemplateHeaderIdentyfier {
            get {
                return ResourceManager.GetString("TedsTemplateHeaderIdentyfier", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Version of template: ähnelt.
        /// </summary>
        public static string TedsTemplateHeaderVersion {
            get {
                return ResourceManager.GetString("TedsTemplateHeaderVersion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ID of template for poti with reference values ähnelt.
        /// </summary>
        public static string TedsTemplateIdPotiReferenceValues {
            get {
                return ResourceManager.GetString("TedsTemplateIdPotiReferenceValues", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ID of template for poti with start and end values ähnelt.
        /// </summary>
        public static string TedsTemplateIdPotiStartEndValues {
            get {
                return ResourceManager.GetString("TedsTemplateIdPotiStartEndValues", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ID of template for standard with reference values ähnelt.
        /// </summary>
        public static string TedsTemplateIdStandardReferenceValues {
            get {
                return ResourceManager.GetString("TedsTemplateIdStandardReferenceValues", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ID of template for standard with start and end values ähnelt.
        /// </summary>
        public static string TedsTemplateIdStandardStartEndValues {
            get {
                return ResourceManager.GetString("TedsTemplateIdStandardStartEndValues", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ID of template for strain gauge with nominal values ähnelt.
        /// </summary>
        public static string TedsTemplateIdStrainGageNominalValues {
            get {
                return ResourceManager.GetString("TedsTemplateIdStrainGageNominalValues", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ID of template for strain gauge with start and end values ähnelt.
        /// </summary>
        public static string TedsTemplateIdStrainGageStartEndValues {
            get {
                return ResourceManager.GetString("TedsTemplateIdStrainGageStartEndValues", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Version of TEDS: ähnelt.
        /// </summary>
        public static string TedsTemplateVersion {
            get {
                return ResourceManager.GetString("TedsTemplateVersion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Time: ähnelt.
        /// </summary>
        public static string TedsTimeOfTest {
            get {
                return ResourceManager.GetString("TedsTimeOfTest", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Type description: ähnelt.
        /// </summary>
        public static string TedsTypeDescription {
            get {
                return ResourceManager.GetString("TedsTypeDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Upper range value of signal unit in point: ähnelt.
        /// </summary>
        public static string TedsUpperRangeValue {
            get {
                return ResourceManager.GetString("TedsUpperRangeValue", resourceCulture);
            }
        }
    }
}
