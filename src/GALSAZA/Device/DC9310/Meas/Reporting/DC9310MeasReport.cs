/*
 * Turns DC9310 measurement protocols into report objects and prints them through a report service
 * taken from the application context. Print loads each file through LoadMeasData and
 * GetReportdata, passes the list to the report service, prints, then disposes the report and every
 * report object. GetReportdata fills one report per protocol: it renders the curves to a temporary
 * GIF, then appends categories in a fixed order: header, general curve data, windows 1 to 3,
 * envelope 1 with its trend limits, and an end row. GetReportdataCurveList instead gathers several
 * protocols into one report object that shares a single graph. Its first call, with null, creates
 * the graph and a column title row. Each later call passes the returned object back to add that
 * protocol's curves and one data row.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using ZedGraph;
using MeldaTra.Factory;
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
using GALSAZA.Device.DC9310.Converter;
using GALSAZA.Device.DC9310.Graphen;
using GALSAZA.Device.DC9310.Parameter;
using GALSAZA.Device.DC9310.Properties;

namespace GALSAZA.Device.DC9310.Meas.Reporting
{
    /// <summary>
    /// Creates the measurement reports of the device.
    /// </summary>
    public class DC9310MeasReport : CBCFServiceBase
    {
        #region Variablen

        /// <summary>Variablen für Berichte</summary>
        private IBCFAppContext _appContext;

        #endregion

        #region Konstruktor

        /// <summary>Constructor class</summary>
        public DC9310MeasReport()
        {
            // The context is read once here. Every later service lookup, application setting and
            // user setting in this class goes through this field, so it must be set before any
            // other member runs.
            _appContext = GlobalFactory.CurrentAppContext;
        }

        #endregion

        #region privates Methoden

        /// <summary>Loads the measurement parameter.</summary>
        public DC9310MeasParameter LoadMeasData(string filePath)
        {
            // The persistence provider is resolved on each call. The loaded protocol is returned
            // to the caller, not cached.
            var pp = _appContext.GetService<IBCPPersistenceProvider>();
            var prot = pp.Load<DC9310MeasParameter>(filePath);
            // Runs before the protocol is handed on. GetReportdata runs it again on the same
            // object before formatting any value.
            prot.UdapteAllUnits();
            return prot;
        }

        #endregion

        #region Allgemeine publische Methoden für dieses Modul

        /// <summary>Prints the report.</summary>
        /// <param name="caller">The caller.</param>
        /// <param name="designer">if set to <c>true</c> [designer].</param>
        /// <param name="pathfilename">The pathfilename.</param>
        public bool Print(Control caller, bool designer, string pathfilename)
        {
            // Wraps the single path in a one-element array, so single-file and multi-file printing
            // take the same path.
            return Print(caller, designer, new[] { pathfilename });
        }

        /// <summary>Prints the report.</summary>
        /// <param name="caller">The caller.</param>
        /// <param name="designer">if set to <c>true</c> [designer].</param>
        /// <param name="pathfilename">The pathfilename.</param>
        public bool Print(Control caller, bool designer, string[] pathfilename)
        {
            // A report service is resolved per print job and disposed at the end of this method.
            // It is not reused across calls.
            var report = _appContext.GetService<IBCRReportMeasProtocol>();
            // The designer flag goes only into IsDesign. The report objects are built the same way
            // in both modes.
            var reportOption = new CBCPReportOptions { IsDesign = designer };
            var reportObjects = new List<CBCRReportObject>();

            // Builds one report object per path, in array order, so the report gets its protocols
            // in the order the caller gave. An empty array hands an empty list to
            // InitializeReport.
            foreach (string filename in pathfilename)
            {
                CBCRReportObject reportObject = GetReportdata(filename);
                reportObjects.Add(reportObject);
            }

            // The order is initialize, print, then dispose the report. The report objects are
            // disposed only after that, so they stay alive for as long as the report service uses
            // them.
            report.InitializeReport(caller, reportObjects, reportOption);
            report.Print();
            report.Dispose();

            reportOption = null;
            // Resourceensparender
            foreach (var reportObject in reportObjects)
            {
                // Each report object is disposed here after printing, so callers must not keep
                // using the objects built for this job.
                reportObject.Dispose();
            }
            reportObjects.Clear();
            reportObjects = null;

            // Returns true whenever the method reaches its end. A failure while loading or
            // printing leaves the method as an exception, not as false.
            return true;
        }


        /// <summary>Create mesaurement report for list of curves.</summary>
        /// <param name="reportObject">The report object.</param>
        /// <param name="sourceProtocol">The source protocol.</param>
        public CBCRReportObject GetReportdataCurveList(CBCRReportObject reportObject, IBCPMeasParameters sourceProtocol)
        {
            // Default graph. When a curve list exists it is replaced, either by a newly configured
            // graph or by the existing report's first graph. When the protocol has no curves and
            // no report object was passed, this empty graph becomes the report's graph.
            var graph = new ZedGraphExt();
            var retVal = reportObject;
            bool init = false;
            // A null report object marks the first call of a series. A new object is created and
            // the graph and column title row are built below.
            if (retVal == null)
            {
                retVal = new CBCRReportObject();
            }

            // A protocol that is not a DC9310MeasParameter returns null. A report object passed in
            // is then left untouched, because the header fields are written only after this check.
            var meas = sourceProtocol as DC9310MeasParameter;
            if (meas == null)
            {
                return null;
            }

            // The header texts are rewritten on every call. An accumulated report therefore
            // carries the user and company read at the last call.
            retVal.HeaderTypString = Resources.REP_MeasurementProtocol;
            retVal.HeaderUserString = _appContext.ApplicationSettings.CurrentUsername;
            retVal.HeaderCompanyString = _appContext.ApplicationSettings.Company;

            // Updates the units before the curves are added and before the date and result are
            // written into the row.
            meas.UdapteAllUnits();

            if (meas.Curves != null)
            {
                CBCRReportMainCategory mainCategory;

                // Only the first call, the one with a null report object, configures a graph
                // controller. The mode and zoom come from the user's measurement graph settings,
                // and InitControler ties the controller to the new graph and this protocol.
                if (reportObject == null)
                {
                    init = true;

                    var mainGraph = new Graph();

                    var dc9310GraphController = _appContext.GetService<DC9310GraphController>();
                    dc9310GraphController.GraphModeBase = _appContext.UserSettings.MeasurementGraphMode;
                    dc9310GraphController.GraphZoomMainBase = _appContext.UserSettings.MeasurementGraphZoomMain;
                    dc9310GraphController.GraphZoomSecundaryBase = _appContext.UserSettings.MeasurementGraphZoomSecundary;

                    dc9310GraphController.UseContext = EBCGGraphUseContext.MEASUREMENT;
                    // Mode, zoom and use context must be set on the controller before
                    // InitControler, because they are assigned here and not touched again.
                    dc9310GraphController.InitControler(mainGraph, meas);

                    mainGraph.UpdateSettings();
                    mainGraph.UpdateVisualStylesSettings();

                    // From here on, the ZedGraphExt inside the new Graph is the graph that
                    // collects curves. Later calls find it again as Graph[0] of the returned
                    // object.
                    graph = mainGraph.GraphExt;
                    graph.UpdateVisualStyles();
                }
                else
                {
                    // Later calls reuse the graph stored by the first call. The first call always
                    // stores one, because it runs with a null report object. So Graph[0] exists
                    // whenever the object came back from this method.
                    graph = reportObject.Graph[0];
                }

                // Every curve of the protocol is marked active before it is added, so all of them
                // are drawn no matter how they were stored.
                foreach (var curveData in meas.Curves)
                {
                    curveData.Activ = true;
                }

                // Curves accumulate: each call adds its protocol's curves to the same graph. After
                // three calls the graph holds the curves of all three protocols.
                graph.AddCurves(meas.Curves);
                graph.UpdateVisualStyles();

                if (init)
                {
                    // The title category is added only once, on the first call. Its columns are
                    // date, colour, result and file name. The colour title is a blank when
                    // multicolour curve printing is off.
                    mainCategory = retVal.MainCategories.Add("Kopf");
                    var subCategory = mainCategory.SubCategories.Add("Kopf");
                    var line = subCategory.Content.Add();
                    // The title row gets layout mode 11, and each data row below gets 10. The two
                    // kinds of rows are told apart only by these values.
                    line.LineMode = 11;

                    line.Add(Resources.Date);
                    line.Add(_appContext.UserSettings.ExportPrintCurveCharOptionMulticolor ? Resources.Color : " ");
                    line.Add(Resources.Result);
                    line.Add(Resources.Filename);

                    // An empty line follows the title row. Each data row below is also followed by
                    // an empty line.
                    line = subCategory.Content.Add();
                }

                // Each call adds its own data category. For example, a call with null and then two
                // calls with the returned object give one title row followed by three data rows,
                // in call order.
                mainCategory = retVal.MainCategories.Add("Daten");
                var subCategory1 = mainCategory.SubCategories.Add("Daten");
                var line1 = subCategory1.Content.Add();
                line1.LineMode = 10;

                line1.Add(meas.Info_Date.ToString());
                // A blank cell fills the colour column, so the result and file name line up with
                // their titles.
                line1.Add(" ");
                line1.Add(meas.MeasResult);
                // The file name is shortened by GetLimitedPath with a limit of 120, so long paths
                // fit the file name column.
                line1.Add(CBCUFilePaths.GetLimitedPath(meas.Filename, 120));

                line1 = subCategory1.Content.Add();
            }

            // Update runs even when the protocol has no curves, so the graph is refreshed on every
            // call.
            graph.Update();
            // The report's graph list is replaced by a single graph holding all curves added so
            // far; a protocol without curves keeps the graph of an existing report object.
            if (meas.Curves != null || reportObject == null)
                retVal.Graph = new[] { graph };

            return retVal;
        }

        /// <summary>Gets the report data.</summary>
        /// <param name="pathfilename">The pathfilename.</param>
        public CBCRReportObject GetReportdata(string pathfilename)
        {
            // Loads the file, which already updates its units, then builds the report exactly as
            // for a protocol in memory.
            DC9310MeasParameter meas = LoadMeasData(pathfilename);
            return GetReportdata(meas);
        }


        /// <summary>Create measurement report.</summary>
        /// <param name="sourceProtocol">The source protocol.</param>
        public CBCRReportObject GetReportdata(IBCPMeasParameters sourceProtocol)
        {
            #region Variablen

            // xx1 is the window number in the window loop and is then reused as the envelope
            // number. k holds each float value read before it is formatted.
            int xx1;
            float k;
            DC9310MeasParameter meas = sourceProtocol as DC9310MeasParameter;

            if (meas == null)
            {
                return null;
            }

            bool isChannelXandY = (meas.ChanelLimitation == EBCPMeasChanelLimitation.EnvelXYFixed || meas.ChanelLimitation == EBCPMeasChanelLimitation.EnvelXYFlow);
            // Folder the row icons are loaded from, by file name, such as XMin.bmp or WindowX.bmp.
            // It lies under the application's reports directory.
            string imagePath = _appContext.ApplicationSettings.DirectoryReports + "\\Bmp\\";

            // sAchse is a reused scratch string: the window type, then the entry and exit side
            // lists, then the result texts. seintcp holds the raw result value before it is mapped
            // to display text.
            string sAchse, seintcp;

            #endregion

            #region Init

            var retVal = new CBCRReportObject();

            retVal.HeaderTypString = Resources.REP_MeasurementProtocol;
            // An empty file name marks a protocol that was never saved, so the source reads as
            // online print. Otherwise it reads "File: path", with the path shortened by
            // GetLimitedPath with a limit of 40.
            if (sourceProtocol.Filename == "")
                retVal.HeaderSourceString = Resources.OnlinePrint;
            else
                retVal.HeaderSourceString = String.Format("{0}: {1}", Resources.File, CBCUFilePaths.GetLimitedPath(sourceProtocol.Filename, 40));
            retVal.HeaderUserString = _appContext.ApplicationSettings.CurrentUsername;
            retVal.HeaderCompanyString = _appContext.ApplicationSettings.Company;

            meas.UdapteAllUnits();

            // The report opens with an empty "main 50"/"sub 50" pair. The same names are reused
            // below for every spacer category.
            var mainCategory = retVal.MainCategories.Add("main 50");
            var subCategory = mainCategory.SubCategories.Add("sub 50");
            var line = new CBCRReportLine();

            #endregion

            #region Graphenbild erstellen

            // The curve image is built only when a curve list exists. Without one,
            // GraphPicturePath is left as it is on a new report object.
            if (meas.Curves != null)
            {
                var mainGraph = new Graph();
                var dc9310GraphController = _appContext.GetService<DC9310GraphController>();
                dc9310GraphController.GraphModeBase = _appContext.UserSettings.MeasurementGraphMode;
                dc9310GraphController.GraphZoomMainBase = _appContext.UserSettings.MeasurementGraphZoomMain;
                dc9310GraphController.GraphZoomSecundaryBase = _appContext.UserSettings.MeasurementGraphZoomSecundary;

                dc9310GraphController.UseContext = EBCGGraphUseContext.MEASUREMENT;
                dc9310GraphController.InitControler(mainGraph, meas);

                foreach (var curveData in meas.Curves)
                {
                    curveData.Activ = true;
                }

                // Font size 18 is set before rendering, so labels stay readable in the 600 by 600
                // image.
                mainGraph.GraphExt.AddCurves(meas.Curves);
                mainGraph.GraphExt.SetFontsize(18);
                mainGraph.UpdateSettings();

                // Off-screen 600 by 600 canvas. The pane is first sized to the canvas and drawn
                // into it.
                var bmp = new Bitmap(600, 600);
                using (Graphics gfx = Graphics.FromImage(bmp))
                {
                    gfx.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;

                    mainGraph.GraphExt.MasterPane.ReSize(gfx, new RectangleF(0, 0, bmp.Width, bmp.Height));
                    mainGraph.GraphExt.MasterPane.Draw(gfx);

                    // GetImage renders the pane again at the canvas size, with 600 passed as the
                    // resolution argument. That second image is the one saved.
                    Bitmap bmp2 = mainGraph.GraphExt.MasterPane.GetImage(bmp.Width, bmp.Height, 600);
                    // GetTempFileName creates an empty file with a unique name, and Save replaces
                    // its content with GIF data. The file is not deleted in this method, so the
                    // path stored in GraphPicturePath stays valid after it returns.
                    string filename = Path.GetTempFileName();
                    bmp2.Save(filename, System.Drawing.Imaging.ImageFormat.Gif);
                    retVal.GraphPicturePath = filename;
                    bmp2.Dispose();
                    gfx.Dispose();
                }

                // Controller, graph and canvas are disposed only after the image is saved, because
                // the saved image is drawn from them.
                dc9310GraphController.Dispose();
                mainGraph.Dispose();
                bmp.Dispose();

                // Forces a full collection, then blocks until the finalizers already queued have
                // run, before the text part of the report is built.
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }

            #endregion

            #region Kopf

            // Header block. Its first row gets layout mode 99 and shows the overall result, mapped
            // from MALL_Result to display text through the IO/NIO data list. An empty second cell
            // completes the row.
            mainCategory = retVal.MainCategories.Add("Header");
            subCategory = mainCategory.SubCategories.Add("Device");
            line = subCategory.Content.Add();
            line.LineMode = 99;
            line.Add(Resources.Result, DC9310ParameterUIPrintDataListFactory.GetIoNioDataListStr().GetTextFromValue(meas.MALL_Result));
            line.Add("");

            line = subCategory.Content.Add();
            // The count reads as "x of y" only when the first curve holds a number of points
            // different from MALL_MeasCount and at least MINIMUM_CURVE_VALUES. For example, a
            // curve of 500 points against a count of 800 gives XOfY formatted with 500 and 800.
            // Equal counts, a shorter curve or no curves give the plain count.
            if (meas.Curves != null && meas.Curves.Count > 0 && meas.MALL_MeasCount != meas.Curves[0].Count && meas.Curves[0].Count >= D9310Const.MINIMUM_CURVE_VALUES)
            {
                line.Add(String.Format("{0}:", Resources.REP_MeasCount), string.Format(Resources.XOfY, meas.Curves[0].Count, meas.MALL_MeasCount));
            }
            else
            {
                line.Add(String.Format("{0}:", Resources.REP_MeasCount), meas.MALL_MeasCount);
            }

            // Each overload or overflow row is added only when its flag is set, so a clean
            // measurement shows none of them.
            if (meas.MALL_XOverload)
            {
                line = subCategory.Content.Add();
                line.Add(String.Format("{0} {1}:", "X", Resources.MeasurementChannelOverdriven), Resources.REP_Yes);
            }

            if (meas.MALL_YOverload)
            {
                line = subCategory.Content.Add();
                line.Add(String.Format("{0} {1}:", "Y", Resources.MeasurementChannelOverdriven), Resources.REP_Yes);
            }

            if (meas.MALL_OverCount)
            {
                line = subCategory.Content.Add();
                line.Add(Resources.OverflowCountOfMeasurements + ":", Resources.REP_Yes);
            }

            // A tolerance band row is added only for a value above zero, and is shown as the value
            // followed by the digits unit text.
            if (meas.TOLX > 0)
            {
                line = subCategory.Content.Add();
                line.Add(Resources.REP_TolerancebandX + ":", String.Format("{0} {1}", meas.TOLX, Resources.Digits));
            }
            if (meas.TOLY > 0)
            {
                line = subCategory.Content.Add();
                line.Add(Resources.REP_TolerancebandY1 + ":", String.Format("{0} {1}", meas.TOLY, Resources.Digits));
            }

            line = subCategory.Content.Add();
            line.Add(Resources.REP_CreationDate + ":", meas.Info_Date.ToString());

            // The creator row is left out when the protocol has no creator text.
            if (meas.Info_Creator.Length > 0)
            {
                line = subCategory.Content.Add();
                line.Add(Resources.REP_Creator + ":", meas.Info_Creator);
            }

            // The CRC row is added only for file names longer than two characters, so an online
            // print gets none. A CRC whose text is "Valid" shows as Ok, and any other state shows
            // its own text.
            if (sourceProtocol.Filename.Length > 2)
            {
                line = subCategory.Content.Add();
                line.Add(String.Format("{0}:", Resources.REP_FileCrc), (meas.Info_CRC.ToString() == "Valid" ? Resources.Ok : meas.Info_CRC.ToString()));
            }

            line = subCategory.Content.Add();
            line.Add(Resources.DigiforceStation + ":", String.Format("{0} {1}", Resources.Station, meas.DeviceStationName));

            line = subCategory.Content.Add();
            line.Add(Resources.DigiforceSn + ":", meas.DeviceSerialNo);

            line = subCategory.Content.Add();
            line.Add(String.Format("{0}:", Resources.REP_ProgramNo), meas.PRNR);
            line = subCategory.Content.Add();
            line.Add(String.Format("{0}:", Resources.REP_Programname), meas.PNAM);
            line = subCategory.Content.Add();
            line.Add(String.Format("{0}:", Resources.PieceCounter), meas.PieceCounter);
            line = subCategory.Content.Add();
            // NIO count and NOK quota. With 3 NIO out of 40 measurements, 3 / 40 * 100 = 7.5 gives
            // "3 / 7.5 %". A measurement count of zero shows "0 %" and skips the division.
            line.Add(String.Format("{0} / {1}:", Resources.UI_NIO, Resources.REP_NokQuota), String.Format("{0} / {1}", meas.MALL_NioCount, (meas.MALL_MeasCount != 0 ? (String.Format("{0} %", ((float)meas.MALL_NioCount / (float)meas.MALL_MeasCount * 100.0f).ToString("0.0"))) : "0 %")));

            // Each documentation field gets a row only when it is non-empty. An absent component,
            // part number, batch or remark leaves no gap.
            if (!String.IsNullOrEmpty(meas.DocuComponent))
            {
                line = subCategory.Content.Add();
                line.Add(String.Format("{0}:", Resources.Component), meas.DocuComponent);
            }

            if (!String.IsNullOrEmpty(meas.DocuIndex))
            {
                line = subCategory.Content.Add();
                line.Add(String.Format("{0}:", Resources.PartNo), meas.DocuIndex);
            }

            if (!String.IsNullOrEmpty(meas.DocuBatch))
            {
                line = subCategory.Content.Add();
                line.Add(String.Format("{0}:", Resources.Batch), meas.DocuBatch);
            }

            if (!String.IsNullOrEmpty(meas.DocuRemark))
            {
                line = subCategory.Content.Add();
                line.Add(String.Format("{0}:", Resources.Remark), meas.DocuRemark);
            }

            // An export editor from the user settings takes precedence over the editor stored in
            // the protocol. The protocol's value is used only when the setting is null or empty.
            if (_appContext.UserSettings.ExportEditor != null && _appContext.UserSettings.ExportEditor.Length > 0)
            {
                line = subCategory.Content.Add();
                line.Add(Resources.REP_Editor + ":", _appContext.UserSettings.ExportEditor);
            }
            else if (!String.IsNullOrEmpty(meas.Info_Editor))
            {
                line = subCategory.Content.Add();
                line.Add(Resources.REP_Editor + ":", meas.Info_Editor);
            }

            // The user's export description is used only when it is switched on and non-empty.
            // Otherwise the protocol's own description, if any, is shown.
            if (_appContext.UserSettings.ExportDescriptionActive && !String.IsNullOrEmpty(_appContext.UserSettings.ExportDescription))
            {
                line = subCategory.Content.Add();
                line.Add(Resources.REP_Description + ":", _appContext.UserSettings.ExportDescription);
            }
            else if (!String.IsNullOrEmpty(meas.Info_Description))
            {
                line = subCategory.Content.Add();
                line.Add(Resources.REP_Description + ":", meas.Info_Description);
            }

            // A blank two-cell row closes the header block.
            line = subCategory.Content.Add();
            line.Add(" ", " ");

            #endregion

            #region Mall
            // General curve data block: a title row, a label row with six labels and a blank, a
            // row with the X coordinates, a row with the Y coordinates, and an empty image row.
            var mainCategoryAkrvY1 = retVal.MainCategories.Add("Main AkrvY1");
            var subCategoryAkrvY1 = mainCategoryAkrvY1.SubCategories.Add("Sub AkrvY1");

            var lineAkrvY1 = subCategoryAkrvY1.Content.Add();
            lineAkrvY1.LineMode = (int)eLineMode.SectionTitleRow;
            lineAkrvY1.Add(Resources.REP_GeneralCurveData);

            lineAkrvY1 = subCategoryAkrvY1.Content.Add();
            lineAkrvY1.LineMode = (int)eLineMode.LimitLabelRow;
            lineAkrvY1.Add(Resources.REP_Xmin);
            lineAkrvY1.Add(Resources.REP_Xmax);
            lineAkrvY1.Add(Resources.REP_Ymin);
            lineAkrvY1.Add(Resources.REP_Ymax);
            lineAkrvY1.Add(Resources.REP_Start);
            lineAkrvY1.Add(Resources.REP_End);
            lineAkrvY1.Add(" ");

            lineAkrvY1 = subCategoryAkrvY1.Content.Add();//Horizontal Zeile-X
            lineAkrvY1.LineMode = (int)eLineMode.ImageValueRow; //Layout
            // Each X value is preceded by its icon. Each column pairs one characteristic point,
            // such as Xmin or Start, with its X coordinate in EinheitX, and the row below gives
            // that point's Y coordinate in EinheitY.
            lineAkrvY1.Add(CBCRImageStore.GetBitmap(imagePath + "XMin.bmp"));
            lineAkrvY1.Add(string.Format("{0} {1}", DC9310FloatFormatter.FormatValue(meas.MALL_Xmin_X), meas.EinheitX));
            lineAkrvY1.Add(CBCRImageStore.GetBitmap(imagePath + "XMax.bmp"));
            lineAkrvY1.Add(string.Format("{0} {1}", DC9310FloatFormatter.FormatValue(meas.MALL_Xmax_X), meas.EinheitX));
            lineAkrvY1.Add(CBCRImageStore.GetBitmap(imagePath + "YMin.bmp"));
            lineAkrvY1.Add(string.Format("{0} {1}", DC9310FloatFormatter.FormatValue(meas.MALL_Ymin_X), meas.EinheitX));
            lineAkrvY1.Add(CBCRImageStore.GetBitmap(imagePath + "YMax.bmp"));
            lineAkrvY1.Add(string.Format("{0} {1}", DC9310FloatFormatter.FormatValue(meas.MALL_Ymax_X), meas.EinheitX));
            lineAkrvY1.Add(CBCRImageStore.GetBitmap(imagePath + "Start.bmp"));
            lineAkrvY1.Add(string.Format("{0} {1}", DC9310FloatFormatter.FormatValue(meas.MALL_Start_X), meas.EinheitX));
            lineAkrvY1.Add(CBCRImageStore.GetBitmap(imagePath + "End.bmp"));
            lineAkrvY1.Add(string.Format("{0} {1}", DC9310FloatFormatter.FormatValue(meas.MALL_End_X), meas.EinheitX));
            // An empty icon and a blank fill the seventh column, matching the blank at the end of
            // the label row.
            lineAkrvY1.Add(CBCRImageStore.GetBitmap(imagePath + "Empty.bmp"));
            lineAkrvY1.Add(" ");

            lineAkrvY1 = subCategoryAkrvY1.Content.Add();//Horizontal Zeile-Y
            lineAkrvY1.LineMode = (int)eLineMode.YValueRow;//Layout
            // Y row without icons: six values in EinheitY plus a blank, lined up under the X row.
            lineAkrvY1.Add(string.Format("{0} {1}", DC9310FloatFormatter.FormatValue(meas.MALL_Xmin_Y), meas.EinheitY));
            lineAkrvY1.Add(string.Format("{0} {1}", DC9310FloatFormatter.FormatValue(meas.MALL_Xmax_Y), meas.EinheitY));
            lineAkrvY1.Add(string.Format("{0} {1}", DC9310FloatFormatter.FormatValue(meas.MALL_Ymin_Y), meas.EinheitY));
            lineAkrvY1.Add(string.Format("{0} {1}", DC9310FloatFormatter.FormatValue(meas.MALL_Ymax_Y), meas.EinheitY));
            lineAkrvY1.Add(string.Format("{0} {1}", DC9310FloatFormatter.FormatValue(meas.MALL_Start_Y), meas.EinheitY));
            lineAkrvY1.Add(string.Format("{0} {1}", DC9310FloatFormatter.FormatValue(meas.MALL_End_Y), meas.EinheitY));
            lineAkrvY1.Add(" ");

            lineAkrvY1 = subCategoryAkrvY1.Content.Add();
            lineAkrvY1.LineMode = (int)eLineMode.EmptyImageRow;//Layout
            lineAkrvY1.Add(" ");

            // A spacer category separates the curve data from the window evaluation.
            mainCategory = retVal.MainCategories.Add("main 50");
            subCategory = mainCategory.SubCategories.Add("sub 50");

            line = subCategory.Content.Add();
            line.LineMode = (int)eLineMode.SpacerRow;
            line.Add(" ");

            // AkrvY1
            line = subCategory.Content.Add();
            line.Add(" ", " ");
            #endregion

            mainCategoryAkrvY1 = null;
            subCategoryAkrvY1 = null;
            lineAkrvY1 = null;
            #region Fenster
            //Min_Max Kurvenfenster X,Y bestimmen
            meas.GetFensterMinMax();
            // Both calls run before the window loop, which reads the window limits, the Fenster
            // min and max values and the FEAU entry and exit flags.
            meas.UpdateFEAUs();

            // The first enabled window opens the section with a title row. Every later window
            // starts with a continuation row instead.
            bool init = false;
            // Fenster
            for (xx1 = 1; xx1 <= 3; xx1++)
            {
                // The window number is passed as two digits, "01" to "03". The envelope keys
                // further down get a single digit.
                sAchse = meas.GetValue<string>("FTYP_{0}", xx1.ToString("00"));
                // A window of type "AUS" is skipped completely, so no rows and no spacer are
                // written for it.
                if (sAchse != "AUS")
                {
                    mainCategory = retVal.MainCategories.Add("main Fbew");
                    subCategory = mainCategory.SubCategories.Add("sub Fbew");

                    line = subCategory.Content.Add();
                    if (!init)
                    {
                        init = true;
                        line.LineMode = (int)eLineMode.SectionTitleRow; //Layout Kopf
                        line.Add(String.Format("{0}: {1}", Resources.REP_Evaluation, Resources.REP_Windows));
                    }
                    else
                    {
                        line.LineMode = (int)eLineMode.ContinuationRow; //Layout Abstand
                        line.Add(" ");
                    }

                    line = subCategory.Content.Add();
                    line.LineMode = (int)eLineMode.WindowXRow; //Layout Fenster
                    line.Add(String.Format("{0} {1}", Resources._No, xx1));
                    line.Add(CBCRImageStore.GetBitmap(imagePath + "WindowX.bmp")); //Icon_Fenster_X
                    line.Add(String.Format("{0}:", Resources.REP_Xmin));
                    k = meas.GetValue<float>("FGRZ_{0}_Xmin", xx1.ToString("00"));
                    line.Add(String.Format("{0} {1}", DC9310FloatFormatter.FormatValue(k), meas.EinheitX));
                    line.Add(CBCRImageStore.GetBitmap(imagePath + "WindowY.bmp")); //Icon_Fenster_Y
                    line.Add(String.Format("{0}:", Resources.REP_Ymin));
                    k = meas.GetValue<float>("FGRZ_{0}_Ymin", xx1.ToString("00"));
                    line.Add(String.Format("{0} {1}", DC9310FloatFormatter.FormatValue(k), meas.EinheitY));

                    // Builds the entry side list from the EL, ER, EU and EO flags, in the order
                    // left, right, lower, upper, joined by ", ". For example, EL and EO set give
                    // "Left, Upper". No flag set gives the None text.
                    sAchse = meas.GetValue<bool>("FEAU_{0}_EL", xx1.ToString("00")) ? Resources.REP_Left : "";
                    if (meas.GetValue<bool>("FEAU_{0}_ER", xx1.ToString("00")))
                    {
                        sAchse += sAchse.Length > 0 ? ", " : "";
                        sAchse += Resources.REP_Right;
                    }
                    if (meas.GetValue<bool>("FEAU_{0}_EU", xx1.ToString("00")))
                    {
                        sAchse += sAchse.Length > 0 ? ", " : "";
                        sAchse += Resources.REP_Lower;
                    }
                    if (meas.GetValue<bool>("FEAU_{0}_EO", xx1.ToString("00")))
                    {
                        sAchse += sAchse.Length > 0 ? ", " : "";
                        sAchse += Resources.REP_Upper;
                    }
                    if (sAchse.Length == 0) sAchse = Resources.REP_None;
                    // A trailing space follows the side list in the cell text.
                    line.Add(String.Format("{0}: {1}", Resources.REP_Entry, sAchse + " "));

                    // The exit side list is built the same way from the AL, AR, AU and AO flags.
                    sAchse = meas.GetValue<bool>("FEAU_{0}_AL", xx1.ToString("00")) ? Resources.REP_Left : "";
                    if (meas.GetValue<bool>("FEAU_{0}_AR", xx1.ToString("00")))
                    {
                        sAchse += sAchse.Length > 0 ? ", " : "";
                        sAchse += Resources.REP_Right;
                    }
                    if (meas.GetValue<bool>("FEAU_{0}_AU", xx1.ToString("00")))
                    {
                        sAchse += sAchse.Length > 0 ? ", " : "";
                        sAchse += Resources.REP_Lower;
                    }
                    if (meas.GetValue<bool>("FEAU_{0}_AO", xx1.ToString("00")))
                    {
                        sAchse += sAchse.Length > 0 ? ", " : "";
                        sAchse += Resources.REP_Upper;
                    }
                    if (sAchse.Length == 0) sAchse = Resources.REP_None;
                    line.Add(String.Format("{0}: {1}", Resources.REP_Exit, sAchse + " "));

                    line = subCategory.Content.Add();
                    line.LineMode = (int)eLineMode.WindowMaxRow; //Layout Fenster

                    line.Add(" ");
                    line.Add(String.Format("{0}:", Resources.REP_Xmax));
                    k = meas.GetValue<float>("FGRZ_{0}_Xmax", xx1.ToString("00"));
                    line.Add(String.Format("{0} {1}", DC9310FloatFormatter.FormatValue(k), meas.EinheitX));
                    line.Add(String.Format("{0}:", Resources.REP_Ymax));
                    k = meas.GetValue<float>("FGRZ_{0}_Ymax", xx1.ToString("00"));
                    line.Add(String.Format("{0} {1}", DC9310FloatFormatter.FormatValue(k), meas.EinheitY));
                    // The window type is read again because sAchse was overwritten by the side
                    // lists. It is shown through the FTYP data list text, not as the raw value.
                    sAchse = meas.GetValue<string>("FTYP_{0}", xx1.ToString("00"));
                    line.Add(String.Format("{0}: {1}", Resources.REP_WindowType, DC9310ParameterUIPrintDataListFactory.GetFtypDataList().GetTextFromValue(sAchse)));
                    line.Add(" ");

                    line = subCategory.Content.Add();
                    line.LineMode = (int)eLineMode.SpacingRow; //Layout Abstand
                    line.Add(" ");
                    line.Add(" ");

                    line = subCategory.Content.Add();
                    line.LineMode = (int)eLineMode.WindowEntryRow; //Layout Fenster
                    // The raw window result is kept in seintcp and mapped to display text through
                    // the IO/NIO data list.
                    seintcp = meas.GetValue<string>("FALL_{0}_Result", xx1.ToString("00"));
                    sAchse = DC9310ParameterUIPrintDataListFactory.GetIoNioDataListStr().GetTextFromValue(seintcp);
                    line.Add(sAchse);
                    line.Add(CBCRImageStore.GetBitmap(imagePath + "WindowEntry.bmp")); //Icon_Fenster_Eintritt
                    line.Add(String.Format("{0} {1}:", Resources.REP_Entry, "X"));
                    k = meas.GetValue<float>("FALL_{0}_FeinX", xx1.ToString("00"));
                    line.Add(String.Format("{0} {1}", DC9310FloatFormatter.FormatValue(k), meas.EinheitX));
                    line.Add(CBCRImageStore.GetBitmap(imagePath + "WindowExit.bmp")); //Icon_Fenster_Austritt
                    line.Add(String.Format("{0} {1}:", Resources.REP_Exit, "X"));
                    k = meas.GetValue<float>("FALL_{0}_FausX", xx1.ToString("00"));
                    line.Add(String.Format("{0} {1}", DC9310FloatFormatter.FormatValue(k), meas.EinheitX));

                    int nioCount = meas.MALL_NioCount;
                    // The window's Statistic value is printed directly as a percentage. Unlike the
                    // envelope quota below, nothing is computed from it.
                    int cnt = meas.GetValue<int>("FALL_{0}_Statistic", xx1.ToString("00"));

                    line.Add(String.Format("{0}:", Resources.REP_NokQuota));
                    line.Add(String.Format("{0} %", cnt));
                    line.Add(" ");
                    line.Add(" ");

                    line = subCategory.Content.Add();
                    line.LineMode = (int)eLineMode.WindowExitYRow; //Layout Fenster
                    line.Add(" ");
                    line.Add(String.Format("{0} {1}:", Resources.REP_Entry, "Y"));
                    k = meas.GetValue<float>("FALL_{0}_FeinY", xx1.ToString("00"));
                    line.Add(String.Format("{0} {1}", DC9310FloatFormatter.FormatValue(k), meas.EinheitY));
                    line.Add(String.Format("{0} {1}:", Resources.REP_Exit, "Y"));
                    k = meas.GetValue<float>("FALL_{0}_FausY", xx1.ToString("00"));
                    line.Add(String.Format("{0} {1}", DC9310FloatFormatter.FormatValue(k), meas.EinheitY));
                    line.Add(" ");
                    line.Add(" ");
                    line.Add(" ");
                    line.Add(" ");

                    // Row of absolute maxima and minima inside the window, read from the Fenster
                    // keys that were prepared before the loop.
                    line = subCategory.Content.Add();
                    line.LineMode = (int)eLineMode.CoordinateRow; //Layout Fenster
                    line.Add("");
                    line.Add(String.Format("{0} {1}:", Resources.REP_AbsMax, "X"));
                    k = meas.GetValue<float>("Fenster_{0}_MaxX", xx1.ToString("00"));
                    line.Add(String.Format("{0} {1}", DC9310FloatFormatter.FormatValue(k), meas.EinheitX));
                    line.Add(String.Format("{0} {1}:", Resources.REP_AbsMax, "Y"));
                    k = meas.GetValue<float>("Fenster_{0}_MaxY", xx1.ToString("00"));
                    line.Add(String.Format("{0} {1}", DC9310FloatFormatter.FormatValue(k), meas.EinheitY));
                    line.Add(String.Format("{0} {1}:", Resources.REP_AbsMin, "X"));
                    k = meas.GetValue<float>("Fenster_{0}_MinX", xx1.ToString("00"));
                    line.Add(String.Format("{0} {1}", DC9310FloatFormatter.FormatValue(k), meas.EinheitX));
                    line.Add(String.Format("{0} {1}:", Resources.REP_AbsMin, "Y"));
                    k = meas.GetValue<float>("Fenster_{0}_MinY", xx1.ToString("00"));
                    line.Add(String.Format("{0} {1}", DC9310FloatFormatter.FormatValue(k), meas.EinheitY));

                    // Each reported window ends with its own spacer category.
                    mainCategory = retVal.MainCategories.Add("main 50");
                    subCategory = mainCategory.SubCategories.Add("sub 50");

                    line = subCategory.Content.Add();
                    line.LineMode = (int)eLineMode.SpacerRow;
                    line.Add(" ");
                }
            }
            #endregion

            #region Hkbe
            //Hüllkurve 
            init = false;
            // Only envelope 1 is reported, with key suffix "1". The single & evaluates both
            // lookups, and the section appears only when both HKRV_1 and HSTA_1 are true.
            xx1 = 1;
            if (meas.GetValue<bool>("HKRV_{0}", xx1.ToString("0")) & meas.GetValue<bool>("HSTA_{0}", xx1.ToString("0")))
            {
                mainCategory = retVal.MainCategories.Add("main Hkbe");
                subCategory = mainCategory.SubCategories.Add("sub Hkbe");

                line = subCategory.Content.Add();

                // init was reset just above, so this section always starts with the title row.
                if (!init)
                {
                    init = true;
                    line.LineMode = (int)eLineMode.SectionTitleRow; //Layout Kopf
                    line.Add(String.Format("{0}: {1}", Resources.REP_Evaluation, Resources.REP_Envelope));
                }
                else
                {
                    line.LineMode = (int)eLineMode.ContinuationRow; //Layout Abstand
                    line.Add(" ");
                }

                line = subCategory.Content.Add();
                line.LineMode = (int)eLineMode.WindowXRow; //Layout Fenster
                line.Add(String.Format("{0} {1}", Resources._No, xx1));
                line.Add(CBCRImageStore.GetBitmap(imagePath + "WindowX.bmp")); //Icon_Fenster_X
                // The Zstart label text is formatted with "X". The Zend label below is formatted
                // the same way.
                line.Add(String.Format("{0}:", String.Format(Resources.REP_Zstart, "X")));
                k = meas.GetValue<float>("HXGR_{0}_Xstart", xx1.ToString("0"));
                line.Add(String.Format("{0} {1}", DC9310FloatFormatter.FormatValue(k), meas.EinheitX));
                line.Add(CBCRImageStore.GetBitmap(imagePath + "ThresholdX.bmp")); //SchwellwertX
                line.Add(String.Format("{0}:", String.Format(Resources.REP_DeltaZ, "Y")));
                k = meas.GetValue<float>("HDEY_{0}", xx1.ToString("0"));
                line.Add(String.Format("{0} {1}", DC9310FloatFormatter.FormatValue(k), meas.EinheitY));
                line.Add(CBCRImageStore.GetBitmap(imagePath + "Empty.bmp"));
                line.Add(" ");
                line.Add(" ");

                line = subCategory.Content.Add();
                line.LineMode = (int)eLineMode.WindowMaxRow; //Layout Fenster
                line.Add(" ");
                line.Add(String.Format("{0}:", String.Format(Resources.REP_Zend, "X")));
                k = meas.GetValue<float>("HXGR_{0}_Xend", xx1.ToString("0"));
                line.Add(String.Format("{0} {1}", DC9310FloatFormatter.FormatValue(k), meas.EinheitX));
                line.Add(" ");
                line.Add(" ");
                line.Add(" ");

                line = subCategory.Content.Add();
                line.LineMode = (int)eLineMode.TrendResultRow; //Layout Fenster
                seintcp = meas.GetValue<string>("HERG_{0}", xx1.ToString("0"));
                sAchse = DC9310ParameterUIPrintDataListFactory.GetIoNioDataListStr().GetTextFromValue(seintcp);
                line.Add(sAchse);
                int nioCount = meas.MALL_NioCount;
                var coordArrays = meas.GetValue<float[]>("HNIO_{0}", xx1.ToString("0"));
                int cnt = meas.GetValue<int>("HCNT_{0}", xx1.ToString("0"));

                // Envelope NOK quota as a share of all NIO measurements. For example, HCNT_1 = 2
                // with 8 NIO measurements gives 2 * 100 / 8 = 25.0 %. With no NIO measurements the
                // quota is 0.0 %, which avoids a division by zero.
                if (nioCount != 0)
                    k = ((float)cnt * 100.0f) / nioCount;
                else
                    k = 0.0f;

                line.Add(CBCRImageStore.GetBitmap(imagePath + "Empty.bmp"));
                line.Add(String.Format("{0}:", Resources.REP_NokQuota));
                line.Add(String.Format("{0} %", k.ToString("0.0")));
                line.Add(CBCRImageStore.GetBitmap(imagePath + "Empty.bmp"));
                // An "IO" result pads the row with eight blanks. Any other result pads with four
                // blanks and adds a coordinate row from HNIO_1. That array must then hold at least
                // two values: X at index 0 and Y at index 1.
                if (seintcp == "IO")
                {
                    line.Add(" ");
                    line.Add(" ");
                    line.Add(" ");
                    line.Add(" ");
                    line.Add(" ");
                    line.Add(" ");
                    line.Add(" ");
                    line.Add(" ");
                }
                else
                {
                    line.Add(" ");
                    line.Add(" ");
                    line.Add(" ");
                    line.Add(" ");

                    line = subCategory.Content.Add();
                    line.LineMode = (int)eLineMode.CoordinateRow; //Layout Fenster
                    line.Add(" ");
                    line.Add(String.Format("{0}:", Resources.REP_NokCoordinateX, "Y"));
                    line.Add(String.Format("{0} {1}", DC9310FloatFormatter.FormatValue(coordArrays[0]), meas.EinheitX));
                    line.Add(String.Format("{0}:", Resources.REP_NokCoordinateY));
                    line.Add(String.Format("{0} {1}", DC9310FloatFormatter.FormatValue(coordArrays[1]), meas.EinheitY));
                    line.Add(" ");
                    line.Add(" ");
                    line.Add(" ");
                    line.Add(" ");
                    line.Add(" ");
                    line.Add(" ");
                }

                mainCategory = null;
                subCategory = null;
                line = null;

                // A spacer category follows the envelope block, before the trend limits.
                mainCategory = retVal.MainCategories.Add("main 50");
                subCategory = mainCategory.SubCategories.Add("sub 50");

                line = subCategory.Content.Add();
                line.LineMode = (int)eLineMode.SpacerRow;
                line.Add(" ");

                #region Tgrz
                //Trendgrenzen
                // Ausgabe für jede Hüllkurve(0=Eine Kurve)
                int nMaxAnzTrendGrenzen = Convert.ToInt32(meas.GetValue<int>("TREN_{0}", xx1.ToString("0")));

                if (nMaxAnzTrendGrenzen > 0)
                {
                    mainCategory = retVal.MainCategories.Add("main Tgrz");
                    subCategory = mainCategory.SubCategories.Add("sub Tgrz");

                    line = subCategory.Content.Add();
                    line.LineMode = (int)eLineMode.SectionTitleRow; //Layout Kopf
                    line.Add(String.Format("{0}: {1}", Resources.REP_Evaluation, Resources.Trend));

                    line = subCategory.Content.Add();
                    line.LineMode = (int)eLineMode.TrendResultRow; //Layout Fenster

                    // TGRZ_1 supplies the reason flags and TGRZ_IsTrue says whether a trend limit
                    // was reached. The array is indexed only when the limit was reached.
                    int[] iOuputArray = meas.GetValue<int[]>("TGRZ_{0}", xx1.ToString("0"));
                    bool isTgrzTrue = meas.GetValue<bool>("TGRZ_IsTrue");

                    string sBegr = "";
                    // The reason is built from indices 0, 1 and 2, each counting only when it
                    // equals 1: envelope, window online, window block, joined by " ,". For
                    // example, [1, 0, 1] gives the envelope text, then " ,", then the window block
                    // text.
                    if (isTgrzTrue)
                    {
                        sBegr += iOuputArray[0] == 1 ? Resources.REP_Envelope : "";
                        if (iOuputArray[1] == 1)
                            sBegr += ((sBegr.Length > 0) ? " ," : "") + Resources.REP_WindowOnline;
                        if (iOuputArray[2] == 1)
                            sBegr += ((sBegr.Length > 0) ? " ," : "") + Resources.REP_WindowBlock;
                    }
                    sAchse = (isTgrzTrue ? Resources.TrendLimitReached : Resources.TrendLimitNotReached);
                    line.Add(sAchse);

                    nioCount = meas.MALL_NioCount;
                    // Trend NOK quota computed like the envelope quota: TCNT_1 * 100 divided by
                    // the NIO count, or 0.0 % when the NIO count is zero.
                    cnt = meas.GetValue<int>("TCNT_{0}", xx1.ToString("0"));

                    if (nioCount != 0)
                        k = ((float)cnt * 100.0f) / nioCount;
                    else
                        k = 0.0f;

                    line.Add(CBCRImageStore.GetBitmap(imagePath + "Empty.bmp"));
                    line.Add(String.Format("{0}:", Resources.REP_NokQuota));
                    line.Add(String.Format("{0} %", k.ToString("0.0")));
                    line.Add(CBCRImageStore.GetBitmap(imagePath + "Empty.bmp"));
                    line.Add(" ");
                    line.Add(" ");
                    // The reason label and the reason text appear only when the limit was reached.
                    // Otherwise both cells stay blank or empty.
                    line.Add(isTgrzTrue ? Resources.Reason + ": " : " ");
                    line.Add(sBegr);
                    line.Add(" ");
                    line.Add(" ");
                    line.Add(" ");
                    line.Add(" ");

                    mainCategory = retVal.MainCategories.Add("main 50");
                    subCategory = mainCategory.SubCategories.Add("sub 50");

                    line = subCategory.Content.Add();
                    line.LineMode = (int)eLineMode.SpacerRow;
                    line.Add(" ");

                }
                #endregion
            }

            #endregion

            #region Ende
            //Ende
            mainCategory = retVal.MainCategories.Add("main End");
            // The closing category always comes last. Its single row gets layout mode 9999.
            subCategory = mainCategory.SubCategories.Add("sub End");

            line = subCategory.Content.Add();
            line.LineMode = 9999;
            line.Add(" ");
            #endregion

            mainCategory = null;
            subCategory = null;
            line = null;
            return retVal;
        }

        /// <summary>Adds an extended spacing line.</summary>
        /// <param name="init">if set to <c>true</c> [init].</param>
        /// <param name="line">The line.</param>
        /// <param name="sub">The sub.</param>
        private void AbstandErweitert(bool init, CBCRReportLine line, CBCRReportSubCategory sub)
        {
            // Does nothing when init is true. Otherwise it appends a two-cell spacing row to the
            // given subcategory. Assigning the line parameter does not change the caller's
            // variable.
            if (init) return;

            // Abstand Header
            line = sub.Content.Add();
            line.LineMode = (int)eLineMode.SpacingRow;

            line.Add(" ");
            line.Add(" ");
        }
        #endregion

        #region private enum eLineMode

        /// <summary>private enum eLineMode</summary>
        private enum eLineMode
        {
            /// <summary>LineMode 80</summary>
            EmptyImageRow = 80,

            /// <summary>LineMode 81</summary>
            ImageValueRow = 81,

            /// <summary>LineMode 82</summary>
            YValueRow = 82,

            /// <summary>LineMode 44</summary>
            ReservedRow44 = 44,

            /// <summary>LineMode 47</summary>
            ReservedRow47 = 47,

            /// <summary>LineMode 46</summary>
            ReservedRow46 = 46,

            /// <summary>LineMode 94</summary>
            ContinuationRow = 94,

            /// <summary>LineMode 97</summary>
            SectionTitleRow = 97,

            /// <summary>LineMode 98</summary>
            LimitLabelRow = 98,

            /// <summary>LineMode 57</summary>
            ReservedRow57 = 57,

            /// <summary>LineMode 61</summary>
            WindowXRow = 61,

            /// <summary>LineMode 62</summary>
            WindowMaxRow = 62,

            /// <summary>LineMode 63</summary>
            TrendResultRow = 63,

            /// <summary>LineMode 64</summary>
            CoordinateRow = 64,

            /// <summary>LineMode 65</summary>
            SpacingRow = 65,

            /// <summary>LineMode 67</summary>
            WindowExitYRow = 67,

            /// <summary>LineMode 68</summary>
            WindowEntryRow = 68,

            /// <summary>LineMode 50</summary>
            SpacerRow = 50,

            /// <summary>LineMode 52</summary>
            ReservedRow52 = 52,

            /// <summary>LineMode 55</summary>
            ReservedRow55 = 55,

            /// <summary>LineMode 58</summary>
            ReservedRow58 = 58,

            /// <summary>LineMode 71</summary>
            ReservedRow71 = 71,

            /// <summary>LineMode 72</summary>
            ReservedRow72 = 72,
        }

        #endregion
    }
}
