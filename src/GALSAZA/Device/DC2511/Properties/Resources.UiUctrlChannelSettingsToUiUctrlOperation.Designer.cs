namespace GALSAZA.Device.DC2511.Properties {
    public partial class Resources {
        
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
        
        public static string UI_UctrlChannelsKnam00 {
            get {
                return ResourceManager.GetString("UI_UctrlChannelsKnam00", resourceCulture);
            }
        }
        
        public static string UI_UctrlChannelsKnam01 {
            get {
                return ResourceManager.GetString("UI_UctrlChannelsKnam01", resourceCulture);
            }
        }
        
        public static string UI_UctrlChannelsKnam02 {
            get {
                return ResourceManager.GetString("UI_UctrlChannelsKnam02", resourceCulture);
            }
        }
        
        public static string UI_UctrlChannelsKnam03 {
            get {
                return ResourceManager.GetString("UI_UctrlChannelsKnam03", resourceCulture);
            }
        }
        
        public static string UI_UctrlChannelsKnam04 {
            get {
                return ResourceManager.GetString("UI_UctrlChannelsKnam04", resourceCulture);
            }
        }
        
        public static string UI_UctrlChannelsKnam05 {
            get {
                return ResourceManager.GetString("UI_UctrlChannelsKnam05", resourceCulture);
            }
        }
        
        public static string UI_UctrlChannelsKnam06 {
            get {
                return ResourceManager.GetString("UI_UctrlChannelsKnam06", resourceCulture);
            }
        }
        
        public static string UI_UctrlChannelsKnam07 {
            get {
                return ResourceManager.GetString("UI_UctrlChannelsKnam07", resourceCulture);
            }
        }
        
        public static string UI_UctrlComparatorAngr {
            get {
                return ResourceManager.GetString("UI_UctrlComparatorAngr", resourceCulture);
            }
        }
        
        public static string UI_UctrlComparatorFeko {
            get {
                return ResourceManager.GetString("UI_UctrlComparatorFeko", resourceCulture);
            }
        }
        
        public static string UI_UctrlComparatorFuko {
            get {
                return ResourceManager.GetString("UI_UctrlComparatorFuko", resourceCulture);
            }
        }
        
        public static string UI_UctrlComparatorGrko0 {
            get {
                return ResourceManager.GetString("UI_UctrlComparatorGrko0", resourceCulture);
            }
        }
        
        public static string UI_UctrlComparatorGrko1 {
            get {
                return ResourceManager.GetString("UI_UctrlComparatorGrko1", resourceCulture);
            }
        }
        
        public static string UI_UctrlComparatorGrko2 {
            get {
                return ResourceManager.GetString("UI_UctrlComparatorGrko2", resourceCulture);
            }
        }
        
        public static string UI_UctrlComparatorGrko3 {
            get {
                return ResourceManager.GetString("UI_UctrlComparatorGrko3", resourceCulture);
            }
        }
        
        public static string UI_UctrlComparatorUnit {
            get {
                return ResourceManager.GetString("UI_UctrlComparatorUnit", resourceCulture);
            }
        }
        
        public static string UI_UctrlCoolingCurveEint {
            get {
                return ResourceManager.GetString("UI_UctrlCoolingCurveEint", resourceCulture);
            }
        }
        
        public static string UI_UctrlCoolingCurveEintUnit {
            get {
                return ResourceManager.GetString("UI_UctrlCoolingCurveEintUnit", resourceCulture);
            }
        }
        
        public static string UI_UctrlCoolingCurveFuab {
            get {
                return ResourceManager.GetString("UI_UctrlCoolingCurveFuab", resourceCulture);
            }
        }
        
        public static string UI_UctrlCoolingCurveInvt {
            get {
                return ResourceManager.GetString("UI_UctrlCoolingCurveInvt", resourceCulture);
            }
        }
        
        public static string UI_UctrlCoolingCurveInvtUnit {
            get {
                return ResourceManager.GetString("UI_UctrlCoolingCurveInvtUnit", resourceCulture);
            }
        }
        
        public static string UI_UctrlCoolingCurveMend {
            get {
                return ResourceManager.GetString("UI_UctrlCoolingCurveMend", resourceCulture);
            }
        }
        
        public static string UI_UctrlCoolingCurveMendUnit {
            get {
                return ResourceManager.GetString("UI_UctrlCoolingCurveMendUnit", resourceCulture);
            }
        }
        
        public static string UI_UctrlDafi0 {
            get {
                return ResourceManager.GetString("UI_UctrlDafi0", resourceCulture);
            }
        }
        
        public static string UI_UctrlDafi1 {
            get {
                return ResourceManager.GetString("UI_UctrlDafi1", resourceCulture);
            }
        }
        
        public static string UI_UctrlDafi2 {
            get {
                return ResourceManager.GetString("UI_UctrlDafi2", resourceCulture);
            }
        }
        
        public static string UI_UctrlDafi3 {
            get {
                return ResourceManager.GetString("UI_UctrlDafi3", resourceCulture);
            }
        }
        
        public static string UI_UctrlDafi4 {
            get {
                return ResourceManager.GetString("UI_UctrlDafi4", resourceCulture);
            }
        }
        
        public static string UI_UctrlDafi5 {
            get {
                return ResourceManager.GetString("UI_UctrlDafi5", resourceCulture);
            }
        }
        
        public static string UI_UctrlDataloggerDabe {
            get {
                return ResourceManager.GetString("UI_UctrlDataloggerDabe", resourceCulture);
            }
        }
        
        public static string UI_UctrlDataloggerDadr {
            get {
                return ResourceManager.GetString("UI_UctrlDataloggerDadr", resourceCulture);
            }
        }
        
        public static string UI_UctrlDataloggerDadt {
            get {
                return ResourceManager.GetString("UI_UctrlDataloggerDadt", resourceCulture);
            }
        }
        
        public static string UI_UctrlDataloggerDadtH {
            get {
                return ResourceManager.GetString("UI_UctrlDataloggerDadtH", resourceCulture);
            }
        }
        
        public static string UI_UctrlDataloggerDadtM {
            get {
                return ResourceManager.GetString("UI_UctrlDataloggerDadtM", resourceCulture);
            }
        }
        
        public static string UI_UctrlDataloggerDadtS {
            get {
                return ResourceManager.GetString("UI_UctrlDataloggerDadtS", resourceCulture);
            }
        }
        
        public static string UI_UctrlDataloggerDafi {
            get {
                return ResourceManager.GetString("UI_UctrlDataloggerDafi", resourceCulture);
            }
        }
        
        public static string UI_UctrlDataloggerDanw {
            get {
                return ResourceManager.GetString("UI_UctrlDataloggerDanw", resourceCulture);
            }
        }
        
        public static string UI_UctrlDataloggerTeko {
            get {
                return ResourceManager.GetString("UI_UctrlDataloggerTeko", resourceCulture);
            }
        }
        
        public static string UI_UctrlEida0 {
            get {
                return ResourceManager.GetString("UI_UctrlEida0", resourceCulture);
            }
        }
        
        public static string UI_UctrlEida1 {
            get {
                return ResourceManager.GetString("UI_UctrlEida1", resourceCulture);
            }
        }
        
        public static string UI_UctrlEida2 {
            get {
                return ResourceManager.GetString("UI_UctrlEida2", resourceCulture);
            }
        }
        
        public static string UI_UctrlErde0 {
            get {
                return ResourceManager.GetString("UI_UctrlErde0", resourceCulture);
            }
        }
        
        public static string UI_UctrlErde1 {
            get {
                return ResourceManager.GetString("UI_UctrlErde1", resourceCulture);
            }
        }
        
        public static string UI_UctrlExternalMemoryDeltaT {
            get {
                return ResourceManager.GetString("UI_UctrlExternalMemoryDeltaT", resourceCulture);
            }
        }
        
        public static string UI_UctrlExternalMemoryNumerator {
            get {
                return ResourceManager.GetString("UI_UctrlExternalMemoryNumerator", resourceCulture);
            }
        }
        
        public static string UI_UctrlExternalMemoryOrderSheet {
            get {
                return ResourceManager.GetString("UI_UctrlExternalMemoryOrderSheet", resourceCulture);
            }
        }
        
        public static string UI_UctrlExternalMemoryReadingsPerHeader {
            get {
                return ResourceManager.GetString("UI_UctrlExternalMemoryReadingsPerHeader", resourceCulture);
            }
        }
        
        public static string UI_UctrlExternalMemoryTimestamp {
            get {
                return ResourceManager.GetString("UI_UctrlExternalMemoryTimestamp", resourceCulture);
            }
        }
        
        public static string UI_UctrlFeko0 {
            get {
                return ResourceManager.GetString("UI_UctrlFeko0", resourceCulture);
            }
        }
        
        public static string UI_UctrlFeko1 {
            get {
                return ResourceManager.GetString("UI_UctrlFeko1", resourceCulture);
            }
        }
        
        public static string UI_UctrlFkeyDisplayModeValue0 {
            get {
                return ResourceManager.GetString("UI_UctrlFkeyDisplayModeValue0", resourceCulture);
            }
        }
        
        public static string UI_UctrlFkeyDisplayModeValue1 {
            get {
                return ResourceManager.GetString("UI_UctrlFkeyDisplayModeValue1", resourceCulture);
            }
        }
        
        public static string UI_UctrlFkeyLabelDisplayMode {
            get {
                return ResourceManager.GetString("UI_UctrlFkeyLabelDisplayMode", resourceCulture);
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
        
        public static string UI_UctrlKabe0 {
            get {
                return ResourceManager.GetString("UI_UctrlKabe0", resourceCulture);
            }
        }
        
        public static string UI_UctrlKabe1 {
            get {
                return ResourceManager.GetString("UI_UctrlKabe1", resourceCulture);
            }
        }
        
        public static string UI_UctrlKabe2 {
            get {
                return ResourceManager.GetString("UI_UctrlKabe2", resourceCulture);
            }
        }
        
        public static string UI_UctrlKaglLabel {
            get {
                return ResourceManager.GetString("UI_UctrlKaglLabel", resourceCulture);
            }
        }
        
        public static string UI_UctrlKaglValue0 {
            get {
                return ResourceManager.GetString("UI_UctrlKaglValue0", resourceCulture);
            }
        }
        
        public static string UI_UctrlKaglValue1 {
            get {
                return ResourceManager.GetString("UI_UctrlKaglValue1", resourceCulture);
            }
        }
        
        public static string UI_UctrlKonv0 {
            get {
                return ResourceManager.GetString("UI_UctrlKonv0", resourceCulture);
            }
        }
        
        public static string UI_UctrlKonv1 {
            get {
                return ResourceManager.GetString("UI_UctrlKonv1", resourceCulture);
            }
        }
        
        public static string UI_UctrlKonv2 {
            get {
                return ResourceManager.GetString("UI_UctrlKonv2", resourceCulture);
            }
        }
        
        public static string UI_UctrlKonv3 {
            get {
                return ResourceManager.GetString("UI_UctrlKonv3", resourceCulture);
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
        
        public static string UI_UctrlMabe0 {
            get {
                return ResourceManager.GetString("UI_UctrlMabe0", resourceCulture);
            }
        }
        
        public static string UI_UctrlMabe1 {
            get {
                return ResourceManager.GetString("UI_UctrlMabe1", resourceCulture);
            }
        }
        
        public static string UI_UctrlMabe2 {
            get {
                return ResourceManager.GetString("UI_UctrlMabe2", resourceCulture);
            }
        }
        
        public static string UI_UctrlMabe3 {
            get {
                return ResourceManager.GetString("UI_UctrlMabe3", resourceCulture);
            }
        }
        
        public static string UI_UctrlMabe4 {
            get {
                return ResourceManager.GetString("UI_UctrlMabe4", resourceCulture);
            }
        }
        
        public static string UI_UctrlMabe5 {
            get {
                return ResourceManager.GetString("UI_UctrlMabe5", resourceCulture);
            }
        }
        
        public static string UI_UctrlMabe6 {
            get {
                return ResourceManager.GetString("UI_UctrlMabe6", resourceCulture);
            }
        }
        
        public static string UI_UctrlMabe7 {
            get {
                return ResourceManager.GetString("UI_UctrlMabe7", resourceCulture);
            }
        }
        
        public static string UI_UctrlMabe8 {
            get {
                return ResourceManager.GetString("UI_UctrlMabe8", resourceCulture);
            }
        }
        
        public static string UI_UctrlMeab0 {
            get {
                return ResourceManager.GetString("UI_UctrlMeab0", resourceCulture);
            }
        }
        
        public static string UI_UctrlMeab1 {
            get {
                return ResourceManager.GetString("UI_UctrlMeab1", resourceCulture);
            }
        }
        
        public static string UI_UctrlMeab2 {
            get {
                return ResourceManager.GetString("UI_UctrlMeab2", resourceCulture);
            }
        }
        
        public static string UI_UctrlMeab3 {
            get {
                return ResourceManager.GetString("UI_UctrlMeab3", resourceCulture);
            }
        }
        
        public static string UI_UctrlMeab4 {
            get {
                return ResourceManager.GetString("UI_UctrlMeab4", resourceCulture);
            }
        }
        
        public static string UI_UctrlMeasuredValueDisplayMwan {
            get {
                return ResourceManager.GetString("UI_UctrlMeasuredValueDisplayMwan", resourceCulture);
            }
        }
        
        public static string UI_UctrlMeasuredValueDisplaySowe {
            get {
                return ResourceManager.GetString("UI_UctrlMeasuredValueDisplaySowe", resourceCulture);
            }
        }
        
        public static string UI_UctrlMeasuredValueDisplaySoweUnit {
            get {
                return ResourceManager.GetString("UI_UctrlMeasuredValueDisplaySoweUnit", resourceCulture);
            }
        }
        
        public static string UI_UctrlMeasurementModeAbbeMax {
            get {
                return ResourceManager.GetString("UI_UctrlMeasurementModeAbbeMax", resourceCulture);
            }
        }
        
        public static string UI_UctrlMeasurementModeAbbeMin {
            get {
                return ResourceManager.GetString("UI_UctrlMeasurementModeAbbeMin", resourceCulture);
            }
        }
        
        public static string UI_UctrlMeasurementModeAufl {
            get {
                return ResourceManager.GetString("UI_UctrlMeasurementModeAufl", resourceCulture);
            }
        }
        
        public static string UI_UctrlMeasurementModeBewa {
            get {
                return ResourceManager.GetString("UI_UctrlMeasurementModeBewa", resourceCulture);
            }
        }
        
        public static string UI_UctrlMeasurementModeBgrz {
            get {
                return ResourceManager.GetString("UI_UctrlMeasurementModeBgrz", resourceCulture);
            }
        }
        
        public static string UI_UctrlMeasurementModeEida {
            get {
                return ResourceManager.GetString("UI_UctrlMeasurementModeEida", resourceCulture);
            }
        }
        
        public static string UI_UctrlMeasurementModeKonv {
            get {
                return ResourceManager.GetString("UI_UctrlMeasurementModeKonv", resourceCulture);
            }
        }
        
        public static string UI_UctrlMeasurementModeMabe {
            get {
                return ResourceManager.GetString("UI_UctrlMeasurementModeMabe", resourceCulture);
            }
        }
        
        public static string UI_UctrlMeasurementModeMeab {
            get {
                return ResourceManager.GetString("UI_UctrlMeasurementModeMeab", resourceCulture);
            }
        }
        
        public static string UI_UctrlMeasurementModeMest {
            get {
                return ResourceManager.GetString("UI_UctrlMeasurementModeMest", resourceCulture);
            }
        }
        
        public static string UI_UctrlMeasurementModeMitt {
            get {
                return ResourceManager.GetString("UI_UctrlMeasurementModeMitt", resourceCulture);
            }
        }
        
        public static string UI_UctrlMeasurementModeMiwe {
            get {
                return ResourceManager.GetString("UI_UctrlMeasurementModeMiwe", resourceCulture);
            }
        }
        
        public static string UI_UctrlMeasurementModeNmes {
            get {
                return ResourceManager.GetString("UI_UctrlMeasurementModeNmes", resourceCulture);
            }
        }
        
        public static string UI_UctrlMeasurementModePrue {
            get {
                return ResourceManager.GetString("UI_UctrlMeasurementModePrue", resourceCulture);
            }
        }
        
        public static string UI_UctrlMeasurementModeWefe {
            get {
                return ResourceManager.GetString("UI_UctrlMeasurementModeWefe", resourceCulture);
            }
        }
        
        public static string UI_UctrlMest0 {
            get {
                return ResourceManager.GetString("UI_UctrlMest0", resourceCulture);
            }
        }
        
        public static string UI_UctrlMest1 {
            get {
                return ResourceManager.GetString("UI_UctrlMest1", resourceCulture);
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
        
        public static string UI_UctrlMitt0 {
            get {
                return ResourceManager.GetString("UI_UctrlMitt0", resourceCulture);
            }
        }
        
        public static string UI_UctrlMitt1 {
            get {
                return ResourceManager.GetString("UI_UctrlMitt1", resourceCulture);
            }
        }
        
        public static string UI_UctrlMpasLabel {
            get {
                return ResourceManager.GetString("UI_UctrlMpasLabel", resourceCulture);
            }
        }
        
        public static string UI_UctrlMwan0 {
            get {
                return ResourceManager.GetString("UI_UctrlMwan0", resourceCulture);
            }
        }
        
        public static string UI_UctrlMwan1 {
            get {
                return ResourceManager.GetString("UI_UctrlMwan1", resourceCulture);
            }
        }
        
        public static string UI_UctrlMwan2 {
            get {
                return ResourceManager.GetString("UI_UctrlMwan2", resourceCulture);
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
    }
}
