namespace GALSAZA.Device.DC9307.Properties {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class Resources {
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die UI_UctrStomLabel0 ähnelt.
        /// </summary>
        public static string UI_UctrStomLabel0 {
            get {
                return ResourceManager.GetString("UI_UctrStomLabel0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die UI_UctrStomLabel1 ähnelt.
        /// </summary>
        public static string UI_UctrStomLabel1 {
            get {
                return ResourceManager.GetString("UI_UctrStomLabel1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die UI_UctrStomLabel2 ähnelt.
        /// </summary>
        public static string UI_UctrStomLabel2 {
            get {
                return ResourceManager.GetString("UI_UctrStomLabel2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die UI_UctrStomLabel3 ähnelt.
        /// </summary>
        public static string UI_UctrStomLabel3 {
            get {
                return ResourceManager.GetString("UI_UctrStomLabel3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die UI_UctrStomLabel4 ähnelt.
        /// </summary>
        public static string UI_UctrStomLabel4 {
            get {
                return ResourceManager.GetString("UI_UctrStomLabel4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die UI_UctrStomLabel5 ähnelt.
        /// </summary>
        public static string UI_UctrStomLabel5 {
            get {
                return ResourceManager.GetString("UI_UctrStomLabel5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die UI_UctrStomLabel6 ähnelt.
        /// </summary>
        public static string UI_UctrStomLabel6 {
            get {
                return ResourceManager.GetString("UI_UctrStomLabel6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die UI_UctrStomLabel7 ähnelt.
        /// </summary>
        public static string UI_UctrStomLabel7 {
            get {
                return ResourceManager.GetString("UI_UctrStomLabel7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die UI_UctrStomLabel8 ähnelt.
        /// </summary>
        public static string UI_UctrStomLabel8 {
            get {
                return ResourceManager.GetString("UI_UctrStomLabel8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die UI_UctrStypLabel0 ähnelt.
        /// </summary>
        public static string UI_UctrStypLabel0 {
            get {
                return ResourceManager.GetString("UI_UctrStypLabel0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die UI_UctrStypLabel1 ähnelt.
        /// </summary>
        public static string UI_UctrStypLabel1 {
            get {
                return ResourceManager.GetString("UI_UctrStypLabel1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die UI_UctrThresholdDataSgrzXmax ähnelt.
        /// </summary>
        public static string UI_UctrThresholdDataSgrzXmax {
            get {
                return ResourceManager.GetString("UI_UctrThresholdDataSgrzXmax", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die UI_UctrThresholdDataSgrzXmin ähnelt.
        /// </summary>
        public static string UI_UctrThresholdDataSgrzXmin {
            get {
                return ResourceManager.GetString("UI_UctrThresholdDataSgrzXmin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die UI_UctrThresholdDataSgrzXValue ähnelt.
        /// </summary>
        public static string UI_UctrThresholdDataSgrzXValue {
            get {
                return ResourceManager.GetString("UI_UctrThresholdDataSgrzXValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die UI_UctrThresholdDataSgrzYmax ähnelt.
        /// </summary>
        public static string UI_UctrThresholdDataSgrzYmax {
            get {
                return ResourceManager.GetString("UI_UctrThresholdDataSgrzYmax", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die UI_UctrThresholdDataSgrzYmin ähnelt.
        /// </summary>
        public static string UI_UctrThresholdDataSgrzYmin {
            get {
                return ResourceManager.GetString("UI_UctrThresholdDataSgrzYmin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die UI_UctrThresholdDataSgrzYValue ähnelt.
        /// </summary>
        public static string UI_UctrThresholdDataSgrzYValue {
            get {
                return ResourceManager.GetString("UI_UctrThresholdDataSgrzYValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die UI_UctrTolerancebandValueX ähnelt.
        /// </summary>
        public static string UI_UctrTolerancebandValueX {
            get {
                return ResourceManager.GetString("UI_UctrTolerancebandValueX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die UI_UctrTolerancebandValueY1 ähnelt.
        /// </summary>
        public static string UI_UctrTolerancebandValueY1 {
            get {
                return ResourceManager.GetString("UI_UctrTolerancebandValueY1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die UI_UctrTolerancebandValueY2 ähnelt.
        /// </summary>
        public static string UI_UctrTolerancebandValueY2 {
            get {
                return ResourceManager.GetString("UI_UctrTolerancebandValueY2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die UI_UctrTrapezWindowDataTxbeLabel ähnelt.
        /// </summary>
        public static string UI_UctrTrapezWindowDataTxbeLabel {
            get {
                return ResourceManager.GetString("UI_UctrTrapezWindowDataTxbeLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die UI_UctrTrapezWindowDataTxduLabel ähnelt.
        /// </summary>
        public static string UI_UctrTrapezWindowDataTxduLabel {
            get {
                return ResourceManager.GetString("UI_UctrTrapezWindowDataTxduLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die UI_UctrTrapezWindowDataTxgrP2XminLabel ähnelt.
        /// </summary>
        public static string UI_UctrTrapezWindowDataTxgrP2XminLabel {
            get {
                return ResourceManager.GetString("UI_UctrTrapezWindowDataTxgrP2XminLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die UI_UctrTrapezWindowDataTxgrP2YminLabel ähnelt.
        /// </summary>
        public static string UI_UctrTrapezWindowDataTxgrP2YminLabel {
            get {
                return ResourceManager.GetString("UI_UctrTrapezWindowDataTxgrP2YminLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die UI_UctrTrapezWindowDataTxgrP3XmaxLabel ähnelt.
        /// </summary>
        public static string UI_UctrTrapezWindowDataTxgrP3XmaxLabel {
            get {
                return ResourceManager.GetString("UI_UctrTrapezWindowDataTxgrP3XmaxLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die UI_UctrTrapezWindowDataTxgrP3YmaxLabel ähnelt.
        /// </summary>
        public static string UI_UctrTrapezWindowDataTxgrP3YmaxLabel {
            get {
                return ResourceManager.GetString("UI_UctrTrapezWindowDataTxgrP3YmaxLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die UI_UctrTrapezWindowDataTxgrP4XminULabel ähnelt.
        /// </summary>
        public static string UI_UctrTrapezWindowDataTxgrP4XminULabel {
            get {
                return ResourceManager.GetString("UI_UctrTrapezWindowDataTxgrP4XminULabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die UI_UctrTrapezWindowDataTxgrP4YminLiLabel ähnelt.
        /// </summary>
        public static string UI_UctrTrapezWindowDataTxgrP4YminLiLabel {
            get {
                return ResourceManager.GetString("UI_UctrTrapezWindowDataTxgrP4YminLiLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die UI_UctrTrapezWindowDataTxgrP5XminOLabel ähnelt.
        /// </summary>
        public static string UI_UctrTrapezWindowDataTxgrP5XminOLabel {
            get {
                return ResourceManager.GetString("UI_UctrTrapezWindowDataTxgrP5XminOLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die UI_UctrTrapezWindowDataTxgrP5YminReLabel ähnelt.
        /// </summary>
        public static string UI_UctrTrapezWindowDataTxgrP5YminReLabel {
            get {
                return ResourceManager.GetString("UI_UctrTrapezWindowDataTxgrP5YminReLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die UI_UctrTrapezWindowDataTxgrP6XmaxULabel ähnelt.
        /// </summary>
        public static string UI_UctrTrapezWindowDataTxgrP6XmaxULabel {
            get {
                return ResourceManager.GetString("UI_UctrTrapezWindowDataTxgrP6XmaxULabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die UI_UctrTrapezWindowDataTxgrP6YmaxLiLabel ähnelt.
        /// </summary>
        public static string UI_UctrTrapezWindowDataTxgrP6YmaxLiLabel {
            get {
                return ResourceManager.GetString("UI_UctrTrapezWindowDataTxgrP6YmaxLiLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die UI_UctrTrapezWindowDataTxgrP7XmaxOLabel ähnelt.
        /// </summary>
        public static string UI_UctrTrapezWindowDataTxgrP7XmaxOLabel {
            get {
                return ResourceManager.GetString("UI_UctrTrapezWindowDataTxgrP7XmaxOLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die UI_UctrTrapezWindowDataTxgrP7YmaxReLabel ähnelt.
        /// </summary>
        public static string UI_UctrTrapezWindowDataTxgrP7YmaxReLabel {
            get {
                return ResourceManager.GetString("UI_UctrTrapezWindowDataTxgrP7YmaxReLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die UI_UctrTrapezWindowDataTxkaLabel ähnelt.
        /// </summary>
        public static string UI_UctrTrapezWindowDataTxkaLabel {
            get {
                return ResourceManager.GetString("UI_UctrTrapezWindowDataTxkaLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die UI_UctrTrapezWindowDataTxknLabel ähnelt.
        /// </summary>
        public static string UI_UctrTrapezWindowDataTxknLabel {
            get {
                return ResourceManager.GetString("UI_UctrTrapezWindowDataTxknLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die UI_UctrTrapezWindowDataTxstLabel ähnelt.
        /// </summary>
        public static string UI_UctrTrapezWindowDataTxstLabel {
            get {
                return ResourceManager.GetString("UI_UctrTrapezWindowDataTxstLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die UI_UctrTxkaLabel0 ähnelt.
        /// </summary>
        public static string UI_UctrTxkaLabel0 {
            get {
                return ResourceManager.GetString("UI_UctrTxkaLabel0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die UI_UctrTxkaLabel1 ähnelt.
        /// </summary>
        public static string UI_UctrTxkaLabel1 {
            get {
                return ResourceManager.GetString("UI_UctrTxkaLabel1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die UI_UctrTxkaLabel2 ähnelt.
        /// </summary>
        public static string UI_UctrTxkaLabel2 {
            get {
                return ResourceManager.GetString("UI_UctrTxkaLabel2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die UI_UctrTxknLabel1 ähnelt.
        /// </summary>
        public static string UI_UctrTxknLabel1 {
            get {
                return ResourceManager.GetString("UI_UctrTxknLabel1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die UI_UctrTxknLabel2 ähnelt.
        /// </summary>
        public static string UI_UctrTxknLabel2 {
            get {
                return ResourceManager.GetString("UI_UctrTxknLabel2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die UI_UctrUnitsBdefUnit ähnelt.
        /// </summary>
        public static string UI_UctrUnitsBdefUnit {
            get {
                return ResourceManager.GetString("UI_UctrUnitsBdefUnit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die UI_UctrUnitsUnit ähnelt.
        /// </summary>
        public static string UI_UctrUnitsUnit {
            get {
                return ResourceManager.GetString("UI_UctrUnitsUnit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die UI_UctrUpktLabel0 ähnelt.
        /// </summary>
        public static string UI_UctrUpktLabel0 {
            get {
                return ResourceManager.GetString("UI_UctrUpktLabel0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die UI_UctrUpktLabel1 ähnelt.
        /// </summary>
        public static string UI_UctrUpktLabel1 {
            get {
                return ResourceManager.GetString("UI_UctrUpktLabel1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die UI_UctrUpktLabel2 ähnelt.
        /// </summary>
        public static string UI_UctrUpktLabel2 {
            get {
                return ResourceManager.GetString("UI_UctrUpktLabel2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die UI_UctrUpktLabel3 ähnelt.
        /// </summary>
        public static string UI_UctrUpktLabel3 {
            get {
                return ResourceManager.GetString("UI_UctrUpktLabel3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die UI_UctrWieiLabel0 ähnelt.
        /// </summary>
        public static string UI_UctrWieiLabel0 {
            get {
                return ResourceManager.GetString("UI_UctrWieiLabel0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die UI_UctrWieiLabel1 ähnelt.
        /// </summary>
        public static string UI_UctrWieiLabel1 {
            get {
                return ResourceManager.GetString("UI_UctrWieiLabel1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die UI_UctrWieiLabel2 ähnelt.
        /// </summary>
        public static string UI_UctrWieiLabel2 {
            get {
                return ResourceManager.GetString("UI_UctrWieiLabel2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die UI_UctrWindowDataCmdExtendedL ähnelt.
        /// </summary>
        public static string UI_UctrWindowDataCmdExtendedL {
            get {
                return ResourceManager.GetString("UI_UctrWindowDataCmdExtendedL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die UI_UctrWindowDataCmdExtendedR ähnelt.
        /// </summary>
        public static string UI_UctrWindowDataCmdExtendedR {
            get {
                return ResourceManager.GetString("UI_UctrWindowDataCmdExtendedR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die UI_UctrWindowDataFbewLabel ähnelt.
        /// </summary>
        public static string UI_UctrWindowDataFbewLabel {
            get {
                return ResourceManager.GetString("UI_UctrWindowDataFbewLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die UI_UctrWindowDataFdubLabel ähnelt.
        /// </summary>
        public static string UI_UctrWindowDataFdubLabel {
            get {
                return ResourceManager.GetString("UI_UctrWindowDataFdubLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die UI_UctrWindowDataFestLabel ähnelt.
        /// </summary>
        public static string UI_UctrWindowDataFestLabel {
            get {
                return ResourceManager.GetString("UI_UctrWindowDataFestLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die UI_UctrWindowDataFgrzP2XminLabel ähnelt.
        /// </summary>
        public static string UI_UctrWindowDataFgrzP2XminLabel {
            get {
                return ResourceManager.GetString("UI_UctrWindowDataFgrzP2XminLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die UI_UctrWindowDataFgrzP3XmaxLabel ähnelt.
        /// </summary>
        public static string UI_UctrWindowDataFgrzP3XmaxLabel {
            get {
                return ResourceManager.GetString("UI_UctrWindowDataFgrzP3XmaxLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die UI_UctrWindowDataFgrzP4YminLabel ähnelt.
        /// </summary>
        public static string UI_UctrWindowDataFgrzP4YminLabel {
            get {
                return ResourceManager.GetString("UI_UctrWindowDataFgrzP4YminLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die UI_UctrWindowDataFgrzP5YmaxLabel ähnelt.
        /// </summary>
        public static string UI_UctrWindowDataFgrzP5YmaxLabel {
            get {
                return ResourceManager.GetString("UI_UctrWindowDataFgrzP5YmaxLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die UI_UctrWindowDataFkabLabel ähnelt.
        /// </summary>
        public static string UI_UctrWindowDataFkabLabel {
            get {
                return ResourceManager.GetString("UI_UctrWindowDataFkabLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die UI_UctrWindowDataFkanLabel ähnelt.
        /// </summary>
        public static string UI_UctrWindowDataFkanLabel {
            get {
                return ResourceManager.GetString("UI_UctrWindowDataFkanLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die UI_UctrWindowDataFobeLabel ähnelt.
        /// </summary>
        public static string UI_UctrWindowDataFobeLabel {
            get {
                return ResourceManager.GetString("UI_UctrWindowDataFobeLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die UI_UctrWindowDataFolvLabel ähnelt.
        /// </summary>
        public static string UI_UctrWindowDataFolvLabel {
            get {
                return ResourceManager.GetString("UI_UctrWindowDataFolvLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die UI_UctrWindowDataFosnLabel ähnelt.
        /// </summary>
        public static string UI_UctrWindowDataFosnLabel {
            get {
                return ResourceManager.GetString("UI_UctrWindowDataFosnLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die UI_UctrWindowEditEntryLeft ähnelt.
        /// </summary>
        public static string UI_UctrWindowEditEntryLeft {
            get {
                return ResourceManager.GetString("UI_UctrWindowEditEntryLeft", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die UI_UctrWindowEditEntryLower ähnelt.
        /// </summary>
        public static string UI_UctrWindowEditEntryLower {
            get {
                return ResourceManager.GetString("UI_UctrWindowEditEntryLower", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die UI_UctrWindowEditEntryRight ähnelt.
        /// </summary>
        public static string UI_UctrWindowEditEntryRight {
            get {
                return ResourceManager.GetString("UI_UctrWindowEditEntryRight", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die UI_UctrWindowEditEntryUpper ähnelt.
        /// </summary>
        public static string UI_UctrWindowEditEntryUpper {
            get {
                return ResourceManager.GetString("UI_UctrWindowEditEntryUpper", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die UI_UctrWindowEditExitLeft ähnelt.
        /// </summary>
        public static string UI_UctrWindowEditExitLeft {
            get {
                return ResourceManager.GetString("UI_UctrWindowEditExitLeft", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die UI_UctrWindowEditExitLower ähnelt.
        /// </summary>
        public static string UI_UctrWindowEditExitLower {
            get {
                return ResourceManager.GetString("UI_UctrWindowEditExitLower", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die UI_UctrWindowEditExitRight ähnelt.
        /// </summary>
        public static string UI_UctrWindowEditExitRight {
            get {
                return ResourceManager.GetString("UI_UctrWindowEditExitRight", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die UI_UctrWindowEditExitUpper ähnelt.
        /// </summary>
        public static string UI_UctrWindowEditExitUpper {
            get {
                return ResourceManager.GetString("UI_UctrWindowEditExitUpper", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die UI_UctrWindowEditLeftRight ähnelt.
        /// </summary>
        public static string UI_UctrWindowEditLeftRight {
            get {
                return ResourceManager.GetString("UI_UctrWindowEditLeftRight", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die UI_UctrWindowEditLowerUpper ähnelt.
        /// </summary>
        public static string UI_UctrWindowEditLowerUpper {
            get {
                return ResourceManager.GetString("UI_UctrWindowEditLowerUpper", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die UI_UctrWindowEditRightLeft ähnelt.
        /// </summary>
        public static string UI_UctrWindowEditRightLeft {
            get {
                return ResourceManager.GetString("UI_UctrWindowEditRightLeft", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die UI_UctrWindowEditUpperLower ähnelt.
        /// </summary>
        public static string UI_UctrWindowEditUpperLower {
            get {
                return ResourceManager.GetString("UI_UctrWindowEditUpperLower", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Unchanged ähnelt.
        /// </summary>
        public static string Unchanged {
            get {
                return ResourceManager.GetString("Unchanged", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Unit ähnelt.
        /// </summary>
        public static string Unit {
            get {
                return ResourceManager.GetString("Unit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Unknown ähnelt.
        /// </summary>
        public static string Unknown {
            get {
                return ResourceManager.GetString("Unknown", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die UnknownConfiguration ähnelt.
        /// </summary>
        public static string UnknownConfiguration {
            get {
                return ResourceManager.GetString("UnknownConfiguration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die UnknownFieldbus ähnelt.
        /// </summary>
        public static string UnknownFieldbus {
            get {
                return ResourceManager.GetString("UnknownFieldbus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die UnknownOption ähnelt.
        /// </summary>
        public static string UnknownOption {
            get {
                return ResourceManager.GetString("UnknownOption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Update... ähnelt.
        /// </summary>
        public static string Update_ {
            get {
                return ResourceManager.GetString("Update_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die UpdateFieldbusFirmwareStartMessage ähnelt.
        /// </summary>
        public static string UpdateFieldbusFirmwareStartMessage {
            get {
                return ResourceManager.GetString("UpdateFieldbusFirmwareStartMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die UpdateFieldbusFirmwareTitle ähnelt.
        /// </summary>
        public static string UpdateFieldbusFirmwareTitle {
            get {
                return ResourceManager.GetString("UpdateFieldbusFirmwareTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Upper ähnelt.
        /// </summary>
        public static string Upper {
            get {
                return ResourceManager.GetString("Upper", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die UserDefinableMeasValues1_24 ähnelt.
        /// </summary>
        public static string UserDefinableMeasValues1_24 {
            get {
                return ResourceManager.GetString("UserDefinableMeasValues1_24", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die UserDefinableMeasValuesInCurve ähnelt.
        /// </summary>
        public static string UserDefinableMeasValuesInCurve {
            get {
                return ResourceManager.GetString("UserDefinableMeasValuesInCurve", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die V ähnelt.
        /// </summary>
        public static string V {
            get {
                return ResourceManager.GetString("V", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.Drawing.Icon.
        /// </summary>
        public static System.Drawing.Icon Valid {
            get {
                object obj = ResourceManager.GetObject("Valid", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ValidateMessageChannelFilter800Hz ähnelt.
        /// </summary>
        public static string ValidateMessageChannelFilter800Hz {
            get {
                return ResourceManager.GetString("ValidateMessageChannelFilter800Hz", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ValidateMessageFrdw ähnelt.
        /// </summary>
        public static string ValidateMessageFrdw {
            get {
                return ResourceManager.GetString("ValidateMessageFrdw", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ValidateMessageMabw ähnelt.
        /// </summary>
        public static string ValidateMessageMabw {
            get {
                return ResourceManager.GetString("ValidateMessageMabw", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ValidateMessageProgramChannelSettingsMultipleSensorTerminal ähnelt.
        /// </summary>
        public static string ValidateMessageProgramChannelSettingsMultipleSensorTerminal {
            get {
                return ResourceManager.GetString("ValidateMessageProgramChannelSettingsMultipleSensorTerminal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ValidateMessageProgramFobeCountSettings ähnelt.
        /// </summary>
        public static string ValidateMessageProgramFobeCountSettings {
            get {
                return ResourceManager.GetString("ValidateMessageProgramFobeCountSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ValidateMessageProgramFobeSettings ähnelt.
        /// </summary>
        public static string ValidateMessageProgramFobeSettings {
            get {
                return ResourceManager.GetString("ValidateMessageProgramFobeSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ValidateMessageProgramKanaOptionInvalid ähnelt.
        /// </summary>
        public static string ValidateMessageProgramKanaOptionInvalid {
            get {
                return ResourceManager.GetString("ValidateMessageProgramKanaOptionInvalid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ValidateMessageProgramLowerUpperCalValueSettings ähnelt.
        /// </summary>
        public static string ValidateMessageProgramLowerUpperCalValueSettings {
            get {
                return ResourceManager.GetString("ValidateMessageProgramLowerUpperCalValueSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ValidateMessageProgramLowerUpperScaleValueSettings ähnelt.
        /// </summary>
        public static string ValidateMessageProgramLowerUpperScaleValueSettings {
            get {
                return ResourceManager.GetString("ValidateMessageProgramLowerUpperScaleValueSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ValidateMessageProgramMafoAssigend ähnelt.
        /// </summary>
        public static string ValidateMessageProgramMafoAssigend {
            get {
                return ResourceManager.GetString("ValidateMessageProgramMafoAssigend", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ValidateMessageProgramMafoSettings ähnelt.
        /// </summary>
        public static string ValidateMessageProgramMafoSettings {
            get {
                return ResourceManager.GetString("ValidateMessageProgramMafoSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ValidateMessageProgramMinMaxSettings ähnelt.
        /// </summary>
        public static string ValidateMessageProgramMinMaxSettings {
            get {
                return ResourceManager.GetString("ValidateMessageProgramMinMaxSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ValidateMessageTawa ähnelt.
        /// </summary>
        public static string ValidateMessageTawa {
            get {
                return ResourceManager.GetString("ValidateMessageTawa", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ValidateParameterBatch ähnelt.
        /// </summary>
        public static string ValidateParameterBatch {
            get {
                return ResourceManager.GetString("ValidateParameterBatch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ValidateParameterComponent ähnelt.
        /// </summary>
        public static string ValidateParameterComponent {
            get {
                return ResourceManager.GetString("ValidateParameterComponent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ValidateParameterEnvelopeNotPresent ähnelt.
        /// </summary>
        public static string ValidateParameterEnvelopeNotPresent {
            get {
                return ResourceManager.GetString("ValidateParameterEnvelopeNotPresent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ValidateParameterMasterpassword ähnelt.
        /// </summary>
        public static string ValidateParameterMasterpassword {
            get {
                return ResourceManager.GetString("ValidateParameterMasterpassword", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ValidateParameterOperator ähnelt.
        /// </summary>
        public static string ValidateParameterOperator {
            get {
                return ResourceManager.GetString("ValidateParameterOperator", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ValidateParameterOrderNumber ähnelt.
        /// </summary>
        public static string ValidateParameterOrderNumber {
            get {
                return ResourceManager.GetString("ValidateParameterOrderNumber", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ValidateParameterPlcOutputs ähnelt.
        /// </summary>
        public static string ValidateParameterPlcOutputs {
            get {
                return ResourceManager.GetString("ValidateParameterPlcOutputs", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ValidateParameterShiftName ähnelt.
        /// </summary>
        public static string ValidateParameterShiftName {
            get {
                return ResourceManager.GetString("ValidateParameterShiftName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ValidateParameterSn1 ähnelt.
        /// </summary>
        public static string ValidateParameterSn1 {
            get {
                return ResourceManager.GetString("ValidateParameterSn1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ValidateParameterSn2 ähnelt.
        /// </summary>
        public static string ValidateParameterSn2 {
            get {
                return ResourceManager.GetString("ValidateParameterSn2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ValidateParameterUserpassword ähnelt.
        /// </summary>
        public static string ValidateParameterUserpassword {
            get {
                return ResourceManager.GetString("ValidateParameterUserpassword", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ValidateProblemFormDescription ähnelt.
        /// </summary>
        public static string ValidateProblemFormDescription {
            get {
                return ResourceManager.GetString("ValidateProblemFormDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ValidateProblemFormParameter ähnelt.
        /// </summary>
        public static string ValidateProblemFormParameter {
            get {
                return ResourceManager.GetString("ValidateProblemFormParameter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ValidateProblemFormSection ähnelt.
        /// </summary>
        public static string ValidateProblemFormSection {
            get {
                return ResourceManager.GetString("ValidateProblemFormSection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ValidateProblemFormTitle ähnelt.
        /// </summary>
        public static string ValidateProblemFormTitle {
            get {
                return ResourceManager.GetString("ValidateProblemFormTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Value ähnelt.
        /// </summary>
        public static string Value {
            get {
                return ResourceManager.GetString("Value", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ValueForToolCounterAlarm ähnelt.
        /// </summary>
        public static string ValueForToolCounterAlarm {
            get {
                return ResourceManager.GetString("ValueForToolCounterAlarm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ValueMustnotBeGreatherThanMessage ähnelt.
        /// </summary>
        public static string ValueMustnotBeGreatherThanMessage {
            get {
                return ResourceManager.GetString("ValueMustnotBeGreatherThanMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ValueTable ähnelt.
        /// </summary>
        public static string ValueTable {
            get {
                return ResourceManager.GetString("ValueTable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Warning128_32ProgramsTitle ähnelt.
        /// </summary>
        public static string Warning128_32ProgramsTitle {
            get {
                return ResourceManager.GetString("Warning128_32ProgramsTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die WarningThisIs128ProgramDeviceUpload32 ähnelt.
        /// </summary>
        public static string WarningThisIs128ProgramDeviceUpload32 {
            get {
                return ResourceManager.GetString("WarningThisIs128ProgramDeviceUpload32", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die WarningThisIs32ProgramDeviceUpload128 ähnelt.
        /// </summary>
        public static string WarningThisIs32ProgramDeviceUpload128 {
            get {
                return ResourceManager.GetString("WarningThisIs32ProgramDeviceUpload128", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Window ähnelt.
        /// </summary>
        public static string Window {
            get {
                return ResourceManager.GetString("Window", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Windows ähnelt.
        /// </summary>
        public static string Windows {
            get {
                return ResourceManager.GetString("Windows", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Worker ähnelt.
        /// </summary>
        public static string Worker {
            get {
                return ResourceManager.GetString("Worker", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die WritingMainParameter ähnelt.
        /// </summary>
        public static string WritingMainParameter {
            get {
                return ResourceManager.GetString("WritingMainParameter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die WritingProgramParameterX ähnelt.
        /// </summary>
        public static string WritingProgramParameterX {
            get {
                return ResourceManager.GetString("WritingProgramParameterX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die XSampling ähnelt.
        /// </summary>
        public static string XSampling {
            get {
                return ResourceManager.GetString("XSampling", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die XStartValue ähnelt.
        /// </summary>
        public static string XStartValue {
            get {
                return ResourceManager.GetString("XStartValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die XStoppValue ähnelt.
        /// </summary>
        public static string XStoppValue {
            get {
                return ResourceManager.GetString("XStoppValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Y1ReferencePoint ähnelt.
        /// </summary>
        public static string Y1ReferencePoint {
            get {
                return ResourceManager.GetString("Y1ReferencePoint", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Y1Sampling ähnelt.
        /// </summary>
        public static string Y1Sampling {
            get {
                return ResourceManager.GetString("Y1Sampling", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Y1StartValue ähnelt.
        /// </summary>
        public static string Y1StartValue {
            get {
                return ResourceManager.GetString("Y1StartValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Y1StoppValue ähnelt.
        /// </summary>
        public static string Y1StoppValue {
            get {
                return ResourceManager.GetString("Y1StoppValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Y1Trigger ähnelt.
        /// </summary>
        public static string Y1Trigger {
            get {
                return ResourceManager.GetString("Y1Trigger", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Y2ReferencePoint1 ähnelt.
        /// </summary>
        public static string Y2ReferencePoint1 {
            get {
                return ResourceManager.GetString("Y2ReferencePoint1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Y2Sampling ähnelt.
        /// </summary>
        public static string Y2Sampling {
            get {
                return ResourceManager.GetString("Y2Sampling", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Y2StartValue ähnelt.
        /// </summary>
        public static string Y2StartValue {
            get {
                return ResourceManager.GetString("Y2StartValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Y2StoppValue ähnelt.
        /// </summary>
        public static string Y2StoppValue {
            get {
                return ResourceManager.GetString("Y2StoppValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Y2Trigger ähnelt.
        /// </summary>
        public static string Y2Trigger {
            get {
                return ResourceManager.GetString("Y2Trigger", resourceCulture);
            }
        }
    }
}
