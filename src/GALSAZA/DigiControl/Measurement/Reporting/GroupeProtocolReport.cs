/*
 * Builds and prints group measurement protocol reports from stored protocol files. LoadMeasData
 * parses a file with the extraction tool. GetReportdata then turns the parsed content into one
 * report object: a header block, a checksum check of the file on disk, and a table of per-station
 * results. Print builds one object per path and passes all of them to the report service taken
 * from the application context, then calls Print on that service.
 */
using MeldaTra.Factory.Contracts;
using MeldaTra.Factory.Services;
using MeldaTra.Persistence.Contracts;
using MeldaTra.Reporting.Contracts;
using MeldaTra.Reporting.Contracts.Options;
using MeldaTra.Reporting.Objects;
using MeldaTra.Utilities.File;
using MeldaTra.Utilities.Format;
using GALSAZA.Persistence.File.Crc;

namespace GALSAZA.DigiControl.Measurement.Reporting
{
  public class GroupeProtocolReport : CBCFServiceBase
  {
    /// <summary>
    /// Layout codes stored as ints in CBCRReportLine.LineMode. In this class, 20 marks the overall
    /// result line, 30 the label/value rows, 40 the station section title, 50 the column-title row
    /// and 51 each station row.
    /// </summary>
    private enum eLineMode
    {
      LineMode_10 = 10, 
      LineMode_11 = 11, 
      LineMode_20 = 20, 
      LineMode_30 = 30, 
      LineMode_40 = 40, 
      LineMode_50 = 50, 
      LineMode_51 = 51
    }

    /// <summary>
    /// Taken from the global factory when the instance is created; GetReportdata also reads the
    /// global context directly for the reports directory and company.
    /// </summary>
    private IBCFAppContext _appContext = MeldaTra.Factory.GlobalFactory.CurrentAppContext;

    /// <summary>
    /// The same path goes to both the constructor and ExtractData. The tool is returned only when
    /// it reports IsValid; otherwise the result is null.
    /// </summary>
    public GALSAZA.DigiControl.Measurement.Archiv.Searcher.Extractors.GoupeFileContentExtractionTool LoadMeasData(string filePath)
    {
      GALSAZA.DigiControl.Measurement.Archiv.Searcher.Extractors.GoupeFileContentExtractionTool protocolAnalyser = new GALSAZA.DigiControl.Measurement.Archiv.Searcher.Extractors.GoupeFileContentExtractionTool(filePath);
      protocolAnalyser.ExtractData(filePath);

      if (!protocolAnalyser.IsValid)
        return null; 
      else
        return protocolAnalyser;
    }

    /// <summary>
    /// Wraps the single path in an array and uses the multi-file overload.
    /// </summary>
    public bool Print(System.Windows.Forms.Control caller, bool designer, string pathfilename)
    {
      return Print(caller, designer, new string[] {pathfilename});
    }

    /// <summary>
    /// All report objects go into one InitializeReport call, in path order, before a single Print
    /// call. The method returns true whenever no exception is thrown.
    /// </summary>
    public bool Print(System.Windows.Forms.Control caller, bool designer, string[] pathfilename)
    {
      IBCRReportMeasGroupeProtocol reportMeasGroupeProtocol = _appContext.GetService<IBCRReportMeasGroupeProtocol>();

      CBCPReportOptions reportOptions = new CBCPReportOptions();
      reportOptions.IsDesign = designer;

      var reportObjects = new System.Collections.Generic.List<MeldaTra.Reporting.Objects.CBCRReportObject>();

      foreach(string path in pathfilename)
      {
        // Null comes back for a file that fails extraction.
        var reportObject = GetReportdata(path);
        reportObjects.Add(reportObject);
      }

      reportMeasGroupeProtocol.InitializeReport(caller, reportObjects, reportOptions);

      reportMeasGroupeProtocol.Print();

      return true;
    }

    /// <summary>
    /// Loads the file and then builds the report from it; a file that fails to load gives null.
    /// </summary>
    public CBCRReportObject GetReportdata(string pathfilename)
    {
      // Get Data
      Archiv.Searcher.Extractors.GoupeFileContentExtractionTool sourceProtocol = LoadMeasData(pathfilename);

      return GetReportdata(sourceProtocol);
    }

    /// <summary>
    /// Every line is appended in display order under one main category, "Header", with one
    /// sub-category, "Device".
    /// </summary>
    public CBCRReportObject GetReportdata(Archiv.Searcher.Extractors.GoupeFileContentExtractionTool sourceProtocol)
    {
      // Get Data
      Archiv.Searcher.Extractors.GoupeFileContentExtractionTool protocolContent = sourceProtocol;

      if (protocolContent == null)
        return null;

      // Create Report
      string bmpPath =  MeldaTra.Factory.GlobalFactory.CurrentAppContext.ApplicationSettings.DirectoryReports + @"\Bmp\";

      CBCRReportObject reportObject = new CBCRReportObject();

      reportObject.HeaderTypString = GALSAZA.DigiControl.Resources.Properties.Resources.GroupeProtocol;
      // sourceProtocol and protocolContent are the same object; the file path is shown through
      // GetLimitedPath with a limit of 40.
      reportObject.HeaderSourceString = $"{GALSAZA.DigiControl.Resources.Properties.Resources.File}: {CBCUFilePaths.GetLimitedPath(sourceProtocol.CurentFile, 40)}";
      reportObject.HeaderUserString = _appContext.ApplicationSettings.CurrentUsername;
      reportObject.HeaderCompanyString = MeldaTra.Factory.GlobalFactory.CurrentAppContext.ApplicationSettings.Company;

      CBCRReportMainCategory mainCategory = reportObject.MainCategories.Add("Header");
      CBCRReportSubCategory subCategory = mainCategory.SubCategories.Add("Device");
      CBCRReportLine reportLine;

      #region Header     
      // DeviceOverview

      // Gesamtergebnis
      reportLine = subCategory.Content.Add();
      reportLine.LineMode = (int)eLineMode.LineMode_20;
      // Only a MeasResult equal to true shows IO; any other value shows NIO.
      reportLine.Add($"{GALSAZA.DigiControl.Resources.Properties.Resources.Result}:", protocolContent.MeasResult == true ? GALSAZA.DigiControl.Resources.Properties.Resources.UI_IO:  GALSAZA.DigiControl.Resources.Properties.Resources.UI_NIO);

      // CRC Prüfung
      CBCUStringCrc crcTool = new CBCUStringCrc();
      // The checksum is read from the file on disk. Only the Valid state prints as valid; every
      // other state prints as invalid.
      EBCPCRCState result = crcTool.CheckCrcStateFromFile(protocolContent.CurentFile);

      reportLine = subCategory.Content.Add();
      reportLine.LineMode = (int)eLineMode.LineMode_30;
      reportLine.Add($"{GALSAZA.DigiControl.Resources.Properties.Resources.FileChecksum}:", result == EBCPCRCState.Valid ? GALSAZA.DigiControl.Resources.Properties.Resources.Valid : GALSAZA.DigiControl.Resources.Properties.Resources.Invalid);

      // MeasParameter
      reportLine = subCategory.Content.Add();
      reportLine.LineMode = (int)eLineMode.LineMode_30;
      // Needs a measurement date: Nullable.Value throws InvalidOperationException when MeasDate
      // has none.
      reportLine.Add($"{GALSAZA.DigiControl.Resources.Properties.Resources.MeasDate}:", protocolContent.MeasDate.Value.ToString());

      reportLine = subCategory.Content.Add();
      reportLine.LineMode = (int)eLineMode.LineMode_30;
      reportLine.Add($"{GALSAZA.DigiControl.Resources.Properties.Resources.Component}:", protocolContent.MeasComponent);

      reportLine = subCategory.Content.Add();
      reportLine.LineMode = (int)eLineMode.LineMode_30;
      reportLine.Add($"{GALSAZA.DigiControl.Resources.Properties.Resources.Batch}:", protocolContent.MeasBatch);

      reportLine = subCategory.Content.Add();
      reportLine.LineMode = (int)eLineMode.LineMode_30;
      reportLine.Add($"{GALSAZA.DigiControl.Resources.Properties.Resources.PartNo}:", protocolContent.MeasIndex);

      reportLine = subCategory.Content.Add();
      reportLine.LineMode = (int)eLineMode.LineMode_30;
      reportLine.Add($"{GALSAZA.DigiControl.Resources.Properties.Resources.Stations}:", protocolContent.MeasQuantity);

      reportLine = subCategory.Content.Add();
      reportLine.LineMode = (int)eLineMode.LineMode_30;
      // Needs a cycle time for the same reason; the TimeSpan is formatted by
      // CBCUFormat.GetTimespan.
      reportLine.Add($"{GALSAZA.DigiControl.Resources.Properties.Resources.Meastime}:", CBCUFormat.GetTimespan(protocolContent.MeasCycleTime.Value));

      reportLine = subCategory.Content.Add();
      reportLine.LineMode = (int)eLineMode.LineMode_30;
      reportLine.Add($"{GALSAZA.DigiControl.Resources.Properties.Resources.Editor}:", protocolContent.MeasCreator);

      reportLine = subCategory.Content.Add();
      reportLine.LineMode = (int)eLineMode.LineMode_30;
      reportLine.Add($"{GALSAZA.DigiControl.Resources.Properties.Resources.Remark}:", protocolContent.MeasRemark);

      reportLine.Add("");

      // Results
      reportLine = subCategory.Content.Add();
      reportLine.LineMode = (int)eLineMode.LineMode_40;
      reportLine.Add($"{GALSAZA.DigiControl.Resources.Properties.Resources.GroupeStationSingleResults}:");
      reportLine.Add("");

      // The station table, and the extraction of station data, happen only when MeasQuantity is
      // greater than zero.
      if (protocolContent.MeasQuantity > 0)
      {
        var stationresults = protocolContent.ExtrationDeviceDataCurrent();

        reportLine = subCategory.Content.Add();
        reportLine.LineMode = (int)eLineMode.LineMode_50;
        reportLine.Add(GALSAZA.DigiControl.Resources.Properties.Resources.MeasDate);
        reportLine.Add(GALSAZA.DigiControl.Resources.Properties.Resources.GroupeName);
        reportLine.Add(GALSAZA.DigiControl.Resources.Properties.Resources.StationName);
        reportLine.Add(GALSAZA.DigiControl.Resources.Properties.Resources.DeviceSerialNo);
        reportLine.Add(GALSAZA.DigiControl.Resources.Properties.Resources.ProgramName);
        reportLine.Add(GALSAZA.DigiControl.Resources.Properties.Resources.ProgramNo);
        reportLine.Add(GALSAZA.DigiControl.Resources.Properties.Resources.Result);
        reportLine.Add(GALSAZA.DigiControl.Resources.Properties.Resources.FilePath);
        reportLine.Add("");

        for (int i = 0; i < protocolContent.MeasQuantity; i++)
        {
          // If fewer station results were extracted than MeasQuantity, every row becomes a
          // NoDataAvailable line, not just the missing ones. For example, a quantity of 3 with 2
          // results gives three such lines. This check also keeps stationresults[i] in range.
          // Extra results beyond MeasQuantity are not shown.
          if (stationresults.Count < protocolContent.MeasQuantity)
          {
            reportLine = subCategory.Content.Add();
            reportLine.LineMode = (int)eLineMode.LineMode_30;
            reportLine.Add(" ", GALSAZA.DigiControl.Resources.Properties.Resources.NoDataAvailable);
            continue;
          }

          reportLine = subCategory.Content.Add();
          reportLine.LineMode = (int)eLineMode.LineMode_51;
          reportLine.Add(stationresults[i].MeasDatetime.ToString());
          reportLine.Add(stationresults[i].GroupeName);
          reportLine.Add(stationresults[i].DeviceCaption);
          reportLine.Add(stationresults[i].DeviceSerial);
          reportLine.Add(stationresults[i].ProgramName);
          reportLine.Add(stationresults[i].ProgramNo);
          reportLine.Add(stationresults[i].MeasResult ? GALSAZA.DigiControl.Resources.Properties.Resources.UI_IO : GALSAZA.DigiControl.Resources.Properties.Resources.UI_NIO);
          // An empty or null protocol file name prints as NA; any other name is shortened through
          // GetLimitedPath with a limit of 640.
          reportLine.Add(!string.IsNullOrEmpty(stationresults[i].MeasProtocolFileName) ? CBCUFilePaths.GetLimitedPath(stationresults[i].MeasProtocolFileName, 640) : GALSAZA.DigiControl.Resources.Properties.Resources.NA);
        }
      }

      // A closing row with two blank cells ends the sub-category.
      reportLine = subCategory.Content.Add();
      reportLine.LineMode = (int)eLineMode.LineMode_30;
      reportLine.Add(" ");
      reportLine.Add(" ");

      #endregion

      return reportObject;
    }
  }
}
