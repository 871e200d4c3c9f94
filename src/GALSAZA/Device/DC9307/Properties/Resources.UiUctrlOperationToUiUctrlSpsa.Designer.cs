namespace GALSAZA.Device.DC9307.Properties
{
    using System;
    
    
    /// <summary>
    ///   Eine stark typisierte Ressourcenklasse zum Suchen von lokalisierten Zeichenfolgen usw.
    /// </summary>
    // Diese Klasse wurde von der StronglyTypedResourceBuilder automatisch generiert
    // -Klasse über ein Tool wie ResGen oder Visual Studio automatisch generiert.
    // Um Änderungen hinzuzufügen oder zu entfernen, bearbeiten Sie die .ResX-Datei und führen dann ResGen
    // mit der /str-Option erneut aus, oder Sie erstellen Ihr VS-Projekt neu.
    public partial class Resources {
        
       /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die a ähnelt.
        /// </summary>
        public static string UI_UctrlOperationButtonConstantA {
            get {
                return ResourceManager.GetString("UI_UctrlOperationButtonConstantA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Konstante ähnelt.
        /// </summary>
        public static string UI_UctrlOperationButtonConstants {
            get {
                return ResourceManager.GetString("UI_UctrlOperationButtonConstants", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Koordinate max a ähnelt.
        /// </summary>
        public static string UI_UctrlOperationButtonCoordinateAMax {
            get {
                return ResourceManager.GetString("UI_UctrlOperationButtonCoordinateAMax", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Koordinate min a ähnelt.
        /// </summary>
        public static string UI_UctrlOperationButtonCoordinateAMin {
            get {
                return ResourceManager.GetString("UI_UctrlOperationButtonCoordinateAMin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Koordinate TfxA-PosY.max li. ähnelt.
        /// </summary>
        public static string UI_UctrlOperationButtonCoordinateTfxAPosYMaxLi {
            get {
                return ResourceManager.GetString("UI_UctrlOperationButtonCoordinateTfxAPosYMaxLi", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Koordinate TfxA-PosY.max re. ähnelt.
        /// </summary>
        public static string UI_UctrlOperationButtonCoordinateTfxAPosYMaxRe {
            get {
                return ResourceManager.GetString("UI_UctrlOperationButtonCoordinateTfxAPosYMaxRe", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Koordinate TfxA-PosY.min. li ähnelt.
        /// </summary>
        public static string UI_UctrlOperationButtonCoordinateTfxAPosYMinLi {
            get {
                return ResourceManager.GetString("UI_UctrlOperationButtonCoordinateTfxAPosYMinLi", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Koordinate TfxA-PosY.min. re ähnelt.
        /// </summary>
        public static string UI_UctrlOperationButtonCoordinateTfxAPosYMinRe {
            get {
                return ResourceManager.GetString("UI_UctrlOperationButtonCoordinateTfxAPosYMinRe", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Koordinate TfyA-PosX.max. oben ähnelt.
        /// </summary>
        public static string UI_UctrlOperationButtonCoordinateTfyAPosXMaxOben {
            get {
                return ResourceManager.GetString("UI_UctrlOperationButtonCoordinateTfyAPosXMaxOben", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Koordinate TfyA-PosX.max. unten ähnelt.
        /// </summary>
        public static string UI_UctrlOperationButtonCoordinateTfyAPosXMaxUnten {
            get {
                return ResourceManager.GetString("UI_UctrlOperationButtonCoordinateTfyAPosXMaxUnten", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Koordinate TfyA-PosX.min. oben ähnelt.
        /// </summary>
        public static string UI_UctrlOperationButtonCoordinateTfyAPosXMinOben {
            get {
                return ResourceManager.GetString("UI_UctrlOperationButtonCoordinateTfyAPosXMinOben", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Koordinate TfyA-PosX.min. unten ähnelt.
        /// </summary>
        public static string UI_UctrlOperationButtonCoordinateTfyAPosXMinUnten {
            get {
                return ResourceManager.GetString("UI_UctrlOperationButtonCoordinateTfyAPosXMinUnten", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Koordinate X max. oben ähnelt.
        /// </summary>
        public static string UI_UctrlOperationButtonCoordinateXMaxOben {
            get {
                return ResourceManager.GetString("UI_UctrlOperationButtonCoordinateXMaxOben", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Koordinate X max. unten ähnelt.
        /// </summary>
        public static string UI_UctrlOperationButtonCoordinateXMaxUnten {
            get {
                return ResourceManager.GetString("UI_UctrlOperationButtonCoordinateXMaxUnten", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Koordinate X min. oben ähnelt.
        /// </summary>
        public static string UI_UctrlOperationButtonCoordinateXMinOben {
            get {
                return ResourceManager.GetString("UI_UctrlOperationButtonCoordinateXMinOben", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Koordinate X min. unten ähnelt.
        /// </summary>
        public static string UI_UctrlOperationButtonCoordinateXMinUnten {
            get {
                return ResourceManager.GetString("UI_UctrlOperationButtonCoordinateXMinUnten", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Koordinate Y.max. li ähnelt.
        /// </summary>
        public static string UI_UctrlOperationButtonCoordinateYMaxLi {
            get {
                return ResourceManager.GetString("UI_UctrlOperationButtonCoordinateYMaxLi", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Koordinate Y.max. re ähnelt.
        /// </summary>
        public static string UI_UctrlOperationButtonCoordinateYMaxRe {
            get {
                return ResourceManager.GetString("UI_UctrlOperationButtonCoordinateYMaxRe", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Koordinate Y.min. li ähnelt.
        /// </summary>
        public static string UI_UctrlOperationButtonCoordinateYMinLi {
            get {
                return ResourceManager.GetString("UI_UctrlOperationButtonCoordinateYMinLi", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Koordinate Y.min. re ähnelt.
        /// </summary>
        public static string UI_UctrlOperationButtonCoordinateYMinRe {
            get {
                return ResourceManager.GetString("UI_UctrlOperationButtonCoordinateYMinRe", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Durchlauf A ähnelt.
        /// </summary>
        public static string UI_UctrlOperationButtonDurchlaufA {
            get {
                return ResourceManager.GetString("UI_UctrlOperationButtonDurchlaufA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die End A ähnelt.
        /// </summary>
        public static string UI_UctrlOperationButtonEndA {
            get {
                return ResourceManager.GetString("UI_UctrlOperationButtonEndA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Entry A ähnelt.
        /// </summary>
        public static string UI_UctrlOperationButtonEntryA {
            get {
                return ResourceManager.GetString("UI_UctrlOperationButtonEntryA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Envelope A ähnelt.
        /// </summary>
        public static string UI_UctrlOperationButtonEnvelopeA {
            get {
                return ResourceManager.GetString("UI_UctrlOperationButtonEnvelopeA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Exit A ähnelt.
        /// </summary>
        public static string UI_UctrlOperationButtonExitA {
            get {
                return ResourceManager.GetString("UI_UctrlOperationButtonExitA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Fläche ähnelt.
        /// </summary>
        public static string UI_UctrlOperationButtonFlaeche {
            get {
                return ResourceManager.GetString("UI_UctrlOperationButtonFlaeche", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die General Curve Data A ähnelt.
        /// </summary>
        public static string UI_UctrlOperationButtonGeneralCurveDataA {
            get {
                return ResourceManager.GetString("UI_UctrlOperationButtonGeneralCurveDataA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gradient ähnelt.
        /// </summary>
        public static string UI_UctrlOperationButtonGradient {
            get {
                return ResourceManager.GetString("UI_UctrlOperationButtonGradient", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die HK a.aus b ähnelt.
        /// </summary>
        public static string UI_UctrlOperationButtonHkAAusB {
            get {
                return ResourceManager.GetString("UI_UctrlOperationButtonHkAAusB", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die HK a.ein b ähnelt.
        /// </summary>
        public static string UI_UctrlOperationButtonHkAEinB {
            get {
                return ResourceManager.GetString("UI_UctrlOperationButtonHkAEinB", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die HK a.ende b ähnelt.
        /// </summary>
        public static string UI_UctrlOperationButtonHkAEndeB {
            get {
                return ResourceManager.GetString("UI_UctrlOperationButtonHkAEndeB", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die HK a.start b ähnelt.
        /// </summary>
        public static string UI_UctrlOperationButtonHkAStartB {
            get {
                return ResourceManager.GetString("UI_UctrlOperationButtonHkAStartB", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Knickpunkt A ähnelt.
        /// </summary>
        public static string UI_UctrlOperationButtonKnickpunktA {
            get {
                return ResourceManager.GetString("UI_UctrlOperationButtonKnickpunktA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Koordinate a max ähnelt.
        /// </summary>
        public static string UI_UctrlOperationButtonKoordinateAMax {
            get {
                return ResourceManager.GetString("UI_UctrlOperationButtonKoordinateAMax", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Koordinate a min ähnelt.
        /// </summary>
        public static string UI_UctrlOperationButtonKoordinateAMin {
            get {
                return ResourceManager.GetString("UI_UctrlOperationButtonKoordinateAMin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Koordinate a Wert ähnelt.
        /// </summary>
        public static string UI_UctrlOperationButtonKoordinateAWert {
            get {
                return ResourceManager.GetString("UI_UctrlOperationButtonKoordinateAWert", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Loc Maximum ß ähnelt.
        /// </summary>
        public static string UI_UctrlOperationButtonLocMaximumB {
            get {
                return ResourceManager.GetString("UI_UctrlOperationButtonLocMaximumB", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Loc Minimum ß ähnelt.
        /// </summary>
        public static string UI_UctrlOperationButtonLocMinimumB {
            get {
                return ResourceManager.GetString("UI_UctrlOperationButtonLocMinimumB", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Max a.-Diff. max ähnelt.
        /// </summary>
        public static string UI_UctrlOperationButtonMaxADiffMax {
            get {
                return ResourceManager.GetString("UI_UctrlOperationButtonMaxADiffMax", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Max a.-Diff. min ähnelt.
        /// </summary>
        public static string UI_UctrlOperationButtonMaxADiffMin {
            get {
                return ResourceManager.GetString("UI_UctrlOperationButtonMaxADiffMin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Mittelwert a ähnelt.
        /// </summary>
        public static string UI_UctrlOperationButtonMittelwertA {
            get {
                return ResourceManager.GetString("UI_UctrlOperationButtonMittelwertA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Off ähnelt.
        /// </summary>
        public static string UI_UctrlOperationButtonOff {
            get {
                return ResourceManager.GetString("UI_UctrlOperationButtonOff", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Result A ähnelt.
        /// </summary>
        public static string UI_UctrlOperationButtonResultA {
            get {
                return ResourceManager.GetString("UI_UctrlOperationButtonResultA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Results ähnelt.
        /// </summary>
        public static string UI_UctrlOperationButtonResults {
            get {
                return ResourceManager.GetString("UI_UctrlOperationButtonResults", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Rotary-Switch a ähnelt.
        /// </summary>
        public static string UI_UctrlOperationButtonRotarySwitchA {
            get {
                return ResourceManager.GetString("UI_UctrlOperationButtonRotarySwitchA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die rs a avg. of max. ß ähnelt.
        /// </summary>
        public static string UI_UctrlOperationButtonRsAAvgOfMaxB {
            get {
                return ResourceManager.GetString("UI_UctrlOperationButtonRsAAvgOfMaxB", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die rs a avg. of min. ß ähnelt.
        /// </summary>
        public static string UI_UctrlOperationButtonRsAAvgOfMinB {
            get {
                return ResourceManager.GetString("UI_UctrlOperationButtonRsAAvgOfMinB", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die rs a max ß - Diff. max ähnelt.
        /// </summary>
        public static string UI_UctrlOperationButtonRsAMaxBDifMax {
            get {
                return ResourceManager.GetString("UI_UctrlOperationButtonRsAMaxBDifMax", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die rs a max ß - Diff. min ähnelt.
        /// </summary>
        public static string UI_UctrlOperationButtonRsAMaxBDifMin {
            get {
                return ResourceManager.GetString("UI_UctrlOperationButtonRsAMaxBDifMin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Start A ähnelt.
        /// </summary>
        public static string UI_UctrlOperationButtonStartA {
            get {
                return ResourceManager.GetString("UI_UctrlOperationButtonStartA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die SW a abs. max ß ähnelt.
        /// </summary>
        public static string UI_UctrlOperationButtonSwAAbsMaxB {
            get {
                return ResourceManager.GetString("UI_UctrlOperationButtonSwAAbsMaxB", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die SW a abs. min. ß ähnelt.
        /// </summary>
        public static string UI_UctrlOperationButtonSwAAbsMinB {
            get {
                return ResourceManager.GetString("UI_UctrlOperationButtonSwAAbsMinB", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die SW a durch. ß ähnelt.
        /// </summary>
        public static string UI_UctrlOperationButtonSwADurchB {
            get {
                return ResourceManager.GetString("UI_UctrlOperationButtonSwADurchB", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die SW a Fläche ähnelt.
        /// </summary>
        public static string UI_UctrlOperationButtonSwAFlaeche {
            get {
                return ResourceManager.GetString("UI_UctrlOperationButtonSwAFlaeche", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die SW a Gradient ähnelt.
        /// </summary>
        public static string UI_UctrlOperationButtonSwAGradient {
            get {
                return ResourceManager.GetString("UI_UctrlOperationButtonSwAGradient", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die SW a Knick ß ähnelt.
        /// </summary>
        public static string UI_UctrlOperationButtonSwAKnickB {
            get {
                return ResourceManager.GetString("UI_UctrlOperationButtonSwAKnickB", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die SW a lok. max. ß ähnelt.
        /// </summary>
        public static string UI_UctrlOperationButtonSwALokMaxB {
            get {
                return ResourceManager.GetString("UI_UctrlOperationButtonSwALokMaxB", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die SW a lok. min. ß ähnelt.
        /// </summary>
        public static string UI_UctrlOperationButtonSwALokMinB {
            get {
                return ResourceManager.GetString("UI_UctrlOperationButtonSwALokMinB", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die SW a mi. we ß ähnelt.
        /// </summary>
        public static string UI_UctrlOperationButtonSwAMiWeB {
            get {
                return ResourceManager.GetString("UI_UctrlOperationButtonSwAMiWeB", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die SW a Pos. ß - Max. ähnelt.
        /// </summary>
        public static string UI_UctrlOperationButtonSwAPosBMax {
            get {
                return ResourceManager.GetString("UI_UctrlOperationButtonSwAPosBMax", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die SW a Pos. ß - Min. ähnelt.
        /// </summary>
        public static string UI_UctrlOperationButtonSwAPosBMin {
            get {
                return ResourceManager.GetString("UI_UctrlOperationButtonSwAPosBMin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die SW a Position Schwelle ähnelt.
        /// </summary>
        public static string UI_UctrlOperationButtonSwAPosSchwelle {
            get {
                return ResourceManager.GetString("UI_UctrlOperationButtonSwAPosSchwelle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die TF a Entry ß ähnelt.
        /// </summary>
        public static string UI_UctrlOperationButtonTfAEntryB {
            get {
                return ResourceManager.GetString("UI_UctrlOperationButtonTfAEntryB", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die TF a Exit ß ähnelt.
        /// </summary>
        public static string UI_UctrlOperationButtonTfAExitB {
            get {
                return ResourceManager.GetString("UI_UctrlOperationButtonTfAExitB", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die TF a Pos. ß max. ähnelt.
        /// </summary>
        public static string UI_UctrlOperationButtonTfAPosBmax {
            get {
                return ResourceManager.GetString("UI_UctrlOperationButtonTfAPosBmax", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die TF a Pos. ß min. ähnelt.
        /// </summary>
        public static string UI_UctrlOperationButtonTfAPosBmin {
            get {
                return ResourceManager.GetString("UI_UctrlOperationButtonTfAPosBmin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Trapez-Window A ähnelt.
        /// </summary>
        public static string UI_UctrlOperationButtonTrapezWindowA {
            get {
                return ResourceManager.GetString("UI_UctrlOperationButtonTrapezWindowA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Treshold A ähnelt.
        /// </summary>
        public static string UI_UctrlOperationButtonTresholdA {
            get {
                return ResourceManager.GetString("UI_UctrlOperationButtonTresholdA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Umkehrpunkt A ähnelt.
        /// </summary>
        public static string UI_UctrlOperationButtonUmkehrpunktA {
            get {
                return ResourceManager.GetString("UI_UctrlOperationButtonUmkehrpunktA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die A-Window A ähnelt.
        /// </summary>
        public static string UI_UctrlOperationButtonWindowA {
            get {
                return ResourceManager.GetString("UI_UctrlOperationButtonWindowA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Livevalue ähnelt.
        /// </summary>
        public static string UI_UctrlOperationLivevalue {
            get {
                return ResourceManager.GetString("UI_UctrlOperationLivevalue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Addition ähnelt.
        /// </summary>
        public static string UI_UctrlOperatorButtonAdditionLong {
            get {
                return ResourceManager.GetString("UI_UctrlOperatorButtonAdditionLong", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die add ähnelt.
        /// </summary>
        public static string UI_UctrlOperatorButtonAdditionShort {
            get {
                return ResourceManager.GetString("UI_UctrlOperatorButtonAdditionShort", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Division ähnelt.
        /// </summary>
        public static string UI_UctrlOperatorButtonDivisionLong {
            get {
                return ResourceManager.GetString("UI_UctrlOperatorButtonDivisionLong", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die div ähnelt.
        /// </summary>
        public static string UI_UctrlOperatorButtonDivisionShort {
            get {
                return ResourceManager.GetString("UI_UctrlOperatorButtonDivisionShort", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Multiplication ähnelt.
        /// </summary>
        public static string UI_UctrlOperatorButtonMultiplicationLong {
            get {
                return ResourceManager.GetString("UI_UctrlOperatorButtonMultiplicationLong", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die mul ähnelt.
        /// </summary>
        public static string UI_UctrlOperatorButtonMultiplicationShort {
            get {
                return ResourceManager.GetString("UI_UctrlOperatorButtonMultiplicationShort", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Subtraction ähnelt.
        /// </summary>
        public static string UI_UctrlOperatorButtonSubtractionLong {
            get {
                return ResourceManager.GetString("UI_UctrlOperatorButtonSubtractionLong", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die sub ähnelt.
        /// </summary>
        public static string UI_UctrlOperatorButtonSubtractionShort {
            get {
                return ResourceManager.GetString("UI_UctrlOperatorButtonSubtractionShort", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Zugriffsberechtigung ähnelt.
        /// </summary>
        public static string UI_UctrlParamAccessAuthorisation {
            get {
                return ResourceManager.GetString("UI_UctrlParamAccessAuthorisation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Zuordnung der SPS-Ausgänge ähnelt.
        /// </summary>
        public static string UI_UctrlParamAssignmentOfThePlcOutputs {
            get {
                return ResourceManager.GetString("UI_UctrlParamAssignmentOfThePlcOutputs", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Grundeinstellungen ähnelt.
        /// </summary>
        public static string UI_UctrlParamBasicSettings {
            get {
                return ResourceManager.GetString("UI_UctrlParamBasicSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Kanaleinstellungen ähnelt.
        /// </summary>
        public static string UI_UctrlParamChannelSetting {
            get {
                return ResourceManager.GetString("UI_UctrlParamChannelSetting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Auswertung ähnelt.
        /// </summary>
        public static string UI_UctrlParamEvaluation {
            get {
                return ResourceManager.GetString("UI_UctrlParamEvaluation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Feldbus ähnelt.
        /// </summary>
        public static string UI_UctrlParamFieldbus {
            get {
                return ResourceManager.GetString("UI_UctrlParamFieldbus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Freie-Definierbare-Größen ähnelt.
        /// </summary>
        public static string UI_UctrlParamFreeDefinableValues {
            get {
                return ResourceManager.GetString("UI_UctrlParamFreeDefinableValues", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Meßmodus ähnelt.
        /// </summary>
        public static string UI_UctrlParamMeasurementMode {
            get {
                return ResourceManager.GetString("UI_UctrlParamMeasurementMode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Messprogramme ähnelt.
        /// </summary>
        public static string UI_UctrlParamMeasurementPrograms {
            get {
                return ResourceManager.GetString("UI_UctrlParamMeasurementPrograms", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Die Parameter sind nicht gesichert ähnelt.
        /// </summary>
        public static string UI_UctrlParamNotSaved {
            get {
                return ResourceManager.GetString("UI_UctrlParamNotSaved", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Die Parameter wurden nicht übertragen ähnelt.
        /// </summary>
        public static string UI_UctrlParamNotTransmitted {
            get {
                return ResourceManager.GetString("UI_UctrlParamNotTransmitted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Bestellformular ähnelt.
        /// </summary>
        public static string UI_UctrlParamOrderSheet {
            get {
                return ResourceManager.GetString("UI_UctrlParamOrderSheet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Parametrierung geändert ähnelt.
        /// </summary>
        public static string UI_UctrlParamParameterChanged {
            get {
                return ResourceManager.GetString("UI_UctrlParamParameterChanged", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Verwerfen der Parameter-Änderungen? Änderungen bis zum letzten &apos;Speichern&apos; gehen verloren! ähnelt.
        /// </summary>
        public static string UI_UctrlParamParameterChangedDiscardQuestion {
            get {
                return ResourceManager.GetString("UI_UctrlParamParameterChangedDiscardQuestion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Parameter HINWEIS ähnelt.
        /// </summary>
        public static string UI_UctrlParamParameterChangedDiscardTitle {
            get {
                return ResourceManager.GetString("UI_UctrlParamParameterChangedDiscardTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Parametrierung unverändert ähnelt.
        /// </summary>
        public static string UI_UctrlParamParameterUnchanged {
            get {
                return ResourceManager.GetString("UI_UctrlParamParameterUnchanged", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Profibus ähnelt.
        /// </summary>
        public static string UI_UctrlParamProfibus {
            get {
                return ResourceManager.GetString("UI_UctrlParamProfibus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Hüllkurve ähnelt.
        /// </summary>
        public static string UI_UctrlParamProgramEvaluationEnvelope {
            get {
                return ResourceManager.GetString("UI_UctrlParamProgramEvaluationEnvelope", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Mathematische Funktion ähnelt.
        /// </summary>
        public static string UI_UctrlParamProgramEvaluationMathematicalFunction {
            get {
                return ResourceManager.GetString("UI_UctrlParamProgramEvaluationMathematicalFunction", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Meßkurven ähnelt.
        /// </summary>
        public static string UI_UctrlParamProgramEvaluationMeascurves {
            get {
                return ResourceManager.GetString("UI_UctrlParamProgramEvaluationMeascurves", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Drehschalter ähnelt.
        /// </summary>
        public static string UI_UctrlParamProgramEvaluationRotarySwitch {
            get {
                return ResourceManager.GetString("UI_UctrlParamProgramEvaluationRotarySwitch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Auswählen ähnelt.
        /// </summary>
        public static string UI_UctrlParamProgramEvaluationSelection {
            get {
                return ResourceManager.GetString("UI_UctrlParamProgramEvaluationSelection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Schwellwert ähnelt.
        /// </summary>
        public static string UI_UctrlParamProgramEvaluationThreshold {
            get {
                return ResourceManager.GetString("UI_UctrlParamProgramEvaluationThreshold", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Toleranzband ähnelt.
        /// </summary>
        public static string UI_UctrlParamProgramEvaluationToleranceBand {
            get {
                return ResourceManager.GetString("UI_UctrlParamProgramEvaluationToleranceBand", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Trapezfenster ähnelt.
        /// </summary>
        public static string UI_UctrlParamProgramEvaluationTrapezoidWindow {
            get {
                return ResourceManager.GetString("UI_UctrlParamProgramEvaluationTrapezoidWindow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Fenster ähnelt.
        /// </summary>
        public static string UI_UctrlParamProgramEvaluationWindow {
            get {
                return ResourceManager.GetString("UI_UctrlParamProgramEvaluationWindow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Verwerfen der Parameter-Änderungen? Änderungen bis zum letzten &apos;Speichern&apos; gehen verloren! ähnelt.
        /// </summary>
        public static string UI_UctrlParamProgramParameterChangedDiscardQuestion {
            get {
                return ResourceManager.GetString("UI_UctrlParamProgramParameterChangedDiscardQuestion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Messprogrammparameter positionsgeführt HINWEIS ähnelt.
        /// </summary>
        public static string UI_UctrlParamProgramParameterChangedDiscardTitle {
            get {
                return ResourceManager.GetString("UI_UctrlParamProgramParameterChangedDiscardTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Beenden ähnelt.
        /// </summary>
        public static string UI_UctrlParamQuit {
            get {
                return ResourceManager.GetString("UI_UctrlParamQuit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Echtzeit-Schaltpunkten ähnelt.
        /// </summary>
        public static string UI_UctrlParamRealtimeSwitchpointSelection {
            get {
                return ResourceManager.GetString("UI_UctrlParamRealtimeSwitchpointSelection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Speichern ähnelt.
        /// </summary>
        public static string UI_UctrlParamSave {
            get {
                return ResourceManager.GetString("UI_UctrlParamSave", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Die Parameter wurden in den EEPROM gesichert ähnelt.
        /// </summary>
        public static string UI_UctrlParamSavedParameter {
            get {
                return ResourceManager.GetString("UI_UctrlParamSavedParameter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Sensortest ähnelt.
        /// </summary>
        public static string UI_UctrlParamSensortest {
            get {
                return ResourceManager.GetString("UI_UctrlParamSensortest", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Settings ähnelt.
        /// </summary>
        public static string UI_UctrlParamSettings {
            get {
                return ResourceManager.GetString("UI_UctrlParamSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Schaltpunkten ähnelt.
        /// </summary>
        public static string UI_UctrlParamSwitchPoints {
            get {
                return ResourceManager.GetString("UI_UctrlParamSwitchPoints", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Daten gesendet ähnelt.
        /// </summary>
        public static string UI_UctrlParamTransmit {
            get {
                return ResourceManager.GetString("UI_UctrlParamTransmit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die UsedBANNER ähnelt.
        /// </summary>
        public static string UI_UctrlParamUsedProgram {
            get {
                return ResourceManager.GetString("UI_UctrlParamUsedProgram", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die PASP ähnelt.
        /// </summary>
        public static string UI_UctrlPaspLabel {
            get {
                return ResourceManager.GetString("UI_UctrlPaspLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Besetzte Adressen ähnelt.
        /// </summary>
        public static string UI_UctrlPbad {
            get {
                return ResourceManager.GetString("UI_UctrlPbad", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Input Daten Länge ähnelt.
        /// </summary>
        public static string UI_UctrlPbin {
            get {
                return ResourceManager.GetString("UI_UctrlPbin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die 128 Words ähnelt.
        /// </summary>
        public static string UI_UctrlPbinValue0 {
            get {
                return ResourceManager.GetString("UI_UctrlPbinValue0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die 64 Words ähnelt.
        /// </summary>
        public static string UI_UctrlPbinValue1 {
            get {
                return ResourceManager.GetString("UI_UctrlPbinValue1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die 32 Words ähnelt.
        /// </summary>
        public static string UI_UctrlPbinValue2 {
            get {
                return ResourceManager.GetString("UI_UctrlPbinValue2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die 16 Bytes ähnelt.
        /// </summary>
        public static string UI_UctrlPbinValue3 {
            get {
                return ResourceManager.GetString("UI_UctrlPbinValue3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die 8 Bytes ähnelt.
        /// </summary>
        public static string UI_UctrlPbinValue4 {
            get {
                return ResourceManager.GetString("UI_UctrlPbinValue4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Output Daten Länge ähnelt.
        /// </summary>
        public static string UI_UctrlPbue {
            get {
                return ResourceManager.GetString("UI_UctrlPbue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die min. PDU Informationen ähnelt.
        /// </summary>
        public static string UI_UctrlPinf {
            get {
                return ResourceManager.GetString("UI_UctrlPinf", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Unterstützter Speicher ähnelt.
        /// </summary>
        public static string UI_UctrlPmem {
            get {
                return ResourceManager.GetString("UI_UctrlPmem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Aktiv ähnelt.
        /// </summary>
        public static string UI_UctrlPmemValue0 {
            get {
                return ResourceManager.GetString("UI_UctrlPmemValue0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Inaktiv ähnelt.
        /// </summary>
        public static string UI_UctrlPmemValue1 {
            get {
                return ResourceManager.GetString("UI_UctrlPmemValue1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die GVL Input ähnelt.
        /// </summary>
        public static string UI_UctrlQnio {
            get {
                return ResourceManager.GetString("UI_UctrlQnio", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die GVL Output ähnelt.
        /// </summary>
        public static string UI_UctrlQuio {
            get {
                return ResourceManager.GetString("UI_UctrlQuio", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Referenz ähnelt.
        /// </summary>
        public static string UI_UctrlScha1Label {
            get {
                return ResourceManager.GetString("UI_UctrlScha1Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die außerhalb des Toleranzbereichs ähnelt.
        /// </summary>
        public static string UI_UctrlScha3Value1 {
            get {
                return ResourceManager.GetString("UI_UctrlScha3Value1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die unterhalb des Toleranzbereichs ähnelt.
        /// </summary>
        public static string UI_UctrlScha3Value2 {
            get {
                return ResourceManager.GetString("UI_UctrlScha3Value2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die oberhalb des Toleranzbereichs ähnelt.
        /// </summary>
        public static string UI_UctrlScha3Value3 {
            get {
                return ResourceManager.GetString("UI_UctrlScha3Value3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die unterhalb des Messbereichs ähnelt.
        /// </summary>
        public static string UI_UctrlScha4Value1 {
            get {
                return ResourceManager.GetString("UI_UctrlScha4Value1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die oberhalb des Messbereichs ähnelt.
        /// </summary>
        public static string UI_UctrlScha4Value2 {
            get {
                return ResourceManager.GetString("UI_UctrlScha4Value2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die unterhalb der Nullabgleichtoleranz ähnelt.
        /// </summary>
        public static string UI_UctrlScha5Value1 {
            get {
                return ResourceManager.GetString("UI_UctrlScha5Value1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die oberhalb der Nullabgleichtoleranz ähnelt.
        /// </summary>
        public static string UI_UctrlScha5Value2 {
            get {
                return ResourceManager.GetString("UI_UctrlScha5Value2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Aktiv ähnelt.
        /// </summary>
        public static string UI_UctrlSchaLabelActive {
            get {
                return ResourceManager.GetString("UI_UctrlSchaLabelActive", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Kanal ähnelt.
        /// </summary>
        public static string UI_UctrlSchaLabelChanel {
            get {
                return ResourceManager.GetString("UI_UctrlSchaLabelChanel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Referenz ähnelt.
        /// </summary>
        public static string UI_UctrlSchaLabelReference {
            get {
                return ResourceManager.GetString("UI_UctrlSchaLabelReference", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Einheit ähnelt.
        /// </summary>
        public static string UI_UctrlSchaLabelUnit {
            get {
                return ResourceManager.GetString("UI_UctrlSchaLabelUnit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Wert ähnelt.
        /// </summary>
        public static string UI_UctrlSchaLabelValue {
            get {
                return ResourceManager.GetString("UI_UctrlSchaLabelValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die AnioTable ähnelt.
        /// </summary>
        public static string UI_UctrlSchichtAnioTable {
            get {
                return ResourceManager.GetString("UI_UctrlSchichtAnioTable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Buffer Anlaufadresse ähnelt.
        /// </summary>
        public static string UI_UctrlSchichtAuba {
            get {
                return ResourceManager.GetString("UI_UctrlSchichtAuba", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die AISP Channel ähnelt.
        /// </summary>
        public static string UI_UctrlSchichtAuch {
            get {
                return ResourceManager.GetString("UI_UctrlSchichtAuch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die AISP Message Number ähnelt.
        /// </summary>
        public static string UI_UctrlSchichtAunr {
            get {
                return ResourceManager.GetString("UI_UctrlSchichtAunr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die AISP Status 1 ähnelt.
        /// </summary>
        public static string UI_UctrlSchichtAus1 {
            get {
                return ResourceManager.GetString("UI_UctrlSchichtAus1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die AISP Status 2 ähnelt.
        /// </summary>
        public static string UI_UctrlSchichtAus2 {
            get {
                return ResourceManager.GetString("UI_UctrlSchichtAus2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Buffer Endadresse ähnelt.
        /// </summary>
        public static string UI_UctrlSchichtAuwe {
            get {
                return ResourceManager.GetString("UI_UctrlSchichtAuwe", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die SIRE Button ähnelt.
        /// </summary>
        public static string UI_UctrlSchichtSireButton {
            get {
                return ResourceManager.GetString("UI_UctrlSchichtSireButton", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die SIST ähnelt.
        /// </summary>
        public static string UI_UctrlSchichtSistTable {
            get {
                return ResourceManager.GetString("UI_UctrlSchichtSistTable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Kommunikation ähnelt.
        /// </summary>
        public static string UI_UctrlSpraLabel {
            get {
                return ResourceManager.GetString("UI_UctrlSpraLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die SERCOS 1mbps ist aktiv. ähnelt.
        /// </summary>
        public static string UI_UctrlSpraValue0 {
            get {
                return ResourceManager.GetString("UI_UctrlSpraValue0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die SERCOS 2mbps ist aktiv. ähnelt.
        /// </summary>
        public static string UI_UctrlSpraValue1 {
            get {
                return ResourceManager.GetString("UI_UctrlSpraValue1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die SERCOS 4mbps ist aktiv. ähnelt.
        /// </summary>
        public static string UI_UctrlSpraValue2 {
            get {
                return ResourceManager.GetString("UI_UctrlSpraValue2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die KEINE Kommunikation ist aktiv ähnelt.
        /// </summary>
        public static string UI_UctrlSpraValue3 {
            get {
                return ResourceManager.GetString("UI_UctrlSpraValue3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die keine Kommunikation, 0bps ähnelt.
        /// </summary>
        public static string UI_UctrlSpraValue4 {
            get {
                return ResourceManager.GetString("UI_UctrlSpraValue4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die System Voltage ähnelt.
        /// </summary>
        public static string UI_UctrlSpsaLabel00 {
            get {
                return ResourceManager.GetString("UI_UctrlSpsaLabel00", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Phase ähnelt.
        /// </summary>
        public static string UI_UctrlSpsaLabel01 {
            get {
                return ResourceManager.GetString("UI_UctrlSpsaLabel01", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Temperatur des Entfernungsauswerters ähnelt.
        /// </summary>
        public static string UI_UctrlSpsaLabel02 {
            get {
                return ResourceManager.GetString("UI_UctrlSpsaLabel02", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Serialnummer ähnelt.
        /// </summary>
        public static string UI_UctrlSpsaLabel03 {
            get {
                return ResourceManager.GetString("UI_UctrlSpsaLabel03", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Hardware Release Nummer ähnelt.
        /// </summary>
        public static string UI_UctrlSpsaLabel04 {
            get {
                return ResourceManager.GetString("UI_UctrlSpsaLabel04", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die COP Software Release ähnelt.
        /// </summary>
        public static string UI_UctrlSpsaLabel05 {
            get {
                return ResourceManager.GetString("UI_UctrlSpsaLabel05", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die UNI-link Software Release ähnelt.
        /// </summary>
        public static string UI_UctrlSpsaLabel06 {
            get {
                return ResourceManager.GetString("UI_UctrlSpsaLabel06", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Hardwareversion der Anzeige ähnelt.
        /// </summary>
        public static string UI_UctrlSpsaLabel07 {
            get {
                return ResourceManager.GetString("UI_UctrlSpsaLabel07", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Softwareversion der Anzeige ähnelt.
        /// </summary>
        public static string UI_UctrlSpsaLabel08 {
            get {
                return ResourceManager.GetString("UI_UctrlSpsaLabel08", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Hardwareversion PSVA ähnelt.
        /// </summary>
        public static string UI_UctrlSpsaLabel09 {
            get {
                return ResourceManager.GetString("UI_UctrlSpsaLabel09", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Softwareversion PSVA ähnelt.
        /// </summary>
        public static string UI_UctrlSpsaLabel10 {
            get {
                return ResourceManager.GetString("UI_UctrlSpsaLabel10", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Hardwareversion Electronic Board ähnelt.
        /// </summary>
        public static string UI_UctrlSpsaLabel11 {
            get {
                return ResourceManager.GetString("UI_UctrlSpsaLabel11", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Softwareversion Electronic Board ähnelt.
        /// </summary>
        public static string UI_UctrlSpsaLabel12 {
            get {
                return ResourceManager.GetString("UI_UctrlSpsaLabel12", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Hardwareversion Board ähnelt.
        /// </summary>
        public static string UI_UctrlSpsaLabel13 {
            get {
                return ResourceManager.GetString("UI_UctrlSpsaLabel13", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Softwareversion Board ähnelt.
        /// </summary>
        public static string UI_UctrlSpsaLabel14 {
            get {
                return ResourceManager.GetString("UI_UctrlSpsaLabel14", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Hardwareversion Frontkeymatte ähnelt.
        /// </summary>
        public static string UI_UctrlSpsaLabel15 {
            get {
                return ResourceManager.GetString("UI_UctrlSpsaLabel15", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Softwareversion Frontkeymatte ähnelt.
        /// </summary>
        public static string UI_UctrlSpsaLabel16 {
            get {
                return ResourceManager.GetString("UI_UctrlSpsaLabel16", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die PSVA ähnelt.
        /// </summary>
        public static string UI_UctrlSpsaLabel17 {
            get {
                return ResourceManager.GetString("UI_UctrlSpsaLabel17", resourceCulture);
            }
        }
    }
}
