namespace GALSAZA.Device.DC9307.Properties {
    using System;
    
    
    public partial class Resources {
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Switch Signals On ähnelt.
        /// </summary>
        public static string SwitchSignalsOn {
            get {
                return ResourceManager.GetString("SwitchSignalsOn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Sync Date/Time ähnelt.
        /// </summary>
        public static string SyncDateTime {
            get {
                return ResourceManager.GetString("SyncDateTime", resourceCulture);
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
        ///   Sucht eine lokalisierte Zeichenfolge, die Tara Y2 ähnelt.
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
        ///   Sucht eine lokalisierte Zeichenfolge, die Tare Off ähnelt.
        /// </summary>
        public static string TareOff {
            get {
                return ResourceManager.GetString("TareOff", resourceCulture);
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
        ///   Sucht eine lokalisierte Zeichenfolge, die Target program von ähnelt.
        /// </summary>
        public static string TargetProgramFrom {
            get {
                return ResourceManager.GetString("TargetProgramFrom", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Target program bis ähnelt.
        /// </summary>
        public static string TargetProgramTo {
            get {
                return ResourceManager.GetString("TargetProgramTo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Target counter reading von ähnelt.
        /// </summary>
        public static string TargetShiftCounterFrom {
            get {
                return ResourceManager.GetString("TargetShiftCounterFrom", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Target counter reading bis ähnelt.
        /// </summary>
        public static string TargetShiftCounterTo {
            get {
                return ResourceManager.GetString("TargetShiftCounterTo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Touch the stop before measuring. This will help to assure that the taring is precise ähnelt.
        /// </summary>
        public static string TaringMenue60 {
            get {
                return ResourceManager.GetString("TaringMenue60", resourceCulture);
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
        ///   Sucht eine lokalisierte Zeichenfolge, die  No  ähnelt.
        /// </summary>
        public static string Teds_No_Yes {
            get {
                return ResourceManager.GetString("Teds_No_Yes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ContraryPreferredDirectionAvailable ähnelt.
        /// </summary>
        public static string TedsCalibrationContraryPreferredDirectionAvailable {
            get {
                return ResourceManager.GetString("TedsCalibrationContraryPreferredDirectionAvailable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die CalibrationData ähnelt.
        /// </summary>
        public static string TedsCalibrationData {
            get {
                return ResourceManager.GetString("TedsCalibrationData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Location ähnelt.
        /// </summary>
        public static string TedsCalibrationLocation {
            get {
                return ResourceManager.GetString("TedsCalibrationLocation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Offset ähnelt.
        /// </summary>
        public static string TedsCalibrationOffset {
            get {
                return ResourceManager.GetString("TedsCalibrationOffset", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die PreferredDirectionAvailable ähnelt.
        /// </summary>
        public static string TedsCalibrationPreferredDirectionAvailable {
            get {
                return ResourceManager.GetString("TedsCalibrationPreferredDirectionAvailable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Resistor ähnelt.
        /// </summary>
        public static string TedsCalibrationResistor {
            get {
                return ResourceManager.GetString("TedsCalibrationResistor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Characteristic Value ähnelt.
        /// </summary>
        public static string TedsCharacteristicValueContraryPreferredDirection {
            get {
                return ResourceManager.GetString("TedsCharacteristicValueContraryPreferredDirection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Characteristic Value ähnelt.
        /// </summary>
        public static string TedsCharacteristicValuePreferredDirection {
            get {
                return ResourceManager.GetString("TedsCharacteristicValuePreferredDirection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Characteristic Values ähnelt.
        /// </summary>
        public static string TedsCharacteristicValuesContraryPreferredDirection {
            get {
                return ResourceManager.GetString("TedsCharacteristicValuesContraryPreferredDirection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Characteristic Values ähnelt.
        /// </summary>
        public static string TedsCharacteristicValuesPreferredDirection {
            get {
                return ResourceManager.GetString("TedsCharacteristicValuesPreferredDirection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Test Date : ähnelt.
        /// </summary>
        public static string TedsDateOfTest {
            get {
                return ResourceManager.GetString("TedsDateOfTest", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Electrical Isolation : ähnelt.
        /// </summary>
        public static string TedsElectricalIsolation {
            get {
                return ResourceManager.GetString("TedsElectricalIsolation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Electrical Reference Point: ähnelt.
        /// </summary>
        public static string TedsElectricalReferencePoint {
            get {
                return ResourceManager.GetString("TedsElectricalReferencePoint", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die End Value of Signal : ähnelt.
        /// </summary>
        public static string TedsEndValueSignal {
            get {
                return ResourceManager.GetString("TedsEndValueSignal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die End Value of Signal : ähnelt.
        /// </summary>
        public static string TedsEndValueSignalContaryPreferredDirection {
            get {
                return ResourceManager.GetString("TedsEndValueSignalContaryPreferredDirection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die End Value of Signal : ähnelt.
        /// </summary>
        public static string TedsEndValueSignalPreferredDirection {
            get {
                return ResourceManager.GetString("TedsEndValueSignalPreferredDirection", resourceCulture);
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
        ///   Sucht eine lokalisierte Zeichenfolge, die Excitation Voltage : ähnelt.
        /// </summary>
        public static string TedsExcitation {
            get {
                return ResourceManager.GetString("TedsExcitation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die External Tester : ähnelt.
        /// </summary>
        public static string TedsExternalTester {
            get {
                return ResourceManager.GetString("TedsExternalTester", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die TEDS Header Data ähnelt.
        /// </summary>
        public static string TedsHeadData {
            get {
                return ResourceManager.GetString("TedsHeadData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Wrong sensor settings! ähnelt.
        /// </summary>
        public static string TedsIncorrectSensorSettingsMessage {
            get {
                return ResourceManager.GetString("TedsIncorrectSensorSettingsMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Error on channel X ähnelt.
        /// </summary>
        public static string TedsIncorrectSensorSettingsTitle {
            get {
                return ResourceManager.GetString("TedsIncorrectSensorSettingsTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Initial Value of Signal : ähnelt.
        /// </summary>
        public static string TedsInitialValueSignal {
            get {
                return ResourceManager.GetString("TedsInitialValueSignal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Initial Value of Signal : ähnelt.
        /// </summary>
        public static string TedsInitialValueSignalContraryPreferredDirection {
            get {
                return ResourceManager.GetString("TedsInitialValueSignalContraryPreferredDirection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Initial Value of Signal : ähnelt.
        /// </summary>
        public static string TedsInitialValueSignalPreferredDirection {
            get {
                return ResourceManager.GetString("TedsInitialValueSignalPreferredDirection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Input Resistance : ähnelt.
        /// </summary>
        public static string TedsInputResistance {
            get {
                return ResourceManager.GetString("TedsInputResistance", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die KOhms ähnelt.
        /// </summary>
        public static string TedsKohms {
            get {
                return ResourceManager.GetString("TedsKohms", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Load Resistor : ähnelt.
        /// </summary>
        public static string TedsLoadResistor {
            get {
                return ResourceManager.GetString("TedsLoadResistor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Lower Range Value : ähnelt.
        /// </summary>
        public static string TedsLowerRangeValue {
            get {
                return ResourceManager.GetString("TedsLowerRangeValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Lower Range Value : ähnelt.
        /// </summary>
        public static string TedsLowerRangeValueContraryPreferredDirection {
            get {
                return ResourceManager.GetString("TedsLowerRangeValueContraryPreferredDirection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Lower Range Value : ähnelt.
        /// </summary>
        public static string TedsLowerRangeValuePreferredDirection {
            get {
                return ResourceManager.GetString("TedsLowerRangeValuePreferredDirection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die mA (DC) ähnelt.
        /// </summary>
        public static string TedsMaDc {
            get {
                return ResourceManager.GetString("TedsMaDc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Manufacturer : ähnelt.
        /// </summary>
        public static string TedsManufacturer {
            get {
                return ResourceManager.GetString("TedsManufacturer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Max. Current Consumption : ähnelt.
        /// </summary>
        public static string TedsMaximumCurrentConsumption {
            get {
                return ResourceManager.GetString("TedsMaximumCurrentConsumption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Max. Excitation Voltage : ähnelt.
        /// </summary>
        public static string TedsMaximumExcitation {
            get {
                return ResourceManager.GetString("TedsMaximumExcitation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Max. Supply Voltage : ähnelt.
        /// </summary>
        public static string TedsMaximumSupply {
            get {
                return ResourceManager.GetString("TedsMaximumSupply", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die MeasUnit : ähnelt.
        /// </summary>
        public static string TedsMeasUnit {
            get {
                return ResourceManager.GetString("TedsMeasUnit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Min. Supply Voltage : ähnelt.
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
        ///   Sucht eine lokalisierte Zeichenfolge, die mV/V ähnelt.
        /// </summary>
        public static string TedsMv_V {
            get {
                return ResourceManager.GetString("TedsMv_V", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Nominal Displacement : ähnelt.
        /// </summary>
        public static string TedsNominalDisplacement {
            get {
                return ResourceManager.GetString("TedsNominalDisplacement", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Nominal Distance : ähnelt.
        /// </summary>
        public static string TedsNominalDistance {
            get {
                return ResourceManager.GetString("TedsNominalDistance", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Nominal Resistor/Wheatstone Resistance : ähnelt.
        /// </summary>
        public static string TedsNominalResistance {
            get {
                return ResourceManager.GetString("TedsNominalResistance", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Nominal Supply Voltage : ähnelt.
        /// </summary>
        public static string TedsNominalSupply {
            get {
                return ResourceManager.GetString("TedsNominalSupply", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Nominal Value/Span : ähnelt.
        /// </summary>
        public static string TedsNominalValue {
            get {
                return ResourceManager.GetString("TedsNominalValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Nominal Value Unit : ähnelt.
        /// </summary>
        public static string TedsNominalValueUnit {
            get {
                return ResourceManager.GetString("TedsNominalValueUnit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Offset : ähnelt.
        /// </summary>
        public static string TedsOffset {
            get {
                return ResourceManager.GetString("TedsOffset", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Ohms ähnelt.
        /// </summary>
        public static string TedsOhms {
            get {
                return ResourceManager.GetString("TedsOhms", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Output Resistance : ähnelt.
        /// </summary>
        public static string TedsOutputResistance {
            get {
                return ResourceManager.GetString("TedsOutputResistance", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Physical Range : ähnelt.
        /// </summary>
        public static string TedsPhysicalRange {
            get {
                return ResourceManager.GetString("TedsPhysicalRange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Physical Reference Point : ähnelt.
        /// </summary>
        public static string TedsPhysicalReferencePoint {
            get {
                return ResourceManager.GetString("TedsPhysicalReferencePoint", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Physical Unit : ähnelt.
        /// </summary>
        public static string TedsPhysicalUnit {
            get {
                return ResourceManager.GetString("TedsPhysicalUnit", resourceCulture);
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
        ///   Sucht eine lokalisierte Zeichenfolge, die Reference Supply Voltage : ähnelt.
        /// </summary>
        public static string TedsReferenceSupply {
            get {
                return ResourceManager.GetString("TedsReferenceSupply", resourceCulture);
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
        ///   Sucht eine lokalisierte Zeichenfolge, die Sensitivity : ähnelt.
        /// </summary>
        public static string TedsSensitivity {
            get {
                return ResourceManager.GetString("TedsSensitivity", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Sensor Data : ähnelt.
        /// </summary>
        public static string TedsSensorData {
            get {
                return ResourceManager.GetString("TedsSensorData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Sensor Definition ähnelt.
        /// </summary>
        public static string TedsSensorDefinition {
            get {
                return ResourceManager.GetString("TedsSensorDefinition", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Sensor Informations : ähnelt.
        /// </summary>
        public static string TedsSensorInformations {
            get {
                return ResourceManager.GetString("TedsSensorInformations", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Sensor Type: ähnelt.
        /// </summary>
        public static string TedsSensorType {
            get {
                return ResourceManager.GetString("TedsSensorType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Serial Number : ähnelt.
        /// </summary>
        public static string TedsSerialNumber {
            get {
                return ResourceManager.GetString("TedsSerialNumber", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Specific List : (n/a) ähnelt.
        /// </summary>
        public static string TedsSpecificList {
            get {
                return ResourceManager.GetString("TedsSpecificList", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Specific Value ähnelt.
        /// </summary>
        public static string TedsSpecificValue {
            get {
                return ResourceManager.GetString("TedsSpecificValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Specific Values ähnelt.
        /// </summary>
        public static string TedsSpecificValues {
            get {
                return ResourceManager.GetString("TedsSpecificValues", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Value Unit:  (n/a) ähnelt.
        /// </summary>
        public static string TedsSupplyUnit {
            get {
                return ResourceManager.GetString("TedsSupplyUnit", resourceCulture);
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
        ///   Sucht eine lokalisierte Zeichenfolge, die TemplateHeaderIdentyfier : ähnelt.
        /// </summary>
        public static string TedsTemplateHeaderIdentyfier {
            get {
                return ResourceManager.GetString("TedsTemplateHeaderIdentyfier", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die TemplateHeaderVersion: ähnelt.
        /// </summary>
        public static string TedsTemplateHeaderVersion {
            get {
                return ResourceManager.GetString("TedsTemplateHeaderVersion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die TemplateInformation : POTI_ReferenceValueCalibration ähnelt.
        /// </summary>
        public static string TedsTemplateIdPotiReferenceValues {
            get {
                return ResourceManager.GetString("TedsTemplateIdPotiReferenceValues", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die TemplateInformation : POTI (Start/End) ähnelt.
        /// </summary>
        public static string TedsTemplateIdPotiStartEndValues {
            get {
                return ResourceManager.GetString("TedsTemplateIdPotiStartEndValues", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die TemplateInformation : STANDARD_ReferenceValueCalibration ähnelt.
        /// </summary>
        public static string TedsTemplateIdStandardReferenceValues {
            get {
                return ResourceManager.GetString("TedsTemplateIdStandardReferenceValues", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die TemplateInformation : STANDARD (Start/End) ähnelt.
        /// </summary>
        public static string TedsTemplateIdStandardStartEndValues {
            get {
                return ResourceManager.GetString("TedsTemplateIdStandardStartEndValues", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die TemplateInformation : STRAIN_GAGE_ReferenceValueCalibration ähnelt.
        /// </summary>
        public static string TedsTemplateIdStrainGageNominalValues {
            get {
                return ResourceManager.GetString("TedsTemplateIdStrainGageNominalValues", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die TemplateInformation : STRAIN_GAGE (Start/End) ähnelt.
        /// </summary>
        public static string TedsTemplateIdStrainGageStartEndValues {
            get {
                return ResourceManager.GetString("TedsTemplateIdStrainGageStartEndValues", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die TemplateVersion: ähnelt.
        /// </summary>
        public static string TedsTemplateVersion {
            get {
                return ResourceManager.GetString("TedsTemplateVersion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Test Time : ähnelt.
        /// </summary>
        public static string TedsTimeOfTest {
            get {
                return ResourceManager.GetString("TedsTimeOfTest", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Type Description : ähnelt.
        /// </summary>
        public static string TedsTypeDescription {
            get {
                return ResourceManager.GetString("TedsTypeDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Upper Range Value ähnelt.
        /// </summary>
        public static string TedsUpperRangeValue {
            get {
                return ResourceManager.GetString("TedsUpperRangeValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Upper Range Value: ähnelt.
        /// </summary>
        public static string TedsUpperRangeValueContraryPreferredDirection {
            get {
                return ResourceManager.GetString("TedsUpperRangeValueContraryPreferredDirection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Upper Range Value: ähnelt.
        /// </summary>
        public static string TedsUpperRangeValuePreferredDirection {
            get {
                return ResourceManager.GetString("TedsUpperRangeValuePreferredDirection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die User Defined Values 1 : ähnelt.
        /// </summary>
        public static string TedsUserDefValues1 {
            get {
                return ResourceManager.GetString("TedsUserDefValues1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die User Defined Values 2 : ähnelt.
        /// </summary>
        public static string TedsUserDefValues2 {
            get {
                return ResourceManager.GetString("TedsUserDefValues2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die V ähnelt.
        /// </summary>
        public static string TedsV {
            get {
                return ResourceManager.GetString("TedsV", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die V/V ähnelt.
        /// </summary>
        public static string TedsV_V {
            get {
                return ResourceManager.GetString("TedsV_V", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Volt (DC) ähnelt.
        /// </summary>
        public static string TedsVoltDc {
            get {
                return ResourceManager.GetString("TedsVoltDc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die V or mA ähnelt.
        /// </summary>
        public static string TedsVOrMa {
            get {
                return ResourceManager.GetString("TedsVOrMa", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Zero Signal without mounting Hardware: ähnelt.
        /// </summary>
        public static string TedsZeroSignalWithoutMountingHardwareContraryPreferredDirection {
            get {
                return ResourceManager.GetString("TedsZeroSignalWithoutMountingHardwareContraryPreferredDirection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Zero Signal without mounting Hardware: ähnelt.
        /// </summary>
        public static string TedsZeroSignalWithoutMountingHardwarePreferredDirection {
            get {
                return ResourceManager.GetString("TedsZeroSignalWithoutMountingHardwarePreferredDirection", resourceCulture);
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
        ///   Sucht eine lokalisierte Zeichenfolge, die Terminating Resistor ähnelt.
        /// </summary>
        public static string TerminationResistor {
            get {
                return ResourceManager.GetString("TerminationResistor", resourceCulture);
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
        ///   Sucht eine lokalisierte Zeichenfolge, die Functionality not available ähnelt.
        /// </summary>
        public static string TitleFunctionalityNotAvailable {
            get {
                return ResourceManager.GetString("TitleFunctionalityNotAvailable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Unsaved measurement protocols ähnelt.
        /// </summary>
        public static string TitleUnsavedMeasuremementProtocols {
            get {
                return ResourceManager.GetString("TitleUnsavedMeasuremementProtocols", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ... to filter out the data, important to the result ähnelt.
        /// </summary>
        public static string ToFilter {
            get {
                return ResourceManager.GetString("ToFilter", resourceCulture);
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
        ///   Sucht eine lokalisierte Zeichenfolge, die Alarm ähnelt.
        /// </summary>
        public static string ToolCounterValueAlarm {
            get {
                return ResourceManager.GetString("ToolCounterValueAlarm", resourceCulture);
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
        ///   Sucht eine lokalisierte Zeichenfolge, die Torque ähnelt.
        /// </summary>
        public static string Torque {
            get {
                return ResourceManager.GetString("Torque", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Torque (piezoresistive) ähnelt.
        /// </summary>
        public static string TorquePiezo {
            get {
                return ResourceManager.GetString("TorquePiezo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Torque (piezoresistive) ähnelt.
        /// </summary>
        public static string TorquePiezoResistance {
            get {
                return ResourceManager.GetString("TorquePiezoResistance", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Torque ähnelt.
        /// </summary>
        public static string TorqueResistance {
            get {
                return ResourceManager.GetString("TorqueResistance", resourceCulture);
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
        ///   Sucht eine lokalisierte Zeichenfolge, die Total number of bits ähnelt.
        /// </summary>
        public static string TotalNumberOfBits {
            get {
                return ResourceManager.GetString("TotalNumberOfBits", resourceCulture);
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
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Transmit Date/Times ähnelt.
        /// </summary>
        public static string TransmitDateTimeData {
            get {
                return ResourceManager.GetString("TransmitDateTimeData", resourceCulture);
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
        ///   Sucht eine lokalisierte Zeichenfolge, die Transmitted Date/Time ähnelt.
        /// </summary>
        public static string TransmittingDateTimeDataOkMessage {
            get {
                return ResourceManager.GetString("TransmittingDateTimeDataOkMessage", resourceCulture);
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
        ///   Sucht eine lokalisierte Zeichenfolge, die Trapeze ähnelt.
        /// </summary>
        public static string Trapeze {
            get {
                return ResourceManager.GetString("Trapeze", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Tree ähnelt.
        /// </summary>
        public static string Tree {
            get {
                return ResourceManager.GetString("Tree", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Trigger ähnelt.
        /// </summary>
        public static string Trigger {
            get {
                return ResourceManager.GetString("Trigger", resourceCulture);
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
        ///   Sucht eine lokalisierte Zeichenfolge, die Time ähnelt.
        /// </summary>
        public static string UI_UctrBzugLabel0 {
            get {
                return ResourceManager.GetString("UI_UctrBzugLabel0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die External trigger ähnelt.
        /// </summary>
        public static string UI_UctrBzugLabel1 {
            get {
                return ResourceManager.GetString("UI_UctrBzugLabel1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Frequency ähnelt.
        /// </summary>
        public static string UI_UctrBzugLabel2 {
            get {
                return ResourceManager.GetString("UI_UctrBzugLabel2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Abs. start value ähnelt.
        /// </summary>
        public static string UI_UctrBzugLabel3 {
            get {
                return ResourceManager.GetString("UI_UctrBzugLabel3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Abs. end value ähnelt.
        /// </summary>
        public static string UI_UctrBzugLabel4 {
            get {
                return ResourceManager.GetString("UI_UctrBzugLabel4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Start threshold ähnelt.
        /// </summary>
        public static string UI_UctrBzugLabel5 {
            get {
                return ResourceManager.GetString("UI_UctrBzugLabel5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die End threshold ähnelt.
        /// </summary>
        public static string UI_UctrBzugLabel6 {
            get {
                return ResourceManager.GetString("UI_UctrBzugLabel6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Decay time ähnelt.
        /// </summary>
        public static string UI_UctrBzugLabel7 {
            get {
                return ResourceManager.GetString("UI_UctrBzugLabel7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Snapshot time ähnelt.
        /// </summary>
        public static string UI_UctrBzugLabel8 {
            get {
                return ResourceManager.GetString("UI_UctrBzugLabel8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Trigger hold time ähnelt.
        /// </summary>
        public static string UI_UctrBzugLabel9 {
            get {
                return ResourceManager.GetString("UI_UctrBzugLabel9", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Selected channel (X) settings: ähnelt.
        /// </summary>
        public static string UI_UctrChanelSettingsSelectedChannelSettingsX {
            get {
                return ResourceManager.GetString("UI_UctrChanelSettingsSelectedChannelSettingsX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Close ähnelt.
        /// </summary>
        public static string UI_UctrChannelSettingsCmdEditClose {
            get {
                return ResourceManager.GetString("UI_UctrChannelSettingsCmdEditClose", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Open ähnelt.
        /// </summary>
        public static string UI_UctrChannelSettingsCmdEditOpen {
            get {
                return ResourceManager.GetString("UI_UctrChannelSettingsCmdEditOpen", resourceCulture);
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
        ///   Sucht eine lokalisierte Zeichenfolge, die Min. Hysteris ähnelt.
        /// </summary>
        public static string UI_UctrDdurLabel0 {
            get {
                return ResourceManager.GetString("UI_UctrDdurLabel0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Max. Hysteris ähnelt.
        /// </summary>
        public static string UI_UctrDdurLabel1 {
            get {
                return ResourceManager.GetString("UI_UctrDdurLabel1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Min Abs ähnelt.
        /// </summary>
        public static string UI_UctrDkabLabel0 {
            get {
                return ResourceManager.GetString("UI_UctrDkabLabel0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Max Abs ähnelt.
        /// </summary>
        public static string UI_UctrDkabLabel1 {
            get {
                return ResourceManager.GetString("UI_UctrDkabLabel1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Min Ang ähnelt.
        /// </summary>
        public static string UI_UctrDkanLabel1 {
            get {
                return ResourceManager.GetString("UI_UctrDkanLabel1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Max Ang ähnelt.
        /// </summary>
        public static string UI_UctrDkanLabel2 {
            get {
                return ResourceManager.GetString("UI_UctrDkanLabel2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Time ähnelt.
        /// </summary>
        public static string UI_UctrDmeiLabel0 {
            get {
                return ResourceManager.GetString("UI_UctrDmeiLabel0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Value ähnelt.
        /// </summary>
        public static string UI_UctrDmeiLabel1 {
            get {
                return ResourceManager.GetString("UI_UctrDmeiLabel1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Alarm ähnelt.
        /// </summary>
        public static string UI_UctrDmeiLabel2 {
            get {
                return ResourceManager.GetString("UI_UctrDmeiLabel2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Points of interest ähnelt.
        /// </summary>
        public static string UI_UctrDmeiLabel3 {
            get {
                return ResourceManager.GetString("UI_UctrDmeiLabel3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Max. Drift ähnelt.
        /// </summary>
        public static string UI_UctrDmeiLabel4 {
            get {
                return ResourceManager.GetString("UI_UctrDmeiLabel4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die x-Outliers ähnelt.
        /// </summary>
        public static string UI_UctrDmeiLabel5 {
            get {
                return ResourceManager.GetString("UI_UctrDmeiLabel5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die X threshold ähnelt.
        /// </summary>
        public static string UI_UctrDmspLabel0 {
            get {
                return ResourceManager.GetString("UI_UctrDmspLabel0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Y threshold ähnelt.
        /// </summary>
        public static string UI_UctrDmspLabel1 {
            get {
                return ResourceManager.GetString("UI_UctrDmspLabel1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Value ähnelt.
        /// </summary>
        public static string UI_UctrDmspLabel2 {
            get {
                return ResourceManager.GetString("UI_UctrDmspLabel2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ... ähnelt.
        /// </summary>
        public static string UI_UctrEnvelopeDataCmdExtendedL {
            get {
                return ResourceManager.GetString("UI_UctrEnvelopeDataCmdExtendedL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ... ähnelt.
        /// </summary>
        public static string UI_UctrEnvelopeDataCmdExtendedR {
            get {
                return ResourceManager.GetString("UI_UctrEnvelopeDataCmdExtendedR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Spikes ähnelt.
        /// </summary>
        public static string UI_UctrEnvelopeDataHkbeLabel {
            get {
                return ResourceManager.GetString("UI_UctrEnvelopeDataHkbeLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die X start value ähnelt.
        /// </summary>
        public static string UI_UctrEnvelopeDataHkde1XLabel {
            get {
                return ResourceManager.GetString("UI_UctrEnvelopeDataHkde1XLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Y start value ähnelt.
        /// </summary>
        public static string UI_UctrEnvelopeDataHkde1YLabel {
            get {
                return ResourceManager.GetString("UI_UctrEnvelopeDataHkde1YLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die X end value ähnelt.
        /// </summary>
        public static string UI_UctrEnvelopeDataHkde2XLabel {
            get {
                return ResourceManager.GetString("UI_UctrEnvelopeDataHkde2XLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Y end value ähnelt.
        /// </summary>
        public static string UI_UctrEnvelopeDataHkde2YLabel {
            get {
                return ResourceManager.GetString("UI_UctrEnvelopeDataHkde2YLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die HYST ähnelt.
        /// </summary>
        public static string UI_UctrEnvelopeDataHkesLabel {
            get {
                return ResourceManager.GetString("UI_UctrEnvelopeDataHkesLabel", resourceCulture);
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
        ///   Sucht eine lokalisierte Zeichenfolge, die Y threshold ähnelt.
        /// </summary>
        public static string UI_UctrEnvelopeDataHkgr1YLabel {
            get {
                return ResourceManager.GetString("UI_UctrEnvelopeDataHkgr1YLabel", resourceCulture);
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
        ///   Sucht eine lokalisierte Zeichenfolge, die Y threshold ähnelt.
        /// </summary>
        public static string UI_UctrEnvelopeDataHkgr2YLabel {
            get {
                return ResourceManager.GetString("UI_UctrEnvelopeDataHkgr2YLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die MIN holdoff ähnelt.
        /// </summary>
        public static string UI_UctrEnvelopeDataHkkaLabel {
            get {
                return ResourceManager.GetString("UI_UctrEnvelopeDataHkkaLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die MAX holdoff ähnelt.
        /// </summary>
        public static string UI_UctrEnvelopeDataHkknLabel {
            get {
                return ResourceManager.GetString("UI_UctrEnvelopeDataHkknLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die STATUS ähnelt.
        /// </summary>
        public static string UI_UctrEnvelopeDataHkstLabel {
            get {
                return ResourceManager.GetString("UI_UctrEnvelopeDataHkstLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ! ähnelt.
        /// </summary>
        public static string UI_UctrEnvelopeDataSaafLabel {
            get {
                return ResourceManager.GetString("UI_UctrEnvelopeDataSaafLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die &lt;=9 ähnelt.
        /// </summary>
        public static string UI_UctrEnvelopeDataSbewLabel {
            get {
                return ResourceManager.GetString("UI_UctrEnvelopeDataSbewLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die I/O(max): ähnelt.
        /// </summary>
        public static string UI_UctrEnvelopeDataSdmaLabel {
            get {
                return ResourceManager.GetString("UI_UctrEnvelopeDataSdmaLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die I/O(min): ähnelt.
        /// </summary>
        public static string UI_UctrEnvelopeDataSdmiLabel {
            get {
                return ResourceManager.GetString("UI_UctrEnvelopeDataSdmiLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die max (count) ähnelt.
        /// </summary>
        public static string UI_UctrEnvelopeDataSdskLabel {
            get {
                return ResourceManager.GetString("UI_UctrEnvelopeDataSdskLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ! ähnelt.
        /// </summary>
        public static string UI_UctrEnvelopeDataSdubLabel {
            get {
                return ResourceManager.GetString("UI_UctrEnvelopeDataSdubLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die min (count) ähnelt.
        /// </summary>
        public static string UI_UctrEnvelopeDataSdykLabel {
            get {
                return ResourceManager.GetString("UI_UctrEnvelopeDataSdykLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die &lt;=9 ähnelt.
        /// </summary>
        public static string UI_UctrEnvelopeDataSflfLabel {
            get {
                return ResourceManager.GetString("UI_UctrEnvelopeDataSflfLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die &lt;=8 ähnelt.
        /// </summary>
        public static string UI_UctrEnvelopeDataSgrfLabel {
            get {
                return ResourceManager.GetString("UI_UctrEnvelopeDataSgrfLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ! ähnelt.
        /// </summary>
        public static string UI_UctrEnvelopeDataSiafLabel {
            get {
                return ResourceManager.GetString("UI_UctrEnvelopeDataSiafLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die &lt;=9 ähnelt.
        /// </summary>
        public static string UI_UctrEnvelopeDataSilfLabel {
            get {
                return ResourceManager.GetString("UI_UctrEnvelopeDataSilfLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die x ähnelt.
        /// </summary>
        public static string UI_UctrEnvelopeDataSkabLabel {
            get {
                return ResourceManager.GetString("UI_UctrEnvelopeDataSkabLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die common angle ähnelt.
        /// </summary>
        public static string UI_UctrEnvelopeDataSkanLabel {
            get {
                return ResourceManager.GetString("UI_UctrEnvelopeDataSkanLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die &lt;=10 ähnelt.
        /// </summary>
        public static string UI_UctrEnvelopeDataSknfLabel {
            get {
                return ResourceManager.GetString("UI_UctrEnvelopeDataSknfLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die overall (max) ähnelt.
        /// </summary>
        public static string UI_UctrEnvelopeDataSmalLabel {
            get {
                return ResourceManager.GetString("UI_UctrEnvelopeDataSmalLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die overall (min) ähnelt.
        /// </summary>
        public static string UI_UctrEnvelopeDataSmifLabel {
            get {
                return ResourceManager.GetString("UI_UctrEnvelopeDataSmifLabel", resourceCulture);
            }
        }
    }
}
