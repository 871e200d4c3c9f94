namespace GALSAZA.Device.DC9307.Properties {
    public partial class Resources {
        
        public static string REP_Forward {
            get {
                return ResourceManager.GetString("REP_Forward", resourceCulture);
            }
        }
        
        public static string REP_GeneralCurveData {
            get {
                return ResourceManager.GetString("REP_GeneralCurveData", resourceCulture);
            }
        }
        
        public static string REP_Gradient {
            get {
                return ResourceManager.GetString("REP_Gradient", resourceCulture);
            }
        }
        
        public static string REP_HighActive {
            get {
                return ResourceManager.GetString("REP_HighActive", resourceCulture);
            }
        }
        
        public static string REP_Left {
            get {
                return ResourceManager.GetString("REP_Left", resourceCulture);
            }
        }
        
        public static string REP_LeftOperand {
            get {
                return ResourceManager.GetString("REP_LeftOperand", resourceCulture);
            }
        }
        
        public static string REP_LeftToRight {
            get {
                return ResourceManager.GetString("REP_LeftToRight", resourceCulture);
            }
        }
        
        public static string REP_LocalMaximum {
            get {
                return ResourceManager.GetString("REP_LocalMaximum", resourceCulture);
            }
        }
        
        public static string REP_LocalMinimum {
            get {
                return ResourceManager.GetString("REP_LocalMinimum", resourceCulture);
            }
        }
        
        public static string REP_LocMax {
            get {
                return ResourceManager.GetString("REP_LocMax", resourceCulture);
            }
        }
        
        public static string REP_LocMin {
            get {
                return ResourceManager.GetString("REP_LocMin", resourceCulture);
            }
        }
        
        public static string REP_LowActive {
            get {
                return ResourceManager.GetString("REP_LowActive", resourceCulture);
            }
        }
        
        public static string REP_Lower {
            get {
                return ResourceManager.GetString("REP_Lower", resourceCulture);
            }
        }
        
        public static string REP_LowerToUpper {
            get {
                return ResourceManager.GetString("REP_LowerToUpper", resourceCulture);
            }
        }
        
        public static string REP_MathematicalFunctions {
            get {
                return ResourceManager.GetString("REP_MathematicalFunctions", resourceCulture);
            }
        }
        
        public static string REP_MathematicEvaluations {
            get {
                return ResourceManager.GetString("REP_MathematicEvaluations", resourceCulture);
            }
        }
        
        public static string REP_MathOperation {
            get {
                return ResourceManager.GetString("REP_MathOperation", resourceCulture);
            }
        }
        
        public static string REP_MathResultsEvaluation {
            get {
                return ResourceManager.GetString("REP_MathResultsEvaluation", resourceCulture);
            }
        }
        
        public static string REP_MathResultsEvaluationNokQuota {
            get {
                return ResourceManager.GetString("REP_MathResultsEvaluationNokQuota", resourceCulture);
            }
        }
        
        public static string REP_Max {
            get {
                return ResourceManager.GetString("REP_Max", resourceCulture);
            }
        }
        
        public static string REP_Maxima {
            get {
                return ResourceManager.GetString("REP_Maxima", resourceCulture);
            }
        }
        
        public static string REP_MaximumValue {
            get {
                return ResourceManager.GetString("REP_MaximumValue", resourceCulture);
            }
        }
        
        public static string REP_MeanValueY {
            get {
                return ResourceManager.GetString("REP_MeanValueY", resourceCulture);
            }
        }
        
        public static string REP_MeasCount {
            get {
                return ResourceManager.GetString("REP_MeasCount", resourceCulture);
            }
        }
        
        public static string REP_MeasCurveChannel {
            get {
                return ResourceManager.GetString("REP_MeasCurveChannel", resourceCulture);
            }
        }
        
        public static string REP_MeasDatalogger {
            get {
                return ResourceManager.GetString("REP_MeasDatalogger", resourceCulture);
            }
        }
        
        public static string REP_MeasDataloggerResult {
            get {
                return ResourceManager.GetString("REP_MeasDataloggerResult", resourceCulture);
            }
        }
        
        public static string REP_MeasurementDetails {
            get {
                return ResourceManager.GetString("REP_MeasurementDetails", resourceCulture);
            }
        }
        
        public static string REP_MeasurementProtocol {
            get {
                return ResourceManager.GetString("REP_MeasurementProtocol", resourceCulture);
            }
        }
        
        public static string REP_Memory {
            get {
                return ResourceManager.GetString("REP_Memory", resourceCulture);
            }
        }
        
        public static string REP_Min {
            get {
                return ResourceManager.GetString("REP_Min", resourceCulture);
            }
        }
        
        public static string REP_Minima {
            get {
                return ResourceManager.GetString("REP_Minima", resourceCulture);
            }
        }
        
        public static string REP_MinimumValue {
            get {
                return ResourceManager.GetString("REP_MinimumValue", resourceCulture);
            }
        }
        
        public static string REP_No {
            get {
                return ResourceManager.GetString("REP_No", resourceCulture);
            }
        }
        
        public static string REP_Nok {
            get {
                return ResourceManager.GetString("REP_Nok", resourceCulture);
            }
        }
        
        public static string REP_NokCounter {
            get {
                return ResourceManager.GetString("REP_NokCounter", resourceCulture);
            }
        }
        
        public static string REP_NokQuota {
            get {
                return ResourceManager.GetString("REP_NokQuota", resourceCulture);
            }
        }
        
        public static string REP_None {
            get {
                return ResourceManager.GetString("REP_None", resourceCulture);
            }
        }
        
        public static string REP_Nr {
            get {
                return ResourceManager.GetString("REP_Nr", resourceCulture);
            }
        }
        
        public static string REP_NumberMaximaTarget {
            get {
                return ResourceManager.GetString("REP_NumberMaximaTarget", resourceCulture);
            }
        }
        
        public static string REP_NumberMinimaTarget {
            get {
                return ResourceManager.GetString("REP_NumberMinimaTarget", resourceCulture);
            }
        }
        
        public static string REP_NumberOfMaximums {
            get {
                return ResourceManager.GetString("REP_NumberOfMaximums", resourceCulture);
            }
        }
        
        public static string REP_NumberOfMinimums {
            get {
                return ResourceManager.GetString("REP_NumberOfMinimums", resourceCulture);
            }
        }
        
        public static string REP_Off {
            get {
                return ResourceManager.GetString("REP_Off", resourceCulture);
            }
        }
        
        public static string REP_Ok {
            get {
                return ResourceManager.GetString("REP_Ok", resourceCulture);
            }
        }
        
        public static string REP_OkNokSampleNote {
            get {
                return ResourceManager.GetString("REP_OkNokSampleNote", resourceCulture);
            }
        }
        
        public static string REP_On {
            get {
                return ResourceManager.GetString("REP_On", resourceCulture);
            }
        }
        
        public static string REP_OnlineEvaluation {
            get {
                return ResourceManager.GetString("REP_OnlineEvaluation", resourceCulture);
            }
        }
        
        public static string REP_OnlineSignal {
            get {
                return ResourceManager.GetString("REP_OnlineSignal", resourceCulture);
            }
        }
        
        public static string REP_OnlineSignalNo {
            get {
                return ResourceManager.GetString("REP_OnlineSignalNo", resourceCulture);
            }
        }
        
        public static string REP_Operand {
            get {
                return ResourceManager.GetString("REP_Operand", resourceCulture);
            }
        }
        
        public static string REP_Operation {
            get {
                return ResourceManager.GetString("REP_Operation", resourceCulture);
            }
        }
        
        public static string REP_Overview {
            get {
                return ResourceManager.GetString("REP_Overview", resourceCulture);
            }
        }
        
        public static string REP_Pass {
            get {
                return ResourceManager.GetString("REP_Pass", resourceCulture);
            }
        }
        
        public static string REP_Passage {
            get {
                return ResourceManager.GetString("REP_Passage", resourceCulture);
            }
        }
        
        public static string REP_PassageDirection {
            get {
                return ResourceManager.GetString("REP_PassageDirection", resourceCulture);
            }
        }
        
        public static string REP_Programname {
            get {
                return ResourceManager.GetString("REP_Programname", resourceCulture);
            }
        }
        
        public static string REP_ProgramNo {
            get {
                return ResourceManager.GetString("REP_ProgramNo", resourceCulture);
            }
        }
        
        public static string REP_ReadoutDuration {
            get {
                return ResourceManager.GetString("REP_ReadoutDuration", resourceCulture);
            }
        }
        
        public static string REP_Result {
            get {
                return ResourceManager.GetString("REP_Result", resourceCulture);
            }
        }
        
        public static string REP_Results {
            get {
                return ResourceManager.GetString("REP_Results", resourceCulture);
            }
        }
        
        public static string REP_ResultY1Y2 {
            get {
                return ResourceManager.GetString("REP_ResultY1Y2", resourceCulture);
            }
        }
        
        public static string REP_Return {
            get {
                return ResourceManager.GetString("REP_Return", resourceCulture);
            }
        }
        
        public static string REP_Reward {
            get {
                return ResourceManager.GetString("REP_Reward", resourceCulture);
            }
        }
        
        public static string REP_Right {
            get {
                return ResourceManager.GetString("REP_Right", resourceCulture);
            }
        }
        
        public static string REP_RightOperand {
            get {
                return ResourceManager.GetString("REP_RightOperand", resourceCulture);
            }
        }
        
        public static string REP_RightToLeft {
            get {
                return ResourceManager.GetString("REP_RightToLeft", resourceCulture);
            }
        }
        
        public static string REP_RotarySwitch {
            get {
                return ResourceManager.GetString("REP_RotarySwitch", resourceCulture);
            }
        }
        
        public static string REP_RotarySwitchElement {
            get {
                return ResourceManager.GetString("REP_RotarySwitchElement", resourceCulture);
            }
        }
        
        public static string REP_SelectionRealTimeSwitchpointsMenu12 {
            get {
                return ResourceManager.GetString("REP_SelectionRealTimeSwitchpointsMenu12", resourceCulture);
            }
        }
        
        public static string REP_Sensortest {
            get {
                return ResourceManager.GetString("REP_Sensortest", resourceCulture);
            }
        }
        
        public static string REP_Setting {
            get {
                return ResourceManager.GetString("REP_Setting", resourceCulture);
            }
        }
        
        public static string REP_Signal {
            get {
                return ResourceManager.GetString("REP_Signal", resourceCulture);
            }
        }
        
        public static string REP_Start {
            get {
                return ResourceManager.GetString("REP_Start", resourceCulture);
            }
        }
        
        public static string REP_TeachedValue {
            get {
                return ResourceManager.GetString("REP_TeachedValue", resourceCulture);
            }
        }
        
        public static string REP_Threshold {
            get {
                return ResourceManager.GetString("REP_Threshold", resourceCulture);
            }
        }
        
        public static string REP_ThresholdType {
            get {
                return ResourceManager.GetString("REP_ThresholdType", resourceCulture);
            }
        }
        
        public static string REP_TolerancebandX {
            get {
                return ResourceManager.GetString("REP_TolerancebandX", resourceCulture);
            }
        }
        
        public static string REP_TolerancebandY1 {
            get {
                return ResourceManager.GetString("REP_TolerancebandY1", resourceCulture);
            }
        }
        
        public static string REP_TolerancebandY2 {
            get {
                return ResourceManager.GetString("REP_TolerancebandY2", resourceCulture);
            }
        }
        
        public static string REP_TotalResult {
            get {
                return ResourceManager.GetString("REP_TotalResult", resourceCulture);
            }
        }
        
        public static string REP_TrapezWindow {
            get {
                return ResourceManager.GetString("REP_TrapezWindow", resourceCulture);
            }
        }
        
        public static string REP_Upper {
            get {
                return ResourceManager.GetString("REP_Upper", resourceCulture);
            }
        }
        
        public static string REP_UpperToLower {
            get {
                return ResourceManager.GetString("REP_UpperToLower", resourceCulture);
            }
        }
        
        public static string REP_UserDefinableValues {
            get {
                return ResourceManager.GetString("REP_UserDefinableValues", resourceCulture);
            }
        }
        
        public static string REP_Value {
            get {
                return ResourceManager.GetString("REP_Value", resourceCulture);
            }
        }
        
        public static string REP_Windows {
            get {
                return ResourceManager.GetString("REP_Windows", resourceCulture);
            }
        }
        
        public static string REP_Xmax {
            get {
                return ResourceManager.GetString("REP_Xmax", resourceCulture);
            }
        }
        
        public static string REP_XmaxDistanceMaxima {
            get {
                return ResourceManager.GetString("REP_XmaxDistanceMaxima", resourceCulture);
            }
        }
        
        public static string REP_XmaxDistanceMinima {
            get {
                return ResourceManager.GetString("REP_XmaxDistanceMinima", resourceCulture);
            }
        }
        
        public static string REP_XmaxLo {
            get {
                return ResourceManager.GetString("REP_XmaxLo", resourceCulture);
            }
        }
        
        public static string REP_XmaxLower {
            get {
                return ResourceManager.GetString("REP_XmaxLower", resourceCulture);
            }
        }
        
        public static string REP_XmaxUp {
            get {
                return ResourceManager.GetString("REP_XmaxUp", resourceCulture);
            }
        }
        
        public static string REP_XmaxUpper {
            get {
                return ResourceManager.GetString("REP_XmaxUpper", resourceCulture);
            }
        }
        
        public static string REP_Xmin {
            get {
                return ResourceManager.GetString("REP_Xmin", resourceCulture);
            }
        }
        
        public static string REP_XminDistanceMaxima {
            get {
                return ResourceManager.GetString("REP_XminDistanceMaxima", resourceCulture);
            }
        }
        
        public static string REP_XminDistanceMinima {
            get {
                return ResourceManager.GetString("REP_XminDistanceMinima", resourceCulture);
            }
        }
        
        public static string REP_XminLo {
            get {
                return ResourceManager.GetString("REP_XminLo", resourceCulture);
            }
        }
        
        public static string REP_XminLower {
            get {
                return ResourceManager.GetString("REP_XminLower", resourceCulture);
            }
        }
        
        public static string REP_XminUp {
            get {
                return ResourceManager.GetString("REP_XminUp", resourceCulture);
            }
        }
        
        public static string REP_XminUpper {
            get {
                return ResourceManager.GetString("REP_XminUpper", resourceCulture);
            }
        }
        
        public static string REP_XThreshold {
            get {
                return ResourceManager.GetString("REP_XThreshold", resourceCulture);
            }
        }
        
        public static string REP_XValue {
            get {
                return ResourceManager.GetString("REP_XValue", resourceCulture);
            }
        }
        
        public static string REP_XYStart_XYEnd {
            get {
                return ResourceManager.GetString("REP_XYStart_XYEnd", resourceCulture);
            }
        }
        
        public static string REP_YChannel {
            get {
                return ResourceManager.GetString("REP_YChannel", resourceCulture);
            }
        }
        
        public static string REP_YDifferenceMaxima {
            get {
                return ResourceManager.GetString("REP_YDifferenceMaxima", resourceCulture);
            }
        }
        
        public static string REP_YDifferenceMinima {
            get {
                return ResourceManager.GetString("REP_YDifferenceMinima", resourceCulture);
            }
        }
        
        public static string REP_Yes {
            get {
                return ResourceManager.GetString("REP_Yes", resourceCulture);
            }
        }
        
        public static string REP_YHysteresis {
            get {
                return ResourceManager.GetString("REP_YHysteresis", resourceCulture);
            }
        }
        
        public static string REP_Ymax {
            get {
                return ResourceManager.GetString("REP_Ymax", resourceCulture);
            }
        }
        
        public static string REP_YmaxGrMax {
            get {
                return ResourceManager.GetString("REP_YmaxGrMax", resourceCulture);
            }
        }
        
        public static string REP_YmaxGrMin {
            get {
                return ResourceManager.GetString("REP_YmaxGrMin", resourceCulture);
            }
        }
        
        public static string REP_YmaxLe {
            get {
                return ResourceManager.GetString("REP_YmaxLe", resourceCulture);
            }
        }
        
        public static string REP_YmaxLeft {
            get {
                return ResourceManager.GetString("REP_YmaxLeft", resourceCulture);
            }
        }
        
        public static string REP_YmaxLimitMaxima {
            get {
                return ResourceManager.GetString("REP_YmaxLimitMaxima", resourceCulture);
            }
        }
        
        public static string REP_YmaxLimitMinima {
            get {
                return ResourceManager.GetString("REP_YmaxLimitMinima", resourceCulture);
            }
        }
        
        public static string REP_YmaxRi {
            get {
                return ResourceManager.GetString("REP_YmaxRi", resourceCulture);
            }
        }
        
        public static string REP_YmaxRight {
            get {
                return ResourceManager.GetString("REP_YmaxRight", resourceCulture);
            }
        }
        
        public static string REP_YMeanValueMaxima {
            get {
                return ResourceManager.GetString("REP_YMeanValueMaxima", resourceCulture);
            }
        }
        
        public static string REP_YMeanValueMinima {
            get {
                return ResourceManager.GetString("REP_YMeanValueMinima", resourceCulture);
            }
        }
        
        public static string REP_Ymin {
            get {
                return ResourceManager.GetString("REP_Ymin", resourceCulture);
            }
        }
        
        public static string REP_YminGrMax {
            get {
                return ResourceManager.GetString("REP_YminGrMax", resourceCulture);
            }
        }
        
        public static string REP_YminGrMin {
            get {
                return ResourceManager.GetString("REP_YminGrMin", resourceCulture);
            }
        }
        
        public static string REP_YminLe {
            get {
                return ResourceManager.GetString("REP_YminLe", resourceCulture);
            }
        }
        
        public static string REP_YminLeft {
            get {
                return ResourceManager.GetString("REP_YminLeft", resourceCulture);
            }
        }
        
        public static string REP_YminLimitMaxima {
            get {
                return ResourceManager.GetString("REP_YminLimitMaxima", resourceCulture);
            }
        }
        
        public static string REP_YminLimitMinima {
            get {
                return ResourceManager.GetString("REP_YminLimitMinima", resourceCulture);
            }
        }
        
        public static string REP_YminRi {
            get {
                return ResourceManager.GetString("REP_YminRi", resourceCulture);
            }
        }
        
        public static string REP_YminRight {
            get {
                return ResourceManager.GetString("REP_YminRight", resourceCulture);
            }
        }
        
        public static string REP_YThreshold {
            get {
                return ResourceManager.GetString("REP_YThreshold", resourceCulture);
            }
        }
        
        public static string REP_YValue {
            get {
                return ResourceManager.GetString("REP_YValue", resourceCulture);
            }
        }
        
        public static string REP_Zend {
            get {
                return ResourceManager.GetString("REP_Zend", resourceCulture);
            }
        }
        
        public static string REP_Zstart {
            get {
                return ResourceManager.GetString("REP_Zstart", resourceCulture);
            }
        }
        
        public static string Repeatitions {
            get {
                return ResourceManager.GetString("Repeatitions", resourceCulture);
            }
        }
        
        public static string ResetShiftCounter {
            get {
                return ResourceManager.GetString("ResetShiftCounter", resourceCulture);
            }
        }
        
        public static string ResetStatistic {
            get {
                return ResourceManager.GetString("ResetStatistic", resourceCulture);
            }
        }
        
        public static string ResetToolCount {
            get {
                return ResourceManager.GetString("ResetToolCount", resourceCulture);
            }
        }
        
        public static string ResetToProgramX {
            get {
                return ResourceManager.GetString("ResetToProgramX", resourceCulture);
            }
        }
        
        public static string Resistance {
            get {
                return ResourceManager.GetString("Resistance", resourceCulture);
            }
        }
        
        public static string Resolution {
            get {
                return ResourceManager.GetString("Resolution", resourceCulture);
            }
        }
        
        public static string Result {
            get {
                return ResourceManager.GetString("Result", resourceCulture);
            }
        }
        
        public static string ResultY1 {
            get {
                return ResourceManager.GetString("ResultY1", resourceCulture);
            }
        }
        
        public static string ResultY2 {
            get {
                return ResourceManager.GetString("ResultY2", resourceCulture);
            }
        }
        
        public static string ReturnPoint {
            get {
                return ResourceManager.GetString("ReturnPoint", resourceCulture);
            }
        }
        
        public static string RightAligned {
            get {
                return ResourceManager.GetString("RightAligned", resourceCulture);
            }
        }
        
        public static string RotarySwitches {
            get {
                return ResourceManager.GetString("RotarySwitches", resourceCulture);
            }
        }
        
        public static string RunningCounter {
            get {
                return ResourceManager.GetString("RunningCounter", resourceCulture);
            }
        }
        
        public static string RunningCounterAtOk {
            get {
                return ResourceManager.GetString("RunningCounterAtOk", resourceCulture);
            }
        }
        
        public static string RunningCounterPerBatch {
            get {
                return ResourceManager.GetString("RunningCounterPerBatch", resourceCulture);
            }
        }
        
        public static string RunningCounterPerBatchAtOk {
            get {
                return ResourceManager.GetString("RunningCounterPerBatchAtOk", resourceCulture);
            }
        }
        
        public static string RunningCounterPerComponent {
            get {
                return ResourceManager.GetString("RunningCounterPerComponent", resourceCulture);
            }
        }
        
        public static string RunningCounterPerComponentAtOk {
            get {
                return ResourceManager.GetString("RunningCounterPerComponentAtOk", resourceCulture);
            }
        }
        
        public static string SamplingRate {
            get {
                return ResourceManager.GetString("SamplingRate", resourceCulture);
            }
        }
        
        public static string Save {
            get {
                return ResourceManager.GetString("Save", resourceCulture);
            }
        }
        
        public static string SaveAllMarkedMeascurves {
            get {
                return ResourceManager.GetString("SaveAllMarkedMeascurves", resourceCulture);
            }
        }
        
        public static string SaveProtocol {
            get {
                return ResourceManager.GetString("SaveProtocol", resourceCulture);
            }
        }
        
        public static string SaveUnsavedMeasurementProtocols {
            get {
                return ResourceManager.GetString("SaveUnsavedMeasurementProtocols", resourceCulture);
            }
        }
        
        public static string SavingMeasurementProtocols {
            get {
                return ResourceManager.GetString("SavingMeasurementProtocols", resourceCulture);
            }
        }
        
        public static string ScaleValue {
            get {
                return ResourceManager.GetString("ScaleValue", resourceCulture);
            }
        }
        
        public static string SelectAll {
            get {
                return ResourceManager.GetString("SelectAll", resourceCulture);
            }
        }
        
        public static string SelectDeviceType {
            get {
                return ResourceManager.GetString("SelectDeviceType", resourceCulture);
            }
        }
        
        public static string SelectedMeasurementProtocols {
            get {
                return ResourceManager.GetString("SelectedMeasurementProtocols", resourceCulture);
            }
        }
        
        public static string SelectionChanged {
            get {
                return ResourceManager.GetString("SelectionChanged", resourceCulture);
            }
        }
        
        public static string SelectNone {
            get {
                return ResourceManager.GetString("SelectNone", resourceCulture);
            }
        }
        
        public static string Send {
            get {
                return ResourceManager.GetString("Send", resourceCulture);
            }
        }
        
        public static string Sensitivity {
            get {
                return ResourceManager.GetString("Sensitivity", resourceCulture);
            }
        }
        
        public static string Sensor {
            get {
                return ResourceManager.GetString("Sensor", resourceCulture);
            }
        }
        
        public static string SensorsettingsChangedTitle {
            get {
                return ResourceManager.GetString("SensorsettingsChangedTitle", resourceCulture);
            }
        }
        
        public static string SensorsignalAtReferencepointMessage {
            get {
                return ResourceManager.GetString("SensorsignalAtReferencepointMessage", resourceCulture);
            }
        }
        
        public static string Sensortest {
            get {
                return ResourceManager.GetString("Sensortest", resourceCulture);
            }
        }
        
        public static string SensortestErrorWhilePerformingSensortestMessage {
            get {
                return ResourceManager.GetString("SensortestErrorWhilePerformingSensortestMessage", resourceCulture);
            }
        }
        
        public static string SensortestOn {
            get {
                return ResourceManager.GetString("SensortestOn", resourceCulture);
            }
        }
        
        public static string SensortestSettingsChangedPerformQuestion {
            get {
                return ResourceManager.GetString("SensortestSettingsChangedPerformQuestion", resourceCulture);
            }
        }
        
        public static string SensortestTeachinRefvalueErrorMessage {
            get {
                return ResourceManager.GetString("SensortestTeachinRefvalueErrorMessage", resourceCulture);
            }
        }
        
        public static string SensortestTeachinRefvalueOkMessage {
            get {
                return ResourceManager.GetString("SensortestTeachinRefvalueOkMessage", resourceCulture);
            }
        }
        
        public static string SensortestTeachinRefvalueTitle {
            get {
                return ResourceManager.GetString("SensortestTeachinRefvalueTitle", resourceCulture);
            }
        }
        
        public static string SensorType {
            get {
                return ResourceManager.GetString("SensorType", resourceCulture);
            }
        }
        
        public static string SeparateRecording {
            get {
                return ResourceManager.GetString("SeparateRecording", resourceCulture);
            }
        }
        
        public static string SerialNumber {
            get {
                return ResourceManager.GetString("SerialNumber", resourceCulture);
            }
        }
        
        public static string SerialNumber1 {
            get {
                return ResourceManager.GetString("SerialNumber1", resourceCulture);
            }
        }
        
        public static string SerialNumber2 {
            get {
                return ResourceManager.GetString("SerialNumber2", resourceCulture);
            }
        }
        
        public static string SetCalibrationSignalAndProceedMessage {
            get {
                return ResourceManager.GetString("SetCalibrationSignalAndProceedMessage", resourceCulture);
            }
        }
        
        public static string SetSpsOutputs {
            get {
                return ResourceManager.GetString("SetSpsOutputs", resourceCulture);
            }
        }
        
        public static string SetStandardSettings {
            get {
                return ResourceManager.GetString("SetStandardSettings", resourceCulture);
            }
        }
        
        public static string SetStandardSettingsQuestion {
            get {
                return ResourceManager.GetString("SetStandardSettingsQuestion", resourceCulture);
            }
        }
        
        public static string Settings {
            get {
                return ResourceManager.GetString("Settings", resourceCulture);
            }
        }
        
        public static string SettingsProgramX {
            get {
                return ResourceManager.GetString("SettingsProgramX", resourceCulture);
            }
        }
        
        public static string SetToValueAtStart {
            get {
                return ResourceManager.GetString("SetToValueAtStart", resourceCulture);
            }
        }
        
        public static string SetValueForToolCounterAlarm {
            get {
                return ResourceManager.GetString("SetValueForToolCounterAlarm", resourceCulture);
            }
        }
        
        public static string SetvalueX {
            get {
                return ResourceManager.GetString("SetvalueX", resourceCulture);
            }
        }
        
        public static string SetvalueY1 {
            get {
                return ResourceManager.GetString("SetvalueY1", resourceCulture);
            }
        }
        
        public static string SetvalueY2 {
            get {
                return ResourceManager.GetString("SetvalueY2", resourceCulture);
            }
        }
        
        public static string ShiftCounter {
            get {
                return ResourceManager.GetString("ShiftCounter", resourceCulture);
            }
        }
        
        public static string ShiftName {
            get {
                return ResourceManager.GetString("ShiftName", resourceCulture);
            }
        }
        
        public static string ShiftNumber {
            get {
                return ResourceManager.GetString("ShiftNumber", resourceCulture);
            }
        }
        
        public static string Shunt {
            get {
                return ResourceManager.GetString("Shunt", resourceCulture);
            }
        }
        
        public static string SignalLightMenu34 {
            get {
                return ResourceManager.GetString("SignalLightMenu34", resourceCulture);
            }
        }
        
        public static string SingleturnEncoder {
            get {
                return ResourceManager.GetString("SingleturnEncoder", resourceCulture);
            }
        }
        
        public static string SingleturnResBits {
            get {
                return ResourceManager.GetString("SingleturnResBits", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Icon similar to (Icon).
        /// </summary>
        public static System.Drawing.Icon SmileyGray {
            get {
                object obj = ResourceManager.GetObject("SmileyGray", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Icon similar to (Icon).
        /// </summary>
        public static System.Drawing.Icon SmileyGray16 {
            get {
                object obj = ResourceManager.GetObject("SmileyGray16", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Icon similar to (Icon).
        /// </summary>
        public static System.Drawing.Icon SmileyGreen {
            get {
                object obj = ResourceManager.GetObject("SmileyGreen", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Icon similar to (Icon).
        /// </summary>
        public static System.Drawing.Icon SmileyGreen16 {
            get {
                object obj = ResourceManager.GetObject("SmileyGreen16", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Icon similar to (Icon).
        /// </summary>
        public static System.Drawing.Icon SmileyRed {
            get {
                object obj = ResourceManager.GetObject("SmileyRed", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Icon similar to (Icon).
        /// </summary>
        public static System.Drawing.Icon SmileyRed16 {
            get {
                object obj = ResourceManager.GetObject("SmileyRed16", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static string SN1 {
            get {
                return ResourceManager.GetString("SN1", resourceCulture);
            }
        }
        
        public static string SN1FromDevice {
            get {
                return ResourceManager.GetString("SN1FromDevice", resourceCulture);
            }
        }
        
        public static string SN2 {
            get {
                return ResourceManager.GetString("SN2", resourceCulture);
            }
        }
        
        public static string SN2FromDevice {
            get {
                return ResourceManager.GetString("SN2FromDevice", resourceCulture);
            }
        }
        
        public static string SoftwareVersion {
            get {
                return ResourceManager.GetString("SoftwareVersion", resourceCulture);
            }
        }
        
        public static string SoftwareVersionBootloader {
            get {
                return ResourceManager.GetString("SoftwareVersionBootloader", resourceCulture);
            }
        }
        
        public static string SoftwareVersionFieldbusCard {
            get {
                return ResourceManager.GetString("SoftwareVersionFieldbusCard", resourceCulture);
            }
        }
        
        public static string Source {
            get {
                return ResourceManager.GetString("Source", resourceCulture);
            }
        }
        
        public static string SourceProgram {
            get {
                return ResourceManager.GetString("SourceProgram", resourceCulture);
            }
        }
        
        public static string SpsInputs {
            get {
                return ResourceManager.GetString("SpsInputs", resourceCulture);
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
    }
}
