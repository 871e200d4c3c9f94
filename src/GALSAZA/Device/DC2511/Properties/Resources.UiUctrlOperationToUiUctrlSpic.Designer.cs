namespace GALSAZA.Device.DC2511.Properties {
    public partial class Resources {

        public static string UI_UctrlOperationButtonAKnickB {
            get {
                return ResourceManager.GetString("UI_UctrlOperationButtonAKnickB", resourceCulture);
            }
        }
        
        public static string UI_UctrlOperationButtonALocMaxB {
            get {
                return ResourceManager.GetString("UI_UctrlOperationButtonALocMaxB", resourceCulture);
            }
        }
        
        public static string UI_UctrlOperationButtonALocMinB {
            get {
                return ResourceManager.GetString("UI_UctrlOperationButtonALocMinB", resourceCulture);
            }
        }
        
        public static string UI_UctrlOperationButtonAMiWeB {
            get {
                return ResourceManager.GetString("UI_UctrlOperationButtonAMiWeB", resourceCulture);
            }
        }
        
        public static string UI_UctrlOperationButtonAPosBMax {
            get {
                return ResourceManager.GetString("UI_UctrlOperationButtonAPosBMax", resourceCulture);
            }
        }
        
        public static string UI_UctrlOperationButtonAPosBMin {
            get {
                return ResourceManager.GetString("UI_UctrlOperationButtonAPosBMin", resourceCulture);
            }
        }
        
        public static string UI_UctrlOperationButtonAStartB {
            get {
                return ResourceManager.GetString("UI_UctrlOperationButtonAStartB", resourceCulture);
            }
        }
        
        public static string UI_UctrlOperationButtonAUmkehrpunktB {
            get {
                return ResourceManager.GetString("UI_UctrlOperationButtonAUmkehrpunktB", resourceCulture);
            }
        }
        
        public static string UI_UctrlOperationButtonBezugspunkt {
            get {
                return ResourceManager.GetString("UI_UctrlOperationButtonBezugspunkt", resourceCulture);
            }
        }
        
        public static string UI_UctrlOperationButtonConstantA {
            get {
                return ResourceManager.GetString("UI_UctrlOperationButtonConstantA", resourceCulture);
            }
        }
        
        public static string UI_UctrlOperationButtonConstants {
            get {
                return ResourceManager.GetString("UI_UctrlOperationButtonConstants", resourceCulture);
            }
        }
        
        public static string UI_UctrlOperationButtonCoordinateAMax {
            get {
                return ResourceManager.GetString("UI_UctrlOperationButtonCoordinateAMax", resourceCulture);
            }
        }
        
        public static string UI_UctrlOperationButtonCoordinateAMin {
            get {
                return ResourceManager.GetString("UI_UctrlOperationButtonCoordinateAMin", resourceCulture);
            }
        }
        
        public static string UI_UctrlOperationButtonCoordinateTfAPosXMaxOb {
            get {
                return ResourceManager.GetString("UI_UctrlOperationButtonCoordinateTfAPosXMaxOb", resourceCulture);
            }
        }
        
        public static string UI_UctrlOperationButtonCoordinateTfAPosXMaxUnt {
            get {
                return ResourceManager.GetString("UI_UctrlOperationButtonCoordinateTfAPosXMaxUnt", resourceCulture);
            }
        }
        
        public static string UI_UctrlOperationButtonCoordinateTfAPosXMinOb {
            get {
                return ResourceManager.GetString("UI_UctrlOperationButtonCoordinateTfAPosXMinOb", resourceCulture);
            }
        }
        
        public static string UI_UctrlOperationButtonCoordinateTfAPosXMinUnt {
            get {
                return ResourceManager.GetString("UI_UctrlOperationButtonCoordinateTfAPosXMinUnt", resourceCulture);
            }
        }
        
        public static string UI_UctrlOperationButtonCoordinateTfAPosYMaxLi {
            get {
                return ResourceManager.GetString("UI_UctrlOperationButtonCoordinateTfAPosYMaxLi", resourceCulture);
            }
        }
        
        public static string UI_UctrlOperationButtonCoordinateTfAPosYMaxRe {
            get {
                return ResourceManager.GetString("UI_UctrlOperationButtonCoordinateTfAPosYMaxRe", resourceCulture);
            }
        }
        
        public static string UI_UctrlOperationButtonCoordinateTfAPosYMinLi {
            get {
                return ResourceManager.GetString("UI_UctrlOperationButtonCoordinateTfAPosYMinLi", resourceCulture);
            }
        }
        
        public static string UI_UctrlOperationButtonCoordinateTfAPosYMinRe {
            get {
                return ResourceManager.GetString("UI_UctrlOperationButtonCoordinateTfAPosYMinRe", resourceCulture);
            }
        }
        
        public static string UI_UctrlOperationButtonCoordinateXMaxOb {
            get {
                return ResourceManager.GetString("UI_UctrlOperationButtonCoordinateXMaxOb", resourceCulture);
            }
        }
        
        public static string UI_UctrlOperationButtonCoordinateXMaxUnt {
            get {
                return ResourceManager.GetString("UI_UctrlOperationButtonCoordinateXMaxUnt", resourceCulture);
            }
        }
        
        public static string UI_UctrlOperationButtonCoordinateXMinOb {
            get {
                return ResourceManager.GetString("UI_UctrlOperationButtonCoordinateXMinOb", resourceCulture);
            }
        }
        
        public static string UI_UctrlOperationButtonCoordinateXMinUnt {
            get {
                return ResourceManager.GetString("UI_UctrlOperationButtonCoordinateXMinUnt", resourceCulture);
            }
        }
        
        public static string UI_UctrlOperationButtonCoordinateYMaxLi {
            get {
                return ResourceManager.GetString("UI_UctrlOperationButtonCoordinateYMaxLi", resourceCulture);
            }
        }
        
        public static string UI_UctrlOperationButtonCoordinateYMaxRe {
            get {
                return ResourceManager.GetString("UI_UctrlOperationButtonCoordinateYMaxRe", resourceCulture);
            }
        }
        
        public static string UI_UctrlOperationButtonCoordinateYMinLi {
            get {
                return ResourceManager.GetString("UI_UctrlOperationButtonCoordinateYMinLi", resourceCulture);
            }
        }
        
        public static string UI_UctrlOperationButtonCoordinateYMinRe {
            get {
                return ResourceManager.GetString("UI_UctrlOperationButtonCoordinateYMinRe", resourceCulture);
            }
        }
        
        public static string UI_UctrlOperationButtonDurchlaufA {
            get {
                return ResourceManager.GetString("UI_UctrlOperationButtonDurchlaufA", resourceCulture);
            }
        }
        
        public static string UI_UctrlOperationButtonEndA {
            get {
                return ResourceManager.GetString("UI_UctrlOperationButtonEndA", resourceCulture);
            }
        }
        
        public static string UI_UctrlOperationButtonEntryA {
            get {
                return ResourceManager.GetString("UI_UctrlOperationButtonEntryA", resourceCulture);
            }
        }
        
        public static string UI_UctrlOperationButtonEnvelopeA {
            get {
                return ResourceManager.GetString("UI_UctrlOperationButtonEnvelopeA", resourceCulture);
            }
        }
        
        public static string UI_UctrlOperationButtonExitA {
            get {
                return ResourceManager.GetString("UI_UctrlOperationButtonExitA", resourceCulture);
            }
        }
        
        public static string UI_UctrlOperationButtonFlaeche {
            get {
                return ResourceManager.GetString("UI_UctrlOperationButtonFlaeche", resourceCulture);
            }
        }
        
        public static string UI_UctrlOperationButtonGeneralCurveData {
            get {
                return ResourceManager.GetString("UI_UctrlOperationButtonGeneralCurveData", resourceCulture);
            }
        }
        
        public static string UI_UctrlOperationButtonGradient {
            get {
                return ResourceManager.GetString("UI_UctrlOperationButtonGradient", resourceCulture);
            }
        }
        
        public static string UI_UctrlOperationButtonHkAAusB {
            get {
                return ResourceManager.GetString("UI_UctrlOperationButtonHkAAusB", resourceCulture);
            }
        }
        
        public static string UI_UctrlOperationButtonHkAEinB {
            get {
                return ResourceManager.GetString("UI_UctrlOperationButtonHkAEinB", resourceCulture);
            }
        }
        
        public static string UI_UctrlOperationButtonHkAEndeB {
            get {
                return ResourceManager.GetString("UI_UctrlOperationButtonHkAEndeB", resourceCulture);
            }
        }
        
        public static string UI_UctrlOperationButtonHkAStartB {
            get {
                return ResourceManager.GetString("UI_UctrlOperationButtonHkAStartB", resourceCulture);
            }
        }
        
        public static string UI_UctrlOperationButtonKnickpunktA {
            get {
                return ResourceManager.GetString("UI_UctrlOperationButtonKnickpunktA", resourceCulture);
            }
        }
        
        public static string UI_UctrlOperationButtonKoordinateAMax {
            get {
                return ResourceManager.GetString("UI_UctrlOperationButtonKoordinateAMax", resourceCulture);
            }
        }
        
        public static string UI_UctrlOperationButtonKoordinateAMin {
            get {
                return ResourceManager.GetString("UI_UctrlOperationButtonKoordinateAMin", resourceCulture);
            }
        }
        
        public static string UI_UctrlOperationButtonKoordinateAWert {
            get {
                return ResourceManager.GetString("UI_UctrlOperationButtonKoordinateAWert", resourceCulture);
            }
        }
        
        public static string UI_UctrlOperationButtonLocMaximumB {
            get {
                return ResourceManager.GetString("UI_UctrlOperationButtonLocMaximumB", resourceCulture);
            }
        }
        
        public static string UI_UctrlOperationButtonLocMinimumB {
            get {
                return ResourceManager.GetString("UI_UctrlOperationButtonLocMinimumB", resourceCulture);
            }
        }
        
        public static string UI_UctrlOperationButtonMittelwertA {
            get {
                return ResourceManager.GetString("UI_UctrlOperationButtonMittelwertA", resourceCulture);
            }
        }
        
        public static string UI_UctrlOperationButtonOff {
            get {
                return ResourceManager.GetString("UI_UctrlOperationButtonOff", resourceCulture);
            }
        }
        
        public static string UI_UctrlOperationButtonPosSchwelle {
            get {
                return ResourceManager.GetString("UI_UctrlOperationButtonPosSchwelle", resourceCulture);
            }
        }
        
        public static string UI_UctrlOperationButtonResultA {
            get {
                return ResourceManager.GetString("UI_UctrlOperationButtonResultA", resourceCulture);
            }
        }
        
        public static string UI_UctrlOperationButtonResults {
            get {
                return ResourceManager.GetString("UI_UctrlOperationButtonResults", resourceCulture);
            }
        }
        
        public static string UI_UctrlOperationButtonStartA {
            get {
                return ResourceManager.GetString("UI_UctrlOperationButtonStartA", resourceCulture);
            }
        }
        
        public static string UI_UctrlOperationButtonSwAAbsMaxB {
            get {
                return ResourceManager.GetString("UI_UctrlOperationButtonSwAAbsMaxB", resourceCulture);
            }
        }
        
        public static string UI_UctrlOperationButtonSwAAbsMinB {
            get {
                return ResourceManager.GetString("UI_UctrlOperationButtonSwAAbsMinB", resourceCulture);
            }
        }
        
        public static string UI_UctrlOperationButtonSwADurchB {
            get {
                return ResourceManager.GetString("UI_UctrlOperationButtonSwADurchB", resourceCulture);
            }
        }
        
        public static string UI_UctrlOperationButtonSwAFlaeche {
            get {
                return ResourceManager.GetString("UI_UctrlOperationButtonSwAFlaeche", resourceCulture);
            }
        }
        
        public static string UI_UctrlOperationButtonSwAGradient {
            get {
                return ResourceManager.GetString("UI_UctrlOperationButtonSwAGradient", resourceCulture);
            }
        }
        
        public static string UI_UctrlOperationButtonSwAKnickB {
            get {
                return ResourceManager.GetString("UI_UctrlOperationButtonSwAKnickB", resourceCulture);
            }
        }
        
        public static string UI_UctrlOperationButtonSwALokMaxB {
            get {
                return ResourceManager.GetString("UI_UctrlOperationButtonSwALokMaxB", resourceCulture);
            }
        }
        
        public static string UI_UctrlOperationButtonSwALokMinB {
            get {
                return ResourceManager.GetString("UI_UctrlOperationButtonSwALokMinB", resourceCulture);
            }
        }
        
        public static string UI_UctrlOperationButtonSwAMiWeB {
            get {
                return ResourceManager.GetString("UI_UctrlOperationButtonSwAMiWeB", resourceCulture);
            }
        }
        
        public static string UI_UctrlOperationButtonSwAPosBMax {
            get {
                return ResourceManager.GetString("UI_UctrlOperationButtonSwAPosBMax", resourceCulture);
            }
        }
        
        public static string UI_UctrlOperationButtonSwAPosBMin {
            get {
                return ResourceManager.GetString("UI_UctrlOperationButtonSwAPosBMin", resourceCulture);
            }
        }
        
        public static string UI_UctrlOperationButtonSwAPosSchwelle {
            get {
                return ResourceManager.GetString("UI_UctrlOperationButtonSwAPosSchwelle", resourceCulture);
            }
        }
        
        public static string UI_UctrlOperationButtonTfAEntryB {
            get {
                return ResourceManager.GetString("UI_UctrlOperationButtonTfAEntryB", resourceCulture);
            }
        }
        
        public static string UI_UctrlOperationButtonTfAExitB {
            get {
                return ResourceManager.GetString("UI_UctrlOperationButtonTfAExitB", resourceCulture);
            }
        }
        
        public static string UI_UctrlOperationButtonTfAPosBmax {
            get {
                return ResourceManager.GetString("UI_UctrlOperationButtonTfAPosBmax", resourceCulture);
            }
        }
        
        public static string UI_UctrlOperationButtonTfAPosBmin {
            get {
                return ResourceManager.GetString("UI_UctrlOperationButtonTfAPosBmin", resourceCulture);
            }
        }
        
        public static string UI_UctrlOperationButtonTrapezA {
            get {
                return ResourceManager.GetString("UI_UctrlOperationButtonTrapezA", resourceCulture);
            }
        }
        
        public static string UI_UctrlOperationButtonTresholdA {
            get {
                return ResourceManager.GetString("UI_UctrlOperationButtonTresholdA", resourceCulture);
            }
        }
        
        public static string UI_UctrlOperationButtonUmkehrpunktA {
            get {
                return ResourceManager.GetString("UI_UctrlOperationButtonUmkehrpunktA", resourceCulture);
            }
        }
        
        public static string UI_UctrlOperationButtonWindowA {
            get {
                return ResourceManager.GetString("UI_UctrlOperationButtonWindowA", resourceCulture);
            }
        }
        
        public static string UI_UctrlOperationLivevalue {
            get {
                return ResourceManager.GetString("UI_UctrlOperationLivevalue", resourceCulture);
            }
        }
        
        public static string UI_UctrlOperatorButtonAdditionLong {
            get {
                return ResourceManager.GetString("UI_UctrlOperatorButtonAdditionLong", resourceCulture);
            }
        }
        
        public static string UI_UctrlOperatorButtonAdditionShort {
            get {
                return ResourceManager.GetString("UI_UctrlOperatorButtonAdditionShort", resourceCulture);
            }
        }
        
        public static string UI_UctrlOperatorButtonDivisionLong {
            get {
                return ResourceManager.GetString("UI_UctrlOperatorButtonDivisionLong", resourceCulture);
            }
        }
        
        public static string UI_UctrlOperatorButtonDivisionShort {
            get {
                return ResourceManager.GetString("UI_UctrlOperatorButtonDivisionShort", resourceCulture);
            }
        }
        
        public static string UI_UctrlOperatorButtonMultiplicationLong {
            get {
                return ResourceManager.GetString("UI_UctrlOperatorButtonMultiplicationLong", resourceCulture);
            }
        }
        
        public static string UI_UctrlOperatorButtonMultiplicationShort {
            get {
                return ResourceManager.GetString("UI_UctrlOperatorButtonMultiplicationShort", resourceCulture);
            }
        }
        
        public static string UI_UctrlOperatorButtonSubtractionLong {
            get {
                return ResourceManager.GetString("UI_UctrlOperatorButtonSubtractionLong", resourceCulture);
            }
        }
        
        public static string UI_UctrlOperatorButtonSubtractionShort {
            get {
                return ResourceManager.GetString("UI_UctrlOperatorButtonSubtractionShort", resourceCulture);
            }
        }
        
        public static string UI_UctrlParamAccessAuthorisation {
            get {
                return ResourceManager.GetString("UI_UctrlParamAccessAuthorisation", resourceCulture);
            }
        }
        
        public static string UI_UctrlParamAssignmentOfThePlcOutputs {
            get {
                return ResourceManager.GetString("UI_UctrlParamAssignmentOfThePlcOutputs", resourceCulture);
            }
        }
        
        public static string UI_UctrlParamBasicSettings {
            get {
                return ResourceManager.GetString("UI_UctrlParamBasicSettings", resourceCulture);
            }
        }
        
        public static string UI_UctrlParamChannelSetting {
            get {
                return ResourceManager.GetString("UI_UctrlParamChannelSetting", resourceCulture);
            }
        }
        
        public static string UI_UctrlParamChannelSettingGlobal {
            get {
                return ResourceManager.GetString("UI_UctrlParamChannelSettingGlobal", resourceCulture);
            }
        }
        
        public static string UI_UctrlParamEvaluation {
            get {
                return ResourceManager.GetString("UI_UctrlParamEvaluation", resourceCulture);
            }
        }
        
        public static string UI_UctrlParamFieldbus {
            get {
                return ResourceManager.GetString("UI_UctrlParamFieldbus", resourceCulture);
            }
        }
        
        public static string UI_UctrlParamFreeDefinableValues {
            get {
                return ResourceManager.GetString("UI_UctrlParamFreeDefinableValues", resourceCulture);
            }
        }
        
        public static string UI_UctrlParamMeasurementMode {
            get {
                return ResourceManager.GetString("UI_UctrlParamMeasurementMode", resourceCulture);
            }
        }
        
        public static string UI_UctrlParamMeasurementPrograms {
            get {
                return ResourceManager.GetString("UI_UctrlParamMeasurementPrograms", resourceCulture);
            }
        }
        
        public static string UI_UctrlParamNotSaved {
            get {
                return ResourceManager.GetString("UI_UctrlParamNotSaved", resourceCulture);
            }
        }
        
        public static string UI_UctrlParamNotTransmitted {
            get {
                return ResourceManager.GetString("UI_UctrlParamNotTransmitted", resourceCulture);
            }
        }
        
        public static string UI_UctrlParamOrderSheet {
            get {
                return ResourceManager.GetString("UI_UctrlParamOrderSheet", resourceCulture);
            }
        }
        
        public static string UI_UctrlParamParameterChanged {
            get {
                return ResourceManager.GetString("UI_UctrlParamParameterChanged", resourceCulture);
            }
        }
        
        public static string UI_UctrlParamParameterChangedDiscardQuestion {
            get {
                return ResourceManager.GetString("UI_UctrlParamParameterChangedDiscardQuestion", resourceCulture);
            }
        }
        
        public static string UI_UctrlParamParameterChangedDiscardTitle {
            get {
                return ResourceManager.GetString("UI_UctrlParamParameterChangedDiscardTitle", resourceCulture);
            }
        }
        
        public static string UI_UctrlParamParameterUnchanged {
            get {
                return ResourceManager.GetString("UI_UctrlParamParameterUnchanged", resourceCulture);
            }
        }
        
        public static string UI_UctrlParamProfibus {
            get {
                return ResourceManager.GetString("UI_UctrlParamProfibus", resourceCulture);
            }
        }
        
        public static string UI_UctrlParamProgramEvaluationEnvelope {
            get {
                return ResourceManager.GetString("UI_UctrlParamProgramEvaluationEnvelope", resourceCulture);
            }
        }
        
        public static string UI_UctrlParamProgramEvaluationMathematicalFunction {
            get {
                return ResourceManager.GetString("UI_UctrlParamProgramEvaluationMathematicalFunction", resourceCulture);
            }
        }
        
        public static string UI_UctrlParamProgramEvaluationMeascurves {
            get {
                return ResourceManager.GetString("UI_UctrlParamProgramEvaluationMeascurves", resourceCulture);
            }
        }
        
        public static string UI_UctrlParamProgramEvaluationRotarySwitch {
            get {
                return ResourceManager.GetString("UI_UctrlParamProgramEvaluationRotarySwitch", resourceCulture);
            }
        }
        
        public static string UI_UctrlParamProgramEvaluationSelection {
            get {
                return ResourceManager.GetString("UI_UctrlParamProgramEvaluationSelection", resourceCulture);
            }
        }
        
        public static string UI_UctrlParamProgramEvaluationThreshold {
            get {
                return ResourceManager.GetString("UI_UctrlParamProgramEvaluationThreshold", resourceCulture);
            }
        }
        
        public static string UI_UctrlParamProgramEvaluationToleranceBand {
            get {
                return ResourceManager.GetString("UI_UctrlParamProgramEvaluationToleranceBand", resourceCulture);
            }
        }
        
        public static string UI_UctrlParamProgramEvaluationTrapezoidWindow {
            get {
                return ResourceManager.GetString("UI_UctrlParamProgramEvaluationTrapezoidWindow", resourceCulture);
            }
        }
        
        public static string UI_UctrlParamProgramEvaluationWindow {
            get {
                return ResourceManager.GetString("UI_UctrlParamProgramEvaluationWindow", resourceCulture);
            }
        }
        
        public static string UI_UctrlParamProgramParameterChangedDiscardQuestion {
            get {
                return ResourceManager.GetString("UI_UctrlParamProgramParameterChangedDiscardQuestion", resourceCulture);
            }
        }
        
        public static string UI_UctrlParamProgramParameterChangedDiscardTitle {
            get {
                return ResourceManager.GetString("UI_UctrlParamProgramParameterChangedDiscardTitle", resourceCulture);
            }
        }
        
        public static string UI_UctrlParamQuit {
            get {
                return ResourceManager.GetString("UI_UctrlParamQuit", resourceCulture);
            }
        }
        
        public static string UI_UctrlParamRealtimeSwitchpointSelection {
            get {
                return ResourceManager.GetString("UI_UctrlParamRealtimeSwitchpointSelection", resourceCulture);
            }
        }
        
        public static string UI_UctrlParamSave {
            get {
                return ResourceManager.GetString("UI_UctrlParamSave", resourceCulture);
            }
        }
        
        public static string UI_UctrlParamSavedParameter {
            get {
                return ResourceManager.GetString("UI_UctrlParamSavedParameter", resourceCulture);
            }
        }
        
        public static string UI_UctrlParamSensortest {
            get {
                return ResourceManager.GetString("UI_UctrlParamSensortest", resourceCulture);
            }
        }
        
        public static string UI_UctrlParamSettings {
            get {
                return ResourceManager.GetString("UI_UctrlParamSettings", resourceCulture);
            }
        }
        
        public static string UI_UctrlParamSwitchPoints {
            get {
                return ResourceManager.GetString("UI_UctrlParamSwitchPoints", resourceCulture);
            }
        }
        
        public static string UI_UctrlParamTransmit {
            get {
                return ResourceManager.GetString("UI_UctrlParamTransmit", resourceCulture);
            }
        }
        
        public static string UI_UctrlParamUsedProgram {
            get {
                return ResourceManager.GetString("UI_UctrlParamUsedProgram", resourceCulture);
            }
        }
        
        public static string UI_UctrlPaspLabel {
            get {
                return ResourceManager.GetString("UI_UctrlPaspLabel", resourceCulture);
            }
        }
        
        public static string UI_UctrlPinf {
            get {
                return ResourceManager.GetString("UI_UctrlPinf", resourceCulture);
            }
        }
        
        public static string UI_UctrlPt100Default {
            get {
                return ResourceManager.GetString("UI_UctrlPt100Default", resourceCulture);
            }
        }
        
        public static string UI_UctrlPt100Fofa {
            get {
                return ResourceManager.GetString("UI_UctrlPt100Fofa", resourceCulture);
            }
        }
        
        public static string UI_UctrlPt100Fofb {
            get {
                return ResourceManager.GetString("UI_UctrlPt100Fofb", resourceCulture);
            }
        }
        
        public static string UI_UctrlPt100Fofr {
            get {
                return ResourceManager.GetString("UI_UctrlPt100Fofr", resourceCulture);
            }
        }
        
        public static string UI_UctrlPt100Formula {
            get {
                return ResourceManager.GetString("UI_UctrlPt100Formula", resourceCulture);
            }
        }
        
        public static string UI_UctrlQnio {
            get {
                return ResourceManager.GetString("UI_UctrlQnio", resourceCulture);
            }
        }
        
        public static string UI_UctrlQuio {
            get {
                return ResourceManager.GetString("UI_UctrlQuio", resourceCulture);
            }
        }
        
        public static string UI_UctrlScha1Label {
            get {
                return ResourceManager.GetString("UI_UctrlScha1Label", resourceCulture);
            }
        }
        
        public static string UI_UctrlScha3Value1 {
            get {
                return ResourceManager.GetString("UI_UctrlScha3Value1", resourceCulture);
            }
        }
        
        public static string UI_UctrlScha3Value2 {
            get {
                return ResourceManager.GetString("UI_UctrlScha3Value2", resourceCulture);
            }
        }
        
        public static string UI_UctrlScha4Value1 {
            get {
                return ResourceManager.GetString("UI_UctrlScha4Value1", resourceCulture);
            }
        }
        
        public static string UI_UctrlScha4Value2 {
            get {
                return ResourceManager.GetString("UI_UctrlScha4Value2", resourceCulture);
            }
        }
        
        public static string UI_UctrlScha5Value1 {
            get {
                return ResourceManager.GetString("UI_UctrlScha5Value1", resourceCulture);
            }
        }
        
        public static string UI_UctrlScha5Value2 {
            get {
                return ResourceManager.GetString("UI_UctrlScha5Value2", resourceCulture);
            }
        }
        
        public static string UI_UctrlSchaLabelActive {
            get {
                return ResourceManager.GetString("UI_UctrlSchaLabelActive", resourceCulture);
            }
        }
        
        public static string UI_UctrlSchaLabelChanel {
            get {
                return ResourceManager.GetString("UI_UctrlSchaLabelChanel", resourceCulture);
            }
        }
        
        public static string UI_UctrlSchaLabelReference {
            get {
                return ResourceManager.GetString("UI_UctrlSchaLabelReference", resourceCulture);
            }
        }
        
        public static string UI_UctrlSchaLabelUnit {
            get {
                return ResourceManager.GetString("UI_UctrlSchaLabelUnit", resourceCulture);
            }
        }
        
        public static string UI_UctrlSchaLabelValue {
            get {
                return ResourceManager.GetString("UI_UctrlSchaLabelValue", resourceCulture);
            }
        }
        
        public static string UI_UctrlSchichtAnioTable {
            get {
                return ResourceManager.GetString("UI_UctrlSchichtAnioTable", resourceCulture);
            }
        }
        
        public static string UI_UctrlSchichtAuba {
            get {
                return ResourceManager.GetString("UI_UctrlSchichtAuba", resourceCulture);
            }
        }
        
        public static string UI_UctrlSchichtAuch {
            get {
                return ResourceManager.GetString("UI_UctrlSchichtAuch", resourceCulture);
            }
        }
        
        public static string UI_UctrlSchichtAunr {
            get {
                return ResourceManager.GetString("UI_UctrlSchichtAunr", resourceCulture);
            }
        }
        
        public static string UI_UctrlSchichtAus1 {
            get {
                return ResourceManager.GetString("UI_UctrlSchichtAus1", resourceCulture);
            }
        }
        
        public static string UI_UctrlSchichtAus2 {
            get {
                return ResourceManager.GetString("UI_UctrlSchichtAus2", resourceCulture);
            }
        }
        
        public static string UI_UctrlSchichtAuwe {
            get {
                return ResourceManager.GetString("UI_UctrlSchichtAuwe", resourceCulture);
            }
        }
        
        public static string UI_UctrlSchichtSireButton {
            get {
                return ResourceManager.GetString("UI_UctrlSchichtSireButton", resourceCulture);
            }
        }
        
        public static string UI_UctrlSchichtSistTable {
            get {
                return ResourceManager.GetString("UI_UctrlSchichtSistTable", resourceCulture);
            }
        }
        
        public static string UI_UctrlSpicLabel00 {
            get {
                return ResourceManager.GetString("UI_UctrlSpicLabel00", resourceCulture);
            }
        }
        
        public static string UI_UctrlSpicLabel01 {
            get {
                return ResourceManager.GetString("UI_UctrlSpicLabel01", resourceCulture);
            }
        }
        
        public static string UI_UctrlSpicLabel02 {
            get {
                return ResourceManager.GetString("UI_UctrlSpicLabel02", resourceCulture);
            }
        }
        
        public static string UI_UctrlSpicLabel03 {
            get {
                return ResourceManager.GetString("UI_UctrlSpicLabel03", resourceCulture);
            }
        }
        
        public static string UI_UctrlSpicLabel04 {
            get {
                return ResourceManager.GetString("UI_UctrlSpicLabel04", resourceCulture);
            }
        }
        
        public static string UI_UctrlSpicLabel05 {
            get {
                return ResourceManager.GetString("UI_UctrlSpicLabel05", resourceCulture);
            }
        }
        
        public static string UI_UctrlSpicLabel06 {
            get {
                return ResourceManager.GetString("UI_UctrlSpicLabel06", resourceCulture);
            }
        }
        
        public static string UI_UctrlSpicLabel07 {
            get {
                return ResourceManager.GetString("UI_UctrlSpicLabel07", resourceCulture);
            }
        }
        
        public static string UI_UctrlSpicLabel08 {
            get {
                return ResourceManager.GetString("UI_UctrlSpicLabel08", resourceCulture);
            }
        }
        
        public static string UI_UctrlSpicValue00 {
            get {
                return ResourceManager.GetString("UI_UctrlSpicValue00", resourceCulture);
            }
        }
        
        public static string UI_UctrlSpicValue01 {
            get {
                return ResourceManager.GetString("UI_UctrlSpicValue01", resourceCulture);
            }
        }
        
        public static string UI_UctrlSpicValue02 {
            get {
                return ResourceManager.GetString("UI_UctrlSpicValue02", resourceCulture);
            }
        }
        
        public static string UI_UctrlSpicValue03 {
            get {
                return ResourceManager.GetString("UI_UctrlSpicValue03", resourceCulture);
            }
        }
        
        public static string UI_UctrlSpicValue04 {
            get {
                return ResourceManager.GetString("UI_UctrlSpicValue04", resourceCulture);
            }
        }
        
        public static string UI_UctrlSpicValue05 {
            get {
                return ResourceManager.GetString("UI_UctrlSpicValue05", resourceCulture);
            }
        }
        
        public static string UI_UctrlPmem {
            get {
                return ResourceManager.GetString("UI_UctrlPmem", resourceCulture);
            }
        }
        
        public static string UI_UctrlPbad {
            get {
                return ResourceManager.GetString("UI_UctrlPbad", resourceCulture);
            }
        }

        public static string UI_UctrlPrue0 {
            get {
                return ResourceManager.GetString("UI_UctrlPrue0", resourceCulture);
            }
        }

        public static string UI_UctrlPrue1 {
            get {
                return ResourceManager.GetString("UI_UctrlPrue1", resourceCulture);
            }
        }

        public static string UI_UctrlPbue {
            get {
                return ResourceManager.GetString("UI_UctrlPbue", resourceCulture);
            }
        }

        public static string UI_UctrlPbin {
            get {
                return ResourceManager.GetString("UI_UctrlPbin", resourceCulture);
            }
        }

        public static string UI_UctrlPbinValue0 {
            get {
                return ResourceManager.GetString("UI_UctrlPbinValue0", resourceCulture);
            }
        }

        public static string UI_UctrlPbinValue1 {
            get {
                return ResourceManager.GetString("UI_UctrlPbinValue1", resourceCulture);
            }
        }

        public static string UI_UctrlPbinValue2 {
            get {
                return ResourceManager.GetString("UI_UctrlPbinValue2", resourceCulture);
            }
        }

        public static string UI_UctrlPbinValue3 {
            get {
                return ResourceManager.GetString("UI_UctrlPbinValue3", resourceCulture);
            }
        }

        public static string UI_UctrlPbinValue4 {
            get {
                return ResourceManager.GetString("UI_UctrlPbinValue4", resourceCulture);
            }
        }

        public static string UI_UctrlPmemValue0 {
            get {
                return ResourceManager.GetString("UI_UctrlPmemValue0", resourceCulture);
            }
        }

        public static string UI_UctrlPmemValue1 {
            get {
                return ResourceManager.GetString("UI_UctrlPmemValue1", resourceCulture);
            }
        }
    }
}
