namespace GALSAZA.Device.DC2511.Properties {
    using System;
    
    
    public partial class Resources {
        
        public static string TedsUpperRangeValueContraryPreferredDirection {
            get {
                return ResourceManager.GetString("TedsUpperRangeValueContraryPreferredDirection", resourceCulture);
            }
        }
        
        public static string TedsUpperRangeValuePreferredDirection {
            get {
                return ResourceManager.GetString("TedsUpperRangeValuePreferredDirection", resourceCulture);
            }
        }
        
        public static string TedsUserDefValues1 {
            get {
                return ResourceManager.GetString("TedsUserDefValues1", resourceCulture);
            }
        }
        
        public static string TedsUserDefValues2 {
            get {
                return ResourceManager.GetString("TedsUserDefValues2", resourceCulture);
            }
        }
        
        public static string TedsV {
            get {
                return ResourceManager.GetString("TedsV", resourceCulture);
            }
        }
        
        public static string TedsV_V {
            get {
                return ResourceManager.GetString("TedsV_V", resourceCulture);
            }
        }
        
        public static string TedsVoltDc {
            get {
                return ResourceManager.GetString("TedsVoltDc", resourceCulture);
            }
        }
        
        public static string TedsVOrMa {
            get {
                return ResourceManager.GetString("TedsVOrMa", resourceCulture);
            }
        }
        
        public static string TedsZeroSignalWithoutMountingHardwareContraryPreferredDirection {
            get {
                return ResourceManager.GetString("TedsZeroSignalWithoutMountingHardwareContraryPreferredDirection", resourceCulture);
            }
        }
        
        public static string TedsZeroSignalWithoutMountingHardwarePreferredDirection {
            get {
                return ResourceManager.GetString("TedsZeroSignalWithoutMountingHardwarePreferredDirection", resourceCulture);
            }
        }
        
        public static string Temperature {
            get {
                return ResourceManager.GetString("Temperature", resourceCulture);
            }
        }
        
        public static string TemperatureAcquisition {
            get {
                return ResourceManager.GetString("TemperatureAcquisition", resourceCulture);
            }
        }
        
        public static string TemperatureAcquisitionOn {
            get {
                return ResourceManager.GetString("TemperatureAcquisitionOn", resourceCulture);
            }
        }
        
        public static string TemperatureUnit {
            get {
                return ResourceManager.GetString("TemperatureUnit", resourceCulture);
            }
        }
        
        public static string Terminal {
            get {
                return ResourceManager.GetString("Terminal", resourceCulture);
            }
        }
        
        public static string TerminationResistor {
            get {
                return ResourceManager.GetString("TerminationResistor", resourceCulture);
            }
        }
        
        public static string Thresholds {
            get {
                return ResourceManager.GetString("Thresholds", resourceCulture);
            }
        }
        
        public static string Time {
            get {
                return ResourceManager.GetString("Time", resourceCulture);
            }
        }
        
        public static string Timeout {
            get {
                return ResourceManager.GetString("Timeout", resourceCulture);
            }
        }
        
        public static string TitleAmplifierAndVoltageTest {
            get {
                return ResourceManager.GetString("TitleAmplifierAndVoltageTest", resourceCulture);
            }
        }
        
        public static string TitleDefaultInitialisation {
            get {
                return ResourceManager.GetString("TitleDefaultInitialisation", resourceCulture);
            }
        }
        
        public static string TitleDifferentSensorChannels {
            get {
                return ResourceManager.GetString("TitleDifferentSensorChannels", resourceCulture);
            }
        }
        
        public static string TitleEthernetReboot {
            get {
                return ResourceManager.GetString("TitleEthernetReboot", resourceCulture);
            }
        }
        
        public static string TitleFormatUsbStick {
            get {
                return ResourceManager.GetString("TitleFormatUsbStick", resourceCulture);
            }
        }
        
        public static string TitleFunctionalityNotAvailable {
            get {
                return ResourceManager.GetString("TitleFunctionalityNotAvailable", resourceCulture);
            }
        }
        
        public static string TitleLoadBasicCalibration {
            get {
                return ResourceManager.GetString("TitleLoadBasicCalibration", resourceCulture);
            }
        }
        
        public static string TitleMountUsbStick {
            get {
                return ResourceManager.GetString("TitleMountUsbStick", resourceCulture);
            }
        }
        
        public static string TitleUnsavedMeasuremementProtocols {
            get {
                return ResourceManager.GetString("TitleUnsavedMeasuremementProtocols", resourceCulture);
            }
        }
        
        public static string ToFilter {
            get {
                return ResourceManager.GetString("ToFilter", resourceCulture);
            }
        }
        
        public static string ToolCounter {
            get {
                return ResourceManager.GetString("ToolCounter", resourceCulture);
            }
        }
        
        public static string ToolCounterValueAlarm {
            get {
                return ResourceManager.GetString("ToolCounterValueAlarm", resourceCulture);
            }
        }
        
        public static string ToolCounterValueX {
            get {
                return ResourceManager.GetString("ToolCounterValueX", resourceCulture);
            }
        }
        
        public static string ToProgramXToX {
            get {
                return ResourceManager.GetString("ToProgramXToX", resourceCulture);
            }
        }
        
        public static string Torque {
            get {
                return ResourceManager.GetString("Torque", resourceCulture);
            }
        }
        
        public static string TorquePiezo {
            get {
                return ResourceManager.GetString("TorquePiezo", resourceCulture);
            }
        }
        
        public static string TorquePiezoResistance {
            get {
                return ResourceManager.GetString("TorquePiezoResistance", resourceCulture);
            }
        }
        
        public static string TorqueResistance {
            get {
                return ResourceManager.GetString("TorqueResistance", resourceCulture);
            }
        }
        
        public static string TotalAndEvaluationElementResults {
            get {
                return ResourceManager.GetString("TotalAndEvaluationElementResults", resourceCulture);
            }
        }
        
        public static string TotalEvaluationResultsAndMeasurementCurve {
            get {
                return ResourceManager.GetString("TotalEvaluationResultsAndMeasurementCurve", resourceCulture);
            }
        }
        
        public static string TotalNumberOfBits {
            get {
                return ResourceManager.GetString("TotalNumberOfBits", resourceCulture);
            }
        }
        
        public static string Transmit {
            get {
                return ResourceManager.GetString("Transmit", resourceCulture);
            }
        }
        
        public static string TransmitDateTimeData {
            get {
                return ResourceManager.GetString("TransmitDateTimeData", resourceCulture);
            }
        }
        
        public static string TransmitterSupply {
            get {
                return ResourceManager.GetString("TransmitterSupply", resourceCulture);
            }
        }
        
        public static string TransmittingDateTimeDataOkMessage {
            get {
                return ResourceManager.GetString("TransmittingDateTimeDataOkMessage", resourceCulture);
            }
        }
        
        public static string TransmittingParameterToDevice {
            get {
                return ResourceManager.GetString("TransmittingParameterToDevice", resourceCulture);
            }
        }
        
        public static string TransmittingTedsParameterX {
            get {
                return ResourceManager.GetString("TransmittingTedsParameterX", resourceCulture);
            }
        }
        
        public static string TransmittingTedsParameterXY {
            get {
                return ResourceManager.GetString("TransmittingTedsParameterXY", resourceCulture);
            }
        }
        
        public static string Trapez {
            get {
                return ResourceManager.GetString("Trapez", resourceCulture);
            }
        }
        
        public static string Trapeze {
            get {
                return ResourceManager.GetString("Trapeze", resourceCulture);
            }
        }
        
        public static string Tree {
            get {
                return ResourceManager.GetString("Tree", resourceCulture);
            }
        }
        
        public static string Trigger {
            get {
                return ResourceManager.GetString("Trigger", resourceCulture);
            }
        }
        
        public static string TSampling {
            get {
                return ResourceManager.GetString("TSampling", resourceCulture);
            }
        }
        
        public static string Type {
            get {
                return ResourceManager.GetString("Type", resourceCulture);
            }
        }
        
        public static string TypeOfCounter {
            get {
                return ResourceManager.GetString("TypeOfCounter", resourceCulture);
            }
        }
        
        public static string TypeOfMeasureAndSpeed {
            get {
                return ResourceManager.GetString("TypeOfMeasureAndSpeed", resourceCulture);
            }
        }
        
        public static string Ucell {
            get {
                return ResourceManager.GetString("Ucell", resourceCulture);
            }
        }
        
        public static string UcellOverrange {
            get {
                return ResourceManager.GetString("UcellOverrange", resourceCulture);
            }
        }
        
        public static string UI_IO {
            get {
                return ResourceManager.GetString("UI_IO", resourceCulture);
            }
        }
        
        public static string UI_NA {
            get {
                return ResourceManager.GetString("UI_NA", resourceCulture);
            }
        }
        
        public static string UI_NIO {
            get {
                return ResourceManager.GetString("UI_NIO", resourceCulture);
            }
        }
        
        public static string UI_UctrBzugLabel0 {
            get {
                return ResourceManager.GetString("UI_UctrBzugLabel0", resourceCulture);
            }
        }
        
        public static string UI_UctrBzugLabel1 {
            get {
                return ResourceManager.GetString("UI_UctrBzugLabel1", resourceCulture);
            }
        }
        
        public static string UI_UctrBzugLabel2 {
            get {
                return ResourceManager.GetString("UI_UctrBzugLabel2", resourceCulture);
            }
        }
        
        public static string UI_UctrBzugLabel3 {
            get {
                return ResourceManager.GetString("UI_UctrBzugLabel3", resourceCulture);
            }
        }
        
        public static string UI_UctrBzugLabel4 {
            get {
                return ResourceManager.GetString("UI_UctrBzugLabel4", resourceCulture);
            }
        }
        
        public static string UI_UctrBzugLabel5 {
            get {
                return ResourceManager.GetString("UI_UctrBzugLabel5", resourceCulture);
            }
        }
        
        public static string UI_UctrChanelSettingsSelectedChannelSettingsX {
            get {
                return ResourceManager.GetString("UI_UctrChanelSettingsSelectedChannelSettingsX", resourceCulture);
            }
        }
        
        public static string UI_UctrChannelSettingsCmdEditClose {
            get {
                return ResourceManager.GetString("UI_UctrChannelSettingsCmdEditClose", resourceCulture);
            }
        }
        
        public static string UI_UctrChannelSettingsCmdEditOpen {
            get {
                return ResourceManager.GetString("UI_UctrChannelSettingsCmdEditOpen", resourceCulture);
            }
        }
        
        public static string UI_UctrCommLabel0 {
            get {
                return ResourceManager.GetString("UI_UctrCommLabel0", resourceCulture);
            }
        }
        
        public static string UI_UctrCommLabel1 {
            get {
                return ResourceManager.GetString("UI_UctrCommLabel1", resourceCulture);
            }
        }
        
        public static string UI_UctrDdurLabel0 {
            get {
                return ResourceManager.GetString("UI_UctrDdurLabel0", resourceCulture);
            }
        }
        
        public static string UI_UctrDdurLabel1 {
            get {
                return ResourceManager.GetString("UI_UctrDdurLabel1", resourceCulture);
            }
        }
        
        public static string UI_UctrDkabLabel0 {
            get {
                return ResourceManager.GetString("UI_UctrDkabLabel0", resourceCulture);
            }
        }
        
        public static string UI_UctrDkabLabel1 {
            get {
                return ResourceManager.GetString("UI_UctrDkabLabel1", resourceCulture);
            }
        }
        
        public static string UI_UctrDkanLabel1 {
            get {
                return ResourceManager.GetString("UI_UctrDkanLabel1", resourceCulture);
            }
        }
        
        public static string UI_UctrDmeiLabel0 {
            get {
                return ResourceManager.GetString("UI_UctrDmeiLabel0", resourceCulture);
            }
        }
        
        public static string UI_UctrDmeiLabel1 {
            get {
                return ResourceManager.GetString("UI_UctrDmeiLabel1", resourceCulture);
            }
        }
        
        public static string UI_UctrDmeiLabel2 {
            get {
                return ResourceManager.GetString("UI_UctrDmeiLabel2", resourceCulture);
            }
        }
        
        public static string UI_UctrDmeiLabel3 {
            get {
                return ResourceManager.GetString("UI_UctrDmeiLabel3", resourceCulture);
            }
        }
        
        public static string UI_UctrDmeiLabel4 {
            get {
                return ResourceManager.GetString("UI_UctrDmeiLabel4", resourceCulture);
            }
        }
        
        public static string UI_UctrDmspLabel0 {
            get {
                return ResourceManager.GetString("UI_UctrDmspLabel0", resourceCulture);
            }
        }
        
        public static string UI_UctrDmspLabel1 {
            get {
                return ResourceManager.GetString("UI_UctrDmspLabel1", resourceCulture);
            }
        }
        
        public static string UI_UctrDmspLabel2 {
            get {
                return ResourceManager.GetString("UI_UctrDmspLabel2", resourceCulture);
            }
        }
        
        public static string UI_UctrEnvelopeDataCmdExtendedL {
            get {
                return ResourceManager.GetString("UI_UctrEnvelopeDataCmdExtendedL", resourceCulture);
            }
        }
        
        public static string UI_UctrEnvelopeDataCmdExtendedR {
            get {
                return ResourceManager.GetString("UI_UctrEnvelopeDataCmdExtendedR", resourceCulture);
            }
        }
        
        public static string UI_UctrEnvelopeDataHkbeLabel {
            get {
                return ResourceManager.GetString("UI_UctrEnvelopeDataHkbeLabel", resourceCulture);
            }
        }
        
        public static string UI_UctrEnvelopeDataHkde1XLabel {
            get {
                return ResourceManager.GetString("UI_UctrEnvelopeDataHkde1XLabel", resourceCulture);
            }
        }
        
        public static string UI_UctrEnvelopeDataHkde1YLabel {
            get {
                return ResourceManager.GetString("UI_UctrEnvelopeDataHkde1YLabel", resourceCulture);
            }
        }
        
        public static string UI_UctrEnvelopeDataHkde2XLabel {
            get {
                return ResourceManager.GetString("UI_UctrEnvelopeDataHkde2XLabel", resourceCulture);
            }
        }
        
        public static string UI_UctrEnvelopeDataHkde2YLabel {
            get {
                return ResourceManager.GetString("UI_UctrEnvelopeDataHkde2YLabel", resourceCulture);
            }
        }
        
        public static string UI_UctrEnvelopeDataHkesLabel {
            get {
                return ResourceManager.GetString("UI_UctrEnvelopeDataHkesLabel", resourceCulture);
            }
        }
        
        public static string UI_UctrEnvelopeDataHkgr1XLabel {
            get {
                return ResourceManager.GetString("UI_UctrEnvelopeDataHkgr1XLabel", resourceCulture);
            }
        }
        
        public static string UI_UctrEnvelopeDataHkgr1YLabel {
            get {
                return ResourceManager.GetString("UI_UctrEnvelopeDataHkgr1YLabel", resourceCulture);
            }
        }
        
        public static string UI_UctrEnvelopeDataHkgr2XLabel {
            get {
                return ResourceManager.GetString("UI_UctrEnvelopeDataHkgr2XLabel", resourceCulture);
            }
        }
        
        public static string UI_UctrEnvelopeDataHkgr2YLabel {
            get {
                return ResourceManager.GetString("UI_UctrEnvelopeDataHkgr2YLabel", resourceCulture);
            }
        }
        
        public static string UI_UctrEnvelopeDataHkkaLabel {
            get {
                return ResourceManager.GetString("UI_UctrEnvelopeDataHkkaLabel", resourceCulture);
            }
        }
        
        public static string UI_UctrEnvelopeDataHkknLabel {
            get {
                return ResourceManager.GetString("UI_UctrEnvelopeDataHkknLabel", resourceCulture);
            }
        }
        
        public static string UI_UctrEnvelopeDataHkstLabel {
            get {
                return ResourceManager.GetString("UI_UctrEnvelopeDataHkstLabel", resourceCulture);
            }
        }
        
        public static string UI_UctrEnvelopeDataSaafLabel {
            get {
                return ResourceManager.GetString("UI_UctrEnvelopeDataSaafLabel", resourceCulture);
            }
        }
        
        public static string UI_UctrEnvelopeDataSbewLabel {
            get {
                return ResourceManager.GetString("UI_UctrEnvelopeDataSbewLabel", resourceCulture);
            }
        }
        
        public static string UI_UctrEnvelopeDataSdmaLabel {
            get {
                return ResourceManager.GetString("UI_UctrEnvelopeDataSdmaLabel", resourceCulture);
            }
        }
        
        public static string UI_UctrEnvelopeDataSdmiLabel {
            get {
                return ResourceManager.GetString("UI_UctrEnvelopeDataSdmiLabel", resourceCulture);
            }
        }
        
        public static string UI_UctrEnvelopeDataSdskLabel {
            get {
                return ResourceManager.GetString("UI_UctrEnvelopeDataSdskLabel", resourceCulture);
            }
        }
        
        public static string UI_UctrEnvelopeDataSdubLabel {
            get {
                return ResourceManager.GetString("UI_UctrEnvelopeDataSdubLabel", resourceCulture);
            }
        }
        
        public static string UI_UctrEnvelopeDataSdykLabel {
            get {
                return ResourceManager.GetString("UI_UctrEnvelopeDataSdykLabel", resourceCulture);
            }
        }
        
        public static string UI_UctrEnvelopeDataSflfLabel {
            get {
                return ResourceManager.GetString("UI_UctrEnvelopeDataSflfLabel", resourceCulture);
            }
        }
        
        public static string UI_UctrEnvelopeDataSgrfLabel {
            get {
                return ResourceManager.GetString("UI_UctrEnvelopeDataSgrfLabel", resourceCulture);
            }
        }
        
        public static string UI_UctrEnvelopeDataSiafLabel {
            get {
                return ResourceManager.GetString("UI_UctrEnvelopeDataSiafLabel", resourceCulture);
            }
        }
        
        public static string UI_UctrEnvelopeDataSilfLabel {
            get {
                return ResourceManager.GetString("UI_UctrEnvelopeDataSilfLabel", resourceCulture);
            }
        }
        
        public static string UI_UctrEnvelopeDataSkabLabel {
            get {
                return ResourceManager.GetString("UI_UctrEnvelopeDataSkabLabel", resourceCulture);
            }
        }
        
        public static string UI_UctrEnvelopeDataSkanLabel {
            get {
                return ResourceManager.GetString("UI_UctrEnvelopeDataSkanLabel", resourceCulture);
            }
        }
        
        public static string UI_UctrEnvelopeDataSknfLabel {
            get {
                return ResourceManager.GetString("UI_UctrEnvelopeDataSknfLabel", resourceCulture);
            }
        }
        
        public static string UI_UctrEnvelopeDataSmalLabel {
            get {
                return ResourceManager.GetString("UI_UctrEnvelopeDataSmalLabel", resourceCulture);
            }
        }
        
        public static string UI_UctrEnvelopeDataSmifLabel {
            get {
                return ResourceManager.GetString("UI_UctrEnvelopeDataSmifLabel", resourceCulture);
            }
        }
        
        public static string UI_UctrEnvelopeDataStypLabel {
            get {
                return ResourceManager.GetString("UI_UctrEnvelopeDataStypLabel", resourceCulture);
            }
        }
        
        public static string UI_UctrEnvelopeDataSwstLabel {
            get {
                return ResourceManager.GetString("UI_UctrEnvelopeDataSwstLabel", resourceCulture);
            }
        }
        
        public static string UI_UctrEvaluationCmdEnvelope {
            get {
                return ResourceManager.GetString("UI_UctrEvaluationCmdEnvelope", resourceCulture);
            }
        }
        
        public static string UI_UctrEvaluationCmdMathematicFunctions {
            get {
                return ResourceManager.GetString("UI_UctrEvaluationCmdMathematicFunctions", resourceCulture);
            }
        }
        
        public static string UI_UctrEvaluationCmdMeasurementCurves {
            get {
                return ResourceManager.GetString("UI_UctrEvaluationCmdMeasurementCurves", resourceCulture);
            }
        }
        
        public static string UI_UctrEvaluationCmdRotarySwitch {
            get {
                return ResourceManager.GetString("UI_UctrEvaluationCmdRotarySwitch", resourceCulture);
            }
        }
        
        public static string UI_UctrEvaluationCmdThreshold {
            get {
                return ResourceManager.GetString("UI_UctrEvaluationCmdThreshold", resourceCulture);
            }
        }
        
        public static string UI_UctrEvaluationCmdToleranceband {
            get {
                return ResourceManager.GetString("UI_UctrEvaluationCmdToleranceband", resourceCulture);
            }
        }
        
        public static string UI_UctrEvaluationCmdTrapezWindow {
            get {
                return ResourceManager.GetString("UI_UctrEvaluationCmdTrapezWindow", resourceCulture);
            }
        }
        
        public static string UI_UctrEvaluationCmdWindow {
            get {
                return ResourceManager.GetString("UI_UctrEvaluationCmdWindow", resourceCulture);
            }
        }
        
        public static string UI_UctrFiltLabel0 {
            get {
                return ResourceManager.GetString("UI_UctrFiltLabel0", resourceCulture);
            }
        }
        
        public static string UI_UctrFiltLabel1 {
            get {
                return ResourceManager.GetString("UI_UctrFiltLabel1", resourceCulture);
            }
        }
        
        public static string UI_UctrFiltLabel2 {
            get {
                return ResourceManager.GetString("UI_UctrFiltLabel2", resourceCulture);
            }
        }
        
        public static string UI_UctrFiltLabel3 {
            get {
                return ResourceManager.GetString("UI_UctrFiltLabel3", resourceCulture);
            }
        }
        
        public static string UI_UctrFiltLabel4 {
            get {
                return ResourceManager.GetString("UI_UctrFiltLabel4", resourceCulture);
            }
        }
        
        public static string UI_UctrFiltLabel5 {
            get {
                return ResourceManager.GetString("UI_UctrFiltLabel5", resourceCulture);
            }
        }
        
        public static string UI_UctrFiltLabel6 {
            get {
                return ResourceManager.GetString("UI_UctrFiltLabel6", resourceCulture);
            }
        }
        
        public static string UI_UctrFiltLabel7 {
            get {
                return ResourceManager.GetString("UI_UctrFiltLabel7", resourceCulture);
            }
        }
        
        public static string UI_UctrFiltLabel8 {
            get {
                return ResourceManager.GetString("UI_UctrFiltLabel8", resourceCulture);
            }
        }
        
        public static string UI_UctrFkabLabel0 {
            get {
                return ResourceManager.GetString("UI_UctrFkabLabel0", resourceCulture);
            }
        }
        
        public static string UI_UctrFkabLabel1 {
            get {
                return ResourceManager.GetString("UI_UctrFkabLabel1", resourceCulture);
            }
        }
        
        public static string UI_UctrFkabLabel2 {
            get {
                return ResourceManager.GetString("UI_UctrFkabLabel2", resourceCulture);
            }
        }
        
        public static string UI_UctrFkanLabel1 {
            get {
                return ResourceManager.GetString("UI_UctrFkanLabel1", resourceCulture);
            }
        }
        
        public static string UI_UctrFobeLabel0 {
            get {
                return ResourceManager.GetString("UI_UctrFobeLabel0", resourceCulture);
            }
        }
        
        public static string UI_UctrFobeLabel1 {
            get {
                return ResourceManager.GetString("UI_UctrFobeLabel1", resourceCulture);
            }
        }
        
        public static string UI_UctrFobeLabel2 {
            get {
                return ResourceManager.GetString("UI_UctrFobeLabel2", resourceCulture);
            }
        }
        
        public static string UI_UctrFobeLabel3 {
            get {
                return ResourceManager.GetString("UI_UctrFobeLabel3", resourceCulture);
            }
        }
        
        public static string UI_UctrFobeLabel4 {
            get {
                return ResourceManager.GetString("UI_UctrFobeLabel4", resourceCulture);
            }
        }
        
        public static string UI_UctrFolvLabel0 {
            get {
                return ResourceManager.GetString("UI_UctrFolvLabel0", resourceCulture);
            }
        }
        
        public static string UI_UctrFolvLabel1 {
            get {
                return ResourceManager.GetString("UI_UctrFolvLabel1", resourceCulture);
            }
        }
        
        public static string UI_UctrFosnLabel1 {
            get {
                return ResourceManager.GetString("UI_UctrFosnLabel1", resourceCulture);
            }
        }
        
        public static string UI_UctrFosnLabel2 {
            get {
                return ResourceManager.GetString("UI_UctrFosnLabel2", resourceCulture);
            }
        }
        
        public static string UI_UctrFtkaBereich0 {
            get {
                return ResourceManager.GetString("UI_UctrFtkaBereich0", resourceCulture);
            }
        }
        
        public static string UI_UctrFtkaBereich1 {
            get {
                return ResourceManager.GetString("UI_UctrFtkaBereich1", resourceCulture);
            }
        }
        
        public static string UI_UctrFtkbBereich0 {
            get {
                return ResourceManager.GetString("UI_UctrFtkbBereich0", resourceCulture);
            }
        }
        
        public static string UI_UctrFtkbBereich1 {
            get {
                return ResourceManager.GetString("UI_UctrFtkbBereich1", resourceCulture);
            }
        }
        
        public static string UI_UctrFtkbBereich2 {
            get {
                return ResourceManager.GetString("UI_UctrFtkbBereich2", resourceCulture);
            }
        }
        
        public static string UI_UctrFtkbBereich3 {
            get {
                return ResourceManager.GetString("UI_UctrFtkbBereich3", resourceCulture);
            }
        }
        
        public static string UI_UctrFtkbBereich4 {
            get {
                return ResourceManager.GetString("UI_UctrFtkbBereich4", resourceCulture);
            }
        }
        
        public static string UI_UctrFtkbBereich5 {
            get {
                return ResourceManager.GetString("UI_UctrFtkbBereich5", resourceCulture);
            }
        }
        
        public static string UI_UctrFtkbBereich6 {
            get {
                return ResourceManager.GetString("UI_UctrFtkbBereich6", resourceCulture);
            }
        }
        
        public static string UI_UctrHigaBrightLabel {
            get {
                return ResourceManager.GetString("UI_UctrHigaBrightLabel", resourceCulture);
            }
        }
        
        public static string UI_UctrHigaDarkLabel {
            get {
                return ResourceManager.GetString("UI_UctrHigaDarkLabel", resourceCulture);
            }
        }
        
        public static string UI_UctrHigaLabel {
            get {
                return ResourceManager.GetString("UI_UctrHigaLabel", resourceCulture);
            }
        }
        
        public static string UI_UctrHkesLabel0 {
            get {
                return ResourceManager.GetString("UI_UctrHkesLabel0", resourceCulture);
            }
        }
        
        public static string UI_UctrHkesLabel1 {
            get {
                return ResourceManager.GetString("UI_UctrHkesLabel1", resourceCulture);
            }
        }
        
        public static string UI_UctrHkesLabel2 {
            get {
                return ResourceManager.GetString("UI_UctrHkesLabel2", resourceCulture);
            }
        }
        
        public static string UI_UctrHkesLabel3 {
            get {
                return ResourceManager.GetString("UI_UctrHkesLabel3", resourceCulture);
            }
        }
        
        public static string UI_UctrHkkaLabel0 {
            get {
                return ResourceManager.GetString("UI_UctrHkkaLabel0", resourceCulture);
            }
        }
        
        public static string UI_UctrHkkaLabel1 {
            get {
                return ResourceManager.GetString("UI_UctrHkkaLabel1", resourceCulture);
            }
        }
        
        public static string UI_UctrHkknLabel1 {
            get {
                return ResourceManager.GetString("UI_UctrHkknLabel1", resourceCulture);
            }
        }
        
        public static string UI_UctrInrfLabel0 {
            get {
                return ResourceManager.GetString("UI_UctrInrfLabel0", resourceCulture);
            }
        }
        
        public static string UI_UctrInrfLabel1 {
            get {
                return ResourceManager.GetString("UI_UctrInrfLabel1", resourceCulture);
            }
        }
        
        public static string UI_UctrInrfLabel2 {
            get {
                return ResourceManager.GetString("UI_UctrInrfLabel2", resourceCulture);
            }
        }
        
        public static string UI_UctrInzrLabel0 {
            get {
                return ResourceManager.GetString("UI_UctrInzrLabel0", resourceCulture);
            }
        }
        
        public static string UI_UctrInzrLabel1 {
            get {
                return ResourceManager.GetString("UI_UctrInzrLabel1", resourceCulture);
            }
        }
        
        public static string UI_UctrKanaALabel0 {
            get {
                return ResourceManager.GetString("UI_UctrKanaALabel0", resourceCulture);
            }
        }
        
        public static string UI_UctrKanaALabel1 {
            get {
                return ResourceManager.GetString("UI_UctrKanaALabel1", resourceCulture);
            }
        }
        
        public static string UI_UctrKanaBLabel2 {
            get {
                return ResourceManager.GetString("UI_UctrKanaBLabel2", resourceCulture);
            }
        }
        
        public static string UI_UctrKanaBLabel3 {
            get {
                return ResourceManager.GetString("UI_UctrKanaBLabel3", resourceCulture);
            }
        }
        
        public static string UI_UctrKanaFLabel4 {
            get {
                return ResourceManager.GetString("UI_UctrKanaFLabel4", resourceCulture);
            }
        }
        
        public static string UI_UctrKanaMainLabel0 {
            get {
                return ResourceManager.GetString("UI_UctrKanaMainLabel0", resourceCulture);
            }
        }
        
        public static string UI_UctrKanaMainLabel2 {
            get {
                return ResourceManager.GetString("UI_UctrKanaMainLabel2", resourceCulture);
            }
        }
        
        public static string UI_UctrKanaMainLabel4 {
            get {
                return ResourceManager.GetString("UI_UctrKanaMainLabel4", resourceCulture);
            }
        }
        
        public static string UI_UctrKanaMainLabel5 {
            get {
                return ResourceManager.GetString("UI_UctrKanaMainLabel5", resourceCulture);
            }
        }
        
        public static string UI_UctrKanaZeitLabel5 {
            get {
                return ResourceManager.GetString("UI_UctrKanaZeitLabel5", resourceCulture);
            }
        }
        
        public static string UI_UctrKerfLabel0 {
            get {
                return ResourceManager.GetString("UI_UctrKerfLabel0", resourceCulture);
            }
        }
        
        public static string UI_UctrKerfLabel1 {
            get {
                return ResourceManager.GetString("UI_UctrKerfLabel1", resourceCulture);
            }
        }
        
        public static string UI_UctrlAmplLabel {
            get {
                return ResourceManager.GetString("UI_UctrlAmplLabel", resourceCulture);
            }
        }
        
        public static string UI_UctrlAngr0 {
            get {
                return ResourceManager.GetString("UI_UctrlAngr0", resourceCulture);
            }
        }
        
        public static string UI_UctrlAngr1 {
            get {
                return ResourceManager.GetString("UI_UctrlAngr1", resourceCulture);
            }
        }
        
        public static string UI_UctrlAufl0 {
            get {
                return ResourceManager.GetString("UI_UctrlAufl0", resourceCulture);
            }
        }
        
        public static string UI_UctrlAufl1 {
            get {
                return ResourceManager.GetString("UI_UctrlAufl1", resourceCulture);
            }
        }
        
        public static string UI_UctrlBewa0 {
            get {
                return ResourceManager.GetString("UI_UctrlBewa0", resourceCulture);
            }
        }
        
        public static string UI_UctrlBewa1 {
            get {
                return ResourceManager.GetString("UI_UctrlBewa1", resourceCulture);
            }
        }
        
        public static string UI_UctrlBgrz0 {
            get {
                return ResourceManager.GetString("UI_UctrlBgrz0", resourceCulture);
            }
        }
        
        public static string UI_UctrlBgrz1 {
            get {
                return ResourceManager.GetString("UI_UctrlBgrz1", resourceCulture);
            }
        }
        
        public static string UI_UctrlBgrz2 {
            get {
                return ResourceManager.GetString("UI_UctrlBgrz2", resourceCulture);
            }
        }
        
        public static string UI_UctrLcdkLabel {
            get {
                return ResourceManager.GetString("UI_UctrLcdkLabel", resourceCulture);
            }
        }
        
        public static string UI_UctrlChannelSettingsChannel {
            get {
                return ResourceManager.GetString("UI_UctrlChannelSettingsChannel", resourceCulture);
            }
        }
        
        public static string UI_UctrlChannelSettingsChannelX {
            get {
                return ResourceManager.GetString("UI_UctrlChannelSettingsChannelX", resourceCulture);
            }
        }
        
        public static string UI_UctrlChannelSettingsConnection {
            get {
                return ResourceManager.GetString("UI_UctrlChannelSettingsConnection", resourceCulture);
            }
        }
        
        public static string UI_UctrlChannelSettingsDmsPotiNormResDmas {
            get {
                return ResourceManager.GetString("UI_UctrlChannelSettingsDmsPotiNormResDmas", resourceCulture);
            }
        }
    }
}
