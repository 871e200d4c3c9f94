namespace GALSAZA.Device.DC2511.Properties {
    using System;
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    ///   Eine stark typisierte Ressourcenklasse zum Suchen von lokalisierten Zeichenfolgen usw.
    /// </summary>
    // Diese Klasse wurde von der StronglyTypedResourceBuilder automatisch generiert
    // -Klasse über ein Tool wie ResGen oder Visual Studio automatisch generiert.
    // Um Änderungen vorzunehmen, bearbeiten Sie die .ResX-Datei und führen Sie ResGen
    // mit der /str-Option erneut aus, oder Sie erstellen Ihr VS-Projekt neu.
    public partial class Resources {
        
        /// <summary>
        ///   Looks up a localized string similar to &lt;Max.X&gt;.
        /// </summary>
        public static string UI_UctrRotarySwitchDxgiXminLabel {
            get {
                return ResourceManager.GetString("UI_UctrRotarySwitchDxgiXminLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &lt;Yda.Max&gt;.
        /// </summary>
        public static string UI_UctrRotarySwitchDydaLabel {
            get {
                return ResourceManager.GetString("UI_UctrRotarySwitchDydaLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &lt;Ymax.I&gt;.
        /// </summary>
        public static string UI_UctrRotarySwitchDydiLabel {
            get {
                return ResourceManager.GetString("UI_UctrRotarySwitchDydiLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &lt;Ymax.A&gt;.
        /// </summary>
        public static string UI_UctrRotarySwitchDygaYmaxLabel {
            get {
                return ResourceManager.GetString("UI_UctrRotarySwitchDygaYmaxLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &lt;Min.A&gt;.
        /// </summary>
        public static string UI_UctrRotarySwitchDygaYminLabel {
            get {
                return ResourceManager.GetString("UI_UctrRotarySwitchDygaYminLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &lt;Ymax.I&gt;.
        /// </summary>
        public static string UI_UctrRotarySwitchDygiYmaxLabel {
            get {
                return ResourceManager.GetString("UI_UctrRotarySwitchDygiYmaxLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &lt;Min.I&gt;.
        /// </summary>
        public static string UI_UctrRotarySwitchDygiYminLabel {
            get {
                return ResourceManager.GetString("UI_UctrRotarySwitchDygiYminLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &lt;Yhy.Max&gt;.
        /// </summary>
        public static string UI_UctrRotarySwitchDyhyLabel {
            get {
                return ResourceManager.GetString("UI_UctrRotarySwitchDyhyLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to .
        /// </summary>
        public static string UI_UctrSkabLabel0 {
            get {
                return ResourceManager.GetString("UI_UctrSkabLabel0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &lt;MAX.A&gt;.
        /// </summary>
        public static string UI_UctrSkabLabel1 {
            get {
                return ResourceManager.GetString("UI_UctrSkabLabel1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &lt;Ave.A(σ)&gt;.
        /// </summary>
        public static string UI_UctrSkabLabel2 {
            get {
                return ResourceManager.GetString("UI_UctrSkabLabel2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &lt;Y1.Max&gt;.
        /// </summary>
        public static string UI_UctrSkanLabel1 {
            get {
                return ResourceManager.GetString("UI_UctrSkanLabel1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to .
        /// </summary>
        public static string UI_UctrStamLabel0 {
            get {
                return ResourceManager.GetString("UI_UctrStamLabel0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &lt;Ave.A&gt;.
        /// </summary>
        public static string UI_UctrStamLabel1 {
            get {
                return ResourceManager.GetString("UI_UctrStamLabel1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &lt;Ave.I&gt;.
        /// </summary>
        public static string UI_UctrStamLabel2 {
            get {
                return ResourceManager.GetString("UI_UctrStamLabel2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &lt;MAX.A&gt;.
        /// </summary>
        public static string UI_UctrStamLabel3 {
            get {
                return ResourceManager.GetString("UI_UctrStamLabel3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &lt;MAX.I&gt;.
        /// </summary>
        public static string UI_UctrStamLabel4 {
            get {
                return ResourceManager.GetString("UI_UctrStamLabel4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to .
        /// </summary>
        public static string UI_UctrStomLabel0 {
            get {
                return ResourceManager.GetString("UI_UctrStomLabel0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &lt;Min.A&gt;.
        /// </summary>
        public static string UI_UctrStomLabel1 {
            get {
                return ResourceManager.GetString("UI_UctrStomLabel1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &lt;Min.I&gt;.
        /// </summary>
        public static string UI_UctrStomLabel2 {
            get {
                return ResourceManager.GetString("UI_UctrStomLabel2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &lt;Ave.A&gt;.
        /// </summary>
        public static string UI_UctrStomLabel3 {
            get {
                return ResourceManager.GetString("UI_UctrStomLabel3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &lt;Ave.I&gt;.
        /// </summary>
        public static string UI_UctrStomLabel4 {
            get {
                return ResourceManager.GetString("UI_UctrStomLabel4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &lt;Min.A&gt;.
        /// </summary>
        public static string UI_UctrStomLabel5 {
            get {
                return ResourceManager.GetString("UI_UctrStomLabel5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &lt;Min.I&gt;.
        /// </summary>
        public static string UI_UctrStomLabel6 {
            get {
                return ResourceManager.GetString("UI_UctrStomLabel6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to .
        /// </summary>
        public static string UI_UctrStypLabel0 {
            get {
                return ResourceManager.GetString("UI_UctrStypLabel0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &lt;Kal.A(σ)&gt;.
        /// </summary>
        public static string UI_UctrStypLabel1 {
            get {
                return ResourceManager.GetString("UI_UctrStypLabel1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &lt;Xs.Max&gt;.
        /// </summary>
        public static string UI_UctrThresholdDataSgrzXmax {
            get {
                return ResourceManager.GetString("UI_UctrThresholdDataSgrzXmax", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &lt;Xs.Min&gt;.
        /// </summary>
        public static string UI_UctrThresholdDataSgrzXmin {
            get {
                return ResourceManager.GetString("UI_UctrThresholdDataSgrzXmin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &lt;A / Kal.I&gt;.
        /// </summary>
        public static string UI_UctrThresholdDataSgrzXValue {
            get {
                return ResourceManager.GetString("UI_UctrThresholdDataSgrzXValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &lt;Ys.Max&gt;.
        /// </summary>
        public static string UI_UctrThresholdDataSgrzYmax {
            get {
                return ResourceManager.GetString("UI_UctrThresholdDataSgrzYmax", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &lt;Ys.Min&gt;.
        /// </summary>
        public static string UI_UctrThresholdDataSgrzYmin {
            get {
                return ResourceManager.GetString("UI_UctrThresholdDataSgrzYmin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &lt;I / Kal.A&gt;.
        /// </summary>
        public static string UI_UctrThresholdDataSgrzYValue {
            get {
                return ResourceManager.GetString("UI_UctrThresholdDataSgrzYValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &lt;Xt&gt;.
        /// </summary>
        public static string UI_UctrTolerancebandValueX {
            get {
                return ResourceManager.GetString("UI_UctrTolerancebandValueX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &lt;Yt1&gt;.
        /// </summary>
        public static string UI_UctrTolerancebandValueY1 {
            get {
                return ResourceManager.GetString("UI_UctrTolerancebandValueY1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &lt;Yt2&gt;.
        /// </summary>
        public static string UI_UctrTolerancebandValueY2 {
            get {
                return ResourceManager.GetString("UI_UctrTolerancebandValueY2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &lt;TE&gt;.
        /// </summary>
        public static string UI_UctrTrapezWindowDataTxbeLabel {
            get {
                return ResourceManager.GetString("UI_UctrTrapezWindowDataTxbeLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &lt;TU&gt;.
        /// </summary>
        public static string UI_UctrTrapezWindowDataTxduLabel {
            get {
                return ResourceManager.GetString("UI_UctrTrapezWindowDataTxduLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &lt;Xmin&gt;.
        /// </summary>
        public static string UI_UctrTrapezWindowDataTxgrP2XminLabel {
            get {
                return ResourceManager.GetString("UI_UctrTrapezWindowDataTxgrP2XminLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &lt;Ymin&gt;.
        /// </summary>
        public static string UI_UctrTrapezWindowDataTxgrP2YminLabel {
            get {
                return ResourceManager.GetString("UI_UctrTrapezWindowDataTxgrP2YminLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &lt;Xmax&gt;.
        /// </summary>
        public static string UI_UctrTrapezWindowDataTxgrP3XmaxLabel {
            get {
                return ResourceManager.GetString("UI_UctrTrapezWindowDataTxgrP3XmaxLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &lt;Ymax&gt;.
        /// </summary>
        public static string UI_UctrTrapezWindowDataTxgrP3YmaxLabel {
            get {
                return ResourceManager.GetString("UI_UctrTrapezWindowDataTxgrP3YmaxLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &lt;Xmin&gt;&lt;U&gt;.
        /// </summary>
        public static string UI_UctrTrapezWindowDataTxgrP4XminULabel {
            get {
                return ResourceManager.GetString("UI_UctrTrapezWindowDataTxgrP4XminULabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &lt;Ymin&gt;&lt;Li&gt;.
        /// </summary>
        public static string UI_UctrTrapezWindowDataTxgrP4YminLiLabel {
            get {
                return ResourceManager.GetString("UI_UctrTrapezWindowDataTxgrP4YminLiLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &lt;Xmin&gt;&lt;O&gt;.
        /// </summary>
        public static string UI_UctrTrapezWindowDataTxgrP5XminOLabel {
            get {
                return ResourceManager.GetString("UI_UctrTrapezWindowDataTxgrP5XminOLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &lt;Ymin&gt;&lt;Re&gt;.
        /// </summary>
        public static string UI_UctrTrapezWindowDataTxgrP5YminReLabel {
            get {
                return ResourceManager.GetString("UI_UctrTrapezWindowDataTxgrP5YminReLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &lt;Xmax&gt;&lt;U&gt;.
        /// </summary>
        public static string UI_UctrTrapezWindowDataTxgrP6XmaxULabel {
            get {
                return ResourceManager.GetString("UI_UctrTrapezWindowDataTxgrP6XmaxULabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &lt;Ymax&gt;&lt;Li&gt;.
        /// </summary>
        public static string UI_UctrTrapezWindowDataTxgrP6YmaxLiLabel {
            get {
                return ResourceManager.GetString("UI_UctrTrapezWindowDataTxgrP6YmaxLiLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &lt;Xmax&gt;&lt;O&gt;.
        /// </summary>
        public static string UI_UctrTrapezWindowDataTxgrP7XmaxOLabel {
            get {
                return ResourceManager.GetString("UI_UctrTrapezWindowDataTxgrP7XmaxOLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &lt;Ymax&gt;&lt;Re&gt;.
        /// </summary>
        public static string UI_UctrTrapezWindowDataTxgrP7YmaxReLabel {
            get {
                return ResourceManager.GetString("UI_UctrTrapezWindowDataTxgrP7YmaxReLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &lt;TA&gt;.
        /// </summary>
        public static string UI_UctrTrapezWindowDataTxkaLabel {
            get {
                return ResourceManager.GetString("UI_UctrTrapezWindowDataTxkaLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &lt;TN&gt;.
        /// </summary>
        public static string UI_UctrTrapezWindowDataTxknLabel {
            get {
                return ResourceManager.GetString("UI_UctrTrapezWindowDataTxknLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &lt;TX&gt;.
        /// </summary>
        public static string UI_UctrTrapezWindowDataTxstLabel {
            get {
                return ResourceManager.GetString("UI_UctrTrapezWindowDataTxstLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to .
        /// </summary>
        public static string UI_UctrTxkaLabel0 {
            get {
                return ResourceManager.GetString("UI_UctrTxkaLabel0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &lt;MX.Max&gt;.
        /// </summary>
        public static string UI_UctrTxkaLabel1 {
            get {
                return ResourceManager.GetString("UI_UctrTxkaLabel1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &lt;Ave.Dx(σ)&gt;.
        /// </summary>
        public static string UI_UctrTxkaLabel2 {
            get {
                return ResourceManager.GetString("UI_UctrTxkaLabel2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &lt;Y2.Max&gt;.
        /// </summary>
        public static string UI_UctrTxknLabel1 {
            get {
                return ResourceManager.GetString("UI_UctrTxknLabel1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &lt;X.Xxx&gt;.
        /// </summary>
        public static string UI_UctrUnitsBdefUnit {
            get {
                return ResourceManager.GetString("UI_UctrUnitsBdefUnit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &lt;Einh.&gt;.
        /// </summary>
        public static string UI_UctrUnitsUnit {
            get {
                return ResourceManager.GetString("UI_UctrUnitsUnit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to .
        /// </summary>
        public static string UI_UctrUpktLabel0 {
            get {
                return ResourceManager.GetString("UI_UctrUpktLabel0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &lt;MIN.A&gt;.
        /// </summary>
        public static string UI_UctrUpktLabel1 {
            get {
                return ResourceManager.GetString("UI_UctrUpktLabel1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &lt;Ave.A(σ)&gt;.
        /// </summary>
        public static string UI_UctrUpktLabel2 {
            get {
                return ResourceManager.GetString("UI_UctrUpktLabel2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &lt;YI2.Min&gt;.
        /// </summary>
        public static string UI_UctrUpktLabel3 {
            get {
                return ResourceManager.GetString("UI_UctrUpktLabel3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to .
        /// </summary>
        public static string UI_UctrWieiLabel0 {
            get {
                return ResourceManager.GetString("UI_UctrWieiLabel0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &lt;YA2.Min&gt;.
        /// </summary>
        public static string UI_UctrWieiLabel1 {
            get {
                return ResourceManager.GetString("UI_UctrWieiLabel1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &lt;Wi.A&gt;.
        /// </summary>
        public static string UI_UctrWieiLabel2 {
            get {
                return ResourceManager.GetString("UI_UctrWieiLabel2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &lt;&lt;&lt;&lt;.
        /// </summary>
        public static string UI_UctrWindowDataCmdExtendedL {
            get {
                return ResourceManager.GetString("UI_UctrWindowDataCmdExtendedL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &gt;&gt;&gt;&gt;.
        /// </summary>
        public static string UI_UctrWindowDataCmdExtendedR {
            get {
                return ResourceManager.GetString("UI_UctrWindowDataCmdExtendedR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &lt;Fb.Ew&gt;.
        /// </summary>
        public static string UI_UctrWindowDataFbewLabel {
            get {
                return ResourceManager.GetString("UI_UctrWindowDataFbewLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &lt;Fb.Li New&gt;.
        /// </summary>
        public static string UI_UctrWindowDataFdubLabel {
            get {
                return ResourceManager.GetString("UI_UctrWindowDataFdubLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &lt;Fb.Re New&gt;.
        /// </summary>
        public static string UI_UctrWindowDataFestLabel {
            get {
                return ResourceManager.GetString("UI_UctrWindowDataFestLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &lt;P2.X.Min&gt;.
        /// </summary>
        public static string UI_UctrWindowDataFgrzP2XminLabel {
            get {
                return ResourceManager.GetString("UI_UctrWindowDataFgrzP2XminLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &lt;P3.X.Max&gt;.
        /// </summary>
        public static string UI_UctrWindowDataFgrzP3XmaxLabel {
            get {
                return ResourceManager.GetString("UI_UctrWindowDataFgrzP3XmaxLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &lt;P4.Y.Min&gt;.
        /// </summary>
        public static string UI_UctrWindowDataFgrzP4YminLabel {
            get {
                return ResourceManager.GetString("UI_UctrWindowDataFgrzP4YminLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &lt;P5.Y.Max&gt;.
        /// </summary>
        public static string UI_UctrWindowDataFgrzP5YmaxLabel {
            get {
                return ResourceManager.GetString("UI_UctrWindowDataFgrzP5YmaxLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &lt;Fa.Kab.New&gt;.
        /// </summary>
        public static string UI_UctrWindowDataFkabLabel {
            get {
                return ResourceManager.GetString("UI_UctrWindowDataFkabLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &lt;Fa.Kan.New&gt;.
        /// </summary>
        public static string UI_UctrWindowDataFkanLabel {
            get {
                return ResourceManager.GetString("UI_UctrWindowDataFkanLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &lt;Fa.Ob.Ew&gt;.
        /// </summary>
        public static string UI_UctrWindowDataFobeLabel {
            get {
                return ResourceManager.GetString("UI_UctrWindowDataFobeLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &lt;Fa.Ob.Li Neu&gt;.
        /// </summary>
        public static string UI_UctrWindowDataFolvLabel {
            get {
                return ResourceManager.GetString("UI_UctrWindowDataFolvLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &lt;Fa.Ob.Re Neu&gt;.
        /// </summary>
        public static string UI_UctrWindowDataFosnLabel {
            get {
                return ResourceManager.GetString("UI_UctrWindowDataFosnLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &lt;Left&gt;.
        /// </summary>
        public static string UI_UctrWindowEditEntryLeft {
            get {
                return ResourceManager.GetString("UI_UctrWindowEditEntryLeft", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &lt;Lower&gt;.
        /// </summary>
        public static string UI_UctrWindowEditEntryLower {
            get {
                return ResourceManager.GetString("UI_UctrWindowEditEntryLower", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &lt;Right&gt;.
        /// </summary>
        public static string UI_UctrWindowEditEntryRight {
            get {
                return ResourceManager.GetString("UI_UctrWindowEditEntryRight", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &lt;Upper&gt;.
        /// </summary>
        public static string UI_UctrWindowEditEntryUpper {
            get {
                return ResourceManager.GetString("UI_UctrWindowEditEntryUpper", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &lt;Left&gt;.
        /// </summary>
        public static string UI_UctrWindowEditExitLeft {
            get {
                return ResourceManager.GetString("UI_UctrWindowEditExitLeft", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &lt;Lower&gt;.
        /// </summary>
        public static string UI_UctrWindowEditExitLower {
            get {
                return ResourceManager.GetString("UI_UctrWindowEditExitLower", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &lt;Right&gt;.
        /// </summary>
        public static string UI_UctrWindowEditExitRight {
            get {
                return ResourceManager.GetString("UI_UctrWindowEditExitRight", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &lt;Upper&gt;.
        /// </summary>
        public static string UI_UctrWindowEditExitUpper {
            get {
                return ResourceManager.GetString("UI_UctrWindowEditExitUpper", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &lt;Left&gt; &amp;&lt;Right&gt;.
        /// </summary>
        public static string UI_UctrWindowEditLeftRight {
            get {
                return ResourceManager.GetString("UI_UctrWindowEditLeftRight", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &lt;Lower&gt; &amp;&lt;Upper&gt;.
        /// </summary>
        public static string UI_UctrWindowEditLowerUpper {
            get {
                return ResourceManager.GetString("UI_UctrWindowEditLowerUpper", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &lt;Right&gt; &amp;&lt;Left&gt;.
        /// </summary>
        public static string UI_UctrWindowEditRightLeft {
            get {
                return ResourceManager.GetString("UI_UctrWindowEditRightLeft", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &lt;Upper&gt; &amp;&lt;Lower&gt;.
        /// </summary>
        public static string UI_UctrWindowEditUpperLower {
            get {
                return ResourceManager.GetString("UI_UctrWindowEditUpperLower", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to UMax 5V.
        /// </summary>
        public static string UMax5V {
            get {
                return ResourceManager.GetString("UMax5V", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unchanged.
        /// </summary>
        public static string Unchanged {
            get {
                return ResourceManager.GetString("Unchanged", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unit.
        /// </summary>
        public static string Unit {
            get {
                return ResourceManager.GetString("Unit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unknown.
        /// </summary>
        public static string Unknown {
            get {
                return ResourceManager.GetString("Unknown", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unknown configuration.
        /// </summary>
        public static string UnknownConfiguration {
            get {
                return ResourceManager.GetString("UnknownConfiguration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unknown.
        /// </summary>
        public static string UnknownFieldbus {
            get {
                return ResourceManager.GetString("UnknownFieldbus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unknown option.
        /// </summary>
        public static string UnknownOption {
            get {
                return ResourceManager.GetString("UnknownOption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Update.
        /// </summary>
        public static string Update_ {
            get {
                return ResourceManager.GetString("Update_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Update firmware of fieldbus to revision {0} needed. 
        ///Read slowly and carefully the instructions on the display of the device..
        /// </summary>
        public static string UpdateFieldbusFirmwareStartMessage {
            get {
                return ResourceManager.GetString("UpdateFieldbusFirmwareStartMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fieldbus firmware outdated.
        /// </summary>
        public static string UpdateFieldbusFirmwareTitle {
            get {
                return ResourceManager.GetString("UpdateFieldbusFirmwareTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Warning
        ///Device has maximum sensor count, but job file has more sensors. Sensors not matching will get removed on uploading device..
        /// </summary>
        public static string UploadSensorConflictMessage1 {
            get {
                return ResourceManager.GetString("UploadSensorConflictMessage1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Device has reached maximum sensor count.
        /// </summary>
        public static string UploadSensorConflictTitle1 {
            get {
                return ResourceManager.GetString("UploadSensorConflictTitle1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Upper.
        /// </summary>
        public static string Upper {
            get {
                return ResourceManager.GetString("Upper", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Upper limit.
        /// </summary>
        public static string UpperLimit {
            get {
                return ResourceManager.GetString("UpperLimit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Upper limit for Rac.
        /// </summary>
        public static string UpperLimitForRac {
            get {
                return ResourceManager.GetString("UpperLimitForRac", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Upper limit for Rdc.
        /// </summary>
        public static string UpperLimitForRdc {
            get {
                return ResourceManager.GetString("UpperLimitForRdc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Upper limit U-Cell.
        /// </summary>
        public static string UpperLimitForUcell {
            get {
                return ResourceManager.GetString("UpperLimitForUcell", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Format memory stick.
        /// </summary>
        public static string UsbFormatStick {
            get {
                return ResourceManager.GetString("UsbFormatStick", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Memory stick found.
        /// </summary>
        public static string UsbFound {
            get {
                return ResourceManager.GetString("UsbFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to USBMemory.
        /// </summary>
        public static string USBMemory {
            get {
                return ResourceManager.GetString("USBMemory", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to USBMemory.
        /// </summary>
        public static string USBMemory81 {
            get {
                return ResourceManager.GetString("USBMemory81", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to usb memory.
        /// </summary>
        public static string UsbMemoryMenu80 {
            get {
                return ResourceManager.GetString("UsbMemoryMenu80", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Memory stick not found.
        /// </summary>
        public static string UsbNotFound {
            get {
                return ResourceManager.GetString("UsbNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to USB Memory Status.
        /// </summary>
        public static string UsbStatus {
            get {
                return ResourceManager.GetString("UsbStatus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Memory stick.
        /// </summary>
        public static string UsbStickFreeMemory {
            get {
                return ResourceManager.GetString("UsbStickFreeMemory", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Inserted USB memory exceeded maximum size  and cannot be interpretated.
        /// </summary>
        public static string UsbUnknown {
            get {
                return ResourceManager.GetString("UsbUnknown", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to USER DEFINABLE: 1-24.
        /// </summary>
        public static string UserDefinableMeasValues1_24 {
            get {
                return ResourceManager.GetString("UserDefinableMeasValues1_24", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User defined measurement data in capture.
        /// </summary>
        public static string UserDefinableMeasValuesInCurve {
            get {
                return ResourceManager.GetString("UserDefinableMeasValuesInCurve", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to VOLT.
        /// </summary>
        public static string V {
            get {
                return ResourceManager.GetString("V", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Icon similar to (Symbol).
        /// </summary>
        public static System.Drawing.Icon Valid {
            get {
                object obj = ResourceManager.GetObject("Valid", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Channel filter cutoff 800Hz is not compabible with standard communication.
        ///Continue anyway?.
        /// </summary>
        public static string ValidateMessageChannelFilter800Hz {
            get {
                return ResourceManager.GetString("ValidateMessageChannelFilter800Hz", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid character for title line {0}..
        /// </summary>
        public static string ValidateMessageFrdw {
            get {
                return ResourceManager.GetString("ValidateMessageFrdw", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Two sensors are assigned to one terminal.
        ///Continue anyway?.
        /// </summary>
        public static string ValidateMessageProgramChannelSettingsMultipleSensorTerminal {
            get {
                return ResourceManager.GetString("ValidateMessageProgramChannelSettingsMultipleSensorTerminal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Attention! Number of fieldbus output datas not consistent.
        ///This is a serous error, because fieldbus does not match its output datas of device.
        ///Device should only show type code, but no envelope data. 
        ///Change fieldbus to {1}  to solve issue..
        /// </summary>
        public static string ValidateMessageProgramFobeCountSettings {
            get {
                return ResourceManager.GetString("ValidateMessageProgramFobeCountSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unexpected number of fieldbus envelope variables.
        ///Continue anyway?.
        /// </summary>
        public static string ValidateMessageProgramFobeSettings {
            get {
                return ResourceManager.GetString("ValidateMessageProgramFobeSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Kana option depends on sensor UMax 2.5V.
        ///This has to be corrected at first..
        /// </summary>
        public static string ValidateMessageProgramKanaOptionInvalid {
            get {
                return ResourceManager.GetString("ValidateMessageProgramKanaOptionInvalid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The lower calibration value is not allowed to exceed the upper.
        ///Continue anyway?.
        /// </summary>
        public static string ValidateMessageProgramLowerUpperCalValueSettings {
            get {
                return ResourceManager.GetString("ValidateMessageProgramLowerUpperCalValueSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The lower scale value is not allowed to exceed the upper.
        ///Continue anyway?.
        /// </summary>
        public static string ValidateMessageProgramLowerUpperScaleValueSettings {
            get {
                return ResourceManager.GetString("ValidateMessageProgramLowerUpperScaleValueSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error
        ///MAFO is assigned to a sensor channel that is used for the monitored mode. This is not allowed!.
        /// </summary>
        public static string ValidateMessageProgramMafoAssigend {
            get {
                return ResourceManager.GetString("ValidateMessageProgramMafoAssigend", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to MAFO output not assigned to a sensor, even if output switched on: Assign a 'Mafo...' to a sensor channel..
        /// </summary>
        public static string ValidateMessageProgramMafoSettings {
            get {
                return ResourceManager.GetString("ValidateMessageProgramMafoSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Minimum is not allowed to exceed maximum.
        ///Continue anyway?.
        /// </summary>
        public static string ValidateMessageProgramMinMaxSettings {
            get {
                return ResourceManager.GetString("ValidateMessageProgramMinMaxSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Start mode sensor control asks the empty sensor channel {0}.
        ///Continue anyway?.
        /// </summary>
        public static string ValidateMessageProgramStartmodeInvalidSensorChannel {
            get {
                return ResourceManager.GetString("ValidateMessageProgramStartmodeInvalidSensorChannel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stop mode sensor control asks the empty sensor channel {0}.
        ///Continue anyway?.
        /// </summary>
        public static string ValidateMessageProgramStopmodeInvalidSensorChannel {
            get {
                return ResourceManager.GetString("ValidateMessageProgramStopmodeInvalidSensorChannel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid character inside textbox for TawaX.
        ///To continue parameterization, it is necessary to correct this value..
        /// </summary>
        public static string ValidateMessageTawa {
            get {
                return ResourceManager.GetString("ValidateMessageTawa", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Note.
        /// </summary>
        public static string ValidateNote {
            get {
                return ResourceManager.GetString("ValidateNote", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Charge number.
        /// </summary>
        public static string ValidateParameterBatch {
            get {
                return ResourceManager.GetString("ValidateParameterBatch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Component name.
        /// </summary>
        public static string ValidateParameterComponent {
            get {
                return ResourceManager.GetString("ValidateParameterComponent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Envelope of sensor {0} to activate envelope but envelope not present. (Sensortype{1})
        ///Continue anyway?.
        /// </summary>
        public static string ValidateParameterEnvelopeNotPresent {
            get {
                return ResourceManager.GetString("ValidateParameterEnvelopeNotPresent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Masterpassword.
        /// </summary>
        public static string ValidateParameterMasterpassword {
            get {
                return ResourceManager.GetString("ValidateParameterMasterpassword", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User name.
        /// </summary>
        public static string ValidateParameterOperator {
            get {
                return ResourceManager.GetString("ValidateParameterOperator", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Customer order number.
        /// </summary>
        public static string ValidateParameterOrderNumber {
            get {
                return ResourceManager.GetString("ValidateParameterOrderNumber", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PLC outputs not parameterized.
        ///Continue anyway?.
        /// </summary>
        public static string ValidateParameterPlcOutputs {
            get {
                return ResourceManager.GetString("ValidateParameterPlcOutputs", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Shiftname.
        /// </summary>
        public static string ValidateParameterShiftName {
            get {
                return ResourceManager.GetString("ValidateParameterShiftName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sensorserialnumber.
        /// </summary>
        public static string ValidateParameterSn1 {
            get {
                return ResourceManager.GetString("ValidateParameterSn1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sensorserialnumber (2).
        /// </summary>
        public static string ValidateParameterSn2 {
            get {
                return ResourceManager.GetString("ValidateParameterSn2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Userpassword.
        /// </summary>
        public static string ValidateParameterUserpassword {
            get {
                return ResourceManager.GetString("ValidateParameterUserpassword", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Description.
        /// </summary>
        public static string ValidateProblemFormDescription {
            get {
                return ResourceManager.GetString("ValidateProblemFormDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Parameter.
        /// </summary>
        public static string ValidateProblemFormParameter {
            get {
                return ResourceManager.GetString("ValidateProblemFormParameter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reference.
        /// </summary>
        public static string ValidateProblemFormSection {
            get {
                return ResourceManager.GetString("ValidateProblemFormSection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Problem.
        /// </summary>
        public static string ValidateProblemFormTitle {
            get {
                return ResourceManager.GetString("ValidateProblemFormTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Value.
        /// </summary>
        public static string Value {
            get {
                return ResourceManager.GetString("Value", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Value for tool counter alarm.
        /// </summary>
        public static string ValueForToolCounterAlarm {
            get {
                return ResourceManager.GetString("ValueForToolCounterAlarm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} must not be greather than {1}..
        /// </summary>
        public static string ValueMustnotBeGreatherThanMessage {
            get {
                return ResourceManager.GetString("ValueMustnotBeGreatherThanMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Table.
        /// </summary>
        public static string ValueTable {
            get {
                return ResourceManager.GetString("ValueTable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Value {0}-{1} must be less than value {2}-{3}..
        /// </summary>
        public static string ValueXMustBeLessThanY {
            get {
                return ResourceManager.GetString("ValueXMustBeLessThanY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to VOLT.
        /// </summary>
        public static string Voltage {
            get {
                return ResourceManager.GetString("Voltage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 128,32 Programs Warning.
        /// </summary>
        public static string Warning128_32ProgramsTitle {
            get {
                return ResourceManager.GetString("Warning128_32ProgramsTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Attention! Sensors storaged on device not from the same sensor type.
        ///Device would be useless for job selection.
        ///Update needed..
        /// </summary>
        public static string WarningMessageDifferentSensorVersions {
            get {
                return ResourceManager.GetString("WarningMessageDifferentSensorVersions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This is a 128 program device. Your job file has only 32 programs.
        ///Jobfile will be upgraded to 128 programs..
        /// </summary>
        public static string WarningThisIs128ProgramDeviceUpload32 {
            get {
                return ResourceManager.GetString("WarningThisIs128ProgramDeviceUpload32", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This is a 32 program device. Your job file has more than 32 programs.
        ///Jobfile will be downgraded, maximum 32 program settings will be parameterized, ignoring other settings..
        /// </summary>
        public static string WarningThisIs32ProgramDeviceUpload128 {
            get {
                return ResourceManager.GetString("WarningThisIs32ProgramDeviceUpload128", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Window.
        /// </summary>
        public static string Window {
            get {
                return ResourceManager.GetString("Window", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Windows.
        /// </summary>
        public static string Windows {
            get {
                return ResourceManager.GetString("Windows", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Worker.
        /// </summary>
        public static string Worker {
            get {
                return ResourceManager.GetString("Worker", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Transmitting main parameters...
        /// </summary>
        public static string WritingMainParameter {
            get {
                return ResourceManager.GetString("WritingMainParameter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Transmitting program {0} parameters ...
        /// </summary>
        public static string WritingProgramParameterX {
            get {
                return ResourceManager.GetString("WritingProgramParameterX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to X sampling.
        /// </summary>
        public static string XSampling {
            get {
                return ResourceManager.GetString("XSampling", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to X start.
        /// </summary>
        public static string XStartValue {
            get {
                return ResourceManager.GetString("XStartValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to X stopp.
        /// </summary>
        public static string XStoppValue {
            get {
                return ResourceManager.GetString("XStoppValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Y1 reference point.
        /// </summary>
        public static string Y1ReferencePoint {
            get {
                return ResourceManager.GetString("Y1ReferencePoint", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Y1 sampling.
        /// </summary>
        public static string Y1Sampling {
            get {
                return ResourceManager.GetString("Y1Sampling", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Y1 start.
        /// </summary>
        public static string Y1StartValue {
            get {
                return ResourceManager.GetString("Y1StartValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Y1 stopp.
        /// </summary>
        public static string Y1StoppValue {
            get {
                return ResourceManager.GetString("Y1StoppValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Y1 trigger.
        /// </summary>
        public static string Y1Trigger {
            get {
                return ResourceManager.GetString("Y1Trigger", resourceCulture);
            }
        }
    }
}
