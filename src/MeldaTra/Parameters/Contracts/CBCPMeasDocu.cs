/*
 * Holds the documentation settings of a measuring station or group and derives the numbers and
 * paths its protocol files are saved under. For each measurement, CheckMeasDataLoggingIntervals
 * decides whether to document it. UpdateGroupBatchAndSerial then sets the batch from the current
 * date and counts the serial number on, keeping the previous number in SerialLastNumber.
 * SerialCurrentNumber, BatchValue and ComponentValue feed the static file-name builders. The
 * settings and the logging counters round-trip through Persistable as one comma-separated line
 * whose value order must stay fixed.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using MeldaTra.Factory;
using MeldaTra.Parameters.Data;
using MeldaTra.Persistence.Contracts;
using MeldaTra.Persistence.Parser;

namespace MeldaTra.Parameters.Contracts
{
  /// <summary>
  /// Messdokumentation einer Station oder Gruppe: Bauteil, Charge, laufende Seriennummer,
  /// Intervalle der Messdatenaufzeichnung und die Exporte. Wird als eine Zeile (Persistable,
  /// Werte mit ',' getrennt) in der Geräteliste gespeichert.
  /// Protokolldateien liegen unter DirectoryData\jjjj\MMtt\Bauteil als
  /// "Charge~Seriennummer#Index@Geräteseriennummer.Endung", Gruppendateien im Unterordner _Group_.
  /// </summary>
  public class CBCPMeasDocu : CBCPDataObject, IBCPMeasDoku
  {
    #region Fields

    /// <summary>
    /// The defaults are: active, component and serial parameters entered by hand, batch taken from
    /// the day, and a running counter with four digits.
    /// </summary>
    private bool _isActiv = true;
    private string _remarks = "";
    private bool _remarksEditMeasDocu;
    private bool _batchValueEditMeasDocu;
    private bool _componentValueEditMeasDocu;
    private bool _serialP1ValueEditMeasDocu;
    private bool _serialP2ValueEditMeasDocu;
    private EBCPMeasDokuComponentMode _componentMode = EBCPMeasDokuComponentMode.ManualCaption;
    private string _componentValue = "";
    private EBCPMeasDokuBatchMode _batchMode = EBCPMeasDokuBatchMode.Day;
    private string _batchValue = "";
    private EBCPMeasDokuSerialMode _serialMode = EBCPMeasDokuSerialMode.RunningCounter;
    private EBCPMeasDokuSerialParameterMode _serialParameterModeP1 = EBCPMeasDokuSerialParameterMode.ManualCaption;
    private string _serialP1Value = "";
    /// <summary>
    /// Counting starts from 0, and UpdateGroupBatchAndSerial increments before the number is read
    /// again, so after the first update the counter shows 1.
    /// </summary>
    private uint _serialValue;
    private uint _serialValueFormat = 4;
    private EBCPMeasDokuSerialParameterMode _serialParameterModeP2 = EBCPMeasDokuSerialParameterMode.ManualCaption;
    private string _serialP2Value = "";
    /// <summary>
    /// An interval of 1 documents every IO and every NIO measurement; see
    /// CheckMeasDataLoggingIntervals.
    /// </summary>
    private uint _measDataLoggingOkSet = 1;
    private uint _measDataLoggingNokSet = 1;
    private bool _measDataExportProtocol = true;
    private bool _measDataExportExcelCurve;
    private bool _measDataAutoPrintPdfProtocol;
    private bool _measDataExportExcelStatistic;
    private bool _measDataExportCsvStatistic;
    private bool _measDataExportCsvCurve;
    private bool _measDataExportSqlDatabase;

    #endregion

    #region Constructor

    public CBCPMeasDocu()
    {
      // Empty strings keep file names and CountPer comparisons free of null. An empty
      // SerialOldComparisonValue differs from any non-empty batch, so the first per-batch count
      // restarts at 1.
      SerialLastNumber = "";
      SerialOldComparisonValue = "";
      CurentDokuFilename = "";
      LiveProgramName = "";
    }

    #endregion

    #region IBCPMeasDoku

    public bool IsActiv { get { return _isActiv; } set { _isActiv = value; NotifyPropertyChanged("IsActiv"); } }

    /// <summary>
    /// Null is stored as empty text so that Persistable and the file-name parts never see null; the
    /// other string settings follow the same rule.
    /// </summary>
    public string Remarks { get { return _remarks; } set { _remarks = value ?? ""; NotifyPropertyChanged("Remarks"); } }

    /// <summary>
    /// The EditMeasDocu flags are stored and persisted here; the Enable values below are derived
    /// from the modes instead.
    /// </summary>
    public bool RemarksEditMeasDocu { get { return _remarksEditMeasDocu; } set { _remarksEditMeasDocu = value; NotifyPropertyChanged("RemarksEditMeasDocu"); } }

    public bool BatchValueEditMeasDocu { get { return _batchValueEditMeasDocu; } set { _batchValueEditMeasDocu = value; NotifyPropertyChanged("BatchValueEditMeasDocu"); } }

    public bool ComponentValueEditMeasDocu { get { return _componentValueEditMeasDocu; } set { _componentValueEditMeasDocu = value; NotifyPropertyChanged("ComponentValueEditMeasDocu"); } }

    public bool SerialP1ValueEditMeasDocu { get { return _serialP1ValueEditMeasDocu; } set { _serialP1ValueEditMeasDocu = value; NotifyPropertyChanged("SerialP1ValueEditMeasDocu"); } }

    public bool SerialP2ValueEditMeasDocu { get { return _serialP2ValueEditMeasDocu; } set { _serialP2ValueEditMeasDocu = value; NotifyPropertyChanged("SerialP2ValueEditMeasDocu"); } }

    /// <summary>
    /// Only a manually entered text can be edited per measurement.
    /// </summary>
    public bool EnableComponentValueEditMeasDocu { get { return ComponentMode == EBCPMeasDokuComponentMode.ManualCaption; } }

    public bool EnableBatchValueEditMeasDocu { get { return BatchMode == EBCPMeasDokuBatchMode.ManualCaption; } }

    public bool EnableSerialP1ValueEditMeasDocu { get { return SerialParameterModeP1 == EBCPMeasDokuSerialParameterMode.ManualCaption; } }

    public bool EnableSerialP2ValueEditMeasDocu { get { return SerialParameterModeP2 == EBCPMeasDokuSerialParameterMode.ManualCaption; } }

    public string CurentDokuFilename { get; set; }

    public EBCPMeasDokuComponentMode ComponentMode { get { return _componentMode; } set { _componentMode = value; NotifyPropertyChanged("ComponentMode"); } }

    public string ComponentValue { get { return _componentValue; } set { _componentValue = value ?? ""; NotifyPropertyChanged("ComponentValue"); } }

    public EBCPMeasDokuBatchMode BatchMode { get { return _batchMode; } set { _batchMode = value; NotifyPropertyChanged("BatchMode"); } }

    public string BatchValue { get { return _batchValue; } set { _batchValue = value ?? ""; NotifyPropertyChanged("BatchValue"); } }

    public EBCPMeasDokuSerialMode SerialMode { get { return _serialMode; } set { _serialMode = value; NotifyPropertyChanged("SerialMode"); } }

    public EBCPMeasDokuSerialParameterMode SerialParameterModeP1 { get { return _serialParameterModeP1; } set { _serialParameterModeP1 = value; NotifyPropertyChanged("SerialParameterModeP1"); } }

    public string SerialP1Value { get { return _serialP1Value; } set { _serialP1Value = value ?? ""; NotifyPropertyChanged("SerialP1Value"); } }

    /// <summary>
    /// SerialValue is raised by UpdateGroupBatchAndSerial and CountPer, and set back to 0 by
    /// CountPer when its batch or component changes.
    /// </summary>
    public uint SerialValue { get { return _serialValue; } set { _serialValue = value; NotifyPropertyChanged("SerialValue"); } }

    /// <summary>
    /// Number of digits of the counter in SerialCurrentNumber (0 = as many as needed).
    /// </summary>
    public uint SerialValueFormat { get { return _serialValueFormat; } set { _serialValueFormat = value; NotifyPropertyChanged("SerialValueFormat"); } }

    public EBCPMeasDokuSerialParameterMode SerialParameterModeP2 { get { return _serialParameterModeP2; } set { _serialParameterModeP2 = value; NotifyPropertyChanged("SerialParameterModeP2"); } }

    public string SerialP2Value { get { return _serialP2Value; } set { _serialP2Value = value ?? ""; NotifyPropertyChanged("SerialP2Value"); } }

    /// <summary>
    /// The AtOk serial modes read this, so it must hold this measurement's result before
    /// UpdateGroupBatchAndSerial is called; it is not persisted.
    /// </summary>
    public bool MeasurementResultIo { get; set; }

    /// <summary>
    /// Set only in UpdateGroupBatchAndSerial, to the number as it stood before counting on.
    /// </summary>
    public string SerialLastNumber { get; protected set; }

    /// <summary>
    /// Parameter 1, the counter with SerialValueFormat digits and parameter 2; without the
    /// counter when the serial number is off.
    /// </summary>
    public string SerialCurrentNumber
    {
      get
      {
        if (SerialMode == EBCPMeasDokuSerialMode.Off)
          return string.Format("{0}{1}", SerialP1Value, SerialP2Value);
        // Example: format 4, counter 7, parameters A and B give A0007B, while format 0 gives A7B.
        // The digit count is capped at 10, the width of the largest uint.
        string counter = SerialValueFormat > 0
          ? SerialValue.ToString(new string('0', (int)Math.Min(SerialValueFormat, 10u)), CultureInfo.InvariantCulture)
          : SerialValue.ToString(CultureInfo.InvariantCulture);
        return string.Format("{0}{1}{2}", SerialP1Value, counter, SerialP2Value);
      }
    }

    /// <summary>
    /// Batch or component for which the running counter was last restarted.
    /// </summary>
    public string SerialOldComparisonValue { get; set; }

    /// <summary>
    /// The Live values are not part of Persistable, so a loaded object starts them at zero or
    /// empty.
    /// </summary>
    public string LiveProgramName { get; set; }

    public uint LiveMeasCounter { get; set; }

    public uint LiveNokCounter { get; set; }

    /// <summary>
    /// Every n-th IO measurement is documented (0 = none).
    /// </summary>
    public uint MeasDataLoggingOkSet { get { return _measDataLoggingOkSet; } set { _measDataLoggingOkSet = value; NotifyPropertyChanged("MeasDataLoggingOkSet"); } }

    /// <summary>
    /// Progress toward the next documented IO measurement; it is persisted, so an interval
    /// continues after reloading.
    /// </summary>
    public uint MeasDataLoggingOkCount { get; set; }

    /// <summary>
    /// Every n-th NIO measurement is documented (0 = none).
    /// </summary>
    public uint MeasDataLoggingNokSet { get { return _measDataLoggingNokSet; } set { _measDataLoggingNokSet = value; NotifyPropertyChanged("MeasDataLoggingNokSet"); } }

    public uint MeasDataLoggingNokCount { get; set; }

    public bool MeasDataExportProtocol { get { return _measDataExportProtocol; } set { _measDataExportProtocol = value; NotifyPropertyChanged("MeasDataExportProtocol"); } }

    public bool MeasDataExportExcelCurve { get { return _measDataExportExcelCurve; } set { _measDataExportExcelCurve = value; NotifyPropertyChanged("MeasDataExportExcelCurve"); } }

    public bool MeasDataAutoPrintPdfProtocol { get { return _measDataAutoPrintPdfProtocol; } set { _measDataAutoPrintPdfProtocol = value; NotifyPropertyChanged("MeasDataAutoPrintPdfProtocol"); } }

    public bool MeasDataExportExcelStatistic { get { return _measDataExportExcelStatistic; } set { _measDataExportExcelStatistic = value; NotifyPropertyChanged("MeasDataExportExcelStatistic"); } }

    public bool MeasDataExportCsvStatistic { get { return _measDataExportCsvStatistic; } set { _measDataExportCsvStatistic = value; NotifyPropertyChanged("MeasDataExportCsvStatistic"); } }

    public bool MeasDataExportCsvCurve { get { return _measDataExportCsvCurve; } set { _measDataExportCsvCurve = value; NotifyPropertyChanged("MeasDataExportCsvCurve"); } }

    public bool MeasDataExportSqlDatabase { get { return _measDataExportSqlDatabase; } set { _measDataExportSqlDatabase = value; NotifyPropertyChanged("MeasDataExportSqlDatabase"); } }

    /// <summary>
    /// Counts the result in measDocu and tells whether this measurement is to be documented:
    /// every MeasDataLoggingOkSet-th IO and every MeasDataLoggingNokSet-th NIO result.
    /// </summary>
    public bool CheckMeasDataLoggingIntervals(IBCPMeasDoku measDocu, EBCPMeasResult measResult)
    {
      // Works on the object passed in, not on this instance, and a null object documents nothing.
      if (measDocu == null)
        return false;

      if (measResult == EBCPMeasResult.IO)
      {
        measDocu.MeasDataLoggingOkCount++;
        // At interval 0 the count still rises on every IO result, but this check returns false
        // every time.
        if (measDocu.MeasDataLoggingOkSet == 0)
          return false;
        // With OkSet 3, counts 1 and 2 return false, and count 3 returns true and resets to 0, so
        // every third IO result is documented; with OkSet 1 every result is.
        if (measDocu.MeasDataLoggingOkCount < measDocu.MeasDataLoggingOkSet)
          return false;
        measDocu.MeasDataLoggingOkCount = 0;
        return true;
      }

      if (measResult == EBCPMeasResult.NIO)
      {
        // NIO results use their own counter and interval, so IO results never move the NIO count.
        measDocu.MeasDataLoggingNokCount++;
        if (measDocu.MeasDataLoggingNokSet == 0)
          return false;
        if (measDocu.MeasDataLoggingNokCount < measDocu.MeasDataLoggingNokSet)
          return false;
        measDocu.MeasDataLoggingNokCount = 0;
        return true;
      }

      // Any other result is neither counted nor documented.
      return false;
    }

    /// <summary>
    /// Sets the batch from the date (batch modes Day, CalendarWeek, Month) and counts the serial
    /// number on; the running counters restart at 1 when their batch or component changes.
    /// </summary>
    public bool UpdateGroupBatchAndSerial()
    {
      // The clock is read once, so every part of the batch comes from the same instant.
      DateTime now = DateTime.Now;
      // Other batch modes, such as ManualCaption, leave BatchValue as it was entered.
      switch (BatchMode)
      {
        case EBCPMeasDokuBatchMode.Day:
          BatchValue = now.ToString("yyyyMMdd", CultureInfo.InvariantCulture);
          break;
        case EBCPMeasDokuBatchMode.CalendarWeek:
          // Weeks start on Monday, and the first week holds at least four days of the new year.
          // The year part comes from the calendar year of now, so week 5 reads as the four-digit
          // year followed by KW05.
          int week = CultureInfo.CurrentCulture.Calendar.GetWeekOfYear(now, CalendarWeekRule.FirstFourDayWeek, DayOfWeek.Monday);
          BatchValue = string.Format("{0}KW{1:00}", now.Year, week);
          break;
        case EBCPMeasDokuBatchMode.Month:
          BatchValue = now.ToString("yyyyMM", CultureInfo.InvariantCulture);
          break;
      }

      // Taken before the switch below changes SerialValue; after the switch, SerialCurrentNumber
      // already shows the new number.
      SerialLastNumber = SerialCurrentNumber;

      // Off and any other serial mode leave the counter unchanged.
      switch (SerialMode)
      {
        case EBCPMeasDokuSerialMode.RunningCounter:
          SerialValue++;
          break;
        case EBCPMeasDokuSerialMode.RunningCounterAtOk:
          if (MeasurementResultIo)
            SerialValue++;
          break;
        case EBCPMeasDokuSerialMode.RunningCounterPerBatch:
          // The batch was just set above, so a new day, week or month restarts this counter.
          CountPer(BatchValue, true);
          break;
        case EBCPMeasDokuSerialMode.RunningCounterPerBatchAtOk:
          CountPer(BatchValue, MeasurementResultIo);
          break;
        case EBCPMeasDokuSerialMode.RunningCounterPerComponent:
          CountPer(ComponentValue, true);
          break;
        case EBCPMeasDokuSerialMode.RunningCounterPerComponentAtOk:
          CountPer(ComponentValue, MeasurementResultIo);
          break;
      }

      // SerialCurrentNumber is computed, so its change is announced explicitly once batch and
      // counter have settled.
      NotifyPropertyChanged("SerialCurrentNumber");
      return true;
    }

    /// <summary>
    /// Example: when the batch moves on to the next day's value, the counter drops to 0 and rises
    /// to 1 if count is true. In the AtOk modes, a first NIO measurement of a new batch leaves it
    /// at 0 until the first IO result.
    /// </summary>
    private void CountPer(string comparisonValue, bool count)
    {
      if (comparisonValue != SerialOldComparisonValue)
      {
        SerialOldComparisonValue = comparisonValue;
        SerialValue = 0;
      }
      if (count)
        SerialValue++;
    }

    #endregion

    #region IBCPPersistableFactory

    /// <summary>
    /// The settings as one line; the order of the values is the order the setter reads them in.
    /// </summary>
    public string Persistable
    {
      get
      {
        // The capacity of 30 matches the 30 values written; new values belong at the end of both
        // this list and the setter so that older lines still load.
        var values = new List<string>(30)
        {
          IsActiv.PersistencValueToString<bool>(),
          Remarks.PersistencValueToString<string>(),
          ComponentMode.PersistencValueToString<EBCPMeasDokuComponentMode>(),
          ComponentValue.PersistencValueToString<string>(),
          BatchMode.PersistencValueToString<EBCPMeasDokuBatchMode>(),
          BatchValue.PersistencValueToString<string>(),
          SerialMode.PersistencValueToString<EBCPMeasDokuSerialMode>(),
          SerialParameterModeP1.PersistencValueToString<EBCPMeasDokuSerialParameterMode>(),
          SerialP1Value.PersistencValueToString<string>(),
          SerialValue.PersistencValueToString<uint>(),
          SerialParameterModeP2.PersistencValueToString<EBCPMeasDokuSerialParameterMode>(),
          SerialP2Value.PersistencValueToString<string>(),
          SerialValueFormat.PersistencValueToString<uint>(),
          MeasDataLoggingOkSet.PersistencValueToString<uint>(),
          MeasDataLoggingOkCount.PersistencValueToString<uint>(),
          MeasDataLoggingNokSet.PersistencValueToString<uint>(),
          MeasDataLoggingNokCount.PersistencValueToString<uint>(),
          MeasDataExportProtocol.PersistencValueToString<bool>(),
          MeasDataExportExcelCurve.PersistencValueToString<bool>(),
          MeasDataAutoPrintPdfProtocol.PersistencValueToString<bool>(),
          MeasDataExportExcelStatistic.PersistencValueToString<bool>(),
          MeasDataExportCsvStatistic.PersistencValueToString<bool>(),
          MeasDataExportCsvCurve.PersistencValueToString<bool>(),
          MeasDataExportSqlDatabase.PersistencValueToString<bool>(),
          RemarksEditMeasDocu.PersistencValueToString<bool>(),
          BatchValueEditMeasDocu.PersistencValueToString<bool>(),
          ComponentValueEditMeasDocu.PersistencValueToString<bool>(),
          SerialP1ValueEditMeasDocu.PersistencValueToString<bool>(),
          SerialP2ValueEditMeasDocu.PersistencValueToString<bool>(),
          SerialOldComparisonValue.PersistencValueToString<string>()
        };
        // The setter splits on the same comma, so each part must come out of
        // PersistencValueToString without a comma for the positions to line up.
        return string.Join(",", values);
      }
      set
      {
        // Null or empty input leaves every default in place, so Factory with an empty line gives a
        // default object.
        if (string.IsNullOrEmpty(value))
          return;
        string[] v = value.Split(',');
        // i advances once per value read, so each position must match the getter's list. Each
        // value goes through its property setter, so loading raises one PropertyChanged per
        // restored setting.
        int i = 0;
        // A shorter line (older file) keeps the defaults of the values it lacks.
        if (i < v.Length) IsActiv = v[i++].InitializeValueFromString<bool>();
        if (i < v.Length) Remarks = v[i++].InitializeValueFromString<string>();
        if (i < v.Length) ComponentMode = v[i++].InitializeValueFromString<EBCPMeasDokuComponentMode>();
        if (i < v.Length) ComponentValue = v[i++].InitializeValueFromString<string>();
        if (i < v.Length) BatchMode = v[i++].InitializeValueFromString<EBCPMeasDokuBatchMode>();
        if (i < v.Length) BatchValue = v[i++].InitializeValueFromString<string>();
        if (i < v.Length) SerialMode = v[i++].InitializeValueFromString<EBCPMeasDokuSerialMode>();
        if (i < v.Length) SerialParameterModeP1 = v[i++].InitializeValueFromString<EBCPMeasDokuSerialParameterMode>();
        if (i < v.Length) SerialP1Value = v[i++].InitializeValueFromString<string>();
        if (i < v.Length) SerialValue = v[i++].InitializeValueFromString<uint>();
        if (i < v.Length) SerialParameterModeP2 = v[i++].InitializeValueFromString<EBCPMeasDokuSerialParameterMode>();
        if (i < v.Length) SerialP2Value = v[i++].InitializeValueFromString<string>();
        if (i < v.Length) SerialValueFormat = v[i++].InitializeValueFromString<uint>();
        if (i < v.Length) MeasDataLoggingOkSet = v[i++].InitializeValueFromString<uint>();
        if (i < v.Length) MeasDataLoggingOkCount = v[i++].InitializeValueFromString<uint>();
        if (i < v.Length) MeasDataLoggingNokSet = v[i++].InitializeValueFromString<uint>();
        if (i < v.Length) MeasDataLoggingNokCount = v[i++].InitializeValueFromString<uint>();
        if (i < v.Length) MeasDataExportProtocol = v[i++].InitializeValueFromString<bool>();
        if (i < v.Length) MeasDataExportExcelCurve = v[i++].InitializeValueFromString<bool>();
        if (i < v.Length) MeasDataAutoPrintPdfProtocol = v[i++].InitializeValueFromString<bool>();
        if (i < v.Length) MeasDataExportExcelStatistic = v[i++].InitializeValueFromString<bool>();
        if (i < v.Length) MeasDataExportCsvStatistic = v[i++].InitializeValueFromString<bool>();
        if (i < v.Length) MeasDataExportCsvCurve = v[i++].InitializeValueFromString<bool>();
        if (i < v.Length) MeasDataExportSqlDatabase = v[i++].InitializeValueFromString<bool>();
        if (i < v.Length) RemarksEditMeasDocu = v[i++].InitializeValueFromString<bool>();
        if (i < v.Length) BatchValueEditMeasDocu = v[i++].InitializeValueFromString<bool>();
        if (i < v.Length) ComponentValueEditMeasDocu = v[i++].InitializeValueFromString<bool>();
        if (i < v.Length) SerialP1ValueEditMeasDocu = v[i++].InitializeValueFromString<bool>();
        if (i < v.Length) SerialP2ValueEditMeasDocu = v[i++].InitializeValueFromString<bool>();
        // Restoring the comparison value keeps a per-batch or per-component counter from
        // restarting after a reload while the batch stays the same.
        if (i < v.Length) SerialOldComparisonValue = v[i++].InitializeValueFromString<string>();
      }
    }

    /// <summary>
    /// Builds a documentation object from its Persistable line.
    /// </summary>
    public static CBCPMeasDocu Factory(string strValue)
    {
      // The object initializer runs the Persistable setter right after the constructor defaults,
      // so missing trailing values keep those defaults.
      return new CBCPMeasDocu { Persistable = strValue };
    }

    #endregion

    #region file names

    /// <summary>
    /// Protocol file of a task: DirectoryData\jjjj\MMtt\Bauteil\Charge~Serie#hhmmss@Gerät.Endung.
    /// </summary>
    public static string GetTaskDokuProtocolFileName(IBCPMeasDoku measDocu, string extension, DateTime created, string deviceSerial)
    {
      // Passing false keeps the file in the day's component folder rather than its _Group_
      // subfolder.
      string dir = GetDokuDirectory(measDocu, created, false);
      return Path.Combine(dir, GetDokuFileName(measDocu, created, deviceSerial, extension));
    }

    /// <summary>
    /// Protocol file of a task in a group; component, batch and serial number come from the group.
    /// </summary>
    public static string GetGroupeDokuProtocolFileName(IBCPMeasDoku taskDocu, IBCPMeasDoku groupeDocu, string extension, DateTime created, string deviceSerial)
    {
      // A missing group falls back to the task's own documentation, which gives the same name as
      // GetTaskDokuProtocolFileName.
      IBCPMeasDoku docu = groupeDocu ?? taskDocu;
      string dir = GetDokuDirectory(docu, created, false);
      return Path.Combine(dir, GetDokuFileName(docu, created, deviceSerial, extension));
    }

    /// <summary>
    /// Summary protocol of a group run in the _Group_ folder of the component:
    /// Charge~Seriennummer#hhmmss.sum, the name the group search (GroupeFilenameExtractionTool) reads.
    /// </summary>
    public static string GetDokuSumProtocolFileName(IBCPMeasDoku groupeDocu, string groupeName, DateTime created)
    {
      string dir = GetDokuDirectory(groupeDocu, created, true);
      // The group name takes the place of the extension and no device serial is added. For
      // example, batch B, serial S0001 at 14:05:09 and name sum give B~S0001#140509.sum.
      return Path.Combine(dir, string.Format("{0}~{1}#{2}.{3}",
                                             ToFileNamePart(groupeDocu != null ? groupeDocu.BatchValue : ""),
                                             ToFileNamePart(groupeDocu != null ? groupeDocu.SerialCurrentNumber : ""),
                                             created.ToString("HHmmss", CultureInfo.InvariantCulture),
                                             groupeName));
    }

    /// <summary>
    /// Statistic file that collects the measurements of one device (and program):
    /// DirectoryData\Statistic\Bauteil\Charge~Schlüssel.Endung.
    /// </summary>
    public static string GetTaskDokuProtocolStatisticFileName(IBCPMeasDoku measDocu, string extension, string statisticKey)
    {
      // There are no date folders here, so one statistic file per batch and key collects
      // measurements across days.
      string dir = Path.Combine(GetDataDirectory(), "Statistic", ToFileNamePart(measDocu != null ? measDocu.ComponentValue : ""));
      string batch = ToFileNamePart(measDocu != null ? measDocu.BatchValue : "");
      return Path.Combine(dir, string.Format("{0}~{1}.{2}", batch, ToFileNamePart(statisticKey), extension));
    }

    private static string GetDataDirectory()
    {
      // Without an app context, settings or DirectoryData, the files go to the user's temp folder
      // instead.
      var appContext = GlobalFactory.CurrentAppContext;
      if (appContext != null && appContext.ApplicationSettings != null && !string.IsNullOrEmpty(appContext.ApplicationSettings.DirectoryData))
        return appContext.ApplicationSettings.DirectoryData;
      return Path.GetTempPath();
    }

    private static string GetDokuDirectory(IBCPMeasDoku measDocu, DateTime created, bool groupeFolder)
    {
      // Invariant culture keeps the year and MMdd folder names on the Gregorian calendar with
      // Western digits, whatever the UI culture.
      string dir = Path.Combine(GetDataDirectory(),
                                created.ToString("yyyy", CultureInfo.InvariantCulture),
                                created.ToString("MMdd", CultureInfo.InvariantCulture),
                                ToFileNamePart(measDocu != null ? measDocu.ComponentValue : ""));
      if (groupeFolder)
        dir = Path.Combine(dir, "_Group_");
      return dir;
    }

    private static string GetDokuFileName(IBCPMeasDoku measDocu, DateTime created, string serial, string extension)
    {
      return string.Format("{0}~{1}#{2}@{3}.{4}",
                           ToFileNamePart(measDocu != null ? measDocu.BatchValue : ""),
                           ToFileNamePart(measDocu != null ? measDocu.SerialCurrentNumber : ""),
                           created.ToString("HHmmss", CultureInfo.InvariantCulture),
                           ToFileNamePart(serial),
                           extension);
    }

    /// <summary>
    /// The separators of the file name (~ # @ .) and characters not allowed in paths become '_'.
    /// </summary>
    private static string ToFileNamePart(string value)
    {
      // An empty part becomes _ so that no segment of the path or file name is ever empty.
      if (string.IsNullOrEmpty(value))
        return "_";
      var sb = new StringBuilder(value.Length);
      // Example: A.1#2 becomes A_1_2, which keeps ~ # @ and . unique as separators when a name is
      // split again.
      char[] invalid = Path.GetInvalidFileNameChars();
      foreach (char c in value)
      {
        if (c == '~' || c == '#' || c == '@' || c == '.' || Array.IndexOf(invalid, c) >= 0)
          sb.Append('_');
        else
          sb.Append(c);
      }
      return sb.ToString();
    }

    #endregion
  }
}
