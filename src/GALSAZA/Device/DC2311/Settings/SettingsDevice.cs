/*
 * Holds the device settings as attributed properties grouped by INI section, and moves them
 * between a settings file and memory through an IBCPPersistenceProvider taken from the application
 * context. LoadSettings stores the chosen path in the static CurrentFile. It then either loads a
 * new SettingsDevice from that file or, when the file is missing, builds one filled with the
 * attribute defaults, and calls Initialize on the result before returning it. SaveSettings writes
 * the current instance to a given path or, without an argument, to CurrentFile, so a parameterless
 * save goes to whichever file the last load in the process named.
 */
using System;
using System.IO;
using System.Linq;
using MeldaTra.Factory;
using MeldaTra.Factory.Contracts;
using MeldaTra.Parameters.Contracts;
using MeldaTra.Parameters.Data;
using MeldaTra.Utilities;
using MeldaTra.Persistence.Contracts;
using MeldaTra.Reflection.Attribute.Propertys;
using ABCRPropertyAttributeSerializeAttribute = MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeSerialize;

namespace GALSAZA.Device.DC2311.Settings
{
    #region DeviceSettings
    /// <summary>
    /// Einstellungen des Justagegerätes
    /// </summary>
    public class SettingsDevice : CBCPDataObject, IBCPSoftwareParameters
    {

        #region IAppBaseSettings Members

        /// <summary>
        /// Name der aktuell verwendeten Datei
        /// </summary>
        public static string CurrentFile { get; protected set; }

        /// <summary>
        /// Dateiname ohne Pfad.
        /// </summary>
        private const string FILE_NAME = "2311Settings.ini";

        /// <summary>
        /// Lädt die Programmeinstellungen.
        /// </summary>
        /// <returns>Objekt mit den Geräteeinstellungen</returns>
        public SettingsDevice LoadSettings()
        {
            // The file sits next to the application's own settings file: for a SettingsFile of
            // C:\App\App.ini, GetDirectoryName gives C:\App and the path becomes
            // C:\App\2311Settings.ini. The backslash is joined by plain string concatenation, not
            // by Path.Combine.
            return LoadSettings(Path.GetDirectoryName(_appContext.ApplicationSettings.SettingsFile) + @"\" + FILE_NAME);
        }

        /// <summary>
        /// Lädt die Programmeinstellungen.
        /// </summary>
        /// <param name="fileNameWithPath">Name und Pfad der Datei</param>
        /// <returns>Objekt mit den Geräteeinstellungen</returns>
        public SettingsDevice LoadSettings(string fileNameWithPath)
        {
            // Set before the existence check, so CurrentFile changes even when the file is missing
            // and only defaults are built, and a later parameterless SaveSettings targets this
            // path. Because CurrentFile is static, every instance shares the last path passed
            // here.
            CurrentFile = fileNameWithPath;

            SettingsDevice appBaseSettingsOptional = null;
            // Fetched once before the branch because both the load and the default initialisation
            // use the same provider.
            IBCPPersistenceProvider persistenceProvider = _appContext.GetService<IBCPPersistenceProvider>();
            if (File.Exists(fileNameWithPath))
            {
                // The provider returns a separate object, and this method leaves the instance it
                // was called on unchanged apart from the static CurrentFile, so callers must use
                // the returned value.
                appBaseSettingsOptional = persistenceProvider.Load<SettingsDevice>(fileNameWithPath);
            }
            else
            {
                // For a missing file, a fresh object receives the attribute defaults, e.g. 10000
                // for JustageKeithley6500TimeoutMs and 9600 for JustageDigistant4463Baudrate.
                // Nothing is written to disk here, so the file exists only after a save.
                appBaseSettingsOptional = new SettingsDevice();

                //Standardwerte setzen
                persistenceProvider.InitializeWithDefaultValues<SettingsDevice>(appBaseSettingsOptional);
            }

            // Runs in both branches, so code placed in Initialize sees either the loaded values or
            // the defaults.
            appBaseSettingsOptional.Initialize();
            return appBaseSettingsOptional;
        }

        /// <summary>
        /// Speichert die Programmeinstellungen.
        /// </summary>
        /// <returns>Wurden die Einstellungen erfolgreich gespeichert?</returns>
        public bool SaveSettings()
        {
            // Uses the static path set by the most recent LoadSettings call on any instance;
            // before any load it is null, and that null is passed on to the overload below.
            return SaveSettings(CurrentFile);
        }

        /// <summary>
        /// Speichert die Programmeinstellungen.
        /// </summary>
        /// <param name="fileNameWithPath">Name und Pfad der Datei</param>
        /// <returns>Wurden die Einstellungen erfolgreich gespeichert?</returns>
        public bool SaveSettings(string fileNameWithPath)
        {
            // The returned flag is the provider's own result, and the provider is looked up again
            // on every save.
            return _appContext.GetService<IBCPPersistenceProvider>().Save(fileNameWithPath, this);
        }

        #endregion


        /// <summary>
        /// This method is called after the setting object is deserialized and all properties have been read from the .INI file.
        /// </summary>
        public void Initialize()
        {
        }



        #region DeviceParameters
        /// <summary>
        /// The first attribute argument matches the region the property sits in, the second names
        /// its key and the third gives its default text. This parameter has its own NEW_PARAM
        /// section with default 0.
        /// </summary>
        [ABCRPropertyAttributeSerializeAttribute("NEW_PARAM", "Fieldbus", "0")]
        public int NewDeviceParameterFieldbus { get; set; }


        #region JUSTAGE
        /// <summary>
        /// The default text for this String[] holds six SCPI commands separated by '|';
        /// ToleranceOrders6500 carries the same six.
        /// </summary>
        [ABCRPropertyAttributeSerializeAttribute("JUSTAGE", "JustageOrders6500", "SENS:VOLT:AVER:COUN 10|SENS:VOLT:AVER:TCON REP|SENS:VOLT:AVER ON|SENS:VOLT:AZER ON|SENS:VOLT:NPLC 10|SENS:VOLT:INP AUTO")]
        public String[] JustageOrders6500 { get; set; }

        [ABCRPropertyAttributeSerializeAttribute("JUSTAGE", "JustageUseKeithley6500", "false")]
        public Boolean JustageUseKeithley6500 { get; set; }

        [ABCRPropertyAttributeSerializeAttribute("JUSTAGE", "JustageKeithley6500IVIPort", "")]
        public String JustageKeithley6500IVIPort { get; set; }

        /// <summary>
        /// 10000 ms, i.e. 10 s; the matching TOLERANCETEST entry has the same default.
        /// </summary>
        [ABCRPropertyAttributeSerializeAttribute("JUSTAGE", "JustageKeithley6500TimeoutMs", "10000")]
        public Int32 JustageKeithley6500TimeoutMs { get; set; }

        /// <summary>
        /// The four MeasDeviation defaults grow by a factor of ten with each range step, from
        /// 0.0000001 for 100mV to 0.0001 for 100V, and are held as Single.
        /// </summary>
        [ABCRPropertyAttributeSerializeAttribute("JUSTAGE", "JustageKeithley6500MeasDeviation100mV", "0.0000001")]
        public Single JustageKeithley6500MeasDeviation100mV { get; set; }

        [ABCRPropertyAttributeSerializeAttribute("JUSTAGE", "JustageKeithley6500MeasDeviation1V", "0.000001")]
        public Single JustageKeithley6500MeasDeviation1V { get; set; }

        [ABCRPropertyAttributeSerializeAttribute("JUSTAGE", "JustageKeithley6500MeasDeviation10V", "0.00001")]
        public Single JustageKeithley6500MeasDeviation10V { get; set; }

        [ABCRPropertyAttributeSerializeAttribute("JUSTAGE", "JustageKeithley6500MeasDeviation100V", "0.0001")]
        public Single JustageKeithley6500MeasDeviation100V { get; set; }

        /// <summary>
        /// Default of 5; the TOLERANCETEST section has its own copy with the same value.
        /// </summary>
        [ABCRPropertyAttributeSerializeAttribute("JUSTAGE", "JustageKeithley6500MeasRepetitions", "5")]
        public Int32 JustageKeithley6500MeasRepetitions { get; set; }

        [ABCRPropertyAttributeSerializeAttribute("JUSTAGE", "JustageUseDigistant4463", "false")]
        public Boolean JustageUseDigistant4463 { get; set; }

        /// <summary>
        /// Empty default, so no port is set until the file supplies one.
        /// </summary>
        [ABCRPropertyAttributeSerializeAttribute("JUSTAGE", "JustageDigistant4463ComPort", "")]
        public String JustageDigistant4463ComPort { get; set; }

        [ABCRPropertyAttributeSerializeAttribute("JUSTAGE", "JustageDigistant4463Baudrate", "9600")]
        public Int32 JustageDigistant4463Baudrate { get; set; }

        /// <summary>
        /// 2000 ms, i.e. 2 s, matching ToleranceDigistant4463TimeoutMs.
        /// </summary>
        [ABCRPropertyAttributeSerializeAttribute("JUSTAGE", "JustageDigistant4463TimeoutMs", "2000")]
        public Int32 JustageDigistant4463TimeoutMs { get; set; }

        /// <summary>
        /// The key JustageRes20m differs from the property name JustageRes20m_1, and renaming the
        /// property leaves the key in the attribute unchanged. Each resistor value is followed by a
        /// caption property for the same range.
        /// </summary>
        [ABCRPropertyAttributeSerializeAttribute("JUSTAGE", "JustageRes20m", "10.0203")]
        public Single JustageRes20m_1 { get; set; }

        [ABCRPropertyAttributeSerializeAttribute("JUSTAGE", "JustageResCaption20m", "712-16100-19")]
        public string JustageResCaption20m_1 { get; set; }

        [ABCRPropertyAttributeSerializeAttribute("JUSTAGE", "JustageRes200m", "100.0296")]
        public Single JustageRes200m_1 { get; set; }

        [ABCRPropertyAttributeSerializeAttribute("JUSTAGE", "JustageResCaption200m", "712-17100-23")]
        public string JustageResCaption200m_1 { get; set; }

        [ABCRPropertyAttributeSerializeAttribute("JUSTAGE", "JustageRes2", "1.000035")]
        public Single JustageRes2_1 { get; set; }

        [ABCRPropertyAttributeSerializeAttribute("JUSTAGE", "JustageResCaption2", "712-18100-28")]
        public string JustageResCaption2_1 { get; set; }

        [ABCRPropertyAttributeSerializeAttribute("JUSTAGE", "JustageRes20", "10.00074")]
        public Single JustageRes20_1 { get; set; }

        [ABCRPropertyAttributeSerializeAttribute("JUSTAGE", "JustageResCaption20", "712-19100-23")]
        public string JustageResCaption20_1 { get; set; }

        [ABCRPropertyAttributeSerializeAttribute("JUSTAGE", "JustageRes200", "99.9994")]
        public Single JustageRes200_1 { get; set; }

        [ABCRPropertyAttributeSerializeAttribute("JUSTAGE", "JustageResCaption200", "712-20100-35")]
        public string JustageResCaption200_1 { get; set; }

        [ABCRPropertyAttributeSerializeAttribute("JUSTAGE", "JustageRes2k", "1.000086")]
        public Single JustageRes2k_1 { get; set; }

        [ABCRPropertyAttributeSerializeAttribute("JUSTAGE", "JustageResCaption2k", "712-21100-22")]
        public string JustageResCaption2k_1 { get; set; }

        [ABCRPropertyAttributeSerializeAttribute("JUSTAGE", "JustageRes20k", "9.99968")]
        public Single JustageRes20k_1 { get; set; }

        [ABCRPropertyAttributeSerializeAttribute("JUSTAGE", "JustageResCaption20k", "712-22100-22")]
        public string JustageResCaption20k_1 { get; set; }

        /// <summary>
        /// The key ends in 200kA while the property is JustageRes200k_1 and its caption key is
        /// JustageResCaption200k.
        /// </summary>
        [ABCRPropertyAttributeSerializeAttribute("JUSTAGE", "JustageRes200kA", "99.9984")]
        public Single JustageRes200k_1 { get; set; }

        [ABCRPropertyAttributeSerializeAttribute("JUSTAGE", "JustageResCaption200k", "712-23100-36")]
        public string JustageResCaption200k_1 { get; set; }

        [ABCRPropertyAttributeSerializeAttribute("JUSTAGE", "JustageRes50Pt100", "49.99888")]
        public Single JustageRes50Pt100 { get; set; }

        [ABCRPropertyAttributeSerializeAttribute("JUSTAGE", "JustageResCaption50Pt100", "712-19500-10")]
        public string JustageResCaption50Pt100 { get; set; }

        [ABCRPropertyAttributeSerializeAttribute("JUSTAGE", "JustageRes200Pt100", "200.0046")]
        public Single JustageRes200Pt100 { get; set; }

        /// <summary>
        /// The key reads 2000Pt100 while the property and the resistor entry above use 200Pt100.
        /// </summary>
        [ABCRPropertyAttributeSerializeAttribute("JUSTAGE", "JustageResCaption2000Pt100", "712-20200-14")]
        public string JustageResCaption200Pt100 { get; set; }

        #endregion //JUSTAGE


        #region TOLERANCETEST
        /// <summary>
        /// The default text 0.02 is held as a Single, unlike the Int32 millisecond timeouts
        /// elsewhere.
        /// </summary>
        [ABCRPropertyAttributeSerializeAttribute("TOLERANCETEST", "ToleranceDelay", "0.02")]
        public Single ToleranceDelay { get; set; }

        [ABCRPropertyAttributeSerializeAttribute("TOLERANCETEST", "ToleranceTester", "")]
        public String ToleranceTester { get; set; }

        [ABCRPropertyAttributeSerializeAttribute("TOLERANCETEST", "ToleranceSaveDebugData", "false")]
        public Boolean ToleranceSaveDebugData { get; set; }

        [ABCRPropertyAttributeSerializeAttribute("TOLERANCETEST", "ToleranceShowDebugData", "true")]
        public Boolean ToleranceShowDebugData { get; set; }

        [ABCRPropertyAttributeSerializeAttribute("TOLERANCETEST", "ToleranceTestSourcefile", "")]
        public String ToleranceTestSourcefile { get; set; }

        [ABCRPropertyAttributeSerializeAttribute("TOLERANCETEST", "ToleranceIgnoreOverAndUnderload", "true")]
        public Boolean ToleranceIgnoreOverAndUnderload { get; set; }

        [ABCRPropertyAttributeSerializeAttribute("TOLERANCETEST", "ToleranceRestoreDeviceSettingsAfterTolerancetest", "false")]
        public Boolean ToleranceRestoreDeviceSettingsAfterTolerancetest { get; set; }

        [ABCRPropertyAttributeSerializeAttribute("TOLERANCETEST", "ToleranceRestoreSelectedItems", "false")]
        public Boolean ToleranceRestoreSelectedItems { get; set; }

        /// <summary>
        /// A Boolean array whose default text is a single false, unlike the '|'-joined defaults of
        /// the string arrays.
        /// </summary>
        [ABCRPropertyAttributeSerializeAttribute("TOLERANCETEST", "ToleranceSelectedItems", "false")]
        public Boolean[] ToleranceSelectedItems { get; set; }

        /// <summary>
        /// Three entries joined by '|', each followed by the argument 0.
        /// </summary>
        [ABCRPropertyAttributeSerializeAttribute("TOLERANCETEST", "ToleranceOrders2311", "BEWA! 0|EIDA! 0|PRUE! 0")]
        public String[] ToleranceOrders2311 { get; set; }

        /// <summary>
        /// Empty default text for a String[], unlike ToleranceOrders2311 and ToleranceOrders6500.
        /// </summary>
        [ABCRPropertyAttributeSerializeAttribute("TOLERANCETEST", "ToleranceOrders4463", "")]
        public String[] ToleranceOrders4463 { get; set; }

        /// <summary>
        /// From here on the TOLERANCETEST section repeats the JUSTAGE instrument entries under its
        /// own keys with the same defaults, so the two sections can be set independently of each
        /// other.
        /// </summary>
        [ABCRPropertyAttributeSerializeAttribute("TOLERANCETEST", "ToleranceUseDigistant4463", "false")]
        public Boolean ToleranceUseDigistant4463 { get; set; }

        [ABCRPropertyAttributeSerializeAttribute("TOLERANCETEST", "ToleranceDigistant4463Baudrate", "9600")]
        public Int32 ToleranceDigistant4463Baudrate { get; set; }

        [ABCRPropertyAttributeSerializeAttribute("TOLERANCETEST", "ToleranceDigistant4463TimeoutMs", "2000")]
        public Int32 ToleranceDigistant4463TimeoutMs { get; set; }

        /// <summary>
        /// Empty default like JustageDigistant4463ComPort; the two port keys are separate and do
        /// not share a value.
        /// </summary>
        [ABCRPropertyAttributeSerializeAttribute("TOLERANCETEST", "ToleranceDigistant4463ComPort", "")]
        public String ToleranceDigistant4463ComPort { get; set; }

        [ABCRPropertyAttributeSerializeAttribute("TOLERANCETEST", "ToleranceOrders6500", "SENS:VOLT:AVER:COUN 10|SENS:VOLT:AVER:TCON REP|SENS:VOLT:AVER ON|SENS:VOLT:AZER ON|SENS:VOLT:NPLC 10|SENS:VOLT:INP AUTO")]
        public String[] ToleranceOrders6500 { get; set; }

        [ABCRPropertyAttributeSerializeAttribute("TOLERANCETEST", "ToleranceUseKeithley6500", "false")]
        public Boolean ToleranceUseKeithley6500 { get; set; }

        /// <summary>
        /// Empty default, separate from JustageKeithley6500IVIPort.
        /// </summary>
        [ABCRPropertyAttributeSerializeAttribute("TOLERANCETEST", "ToleranceKeithley6500IVIPort", "")]
        public String ToleranceKeithley6500IVIPort { get; set; }

        [ABCRPropertyAttributeSerializeAttribute("TOLERANCETEST", "ToleranceKeithley6500TimeoutMs", "10000")]
        public Int32 ToleranceKeithley6500TimeoutMs { get; set; }

        /// <summary>
        /// Same factor-of-ten series as the JUSTAGE deviations, from 0.0000001 for 100mV up to
        /// 0.0001 for 100V.
        /// </summary>
        [ABCRPropertyAttributeSerializeAttribute("TOLERANCETEST", "ToleranceKeithley6500MeasDeviation100mV", "0.0000001")]
        public Single ToleranceKeithley6500MeasDeviation100mV { get; set; }

        [ABCRPropertyAttributeSerializeAttribute("TOLERANCETEST", "ToleranceKeithley6500MeasDeviation1V", "0.000001")]
        public Single ToleranceKeithley6500MeasDeviation1V { get; set; }

        [ABCRPropertyAttributeSerializeAttribute("TOLERANCETEST", "ToleranceKeithley6500MeasDeviation10V", "0.00001")]
        public Single ToleranceKeithley6500MeasDeviation10V { get; set; }

        [ABCRPropertyAttributeSerializeAttribute("TOLERANCETEST", "ToleranceKeithley6500MeasDeviation100V", "0.0001")]
        public Single ToleranceKeithley6500MeasDeviation100V { get; set; }

        [ABCRPropertyAttributeSerializeAttribute("TOLERANCETEST", "ToleranceKeithley6500MeasRepetitions", "5")]
        public Int32 ToleranceKeithley6500MeasRepetitions { get; set; }


        #endregion //TOLERANCETEST
        #endregion //DeviceParameters


        #region private Felder

        /// <summary>
        /// Factory-Konfiguration
        /// </summary>
        private IBCFAppContext _appContext = GlobalFactory.CurrentAppContext;

        #endregion
    }
    #endregion
}
