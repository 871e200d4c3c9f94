namespace GALSAZA.Device.DC2511.Properties {
    
    
    public partial class Resources {
        
        /// <summary>
        ///   PROFIBUS.
        /// </summary>
        public static string Profibus {
            get {
                return ResourceManager.GetString("Profibus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   PROFIBUS-Adresse.
        /// </summary>
        public static string ProfibusMenu54 {
            get {
                return ResourceManager.GetString("ProfibusMenu54", resourceCulture);
            }
        }
        
        /// <summary>
        ///   PROFINET-Configuration.
        /// </summary>
        public static string Profinet {
            get {
                return ResourceManager.GetString("Profinet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   PROFINET-Hardwareseriennummer.
        /// </summary>
        public static string ProfinetHwSn {
            get {
                return ResourceManager.GetString("ProfinetHwSn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   PROFINET-MAC-Adresse 1.
        /// </summary>
        public static string ProfinetMacAddress1 {
            get {
                return ResourceManager.GetString("ProfinetMacAddress1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   PROFINET-MAC-Adresse 2.
        /// </summary>
        public static string ProfinetMacAddress2 {
            get {
                return ResourceManager.GetString("ProfinetMacAddress2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   PROFINET-MAC-Adresse 3.
        /// </summary>
        public static string ProfinetMacAddress3 {
            get {
                return ResourceManager.GetString("ProfinetMacAddress3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   PROFINET.
        /// </summary>
        public static string ProfinetMenu79 {
            get {
                return ResourceManager.GetString("ProfinetMenu79", resourceCulture);
            }
        }
        
        /// <summary>
        ///   PROFINET.
        /// </summary>
        public static string ProfinetMenu80 {
            get {
                return ResourceManager.GetString("ProfinetMenu80", resourceCulture);
            }
        }
        
        /// <summary>
        ///   PROFINET-Softwarerelease.
        /// </summary>
        public static string ProfinetSwVersion {
            get {
                return ResourceManager.GetString("ProfinetSwVersion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Programm X.
        /// </summary>
        public static string Program_X {
            get {
                return ResourceManager.GetString("Program_X", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Konsistent.
        /// </summary>
        public static string ProgramConsistent {
            get {
                return ResourceManager.GetString("ProgramConsistent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Diese Aktion stellt eine Kopie des Programms dar, die unabhängig von der Quelle ist. Eine nachträgliche Änderung der Programmfelder des Quellprogramms hat keinen Einfluss auf das zu erstellende Programm..
        /// </summary>
        public static string ProgramCopyPerDragNDropNote {
            get {
                return ResourceManager.GetString("ProgramCopyPerDragNDropNote", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Quellprogramm ist mit dem Zielprogramm verknüpft..
        /// </summary>
        public static string ProgramDependend {
            get {
                return ResourceManager.GetString("ProgramDependend", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Programmname vom Gerät übernehmen?.
        /// </summary>
        public static string ProgramNameFromDevice {
            get {
                return ResourceManager.GetString("ProgramNameFromDevice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Programmeinstellungen wurden verändert. Änderung(en) vor Messung zum Gerät senden?.
        /// </summary>
        public static string ProgramSettingsChangedTransmitBeforeMeasMessage {
            get {
                return ResourceManager.GetString("ProgramSettingsChangedTransmitBeforeMeasMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Neues Gerät gefunden, Baudrate: {0} kBaud, Geräteadresse: {1}.
        /// </summary>
        public static string ProgressAutoFoundDevice {
            get {
                return ResourceManager.GetString("ProgressAutoFoundDevice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Automatische Schnittstellensuche gestartet ....
        /// </summary>
        public static string ProgressChangedCommunicationSettingsAutoSearchStarted {
            get {
                return ResourceManager.GetString("ProgressChangedCommunicationSettingsAutoSearchStarted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Kein Gerät gefunden.
        /// </summary>
        public static string ProgressDeviceNotFound {
            get {
                return ResourceManager.GetString("ProgressDeviceNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   · Die bisherigen Kommunikationseinstellungen:
        ///{0}
        ///werden temporär für eine oder mehrere Operationen auf ein anderes Gerät eingestellt:
        ///{1}
        ///Nach Ende dieser abhängigen Operation(en) werden die bisherigen Kommunikationseinstellungen wieder aktiviert..
        /// </summary>
        public static string ProgressTransmittingTemporaryChannelSettingsText {
            get {
                return ResourceManager.GetString("ProgressTransmittingTemporaryChannelSettingsText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Übertragung von temporären Kommunikationseinstellungen ....
        /// </summary>
        public static string ProgressTransmittingTemporaryChannelSettingsTitle {
            get {
                return ResourceManager.GetString("ProgressTransmittingTemporaryChannelSettingsTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Eigenschaften.
        /// </summary>
        public static string Properties {
            get {
                return ResourceManager.GetString("Properties", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Eigenschaften für Station.
        /// </summary>
        public static string PropertiesForStation {
            get {
                return ResourceManager.GetString("PropertiesForStation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Kommunikationsparameter sind eventuell fehlerhaft. Soll automatisch eine funktionsfähige Kombination aus Baudrate und Geräteadresse gesucht werden?.
        /// </summary>
        public static string QuestionAutomaticAdjustCommunicationSettingsMessage {
            get {
                return ResourceManager.GetString("QuestionAutomaticAdjustCommunicationSettingsMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Automatische Kommunikationseinstellungen?.
        /// </summary>
        public static string QuestionAutomaticAdjustCommunicationSettingsTitle {
            get {
                return ResourceManager.GetString("QuestionAutomaticAdjustCommunicationSettingsTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   USB-Stick formatieren?.
        /// </summary>
        public static string QuestionFormatUsbStick {
            get {
                return ResourceManager.GetString("QuestionFormatUsbStick", resourceCulture);
            }
        }
        
        /// <summary>
        ///   USB-Stick mounten?.
        /// </summary>
        public static string QuestionMountUsbStick {
            get {
                return ResourceManager.GetString("QuestionMountUsbStick", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Beenden.
        /// </summary>
        public static string Quit {
            get {
                return ResourceManager.GetString("Quit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Rac.
        /// </summary>
        public static string Rac {
            get {
                return ResourceManager.GetString("Rac", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Rdc.
        /// </summary>
        public static string Rdc {
            get {
                return ResourceManager.GetString("Rdc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vom Gerät auslesen.
        /// </summary>
        public static string ReadFromDevice {
            get {
                return ResourceManager.GetString("ReadFromDevice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hauptparameter werden ausgelesen ....
        /// </summary>
        public static string ReadingMainParameter {
            get {
                return ResourceManager.GetString("ReadingMainParameter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Daten werden ausgelesen ....
        /// </summary>
        public static string ReadingMeasdata {
            get {
                return ResourceManager.GetString("ReadingMeasdata", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Daten des Messdatenspeichers werden ausgelesen ....
        /// </summary>
        public static string ReadingMeasdataLoggerDownload {
            get {
                return ResourceManager.GetString("ReadingMeasdataLoggerDownload", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Messdaten werden ausgelesen ....
        /// </summary>
        public static string ReadingMeasdataText {
            get {
                return ResourceManager.GetString("ReadingMeasdataText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Mess- und Geräteeinstellungen werden ausgelesen ....
        /// </summary>
        public static string ReadingMeasurementConfiguration {
            get {
                return ResourceManager.GetString("ReadingMeasurementConfiguration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Mess- und Geräteeinstellungen werden von Gerät zu {0} ausgelesen ....
        /// </summary>
        public static string ReadingMeasurementConfigurationText {
            get {
                return ResourceManager.GetString("ReadingMeasurementConfigurationText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Datensatz {0} / {1} wird ausgelesen ....
        /// </summary>
        public static string ReadingMemoryLogXOfY {
            get {
                return ResourceManager.GetString("ReadingMemoryLogXOfY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Parameter werden vom Gerät ausgelesen ....
        /// </summary>
        public static string ReadingParameterFromDevice {
            get {
                return ResourceManager.GetString("ReadingParameterFromDevice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Programmparameter von Programm {0} werden ausgelesen ....
        /// </summary>
        public static string ReadingProgramParameterX {
            get {
                return ResourceManager.GetString("ReadingProgramParameterX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   TEDS - Parameter für {0} werden aus Gerät ausgelesen ....
        /// </summary>
        public static string ReadingTedsParameterX {
            get {
                return ResourceManager.GetString("ReadingTedsParameterX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   TEDS - Parameter für {0} von Gerät {1} auslesen ....
        /// </summary>
        public static string ReadingTedsParameterXY {
            get {
                return ResourceManager.GetString("ReadingTedsParameterXY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Auslesen ....
        /// </summary>
        public static string Readout {
            get {
                return ResourceManager.GetString("Readout", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Messdatenspeicher auslesen ....
        /// </summary>
        public static string ReadoutMeasdataLogger {
            get {
                return ResourceManager.GetString("ReadoutMeasdataLogger", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Bereit.
        /// </summary>
        public static string Ready {
            get {
                return ResourceManager.GetString("Ready", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Bereitmeldung.
        /// </summary>
        public static string ReadyControl {
            get {
                return ResourceManager.GetString("ReadyControl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Für vollständige Aktualisierung des Geräte-Kernels bitte das Gerät erneut ausschalten. Nur dieser Systemstart weist dem Kernel die Firmware zu, sodass die Änderung wirksam werden kann..
        /// </summary>
        public static string RebootAfterFlashingText {
            get {
                return ResourceManager.GetString("RebootAfterFlashingText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   empfangen.
        /// </summary>
        public static string Received {
            get {
                return ResourceManager.GetString("Received", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Normalkurve in Datei speichern.
        /// </summary>
        public static string RecordCurveTo {
            get {
                return ResourceManager.GetString("RecordCurveTo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Referenz.
        /// </summary>
        public static string Reference {
            get {
                return ResourceManager.GetString("Reference", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Referenzmarke.
        /// </summary>
        public static string ReferenceMark {
            get {
                return ResourceManager.GetString("ReferenceMark", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Referenzmessung.
        /// </summary>
        public static string ReferenceMeasurement {
            get {
                return ResourceManager.GetString("ReferenceMeasurement", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Freigabe.
        /// </summary>
        public static string Release {
            get {
                return ResourceManager.GetString("Release", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Freigegeben.
        /// </summary>
        public static string Released {
            get {
                return ResourceManager.GetString("Released", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Messablauf freigeben.
        /// </summary>
        public static string ReleaseMeasmenusMenu41 {
            get {
                return ResourceManager.GetString("ReleaseMeasmenusMenu41", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Bemerkung.
        /// </summary>
        public static string Remark {
            get {
                return ResourceManager.GetString("Remark", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Externe Identifikation.
        /// </summary>
        public static string RemoteIdent {
            get {
                return ResourceManager.GetString("RemoteIdent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Normalkurve aus Ablage entfernen.
        /// </summary>
        public static string RemoveMarkedMeascurve {
            get {
                return ResourceManager.GetString("RemoveMarkedMeascurve", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Absolut Max.
        /// </summary>
        public static string REP_AbsMax {
            get {
                return ResourceManager.GetString("REP_AbsMax", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Absolut Min.
        /// </summary>
        public static string REP_AbsMin {
            get {
                return ResourceManager.GetString("REP_AbsMin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Absolutes Maximum.
        /// </summary>
        public static string REP_AbsoluteMaximum {
            get {
                return ResourceManager.GetString("REP_AbsoluteMaximum", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Absolutes Minimum.
        /// </summary>
        public static string REP_AbsoluteMinimum {
            get {
                return ResourceManager.GetString("REP_AbsoluteMinimum", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Erweiterte Schwellwert-Konfiguration.
        /// </summary>
        public static string REP_AdvancedThresholdConfiguration {
            get {
                return ResourceManager.GetString("REP_AdvancedThresholdConfiguration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Erweiterte Fenster-Konfiguration.
        /// </summary>
        public static string REP_AdvancedWindowConfiguration {
            get {
                return ResourceManager.GetString("REP_AdvancedWindowConfiguration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Fläche.
        /// </summary>
        public static string REP_Area {
            get {
                return ResourceManager.GetString("REP_Area", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Bogen.
        /// </summary>
        public static string REP_Bend {
            get {
                return ResourceManager.GetString("REP_Bend", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Block#-Wert.
        /// </summary>
        public static string REP_BlockValue {
            get {
                return ResourceManager.GetString("REP_BlockValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Kanal.
        /// </summary>
        public static string REP_Channel {
            get {
                return ResourceManager.GetString("REP_Channel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Kanal X.
        /// </summary>
        public static string REP_ChannelX {
            get {
                return ResourceManager.GetString("REP_ChannelX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Kanal Y1.
        /// </summary>
        public static string REP_ChannelY1 {
            get {
                return ResourceManager.GetString("REP_ChannelY1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Kanal Y2.
        /// </summary>
        public static string REP_ChannelY2 {
            get {
                return ResourceManager.GetString("REP_ChannelY2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Komplett.
        /// </summary>
        public static string REP_Complete {
            get {
                return ResourceManager.GetString("REP_Complete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Konstante.
        /// </summary>
        public static string REP_Constant {
            get {
                return ResourceManager.GetString("REP_Constant", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Erstellungsdatum.
        /// </summary>
        public static string REP_CreationDate {
            get {
                return ResourceManager.GetString("REP_CreationDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ersteller.
        /// </summary>
        public static string REP_Creator {
            get {
                return ResourceManager.GetString("REP_Creator", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Eintritt.
        /// </summary>
        public static string REP_CurveEntry {
            get {
                return ResourceManager.GetString("REP_CurveEntry", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Austritt.
        /// </summary>
        public static string REP_CurveExit {
            get {
                return ResourceManager.GetString("REP_CurveExit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Segment {0}.
        /// </summary>
        public static string REP_CurveSegment {
            get {
                return ResourceManager.GetString("REP_CurveSegment", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Deltaanstieg.
        /// </summary>
        public static string REP_DeltaRise {
            get {
                return ResourceManager.GetString("REP_DeltaRise", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Anstieg.
        /// </summary>
        public static string REP_DeltaRiseBend {
            get {
                return ResourceManager.GetString("REP_DeltaRiseBend", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Amplitude.
        /// </summary>
        public static string REP_DeltaYBend {
            get {
                return ResourceManager.GetString("REP_DeltaYBend", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Delta-Y Lim.
        /// </summary>
        public static string REP_DeltaYLimitMaxima {
            get {
                return ResourceManager.GetString("REP_DeltaYLimitMaxima", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Delta-Y Lim.
        /// </summary>
        public static string REP_DeltaYLimitMinima {
            get {
                return ResourceManager.GetString("REP_DeltaYLimitMinima", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Delta-Y Lim Max.
        /// </summary>
        public static string REP_DeltaYLimMax {
            get {
                return ResourceManager.GetString("REP_DeltaYLimMax", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Delta-Y Lim Min.
        /// </summary>
        public static string REP_DeltaYLimMin {
            get {
                return ResourceManager.GetString("REP_DeltaYLimMin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Locmax-Delta-Y.
        /// </summary>
        public static string REP_DeltaYLocalMaximum {
            get {
                return ResourceManager.GetString("REP_DeltaYLocalMaximum", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Locmin-Delta-Y.
        /// </summary>
        public static string REP_DeltaYLocalMinimum {
            get {
                return ResourceManager.GetString("REP_DeltaYLocalMinimum", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Delta-Y LocM.
        /// </summary>
        public static string REP_DeltaYLocMax {
            get {
                return ResourceManager.GetString("REP_DeltaYLocMax", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Delta-Y Loc m.
        /// </summary>
        public static string REP_DeltaYLocMin {
            get {
                return ResourceManager.GetString("REP_DeltaYLocMin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   DeltaYXmin_DeltaXYmax.
        /// </summary>
        public static string REP_DeltaYXmin_DeltaXYmax {
            get {
                return ResourceManager.GetString("REP_DeltaYXmin_DeltaXYmax", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Deltamax.
        /// </summary>
        public static string REP_DeltaZmax {
            get {
                return ResourceManager.GetString("REP_DeltaZmax", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Deltamin.
        /// </summary>
        public static string REP_DeltaZmin {
            get {
                return ResourceManager.GetString("REP_DeltaZmin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Beschreibung.
        /// </summary>
        public static string REP_Description {
            get {
                return ResourceManager.GetString("REP_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Editor.
        /// </summary>
        public static string REP_Editor {
            get {
                return ResourceManager.GetString("REP_Editor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ende.
        /// </summary>
        public static string REP_End {
            get {
                return ResourceManager.GetString("REP_End", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Anzahl Einträge.
        /// </summary>
        public static string REP_Entries {
            get {
                return ResourceManager.GetString("REP_Entries", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Eintritt.
        /// </summary>
        public static string REP_Entry {
            get {
                return ResourceManager.GetString("REP_Entry", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hüllkurve.
        /// </summary>
        public static string REP_Envelope {
            get {
                return ResourceManager.GetString("REP_Envelope", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Nur Erstdurchlauf.
        /// </summary>
        public static string REP_EvalOnlyFirstPass {
            get {
                return ResourceManager.GetString("REP_EvalOnlyFirstPass", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Nur Erstdurchlauf.
        /// </summary>
        public static string REP_EvalOnlyFirtPass {
            get {
                return ResourceManager.GetString("REP_EvalOnlyFirtPass", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Auswertungsergebnis.
        /// </summary>
        public static string REP_EvalResult {
            get {
                return ResourceManager.GetString("REP_EvalResult", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Auswertungsergebnisse.
        /// </summary>
        public static string REP_EvalResults {
            get {
                return ResourceManager.GetString("REP_EvalResults", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Auswertung.
        /// </summary>
        public static string REP_Evaluation {
            get {
                return ResourceManager.GetString("REP_Evaluation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Auswertung für Kanal Yx.
        /// </summary>
        public static string REP_EvaluationChannelYx {
            get {
                return ResourceManager.GetString("REP_EvaluationChannelYx", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Austritt.
        /// </summary>
        public static string REP_Exit {
            get {
                return ResourceManager.GetString("REP_Exit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Austritt.
        /// </summary>
        public static string REP_Exits {
            get {
                return ResourceManager.GetString("REP_Exits", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Datei-CRC.
        /// </summary>
        public static string REP_FileCrc {
            get {
                return ResourceManager.GetString("REP_FileCrc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vorwärts.
        /// </summary>
        public static string REP_Forward {
            get {
                return ResourceManager.GetString("REP_Forward", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Messkurven-Allgemeindaten.
        /// </summary>
        public static string REP_GeneralCurveData {
            get {
                return ResourceManager.GetString("REP_GeneralCurveData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gradient.
        /// </summary>
        public static string REP_Gradient {
            get {
                return ResourceManager.GetString("REP_Gradient", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Aktiv hoch.
        /// </summary>
        public static string REP_HighActive {
            get {
                return ResourceManager.GetString("REP_HighActive", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Links.
        /// </summary>
        public static string REP_Left {
            get {
                return ResourceManager.GetString("REP_Left", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Linker Operand.
        /// </summary>
        public static string REP_LeftOperand {
            get {
                return ResourceManager.GetString("REP_LeftOperand", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Links rechts.
        /// </summary>
        public static string REP_LeftToRight {
            get {
                return ResourceManager.GetString("REP_LeftToRight", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Lok-Max.
        /// </summary>
        public static string REP_LocalMaximum {
            get {
                return ResourceManager.GetString("REP_LocalMaximum", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Lok-Min.
        /// </summary>
        public static string REP_LocalMinimum {
            get {
                return ResourceManager.GetString("REP_LocalMinimum", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Lokal Max.
        /// </summary>
        public static string REP_LocMax {
            get {
                return ResourceManager.GetString("REP_LocMax", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Lokal Min.
        /// </summary>
        public static string REP_LocMin {
            get {
                return ResourceManager.GetString("REP_LocMin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Aktiv niedrig.
        /// </summary>
        public static string REP_LowActive {
            get {
                return ResourceManager.GetString("REP_LowActive", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Unten.
        /// </summary>
        public static string REP_Lower {
            get {
                return ResourceManager.GetString("REP_Lower", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Unten Oben.
        /// </summary>
        public static string REP_LowerToUpper {
            get {
                return ResourceManager.GetString("REP_LowerToUpper", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Mathematische Funktionen.
        /// </summary>
        public static string REP_MathematicalFunctions {
            get {
                return ResourceManager.GetString("REP_MathematicalFunctions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Mathematische Auswertungen.
        /// </summary>
        public static string REP_MathematicEvaluations {
            get {
                return ResourceManager.GetString("REP_MathematicEvaluations", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Verknüpfung.
        /// </summary>
        public static string REP_MathOperation {
            get {
                return ResourceManager.GetString("REP_MathOperation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Auswertung Ergebnisse.
        /// </summary>
        public static string REP_MathResultsEvaluation {
            get {
                return ResourceManager.GetString("REP_MathResultsEvaluation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ergebnisauswertung-NOK-Quote.
        /// </summary>
        public static string REP_MathResultsEvaluationNokQuota {
            get {
                return ResourceManager.GetString("REP_MathResultsEvaluationNokQuota", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Max.
        /// </summary>
        public static string REP_Max {
            get {
                return ResourceManager.GetString("REP_Max", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Maxima.
        /// </summary>
        public static string REP_Maxima {
            get {
                return ResourceManager.GetString("REP_Maxima", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Maximalwert.
        /// </summary>
        public static string REP_MaximumValue {
            get {
                return ResourceManager.GetString("REP_MaximumValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Y-Mittelwert.
        /// </summary>
        public static string REP_MeanValueY {
            get {
                return ResourceManager.GetString("REP_MeanValueY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Messwert-Anz.
        /// </summary>
        public static string REP_MeasCount {
            get {
                return ResourceManager.GetString("REP_MeasCount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Kanal der Messkurve.
        /// </summary>
        public static string REP_MeasCurveChannel {
            get {
                return ResourceManager.GetString("REP_MeasCurveChannel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Messdatenspeicher.
        /// </summary>
        public static string REP_MeasDatalogger {
            get {
                return ResourceManager.GetString("REP_MeasDatalogger", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Messdatenspeicher-Ergebnis.
        /// </summary>
        public static string REP_MeasDataloggerResult {
            get {
                return ResourceManager.GetString("REP_MeasDataloggerResult", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gemessener Sollwert.
        /// </summary>
        public static string REP_MeasuredSetpoint {
            get {
                return ResourceManager.GetString("REP_MeasuredSetpoint", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Messdetails.
        /// </summary>
        public static string REP_MeasurementDetails {
            get {
                return ResourceManager.GetString("REP_MeasurementDetails", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Messzyklusprotokolldaten.
        /// </summary>
        public static string REP_MeasurementProtocol {
            get {
                return ResourceManager.GetString("REP_MeasurementProtocol", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Speicher.
        /// </summary>
        public static string REP_Memory {
            get {
                return ResourceManager.GetString("REP_Memory", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Min.
        /// </summary>
        public static string REP_Min {
            get {
                return ResourceManager.GetString("REP_Min", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Minima.
        /// </summary>
        public static string REP_Minima {
            get {
                return ResourceManager.GetString("REP_Minima", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Minimalwert.
        /// </summary>
        public static string REP_MinimumValue {
            get {
                return ResourceManager.GetString("REP_MinimumValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Nein.
        /// </summary>
        public static string REP_No {
            get {
                return ResourceManager.GetString("REP_No", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Schlecht.
        /// </summary>
        public static string REP_Nok {
            get {
                return ResourceManager.GetString("REP_Nok", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Schlecht-Zähler.
        /// </summary>
        public static string REP_NokCounter {
            get {
                return ResourceManager.GetString("REP_NokCounter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   NOK-Quote.
        /// </summary>
        public static string REP_NokQuota {
            get {
                return ResourceManager.GetString("REP_NokQuota", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Kein.
        /// </summary>
        public static string REP_None {
            get {
                return ResourceManager.GetString("REP_None", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Nr.
        /// </summary>
        public static string REP_Nr {
            get {
                return ResourceManager.GetString("REP_Nr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Soll Maximaanzahl.
        /// </summary>
        public static string REP_NumberMaximaTarget {
            get {
                return ResourceManager.GetString("REP_NumberMaximaTarget", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Soll Minimaanzahl.
        /// </summary>
        public static string REP_NumberMinimaTarget {
            get {
                return ResourceManager.GetString("REP_NumberMinimaTarget", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Anzahl Maxima.
        /// </summary>
        public static string REP_NumberOfMaximums {
            get {
                return ResourceManager.GetString("REP_NumberOfMaximums", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Anzahl Minima.
        /// </summary>
        public static string REP_NumberOfMinimums {
            get {
                return ResourceManager.GetString("REP_NumberOfMinimums", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Aus.
        /// </summary>
        public static string REP_Off {
            get {
                return ResourceManager.GetString("REP_Off", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gut.
        /// </summary>
        public static string REP_Ok {
            get {
                return ResourceManager.GetString("REP_Ok", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Die Gut/Schlecht-Einstellung für ein Beispielmessergebnis ermittelt sich aus dem Einzelergebnis innerhalb des Messdatenspeichers. Alle Einzelergebnisse weisen den gleichen Schaltpunkt auf. Die Schaltphase ist für Einzelergebnisse und Beispielmessergebnis identisch..
        /// </summary>
        public static string REP_OkNokSampleNote {
            get {
                return ResourceManager.GetString("REP_OkNokSampleNote", resourceCulture);
            }
        }
        
        /// <summary>
        ///   An.
        /// </summary>
        public static string REP_On {
            get {
                return ResourceManager.GetString("REP_On", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Online-Auswertung.
        /// </summary>
        public static string REP_OnlineEvaluation {
            get {
                return ResourceManager.GetString("REP_OnlineEvaluation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Kurzschlussignal.
        /// </summary>
        public static string REP_OnlineSignal {
            get {
                return ResourceManager.GetString("REP_OnlineSignal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Kein Kurzschlussignal.
        /// </summary>
        public static string REP_OnlineSignalNo {
            get {
                return ResourceManager.GetString("REP_OnlineSignalNo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Operand.
        /// </summary>
        public static string REP_Operand {
            get {
                return ResourceManager.GetString("REP_Operand", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Operation.
        /// </summary>
        public static string REP_Operation {
            get {
                return ResourceManager.GetString("REP_Operation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Übersicht.
        /// </summary>
        public static string REP_Overview {
            get {
                return ResourceManager.GetString("REP_Overview", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Durchlauf.
        /// </summary>
        public static string REP_Pass {
            get {
                return ResourceManager.GetString("REP_Pass", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Messkurven-Durchlauferkennung.
        /// </summary>
        public static string REP_Passage {
            get {
                return ResourceManager.GetString("REP_Passage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Durchlaufrichtung.
        /// </summary>
        public static string REP_PassageDirection {
            get {
                return ResourceManager.GetString("REP_PassageDirection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Programmname.
        /// </summary>
        public static string REP_Programname {
            get {
                return ResourceManager.GetString("REP_Programname", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Programm-Nr.
        /// </summary>
        public static string REP_ProgramNo {
            get {
                return ResourceManager.GetString("REP_ProgramNo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Auslesedauer.
        /// </summary>
        public static string REP_ReadoutDuration {
            get {
                return ResourceManager.GetString("REP_ReadoutDuration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ergebnis.
        /// </summary>
        public static string REP_Result {
            get {
                return ResourceManager.GetString("REP_Result", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ergebnisse.
        /// </summary>
        public static string REP_Results {
            get {
                return ResourceManager.GetString("REP_Results", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ergebnis Y1 Y2.
        /// </summary>
        public static string REP_ResultY1Y2 {
            get {
                return ResourceManager.GetString("REP_ResultY1Y2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Auf.
        /// </summary>
        public static string REP_Return {
            get {
                return ResourceManager.GetString("REP_Return", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Rückwärts.
        /// </summary>
        public static string REP_Reward {
            get {
                return ResourceManager.GetString("REP_Reward", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Rechts.
        /// </summary>
        public static string REP_Right {
            get {
                return ResourceManager.GetString("REP_Right", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Rechter Operand.
        /// </summary>
        public static string REP_RightOperand {
            get {
                return ResourceManager.GetString("REP_RightOperand", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Rechts links.
        /// </summary>
        public static string REP_RightToLeft {
            get {
                return ResourceManager.GetString("REP_RightToLeft", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Rotationsschalter.
        /// </summary>
        public static string REP_RotarySwitch {
            get {
                return ResourceManager.GetString("REP_RotarySwitch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Rotationsschalterelement.
        /// </summary>
        public static string REP_RotarySwitchElement {
            get {
                return ResourceManager.GetString("REP_RotarySwitchElement", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Rotationsschalter-Position.
        /// </summary>
        public static string REP_SelectionRealTimeSwitchpointsMenu12 {
            get {
                return ResourceManager.GetString("REP_SelectionRealTimeSwitchpointsMenu12", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sensortest.
        /// </summary>
        public static string REP_Sensortest {
            get {
                return ResourceManager.GetString("REP_Sensortest", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Einstellung.
        /// </summary>
        public static string REP_Setting {
            get {
                return ResourceManager.GetString("REP_Setting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Signal.
        /// </summary>
        public static string REP_Signal {
            get {
                return ResourceManager.GetString("REP_Signal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Start.
        /// </summary>
        public static string REP_Start {
            get {
                return ResourceManager.GetString("REP_Start", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Schwelle.
        /// </summary>
        public static string REP_Threshold {
            get {
                return ResourceManager.GetString("REP_Threshold", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Schwellwerttyp.
        /// </summary>
        public static string REP_ThresholdType {
            get {
                return ResourceManager.GetString("REP_ThresholdType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Toleranz.
        /// </summary>
        public static string REP_Tolerance {
            get {
                return ResourceManager.GetString("REP_Tolerance", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Toleranzband X.
        /// </summary>
        public static string REP_TolerancebandX {
            get {
                return ResourceManager.GetString("REP_TolerancebandX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Toleranzband Y1.
        /// </summary>
        public static string REP_TolerancebandY1 {
            get {
                return ResourceManager.GetString("REP_TolerancebandY1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Toleranzband Y2.
        /// </summary>
        public static string REP_TolerancebandY2 {
            get {
                return ResourceManager.GetString("REP_TolerancebandY2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gesamtergebnis.
        /// </summary>
        public static string REP_TotalResult {
            get {
                return ResourceManager.GetString("REP_TotalResult", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Trapezfenster.
        /// </summary>
        public static string REP_TrapezWindow {
            get {
                return ResourceManager.GetString("REP_TrapezWindow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Oben.
        /// </summary>
        public static string REP_Upper {
            get {
                return ResourceManager.GetString("REP_Upper", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Oben unten.
        /// </summary>
        public static string REP_UpperToLower {
            get {
                return ResourceManager.GetString("REP_UpperToLower", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Parameter.
        /// </summary>
        public static string REP_UserDefinableValues {
            get {
                return ResourceManager.GetString("REP_UserDefinableValues", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Messwert des aktuellen Messdurchgangs.
        /// </summary>
        public static string REP_Value {
            get {
                return ResourceManager.GetString("REP_Value", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Fenster.
        /// </summary>
        public static string REP_Windows {
            get {
                return ResourceManager.GetString("REP_Windows", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Fenstertyp.
        /// </summary>
        public static string REP_WindowsType {
            get {
                return ResourceManager.GetString("REP_WindowsType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   X-Max.
        /// </summary>
        public static string REP_Xmax {
            get {
                return ResourceManager.GetString("REP_Xmax", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Distanz.
        /// </summary>
        public static string REP_XmaxDistanceMaxima {
            get {
                return ResourceManager.GetString("REP_XmaxDistanceMaxima", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Distanz.
        /// </summary>
        public static string REP_XmaxDistanceMinima {
            get {
                return ResourceManager.GetString("REP_XmaxDistanceMinima", resourceCulture);
            }
        }
        
        /// <summary>
        ///   X-Max untere Schwelle.
        /// </summary>
        public static string REP_XmaxLo {
            get {
                return ResourceManager.GetString("REP_XmaxLo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   X-Max unten.
        /// </summary>
        public static string REP_XmaxLower {
            get {
                return ResourceManager.GetString("REP_XmaxLower", resourceCulture);
            }
        }
        
        /// <summary>
        ///   X-Max obere Schwelle.
        /// </summary>
        public static string REP_XmaxUp {
            get {
                return ResourceManager.GetString("REP_XmaxUp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   X-Max oben.
        /// </summary>
        public static string REP_XmaxUpper {
            get {
                return ResourceManager.GetString("REP_XmaxUpper", resourceCulture);
            }
        }
        
        /// <summary>
        ///   X-Min.
        /// </summary>
        public static string REP_Xmin {
            get {
                return ResourceManager.GetString("REP_Xmin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Distanz.
        /// </summary>
        public static string REP_XminDistanceMaxima {
            get {
                return ResourceManager.GetString("REP_XminDistanceMaxima", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Distanz.
        /// </summary>
        public static string REP_XminDistanceMinima {
            get {
                return ResourceManager.GetString("REP_XminDistanceMinima", resourceCulture);
            }
        }
        
        /// <summary>
        ///   X-Min untere Schwelle.
        /// </summary>
        public static string REP_XminLo {
            get {
                return ResourceManager.GetString("REP_XminLo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   X-Min unten.
        /// </summary>
        public static string REP_XminLower {
            get {
                return ResourceManager.GetString("REP_XminLower", resourceCulture);
            }
        }
        
        /// <summary>
        ///   X-Min obere Schwelle.
        /// </summary>
        public static string REP_XminUp {
            get {
                return ResourceManager.GetString("REP_XminUp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   X-Min oben.
        /// </summary>
        public static string REP_XminUpper {
            get {
                return ResourceManager.GetString("REP_XminUpper", resourceCulture);
            }
        }
        
        /// <summary>
        ///   X-Schwelle.
        /// </summary>
        public static string REP_XThreshold {
            get {
                return ResourceManager.GetString("REP_XThreshold", resourceCulture);
            }
        }
        
        /// <summary>
        ///   X-Wert.
        /// </summary>
        public static string REP_XValue {
            get {
                return ResourceManager.GetString("REP_XValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   XY-Start XY-Ende.
        /// </summary>
        public static string REP_XYStart_XYEnd {
            get {
                return ResourceManager.GetString("REP_XYStart_XYEnd", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Y-Kanal.
        /// </summary>
        public static string REP_YChannel {
            get {
                return ResourceManager.GetString("REP_YChannel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   DeltaY.
        /// </summary>
        public static string REP_YDifferenceMaxima {
            get {
                return ResourceManager.GetString("REP_YDifferenceMaxima", resourceCulture);
            }
        }
        
        /// <summary>
        ///   DeltaY.
        /// </summary>
        public static string REP_YDifferenceMinima {
            get {
                return ResourceManager.GetString("REP_YDifferenceMinima", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ja.
        /// </summary>
        public static string REP_Yes {
            get {
                return ResourceManager.GetString("REP_Yes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Y-H.
        /// </summary>
        public static string REP_YHysteresis {
            get {
                return ResourceManager.GetString("REP_YHysteresis", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Y Max.
        /// </summary>
        public static string REP_Ymax {
            get {
                return ResourceManager.GetString("REP_Ymax", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ymax grenzwertverletzt Max.
        /// </summary>
        public static string REP_YmaxGrMax {
            get {
                return ResourceManager.GetString("REP_YmaxGrMax", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ymax grenzwertverletzt Min.
        /// </summary>
        public static string REP_YmaxGrMin {
            get {
                return ResourceManager.GetString("REP_YmaxGrMin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Y L.
        /// </summary>
        public static string REP_YmaxLe {
            get {
                return ResourceManager.GetString("REP_YmaxLe", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Y Max links.
        /// </summary>
        public static string REP_YmaxLeft {
            get {
                return ResourceManager.GetString("REP_YmaxLeft", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Y-Max Lim.
        /// </summary>
        public static string REP_YmaxLimitMaxima {
            get {
                return ResourceManager.GetString("REP_YmaxLimitMaxima", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Y-Max Lim.
        /// </summary>
        public static string REP_YmaxLimitMinima {
            get {
                return ResourceManager.GetString("REP_YmaxLimitMinima", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Y R.
        /// </summary>
        public static string REP_YmaxRi {
            get {
                return ResourceManager.GetString("REP_YmaxRi", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Y Max rechts.
        /// </summary>
        public static string REP_YmaxRight {
            get {
                return ResourceManager.GetString("REP_YmaxRight", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Y-Mittelwert.
        /// </summary>
        public static string REP_YMeanValueMaxima {
            get {
                return ResourceManager.GetString("REP_YMeanValueMaxima", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Y-Mittelwert.
        /// </summary>
        public static string REP_YMeanValueMinima {
            get {
                return ResourceManager.GetString("REP_YMeanValueMinima", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Y Min.
        /// </summary>
        public static string REP_Ymin {
            get {
                return ResourceManager.GetString("REP_Ymin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ymin grenzwertverletzt Max.
        /// </summary>
        public static string REP_YminGrMax {
            get {
                return ResourceManager.GetString("REP_YminGrMax", resourceCulture);
            }
        }
    }
}
