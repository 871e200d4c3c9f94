/*
 * Turns stored DC9307 measurement parameter sets into report objects for a report printing service
 * and prints them. Print loads each file through LoadMeasData, turns it into a CBCRReportObject
 * with GetReportdata, hands the whole list to the IBCRReportMeasProtocol service and disposes
 * everything afterwards. GetReportdata renders the curves to a temporary GIF file, then appends
 * main and sub categories in a fixed order: header data, order sheet, Y1 and Y2 curve summaries,
 * free values, windows, X and Y tolerance bands, thresholds, envelopes, DSST blocks, math
 * functions and evaluations, and an end marker. GetReportdataCurveList builds a separate cover
 * page that can collect the curves and one summary row of several protocols on one shared graph
 * when the caller passes its previous result back in. The public methods reach services and
 * settings through the application context captured at construction.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using MeldaTra.Factory.Contracts;
using MeldaTra.Factory.Services;
using MeldaTra.Factory;
using MeldaTra.Graph;
using MeldaTra.Parameters.Contracts;
using MeldaTra.Persistence.Contracts;
using MeldaTra.Resources;
using MeldaTra.Reporting.Contracts;
using MeldaTra.Reporting.Contracts.Options;
using MeldaTra.Reporting.Objects;
using MeldaTra.UI.Controls.ComboBoxes;
using MeldaTra.Utilities.File;
using GALSAZA.Device.DC9307.Converter;
using GALSAZA.Device.DC9307.Graphen;
using GALSAZA.Device.DC9307.Parameter;
using GALSAZA.Device.DC9307.Parameter.DataTyps;
using GALSAZA.Device.DC9307.Properties;
using ZedGraph;

namespace GALSAZA.Device.DC9307.Meas.Reporting
{
  /// <summary>
  /// Report builder for DC9307 measurement data on top of CBCFServiceBase. Its only field is the
  /// application context, so one instance can build and print several reports one after another
  /// without carrying data from one call into the next.
  /// </summary>
  public class DC9307MeasReport : CBCFServiceBase
  {


    /// <summary>
    /// Set once in the constructor and never reassigned in this class; the public methods read the
    /// persistence and report services, the graph controller, and the user and application settings
    /// through it.
    /// </summary>
    private IBCFAppContext _appContext;

    public DC9307MeasReport()
    {
      // Takes the context that GlobalFactory reports as current at construction time; if the
      // current context changes later, this instance keeps using the one it received here.
      this._appContext = GlobalFactory.CurrentAppContext;
    }



    /// <summary>
    ///Funktion zum Aufbereiten bzw laden des IBCPMeasProtocol's
    /// </summary>
    /// <param name="filePath">Pfad von welchem das Messprotocol geladen werden soll.</param>
    public DC9307MeasParameter LoadMeasData(string filePath)
    {
      // The persistence provider is looked up on each call rather than cached, so every load uses
      // the provider the context offers at that moment.
      IBCPPersistenceProvider service = this._appContext.GetService<IBCPPersistenceProvider>();
      // Load is asked for a DC9307MeasParameter read from filePath; errors from reading or
      // converting the file are not caught here and reach the caller unchanged.
      DC9307MeasParameter data = service.Load<DC9307MeasParameter>(filePath);
      // The units are refreshed before the object is returned; GetReportdata and
      // GetReportdataCurveList call UdapteAllUnits again on the objects they receive, so data that
      // reaches them from other sources than this loader gets the same treatment.
      data.UdapteAllUnits();
      return data;
    }

    /// <summary>
    /// Single-file convenience overload: it wraps pathfilename in a one-element array and defers to
    /// the array overload, so caller, designer flag, printing and the return value behave exactly
    /// as they do there.
    /// </summary>
    public bool Print(Control caller, bool designer, string pathfilename)
    {
      return Print(caller, designer, new[] { pathfilename });
    }

    /// <summary>
    /// Builds one report object per path in array order and prints them all as one job; designer
    /// becomes CBCPReportOptions.IsDesign. An empty array still initializes and prints with an
    /// empty list. The method returns true when it reaches its end; any exception from loading,
    /// building or printing propagates to the caller.
    /// </summary>
    public bool Print(Control caller, bool designer, string[] pathfilename)
    {
      // The report service is fetched from the application context for this call only and is
      // disposed once printing is done, so nothing from it outlives the call.
      IBCRReportMeasProtocol service = this._appContext.GetService<IBCRReportMeasProtocol>();
      var cbcpReportOptions = new CBCPReportOptions() { IsDesign = designer };
      List<CBCRReportObject> cbcrReportObjectList = new List<CBCRReportObject>();
      // ReSharper disable once ForCanBeConvertedToForeach
      for (var index = 0; index < pathfilename.Length; index++)
      {
        var path = pathfilename[index];
        // Loading and building happen for every file before anything is printed, so all report
        // objects, and the temporary graph image file that each of them references, exist at the
        // same time until the dispose loop below runs.
        var cbcrReportObject = this.GetReportdata(path);
        cbcrReportObjectList.Add(cbcrReportObject);
        // Each report object is disposed only after the report has been printed.
      }
      // InitializeReport receives the caller control, the complete list and the options in one
      // call before Print runs; the service is disposed before the report objects, so the objects
      // stay alive for as long as the service is in use.
      service.InitializeReport(caller, cbcrReportObjectList, cbcpReportOptions);
      service.Print();
      service.Dispose();
      // Each report object is disposed after the service; clearing the list and setting the locals
      // to null afterwards affects only this method.
      foreach (var cbcrReportObject in cbcrReportObjectList)
        cbcrReportObject.Dispose();
      cbcpReportOptions = null;
      cbcrReportObjectList.Clear();
      cbcrReportObjectList = null;
      return true;
    }

    /// <summary>
    /// Kurvenübersichtsdeckblatt der Messung.
    /// </summary>
    /// <param name="reportObject">Referenz auf das CBCRReportObject-Objekt (optional)</param>
    /// <param name="sourceProtocol">Das Ausgangspprotokoll aufgebaut aus Masskette.</param>
    public CBCRReportObject GetReportdataCurveList(CBCRReportObject reportObject, IBCPMeasParameters sourceProtocol)
    {
      // A fresh ZedGraphExt is the fallback graph. It stays in use when a passed report object has
      // no usable Graph[0], and when protocol.Curves is null none of the graph code runs, so this
      // empty instance gets Update and replaces Graph even on a report object that already had a
      // graph.
      ZedGraphExt zedGraphExt = new ZedGraphExt();
      CBCRReportObject cbcrReportObject = reportObject;
      // flag records that this call created the report object; only then is a new graph built and
      // the heading row written, so later calls that pass the same object back append only a data
      // row and their curves.
      bool flag = false;
      // A null reportObject starts a new cover page; otherwise the caller's object is extended in
      // place and the same instance is returned.
      if (cbcrReportObject == null)
        cbcrReportObject = new CBCRReportObject();
      // The protocol must be a DC9307MeasParameter; for any other type, and for null, the method
      // returns null, and a report object created just above is dropped.
      DC9307MeasParameter protocol = sourceProtocol as DC9307MeasParameter;
      if (protocol == null)
        return null;
      // Header strings are written on each call that gets past the type check, so on an
      // accumulated cover page they show the user and company settings at the time of the last
      // call.
      cbcrReportObject.HeaderTypString = Properties.Resources.REP_MeasurementProtocol;
      cbcrReportObject.HeaderUserString = this._appContext.ApplicationSettings.CurrentUsername;
      cbcrReportObject.HeaderCompanyString = this._appContext.ApplicationSettings.Company;

      // Units are refreshed before the curves are handed to the graph, so axes and labels use the
      // current unit settings.
      protocol.UdapteAllUnits();

      if (protocol.Curves != null)
      {

        // Kopf ist Vorgangsspezifisch
        if (reportObject == null)
        {
          flag = true;
          // The graph controller is configured from the user's measurement graph mode and the main
          // and secondary zoom settings, and the Evaluation use context, before InitControler
          // binds it to the new graph and this protocol; the graph's settings and visual styles
          // are then updated before its GraphExt is taken over.
          MeldaTra.Graph.Graph graph = new MeldaTra.Graph.Graph();
          var controller = this._appContext.GetService<DC9307GraphController>();
          controller.GraphModeBase = _appContext.UserSettings.MeasurementGraphMode;
          controller.GraphZoomMainBase = _appContext.UserSettings.MeasurementGraphZoomMain;
          controller.GraphZoomSecundaryBase = _appContext.UserSettings.MeasurementGraphZoomSecundary;
          controller.UseContext = EBCGGraphUseContext.Evaluation;
          controller.InitControler(graph, protocol);
          graph.UpdateSettings();
          graph.UpdateVisualStylesSettings();
          zedGraphExt = graph.GraphExt;
          zedGraphExt.UpdateVisualStyles();

        }

        else if (reportObject.Graph != null && reportObject.Graph[0] != null)
        {
          // A report object passed back in keeps its first graph, so the curves of this protocol
          // are added next to the curves already drawn there; only Graph[0] is read, other entries
          // are ignored and replaced below.
          zedGraphExt = reportObject.Graph[0];
        }

        // Every curve of the protocol is set active before it is added, so all of them are drawn
        // whatever their stored Activ state was; this changes the protocol's curve objects
        // themselves, not copies.
        foreach (var cbcpCurveBase in protocol.Curves)
        {
          cbcpCurveBase.Activ = true; //alle Kurven aktiv darstellen
        }

        if (zedGraphExt != null)
        {
          // AddCurves is followed by UpdateVisualStyles so the styles also cover the new curves;
          // in the new-graph branch UpdateVisualStyles already ran once before any curves existed.
          zedGraphExt.AddCurves(protocol.Curves);
          zedGraphExt.UpdateVisualStyles();
        }





        CBCRReportMainCategory cbcrReportMainCategory;
        CBCRReportSubCategory cbcrReportSubCategory;
        CBCRReportLine cbcrReportLine;

        // Only a newly created cover page gets the Kopf category: a heading row set to line mode
        // 11 with date, colour, result and file name, and an empty line after it. The colour
        // heading is the Color resource when the multicolor print option is on and a blank cell
        // otherwise.
        if (flag)
        {
          // Kopf ist Vorgangsspezifisch
          cbcrReportMainCategory = cbcrReportObject.MainCategories.Add("Kopf");           //Hauptkategorie (muss nicht ausgefüllt werden)
          cbcrReportSubCategory = cbcrReportMainCategory.SubCategories.Add("Kopf");       //Unterkategorie (muss nicht ausgefüllt werden)
          cbcrReportLine = cbcrReportSubCategory.Content.Add();                     //Erzeugung einer Eingabezeile im Drucker
          cbcrReportLine.LineMode = 11;
          cbcrReportLine.Add(Properties.Resources.Date);
          cbcrReportLine.Add(_appContext.UserSettings.ExportPrintCurveCharOptionMulticolor ? Properties.Resources.Color : " ");
          cbcrReportLine.Add(Properties.Resources.Result);
          cbcrReportLine.Add(Properties.Resources.Filename);
          cbcrReportLine = cbcrReportSubCategory.Content.Add();                     //Erzeugung einer Eingabezeile im Drucker
        }

        // Each call appends its own Daten category with one row, set to line mode 10, for this
        // protocol: Info_Date as text, a blank colour cell, MeasResult and the file name, followed
        // by an empty line. Three protocols fed in one after another give one Kopf category and
        // three Daten categories.
        cbcrReportMainCategory = cbcrReportObject.MainCategories.Add("Daten");           //Hauptkategorie (muss nicht ausgefüllt werden)
        cbcrReportSubCategory = cbcrReportMainCategory.SubCategories.Add("Daten");       //Unterkategorie (muss nicht ausgefüllt werden)
        cbcrReportLine = cbcrReportSubCategory.Content.Add();                     //Erzeugung einer Eingabezeile im Drucker
        cbcrReportLine.LineMode = 10;
        cbcrReportLine.Add(protocol.Info_Date.ToString());
        cbcrReportLine.Add(" ");
        cbcrReportLine.Add(protocol.MeasResult);
        // The file name passes through CBCUFilePaths.GetLimitedPath with a limit argument of 120,
        // a larger limit than the 40 used for the header source of the full report.
        cbcrReportLine.Add(CBCUFilePaths.GetLimitedPath(protocol.Filename, 120));
        cbcrReportLine = cbcrReportSubCategory.Content.Add();                     //Erzeugung einer Eingabezeile im Drucker
        
      }


      // Update runs on whichever graph was chosen above, and Graph is replaced by a one-element
      // array that holds it, so the returned object carries exactly one graph.
      zedGraphExt.Update();

      cbcrReportObject.Graph = new ZedGraphExt[] { zedGraphExt };  //ZedGraph unten einfügen


      return cbcrReportObject;

    }
    /// <summary>
    ///        Erzeugung Datenstruktur zum Druck des Messprotokolls.
    /// </summary>
    /// <param name="pathfilename">Pfad/Dateiname</param>
    public CBCRReportObject GetReportdata(string pathfilename)
    {

      // Loads the file with LoadMeasData and forwards to the overload that takes the parameter
      // object; loading errors are not caught here.
      var sourceProtocol = LoadMeasData(pathfilename);
      return GetReportdata(sourceProtocol);

    }
    /// <summary>
    /// Erzeugt die Druckdaten welche für das Messprotokoll nötig sind.
    /// </summary>
    /// <param name="sourceProtocol">Das Ausgangspprotokoll aufgebaut aus Masskette.</param>
    public CBCRReportObject GetReportdata(IBCPMeasParameters sourceProtocol)
    {
      // Returns null for anything that is not a DC9307MeasParameter. sourceProtocol and data refer
      // to the same object; the header source, creation date and CRC condition read it through
      // sourceProtocol, everything else through data.
      var data = sourceProtocol as DC9307MeasParameter;
      if (data == null)
        return null;

      // Scratch variables reused by all sections: str receives result texts, bytes integer values
      // read from data that mostly serve as list indexes, and f the floats that are formatted or
      // used in quota calculations.
      string str;
      int bytes;
      float f;

      // lKanal is true for the Auto and OnlyL limitations; rKanal for Auto and OnlyR, and only
      // while KANA_Y2 is not 16. Auto with KANA_Y2 16 gives lKanal only; OnlyR with KANA_Y2 16
      // gives neither flag, which falls through to the Y2 result branch of the header.
      bool lKanal = data.ChanelLimitation == EBCPMeasChanelLimitation.Auto || data.ChanelLimitation == EBCPMeasChanelLimitation.OnlyL;
      bool rKanal = data.KANA_Y2 != 16 && (data.ChanelLimitation == EBCPMeasChanelLimitation.Auto || data.ChanelLimitation == EBCPMeasChanelLimitation.OnlyR);

      // Folder of the symbol bitmaps used in the curve and evaluation rows: DirectoryReports
      // followed by Bmp and a trailing backslash, so file names such as XMin.bmp are appended
      // directly.
      string strBmp = _appContext.ApplicationSettings.DirectoryReports + @"\Bmp\";
      // Kopfdaten

      CBCRReportObject reportObject = new CBCRReportObject();    //anlegen einer Datenstruktur für den Druck
      reportObject.HeaderTypString = Properties.Resources.REP_MeasurementProtocol;
      // An empty Filename shows the OnlinePrint text as source; any other name shows the File
      // label and the path limited with an argument of 40. Filename must not be null, because its
      // Length is read further down without a check.
      if (sourceProtocol.Filename == "")
        reportObject.HeaderSourceString = Properties.Resources.OnlinePrint;
      else
        reportObject.HeaderSourceString = String.Format("{0}: {1}", Properties.Resources.File, CBCUFilePaths.GetLimitedPath(sourceProtocol.Filename, 40));
      reportObject.HeaderUserString = this._appContext.ApplicationSettings.CurrentUsername;
      reportObject.HeaderCompanyString = this._appContext.ApplicationSettings.Company;


      // Units are refreshed before any unit string such as EinheitX, EinheitY1 or EinheitY2 is
      // read by the sections below.
      data.UdapteAllUnits();


      // This first category pair receives no rows. The CBCRReportLine created next is never
      // attached to any category and is replaced before it is used.
      CBCRReportMainCategory cbcrReportMainCategory = reportObject.MainCategories.Add("main 50");           //Hauptkategorie (muss nicht ausgefüllt werden)
      CBCRReportSubCategory cbcrReportSubCategory = cbcrReportMainCategory.SubCategories.Add("sub 50");       //Unterkategorie (muss nicht ausgefüllt werden)
      CBCRReportLine cbcrReportLine = new CBCRReportLine();                     //Erzeugung einer Eingabezeile im Drucker

      // The curve image is produced only when Curves is not null; without curves this method
      // leaves GraphPicturePath unset.
      if (data.Curves != null)
      {
        // A separate graph and controller are set up the same way as for the cover page, from the
        // user's graph mode and zoom settings and the Evaluation use context.
        MeldaTra.Graph.Graph graph = new MeldaTra.Graph.Graph();
        var controller = this._appContext.GetService<DC9307GraphController>();
        controller.GraphModeBase = _appContext.UserSettings.MeasurementGraphMode;
        controller.GraphZoomMainBase = _appContext.UserSettings.MeasurementGraphZoomMain;
        controller.GraphZoomSecundaryBase = _appContext.UserSettings.MeasurementGraphZoomSecundary;
        controller.UseContext = EBCGGraphUseContext.Evaluation;
        controller.InitControler(graph, data);

        foreach (var curveBase in data.Curves)
        {
          // All curves are drawn active, whatever their stored state; the flags stay changed on
          // the data object afterwards.
          curveBase.Activ = true; //alle Kurven aktiv darstellen
        }
        graph.GraphExt.AddCurves(data.Curves);
        // The font size and graph settings are applied after the curves are added and before
        // drawing, so the printed image uses them.
        graph.GraphExt.SetFontsize(18);
        graph.UpdateSettings();

        // Drawing happens off-screen: the master pane is resized to the full 600 by 600 bitmap
        // with high-quality smoothing and drawn onto it, then GetImage produces the image that is
        // written to disk.
        Bitmap bmp = new System.Drawing.Bitmap(600, 600);
        using (Graphics g = System.Drawing.Graphics.FromImage(bmp))
        {
          g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
          graph.GraphExt.MasterPane.ReSize(g, new RectangleF(0, 0, bmp.Width, bmp.Height));
          graph.GraphExt.MasterPane.Draw(g);


          Image bmpi = graph.GraphExt.MasterPane.GetImage(bmp.Width, bmp.Height, 600);

          // Path.GetTempFileName creates an empty, uniquely named file in the temp folder and
          // returns its path; the GIF is written over it and only the path is stored on the report
          // object. This method does not delete the file.
          var tempGraph = Path.GetTempFileName();
          bmpi.Save(tempGraph, ImageFormat.Gif);
          reportObject.GraphPicturePath = tempGraph;
          // The image is disposed right after saving, because only the file path is kept.
          bmpi.Dispose();
          g.Dispose();
        }
        // Controller, graph and bitmap are disposed once the image is on disk, then a full garbage
        // collection and a wait for pending finalizers follow; this blocks the calling thread
        // until those finalizers have run.
        controller.Dispose();
        (graph).Dispose();
        bmp.Dispose();
        System.GC.Collect();
        System.GC.WaitForPendingFinalizers();
      }

      // Header section: its first row is set to line mode 99 and receives the result cells chosen
      // below; no LineMode is set on the following rows of this section here.
      cbcrReportMainCategory = reportObject.MainCategories.Add("Header");           //Hauptkategorie (muss nicht ausgefüllt werden)
      cbcrReportSubCategory = cbcrReportMainCategory.SubCategories.Add("Device");       //Unterkategorie (muss nicht ausgefüllt werden)
      cbcrReportLine = cbcrReportSubCategory.Content.Add();                     //Erzeugung einer Eingabezeile im Drucker
      cbcrReportLine.LineMode = 99;

      // Three header variants. Logger data shows the DADA result, data source, dataset number and
      // program consistency; otherwise both channels give the total result and the Y1/Y2 results,
      // left only gives Y1, and every other case gives Y2. Each result text comes from
      // GetIoNioDataList at index 1 when its flag is true and 0 when it is false.
      if (data.MeasloggerData)
      {
        cbcrReportLine.Add(Properties.Resources.REP_TotalResult, DC9307ParameterUIPrintDataListFactory.GetIoNioDataList()[(data.DADA.Result ? 1 : 0)].Text);
        // An empty second cell completes the first header row after the label and the result text.
        cbcrReportLine.Add("");
        cbcrReportLine = cbcrReportSubCategory.Content.Add();                     //Erzeugung einer Eingabezeile im Drucker
        // The data source label is followed by the log buffer text and the dataset number by
        // DADA_Channel, each on its own row.
        cbcrReportLine.Add($"{Properties.Resources.DataSource}:", Properties.Resources.DigiforceLogBuffer);
        cbcrReportLine = cbcrReportSubCategory.Content.Add();                     //Erzeugung einer Eingabezeile im Drucker
        cbcrReportLine.Add($"{Properties.Resources.DatasetNo}:", $"{data.DADA_Channel}");
        cbcrReportLine = cbcrReportSubCategory.Content.Add();                     //Erzeugung einer Eingabezeile im Drucker
        // ProgramConsistent prints REP_Yes when EIGE equals DADA.ChangeCount, for example 7 and 7,
        // and REP_No for 7 and 8.
        var buid = (data.EIGE == data.DADA.ChangeCount);
        cbcrReportLine.Add($"{Properties.Resources.ProgramConsistent}:", $"{(buid ? Properties.Resources.REP_Yes : Properties.Resources.REP_No)}");
      }
      else if (lKanal && rKanal)
      {
        cbcrReportLine.Add(Properties.Resources.REP_TotalResult, DC9307ParameterUIPrintDataListFactory.GetIoNioDataList()[(data.KRVA_Result ? 1 : 0)].Text);
        cbcrReportLine.Add("");
        cbcrReportLine = cbcrReportSubCategory.Content.Add();                     //Erzeugung einer Eingabezeile im Drucker
        // With both channels active the Y1 and Y2 result texts share one cell, separated by a
        // slash.
        cbcrReportLine.Add(Properties.Resources.REP_ResultY1Y2, $"{DC9307ParameterUIPrintDataListFactory.GetIoNioDataList()[(data.KRVA_ResultY1 ? 1 : 0)].Text} / {DC9307ParameterUIPrintDataListFactory.GetIoNioDataList()[(data.KRVA_ResultY2 ? 1 : 0)].Text}");
      }
      else if (lKanal)
      {
        cbcrReportLine.Add(Properties.Resources.Result, DC9307ParameterUIPrintDataListFactory.GetIoNioDataList()[(data.KRVA_Result ? 1 : 0)].Text);
        cbcrReportLine.Add("");
        cbcrReportLine = cbcrReportSubCategory.Content.Add();                     //Erzeugung einer Eingabezeile im Drucker
        cbcrReportLine.Add(Properties.Resources.ResultY1, $"{DC9307ParameterUIPrintDataListFactory.GetIoNioDataList()[(data.KRVA_ResultY1 ? 1 : 0)].Text}");
      }
      else
      {
        cbcrReportLine.Add(Properties.Resources.Result, DC9307ParameterUIPrintDataListFactory.GetIoNioDataList()[(data.KRVA_Result ? 1 : 0)].Text);
        cbcrReportLine.Add("");
        cbcrReportLine = cbcrReportSubCategory.Content.Add();                     //Erzeugung einer Eingabezeile im Drucker
        cbcrReportLine.Add(Properties.Resources.ResultY2, $"{DC9307ParameterUIPrintDataListFactory.GetIoNioDataList()[(data.KRVA_ResultY2 ? 1 : 0)].Text}");
      }

      // Non-logger data adds the point count, an overload row when KRVA_Overload is set, an
      // overflow row and the non-zero tolerance bands; logger data shows only the count, taken as
      // DADA.IndexLast plus one.
      if (!data.MeasloggerData)
      {
        cbcrReportLine = cbcrReportSubCategory.Content.Add();                     //Erzeugung einer Eingabezeile im Drucker
        // The count is the zero-based last point index plus one: a last index of 1999 prints 2000.
        cbcrReportLine.Add($"{Properties.Resources.REP_MeasCount}:", data.KRVA_LastPointIndex + 1);

        if (data.KRVA_Overload)
        {
          cbcrReportLine = cbcrReportSubCategory.Content.Add();                     //Erzeugung einer Eingabezeile im Drucker
          cbcrReportLine.Add($"{Properties.Resources.MeasurementChannelOverdriven}:", Properties.Resources.REP_Yes);
        }

        // The overflow row needs BUID to have more than two entries. If BUID[2] contains "(128)",
        // 400 points or more trigger it, otherwise 5000 or more. A last index of 399 gives 400
        // points and triggers the row with "(128)" but not without it. With two or fewer BUID
        // entries the row is left out.
        if ((data.BUID.Length > 2 && data.BUID[2].Contains("(128)") && data.KRVA_LastPointIndex + 1 >= 400) || (data.BUID.Length > 2 && data.BUID[2].Contains("(128)") == false && data.KRVA_LastPointIndex + 1 >= 5000))
        {
          cbcrReportLine = cbcrReportSubCategory.Content.Add();                     //Erzeugung einer Eingabezeile im Drucker
          cbcrReportLine.Add($"{Properties.Resources.OverflowCountOfMeasurements}:", Properties.Resources.REP_Yes);
        }

        var tc = data.TOBA_X;
        // Each tolerance band row is added only for a non-zero value; the value is formatted by
        // DC9307FloatFormatter.FormatValue and followed by the unit of its axis, X, Y1 or Y2.
        if (data.TOBA_X != 0)
        {
          cbcrReportLine = cbcrReportSubCategory.Content.Add();                     //Erzeugung einer Eingabezeile im Drucker
          cbcrReportLine.Add($"{Properties.Resources.REP_TolerancebandX}:", $"{DC9307FloatFormatter.FormatValue(data.TOBA_X)} {data.EinheitX}");
        }

        tc = data.TOBA_Y1;
        if (data.TOBA_Y1 != 0)
        {
          cbcrReportLine = cbcrReportSubCategory.Content.Add();                     //Erzeugung einer Eingabezeile im Drucker
          cbcrReportLine.Add($"{Properties.Resources.REP_TolerancebandY1}:", $"{DC9307FloatFormatter.FormatValue(data.TOBA_Y1)} {data.EinheitY1}");
        }

        tc = data.TOBA_Y2;
        if (data.TOBA_Y2 != 0)
        {
          cbcrReportLine = cbcrReportSubCategory.Content.Add();                     //Erzeugung einer Eingabezeile im Drucker
          cbcrReportLine.Add($"{Properties.Resources.REP_TolerancebandY2}:", $"{DC9307FloatFormatter.FormatValue(data.TOBA_Y2)} {data.EinheitY2}");
        }
      }
      else
      {
        cbcrReportLine = cbcrReportSubCategory.Content.Add();                     //Erzeugung einer Eingabezeile im Drucker
        cbcrReportLine.Add($"{Properties.Resources.REP_MeasCount}:", data.DADA.IndexLast + 1);
      }

      cbcrReportLine = cbcrReportSubCategory.Content.Add();                     //Erzeugung einer Eingabezeile im Drucker
      // The creation date is printed with the default ToString of Info_Date.
      cbcrReportLine.Add($"{Properties.Resources.REP_CreationDate}:", sourceProtocol.Info_Date.ToString());


      // Info_Creator must not be null here, since its Length is read directly; an empty creator
      // leaves the row out.
      if (data.Info_Creator.Length > 0)
      {
        cbcrReportLine = cbcrReportSubCategory.Content.Add();                     //Erzeugung einer Eingabezeile im Drucker
        cbcrReportLine.Add($"{Properties.Resources.REP_Creator}:", data.Info_Creator);
      }


      // The CRC row appears only for file names longer than two characters, so data with an empty
      // Filename has none. A CRC state whose text is "Valid" prints the Ok resource; any other
      // state prints its own text.
      if (sourceProtocol.Filename.Length > 2)
      {
        cbcrReportLine = cbcrReportSubCategory.Content.Add();                     //Erzeugung einer Eingabezeile im Drucker
        cbcrReportLine.Add($"{Properties.Resources.REP_FileCrc}:", (data.Info_CRC.ToString() == "Valid") ? Properties.Resources.Ok : data.Info_CRC.ToString());
      }



      cbcrReportLine = cbcrReportSubCategory.Content.Add();                     //Erzeugung einer Eingabezeile im Drucker
      // BUID must have at least fifteen entries, because entry 14 gives the station number and
      // entry 1 the serial number; fewer entries make these index reads fail.
      cbcrReportLine.Add($"{Properties.Resources.DigiforceStation}:", $"{Properties.Resources.Station} {data.BUID[14]}");


      cbcrReportLine = cbcrReportSubCategory.Content.Add();                     //Erzeugung einer Eingabezeile im Drucker
      cbcrReportLine.Add($"{Properties.Resources.DigiforceSn}:", data.BUID[1]);


      cbcrReportLine = cbcrReportSubCategory.Content.Add();                     //Erzeugung einer Eingabezeile im Drucker
      // Program number and program name are printed for both logger and non-logger data.
      cbcrReportLine.Add($"{Properties.Resources.REP_ProgramNo}:", data.PRNR);

      cbcrReportLine = cbcrReportSubCategory.Content.Add();                     //Erzeugung einer Eingabezeile im Drucker
      cbcrReportLine.Add($"{Properties.Resources.REP_Programname}:", data.PNAM);

      // Piece counter and NOK quota only for non-logger data. The quota is KRVA_Nio divided by
      // KRVA_Count times 100 with one decimal; the float cast keeps the fraction, so 5 of 200
      // gives 2.5 % instead of 0. A zero count prints "0 %" without dividing.
      if (!data.MeasloggerData)
      {
        cbcrReportLine = cbcrReportSubCategory.Content.Add();                     //Erzeugung einer Eingabezeile im Drucker
        cbcrReportLine.Add($"{Properties.Resources.PieceCounter}:", data.KRVA_Count);

        cbcrReportLine = cbcrReportSubCategory.Content.Add();                     //Erzeugung einer Eingabezeile im Drucker
        cbcrReportLine.Add($"{Properties.Resources.UI_NIO} / {Properties.Resources.REP_NokQuota}:", $"{data.KRVA_Nio} / {((data.KRVA_Count != 0) ? $"{((float)(data.KRVA_Nio) / data.KRVA_Count) * 100f:0.0} %" : "0 %")}");
      }


      // Component, part number, batch and remark rows appear only for non-empty values, in this
      // order.
      if (!string.IsNullOrEmpty(data.DocuComponent))
      {
        cbcrReportLine = cbcrReportSubCategory.Content.Add();                     //Erzeugung einer Eingabezeile im Drucker
        cbcrReportLine.Add($"{Properties.Resources.Component}:", data.DocuComponent);
      }

      if (!string.IsNullOrEmpty(data.DocuIndex))
      {
        cbcrReportLine = cbcrReportSubCategory.Content.Add();                     //Erzeugung einer Eingabezeile im Drucker
        cbcrReportLine.Add($"{Properties.Resources.PartNo}:", data.DocuIndex);
      }

      if (!string.IsNullOrEmpty(data.DocuBatch))
      {
        cbcrReportLine = cbcrReportSubCategory.Content.Add();                     //Erzeugung einer Eingabezeile im Drucker
        cbcrReportLine.Add($"{Properties.Resources.Batch}:", data.DocuBatch); ;
      }

      if (!string.IsNullOrEmpty(data.DocuRemark))
      {
        cbcrReportLine = cbcrReportSubCategory.Content.Add();                     //Erzeugung einer Eingabezeile im Drucker
        cbcrReportLine.Add($"{Properties.Resources.Remark}:", data.DocuRemark); ;
      }



      // An editor name from the user's export settings takes precedence over the one stored in the
      // data; Info_Editor is printed only when that setting is null or empty.
      if (_appContext.UserSettings.ExportEditor != null && _appContext.UserSettings.ExportEditor.Length > 0)
      {
        cbcrReportLine = cbcrReportSubCategory.Content.Add();                     //Erzeugung einer Eingabezeile im Drucker
        cbcrReportLine.Add($"{Properties.Resources.REP_Editor}:", _appContext.UserSettings.ExportEditor);
      }
      else if (!string.IsNullOrEmpty(data.Info_Editor))
      {
        cbcrReportLine = cbcrReportSubCategory.Content.Add();                     //Erzeugung einer Eingabezeile im Drucker
        cbcrReportLine.Add($"{Properties.Resources.REP_Editor}:", data.Info_Editor);
      }


      // The export description replaces the stored one only while ExportDescriptionActive is on
      // and its text is not empty; otherwise Info_Description is printed when present.
      if (_appContext.UserSettings.ExportDescriptionActive && string.IsNullOrEmpty(_appContext.UserSettings.ExportDescription) == false)
      {
        cbcrReportLine = cbcrReportSubCategory.Content.Add();                     //Erzeugung einer Eingabezeile im Drucker
        cbcrReportLine.Add($"{Properties.Resources.REP_Description}:", _appContext.UserSettings.ExportDescription);
      }
      else if (!string.IsNullOrEmpty(data.Info_Description))
      {
        cbcrReportLine = cbcrReportSubCategory.Content.Add();                     //Erzeugung einer Eingabezeile im Drucker
        cbcrReportLine.Add($"{Properties.Resources.REP_Description}:", data.Info_Description);
      }

      // A row of two blank cells closes the header section.
      cbcrReportLine = cbcrReportSubCategory.Content.Add();                     //Erzeugung einer Eingabezeile im Drucker
      cbcrReportLine.Add(" ", " ");



      // The order-sheet category is added in every case; its first row stays without mode and
      // cells unless the order sheet is printed.
      cbcrReportMainCategory = reportObject.MainCategories.Add("main Aufb");           //Hauptkategorie (muss nicht ausgefüllt werden)
      cbcrReportSubCategory = cbcrReportMainCategory.SubCategories.Add("sub Aufb");           //Hauptkategorie (muss nicht ausgefüllt werden)
      cbcrReportLine = cbcrReportSubCategory.Content.Add();                     //Erzeugung einer Eingabezeile im Drucker


      // The order sheet is printed only for non-logger data and when the application setting
      // PrintExportShowOrdersheet is on. Each mode-52 row holds three label/value pairs; rows with
      // only two pairs are padded with two "   " cells to the same width.
      if (!data.MeasloggerData && _appContext.ApplicationSettings.PrintExportShowOrdersheet)
      {
        cbcrReportLine.LineMode = (int)eLineMode.LineMode_97;
        cbcrReportLine.Add(Properties.Resources.UI_UctrlParamOrderSheet);
        cbcrReportLine = cbcrReportSubCategory.Content.Add();
        cbcrReportLine.LineMode = (int)eLineMode.LineMode_52;
        // Each label is the OS_ prefix followed by the field name resource and a colon.
        cbcrReportLine.Add(Properties.Resources.OS_ + Resources.UI_UctrlSchichtAuwe + ":");
        cbcrReportLine.Add(data.AUWE);
        cbcrReportLine.Add(Properties.Resources.OS_ + Resources.ShiftNumber + ":");
        cbcrReportLine.Add(data.SINR);
        cbcrReportLine.Add("   ");
        cbcrReportLine.Add("   ");

        cbcrReportLine = cbcrReportSubCategory.Content.Add();
        cbcrReportLine.LineMode = (int)eLineMode.LineMode_52;
        cbcrReportLine.Add(Properties.Resources.OS_ + Resources.ShiftName + ":");
        // Shift name, count and NOK count are read from the per-shift entries picked by the
        // current shift number SINR, through the SINA, SIST and ANIO key patterns.
        cbcrReportLine.Add(data.GetValue<string>("SINA_{0}", data.SINR));
        cbcrReportLine.Add(Properties.Resources.OS_ + Resources.Ct + ":");
        cbcrReportLine.Add(data.GetValue<uint>("SIST_{0}", data.SINR));
        cbcrReportLine.Add(Properties.Resources.OS_ + Resources.UI_NIO + ":");
        cbcrReportLine.Add(data.GetValue<uint>("ANIO_{0}", data.SINR));

        cbcrReportLine = cbcrReportSubCategory.Content.Add();
        cbcrReportLine.LineMode = (int)eLineMode.LineMode_52;
        cbcrReportLine.Add(Properties.Resources.OS_ + Resources.UI_UctrlSchichtAunr + ":");
        cbcrReportLine.Add(data.AUNR);
        cbcrReportLine.Add(Properties.Resources.OS_ + Resources.Batch + ":");
        cbcrReportLine.Add(data.AUCH);
        cbcrReportLine.Add(Properties.Resources.OS_ + Resources.Component + ":");
        cbcrReportLine.Add(data.AUBA);

        cbcrReportLine = cbcrReportSubCategory.Content.Add();
        cbcrReportLine.LineMode = (int)eLineMode.LineMode_52;
        cbcrReportLine.Add(Properties.Resources.OS_ + Resources.UI_UctrlSchichtAus1 + ":");
        cbcrReportLine.Add(data.AUS1);
        cbcrReportLine.Add(Properties.Resources.OS_ + Resources.UI_UctrlSchichtAus2 + ":");
        cbcrReportLine.Add(data.AUS2);
        cbcrReportLine.Add("   ");
        cbcrReportLine.Add("   ");


        // Stringreihenfolge editiertbar Arbeitsplatzdaten
        cbcrReportMainCategory = reportObject.MainCategories.Add("main 50");           //Hauptkategorie (muss nicht ausgefüllt werden)
        // The order sheet ends with a "main 50" category holding a mode-50 row with one blank cell
        // and a row of two blank cells; the curve summaries and free values close the same way,
        // while the evaluation blocks further down close with the mode-50 row alone.
        cbcrReportSubCategory = cbcrReportMainCategory.SubCategories.Add("sub 50");       //Unterkategorie (muss nicht ausgefüllt werden)
        cbcrReportLine = cbcrReportSubCategory.Content.Add();                     //Erzeugung einer Eingabezeile im Drucker
        cbcrReportLine.LineMode = (int)eLineMode.LineMode_50;
        cbcrReportLine.Add(" ");
        cbcrReportLine = cbcrReportSubCategory.Content.Add();
        cbcrReportLine.Add(" ", " ");
        cbcrReportLine = null;
        cbcrReportMainCategory = null;
        cbcrReportSubCategory = null;
        cbcrReportLine = null;

      }


      cbcrReportMainCategory = null;
      cbcrReportSubCategory = null;
      cbcrReportLine = null;




      // Messkurve 1 Hochformat
      if (data.MeasloggerData == false && (lKanal && (data.ChanelLimitation != EBCPMeasChanelLimitation.OnlyR)))
      {
          // The Y1 curve summary appears only for non-logger data with lKanal set, which holds for
          // the Auto and OnlyL limitations; lKanal already excludes OnlyR.
          cbcrReportMainCategory = reportObject.MainCategories.Add("Main AkrvY1");           //Hauptkategorie (muss nicht ausgefüllt werden)
          cbcrReportSubCategory = cbcrReportMainCategory.SubCategories.Add("Sub AkrvY1");       //Unterkategorie (muss nicht ausgefüllt werden)
          cbcrReportLine = cbcrReportSubCategory.Content.Add();                     //Erzeugung einer Eingabezeile im Drucker
          cbcrReportLine.LineMode = (int)eLineMode.LineMode_97;
          // Y{1} interpolates the constant 1, so the heading ends in Y1.
          cbcrReportLine.Add($"{Properties.Resources.REP_GeneralCurveData} Y{1}");

          // The mode-98 row names seven columns: Xmin, Xmax, Ymin, Ymax, start, end and return.
          // The mode-81 row pairs a symbol bitmap with each X coordinate and the mode-82 row lists
          // the matching Y coordinates, so the k-th entry of each row refers to the same curve
          // point.
          cbcrReportLine = cbcrReportSubCategory.Content.Add();                     //Erzeugung einer Eingabezeile im Drucker
          cbcrReportLine.LineMode = (int)eLineMode.LineMode_98;
          cbcrReportLine.Add(Properties.Resources.REP_Xmin);
          cbcrReportLine.Add(Properties.Resources.REP_Xmax);
          cbcrReportLine.Add(Properties.Resources.REP_Ymin);
          cbcrReportLine.Add(Properties.Resources.REP_Ymax);
          cbcrReportLine.Add(Properties.Resources.REP_Start);
          cbcrReportLine.Add(Properties.Resources.REP_End);
          cbcrReportLine.Add(Properties.Resources.REP_Return);

          cbcrReportLine = cbcrReportSubCategory.Content.Add();                     //Erzeugung einer Eingabezeile im Drucker
          cbcrReportLine.LineMode = (int)eLineMode.LineMode_81;
          // Symbol bitmaps come from CBCRImageStore by full path under the Bmp report folder; all
          // X coordinates of this row carry EinheitX.
          cbcrReportLine.Add(CBCRImageStore.GetBitmap(strBmp + "XMin.bmp"));
          cbcrReportLine.Add($"{DC9307FloatFormatter.FormatValue(data.AKY1_Xmin_X)} {data.EinheitX}");
          cbcrReportLine.Add(CBCRImageStore.GetBitmap(strBmp + "XMax.bmp"));
          cbcrReportLine.Add($"{DC9307FloatFormatter.FormatValue(data.AKY1_Xmax_X)} {data.EinheitX}");
          cbcrReportLine.Add(CBCRImageStore.GetBitmap(strBmp + "YMin.bmp"));
          cbcrReportLine.Add($"{DC9307FloatFormatter.FormatValue(data.AKY1_Ymin_X)} {data.EinheitX}");
          cbcrReportLine.Add(CBCRImageStore.GetBitmap(strBmp + "YMax.bmp"));
          cbcrReportLine.Add($"{DC9307FloatFormatter.FormatValue(data.AKY1_Ymax_X)} {data.EinheitX}");

          cbcrReportLine.Add(CBCRImageStore.GetBitmap(strBmp + $"Start.bmp"));
          cbcrReportLine.Add($"{DC9307FloatFormatter.FormatValue(data.AKY1_Start_X)} {data.EinheitX}");
          cbcrReportLine.Add(CBCRImageStore.GetBitmap(strBmp + $"End.bmp"));
          cbcrReportLine.Add($"{DC9307FloatFormatter.FormatValue(data.AKY1_End_X)} {data.EinheitX}");
          cbcrReportLine.Add(CBCRImageStore.GetBitmap(strBmp + $"Return.bmp"));
          cbcrReportLine.Add($"{DC9307FloatFormatter.FormatValue(data.AKY1_Return_X)} {data.EinheitX}");

          cbcrReportLine = cbcrReportSubCategory.Content.Add();                     //Erzeugung einer Eingabezeile im Drucker
          cbcrReportLine.LineMode = (int)eLineMode.LineMode_82;
          // The Y coordinates of the Y1 curve points carry EinheitY1.
          cbcrReportLine.Add($"{DC9307FloatFormatter.FormatValue(data.AKY1_Xmin_Y)} {data.EinheitY1}");
          cbcrReportLine.Add($"{DC9307FloatFormatter.FormatValue(data.AKY1_Xmax_Y)} {data.EinheitY1}");
          cbcrReportLine.Add($"{DC9307FloatFormatter.FormatValue(data.AKY1_Ymin_Y)} {data.EinheitY1}");
          cbcrReportLine.Add($"{DC9307FloatFormatter.FormatValue(data.AKY1_Ymax_Y)} {data.EinheitY1}");
          cbcrReportLine.Add($"{DC9307FloatFormatter.FormatValue(data.AKY1_Start_Y)} {data.EinheitY1}");
          cbcrReportLine.Add($"{DC9307FloatFormatter.FormatValue(data.AKY1_End_Y)} {data.EinheitY1}");
          cbcrReportLine.Add($"{DC9307FloatFormatter.FormatValue(data.AKY1_Return_Y)} {data.EinheitY1}");

          // A mode-80 row with one blank cell ends the block before its closing category.
          cbcrReportLine = cbcrReportSubCategory.Content.Add();                     //Erzeugung einer Eingabezeile im Drucker
          cbcrReportLine.LineMode = (int)eLineMode.LineMode_80;
          cbcrReportLine.Add(" ");

          // Stringreihenfolge editiertbar Arbeitsplatzdaten
          cbcrReportMainCategory = reportObject.MainCategories.Add("main 50");           //Hauptkategorie (muss nicht ausgefüllt werden)
          cbcrReportSubCategory = cbcrReportMainCategory.SubCategories.Add("sub 50");       //Unterkategorie (muss nicht ausgefüllt werden)
          cbcrReportLine = cbcrReportSubCategory.Content.Add();                     //Erzeugung einer Eingabezeile im Drucker
          cbcrReportLine.LineMode = (int)eLineMode.LineMode_50;
          cbcrReportLine.Add(" ");
          cbcrReportLine = cbcrReportSubCategory.Content.Add();
          cbcrReportLine.Add(" ", " ");

          cbcrReportMainCategory = null;
          cbcrReportSubCategory = null;
          cbcrReportLine = null;

        }

        // Messkurve 2 Hochformat
        if (data.MeasloggerData == false && (rKanal && (data.ChanelLimitation != EBCPMeasChanelLimitation.OnlyL)))
      {
          // The Y2 summary mirrors the Y1 block with the AKY2 values and EinheitY2; it needs
          // rKanal, which holds only for Auto or OnlyR while KANA_Y2 is not 16.
          cbcrReportMainCategory = reportObject.MainCategories.Add("Main AkrvY2");           //Hauptkategorie (muss nicht ausgefüllt werden)
          cbcrReportSubCategory = cbcrReportMainCategory.SubCategories.Add("Sub AkrvY2");       //Unterkategorie (muss nicht ausgefüllt werden)
          cbcrReportLine = cbcrReportSubCategory.Content.Add();                     //Erzeugung einer Eingabezeile im Drucker
          cbcrReportLine.LineMode = (int)eLineMode.LineMode_97;
          cbcrReportLine.Add($"{Properties.Resources.REP_GeneralCurveData} Y{2}");

          cbcrReportLine = cbcrReportSubCategory.Content.Add();                     //Erzeugung einer Eingabezeile im Drucker
          cbcrReportLine.LineMode = (int)eLineMode.LineMode_98;
          cbcrReportLine.Add(Properties.Resources.REP_Xmin);
          cbcrReportLine.Add(Properties.Resources.REP_Xmax);
          cbcrReportLine.Add(Properties.Resources.REP_Ymin);
          cbcrReportLine.Add(Properties.Resources.REP_Ymax);
          cbcrReportLine.Add(Properties.Resources.REP_Start);
          cbcrReportLine.Add(Properties.Resources.REP_End);
          cbcrReportLine.Add(Properties.Resources.REP_Return);

          cbcrReportLine = cbcrReportSubCategory.Content.Add();                     //Erzeugung einer Eingabezeile im Drucker
          cbcrReportLine.LineMode = (int)eLineMode.LineMode_81;
          cbcrReportLine.Add(CBCRImageStore.GetBitmap(strBmp + "XMin.bmp"));
          cbcrReportLine.Add($"{DC9307FloatFormatter.FormatValue(data.AKY2_Xmin_X)} {data.EinheitX}");
          cbcrReportLine.Add(CBCRImageStore.GetBitmap(strBmp + "XMax.bmp"));
          cbcrReportLine.Add($"{DC9307FloatFormatter.FormatValue(data.AKY2_Xmax_X)} {data.EinheitX}");
          cbcrReportLine.Add(CBCRImageStore.GetBitmap(strBmp + "YMin.bmp"));
          cbcrReportLine.Add($"{DC9307FloatFormatter.FormatValue(data.AKY2_Ymin_X)} {data.EinheitX}");
          cbcrReportLine.Add(CBCRImageStore.GetBitmap(strBmp + "YMax.bmp"));
          cbcrReportLine.Add($"{DC9307FloatFormatter.FormatValue(data.AKY2_Ymax_X)} {data.EinheitX}");

          cbcrReportLine.Add(CBCRImageStore.GetBitmap(strBmp + $"Start.bmp"));
          cbcrReportLine.Add($"{DC9307FloatFormatter.FormatValue(data.AKY2_Start_X)} {data.EinheitX}");
          cbcrReportLine.Add(CBCRImageStore.GetBitmap(strBmp + $"End.bmp"));
          cbcrReportLine.Add($"{DC9307FloatFormatter.FormatValue(data.AKY2_End_X)} {data.EinheitX}");
          cbcrReportLine.Add(CBCRImageStore.GetBitmap(strBmp + $"Return.bmp"));
          cbcrReportLine.Add($"{DC9307FloatFormatter.FormatValue(data.AKY2_Return_X)} {data.EinheitX}");

          cbcrReportLine = cbcrReportSubCategory.Content.Add();                     //Erzeugung einer Eingabezeile im Drucker
          cbcrReportLine.LineMode = (int)eLineMode.LineMode_82;
          // The Y coordinates of the Y2 curve points carry EinheitY2 instead of EinheitY1.
          cbcrReportLine.Add($"{DC9307FloatFormatter.FormatValue(data.AKY2_Xmin_Y)} {data.EinheitY2}");
          cbcrReportLine.Add($"{DC9307FloatFormatter.FormatValue(data.AKY2_Xmax_Y)} {data.EinheitY2}");
          cbcrReportLine.Add($"{DC9307FloatFormatter.FormatValue(data.AKY2_Ymin_Y)} {data.EinheitY2}");
          cbcrReportLine.Add($"{DC9307FloatFormatter.FormatValue(data.AKY2_Ymax_Y)} {data.EinheitY2}");
          cbcrReportLine.Add($"{DC9307FloatFormatter.FormatValue(data.AKY2_Start_Y)} {data.EinheitY2}");
          cbcrReportLine.Add($"{DC9307FloatFormatter.FormatValue(data.AKY2_End_Y)} {data.EinheitY2}");
          cbcrReportLine.Add($"{DC9307FloatFormatter.FormatValue(data.AKY2_Return_Y)} {data.EinheitY2}");

          cbcrReportLine = cbcrReportSubCategory.Content.Add();                     //Erzeugung einer Eingabezeile im Drucker
          cbcrReportLine.LineMode = (int)eLineMode.LineMode_80;
          cbcrReportLine.Add(" ");

          // Stringreihenfolge editiertbar Arbeitsplatzdaten
          cbcrReportMainCategory = reportObject.MainCategories.Add("main 50");           //Hauptkategorie (muss nicht ausgefüllt werden)
          cbcrReportSubCategory = cbcrReportMainCategory.SubCategories.Add("sub 50");       //Unterkategorie (muss nicht ausgefüllt werden)
          cbcrReportLine = cbcrReportSubCategory.Content.Add();                     //Erzeugung einer Eingabezeile im Drucker
          cbcrReportLine.LineMode = (int)eLineMode.LineMode_50;
          cbcrReportLine.Add(" ");
          cbcrReportLine = cbcrReportSubCategory.Content.Add();
          cbcrReportLine.Add(" ", " ");

          cbcrReportMainCategory = null;
          cbcrReportSubCategory = null;
          cbcrReportLine = null;

        }

      // Frei definierbare Rechenwerte

      if (!data.MeasloggerData)
      {
        // isRW records whether any user-definable value has been printed, so the heading and the
        // closing category appear once and only when at least one value exists.
        bool isRW = false;
        cbcrReportMainCategory = reportObject.MainCategories.Add("main Frer");           //Hauptkategorie (muss nicht ausgefüllt werden)
        cbcrReportSubCategory = cbcrReportMainCategory.SubCategories.Add("sub Frer");       //Unterkategorie (muss nicht ausgefüllt werden)
        // The first row of the category becomes the heading when a value is found; with no value
        // it remains in Content without mode or cells.
        var line = cbcrReportSubCategory.Content.Add();                     //Erzeugung einer Eingabezeile im Drucker

        // lCnt counts pairs in the current mode-52 row. With five shown values it runs 1, 2, 3;
        // the fourth value opens a new row and resets it to 1, the fifth makes it 2. The padding
        // loop below then adds one blank pair so the last row also holds three pairs.
        int lCnt = 0;
        for (int i = 1; i <= 30; i++)
        {
          // All thirty FRER slots are read; i.ToString("00") gives two-digit numbers such as "07"
          // for the key and the printed label.
          var value = data.GetValue<DC9307FrerValues>("FRER_{0}", i.ToString("00"));
          // A slot is shown when its Caption is greater than 1; captions of 0 and 1 are skipped.
          if (value.Caption > 1)
          {
            if (!isRW)
            {
              isRW = true;
              line.LineMode = (int)eLineMode.LineMode_97;
              line.Add(Properties.Resources.REP_UserDefinableValues);
              line = cbcrReportSubCategory.Content.Add();                     //Erzeugung einer Eingabezeile im Drucker
              line.LineMode = (int)eLineMode.LineMode_52;
            }

            if (++lCnt > 3)
            {
              line = cbcrReportSubCategory.Content.Add();                     //Erzeugung einer Eingabezeile im Drucker
              line.LineMode = (int)eLineMode.LineMode_52;
              lCnt = 1;
            }

            // GetOperandText turns the caption into display text using the normal operand
            // selection and the data object; the row gets the slot number, that text and a colon,
            // then the formatted value with its unit.
            string cap = DC9307ParameterUIPrintDataListFactory.GetOperandText(value.Caption, false, DC9307ParameterUIPrintDataListFactory.dOperandSelectionType.normal, data);
            line.Add($"{i.ToString("00")}) {cap}:");
            line.Add($"{DC9307FloatFormatter.FormatValue(value.Value)} {value.Unit}");

          }
        }
        // Padding stops at three pairs; an lCnt of 0 means no value was printed and nothing is
        // padded.
        while (lCnt > 0 & lCnt < 3)
        {
          lCnt++;
          line.Add(" ");
          line.Add(" ");
        }
        if (isRW)
        {
          cbcrReportMainCategory = reportObject.MainCategories.Add("main 50");           //Hauptkategorie (muss nicht ausgefüllt werden)
          cbcrReportSubCategory = cbcrReportMainCategory.SubCategories.Add("sub 50");       //Unterkategorie (muss nicht ausgefüllt werden)
          cbcrReportLine = cbcrReportSubCategory.Content.Add();                     //Erzeugung einer Eingabezeile im Drucker
          cbcrReportLine.LineMode = (int)eLineMode.LineMode_50;
          cbcrReportLine.Add(" ");
          cbcrReportLine = cbcrReportSubCategory.Content.Add();
          cbcrReportLine.Add(" ", " ");
        }
        cbcrReportMainCategory = null;
        cbcrReportSubCategory = null;
        line = null;
      }
      // isSy makes only the first printed window carry the section heading.
      bool isSy = false;
      // Fenster
      for (int i = 1; i <= 10; i++)
      {
        // Up to ten windows are read with two-digit keys. FEST decides whether window i is
        // printed, FBEW whether it is evaluated, and FKAN gives its channel.
        var festList = data.GetValue<bool>("FEST_{0}", i.ToString("00"));
        var isFeweGeneric = (data.GetValue<bool>("FBEW_{0}", i.ToString("00")));
        int fkanVal = data.GetValue<int>("FKAN_{0}", i.ToString("00"));

        // A window on channel 2 is hidden when KANA_Y2 is 16; a window on any other channel is
        // printed whenever FEST is set. FKAN 2 with KANA_Y2 16 gives false, FKAN 1 with KANA_Y2 16
        // gives true.
        bool hasData = (fkanVal != 2 || !(data.KANA_Y2 == 16));
        bool isEndeFest = false;
        if (festList && hasData)
        {
          cbcrReportMainCategory = reportObject.MainCategories.Add("main Fbew");           //Hauptkategorie (muss nicht ausgefüllt werden)
          cbcrReportSubCategory = cbcrReportMainCategory.SubCategories.Add("sub Fbew");           //Hauptkategorie (muss nicht ausgefüllt werden)
          cbcrReportLine = cbcrReportSubCategory.Content.Add();
          // The first printed window opens with the heading in a mode-97 row; later windows open
          // with a mode-94 row holding one blank cell instead.
          if (!isSy)
          {
            isSy = true;
            cbcrReportLine.LineMode = (int)eLineMode.LineMode_97;
            cbcrReportLine.Add($"{Properties.Resources.REP_Evaluation}: {Properties.Resources.REP_Windows}");
          }
          else
          {
            cbcrReportLine.LineMode = (int)eLineMode.LineMode_94;
            cbcrReportLine.Add(" ");
          }

          // The mode-61 row holds number, X symbol, Xmin, Y symbol, Ymin, entry edges and exit
          // edges; Y values use the window's own unit from Window{0}_YUnit rather than EinheitY1
          // or EinheitY2.
          cbcrReportLine = cbcrReportSubCategory.Content.Add();                     //Erzeugung einer Eingabezeile im Drucker
          cbcrReportLine.LineMode = (int)eLineMode.LineMode_61;
          cbcrReportLine.Add($"{Properties.Resources._No} {i}");
          cbcrReportLine.Add(CBCRImageStore.GetBitmap(strBmp + $"WindowX.bmp"));
          cbcrReportLine.Add($"{Properties.Resources.REP_Xmin}:");
          f = data.GetValue<float>("FGRZ_{0}_Xmin", i.ToString("00"));
          cbcrReportLine.Add($"{DC9307FloatFormatter.FormatValue(f)} {data.EinheitX}");

          cbcrReportLine.Add(CBCRImageStore.GetBitmap(strBmp + $"WindowY.bmp"));
          cbcrReportLine.Add($"{Properties.Resources.REP_Ymin}:");
          f = data.GetValue<float>("FGRZ_{0}_Ymin", i.ToString("00"));
          cbcrReportLine.Add($"{DC9307FloatFormatter.FormatValue(f)} {data.GetValue<string>("Window{0}_YUnit", i.ToString("00"))}");


          // Entry edges are joined in the order left, right, lower, upper with ", " between them;
          // EL and EU set print the left and lower texts separated by a comma. When no edge is
          // set, REP_None is printed.
          var bl = data.GetValue<bool>("FEAU_{0}_EL", i.ToString("00"));
          string text = bl ? $"{Properties.Resources.REP_Left}" : "";

          bl = data.GetValue<bool>("FEAU_{0}_ER", i.ToString("00"));
          text = text + (bl ? ((text.Length > 0 ? ", " : "") + Properties.Resources.REP_Right) : "");

          bl = data.GetValue<bool>("FEAU_{0}_EU", i.ToString("00"));
          text = text + (bl ? ((text.Length > 0 ? ", " : "") + $"{Properties.Resources.REP_Lower}") : "");

          bl = data.GetValue<bool>("FEAU_{0}_EO", i.ToString("00"));
          text = text + (bl ? ((text.Length > 0 ? ", " : "") + $"{Properties.Resources.REP_Upper}") : "");

          if (text.Length == 0)
            text = $"{Properties.Resources.REP_None}";

          cbcrReportLine.Add($"{Properties.Resources.REP_Entry}: {text + " "}");


          // Exit edges are joined the same way. When none is set, isEndeFest becomes true and the
          // second coordinate labels further down read REP_BlockValue instead of REP_Exit.
          bl = data.GetValue<bool>("FEAU_{0}_AL", i.ToString("00"));
          text = bl ? $"{Properties.Resources.REP_Left}" : "";

          bl = data.GetValue<bool>("FEAU_{0}_AR", i.ToString("00"));
          text = text + (bl ? ((text.Length > 0 ? ", " : "") + $"{Properties.Resources.REP_Right}") : "");

          bl = data.GetValue<bool>("FEAU_{0}_AU", i.ToString("00"));
          text = text + (bl ? ((text.Length > 0 ? ", " : "") + $"{Properties.Resources.REP_Lower}") : "");

          bl = data.GetValue<bool>("FEAU_{0}_AO", i.ToString("00"));
          text = text + (bl ? ((text.Length > 0 ? ", " : "") + $"{Properties.Resources.REP_Upper}") : "");

          if (text.Length == 0)
          {
            isEndeFest = true;
            text = $"{Properties.Resources.REP_None}";
          }
          cbcrReportLine.Add($"{Properties.Resources.REP_Exit}: {text + " "}");


          cbcrReportLine = cbcrReportSubCategory.Content.Add();                     //Erzeugung einer Eingabezeile im Drucker
          cbcrReportLine.LineMode = (int)eLineMode.LineMode_62;
          cbcrReportLine.Add(" ");
          cbcrReportLine.Add($"{Properties.Resources.REP_Xmax}:");
          f = data.GetValue<float>("FGRZ_{0}_Xmax", i.ToString("00"));
          cbcrReportLine.Add($"{DC9307FloatFormatter.FormatValue(f)} {data.EinheitX}");


          cbcrReportLine.Add($"{Properties.Resources.REP_Ymax}:");
          f = data.GetValue<float>("FGRZ_{0}_Ymax", i.ToString("00"));
          cbcrReportLine.Add($"{DC9307FloatFormatter.FormatValue(f)} {data.GetValue<string>("Window{0}_YUnit", i.ToString("00"))}");


          // FKAB is used directly as an index into GetFkabDataList, while the channel index is
          // FKAN minus one, so channel values count from 1: FKAN 1 selects entry 0.
          bytes = data.GetValue<int>("FKAB_{0}", i.ToString("00"));


          cbcrReportLine.Add($"{Properties.Resources.REP_CurveSegment}: {DC9307ParameterUIPrintDataListFactory.GetFkabDataList()[bytes].Text}");

          cbcrReportLine.Add($"{Properties.Resources.REP_Channel}: {DC9307ParameterUIPrintDataListFactory.GetFkanDataList()[fkanVal - 1].Text}");

          cbcrReportLine = cbcrReportSubCategory.Content.Add();                     //Erzeugung einer Eingabezeile im Drucker
          cbcrReportLine.LineMode = (int)eLineMode.LineMode_65;
          cbcrReportLine.Add(" ");
          cbcrReportLine.Add(" ");



          // The DRFE logger record is read for every printed window, but its result and
          // coordinates are used only for logger data; other data reads FBEF, FEIN and FAUS
          // instead.
          DC9307LOGDataDRFE LOGDataDRFE = data.GetValue<DC9307LOGDataDRFE>("DRFE_{0}", i.ToString("00"));
          cbcrReportLine = cbcrReportSubCategory.Content.Add();                     //Erzeugung einer Eingabezeile im Drucker
          cbcrReportLine.LineMode = (int)eLineMode.LineMode_68;
          if (data.MeasloggerData)
            bytes = LOGDataDRFE.Result;
          else
            bytes = data.GetValue<int>("FBEF_{0}", i.ToString("00"));
          // The result text is looked up before the evaluation flag is checked and is replaced by
          // NoEvaluation when FBEW is off, so the stored result still has to be a valid list
          // index.
          str = DC9307ParameterUIPrintDataListFactory.GetIoNioDataList()[bytes].Text;
          if (!isFeweGeneric)
            str = Resources.NoEvaluation;
          cbcrReportLine.Add(str);
          // The entry symbol and the "Entry X" label precede the X entry coordinate; the exit
          // symbol and its label follow with the second X coordinate.
          cbcrReportLine.Add(CBCRImageStore.GetBitmap(strBmp + $"WindowEntry.bmp"));
          cbcrReportLine.Add($"{Properties.Resources.REP_Entry} {"X"}:");


          if (data.MeasloggerData)
          {
            cbcrReportLine.Add($"{DC9307FloatFormatter.FormatValue(LOGDataDRFE.X1)} {data.EinheitX}");
            cbcrReportLine.Add(CBCRImageStore.GetBitmap(strBmp + $"WindowExit.bmp"));
            cbcrReportLine.Add($"{(isEndeFest ? Properties.Resources.REP_BlockValue : Properties.Resources.REP_Exit)} {"X"}:");
            cbcrReportLine.Add($"{DC9307FloatFormatter.FormatValue(LOGDataDRFE.X2)} {data.EinheitX}");
          }
          else
          {
            // Non-logger coordinates come from the FEIN and FAUS index/value records; only their X
            // values go on this row, their Y values on the mode-67 row below.
            DC9307IndexXYValues values = data.GetValue<DC9307IndexXYValues>("FEIN_{0}", i.ToString("00"));
            cbcrReportLine.Add($"{DC9307FloatFormatter.FormatValue(values.XValue)} {data.EinheitX}");
            cbcrReportLine.Add(CBCRImageStore.GetBitmap(strBmp + $"WindowExit.bmp"));
            cbcrReportLine.Add($"{(isEndeFest ? Properties.Resources.REP_BlockValue : Properties.Resources.REP_Exit)} {"X"}:");
            values = data.GetValue<DC9307IndexXYValues>("FAUS_{0}", i.ToString("00"));
            cbcrReportLine.Add($"{DC9307FloatFormatter.FormatValue(values.XValue)} {data.EinheitX}");
          }

          //Nok in % auf den Artikel
          DC9307KRVA kpar = data.GetValue<DC9307KRVA>("KRVA");
          // Window NOK quota: this window's FNIO count divided by KRVA_Nio of the KRVA record,
          // times 100. FNIO 3 with KRVA_Nio 12 gives 25.0 %. A zero total sets the quota to 0
          // instead of dividing by zero.
          uint value1 = kpar.KRVA_Nio;
          f = data.GetValue<uint>("FNIO_{0}", i.ToString("00"));
          if (value1 != 0)
          {
            f = f * 100f / value1;
          }
          else
          {
            f = 0;
          }


          // The quota cells are filled only for non-logger data with evaluation on; otherwise two
          // blank cells keep the row at the same number of cells.
          if (!data.MeasloggerData && isFeweGeneric)
          {
            cbcrReportLine.Add($"{Properties.Resources.REP_NokQuota}:");
            cbcrReportLine.Add($"{f.ToString("0.0")} %");
          }
          else
          {
            cbcrReportLine.Add(" ");
            cbcrReportLine.Add(" ");
          }

          cbcrReportLine.Add(" ");
          cbcrReportLine.Add(" ");

          cbcrReportLine = cbcrReportSubCategory.Content.Add();                     //Erzeugung einer Eingabezeile im Drucker
          cbcrReportLine.LineMode = (int)eLineMode.LineMode_67;
          cbcrReportLine.Add(" ");
          // The mode-67 row repeats the entry and exit pair for Y, with the window's Y unit.
          cbcrReportLine.Add($"{Properties.Resources.REP_Entry} {"Y"}:");
          if (data.MeasloggerData)
          {
            cbcrReportLine.Add($"{DC9307FloatFormatter.FormatValue(LOGDataDRFE.Y1)} {data.GetValue<string>("Window{0}_YUnit", i.ToString("00"))}");
            cbcrReportLine.Add($"{(isEndeFest ? Properties.Resources.REP_BlockValue : Properties.Resources.REP_Exit)} {"Y"}:");
            cbcrReportLine.Add($"{DC9307FloatFormatter.FormatValue(LOGDataDRFE.Y2)} {data.GetValue<string>("Window{0}_YUnit", i.ToString("00"))}");
          }
          else
          {
            DC9307IndexXYValues values = data.GetValue<DC9307IndexXYValues>("FEIN_{0}", i.ToString("00"));
            cbcrReportLine.Add($"{DC9307FloatFormatter.FormatValue(values.YValue)} {data.GetValue<string>("Window{0}_YUnit", i.ToString("00"))}");
            cbcrReportLine.Add($"{(isEndeFest ? Properties.Resources.REP_BlockValue : Properties.Resources.REP_Exit)} {"Y"}:");
            values = data.GetValue<DC9307IndexXYValues>("FAUS_{0}", i.ToString("00"));
            cbcrReportLine.Add($"{DC9307FloatFormatter.FormatValue(values.YValue)} {data.GetValue<string>("Window{0}_YUnit", i.ToString("00"))}");
          }
          cbcrReportLine.Add(" ");
          cbcrReportLine.Add(" ");
          cbcrReportLine.Add(" ");
          cbcrReportLine.Add(" ");



          // abstand stays false until the first extended value of this window, so AbstandErweitert
          // adds its spacer only before that one. cnt counts used slots in the current mode-64
          // row: an X/Y pair counts 2, a single value 1. At 0 a new row with an empty first cell
          // is opened; at 4 or more cnt resets to 0.
          bool abstand = false;
          int cnt = 0;
          if (data.MeasloggerData == false)
          {
            // v runs from 0 to 10 but only cases 0 to 7 exist, so values 8 to 10 add nothing. The
            // order is bend, absolute maximum, absolute minimum, local maximum, local minimum,
            // mean Y, gradient and area.
            for (int v = 0; v <= 10; v++)
            {
              switch (v)
              {
                case 0:
                  bl = data.GetValue<bool>("FKNF_{0}", i.ToString("00"));
                  if (bl)
                  {
                    AbstandErweitert(abstand, cbcrReportLine, cbcrReportSubCategory);
                    abstand = true;

                    if (cnt == 0)
                    {
                      cbcrReportLine = cbcrReportSubCategory.Content.Add();                     //Erzeugung einer Eingabezeile im Drucker
                      cbcrReportLine.LineMode = (int)eLineMode.LineMode_64;
                      cbcrReportLine.Add("");
                    }
                    cbcrReportLine.Add($"{Properties.Resources.REP_Bend} {"X"}:");
                    // Bend X and Y are entries 0 and 1 of the FKNI float array; when FKNF is set
                    // the array has to hold both entries, as it is indexed without a check.
                    f = data.GetValue<float[]>("FKNI_{0}", i.ToString("00"))[0];
                    cbcrReportLine.Add($"{DC9307FloatFormatter.FormatValue(f)} {data.EinheitX}");
                    cbcrReportLine.Add($"{Properties.Resources.REP_Bend} {"Y"}:");
                    f = data.GetValue<float[]>("FKNI_{0}", i.ToString("00"))[1];
                    cbcrReportLine.Add($"{DC9307FloatFormatter.FormatValue(f)} {data.GetValue<string>("Window{0}_YUnit", i.ToString("00"))}");

                    cnt += 2;
                  }
                  break;

                case 1:
                  bl = data.GetValue<bool>("FAAF_{0}", i.ToString("00"));
                  if (bl)
                  {
                    AbstandErweitert(abstand, cbcrReportLine, cbcrReportSubCategory);
                    abstand = true;

                    if (cnt == 0)
                    {
                      cbcrReportLine = cbcrReportSubCategory.Content.Add();                     //Erzeugung einer Eingabezeile im Drucker
                      cbcrReportLine.LineMode = (int)eLineMode.LineMode_64;
                      cbcrReportLine.Add("");
                    }
                    cbcrReportLine.Add($"{Properties.Resources.REP_AbsMax} {"X"}:");
                    // The absolute maximum uses FMAA entries 0 and 1 for X and Y, in the same
                    // layout as the bend.
                    f = data.GetValue<float[]>("FMAA_{0}", i.ToString("00"))[0];
                    cbcrReportLine.Add($"{DC9307FloatFormatter.FormatValue(f)} {data.EinheitX}");
                    cbcrReportLine.Add($"{Properties.Resources.REP_AbsMax} {"Y"}:");
                    f = data.GetValue<float[]>("FMAA_{0}", i.ToString("00"))[1];
                    cbcrReportLine.Add($"{DC9307FloatFormatter.FormatValue(f)} {data.GetValue<string>("Window{0}_YUnit", i.ToString("00"))}");

                    cnt += 2;
                  }
                  break;

                case 2:
                  bl = data.GetValue<bool>("FIAF_{0}", i.ToString("00"));
                  if (bl)
                  {
                    AbstandErweitert(abstand, cbcrReportLine, cbcrReportSubCategory);
                    abstand = true;

                    if (cnt == 0)
                    {
                      cbcrReportLine = cbcrReportSubCategory.Content.Add();                     //Erzeugung einer Eingabezeile im Drucker
                      cbcrReportLine.LineMode = (int)eLineMode.LineMode_64;
                      cbcrReportLine.Add("");
                    }
                    cbcrReportLine.Add($"{Properties.Resources.REP_AbsMin} {"X"}:");
                    f = data.GetValue<float[]>("FMIA_{0}", i.ToString("00"))[0];
                    cbcrReportLine.Add($"{DC9307FloatFormatter.FormatValue(f)} {data.EinheitX}");
                    cbcrReportLine.Add($"{Properties.Resources.REP_AbsMin} {"Y"}:");
                    f = data.GetValue<float[]>("FMIA_{0}", i.ToString("00"))[1];
                    cbcrReportLine.Add($"{DC9307FloatFormatter.FormatValue(f)} {data.GetValue<string>("Window{0}_YUnit", i.ToString("00"))}");

                    cnt += 2;
                  }
                  break;

                case 3:
                  bl = data.GetValue<bool>("FALF_{0}", i.ToString("00"));
                  if (bl)
                  {
                    AbstandErweitert(abstand, cbcrReportLine, cbcrReportSubCategory);
                    abstand = true;

                    if (cnt == 0)
                    {
                      cbcrReportLine = cbcrReportSubCategory.Content.Add();                     //Erzeugung einer Eingabezeile im Drucker
                      cbcrReportLine.LineMode = (int)eLineMode.LineMode_64;
                      cbcrReportLine.Add("");
                    }
                    cbcrReportLine.Add($"{Properties.Resources.REP_LocMax} {"X"}:");
                    f = data.GetValue<float[]>("FMAL_{0}", i.ToString("00"))[0];
                    cbcrReportLine.Add($"{DC9307FloatFormatter.FormatValue(f)} {data.EinheitX}");
                    cbcrReportLine.Add($"{Properties.Resources.REP_LocMax} {"Y"}:");
                    f = data.GetValue<float[]>("FMAL_{0}", i.ToString("00"))[1];
                    cbcrReportLine.Add($"{DC9307FloatFormatter.FormatValue(f)} {data.GetValue<string>("Window{0}_YUnit", i.ToString("00"))}");
                    cnt += 2;
                  }
                  break;

                case 4:
                  bl = data.GetValue<bool>("FILF_{0}", i.ToString("00"));
                  if (bl)
                  {
                    AbstandErweitert(abstand, cbcrReportLine, cbcrReportSubCategory);
                    abstand = true;

                    if (cnt == 0)
                    {
                      cbcrReportLine = cbcrReportSubCategory.Content.Add();                     //Erzeugung einer Eingabezeile im Drucker
                      cbcrReportLine.LineMode = (int)eLineMode.LineMode_64;
                      cbcrReportLine.Add("");
                    }
                    cbcrReportLine.Add($"{Properties.Resources.REP_LocMin} {"X"}:");
                    f = data.GetValue<float[]>("FMIL_{0}", i.ToString("00"))[0];
                    cbcrReportLine.Add($"{DC9307FloatFormatter.FormatValue(f)} {data.EinheitX}");
                    cbcrReportLine.Add($"{Properties.Resources.REP_LocMin} {"Y"}:");
                    f = data.GetValue<float[]>("FMIL_{0}", i.ToString("00"))[1];
                    cbcrReportLine.Add($"{DC9307FloatFormatter.FormatValue(f)} {data.GetValue<string>("Window{0}_YUnit", i.ToString("00"))}");

                    cnt += 2;
                  }
                  break;

                case 5:
                  bl = data.GetValue<bool>("FMIF_{0}", i.ToString("00"));
                  if (bl)
                  {
                    AbstandErweitert(abstand, cbcrReportLine, cbcrReportSubCategory);
                    abstand = true;

                    if (cnt == 0)
                    {
                      cbcrReportLine = cbcrReportSubCategory.Content.Add();                     //Erzeugung einer Eingabezeile im Drucker
                      cbcrReportLine.LineMode = (int)eLineMode.LineMode_64;
                      cbcrReportLine.Add("");
                    }
                    cbcrReportLine.Add($"{Properties.Resources.REP_MeanValueY}:");
                    // The mean value is a single value and takes one slot.
                    f = data.GetValue<float>("FMIT_{0}", i.ToString("00"));
                    cbcrReportLine.Add($"{DC9307FloatFormatter.FormatValue(f)} {data.GetValue<string>("Window{0}_YUnit", i.ToString("00"))}");

                    cnt++;
                  }
                  break;

                case 6:
                  bl = data.GetValue<bool>("FGRF_{0}", i.ToString("00"));
                  if (bl)
                  {
                    AbstandErweitert(abstand, cbcrReportLine, cbcrReportSubCategory);
                    abstand = true;

                    if (cnt == 0)
                    {
                      cbcrReportLine = cbcrReportSubCategory.Content.Add();                     //Erzeugung einer Eingabezeile im Drucker
                      cbcrReportLine.LineMode = (int)eLineMode.LineMode_64;
                      cbcrReportLine.Add("");
                    }
                    cbcrReportLine.Add($"{Properties.Resources.REP_Gradient}:");
                    f = data.GetValue<float>("FGRA_{0}", i.ToString("00"));
                    // Gradient and area are printed without a unit and take one slot each.
                    cbcrReportLine.Add($"{DC9307FloatFormatter.FormatValue(f)}");

                    cnt++;
                  }
                  break;

                case 7:
                  bl = data.GetValue<bool>("FFLF_{0}", i.ToString("00"));
                  if (bl)
                  {
                    AbstandErweitert(abstand, cbcrReportLine, cbcrReportSubCategory);
                    abstand = true;

                    if (cnt == 0)
                    {
                      cbcrReportLine = cbcrReportSubCategory.Content.Add();                     //Erzeugung einer Eingabezeile im Drucker
                      cbcrReportLine.LineMode = (int)eLineMode.LineMode_64;
                      cbcrReportLine.Add("");
                    }
                    cbcrReportLine.Add($"{Properties.Resources.REP_Area}:");
                    f = data.GetValue<float>("FFLA_{0}", i.ToString("00"));
                    cbcrReportLine.Add($"{DC9307FloatFormatter.FormatValue(f)}");

                    cnt++;
                  }
                  break;
              }

              // Bend (2) and absolute maximum (2) reach 4 and reset; a mean value then opens a new
              // row with cnt 1, and the padding loop adds three blank pairs to reach 4.
              if (cnt >= 4)
                cnt = 0;
            }

          }

          while (cnt > 0 & cnt < 4)
          {
            cnt++;
            cbcrReportLine.Add(" ");
            cbcrReportLine.Add(" ");
          }

          // Each printed window ends with its own "main 50" category holding a mode-50 row with
          // one blank cell.
          cbcrReportMainCategory = reportObject.MainCategories.Add("main 50");           //Hauptkategorie (muss nicht ausgefüllt werden)
          cbcrReportSubCategory = cbcrReportMainCategory.SubCategories.Add("sub 50");       //Unterkategorie (muss nicht ausgefüllt werden)
          cbcrReportLine = cbcrReportSubCategory.Content.Add();                     //Erzeugung einer Eingabezeile im Drucker
          cbcrReportLine.LineMode = (int)eLineMode.LineMode_50;
          cbcrReportLine.Add(" ");

          cbcrReportMainCategory = null;
          cbcrReportSubCategory = null;
          cbcrReportLine = null;

        }
      }
      // isLtxty makes only the first printed X band carry the section heading.
      bool isLtxty = false;
      // Toleranzband X
      for (int i = 1; i <= 2; i++)
      {
        // The two X tolerance bands use one-digit keys, for example TXST_1. TXST decides whether
        // band i is printed, TXBE whether it is evaluated, and TXKN its channel; channel 2 is
        // hidden when KANA_Y2 is 16, as for windows.
        var txstList = data.GetValue<bool>("TXST_{0}", i.ToString("0"));
        var txbeList = (data.GetValue<bool>("TXBE_{0}", i.ToString("0")));
        int txknVal = data.GetValue<int>("TXKN_{0}", i.ToString("0"));

        bool hasData = (txknVal != 2 || !(data.KANA_Y2 == 16));
        bool isEndeTxbe = false;

        if (txstList & hasData)
        {
          cbcrReportMainCategory = reportObject.MainCategories.Add("main Txbe");           //Hauptkategorie (muss nicht ausgefüllt werden)
          cbcrReportSubCategory = cbcrReportMainCategory.SubCategories.Add("sub Txbe");           //Hauptkategorie (muss nicht ausgefüllt werden)
          cbcrReportLine = cbcrReportSubCategory.Content.Add();
          if (!isLtxty)
          {
            isLtxty = true;
            cbcrReportLine.LineMode = (int)eLineMode.LineMode_97;
            cbcrReportLine.Add($"{Properties.Resources.REP_Evaluation}: {Properties.Resources.REP_TrapezWindow} X");
          }
          else
          {
            cbcrReportLine.LineMode = (int)eLineMode.LineMode_94;
            cbcrReportLine.Add(" ");
          }

          // The mode-71 row holds number, X symbol, Xmin, left and right Ymin with their symbols,
          // and the entry edges; Y values use the TrapezWindowX{0}_YUnit unit.
          cbcrReportLine = cbcrReportSubCategory.Content.Add();                     //Erzeugung einer Eingabezeile im Drucker
          cbcrReportLine.LineMode = (int)eLineMode.LineMode_71;
          cbcrReportLine.Add($"{Properties.Resources._No} {i}");
          cbcrReportLine.Add(CBCRImageStore.GetBitmap(strBmp + $"WindowX.bmp"));
          cbcrReportLine.Add($"{Properties.Resources.REP_Xmin}:");
          f = data.GetValue<float>("TXGR_{0}_Xmin", i.ToString("0"));
          cbcrReportLine.Add($"{DC9307FloatFormatter.FormatValue(f)} {data.EinheitX}");
          cbcrReportLine.Add(CBCRImageStore.GetBitmap(strBmp + $"TxWindowL.bmp"));
          cbcrReportLine.Add($"{Properties.Resources.REP_Ymin} {Properties.Resources.REP_Left}:");
          f = data.GetValue<float>("TXGR_{0}_Ymin_L", i.ToString("0"));
          cbcrReportLine.Add($"{DC9307FloatFormatter.FormatValue(f)} {data.GetValue<string>("TrapezWindowX{0}_YUnit", i.ToString("0"))}");
          cbcrReportLine.Add(CBCRImageStore.GetBitmap(strBmp + $"TxWindowR.bmp"));
          cbcrReportLine.Add($"{Properties.Resources.REP_Ymin} {Properties.Resources.REP_Right}:");
          f = data.GetValue<float>("TXGR_{0}_Ymin_R", i.ToString("0"));
          cbcrReportLine.Add($"{DC9307FloatFormatter.FormatValue(f)} {data.GetValue<string>("TrapezWindowX{0}_YUnit", i.ToString("0"))}");

          // X bands have only left and right edges; when neither is set, REP_None is printed.
          var bl = data.GetValue<bool>("TXEA_{0}_EL", i.ToString("0"));
          string text = bl ? $"{Properties.Resources.REP_Left}" : "";

          bl = data.GetValue<bool>("TXEA_{0}_ER", i.ToString("0"));
          text += bl ? ((text.Length > 0 ? ", " : "") + Properties.Resources.REP_Right) : "";

          if (text.Length == 0)
            text = $"{Properties.Resources.REP_None}";

          cbcrReportLine.Add($"{Properties.Resources.REP_Entry}: {text + " "}");


          cbcrReportLine = cbcrReportSubCategory.Content.Add();                     //Erzeugung einer Eingabezeile im Drucker
          cbcrReportLine.LineMode = (int)eLineMode.LineMode_72;
          cbcrReportLine.Add(" ");

          cbcrReportLine.Add($"{Properties.Resources.REP_Xmax}:");
          f = data.GetValue<float>("TXGR_{0}_Xmax", i.ToString("0"));
          cbcrReportLine.Add($"{DC9307FloatFormatter.FormatValue(f)} {data.EinheitX}");
          cbcrReportLine.Add($"{Properties.Resources.REP_Ymax} {Properties.Resources.REP_Left}:");
          f = data.GetValue<float>("TXGR_{0}_Ymax_L", i.ToString("0"));
          cbcrReportLine.Add($"{DC9307FloatFormatter.FormatValue(f)} {data.GetValue<string>("TrapezWindowX{0}_YUnit", i.ToString("0"))}");
          cbcrReportLine.Add($"{Properties.Resources.REP_Ymax} {Properties.Resources.REP_Right}:");
          f = data.GetValue<float>("TXGR_{0}_Ymax_R", i.ToString("0"));
          cbcrReportLine.Add($"{DC9307FloatFormatter.FormatValue(f)} {data.GetValue<string>("TrapezWindowX{0}_YUnit", i.ToString("0"))}");


          bl = data.GetValue<bool>("TXEA_{0}_AL", i.ToString("0"));
          text = bl ? $"{Properties.Resources.REP_Left}" : "";

          bl = data.GetValue<bool>("TXEA_{0}_AR", i.ToString("0"));
          text += bl ? ((text.Length > 0 ? ", " : "") + $"{Properties.Resources.REP_Right}") : "";

          // When no exit edge is set, isEndeTxbe switches the second coordinate labels to
          // REP_BlockValue.
          if (text.Length == 0)
          {
            isEndeTxbe = true;
            text = $"{Properties.Resources.REP_None}";
          }
          cbcrReportLine.Add($"{Properties.Resources.REP_Exit}: {text + " "}");



          // The segment text comes from GetTxkaDataList at TXKA and the channel text from
          // GetFkanDataList at TXKN minus one; five blank cells then pad the row.
          cbcrReportLine = cbcrReportSubCategory.Content.Add();                     //Erzeugung einer Eingabezeile im Drucker
          cbcrReportLine.LineMode = (int)eLineMode.LineMode_64;
          cbcrReportLine.Add("");
          bytes = data.GetValue<int>("TXKA_{0}", i.ToString("0"));
          cbcrReportLine.Add($"{Properties.Resources.REP_CurveSegment}:");
          cbcrReportLine.Add($"{DC9307ParameterUIPrintDataListFactory.GetTxkaDataList()[bytes].Text}");
          cbcrReportLine.Add($"{Properties.Resources.REP_Channel}: {DC9307ParameterUIPrintDataListFactory.GetFkanDataList()[txknVal - 1].Text}");

          cbcrReportLine.Add(" ");
          cbcrReportLine.Add(" ");

          cbcrReportLine.Add(" ");
          cbcrReportLine.Add(" ");

          cbcrReportLine.Add(" ");

          // The DTFX logger key is formatted from the plain number, giving DTFX_1 or DTFX_2, the
          // same digits as the one-digit ToString used for the other keys.
          DC9307LOGDataDTFX LOGDataDTFX = data.GetValue<DC9307LOGDataDTFX>(string.Format("DTFX_{0}", i));

          cbcrReportLine = cbcrReportSubCategory.Content.Add();                     //Erzeugung einer Eingabezeile im Drucker
          cbcrReportLine.LineMode = (int)eLineMode.LineMode_63;
          if (data.MeasloggerData)
            bytes = LOGDataDTFX.Result;
          else
            bytes = data.GetValue<int>("TXBF_{0}", i.ToString("0"));
          str = DC9307ParameterUIPrintDataListFactory.GetIoNioDataList()[bytes].Text;
          if (!txbeList)
            str = Resources.NoEvaluation;
          cbcrReportLine.Add(str);
          cbcrReportLine.Add(CBCRImageStore.GetBitmap(strBmp + $"WindowEntry.bmp"));
          cbcrReportLine.Add($"{Properties.Resources.REP_Entry} {"X"}:");

          if (data.MeasloggerData)
          {
            cbcrReportLine.Add($"{DC9307FloatFormatter.FormatValue(LOGDataDTFX.X1)} {data.EinheitX}");
            var u3 = CBCRImageStore.GetBitmap(strBmp + $"WindowExit.bmp");
            cbcrReportLine.Add(u3);
            cbcrReportLine.Add($"{(isEndeTxbe ? Properties.Resources.REP_BlockValue : Properties.Resources.REP_Exit)} {"X"}:");
            cbcrReportLine.Add($"{DC9307FloatFormatter.FormatValue(LOGDataDTFX.X2)} {data.EinheitX}");
          }
          else
          {
            DC9307IndexXYValues values = data.GetValue<DC9307IndexXYValues>("TXEI_{0}", i.ToString("0"));
            cbcrReportLine.Add($"{DC9307FloatFormatter.FormatValue(values.XValue)} {data.EinheitX}");
            cbcrReportLine.Add(CBCRImageStore.GetBitmap(strBmp + $"WindowExit.bmp"));
            cbcrReportLine.Add($"{(isEndeTxbe ? Properties.Resources.REP_BlockValue : Properties.Resources.REP_Exit)} {"X"}:");
            values = data.GetValue<DC9307IndexXYValues>("TXAU_{0}", i.ToString("0"));
            cbcrReportLine.Add($"{DC9307FloatFormatter.FormatValue(values.XValue)} {data.EinheitX}");
          }

          //Nok in % auf den Artikel
          DC9307KRVA kpar = data.GetValue<DC9307KRVA>("KRVA");
          // The band quota is computed like the window quota, from TXNI against KRVA_Nio, but
          // label and value share one cell here.
          uint value = kpar.KRVA_Nio;
          f = data.GetValue<uint>("TXNI_{0}", i.ToString("0"));
          if (value != 0)
          {
            f = f * 100f / value;
          }
          else
          {
            f = 0;
          }



          // The quota is shown only for non-logger data with TXBE on; otherwise one blank cell
          // takes its place.
          if (!data.MeasloggerData && txbeList)
            cbcrReportLine.Add($"{Properties.Resources.REP_NokQuota}: {f.ToString("0.0")} %");
          else
            cbcrReportLine.Add(" ");

          cbcrReportLine.Add(" ");

          cbcrReportLine = cbcrReportSubCategory.Content.Add();                     //Erzeugung einer Eingabezeile im Drucker
          cbcrReportLine.LineMode = (int)eLineMode.LineMode_72;
          cbcrReportLine.Add(" ");
          cbcrReportLine.Add($"{Properties.Resources.REP_Entry} {"Y"}:");
          if (data.MeasloggerData)
          {
            cbcrReportLine.Add($"{DC9307FloatFormatter.FormatValue(LOGDataDTFX.Y1)} {data.GetValue<string>("TrapezWindowX{0}_YUnit", i.ToString("0"))}");
            cbcrReportLine.Add($"{(isEndeTxbe ? Properties.Resources.REP_BlockValue : Properties.Resources.REP_Exit)} {"Y"}:");
            cbcrReportLine.Add($"{DC9307FloatFormatter.FormatValue(LOGDataDTFX.Y2)} {data.GetValue<string>("TrapezWindowX{0}_YUnit", i.ToString("0"))}");
          }
          else
          {
            DC9307IndexXYValues values = data.GetValue<DC9307IndexXYValues>("TXEI_{0}", i.ToString("0"));
            cbcrReportLine.Add($"{DC9307FloatFormatter.FormatValue(values.YValue)} {data.GetValue<string>("TrapezWindowX{0}_YUnit", i.ToString("0"))}");
            cbcrReportLine.Add($"{(isEndeTxbe ? Properties.Resources.REP_BlockValue : Properties.Resources.REP_Exit)} {"Y"}:");
            values = data.GetValue<DC9307IndexXYValues>("TXAU_{0}", i.ToString("0"));
            cbcrReportLine.Add($"{DC9307FloatFormatter.FormatValue(values.YValue)} {data.GetValue<string>("TrapezWindowX{0}_YUnit", i.ToString("0"))}");
          }
          cbcrReportLine.Add(" ");
          cbcrReportLine.Add(" ");

          cbcrReportMainCategory = reportObject.MainCategories.Add("main 50");           //Hauptkategorie (muss nicht ausgefüllt werden)
          cbcrReportSubCategory = cbcrReportMainCategory.SubCategories.Add("sub 50");       //Unterkategorie (muss nicht ausgefüllt werden)
          cbcrReportLine = cbcrReportSubCategory.Content.Add();                     //Erzeugung einer Eingabezeile im Drucker
          cbcrReportLine.LineMode = (int)eLineMode.LineMode_50;
          cbcrReportLine.Add(" ");

          cbcrReportMainCategory = null;
          cbcrReportSubCategory = null;
          cbcrReportLine = null;

        }
      }
      bool isLtxty2 = false;
      // Toleranzband Y
      for (int i = 1; i <= 2; i++)
      {
        // Y tolerance bands mirror the X bands with the axes swapped: Ymin and Ymax bound the
        // band, lower and upper Xmin and Xmax give its edges, and entry and exit use lower and
        // upper. Y values carry the TrapezWindowY{0}_YUnit unit, X values EinheitX.
        var typyList = data.GetValue<bool>("TYST_{0}", i.ToString("0"));
        var tybeList = (data.GetValue<bool>("TYBE_{0}", i.ToString("0")));
        int tyknVal = data.GetValue<int>("TYKN_{0}", i.ToString("0"));

        bool hasData = (tyknVal != 2 || !(data.KANA_Y2 == 16));
        bool isEndeTybe = false;

        if (typyList & hasData)
        {
          cbcrReportMainCategory = reportObject.MainCategories.Add("main Tybe");           //Hauptkategorie (muss nicht ausgefüllt werden)
          cbcrReportSubCategory = cbcrReportMainCategory.SubCategories.Add("sub Tybe");           //Hauptkategorie (muss nicht ausgefüllt werden)
          cbcrReportLine = cbcrReportSubCategory.Content.Add();
          if (!isLtxty2)
          {
            isLtxty2 = true;
            cbcrReportLine.LineMode = (int)eLineMode.LineMode_97;
            cbcrReportLine.Add($"{Properties.Resources.REP_Evaluation}: {Properties.Resources.REP_TrapezWindow} Y");
          }
          else
          {
            cbcrReportLine.LineMode = (int)eLineMode.LineMode_94;
            cbcrReportLine.Add(" ");
          }

          cbcrReportLine = cbcrReportSubCategory.Content.Add();                     //Erzeugung einer Eingabezeile im Drucker
          cbcrReportLine.LineMode = (int)eLineMode.LineMode_71;
          cbcrReportLine.Add($"{Properties.Resources._No} {i}");
          cbcrReportLine.Add(CBCRImageStore.GetBitmap(strBmp + $"WindowY.bmp"));
          cbcrReportLine.Add($"{Properties.Resources.REP_Ymin}:");
          f = data.GetValue<float>("TYGR_{0}_Ymin", i.ToString("0"));
          cbcrReportLine.Add($"{DC9307FloatFormatter.FormatValue(f)} {data.GetValue<string>("TrapezWindowY{0}_YUnit", i.ToString("0"))}");
          cbcrReportLine.Add(CBCRImageStore.GetBitmap(strBmp + $"TyWindowU.bmp"));
          cbcrReportLine.Add($"{Properties.Resources.REP_Xmin} {Properties.Resources.REP_Lower}:");
          f = data.GetValue<float>("TYGR_{0}_Xmin_U", i.ToString("0"));
          cbcrReportLine.Add($"{DC9307FloatFormatter.FormatValue(f)} {data.EinheitX}");
          cbcrReportLine.Add(CBCRImageStore.GetBitmap(strBmp + $"TyWindowO.bmp"));
          cbcrReportLine.Add($"{Properties.Resources.REP_Xmin} {Properties.Resources.REP_Upper}:");
          f = data.GetValue<float>("TYGR_{0}_Xmin_O", i.ToString("0"));
          cbcrReportLine.Add($"{DC9307FloatFormatter.FormatValue(f)} {data.EinheitX}");

          var bl = data.GetValue<bool>("TYEA_{0}_EU", i.ToString("0"));
          string text = bl ? $"{Properties.Resources.REP_Lower}" : "";

          bl = data.GetValue<bool>("TYEA_{0}_EO", i.ToString("0"));
          text = text + (bl ? ((text.Length > 0 ? ", " : "") + $"{Properties.Resources.REP_Upper}") : "");

          if (text.Length == 0)
            text = $"{Properties.Resources.REP_None}";

          cbcrReportLine.Add($"{Properties.Resources.REP_Entry}: {text + " "}");

          cbcrReportLine = cbcrReportSubCategory.Content.Add();                     //Erzeugung einer Eingabezeile im Drucker
          cbcrReportLine.LineMode = (int)eLineMode.LineMode_72;
          cbcrReportLine.Add(" ");

          cbcrReportLine.Add($"{Properties.Resources.REP_Ymax}:");
          f = data.GetValue<float>("TYGR_{0}_Ymax", i.ToString("0"));
          cbcrReportLine.Add($"{DC9307FloatFormatter.FormatValue(f)} {data.GetValue<string>("TrapezWindowY{0}_YUnit", i.ToString("0"))}");
          cbcrReportLine.Add($"{Properties.Resources.REP_Xmax} {Properties.Resources.REP_Lower}:");
          f = data.GetValue<float>("TYGR_{0}_Xmax_U", i.ToString("0"));
          cbcrReportLine.Add($"{DC9307FloatFormatter.FormatValue(f)} {data.EinheitX}");
          cbcrReportLine.Add($"{Properties.Resources.REP_Xmax} {Properties.Resources.REP_Upper}:");
          f = data.GetValue<float>("TYGR_{0}_Xmax_O", i.ToString("0"));
          cbcrReportLine.Add($"{DC9307FloatFormatter.FormatValue(f)} {data.EinheitX}");

          bl = data.GetValue<bool>("TYEA_{0}_AU", i.ToString("0"));
          text = bl ? $"{Properties.Resources.REP_Lower}" : "";

          bl = data.GetValue<bool>("TYEA_{0}_AO", i.ToString("0"));
          text = text + (bl ? ((text.Length > 0 ? ", " : "") + $"{Properties.Resources.REP_Upper}") : "");

          if (text.Length == 0)
          {
            isEndeTybe = true;
            text = $"{Properties.Resources.REP_None}";
          }
          cbcrReportLine.Add($"{Properties.Resources.REP_Exit}: {text + " "}");





          cbcrReportLine = cbcrReportSubCategory.Content.Add();                     //Erzeugung einer Eingabezeile im Drucker
          cbcrReportLine.LineMode = (int)eLineMode.LineMode_64;
          cbcrReportLine.Add("");
          // The segment text is looked up with TYKA in the same list as the X bands; the channel
          // text uses TYKN minus one.
          bytes = data.GetValue<int>("TYKA_{0}", i.ToString("0"));
          cbcrReportLine.Add($"{Properties.Resources.REP_CurveSegment}:");
          cbcrReportLine.Add($"{DC9307ParameterUIPrintDataListFactory.GetTxkaDataList()[bytes].Text}");
          bytes = data.GetValue<int>("TYKN_{0}", i.ToString("0"));
          cbcrReportLine.Add($"{Properties.Resources.REP_Channel}: {DC9307ParameterUIPrintDataListFactory.GetFkanDataList()[tyknVal - 1].Text}");

          cbcrReportLine.Add(" ");
          cbcrReportLine.Add(" ");

          cbcrReportLine.Add(" ");
          cbcrReportLine.Add(" ");

          cbcrReportLine.Add(" ");


          cbcrReportLine = cbcrReportSubCategory.Content.Add();                     //Erzeugung einer Eingabezeile im Drucker
          cbcrReportLine.LineMode = (int)eLineMode.LineMode_63;

          // The DTFY logger record for band i is read for all data but used only in the logger
          // branches below.
          DC9307LOGDataDTFY LOGDataDTFY = data.GetValue<DC9307LOGDataDTFY>($"DTFY_{i}");

          if (data.MeasloggerData)
            bytes = LOGDataDTFY.Result;
          else
            bytes = data.GetValue<int>("TYBF_{0}", i.ToString("0"));
          str = DC9307ParameterUIPrintDataListFactory.GetIoNioDataList()[bytes].Text;
          if (!tybeList)
            str = Resources.NoEvaluation;
          cbcrReportLine.Add(str);
          cbcrReportLine.Add(CBCRImageStore.GetBitmap(strBmp + $"WindowEntry.bmp"));
          cbcrReportLine.Add($"{Properties.Resources.REP_Entry} {"X"}:");



          if (data.MeasloggerData)
          {
            cbcrReportLine.Add($"{DC9307FloatFormatter.FormatValue(LOGDataDTFY.X1)} {data.EinheitX}");
            cbcrReportLine.Add(CBCRImageStore.GetBitmap(strBmp + $"WindowExit.bmp"));
            cbcrReportLine.Add($"{(isEndeTybe ? Properties.Resources.REP_BlockValue : Properties.Resources.REP_Exit)} {"X"}:");
            cbcrReportLine.Add($"{DC9307FloatFormatter.FormatValue(LOGDataDTFY.X2)} {data.EinheitX}");
          }
          else
          {

            DC9307IndexXYValues values = data.GetValue<DC9307IndexXYValues>("TYEI_{0}", i.ToString("0"));
            cbcrReportLine.Add($"{DC9307FloatFormatter.FormatValue(values.XValue)} {data.EinheitX}");
            cbcrReportLine.Add(CBCRImageStore.GetBitmap(strBmp + $"WindowExit.bmp"));
            cbcrReportLine.Add($"{(isEndeTybe ? Properties.Resources.REP_BlockValue : Properties.Resources.REP_Exit)} {"X"}:");
            values = data.GetValue<DC9307IndexXYValues>("TYAU_{0}", i.ToString("0"));
            cbcrReportLine.Add($"{DC9307FloatFormatter.FormatValue(values.XValue)} {data.EinheitX}");
          }

          //Nok in % auf den Artikel
          DC9307KRVA kpar = data.GetValue<DC9307KRVA>("KRVA");
          uint value = kpar.KRVA_Nio;
          // Quota from TYNI against KRVA_Nio, computed and guarded against a zero total as for the
          // X bands.
          f = data.GetValue<uint>("TYNI_{0}", i.ToString("0"));
          if (value != 0)
          {
            f = f * 100f / value;
          }
          else
          {
            f = 0;
          }



          if (!data.MeasloggerData && tybeList)
            cbcrReportLine.Add($"{Properties.Resources.REP_NokQuota}: {f.ToString("0.0")} %");
          else
            cbcrReportLine.Add(" ");

          cbcrReportLine.Add(" ");

          cbcrReportLine = cbcrReportSubCategory.Content.Add();                     //Erzeugung einer Eingabezeile im Drucker
          cbcrReportLine.LineMode = (int)eLineMode.LineMode_72;
          cbcrReportLine.Add(" ");
          cbcrReportLine.Add($"{Properties.Resources.REP_Entry} {"Y"}:");
          if (data.MeasloggerData)
          {
            cbcrReportLine.Add($"{DC9307FloatFormatter.FormatValue(LOGDataDTFY.Y1)} {data.GetValue<string>("TrapezWindowY{0}_YUnit", i.ToString("0"))}");
            cbcrReportLine.Add($"{(isEndeTybe ? Properties.Resources.REP_BlockValue : Properties.Resources.REP_Exit)} {"Y"}:");
            cbcrReportLine.Add($"{DC9307FloatFormatter.FormatValue(LOGDataDTFY.Y2)} {data.GetValue<string>("TrapezWindowY{0}_YUnit", i.ToString("0"))}");
          }
          else
          {
            DC9307IndexXYValues values = data.GetValue<DC9307IndexXYValues>("TYEI_{0}", i.ToString("0"));
            cbcrReportLine.Add($"{DC9307FloatFormatter.FormatValue(values.YValue)} {data.GetValue<string>("TrapezWindowY{0}_YUnit", i.ToString("0"))}");
            cbcrReportLine.Add($"{(isEndeTybe ? Properties.Resources.REP_BlockValue : Properties.Resources.REP_Exit)} {"Y"}:");
            values = data.GetValue<DC9307IndexXYValues>("TYAU_{0}", i.ToString("0"));
            cbcrReportLine.Add($"{DC9307FloatFormatter.FormatValue(values.YValue)} {data.GetValue<string>("TrapezWindowY{0}_YUnit", i.ToString("0"))}");
          }
          cbcrReportLine.Add(" ");
          cbcrReportLine.Add(" ");

          cbcrReportMainCategory = reportObject.MainCategories.Add("main 50");           //Hauptkategorie (muss nicht ausgefüllt werden)
          cbcrReportSubCategory = cbcrReportMainCategory.SubCategories.Add("sub 50");       //Unterkategorie (muss nicht ausgefüllt werden)
          cbcrReportLine = cbcrReportSubCategory.Content.Add();                     //Erzeugung einer Eingabezeile im Drucker
          cbcrReportLine.LineMode = (int)eLineMode.LineMode_50;
          cbcrReportLine.Add(" ");

          cbcrReportMainCategory = null;
          cbcrReportSubCategory = null;
          cbcrReportLine = null;

        }
      }
      bool isLsw = false;
      // Schwellenwert
      for (int i = 1; i <= 4; i++)
      {
        // Four thresholds with one-digit keys. STYP 0 selects an X threshold, any other value a Y
        // threshold; this switches the symbol bitmaps, the min/max labels (Ymin/Ymax for X,
        // Xmin/Xmax for Y), the passage direction texts and the unit of the passage Y value.
        var swstList = data.GetValue<bool>("SWST_{0}", i.ToString("0"));
        var sbewList = (data.GetValue<bool>("SBEW_{0}", i.ToString("0")));
        int stypVal = data.GetValue<int>("STYP_{0}", i.ToString("0"));
        // UnitA goes with the threshold value, UnitB with the min and max limits.
        string uet = data.GetValue<string>("Threshold{0}_UnitA", i.ToString("0"));
        string ueb = data.GetValue<string>("Threshold{0}_UnitB", i.ToString("0"));

        int skanVal = data.GetValue<int>("SKAN_{0}", i.ToString("0"));

        // The channel rule matches the windows; the channel text is taken from GetSkanDataList at
        // SKAN minus one.
        bool hasData = (skanVal != 2 || !(data.KANA_Y2 == 16));

        if (swstList & hasData)
        {
          cbcrReportMainCategory = reportObject.MainCategories.Add("main Sbew");           //Hauptkategorie (muss nicht ausgefüllt werden)
          cbcrReportSubCategory = cbcrReportMainCategory.SubCategories.Add("sub Sbew");           //Hauptkategorie (muss nicht ausgefüllt werden)
          cbcrReportLine = cbcrReportSubCategory.Content.Add();
          if (!isLsw)
          {
            isLsw = true;
            cbcrReportLine.LineMode = (int)eLineMode.LineMode_97;
            cbcrReportLine.Add($"{Properties.Resources.REP_Evaluation}: {Properties.Resources.REP_Threshold}");
          }
          else
          {
            cbcrReportLine.LineMode = (int)eLineMode.LineMode_94;
            cbcrReportLine.Add(" ");
          }

          cbcrReportLine = cbcrReportSubCategory.Content.Add();                     //Erzeugung einer Eingabezeile im Drucker
          cbcrReportLine.LineMode = (int)eLineMode.LineMode_61;
          cbcrReportLine.Add($"{Properties.Resources._No} {i}");
          cbcrReportLine.Add(CBCRImageStore.GetBitmap(strBmp + (stypVal == 0 ? "ThresholdX.bmp" : "ThresholdY.bmp")));
          cbcrReportLine.Add($"{(stypVal == 0 ? Properties.Resources.REP_Ymin : Properties.Resources.REP_Xmin)}:");
          f = data.GetValue<float>("SGRZ_{0}_Min", i.ToString("0"));
          cbcrReportLine.Add($"{DC9307FloatFormatter.FormatValue(f)} {ueb}");

          // Empty.bmp and two blank cells fill the place a second limit group takes in the window
          // rows.
          cbcrReportLine.Add(CBCRImageStore.GetBitmap(strBmp + $"Empty.bmp"));
          cbcrReportLine.Add(" ");
          cbcrReportLine.Add(" ");

          cbcrReportLine.Add($"{Properties.Resources.REP_ThresholdType}: {(stypVal == 0 ? "X" : "Y")} {Properties.Resources.REP_Threshold}");
          f = data.GetValue<float>("SGRZ_{0}_Value", i.ToString("0"));
          cbcrReportLine.Add($"{(stypVal == 0 ? "X" : "Y") + "-" + Properties.Resources.REP_Value}: {DC9307FloatFormatter.FormatValue(f)} {uet}");

          cbcrReportLine = cbcrReportSubCategory.Content.Add();                     //Erzeugung einer Eingabezeile im Drucker
          cbcrReportLine.LineMode = (int)eLineMode.LineMode_62;
          cbcrReportLine.Add(" ");
          cbcrReportLine.Add($"{(stypVal == 0 ? Properties.Resources.REP_Ymax : Properties.Resources.REP_Xmax)}:");
          f = data.GetValue<float>("SGRZ_{0}_Max", i.ToString("0"));
          cbcrReportLine.Add($"{DC9307FloatFormatter.FormatValue(f)} {ueb}");

          cbcrReportLine.Add(" ");
          cbcrReportLine.Add(" ");

          // Passage directions: LrUo gives LeftToRight for X thresholds or LowerToUpper for Y;
          // RlOu gives RightToLeft or UpperToLower. Both set are joined with a comma, none prints
          // REP_None.
          var bl = data.GetValue<bool>("SDUR_{0}_LrUo", i.ToString("0"));
          string text = bl ? ((stypVal == 0 ? $"{Properties.Resources.REP_LeftToRight}" : $"{Properties.Resources.REP_LowerToUpper}")) : "";

          bl = data.GetValue<bool>("SDUR_{0}_RlOu", i.ToString("0"));
          text = text + (bl ? ((text.Length > 0 ? ", " : "") + (stypVal == 0 ? $"{Properties.Resources.REP_RightToLeft}" : $"{Properties.Resources.REP_UpperToLower}")) : "");

          if (text.Length == 0)
            text = $"{Properties.Resources.REP_None}";

          cbcrReportLine.Add($"{Properties.Resources.REP_Pass}: {text + " "}");

          cbcrReportLine.Add(" ");





          cbcrReportLine = cbcrReportSubCategory.Content.Add();                     //Erzeugung einer Eingabezeile im Drucker
          cbcrReportLine.LineMode = (int)eLineMode.LineMode_64;
          cbcrReportLine.Add("");
          bytes = data.GetValue<int>("SKAB_{0}", i.ToString("0"));
          cbcrReportLine.Add($"{Properties.Resources.REP_CurveSegment}:");
          cbcrReportLine.Add($"{DC9307ParameterUIPrintDataListFactory.GetTxkaDataList()[bytes].Text}");

          cbcrReportLine.Add($"{Properties.Resources.REP_Channel}: {DC9307ParameterUIPrintDataListFactory.GetSkanDataList()[skanVal - 1].Text}");

          cbcrReportLine.Add(" ");
          cbcrReportLine.Add(" ");

          cbcrReportLine.Add(" ");
          cbcrReportLine.Add(" ");

          cbcrReportLine.Add(" ");

          cbcrReportLine = cbcrReportSubCategory.Content.Add();                     //Erzeugung einer Eingabezeile im Drucker
          cbcrReportLine.LineMode = (int)eLineMode.LineMode_68;


          DC9307LOGDataDSCH LOGDataDSCH = data.GetValue<DC9307LOGDataDSCH>($"DSCH_{i}");

          if (data.MeasloggerData)
            bytes = LOGDataDSCH.Result;
          else
            bytes = data.GetValue<int>("SBEF_{0}", i.ToString("0"));
          str = DC9307ParameterUIPrintDataListFactory.GetIoNioDataList()[bytes].Text;
          if (!sbewList)
            str = Resources.NoEvaluation;
          cbcrReportLine.Add(str);
          cbcrReportLine.Add(CBCRImageStore.GetBitmap(strBmp + (stypVal == 0 ? "ThresholdPassageX.bmp" : "ThresholdPassageY.bmp")));
          cbcrReportLine.Add($"{Properties.Resources.REP_Passage} {"X"}:");


          // SDKO is read for all data, but its X value is printed only for non-logger data; logger
          // data prints the X of the DSCH record.
          DC9307IndexXYValues indexXYValues = data.GetValue<DC9307IndexXYValues>("SDKO_{0}", i.ToString("0"));
          if (data.MeasloggerData)
            cbcrReportLine.Add($"{DC9307FloatFormatter.FormatValue(LOGDataDSCH.X)} {data.EinheitX}");
          else
            cbcrReportLine.Add($"{DC9307FloatFormatter.FormatValue(indexXYValues.XValue)} {data.EinheitX}");


          cbcrReportLine.Add(CBCRImageStore.GetBitmap(strBmp + $"Empty.bmp"));
          cbcrReportLine.Add(" ");
          cbcrReportLine.Add(" ");

          //Nok in % auf den Artikel
          DC9307KRVA kpar = data.GetValue<DC9307KRVA>("KRVA");
          uint value = kpar.KRVA_Nio;
          // Quota from SNIO against KRVA_Nio, shown in two cells like the window quota.
          f = data.GetValue<uint>("SNIO_{0}", i.ToString("0"));
          if (value != 0)
          {
            f = f * 100f / value;
          }
          else
          {
            f = 0;
          }


          if (!data.MeasloggerData && sbewList)
          {
            cbcrReportLine.Add($"{Properties.Resources.REP_NokQuota}:");
            cbcrReportLine.Add($"{f.ToString("0.0")} %");
          }
          else
          {
            cbcrReportLine.Add(" ");
            cbcrReportLine.Add(" ");
          }


          cbcrReportLine.Add(" ");
          cbcrReportLine.Add(" ");

          cbcrReportLine = cbcrReportSubCategory.Content.Add();                     //Erzeugung einer Eingabezeile im Drucker
          cbcrReportLine.LineMode = (int)eLineMode.LineMode_67;
          cbcrReportLine.Add(" ");
          cbcrReportLine.Add($"{Properties.Resources.REP_Passage} {"Y"}:");
          if (data.MeasloggerData)
          {
            // The passage Y value carries UnitB for X thresholds (STYP 0) and UnitA for Y
            // thresholds.
            cbcrReportLine.Add($"{DC9307FloatFormatter.FormatValue(LOGDataDSCH.Y)} {data.GetValue<string>(stypVal == 0 ? "Threshold{0}_UnitB" : "Threshold{0}_UnitA", i.ToString("0"))}");
          }
          else
          {
            DC9307IndexXYValues values = data.GetValue<DC9307IndexXYValues>("SDKO_{0}", i.ToString("0"));
            cbcrReportLine.Add($"{DC9307FloatFormatter.FormatValue(values.YValue)} {data.GetValue<string>(stypVal == 0 ? "Threshold{0}_UnitB" : "Threshold{0}_UnitA", i.ToString("0"))}");
          }
          cbcrReportLine.Add(" ");
          cbcrReportLine.Add(" ");
          cbcrReportLine.Add(" ");
          cbcrReportLine.Add(" ");
          cbcrReportLine.Add(" ");







          // The extended values use the same slot counting as the windows with S-prefixed keys;
          // each pair value checks for a null array first, and a null array skips that value
          // without changing abstand or cnt.
          bool abstand = false;
          int cnt = 0;
          if (!data.MeasloggerData)
          {
            for (int v = 0; v <= 10; v++)
            {
              switch (v)
              {
                case 0:
                  bl = data.GetValue<bool>("SKNF_{0}", i.ToString("0"));
                  if (bl)
                  {
                    if (data.GetValue<float[]>("SKNI_{0}", i.ToString("0")) == null)
                      break;

                    AbstandErweitert(abstand, cbcrReportLine, cbcrReportSubCategory);
                    abstand = true;

                    if (cnt == 0)
                    {
                      cbcrReportLine = cbcrReportSubCategory.Content.Add();                     //Erzeugung einer Eingabezeile im Drucker
                      cbcrReportLine.LineMode = (int)eLineMode.LineMode_64;
                      cbcrReportLine.Add("");
                    }
                    cbcrReportLine.Add($"{Properties.Resources.REP_Bend} {"X"}:");
                    f = data.GetValue<float[]>("SKNI_{0}", i.ToString("0"))[0];
                    cbcrReportLine.Add($"{DC9307FloatFormatter.FormatValue(f)} {data.EinheitX}");
                    cbcrReportLine.Add($"{Properties.Resources.REP_Bend} {"Y"}:");
                    f = data.GetValue<float[]>("SKNI_{0}", i.ToString("0"))[1];
                    cbcrReportLine.Add($"{DC9307FloatFormatter.FormatValue(f)} {data.GetValue<string>(stypVal == 0 ? "Threshold{0}_UnitB" : "Threshold{0}_UnitA", i.ToString("0"))}");

                    cnt += 2;
                  }
                  break;

                case 1:
                  bl = data.GetValue<bool>("SAAF_{0}", i.ToString("0"));
                  if (bl)
                  {
                    if (data.GetValue<float[]>("SMAA_{0}", i.ToString("0")) == null)
                      break;

                    AbstandErweitert(abstand, cbcrReportLine, cbcrReportSubCategory);
                    abstand = true;

                    if (cnt == 0)
                    {
                      cbcrReportLine = cbcrReportSubCategory.Content.Add();                     //Erzeugung einer Eingabezeile im Drucker
                      cbcrReportLine.LineMode = (int)eLineMode.LineMode_64;
                      cbcrReportLine.Add("");
                    }
                    cbcrReportLine.Add($"{Properties.Resources.REP_AbsMax} {"X"}:");
                    f = data.GetValue<float[]>("SMAA_{0}", i.ToString("0"))[0];
                    cbcrReportLine.Add($"{DC9307FloatFormatter.FormatValue(f)} {data.EinheitX}");
                    cbcrReportLine.Add($"{Properties.Resources.REP_AbsMax} {"Y"}:");
                    f = data.GetValue<float[]>("SMAA_{0}", i.ToString("0"))[1];
                    cbcrReportLine.Add($"{DC9307FloatFormatter.FormatValue(f)} {data.GetValue<string>(stypVal == 0 ? "Threshold{0}_UnitB" : "Threshold{0}_UnitA", i.ToString("0"))}");

                    cnt += 2;
                  }
                  break;

                case 2:
                  bl = data.GetValue<bool>("SIAF_{0}", i.ToString("0"));
                  if (bl)
                  {
                    if (data.GetValue<float[]>("SMIA_{0}", i.ToString("0")) == null)
                      break;

                    AbstandErweitert(abstand, cbcrReportLine, cbcrReportSubCategory);
                    abstand = true;

                    if (cnt == 0)
                    {
                      cbcrReportLine = cbcrReportSubCategory.Content.Add();                     //Erzeugung einer Eingabezeile im Drucker
                      cbcrReportLine.LineMode = (int)eLineMode.LineMode_64;
                      cbcrReportLine.Add("");
                    }
                    cbcrReportLine.Add($"{Properties.Resources.REP_AbsMin} {"X"}:");
                    f = data.GetValue<float[]>("SMIA_{0}", i.ToString("0"))[0];
                    cbcrReportLine.Add($"{DC9307FloatFormatter.FormatValue(f)} {data.EinheitX}");
                    cbcrReportLine.Add($"{Properties.Resources.REP_AbsMin} {"Y"}:");
                    f = data.GetValue<float[]>("SMIA_{0}", i.ToString("0"))[1];
                    cbcrReportLine.Add($"{DC9307FloatFormatter.FormatValue(f)} {data.GetValue<string>(stypVal == 0 ? "Threshold{0}_UnitB" : "Threshold{0}_UnitA", i.ToString("0"))}");

                    cnt += 2;
                  }
                  break;

                case 3:
                  bl = data.GetValue<bool>("SALF_{0}", i.ToString("0"));
                  if (bl)
                  {
                    if (data.GetValue<float[]>("SMAL_{0}", i.ToString("0")) == null)
                      break;

                    AbstandErweitert(abstand, cbcrReportLine, cbcrReportSubCategory);
                    abstand = true;

                    if (cnt == 0)
                    {
                      cbcrReportLine = cbcrReportSubCategory.Content.Add();                     //Erzeugung einer Eingabezeile im Drucker
                      cbcrReportLine.LineMode = (int)eLineMode.LineMode_64;
                      cbcrReportLine.Add("");
                    }
                    cbcrReportLine.Add($"{Properties.Resources.REP_LocMax} {"X"}:");
                    f = data.GetValue<float[]>("SMAL_{0}", i.ToString("0"))[0];
                    cbcrReportLine.Add($"{DC9307FloatFormatter.FormatValue(f)} {data.EinheitX}");
                    cbcrReportLine.Add($"{Properties.Resources.REP_LocMax} {"Y"}:");
                    f = data.GetValue<float[]>("SMAL_{0}", i.ToString("0"))[1];
                    cbcrReportLine.Add($"{DC9307FloatFormatter.FormatValue(f)} {data.GetValue<string>(stypVal == 0 ? "Threshold{0}_UnitB" : "Threshold{0}_UnitA", i.ToString("0"))}");

                    cnt += 2;
                  }
                  break;

                case 4:
                  bl = data.GetValue<bool>("SILF_{0}", i.ToString("0"));
                  if (bl)
                  {
                    if (data.GetValue<float[]>("SMIL_{0}", i.ToString("0")) == null)
                      break;

                    AbstandErweitert(abstand, cbcrReportLine, cbcrReportSubCategory);
                    abstand = true;

                    if (cnt == 0)
                    {
                      cbcrReportLine = cbcrReportSubCategory.Content.Add();                     //Erzeugung einer Eingabezeile im Drucker
                      cbcrReportLine.LineMode = (int)eLineMode.LineMode_64;
                      cbcrReportLine.Add("");
                    }
                    cbcrReportLine.Add($"{Properties.Resources.REP_LocMin} {"X"}:");
                    f = data.GetValue<float[]>("SMIL_{0}", i.ToString("0"))[0];
                    cbcrReportLine.Add($"{DC9307FloatFormatter.FormatValue(f)} {data.EinheitX}");
                    cbcrReportLine.Add($"{Properties.Resources.REP_LocMin} {"Y"}:");
                    f = data.GetValue<float[]>("SMIL_{0}", i.ToString("0"))[1];
                    cbcrReportLine.Add($"{DC9307FloatFormatter.FormatValue(f)} {data.GetValue<string>(stypVal == 0 ? "Threshold{0}_UnitB" : "Threshold{0}_UnitA", i.ToString("0"))}");

                    cnt += 2;
                  }
                  break;

                case 5:
                  bl = data.GetValue<bool>("SMIF_{0}", i.ToString("0"));
                  if (bl)
                  {
                    AbstandErweitert(abstand, cbcrReportLine, cbcrReportSubCategory);
                    abstand = true;

                    if (cnt == 0)
                    {
                      cbcrReportLine = cbcrReportSubCategory.Content.Add();                     //Erzeugung einer Eingabezeile im Drucker
                      cbcrReportLine.LineMode = (int)eLineMode.LineMode_64;
                      cbcrReportLine.Add("");
                    }
                    cbcrReportLine.Add($"{Properties.Resources.REP_MeanValueY}:");
                    f = data.GetValue<float>("SMIT_{0}", i.ToString("0"));
                    cbcrReportLine.Add($"{DC9307FloatFormatter.FormatValue(f)} {data.GetValue<string>(stypVal == 0 ? "Threshold{0}_UnitB" : "Threshold{0}_UnitA", i.ToString("0"))}");

                    cnt++;
                  }
                  break;

                case 6:
                  bl = data.GetValue<bool>("SGRF_{0}", i.ToString("0"));
                  if (bl)
                  {
                    AbstandErweitert(abstand, cbcrReportLine, cbcrReportSubCategory);
                    abstand = true;

                    if (cnt == 0)
                    {
                      cbcrReportLine = cbcrReportSubCategory.Content.Add();                     //Erzeugung einer Eingabezeile im Drucker
                      cbcrReportLine.LineMode = (int)eLineMode.LineMode_64;
                      cbcrReportLine.Add("");
                    }
                    cbcrReportLine.Add($"{Properties.Resources.REP_Gradient}:");
                    f = data.GetValue<float>("SGRA_{0}", i.ToString("0"));
                    cbcrReportLine.Add($"{DC9307FloatFormatter.FormatValue(f)}");

                    cnt++;
                  }
                  break;

                case 7:
                  bl = data.GetValue<bool>("SFLF_{0}", i.ToString("0"));
                  if (bl)
                  {
                    AbstandErweitert(abstand, cbcrReportLine, cbcrReportSubCategory);
                    abstand = true;

                    if (cnt == 0)
                    {
                      cbcrReportLine = cbcrReportSubCategory.Content.Add();                     //Erzeugung einer Eingabezeile im Drucker
                      cbcrReportLine.LineMode = (int)eLineMode.LineMode_64;
                      cbcrReportLine.Add("");
                    }
                    cbcrReportLine.Add($"{Properties.Resources.REP_Area}:");
                    f = data.GetValue<float>("SFLA_{0}", i.ToString("0"));
                    cbcrReportLine.Add($"{DC9307FloatFormatter.FormatValue(f)}");

                    cnt++;
                  }
                  break;
              }

              if (cnt >= 4)
                cnt = 0;
            }

          }

          while (cnt > 0 & cnt < 4)
          {
            cnt++;
            cbcrReportLine.Add(" ");
            cbcrReportLine.Add(" ");
          }

          cbcrReportMainCategory = reportObject.MainCategories.Add("main 50");           //Hauptkategorie (muss nicht ausgefüllt werden)
          cbcrReportSubCategory = cbcrReportMainCategory.SubCategories.Add("sub 50");       //Unterkategorie (muss nicht ausgefüllt werden)
          cbcrReportLine = cbcrReportSubCategory.Content.Add();                     //Erzeugung einer Eingabezeile im Drucker
          cbcrReportLine.LineMode = (int)eLineMode.LineMode_50;
          cbcrReportLine.Add(" ");

          cbcrReportMainCategory = null;
          cbcrReportSubCategory = null;
          cbcrReportLine = null;

        }
      }
      bool isLhkbe = false;
      // Hüllkurvenbereich HKBE
      for (int i = 1; i <= 2; i++)
      {
        // Two envelopes with one-digit keys; one is printed only when HKST, the channel check and
        // HKDA are all true. HKES picks the entry mode: at 0 or 1 the start and end limits are
        // labelled X and the deltas Y, above 1 the letters swap. HKES also indexes GetHkesDataList
        // for the entry text.
        var hkstList = data.GetValue<bool>("HKST_{0}", i.ToString("0"));
        var hkbeList = (data.GetValue<bool>("HKBE_{0}", i.ToString("0")));
        var datList = (data.GetValue<bool>("HKDA_{0}", i.ToString("0")));
        int hknnVal = data.GetValue<int>("HKKN_{0}", i.ToString("0"));
        int hkesVal = data.GetValue<int>("HKES_{0}", i.ToString("0"));

        bool hasData = (hknnVal != 2 || !(data.KANA_Y2 == 16));

        if (hkstList & hasData & datList)
        {
          cbcrReportMainCategory = reportObject.MainCategories.Add("main Hkbe");           //Hauptkategorie (muss nicht ausgefüllt werden)
          cbcrReportSubCategory = cbcrReportMainCategory.SubCategories.Add("sub Hkbe");           //Hauptkategorie (muss nicht ausgefüllt werden)
          cbcrReportLine = cbcrReportSubCategory.Content.Add();
          if (!isLhkbe)
          {
            isLhkbe = true;
            cbcrReportLine.LineMode = (int)eLineMode.LineMode_97;
            cbcrReportLine.Add($"{Properties.Resources.REP_Evaluation}: {Properties.Resources.REP_Envelope}");
          }
          else
          {
            cbcrReportLine.LineMode = (int)eLineMode.LineMode_94;
            cbcrReportLine.Add(" ");
          }

          cbcrReportLine = cbcrReportSubCategory.Content.Add();                     //Erzeugung einer Eingabezeile im Drucker
          cbcrReportLine.LineMode = (int)eLineMode.LineMode_61;
          cbcrReportLine.Add($"{Properties.Resources._No} {i}");
          cbcrReportLine.Add(CBCRImageStore.GetBitmap(strBmp + $"WindowX.bmp"));
          // REP_Zstart, REP_Zend, REP_DeltaZmin and REP_DeltaZmax are used as format strings whose
          // placeholder receives the axis letter chosen by HKES.
          cbcrReportLine.Add($"{string.Format(Properties.Resources.REP_Zstart, hkesVal <= 1 ? "X" : "Y")}:");
          f = data.GetValue<float>("HKGR_{0}_Xstart", i.ToString("0"));
          cbcrReportLine.Add($"{DC9307FloatFormatter.FormatValue(f)} {data.GetValue<string>("Envelope{0}_HKGRUnit", i.ToString("0"))}");

          cbcrReportLine.Add(CBCRImageStore.GetBitmap(strBmp + $"TxWindowL.bmp"));
          cbcrReportLine.Add($"{(string.Format(Properties.Resources.REP_DeltaZmin, hkesVal <= 1 ? "Y" : "X"))}:");
          f = data.GetValue<float>("HKDE_{0}_DeltaYmin", i.ToString("0"));
          cbcrReportLine.Add($"{DC9307FloatFormatter.FormatValue(f)} {data.GetValue<string>("Envelope{0}_HKDEUnit", i.ToString("0"))}");

          cbcrReportLine.Add(CBCRImageStore.GetBitmap(strBmp + $"Empty.bmp"));
          cbcrReportLine.Add($"{Properties.Resources.REP_Entry}: {DC9307ParameterUIPrintDataListFactory.GetHkesDataList()[hkesVal].Text}");

          cbcrReportLine.Add(" ");

          cbcrReportLine = cbcrReportSubCategory.Content.Add();                     //Erzeugung einer Eingabezeile im Drucker
          cbcrReportLine.LineMode = (int)eLineMode.LineMode_62;
          cbcrReportLine.Add(" ");
          cbcrReportLine.Add($"{string.Format(Properties.Resources.REP_Zend, hkesVal <= 1 ? "X" : "Y")}:");
          f = data.GetValue<float>("HKGR_{0}_Xend", i.ToString("0"));
          cbcrReportLine.Add($"{DC9307FloatFormatter.FormatValue(f)} {data.GetValue<string>("Envelope{0}_HKGRUnit", i.ToString("0"))}");

          cbcrReportLine.Add($"{string.Format(Properties.Resources.REP_DeltaZmax, hkesVal <= 1 ? "Y" : "X")}:");
          f = data.GetValue<float>("HKDE_{0}_DeltaYmax", i.ToString("0"));
          cbcrReportLine.Add($"{DC9307FloatFormatter.FormatValue(f)} {data.GetValue<string>("Envelope{0}_HKDEUnit", i.ToString("0"))}");

          // The segment text comes from GetFkabDataList at HKKA, and the channel text from
          // GetHkknDataList at HKKN minus one.
          bytes = data.GetValue<int>("HKKA_{0}", i.ToString("0"));
          cbcrReportLine.Add($"{Properties.Resources.REP_CurveSegment}: {DC9307ParameterUIPrintDataListFactory.GetFkabDataList()[bytes].Text}");

          cbcrReportLine.Add($"{Properties.Resources.REP_Channel}: {DC9307ParameterUIPrintDataListFactory.GetHkknDataList()[hknnVal - 1].Text}");

          cbcrReportLine = cbcrReportSubCategory.Content.Add();                     //Erzeugung einer Eingabezeile im Drucker
          cbcrReportLine.LineMode = (int)eLineMode.LineMode_63;

          DC9307LOGDataDHUE LOGDataDHUE = data.GetValue<DC9307LOGDataDHUE>($"DHUE_{i}");

          if (data.MeasloggerData)
            bytes = LOGDataDHUE.Result;
          else
            bytes = data.GetValue<int>("HKBF_{0}", i.ToString("0"));
          str = DC9307ParameterUIPrintDataListFactory.GetIoNioDataList()[bytes].Text;
          if (!hkbeList)
            str = Resources.NoEvaluation;
          cbcrReportLine.Add(str);
          cbcrReportLine.Add(CBCRImageStore.GetBitmap(strBmp + $"WindowEntry.bmp"));
          cbcrReportLine.Add($"{Properties.Resources.REP_Entry} {"X"}:");


          // Envelopes have no exit-edge settings, so the second coordinate label is REP_Exit in
          // every case.
          if (data.MeasloggerData)
          {
            cbcrReportLine.Add($"{DC9307FloatFormatter.FormatValue(LOGDataDHUE.X1)} {data.EinheitX}");
            cbcrReportLine.Add(CBCRImageStore.GetBitmap(strBmp + $"WindowExit.bmp"));
            cbcrReportLine.Add($"{Properties.Resources.REP_Exit} {"X"}:");
            cbcrReportLine.Add($"{DC9307FloatFormatter.FormatValue(LOGDataDHUE.X2)} {data.EinheitX}");
          }
          else
          {

            DC9307IndexXYValues values = data.GetValue<DC9307IndexXYValues>("HKEI_{0}", i.ToString("0"));
            cbcrReportLine.Add($"{DC9307FloatFormatter.FormatValue(values.XValue)} {data.EinheitX}");
            cbcrReportLine.Add(CBCRImageStore.GetBitmap(strBmp + $"WindowExit.bmp"));
            cbcrReportLine.Add($"{Properties.Resources.REP_Exit} {"X"}:");
            values = data.GetValue<DC9307IndexXYValues>("HKAU_{0}", i.ToString("0"));
            cbcrReportLine.Add($"{DC9307FloatFormatter.FormatValue(values.XValue)} {data.EinheitX}");
          }

          //Nok in % auf den Artikel
          DC9307KRVA kpar = data.GetValue<DC9307KRVA>("KRVA");
          uint value = kpar.KRVA_Nio;
          // Quota from HKNI against KRVA_Nio, shown for non-logger data with HKBE on.
          f = data.GetValue<uint>("HKNI_{0}", i.ToString("0"));
          if (value != 0)
          {
            f = f * 100f / value;
          }
          else
          {
            f = 0;
          }


          if (!data.MeasloggerData && hkbeList)
            cbcrReportLine.Add($"{Properties.Resources.REP_NokQuota}: {f.ToString("0.0")} %");
          else
            cbcrReportLine.Add(" ");

          cbcrReportLine.Add(" ");

          cbcrReportLine = cbcrReportSubCategory.Content.Add();                     //Erzeugung einer Eingabezeile im Drucker
          cbcrReportLine.LineMode = (int)eLineMode.LineMode_72;
          cbcrReportLine.Add(" ");
          cbcrReportLine.Add($"{Properties.Resources.REP_Entry} {"Y"}:");
          if (data.MeasloggerData)
          {
            // Envelope Y values carry the Envelope{0}_YUnit unit, which is separate from the units
            // used for the limits and deltas.
            cbcrReportLine.Add($"{DC9307FloatFormatter.FormatValue(LOGDataDHUE.Y1)} {data.GetValue<string>("Envelope{0}_YUnit", i.ToString("0"))}");
            cbcrReportLine.Add($"{Properties.Resources.REP_Exit} {"Y"}:");
            cbcrReportLine.Add($"{DC9307FloatFormatter.FormatValue(LOGDataDHUE.Y2)} {data.GetValue<string>("Envelope{0}_YUnit", i.ToString("0"))}");
          }
          else
          {
            DC9307IndexXYValues values = data.GetValue<DC9307IndexXYValues>("HKEI_{0}", i.ToString("0"));
            cbcrReportLine.Add($"{DC9307FloatFormatter.FormatValue(values.YValue)} {data.GetValue<string>("Envelope{0}_YUnit", i.ToString("0"))}");
            cbcrReportLine.Add($"{Properties.Resources.REP_Exit} {"Y"}:");
            values = data.GetValue<DC9307IndexXYValues>("HKAU_{0}", i.ToString("0"));
            cbcrReportLine.Add($"{DC9307FloatFormatter.FormatValue(values.YValue)} {data.GetValue<string>("Envelope{0}_YUnit", i.ToString("0"))}");
          }
          cbcrReportLine.Add(" ");
          cbcrReportLine.Add(" ");
          cbcrReportLine.Add(" ");

          cbcrReportMainCategory = reportObject.MainCategories.Add("main 50");           //Hauptkategorie (muss nicht ausgefüllt werden)
          cbcrReportSubCategory = cbcrReportMainCategory.SubCategories.Add("sub 50");       //Unterkategorie (muss nicht ausgefüllt werden)
          cbcrReportLine = cbcrReportSubCategory.Content.Add();                     //Erzeugung einer Eingabezeile im Drucker
          cbcrReportLine.LineMode = (int)eLineMode.LineMode_50;
          cbcrReportLine.Add(" ");
          cbcrReportMainCategory = null;
          cbcrReportSubCategory = null;
          cbcrReportLine = null;
        }
      }
      bool isLdware = false;
      // Rechteckfenster
      for (int i = 1; i <= 2; i++)
      {
        // Two blocks keyed DSST, DBEW and DKAN with one-digit numbers follow the same channel
        // rule. Rows list the X limits, the Y bands for minima and maxima, target counts with
        // delta limits, pass direction, segment and channel, and the X distance limits of minima
        // and maxima.
        var dswtList = data.GetValue<bool>("DSST_{0}", i.ToString("0"));
        var dbewList = (data.GetValue<bool>("DBEW_{0}", i.ToString("0")));
        int dkanVal = data.GetValue<int>("DKAN_{0}", i.ToString("0"));

        bool hasData = (dkanVal != 2 || !(data.KANA_Y2 == 16));


        if (dswtList & hasData)
        {
          cbcrReportMainCategory = reportObject.MainCategories.Add("main Dbew");           //Hauptkategorie (muss nicht ausgefüllt werden)
          cbcrReportSubCategory = cbcrReportMainCategory.SubCategories.Add("sub Dbew");           //Hauptkategorie (muss nicht ausgefüllt werden)
          cbcrReportLine = cbcrReportSubCategory.Content.Add();
          if (!isLdware)
          {
            isLdware = true;
            cbcrReportLine.LineMode = (int)eLineMode.LineMode_97;
            cbcrReportLine.Add($"{Properties.Resources.REP_Evaluation}: {Properties.Resources.REP_RotarySwitch}");
          }
          else
          {
            cbcrReportLine.LineMode = (int)eLineMode.LineMode_94;
            cbcrReportLine.Add(" ");
          }

          cbcrReportLine = cbcrReportSubCategory.Content.Add();                     //Erzeugung einer Eingabezeile im Drucker
          cbcrReportLine.LineMode = (int)eLineMode.LineMode_71;
          cbcrReportLine.Add($"{Properties.Resources._No} {i}");
          cbcrReportLine.Add(CBCRImageStore.GetBitmap(strBmp + $"WindowX.bmp"));
          cbcrReportLine.Add($"{Properties.Resources.REP_Xmin}:");
          f = data.GetValue<float>("DGRZ_{0}_Xmin", i.ToString("0"));
          cbcrReportLine.Add($"{DC9307FloatFormatter.FormatValue(f)} {data.EinheitX}");
          cbcrReportLine.Add(CBCRImageStore.GetBitmap(strBmp + $"RotaryYmin.bmp"));
          cbcrReportLine.Add($"{Properties.Resources.REP_YminGrMin}:");
          f = data.GetValue<float>("DYGI_{0}_Ymin", i.ToString("0"));
          cbcrReportLine.Add($"{DC9307FloatFormatter.FormatValue(f)} {data.GetValue<string>("RotarySwitch{0}_YUnit", i.ToString("0"))}");
          cbcrReportLine.Add(CBCRImageStore.GetBitmap(strBmp + $"RotaryYmax.bmp"));
          cbcrReportLine.Add($"{Properties.Resources.REP_YminGrMax}:");
          f = data.GetValue<float>("DYGI_{0}_Ymax", i.ToString("0"));
          cbcrReportLine.Add($"{DC9307FloatFormatter.FormatValue(f)} {data.GetValue<string>("RotarySwitch{0}_YUnit", i.ToString("0"))}");

          cbcrReportLine.Add(" ");

          cbcrReportLine = cbcrReportSubCategory.Content.Add();                     //Erzeugung einer Eingabezeile im Drucker
          cbcrReportLine.LineMode = (int)eLineMode.LineMode_72;
          cbcrReportLine.Add(" ");
          cbcrReportLine.Add($"{Properties.Resources.REP_Xmax}:");
          f = data.GetValue<float>("DGRZ_{0}_Xmax", i.ToString("0"));
          cbcrReportLine.Add($"{DC9307FloatFormatter.FormatValue(f)} {data.EinheitX}");
          cbcrReportLine.Add($"{Properties.Resources.REP_YmaxGrMin}:");
          f = data.GetValue<float>("DYGA_{0}_Ymin", i.ToString("0"));
          cbcrReportLine.Add($"{DC9307FloatFormatter.FormatValue(f)} {data.GetValue<string>("RotarySwitch{0}_YUnit", i.ToString("0"))}");
          cbcrReportLine.Add($"{Properties.Resources.REP_YmaxGrMax}:");
          f = data.GetValue<float>("DYGA_{0}_Ymax", i.ToString("0"));
          cbcrReportLine.Add($"{DC9307FloatFormatter.FormatValue(f)} {data.GetValue<string>("RotarySwitch{0}_YUnit", i.ToString("0"))}");

          cbcrReportLine = cbcrReportSubCategory.Content.Add();                     //Erzeugung einer Eingabezeile im Drucker
          cbcrReportLine.LineMode = (int)eLineMode.LineMode_64;
          cbcrReportLine.Add("");
          bytes = data.GetValue<int>("DAGI_{0}", i.ToString("0"));
          cbcrReportLine.Add($"{Properties.Resources.REP_NumberMinimaTarget}:");
          // The target counts are added as int values, not as formatted strings.
          cbcrReportLine.Add(bytes);
          cbcrReportLine.Add($"{Properties.Resources.REP_DeltaYLimMin}:");
          f = data.GetValue<float>("DYDI_{0}", i.ToString("0"));
          cbcrReportLine.Add($"{DC9307FloatFormatter.FormatValue(f)} {data.GetValue<string>("RotarySwitch{0}_YUnit", i.ToString("0"))}");
          // DDUR indexes GetDdurDataList, DKAB indexes GetDkabDataList, and DKAN minus one indexes
          // GetDkanDataList.
          bytes = data.GetValue<int>("DDUR_{0}", i.ToString("0"));
          cbcrReportLine.Add($"{Properties.Resources.REP_Pass}:");
          cbcrReportLine.Add($"{DC9307ParameterUIPrintDataListFactory.GetDdurDataList()[bytes].Text}");

          cbcrReportLine.Add(" ");
          cbcrReportLine.Add(" ");


          cbcrReportLine = cbcrReportSubCategory.Content.Add();                     //Erzeugung einer Eingabezeile im Drucker
          cbcrReportLine.LineMode = (int)eLineMode.LineMode_64;
          cbcrReportLine.Add("");
          bytes = data.GetValue<int>("DAGA_{0}", i.ToString("0"));
          cbcrReportLine.Add($"{Properties.Resources.REP_NumberMaximaTarget}:");
          cbcrReportLine.Add(bytes);
          cbcrReportLine.Add($"{Properties.Resources.REP_DeltaYLimMax}:");
          f = data.GetValue<float>("DYDA_{0}", i.ToString("0"));
          cbcrReportLine.Add($"{DC9307FloatFormatter.FormatValue(f)} {data.GetValue<string>("RotarySwitch{0}_YUnit", i.ToString("0"))}");
          bytes = data.GetValue<int>("DKAB_{0}", i.ToString("0"));
          cbcrReportLine.Add($"{Properties.Resources.REP_CurveSegment}:");
          cbcrReportLine.Add($"{DC9307ParameterUIPrintDataListFactory.GetDkabDataList()[bytes].Text}");

          cbcrReportLine.Add($"{Properties.Resources.REP_Channel}: {DC9307ParameterUIPrintDataListFactory.GetDkanDataList()[dkanVal - 1].Text}");

          cbcrReportLine.Add(" ");

          cbcrReportLine = cbcrReportSubCategory.Content.Add();                     //Erzeugung einer Eingabezeile im Drucker
          cbcrReportLine.LineMode = (int)eLineMode.LineMode_64;
          cbcrReportLine.Add("");
          cbcrReportLine.Add($"{Properties.Resources.REP_XminDistanceMinima}:");
          f = data.GetValue<float>("DXGI_{0}_Xmin", i.ToString("0"));
          cbcrReportLine.Add($"{DC9307FloatFormatter.FormatValue(f)} {data.EinheitX}");
          cbcrReportLine.Add($"{Properties.Resources.REP_XmaxDistanceMinima}:");
          f = data.GetValue<float>("DXGI_{0}_Xmax", i.ToString("0"));
          cbcrReportLine.Add($"{DC9307FloatFormatter.FormatValue(f)} {data.EinheitX}");
          cbcrReportLine.Add($"{Properties.Resources.REP_XminDistanceMaxima}:");
          f = data.GetValue<float>("DXGA_{0}_Xmin", i.ToString("0"));
          cbcrReportLine.Add($"{DC9307FloatFormatter.FormatValue(f)} {data.EinheitX}");
          cbcrReportLine.Add($"{Properties.Resources.REP_XmaxDistanceMaxima}:");
          f = data.GetValue<float>("DXGA_{0}_Xmax", i.ToString("0"));
          cbcrReportLine.Add($"{DC9307FloatFormatter.FormatValue(f)} {data.EinheitX}");

          cbcrReportLine.Add(" ");

          // Measured results (evaluation result, counts, mean values and differences of minima and
          // maxima) are printed only for non-logger data; this block has no logger-record branch.
          // A mode-47 row of three blank cells comes first.
          if (!data.MeasloggerData)
          {
            cbcrReportLine = cbcrReportSubCategory.Content.Add();                     //Erzeugung einer Eingabezeile im Drucker
            cbcrReportLine.LineMode = (int)eLineMode.LineMode_47;


            cbcrReportLine.Add(" ");
            cbcrReportLine.Add(" ");

            cbcrReportLine.Add(" ");

            cbcrReportLine = cbcrReportSubCategory.Content.Add();                     //Erzeugung einer Eingabezeile im Drucker
            cbcrReportLine.LineMode = (int)eLineMode.LineMode_58;
            // DBEF selects the result text, replaced by NoEvaluation when DBEW is off.
            bytes = data.GetValue<int>("DBEF_{0}", i.ToString("0"));
            str = DC9307ParameterUIPrintDataListFactory.GetIoNioDataList()[bytes].Text;
            if (!dbewList)
              str = Resources.NoEvaluation;
            cbcrReportLine.Add(str);

            cbcrReportLine.Add($"{Properties.Resources.REP_NumberOfMinimums}:");
            int value = data.GetValue<int>("DANI_{0}", i.ToString("0"));
            cbcrReportLine.Add(value.ToString());
            cbcrReportLine.Add($"{Properties.Resources.REP_YMeanValueMinima}:");
            f = data.GetValue<float>("DMII_{0}", i.ToString("0"));
            cbcrReportLine.Add($"{DC9307FloatFormatter.FormatValue(f)} {data.GetValue<string>("RotarySwitch{0}_YUnit", i.ToString("0"))}");
            cbcrReportLine.Add($"{Properties.Resources.REP_YDifferenceMinima}:");
            f = data.GetValue<float>("DDII_{0}", i.ToString("0"));
            cbcrReportLine.Add($"{DC9307FloatFormatter.FormatValue(f)} {data.GetValue<string>("RotarySwitch{0}_YUnit", i.ToString("0"))}");

            cbcrReportLine.Add(" ");
            cbcrReportLine.Add(" ");

            cbcrReportLine = cbcrReportSubCategory.Content.Add();                     //Erzeugung einer Eingabezeile im Drucker
            cbcrReportLine.LineMode = (int)eLineMode.LineMode_57;

            cbcrReportLine.Add(" ");
            cbcrReportLine.Add($"{Properties.Resources.REP_NumberOfMaximums}:");
            value = data.GetValue<int>("DANA_{0}", i.ToString("0"));
            cbcrReportLine.Add(value.ToString());
            cbcrReportLine.Add($"{Properties.Resources.REP_YMeanValueMaxima}:");
            f = data.GetValue<float>("DMIA_{0}", i.ToString("0"));
            cbcrReportLine.Add($"{DC9307FloatFormatter.FormatValue(f)} {data.GetValue<string>("RotarySwitch{0}_YUnit", i.ToString("0"))}");
            cbcrReportLine.Add($"{Properties.Resources.REP_YDifferenceMaxima}:");
            f = data.GetValue<float>("DDIA_{0}", i.ToString("0"));
            cbcrReportLine.Add($"{DC9307FloatFormatter.FormatValue(f)} {data.GetValue<string>("RotarySwitch{0}_YUnit", i.ToString("0"))}");
            cbcrReportLine.Add(" ");
          }

          cbcrReportMainCategory = reportObject.MainCategories.Add("main 50");           //Hauptkategorie (muss nicht ausgefüllt werden)
          cbcrReportSubCategory = cbcrReportMainCategory.SubCategories.Add("sub 50");       //Unterkategorie (muss nicht ausgefüllt werden)
          cbcrReportLine = cbcrReportSubCategory.Content.Add();                     //Erzeugung einer Eingabezeile im Drucker
          cbcrReportLine.LineMode = (int)eLineMode.LineMode_50;
          cbcrReportLine.Add(" ");
        }
      }


      bool isLmabw = false;
      // The Mabw category is added even when no math function or evaluation exists; the line
      // object created here is not attached to it and is replaced before any row is written.
      cbcrReportMainCategory = reportObject.MainCategories.Add("main Mabw");           //Hauptkategorie (muss nicht ausgefüllt werden)
      cbcrReportSubCategory = cbcrReportMainCategory.SubCategories.Add("sub Mabw");       //Unterkategorie (muss nicht ausgefüllt werden)
      cbcrReportLine = new CBCRReportLine();

      if (!data.MeasloggerData)
      {
        int[] intKpars;
        int ne = 0;
        // Ten MAFO slots with two-digit keys. A slot is listed when its int array is not empty and
        // entry 0 is not zero; entries 0, 1 and 2 are then read as first operand, operation and
        // second operand, so the array must hold three entries. MAZW supplies three floats shown
        // alongside.
        for (int i = 1; i <= 10; i++)
        {
          intKpars = data.GetValue<int[]>("MAFO_{0}", i.ToString("00"));
          if (intKpars.Length != 0 && intKpars[0] != 0)
          {
            if (!isLmabw)
            {
              isLmabw = true;
              cbcrReportLine = cbcrReportSubCategory.Content.Add();                     //Erzeugung einer Eingabezeile im Drucker
              cbcrReportLine.LineMode = (int)eLineMode.LineMode_97;
              cbcrReportLine.Add(Properties.Resources.REP_MathematicalFunctions);
            }
            cbcrReportLine = cbcrReportSubCategory.Content.Add();
            cbcrReportLine.LineMode = (int)eLineMode.LineMode_44;
            cbcrReportLine.Add("");

            ne = 1;
            f = i;
            var dMAZWt = data.GetValue<float[]>("MAZW_{0}", i.ToString("00"));

            // Each mode-44 row shows the slot number with MAZW value 0, the operation, MAZW value
            // 1 and "=" with value 2, then the operand texts of MAFO entries 0 and 2 around the
            // operation, and finally "=" with the memory number i.
            cbcrReportLine.Add($"{i.ToString("00")}) {DC9307FloatFormatter.FormatValue(dMAZWt[0])}");
            cbcrReportLine.Add($"{DC9307ParameterUIPrintDataListFactory.GetOperationText(intKpars[1])}");
            cbcrReportLine.Add($"{DC9307FloatFormatter.FormatValue(dMAZWt[1])}");
            cbcrReportLine.Add($"{"="}       {DC9307FloatFormatter.FormatValue(dMAZWt[2])}");
            cbcrReportLine.Add($"{"->"}              {DC9307ParameterUIPrintDataListFactory.GetOperandText(intKpars[0], false, DC9307ParameterUIPrintDataListFactory.dOperandSelectionType.normal, data)}");
            cbcrReportLine.Add($"{DC9307ParameterUIPrintDataListFactory.GetOperationText(intKpars[1])}");
            cbcrReportLine.Add($"{DC9307ParameterUIPrintDataListFactory.GetOperandText(intKpars[2], false, DC9307ParameterUIPrintDataListFactory.dOperandSelectionType.normal, data)}");

            cbcrReportLine.Add($"{"="}       {Properties.Resources.REP_Memory} {i.ToString()}");
          }
        }

      }
      // The closing mode-50 row follows only when at least one math function was listed.
      if (isLmabw)
      {
        cbcrReportLine = cbcrReportSubCategory.Content.Add();                     //Erzeugung einer Eingabezeile im Drucker
        cbcrReportLine.LineMode = (int)eLineMode.LineMode_50;
        cbcrReportLine.Add(" ");
      }



      // dataArray keeps the six MABW arrays for the listing loop. Entry 0, cast to int, is the
      // operand; values above 0 count as used. Each array must be non-null with at least three
      // entries, because entries 1 and 2 are printed below.
      var dataArray = new List<float[]>();
      // failed starts true and turns false once any used evaluation reports result 0, from DMAT
      // for logger data or MABF entry 0 otherwise; it stays true when all used ones report
      // non-zero. MABW_1 and MABW_3 used with MABF_1[0] = 1 and MABF_3[0] = 0 give false.
      bool failed = true;
      bool hasMathData = false;
      bool use = false;

      for (int i = 1; i <= 6; i++)
      {
        dataArray.Add(data.GetValue<float[]>(string.Format("MABW_{0}", i.ToString("0"))));
        use = (int)dataArray[i - 1][0] > 0;
        if (use)
        {
          hasMathData = true;

          if (data.MeasloggerData)
          {
            DC9307LOGDataDMAT LOGDataDMAT = data.GetValue<DC9307LOGDataDMAT>(string.Format("DMAT_{0}", i.ToString()));
            if (LOGDataDMAT != null && LOGDataDMAT.Result == 0)
              failed = false;
          }
          else
          {
            float[] values = data.GetValue<float[]>(string.Format("MABF_{0}", i.ToString("0")));
            if (values != null && (int)values[0] == 0)
              failed = false;
          }
        }
      }

      if (hasMathData)
      {

        cbcrReportLine = cbcrReportSubCategory.Content.Add();                     //Erzeugung einer Eingabezeile im Drucker
        cbcrReportLine.LineMode = (int)eLineMode.LineMode_97;
        cbcrReportLine.Add(Properties.Resources.REP_MathematicEvaluations);

        cbcrReportLine = cbcrReportSubCategory.Content.Add();
        cbcrReportLine.LineMode = (int)eLineMode.LineMode_64;
        // The summary result text takes GetIoNioDataList index 1 when failed is true and 0
        // otherwise; eight blank cells fill the rest of the row.
        cbcrReportLine.Add(DC9307ParameterUIPrintDataListFactory.GetIoNioDataList()[failed ? 1 : 0].Text);
        cbcrReportLine.Add(" ");
        cbcrReportLine.Add(" ");
        cbcrReportLine.Add(" ");
        cbcrReportLine.Add(" ");
        cbcrReportLine.Add(" ");
        cbcrReportLine.Add(" ");
        cbcrReportLine.Add(" ");
        cbcrReportLine.Add(" ");

        for (int i = 1; i <= 6; i++)
        {
          // Rows are listed for slots whose operand, cast to int, is not zero; for non-negative
          // operands this matches the use test above.
          if ((int)dataArray[i - 1][0] != 0)
          {

            var values = data.GetValue<float[]>(string.Format("MABF_{0}", i.ToString("0")));

            cbcrReportLine = cbcrReportSubCategory.Content.Add();                     //Erzeugung einer Eingabezeile im Drucker
            cbcrReportLine.LineMode = (int)eLineMode.LineMode_46;
            cbcrReportLine.Add("");
            // Each mode-46 row shows the slot number with MABW entry 1, then "<=" with the operand
            // text, then "<=" with MABW entry 2, followed by the result, the operand text again
            // and its measured value.
            cbcrReportLine.Add($"{i.ToString("00")}) {DC9307FloatFormatter.FormatValue(dataArray[i - 1][1])}");
            cbcrReportLine.Add($"<=      {DC9307ParameterUIPrintDataListFactory.GetOperandText((int)dataArray[i - 1][0], false, DC9307ParameterUIPrintDataListFactory.dOperandSelectionType.normal, data)}");
            cbcrReportLine.Add($"<=      {DC9307FloatFormatter.FormatValue(dataArray[i - 1][2])}");


            if (!data.MeasloggerData)
            {
              // For non-logger data MABF entry 0 indexes the result list and entry 1 is the
              // measured value, so MABF must hold two entries here.
              cbcrReportLine.Add($"{DC9307ParameterUIPrintDataListFactory.GetIoNioDataList()[(int)values[0]].Text}");
              cbcrReportLine.Add($"{DC9307ParameterUIPrintDataListFactory.GetOperandText((int)dataArray[i - 1][0], false, DC9307ParameterUIPrintDataListFactory.dOperandSelectionType.normal, data)}");
              cbcrReportLine.Add($"=");
              cbcrReportLine.Add($"{DC9307FloatFormatter.FormatValue(values[1])}");

              DC9307KRVA kpar = data.GetValue<DC9307KRVA>("KRVA");
              uint value = kpar.KRVA_Nio;
              // Quota from MANI against KRVA_Nio, guarded against a zero total.
              f = data.GetValue<uint>("MANI_{0}", i.ToString("0"));
              if (value != 0)
              {
                f = f * 100f / value;
              }
              else
              {
                f = 0;
              }
              cbcrReportLine.Add($"{Properties.Resources.REP_NokQuota}: {f.ToString("0.0")} %");
            }
            else
            {
              // Logger rows take result and value from the DMAT record, which must not be null
              // here although the use check above tolerates null; a blank cell takes the place of
              // the quota.
              DC9307LOGDataDMAT LOGDataDMAT = data.GetValue<DC9307LOGDataDMAT>(string.Format("DMAT_{0}", i.ToString()));

              cbcrReportLine.Add($"{DC9307ParameterUIPrintDataListFactory.GetIoNioDataList()[LOGDataDMAT.Result].Text}");
              cbcrReportLine.Add($"{DC9307ParameterUIPrintDataListFactory.GetOperandText((int)dataArray[i - 1][0], false, DC9307ParameterUIPrintDataListFactory.dOperandSelectionType.normal, data)}");
              cbcrReportLine.Add($"=");
              cbcrReportLine.Add($"{DC9307FloatFormatter.FormatValue(LOGDataDMAT.Value)}");

              DC9307KRVA kpar = data.GetValue<DC9307KRVA>("KRVA");
              cbcrReportLine.Add(" ");
            }
          }
        }


        cbcrReportLine = cbcrReportSubCategory.Content.Add();                     //Erzeugung einer Eingabezeile im Drucker
        cbcrReportLine.LineMode = (int)eLineMode.LineMode_50;
        cbcrReportLine.Add(" ");

      }

      cbcrReportMainCategory = null;
      cbcrReportSubCategory = null;


      // Ende
      cbcrReportMainCategory = reportObject.MainCategories.Add("main End");           //Hauptkategorie (muss nicht ausgefüllt werden)
      // The End category closes the report with one row set to mode 9999 holding one blank cell;
      // it is added on every call that passes the type check, after all optional blocks.
      cbcrReportSubCategory = cbcrReportMainCategory.SubCategories.Add("sub End");       //Unterkategorie (muss nicht ausgefüllt werden)
      cbcrReportLine = cbcrReportSubCategory.Content.Add();                     //Erzeugung einer Eingabezeile im Drucker
      cbcrReportLine.LineMode = 9999;
      cbcrReportLine.Add(" ");

      cbcrReportMainCategory = null;
      cbcrReportSubCategory = null;
      cbcrReportLine = null;


      return reportObject;
    }



    /// <summary>
    /// Adds a spacer row, mode 65 with two blank cells, to sub.Content when init is false and does
    /// nothing when it is true. Assigning the new row to line changes only the parameter, so the
    /// caller's variable still refers to its previous row; callers open their own row next because
    /// cnt is still 0 at that point.
    /// </summary>
    private void AbstandErweitert(bool init, CBCRReportLine line, CBCRReportSubCategory sub)
    {
      if (init)
        return;

      line = sub.Content.Add();
      line.LineMode = (int)eLineMode.LineMode_65;
      line.Add(" ");
      line.Add(" ");
    }



    /// <summary>
    /// Named line-mode numbers; each member's value equals the number in its name and is cast to
    /// int for CBCRReportLine.LineMode. Modes 9999, 99, 11 and 10 are set as plain literals
    /// instead.
    /// </summary>
    private enum eLineMode
    {
      LineMode_44 = 44,
      LineMode_46 = 46,
      LineMode_47 = 47,
      LineMode_50 = 50,
      LineMode_52 = 52,
      LineMode_55 = 55,
      LineMode_57 = 57,
      LineMode_58 = 58,
      LineMode_61 = 61,
      LineMode_62 = 62,
      LineMode_63 = 63,
      LineMode_64 = 64,
      LineMode_65 = 65,
      LineMode_67 = 67,
      LineMode_68 = 68,
      LineMode_71 = 71,
      LineMode_72 = 72,
      LineMode_80 = 80,
      LineMode_81 = 81,
      LineMode_82 = 82,
      LineMode_94 = 94,
      LineMode_97 = 97,
      LineMode_98 = 98,
    };
  }
}
