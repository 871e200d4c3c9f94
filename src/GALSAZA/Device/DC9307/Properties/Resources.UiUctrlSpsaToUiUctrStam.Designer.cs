namespace GALSAZA.Device.DC9307.Properties {
    public partial class Resources {
        
        public static string UI_UctrlSpsaLabel18 {
            get {
                return ResourceManager.GetString("UI_UctrlSpsaLabel18", resourceCulture);
            }
        }
        
        public static string UI_UctrlSpsaLabel19 {
            get {
                return ResourceManager.GetString("UI_UctrlSpsaLabel19", resourceCulture);
            }
        }
        
        public static string UI_UctrlSpsaLabel20 {
            get {
                return ResourceManager.GetString("UI_UctrlSpsaLabel20", resourceCulture);
            }
        }
        
        public static string UI_UctrlSpsaLabel21 {
            get {
                return ResourceManager.GetString("UI_UctrlSpsaLabel21", resourceCulture);
            }
        }
        
        public static string UI_UctrlSpsaLabel22 {
            get {
                return ResourceManager.GetString("UI_UctrlSpsaLabel22", resourceCulture);
            }
        }
        
        public static string UI_UctrlSpsaValue00 {
            get {
                return ResourceManager.GetString("UI_UctrlSpsaValue00", resourceCulture);
            }
        }
        
        public static string UI_UctrlSpsaValue01 {
            get {
                return ResourceManager.GetString("UI_UctrlSpsaValue01", resourceCulture);
            }
        }
        
        public static string UI_UctrlSpsaValue02 {
            get {
                return ResourceManager.GetString("UI_UctrlSpsaValue02", resourceCulture);
            }
        }
        
        public static string UI_UctrlSpsaValue03 {
            get {
                return ResourceManager.GetString("UI_UctrlSpsaValue03", resourceCulture);
            }
        }
        
        public static string UI_UctrlSpsaValue04 {
            get {
                return ResourceManager.GetString("UI_UctrlSpsaValue04", resourceCulture);
            }
        }
        
        public static string UI_UctrlSpsaValue05 {
            get {
                return ResourceManager.GetString("UI_UctrlSpsaValue05", resourceCulture);
            }
        }
        
        public static string UI_UctrlSpsaValue06 {
            get {
                return ResourceManager.GetString("UI_UctrlSpsaValue06", resourceCulture);
            }
        }
        
        public static string UI_UctrlSpsaValue07 {
            get {
                return ResourceManager.GetString("UI_UctrlSpsaValue07", resourceCulture);
            }
        }
        
        public static string UI_UctrlSpsaValue08 {
            get {
                return ResourceManager.GetString("UI_UctrlSpsaValue08", resourceCulture);
            }
        }
        
        public static string UI_UctrlSpsaValue09 {
            get {
                return ResourceManager.GetString("UI_UctrlSpsaValue09", resourceCulture);
            }
        }
        
        public static string UI_UctrlSpsaValue10 {
            get {
                return ResourceManager.GetString("UI_UctrlSpsaValue10", resourceCulture);
            }
        }
        
        public static string UI_UctrlSpsaValue11 {
            get {
                return ResourceManager.GetString("UI_UctrlSpsaValue11", resourceCulture);
            }
        }
        
        public static string UI_UctrlSpsaValue12 {
            get {
                return ResourceManager.GetString("UI_UctrlSpsaValue12", resourceCulture);
            }
        }
        
        public static string UI_UctrlSpsaValue13 {
            get {
                return ResourceManager.GetString("UI_UctrlSpsaValue13", resourceCulture);
            }
        }
        
        public static string UI_UctrlSpsaValue14 {
            get {
                return ResourceManager.GetString("UI_UctrlSpsaValue14", resourceCulture);
            }
        }
        
        public static string UI_UctrlSpsaValue15 {
            get {
                return ResourceManager.GetString("UI_UctrlSpsaValue15", resourceCulture);
            }
        }
        
        public static string UI_UctrlSpsaValue16 {
            get {
                return ResourceManager.GetString("UI_UctrlSpsaValue16", resourceCulture);
            }
        }
        
        public static string UI_UctrlSpsaValue17 {
            get {
                return ResourceManager.GetString("UI_UctrlSpsaValue17", resourceCulture);
            }
        }
        
        public static string UI_UctrlSpsaValue18 {
            get {
                return ResourceManager.GetString("UI_UctrlSpsaValue18", resourceCulture);
            }
        }
        
        public static string UI_UctrlSpsaValue19 {
            get {
                return ResourceManager.GetString("UI_UctrlSpsaValue19", resourceCulture);
            }
        }
        
        public static string UI_UctrlSpsaValue20 {
            get {
                return ResourceManager.GetString("UI_UctrlSpsaValue20", resourceCulture);
            }
        }
        
        public static string UI_UctrlSpsaValue21 {
            get {
                return ResourceManager.GetString("UI_UctrlSpsaValue21", resourceCulture);
            }
        }
        
        public static string UI_UctrlSpsaValue22 {
            get {
                return ResourceManager.GetString("UI_UctrlSpsaValue22", resourceCulture);
            }
        }
        
        public static string UI_UctrlSpsaValue23 {
            get {
                return ResourceManager.GetString("UI_UctrlSpsaValue23", resourceCulture);
            }
        }
        
        public static string UI_UctrlSpsaValue24 {
            get {
                return ResourceManager.GetString("UI_UctrlSpsaValue24", resourceCulture);
            }
        }
        
        public static string UI_UctrlSpsaValue25 {
            get {
                return ResourceManager.GetString("UI_UctrlSpsaValue25", resourceCulture);
            }
        }
        
        public static string UI_UctrlSpsaValue26 {
            get {
                return ResourceManager.GetString("UI_UctrlSpsaValue26", resourceCulture);
            }
        }
        
        public static string UI_UctrlSpsaValue27 {
            get {
                return ResourceManager.GetString("UI_UctrlSpsaValue27", resourceCulture);
            }
        }
        
        public static string UI_UctrlSpsaValue28 {
            get {
                return ResourceManager.GetString("UI_UctrlSpsaValue28", resourceCulture);
            }
        }
        
        public static string UI_UctrlSpsaValue29 {
            get {
                return ResourceManager.GetString("UI_UctrlSpsaValue29", resourceCulture);
            }
        }
        
        public static string UI_UctrlSpsaValue30 {
            get {
                return ResourceManager.GetString("UI_UctrlSpsaValue30", resourceCulture);
            }
        }
        
        public static string UI_UctrlSpsaValue31 {
            get {
                return ResourceManager.GetString("UI_UctrlSpsaValue31", resourceCulture);
            }
        }
        
        public static string UI_UctrlSpsaValue32 {
            get {
                return ResourceManager.GetString("UI_UctrlSpsaValue32", resourceCulture);
            }
        }
        
        public static string UI_UctrlSpsaValue33 {
            get {
                return ResourceManager.GetString("UI_UctrlSpsaValue33", resourceCulture);
            }
        }
        
        public static string UI_UctrlSpsaValue34 {
            get {
                return ResourceManager.GetString("UI_UctrlSpsaValue34", resourceCulture);
            }
        }
        
        public static string UI_UctrlSpsaValue35 {
            get {
                return ResourceManager.GetString("UI_UctrlSpsaValue35", resourceCulture);
            }
        }
        
        public static string UI_UctrlSpsaValue36 {
            get {
                return ResourceManager.GetString("UI_UctrlSpsaValue36", resourceCulture);
            }
        }
        
        public static string UI_UctrlSpsaValue37 {
            get {
                return ResourceManager.GetString("UI_UctrlSpsaValue37", resourceCulture);
            }
        }
        
        public static string UI_UctrlSpsaValue38 {
            get {
                return ResourceManager.GetString("UI_UctrlSpsaValue38", resourceCulture);
            }
        }
        
        public static string UI_UctrlSpsaValue39 {
            get {
                return ResourceManager.GetString("UI_UctrlSpsaValue39", resourceCulture);
            }
        }
        
        public static string UI_UctrlSpsaValue40 {
            get {
                return ResourceManager.GetString("UI_UctrlSpsaValue40", resourceCulture);
            }
        }
        
        public static string UI_UctrlSpsaValue41 {
            get {
                return ResourceManager.GetString("UI_UctrlSpsaValue41", resourceCulture);
            }
        }
        
        public static string UI_UctrlSpsaValue42 {
            get {
                return ResourceManager.GetString("UI_UctrlSpsaValue42", resourceCulture);
            }
        }
        
        public static string UI_UctrlSpsaValue43 {
            get {
                return ResourceManager.GetString("UI_UctrlSpsaValue43", resourceCulture);
            }
        }
        
        public static string UI_UctrlSpsaValue44 {
            get {
                return ResourceManager.GetString("UI_UctrlSpsaValue44", resourceCulture);
            }
        }
        
        public static string UI_UctrlSpsaValue45 {
            get {
                return ResourceManager.GetString("UI_UctrlSpsaValue45", resourceCulture);
            }
        }
        
        public static string UI_UctrlSpsaValue46 {
            get {
                return ResourceManager.GetString("UI_UctrlSpsaValue46", resourceCulture);
            }
        }
        
        public static string UI_UctrlSpsaValue47 {
            get {
                return ResourceManager.GetString("UI_UctrlSpsaValue47", resourceCulture);
            }
        }
        
        public static string UI_UctrlSpsaValue48 {
            get {
                return ResourceManager.GetString("UI_UctrlSpsaValue48", resourceCulture);
            }
        }
        
        public static string UI_UctrlSpsaValue49 {
            get {
                return ResourceManager.GetString("UI_UctrlSpsaValue49", resourceCulture);
            }
        }
        
        public static string UI_UctrlSpsaValue50 {
            get {
                return ResourceManager.GetString("UI_UctrlSpsaValue50", resourceCulture);
            }
        }
        
        public static string UI_UctrlSpsaValue51 {
            get {
                return ResourceManager.GetString("UI_UctrlSpsaValue51", resourceCulture);
            }
        }
        
        public static string UI_UctrlSpsaValue52 {
            get {
                return ResourceManager.GetString("UI_UctrlSpsaValue52", resourceCulture);
            }
        }
        
        public static string UI_UctrlSpsaValue53 {
            get {
                return ResourceManager.GetString("UI_UctrlSpsaValue53", resourceCulture);
            }
        }
        
        public static string UI_UctrlSpsaValue54 {
            get {
                return ResourceManager.GetString("UI_UctrlSpsaValue54", resourceCulture);
            }
        }
        
        public static string UI_UctrlSpsaValue55 {
            get {
                return ResourceManager.GetString("UI_UctrlSpsaValue55", resourceCulture);
            }
        }
        
        public static string UI_UctrlTaraTabm {
            get {
                return ResourceManager.GetString("UI_UctrlTaraTabm", resourceCulture);
            }
        }
        
        public static string UI_UctrlTaraTavo {
            get {
                return ResourceManager.GetString("UI_UctrlTaraTavo", resourceCulture);
            }
        }
        
        public static string UI_UctrlTaraTawa {
            get {
                return ResourceManager.GetString("UI_UctrlTaraTawa", resourceCulture);
            }
        }
        
        public static string UI_UctrlTaraTawg {
            get {
                return ResourceManager.GetString("UI_UctrlTaraTawg", resourceCulture);
            }
        }
        
        public static string UI_UctrlUpasLabel {
            get {
                return ResourceManager.GetString("UI_UctrlUpasLabel", resourceCulture);
            }
        }
        
        public static string UI_UctrlZugrLabel00 {
            get {
                return ResourceManager.GetString("UI_UctrlZugrLabel00", resourceCulture);
            }
        }
        
        public static string UI_UctrlZugrLabel01 {
            get {
                return ResourceManager.GetString("UI_UctrlZugrLabel01", resourceCulture);
            }
        }
        
        public static string UI_UctrlZugrLabel02 {
            get {
                return ResourceManager.GetString("UI_UctrlZugrLabel02", resourceCulture);
            }
        }
        
        public static string UI_UctrlZugrLabel03 {
            get {
                return ResourceManager.GetString("UI_UctrlZugrLabel03", resourceCulture);
            }
        }
        
        public static string UI_UctrlZugrLabel04 {
            get {
                return ResourceManager.GetString("UI_UctrlZugrLabel04", resourceCulture);
            }
        }
        
        public static string UI_UctrlZugrLabel05 {
            get {
                return ResourceManager.GetString("UI_UctrlZugrLabel05", resourceCulture);
            }
        }
        
        public static string UI_UctrlZugrLabel06 {
            get {
                return ResourceManager.GetString("UI_UctrlZugrLabel06", resourceCulture);
            }
        }
        
        public static string UI_UctrlZugrLabel07 {
            get {
                return ResourceManager.GetString("UI_UctrlZugrLabel07", resourceCulture);
            }
        }
        
        public static string UI_UctrlZugrLabel08 {
            get {
                return ResourceManager.GetString("UI_UctrlZugrLabel08", resourceCulture);
            }
        }
        
        public static string UI_UctrlZugrLabel09 {
            get {
                return ResourceManager.GetString("UI_UctrlZugrLabel09", resourceCulture);
            }
        }
        
        public static string UI_UctrlZugrLabel10 {
            get {
                return ResourceManager.GetString("UI_UctrlZugrLabel10", resourceCulture);
            }
        }
        
        public static string UI_UctrlZugrLabel11 {
            get {
                return ResourceManager.GetString("UI_UctrlZugrLabel11", resourceCulture);
            }
        }
        
        public static string UI_UctrMathFuncGrpCalculation {
            get {
                return ResourceManager.GetString("UI_UctrMathFuncGrpCalculation", resourceCulture);
            }
        }
        
        public static string UI_UctrMathFuncGrpConstants {
            get {
                return ResourceManager.GetString("UI_UctrMathFuncGrpConstants", resourceCulture);
            }
        }
        
        public static string UI_UctrMathFuncGrpEvaluation {
            get {
                return ResourceManager.GetString("UI_UctrMathFuncGrpEvaluation", resourceCulture);
            }
        }
        
        public static string UI_UctrMathFuncMabwMaxValue {
            get {
                return ResourceManager.GetString("UI_UctrMathFuncMabwMaxValue", resourceCulture);
            }
        }
        
        public static string UI_UctrMathFuncMabwMinValue {
            get {
                return ResourceManager.GetString("UI_UctrMathFuncMabwMinValue", resourceCulture);
            }
        }
        
        public static string UI_UctrMathFuncMabwOperand {
            get {
                return ResourceManager.GetString("UI_UctrMathFuncMabwOperand", resourceCulture);
            }
        }
        
        public static string UI_UctrMathFuncMafoLabelP2 {
            get {
                return ResourceManager.GetString("UI_UctrMathFuncMafoLabelP2", resourceCulture);
            }
        }
        
        public static string UI_UctrMathFuncMafoLabelP3 {
            get {
                return ResourceManager.GetString("UI_UctrMathFuncMafoLabelP3", resourceCulture);
            }
        }
        
        public static string UI_UctrMathFuncMafoLabelP4 {
            get {
                return ResourceManager.GetString("UI_UctrMathFuncMafoLabelP4", resourceCulture);
            }
        }
        
        public static string UI_UctrMathFuncMafoLabelResult {
            get {
                return ResourceManager.GetString("UI_UctrMathFuncMafoLabelResult", resourceCulture);
            }
        }
        
        public static string UI_UctrMathFuncMafoLabelStorageA {
            get {
                return ResourceManager.GetString("UI_UctrMathFuncMafoLabelStorageA", resourceCulture);
            }
        }
        
        public static string UI_UctrMathFuncMakoConstantA {
            get {
                return ResourceManager.GetString("UI_UctrMathFuncMakoConstantA", resourceCulture);
            }
        }
        
        public static string UI_UctrMathFuncMakoConstants {
            get {
                return ResourceManager.GetString("UI_UctrMathFuncMakoConstants", resourceCulture);
            }
        }
        
        public static string UI_UctrMathFuncMakoValue {
            get {
                return ResourceManager.GetString("UI_UctrMathFuncMakoValue", resourceCulture);
            }
        }
        
        public static string UI_UctrMathFuncTabCalculation {
            get {
                return ResourceManager.GetString("UI_UctrMathFuncTabCalculation", resourceCulture);
            }
        }
        
        public static string UI_UctrMathFuncTabConstants {
            get {
                return ResourceManager.GetString("UI_UctrMathFuncTabConstants", resourceCulture);
            }
        }
        
        public static string UI_UctrMathFuncTabEvaluation {
            get {
                return ResourceManager.GetString("UI_UctrMathFuncTabEvaluation", resourceCulture);
            }
        }
        
        public static string UI_UctrMeasuringModeAbsx {
            get {
                return ResourceManager.GetString("UI_UctrMeasuringModeAbsx", resourceCulture);
            }
        }
        
        public static string UI_UctrMeasuringModeAbsz {
            get {
                return ResourceManager.GetString("UI_UctrMeasuringModeAbsz", resourceCulture);
            }
        }
        
        public static string UI_UctrMeasuringModeAbtx {
            get {
                return ResourceManager.GetString("UI_UctrMeasuringModeAbtx", resourceCulture);
            }
        }
        
        public static string UI_UctrMeasuringModeAbtz {
            get {
                return ResourceManager.GetString("UI_UctrMeasuringModeAbtz", resourceCulture);
            }
        }
        
        public static string UI_UctrMeasuringModeAby1 {
            get {
                return ResourceManager.GetString("UI_UctrMeasuringModeAby1", resourceCulture);
            }
        }
        
        public static string UI_UctrMeasuringModeAby2 {
            get {
                return ResourceManager.GetString("UI_UctrMeasuringModeAby2", resourceCulture);
            }
        }
        
        public static string UI_UctrMeasuringModeAsy1 {
            get {
                return ResourceManager.GetString("UI_UctrMeasuringModeAsy1", resourceCulture);
            }
        }
        
        public static string UI_UctrMeasuringModeAsy2 {
            get {
                return ResourceManager.GetString("UI_UctrMeasuringModeAsy2", resourceCulture);
            }
        }
        
        public static string UI_UctrMeasuringModeBzug {
            get {
                return ResourceManager.GetString("UI_UctrMeasuringModeBzug", resourceCulture);
            }
        }
        
        public static string UI_UctrMeasuringModeBzugValueText1 {
            get {
                return ResourceManager.GetString("UI_UctrMeasuringModeBzugValueText1", resourceCulture);
            }
        }
        
        public static string UI_UctrMeasuringModeBzugValueText2 {
            get {
                return ResourceManager.GetString("UI_UctrMeasuringModeBzugValueText2", resourceCulture);
            }
        }
        
        public static string UI_UctrMeasuringModeBzugValueText3 {
            get {
                return ResourceManager.GetString("UI_UctrMeasuringModeBzugValueText3", resourceCulture);
            }
        }
        
        public static string UI_UctrMeasuringModeBzugValueText4 {
            get {
                return ResourceManager.GetString("UI_UctrMeasuringModeBzugValueText4", resourceCulture);
            }
        }
        
        public static string UI_UctrMeasuringModeKerf {
            get {
                return ResourceManager.GetString("UI_UctrMeasuringModeKerf", resourceCulture);
            }
        }
        
        public static string UI_UctrMeasuringModePrtr {
            get {
                return ResourceManager.GetString("UI_UctrMeasuringModePrtr", resourceCulture);
            }
        }
        
        public static string UI_UctrMeasuringModeStam {
            get {
                return ResourceManager.GetString("UI_UctrMeasuringModeStam", resourceCulture);
            }
        }
        
        public static string UI_UctrMeasuringModeStamValueText1 {
            get {
                return ResourceManager.GetString("UI_UctrMeasuringModeStamValueText1", resourceCulture);
            }
        }
        
        public static string UI_UctrMeasuringModeStamValueText2 {
            get {
                return ResourceManager.GetString("UI_UctrMeasuringModeStamValueText2", resourceCulture);
            }
        }
        
        public static string UI_UctrMeasuringModeStamValueText3 {
            get {
                return ResourceManager.GetString("UI_UctrMeasuringModeStamValueText3", resourceCulture);
            }
        }
        
        public static string UI_UctrMeasuringModeStom {
            get {
                return ResourceManager.GetString("UI_UctrMeasuringModeStom", resourceCulture);
            }
        }
        
        public static string UI_UctrMeasuringModeStomValueText1 {
            get {
                return ResourceManager.GetString("UI_UctrMeasuringModeStomValueText1", resourceCulture);
            }
        }
        
        public static string UI_UctrMeasuringModeStomValueText2 {
            get {
                return ResourceManager.GetString("UI_UctrMeasuringModeStomValueText2", resourceCulture);
            }
        }
        
        public static string UI_UctrMeasuringModeStomValueText3 {
            get {
                return ResourceManager.GetString("UI_UctrMeasuringModeStomValueText3", resourceCulture);
            }
        }
        
        public static string UI_UctrMeasuringModeStomValueText4 {
            get {
                return ResourceManager.GetString("UI_UctrMeasuringModeStomValueText4", resourceCulture);
            }
        }
        
        public static string UI_UctrMeasuringModeStomValueText5 {
            get {
                return ResourceManager.GetString("UI_UctrMeasuringModeStomValueText5", resourceCulture);
            }
        }
        
        public static string UI_UctrMeasuringModeUpkt {
            get {
                return ResourceManager.GetString("UI_UctrMeasuringModeUpkt", resourceCulture);
            }
        }
        
        public static string UI_UctrMenuLabel101 {
            get {
                return ResourceManager.GetString("UI_UctrMenuLabel101", resourceCulture);
            }
        }
        
        public static string UI_UctrMenuLabel102 {
            get {
                return ResourceManager.GetString("UI_UctrMenuLabel102", resourceCulture);
            }
        }
        
        public static string UI_UctrMenuLabel103 {
            get {
                return ResourceManager.GetString("UI_UctrMenuLabel103", resourceCulture);
            }
        }
        
        public static string UI_UctrMenuLabel104 {
            get {
                return ResourceManager.GetString("UI_UctrMenuLabel104", resourceCulture);
            }
        }
        
        public static string UI_UctrMenuLabel105 {
            get {
                return ResourceManager.GetString("UI_UctrMenuLabel105", resourceCulture);
            }
        }
        
        public static string UI_UctrMenuLabel106 {
            get {
                return ResourceManager.GetString("UI_UctrMenuLabel106", resourceCulture);
            }
        }
        
        public static string UI_UctrMenuLabel107 {
            get {
                return ResourceManager.GetString("UI_UctrMenuLabel107", resourceCulture);
            }
        }
        
        public static string UI_UctrMenuLabel108 {
            get {
                return ResourceManager.GetString("UI_UctrMenuLabel108", resourceCulture);
            }
        }
        
        public static string UI_UctrMenuLabel109 {
            get {
                return ResourceManager.GetString("UI_UctrMenuLabel109", resourceCulture);
            }
        }
        
        public static string UI_UctrMenuLabel110 {
            get {
                return ResourceManager.GetString("UI_UctrMenuLabel110", resourceCulture);
            }
        }
        
        public static string UI_UctrMenuLabel111 {
            get {
                return ResourceManager.GetString("UI_UctrMenuLabel111", resourceCulture);
            }
        }
        
        public static string UI_UctrMenuLabel112 {
            get {
                return ResourceManager.GetString("UI_UctrMenuLabel112", resourceCulture);
            }
        }
        
        public static string UI_UctrMenuLabel113 {
            get {
                return ResourceManager.GetString("UI_UctrMenuLabel113", resourceCulture);
            }
        }
        
        public static string UI_UctrMfre0Label {
            get {
                return ResourceManager.GetString("UI_UctrMfre0Label", resourceCulture);
            }
        }
        
        public static string UI_UctrMfre1Label {
            get {
                return ResourceManager.GetString("UI_UctrMfre1Label", resourceCulture);
            }
        }
        
        public static string UI_UctrMfre2Label {
            get {
                return ResourceManager.GetString("UI_UctrMfre2Label", resourceCulture);
            }
        }
        
        public static string UI_UctrMfre3Label {
            get {
                return ResourceManager.GetString("UI_UctrMfre3Label", resourceCulture);
            }
        }
        
        public static string UI_UctrMfre4Label {
            get {
                return ResourceManager.GetString("UI_UctrMfre4Label", resourceCulture);
            }
        }
        
        public static string UI_UctrMfre5Label {
            get {
                return ResourceManager.GetString("UI_UctrMfre5Label", resourceCulture);
            }
        }
        
        public static string UI_UctrMfre6Label {
            get {
                return ResourceManager.GetString("UI_UctrMfre6Label", resourceCulture);
            }
        }
        
        public static string UI_UctrMfre7Label {
            get {
                return ResourceManager.GetString("UI_UctrMfre7Label", resourceCulture);
            }
        }
        
        public static string UI_UctrMfre8Label {
            get {
                return ResourceManager.GetString("UI_UctrMfre8Label", resourceCulture);
            }
        }
        
        public static string UI_UctrMfreMenuLabel {
            get {
                return ResourceManager.GetString("UI_UctrMfreMenuLabel", resourceCulture);
            }
        }
        
        public static string UI_UctrNoeiLabel0 {
            get {
                return ResourceManager.GetString("UI_UctrNoeiLabel0", resourceCulture);
            }
        }
        
        public static string UI_UctrNoeiLabel1 {
            get {
                return ResourceManager.GetString("UI_UctrNoeiLabel1", resourceCulture);
            }
        }
        
        public static string UI_UctrPieiLabel0 {
            get {
                return ResourceManager.GetString("UI_UctrPieiLabel0", resourceCulture);
            }
        }
        
        public static string UI_UctrPieiLabel1 {
            get {
                return ResourceManager.GetString("UI_UctrPieiLabel1", resourceCulture);
            }
        }
        
        public static string UI_UctrPieiLabel2 {
            get {
                return ResourceManager.GetString("UI_UctrPieiLabel2", resourceCulture);
            }
        }
        
        public static string UI_UctrPieiLabel3 {
            get {
                return ResourceManager.GetString("UI_UctrPieiLabel3", resourceCulture);
            }
        }
        
        public static string UI_UctrPieiLabel4 {
            get {
                return ResourceManager.GetString("UI_UctrPieiLabel4", resourceCulture);
            }
        }
        
        public static string UI_UctrPieiLabel5 {
            get {
                return ResourceManager.GetString("UI_UctrPieiLabel5", resourceCulture);
            }
        }
        
        public static string UI_UctrPieiLabel6 {
            get {
                return ResourceManager.GetString("UI_UctrPieiLabel6", resourceCulture);
            }
        }
        
        public static string UI_UctrPieiLabel7 {
            get {
                return ResourceManager.GetString("UI_UctrPieiLabel7", resourceCulture);
            }
        }
        
        public static string UI_UctrPieiLabel8 {
            get {
                return ResourceManager.GetString("UI_UctrPieiLabel8", resourceCulture);
            }
        }
        
        public static string UI_UctrPieiLabel9 {
            get {
                return ResourceManager.GetString("UI_UctrPieiLabel9", resourceCulture);
            }
        }
        
        public static string UI_UctrPospLabel0 {
            get {
                return ResourceManager.GetString("UI_UctrPospLabel0", resourceCulture);
            }
        }
        
        public static string UI_UctrPospLabel1 {
            get {
                return ResourceManager.GetString("UI_UctrPospLabel1", resourceCulture);
            }
        }
        
        public static string UI_UctrRotarySwitchDagaLabel {
            get {
                return ResourceManager.GetString("UI_UctrRotarySwitchDagaLabel", resourceCulture);
            }
        }
        
        public static string UI_UctrRotarySwitchDagiLabel {
            get {
                return ResourceManager.GetString("UI_UctrRotarySwitchDagiLabel", resourceCulture);
            }
        }
        
        public static string UI_UctrRotarySwitchDbewLabel {
            get {
                return ResourceManager.GetString("UI_UctrRotarySwitchDbewLabel", resourceCulture);
            }
        }
        
        public static string UI_UctrRotarySwitchDdurLabel {
            get {
                return ResourceManager.GetString("UI_UctrRotarySwitchDdurLabel", resourceCulture);
            }
        }
        
        public static string UI_UctrRotarySwitchDgrzXmaxLabel {
            get {
                return ResourceManager.GetString("UI_UctrRotarySwitchDgrzXmaxLabel", resourceCulture);
            }
        }
        
        public static string UI_UctrRotarySwitchDgrzXminLabel {
            get {
                return ResourceManager.GetString("UI_UctrRotarySwitchDgrzXminLabel", resourceCulture);
            }
        }
        
        public static string UI_UctrRotarySwitchDkabLabel {
            get {
                return ResourceManager.GetString("UI_UctrRotarySwitchDkabLabel", resourceCulture);
            }
        }
        
        public static string UI_UctrRotarySwitchDkanLabel {
            get {
                return ResourceManager.GetString("UI_UctrRotarySwitchDkanLabel", resourceCulture);
            }
        }
        
        public static string UI_UctrRotarySwitchDsstLabel {
            get {
                return ResourceManager.GetString("UI_UctrRotarySwitchDsstLabel", resourceCulture);
            }
        }
        
        public static string UI_UctrRotarySwitchDxgaXmaxLabel {
            get {
                return ResourceManager.GetString("UI_UctrRotarySwitchDxgaXmaxLabel", resourceCulture);
            }
        }
        
        public static string UI_UctrRotarySwitchDxgaXminLabel {
            get {
                return ResourceManager.GetString("UI_UctrRotarySwitchDxgaXminLabel", resourceCulture);
            }
        }
        
        public static string UI_UctrRotarySwitchDxgiXmaxLabel {
            get {
                return ResourceManager.GetString("UI_UctrRotarySwitchDxgiXmaxLabel", resourceCulture);
            }
        }
        
        public static string UI_UctrRotarySwitchDxgiXminLabel {
            get {
                return ResourceManager.GetString("UI_UctrRotarySwitchDxgiXminLabel", resourceCulture);
            }
        }
        
        public static string UI_UctrRotarySwitchDydaLabel {
            get {
                return ResourceManager.GetString("UI_UctrRotarySwitchDydaLabel", resourceCulture);
            }
        }
        
        public static string UI_UctrRotarySwitchDydiLabel {
            get {
                return ResourceManager.GetString("UI_UctrRotarySwitchDydiLabel", resourceCulture);
            }
        }
        
        public static string UI_UctrRotarySwitchDygaYmaxLabel {
            get {
                return ResourceManager.GetString("UI_UctrRotarySwitchDygaYmaxLabel", resourceCulture);
            }
        }
        
        public static string UI_UctrRotarySwitchDygaYminLabel {
            get {
                return ResourceManager.GetString("UI_UctrRotarySwitchDygaYminLabel", resourceCulture);
            }
        }
        
        public static string UI_UctrRotarySwitchDygiYmaxLabel {
            get {
                return ResourceManager.GetString("UI_UctrRotarySwitchDygiYmaxLabel", resourceCulture);
            }
        }
        
        public static string UI_UctrRotarySwitchDygiYminLabel {
            get {
                return ResourceManager.GetString("UI_UctrRotarySwitchDygiYminLabel", resourceCulture);
            }
        }
        
        public static string UI_UctrRotarySwitchDyhyLabel {
            get {
                return ResourceManager.GetString("UI_UctrRotarySwitchDyhyLabel", resourceCulture);
            }
        }
        
        public static string UI_UctrSkabLabel0 {
            get {
                return ResourceManager.GetString("UI_UctrSkabLabel0", resourceCulture);
            }
        }
        
        public static string UI_UctrSkabLabel1 {
            get {
                return ResourceManager.GetString("UI_UctrSkabLabel1", resourceCulture);
            }
        }
        
        public static string UI_UctrSkabLabel2 {
            get {
                return ResourceManager.GetString("UI_UctrSkabLabel2", resourceCulture);
            }
        }
        
        public static string UI_UctrSkanLabel1 {
            get {
                return ResourceManager.GetString("UI_UctrSkanLabel1", resourceCulture);
            }
        }
        
        public static string UI_UctrSkanLabel2 {
            get {
                return ResourceManager.GetString("UI_UctrSkanLabel2", resourceCulture);
            }
        }
        
        public static string UI_UctrStamLabel0 {
            get {
                return ResourceManager.GetString("UI_UctrStamLabel0", resourceCulture);
            }
        }
        
        public static string UI_UctrStamLabel1 {
            get {
                return ResourceManager.GetString("UI_UctrStamLabel1", resourceCulture);
            }
        }
        
        public static string UI_UctrStamLabel2 {
            get {
                return ResourceManager.GetString("UI_UctrStamLabel2", resourceCulture);
            }
        }
        
        public static string UI_UctrStamLabel3 {
            get {
                return ResourceManager.GetString("UI_UctrStamLabel3", resourceCulture);
            }
        }
        
        public static string UI_UctrStamLabel4 {
            get {
                return ResourceManager.GetString("UI_UctrStamLabel4", resourceCulture);
            }
        }
        
        public static string UI_UctrStamLabel5 {
            get {
                return ResourceManager.GetString("UI_UctrStamLabel5", resourceCulture);
            }
        }
        
        public static string UI_UctrStamLabel6 {
            get {
                return ResourceManager.GetString("UI_UctrStamLabel6", resourceCulture);
            }
        }
    }
}
