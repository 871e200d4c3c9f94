/*
 * Declares the per-user settings, reached through IBCFAppContext.UserSettings, covering output,
 * export, measurement view, archive search and graph view. Every member except
 * MessageSettingsChanged has a setter, so UI code can write user choices back. Some names match
 * members of IBCFApplicationSettings, but they are separate values.
 */
using MeldaTra.Parameters.Contracts.Graph;
using MeldaTra.Utilities.Collections;

namespace MeldaTra.Factory.Contracts
{
    /// <summary>
    /// Per-user settings, kept apart from the rendareltion-wide settings.
    /// </summary>
    public interface IBCFUserSettings
    {
        string PrinterName { get; set; }
        #region Messages
        /// <summary>
        /// Getter only, so its value comes from the implementation rather than from callers.
        /// </summary>
        bool MessageSettingsChanged { get; }

        bool MessageLicencing { get; set; }

        bool MessageUploadDownload { get; set; }
        #endregion

        #region Report
        /// <summary>
        /// Both report settings are strings; the destination is not an enum, so its valid values
        /// are not fixed here.
        /// </summary>
        string ReportPdfPath { get; set; }

        string ReportDestination { get; set; }
        #endregion

        #region Terminalsettings
        // Terminalsettings
        string TerminalDevice { get; set; }

        /// <summary>
        /// Port settings are kept as a single string whose format this contract does not define.
        /// </summary>
        string TerminalComSettings { get; set; }
        #endregion

        #region Excel-Export
        string ExportEditor { get; set; }

        string ExportDescription { get; set; }

        /// <summary>
        /// Paired by name with ExportDescription, whose text has its own setter independent of this
        /// flag.
        /// </summary>
        bool ExportDescriptionActive { get; set; }

        bool ExportAllFiles { get; set; }

        /// <summary>
        /// Per-user export format, kept separate from the rendareltion-wide ExportFileFormat.
        /// </summary>
        int ExportFileFormat { get; set; }

        bool ExportExcelOpenFiles { get; set; }

        bool ExportAutoNamedExcelFiles { get; set; }

        bool ExportAutoSaveFiles { get; set; }

        bool ExportAutoNamedSaveFiles { get; set; }

        /// <summary>
        /// Selects the export type as an int; its range is not declared here.
        /// </summary>
        int ExportSelectedType { get; set; }

        bool ExportPrintCurveChar { get; set; }

        bool ExportPrintCurveCharOptionMulticolor { get; set; }

        #endregion


        #region Measurement UI
        /// <summary>
        /// Three independent flags, one per logger level, so any combination of levels can be
        /// shown.
        /// </summary>
        bool MeasurementShowLoggerLevelError { get; set; }

        bool MeasurementShowLoggerLevelWarning { get; set; }

        bool MeasurementShowLoggerLevelInformation { get; set; }

        /// <summary>
        /// Stored as plain ints, so nothing here ties them to the number of tabs actually present.
        /// </summary>
        int MeasurementSelectedTab { get; set; }

        int MeasurementSelectedTabGroup { get; set; }

        bool MeasurementShowDetails { get; set; }
        #endregion

        bool MeasurementShowMultigraphSelection { get; set; }

        #region Labormode
        /// <summary>
        /// The interval is an int with no stated unit.
        /// </summary>
        int LaborResistomatMeasInterval { get; set; }
        #endregion


        #region Parameterisierung
        /// <summary>
        /// UI-Abfrage ob nach Programmiervorgang vorhandene Messungen gelöscht werden sollen
        /// </summary>
        bool ParameterizeDeleteAvailableMeasurements { get; set; }
        #endregion

        #region ArchivProtocolSearchDateIndex
        /// <summary>
        /// Index values for the archive protocol and group searches; each one is an int with no
        /// declared range.
        /// </summary>
        int ArchivProtocolSearchDateIndex { get; set; }
        #endregion
        #region ArchivGroupProtocolSearchDateIndex
        int ArchivGroupProtocolSearchDateIndex { get; set; }
        #endregion
        #region ArchivProtocolSearchResultIndex
        int ArchivProtocolSearchResultIndex { get; set; }
        #endregion
        #region ArchivGroupProtocolSearchResultIndex
        int ArchivGroupProtocolSearchResultIndex { get; set; }
        #endregion
        #region ArchivProtocolSearchDevicetypeIndex
        int ArchivProtocolSearchDevicetypeIndex { get; set; }
        #endregion
        #region ArchivProtocolSearchFiltermodeIndex
        int ArchivProtocolSearchFiltermodeIndex { get; set; }
        #endregion

        #region ArchivProtocolSearchTypeSelected
        int ArchivProtocolSearchTypeSelected { get; set; }
        #endregion

        #region DirectoryDataManual
        /// <summary>
        /// Manually chosen data directory, kept apart from DirectoryData in the rendareltion
        /// settings.
        /// </summary>
        string DirectoryDataManual { get; set; }
        #endregion
        #region ArchivManualProtocolSearchSplitter
        /// <summary>
        /// The splitter position is stored as an int.
        /// </summary>
        int ArchivManualProtocolSearchSplitter { get; set; }
        #endregion

        #region EvaluationMultigraphMode
        /// <summary>
        /// Graph mode and zoom for the measurement view; evaluation uses the rendareltion settings.
        /// </summary>
        CBCPGraphSettingsGraphMode MeasurementGraphMode
        {
            get;
            set;
        }
        #endregion

        #region EvaluationMultigraphZoom
        CBCPGraphSettingsGraphZoom MeasurementGraphZoomMain
        {
            get;
            set;
        }
        #endregion

        #region EvaluationMultigraphZoom
        CBCPGraphSettingsGraphZoom MeasurementGraphZoomSecundary
        {
            get;
            set;
        }
        #endregion

        #region MeasurementResistomatUnitY
        /// <summary>
        /// The units use enums from MeldaTra.Parameters.Contracts, written with their full type
        /// names.
        /// </summary>
        MeldaTra.Parameters.Contracts.EBCPMeasResistomatUnitY MeasurementResistomatUnitY { get; set; }
        #endregion
        #region MeasurementResistomatUnitX
        MeldaTra.Parameters.Contracts.EBCPMeasResistomatUnitX MeasurementResistomatUnitX { get; set; }
        #endregion

        #region SettingsDict
        /// <summary>
        /// The setter lets a caller replace the whole dictionary object.
        /// </summary>
        SpecialSettingsDictonary SettingsDict { get; set; }
        #endregion
    }
}
