namespace GALSAZA.Device.DC9310.Properties {
    using System;
    
    
    public partial class Resources {
        
        public static string SourceProgram {
            get {
                return ResourceManager.GetString("SourceProgram", resourceCulture);
            }
        }
        
        public static string SpsIAuto {
            get {
                return ResourceManager.GetString("SpsIAuto", resourceCulture);
            }
        }
        
        public static string SpsInputs {
            get {
                return ResourceManager.GetString("SpsInputs", resourceCulture);
            }
        }
        
        public static string SpsIProg0 {
            get {
                return ResourceManager.GetString("SpsIProg0", resourceCulture);
            }
        }
        
        public static string SpsIProg1 {
            get {
                return ResourceManager.GetString("SpsIProg1", resourceCulture);
            }
        }
        
        public static string SpsIProg2 {
            get {
                return ResourceManager.GetString("SpsIProg2", resourceCulture);
            }
        }
        
        public static string SpsIResetStat {
            get {
                return ResourceManager.GetString("SpsIResetStat", resourceCulture);
            }
        }
        
        public static string SpsISensortest {
            get {
                return ResourceManager.GetString("SpsISensortest", resourceCulture);
            }
        }
        
        public static string SpsIStart {
            get {
                return ResourceManager.GetString("SpsIStart", resourceCulture);
            }
        }
        
        public static string SpsIStrobe {
            get {
                return ResourceManager.GetString("SpsIStrobe", resourceCulture);
            }
        }
        
        public static string SpsITara {
            get {
                return ResourceManager.GetString("SpsITara", resourceCulture);
            }
        }
        
        public static string SpsOIo {
            get {
                return ResourceManager.GetString("SpsOIo", resourceCulture);
            }
        }
        
        public static string SpsOMessAktiv {
            get {
                return ResourceManager.GetString("SpsOMessAktiv", resourceCulture);
            }
        }
        
        public static string SpsONio {
            get {
                return ResourceManager.GetString("SpsONio", resourceCulture);
            }
        }
        
        public static string SpsONioOnline {
            get {
                return ResourceManager.GetString("SpsONioOnline", resourceCulture);
            }
        }
        
        public static string SpsOProg0 {
            get {
                return ResourceManager.GetString("SpsOProg0", resourceCulture);
            }
        }
        
        public static string SpsOProg1 {
            get {
                return ResourceManager.GetString("SpsOProg1", resourceCulture);
            }
        }
        
        public static string SpsOProg2 {
            get {
                return ResourceManager.GetString("SpsOProg2", resourceCulture);
            }
        }
        
        public static string SpsOReady {
            get {
                return ResourceManager.GetString("SpsOReady", resourceCulture);
            }
        }
        
        public static string SpsOS1 {
            get {
                return ResourceManager.GetString("SpsOS1", resourceCulture);
            }
        }
        
        public static string SpsOS2 {
            get {
                return ResourceManager.GetString("SpsOS2", resourceCulture);
            }
        }
        
        public static string SpsOSTest {
            get {
                return ResourceManager.GetString("SpsOSTest", resourceCulture);
            }
        }
        
        public static string SpsOStrobeOut {
            get {
                return ResourceManager.GetString("SpsOStrobeOut", resourceCulture);
            }
        }
        
        public static string SpsOutputsSet {
            get {
                return ResourceManager.GetString("SpsOutputsSet", resourceCulture);
            }
        }
        
        public static string SqlDatabaseExport {
            get {
                return ResourceManager.GetString("SqlDatabaseExport", resourceCulture);
            }
        }
        
        public static string SSI {
            get {
                return ResourceManager.GetString("SSI", resourceCulture);
            }
        }
        
        public static string StandardSettings {
            get {
                return ResourceManager.GetString("StandardSettings", resourceCulture);
            }
        }
        
        public static string StandardSignal {
            get {
                return ResourceManager.GetString("StandardSignal", resourceCulture);
            }
        }
        
        public static string StandardValueForTare {
            get {
                return ResourceManager.GetString("StandardValueForTare", resourceCulture);
            }
        }
        
        public static string Start {
            get {
                return ResourceManager.GetString("Start", resourceCulture);
            }
        }
        
        public static string Startmode {
            get {
                return ResourceManager.GetString("Startmode", resourceCulture);
            }
        }
        
        public static string State {
            get {
                return ResourceManager.GetString("State", resourceCulture);
            }
        }
        
        public static string Static {
            get {
                return ResourceManager.GetString("Static", resourceCulture);
            }
        }
        
        public static string Station {
            get {
                return ResourceManager.GetString("Station", resourceCulture);
            }
        }
        
        public static string StationName {
            get {
                return ResourceManager.GetString("StationName", resourceCulture);
            }
        }
        
        public static string Status {
            get {
                return ResourceManager.GetString("Status", resourceCulture);
            }
        }
        
        public static string StatusConnectedWith {
            get {
                return ResourceManager.GetString("StatusConnectedWith", resourceCulture);
            }
        }
        
        public static string StatusOffline {
            get {
                return ResourceManager.GetString("StatusOffline", resourceCulture);
            }
        }
        
        public static string StdValueAtReferenceMark {
            get {
                return ResourceManager.GetString("StdValueAtReferenceMark", resourceCulture);
            }
        }
        
        public static string StdValueAtStart {
            get {
                return ResourceManager.GetString("StdValueAtStart", resourceCulture);
            }
        }
        
        public static string Stop {
            get {
                return ResourceManager.GetString("Stop", resourceCulture);
            }
        }
        
        public static string StopMeasure {
            get {
                return ResourceManager.GetString("StopMeasure", resourceCulture);
            }
        }
        
        public static string Stoppmode {
            get {
                return ResourceManager.GetString("Stoppmode", resourceCulture);
            }
        }
        
        public static string StrainGageExcitation {
            get {
                return ResourceManager.GetString("StrainGageExcitation", resourceCulture);
            }
        }
        
        public static string StrainGauge {
            get {
                return ResourceManager.GetString("StrainGauge", resourceCulture);
            }
        }
        
        public static string String1 {
            get {
                return ResourceManager.GetString("String1", resourceCulture);
            }
        }
        
        public static string Subnetmask {
            get {
                return ResourceManager.GetString("Subnetmask", resourceCulture);
            }
        }
        
        public static string SuccessfullyPerformed {
            get {
                return ResourceManager.GetString("SuccessfullyPerformed", resourceCulture);
            }
        }
        
        public static string SwitchSignalsOn {
            get {
                return ResourceManager.GetString("SwitchSignalsOn", resourceCulture);
            }
        }
        
        public static string SyncDateTime {
            get {
                return ResourceManager.GetString("SyncDateTime", resourceCulture);
            }
        }
        
        public static string TaraMeasStart {
            get {
                return ResourceManager.GetString("TaraMeasStart", resourceCulture);
            }
        }
        
        public static string TaraX {
            get {
                return ResourceManager.GetString("TaraX", resourceCulture);
            }
        }
        
        public static string TaraY1 {
            get {
                return ResourceManager.GetString("TaraY1", resourceCulture);
            }
        }
        
        public static string TaraY2 {
            get {
                return ResourceManager.GetString("TaraY2", resourceCulture);
            }
        }
        
        public static string Tare {
            get {
                return ResourceManager.GetString("Tare", resourceCulture);
            }
        }
        
        public static string TareOff {
            get {
                return ResourceManager.GetString("TareOff", resourceCulture);
            }
        }
        
        public static string TareWarningLimit {
            get {
                return ResourceManager.GetString("TareWarningLimit", resourceCulture);
            }
        }
        
        public static string TareXOn {
            get {
                return ResourceManager.GetString("TareXOn", resourceCulture);
            }
        }
        
        public static string TareYOn {
            get {
                return ResourceManager.GetString("TareYOn", resourceCulture);
            }
        }
        
        public static string TargetProgramFrom {
            get {
                return ResourceManager.GetString("TargetProgramFrom", resourceCulture);
            }
        }
        
        public static string TargetProgramTo {
            get {
                return ResourceManager.GetString("TargetProgramTo", resourceCulture);
            }
        }
        
        public static string TargetShiftCounterFrom {
            get {
                return ResourceManager.GetString("TargetShiftCounterFrom", resourceCulture);
            }
        }
        
        public static string TargetShiftCounterTo {
            get {
                return ResourceManager.GetString("TargetShiftCounterTo", resourceCulture);
            }
        }
        
        public static string TaringMenue58 {
            get {
                return ResourceManager.GetString("TaringMenue58", resourceCulture);
            }
        }
        
        public static string Teach {
            get {
                return ResourceManager.GetString("Teach", resourceCulture);
            }
        }
        
        public static string TeachinCalibrationValue {
            get {
                return ResourceManager.GetString("TeachinCalibrationValue", resourceCulture);
            }
        }
        
        public static string TeachInErrorMessage1 {
            get {
                return ResourceManager.GetString("TeachInErrorMessage1", resourceCulture);
            }
        }

        public static string TeachInErrorMessage2 {
            get {
                return ResourceManager.GetString("TeachInErrorMessage2", resourceCulture);
            }
        }
        
        public static string TeachInErrorTitle2 {
            get {
                return ResourceManager.GetString("TeachInErrorTitle2", resourceCulture);
            }
        }
        
        public static string TeachinSensortestReferenceValueX {
            get {
                return ResourceManager.GetString("TeachinSensortestReferenceValueX", resourceCulture);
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
        
        public static string Text {
            get {
                return ResourceManager.GetString("Text", resourceCulture);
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
        
        public static string TitleBackupfileIsTooOld {
            get {
                return ResourceManager.GetString("TitleBackupfileIsTooOld", resourceCulture);
            }
        }
        
        public static string TitleEthernetReboot {
            get {
                return ResourceManager.GetString("TitleEthernetReboot", resourceCulture);
            }
        }
        
        public static string TitleFunctionalityNotAvailable {
            get {
                return ResourceManager.GetString("TitleFunctionalityNotAvailable", resourceCulture);
            }
        }
        
        public static string TitleNoMeasurementAvailable {
            get {
                return ResourceManager.GetString("TitleNoMeasurementAvailable", resourceCulture);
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
        
        public static string Trend {
            get {
                return ResourceManager.GetString("Trend", resourceCulture);
            }
        }
        
        public static string TrendLimit {
            get {
                return ResourceManager.GetString("TrendLimit", resourceCulture);
            }
        }
        
        public static string TrendLimitNotReached {
            get {
                return ResourceManager.GetString("TrendLimitNotReached", resourceCulture);
            }
        }
        
        public static string TrendLimitReached {
            get {
                return ResourceManager.GetString("TrendLimitReached", resourceCulture);
            }
        }
        
        public static string TrenValue0 {
            get {
                return ResourceManager.GetString("TrenValue0", resourceCulture);
            }
        }
        
        public static string TrenValue1 {
            get {
                return ResourceManager.GetString("TrenValue1", resourceCulture);
            }
        }
        
        public static string TrenValue2 {
            get {
                return ResourceManager.GetString("TrenValue2", resourceCulture);
            }
        }
        
        public static string TrenValue3 {
            get {
                return ResourceManager.GetString("TrenValue3", resourceCulture);
            }
        }
        
        public static string TrenValue4 {
            get {
                return ResourceManager.GetString("TrenValue4", resourceCulture);
            }
        }
        
        public static string Trigger {
            get {
                return ResourceManager.GetString("Trigger", resourceCulture);
            }
        }
        
        public static string TriggerPoint {
            get {
                return ResourceManager.GetString("TriggerPoint", resourceCulture);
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
        
        public static string UI_IO {
            get {
                return ResourceManager.GetString("UI_IO", resourceCulture);
            }
        }
        
        public static string UI_IOW {
            get {
                return ResourceManager.GetString("UI_IOW", resourceCulture);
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
        
        public static string UI_NIT {
            get {
                return ResourceManager.GetString("UI_NIT", resourceCulture);
            }
        }
        
        public static string UI_UctrBzugLabelAbs {
            get {
                return ResourceManager.GetString("UI_UctrBzugLabelAbs", resourceCulture);
            }
        }
        
        public static string UI_UctrBzugLabelBlf {
            get {
                return ResourceManager.GetString("UI_UctrBzugLabelBlf", resourceCulture);
            }
        }
        
        public static string UI_UctrBzugLabelEnd {
            get {
                return ResourceManager.GetString("UI_UctrBzugLabelEnd", resourceCulture);
            }
        }
        
        public static string UI_UctrBzugLabelTri {
            get {
                return ResourceManager.GetString("UI_UctrBzugLabelTri", resourceCulture);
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
    }
}
