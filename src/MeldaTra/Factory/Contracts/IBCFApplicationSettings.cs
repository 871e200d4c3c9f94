/*
 * Declares the application-wide settings that code reads through
 * IBCFAppContext.ApplicationSettings, next to the separate IBCFUserSettings. Build facts, help and
 * most directories have getters only. Export, device control, measurement, graph, database and
 * interface options also have setters, so callers can change them at run time. Only the contract
 * is declared here; storage, defaults and whether a set value persists are left to the
 * implementing class.
 */
using MeldaTra.Parameters.Contracts.Graph;
using MeldaTra.Parameters.Contracts.SystemDeviceId;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace MeldaTra.Factory.Contracts
{
    /// <summary>
    /// Globale Einstellungen für die Applikation
    /// </summary>
    public interface IBCFApplicationSettings
	{
        /// Help Dialog
        bool Show2311 { get; }
        bool Show2511 { get; }
        /// <summary>
        /// Takes the calling form and a resource keyword; how the keyword is looked up and shown is
        /// left to the implementation.
        /// </summary>
        void ShowHelpRes(Form Caller, string ResKeyword);

		#region Versions
		/// <summary>
		/// Exposes only a getter, so callers cannot point the settings at another file through this
		/// interface.
		/// </summary>
		string SettingsFile { get; }
		/// <summary>
		/// These mode flags have getters only, and nothing in the contract stops more than one of
		/// them from being true at once.
		/// </summary>
		bool IsMaster { get; }
		bool IsService { get; }
        /// <summary>
        /// ReportDesigner-Funktionalität vorhanden bzw. aktiv bei dieser Applikation?
        /// </summary>
        bool IsReportDesignerEnabled { get; }
        bool IsDeveloper { get; }
		/// <summary>
		/// Programmversion
		/// </summary>
		string ProgVersion { get; }
		/// <summary>
		/// Programmversionsdatum
		/// </summary>
		string ProgReleaseDate { get; }
	    /// <summary>
	    /// The name, version and release date are all plain strings, so the contract implies no
	    /// date or version parsing.
	    /// </summary>
	    string ProgName { get; }
        #endregion

        #region Licence
        /// <summary>
        /// defines when the licence server will be asked for a licence
        /// 0 = variablen requestmode
        /// 1 = at program start in constructor (iron strict)
        /// 2 = at meassurement start (masta + onetimehandling)
        /// </summary>
        int RequestLicenceAtProgramStart { get; set; }
        #endregion

        #region base for reports
        /// <summary>
        /// ShowHelpRes receives only a keyword and no file path, so this getter is where the
        /// contract names the help file.
        /// </summary>
        string HelpFilePath { get; }

        /// <summary>
        /// These directory getters return plain strings; the contract fixes neither a trailing
        /// separator nor that the folder exists.
        /// </summary>
        string DirectorySettings { get; }
        string DirectoryParam { get; }
        string DirectoryData { get; }
        string DirectoryArchives { get; }
        string DirectoryLaboratory { get; }
        string DirectoryCurvelist { get; }

        string DirectoryReports { get; }
        string DirectoryMeaslog { get; }

        string DirectoryUsbStickData { get; }
        string DirectoryService { get; }

        /// <summary>
        /// Unlike the other directories, the firmware, NetX and TEDS folders have setters, so
        /// callers can redirect them while the application runs.
        /// </summary>
        string DirectoryFlashFirmware { get; set; }
        string DirectoryFlashNetX { get; set; }
        string DirectoryTeds { get; set; }
        string DirectoryDevicelists { get; }

        /// <summary>
        /// Fuss: Notizen auf Reports, etc.
        /// </summary>
        string ReportingFootnote { get; }
        #endregion


        #region BasePrinting Informations
        /// <summary>
        /// Für Export - Folgename des Ausführenden
        /// </summary>
        string MasterName { get; }


        /// <summary>
        /// Has a setter, unlike MasterName and Company, which have getters only.
        /// </summary>
        string CurrentUsername { get; set; }

        #region Firma
        /// <summary>
        /// Für Excel - "Firma"
        /// </summary>
        string Company { get; }
        #endregion
        #endregion

        #region Excel specific settings
        #region ExcelStatisticBatchHeader
        /// <summary>
        /// Soll der Excel Export die Menüpunkte für den Auftrag nach Zahlenhäuflungen durchsuchen
        /// </summary>
        bool ExcelStatisticBatchHeader { get; set; }
        #endregion

        #region ExcelStatisticRemarkHeader
        /// <summary>
        /// Soll der Excel Export die Menüpunkte für Bemerkung nach Zahlenhäuflungen durchsuchen
        /// </summary>
        bool ExcelStatisticRemarkHeader { get; set; }
        #endregion

        #region ExcelStatisticEditorHeader
        /// <summary>
        /// Soll der Excel Export die Menüpunkte für Bediener nach Zahlenhäuflungen durchsuchen
        /// </summary>
        bool ExcelStatisticEditorHeader { get; set; }
        #endregion

        #region ExcelStatisticExportOrderSheet
        /// <summary>
        /// Soll der Excel Export den Sheet mit den Bestelldaten auslesen: Auftrag, Rechnung, EAN, Bemerkung, Operator
        /// </summary>
        bool ExcelStatisticExportOrderSheet { get; set; }
        #endregion

        #region ExportFileFormat
        /// <summary>
        /// Holds the application-wide format as an int. IBCFUserSettings declares its own
        /// ExportFileFormat, so callers must choose which of the two to read.
        /// </summary>
        int ExportFileFormat { get; set; }
        #endregion

        #region ExportFileFormat
        /// <summary>
        /// Excel File für die statistische Auswertung
        /// </summary>
        int ExportStatisticFileFormat { get; set; }
        #endregion

        /// <summary>
        /// Both values are plain strings; nothing here checks that they are valid format patterns.
        /// </summary>
        string ExcelDateTimeFormat { get; set; }
        string DateTimeFormatters { get; set; }

        /// <summary>
        /// Being a method rather than a getter, the default data folder can be worked out on each
        /// call instead of being stored.
        /// </summary>
        string GetDefaultDataDir();
        /// <summary>
        /// Both separators are ints, not chars; how a number maps to a character is up to the
        /// implementation and its callers.
        /// </summary>
        int CSVCommaSeparator { get; set; }
        int CSVColumnSeparator { get; set; }
        #endregion

        #region SystemDeviceIds
        /// <summary>
        /// liste von zu beachtenen Geräte - Ids
        /// </summary>
        CBCCSystemDeviceIdList SystemDeviceIds { get; set; }
        #endregion

        #region ControlActive
        bool ControlActive { get; set; }
        #endregion

        #region ControlActive
        bool ControlSpontMsg { get; set; }
        #endregion

        #region ControlUseSuffixSend
        /// <summary>
        /// Paired by name with ControlSuffixSend; the receive suffix below has no flag of its own.
        /// </summary>
        bool ControlUseSuffixSend { get; set; }
        #endregion

        #region byte[] ControlSuffixSend
        /// <summary>
        /// Holds raw bytes rather than text, so the contract applies no encoding to the suffix.
        /// </summary>
        byte[] ControlSuffixSend { get; set; }
        #endregion

        #region byte[] ControlSuffixReceive
        byte[] ControlSuffixReceive { get; set; }
        #endregion

        #region ControlActive
        bool ControlLoggerActive { get; set; }
        #endregion


        #region WmiSerialPorts
        bool WmiSerialPorts { get; set; }
        #endregion

        #region DeleteDeviceListBevoreSearch
        bool DeleteDeviceListBevoreSearch { get; set; }
        #endregion

        #region Image ReportBitmap
        /// <summary>
        /// Getter only; Image implements IDisposable, and the contract names no owner for the
        /// returned object.
        /// </summary>
        Image ReportBitmap
        {
            get;
        }
        #endregion

        #region bool ExecuteSimpleMeasmode
        bool ExecuteSimpleMeasmode { get; set; }
        #endregion

        #region MeasmodeBooleanOptions
        #region bool AutosyncDeviceTime
        /// <summary>
        /// Soll beim Start der Gerätezeitpunkt synchronisiert werden?
        /// </summary>
        bool MeasmodeAutosyncDeviceTime { get; set; }
        #endregion
        #endregion

        #region int MstaTime
        /// <summary>
        /// These measurement times and counters are plain ints; the contract states no unit and no
        /// range for them.
        /// </summary>
        int MeasmodeMstaTime { get; set; }
        #endregion

        #region int CurvesFamilyCounter
        int MeasmodeCurvesFamilyCounter { get; set; }
        #endregion

        #region int PollingPause
        int MeasmodePollingPause { get; set; }
        #endregion

        #region int AutostartDelay
        int MeasmodeAutostartDelay { get; set; }
        #endregion

        #region bool SetReadyBeforeDocumentation
        bool SetReadyBeforeDocumentation { get; set; }
        #endregion

        #region bool SetMeasErrorIfProtocolSavingErrorOccurred
        bool SetMeasErrorIfProtocolSavingErrorOccurred { get; set; }
        #endregion

        #region bool IgnoreMeasurementStartDeviceErrors
        bool IgnoreMeasurementStartDeviceErrors { get; set; }
        #endregion

        #region bool SeparateMeasurementDocumentation
        /// <summary>
        /// Main switch for separate documentation; the four flags and the operator string that
        /// follow share its name prefix.
        /// </summary>
        bool SeparateMeasurementDocumentation { get; set; }
        #endregion

        #region bool SeparateMeasurementDocumentationSetNewSplitterDistanceFlag
        bool SeparateMeasurementDocumentationSetNewSplitterDistanceFlag { get; set; }
        #endregion

        #region bool SeparateMeasurementDocumentationMarkAllEnterField
        bool SeparateMeasurementDocumentationMarkAllEnterField { get; set; }
        #endregion

        #region bool SeparateMeasurementDocumentationMarkAllAfterEnter
        bool SeparateMeasurementDocumentationMarkAllAfterEnter { get; set; }
        #endregion

        #region bool SeparateMeasurementDocumentationCurrentOperatorActive
        bool SeparateMeasurementDocumentationCurrentOperatorActive { get; set; }
        #endregion

        #region string SeparateMeasurementDocumentationCurrentOperator
        string SeparateMeasurementDocumentationCurrentOperator { get; set; }
        #endregion

        #region int MeasmodeErrorLogFileLevel
        /// <summary>
        /// Holds the level as an int; how it maps to log severities is not defined in this
        /// contract.
        /// </summary>
        int MeasmodeErrorLogFileLevel { get; set; }
        #endregion

        #region bool MeasmodeStardMinimized
        bool MeasmodeStardMinimized { get; set; }
        #endregion

        #region ProcessPriorityClass MeasmodeProcessPriority
        /// <summary>
        /// Typed as System.Diagnostics.ProcessPriorityClass, the same enum that
        /// Process.PriorityClass takes.
        /// </summary>
        ProcessPriorityClass MeasmodeProcessPriority { get; set; }
        #endregion

        bool PrintExportShowOrdersheet { get; set; }

        #region int LastSelectedNewDeviceParameter
        int LastSelectedNewDeviceParameter { get; set; }
        #endregion

        #region int[] PrintCurveCharColors
        /// <summary>
        /// Colours are kept as an int array; the contract fixes neither its length nor how each
        /// entry is encoded.
        /// </summary>
        int[] PrintCurveCharColors { get; set; }
        #endregion

        #region DeviceParamProgsHandling
        /// <summary>
        /// The enum has many names but only three values, so any alias set here compares equal to
        /// its base name when read back.
        /// </summary>
        EBCDDeviceParameterProgramsHandling DeviceParamProgsHandling { get; set; }
        #endregion
        #region DeviceParamBackupProgsHandling
        /// <summary>
        /// A separate property from DeviceParamProgsHandling, so backups can use a different
        /// program handling than normal loading.
        /// </summary>
        EBCDDeviceParameterProgramsHandling DeviceParamBackupProgsHandling { get; set; }
        #endregion

        #region EvaluationGraphMode
        /// <summary>
        /// Evaluation graph mode and zooms; IBCFUserSettings holds a second set of the same types
        /// for the measurement view.
        /// </summary>
        CBCPGraphSettingsGraphMode EvaluationGraphMode
        {
            get;
            set;
        }
        #endregion

        #region EvaluationGraphZoom
        CBCPGraphSettingsGraphZoom EvaluationGraphZoomMain
        {
            get;
            set;
        }
        #endregion

        #region EvaluationGraphZoomSecundary
        CBCPGraphSettingsGraphZoom EvaluationGraphZoomSecundary
        {
            get;
            set;
        }
        #endregion

        #region Datenbank
        #region DatabaseConnectionString
        /// <summary>
        /// Connection strings are plain strings with a getter and a setter, and this contract does
        /// not validate them.
        /// </summary>
        string DatabaseConnectionString { get; set; }
        #endregion
        #region DbConnectionProduktdatenbankWriter
        string DbConnectionProduktdatenbankWriter { get; set; }
        #endregion
        #region DbConnectionProduktdatenbankAutoupdate
        bool DbConnectionProduktdatenbankAutoupdate { get; set; }
        #endregion
        #endregion

        #region bool ApplicationRunsSeldetecInside
        /// <summary>
        /// läuft im Hintergrund der Seldetec
        /// </summary>
        bool ApplicationRunsSeldetecInside { get; set; }
        #endregion

        #region InterfaceTimeout
        /// <summary>
        /// Timeout and repetition count are ints with no stated unit or bound; the contract itself
        /// does not reject zero or negative values.
        /// </summary>
        int InterfaceTimeout { get; set; }
        #endregion
        #region InterfaceNumberOfRepetitions
        int InterfaceNumberOfRepetitions { get; set; }
        #endregion
    }
}
