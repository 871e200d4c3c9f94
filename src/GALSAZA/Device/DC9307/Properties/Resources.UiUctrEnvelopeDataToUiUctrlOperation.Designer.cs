namespace GALSAZA.Device.DC9307.Properties {
    public partial class Resources {
        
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
        
        public static string UI_UctrFkanLabel2 {
            get {
                return ResourceManager.GetString("UI_UctrFkanLabel2", resourceCulture);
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
        
        public static string UI_UctrHkknLabel2 {
            get {
                return ResourceManager.GetString("UI_UctrHkknLabel2", resourceCulture);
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
        
        public static string UI_UctrKanaALabel2 {
            get {
                return ResourceManager.GetString("UI_UctrKanaALabel2", resourceCulture);
            }
        }
        
        public static string UI_UctrKanaAusLabel16 {
            get {
                return ResourceManager.GetString("UI_UctrKanaAusLabel16", resourceCulture);
            }
        }
        
        public static string UI_UctrKanaBLabel3 {
            get {
                return ResourceManager.GetString("UI_UctrKanaBLabel3", resourceCulture);
            }
        }
        
        public static string UI_UctrKanaBLabel4 {
            get {
                return ResourceManager.GetString("UI_UctrKanaBLabel4", resourceCulture);
            }
        }
        
        public static string UI_UctrKanaBLabel5 {
            get {
                return ResourceManager.GetString("UI_UctrKanaBLabel5", resourceCulture);
            }
        }
        
        public static string UI_UctrKanaCLabel6 {
            get {
                return ResourceManager.GetString("UI_UctrKanaCLabel6", resourceCulture);
            }
        }
        
        public static string UI_UctrKanaCLabel7 {
            get {
                return ResourceManager.GetString("UI_UctrKanaCLabel7", resourceCulture);
            }
        }
        
        public static string UI_UctrKanaCLabel8 {
            get {
                return ResourceManager.GetString("UI_UctrKanaCLabel8", resourceCulture);
            }
        }
        
        public static string UI_UctrKanaDLabel10 {
            get {
                return ResourceManager.GetString("UI_UctrKanaDLabel10", resourceCulture);
            }
        }
        
        public static string UI_UctrKanaDLabel11 {
            get {
                return ResourceManager.GetString("UI_UctrKanaDLabel11", resourceCulture);
            }
        }
        
        public static string UI_UctrKanaDLabel12 {
            get {
                return ResourceManager.GetString("UI_UctrKanaDLabel12", resourceCulture);
            }
        }
        
        public static string UI_UctrKanaDLabel9 {
            get {
                return ResourceManager.GetString("UI_UctrKanaDLabel9", resourceCulture);
            }
        }
        
        public static string UI_UctrKanaELabel13 {
            get {
                return ResourceManager.GetString("UI_UctrKanaELabel13", resourceCulture);
            }
        }
        
        public static string UI_UctrKanaELabel14 {
            get {
                return ResourceManager.GetString("UI_UctrKanaELabel14", resourceCulture);
            }
        }
        
        public static string UI_UctrKanaMainLabel0 {
            get {
                return ResourceManager.GetString("UI_UctrKanaMainLabel0", resourceCulture);
            }
        }
        
        public static string UI_UctrKanaMainLabel13 {
            get {
                return ResourceManager.GetString("UI_UctrKanaMainLabel13", resourceCulture);
            }
        }
        
        public static string UI_UctrKanaMainLabel14 {
            get {
                return ResourceManager.GetString("UI_UctrKanaMainLabel14", resourceCulture);
            }
        }
        
        public static string UI_UctrKanaMainLabel15 {
            get {
                return ResourceManager.GetString("UI_UctrKanaMainLabel15", resourceCulture);
            }
        }
        
        public static string UI_UctrKanaMainLabel16 {
            get {
                return ResourceManager.GetString("UI_UctrKanaMainLabel16", resourceCulture);
            }
        }
        
        public static string UI_UctrKanaMainLabel3 {
            get {
                return ResourceManager.GetString("UI_UctrKanaMainLabel3", resourceCulture);
            }
        }
        
        public static string UI_UctrKanaMainLabel6 {
            get {
                return ResourceManager.GetString("UI_UctrKanaMainLabel6", resourceCulture);
            }
        }
        
        public static string UI_UctrKanaMainLabel9 {
            get {
                return ResourceManager.GetString("UI_UctrKanaMainLabel9", resourceCulture);
            }
        }
        
        public static string UI_UctrKanaZeitLabel15 {
            get {
                return ResourceManager.GetString("UI_UctrKanaZeitLabel15", resourceCulture);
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
        
        public static string UI_UctrlChannelSettingsDmsPotiNormResDmei {
            get {
                return ResourceManager.GetString("UI_UctrlChannelSettingsDmsPotiNormResDmei", resourceCulture);
            }
        }
        
        public static string UI_UctrlChannelSettingsDmsPotiNormResDmnk {
            get {
                return ResourceManager.GetString("UI_UctrlChannelSettingsDmsPotiNormResDmnk", resourceCulture);
            }
        }
        
        public static string UI_UctrlChannelSettingsDmsPotiNormResFilt {
            get {
                return ResourceManager.GetString("UI_UctrlChannelSettingsDmsPotiNormResFilt", resourceCulture);
            }
        }
        
        public static string UI_UctrlChannelSettingsDmsPotiNormResPosp {
            get {
                return ResourceManager.GetString("UI_UctrlChannelSettingsDmsPotiNormResPosp", resourceCulture);
            }
        }
        
        public static string UI_UctrlChannelSettingsDmsPotiNormResReadTeds {
            get {
                return ResourceManager.GetString("UI_UctrlChannelSettingsDmsPotiNormResReadTeds", resourceCulture);
            }
        }
        
        public static string UI_UctrlChannelSettingsDmsPotiNormResSkalP1 {
            get {
                return ResourceManager.GetString("UI_UctrlChannelSettingsDmsPotiNormResSkalP1", resourceCulture);
            }
        }
        
        public static string UI_UctrlChannelSettingsDmsPotiNormResSkalP2 {
            get {
                return ResourceManager.GetString("UI_UctrlChannelSettingsDmsPotiNormResSkalP2", resourceCulture);
            }
        }
        
        public static string UI_UctrlChannelSettingsDmsPotiNormResSkalP3 {
            get {
                return ResourceManager.GetString("UI_UctrlChannelSettingsDmsPotiNormResSkalP3", resourceCulture);
            }
        }
        
        public static string UI_UctrlChannelSettingsDmsPotiNormResSkalP4 {
            get {
                return ResourceManager.GetString("UI_UctrlChannelSettingsDmsPotiNormResSkalP4", resourceCulture);
            }
        }
        
        public static string UI_UctrlChannelSettingsDmsPotiNormResTran {
            get {
                return ResourceManager.GetString("UI_UctrlChannelSettingsDmsPotiNormResTran", resourceCulture);
            }
        }
        
        public static string UI_UctrlChannelSettingsIncrementalInab {
            get {
                return ResourceManager.GetString("UI_UctrlChannelSettingsIncrementalInab", resourceCulture);
            }
        }
        
        public static string UI_UctrlChannelSettingsIncrementalInga {
            get {
                return ResourceManager.GetString("UI_UctrlChannelSettingsIncrementalInga", resourceCulture);
            }
        }
        
        public static string UI_UctrlChannelSettingsIncrementalInip {
            get {
                return ResourceManager.GetString("UI_UctrlChannelSettingsIncrementalInip", resourceCulture);
            }
        }
        
        public static string UI_UctrlChannelSettingsIncrementalInrf {
            get {
                return ResourceManager.GetString("UI_UctrlChannelSettingsIncrementalInrf", resourceCulture);
            }
        }
        
        public static string UI_UctrlChannelSettingsIncrementalInrw {
            get {
                return ResourceManager.GetString("UI_UctrlChannelSettingsIncrementalInrw", resourceCulture);
            }
        }
        
        public static string UI_UctrlChannelSettingsIncrementalInst {
            get {
                return ResourceManager.GetString("UI_UctrlChannelSettingsIncrementalInst", resourceCulture);
            }
        }
        
        public static string UI_UctrlChannelSettingsIncrementalInsw {
            get {
                return ResourceManager.GetString("UI_UctrlChannelSettingsIncrementalInsw", resourceCulture);
            }
        }
        
        public static string UI_UctrlChannelSettingsIncrementalIntp {
            get {
                return ResourceManager.GetString("UI_UctrlChannelSettingsIncrementalIntp", resourceCulture);
            }
        }
        
        public static string UI_UctrlChannelSettingsIncrementalInzr {
            get {
                return ResourceManager.GetString("UI_UctrlChannelSettingsIncrementalInzr", resourceCulture);
            }
        }
        
        public static string UI_UctrlChannelSettingsIncrementalIrff {
            get {
                return ResourceManager.GetString("UI_UctrlChannelSettingsIncrementalIrff", resourceCulture);
            }
        }
        
        public static string UI_UctrlChannelSettingsIncrementalResolution {
            get {
                return ResourceManager.GetString("UI_UctrlChannelSettingsIncrementalResolution", resourceCulture);
            }
        }
        
        public static string UI_UctrlChannelSettingsIncrementalSignalPeriod {
            get {
                return ResourceManager.GetString("UI_UctrlChannelSettingsIncrementalSignalPeriod", resourceCulture);
            }
        }
        
        public static string UI_UctrlChannelSettingsIncrementalTran {
            get {
                return ResourceManager.GetString("UI_UctrlChannelSettingsIncrementalTran", resourceCulture);
            }
        }
        
        public static string UI_UctrlChannelSettingsSensor {
            get {
                return ResourceManager.GetString("UI_UctrlChannelSettingsSensor", resourceCulture);
            }
        }
        
        public static string UI_UctrlChannelSettingsUnitX {
            get {
                return ResourceManager.GetString("UI_UctrlChannelSettingsUnitX", resourceCulture);
            }
        }
        
        public static string UI_UctrlChannelSettingsUserDefinedUnits {
            get {
                return ResourceManager.GetString("UI_UctrlChannelSettingsUserDefinedUnits", resourceCulture);
            }
        }
        
        public static string UI_UctrlChannelSettingsX {
            get {
                return ResourceManager.GetString("UI_UctrlChannelSettingsX", resourceCulture);
            }
        }
        
        public static string UI_UctrlChannelSettingsY1 {
            get {
                return ResourceManager.GetString("UI_UctrlChannelSettingsY1", resourceCulture);
            }
        }
        
        public static string UI_UctrlChannelSettingsY2 {
            get {
                return ResourceManager.GetString("UI_UctrlChannelSettingsY2", resourceCulture);
            }
        }
        
        public static string UI_UctrlFkeyLabelF1 {
            get {
                return ResourceManager.GetString("UI_UctrlFkeyLabelF1", resourceCulture);
            }
        }
        
        public static string UI_UctrlFkeyLabelF2 {
            get {
                return ResourceManager.GetString("UI_UctrlFkeyLabelF2", resourceCulture);
            }
        }
        
        public static string UI_UctrlFkeyLabelF3 {
            get {
                return ResourceManager.GetString("UI_UctrlFkeyLabelF3", resourceCulture);
            }
        }
        
        public static string UI_UctrlFkeyLabelF4 {
            get {
                return ResourceManager.GetString("UI_UctrlFkeyLabelF4", resourceCulture);
            }
        }
        
        public static string UI_UctrlFkeyLabelF5 {
            get {
                return ResourceManager.GetString("UI_UctrlFkeyLabelF5", resourceCulture);
            }
        }
        
        public static string UI_UctrlFkeyValue00 {
            get {
                return ResourceManager.GetString("UI_UctrlFkeyValue00", resourceCulture);
            }
        }
        
        public static string UI_UctrlFkeyValue01 {
            get {
                return ResourceManager.GetString("UI_UctrlFkeyValue01", resourceCulture);
            }
        }
        
        public static string UI_UctrlFkeyValue02 {
            get {
                return ResourceManager.GetString("UI_UctrlFkeyValue02", resourceCulture);
            }
        }
        
        public static string UI_UctrlFkeyValue03 {
            get {
                return ResourceManager.GetString("UI_UctrlFkeyValue03", resourceCulture);
            }
        }
        
        public static string UI_UctrlFkeyValue04 {
            get {
                return ResourceManager.GetString("UI_UctrlFkeyValue04", resourceCulture);
            }
        }
        
        public static string UI_UctrlFkeyValue05 {
            get {
                return ResourceManager.GetString("UI_UctrlFkeyValue05", resourceCulture);
            }
        }
        
        public static string UI_UctrlFkeyValue06 {
            get {
                return ResourceManager.GetString("UI_UctrlFkeyValue06", resourceCulture);
            }
        }
        
        public static string UI_UctrlFkeyValue07 {
            get {
                return ResourceManager.GetString("UI_UctrlFkeyValue07", resourceCulture);
            }
        }
        
        public static string UI_UctrlFkeyValue08 {
            get {
                return ResourceManager.GetString("UI_UctrlFkeyValue08", resourceCulture);
            }
        }
        
        public static string UI_UctrlFkeyValue09 {
            get {
                return ResourceManager.GetString("UI_UctrlFkeyValue09", resourceCulture);
            }
        }
        
        public static string UI_UctrlFkeyValue10 {
            get {
                return ResourceManager.GetString("UI_UctrlFkeyValue10", resourceCulture);
            }
        }
        
        public static string UI_UctrlFkeyValue11 {
            get {
                return ResourceManager.GetString("UI_UctrlFkeyValue11", resourceCulture);
            }
        }
        
        public static string UI_UctrlFkeyValue12 {
            get {
                return ResourceManager.GetString("UI_UctrlFkeyValue12", resourceCulture);
            }
        }
        
        public static string UI_UctrlFkeyValue13 {
            get {
                return ResourceManager.GetString("UI_UctrlFkeyValue13", resourceCulture);
            }
        }
        
        public static string UI_UctrlFkeyValueF5 {
            get {
                return ResourceManager.GetString("UI_UctrlFkeyValueF5", resourceCulture);
            }
        }
        
        public static string UI_UctrlFreeDefinableValuesFreeDefinableValue {
            get {
                return ResourceManager.GetString("UI_UctrlFreeDefinableValuesFreeDefinableValue", resourceCulture);
            }
        }
        
        public static string UI_UctrlFreeDefinableValuesTabDescr1 {
            get {
                return ResourceManager.GetString("UI_UctrlFreeDefinableValuesTabDescr1", resourceCulture);
            }
        }
        
        public static string UI_UctrlFreeDefinableValuesTabDescr2 {
            get {
                return ResourceManager.GetString("UI_UctrlFreeDefinableValuesTabDescr2", resourceCulture);
            }
        }
        
        public static string UI_UctrlFreeDefinableValuesTabDescr3 {
            get {
                return ResourceManager.GetString("UI_UctrlFreeDefinableValuesTabDescr3", resourceCulture);
            }
        }
        
        public static string UI_UctrlFreeDefinableValuesTabLabelDescr1 {
            get {
                return ResourceManager.GetString("UI_UctrlFreeDefinableValuesTabLabelDescr1", resourceCulture);
            }
        }
        
        public static string UI_UctrlFreeDefinableValuesTabLabelDescr2 {
            get {
                return ResourceManager.GetString("UI_UctrlFreeDefinableValuesTabLabelDescr2", resourceCulture);
            }
        }
        
        public static string UI_UctrlFreeDefinableValuesTabLabelDescr3 {
            get {
                return ResourceManager.GetString("UI_UctrlFreeDefinableValuesTabLabelDescr3", resourceCulture);
            }
        }
        
        public static string UI_UctrlFreeDefinableValuesValue {
            get {
                return ResourceManager.GetString("UI_UctrlFreeDefinableValuesValue", resourceCulture);
            }
        }
        
        public static string UI_UctrlFreeDefinableValuesValueX {
            get {
                return ResourceManager.GetString("UI_UctrlFreeDefinableValuesValueX", resourceCulture);
            }
        }
        
        public static string UI_UctrlLasu {
            get {
                return ResourceManager.GetString("UI_UctrlLasu", resourceCulture);
            }
        }
        
        public static string UI_UctrlLasuLoud {
            get {
                return ResourceManager.GetString("UI_UctrlLasuLoud", resourceCulture);
            }
        }
        
        public static string UI_UctrlLasuOff {
            get {
                return ResourceManager.GetString("UI_UctrlLasuOff", resourceCulture);
            }
        }
        
        public static string UI_UctrlLcdkValue01 {
            get {
                return ResourceManager.GetString("UI_UctrlLcdkValue01", resourceCulture);
            }
        }
        
        public static string UI_UctrlLcdkValue02 {
            get {
                return ResourceManager.GetString("UI_UctrlLcdkValue02", resourceCulture);
            }
        }
        
        public static string UI_UctrlLcdkValue03 {
            get {
                return ResourceManager.GetString("UI_UctrlLcdkValue03", resourceCulture);
            }
        }
        
        public static string UI_UctrlLcdkValue04 {
            get {
                return ResourceManager.GetString("UI_UctrlLcdkValue04", resourceCulture);
            }
        }
        
        public static string UI_UctrlLcdkValue05 {
            get {
                return ResourceManager.GetString("UI_UctrlLcdkValue05", resourceCulture);
            }
        }
        
        public static string UI_UctrlLcdkValue06 {
            get {
                return ResourceManager.GetString("UI_UctrlLcdkValue06", resourceCulture);
            }
        }
        
        public static string UI_UctrlLcdkValue07 {
            get {
                return ResourceManager.GetString("UI_UctrlLcdkValue07", resourceCulture);
            }
        }
        
        public static string UI_UctrlLcdkValue08 {
            get {
                return ResourceManager.GetString("UI_UctrlLcdkValue08", resourceCulture);
            }
        }
        
        public static string UI_UctrlLcdkValue09 {
            get {
                return ResourceManager.GetString("UI_UctrlLcdkValue09", resourceCulture);
            }
        }
        
        public static string UI_UctrlLcdkValue10 {
            get {
                return ResourceManager.GetString("UI_UctrlLcdkValue10", resourceCulture);
            }
        }
        
        public static string UI_UctrlMfreValue0 {
            get {
                return ResourceManager.GetString("UI_UctrlMfreValue0", resourceCulture);
            }
        }
        
        public static string UI_UctrlMfreValue1 {
            get {
                return ResourceManager.GetString("UI_UctrlMfreValue1", resourceCulture);
            }
        }
        
        public static string UI_UctrlMfreValue2 {
            get {
                return ResourceManager.GetString("UI_UctrlMfreValue2", resourceCulture);
            }
        }
        
        public static string UI_UctrlMpasLabel {
            get {
                return ResourceManager.GetString("UI_UctrlMpasLabel", resourceCulture);
            }
        }
        
        public static string UI_UctrlOperationButton_W {
            get {
                return ResourceManager.GetString("UI_UctrlOperationButton_W", resourceCulture);
            }
        }
        
        public static string UI_UctrlOperationButtonAAbsMaxB {
            get {
                return ResourceManager.GetString("UI_UctrlOperationButtonAAbsMaxB", resourceCulture);
            }
        }
        
        public static string UI_UctrlOperationButtonAAbsMaxBC {
            get {
                return ResourceManager.GetString("UI_UctrlOperationButtonAAbsMaxBC", resourceCulture);
            }
        }
        
        public static string UI_UctrlOperationButtonAAbsMinB {
            get {
                return ResourceManager.GetString("UI_UctrlOperationButtonAAbsMinB", resourceCulture);
            }
        }
        
        public static string UI_UctrlOperationButtonAAbsMinBC {
            get {
                return ResourceManager.GetString("UI_UctrlOperationButtonAAbsMinBC", resourceCulture);
            }
        }
        
        public static string UI_UctrlOperationButtonAAvgMax {
            get {
                return ResourceManager.GetString("UI_UctrlOperationButtonAAvgMax", resourceCulture);
            }
        }
        
        public static string UI_UctrlOperationButtonAAvgMin {
            get {
                return ResourceManager.GetString("UI_UctrlOperationButtonAAvgMin", resourceCulture);
            }
        }
        
        public static string UI_UctrlOperationButtonAbsAMaxB {
            get {
                return ResourceManager.GetString("UI_UctrlOperationButtonAbsAMaxB", resourceCulture);
            }
        }
        
        public static string UI_UctrlOperationButtonAbsAMinB {
            get {
                return ResourceManager.GetString("UI_UctrlOperationButtonAbsAMinB", resourceCulture);
            }
        }
        
        public static string UI_UctrlOperationButtonAbsMaximumB {
            get {
                return ResourceManager.GetString("UI_UctrlOperationButtonAbsMaximumB", resourceCulture);
            }
        }
        
        public static string UI_UctrlOperationButtonAbsMinimumB {
            get {
                return ResourceManager.GetString("UI_UctrlOperationButtonAbsMinimumB", resourceCulture);
            }
        }
        
        public static string UI_UctrlOperationButtonAEndB {
            get {
                return ResourceManager.GetString("UI_UctrlOperationButtonAEndB", resourceCulture);
            }
        }
        
        public static string UI_UctrlOperationButtonAEntryB {
            get {
                return ResourceManager.GetString("UI_UctrlOperationButtonAEntryB", resourceCulture);
            }
        }
        
        public static string UI_UctrlOperationButtonAExitB {
            get {
                return ResourceManager.GetString("UI_UctrlOperationButtonAExitB", resourceCulture);
            }
        }
        
        public static string UI_UctrlOperationButtonAFlaeche {
            get {
                return ResourceManager.GetString("UI_UctrlOperationButtonAFlaeche", resourceCulture);
            }
        }
        
        public static string UI_UctrlOperationButtonAGradient {
            get {
                return ResourceManager.GetString("UI_UctrlOperationButtonAGradient", resourceCulture);
            }
        }
        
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
    }
}
