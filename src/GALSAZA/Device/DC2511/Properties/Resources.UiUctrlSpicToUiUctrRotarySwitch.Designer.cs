namespace GALSAZA.Device.DC2511.Properties {
    public partial class Resources {
        
        public static string UI_UctrlSpicValue06 {
            get {
                return ResourceManager.GetString("UI_UctrlSpicValue06", resourceCulture);
            }
        }
        
        public static string UI_UctrlSpicValue07 {
            get {
                return ResourceManager.GetString("UI_UctrlSpicValue07", resourceCulture);
            }
        }
        
        public static string UI_UctrlSpicValue08 {
            get {
                return ResourceManager.GetString("UI_UctrlSpicValue08", resourceCulture);
            }
        }
        
        public static string UI_UctrlSpicValue09 {
            get {
                return ResourceManager.GetString("UI_UctrlSpicValue09", resourceCulture);
            }
        }
        
        public static string UI_UctrlSpicValue10 {
            get {
                return ResourceManager.GetString("UI_UctrlSpicValue10", resourceCulture);
            }
        }
        
        public static string UI_UctrlSpicValue11 {
            get {
                return ResourceManager.GetString("UI_UctrlSpicValue11", resourceCulture);
            }
        }
        
        public static string UI_UctrlSpicValue12 {
            get {
                return ResourceManager.GetString("UI_UctrlSpicValue12", resourceCulture);
            }
        }
        
        public static string UI_UctrlSpicValue13 {
            get {
                return ResourceManager.GetString("UI_UctrlSpicValue13", resourceCulture);
            }
        }
        
        public static string UI_UctrlSpicValue14 {
            get {
                return ResourceManager.GetString("UI_UctrlSpicValue14", resourceCulture);
            }
        }
        
        public static string UI_UctrlSpicValue15 {
            get {
                return ResourceManager.GetString("UI_UctrlSpicValue15", resourceCulture);
            }
        }
        
        public static string UI_UctrlSpicValue16 {
            get {
                return ResourceManager.GetString("UI_UctrlSpicValue16", resourceCulture);
            }
        }
        
        public static string UI_UctrlSpicValue17 {
            get {
                return ResourceManager.GetString("UI_UctrlSpicValue17", resourceCulture);
            }
        }
        
        public static string UI_UctrlSpicValue18 {
            get {
                return ResourceManager.GetString("UI_UctrlSpicValue18", resourceCulture);
            }
        }
        
        public static string UI_UctrlSpicValue19 {
            get {
                return ResourceManager.GetString("UI_UctrlSpicValue19", resourceCulture);
            }
        }
        
        public static string UI_UctrlSpraLabel {
            get {
                return ResourceManager.GetString("UI_UctrlSpraLabel", resourceCulture);
            }
        }
        
        public static string UI_UctrlSpraValue0 {
            get {
                return ResourceManager.GetString("UI_UctrlSpraValue0", resourceCulture);
            }
        }
        
        public static string UI_UctrlSpraValue1 {
            get {
                return ResourceManager.GetString("UI_UctrlSpraValue1", resourceCulture);
            }
        }
        
        public static string UI_UctrlSpraValue2 {
            get {
                return ResourceManager.GetString("UI_UctrlSpraValue2", resourceCulture);
            }
        }
        
        public static string UI_UctrlSpraValue3 {
            get {
                return ResourceManager.GetString("UI_UctrlSpraValue3", resourceCulture);
            }
        }
        
        public static string UI_UctrlSpraValue4 {
            get {
                return ResourceManager.GetString("UI_UctrlSpraValue4", resourceCulture);
            }
        }
        
        public static string UI_UctrlSpraValue5 {
            get {
                return ResourceManager.GetString("UI_UctrlSpraValue5", resourceCulture);
            }
        }
        
        public static string UI_UctrlSpsaLabel00 {
            get {
                return ResourceManager.GetString("UI_UctrlSpsaLabel00", resourceCulture);
            }
        }
        
        public static string UI_UctrlSpsaLabel01 {
            get {
                return ResourceManager.GetString("UI_UctrlSpsaLabel01", resourceCulture);
            }
        }
        
        public static string UI_UctrlSpsaLabel02 {
            get {
                return ResourceManager.GetString("UI_UctrlSpsaLabel02", resourceCulture);
            }
        }
        
        public static string UI_UctrlSpsaLabel03 {
            get {
                return ResourceManager.GetString("UI_UctrlSpsaLabel03", resourceCulture);
            }
        }
        
        public static string UI_UctrlSpsaLabel04 {
            get {
                return ResourceManager.GetString("UI_UctrlSpsaLabel04", resourceCulture);
            }
        }
        
        public static string UI_UctrlSpsaLabel05 {
            get {
                return ResourceManager.GetString("UI_UctrlSpsaLabel05", resourceCulture);
            }
        }
        
        public static string UI_UctrlSpsaLabel06 {
            get {
                return ResourceManager.GetString("UI_UctrlSpsaLabel06", resourceCulture);
            }
        }
        
        public static string UI_UctrlSpsaLabel07 {
            get {
                return ResourceManager.GetString("UI_UctrlSpsaLabel07", resourceCulture);
            }
        }
        
        public static string UI_UctrlSpsaLabel08 {
            get {
                return ResourceManager.GetString("UI_UctrlSpsaLabel08", resourceCulture);
            }
        }
        
        public static string UI_UctrlSpsaLabel09 {
            get {
                return ResourceManager.GetString("UI_UctrlSpsaLabel09", resourceCulture);
            }
        }
        
        public static string UI_UctrlSpsaLabel10 {
            get {
                return ResourceManager.GetString("UI_UctrlSpsaLabel10", resourceCulture);
            }
        }
        
        public static string UI_UctrlSpsaLabel11 {
            get {
                return ResourceManager.GetString("UI_UctrlSpsaLabel11", resourceCulture);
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
        
        public static string UI_UctrlTemperatureCompensationBete {
            get {
                return ResourceManager.GetString("UI_UctrlTemperatureCompensationBete", resourceCulture);
            }
        }
        
        public static string UI_UctrlTemperatureCompensationBeteUnit {
            get {
                return ResourceManager.GetString("UI_UctrlTemperatureCompensationBeteUnit", resourceCulture);
            }
        }
        
        public static string UI_UctrlTemperatureCompensationBkof {
            get {
                return ResourceManager.GetString("UI_UctrlTemperatureCompensationBkof", resourceCulture);
            }
        }
        
        public static string UI_UctrlTemperatureCompensationBkofUnit {
            get {
                return ResourceManager.GetString("UI_UctrlTemperatureCompensationBkofUnit", resourceCulture);
            }
        }
        
        public static string UI_UctrlTemperatureCompensationKoef {
            get {
                return ResourceManager.GetString("UI_UctrlTemperatureCompensationKoef", resourceCulture);
            }
        }
        
        public static string UI_UctrlTemperatureCompensationKoefUnit {
            get {
                return ResourceManager.GetString("UI_UctrlTemperatureCompensationKoefUnit", resourceCulture);
            }
        }
        
        public static string UI_UctrlTemperatureCompensationMate {
            get {
                return ResourceManager.GetString("UI_UctrlTemperatureCompensationMate", resourceCulture);
            }
        }
        
        public static string UI_UctrlTemperatureCompensationMateUnit {
            get {
                return ResourceManager.GetString("UI_UctrlTemperatureCompensationMateUnit", resourceCulture);
            }
        }
        
        public static string UI_UctrlTemperatureCompensationTeer {
            get {
                return ResourceManager.GetString("UI_UctrlTemperatureCompensationTeer", resourceCulture);
            }
        }
        
        public static string UI_UctrlTemperatureCompensationTeerEntry0 {
            get {
                return ResourceManager.GetString("UI_UctrlTemperatureCompensationTeerEntry0", resourceCulture);
            }
        }
        
        public static string UI_UctrlTemperatureCompensationTeerEntry1 {
            get {
                return ResourceManager.GetString("UI_UctrlTemperatureCompensationTeerEntry1", resourceCulture);
            }
        }
        
        public static string UI_UctrlTemperatureCompensationTeerEntry2 {
            get {
                return ResourceManager.GetString("UI_UctrlTemperatureCompensationTeerEntry2", resourceCulture);
            }
        }
        
        public static string UI_UctrlTemperatureCompensationTeko {
            get {
                return ResourceManager.GetString("UI_UctrlTemperatureCompensationTeko", resourceCulture);
            }
        }
        
        public static string UI_UctrlUInputViht {
            get {
                return ResourceManager.GetString("UI_UctrlUInputViht", resourceCulture);
            }
        }
        
        public static string UI_UctrlUInputVihtUnit {
            get {
                return ResourceManager.GetString("UI_UctrlUInputVihtUnit", resourceCulture);
            }
        }
        
        public static string UI_UctrlUInputVihv {
            get {
                return ResourceManager.GetString("UI_UctrlUInputVihv", resourceCulture);
            }
        }
        
        public static string UI_UctrlUInputVihvUnit {
            get {
                return ResourceManager.GetString("UI_UctrlUInputVihvUnit", resourceCulture);
            }
        }
        
        public static string UI_UctrlUInputVilt {
            get {
                return ResourceManager.GetString("UI_UctrlUInputVilt", resourceCulture);
            }
        }
        
        public static string UI_UctrlUInputViltUnit {
            get {
                return ResourceManager.GetString("UI_UctrlUInputViltUnit", resourceCulture);
            }
        }
        
        public static string UI_UctrlUInputVilv {
            get {
                return ResourceManager.GetString("UI_UctrlUInputVilv", resourceCulture);
            }
        }
        
        public static string UI_UctrlUInputVilvUnit {
            get {
                return ResourceManager.GetString("UI_UctrlUInputVilvUnit", resourceCulture);
            }
        }
        
        public static string UI_UctrlUpasLabel {
            get {
                return ResourceManager.GetString("UI_UctrlUpasLabel", resourceCulture);
            }
        }
        
        public static string UI_UctrlWefe0 {
            get {
                return ResourceManager.GetString("UI_UctrlWefe0", resourceCulture);
            }
        }
        
        public static string UI_UctrlWefe1 {
            get {
                return ResourceManager.GetString("UI_UctrlWefe1", resourceCulture);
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
        
        public static string UI_UctrlZugrLabel12 {
            get {
                return ResourceManager.GetString("UI_UctrlZugrLabel12", resourceCulture);
            }
        }
        
        public static string UI_UctrlZugrLabel13 {
            get {
                return ResourceManager.GetString("UI_UctrlZugrLabel13", resourceCulture);
            }
        }
        
        public static string UI_UctrlZugrLabel14 {
            get {
                return ResourceManager.GetString("UI_UctrlZugrLabel14", resourceCulture);
            }
        }
        
        public static string UI_UctrlZugrLabel15 {
            get {
                return ResourceManager.GetString("UI_UctrlZugrLabel15", resourceCulture);
            }
        }
        
        public static string UI_UctrlZugrLabel16 {
            get {
                return ResourceManager.GetString("UI_UctrlZugrLabel16", resourceCulture);
            }
        }
        
        public static string UI_UctrlZugrLabel17 {
            get {
                return ResourceManager.GetString("UI_UctrlZugrLabel17", resourceCulture);
            }
        }
        
        public static string UI_UctrlZugrLabel18 {
            get {
                return ResourceManager.GetString("UI_UctrlZugrLabel18", resourceCulture);
            }
        }
        
        public static string UI_UctrlZugrLabel19 {
            get {
                return ResourceManager.GetString("UI_UctrlZugrLabel19", resourceCulture);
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
        
        public static string UI_UctrMeasuringModeAsy1 {
            get {
                return ResourceManager.GetString("UI_UctrMeasuringModeAsy1", resourceCulture);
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
    }
}
