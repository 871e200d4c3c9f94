/*
 * Holds the application's settings in one object: persisted properties grouped by section,
 * runtime-only flags, and helpers for help files, culture and the report bitmap. LoadSettings is
 * the entry point. It records the file path in the static CurrentFile, then either loads the
 * object through the persistence service or builds one with defaults. It then runs Initialize to
 * fill any empty directories and the culture, and may finally replace the product-database writer
 * connection when the machine is in a particular network domain. SaveSettings writes back to
 * CurrentFile after stamping the version and release date from the application context. The
 * culture setters need the resource provider and culture lists that the constructor prepares, and
 * the HelpCultureName setter fills HelpFilePath, which both help methods depend on.
 */
using System;
using System.Xml;
using System.Drawing;
using System.Reflection;
using System.Runtime.Serialization;
using System.Windows.Forms;
using System.IO;
using System.Globalization;
using System.Diagnostics;
using Microsoft.Win32;
using MeldaTra.Graph.Settings;
using MeldaTra.UI.Controls.ComboBoxes;
using MeldaTra.Parameters.Contracts;
using MeldaTra.Parameters.Contracts.Graph;
using MeldaTra.Parameters.Contracts.SystemDeviceId;
using MeldaTra.Parameters.Data;
using MeldaTra.Persistence.Contracts;
using MeldaTra.Reflection.Attribute.Propertys;
using MeldaTra.Resources.Contracts;
using MeldaTra.Factory.Contracts;
using MeldaTra.Factory;

using MeldaTra.Utilities;
using GALSAZA.DigiControl.Resources;
using MeldaTra.Communication.Settings;
using GALSAZA.DigiControl.Resources.Properties;


namespace DigiControl.Settings
{
    /// <summary>
    /// Implements the software-parameter, application-settings and graph-style contracts on one
    /// object. ShowHelpRes casts Program.AppContext.ApplicationSettings back to this class to reach
    /// its private resource provider.
    /// </summary>
    public class ApplicationSettings : CBCPDataObject, IBCPSoftwareParameters, IBCFApplicationSettings, IBCGGraphStyleSettings
    {
        #region Constants

        /// <summary>
        /// File name only; the parameterless LoadSettings joins it to
        /// AppConsts.CommonApplicationPath with a backslash.
        /// </summary>
        public const string FILE_NAME = "ApplicationSettings.ini";
        #endregion
        #region Fields

        /// <summary>
        /// Resource provider taken from the application context in the constructor. Both culture
        /// properties keep their CultureInfo in it instead of in a field, so it must be assigned
        /// before either culture setter runs.
        /// </summary>
        IBCRResourcesProvider _resMan;
        /// <summary>
        /// Public field, not a property. Initialize replaces it with a new instance on every call,
        /// so anything stored in it before Initialize runs is lost.
        /// </summary>
        public AvailableOutlookScopes AvailableOutlookScopes;
        #endregion
        #region Public methods

        /// <summary>
        /// Rebuilds a build date from the executing assembly's version numbers. Build counts days
        /// and Revision counts two-second steps, both starting at tick zero, which is the start of
        /// year 1.
        /// </summary>
        public string SoftwareBuildDate()
        {
            Version v = Assembly.GetExecutingAssembly().GetName().Version;
            TimeZoneInfo zone = TimeZoneInfo.Local;
            // Example: Revision 1800 adds 1800 × 2 = 3600 seconds, which is one hour, and Build 31
            // adds 31 days. The int-times-long products are computed as long, so large Build
            // values do not overflow here.
            DateTime dt = new DateTime(v.Build * TimeSpan.TicksPerDay + v.Revision * 2 * TimeSpan.TicksPerSecond);

            // Shifts the origin from year 1 to the start of year 2000, so Build 0 lands on that
            // year's first day.
            dt = dt.AddYears(1999);
            // Adds only the whole-hour part of the zone's standard offset, with no daylight
            // saving. A Revision time late in the day can therefore move the result to the next
            // day.
            dt = dt.AddHours(zone.BaseUtcOffset.Hours);

            // Day and month are padded to two digits and the year to four, all joined with dots.
            // For example, day 5 of month 3 gives "05.03." followed by the four-digit year.
            return string.Format("{0}.{1}.{2}", dt.Day.ToString("00"), dt.Month.ToString("00"), dt.Year.ToString("0000"));
        }


        /// <summary>
        /// Both Show properties return a constant true and have no setter, so nothing at runtime
        /// can turn them off.
        /// </summary>
        public bool Show2311
        {
            get
            {
                return true;
            }
        }


        public bool Show2511
        {
            get
            {
                return true;
            }
        }



        /// <summary>
        /// Set as a side effect of reading or writing ReportBitmap: true while Custom.bmp is in
        /// use, false when the embedded bitmap is returned. Reading it before ReportBitmap has been
        /// touched gives the default false.
        /// </summary>
        public bool IsCustomReportBitmap
        {
            get;
            protected set;
        }

        /// <summary>
        /// The constructor sets IsMaster to true, IsService to false and IsReportDesignerEnabled to
        /// false. None of the three carries the serialize attribute.
        /// </summary>
        public bool IsMaster
        {
            get;
            set;
        }

        public bool IsService
        {
            get;
            set;
        }


        public bool AutoStartMeasurementMode
        {
            get;
            set;
        }

        public bool IsReportDesignerEnabled
        {
            get;
            set;
        }

        /// <summary>
        /// The setter is protected and nothing in this class assigns it, so it reads false unless a
        /// derived class sets it.
        /// </summary>
        public bool IsDeveloper { get; protected set; }

        /// <summary>
        /// Returns the static CurrentFile, so every instance reports the path of the most recent
        /// LoadSettings call, not necessarily the file it was loaded from.
        /// </summary>
        public string SettingsFile
        {
            get { return CurrentFile; }
        }

        /// <summary>
        /// Eine Referenz zum Ausdrucken des Reports.
        /// </summary>
        public combit.ListLabel12.ListLabel ReportEngine
        {
            get;
            set;
        }

        #endregion
        #region protected/internal fields

        /// <summary>
        /// Combo-box data source lists that the culture setters check incoming values against. The
        /// constructor rebuilds both with the same two codes, "de" and "en".
        /// </summary>
        internal BCUIComboBoxDataSourceList<string> SuportedUICultureNames = new BCUIComboBoxDataSourceList<string>();
        internal BCUIComboBoxDataSourceList<string> SuportedHelpCultureNames = new BCUIComboBoxDataSourceList<string>();

        #endregion
        #region Konstruktor

        /// <summary>
        /// Order matters here. _resMan and both lists are prepared first because the
        /// ProgramCultureName and HelpCultureName setters dereference them. Only then are the three
        /// flags given their defaults.
        /// </summary>
        public ApplicationSettings()
        {
            _resMan = Program.AppContext.GetService<IBCRResourcesProvider>();

            SuportedUICultureNames = new BCUIComboBoxDataSourceList<string>();
            // Each Add call passes the culture code first and a localized display name second.
            SuportedUICultureNames.Add("de", GALSAZA.DigiControl.Resources.Properties.Resources.German);
            SuportedUICultureNames.Add("en", GALSAZA.DigiControl.Resources.Properties.Resources.English);
            SuportedHelpCultureNames = new BCUIComboBoxDataSourceList<string>();
            SuportedHelpCultureNames.Add("de", GALSAZA.DigiControl.Resources.Properties.Resources.German);
            SuportedHelpCultureNames.Add("en", GALSAZA.DigiControl.Resources.Properties.Resources.English);

            IsMaster = true;
            IsService = false;
            IsReportDesignerEnabled = false;
        }

        #endregion
        #region ShowHelp

        /// <summary>
        /// Opens the help file at a keyword-index entry. The keyword is looked up under ResKeyword
        /// in a freshly created resource manager, whose help language is first aligned with the
        /// application-wide settings.
        /// </summary>
        public void ShowHelpRes(Form Caller, string ResKeyword)
        {
            string sResKeyword = "";

            // A new ResourcesManager instance, separate from this object's _resMan field.
            IBCRResourcesProvider helpResMan = new ResourcesManager();

            // bei Fremdbestimmung die aktuelle Sprache beibehalten
            if (((ApplicationSettings)Program.AppContext.ApplicationSettings).HelpCultureName != helpResMan.HelpCulture.ToString().Replace("{", "").Replace("}", ""))
            {
                // HelpCulture.ToString() has its braces removed before it is compared with the
                // stored name. When they differ, the culture is copied from the resource provider
                // of the application-wide settings object, which need not be this instance.
                helpResMan.HelpCulture = ((ApplicationSettings)Program.AppContext.ApplicationSettings)._resMan.HelpCulture;
            }

            // Looked up only after the culture is aligned, so the keyword comes from the language
            // that HelpCultureName selected.
            sResKeyword = helpResMan.GetHelpStringResource(ResKeyword);

            // Check if HelpFile exists
            if (!File.Exists(Program.AppContext.ApplicationSettings.HelpFilePath))
            {
                // When the file is missing, the user is informed and the method returns without
                // calling Help.ShowHelp. The path is read from the application-wide settings, not
                // from this instance's HelpFilePath.
                System.Windows.Forms.MessageBox.Show(GALSAZA.DigiControl.Resources.Properties.Resources.HELP_File_Missing_Text,
                    GALSAZA.DigiControl.Resources.Properties.Resources.HELP_File_Missing_Title,
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                return;
            }
            // HelpNavigator.KeywordIndex makes Help.ShowHelp treat sResKeyword as an index
            // keyword.
            Help.ShowHelp(Caller, Program.AppContext.ApplicationSettings.HelpFilePath, HelpNavigator.KeywordIndex, sResKeyword);
        }

        /// <summary>
        /// Runs the same file check as ShowHelpRes, then opens the table of contents, with no
        /// keyword or culture handling.
        /// </summary>
        public void ShowHelp(Form Caller)
        {
            // Check if HelpFile exists
            if (!File.Exists(Program.AppContext.ApplicationSettings.HelpFilePath))
            {
                System.Windows.Forms.MessageBox.Show(GALSAZA.DigiControl.Resources.Properties.Resources.HELP_File_Missing_Text,
                    GALSAZA.DigiControl.Resources.Properties.Resources.HELP_File_Missing_Title,
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                return;
            }

            Help.ShowHelp(Caller, Program.AppContext.ApplicationSettings.HelpFilePath, HelpNavigator.TableOfContents);
        }
        #endregion
        #region Save and Load

        /// <summary>
        /// Static, so it is shared by all instances. It is set at the start of every LoadSettings
        /// call, and the parameterless SaveSettings writes to it.
        /// </summary>
        public static string CurrentFile
        {
            get;
            protected set;
        }

        /// <summary>
        /// Default location: AppConsts.CommonApplicationPath, a backslash, then FILE_NAME.
        /// </summary>
        public static ApplicationSettings LoadSettings()
        {
            return LoadSettings(string.Format(@"{0}\{1}", AppConsts.CommonApplicationPath, FILE_NAME));
        }

        /// <summary>
        /// The steps run in a fixed order: record the path, load or create, Initialize, then the
        /// domain override. Initialize must follow loading because it fills only values that are
        /// still empty. The override comes last, so the loaded file cannot undo its connection
        /// string. A missing file is not an error; a new instance is filled with defaults through
        /// the persistence service and returned.
        /// </summary>
        public static ApplicationSettings LoadSettings(string fileNameWithPath)
        {
            // Recorded before the existence check, so even when loading throws, CurrentFile
            // already points at this path.
            CurrentFile = fileNameWithPath;

            ApplicationSettings settings;

            IBCPPersistenceProvider sp = Program.AppContext.GetService<IBCPPersistenceProvider>();

            if (File.Exists(fileNameWithPath))
            {
                settings = sp.Load<ApplicationSettings>(fileNameWithPath);
            }
            else
            {
                settings = new ApplicationSettings();
                sp.InitializeWithDefaultValues(settings);
            }

            settings.Initialize();

            // Override the db connection strings inside the company network
            OverrideGetDbConnectionString(ref settings);

            return settings;
        }

        /// <summary>
        /// Returns false when the machine has no domain, is outside the expected domain, or the
        /// link file is absent. It returns true once the file exists, whether or not anything was
        /// replaced. LoadSettings discards the result.
        /// </summary>
        private static bool OverrideGetDbConnectionString(ref ApplicationSettings settings)
        {
            // Get current Domain name
            var currentDomainName = CDomain.GetDomainName();

            // If domain name is null then the computer is standalone or not in a network
            if (currentDomainName == null)
                return false;

            // Company computers are in the internal domain
            settings.ApplicationRunsSeldetecInside = (currentDomainName == "intern.seldetec.example");

            // Do not override the settings if the computer is not in the internal domain
            if (!settings.ApplicationRunsSeldetecInside)
                return false;

            // Fixed path of an XML link file on a mapped drive. It is consulted only after the
            // domain check has passed.
            var f = @"W:\Allgemeine Dokumente\Produktion+Einkauf\Visual Studio Projekte\ZentralerServerlink\Link.xml";

            if (!File.Exists(f))
                return false;

            // If the connection doesn't allow overriding the database connection strings then return
            if (!settings.DbConnectionProduktdatenbankAutoupdate)
                return true;

            // Finds the first ServerLink element, then walks every later node looking for Server
            // elements. The inner loop reads to the end of the document, so the outer loop stops
            // after the first ServerLink, and Server elements anywhere after it count, even
            // outside it.
            var reader = XmlReader.Create(f);

            while (reader.Read())
            {
                if (reader.NodeType != XmlNodeType.Element) continue;
                if (reader.Name != "ServerLink") continue;

                while (reader.Read())
                {
                    if (reader.NodeType != XmlNodeType.Element) continue;
                    if (reader.Name != "Server") continue;

                    var value = String.Empty;

                    if (reader.HasAttributes)
                    {
                        // Only a non-empty link attribute is considered. The node read right after
                        // the Server start tag, normally its text content, must equal
                        // Produktdatenbank_Read for the link to be taken.
                        value = reader.GetAttribute("link");

                        if (!String.IsNullOrEmpty(value))
                        {
                            // Move read to next Node
                            reader.Read();

                            // Every match overwrites the previous one, so the last match in the
                            // file wins. Example: matching entries with links A and then B leave B
                            // in DbConnectionProduktdatenbankWriter.
                            if (reader.Value == "Produktdatenbank_Read")
                            {
                                // Set update db connection
                                settings.DbConnectionProduktdatenbankWriter = value;
                            }
                        }
                    }
                }
            }

            // Reached whether or not any Server entry matched.
            return true;
        }

        /// <summary>
        /// Saves to the static CurrentFile. Before any LoadSettings call that property is still
        /// null.
        /// </summary>
        public bool SaveSettings()
        {
            return SaveSettings(CurrentFile);
        }

        public bool SaveSettings(string fileNameWithPath)
        {
            // Version and release date are stamped from the running application before each save.
            // This overwrites whatever was loaded, both in the saved file and in this instance.
            ProgVersion = Program.AppContext.Version;
            ProgReleaseDate = Program.AppContext.Date;
            // Returns whatever the persistence provider reports; no exception from it is caught
            // here.
            return Program.AppContext.GetService<IBCPPersistenceProvider>().Save(fileNameWithPath, this);
        }
        #endregion
        #region defaultValues

        /// <summary>
        /// The same value Initialize uses as the fallback for DirectoryData.
        /// </summary>
        public string GetDefaultDataDir()
        {
            return AppConsts.CommonDocumentPath + @"\Data";
        }

        /// <summary>
        /// Fills every directory and culture setting that is still empty with a default and leaves
        /// set ones alone, so it can run after loading without losing stored paths. Defaults come
        /// from AppConsts.CommonDocumentPath for data folders, from AppConsts.CommonApplicationPath
        /// or Application.CommonAppDataPath for program-side folders, and from the application
        /// context's start path for reports.
        /// </summary>
        public void Initialize()
        {
            // DirectorySettings is the only directory property without a serialize attribute; it
            // falls back to the common application path.
            if (string.IsNullOrEmpty(DirectorySettings))
            {
                DirectorySettings = AppConsts.CommonApplicationPath;
            }

            if (string.IsNullOrEmpty(DirectoryParam))
            {
                DirectoryParam = AppConsts.CommonDocumentPath + @"\Param";
            }

            if (string.IsNullOrEmpty(DirectoryData))
            {
                DirectoryData = AppConsts.CommonDocumentPath + @"\Data";
            }

            // Archive folders are collected from per-user registry values and joined with
            // semicolons. The Directories key is tried first; only when that key is absent does
            // the code fall back to an older key.
            if (string.IsNullOrEmpty(DirectoryArchives))
            {
                object o = null;

                RegistryKey Key = Registry.CurrentUser.OpenSubKey(@"Software\seldetec\DigiControl\Directories");

                if (Key != null)
                    o = Key.GetValue("Datafiles");
                else
                {
                    // Here the Settings value holds a file path. The folder is then read from that
                    // INI file, section Directories, key Datafiles, with an empty default.
                    Key = Registry.CurrentUser.OpenSubKey(@"Software\seldetec\DigiControl 9306");
                    if (Key != null)
                        o = Key.GetValue("Settings");
                    if (o != null)
                        o = Program.AppContext.GetService<IBCPIniProvider>().ReadValue<string>("Directories", "Datafiles", "", o.ToString());
                }

                // Example: if this source yields C:\A and the second key below yields D:\B, the
                // result is "C:\A;D:\B". A semicolon is added only when something is already
                // present.
                if (o != null)
                {
                    if (DirectoryArchives.Length > 0)
                        DirectoryArchives = DirectoryArchives + ";";

                    DirectoryArchives = DirectoryArchives + (string)o;
                }

                // Check the DigiControl 9310 settings
                Key = Registry.CurrentUser.OpenSubKey(@"Software\seldetec\DigiControl9310\Directories");

                if (Key != null)
                {
                    o = Key.GetValue("Datafiles");
                    if (o != null && ((string)o).Length > 0)
                    {
                        if (DirectoryArchives.Length > 0)
                            DirectoryArchives = DirectoryArchives + ";";

                        DirectoryArchives = DirectoryArchives + (string)o;
                    }
                }
            }

            if (string.IsNullOrEmpty(DirectoryLaboratory))
            {
                DirectoryLaboratory = AppConsts.CommonDocumentPath + @"\LabData";
            }

            if (string.IsNullOrEmpty(DirectoryCurvelist))
            {
                DirectoryCurvelist = AppConsts.CommonDocumentPath + @"\Curvelist";
            }

            if (string.IsNullOrEmpty(DirectoryMeaslog))
            {
                DirectoryMeaslog = AppConsts.CommonDocumentPath + @"\Measlog";
            }

            if (string.IsNullOrEmpty(DirectoryUsbStickData))
            {
                DirectoryUsbStickData = AppConsts.CommonDocumentPath + @"\UsbStickData";
            }

            if (string.IsNullOrEmpty(DirectoryService))
            {
                DirectoryService = AppConsts.CommonDocumentPath + @"\Service";
            }

            if (string.IsNullOrEmpty(DirectoryFlashFirmware))
            {
                // The FlashFirmware, FlashNetX and Teds folders share
                // Application.CommonAppDataPath, the WinForms per-product common data folder.
                DirectoryFlashFirmware = Application.CommonAppDataPath;
            }

            if (string.IsNullOrEmpty(DirectoryFlashNetX))
            {
                DirectoryFlashNetX = Application.CommonAppDataPath;
            }

            if (string.IsNullOrEmpty(DirectoryTeds))
            {
                DirectoryTeds = Application.CommonAppDataPath;
            }

            if (string.IsNullOrEmpty(DirectoryDevicelists))
            {
                DirectoryDevicelists = AppConsts.CommonApplicationPath + @"\Devicelists";
            }

            if (string.IsNullOrEmpty(DirectoryReports))
            {
                // Defaults below the application's start path rather than a shared document path.
                DirectoryReports = Program.AppContext.CurrentStartAppPath + @"\System\Reports";
            }

            // The getter returns null when the provider has no culture, and IsNullOrEmpty treats
            // that as empty. InitCulture's result then goes through the ProgramCultureName setter,
            // which creates the CultureInfo.
            if (String.IsNullOrEmpty(ProgramCultureName))
            {
                ProgramCultureName = InitCulture();
            }

            AvailableOutlookScopes = new AvailableOutlookScopes();

			// Built from the current UI culture on first initialization and kept as stored after
			// that. For en-US it becomes "M/d/yyyy h:mm:ss tt".
			if (String.IsNullOrEmpty(ExcelDateTimeFormat)) 
			{
				var longDateExcelUI = string.Format("{0} {1}", CultureInfo.CurrentUICulture.DateTimeFormat.ShortDatePattern,
					   CultureInfo.CurrentUICulture.DateTimeFormat.LongTimePattern);

                ExcelDateTimeFormat = longDateExcelUI;
			}
        }
        #endregion
        #region vars

        /// <summary>
        /// The "0|0|0" default is replaced with Program.AppContext.Version on every SaveSettings
        /// call.
        /// </summary>
        [ABCRPropertyAttributeSerialize("PROGRAM", "Version", "0|0|0")]
        public string ProgVersion
        {
            get;
            set;
        }

        /// <summary>
        /// Overwritten with Program.AppContext.Date on every save, like ProgVersion.
        /// </summary>
        [ABCRPropertyAttributeSerialize("PROGRAM", "Date", "27.01.2023")]
        public string ProgReleaseDate
        {
            get;
            set;
        }

        [ABCRPropertyAttributeSerialize("PROGRAM", "Name", "DigiControl")]
        public string ProgName
        {
            get;
            set;
        }

        [ABCRPropertyAttributeSerialize("PROGRAM", "RequestLicence", "1")]
        public int RequestLicenceAtProgramStart
        {
            get;
            set;
        }

        public string DirectorySettings
        {
            get;
            set;
        }

        [ABCRPropertyAttributeSerialize("DIRECTORIES", "Param", "")]
        public string DirectoryParam
        {
            get;
            set;
        }

        [ABCRPropertyAttributeSerialize("DIRECTORIES", "Data", "")]
        public string DirectoryData
        {
            get;
            set;
        }

        /// <summary>
        /// May hold several folders separated by semicolons, as Initialize builds it.
        /// </summary>
        [ABCRPropertyAttributeSerialize("DIRECTORIES", "Archives", "")]
        public string DirectoryArchives
        {
            get;
            set;
        }

        [ABCRPropertyAttributeSerialize("DIRECTORIES", "Measlog", "")]
        public string DirectoryMeaslog
        {
            get;
            set;
        }

        [ABCRPropertyAttributeSerialize("DIRECTORIES", "UsbStickData", "")]
        public string DirectoryUsbStickData
        {
            get;
            set;
        }

        [ABCRPropertyAttributeSerialize("DIRECTORIES", "Laboratory", "")]
        public string DirectoryLaboratory
        {
            get;
            set;
        }

        [ABCRPropertyAttributeSerialize("DIRECTORIES", "Curvelist", "")]
        public string DirectoryCurvelist
        {
            get;
            set;
        }

        [ABCRPropertyAttributeSerialize("DIRECTORIES", "Reports", "")]
        public string DirectoryReports
        {
            get;
            set;
        }

        [ABCRPropertyAttributeSerialize("DIRECTORIES", "Service", "")]
        public string DirectoryService
        {
            get;
            set;
        }

        [ABCRPropertyAttributeSerialize("DIRECTORIES", "FlashFirmware", "")]
        public string DirectoryFlashFirmware
        {
            get;
            set;
        }

        [ABCRPropertyAttributeSerialize("DIRECTORIES", "FlashNetX", "")]
        public string DirectoryFlashNetX
        {
            get;
            set;
        }

        [ABCRPropertyAttributeSerialize("DIRECTORIES", "Teds", "")]
        public string DirectoryTeds
        {
            get;
            set;
        }

        [ABCRPropertyAttributeSerialize("DIRECTORIES", "Devicelists", "")]
        public string DirectoryDevicelists
        {
            get;
            set;
        }

        [ABCRPropertyAttributeSerialize("SETTINGS", "Footnote", "© 2009-2023 seldetec gmbh    -    Musterstraße 1    -    D-00000 Musterstadt")]
        public string ReportingFootnote
        {
            get;
            set;
        }

        /// <summary>
        /// CurrentUsername and CurrentUserRights carry no serialize attribute, unlike
        /// StandardUserRights, and nothing in this class assigns them.
        /// </summary>
        public string CurrentUsername
        {
            get;
            set;
        }

        public int CurrentUserRights
        {
            get;
            set;
        }

        /// <summary>
        /// MasterName, MasterPasswort, StandardUserRights, UserSecurityMode and
        /// DbConnectionProduktdatenbankWriter are the five properties flagged IsCrypt.
        /// </summary>
        [ABCRPropertyAttributeSerialize("SETTINGS", "MasterName", "MasterName", IsCrypt = true)]
        public string MasterName
        {
            get;
            set;
        }

        [ABCRPropertyAttributeSerialize("SETTINGS", "MasterPasswort", "", IsCrypt = true)]
        public string MasterPasswort
        {
            get;
            set;
        }

        [ABCRPropertyAttributeSerialize("SETTINGS", "UserRights", @"0", IsCrypt = true)]
        public int StandardUserRights
        {
            get;
            set;
        }

        [ABCRPropertyAttributeSerialize("SETTINGS", "UserSecurityMode", @"0", IsCrypt = true)]
        public int UserSecurityMode
        {
            get;
            set;
        }

        [ABCRPropertyAttributeSerialize("SETTINGS", "Company", @"Company")]
        public string Company
        {
            get;
            set;
        }


        [ABCRPropertyAttributeSerialize("SETTINGS", "PrintExportShowOrdersheet", "false")]
        public bool PrintExportShowOrdersheet
        {
            get;
            set;
        }

        [ABCRPropertyAttributeSerialize("SETTINGS", "SystemDeviceIds", "")]
        public CBCCSystemDeviceIdList SystemDeviceIds
        {
            get;
            set;
        }

        [ABCRPropertyAttributeSerialize("SETTINGS", "LastSelectedNewDeviceParameter", @"0")]
        public int LastSelectedNewDeviceParameter
        {
            get;
            set;
        }

        [ABCRPropertyAttributeSerialize("SETTINGS", "ApplicationLoggerLevel", @"3")]
        public int ApplicationLoggerLevel
        {
            get;
            set;
        }

        [ABCRPropertyAttributeSerialize("EXPORT", "ExcelStatisticBatchHeader", "true")]
        public bool ExcelStatisticBatchHeader
        {
            get;
            set;
        }

        [ABCRPropertyAttributeSerialize("EXPORT", "ExcelStatisticRemarkHeader", "true")]
        public bool ExcelStatisticRemarkHeader
        {
            get;
            set;
        }

        [ABCRPropertyAttributeSerialize("EXPORT", "ExcelStatisticEditorHeader", "true")]
        public bool ExcelStatisticEditorHeader
        {
            get;
            set;
        }

        [ABCRPropertyAttributeSerialize("EXPORT", "ExcelStatisticExportOrderSheet", "false")]
        public bool ExcelStatisticExportOrderSheet
        {
            get;
            set;
        }
        [ABCRPropertyAttributeSerialize("EXPORT", "ExportFileFormat", @"1")]
        public int ExportFileFormat
        {
            get;
            set;
        }

        [ABCRPropertyAttributeSerialize("EXPORT", "ExportStatisticFileFormat", @"0")]
        public int ExportStatisticFileFormat
        {
            get;
            set;
        }

        /// <summary>
        /// The empty default lets Initialize derive the format from the UI culture.
        /// </summary>
        [ABCRPropertyAttributeSerialize("EXPORT", "ExcelDateTimeFormat", "")]
        public string ExcelDateTimeFormat
        {
            get;
            set;
        }

        [ABCRPropertyAttributeSerialize("EXPORT", "CSVCommaSeparator", @"44")]
        public int CSVCommaSeparator
        {
            get;
            set;
        }

        [ABCRPropertyAttributeSerialize("EXPORT", "CSVColumnSeparator", @"59")]
        public int CSVColumnSeparator
        {
            get;
            set;
        }

        /// <summary>
        /// Holds several patterns separated by a pipe. The default has two: one with four-digit
        /// years and one with two-digit years.
        /// </summary>
        [ABCRPropertyAttributeSerialize("EXPORT", "DateTimeFormatters", @"dd.MM.yyyy HH:mm:ss|dd.MM.yy HH:mm:ss")]
        public string DateTimeFormatters
        {
            get;
            set;
        }

        [ABCRPropertyAttributeSerialize("DATABASE", "DatabaseConnectionString", @"Data Source=localhost\SQLEXPRESS2012;Initial Catalog=curvedata;Integrated Security=False;User ID=user1;Password=password1")]
        public string DatabaseConnectionString
        {
            get;
            set;
        }
        /// <summary>
        /// May be replaced at load time by a link from the XML file. That happens only when
        /// DbConnectionProduktdatenbankAutoupdate is true and the machine is in the expected
        /// domain.
        /// </summary>
        [ABCRPropertyAttributeSerialize("DATABASE", "DbConnectionPDBWriter", @"Server=sqlserver.example\sqlinstance;UID=<user>;Pwd=<password>;Initial Catalog=Anw_Produkt1_D;Connect Timeout=3", IsCrypt = true)]
        public string DbConnectionProduktdatenbankWriter
        {
            get;
            set;
        }

        /// <summary>
        /// Gates that replacement. When it is false, the link file's existence is still checked but
        /// the file is not read.
        /// </summary>
        [ABCRPropertyAttributeSerialize("SETTINGS", "DbConnectionPDBAutoupdate", @"true")]
        public bool DbConnectionProduktdatenbankAutoupdate
        {
            get;
            set;
        }

        /// <summary>
        /// Runtime-only flag set by the load-time override from the domain comparison. When the
        /// domain lookup returns null, it keeps its default false.
        /// </summary>
        public bool ApplicationRunsSeldetecInside
        {
            get;
            set;
        }

        [ABCRPropertyAttributeSerialize("INTERFACE", "InterfaceTimeout", @"700")]
        public int InterfaceTimeout
        {
            get;
            set;
        }

        [ABCRPropertyAttributeSerialize("INTERFACE", "InterfaceNumberOfRepetitions", @"3")]
        public int InterfaceNumberOfRepetitions
        {
            get;
            set;
        }

        [ABCRPropertyAttributeSerialize("MEASMODE", "ExecuteSimpleMeasmode", "true")]
        public bool ExecuteSimpleMeasmode
        {
            get;
            set;
        }

        /// <summary>
        /// Stored as the numeric text of the ProcessPriorityClass enumeration.
        /// </summary>
        [ABCRPropertyAttributeSerialize("MEASMODE", "MeasmodeProcessPriority", @"128")]
        public ProcessPriorityClass MeasmodeProcessPriority
        {
            get;
            set;
        }

        [ABCRPropertyAttributeSerialize("MEASMODE", "MeasmodeMstaTime", @"5")]
        public int MeasmodeMstaTime
        {
            get;
            set;
        }

        [ABCRPropertyAttributeSerialize("MEASMODE", "MeasmodeAutosyncDeviceTime", "true")]
        public bool MeasmodeAutosyncDeviceTime
        {
            get;
            set;
        }

        [ABCRPropertyAttributeSerialize("MEASMODE", "MeasmodeCurvesFamilyCounter", "0")]
        public int MeasmodeCurvesFamilyCounter
        {
            get;
            set;
        }


        [ABCRPropertyAttributeSerialize("MEASMODE", "MeasmodePollingPause", "50")]
        public int MeasmodePollingPause
        {
            get;
            set;
        }

        [ABCRPropertyAttributeSerialize("MEASMODE", "MeasmodeAutostartDelay", "30")]
        public int MeasmodeAutostartDelay
        {
            get;
            set;
        }

        [ABCRPropertyAttributeSerialize("MEASMODE", "MeasmodeStardMinimized", "false")]
        public bool MeasmodeStardMinimized
        {
            get;
            set;
        }

        [ABCRPropertyAttributeSerialize("MEASMODE", "SetReadyBeforeDocumentation", "true")]
        public bool SetReadyBeforeDocumentation
        {
            get;
            set;
        }

        [ABCRPropertyAttributeSerialize("MEASMODE", "SetMeasErrorIfProtocolSavingErrorOccurred", "false")]
        public bool SetMeasErrorIfProtocolSavingErrorOccurred
        {
            get;
            set;
        }

        [ABCRPropertyAttributeSerialize("MEASMODE", "IgnoreMeasurementStartDeviceErrors", "false")]
        public bool IgnoreMeasurementStartDeviceErrors
        {
            get;
            set;
        }

        [ABCRPropertyAttributeSerialize("MEASMODE", "MeasmodeErrorLogFileLevel", @"4")]
        public int MeasmodeErrorLogFileLevel
        {
            get;
            set;
        }

        [ABCRPropertyAttributeSerialize("MEASMODE", "SeparateMeasurementDocumentation", "false")]
        public bool SeparateMeasurementDocumentation
        {
            get;
            set;
        }

        [ABCRPropertyAttributeSerialize("MEASMODE", "SeparateMeasurementDocumentationSetNewSplitterDistanceFlag", "false")]
        public bool SeparateMeasurementDocumentationSetNewSplitterDistanceFlag
        {
            get;
            set;
        }

        [ABCRPropertyAttributeSerialize("MEASMODE", "SeparateMeasurementDocumentationMarkAllEnterField", "false")]
        public bool SeparateMeasurementDocumentationMarkAllEnterField
        {
            get;
            set;
        }

        [ABCRPropertyAttributeSerialize("MEASMODE", "SeparateMeasurementDocumentationMarkAllAfterEnter", "false")]
        public bool SeparateMeasurementDocumentationMarkAllAfterEnter
        {
            get;
            set;
        }

        [ABCRPropertyAttributeSerialize("MEASMODE", "SeparateMeasurementDocumentationCurrentOperatorActive", "false")]
        public bool SeparateMeasurementDocumentationCurrentOperatorActive
        {
            get;
            set;
        }

        [ABCRPropertyAttributeSerialize("MEASMODE", "SeparateMeasurementDocumentationCurrentOperator", "")]
        public string SeparateMeasurementDocumentationCurrentOperator
        {
            get;
            set;
        }


        [ABCRPropertyAttributeSerialize("CONTROL", "Active", @"false")]
        public bool ControlActive
        {
            get;
            set;
        }

        [ABCRPropertyAttributeSerialize("CONTROL", "SpontMsg", "FALSE")]
        public bool ControlSpontMsg
        {
            get;
            set;
        }

        [ABCRPropertyAttributeSerialize("CONTROL", "PortSettings", "Tcp,,,700,0,Regular,False,False,False,0.0.0.0:9100,0.0.0.0:0")]
        public CBCCSettingsBase ControlSerialPortSettings
        {
            get;
            set;
        }

        [ABCRPropertyAttributeSerialize("CONTROL", "UseSendSuffix", "TRUE")]
        public bool ControlUseSuffixSend
        {
            get;
            set;
        }
        /// <summary>
        /// Byte arrays use a pipe-separated default. The send and receive suffixes start from the
        /// same text.
        /// </summary>
        [ABCRPropertyAttributeSerialize("CONTROL", "SendSuffix", "13|10")]
        public byte[] ControlSuffixSend
        {
            get;
            set;
        }

        [ABCRPropertyAttributeSerialize("CONTROL", "ReceiveSuffix", "13|10")]
        public byte[] ControlSuffixReceive
        {
            get;
            set;
        }

        [ABCRPropertyAttributeSerialize("CONTROL", "LoggerActive", "FALSE")]
        public bool ControlLoggerActive
        {
            get;
            set;
        }

        /// <summary>
        /// No serialize attribute; it is assigned only by the HelpCultureName setter, and both help
        /// methods depend on it.
        /// </summary>
        public string HelpFilePath
        {
            get;
            set;
        }

        [ABCRPropertyAttributeSerialize("COMMUNICATION", "WmiSerialPorts", "false")]
        public bool WmiSerialPorts
        {
            get;
            set;
        }

        [ABCRPropertyAttributeSerialize("COMMUNICATION", "DeleteDeviceListBevoreSearch", "false")]
        public bool DeleteDeviceListBevoreSearch
        {
            get;
            set;
        }


        /// <summary>
        /// Not backed by a field. The value lives in _resMan.Culture, so reading and writing go
        /// straight through the resource provider.
        /// </summary>
        [ABCRPropertyAttributeSerialize("INTERNATIONAL", "Language", @"")]
        public String ProgramCultureName
        {
            get
            {
                if (_resMan.Culture != null)
                {
                    return _resMan.Culture.Name;
                }

                else
                {
                    return null;
                }

            }
            set
            {
                // A value that SuportedUICultureNames.ContainsValue rejects is replaced by the
                // culture InitCulture derives from the operating system.
                if (!SuportedUICultureNames.ContainsValue(value))
                {
                    value = InitCulture();
                }

                // A new CultureInfo is created only when the name differs, so setting the same
                // value twice keeps the existing instance.
                if (_resMan.Culture == null || (_resMan.Culture.Name != value))
                {
                    _resMan.Culture = new CultureInfo(value);
                }
            }
        }

        /// <summary>
        /// Unlike ProgramCultureName, the fallback here is the fixed code "de" rather than the
        /// system culture.
        /// </summary>
        [ABCRPropertyAttributeSerialize("INTERNATIONAL", "Help", @"de")]
        public String HelpCultureName
        {
            get
            {
                return _resMan.HelpCulture.Name;
            }
            set
            {
                if (!SuportedHelpCultureNames.ContainsValue(value))
                {
                    value = "de";
                }
                if (_resMan.HelpCulture == null || (_resMan.HelpCulture.Name != value))
                {
                    _resMan.HelpCulture = new CultureInfo(value);
                }

                // The help path is recomputed on every set, even when the culture is unchanged. It
                // reads HelpCultureName back through the getter, meaning the name of the
                // CultureInfo just stored. Example: setting "en" gives the start path plus
                // \Help\Help01.chm. The start path comes from GlobalFactory.CurrentAppContext, not
                // Program.AppContext.
                IBCFAppContext CurAppContext = GlobalFactory.CurrentAppContext;
                if (HelpCultureName == "de")
                {
                    HelpFilePath = CurAppContext.CurrentStartAppPath + @"\Help\Help00.chm";
                }
                else
                {
                    HelpFilePath = CurAppContext.CurrentStartAppPath + @"\Help\Help01.chm";
                }
            }
        }

        #endregion
        #region Culture

        /// <summary>
        /// Uses CurrentCulture, the formatting culture, not CurrentUICulture. The five listed LCIDs
        /// map to "de"; every other value, including the invariant culture, maps to "en".
        /// </summary>
        private string InitCulture()
        {
            string suppResult = "";
            // Kultur des Benutzers abfragen

            int culture = System.Globalization.CultureInfo.CurrentCulture.LCID;
            if (culture == 1031 || culture == 3079 || culture == 2055 || culture == 4103 || culture == 5127)
                // Deutsch (Deutschland), Deutsch (Österreich), Deutsch (Schweiz),
                // Deutsch (Luxemburg), Deutsch (Liechtenstein)
                suppResult = "de";
            else
                // alle anderen 
                suppResult = "en";

            return suppResult;
        }

        #endregion
        #region ReportBitmap Helpers

        /// <summary>
        /// Returns Custom.bmp from the common application path when it exists and the embedded
        /// resource bitmap otherwise. Any exception while loading also falls back to the resource.
        /// Each read decodes the file again and returns a new Bitmap.
        /// </summary>
        public Image ReportBitmap
        {
            get
            {
                try
                {
                    if (File.Exists(AppConsts.CommonApplicationPath + @"\Custom.bmp"))
                    {
                        IsCustomReportBitmap = true;

                        // The file is decoded, re-encoded into a MemoryStream and the file-backed
                        // Bitmap disposed. A Bitmap built from a file keeps that file locked,
                        // which would stop the setter from overwriting or deleting it.
                        Bitmap bitmap = new Bitmap(AppConsts.CommonApplicationPath + @"\Custom.bmp");
                        MemoryStream stream = new MemoryStream();
                        bitmap.Save(stream, System.Drawing.Imaging.ImageFormat.Bmp);
                        bitmap.Dispose();
                        // The returned Bitmap keeps using the stream for its whole lifetime. The
                        // second argument turns on colour correction.
                        return new Bitmap(stream, true);
                    }

                    // Reset each time the fallback is returned, so the flag follows the last read.
                    IsCustomReportBitmap = false;
                    return GALSAZA.DigiControl.Resources.Properties.Resources.ReportBitmap;
                }
                catch
                {
                    IsCustomReportBitmap = false;
                    return GALSAZA.DigiControl.Resources.Properties.Resources.ReportBitmap;
                }
            }
            // A null value deletes Custom.bmp, and any other image overwrites it. When either step
            // throws, a warning box is shown and IsCustomReportBitmap keeps its previous value.
            // Deleting a file that is already absent does not throw, so the flag simply becomes
            // false.
            set
            {
                if (value != null)
                {
                    try
                    {
                        value.Save(AppConsts.CommonApplicationPath + @"\Custom.bmp");
                        IsCustomReportBitmap = true;
                    }
                    catch
                    {
                        MessageBox.Show(GALSAZA.DigiControl.Resources.Properties.Resources.ReportBitmapDlgErrTextSave,
                            GALSAZA.DigiControl.Resources.Properties.Resources.ReportBitmapDlgErrTitelSave,
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Warning);
                    }
                }
                else
                {
                    try
                    {
                        File.Delete(AppConsts.CommonApplicationPath + @"\Custom.bmp");
                        IsCustomReportBitmap = false;
                    }
                    catch
                    {
                        MessageBox.Show(GALSAZA.DigiControl.Resources.Properties.Resources.ReportBitmapDlgErrTextKill,
                            GALSAZA.DigiControl.Resources.Properties.Resources.ReportBitmapDlgErrTitelKill,
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Warning);
                    }
                }
            }
        }
        #endregion
        #region Graph

        #region Auswertekurve

        [ABCRPropertyAttributeSerialize("GRAPH", "EvaluationGraphMode", @"False,BothYAxis,Y2AxisOnly")]
        public CBCPGraphSettingsGraphMode EvaluationGraphMode { get; set; }

        /// <summary>
        /// EvaluationGraphZoomMain and EvaluationGraphZoomSecundary start from the same default
        /// text, so both zoom areas begin alike.
        /// </summary>
        [ABCRPropertyAttributeSerialize("GRAPH", "EvaluationGraphZoomMain", @"Automatic,0,10,0,10,0,10")]
        public CBCPGraphSettingsGraphZoom EvaluationGraphZoomMain { get; set; }

        [ABCRPropertyAttributeSerialize("GRAPH", "EvaluationGraphZoomSecundary", @"Automatic,0,10,0,10,0,10")]
        public CBCPGraphSettingsGraphZoom EvaluationGraphZoomSecundary { get; set; }
        #endregion

        #region GraphGridMajor
        /// <summary>
        /// GridMajor and GridMinor share one default text.
        /// </summary>
        [ABCRPropertyAttributeSerialize("GRAPH", "GridMajor", "True,50,1,5,1")]
        public BCGGraphSettingsGraphGrid GraphGridMajor
        {
            get;
            set;
        }
        #endregion

        #region GraphGridMinor
        [ABCRPropertyAttributeSerialize("GRAPH", "GridMinor", "True,50,1,5,1")]
        public BCGGraphSettingsGraphGrid GraphGridMinor
        {
            get;
            set;
        }

        #endregion

        #region GraphForeColor
        [ABCRPropertyAttributeSerialize("GRAPH", "ForeColor", @"-8355712")]
        public Color GraphForeColor
        {
            get;
            set;
        }

        #endregion

        #region GraphBackColor
        [ABCRPropertyAttributeSerialize("GRAPH", "BackColor", @"-1")]
        public Color GraphBackColor
        {
            get;
            set;
        }
        #endregion

        #region GraphReferenceLine
        [ABCRPropertyAttributeSerialize("GRAPH", "ReferenceLine", "65536,1,2,Solid,0|1")]
        public BCGGraphSettingsLine GraphReferenceLine
        {
            get;
            set;
        }

        #endregion

        #region GraphCurveLineIO
        /// <summary>
        /// The CurveLineIO and CurveLineNIO defaults differ only in their first field.
        /// PretriggerCurveLineIO and PretriggerCurveLineNIO below repeat these two defaults
        /// exactly.
        /// </summary>
        [ABCRPropertyAttributeSerialize("GRAPH", "CurveLineIO", "-16751616,1,2,Solid,0|1")]
        public BCGGraphSettingsLine GraphCurveLineIO
        {
            get;
            set;
        }
        #endregion

        #region GraphCurveLineNIO
        [ABCRPropertyAttributeSerialize("GRAPH", "CurveLineNIO", "-65536,1,2,Solid,0|1")]
        public BCGGraphSettingsLine GraphCurveLineNIO
        {
            get;
            set;
        }
        #endregion

        #region GraphCurveMarker
        /// <summary>
        /// Same default text as GraphPretriggerCurveMarker.
        /// </summary>
        [ABCRPropertyAttributeSerialize("GRAPH", "CurveMarker", "False,-65536,1,1,XCross,2,False,-16777216,50")]
        public BCGGraphSettingsCurveMarker GraphCurveMarker
        {
            get;
            set;
        }
        #endregion

        #region GraphCurvesFamily
        [ABCRPropertyAttributeSerialize("GRAPH", "CurvesFamily", "-8355712,1,2,Solid,0|1")]
        public BCGGraphSettingsLine GraphCurvesFamily
        {
            get;
            set;
        }
        #endregion

        #region GraphMarkers
        [ABCRPropertyAttributeSerialize("GRAPH", "Markers", "-40121,0,2,6,True,-40121,50")]
        public BCGGraphSettingsMarkers GraphMarkers
        {
            get;
            set;
        }
        #endregion

        #region GraphCurvesFamilyVisible
        /// <summary>
        /// The getter always returns true and the setter discards its value, so whatever
        /// CurvesFamilyVisible holds in the file has no effect through this property.
        /// </summary>
        [ABCRPropertyAttributeSerialize("GRAPH", "CurvesFamilyVisible", "True")]
        public bool GraphCurvesFamilyVisible
        {
            get { return true; }
            set { }
        }
        #endregion

        #region GraphPretriggerCurveLineIO
        [ABCRPropertyAttributeSerialize("GRAPH", "PretriggerCurveLineIO", "-16751616,1,2,Solid,0|1")]
        public BCGGraphSettingsLine GraphPretriggerCurveLineIO
        {
            get;
            set;
        }
        #endregion

        #region GraphPretriggerCurveLineNIO
        [ABCRPropertyAttributeSerialize("GRAPH", "PretriggerCurveLineNIO", "-65536,1,2,Solid,0|1")]
        public BCGGraphSettingsLine GraphPretriggerCurveLineNIO
        {
            get;
            set;
        }
        #endregion

        #region GraphPretriggerCurveMarker
        [ABCRPropertyAttributeSerialize("GRAPH", "PretriggerCurveMarker", "False,-65536,1,1,XCross,2,False,-16777216,50")]
        public BCGGraphSettingsCurveMarker GraphPretriggerCurveMarker
        {
            get;
            set;
        }
        #endregion

        #region PrintCurveCharColors
        /// <summary>
        /// The default lists sixteen pipe-separated integers, read into an int array.
        /// </summary>
        [ABCRPropertyAttributeSerialize("GRAPH", "PrintCurveCharColors", "-32640|-128|-8323200|-8323073|-16744193|-32576|-8388544|-16744384|-8355840|-16776961|-8388353|-16760768|-4144960|-8355712|-65281|-8355585")]
        public int[] PrintCurveCharColors
        {
            get;
            set;
        } 
        #endregion

        #region GraphEnvelopeFill
        /// <summary>
        /// Fill defaults name their colour in one of two ways: by name, as here and in
        /// EnvelopeTrendFill, or as a negative integer, as in TrendFill, EvaluationFill and the
        /// comparator fills.
        /// </summary>
        [ABCRPropertyAttributeSerialize("GRAPH", "EnvelopeFill", "True,PaleTurquoise,80")]
        public BCGGraphSettingsFill GraphEnvelopeFill
        {
            get;
            set;
        } 
        #endregion

        #region GraphEnvelopeLine
        [ABCRPropertyAttributeSerialize("GRAPH", "EnvelopeLine", "-16776961,1,2,Solid,0|1")]
        public BCGGraphSettingsLine GraphEnvelopeLine
        {
            get;
            set;
        } 
        #endregion

        #region GraphTrendFill
        [ABCRPropertyAttributeSerialize("GRAPH", "TrendFill", "True,-7722014,80")]
        public BCGGraphSettingsFill GraphTrendFill
        {
            get;
            set;
        }

        #endregion
        #region GraphTrendLine
        [ABCRPropertyAttributeSerialize("GRAPH", "TrendLine", "-11861886,1,2,Solid,0|1")]
        public BCGGraphSettingsLine GraphTrendLine { get; set; }
        #endregion


        #region GraphEnvelopeMiddelLineVisible
        /// <summary>
        /// The middle, delta-min and delta-max envelope lines each have a visibility flag. The two
        /// delta lines share one default, and the middle line's differs only in its third field.
        /// </summary>
        [ABCRPropertyAttributeSerialize("GRAPH", "EnvelopeMiddelLineVisible", "True")]
        public bool GraphEnvelopeMiddelLineVisible
        {
            get;
            set;
        } 
        #endregion

        #region GraphEnvelopeDeltaMinLineVisible
        [ABCRPropertyAttributeSerialize("GRAPH", "EnvelopeDeltaMinLineVisible", "True")]
        public bool GraphEnvelopeDeltaMinLineVisible
        {
            get;
            set;
        }
        #endregion

        #region GraphEnvelopeDeltaMaxLineVisible
        [ABCRPropertyAttributeSerialize("GRAPH", "EnvelopeDeltaMaxLineVisible", "True")]
        public bool GraphEnvelopeDeltaMaxLineVisible
        {
            get;
            set;
        } 
        #endregion

        #region GraphEnvelopeMiddelLine
        [ABCRPropertyAttributeSerialize("GRAPH", "EnvelopeMiddelLine", "-256,2,25,Dot,0|1")]
        public BCGGraphSettingsLine GraphEnvelopeMiddelLine
        {
            get;
            set;
        } 
        #endregion

        #region GraphEnvelopeDeltaMinLine
        [ABCRPropertyAttributeSerialize("GRAPH", "EnvelopeDeltaMinLine", "-256,2,50,Dot,0|1")]
        public BCGGraphSettingsLine GraphEnvelopeDeltaMinLine
        {
            get;
            set;
        } 
        #endregion

        #region GraphEnvelopeDeltaMaxLine
        [ABCRPropertyAttributeSerialize("GRAPH", "EnvelopeDeltaMaxLine", "-256,2,50,Dot,0|1")]
        public BCGGraphSettingsLine GraphEnvelopeDeltaMaxLine
        {
            get;
            set;
        } 
        #endregion

        #region GraphEnvelopeTrendVisible
        [ABCRPropertyAttributeSerialize("GRAPH", "EnvelopeTrendVisible", "True")]
        public bool GraphEnvelopeTrendVisible { get; set; }
        #endregion
        #region GraphEnvelopeTrendLine
        /// <summary>
        /// Unlike most line defaults, EnvelopeTrendLine, EvaluationLine and the three comparator
        /// lines end with an empty last field instead of 0|1.
        /// </summary>
        [ABCRPropertyAttributeSerialize("GRAPH", "EnvelopeTrendLine", "0,0,0,Solid,")]
        public BCGGraphSettingsLine GraphEnvelopeTrendLine { get; set; }
        #endregion
        #region GraphEnvelopeTrendFill
        [ABCRPropertyAttributeSerialize("GRAPH", "EnvelopeTrendFill", "True,Blue,1")]
        public BCGGraphSettingsFill GraphEnvelopeTrendFill { get; set; }
        #endregion


        #region GraphEvaluationLine
        [ABCRPropertyAttributeSerialize("GRAPH", "EvaluationLine", "-16777216,0,0,Solid,")]
        public BCGGraphSettingsLine GraphEvaluationLine
        {
            get;
            set;
        } 
        #endregion

        #region GraphEvaluationFill
        [ABCRPropertyAttributeSerialize("GRAPH", "EvaluationFill", "True,-5658199,80")]
        public BCGGraphSettingsFill GraphEvaluationFill
        {
            get;
            set;
        } 
        #endregion


        #region GraphComparatorHighLine
        /// <summary>
        /// The high, mid and low comparator bands each have a line, a fill, a visibility flag and
        /// an autozoom flag. All three line defaults are identical, and only the mid band's fill
        /// default differs from the other two.
        /// </summary>
        [ABCRPropertyAttributeSerialize("GRAPH", "GraphComparatorHighLine", "-8943463,0.1,125,Solid,")]
        public BCGGraphSettingsLine GraphComparatorHighLine
        {
            get;
            set;
        } 
        #endregion

        #region GraphComparatorHighFill
        [ABCRPropertyAttributeSerialize("GRAPH", "GraphComparatorHighFill", "True,-256,110")]
        public BCGGraphSettingsFill GraphComparatorHighFill
        {
            get;
            set;
        } 
        #endregion

        #region GraphComparatorHighVisible
        [ABCRPropertyAttributeSerialize("GRAPH", "GraphComparatorHighVisible", "True")]
        public bool GraphComparatorHighVisible
        {
            get;
            set;
        } 
        #endregion

        #region GraphComparatorHighAutozoom
        [ABCRPropertyAttributeSerialize("GRAPH", "GraphComparatorHighAutozoom", "True")]
        public bool GraphComparatorHighAutozoom
        {
            get;
            set;
        } 
        #endregion


        #region GraphComparatorMidLine
        [ABCRPropertyAttributeSerialize("GRAPH", "GraphComparatorMidLine", "-8943463,0.1,125,Solid,")]
        public BCGGraphSettingsLine GraphComparatorMidLine
        {
            get;
            set;
        } 
        #endregion

        #region GraphComparatorMidFill
        [ABCRPropertyAttributeSerialize("GRAPH", "GraphComparatorMidFill", "True,-16711936,110")]
        public BCGGraphSettingsFill GraphComparatorMidFill
        {
            get;
            set;
        } 
        #endregion

        #region GraphComparatorMidVisible
        [ABCRPropertyAttributeSerialize("GRAPH", "GraphComparatorMidVisible", "True")]
        public bool GraphComparatorMidVisible
        {
            get;
            set;
        } 
        #endregion

        #region GraphComparatorMidAutozoom
        [ABCRPropertyAttributeSerialize("GRAPH", "GraphComparatorMidAutozoom", "True")]
        public bool GraphComparatorMidAutozoom
        {
            get;
            set;
        } 
        #endregion


        #region GraphComparatorLowLine
        [ABCRPropertyAttributeSerialize("GRAPH", "GraphComparatorLowLine", "-8943463,0.1,125,Solid,")]
        public BCGGraphSettingsLine GraphComparatorLowLine
        {
            get;
            set;
        } 
        #endregion

        #region GraphComparatorLowFill
        [ABCRPropertyAttributeSerialize("GRAPH", "GraphComparatorLowFill", "True,-256,110")]
        public BCGGraphSettingsFill GraphComparatorLowFill
        {
            get;
            set;
        } 
        #endregion

        #region GraphComparatorLowVisible
        [ABCRPropertyAttributeSerialize("GRAPH", "GraphComparatorLowVisible", "True")]
        public bool GraphComparatorLowVisible
        {
            get;
            set;
        } 
        #endregion

        #region GraphComparatorLowAutozoom
        [ABCRPropertyAttributeSerialize("GRAPH", "GraphComparatorLowAutozoom", "True")]
        public bool GraphComparatorLowAutozoom
        {
            get;
            set;
        } 
        #endregion
        #endregion

        #region DeviceSettings

        /// <summary>
        /// Enumeration defaults are given by member name. The live and backup program handling
        /// start from different members.
        /// </summary>
        [ABCRPropertyAttributeSerialize("DEVICES", "DeviceParameterProgramsHandling", "MainOnlyProgramsOnDemand")]
        public EBCDDeviceParameterProgramsHandling DeviceParamProgsHandling { get; set; }

        [ABCRPropertyAttributeSerialize("DEVICES", "DeviceParameterBackupProgramsHandling", "MainAndAllPrograms")]
        public EBCDDeviceParameterProgramsHandling DeviceParamBackupProgsHandling { get; set; }

        #endregion
    }
}
