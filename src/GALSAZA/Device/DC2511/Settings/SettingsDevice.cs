/*
 * Holds the device's application settings and loads or saves them as one file through the
 * application's persistence provider, each property carrying a serialize attribute with a default
 * text. LoadSettings without a path looks for 2511Settings.ini next to the application settings
 * file. Either overload stores the path in the static CurrentFile, loads the file if it exists or
 * else builds a new object filled with defaults, and calls Initialize on the result. The result is
 * a different instance from the one LoadSettings was called on, so callers must keep the return
 * value; SaveSettings without a path writes to CurrentFile and so relies on an earlier
 * LoadSettings.
 */
using System.Linq;
using MeldaTra.Factory;
using MeldaTra.Factory.Contracts;
using MeldaTra.Parameters.Contracts;
using MeldaTra.Parameters.Data;
using MeldaTra.Parameters.Enums;
using MeldaTra.Persistence.Contracts;
using MeldaTra.Reflection.Attribute.Propertys;

namespace GALSAZA.Device.DC2511.Settings
{
    /// <summary>Enthält die Geräteeinstellungen, die über Application settings festgelegt werden können</summary>
    public class SettingsDevice : CBCPDataObject, IBCPSoftwareParameters
    {
        /// <summary>
        /// Fixed file name; only the directory part comes from the application settings path.
        /// </summary>
        private const string FILE_NAME = "2511Settings.ini";

        /// <summary>
        /// App context taken from the global factory when the instance is created; both loading and
        /// saving resolve the persistence provider through it.
        /// </summary>
        private IBCFAppContext _appContext = GlobalFactory.CurrentAppContext;
        /// <summary>
        /// Static, so one path is shared by every instance: the last LoadSettings call on any
        /// instance decides where the parameterless SaveSettings writes. It stays null until some
        /// LoadSettings call has run.
        /// </summary>
        public static string CurrentFile { get; protected set; }

        /// <summary>
        /// Lade die StartUpEinstellungen
        /// </summary>
        public SettingsDevice LoadSettings()
        {
            // The file name is joined with a backslash to the directory of the application
            // settings file, so a directory D gives D\2511Settings.ini.
            return LoadSettings(System.IO.Path.GetDirectoryName(_appContext.ApplicationSettings.SettingsFile) + "\\" + FILE_NAME);
        }
        /// <summary>
        /// Lade die StartUpEinstellungen aus der Datei
        /// </summary>
        public SettingsDevice LoadSettings(string fileNameWithPath)
        {
            // /👨‍👩‍👧‍👦\ Vererbe die Datei an alle Instanzen des Gerätes
            CurrentFile = fileNameWithPath;

            // Either the provider's loaded object or a new default-filled one ends up here;
            // neither path changes the instance this method was called on.
            SettingsDevice settingsDevice = null;

            //Load the persistence data from the application
            var provider = _appContext.GetService<IBCPPersistenceProvider>();
            // A missing file is not an error: a new object is created and the provider fills it
            // with default values instead of loading.
            if (System.IO.File.Exists(fileNameWithPath))
            {
                settingsDevice = provider.Load<SettingsDevice>(fileNameWithPath);
            }
            else
            {
                settingsDevice = new SettingsDevice();
                provider.InitializeWithDefaultValues(settingsDevice);
            }

            // 🚩 Lade die Einstellungen
            settingsDevice.Initialize();
            // Returns the loaded or default object; the caller's own instance keeps its previous
            // values.
            return settingsDevice;
        }
        /// <summary>
        /// Save the StartUpSetting
        /// </summary>
        public bool SaveSettings()
        {
            // Writes to whatever path the most recent LoadSettings call stored.
            return SaveSettings(CurrentFile);
        }
        /// <summary>
        /// Save the StartUpSetting
        /// </summary>
        public bool SaveSettings(string fileNameWithPath)
        {
            // Saves this instance, not the object LoadSettings returned, and passes on the
            // provider's success flag.
            return _appContext.GetService<IBCPPersistenceProvider>().Save(fileNameWithPath, this);
        }


        #region Application Settings

        // /👨\ Demo: Persistence - Anwendungseinstellungen
        [ABCRPropertyAttributeSerialize("NEW_PARAM", "DeviceOption", "0")]
        public int NewDeviceParameterOption { get; set; }
        
        // /👨\ Demo: Persistence - Anwendungseinstellungen
        [ABCRPropertyAttributeSerialize("NEW_PARAM", "Sonderbyte1", "0")]
        public int NewDeviceParameterSonderbyte { get; set; }


        // /👨\ Demo: Persistence - Anwendungseinstellungen
        [ABCRPropertyAttributeSerialize("NEW_PARAM", "Kagl", "1")]
        public int NewDeviceParameterKagl { get; set; }

        // /👨\ Demo: Persistence - Anwendungseinstellungen
        [ABCRPropertyAttributeSerialize("NEW_PARAM", "Fieldbus", "0")]
        public int NewDeviceParameterFieldbus { get; set; }

        // /👨\ Demo: Persistence - Anwendungseinstellungen
        [ABCRPropertyAttributeSerialize("TEST", "MeasInterval", "1")]
        public int MeasInterval { get; set; }

        // /👨\ Demo: Persistence - Anwendungseinstellungen
        [ABCRPropertyAttributeSerialize("TEST", "MeasDelay", "0")]
        public int MeasDelay { get; set; }

        // /👨\ Demo: Persistence - Anwendungseinstellungen
        [ABCRPropertyAttributeSerialize("TEST", "MeasChannel", "1")]
        public int MeasChannel { get; set; }

        // /👨\ Demo: Persistence - Anwendungseinstellungen
        [ABCRPropertyAttributeSerialize("TEST", "MeasSave", "false")]
        public bool MeasSave { get; set; }

        // /👨\ Demo: Persistence - Anwendungseinstellungen
        [ABCRPropertyAttributeSerialize("TEST", "MeasNewFile", "false")]
        public bool MeasNewFile { get; set; }

        // /👨\ Demo: Persistence - Anwendungseinstellungen
        [ABCRPropertyAttributeSerialize("JUSTAGE", "JustageOrders2511", "TEMP! 1|TYPE! 2511-V2503|FREI! 31|UMES! 1|BART! 0,1,2|GBEM! Battery Tester")]
        public string[] JustageOrders2511 { get; set; }

        /// <summary>
        /// Like every property in this class, the attribute holds a group shared with related
        /// properties, a key and a default text; this default matches the device type that also
        /// appears in the JustageOrders2511 default.
        /// </summary>
        [ABCRPropertyAttributeSerialize("JUSTAGE", "JustageLastDeviceType", "2511-V2503")]
        public string JustageLastDeviceType { get; set; }

        [ABCRPropertyAttributeSerialize("JUSTAGE", "JustageSaveDebugdata", "true")]
        public bool JustageSaveDebugdata { get; set; }

        [ABCRPropertyAttributeSerialize("JUSTAGE", "JustageShowDebugdata", "true")]
        public bool JustageShowDebugdata { get; set; }

        /// <summary>
        /// Defaults of 100 here and 138 below match the nominal Pt100 resistance at 0 °C and 100 °C
        /// in ohms.
        /// </summary>
        [ABCRPropertyAttributeSerialize("JUSTAGE", "JustageRes_0C_Pt100", "100")]
        public float JustageRes_0C_Pt100 { get; set; }

        [ABCRPropertyAttributeSerialize("JUSTAGE", "JustageRes_100C_Pt100", "138")]
        public float JustageRes_100C_Pt100 { get; set; }

        /// <summary>
        /// Float defaults in this class are written with a point as decimal separator, here 0.02.
        /// </summary>
        [ABCRPropertyAttributeSerialize("TOLERANCETEST", "ToleranceDelay", "0.02")]
        public float ToleranceDelay { get; set; }
        /// <summary>
        /// An empty default text leaves the tester name empty until it is set and saved.
        /// </summary>
        [ABCRPropertyAttributeSerialize("TOLERANCETEST", "ToleranceTester", "")]
        public string ToleranceTester { get; set; }
        [ABCRPropertyAttributeSerialize("TOLERANCETEST", "ToleranceSaveDebugData", "false")]
        public bool ToleranceSaveDebugData { get; set; }
        [ABCRPropertyAttributeSerialize("TOLERANCETEST", "ToleranceShowDebugData", "true")]
        public bool ToleranceShowDebugData { get; set; }
        [ABCRPropertyAttributeSerialize("TOLERANCETEST", "ToleranceTestSourcefile", "")]
        public string ToleranceTestSourcefile { get; set; }

        [ABCRPropertyAttributeSerialize("TOLERANCETEST", "ToleranceIgnoreOverAndUnderload", "true")]
        public bool ToleranceIgnoreOverAndUnderload { get; set; }
        [ABCRPropertyAttributeSerialize("TOLERANCETEST", "ToleranceIgnoreNegativeResistances", "true")]
        public bool ToleranceIgnoreNegativeResistances { get; set; }
        [ABCRPropertyAttributeSerialize("TOLERANCETEST", "ToleranceChannelSelection", "0")]
        public int ToleranceChannelSelection { get; set; }
        [ABCRPropertyAttributeSerialize("TOLERANCETEST", "ToleranceChannel1Voltage", "0")]
        public int ToleranceChannel1Voltage { get; set; }
        
        [ABCRPropertyAttributeSerialize("TOLERANCETEST", "ToleranceRestoreSelectedItems", "false")]
        public bool ToleranceRestoreSelectedItems { get; set; }
        /// <summary>
        /// An array property whose default text is a single false.
        /// </summary>
        [ABCRPropertyAttributeSerialize("TOLERANCETEST", "ToleranceSelectedItems", "false")]
        public bool[] ToleranceSelectedItems { get; set; }

        /// <summary>
        /// Empty default text, so the order lists start empty until one is saved.
        /// </summary>
        [ABCRPropertyAttributeSerialize("TOLERANCETEST", "ToleranceOrders2511", "")]
        public string[] ToleranceOrders2511 { get; set; }

        [ABCRPropertyAttributeSerialize("TOLERANCETEST", "ToleranceOrders4463", "")]
        public string[] ToleranceOrders4463 { get; set; }

        [ABCRPropertyAttributeSerialize("TOLERANCETEST", "ToleranceUseDigistant4463", "false")]
        public bool ToleranceUseDigistant4463 { get; set; }

        /// <summary>
        /// Default of 9600 here and 2000 ms for the timeout below.
        /// </summary>
        [ABCRPropertyAttributeSerialize("TOLERANCETEST", "ToleranceDigistant4463Baudrate", "9600")]
        public int ToleranceDigistant4463Baudrate { get; set; }

        [ABCRPropertyAttributeSerialize("TOLERANCETEST", "ToleranceDigistant4463TimeoutMs", "2000")]
        public int ToleranceDigistant4463TimeoutMs { get; set; }

        [ABCRPropertyAttributeSerialize("TOLERANCETEST", "ToleranceDigistant4463ComPort", "")]
        public string ToleranceDigistant4463ComPort { get; set; }

        /// <summary>
        /// The default text holds six SCPI commands separated by '|', setting averaging count and
        /// mode, averaging on, auto-zero, integration time in power line cycles and input mode of
        /// the voltage sense subsystem.
        /// </summary>
        [ABCRPropertyAttributeSerialize("TOLERANCETEST", "ToleranceOrders6500", "SENS:VOLT:AVER:COUN 10|SENS:VOLT:AVER:TCON REP|SENS:VOLT:AVER ON|SENS:VOLT:AZER ON|SENS:VOLT:NPLC 10|SENS:VOLT:INP AUTO")]
        public string[] ToleranceOrders6500 { get; set; }

        [ABCRPropertyAttributeSerialize("TOLERANCETEST", "ToleranceUseKeithley6500", "false")]
        public bool ToleranceUseKeithley6500 { get; set; }

        [ABCRPropertyAttributeSerialize("TOLERANCETEST", "ToleranceKeithley6500IVIPort", "")]
        public string ToleranceKeithley6500IVIPort { get; set; }

        /// <summary>
        /// Default timeout of 10000 ms.
        /// </summary>
        [ABCRPropertyAttributeSerialize("TOLERANCETEST", "ToleranceKeithley6500TimeoutMs", "10000")]
        public int ToleranceKeithley6500TimeoutMs { get; set; }
        
        /// <summary>
        /// One allowed deviation per voltage range, from 0.0000001 at 100 mV to 0.0001 at 100 V,
        /// each range ten times the previous.
        /// </summary>
        [ABCRPropertyAttributeSerialize("TOLERANCETEST", "ToleranceKeithley6500MeasDeviation100mV", "0.0000001")]
        public float ToleranceKeithley6500MeasDeviation100mV { get; set; }

        [ABCRPropertyAttributeSerialize("TOLERANCETEST", "ToleranceKeithley6500MeasDeviation1V", "0.000001")]
        public float ToleranceKeithley6500MeasDeviation1V { get; set; }

        [ABCRPropertyAttributeSerialize("TOLERANCETEST", "ToleranceKeithley6500MeasDeviation10V", "0.00001")]
        public float ToleranceKeithley6500MeasDeviation10V { get; set; }

        [ABCRPropertyAttributeSerialize("TOLERANCETEST", "ToleranceKeithley6500MeasDeviation100V", "0.0001")]
        public float ToleranceKeithley6500MeasDeviation100V { get; set; }
        
        /// <summary>
        /// Repetition count with a default of 5.
        /// </summary>
        [ABCRPropertyAttributeSerialize("TOLERANCETEST", "ToleranceKeithley6500MeasRepetitions", "5")]
        public int ToleranceKeithley6500MeasRepetitions { get; set; }


        #endregion

        /// <summary>
        /// Called by LoadSettings on every path after loading or defaulting; with an empty body the
        /// loaded values are returned unchanged.
        /// </summary>
        public void Initialize()
        {
        }


    }
}
