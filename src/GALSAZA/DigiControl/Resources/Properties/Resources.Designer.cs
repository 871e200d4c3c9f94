namespace GALSAZA.DigiControl.Resources.Properties {
    public partial class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal Resources() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("GALSAZA.DigiControl.Resources.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Übernehmen ähnelt.
        /// </summary>
        public static string Accept {
            get {
                return ResourceManager.GetString("Accept", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Zugriffsfehler ähnelt.
        /// </summary>
        public static string AccessError {
            get {
                return ResourceManager.GetString("AccessError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Zugriffsfehler ähnelt.
        /// </summary>
        public static string AccessErrorTitle {
            get {
                return ResourceManager.GetString("AccessErrorTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Aktion ähnelt.
        /// </summary>
        public static string Action {
            get {
                return ResourceManager.GetString("Action", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Hinzufügen ähnelt.
        /// </summary>
        public static string Add {
            get {
                return ResourceManager.GetString("Add", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Adresse ähnelt.
        /// </summary>
        public static string Address {
            get {
                return ResourceManager.GetString("Address", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Station hinzufügen ähnelt.
        /// </summary>
        public static string AddStation {
            get {
                return ResourceManager.GetString("AddStation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Stationen verwalten ähnelt.
        /// </summary>
        public static string AdministrateStation {
            get {
                return ResourceManager.GetString("AdministrateStation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Erweiterte Gerätesuche ähnelt.
        /// </summary>
        public static string AdvancedDeviceSearch {
            get {
                return ResourceManager.GetString("AdvancedDeviceSearch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Alle Gruppen ähnelt.
        /// </summary>
        public static string AllGroups {
            get {
                return ResourceManager.GetString("AllGroups", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Anderer Pfad ähnelt.
        /// </summary>
        public static string AnotherPath {
            get {
                return ResourceManager.GetString("AnotherPath", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Beliebiges Datum ähnelt.
        /// </summary>
        public static string AnyDate {
            get {
                return ResourceManager.GetString("AnyDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Datum: ähnelt.
        /// </summary>
        public static string AppDatum {
            get {
                return ResourceManager.GetString("AppDatum", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Copyright © {0} seldetec, E-Mail:  ähnelt.
        /// </summary>
        public static string AppInfoCopyright {
            get {
                return ResourceManager.GetString("AppInfoCopyright", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die info@seldetec.example ähnelt.
        /// </summary>
        public static string AppInfoCopyrightEmail {
            get {
                return ResourceManager.GetString("AppInfoCopyrightEmail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Copyright © {0} seldetec ähnelt.
        /// </summary>
        public static string AppInfoCopyrightShort {
            get {
                return ResourceManager.GetString("AppInfoCopyrightShort", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Entwicklung ähnelt.
        /// </summary>
        public static string AppInfoEntwicklung {
            get {
                return ResourceManager.GetString("AppInfoEntwicklung", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Entwickelt von seldetec ähnelt.
        /// </summary>
        public static string AppInfoEntwicklungsinformation {
            get {
                return ResourceManager.GetString("AppInfoEntwicklungsinformation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Internet:  ähnelt.
        /// </summary>
        public static string AppInfoInternet {
            get {
                return ResourceManager.GetString("AppInfoInternet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die www.seldetec.example ähnelt.
        /// </summary>
        public static string AppInfoInternetAdresse {
            get {
                return ResourceManager.GetString("AppInfoInternetAdresse", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Produktbezeichnung: {0} ähnelt.
        /// </summary>
        public static string AppInfoProduktbezeichnung {
            get {
                return ResourceManager.GetString("AppInfoProduktbezeichnung", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Programminfo ähnelt.
        /// </summary>
        public static string AppInfoProgrammInfo {
            get {
                return ResourceManager.GetString("AppInfoProgrammInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Version ähnelt.
        /// </summary>
        public static string AppInfoVersion {
            get {
                return ResourceManager.GetString("AppInfoVersion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Programm wird geladen ... ähnelt.
        /// </summary>
        public static string AppLaedt {
            get {
                return ResourceManager.GetString("AppLaedt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die {0} wurde bereits gestartet. ähnelt.
        /// </summary>
        public static string ApplicationAlreadyStartedMessage {
            get {
                return ResourceManager.GetString("ApplicationAlreadyStartedMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Übernehmen ähnelt.
        /// </summary>
        public static string Apply {
            get {
                return ResourceManager.GetString("Apply", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die DigiControl ähnelt.
        /// </summary>
        public static string AppName {
            get {
                return ResourceManager.GetString("AppName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Version: ähnelt.
        /// </summary>
        public static string AppVersion {
            get {
                return ResourceManager.GetString("AppVersion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Version (Beta): ähnelt.
        /// </summary>
        public static string AppVersionBeta {
            get {
                return ResourceManager.GetString("AppVersionBeta", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Verzögerung des Autostarts in Sekunden ähnelt.
        /// </summary>
        public static string AutostartDelayInSecondsText {
            get {
                return ResourceManager.GetString("AutostartDelayInSecondsText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Autostart Messbetrieb ähnelt.
        /// </summary>
        public static string AutostartMeasmodeTitle {
            get {
                return ResourceManager.GetString("AutostartMeasmodeTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Verfügbare Protokolle ähnelt.
        /// </summary>
        public static string AvailableProtocols {
            get {
                return ResourceManager.GetString("AvailableProtocols", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Backup-Editor ähnelt.
        /// </summary>
        public static string BackupEditor {
            get {
                return ResourceManager.GetString("BackupEditor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Aus vorhandener Backup-Datei ähnelt.
        /// </summary>
        public static string BackupeditorFromAvailableBackupFile {
            get {
                return ResourceManager.GetString("BackupeditorFromAvailableBackupFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Aus leerer Backup-Vorlage ähnelt.
        /// </summary>
        public static string BackupeditorFromEmptyBackupTemplate {
            get {
                return ResourceManager.GetString("BackupeditorFromEmptyBackupTemplate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Die Anzahl der Programme stimmt nicht überein (Ziel: {0}, Quelle: {1}). ähnelt.
        /// </summary>
        public static string BackupeditorMessage1 {
            get {
                return ResourceManager.GetString("BackupeditorMessage1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Die Geräteoptionen stimmen nicht überein (Ziel: {0}, Quelle: {1}). ähnelt.
        /// </summary>
        public static string BackupeditorMessage2 {
            get {
                return ResourceManager.GetString("BackupeditorMessage2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Der Backup-Editor steht für 2511-Geräte nicht zur Verfügung. ähnelt.
        /// </summary>
        public static string BackupEditorNotAvailableFor2511Text {
            get {
                return ResourceManager.GetString("BackupEditorNotAvailableFor2511Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Backup-Editor ähnelt.
        /// </summary>
        public static string BackupEditorNotAvailableFor2511Title {
            get {
                return ResourceManager.GetString("BackupEditorNotAvailableFor2511Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gerätetyp {0}: {1} von {2} Programmen belegt ähnelt.
        /// </summary>
        public static string BackupeditorText1 {
            get {
                return ResourceManager.GetString("BackupeditorText1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Option ähnelt.
        /// </summary>
        public static string BackupeditorText2 {
            get {
                return ResourceManager.GetString("BackupeditorText2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Anzahl Programme ähnelt.
        /// </summary>
        public static string BackupeditorText3 {
            get {
                return ResourceManager.GetString("BackupeditorText3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Kanalgleichheit ähnelt.
        /// </summary>
        public static string BackupeditorText4 {
            get {
                return ResourceManager.GetString("BackupeditorText4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Grundeinstellungen ähnelt.
        /// </summary>
        public static string BasicSettings {
            get {
                return ResourceManager.GetString("BasicSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Grunddaten ähnelt.
        /// </summary>
        public static string BasicSetup {
            get {
                return ResourceManager.GetString("BasicSetup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Charge ähnelt.
        /// </summary>
        public static string Batch {
            get {
                return ResourceManager.GetString("Batch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Charge (manuell) ähnelt.
        /// </summary>
        public static string BatchManualCaption {
            get {
                return ResourceManager.GetString("BatchManualCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Chargenbezug ähnelt.
        /// </summary>
        public static string BatchReference {
            get {
                return ResourceManager.GetString("BatchReference", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Batterietest ähnelt.
        /// </summary>
        public static string BatteryTest {
            get {
                return ResourceManager.GetString("BatteryTest", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Baudrate ähnelt.
        /// </summary>
        public static string Baudrate {
            get {
                return ResourceManager.GetString("Baudrate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Beta ähnelt.
        /// </summary>
        public static string Beta {
            get {
                return ResourceManager.GetString("Beta", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Blockprüfung ähnelt.
        /// </summary>
        public static string Blockcheck {
            get {
                return ResourceManager.GetString("Blockcheck", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Nacheinander ähnelt.
        /// </summary>
        public static string BySequence {
            get {
                return ResourceManager.GetString("BySequence", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Kalenderwoche ähnelt.
        /// </summary>
        public static string CalendarWeek {
            get {
                return ResourceManager.GetString("CalendarWeek", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Abbrechen ähnelt.
        /// </summary>
        public static string Cancel {
            get {
                return ResourceManager.GetString("Cancel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Suche abbrechen ähnelt.
        /// </summary>
        public static string CancelSearch {
            get {
                return ResourceManager.GetString("CancelSearch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Bezeichnung ähnelt.
        /// </summary>
        public static string Caption {
            get {
                return ResourceManager.GetString("Caption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Die geänderten Kommunikationseinstellungen wurden übernommen. ähnelt.
        /// </summary>
        public static string ChangedCommuniationSettingsUpdated {
            get {
                return ResourceManager.GetString("ChangedCommuniationSettingsUpdated", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Kanalbegrenzung ähnelt.
        /// </summary>
        public static string ChannelLimitation {
            get {
                return ResourceManager.GetString("ChannelLimitation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Erneut prüfen ähnelt.
        /// </summary>
        public static string CheckAgain {
            get {
                return ResourceManager.GetString("CheckAgain", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Prüfung läuft ähnelt.
        /// </summary>
        public static string CheckIsRunning {
            get {
                return ResourceManager.GetString("CheckIsRunning", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Schließen ähnelt.
        /// </summary>
        public static string Close {
            get {
                return ResourceManager.GetString("Close", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Codiert ähnelt.
        /// </summary>
        public static string Coded {
            get {
                return ResourceManager.GetString("Coded", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Kommunikation ähnelt.
        /// </summary>
        public static string Communication {
            get {
                return ResourceManager.GetString("Communication", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Kommunikationsprüfung der aktiven Stationen im Messbetrieb ähnelt.
        /// </summary>
        public static string CommunicationCheckOfActiveStationsInMeasuringMode {
            get {
                return ResourceManager.GetString("CommunicationCheckOfActiveStationsInMeasuringMode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Kommunikationsfehler ähnelt.
        /// </summary>
        public static string CommunicationError {
            get {
                return ResourceManager.GetString("CommunicationError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Kommunikation protokollieren ähnelt.
        /// </summary>
        public static string CommunicationLogg {
            get {
                return ResourceManager.GetString("CommunicationLogg", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Bauteil ähnelt.
        /// </summary>
        public static string Component {
            get {
                return ResourceManager.GetString("Component", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Bauteil (manuell) ähnelt.
        /// </summary>
        public static string ComponentManualCaption {
            get {
                return ResourceManager.GetString("ComponentManualCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Schnittstelle ähnelt.
        /// </summary>
        public static string ConfigurationInterface {
            get {
                return ResourceManager.GetString("ConfigurationInterface", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Enthaltene Protokolle ähnelt.
        /// </summary>
        public static string ContainedProtocols {
            get {
                return ResourceManager.GetString("ContainedProtocols", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Messprogramme kopieren ähnelt.
        /// </summary>
        public static string CopyMeasurementPrograms {
            get {
                return ResourceManager.GetString("CopyMeasurementPrograms", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Nur Sensordaten kopieren ähnelt.
        /// </summary>
        public static string CopyOnlySensordata {
            get {
                return ResourceManager.GetString("CopyOnlySensordata", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Protokolle kopieren ähnelt.
        /// </summary>
        public static string CopyProtocols {
            get {
                return ResourceManager.GetString("CopyProtocols", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Zähler ähnelt.
        /// </summary>
        public static string Counter {
            get {
                return ResourceManager.GetString("Counter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Autostart für alle Benutzer anlegen ähnelt.
        /// </summary>
        public static string CreateAutostartAU {
            get {
                return ResourceManager.GetString("CreateAutostartAU", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Autostart für aktuellen Benutzer anlegen ähnelt.
        /// </summary>
        public static string CreateAutostartCU {
            get {
                return ResourceManager.GetString("CreateAutostartCU", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Verzeichnis anlegen ähnelt.
        /// </summary>
        public static string CreateDirectory {
            get {
                return ResourceManager.GetString("CreateDirectory", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Passwort anlegen ähnelt.
        /// </summary>
        public static string CreatePassword {
            get {
                return ResourceManager.GetString("CreatePassword", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Sollen weitere Dateien hinzugefügt werden? ähnelt.
        /// </summary>
        public static string CreateServiceFileAddExtendedFiles {
            get {
                return ResourceManager.GetString("CreateServiceFileAddExtendedFiles", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Die Systeminformationen werden gesammelt.{0}Das kann einige Minuten dauern.{1}Fortfahren?{2} ähnelt.
        /// </summary>
        public static string CreateServiceFileCreatingMsInfo {
            get {
                return ResourceManager.GetString("CreateServiceFileCreatingMsInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Die Servicedatei konnte nicht erstellt werden. Erneut versuchen? ähnelt.
        /// </summary>
        public static string CreateServiceFileError {
            get {
                return ResourceManager.GetString("CreateServiceFileError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Es wurde keine Datei ausgewählt.{0}Fortfahren? ähnelt.
        /// </summary>
        public static string CreateServiceFileNoFileSelected {
            get {
                return ResourceManager.GetString("CreateServiceFileNoFileSelected", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Servicedatei speichern unter ähnelt.
        /// </summary>
        public static string CreateServiceFileSaveAs {
            get {
                return ResourceManager.GetString("CreateServiceFileSaveAs", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Backup-Datei auswählen ähnelt.
        /// </summary>
        public static string CreateServiceFileSelectBackupFile {
            get {
                return ResourceManager.GetString("CreateServiceFileSelectBackupFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Weitere Dateien auswählen ähnelt.
        /// </summary>
        public static string CreateServiceFileSelectExtendedFiles {
            get {
                return ResourceManager.GetString("CreateServiceFileSelectExtendedFiles", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Messprotokolle auswählen ähnelt.
        /// </summary>
        public static string CreateServiceFileSelectMeasprotocols {
            get {
                return ResourceManager.GetString("CreateServiceFileSelectMeasprotocols", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Es wird eine Servicedatei erstellt.{0}Sie enthält Einstellungen, Gerätelisten und Protokolle.{1}Fortfahren? ähnelt.
        /// </summary>
        public static string CreateServiceFileStartQuestion {
            get {
                return ResourceManager.GetString("CreateServiceFileStartQuestion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Die Servicedatei wurde erfolgreich erstellt. ähnelt.
        /// </summary>
        public static string CreateServiceFileSuccessfully {
            get {
                return ResourceManager.GetString("CreateServiceFileSuccessfully", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Servicedatei erstellen ähnelt.
        /// </summary>
        public static string CreateServiceFileTitle {
            get {
                return ResourceManager.GetString("CreateServiceFileTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Komma ähnelt.
        /// </summary>
        public static string CsvSeparatorComma {
            get {
                return ResourceManager.GetString("CsvSeparatorComma", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Punkt ähnelt.
        /// </summary>
        public static string CsvSeparatorDot {
            get {
                return ResourceManager.GetString("CsvSeparatorDot", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Semikolon ähnelt.
        /// </summary>
        public static string CsvSeparatorSemicolon {
            get {
                return ResourceManager.GetString("CsvSeparatorSemicolon", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Tabulator ähnelt.
        /// </summary>
        public static string CsvSeparatorTab {
            get {
                return ResourceManager.GetString("CsvSeparatorTab", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Aktuelles Messprogramm ähnelt.
        /// </summary>
        public static string CurrentMeasProgram {
            get {
                return ResourceManager.GetString("CurrentMeasProgram", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Aktuelle Seriennummer ähnelt.
        /// </summary>
        public static string CurrentSerialNumber {
            get {
                return ResourceManager.GetString("CurrentSerialNumber", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Daten ähnelt.
        /// </summary>
        public static string Data {
            get {
                return ResourceManager.GetString("Data", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Datenformat ähnelt.
        /// </summary>
        public static string Dataformat {
            get {
                return ResourceManager.GetString("Dataformat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Datum ähnelt.
        /// </summary>
        public static string Date {
            get {
                return ResourceManager.GetString("Date", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Tag ähnelt.
        /// </summary>
        public static string Day {
            get {
                return ResourceManager.GetString("Day", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Debugging ähnelt.
        /// </summary>
        public static string Debugging {
            get {
                return ResourceManager.GetString("Debugging", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Löschen ähnelt.
        /// </summary>
        public static string Delete {
            get {
                return ResourceManager.GetString("Delete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Alle Protokolle aus der Liste löschen ähnelt.
        /// </summary>
        public static string DeleteAllProtocolsFromList {
            get {
                return ResourceManager.GetString("DeleteAllProtocolsFromList", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Datenlogger löschen ähnelt.
        /// </summary>
        public static string DeleteDatalogger {
            get {
                return ResourceManager.GetString("DeleteDatalogger", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Geräteliste vor der Suche löschen ähnelt.
        /// </summary>
        public static string DeleteDeviceListBevoreSearch {
            get {
                return ResourceManager.GetString("DeleteDeviceListBevoreSearch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Liste löschen ähnelt.
        /// </summary>
        public static string DeleteList {
            get {
                return ResourceManager.GetString("DeleteList", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Markierte Protokolle aus der Liste löschen ähnelt.
        /// </summary>
        public static string DeleteMarkedProtocolsFromList {
            get {
                return ResourceManager.GetString("DeleteMarkedProtocolsFromList", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Benutzer löschen ähnelt.
        /// </summary>
        public static string DeleteUser {
            get {
                return ResourceManager.GetString("DeleteUser", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Beschreibung ähnelt.
        /// </summary>
        public static string Description {
            get {
                return ResourceManager.GetString("Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Zielparameter ähnelt.
        /// </summary>
        public static string DestinationParameter {
            get {
                return ResourceManager.GetString("DestinationParameter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Sollen die Zielprogramme zurückgesetzt werden? ähnelt.
        /// </summary>
        public static string TargetProgramResetQuestion {
            get {
                return ResourceManager.GetString("TargetProgramResetQuestion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Zielprogramme zurücksetzen ähnelt.
        /// </summary>
        public static string TargetProgramResetTitle {
            get {
                return ResourceManager.GetString("TargetProgramResetTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.Drawing.Icon, ähnlich wie (Symbol).
        /// </summary>
        public static System.Drawing.Icon AppIcon {
            get {
                object obj = ResourceManager.GetObject("AppIcon", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.Drawing.Icon, ähnlich wie (Symbol).
        /// </summary>
        public static System.Drawing.Icon app {
            get {
                object obj = ResourceManager.GetObject("app", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die An-/Aus ähnelt.
        /// </summary>
        public static string DetailsOnOff {
            get {
                return ResourceManager.GetString("DetailsOnOff", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gerätegruppe A ähnelt.
        /// </summary>
        public static string DevcieGroupA {
            get {
                return ResourceManager.GetString("DevcieGroupA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gerätegruppe B ähnelt.
        /// </summary>
        public static string DevcieGroupB {
            get {
                return ResourceManager.GetString("DevcieGroupB", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gerät ähnelt.
        /// </summary>
        public static string Device {
            get {
                return ResourceManager.GetString("Device", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gerät akzeptiert nur Aufrufe, die auch als codierte Aufrufe zugelassen sind. ähnelt.
        /// </summary>
        public static string DEVICE_ACCEPTS_ONLY_CODED_COMMUNICATION {
            get {
                return ResourceManager.GetString("DEVICE_ACCEPTS_ONLY_CODED_COMMUNICATION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gerät übermittelt zu wenig Messwerte ähnelt.
        /// </summary>
        public static string DEVICE_CONTAINS_NOT_ENOUGH_MEASVALUES {
            get {
                return ResourceManager.GetString("DEVICE_CONTAINS_NOT_ENOUGH_MEASVALUES", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gerät sendet Quittung und ist im Editormodus ähnelt.
        /// </summary>
        public static string DEVICE_SENDS_ACK_AND_IS_IN_EDIT_MODE {
            get {
                return ResourceManager.GetString("DEVICE_SENDS_ACK_AND_IS_IN_EDIT_MODE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gerät sendet BCC Fehler ähnelt.
        /// </summary>
        public static string DEVICE_SENDS_BCC_ERROR {
            get {
                return ResourceManager.GetString("DEVICE_SENDS_BCC_ERROR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gerät sendet ohne ETX ähnelt.
        /// </summary>
        public static string DEVICE_SENDS_ETX_MISSING {
            get {
                return ResourceManager.GetString("DEVICE_SENDS_ETX_MISSING", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gerät sendet ohne Identifier ähnelt.
        /// </summary>
        public static string DEVICE_SENDS_IDENTIFIER_MISSING {
            get {
                return ResourceManager.GetString("DEVICE_SENDS_IDENTIFIER_MISSING", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gerät ist im Editormodus ähnelt.
        /// </summary>
        public static string DEVICE_SENDS_IN_EDITMODE {
            get {
                return ResourceManager.GetString("DEVICE_SENDS_IN_EDITMODE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gerät mißt gerade Messwerte ähnelt.
        /// </summary>
        public static string DEVICE_SENDS_MEAS_RUNNING {
            get {
                return ResourceManager.GetString("DEVICE_SENDS_MEAS_RUNNING", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gerät sendet NAK ähnelt.
        /// </summary>
        public static string DEVICE_SENDS_NAK {
            get {
                return ResourceManager.GetString("DEVICE_SENDS_NAK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gerät sendet NAK und ist im Editormodus ähnelt.
        /// </summary>
        public static string DEVICE_SENDS_NAK_AND_IS_IN_EDIT_MODE {
            get {
                return ResourceManager.GetString("DEVICE_SENDS_NAK_AND_IS_IN_EDIT_MODE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gerät antwortet nicht ähnelt.
        /// </summary>
        public static string DEVICE_SENDS_NO_ANSWER {
            get {
                return ResourceManager.GetString("DEVICE_SENDS_NO_ANSWER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gerät sendet ohne STX ähnelt.
        /// </summary>
        public static string DEVICE_SENDS_STX_MISSING {
            get {
                return ResourceManager.GetString("DEVICE_SENDS_STX_MISSING", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gerät Timeout ähnelt.
        /// </summary>
        public static string DEVICE_SENDS_TIMEOUT {
            get {
                return ResourceManager.GetString("DEVICE_SENDS_TIMEOUT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gerät sendet Unbekannter Fehler ähnelt.
        /// </summary>
        public static string DEVICE_SENDS_UNKNOWN_ERROR {
            get {
                return ResourceManager.GetString("DEVICE_SENDS_UNKNOWN_ERROR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Geräteadresse ähnelt.
        /// </summary>
        public static string DeviceAddress {
            get {
                return ResourceManager.GetString("DeviceAddress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Adressen ähnelt.
        /// </summary>
        public static string DeviceAddresses {
            get {
                return ResourceManager.GetString("DeviceAddresses", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Adressbereich ähnelt.
        /// </summary>
        public static string DeviceAddressRange {
            get {
                return ResourceManager.GetString("DeviceAddressRange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gerät xx (Seriennummer: xxx; Adresse: x) ist mehrfach Gerätegruppe zugeordnet. ähnelt.
        /// </summary>
        public static string DeviceAssignedSeveralTimesToDeviceGroup {
            get {
                return ResourceManager.GetString("DeviceAssignedSeveralTimesToDeviceGroup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Stimmt das Gerät mit diesem Parametersatz überein? ähnelt.
        /// </summary>
        public static string DeviceCommunicationVerification {
            get {
                return ResourceManager.GetString("DeviceCommunicationVerification", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gerätegruppe ähnelt.
        /// </summary>
        public static string DeviceGroup {
            get {
                return ResourceManager.GetString("DeviceGroup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gerätegruppe xx (Name: xxx) wurde wegen xxx abgebrochen. ähnelt.
        /// </summary>
        public static string DeviceGroupHasBeenAbortedBecauseOf {
            get {
                return ResourceManager.GetString("DeviceGroupHasBeenAbortedBecauseOf", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gerätegruppenstatistik ähnelt.
        /// </summary>
        public static string DeviceGroupStatistic {
            get {
                return ResourceManager.GetString("DeviceGroupStatistic", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gerätegruppe x ähnelt.
        /// </summary>
        public static string DeviceGroupX {
            get {
                return ResourceManager.GetString("DeviceGroupX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gerät online ähnelt.
        /// </summary>
        public static string DeviceIsOnline {
            get {
                return ResourceManager.GetString("DeviceIsOnline", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Geräteliste ähnelt.
        /// </summary>
        public static string DeviceList {
            get {
                return ResourceManager.GetString("DeviceList", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Die Geräteliste wurde geändert ähnelt.
        /// </summary>
        public static string DeviceListChanged {
            get {
                return ResourceManager.GetString("DeviceListChanged", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Die Geräteliste wurde geändert. ähnelt.
        /// </summary>
        public static string DeviceListChangedSaveMessage {
            get {
                return ResourceManager.GetString("DeviceListChangedSaveMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gerätelistenspeicher löschen ähnelt.
        /// </summary>
        public static string DEVICELISTClear {
            get {
                return ResourceManager.GetString("DEVICELISTClear", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die DigiControl Geräteliste (*.dcdl)|*.dcdl ähnelt.
        /// </summary>
        public static string DeviceListFiles {
            get {
                return ResourceManager.GetString("DeviceListFiles", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Datei-Dialog: Gerätelisten-Speicher laden ähnelt.
        /// </summary>
        public static string DeviceListFilesLoad {
            get {
                return ResourceManager.GetString("DeviceListFilesLoad", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Datei-Dialog: Gerätelisten-Speicher sichern ähnelt.
        /// </summary>
        public static string DeviceListFilesSave {
            get {
                return ResourceManager.GetString("DeviceListFilesSave", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gerätegruppenzuordnung A ähnelt.
        /// </summary>
        public static string DeviceListGroupA {
            get {
                return ResourceManager.GetString("DeviceListGroupA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gerätegruppenzuordnung B ähnelt.
        /// </summary>
        public static string DeviceListGroupB {
            get {
                return ResourceManager.GetString("DeviceListGroupB", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Die Geräteliste wurde nicht geändert ähnelt.
        /// </summary>
        public static string DeviceListNotChanged {
            get {
                return ResourceManager.GetString("DeviceListNotChanged", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Geräteliste- und Geräteeinstellungen ähnelt.
        /// </summary>
        public static string DeviceListSettings {
            get {
                return ResourceManager.GetString("DeviceListSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Geräteliste geändert ähnelt.
        /// </summary>
        public static string DevicelistStatus {
            get {
                return ResourceManager.GetString("DevicelistStatus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gerät ist nicht in der Geräteliste vorhanden ähnelt.
        /// </summary>
        public static string DeviceNotPresentInDeviceList {
            get {
                return ResourceManager.GetString("DeviceNotPresentInDeviceList", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Geräteparameter ähnelt.
        /// </summary>
        public static string DeviceParameter {
            get {
                return ResourceManager.GetString("DeviceParameter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Geräteparameter, deren Programmname im Gerät verändert wurde. Soll der Programmname vom Gerät geladen werden? ähnelt.
        /// </summary>
        public static string DeviceParameterDownloadMessage {
            get {
                return ResourceManager.GetString("DeviceParameterDownloadMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Bei der Übertragung der folgenden Programme: &quot;xxx&quot; ist es zu einem Fehler gekommen, da die/das Programm/e keinen Namen haben/hat. Diese müssen mit der DigiControl PC-Software geändert und dann übertragen werden. ähnelt.
        /// </summary>
        public static string DeviceParameterDownloadUnnamedProgramsMessage {
            get {
                return ResourceManager.GetString("DeviceParameterDownloadUnnamedProgramsMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Geräteparameter manipuliert ähnelt.
        /// </summary>
        public static string DeviceParameterManipulated {
            get {
                return ResourceManager.GetString("DeviceParameterManipulated", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gerät: xx (Seriennummer: xxx, Adresse x, Station x)&lt;cr&gt;Prüfsumme xxx stimmt nicht mit Prüfsumme xxx überein.&lt;cr&gt;Änderung zu letztem Übertragungsvorgang.&lt;cr&gt;Überschreiben/Abbruch ähnelt.
        /// </summary>
        public static string DeviceParameterManipulatedMessage {
            get {
                return ResourceManager.GetString("DeviceParameterManipulatedMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Geräteparameter ins Gerät übertragen? ähnelt.
        /// </summary>
        public static string DeviceParameterTransmitToDeviceMessage {
            get {
                return ResourceManager.GetString("DeviceParameterTransmitToDeviceMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Parameter mit Fehlern ähnelt.
        /// </summary>
        public static string DeviceParameterWithErrors {
            get {
                return ResourceManager.GetString("DeviceParameterWithErrors", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Beim Überprüfen sind Fehler aufgetreten. Diese müssen korrigiert werden, bevor der Parametersatz ins Gerät übertragen wird. ähnelt.
        /// </summary>
        public static string DeviceParameterWithErrorsMessage {
            get {
                return ResourceManager.GetString("DeviceParameterWithErrorsMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Geräte suchen ähnelt.
        /// </summary>
        public static string DEVICESEARCH_DeviceSearch {
            get {
                return ResourceManager.GetString("DEVICESEARCH_DeviceSearch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Sucht die angeschlossenen DigiControl Geräte ähnelt.
        /// </summary>
        public static string DEVICESEARCH_DeviceSearch_ToolTip {
            get {
                return ResourceManager.GetString("DEVICESEARCH_DeviceSearch_ToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gerätesuche abbrechen ähnelt.
        /// </summary>
        public static string DEVICESEARCH_DeviceSearchCancel_ToolTip {
            get {
                return ResourceManager.GetString("DEVICESEARCH_DeviceSearchCancel_ToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Bestehende Geräte löschen? ähnelt.
        /// </summary>
        public static string DeviceSearchDeleteExistendDevices {
            get {
                return ResourceManager.GetString("DeviceSearchDeleteExistendDevices", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Fehler beim Suchen nach Geräten ähnelt.
        /// </summary>
        public static string DeviceSearchError {
            get {
                return ResourceManager.GetString("DeviceSearchError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Beim Suchen wurde Fehler xx festgestellt ähnelt.
        /// </summary>
        public static string DeviceSearchErrorMessage {
            get {
                return ResourceManager.GetString("DeviceSearchErrorMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Auswahl Geräte ähnelt.
        /// </summary>
        public static string DeviceSelection {
            get {
                return ResourceManager.GetString("DeviceSelection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gerätenr. ähnelt.
        /// </summary>
        public static string DeviceSerialNo {
            get {
                return ResourceManager.GetString("DeviceSerialNo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Geräte in der Geräliste ähnelt.
        /// </summary>
        public static string DevicesInTheGroup {
            get {
                return ResourceManager.GetString("DevicesInTheGroup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die SN ähnelt.
        /// </summary>
        public static string DeviceSn {
            get {
                return ResourceManager.GetString("DeviceSn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gerät x (SN xxx) zeitweise nicht erreichbar ähnelt.
        /// </summary>
        public static string DeviceSporadicallyNotReachable {
            get {
                return ResourceManager.GetString("DeviceSporadicallyNotReachable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gerätegruppe wurde vom Anwender gestoppt. ähnelt.
        /// </summary>
        public static string DeviceStateCancel {
            get {
                return ResourceManager.GetString("DeviceStateCancel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gerät im Editormode ähnelt.
        /// </summary>
        public static string DeviceStateConfig {
            get {
                return ResourceManager.GetString("DeviceStateConfig", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Neue Messung im Gerät entdeckt ähnelt.
        /// </summary>
        public static string DeviceStateDetectedNewMeasurement {
            get {
                return ResourceManager.GetString("DeviceStateDetectedNewMeasurement", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Fehler im Gerät ähnelt.
        /// </summary>
        public static string DeviceStateError {
            get {
                return ResourceManager.GetString("DeviceStateError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gerätegruppe beendet. ähnelt.
        /// </summary>
        public static string DeviceStateFinished {
            get {
                return ResourceManager.GetString("DeviceStateFinished", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Keine Aktion ähnelt.
        /// </summary>
        public static string DeviceStateNone {
            get {
                return ResourceManager.GetString("DeviceStateNone", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Auf neue Messung warten ähnelt.
        /// </summary>
        public static string DeviceStatePolling {
            get {
                return ResourceManager.GetString("DeviceStatePolling", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Programmwechsel im Gerät ähnelt.
        /// </summary>
        public static string DeviceStateProgramChange {
            get {
                return ResourceManager.GetString("DeviceStateProgramChange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Messkurve im Gerät ausgewertet ähnelt.
        /// </summary>
        public static string DeviceStateReadingProtocol {
            get {
                return ResourceManager.GetString("DeviceStateReadingProtocol", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die OK/NOK-Ergebnis im Gerät ausgewertet ähnelt.
        /// </summary>
        public static string DeviceStateReadingResult {
            get {
                return ResourceManager.GetString("DeviceStateReadingResult", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Messkurve im Gerät ausgewertet ähnelt.
        /// </summary>
        public static string DeviceStateReadingResultPost {
            get {
                return ResourceManager.GetString("DeviceStateReadingResultPost", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gerätegruppe gestartet. ähnelt.
        /// </summary>
        public static string DeviceStateStarting {
            get {
                return ResourceManager.GetString("DeviceStateStarting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gerätegruppen Stopp ähnelt.
        /// </summary>
        public static string DeviceStateStop {
            get {
                return ResourceManager.GetString("DeviceStateStop", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Status unbekannt ähnelt.
        /// </summary>
        public static string DeviceStateUnknown {
            get {
                return ResourceManager.GetString("DeviceStateUnknown", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Daten der Gerätegruppen werden aktualisiert. ähnelt.
        /// </summary>
        public static string DeviceStateUpdateData {
            get {
                return ResourceManager.GetString("DeviceStateUpdateData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Stationsname ähnelt.
        /// </summary>
        public static string DeviceStationName {
            get {
                return ResourceManager.GetString("DeviceStationName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Geräte ähnelt.
        /// </summary>
        public static string DeviceTask {
            get {
                return ResourceManager.GetString("DeviceTask", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gerätetyp ähnelt.
        /// </summary>
        public static string DeviceType {
            get {
                return ResourceManager.GetString("DeviceType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gerätetypen ähnelt.
        /// </summary>
        public static string DeviceTypes {
            get {
                return ResourceManager.GetString("DeviceTypes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Das Gerät wurde nicht gefunden ähnelt.
        /// </summary>
        public static string DeviceWasNotFound {
            get {
                return ResourceManager.GetString("DeviceWasNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gerät xx (Seriennummer: xxx; Adresse: x) wurde ursprünglich Gerätegruppe zugeordnet. ähnelt.
        /// </summary>
        public static string DeviceWasOriginallyAssignedToDeviceGroup {
            get {
                return ResourceManager.GetString("DeviceWasOriginallyAssignedToDeviceGroup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gerät xx (Seriennummer: xxx; Adresse: x) wurde ursprünglich nicht auf eine separate Datenhaltung konfiguriert. ähnelt.
        /// </summary>
        public static string DeviceWasOriginallyConfiguredNotToSeparatedDataLogging {
            get {
                return ResourceManager.GetString("DeviceWasOriginallyConfiguredNotToSeparatedDataLogging", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gerät xx (Seriennummer: xxx; Adresse: x) wurde ursprünglich auf eine separate Datenhaltung konfiguriert. ähnelt.
        /// </summary>
        public static string DeviceWasOriginallyConfiguredToSeparatedDataLogging {
            get {
                return ResourceManager.GetString("DeviceWasOriginallyConfiguredToSeparatedDataLogging", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Digiforce ähnelt.
        /// </summary>
        public static string Digiforce {
            get {
                return ResourceManager.GetString("Digiforce", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die DIGIFORCE Parameterdateien (*.dfp,*.dfpf,*.dfpi,*.dfpp)|*.dfp;*.dfpf;*.dfpi;*.dfpp ähnelt.
        /// </summary>
        public static string DigiforceParameterFiles {
            get {
                return ResourceManager.GetString("DigiforceParameterFiles", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die DFP-SN ähnelt.
        /// </summary>
        public static string DigiforceSn {
            get {
                return ResourceManager.GetString("DigiforceSn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Nachkommastellen: ähnelt.
        /// </summary>
        public static string DigitFormat {
            get {
                return ResourceManager.GetString("DigitFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Richtung: ähnelt.
        /// </summary>
        public static string Direction {
            get {
                return ResourceManager.GetString("Direction", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Verzeichnis ähnelt.
        /// </summary>
        public static string Directory {
            get {
                return ResourceManager.GetString("Directory", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Suche ergebnislos ähnelt.
        /// </summary>
        public static string DiscardSearch {
            get {
                return ResourceManager.GetString("DiscardSearch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die FE zur Anzeige: ähnelt.
        /// </summary>
        public static string Display {
            get {
                return ResourceManager.GetString("Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Abstand: ähnelt.
        /// </summary>
        public static string Distance {
            get {
                return ResourceManager.GetString("Distance", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Diverse Einstellungen ähnelt.
        /// </summary>
        public static string DiverseSettings {
            get {
                return ResourceManager.GetString("DiverseSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Benutzer Anlegen ähnelt.
        /// </summary>
        public static string DLG_PWD_ADDUSER {
            get {
                return ResourceManager.GetString("DLG_PWD_ADDUSER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gerätepasswort ändern ähnelt.
        /// </summary>
        public static string DLG_PWD_Aendern {
            get {
                return ResourceManager.GetString("DLG_PWD_Aendern", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Bitte Kennwort eingeben ähnelt.
        /// </summary>
        public static string DLG_PWD_Miss {
            get {
                return ResourceManager.GetString("DLG_PWD_Miss", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Alten Gerätepasswort eingeben ähnelt.
        /// </summary>
        public static string DLG_PWD_MissOldDevicePassword {
            get {
                return ResourceManager.GetString("DLG_PWD_MissOldDevicePassword", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Bitte Benutzernamen eingeben ähnelt.
        /// </summary>
        public static string DLG_PWD_MisUsername {
            get {
                return ResourceManager.GetString("DLG_PWD_MisUsername", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Passwort erforderlich ähnelt.
        /// </summary>
        public static string DLG_PWD_Titel {
            get {
                return ResourceManager.GetString("DLG_PWD_Titel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Parameterdokumentation ähnelt.
        /// </summary>
        public static string DocumentationParameter {
            get {
                return ResourceManager.GetString("DocumentationParameter", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Parameterdokumentation als Excel-Sheet exportieren ähnelt.
        /// </summary>
        public static string DokuMeasParameterTooltip {
            get {
                return ResourceManager.GetString("DokuMeasParameterTooltip", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Öffnen ähnelt.
        /// </summary>
        public static string DoOpen {
            get {
                return ResourceManager.GetString("DoOpen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Doppelgraph ähnelt.
        /// </summary>
        public static string DoubleGraph {
            get {
                return ResourceManager.GetString("DoubleGraph", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Möchten Sie die Geräteliste speichern? ähnelt.
        /// </summary>
        public static string DoYouWantToSaveDeviceListMessage {
            get {
                return ResourceManager.GetString("DoYouWantToSaveDeviceListMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Meßzeit ähnelt.
        /// </summary>
        public static string Duration {
            get {
                return ResourceManager.GetString("Duration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Prüfnr. ähnelt.
        /// </summary>
        public static string eBatch {
            get {
                return ResourceManager.GetString("eBatch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Kein Kanal ähnelt.
        /// </summary>
        public static string EBCPMeasChanelLimitation_None {
            get {
                return ResourceManager.GetString("EBCPMeasChanelLimitation_None", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Rechtsverschiebung ähnelt.
        /// </summary>
        public static string EBCPMeasChanelLimitation_OnlyY1 {
            get {
                return ResourceManager.GetString("EBCPMeasChanelLimitation_OnlyY1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Nullpunktverschiebung ähnelt.
        /// </summary>
        public static string EBCPMeasChanelLimitation_OnlyY2 {
            get {
                return ResourceManager.GetString("EBCPMeasChanelLimitation_OnlyY2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Bauteil ähnelt.
        /// </summary>
        public static string eComponent {
            get {
                return ResourceManager.GetString("eComponent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Zähler ähnelt.
        /// </summary>
        public static string eCounter {
            get {
                return ResourceManager.GetString("eCounter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Editor ähnelt.
        /// </summary>
        public static string Editor {
            get {
                return ResourceManager.GetString("Editor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Entfernte Identnummer editieren ähnelt.
        /// </summary>
        public static string EditRemoteIdentNo {
            get {
                return ResourceManager.GetString("EditRemoteIdentNo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Fehler ähnelt.
        /// </summary>
        public static string eError {
            get {
                return ResourceManager.GetString("eError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gruppenname ähnelt.
        /// </summary>
        public static string eGroupeName {
            get {
                return ResourceManager.GetString("eGroupeName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Messtiefe ähnelt.
        /// </summary>
        public static string eMeasDepth {
            get {
                return ResourceManager.GetString("eMeasDepth", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Messzeit ähnelt.
        /// </summary>
        public static string eMeasTime {
            get {
                return ResourceManager.GetString("eMeasTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Englisch ähnelt.
        /// </summary>
        public static string English {
            get {
                return ResourceManager.GetString("English", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gut/Schlecht ähnelt.
        /// </summary>
        public static string eNokRatio {
            get {
                return ResourceManager.GetString("eNokRatio", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Hüllkurve ähnelt.
        /// </summary>
        public static string Envelope {
            get {
                return ResourceManager.GetString("Envelope", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Erstelle Hüllkurve ähnelt.
        /// </summary>
        public static string EnvelopeCreate {
            get {
                return ResourceManager.GetString("EnvelopeCreate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Hüllkurve wurde erfolgreich generiert. ähnelt.
        /// </summary>
        public static string EnvelopeCurveGeneratetSuccessfullyMessage {
            get {
                return ResourceManager.GetString("EnvelopeCurveGeneratetSuccessfullyMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Keine passende Messkurve vorhanden ähnelt.
        /// </summary>
        public static string EnvelopeNoRelevantCurveAvailableMessage {
            get {
                return ResourceManager.GetString("EnvelopeNoRelevantCurveAvailableMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Teilenummer ähnelt.
        /// </summary>
        public static string ePartNo {
            get {
                return ResourceManager.GetString("ePartNo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Messdauer ähnelt.
        /// </summary>
        public static string eProcessingTime {
            get {
                return ResourceManager.GetString("eProcessingTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Programmname ähnelt.
        /// </summary>
        public static string eProgramName {
            get {
                return ResourceManager.GetString("eProgramName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Programm ähnelt.
        /// </summary>
        public static string eProgramNo {
            get {
                return ResourceManager.GetString("eProgramNo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Programmauswahl ähnelt.
        /// </summary>
        public static string eProgramSelection {
            get {
                return ResourceManager.GetString("eProgramSelection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Bemerkung ähnelt.
        /// </summary>
        public static string eRemark {
            get {
                return ResourceManager.GetString("eRemark", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Ergebnis ähnelt.
        /// </summary>
        public static string eResult {
            get {
                return ResourceManager.GetString("eResult", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Fehler ähnelt.
        /// </summary>
        public static string Error {
            get {
                return ResourceManager.GetString("Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gerät: xx (Seriennummer: xxx, Adresse x, Station x)&lt;cr&gt;xxx ähnelt.
        /// </summary>
        public static string ErrorOccured {
            get {
                return ResourceManager.GetString("ErrorOccured", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Beim Speichern der Protokolle ist ein Fehler aufgetreten! ähnelt.
        /// </summary>
        public static string ErrorOccurredWhileSavingProtocolsMessage {
            get {
                return ResourceManager.GetString("ErrorOccurredWhileSavingProtocolsMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Protokolle speichern ähnelt.
        /// </summary>
        public static string ErrorOccurredWhileSavingProtocolsTitle {
            get {
                return ResourceManager.GetString("ErrorOccurredWhileSavingProtocolsTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Fehler beim Ersetzen von xxx. ähnelt.
        /// </summary>
        public static string ErrorReplacingFileX {
            get {
                return ResourceManager.GetString("ErrorReplacingFileX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Fehler ähnelt.
        /// </summary>
        public static string Errors {
            get {
                return ResourceManager.GetString("Errors", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Beim speichern Ihrer Einstellungen konnte Ihr Stammordner nicht angelegt werden. ähnelt.
        /// </summary>
        public static string ErrorSavingProgramSettingsMessage1 {
            get {
                return ResourceManager.GetString("ErrorSavingProgramSettingsMessage1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Beim speichern Ihrer Einstellungen konnte die Datei &apos;DigiControl.dccconfig&apos; nicht erstellt werden. ähnelt.
        /// </summary>
        public static string ErrorSavingProgramSettingsMessage2 {
            get {
                return ResourceManager.GetString("ErrorSavingProgramSettingsMessage2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Beim speichern Ihrer Einstellungen konnte der Intervall zur Aktualisierung des Stammordners &apos; 24 h&apos; nicht erstellt werden. ähnelt.
        /// </summary>
        public static string ErrorSavingProgramSettingsMessage3 {
            get {
                return ResourceManager.GetString("ErrorSavingProgramSettingsMessage3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Beim speichern Ihrer Einstellungen konnte der Stammordner nicht im Stammordner &apos;DigiControl.dccconfig&apos; angelegt werden. ähnelt.
        /// </summary>
        public static string ErrorSavingProgramSettingsMessage4 {
            get {
                return ResourceManager.GetString("ErrorSavingProgramSettingsMessage4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Einstellungen speichern ähnelt.
        /// </summary>
        public static string ErrorSavingProgramSettingsTitle1 {
            get {
                return ResourceManager.GetString("ErrorSavingProgramSettingsTitle1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Keine Digicontrol-Schnittstelle erkannt ähnelt.
        /// </summary>
        public static string ErrorUsb {
            get {
                return ResourceManager.GetString("ErrorUsb", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die DigiControl-Nutzerverwaltung ähnelt.
        /// </summary>
        public static string ErrorUserManagement {
            get {
                return ResourceManager.GetString("ErrorUserManagement", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Kommunikation mit Schnittstelle und Gerät nicht möglich. ähnelt.
        /// </summary>
        public static string ErrorWhileCommunicateMessage {
            get {
                return ResourceManager.GetString("ErrorWhileCommunicateMessage", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Beim Bearbeiten des Exports in die Datenbank ist der Fehler &apos;xxx&apos; aufgetreten. ähnelt.
        /// </summary>
        public static string ErrorWhileExportToDatabaseXMessage {
            get {
                return ResourceManager.GetString("ErrorWhileExportToDatabaseXMessage", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Beim Speichern des CSV-Export-Protokolls ist  der Fehler &apos;xxx&apos; aufgetreten ähnelt.
        /// </summary>
        public static string ErrorWhileSavingCsvExportProtocolXMessage {
            get {
                return ResourceManager.GetString("ErrorWhileSavingCsvExportProtocolXMessage", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Beim Speichern des Excel-Export-Protokolls ist  der Fehler &apos;xxx&apos; aufgetreten ähnelt.
        /// </summary>
        public static string ErrorWhileSavingExcelExportProtocolXMessage {
            get {
                return ResourceManager.GetString("ErrorWhileSavingExcelExportProtocolXMessage", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Beim Speichern des PDF-Protokolls ist der Fehler &apos;xxx&apos; aufgetreten ähnelt.
        /// </summary>
        public static string ErrorWhileSavingPdfProtocolXMessage {
            get {
                return ResourceManager.GetString("ErrorWhileSavingPdfProtocolXMessage", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Beim Speichern des Messprotokolls ist der Fehler &apos;xxx&apos; aufgetreten ähnelt.
        /// </summary>
        public static string ErrorWhileSavingProtocolXMessage {
            get {
                return ResourceManager.GetString("ErrorWhileSavingProtocolXMessage", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Beim Speichern des CSV-Export-Protokolls ist  der Fehler &apos;xxx&apos; aufgetreten ähnelt.
        /// </summary>
        public static string ErrorWhileSavingStatisticCsvExportProtocolXMessage {
            get {
                return ResourceManager.GetString("ErrorWhileSavingStatisticCsvExportProtocolXMessage", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Beim Speichern des Excel-Export-Protokolls ist  der Fehler &apos;xxx&apos; aufgetreten ähnelt.
        /// </summary>
        public static string ErrorWhileSavingStatisticExcelExportProtocolXMessage {
            get {
                return ResourceManager.GetString("ErrorWhileSavingStatisticExcelExportProtocolXMessage", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Seriennummer ähnelt.
        /// </summary>
        public static string eSerial {
            get {
                return ResourceManager.GetString("eSerial", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Zustand ähnelt.
        /// </summary>
        public static string eState {
            get {
                return ResourceManager.GetString("eState", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Station ähnelt.
        /// </summary>
        public static string eStation {
            get {
                return ResourceManager.GetString("eStation", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Ethernet ähnelt.
        /// </summary>
        public static string Ethernet {
            get {
                return ResourceManager.GetString("Ethernet", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Ethernet-Schnittstelleneinstellungen ähnelt.
        /// </summary>
        public static string EthernetInterfaceConfiguration {
            get {
                return ResourceManager.GetString("EthernetInterfaceConfiguration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Ethernet-Netzwerke ähnelt.
        /// </summary>
        public static string EthernetNetworks {
            get {
                return ResourceManager.GetString("EthernetNetworks", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Ethernet-Suche ähnelt.
        /// </summary>
        public static string EthernetSearch {
            get {
                return ResourceManager.GetString("EthernetSearch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die zur Programmierung Ihrer Schnittstelle, lässt die Firewall Ihres Computers maximal 15 sec UDP-Kommunikation zu. Dieser Zeitraum lässt sich leider nicht beeinflussen. Sollten Sie die automatische Suche nicht innerhalb dieses Zeitraumes abschliessen können, können Sie diese manuell Abschliessen. ähnelt.
        /// </summary>
        public static string EthernetSearchModis {
            get {
                return ResourceManager.GetString("EthernetSearchModis", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Ethernet-Kommunikationsmethode: TCP ähnelt.
        /// </summary>
        public static string EthernetTcp {
            get {
                return ResourceManager.GetString("EthernetTcp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Ethernet-Kommunikationsmethode: UDP ähnelt.
        /// </summary>
        public static string EthernetUdp {
            get {
                return ResourceManager.GetString("EthernetUdp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Typ ähnelt.
        /// </summary>
        public static string eType {
            get {
                return ResourceManager.GetString("eType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die End Usere Licence Agreement ähnelt.
        /// </summary>
        public static string Eula {
            get {
                return ResourceManager.GetString("Eula", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Hüllkurve (EN) ähnelt.
        /// </summary>
        public static string EvalObjectEnvelope_EN {
            get {
                return ResourceManager.GetString("EvalObjectEnvelope_EN", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Drehschalter (RS) ähnelt.
        /// </summary>
        public static string EvalObjectRotarySwitch_RS {
            get {
                return ResourceManager.GetString("EvalObjectRotarySwitch_RS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Schwellwert (TH) ähnelt.
        /// </summary>
        public static string EvalObjectThreshold_TH {
            get {
                return ResourceManager.GetString("EvalObjectThreshold_TH", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Trapez (T) ähnelt.
        /// </summary>
        public static string EvalObjectTrapez_T {
            get {
                return ResourceManager.GetString("EvalObjectTrapez_T", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Trapez x (Tx) ähnelt.
        /// </summary>
        public static string EvalObjectTrapez_Tx {
            get {
                return ResourceManager.GetString("EvalObjectTrapez_Tx", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Trapez y (Ty) ähnelt.
        /// </summary>
        public static string EvalObjectTrapez_Ty {
            get {
                return ResourceManager.GetString("EvalObjectTrapez_Ty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Freigabefenster (W) ähnelt.
        /// </summary>
        public static string EvalObjectWindow_W {
            get {
                return ResourceManager.GetString("EvalObjectWindow_W", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Auswertung ähnelt.
        /// </summary>
        public static string Evaluation {
            get {
                return ResourceManager.GetString("Evaluation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Kraft-Weg ähnelt.
        /// </summary>
        public static string eValues {
            get {
                return ResourceManager.GetString("eValues", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Ereignistyp: ähnelt.
        /// </summary>
        public static string EventType {
            get {
                return ResourceManager.GetString("EventType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Excel97-Format ähnelt.
        /// </summary>
        public static string Excel97Format {
            get {
                return ResourceManager.GetString("Excel97Format", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Excel-Exportvorlage für Messprotokolle: ähnelt.
        /// </summary>
        public static string ExcelExportMeasurementProtocols {
            get {
                return ResourceManager.GetString("ExcelExportMeasurementProtocols", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Excel-Dateien (*.xls,*.xlsx)|*.xls;*.xlsx ähnelt.
        /// </summary>
        public static string ExcelFiles {
            get {
                return ResourceManager.GetString("ExcelFiles", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Excel-Optionen ähnelt.
        /// </summary>
        public static string ExcelOptions {
            get {
                return ResourceManager.GetString("ExcelOptions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Excel-XML-Format ähnelt.
        /// </summary>
        public static string ExcelXmlFormat {
            get {
                return ResourceManager.GetString("ExcelXmlFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Klicken Sie auf  &quot;Details&quot; um weitere Details zu sehen. ähnelt.
        /// </summary>
        public static string ExceptionClickExtendedToSeeMoreDetails {
            get {
                return ResourceManager.GetString("ExceptionClickExtendedToSeeMoreDetails", resourceCulture);
            }
        }
        
        public static string ExceptionEmailText {
            get {
                return ResourceManager.GetString("ExceptionEmailText", resourceCulture);
            }
        }
        
        public static string ExceptionEmailTitle {
            get {
                return ResourceManager.GetString("ExceptionEmailTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Fehler ohne nähere Angabe ähnelt.
        /// </summary>
        public static string ExceptionErrorWithoutErrorText {
            get {
                return ResourceManager.GetString("ExceptionErrorWithoutErrorText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Zusammenfassen ähnelt.
        /// </summary>
        public static string ExceptionExtendedLeftButton {
            get {
                return ResourceManager.GetString("ExceptionExtendedLeftButton", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Details ähnelt.
        /// </summary>
        public static string ExceptionExtendedRightButton {
            get {
                return ResourceManager.GetString("ExceptionExtendedRightButton", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Möchten Sie um diesen Fehler zu beseitigen Windelden auf Updates prüfen? Mit &quot;Abbruch&quot; können Sie PC-Software schließen. ähnelt.
        /// </summary>
        public static string ExceptionHandlingText {
            get {
                return ResourceManager.GetString("ExceptionHandlingText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Send Error To Mail ähnelt.
        /// </summary>
        public static string ExceptionSendErrorToMail {
            get {
                return ResourceManager.GetString("ExceptionSendErrorToMail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Bei der letzten ausgeführten Funktion ist eine nicht behandelte Ausnahme aufgetreten. Bitte teilen Sie diese Aktion der PC-Hotline mit! ähnelt.
        /// </summary>
        public static string ExceptionTextDefault {
            get {
                return ResourceManager.GetString("ExceptionTextDefault", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Unvorhergesehener Zustand in PC-Software ähnelt.
        /// </summary>
        public static string ExceptionTitle {
            get {
                return ResourceManager.GetString("ExceptionTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Explorer ähnelt.
        /// </summary>
        public static string Explorer {
            get {
                return ResourceManager.GetString("Explorer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Exportieren ähnelt.
        /// </summary>
        public static string Export {
            get {
                return ResourceManager.GetString("Export", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Messprotokolle mit Kurven exportieren ähnelt.
        /// </summary>
        public static string ExportMeasCurveProtocol {
            get {
                return ResourceManager.GetString("ExportMeasCurveProtocol", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Protokolle exportieren ähnelt.
        /// </summary>
        public static string ExportProtocols {
            get {
                return ResourceManager.GetString("ExportProtocols", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Benutzerspezifische Statistik exportieren ähnelt.
        /// </summary>
        public static string ExportUserDefinedStatistic {
            get {
                return ResourceManager.GetString("ExportUserDefinedStatistic", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Einblenden ähnelt.
        /// </summary>
        public static string FadeIn {
            get {
                return ResourceManager.GetString("FadeIn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Ausblenden ähnelt.
        /// </summary>
        public static string FadeOut {
            get {
                return ResourceManager.GetString("FadeOut", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die fehlgeschlagen ähnelt.
        /// </summary>
        public static string Failed {
            get {
                return ResourceManager.GetString("Failed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Favoritenleiste ähnelt.
        /// </summary>
        public static string FavoriteBar {
            get {
                return ResourceManager.GetString("FavoriteBar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Hinzufügen ähnelt.
        /// </summary>
        public static string FAVORITES_Add {
            get {
                return ResourceManager.GetString("FAVORITES_Add", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Favoriten hinzufügen ähnelt.
        /// </summary>
        public static string FAVORITES_AddFavorite {
            get {
                return ResourceManager.GetString("FAVORITES_AddFavorite", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Alle Befehle ähnelt.
        /// </summary>
        public static string FAVORITES_AllCommands {
            get {
                return ResourceManager.GetString("FAVORITES_AllCommands", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Übernehmen ähnelt.
        /// </summary>
        public static string FAVORITES_Apply {
            get {
                return ResourceManager.GetString("FAVORITES_Apply", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Vorhandene Favoriten ähnelt.
        /// </summary>
        public static string FAVORITES_AvailableFavorites {
            get {
                return ResourceManager.GetString("FAVORITES_AvailableFavorites", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Abbrechen ähnelt.
        /// </summary>
        public static string FAVORITES_Cancel {
            get {
                return ResourceManager.GetString("FAVORITES_Cancel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Kategorie: ähnelt.
        /// </summary>
        public static string FAVORITES_Category {
            get {
                return ResourceManager.GetString("FAVORITES_Category", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gerät Parameter ähnelt.
        /// </summary>
        public static string FAVORITES_DeviceParameters {
            get {
                return ResourceManager.GetString("FAVORITES_DeviceParameters", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Fehler Befehlsliste ist leer ähnelt.
        /// </summary>
        public static string FAVORITES_ErrorCommandListEmpty {
            get {
                return ResourceManager.GetString("FAVORITES_ErrorCommandListEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Fehler Favoritenliste ist leer ähnelt.
        /// </summary>
        public static string FAVORITES_ErrorFavoriteListEmpty {
            get {
                return ResourceManager.GetString("FAVORITES_ErrorFavoriteListEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Favoriten verwalten ähnelt.
        /// </summary>
        public static string FAVORITES_FavoriteManagement {
            get {
                return ResourceManager.GetString("FAVORITES_FavoriteManagement", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Messung ähnelt.
        /// </summary>
        public static string FAVORITES_Measure {
            get {
                return ResourceManager.GetString("FAVORITES_Measure", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Keine Befehle mehr vorhanden ähnelt.
        /// </summary>
        public static string FAVORITES_NoMoreCommands {
            get {
                return ResourceManager.GetString("FAVORITES_NoMoreCommands", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Keine Favoriten mehr hinterlegt ähnelt.
        /// </summary>
        public static string FAVORITES_NoMoreFavorites {
            get {
                return ResourceManager.GetString("FAVORITES_NoMoreFavorites", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Sonstiges ähnelt.
        /// </summary>
        public static string FAVORITES_Others {
            get {
                return ResourceManager.GetString("FAVORITES_Others", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Entfernen ähnelt.
        /// </summary>
        public static string FAVORITES_Remove {
            get {
                return ResourceManager.GetString("FAVORITES_Remove", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Alle Favoriten entfernen ähnelt.
        /// </summary>
        public static string FAVORITES_RemoveAllFav {
            get {
                return ResourceManager.GetString("FAVORITES_RemoveAllFav", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Aktive Geräte ähnelt.
        /// </summary>
        public static string ActiveDevices {
            get {
                return ResourceManager.GetString("ActiveDevices", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Kommunikationsart ähnelt.
        /// </summary>
        public static string CommunicationType {
            get {
                return ResourceManager.GetString("CommunicationType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Konfigurationskonflikt ähnelt.
        /// </summary>
        public static string ConfigurationConflict {
            get {
                return ResourceManager.GetString("ConfigurationConflict", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Eintrag löschen ähnelt.
        /// </summary>
        public static string DeleteEntry {
            get {
                return ResourceManager.GetString("DeleteEntry", resourceCulture);
            }
        }
    }
}
