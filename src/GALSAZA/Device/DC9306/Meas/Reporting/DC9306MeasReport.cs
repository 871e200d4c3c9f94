/*
 * Builds printable report data from DC9306 measurement files and passes it to the application's
 * report service. Print loads each file through LoadMeasData and turns it into a report object
 * with GetReportdata. It then gives the whole list to IBCRReportMeasProtocol, which is initialised
 * first and then printed. GetReportdata fills one object with a curve graph, header fields, curve
 * result values and a block for each enabled evaluation window, all as categories and lines whose
 * LineMode codes select the layout. GetReportdataCurveList instead collects several protocols into
 * one shared object and one shared graph, one data row per call.
 */
using System.Collections.Generic;
using System.Windows.Forms;

using MeldaTra.Factory.Contracts;
using MeldaTra.Factory.Services;
using MeldaTra.Graph;
using MeldaTra.Parameters.Contracts;
using MeldaTra.Persistence.Contracts;
using MeldaTra.Reporting.Contracts;
using MeldaTra.Reporting.Contracts.Options;
using MeldaTra.Reporting.Objects;
using MeldaTra.Resources;
using MeldaTra.Utilities.File;

using GALSAZA.Device.DC9306.Converter;
using GALSAZA.Device.DC9306.Graphen;
using GALSAZA.Device.DC9306.Parameter;
using GALSAZA.Device.DC9306.Properties;

namespace GALSAZA.Device.DC9306.Meas.Reporting
{
  public class DC9306MeasReport : CBCFServiceBase
  {
    /// <summary>
    /// Taken from the global factory once, at construction. Every service lookup and every setting
    /// read below goes through this reference, so an existing instance keeps using the context it
    /// was created with.
    /// </summary>
    private IBCFAppContext _appContext;

    public DC9306MeasReport()
    {
      _appContext = MeldaTra.Factory.GlobalFactory.CurrentAppContext;
    }

    public DC9306MeasParameter LoadMeasData(string filePath)
    {
      // Loading is handed to the persistence service, and UdapteAllFileData is run on the result
      // before it is returned. GetReportdata runs it again on the same object.
      IBCPPersistenceProvider provider = _appContext.GetService<IBCPPersistenceProvider>();

      DC9306MeasParameter prot = provider.Load<DC9306MeasParameter>(filePath);
      prot.UdapteAllFileData();

      return prot;
    }

    /// <summary>
    /// Single-file overload that wraps the path in a one-element array, so both overloads share one
    /// loading and printing path.
    /// </summary>
    public bool Print(Control caller, bool designer, string pathfilename)
    {
      return Print(caller, designer, new[] { pathfilename });
    }

    /// <summary>
    /// Every path is fully loaded and converted before the report service is touched, so a file
    /// that throws while loading stops the print before InitializeReport runs. The method returns
    /// true whenever it reaches its end.
    /// </summary>
    public bool Print(Control caller, bool designer, string[] pathfilename)
    {
      IBCRReportMeasProtocol reportservice = _appContext.GetService<IBCRReportMeasProtocol>();

      CBCPReportOptions option = new CBCPReportOptions
      {
        IsDesign = designer,
      };

      // Holds one report object per path, in array order; an empty array reaches InitializeReport
      // with an empty list.
      List<CBCRReportObject> reportObjecte = new List<CBCRReportObject>();
      foreach (string filePath in pathfilename)
      {
        CBCRReportObject reportObject = GetReportdata(filePath);
        reportObjecte.Add(reportObject);
      }

      // InitializeReport has to come before Print: it gives the service the calling control, the
      // report objects and the design flag.
      reportservice.InitializeReport(caller, reportObjecte, option);
      reportservice.Print();


      return true;
    }


    /// <summary>
    /// Collects protocols into one report object. Pass null first: a new object, a new graph set up
    /// from the user's graph settings and a column header row are created. Pass the returned object
    /// back with each next protocol: its first graph is reused, the new curves are added to it and
    /// only a data row is appended, so three calls give one header and three rows. A protocol that
    /// is not a DC9306MeasParameter returns null even when an object was passed in.
    /// </summary>
    public CBCRReportObject GetReportdataCurveList(CBCRReportObject reportObject, IBCPMeasParameters sourceProtocol)
    {
      // Fallback graph, kept only when the protocol has no curves. It stays empty and is attached
      // only if reportObject was null.
      ZedGraphExt graph = new ZedGraphExt();
      CBCRReportObject reportObjectLocal = reportObject;
      bool addHeader = false;

      if (reportObjectLocal == null)
        reportObjectLocal = new CBCRReportObject();

      DC9306MeasParameter prot = sourceProtocol as DC9306MeasParameter;
      if (null == prot)
        return null;

      // The header strings are rewritten on every call, so the user and company in place when the
      // last protocol is added are the ones kept.
      reportObjectLocal.HeaderTypString = Resources.REP_MeasurementProtocol;
      reportObjectLocal.HeaderUserString = _appContext.ApplicationSettings.CurrentUsername;
      reportObjectLocal.HeaderCompanyString = _appContext.ApplicationSettings.Company;

      // Runs before Info_Date is read for the data row below.
      prot.UpdateDateTime();

      if (null != prot.Curves)
      {
        CBCRReportMainCategory category;
        CBCRReportSubCategory subCategory;
        CBCRReportLine reportLine;

        // The first call is recognised by the argument, not by reportObjectLocal, which is never
        // null at this point.
        if (null == reportObject)
        {
          addHeader = true;
          MeldaTra.Graph.Graph graphObi = new MeldaTra.Graph.Graph();
          // The controller gets the same user graph settings and editor context as in
          // GetReportdata and is then bound to the new Graph and the protocol before that Graph's
          // GraphExt is taken.
          DC9306GraphController dc9306GraphController = _appContext.GetService<DC9306GraphController>();
          dc9306GraphController.GraphModeBase = _appContext.UserSettings.MeasurementGraphMode;
          dc9306GraphController.GraphZoomMainBase = _appContext.UserSettings.MeasurementGraphZoomMain;
          dc9306GraphController.GraphZoomSecundaryBase = _appContext.UserSettings.MeasurementGraphZoomSecundary;
          dc9306GraphController.UseContext = EBCGGraphUseContext.IsEditor;
          dc9306GraphController.InitControler(graphObi, prot);

          graph = graphObi.GraphExt;
        }
        else
        {
          // A passed-in object must already hold at least one graph; index 0 is read without a
          // check.
          graph = reportObject.Graph[0];
        }

        // Each curve is set Activ before it goes to the graph, whatever flag it was loaded with.
        foreach (CBCPCurveDataXY1Y2 curve in prot.Curves)
        {
          curve.Activ = true;
        }

        graph.AddCurves(prot.Curves);

        if (addHeader)
        {
          // Header
          category = reportObjectLocal.MainCategories.Add("Kopf");
          subCategory = category.SubCategories.Add("Kopf");

          reportLine = subCategory.Content.Add();
          // The layout codes 11 here and 10 for the data rows are plain literals, not eLineMode
          // members; the report service receives them as they are.
          reportLine.LineMode = 11;
          reportLine.Add(Resources.Date);
          // The second column caption is the colour label only when multicolour curve export is
          // on. Otherwise a blank keeps the four columns in line with the data rows, whose second
          // cell is always blank.
          reportLine.Add(_appContext.UserSettings.ExportPrintCurveCharOptionMulticolor ? Resources.Color : " ");
          reportLine.Add(Resources.Result);
          reportLine.Add(Resources.Filename);

          // Adds an empty line after the header row.
          reportLine = subCategory.Content.Add();
        }

        // A new Daten category is added on every call, so rows pile up as separate categories in
        // call order.
        category = reportObjectLocal.MainCategories.Add("Daten");
        subCategory = category.SubCategories.Add("Daten");

        reportLine = subCategory.Content.Add();
        reportLine.LineMode = 10;
        reportLine.Add(prot.Info_Date.ToString());
        reportLine.Add(" ");
        reportLine.Add(prot.MeasResult);
        // The file name goes through GetLimitedPath with a limit of 120, against 40 for the source
        // line in GetReportdata.
        reportLine.Add(CBCUFilePaths.GetLimitedPath(prot.Filename, 120));

        reportLine = subCategory.Content.Add();
      }

      // Update also runs when there are no curves, on either the fallback graph or the reused one.
      graph.Update();

      // The graph array is replaced only when curves were added or the object is new. A reused
      // object with a protocol that has no curves keeps its existing graph array.
      if (null != prot.Curves || null == reportObject)
        reportObjectLocal.Graph = new[] { graph };
      return reportObjectLocal;
    }


    /// <summary>
    /// Path overload: loads the file and builds its full report. Print calls this once for each
    /// path.
    /// </summary>
    public CBCRReportObject GetReportdata(string pathfilename)
    {
      DC9306MeasParameter prot = LoadMeasData(pathfilename);

      return GetReportdata(prot);
    }

    /// <summary>
    /// Builds the single-measurement report in this category order: device header block, general
    /// curve results, one block per enabled window out of ten, and an end marker; a graph is
    /// attached when curves exist. Returns null when the protocol is not a DC9306MeasParameter.
    /// </summary>
    public CBCRReportObject GetReportdata(IBCPMeasParameters sourceProtocol)
    {
      DC9306MeasParameter prot = sourceProtocol as DC9306MeasParameter;
      if (null == prot)
        return null;

      CBCRReportObject reportObject = new CBCRReportObject
      {
        HeaderTypString = Resources.REP_MeasurementProtocol,
        HeaderSourceString = $"{Resources.File}: {CBCUFilePaths.GetLimitedPath(sourceProtocol.Filename, 40)}",
        HeaderUserString = _appContext.ApplicationSettings.CurrentUsername,
        HeaderCompanyString = _appContext.ApplicationSettings.Company
      };

      // Run here as well because this public overload also accepts protocols that never passed
      // through LoadMeasData.
      prot.UdapteAllFileData();

      // Every icon below is read from a Bmp subfolder of the reports directory. The trailing
      // backslash lets file names be appended directly, for example giving the reports folder plus
      // \Bmp\End.bmp.
      string bmpPath = _appContext.ApplicationSettings.DirectoryReports + "\\Bmp\\";

      // Without curves no graph is assigned, and Graph keeps whatever value a new CBCRReportObject
      // starts with.
      if (null != prot.Curves)
      {
        // AkrvY1
        MeldaTra.Graph.Graph graphObi = new MeldaTra.Graph.Graph();
        DC9306GraphController dc9306GraphController = _appContext.GetService<DC9306GraphController>();
        dc9306GraphController.GraphModeBase = _appContext.UserSettings.MeasurementGraphMode;
        dc9306GraphController.GraphZoomMainBase = _appContext.UserSettings.MeasurementGraphZoomMain;
        dc9306GraphController.GraphZoomSecundaryBase = _appContext.UserSettings.MeasurementGraphZoomSecundary;
        dc9306GraphController.UseContext = EBCGGraphUseContext.IsEditor;
        dc9306GraphController.InitControler(graphObi, prot);

        foreach (CBCPCurveDataXY1Y2 curve in prot.Curves)
        {
          curve.Activ = true;
        }

        graphObi.GraphExt.AddCurves(prot.Curves);
        // Unlike GetReportdataCurveList, the graph settings are applied again after the curves are
        // added and before GraphExt is stored.
        graphObi.UpdateSettings();

        reportObject.Graph = new[] { graphObi.GraphExt };
      }

      // Header
      CBCRReportMainCategory category = reportObject.MainCategories.Add("Header");
      CBCRReportSubCategory subCategory = category.SubCategories.Add("Device");

      CBCRReportLine reportLine = subCategory.Content.Add();
      reportLine.LineMode = 99;
      // The overall result is printed as the Text of the entry at prot.Result in the list from
      // GetIoNioDataList, so prot.Result must be a valid index or key for that list. The empty
      // cell after it completes the line.
      reportLine.Add(Resources.REP_TotalResult, DC9306ParameterUIPrintDataListFactory.GetIoNioDataList()[prot.Result].Text);
      reportLine.Add("");

      reportLine = subCategory.Content.Add();
      reportLine.Add($"{Resources.REP_CreationDate}:", prot.Info_Date.ToString());

      // The creator line appears only when Info_Creator has text.
      if (prot.Info_Creator.Length > 0)
      {
        reportLine = subCategory.Content.Add();
        reportLine.Add($"{Resources.REP_Creator}:", prot.Info_Creator);
      }

      reportLine = subCategory.Content.Add();
      // When the CRC state's text is exactly "Valid", the localised Ok string is printed; any
      // other state is printed as its own text.
      reportLine.Add($@"{Resources.REP_FileCrc}:", (prot.Info_CRC.ToString() == "Valid"
        ? Resources.Ok
        : prot.Info_CRC.ToString()));

      reportLine = subCategory.Content.Add();
      reportLine.Add($@"{Resources.REP_MeasCount}:", prot.CurveParameterCount);

      reportLine = subCategory.Content.Add();
      reportLine.Add($"{Resources.DigiforceStation}:", $"{Resources.Station} {prot.DeviceCaption}");

      reportLine = subCategory.Content.Add();
      reportLine.Add($"{Resources.DigiforceSn}:", prot.DeviceSerial);

      reportLine = subCategory.Content.Add();
      reportLine.Add($@"{Resources.REP_ProgramNo}:", prot.MeasProgNo);

      reportLine = subCategory.Content.Add();
      reportLine.Add($@"{Resources.PieceCounter}:", prot.Index);

      // Each of the four documentation fields gets a line only when it is set, so the length of
      // the header block varies from file to file.
      if (!string.IsNullOrEmpty(prot.DocuComponent))
      {
        reportLine = subCategory.Content.Add();
        reportLine.Add($@"{Resources.Component}:", prot.DocuComponent);
      }
      if (!string.IsNullOrEmpty(prot.DocuIndex))
      {
        reportLine = subCategory.Content.Add();
        reportLine.Add($@"{Resources.PartNo}:", prot.DocuIndex);
      }
      if (!string.IsNullOrEmpty(prot.DocuBatch))
      {
        reportLine = subCategory.Content.Add();
        reportLine.Add($@"{Resources.Batch}:", prot.DocuBatch);
      }
      if (!string.IsNullOrEmpty(prot.DocuRemark))
      {
        reportLine = subCategory.Content.Add();
        reportLine.Add($@"{Resources.Remark}:", prot.DocuRemark);
      }

      // A non-empty editor name in the user settings overrides the one stored in the file.
      // Info_Editor is printed only when that setting is null or empty, and no editor line appears
      // when both are empty.
      if (_appContext.UserSettings.ExportEditor != null && _appContext.UserSettings.ExportEditor.Length > 0)
      {
        reportLine = subCategory.Content.Add();
        reportLine.Add($@"{Resources.REP_Editor}:", _appContext.UserSettings.ExportEditor);
      }
      else
      {
        if (!string.IsNullOrEmpty(prot.Info_Editor))
        {
          reportLine = subCategory.Content.Add();
          reportLine.Add($@"{Resources.REP_Editor}:", prot.Info_Editor);
        }
      }

      // The description from the user settings wins only when its flag is on and it has text. For
      // example, with the flag on but an empty setting, the file's Info_Description is printed
      // instead.
      if (_appContext.UserSettings.ExportDescriptionActive && !string.IsNullOrEmpty(_appContext.UserSettings.ExportDescription))
      {
        reportLine = subCategory.Content.Add();
        reportLine.Add($@"{Resources.REP_Description}:", _appContext.UserSettings.ExportDescription);
      }
      else
      {
        if (!string.IsNullOrEmpty(prot.Info_Description))
        {
          reportLine = subCategory.Content.Add();
          reportLine.Add($@"{Resources.REP_Description}:", prot.Info_Description);
        }
      }

      reportLine = subCategory.Content.Add();
      reportLine.Add(@" ", @" ");

      // A main 50 / sub 50 category separates the header block from the curve results; the same
      // pair recurs after each window.
      category = reportObject.MainCategories.Add("main 50");
      subCategory = category.SubCategories.Add("sub 50");

      reportLine = subCategory.Content.Add();

      // AkrvY1
      category = reportObject.MainCategories.Add("Main AkrvY1");
      subCategory = category.SubCategories.Add("Sub AkrvY1");

      reportLine = subCategory.Content.Add();
      // The Mode97 line is the section title for the general curve data.
      reportLine.LineMode = (int)eLineMode.Mode97;
      reportLine.Add(Resources.REP_GeneralCurveData);

      reportLine = subCategory.Content.Add();
      // Four captions, each except the last followed by a blank, make seven cells, the same width
      // as the two value lines below.
      reportLine.LineMode = (int)eLineMode.Mode98;
      reportLine.Add(Resources.REP_Last, @" ");
      reportLine.Add(Resources.REP_XMaximum, @" ");
      reportLine.Add(Resources.REP_YMinimum, @" ");
      reportLine.Add(Resources.REP_YMaximum);

      reportLine = subCategory.Content.Add();
      // Seven icon/text pairs: the last point, X maximum, Y minimum and Y maximum, with an Empty
      // icon and blank text between them. Each value is the X coordinate formatted by
      // DC9306FloatFormatter and followed by the X unit.
      reportLine.LineMode = (int)eLineMode.Mode81;
      reportLine.Add(CBCRImageStore.GetBitmap(bmpPath + "End.bmp"), $@"{DC9306FloatFormatter.FormatValue(prot.CurveResultLastX)} {prot.EinheitX}",
                     CBCRImageStore.GetBitmap(bmpPath + "Empty.bmp"), $@"{@" "} {@" "}",
                     CBCRImageStore.GetBitmap(bmpPath + "XMax.bmp"), $@"{DC9306FloatFormatter.FormatValue(prot.CurveResultXMaxX)} {prot.EinheitX}",
                     CBCRImageStore.GetBitmap(bmpPath + "Empty.bmp"), $@"{@" "} {@" "}",
                     CBCRImageStore.GetBitmap(bmpPath + "YMin.bmp"), $@"{DC9306FloatFormatter.FormatValue(prot.CurveResultYMinX)} {prot.EinheitX}",
                     CBCRImageStore.GetBitmap(bmpPath + "Empty.bmp"), $@"{@" "} {@" "}",
                     CBCRImageStore.GetBitmap(bmpPath + "YMax.bmp"), $@"{DC9306FloatFormatter.FormatValue(prot.CurveResultYMaxX)} {prot.EinheitX}");

      reportLine = subCategory.Content.Add();
      // The Y coordinates of the same four points, in seven cells so that each sits under its pair
      // in the line above: value, spacer, value, spacer, value, spacer, value.
      reportLine.LineMode = (int)eLineMode.Mode82;
      reportLine.Add($@"{DC9306FloatFormatter.FormatValue(prot.CurveResultLastY)} {prot.EinheitY}",
                     $@"{@" "} {@" "}",
                     $@"{DC9306FloatFormatter.FormatValue(prot.CurveResultXMaxY)} {prot.EinheitY}",
                     $@"{@" "} {@" "}",
                     $@"{DC9306FloatFormatter.FormatValue(prot.CurveResultYMinY)} {prot.EinheitY}",
                     $@"{@" "} {@" "}",
                     $@"{DC9306FloatFormatter.FormatValue(prot.CurveResultYMaxY)} {prot.EinheitY}");

      reportLine = subCategory.Content.Add();
      // A Mode80 blank line closes the curve result block.
      reportLine.LineMode = (int)eLineMode.Mode80;
      reportLine.Add(" ");

      category = reportObject.MainCategories.Add("main 50");
      subCategory = category.SubCategories.Add("sub 50");

      reportLine = subCategory.Content.Add();
      reportLine.LineMode = (int)eLineMode.Mode50;
      reportLine.Add(" ");

      reportLine = subCategory.Content.Add();
      reportLine.Add(@" ", @" ");

      //Windows
      bool addHeaderFenster = false;
      // Windows are numbered 1 to 10 and addressed by two-digit keys. For i = 3, i.ToString("00")
      // gives "03", which is the argument for the {0} in names such as WindowSetting{0}_Enabled.
      for (int i = 1; i <= 10; i++)
      {
        bool enabled = prot.GetValue<bool>("WindowSetting{0}_Enabled", i.ToString("00"));
        // The type is read before the enabled check, so it is also fetched for disabled windows.
        int type = prot.GetValue<int>("WindowResult{0}_Type", i.ToString("00"));

        // A disabled window adds no lines at all, not even a spacer.
        if (!enabled)
          continue;

        category = reportObject.MainCategories.Add("main Fbew");

        subCategory = category.SubCategories.Add("sub Fbew");

        reportLine = subCategory.Content.Add();
        // Only the first enabled window gets the Mode97 section title; every later one starts with
        // a blank Mode94 line instead.
        if (!addHeaderFenster)
        {
          addHeaderFenster = true;
          reportLine.LineMode = (int)eLineMode.Mode97;
          reportLine.Add($"{Resources.REP_Evaluation}: {Resources.REP_Windows}");
          addHeaderFenster = true;
        }
        else
        {
          reportLine.LineMode = (int)eLineMode.Mode94;
          reportLine.Add(" ");
        }

        reportLine = subCategory.Content.Add();
        // Settings part: every branch fills this Mode61 line with nine cells (two icons, the
        // window number and type, two label/value pairs and two trailing cells) and adds a Mode62
        // line below it for the upper values.
        reportLine.LineMode = (int)eLineMode.Mode61;

        // YMin windows leave the X icon empty and print P3 under the REP_Hyst X label, with P5 and
        // P6 under the REP_HystMin and REP_HystMax labels in the Y unit.
        if (type == (int)eDC9306WindowType.Window_YMin)
        {
          reportLine.Add(CBCRImageStore.GetBitmap(bmpPath + "Empty.bmp"),
                       CBCRImageStore.GetBitmap(bmpPath + "WindowY.bmp"),
                       $@"{Resources._No} {i} - {DC9306ParameterPrintDataListFactory.GetWindowTypeDescription(type)}",
                       $@"{Resources.REP_Hyst} X:", $@"{DC9306FloatFormatter.FormatValue(
                       prot.GetValue<float>("WindowSetting{0}_P3", i.ToString("00")))} {
                           prot.EinheitX}",
                       $@"{Resources.REP_HystMin}:", $@"{DC9306FloatFormatter.FormatValue
                       (prot.GetValue<float>("WindowSetting{0}_P5", i.ToString("00")))} {
                           prot.EinheitY}",
                       @" ",
                       @" "
                       );
          reportLine = subCategory.Content.Add();
          reportLine.LineMode = (int)eLineMode.Mode62;
          reportLine.Add(@" ", @" ", @" ",
                       $@"{Resources.REP_HystMax}:", $@"{DC9306FloatFormatter.FormatValue(
                       prot.GetValue<float>("WindowSetting{0}_P6", i.ToString("00")))} {
                       prot.EinheitY}",
                        @" ", @" ");
        }
        else if (type == (int)eDC9306WindowType.Window_Slope)
        {
          // Slope windows print P3 and P4 as the two X positions and P5 and P6 as the minimum and
          // maximum gradient. The gradient unit is the Y unit over the X unit, for example N and
          // mm give N/mm.
          reportLine.Add(CBCRImageStore.GetBitmap(bmpPath + "WindowX.bmp"),
                       CBCRImageStore.GetBitmap(bmpPath + "WindowY.bmp"),
                       $@"{Resources._No} {i} - {DC9306ParameterPrintDataListFactory.GetWindowTypeDescription(type)}",
                       $@"{@"X"} {1}:", $@"{DC9306FloatFormatter.FormatValue
                                        (prot.GetValue<float>("WindowSetting{0}_P3", i.ToString("00")))} {prot.EinheitX}",
                       $@"{Resources.REP_GradMin}:", $@"{DC9306FloatFormatter.FormatValue
                                            (prot.GetValue<float>("WindowSetting{0}_P5", i.ToString("00")))} {
                       prot.EinheitY}/{prot.EinheitX}",
                       @" ",
                       @" "
                       );
          reportLine = subCategory.Content.Add();
          reportLine.LineMode = (int)eLineMode.Mode62;
          reportLine.Add(@" ",
                       $@"{@"X"} {2}:", $@"{DC9306FloatFormatter.FormatValue
                                        (prot.GetValue<float>("WindowSetting{0}_P4", i.ToString("00")))} {prot.EinheitX}",
                       $@"{Resources.REP_GradMax}:", $@"{DC9306FloatFormatter.FormatValue
                                            (prot.GetValue<float>("WindowSetting{0}_P6", i.ToString("00")))} {
                       prot.EinheitY}/{prot.EinheitX}",
                       @" ", @" ", @" "
                       );
        }
        else
        {
          // Every other type, including values that have no eDC9306WindowType member, uses the
          // min/max layout: P3 and P4 as X minimum and maximum, and P5 and P6 as Y minimum and
          // maximum.
          reportLine.Add(CBCRImageStore.GetBitmap(bmpPath + "WindowX.bmp"),
                       CBCRImageStore.GetBitmap(bmpPath + "WindowY.bmp"),
                       $@"{Resources._No} {i} - {DC9306ParameterPrintDataListFactory.GetWindowTypeDescription(type)}",
                       $@"{Resources.REP_XMin}:", $@"{DC9306FloatFormatter.FormatValue
                                                  (prot.GetValue<float>("WindowSetting{0}_P3", i.ToString("00")))} {prot.EinheitX}",
                       $@"{Resources.REP_YMin}:", $@"{DC9306FloatFormatter.FormatValue
                                                  (prot.GetValue<float>("WindowSetting{0}_P5", i.ToString("00")))} {prot.EinheitY}"
                       );
          // The direction text from P9 is added for XMinMax; the other types get two blanks so the
          // line stays nine cells wide.
          if (type == (int)eDC9306WindowType.Window_XMinMax || type == (int)eDC9306WindowType.Window_Slope)
          {
            int value = prot.GetValue<int>("WindowSetting{0}_P9", i.ToString("00"));
            reportLine.Add(
              $@"{Resources.REP_Direction}: {DC9306ParameterPrintDataListFactory.GetWindowDirectionDescription(value)}",
              @" ");
          }
          else
          {
            reportLine.Add(@" ", @" ");
          }

          reportLine = subCategory.Content.Add();
          reportLine.LineMode = (int)eLineMode.Mode62;
          reportLine.Add(@" ",
                       $@"{Resources.REP_XMax}:", $@"{DC9306FloatFormatter.FormatValue
                                                  (prot.GetValue<float>("WindowSetting{0}_P4", i.ToString("00")))} {prot.EinheitX}",
                       $@"{Resources.REP_YMax}:", $@"{DC9306FloatFormatter.FormatValue
                                                  (prot.GetValue<float>("WindowSetting{0}_P6", i.ToString("00")))} {prot.EinheitY}");
          // XMinMax shows entry and exit descriptions from P7 and P8, Window_Entry shows only the
          // P7 entry plus a blank, and all remaining types get three blanks.
          if (type == (int)eDC9306WindowType.Window_XMinMax)
          {
            int value = prot.GetValue<int>("WindowSetting{0}_P7", i.ToString("00"));
            reportLine.Add($@"{Resources.REP_Entry}: {DC9306ParameterPrintDataListFactory.GetWindowEntryExitDescription(value)}");
            value = prot.GetValue<int>("WindowSetting{0}_P8", i.ToString("00"));
            reportLine.Add($@"{Resources.REP_Exit}: {DC9306ParameterPrintDataListFactory.GetWindowEntryExitDescription(value)}");
          }
          else if (type == (int)eDC9306WindowType.Window_Entry)
          {
            int value = prot.GetValue<int>("WindowSetting{0}_P7", i.ToString("00"));
            reportLine.Add($@"{Resources.REP_Entry}: {DC9306ParameterPrintDataListFactory.GetWindowEntryExitDescription(value)}");
            reportLine.Add(@" ");
          }
          else
          {
            reportLine.Add(@" ", @" ", @" ");
          }
        }

        reportLine = subCategory.Content.Add();
        // A Mode65 blank line separates the window settings from its results.
        reportLine.LineMode = (int)eLineMode.Mode65;
        reportLine.Add(@" ", @" ");

        reportLine = subCategory.Content.Add();
        reportLine.LineMode = (int)eLineMode.Mode69;
        // The window's own result is looked up in the same list as the overall result, using
        // WindowResult{0}_Result as the index.
        int numTmp = prot.GetValue<int>("WindowResult{0}_Result", i.ToString("00"));
        string valTmp = DC9306ParameterUIPrintDataListFactory.GetIoNioDataList()[numTmp].Text;
        reportLine.Add(valTmp);

        // Results part: every branch adds twelve cells after the result text (four icons, then
        // four label/value pairs or blanks). The Mode67 line that follows always has nine cells,
        // one blank then four pairs, so the columns line up across window types.
        if (type == (int)eDC9306WindowType.Window_XMinMax || type == (int)eDC9306WindowType.Window_XMaxYMin)
        {
          reportLine.Add(
            CBCRImageStore.GetBitmap(bmpPath + "WindowEntry.bmp"),
            CBCRImageStore.GetBitmap(bmpPath + "WindowExit.bmp"),
            CBCRImageStore.GetBitmap(bmpPath + "WindowMin.bmp"),
            CBCRImageStore.GetBitmap(bmpPath + "WindowMax.bmp"),
            $@"{Resources.REP_XEntry}:", $@"{DC9306FloatFormatter.FormatValue
                                          (prot.GetValue<float>("WindowResult{0}_EinX", i.ToString("00")))} {prot.EinheitX}",
            $@"{Resources.REP_XExit}:", $@"{DC9306FloatFormatter.FormatValue
                                          (prot.GetValue<float>("WindowResult{0}_AusX", i.ToString("00")))} {prot.EinheitX}",
            $@"{Resources.REP_XMinimum}:", $@"{DC9306FloatFormatter.FormatValue
                                          (prot.GetValue<float>("WindowResult{0}_MinX", i.ToString("00")))} {prot.EinheitX}",
            $@"{Resources.REP_XMaximum}:", $@"{DC9306FloatFormatter.FormatValue
                                          (prot.GetValue<float>("WindowResult{0}_MaxX", i.ToString("00")))} {prot.EinheitX}"
            );
          reportLine = subCategory.Content.Add();
          reportLine.LineMode = (int)eLineMode.Mode67;
          reportLine.Add(@" ",
                       $@"{Resources.REP_YEntry}:", $@"{DC9306FloatFormatter.FormatValue
                                                  (prot.GetValue<float>("WindowResult{0}_EinY", i.ToString("00")))} {prot.EinheitY}",
                       $@"{Resources.REP_YExit}:", $@"{DC9306FloatFormatter.FormatValue
                                                  (prot.GetValue<float>("WindowResult{0}_AusY", i.ToString("00")))} {prot.EinheitY}",
                       $@"{Resources.REP_YMinimum}:", $@"{DC9306FloatFormatter.FormatValue
                                                     (prot.GetValue<float>("WindowResult{0}_MinY", i.ToString("00")))} {prot.EinheitY}",
                       $@"{Resources.REP_YMaximum}:", $@"{DC9306FloatFormatter.FormatValue
                                                     (prot.GetValue<float>("WindowResult{0}_MaxY", i.ToString("00")))} {prot.EinheitY}");
        }
        else if (type == (int)eDC9306WindowType.Window_Entry)
        {
          // Entry windows print AusX and AusY under the REP_BlockValue label, with the WindowBlock
          // icon in the slot that other types use for exit.
          reportLine.Add(
            CBCRImageStore.GetBitmap(bmpPath + "WindowEntry.bmp"),
            CBCRImageStore.GetBitmap(bmpPath + "WindowBlock.bmp"),
            CBCRImageStore.GetBitmap(bmpPath + "Empty.bmp"),
            CBCRImageStore.GetBitmap(bmpPath + "Empty.bmp"),
            $@"{Resources.REP_XEntry}:", $@"{DC9306FloatFormatter.FormatValue
                                          (prot.GetValue<float>("WindowResult{0}_EinX", i.ToString("00")))} {prot.EinheitX}",
            $@"{Resources.REP_BlockValue}: {@"X"}", $@"{DC9306FloatFormatter.FormatValue
                                                      (prot.GetValue<float>("WindowResult{0}_AusX", i.ToString("00")))} {prot.EinheitX}",
                       @" ", @" ", @" ", @" "
            );

          reportLine = subCategory.Content.Add();
          reportLine.LineMode = (int)eLineMode.Mode67;
          reportLine.Add(@" ",
                         $@"{Resources.REP_YEntry}:", $@"{DC9306FloatFormatter.FormatValue
                                                      (prot.GetValue<float>("WindowResult{0}_EinY", i.ToString("00")))} {prot.EinheitY}",
                         $@"{Resources.REP_BlockValue}: {@"Y"}", $@"{DC9306FloatFormatter.FormatValue
                                                          (prot.GetValue<float>("WindowResult{0}_AusY", i.ToString("00")))} {prot.EinheitY}",
                       @" ", @" ", @" ", @" ");
        }
        else if (type == (int)eDC9306WindowType.Window_YMin || type == (int)eDC9306WindowType.Window_Slope)
        {
          // YMin and Slope both show entry and exit X values. The Stg_DiffY value is labelled as a
          // difference in the Y unit for YMin, and as a gradient in Y per X unit for Slope.
          reportLine.Add(
            CBCRImageStore.GetBitmap(bmpPath + "WindowEntry.bmp"),
            CBCRImageStore.GetBitmap(bmpPath + "WindowExit.bmp"),
            CBCRImageStore.GetBitmap(bmpPath + "Empty.bmp"),
            CBCRImageStore.GetBitmap(bmpPath + "Empty.bmp"),
            $@"{Resources.REP_XEntry}:", $@"{DC9306FloatFormatter.FormatValue
                                         (prot.GetValue<float>("WindowResult{0}_EinX", i.ToString("00")))} {prot.EinheitX}",
            $@"{Resources.REP_XExit}:", $@"{DC9306FloatFormatter.FormatValue
                                        (prot.GetValue<float>("WindowResult{0}_AusX", i.ToString("00")))} {prot.EinheitX}" );
          if (type == (int)eDC9306WindowType.Window_YMin)
            reportLine.Add(
              $@"{Resources.REP_Difference}:", $@"{DC9306FloatFormatter.FormatValue
                                                    (prot.GetValue<float>("WindowResult{0}_Stg_DiffY", i.ToString("00")))} {prot.EinheitY}"
              );
          else
            reportLine.Add(
              $@"{Resources.REP_Gradient}:",
              $@"{DC9306FloatFormatter.FormatValue
                    (prot.GetValue<float>("WindowResult{0}_Stg_DiffY", i.ToString("00")))} {prot.EinheitY}/{prot.EinheitX}");

          // Two blanks pad this line to the same twelve cells after the result text.
          reportLine.Add(@" ", @" ");

          reportLine = subCategory.Content.Add();
          reportLine.LineMode = (int)eLineMode.Mode67;
          reportLine.Add(@" ",
                       $@"{Resources.REP_YEntry}:", $@"{DC9306FloatFormatter.FormatValue
                                                  (prot.GetValue<float>("WindowResult{0}_EinY", i.ToString("00")))} {prot.EinheitY}",
                       $@"{Resources.REP_YExit}:", $@"{DC9306FloatFormatter.FormatValue
                                                  (prot.GetValue<float>("WindowResult{0}_AusY", i.ToString("00")))} {prot.EinheitY}",
                       @" ", @" ", @" ", @" ");
        }
        else if (type == (int)eDC9306WindowType.Window_Y)
        {
          // Window_Y shows only the entry point; the remaining cells are padding.
          reportLine.Add(
          CBCRImageStore.GetBitmap(bmpPath + "WindowEntry.bmp"),
          CBCRImageStore.GetBitmap(bmpPath + "Empty.bmp"),
          CBCRImageStore.GetBitmap(bmpPath + "Empty.bmp"),
          CBCRImageStore.GetBitmap(bmpPath + "Empty.bmp"),
          $@"{Resources.REP_XEntry}:", $@"{DC9306FloatFormatter.FormatValue
                                           (prot.GetValue<float>("WindowResult{0}_EinX", i.ToString("00")))} {prot.EinheitX}",
          @" ", @" ", @" ", @" ", @" ", @" "
          );
          reportLine = subCategory.Content.Add();
          reportLine.LineMode = (int)eLineMode.Mode67;
          reportLine.Add(@" ",
                       $@"{Resources.REP_YEntry}:", $@"{DC9306FloatFormatter.FormatValue
                                                      (prot.GetValue<float>("WindowResult{0}_EinY", i.ToString("00")))} {prot.EinheitY}",
                       @" ", @" ", @" ", @" ", @" ", @" ");
        }
        else
        {// NoWindow
          // Any type not matched above, for example 0 or 6, prints only Empty icons and blanks
          // while keeping the same cell counts.
          reportLine.Add(
           CBCRImageStore.GetBitmap(bmpPath + "Empty.bmp"),
           CBCRImageStore.GetBitmap(bmpPath + "Empty.bmp"),
           CBCRImageStore.GetBitmap(bmpPath + "Empty.bmp"),
           CBCRImageStore.GetBitmap(bmpPath + "Empty.bmp"),
           @" ", @" ", @" ", @" ", @" ", @" ", @" ", @" "
           );
          reportLine = subCategory.Content.Add();
          reportLine.LineMode = (int)eLineMode.Mode67;
          reportLine.Add(@" ",
                       @" ", @" ", @" ", @" ", @" ", @" ", @" ");
        }

        // Spacer after each enabled window.
        category = reportObject.MainCategories.Add("main 50");
        subCategory = category.SubCategories.Add("sub 50");

        reportLine = subCategory.Content.Add();
        reportLine.LineMode = (int)eLineMode.Mode50;
        reportLine.Add(" ");
      }

      category = reportObject.MainCategories.Add("main End");

      subCategory = category.SubCategories.Add("sub End");

      reportLine = subCategory.Content.Add();
      // Layout code 9999 marks the last line of the report object.
      reportLine.LineMode = 9999;
      reportLine.Add(" ");

      return reportObject;
    }

    /// <summary>
    /// Window types as stored in WindowResultNN_Type (see DC9306ParameterPrintDataListFactory.GetWindowTypeDescription)
    /// </summary>
    private enum eDC9306WindowType
    {
      Window_XMinMax = 1,
      Window_YMin = 2,
      Window_Slope = 3,
      Window_XMaxYMin = 4,
      Window_Entry = 5,
      /// <summary>
      /// No member has the value 6. Such a type uses the min/max settings layout and blank results.
      /// </summary>
      Window_Y = 7
    }

    /// <summary>
    /// Alle Linienmode Druck Varianten
    /// </summary>
    private enum eLineMode
    {
      #region Block-1

      /// <summary>
      /// Each member's value is the int that LineMode receives after the casts in GetReportdata;
      /// the codes 10, 11, 99 and 9999 used above are literals outside this enum.
      /// </summary>
      Mode44 = 44,
      Mode46 = 46,
      Mode47 = 47,

      Mode50 = 50,
      Mode52 = 52,

      Mode55 = 55,
      Mode57 = 57,
      Mode58 = 58,

      Mode61 = 61,
      Mode62 = 62,
      Mode63 = 63,
      Mode64 = 64,
      Mode65 = 65,
      Mode67 = 67,
      Mode68 = 68,
      Mode69 = 69,
      Mode71 = 71,
      Mode72 = 72,

      Mode80 = 80,
      Mode81 = 81,
      Mode82 = 82,

      Mode94 = 94,
      Mode97 = 97,
      Mode98 = 98,
      #endregion

    }

  }

}
