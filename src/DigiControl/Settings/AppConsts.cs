/*
 * Holds the program's compile-time constants and derives from them the per-machine and per-user
 * folders and the trial-period state. The three path properties join a Windows special folder with
 * SOFTWARE_ANBIETER and SOFTWARE_NAME. GetTrialText builds on GetTrialDays and GetTrialEndDate,
 * which both count from SOFTWARE_DATUM plus TRIAL_DAYS against the current clock, so their results
 * change from day to day.
 */
using System;
using System.Globalization;

namespace DigiControl.Settings
{
  using Properties = GALSAZA.DigiControl.Resources.Properties;

  internal class AppConsts
  {
    #region ----------------------- Consts -------------------------------

    internal const byte VERSIONS_INDEX = 7;

    internal const String SOFTWARE_DATUM = "27.01.2023";
    internal const String CURRENT_YEAR = "2023";

    internal const bool IS_BETA_SOFTWARE = true;
    internal const bool IS_TRIAL_LIMITED_VERSION = false;
    internal const int TRIAL_DAYS = 200;
    internal const bool IS_DEMO_VERSION = false;

    public const bool SHOW_2311 = true;
    public const bool SHOW_2511 = true;

    internal const String DB_UPDATE_LINK = @"W:\Allgemeine Dokumente\Produktion+Einkauf\Visual Studio Projekte\ZentralerServerlink\Link.xml";

    internal const String FROM_YEAR = "2009-";
    /// <summary>
    /// Built by constant concatenation, so the year range in the footer follows CURRENT_YEAR at
    /// compile time with no further code.
    /// </summary>
    internal const String FOOTNOTE = "© 2009-" + CURRENT_YEAR + " seldetec sample instruments ltd" +
     @"    -    Sample Street 1    -    00000 Sampletown";

    internal const String SOFTWARE_NAME = "DigiControl";
    internal const String SOFTWARE_ANBIETER = "seldetec";
    internal const String NOTKENNWORT = "EMERGENCY_PASSWORD_PLACEHOLDER";
    internal const String KEIN_PASSWORT = "_NONE_PWD_";
    internal const String RECHTE_CODE = "0";
    internal const String USERSECURITYMODE_CODE = "0";
    internal const String STANDARD_SYSLOG_DEPTH = "Info";

    internal const int MEASDECIMAPLACE = 5;

    /// <summary>
    /// Every subfolder constant starts with a backslash, so appending one to a directory string
    /// without a trailing separator, such as those the properties below return, gives exactly one
    /// separator.
    /// </summary>
    internal const String PATH_ICONS = @"\Icons";
    internal const String PATH_PREPORTS = @"\System\Reports";
    internal const String PATH_README = @"\Readme";
    internal const String PATH_PARAMS = @"\Param";
    internal const String PATH_DATA = @"\Data";
    internal const String PATH_LABORATORY = @"\LabData";
    internal const String PATH_CURVELIST = @"\Curvelist";
    internal const String PATH_MEASLOG = @"\Measlog";
    internal const String PATH_USBSTICKDATA = @"\UsbStickData";
    internal const String PATH_SERVICE = @"\Service";
    internal const String PATH_DEVICELISTS = @"\Devicelists";

    internal const int COM_WRITE_ATTEMPTS = 1;
    internal const int COM_TIMEOUT = 0700;
    internal const bool COM_UDP_CRYPT = false;
    /// <summary>
    /// 	 Gibt das allgemeine Programmverzeitchnis zurück.
    /// </summary>
    public static String CommonApplicationPath
    {
      // Yields the machine-wide application data folder followed by SOFTWARE_ANBIETER and
      // SOFTWARE_NAME, joined by backslashes, with no trailing separator; the folder is not
      // created here.
      get
      {
        return String.Format("{0}\\{1}\\{2}",
         Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData),
         SOFTWARE_ANBIETER, SOFTWARE_NAME);
      }
    }

    /// <summary>
    /// 	 Gibt die allgemeine Verzeichnisstruktur zurück.
    /// </summary>
    public static String CommonDocumentPath
    {
      // Same layout as CommonApplicationPath, rooted in the shared public documents folder.
      get
      {
        return String.Format("{0}\\{1}\\{2}",
         Environment.GetFolderPath(Environment.SpecialFolder.CommonDocuments),
         SOFTWARE_ANBIETER, SOFTWARE_NAME);
      }
    }

    /// <summary>
    /// 	 Gibt das Programmverzeichnis zurück.
    /// </summary>
    public static String UserApplicationPath
    {
      // Same layout, rooted in the current user's local application data folder, so each Windows
      // user gets separate files.
      get
      {
        return String.Format("{0}\\{1}\\{2}",
         Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
         SOFTWARE_ANBIETER, SOFTWARE_NAME);
      }
    }

    #endregion

    #region ---------------------- Methoden ------------------------

    /// <summary>
    /// 	 Gibt die Anzahl Tage, während welcher im Testmodus gearbeitet werden kann, zurück.
    /// </summary>
    /// <returns>Restliche Testtage.</returns>
    internal static int GetTrialDays()
    {
      // The provider pins the short date pattern to day.month.year, so SOFTWARE_DATUM is read the
      // same way regardless of the machine's regional settings.
      var enCulture = new DateTimeFormatInfo {ShortDatePattern = "dd.MM.yyyy"};

      var trialEnd = DateTime.Parse(SOFTWARE_DATUM, enCulture).AddDays(TRIAL_DAYS);

      // TimeSpan.Days truncates toward zero: with 10.7 days left the result is 10, and 0.4 days
      // past the end it is still 0, so the count turns negative only once a full day has passed
      // after trialEnd.
      return (trialEnd - DateTime.Now).Days;
    }

    /// <summary>
    /// 	 Gibt das Datum, wann die Testphase ablaufen wird, der Software zurück.
    /// </summary>
    /// <returns>Ablaufdatum der Testphase.</returns>
    internal static DateTime GetTrialEndDate()
    {
      // Adds the remaining day count to the current time: with 3 days left it returns a moment
      // three days from now, with -5 one five days back.
      return DateTime.Now.AddDays(GetTrialDays());
    }

    /// <summary>
    /// 	 Gibt den Text Logon_LeftDays... oder Logon_TrialPhaseExpired... mit den restlichen Tagen, welche im Testmodus verwendet wird, oder dem Ablaufdatum zurück.
    /// </summary>
    /// <param name="bolKurzerText">Wenn wahr, dann kürzer Text sonst langer Text.</param>
    /// <returns>Lange oder kurze Form Hinweistext auf Testversion.</returns>
    internal static string GetTrialText(bool bolKurzerText)
    {
      var trialDays = GetTrialDays();

      // Zero still counts as running, so the last day shows the left-days text with 0.
      if (trialDays >= 0)
      {
        if (bolKurzerText)
        {
          return string.Format(Properties.Resources.Logon_LeftDaysShortText, trialDays);
        }
        else
        {
          return string.Format(Properties.Resources.Logon_LeftDaysLongText, trialDays);
        }
      }

      if (bolKurzerText)
      {
        return string.Format(Properties.Resources.Logon_TrialPhaseExpiredShortText);
      }

      // Only the long expired text receives an argument, the date from GetTrialEndDate; the short
      // one goes through string.Format without arguments.
      return string.Format(Properties.Resources.Logon_TrialPhaseExpiredLongText, GetTrialEndDate());
    }

    #endregion
  }
}
