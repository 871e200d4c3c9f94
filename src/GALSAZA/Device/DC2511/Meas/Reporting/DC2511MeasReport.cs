/*
 * Builds printable report objects for DC2511 measurement protocols, either from a protocol file
 * loaded through the persistence service or from an already loaded measurement parameter object.
 * Print loads each file and turns it into a report object through GetReportdata. It hands the list
 * to the measurement protocol report service, prints, then disposes the service and every report
 * object. GetReportdata fills a fixed sequence of categories: a header block, an optional order
 * sheet block, one limit-and-result block per enabled channel 1 to 5, and an end marker line.
 * GetReportdataCurveList instead produces a short table row plus a graph of the protocol's curves,
 * and can append to an existing report object.
 */
using System;
using System.Windows.Forms;

using MeldaTra.Factory.Contracts;
using MeldaTra.Factory;
using MeldaTra.Factory.Services;
using MeldaTra.Parameters.Contracts;
using MeldaTra.Reporting.Objects;
using GALSAZA.Device.DC2511.Graphen;

using MeldaTra.Resources;
using MeldaTra.Reporting.Contracts;
using MeldaTra.Reporting.Contracts.Options;
using MeldaTra.Persistence.Contracts;
using MeldaTra.UI.Controls.ComboBoxes;
using MeldaTra.Graph;
using MeldaTra.Utilities.File;
using GALSAZA.Device.DC2511.Parameter;
using GALSAZA.Device.DC2511.Parameter.DataTyps;
using GALSAZA.Device.DC2511.Properties;


namespace GALSAZA.Device.DC2511.Meas.Reporting
{
	public class DC2511MeasReport : CBCFServiceBase
    {
        #region private Konstanten ********************************************
        /// <summary>
        /// Layout codes stored as ints in each report line's LineMode; some lines in this class set
        /// raw values such as 10, 11, 99 and 9999 that are not part of this enum.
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
            LineMode_98 = 98
        }
        #endregion private Konstanten ********************************************

        #region private definations ********************************************
        /// <summary>
        /// Application context captured once at construction; every service, user setting and
        /// application setting used in this class is read through it.
        /// </summary>
        readonly IBCFAppContext _appContext = null;
        #endregion private definations ********************************************

        #region ctor **********************************************************
        public DC2511MeasReport()
        {
            _appContext = GlobalFactory.CurrentAppContext;
        }
        #endregion ctor **********************************************************

        #region public Funktionsaufruf ****************************************

        public DC2511MeasParameter LoadMeasData(string filePath)
        {
            // Loads through whichever IBCPPersistenceProvider the context supplies, then calls
            // UdapteAllUnits before returning; both report builders call it again on the same
            // object.
            var measParam = _appContext.GetService<IBCPPersistenceProvider>().Load<DC2511MeasParameter>(filePath);
            measParam.UdapteAllUnits();

            return measParam;
        }

        /// <summary>
        /// print Method for DC2511 exportet measurement protocol
        /// </summary>
        /// <returns></returns>
        public bool Print(Control caller, bool designer, string pathfilename)
        {
            // Wraps the single path in a one-element array so both overloads share the same print
            // sequence.
            return Print(caller, designer, new[] {pathfilename});
        }

        /// <summary>
        /// print Method for DC2511 exportet measurement protocol
        /// </summary>
        /// <returns></returns>
        public bool Print(Control caller, bool designer, string[] pathfilename)
        {

            // A service instance is fetched per call and disposed after printing, so it must not
            // be kept beyond this method.
            IBCRReportMeasProtocol reportProtokoll = _appContext.GetService<IBCRReportMeasProtocol>();

            var tmpOptions = new CBCPReportOptions {IsDesign = designer};

            var reportObjects = new System.Collections.Generic.List<CBCRReportObject>();
            // Files are loaded and converted in input order, so report objects keep the order of
            // the path array; any exception from loading stops the method before the report is
            // initialised.
            foreach (var t in pathfilename)
            {
                CBCRReportObject tmpReportObject = GetReportdata(t);
                reportObjects.Add(tmpReportObject);
            }

            // Initialise, print and dispose run in this order; the report objects are disposed
            // only after the service, since they were handed to it in InitializeReport.
            reportProtokoll.InitializeReport(caller, reportObjects, tmpOptions);
            reportProtokoll.Print();
            reportProtokoll.Dispose();
            tmpOptions = null;

            foreach (var tmpReportObject in reportObjects)
            {
                tmpReportObject.Dispose();
            }
            reportObjects.Clear();
            reportObjects = null;

            // Returns true whenever the method completes; problems surface only as exceptions.
            return true;
        }

        /// <summary>
        /// report data for the DC2511 curve list
        /// </summary>
        /// <returns></returns>
		public CBCRReportObject GetReportdataCurveList(CBCRReportObject reportObject, IBCPMeasParameters sourceProtocol)
		{
            // Starts with a fresh control; it is replaced when a graph is built or when the passed
            // report already carries one, and otherwise it is the control that ends up in the
            // report.
            var zGraphControl = new ZedGraphExt();
            CBCRReportObject tmpReport = reportObject;

            // Becomes true only when no report object was passed and the protocol has curves. It
            // decides whether the column header rows are written, so appending to an existing
            // report adds data rows without repeating the header.
            bool erstellenGrafik = false;
            // A null reportObject starts a new report; otherwise rows are appended to the caller's
            // object, which is also the one returned.
            if (null == tmpReport)
            {
                tmpReport = new CBCRReportObject();
            }

            var dataProtokoll = sourceProtocol as DC2511MeasParameter;
            // Parameters that are not DC2511 data give null before any header field is written.
            if (dataProtokoll == null) return null;


            /*** Kategorien ************************/
            tmpReport.HeaderTypString = Resources.REP_MeasurementProtocol;
            tmpReport.HeaderUserString = _appContext.ApplicationSettings.CurrentUsername;
            tmpReport.HeaderCompanyString = _appContext.ApplicationSettings.Company;
            dataProtokoll.UdapteAllUnits();

            /*** Kanäle ermitteln und entsprechende Kurven hinufügen ***/
            if (dataProtokoll.Curves != null)
            {
                if (null == reportObject)
                {   //Grafik anlegen wenn keine übergabe
                    erstellenGrafik = true;
                    // Builds a new graph host and configures its controller from the user's
                    // measurement graph mode and zoom settings with the print-protocol context.
                    // InitControler then binds it to the protocol, and the host's ZedGraphExt
                    // becomes the control that receives the curves.
                    var hostGraph = new Graph();
                    var test = _appContext.GetService<DC2511GraphController>();
                    test.GraphModeBase = _appContext.UserSettings.MeasurementGraphMode;
                    test.GraphZoomMainBase = _appContext.UserSettings.MeasurementGraphZoomMain;
                    test.GraphZoomSecundaryBase = _appContext.UserSettings.MeasurementGraphZoomSecundary;
                    test.UseContext = EBCGGraphUseContext.PrintMeasProtocol;
                    test.InitControler(hostGraph, dataProtokoll);
                    hostGraph.UpdateSettings();
                    hostGraph.UpdateVisualStylesSettings();
                    zGraphControl = hostGraph.GraphExt;
                    zGraphControl.UpdateVisualStyles();
                }
                else if (reportObject.Graph != null && reportObject.Graph[0] != null)
                {
                    zGraphControl = reportObject.Graph[0];
                }

                // Every curve is set active before adding, whatever Activ state the protocol
                // carried, so all curves are drawn.
                foreach (var curve in dataProtokoll.Curves) { curve.Activ = true; }
                if (zGraphControl != null)
                {
                    zGraphControl.AddCurves(dataProtokoll.Curves);
                    zGraphControl.UpdateVisualStyles();

                }

                if (erstellenGrafik)
                {
                    /*** Kanal Datei Header  ***/
                    var tmpRepCat = tmpReport.MainCategories.Add("Kopf");
                    var tmpReportSubCategory = tmpRepCat.SubCategories.Add("Kopf");
                    var tmpReportLine = tmpReportSubCategory.Content.Add();
                    // LineMode 11 marks the column header row and 10 the data row; the header's
                    // four cells (date, colour, result, file name) match the four cells added to
                    // the data row below.
                    tmpReportLine.LineMode = 11;

                    tmpReportLine.Add(Resources.Date);
                    // The colour column is labelled only when multicolour curve printing is
                    // enabled; otherwise its header cell is a blank.
                    tmpReportLine.Add(_appContext.UserSettings.ExportPrintCurveCharOptionMulticolor ? Resources.Color : " ");
                    tmpReportLine.Add(Resources.Result);
                    tmpReportLine.Add(Resources.Filename);

                    tmpReportSubCategory.Content.Add();
                }

                /*** Kanal Datei Daten ***/
                var reportCat = tmpReport.MainCategories.Add("Daten");
                var reportSubCategory = reportCat.SubCategories.Add("Daten");
                var reportLine = reportSubCategory.Content.Add();
                reportLine.LineMode = 10;

                reportLine.Add(dataProtokoll.Info_Date.ToString());
                reportLine.Add(" ");
                reportLine.Add(dataProtokoll.MeasResult);
                // The file name is shortened through GetLimitedPath with a limit of 120 before it
                // goes into the last column.
                reportLine.Add(CBCUFilePaths.GetLimitedPath(dataProtokoll.Filename, 120));

                reportSubCategory.Content.Add();
            }
			// Update Grafic
            zGraphControl.Update();

            // The report's graph list is replaced by this single control; when Curves was null it
            // is the empty control created at the start.
            tmpReport.Graph = new[] { zGraphControl};

            return tmpReport;
		}

        /// <summary>
        /// Methode für überladene GetReportdata-Methoden
        /// -> Öffnen einer Messprotokolldatei
        /// </summary>
        /// <returns></returns>
        public CBCRReportObject GetReportdata(string pathfilename)
        {
            // Loads and unit-updates the file, then builds the report through the parameter
            // overload.
            var tmpMeasParameter = LoadMeasData(pathfilename);

            return GetReportdata(tmpMeasParameter);
        }

        
        /// <summary>
        /// Methode für überladene GetReportdata-Methoden
        /// -> Übergabe parameter für offline printen
        /// </summary>
        /// <returns></returns>
        public CBCRReportObject GetReportdata(IBCPMeasParameters sourceProtocol)
        {
            var dataProtokoll = sourceProtocol as DC2511MeasParameter;
            if (dataProtokoll == null) return null;

            float tmpWERTFloat;

            // Folder for the limit icon bitmaps, ending in a backslash so file names can be
            // appended directly.
            string bitmapPfad = _appContext.ApplicationSettings.DirectoryReports + @"\Bmp\";

            var tmpReport = new CBCRReportObject();


            /*** Kategorien ************************/
            tmpReport.HeaderTypString = Resources.REP_MeasurementProtocol;

            // An empty file name selects the online-print header text; otherwise the source is
            // shown as the file path shortened with a limit of 40.
            if (sourceProtocol.Filename == "")
                tmpReport.HeaderSourceString = Resources.OnlinePrint;
            else
                tmpReport.HeaderSourceString = String.Format("{0}: {1}",Resources.File, CBCUFilePaths.GetLimitedPath(sourceProtocol.Filename, 40));

            tmpReport.HeaderUserString = _appContext.ApplicationSettings.CurrentUsername;
            tmpReport.HeaderCompanyString = _appContext.ApplicationSettings.Company;
            dataProtokoll.UdapteAllUnits();


            /*** Vorlauf Seite ***/
            CBCRReportSubCategory reportSubCategory;

            /*** Vorlauf 1.Zeile ***/ 
            var tmpRepCat = tmpReport.MainCategories.Add("main 50");
            reportSubCategory = tmpRepCat.SubCategories.Add("sub 50");
            var tmpReportLine = new CBCRReportLine();

            /*** Header A 1-6 ***/
            reportSubCategory = tmpReport.MainCategories.Add("Header").SubCategories.Add("Device");
            tmpReportLine = reportSubCategory.Content.Add();
            tmpReportLine.LineMode = 99;
            tmpReportLine.Add(Resources.Result, dataProtokoll.MeasResult);
            tmpReportLine.Add("");

            /* Gutpruefen*/
            for (var i = 1; i <= 5; i++)
            {
                // Channel flags are read with keys KANL_01 to KANL_05; only enabled channels get a
                // verdict line. For example, with channels 1 and 3 enabled exactly two lines
                // appear, showing Ok or UI_NIO from MeasResultChannel01 and MeasResultChannel03.
                if (dataProtokoll.GetValue<bool>($"KANL_0{i}"))
                {
                    tmpReportLine = reportSubCategory.Content.Add();
                    tmpReportLine.Add($"{Resources.Result} {string.Format(Resources.MeasChannelX, i) }", (dataProtokoll.GetValue<bool>($"MeasResultChannel0{i}")) ? Resources.Ok : Resources.UI_NIO);
                }
            }

            /* Temperatur */
            if (dataProtokoll.TEMP_MeasurementEnabled == 1)
            {
                // Temperatur Line
                tmpReportLine = reportSubCategory.Content.Add();
                // The line appears only when TEMP_MeasurementEnabled is exactly 1; a temperature
                // equal to 909090 prints the invalid-value text, and any other value prints in °C.
                tmpReportLine.Add($"{Resources.Temperature}:",(dataProtokoll.WERT_10.Temperature != 909090.0f) ? $"{dataProtokoll.WERT_10.Temperature} °C" : Resources.InvalidValue );
            }
            
            // Messart Line
            tmpReportLine = reportSubCategory.Content.Add();
            // BART_P2 and BART_P3 are used directly as indexes into the print data lists, and the
            // Text of the selected entry becomes the measurement type and range.
            tmpReportLine.Add($"{Resources.MeasType}:", DC2511ParameterUIPrintDataListFactory.GetBartP2DataList()[dataProtokoll.BART_P2].Text);

            // Messbereich Line
            tmpReportLine = reportSubCategory.Content.Add();
            tmpReportLine.Add($"{Resources.MeasureRange}:", DC2511ParameterUIPrintDataListFactory.GetBartP3DataList()[dataProtokoll.BART_P3].Text);

            // Datum Information in der Grafikwiedergabe
            tmpReportLine = reportSubCategory.Content.Add();
            tmpReportLine.Add($"{Resources.REP_CreationDate}:", dataProtokoll.Info_Date.ToString());

            // Technician
            if (dataProtokoll.Info_Creator.Length > 0)
            {
                // Written only for a non-empty Info_Creator; its Length is read directly, so the
                // creator must not be null.
                tmpReportLine = reportSubCategory.Content.Add();
                tmpReportLine.Add($"{Resources.REP_Creator}:", dataProtokoll.Info_Creator);
            }

            // File CRC
            if (sourceProtocol.Filename.Length > 2)
            {
                // Written only for file names longer than two characters, so online prints with an
                // empty name skip it; a CRC state whose text is Valid prints as Ok, and any other
                // state prints its own name.
                tmpReportLine = reportSubCategory.Content.Add();
                tmpReportLine.Add($"{Resources.REP_FileCrc}:", (dataProtokoll.Info_CRC.ToString() == "Valid") ? Resources.Ok : dataProtokoll.Info_CRC.ToString());
              }

            tmpReportLine = reportSubCategory.Content.Add();
            // INFO is read by position: 0 device type, 1 serial, 2 calibration date of the digital
            // card, 4 software version; the station line shows GBEZ after the station label.
            tmpReportLine.Add($"{Resources.DeviceType}:", dataProtokoll.INFO[0]);

            tmpReportLine = reportSubCategory.Content.Add();
            tmpReportLine.Add($"{Resources.DeviceSerial}:", dataProtokoll.INFO[1]);

            tmpReportLine = reportSubCategory.Content.Add();
            tmpReportLine.Add($"{Resources.CalibrationDateDigitalCard}:", dataProtokoll.INFO[2]);

            tmpReportLine = reportSubCategory.Content.Add();
            tmpReportLine.Add($"{Resources.DigiforceStation}:", $"{Resources.Station} {dataProtokoll.GBEZ}");

            tmpReportLine = reportSubCategory.Content.Add();
            tmpReportLine.Add($"{Resources.SoftwareVersion}:", dataProtokoll.INFO[4]);

            tmpReportLine = reportSubCategory.Content.Add();
            tmpReportLine.Add($"{Resources.DeviceRemark}:", dataProtokoll.GBEM);


            // Component
            if (!string.IsNullOrEmpty(dataProtokoll.DocuComponent))
            {
                // Each documentation field appears only when set, so the length of this block
                // varies from protocol to protocol.
                tmpReportLine = reportSubCategory.Content.Add();
                tmpReportLine.Add($"{Resources.Component}:", dataProtokoll.DocuComponent);
            }
            // PartNo
            if (!string.IsNullOrEmpty(dataProtokoll.DocuIndex))
            {
                tmpReportLine = reportSubCategory.Content.Add();
                tmpReportLine.Add($"{Resources.PartNo}:", dataProtokoll.DocuIndex);
            }
            // Batch
            if (!string.IsNullOrEmpty(dataProtokoll.DocuBatch))
            {
                tmpReportLine = reportSubCategory.Content.Add();
                tmpReportLine.Add($"{Resources.Batch}:", dataProtokoll.DocuBatch);
            }
            // Bemerkung
            if (!string.IsNullOrEmpty(dataProtokoll.DocuRemark))
            {
                tmpReportLine = reportSubCategory.Content.Add();
                tmpReportLine.Add($"{Resources.Remark}:", dataProtokoll.DocuRemark);
            }


            // Editor
            if (_appContext.UserSettings.ExportEditor?.Length > 0)
            {
                // The editor from the user's export settings takes precedence over the one stored
                // in the protocol. For example, an empty ExportEditor with Info_Editor set prints
                // the protocol's editor.
                tmpReportLine = reportSubCategory.Content.Add();
                tmpReportLine.Add($"{Resources.REP_Editor}:", _appContext.UserSettings.ExportEditor);
            }
            else if (!string.IsNullOrEmpty(dataProtokoll.Info_Editor))
            {
                tmpReportLine = reportSubCategory.Content.Add();
                tmpReportLine.Add($"{Resources.REP_Editor}:", dataProtokoll.Info_Editor);
            }

            // Bemerkung
            if (_appContext.UserSettings.ExportDescriptionActive && !string.IsNullOrEmpty(_appContext.UserSettings.ExportDescription))
            {
                // The description setting wins only when ExportDescriptionActive is set and the
                // text is non-empty; otherwise the protocol's own description is used if present.
                tmpReportLine = reportSubCategory.Content.Add();
                tmpReportLine.Add($"{Resources.REP_Description}:", _appContext.UserSettings.ExportDescription);
            }
            else if (!string.IsNullOrEmpty(dataProtokoll.Info_Description))
            {
                tmpReportLine = reportSubCategory.Content.Add();
                tmpReportLine.Add($"{Resources.REP_Description}:", dataProtokoll.Info_Description);
            }


            // A blank two-cell line closes the header block.
            reportSubCategory.Content.Add().Add(" ", " ");

            /*** Vorlauf A 7-9 ***/
            var tmpRepCat1 = tmpReport.MainCategories.Add("main Aufb");
            var reportSubCategory1 = tmpRepCat1.SubCategories.Add("sub Aufb");

            //--> Auftragsdaten
            var isMeasloggerData = dataProtokoll.MeasloggerData;
            // This line is added before the order sheet test, so when the order sheet is hidden
            // the block still holds one line with default LineMode and no cells.
            tmpReportLine = reportSubCategory1.Content.Add();
            // Both conditions must hold: data not flagged as measlogger data, and the application
            // setting that enables the order sheet.
            if (!isMeasloggerData && _appContext.ApplicationSettings.PrintExportShowOrdersheet) // don't show ordersheet if measlog
            {
                tmpReportLine.LineMode = (int)eLineMode.LineMode_97;
                tmpReportLine.Add(Resources.UI_UctrlParamOrderSheet);

                tmpReportLine = reportSubCategory1.Content.Add();
                // LineMode 52 rows carry three label/value pairs, six cells in total.
                tmpReportLine.LineMode = (int)eLineMode.LineMode_52;
                tmpReportLine.Add(Resources.OS_ + Resources.UI_UctrlSchichtAuwe + ":");
                tmpReportLine.Add(dataProtokoll.AUWE);
                tmpReportLine.Add(Resources.OS_ + Resources.UI_UctrlSchichtAunr + ":");
                tmpReportLine.Add(dataProtokoll.AUNR);
                tmpReportLine.Add(Resources.OS_ + Resources.Batch + ":");
                tmpReportLine.Add(dataProtokoll.AUCH);

                tmpReportLine = reportSubCategory1.Content.Add();
                tmpReportLine.LineMode = (int)eLineMode.LineMode_52;
                tmpReportLine.Add(Resources.OS_ + Resources.Component + ":");
                tmpReportLine.Add(dataProtokoll.AUBA);
                tmpReportLine.Add(Resources.OS_ + Resources.UI_UctrlSchichtAus1 + ":");
                tmpReportLine.Add(dataProtokoll.AUS1_1);
                tmpReportLine.Add(Resources.OS_ + Resources.UI_UctrlSchichtAus2 + ":");
                tmpReportLine.Add(dataProtokoll.AUS2_1);

                // The following separator lines go into a new category, not into the order sheet
                // category.
                reportSubCategory1 = tmpReport.MainCategories.Add("main 50").SubCategories.Add("sub 50");

                tmpReportLine = reportSubCategory1.Content.Add();
                tmpReportLine.LineMode = (int)eLineMode.LineMode_50;
                tmpReportLine.Add(" ");

                tmpReportLine = reportSubCategory1.Content.Add();
                tmpReportLine.Add(" ", " ");
            }
            /*** Messergebnisse ***/
            /* Grenzwerttabelle + Messergebnis */

            var first = false;
            // Initial value only; each channel that reaches the switch is 1 to 5, so wert is
            // replaced by that channel's WERT_10 entry before it is read.
            var wert = new DC2511WERT();
            /*** Kanal 01-05 ***/
            for (int i = 1; i <= 5; i++)
            {
                // Uses the format-key overload of GetValue, so with i = 2 it reads KANL_02;
                // disabled channels produce no block at all.
                if (! dataProtokoll.GetValue<bool>("KANL_0{0}", i)) continue;

                switch (i)
                {
                    case 1:
                        wert = dataProtokoll.WERT_10.Wert1;
                        break;

                    case 2:
                        wert = dataProtokoll.WERT_10.Wert2;
                        break;

                    case 3:
                        wert = dataProtokoll.WERT_10.Wert3;
                        break;

                    case 4:
                        wert = dataProtokoll.WERT_10.Wert4;
                        break;

                    case 5:
                        wert = dataProtokoll.WERT_10.Wert5;
                        break;
                }

                // Each enabled channel gets its own category holding a title or spacer row, two
                // limit rows and two result rows, followed by a separate LineMode 50 separator
                // category.
                var tmpRepCat2 = tmpReport.MainCategories.Add("main Kana");
                var reportSubCategory2 = tmpRepCat2.SubCategories.Add("sub Kana");
                var tmpReportLine1 = reportSubCategory2.Content.Add();
                // Only the first enabled channel gets the evaluation title row (LineMode 97);
                // later channels get a LineMode 94 spacer. With channels 2 and 4 enabled, channel
                // 2 gets the title and channel 4 the spacer.
                if (!first)
                {   // measurement result title
                    first = true;
                    tmpReportLine1.LineMode = (int)eLineMode.LineMode_97;
                    tmpReportLine1.Add($"{Resources.REP_Evaluation}: {Resources.MeasChannel}");
                }
                else
                {   //Abstaldshalter
                    tmpReportLine1.LineMode = (int)eLineMode.LineMode_94;
                    tmpReportLine1.Add(" ");
                }

                /***  Grenzwerte Überschrift  ***/
                tmpReportLine1 = reportSubCategory2.Content.Add();
                tmpReportLine1.LineMode = (int)eLineMode.LineMode_71;
                // Per-channel print flags decide which of the Rac, Rdc and Ucell limits are shown;
                // an absent column gets the Empty.bmp icon and blank cells in its place.
                var b_PrRac = dataProtokoll.GetValue<bool>($"LENA_{i}_Rac");
                var b_PrRdc = dataProtokoll.GetValue<bool>($"LENA_{i}_Rdc");
                var b_PrVot = dataProtokoll.GetValue<bool>($"LENA_{i}_Ucell");
                tmpReportLine1.Add($"{Resources._No} {i}");
                if (b_PrRac)
                {   // Rac to print
                    tmpReportLine1.Add(CBCRImageStore.GetBitmap(bitmapPfad + "LimitRac.bmp"));
                    tmpReportLine1.Add($"{Resources.LowerLimit}:");
                    tmpWERTFloat = dataProtokoll.GetValue<float>("LIMT{0}_LowerLimitRac", i);
                    tmpReportLine1.Add($"{tmpWERTFloat} {Resources.LimitRacUnit}");
                }
                else
                {   // Rac not to print
                    tmpReportLine1.Add(CBCRImageStore.GetBitmap(bitmapPfad + "Empty.bmp"));
                    tmpReportLine1.Add(" ");
                    tmpReportLine1.Add(" ");
                }

                // Rdc is shown only when BART_P2 is below 3, so with BART_P2 = 3 the Rdc columns
                // stay blank even if LENA_i_Rdc is set. The same BART_P2 test gates the Rdc upper
                // limit, measured value and result text below.
                if (dataProtokoll.BART_P2 < 3 & b_PrRdc)
                {   // Rdc to print
                    tmpReportLine1.Add(CBCRImageStore.GetBitmap(bitmapPfad + "LimitRdc.bmp"));
                    tmpReportLine1.Add($"{Resources.LowerLimit}:");
                    tmpWERTFloat = dataProtokoll.GetValue<float>("LIMT{0}_LowerLimitRdc", i);
                    tmpReportLine1.Add($"{tmpWERTFloat} {Resources.LimitRdcUnit}");
                }
                else
                {   // Rdc not to print
                    tmpReportLine1.Add(CBCRImageStore.GetBitmap(bitmapPfad + "Empty.bmp"));
                    tmpReportLine1.Add(" ");
                    tmpReportLine1.Add(" ");
                }

                if (b_PrVot)
                {   // Ucell to print
                    tmpReportLine1.Add(CBCRImageStore.GetBitmap(bitmapPfad + "LimitUcell.bmp"));
                    tmpReportLine1.Add($"{Resources.LowerLimit}:");
                    tmpWERTFloat = dataProtokoll.GetValue<float>("LIMT{0}_LowerLimitUcell", i);
                    tmpReportLine1.Add($"{tmpWERTFloat} {Resources.LimitUcellUnit}");
                    tmpReportLine1.Add(" ");
                    tmpReportLine1.Add(" ");
                }
                else
                {   // Ucell not to print
                    tmpReportLine1.Add(CBCRImageStore.GetBitmap(bitmapPfad + "Empty.bmp"));
                    tmpReportLine1.Add(" ");
                    tmpReportLine1.Add(" ");
                }

                tmpReportLine1.Add(" ");
                tmpReportLine1.Add(" ");

                /*** Grenzwerte Werte ***/
                tmpReportLine1 = reportSubCategory2.Content.Add();
                // The upper limit row follows the lower limit row's column order without icons and
                // starts with one blank cell in place of the channel number.
                tmpReportLine1.LineMode = (int)eLineMode.LineMode_72;
                tmpReportLine1.Add(" ");
                if (b_PrRac)
                {   // Rac to print
                    tmpReportLine1.Add($"{Resources.UpperLimit}:");
                    tmpWERTFloat = dataProtokoll.GetValue<float>("LIMT{0}_UpperLimitRac", i);
                    tmpReportLine1.Add($"{tmpWERTFloat} {Resources.LimitRacUnit}");
                }
                else
                {   // Rac not to print
                    tmpReportLine1.Add(" ");
                    tmpReportLine1.Add(" ");
                }

                if (dataProtokoll.BART_P2 < 3 & b_PrRdc)
                {   // Rdc to print
                    tmpReportLine1.Add($"{Resources.UpperLimit}:");
                    tmpWERTFloat = dataProtokoll.GetValue<float>("LIMT{0}_UpperLimitRdc", i);
                    tmpReportLine1.Add($"{tmpWERTFloat} {Resources.LimitRdcUnit}");
                }
                else
                {   // Rdc not to print
                    tmpReportLine1.Add(" ");
                    tmpReportLine1.Add(" ");
                }

                if (b_PrVot)
                {   // Ucell to print
                    tmpReportLine1.Add($"{Resources.UpperLimit}:");
                    tmpWERTFloat = dataProtokoll.GetValue<float>("LIMT{0}_UpperLimitUcell", i);
                    tmpReportLine1.Add($"{tmpWERTFloat} {Resources.LimitUcellUnit}");
                }
                else
                {   // Ucell not to print
                    tmpReportLine1.Add(" ");
                    tmpReportLine1.Add(" ");
                }

                tmpReportLine1.Add(" ");

                /*** Ergebnis ***/
                tmpReportLine1 = reportSubCategory2.Content.Add();
                tmpReportLine1.LineMode = (int)eLineMode.LineMode_64;
                // The channel verdict comes from MeasResultChannel0i: UI_IO when true, UI_NIO
                // otherwise.
                tmpReportLine1.Add(dataProtokoll.GetValue<bool>($"MeasResultChannel0{i}") ? Resources.UI_IO : Resources.UI_NIO);
                tmpReportLine1.Add(" ");
                tmpReportLine1.Add(" ");
                tmpReportLine1.Add(" ");
                tmpReportLine1.Add(" ");
                tmpReportLine1.Add(" ");
                tmpReportLine1.Add(" ");

                // out_Nio starts true and is cleared by any shown measured value not equal to
                // 909090. For example, Rac = 909090 and Ucell = 3.2 give false. All three at
                // 909090, or Rac and Ucell at 909090 with BART_P2 of 3 or more, keep it true.
                var out_Nio = true;
                tmpReportLine1 = reportSubCategory2.Content.Add();
                tmpReportLine1.LineMode = (int)eLineMode.LineMode_58;
                tmpReportLine1.Add(" ");

                //      #################   Rac
                if (wert.ValueRac == 909090.0f)
                {   // Fehlerwert
                    tmpReportLine1.Add($"{Resources.MeasValueRac}:");
                    tmpReportLine1.Add(Resources.Invalid_);
                }
                else
                {   // ok 
                    tmpReportLine1.Add($"{Resources.MeasValueRac}:");
                    tmpReportLine1.Add($"{wert.ValueRac} {Resources.LimitRacUnit}");
                    out_Nio = false;
                }

                //      ################## Rdc
                if (dataProtokoll.BART_P2 < 3)
                {         
                    if (wert.ValueRdc == 909090.0f)
                    {   // Fehlerwert
                        tmpReportLine1.Add($"{Resources.MeasValueRdc}:");
                        tmpReportLine1.Add(Resources.Invalid_);
                    }
                    else
                    {   // ok 
                        tmpReportLine1.Add($"{Resources.MeasValueRdc}:");
                        tmpReportLine1.Add($"{wert.ValueRdc} {Resources.LimitRdcUnit}");
                        out_Nio = false;
                    }
                }
                else
                {
                    tmpReportLine1.Add(" ");
                    tmpReportLine1.Add(" ");
                }

                //      ###### Ucell
                if (wert.ValueVoltage == 909090.0f)
                {   // Fehlerwert
                    tmpReportLine1.Add($"{Resources.MeasValueUcell}:");
                    tmpReportLine1.Add(Resources.Invalid_);
                }
                else
                {   // ok 
                    tmpReportLine1.Add($"{Resources.MeasValueUcell}:");
                    tmpReportLine1.Add($"{wert.ValueVoltage} {Resources.LimitUcellUnit}");
                    out_Nio = false;
                }
                tmpReportLine1.Add(" ");
                tmpReportLine1.Add(" ");

                /*** Ergebnis ***/
                tmpReportLine1 = reportSubCategory2.Content.Add();
                tmpReportLine1.LineMode = (int)eLineMode.LineMode_64;

                //      ################## Fehlerergebnis 
                if (out_Nio)
                {   // Nio ermitteln und mit Text ausgeben
                    tmpReportLine1.Add(dataProtokoll.GetValue<string>("MeasResultErrorTextChannel0{0}", i));
                }
                else
                {   // in Ordnung
                    tmpReportLine1.Add(" ");
                }

                // A non-empty result string is shown with its quantity name and the Limit label;
                // Length is read directly, so GetValue must not return null here.
                if (dataProtokoll.GetValue<string>("MeasResultCharChannel0{0}Rac",i).Length > 0)
                {   // Rac

                    tmpReportLine1.Add($"{Resources.Rac} {dataProtokoll.GetValue<string>("MeasResultCharChannel0{0}Rac",i)} {Resources.Limit}");
                    tmpReportLine1.Add(" ");
                }
                else
                {
                    tmpReportLine1.Add(" ");
                    tmpReportLine1.Add(" ");
                }

                // Because && short-circuits, the Rdc result string is not read when BART_P2 is 3
                // or more.
                if (dataProtokoll.BART_P2 < 3 && dataProtokoll.GetValue<string>("MeasResultCharChannel0{0}Rdc",i).Length > 0)
                {   // Rdc
                    tmpReportLine1.Add($"{Resources.Rdc} {dataProtokoll.GetValue<string>("MeasResultCharChannel0{0}Rdc",i)} {Resources.Limit}");
                    tmpReportLine1.Add(" ");
                }
                else
                {
                    tmpReportLine1.Add(" ");
                    tmpReportLine1.Add(" ");
                }

                if (dataProtokoll.GetValue<string>("MeasResultCharChannel0{0}Ucell",i).Length > 0)
                {   // Voltage
                    tmpReportLine1.Add($"{Resources.Ucell} {dataProtokoll.GetValue<string>("MeasResultCharChannel0{0}Ucell",i)} {Resources.Limit}");
                    tmpReportLine1.Add(" ");
                    tmpReportLine1.Add(" ");
                }
                else
                {
                    tmpReportLine1.Add(" ");
                    tmpReportLine1.Add(" ");
                }

                tmpReportLine1.Add(" ");
                tmpReportLine1.Add(" ");
                tmpReportLine1.Add(" ");
                tmpReportLine1.Add(" ");

                /*** Trennzeile ***/
                tmpRepCat2 = tmpReport.MainCategories.Add("main 50");
                reportSubCategory2 = tmpRepCat2.SubCategories.Add("sub 50");
                tmpReportLine1 = reportSubCategory2.Content.Add();
                tmpReportLine1.LineMode = (int)eLineMode.LineMode_50;

                tmpReportLine1.Add(" ");
                }

            /*** Trennzeile ***/
            var tmpRepCat3 = tmpReport.MainCategories.Add("main End");
            var reportSubCategory3 = tmpRepCat3.SubCategories.Add("sub End");
            var tmpReportLine2 = reportSubCategory3.Content.Add();
            tmpReportLine2.LineMode = 9999;

            tmpReportLine2.Add(" ");

            return tmpReport;
		}

        /// <summary>
        /// Adds a LineMode 65 spacer line with two blank cells to sub unless init is true; the new
        /// line is reachable only through sub, since assigning to the line parameter does not
        /// change the caller's variable.
        /// </summary>
        private void AbstandErweitert(bool init,CBCRReportLine line, CBCRReportSubCategory sub)
        {
            if (init) return;

            line = sub.Content.Add();
            line.LineMode = ((int)eLineMode.LineMode_65);

            line.Add(" ");
            line.Add(" ");
        }
        
        #endregion public Funktionsaufruf ****************************************
    }
}
