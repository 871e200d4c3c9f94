/*
 * Builds printable reports for DC2311 measurement protocols. Print loads each file through
 * LoadMeasData and turns it into a report object with GetReportdata. It passes the whole list to
 * the IBCRReportMeasProtocol service from the app context, then disposes the service and each
 * report object after printing. GetReportdata adds categories of lines: a header block with
 * result, device and documentation data, an optional order-sheet block and, when the first curve
 * has positive values, a graph image and a table with one row per sample. GetReportdataCurveList
 * gathers several protocols into one report object with a shared graph and one data line per
 * protocol.
 */
using MeldaTra.Factory;
using MeldaTra.Factory.Contracts;
using MeldaTra.Factory.Services;
using MeldaTra.Graph;
using MeldaTra.Graph.Marker;
using MeldaTra.Parameters.Contracts;
using MeldaTra.Reporting.Contracts;
using MeldaTra.Reporting.Contracts.Options;
using MeldaTra.Reporting.Objects;
using MeldaTra.Utilities.File;
using GALSAZA.Device.DC2311;
using GALSAZA.Device.DC2311.Graphen;
using MeldaTra.Persistence.Contracts;
using MeldaTra.Parameters.Enums;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using ZedGraph;
using MeldaTra.Parameters.Data;

namespace GALSAZA.Device.DC2311.Meas.Reporting
{
    public class DC2311MeasReport : CBCFServiceBase
    {
        #region Fields

        /// <summary>
        /// Taken once at construction; every service lookup and setting read in this class goes
        /// through it.
        /// </summary>
        IBCFAppContext _appContext;

        #endregion Fields

        #region Constructors

        public DC2311MeasReport() 
        {
            _appContext = GlobalFactory.CurrentAppContext;
        }

        #endregion Constructors

        #region Methods

        /// <summary>
        /// Loads through the persistence provider service and calls UdapteAllUnits before
        /// returning, so callers receive data with its units already updated.
        /// </summary>
        public DC2311MeasParameter LoadMeasData(string filePath)
        {
            DC2311MeasParameter dC2311ParameterContent = _appContext.GetService<IBCPPersistenceProvider>().Load<DC2311MeasParameter>(filePath);
            dC2311ParameterContent.UdapteAllUnits();
            return dC2311ParameterContent;
        }

        /// <summary>
        /// Report, Filename
        /// </summary>
        /// <param name="designer"></param>
        /// <param name="pathfilename"></param>
        /// <returns></returns>
        public bool Print(System.Windows.Forms.Control caller, bool designer, string pathfilename)
        {
            // Wraps the single path in a one-element array and uses the multi-file overload.
            return Print(caller, designer, new string[]{pathfilename});
        }

        /// <summary>
        /// Report, Filename[]
        /// </summary>
        /// <param name="designer"></param>
        /// <param name="pathfilename"></param>
        /// <returns></returns>
        public bool Print(System.Windows.Forms.Control caller, bool designer, string[] pathfilename)
        {
            // The service is requested on each call and disposed once printing has finished.
            IBCRReportMeasProtocol reportContent = _appContext.GetService<IBCRReportMeasProtocol>();

            CBCPReportOptions options = new CBCPReportOptions
            {
                IsDesign = designer
            };

            List<CBCRReportObject> reportObjList = new List<CBCRReportObject>();
            // Files are handled in array order with one report object per path; an exception while
            // loading or building any file ends the call before InitializeReport runs.
            for (int i = 0; i < pathfilename.Length; i++)
            {
                CBCRReportObject reportObject = this.GetReportdata(pathfilename[i]);
                reportObjList.Add(reportObject);
                // Each object is disposed only after the report has been printed.
            }
            reportContent.InitializeReport(caller, reportObjList, options);
            reportContent.Print();
            reportContent.Dispose();
            // Report objects are disposed only after Print and the disposal of the service,
            // because the report still uses them while printing.
            foreach (CBCRReportObject reportObject in reportObjList)
                reportObject.Dispose();
            options = null;
            reportObjList.Clear();
            reportObjList = null;
            // The method returns true whenever it completes; failures surface as exceptions, not
            // as a false result.
            return true;
        }

        /// <summary>
        /// Adds one protocol to a multi-curve report. Pass null to start a new report: a graph is
        /// built from the user's graph settings and a header row is written. Pass the earlier
        /// result to add more protocols: their curves go into the existing first graph and a data
        /// row is appended. Returns null when sourceProtocol is not a DC2311MeasParameter.
        /// </summary>
        public CBCRReportObject GetReportdataCurveList(CBCRReportObject reportObject, IBCPMeasParameters sourceProtocol)
        {
            // Fallback graph; it stays in use when the protocol has no curves, or when the given
            // report has no first graph.
            ZedGraphExt zedGraphExt = new ZedGraphExt();
            CBCRReportObject resultObject = reportObject;
            bool isNewReport = false;
            if (resultObject == null)
            {
                resultObject = new CBCRReportObject();
            }
            DC2311MeasParameter dC2311MeasDataFile = sourceProtocol as DC2311MeasParameter;
            if (dC2311MeasDataFile == null)
            {
                return null;
            }
            resultObject.HeaderTypString = DC2311.Properties.Resources.REP_MeasurementProtocol;
            resultObject.HeaderUserString = _appContext.ApplicationSettings.CurrentUsername;
            resultObject.HeaderCompanyString = _appContext.ApplicationSettings.Company;
            dC2311MeasDataFile.UdapteAllUnits();
            // Without curves no graph content and no report lines are added; the report object
            // still receives header strings and a graph.
            if (dC2311MeasDataFile.Curves != null)
            {
                if (reportObject == null)
                {
                    isNewReport = true;
                    // A new report gets its own graph, configured for export and print from the
                    // user settings before the curves are added.
                    Graph graph = new Graph();
                    DC2311GraphController graphicController = _appContext.GetService<DC2311GraphController>();
                    graphicController.GraphModeBase = _appContext.UserSettings.MeasurementGraphMode;
                    graphicController.GraphZoomMainBase = _appContext.UserSettings.MeasurementGraphZoomMain;
                    graphicController.GraphZoomSecundaryBase = _appContext.UserSettings.MeasurementGraphZoomSecundary;
                    graphicController.UseContext = EBCGGraphUseContext.ExportPrint;
                    graphicController.InitControler(graph, dC2311MeasDataFile);
                    graph.UpdateSettings();
                    graph.UpdateVisualStylesSettings();
                    zedGraphExt = graph.GraphExt;
                    zedGraphExt.UpdateVisualStyles();
                }
                else if (reportObject.Graph != null && reportObject.Graph[0] != null)
                {
                    zedGraphExt = reportObject.Graph[0];
                }
                foreach (CBCPCurveDataXY1Y2 curve in dC2311MeasDataFile.Curves)
                {
                    // Every curve is marked active before it is added to the graph.
                    curve.Activ = true;
                }
                if (zedGraphExt != null)
                {
                    zedGraphExt.AddCurves(dC2311MeasDataFile.Curves);
                    zedGraphExt.UpdateVisualStyles();
                }
                if (isNewReport)
                {
                    // Header row in line mode 11 with the columns date, color, result and
                    // filename; when the multicolor option is off, the color header is a single
                    // space. The empty line added after it acts as a spacer.
                    CBCRReportSubCategory headerCategory = resultObject.MainCategories.Add("Kopf").SubCategories.Add("Kopf");
                    CBCRReportLine headerLine = headerCategory.Content.Add();
                    headerLine.LineMode = 11;
                    headerLine.Add(DC2311.Properties.Resources.Date);
                    headerLine.Add((this._appContext.UserSettings.ExportPrintCurveCharOptionMulticolor ? DC2311.Properties.Resources.Color : " "));
                    headerLine.Add(DC2311.Properties.Resources.Result);
                    headerLine.Add(DC2311.Properties.Resources.Filename);
                    headerCategory.Content.Add();
                }
                CBCRReportSubCategory dataCategory = resultObject.MainCategories.Add("Daten").SubCategories.Add("Daten");
                CBCRReportLine dataLine = dataCategory.Content.Add();
                // The data row uses line mode 10 with four cells in the same order as the header
                // row; the color cell is a blank.
                dataLine.LineMode = 10;
                dataLine.Add(dC2311MeasDataFile.Info_Date.ToString());
                dataLine.Add(" ");
                dataLine.Add(dC2311MeasDataFile.MeasResult);
                // The filename is passed to GetLimitedPath with 120, while GetReportdata passes 40
                // for its header.
                dataLine.Add(CBCUFilePaths.GetLimitedPath(dC2311MeasDataFile.Filename, 120));
                dataCategory.Content.Add();
            }
            zedGraphExt.Update();
            // The graph array is replaced by a one-element array, so after this call the report
            // carries exactly one graph, which later calls reuse.
            resultObject.Graph = new ZedGraphExt[]
			{
				zedGraphExt
			};
            return resultObject;
        }

        /// <summary>
        /// CBCRReportObject liefern
        /// </summary>
        /// <param name="pathfilename"></param>
        /// <returns></returns>
        public CBCRReportObject GetReportdata(string pathfilename)
        {
            // Loading through LoadMeasData already updates the units, and GetReportdata updates
            // them again on the same object.
            DC2311MeasParameter dC2311MeasData = this.LoadMeasData(pathfilename);
            return this.GetReportdata(dC2311MeasData);
        }


        /// <summary>
        /// Members with no explicit value take the previous value plus one: LineMode_47 is 47,
        /// LineMode_62 to LineMode_65 are 62 to 65 after 61, and LineMode_98 is 98.
        /// </summary>
        private enum eLineMode
        {
            LineMode_44 = 44,
            LineMode_46 = 46,
            LineMode_47,
            LineMode_50 = 50,
            LineMode_52 = 52,
            LineMode_55 = 55,
            LineMode_57 = 57,
            LineMode_58,
            LineMode_61 = 61,
            LineMode_62,
            LineMode_63,
            LineMode_64,
            LineMode_65,
            LineMode_67 = 67,
            LineMode_68,
            LineMode_71 = 71,
            LineMode_72,
            LineMode_80 = 80,
            LineMode_81,
            LineMode_82,
            LineMode_91 = 91,
            LineMode_92,
            LineMode_94 = 94,
            LineMode_97 = 97,
            LineMode_98,
        }

        /// <summary>
        /// CBCRReportObject liefern
        /// </summary>
        /// <param name="sourceProtocol"></param>
        /// <returns></returns>
        public CBCRReportObject GetReportdata(IBCPMeasParameters sourceProtocol)
        {
            // Any other parameter type returns null, so callers must handle a missing report
            // object.
            DC2311MeasParameter dC2311MeasData = sourceProtocol as DC2311MeasParameter;
            if (dC2311MeasData == null)
                return null;

            // The graph image, the data-source line, the Y statistics and the value table all
            // depend on this flag. It is true when the first curve has at least one positive Y1
            // value; other curves are not checked.
            bool isProtocolIncludesCurveValues = dC2311MeasData.Curves != null && dC2311MeasData.Curves.Count>0 && dC2311MeasData.Curves[0].Y1Count_OnlyPositiveValues > 0;

            CBCRReportObject reportObject = new CBCRReportObject();
            reportObject.HeaderTypString = DC2311.Properties.Resources.REP_MeasurementProtocol;
            // A protocol without a filename is labelled as an online print; otherwise the header
            // shows the path shortened with a limit of 40.
            if (string.IsNullOrEmpty(sourceProtocol.Filename))
                reportObject.HeaderSourceString = DC2311.Properties.Resources.OnlinePrint;
            else
                reportObject.HeaderSourceString = string.Format("{0}: {1}", DC2311.Properties.Resources.File, CBCUFilePaths.GetLimitedPath(sourceProtocol.Filename, 40));
            reportObject.HeaderUserString = _appContext.ApplicationSettings.CurrentUsername;
            reportObject.HeaderCompanyString = _appContext.ApplicationSettings.Company;

            dC2311MeasData.UdapteAllUnits();
            // Adds a "main 50" category before the header; no lines are added to it here, and
            // later spacer blocks add new categories with the same name.
            CBCRReportSubCategory cbcrReportSubCategory0 = reportObject.MainCategories.Add("main 50").SubCategories.Add("sub 50");
            CBCRReportLine line0 = new CBCRReportLine();


            if (isProtocolIncludesCurveValues)
            {
                Graph graph = new Graph();
                var graphicController = _appContext.GetService<DC2311GraphController>();
                graphicController.GraphModeBase = _appContext.UserSettings.MeasurementGraphMode;
                graphicController.GraphZoomMainBase = _appContext.UserSettings.MeasurementGraphZoomMain;
                graphicController.GraphZoomSecundaryBase = _appContext.UserSettings.MeasurementGraphZoomSecundary;
                graphicController.UseContext = EBCGGraphUseContext.ExportPrint;

                // The graph is built from a clone passed through CalculateMeasdataWithNewUnit,
                // while every text line below reads from dC2311MeasData.
                var graphMeasData = (DC2311MeasParameter)dC2311MeasData.Clone();
                graphMeasData = (DC2311MeasParameter)graphicController.CalculateMeasdataWithNewUnit(graphMeasData);
                graphMeasData.IsChanged = true;
                graphicController.InitControler(graph, graphMeasData);

                foreach (var item in graphMeasData.Curves)
                    item.Activ = true;

                graph.GraphExt.AddCurves(graphMeasData.Curves);
                graph.GraphExt.SetFontsize(18);
                graph.UpdateSettings();

                // The graph is rendered at 600 by 600 pixels: the pane is resized to the bitmap,
                // drawn, then exported by GetImage at 600 dpi.
                Bitmap bitmap2 = new System.Drawing.Bitmap(600, 600);
                using (System.Drawing.Graphics gfx = System.Drawing.Graphics.FromImage(bitmap2))
                {
                    gfx.SmoothingMode = SmoothingMode.HighQuality;
                    graph.GraphExt.MasterPane.ReSize(gfx, new RectangleF(0, 0, bitmap2.Width, bitmap2.Height));
                    graph.GraphExt.MasterPane.Draw(gfx);
                    Bitmap bitmap = graph.GraphExt.MasterPane.GetImage(bitmap2.Width, bitmap2.Height, 600);
                    // GetTempFileName creates a unique empty file and returns its path; the GIF is
                    // written over it, and the report object stores the path for its layout.
                    string graphPicturePath = Path.GetTempFileName();
                    bitmap.Save(graphPicturePath, ImageFormat.Gif);
                    reportObject.GraphPicturePath = graphPicturePath;
                    bitmap.Dispose();
                    gfx.Dispose();
                }

                graphicController.Dispose();
                graph.Dispose();
                bitmap2.Dispose();
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
            CBCRReportSubCategory cbcrReportSubCategory = reportObject.MainCategories.Add("Header").SubCategories.Add("Device");
            CBCRReportLine line = cbcrReportSubCategory.Content.Add();
            // Line mode 99 is set on the first header line only; later lines are added without
            // setting a mode.
            line.LineMode = 99;
            line.Add(DC2311.Properties.Resources.REP_TotalResult, dC2311MeasData.MeasResult);
            line.Add("");
            line = cbcrReportSubCategory.Content.Add();
            line.Add(DC2311.Properties.Resources.REP_CreationDate + ":", dC2311MeasData.Info_Date.ToString());
            // The CRC line is added when the filename has more than two characters. The state
            // "Valid" is shown as the localized OK text; any other state is shown by its name.
            if ((sourceProtocol.Filename ?? "").Length > 2)
            {
                line.Add(string.Format("{0}:", DC2311.Properties.Resources.REP_FileCrc), dC2311MeasData.Info_CRC.ToString() == "Valid" ? DC2311.Properties.Resources.Ok : dC2311MeasData.Info_CRC.ToString());
            }
            if (isProtocolIncludesCurveValues)
            {
                // The data source comes from the type of the first curve; other curve types add no
                // source line.
                if (dC2311MeasData.Curves[0].CurveType == EBCPCurveType.DigiforceFullmeasCooling)
                {
                    line = cbcrReportSubCategory.Content.Add();
                    line.Add(DC2311.Properties.Resources.DataSource + ":", DC2311.Properties.Resources.DigiforceCoolingCurve);
                }
                else if (dC2311MeasData.Curves[0].CurveType == EBCPCurveType.DigiforceFullmeasDatalogger)
                {
                    line = cbcrReportSubCategory.Content.Add();
                    line.Add(DC2311.Properties.Resources.DataSource + ":", DC2311.Properties.Resources.DigiforceDatalogger);
                }
            }
            line = cbcrReportSubCategory.Content.Add();
            line.Add(DC2311.Properties.Resources.CreatedWithDevice + ":", DC2311.Properties.Resources.Digiforce2311);
            line = cbcrReportSubCategory.Content.Add();
            line.Add(DC2311.Properties.Resources.StationName + ":", dC2311MeasData.DeviceStationName);
            line = cbcrReportSubCategory.Content.Add();
            line.Add(DC2311.Properties.Resources.DeviceSerial + ":", dC2311MeasData.DeviceSerialNo);
            // The count is shown as MeasValues followed by the first curve's
            // Y1Count_OnlyPositiveValues in parentheses. For example, 120 and 118 give "120
            // (118)"; without curve values the parentheses show 0.
            line.Add(DC2311.Properties.Resources.REP_MeasCount + ":", $"{dC2311MeasData.MeasValues} ({(isProtocolIncludesCurveValues ? dC2311MeasData.Curves[0].Y1Count_OnlyPositiveValues : 0)})");
            if (!string.IsNullOrEmpty(dC2311MeasData.Info_Creator))
            {
                line = cbcrReportSubCategory.Content.Add();
                line.Add(DC2311.Properties.Resources.REP_Creator + ":", dC2311MeasData.Info_Creator);
            }
            line = cbcrReportSubCategory.Content.Add();
            line.Add(string.Format("{0}:", DC2311.Properties.Resources.REP_ProgramNo), dC2311MeasData.PRNR);
            line = cbcrReportSubCategory.Content.Add();
            line.Add(string.Format("{0}:", (DC2311.Properties.Resources.REP_Programname)), dC2311MeasData.PNAM);
            // Editor and description are added as extra cells on the program-name line, and the
            // blocks further down can add them again on their own lines.
            if (!string.IsNullOrEmpty(dC2311MeasData.Info_Editor))
            {
                line.Add(string.Format("{0}:", (DC2311.Properties.Resources.REP_Editor)), dC2311MeasData.Info_Editor);
            }
            if (!string.IsNullOrEmpty(dC2311MeasData.Info_Description)) 
            {
                line.Add(string.Format("{0}:", (DC2311.Properties.Resources.REP_Description)), dC2311MeasData.Info_Description);
            }
            // Shows the comparator limits converted from ohms into the Y unit. Limits 1 and 4
            // appear only when ANGR is 4, so any other ANGR value shows limits 2 and 3.
            if (dC2311MeasData.FUKO)
            {
                if (dC2311MeasData.ANGR == 4)
                {
                    line = cbcrReportSubCategory.Content.Add();
                    line.Add(DC2311.Properties.Resources.GRKO_1_Value + ":", string.Format("{0} {1}", CBD2311Pluging.GetResValue(dC2311MeasData.GRKO.GRKO_1_ValueOhm, dC2311MeasData.EinheitY), dC2311MeasData.EinheitY));
                }
                line = cbcrReportSubCategory.Content.Add();
                line.Add(DC2311.Properties.Resources.GRKO_2_Value + ":", string.Format("{0} {1}", CBD2311Pluging.GetResValue(dC2311MeasData.GRKO.GRKO_2_ValueOhm, dC2311MeasData.EinheitY), dC2311MeasData.EinheitY));
                line = cbcrReportSubCategory.Content.Add();
                line.Add(DC2311.Properties.Resources.GRKO_3_Value + ":", string.Format("{0} {1}", CBD2311Pluging.GetResValue(dC2311MeasData.GRKO.GRKO_3_ValueOhm, dC2311MeasData.EinheitY), dC2311MeasData.EinheitY));
                if (dC2311MeasData.ANGR == 4)
                {
                    line = cbcrReportSubCategory.Content.Add();
                    line.Add(DC2311.Properties.Resources.GRKO_4_Value + ":", string.Format("{0} {1}", CBD2311Pluging.GetResValue(dC2311MeasData.GRKO.GRKO_4_ValueOhm, dC2311MeasData.EinheitY), dC2311MeasData.EinheitY));
                }
            }

            // Min, max, mean and standard deviation are taken from the first curve and converted
            // into the Y unit.
            if (isProtocolIncludesCurveValues)
            {
                line = cbcrReportSubCategory.Content.Add();
                line.Add(DC2311.Properties.Resources.YMin + ":", string.Format("{0} {1}", CBD2311Pluging.GetResValue(dC2311MeasData.Curves[0].Y1Min_OnlyPositiveValues, dC2311MeasData.EinheitY), dC2311MeasData.EinheitY));

                line = cbcrReportSubCategory.Content.Add();
                line.Add(DC2311.Properties.Resources.YMax + ":", string.Format("{0} {1}", CBD2311Pluging.GetResValue(dC2311MeasData.Curves[0].Y1Max_OnlyPositiveValues, dC2311MeasData.EinheitY), dC2311MeasData.EinheitY));

                line = cbcrReportSubCategory.Content.Add();
                line.Add(DC2311.Properties.Resources.YAverageValue + ":", string.Format("{0} {1}", CBD2311Pluging.GetResValue(dC2311MeasData.Curves[0].Y1Mittelwert_OnlyPositiveValues, dC2311MeasData.EinheitY), dC2311MeasData.EinheitY));

                line = cbcrReportSubCategory.Content.Add();
                line.Add(DC2311.Properties.Resources.YStandardDeviation + ":", string.Format("{0} {1}", CBD2311Pluging.GetResValue(dC2311MeasData.Curves[0].Y1Standardabweichung_OnlyPositiveValues, dC2311MeasData.EinheitY), dC2311MeasData.EinheitY));
            }

            if (!string.IsNullOrEmpty(dC2311MeasData.DocuComponent))
            {
                line = cbcrReportSubCategory.Content.Add();
                line.Add(string.Format("{0}:", (DC2311.Properties.Resources.Component)), dC2311MeasData.DocuComponent);
            }
            if (!string.IsNullOrEmpty(dC2311MeasData.DocuIndex))
            {
                line = cbcrReportSubCategory.Content.Add();
                line.Add(string.Format("{0}:", (DC2311.Properties.Resources.PartNo)), dC2311MeasData.DocuIndex);
            }
            if (!string.IsNullOrEmpty(dC2311MeasData.DocuBatch))
            {
                line = cbcrReportSubCategory.Content.Add();
                line.Add(string.Format("{0}:", (DC2311.Properties.Resources.Batch)), dC2311MeasData.DocuBatch);
            }
            if (!string.IsNullOrEmpty(dC2311MeasData.DocuRemark))
            {
                line = cbcrReportSubCategory.Content.Add();
                line.Add(string.Format("{0}:", (DC2311.Properties.Resources.Remark)), dC2311MeasData.DocuRemark);
            }

            // A non-empty export editor from the user settings takes precedence over the
            // protocol's editor, so at most one editor line is added here.
            if (this._appContext.UserSettings.ExportEditor != null && this._appContext.UserSettings.ExportEditor.Length > 0)
            {
                line = cbcrReportSubCategory.Content.Add();
                line.Add(DC2311.Properties.Resources.REP_Editor + ":", this._appContext.UserSettings.ExportEditor);
            }
            else if (!string.IsNullOrEmpty(dC2311MeasData.Info_Editor))
            {
                line = cbcrReportSubCategory.Content.Add();
                line.Add(DC2311.Properties.Resources.REP_Editor + ":", dC2311MeasData.Info_Editor);
            }

            // The user's export description is used when it is switched on and non-empty;
            // otherwise the protocol's description is used if it has one.
            if (this._appContext.UserSettings.ExportDescriptionActive && !string.IsNullOrEmpty(this._appContext.UserSettings.ExportDescription))
            {
                line = cbcrReportSubCategory.Content.Add();
                line.Add(DC2311.Properties.Resources.REP_Description + ":", this._appContext.UserSettings.ExportDescription);
            }
            else if (!string.IsNullOrEmpty(dC2311MeasData.Info_Description))
            {
                line = cbcrReportSubCategory.Content.Add();
                line.Add(DC2311.Properties.Resources.REP_Description + ":", dC2311MeasData.Info_Description);
            }

            line = cbcrReportSubCategory.Content.Add();
            // A blank row ends the header block.
            line.Add(@" ", @" ");

            CBCRReportSubCategory cbcrReportSubCategory3 = reportObject.MainCategories.Add("main Aufb").SubCategories.Add("sub Aufb");
            CBCRReportLine line4 = cbcrReportSubCategory3.Content.Add();
            // The order sheet appears for non-logger data when the application setting allows it:
            // a title in mode 97 and two rows of three label-value pairs in mode 52. It is
            // followed by a "main 50" spacer block in mode 50.
            if (!dC2311MeasData.MeasloggerData && this._appContext.ApplicationSettings.PrintExportShowOrdersheet)
            {
                line4.LineMode = 97;
                line4.Add(DC2311.Properties.Resources.UI_UctrlParamOrderSheet);
                line4 = cbcrReportSubCategory3.Content.Add();
                line4.LineMode = 52;
                line4.Add(DC2311.Properties.Resources.OS_ + DC2311.Properties.Resources.UI_UctrlSchichtAuwe + ":");
                line4.Add(dC2311MeasData.AUWE);
                line4.Add(DC2311.Properties.Resources.OS_ + DC2311.Properties.Resources.UI_UctrlSchichtAunr + ":");
                line4.Add(dC2311MeasData.AUNR);
                line4.Add(DC2311.Properties.Resources.OS_ + DC2311.Properties.Resources.Batch + ":");
                line4.Add(dC2311MeasData.AUCH);
                line4 = cbcrReportSubCategory3.Content.Add();
                line4.LineMode = 52;
                line4.Add(DC2311.Properties.Resources.OS_ + (DC2311.Properties.Resources.Component) + ":");
                line4.Add(dC2311MeasData.AUBA);
                line4.Add(DC2311.Properties.Resources.OS_ + DC2311.Properties.Resources.UI_UctrlSchichtAus1 + ":");
                line4.Add(dC2311MeasData.AUS1);
                line4.Add(DC2311.Properties.Resources.OS_ + DC2311.Properties.Resources.UI_UctrlSchichtAus2 + ":");
                line4.Add(dC2311MeasData.AUS2);
                cbcrReportSubCategory0 = reportObject.MainCategories.Add("main 50").SubCategories.Add("sub 50");
                line4 = cbcrReportSubCategory0.Content.Add();
                line4.LineMode = 50;
                line4.Add(" ");

                line4 = cbcrReportSubCategory0.Content.Add();
                line4.Add(" ", " ");
            }

            cbcrReportSubCategory3 = null;
            line4 = null;
            if (isProtocolIncludesCurveValues)
            {
                // Mode 92 adds a temperature column and requires TEKO plus at least one Y2 value
                // on the first curve; otherwise the table uses mode 91. The header cells below
                // must match the cells of each data row.
                int lineMode2 = dC2311MeasData.TEKO && dC2311MeasData.Curves[0].Y2 != null && dC2311MeasData.Curves[0].Y2.Count > 0 ? 92 : 91;
                CBCRReportSubCategory cbcrReportSubCategory2 = reportObject.MainCategories.Add("main Values").SubCategories.Add("sub Values");
                CBCRReportLine line2 = cbcrReportSubCategory2.Content.Add();
                line2.LineMode = 97;
                line2.Add(DC2311.Properties.Resources.TableOfMeasurementValues);
                line2 = cbcrReportSubCategory2.Content.Add();
                line2.LineMode = lineMode2;
                line2.Add(DC2311.Properties.Resources.Counter);
                line2.Add(DC2311.Properties.Resources.Time);
                line2.Add(DC2311.Properties.Resources.TUnit);
                line2.Add(DC2311.Properties.Resources.Measvalue);
                line2.Add(DC2311.Properties.Resources.RUnit);
                if (lineMode2 == 92)
                {
                    line2.Add(DC2311.Properties.Resources.Temperature);
                }
                line2.Add(DC2311.Properties.Resources.Comparator);
                line2.Add(DC2311.Properties.Resources.Status);

                // One row for each of the MeasValues samples, and X, Y1, Y2 and XStatus of the
                // first curve are read at the same index, so each list that is read must have at
                // least MeasValues entries.
                for (int i = 0; i < dC2311MeasData.MeasValues; i++)
                {
                    line2 = cbcrReportSubCategory2.Content.Add();
                    line2.LineMode = lineMode2;
                    // The counter column starts at 1, while the list index starts at 0.
                    line2.Add(i + 1);

                    line2.Add(CBD2311Pluging.GetDeltaTValue(dC2311MeasData.Curves[0].X[i], dC2311MeasData.EinheitX));
                    line2.Add(dC2311MeasData.EinheitX);

                    // Non-positive resistances are replaced by the invalid-value text, and the
                    // unit cell is still added so the columns stay aligned.
                    if (dC2311MeasData.Curves[0].Y1[i] > 0)
                        line2.Add(CBD2311Pluging.GetResValue(dC2311MeasData.Curves[0].Y1[i], dC2311MeasData.EinheitY));
                    else
                        line2.Add(DC2311.Properties.Resources.InvalidResistanceValue);

                    line2.Add(dC2311MeasData.EinheitY);
                    if (lineMode2 == 92)
                    {
                        // Temperature uses three decimals followed by the Celsius unit resource,
                        // for example 23.5 becomes "23.500" plus the unit.
                        line2.Add(string.Format("{0} {1}", dC2311MeasData.Curves[0].Y2[i].ToString("0.000"), DC2311.Properties.Resources.UnitTemperatureCelsius));
                    }

                    if (dC2311MeasData.FUKO)
                    {
                        string value = "==";
                        // The sample is converted to the Y unit and back to ohms, so that it is
                        // compared with the limits, which are held in ohms.
                        float measValue = CBD2311Pluging.GetResValue(dC2311MeasData.Curves[0].Y1[i], dC2311MeasData.EinheitY);
                        // With ANGR 2 only limit 2 applies: below it gives "<", above it gives
                        // ">", and equal keeps "==". Any other ANGR value uses four bands with
                        // strict less-than tests. For example, with limits 10, 20, 30 and 40 ohms,
                        // 5 gives "<<", 20 gives "==", 35 gives ">" and 40 gives ">>".
                        if (dC2311MeasData.ANGR == 2)
                        {
                            if (CBD2311Pluging.GetOhmValue(measValue, dC2311MeasData.EinheitY) < dC2311MeasData.GRKO.GRKO_2_ValueOhm)
                            {
                                value = "<";
                            }
                            else if (CBD2311Pluging.GetOhmValue(measValue, dC2311MeasData.EinheitY) > dC2311MeasData.GRKO.GRKO_2_ValueOhm)
                            {
                                value = ">";
                            }
                        }
                        else
                        {
                            if (CBD2311Pluging.GetOhmValue(measValue, dC2311MeasData.EinheitY) < dC2311MeasData.GRKO.GRKO_1_ValueOhm)
                            {
                                value = "<<";
                            }
                            else if (CBD2311Pluging.GetOhmValue(measValue, dC2311MeasData.EinheitY) < dC2311MeasData.GRKO.GRKO_2_ValueOhm)
                            {
                                value = "<";
                            }
                            else if (CBD2311Pluging.GetOhmValue(measValue, dC2311MeasData.EinheitY) < dC2311MeasData.GRKO.GRKO_3_ValueOhm)
                            {
                                value = "==";
                            }
                            else if (CBD2311Pluging.GetOhmValue(measValue, dC2311MeasData.EinheitY) < dC2311MeasData.GRKO.GRKO_4_ValueOhm)
                            {
                                value = ">";
                            }
                            else
                            {
                                value = ">>";
                            }
                        }
                        line2.Add(value);
                    }
                    else
                    {
                        line2.Add("");
                    }

                    // The status comes from XStatus when that list exists. A non-zero code is
                    // shown as the code with its text, for example 3 becomes "3 (text)"; zero or a
                    // missing list gives an empty cell.
                    int status = 0;
                    if (dC2311MeasData.Curves[0].XStatus != null && dC2311MeasData.Curves[0].XStatus[i] != 0)
                        status = dC2311MeasData.Curves[0].XStatus[i];
                    

                    if (status != 0)
                    {
                        line2.Add(string.Format("{0} ({1})", status, DC2311MeasParameter.GetMeasStatusText(status, "")));
                    }
                    else
                    {
                        line2.Add("");
                    }
                }
                // A "main 50" spacer block in line mode 50 follows the table.
                cbcrReportSubCategory0 = reportObject.MainCategories.Add("main 50").SubCategories.Add("sub 50");
                line2 = cbcrReportSubCategory0.Content.Add();
                line2.LineMode = 50;
                line2.Add(" ");

                line2 = cbcrReportSubCategory0.Content.Add();
                line2.Add(" ", " ");
                cbcrReportSubCategory2 = null;
                line2 = null;
            }
            cbcrReportSubCategory = null;
            line = null;
            return reportObject;
        }

        /// <summary>
        /// When init is true it returns without adding anything; otherwise it appends a mode-65
        /// line with two blank cells to sub. The new line is assigned only to the parameter, so the
        /// caller's variable is not changed.
        /// </summary>
        private void AbstandErweitert(bool init, CBCRReportLine line, CBCRReportSubCategory sub)
        {
            if (init)
            {
                return;
            }
            line = sub.Content.Add();
            line.LineMode = 65;
            line.Add(" ");
            line.Add(" ");
        }

        #endregion

    }
}
