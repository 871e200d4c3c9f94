using MeldaTra.Parameters.Data;
using MeldaTra.Parameters.Contracts;
using MeldaTra.Reflection.Attribute.Propertys;
using System;
using MeldaTra.Factory.Contracts;
using MeldaTra.Persistence.Contracts;
using System.IO;
using MeldaTra.Parameters.Contracts.Graph;
using MeldaTra.Utilities.Printer;
using MeldaTra.Utilities.Collections;

using PostSharp.Patterns.Diagnostics;
namespace DigiControl.Settings
{
	/// <summary>
	/// Liste der Einstellungen für die aktuelle Anwendung
	/// </summary>
	/// <seealso cref="MeldaTra.Factory.Contracts.IBCFUserSettings" />
	[Serializable]
	public class UserSettings : CBCPDataObject, IBCPSoftwareParameters, IBCFUserSettings
	{
		#region properties
		#region internal
		/// <summary>
		/// Gets the current file.
		/// </summary>
		/// <value>The current file.</value>
		public static string CurrentFile { get; protected set; } = null;
		#endregion properties

        /// <summary>
        /// This is the file name used by the parameterless LoadSettings, inside the user
        /// application folder.
        /// </summary>
        public const string FILE_NAME = "User.ini";
        #endregion internal
        #region public

        ///<summary>
        ///Hole oder lese die Systemeinstellungen.
        ///</summary>
        ///<returns>Voreinstellung User.ini Datei im Anwendungsordner.</returns>
        [Log(AttributeExclude = false)]
		public static UserSettings LoadSettings()
		{
			// The path is joined with a literal backslash, so UserApplicationPath must not end in
			// one, or the result contains a doubled separator.
			return LoadSettings(AppConsts.UserApplicationPath + "\\" + FILE_NAME);
		}

		///<summary>
		///Hole oder lese die Systemeinstellungen.
		///</summary>
		///<param name="fileNameWithPath">Pfad der Settings Ini Datei.</param>
		///<returns></returns>
		[Log(AttributeExclude = false)]
		public static UserSettings LoadSettings(string fileNameWithPath)
		{
			// CurrentFile is static and is set before the file is read, so it points at this path
			// even when loading throws. SaveSettings() without an argument later writes back to
			// whichever path was loaded last.
			CurrentFile = fileNameWithPath;

			UserSettings oResult = null;
			#region read/write Setup
			// The provider comes from the application context, so Program.AppContext must be set
			// up before settings are loaded.
			IBCPPersistenceProvider oBCPFile = Program.AppContext.GetService<IBCPPersistenceProvider>();

			if (File.Exists(fileNameWithPath))
			{
				// An existing file is read through the persistence provider, and Initialize below
				// still patches the printer, data folder and dictionary afterwards.
				oResult = oBCPFile.Load<UserSettings>(fileNameWithPath);
			}
			else
			{
				// When there is no file yet, the settings stay in memory only. Nothing is written
				// to disk until SaveSettings is called.
				oResult = new UserSettings();

				// The defaults here are the third arguments of the serialize attributes below.
				// Changing an attribute default only affects users whose file does not exist yet.
				oBCPFile.InitializeWithDefaultValues(oResult);
			}

			// Initialize runs on both branches. Settings from an older file and freshly defaulted
			// settings get the same repairs for printer, data folder and settings dictionary.
			oResult.Initialize();
			#endregion read/write Setup

			return oResult;
		}

		/// <summary>
		/// Schreibt die Parameter in die Standard Datei.
		/// </summary>
		/// <returns>
		///   <c>true</c> if [write data to file] [the specified file name with path]; otherwise, <c>false</c>.
		/// </returns>
		[Log(AttributeExclude = false)]
		public bool SaveSettings()
		{
			// This uses the static path from the last LoadSettings call. If no load has happened
			// yet, CurrentFile is still null and null is passed on to the provider.
			return SaveSettings(UserSettings.CurrentFile);
		}

		/// <summary>
		/// Schreibt die UserSettings in die Datei.
		/// </summary>
		/// <param name="fileNameWithPath">Dateiname mit Dateipfad.</param>
		/// <returns>
		///   <c>true</c> if [write data to file] [the specified file name with path]; otherwise, <c>false</c>.
		/// </returns>
		[Log(AttributeExclude = false)]
		public bool SaveSettings(string fileNameWithPath)
		{
			// The result is the provider's own success flag, passed through unchanged.
			return Program.AppContext.GetService<IBCPPersistenceProvider>().Save<UserSettings>(fileNameWithPath, this);
		}

		/// <summary>
		/// Initializes the settings.
		/// </summary>
		[Log(AttributeExclude = false)]
		public void Initialize()
		{
			// The saved printer is replaced when it is empty or no longer installed. The empty
			// check comes first, so the installed-printer lookup never sees an empty name.
			if (string.IsNullOrEmpty(PrinterName) || !PrinterUtils.IsPrinterExist(PrinterName))
			{
				// The replacement is the system default printer at startup. A user's choice that
				// has since been uninstalled is overwritten here and persisted on the next save.
				PrinterName = PrinterUtils.GetDefaultPrinter();
			}
			if (string.IsNullOrEmpty(DirectoryDataManual))
			{
				// For example, a CommonDocumentPath of C:\Users\Public\Documents gives
				// C:\Users\Public\Documents\Data.
				DirectoryDataManual = AppConsts.CommonDocumentPath + "\\Data";
			}

			// The loaded file may carry no APPEARANCE entries, which leaves the dictionary null.
			// Callers can then rely on it never being null after Initialize.
			if (SettingsDict == null)
			{
				SettingsDict = new SpecialSettingsDictonary();
			}
		}
		#endregion public

		#region IBCPSettings S/F
		#region user
		/// <summary>
		/// Name des Druckers.
		/// </summary>
		[ABCRPropertyAttributeSerialize("SETTINGS", "PrinterName", "")]
		public string PrinterName { get; set; }
		/// <summary>
		/// Path to save exported reports PDF files.
		/// </summary>
		[ABCRPropertyAttributeSerialize("SETTINGS", "ReportPdfPath", "")]
		public string ReportPdfPath { get; set; }
		/// <summary>
		/// Destination of the report (PRV,TXT,XLS,Printer,PDF,HTM).
		/// </summary>
		[ABCRPropertyAttributeSerialize("SETTINGS", "ReportDestination", "PRV")]
		public string ReportDestination { get; set; }
		/// <summary>
		/// Gets or sets the outlook dock button.
		/// </summary>
		[ABCRPropertyAttributeSerialize("SETTINGS", "DockButton", "UIOutlookToolbarScopeSettings")]
		public string OutlookDockButton { get; set; }
		/// <summary>
		/// Outlook Toolbar Favorites
		/// </summary>
		[ABCRPropertyAttributeSerialize("SETTINGS", "UIOutlookToolbarFavorites", "")]
		public string[] UIOutlookToolbarFavorites { get; set; }
		/// <summary>
		/// Nachrichten Einstellungen geändert
		/// </summary>	
		[ABCRPropertyAttributeSerialize("SETTINGS", "MessageSettingsChanged", "TRUE")]
		public bool MessageSettingsChanged { get; set; }
		/// <summary>
		/// Gets or sets the message device list changed.
		/// </summary>
		[ABCRPropertyAttributeSerialize("SETTINGS", "MessageDeviceListChanged", "TRUE")]
		public bool MessageDeviceListChanged { get; set; }
		/// <summary>
		/// Gets or sets the message check for upload/download changes.
		/// </summary>
		[ABCRPropertyAttributeSerialize("SETTINGS", "MessageUploadDownload", "TRUE")]
		public bool MessageUploadDownload { get; set; }
		/// <summary>
		/// Gets or sets the message licencing.
		/// </summary>
		[ABCRPropertyAttributeSerialize("SETTINGS", "MessageLicencing", "TRUE")]
		public bool MessageLicencing { get; set; }
		/// <summary>
		/// Das aktive Terminal-Device.
		/// </summary>
		[ABCRPropertyAttributeSerialize("Terminal", "Device", "")]
		public string TerminalDevice { get; set; }
		/// <summary>
		/// Das aktive Terminal-ComSettings.
		/// </summary>
		[ABCRPropertyAttributeSerialize("Terminal", "ComSettings", "")]
		public string TerminalComSettings { get; set; }
		/// <summary>
		/// Settings list for usersettings
		/// </summary>
		[ABCRPropertyAttributeMeasSerialize("APPEARANCE", "")]
		public SpecialSettingsDictonary SettingsDict { get; set; }
		#endregion user

		#region export
		/// <summary>
		/// Gets or sets the text export editor.
		/// </summary>
		public string ExportEditor
		{
			// Unlike its neighbours, ExportEditor carries no serialize attribute, so it gets no
			// default from the attribute list.
			get { return exportEditor; }
			set
			{
				exportEditor = value;
			}
		} private string exportEditor;
		/// <summary>
		/// Gets or sets the export table description.
		/// </summary>
		[ABCRPropertyAttributeSerialize("SETTINGS", "ExportDescription", "...")]
		public string ExportDescription
		{
			// The default description text is three dots.
			get { return exportDescription; }
			set
			{
				exportDescription = value;
			}
		} private string exportDescription;
		/// <summary>
		/// Gets or sets the export description active.
		/// </summary>
		[ABCRPropertyAttributeSerialize("SETTINGS", "ExportDescriptionActive", "false")]
		public bool ExportDescriptionActive
		{
			get { return exportDescriptionActive; }
			set
			{
				exportDescriptionActive = value;
			}
		} private bool exportDescriptionActive;
		/// <summary>
		/// Gets or sets the export all files.
		/// </summary>
		[ABCRPropertyAttributeSerialize("SETTINGS", "ExportAllFiles", "false")]
		public bool ExportAllFiles
		{
			get { return exportAllFiles; }
			set
			{
				exportAllFiles = value;
			}
		} private bool exportAllFiles;
		/// <summary>
		/// Gets or sets the output file format in file open dialogue.
		/// </summary>
		[ABCRPropertyAttributeSerialize("SETTINGS", "ExportFileFormat", "0")]
		public int ExportFileFormat
		{
			// This is a numeric choice for the file-open dialogue format, defaulting to 0.
			get { return exportFileFormat; }
			set
			{
				exportFileFormat = value;
			}
		} private int exportFileFormat;
		/// <summary>
		/// Gets or sets the export excel open files.
		/// </summary>
		[ABCRPropertyAttributeSerialize("SETTINGS", "ExportExcelOpenFiles", "false")]
		public bool ExportExcelOpenFiles
		{
			get { return exportExcelOpenFiles; }
			set
			{
				exportExcelOpenFiles = value;
			}
		} private bool exportExcelOpenFiles;
		/// <summary>
		/// Gets or sets the export automatic named excel files.
		/// </summary>
		[ABCRPropertyAttributeSerialize("SETTINGS", "ExportAutoNamedExcelFiles", "true")]
		public bool ExportAutoNamedExcelFiles
		{
			// Automatic naming of Excel files defaults to true, while opening them defaults to
			// false.
			get { return exportAutoNamedExcelFiles; }
			set
			{
				exportAutoNamedExcelFiles = value;
			}
		} private bool exportAutoNamedExcelFiles;
		/// <summary>
		/// Gets or sets the export automatic save files.
		/// </summary>
		[ABCRPropertyAttributeSerialize("SETTINGS", "ExportAutoSaveFiles", "false")]
		public bool ExportAutoSaveFiles
		{
			get { return exportAutoSaveFiles; }
			set
			{
				exportAutoSaveFiles = value;
			}
		} private bool exportAutoSaveFiles;
		/// <summary>
		/// Gets or sets the export automatic named save files.
		/// </summary>
		[ABCRPropertyAttributeSerialize("SETTINGS", "ExportAutoNamedSaveFiles", "true")]
		public bool ExportAutoNamedSaveFiles
		{
			// Automatic naming of saved files defaults to true, while automatic saving defaults to
			// false.
			get { return exportAutoNamedSaveFiles; }
			set
			{
				exportAutoNamedSaveFiles = value;
			}
		} private bool exportAutoNamedSaveFiles;
		/// <summary>
		/// Gets or sets the selected export view.
		/// </summary>
		[ABCRPropertyAttributeSerialize("SETTINGS", "ExportSelectedType", "0")]
		public int ExportSelectedType
		{
			// This is a numeric view selection, defaulting to 0.
			get { return exportSelectedType; }
			set
			{
				exportSelectedType = value;
			}
		} private int exportSelectedType;
		/// <summary>
		/// Gets or sets the export print curve character.
		/// </summary>
		[ABCRPropertyAttributeSerialize("SETTINGS", "ExportPrintCurveChar", "false")]
		public bool ExportPrintCurveChar
		{
			get { return exportPrintCurveChar; }
			set
			{
				exportPrintCurveChar = value;
			}
		} private bool exportPrintCurveChar;
		/// <summary>
		/// Gets or sets the export print curve character option multicolor.
		/// </summary>
		[ABCRPropertyAttributeSerialize("SETTINGS", "ExportPrintCurveCharOptionMulticolor", "true")]
		public bool ExportPrintCurveCharOptionMulticolor
		{
			// The multicolour option defaults to true but relates to ExportPrintCurveChar, which
			// defaults to false.
			get { return exportPrintCurveCharOptionMulticolor; }
			set
			{
				exportPrintCurveCharOptionMulticolor = value;
			}
		} private bool exportPrintCurveCharOptionMulticolor;
		#endregion export

		#region measurement
		#region alerts
		/// <summary>
		/// Gets or sets the measurement alert show error.
		/// </summary>
		[ABCRPropertyAttributeSerialize("MEASUREMENT", "ShowLoggerLevelError", "true")]
		public bool MeasurementShowLoggerLevelError
		{
			// Errors and warnings are shown by default, while information messages are not.
			get { return measurementShowLoggerLevelError; }
			set
			{
				measurementShowLoggerLevelError = value;
			}
		} private bool measurementShowLoggerLevelError;
		/// <summary>
		/// Gets or sets the measurement alert show warning.
		/// </summary>
		[ABCRPropertyAttributeSerialize("MEASUREMENT", "ShowLoggerLevelWarning", "true")]
		public bool MeasurementShowLoggerLevelWarning
		{
			get { return measurementShowLoggerLevelWarning; }
			set
			{
				measurementShowLoggerLevelWarning = value;
			}
		} private bool measurementShowLoggerLevelWarning;
		/// <summary>
		/// Gets or sets the measurement alert show information.
		/// </summary>
		[ABCRPropertyAttributeSerialize("MEASUREMENT", "ShowLoggerLevelInformation", "false")]
		public bool MeasurementShowLoggerLevelInformation
		{
			get { return measurementShowLoggerLevelInformation; }
			set
			{
				measurementShowLoggerLevelInformation = value;
			}
		} private bool measurementShowLoggerLevelInformation;
		/// <summary>
		/// Gets or sets the last selected tab
		/// </summary>
		[ABCRPropertyAttributeSerialize("MEASUREMENT", "SelectedTab", "0")]
		public int MeasurementSelectedTab
		{
			// The last selected tab is restored by number, defaulting to 0.
			get { return measurementSelectedTab; }
			set
			{
				measurementSelectedTab = value;
			}
		} private int measurementSelectedTab;
		/// <summary>
		/// Gets or sets the selected tab group.
		/// </summary>
		[ABCRPropertyAttributeSerialize("MEASUREMENT", "SelectedTabGroup", "0")]
		public int MeasurementSelectedTabGroup
		{
			// The tab group is restored by number, defaulting to 0.
			get { return measurementSelectedTabGroup; }
			set
			{
				measurementSelectedTabGroup = value;
			}
		} private int measurementSelectedTabGroup;
		#endregion alerts

		#region chart
		/// <summary>
		/// Gets or sets the measurement show details.
		/// </summary>
		[ABCRPropertyAttributeSerialize("MEASUREMENT", "ShowDetails", "true")]
		public bool MeasurementShowDetails
		{
			get { return measurementShowDetails; }
			set
			{
				measurementShowDetails = value;
			}
		} private bool measurementShowDetails;
		/// <summary>
		/// Gets or sets the measurement show multigraph selection.
		/// </summary>
		[ABCRPropertyAttributeSerialize("MEASUREMENT", "ShowMultigraphSelection", "true")]
		public bool MeasurementShowMultigraphSelection
		{
			get { return measurementShowMultigraphSelection; }
			set
			{
				measurementShowMultigraphSelection = value;
			}
		} private bool measurementShowMultigraphSelection;
		#endregion chart

		#region labor modul
		/// <summary>
		/// Gets or sets the laborerpaket resisomat display measurement interval.
		/// </summary>
		[ABCRPropertyAttributeSerialize("LABOR", "LaborResistomatMeasInterval", "500")]
		public int LaborResistomatMeasInterval
		{
			// The field initializer is 0, but the attribute default is 500. A new file therefore
			// starts at 500, and 0 only appears when neither source sets a value.
			get { return laborResistomatMeasInterval; }
			set
			{
				laborResistomatMeasInterval = value;
			}
		} private int laborResistomatMeasInterval = 0;
		#endregion labor modul

		#region parameterize
		/// <summary>
		/// Gets or sets the parameterize delete available measurements.
		/// </summary>
		[ABCRPropertyAttributeSerialize("PARAMETERIZE", "DeleteAvailableMeasurements", "true")]
		public bool ParameterizeDeleteAvailableMeasurements
		{
			get { return parameterizeDeleteAvailableMeasurements; }
			set
			{
				// This defaults to true, so measurements are deleted on parameterizing unless the
				// user turns it off.
				parameterizeDeleteAvailableMeasurements = value;
			}
		} private bool parameterizeDeleteAvailableMeasurements;
		#endregion parameterize

		#region archiv
		/// <summary>
		/// Gets or sets the archive protocol search date selection.
		/// </summary>
		[ABCRPropertyAttributeSerialize("ARCHIV", "ProtocolSearchDateIndex", "8")]
		public int ArchivProtocolSearchDateIndex
		{
			// This holds a list position (default 8), not a date. Reordering or shortening the
			// date choices changes the meaning of saved values.
			get { return archivProtocolSearchDateIndex; }
			set
			{
				archivProtocolSearchDateIndex = value;
			}
		} private int archivProtocolSearchDateIndex;
		/// <summary>
		/// Gets or sets the archive protocol search date selection.
		/// </summary>
		[ABCRPropertyAttributeSerialize("ARCHIV", "GroupProtocolSearchDateIndex", "8")]
		public int ArchivGroupProtocolSearchDateIndex
		{
			// The group search keeps its own index, separate from the single protocol search,
			// although both default to 8.
			get { return archivGroupProtocolSearchDateIndex; }
			set
			{
				archivGroupProtocolSearchDateIndex = value;
			}
		} private int archivGroupProtocolSearchDateIndex;
		/// <summary>
		/// Gets or sets the archive protocol search number of results.
		/// </summary>
		[ABCRPropertyAttributeSerialize("ARCHIV", "ProtocolSearchResultIndex", "2")]
		public int ArchivProtocolSearchResultIndex
		{
			// This holds a list position (default 2) into the result-count choices, not a count of
			// results.
			get { return archivProtocolSearchResultIndex; }
			set
			{
				archivProtocolSearchResultIndex = value;
			}
		} private int archivProtocolSearchResultIndex;
		/// <summary>
		/// Gets or sets the archive protocol search number of results.
		/// </summary>
		[ABCRPropertyAttributeSerialize("ARCHIV", "GroupProtocolSearchResultIndex", "2")]
		public int ArchivGroupProtocolSearchResultIndex
		{
			// This is kept separately from ArchivProtocolSearchResultIndex, although both default
			// to 2.
			get { return archivGroupProtocolSearchResultIndex; }
			set
			{
				archivGroupProtocolSearchResultIndex = value;
			}
		} private int archivGroupProtocolSearchResultIndex;
		/// <summary>
		/// Gets or sets the archive protocol search device-type.
		/// </summary>
		[ABCRPropertyAttributeSerialize("ARCHIV", "ProtocolSearchDevicetypeIndex", "0")]
		public int ArchivProtocolSearchDevicetypeIndex
		{
			get { return archivProtocolSearchDevicetypeIndex; }
			set
			{
				archivProtocolSearchDevicetypeIndex = value;
			}
		} private int archivProtocolSearchDevicetypeIndex = 0;
		/// <summary>
		/// Gets or sets the archive protocol search-filtermode.
		/// </summary>
		[ABCRPropertyAttributeSerialize("ARCHIV", "ProtocolSearchFiltermodeIndex", "0")]
		public int ArchivProtocolSearchFiltermodeIndex
		{
			get { return archivProtocolSearchFiltermodeIndex; }
			set
			{
				archivProtocolSearchFiltermodeIndex = value;
			}
		} private int archivProtocolSearchFiltermodeIndex = 0;
		/// <summary>
		/// Gets or sets the selected archive protocol search type.
		/// </summary>
		[ABCRPropertyAttributeSerialize("ARCHIV", "ProtocolSearchTypeSelected", "0")]
		public int ArchivProtocolSearchTypeSelected
		{
			get { return archivProtocolSearchTypeSelected; }
			set
			{
				archivProtocolSearchTypeSelected = value;
			}
		} private int archivProtocolSearchTypeSelected = 0;
		/// <summary>
		/// Perispheral Data for protocol import.
		/// </summary>
		[ABCRPropertyAttributeSerialize("ARCHIV", "DirectoryDataManual", "")]
		public string DirectoryDataManual
		{
			// This may be empty in the file. Initialize then replaces it with the Data folder
			// under the common documents path.
			get { return directoryDataManual; }
			set
			{
				directoryDataManual = value;
			}
		} private string directoryDataManual;
		/// <summary>
		/// Splitter panel in archiv protocol search.
		/// </summary>
		[ABCRPropertyAttributeSerialize("ARCHIV", "ArchivManualProtocolSearchSplitter", "270")]
		public int ArchivManualProtocolSearchSplitter
		{
			// This is the splitter position in the archive search view, defaulting to 270.
			get { return archivManualProtocolSearchSplitter; }
			set
			{
				archivManualProtocolSearchSplitter = value;
			}
		} private int archivManualProtocolSearchSplitter;
		#endregion archiv
		#region graph
		/// <summary>
		/// Gets or sets the measurement graph mode.
		/// </summary>
		[ABCRPropertyAttributeSerialize("GRAPH", "MeasurementGraphMode", "False,Y1AxisOnly,Y2AxisOnly")]
		public CBCPGraphSettingsGraphMode MeasurementGraphMode
		{
			// The default is a comma-separated text that the persistence layer turns into a
			// CBCPGraphSettingsGraphMode. Its format must match what that type accepts.
			get { return measurementGraphMode; }
			set
			{
				measurementGraphMode = value;
			}
		} private CBCPGraphSettingsGraphMode measurementGraphMode;
		/// <summary>
		/// Gets or sets the measurement graph zoom.
		/// </summary>
		[ABCRPropertyAttributeSerialize("GRAPH", "MeasurementGraphZoomMain", "Automatic,0,10,0,10,0,10")]
		public CBCPGraphSettingsGraphZoom MeasurementGraphZoomMain
		{
			// The default text is converted into a CBCPGraphSettingsGraphZoom. The main and
			// secondary zoom start from the same text but are stored under separate keys.
			get { return measurementGraphZoomMain; }
			set
			{
				measurementGraphZoomMain = value;
			}
		} private CBCPGraphSettingsGraphZoom measurementGraphZoomMain;
		/// <summary>
		/// Gets or sets the measurement graph zoom.
		/// </summary>
		[ABCRPropertyAttributeSerialize("GRAPH", "MeasurementGraphZoomSecundary", "Automatic,0,10,0,10,0,10")]
		public CBCPGraphSettingsGraphZoom MeasurementGraphZoomSecundary
		{
			get { return measurementGraphZoomSecundary; }
			set
			{
				measurementGraphZoomSecundary = value;
			}
		} private CBCPGraphSettingsGraphZoom measurementGraphZoomSecundary;
		/// <summary>
		/// Resistomat single measurement graph unit.
		/// </summary>
		[ABCRPropertyAttributeSerialize("GRAPH", "MeasurementResistomatUnitY", "3")]
		public EBCPMeasResistomatUnitY MeasurementResistomatUnitY
		{
			// The default is stored as the number 3, not as a member name. Renumbering
			// EBCPMeasResistomatUnitY changes which unit existing and new files select.
			get { return measurementResistomatUnitY; }
			set
			{
				measurementResistomatUnitY = value;
			}
		} private EBCPMeasResistomatUnitY measurementResistomatUnitY;
		/// <summary>
		/// Resistomat single measurement graph unit.
		/// </summary>
		[ABCRPropertyAttributeSerialize("GRAPH", "MeasurementResistomatUnitX", "4")]
		public EBCPMeasResistomatUnitX MeasurementResistomatUnitX
		{
			// As with the Y unit, the default 4 is a numeric enum value and follows any reordering
			// of EBCPMeasResistomatUnitX.
			get { return measurementResistomatUnitX; }
			set
			{
				measurementResistomatUnitX = value;
			}
		} private EBCPMeasResistomatUnitX measurementResistomatUnitX;
		#endregion graph
        #endregion measurement

        #endregion IBCPSoftwareParameters S/F
	}
}
