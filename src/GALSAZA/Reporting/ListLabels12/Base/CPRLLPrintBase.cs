/*
 * Prints reports through one static ListLabel engine that every instance shares, so a static busy
 * flag lets only one report use it at a time. The constructor claims the flag and waits while
 * another report holds it. InitializeInternal starts the timers and fetches the resources
 * provider. InitDruckBase builds the engine on first use, attaches this instance's event handlers
 * and sets the project file, printer and export target. Print sends the report to a printer, to a
 * silent PDF, to the designer or to the selection dialog, then always calls CleanUp to detach the
 * handlers and clears the flag.
 */
using MeldaTra.Reporting.Contracts;
using MeldaTra.Resources.Contracts;
using MeldaTra.Utilities.File;
using GALSAZA.Reporting.ListLabels12.MeasProtocol;
using combit.ListLabel12;
using Microsoft.Win32;
using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace GALSAZA.Reporting.ListLabels12.Base
{
    internal abstract class CPRLLPrintBase : CBCRReportBase
    {
        /// <summary>
        /// Created once by InitDruckBase and kept for the whole process. Each report attaches its
        /// handlers on init and detaches them in CleanUp, so a later report does not also run an
        /// earlier report's handlers.
        /// </summary>
        protected static ListLabel Ll;
        /// <summary>
        /// Set by the constructor. Cleared by Print's finally block, or by InitDruckBase when setup
        /// throws. It is public, so code outside the class can also write it.
        /// </summary>
        public static bool DruckinstanzAktiv = false;
        private static readonly object DruckinstanzLock = new object();
        /// <summary>
        /// Created only when InitDruckBase is called with initGrafObject set; otherwise it stays
        /// null, and CleanUp checks for that.
        /// </summary>
        protected DesignerObject LlDesignerObjectZGraf = null;
        /// <summary>
        /// Collects the engine's expression error texts, which Print puts into the message box for
        /// an LL_Expression_Exception.
        /// </summary>
        protected StringBuilder ExpressionError = new StringBuilder();
        protected IBCRResourcesProvider ResourcesProvider = null;

        /// <summary>
        /// CleanUp closes and disposes this writer if a subclass has set it.
        /// </summary>
        public StreamWriter sw;
        protected int CurDrawPage { get; set; }

        /// <summary>
        /// Static, restarted by each InitializeInternal and read in Print's finally block, so it
        /// measures total time from initialization to cleanup.
        /// </summary>
        public static Stopwatch druckdauer;
        /// <summary>
        /// Restarted in InitializeInternal and again at the start of Print, so the step timings
        /// logged in Print are measured from the start of Print.
        /// </summary>
        public Stopwatch stpDuration = new Stopwatch();

        #region Überladene Methoden

        public CPRLLPrintBase()
            : base()
        {
            // Used only to number the debug messages written while waiting.
            long lCounter = 1;
            // Spins until the previous report's Print() finally block resets the flag; a report
            // constructed but never printed, other than one whose InitDruckBase fails, keeps the
            // flag set and makes every later constructor wait forever.
            while (true)
            {
                lock (DruckinstanzLock)
                {
                    if (!DruckinstanzAktiv)
                    {
                        // Checked and claimed under one lock, so at most one report instance holds
                        // the shared static ListLabel between construction and the end of Print().
                        DruckinstanzAktiv = true;
                        break;
                    }
                }
                // Sleeps outside the lock so other threads can take it between polls.
                Thread.Sleep(10);
                Debug.Print($"Warte auf Freigabe DruckinstanzAktiv ({lCounter})...");
                lCounter++;
            }
            Debug.Print("CPRLLPrintBase");
        }

        /// <summary>
        /// Restarts both timers before base initialization so that its time is counted. The
        /// resources provider fetched here is used by InitDruckBase, Print and their message boxes,
        /// so this must run before them.
        /// </summary>
        protected override void InitializeInternal()
        {
            druckdauer = new Stopwatch();
            druckdauer.Start();

            stpDuration = new Stopwatch();
            stpDuration.Start();
            base.InitializeInternal();

            ResourcesProvider = AppContext.GetService<IBCRResourcesProvider>();

            LogInformation($"1. InitializeInternal OK:                             {stpDuration.ElapsedMilliseconds} ms");
        }

        /// <summary>
        /// Detaches the seven handlers that InitDruckBase attached, including both DrawPage
        /// handlers. The designer object is unsubscribed, disposed and removed from the shared
        /// engine's collection, so the next report starts without it.
        /// </summary>
        protected virtual void CleanUp()
        {
            if (LlDesignerObjectZGraf != null)
            {
                LlDesignerObjectZGraf.DrawDesignerObject -= LlDesignerObjectZGrafDrawDesignerObject;
                LlDesignerObjectZGraf.Dispose();
                Ll.DesignerObjects.Remove(LlDesignerObjectZGraf);
            }

            Ll.DefineFields -= LlDefineFields;
            Ll.DefineVariables -= LlDefineVariables;
            Ll.DrawPage -= LlGetCurrentPrinterParameter;
            Ll.ExpressionError -= LlExpressionError;
            Ll.DefinePrintOptions -= LlDefinePrintOptions;
            Ll.DrawTableField -= LlDrawTableField;
            Ll.DrawPage -= LlDrawPage;

            LogInformation($"9. ~CPRLLPrintBase OK:                                {stpDuration.ElapsedMilliseconds} ms");
            LogInformation($" ");

            if (sw != null)
            {
                sw.Close();
                sw.Dispose();
            }
            Debug.Print("CPRLLPrintBase_CleanUp");
        }

        protected abstract void LlDefineFields(object sender, DefineElementsEventArgs e);
        protected abstract void LlDefineVariables(object sender, DefineElementsEventArgs e);

        /// <summary>
        /// Does not call CleanUp, because Print's finally block already detaches the handlers from
        /// the shared engine.
        /// </summary>
        ~CPRLLPrintBase()
        {
            Debug.Print("~CPRLLPrintBase 1");
            LogInformation($"B. CleanUp ReportsDataList OK:                        {stpDuration.ElapsedMilliseconds} ms");
            LogInformation($"9. ~CPRLLPrintBase OK:                                {stpDuration.ElapsedMilliseconds} ms");
            LogInformation($" ");
            base.Dispose(); //erforderlich, da base nicht gleichzeitig CleanUp,  Dispose(bool) und ~CPRLLPrintBase() überschreiben kann.
            GC.Collect();
            GC.WaitForPendingFinalizers();
            Debug.Print("~CPRLLPrintBase");
        }

        protected void LogInformation(string text)
        {
        }

        protected void LogInformationTable(string text)
        {
        }

        /// <summary>
        /// Must be matched by one CleanUp: each call adds the handlers to the static engine again,
        /// so two calls without cleanup make every event run twice.
        /// </summary>
        internal virtual void InitDruckBase(bool initGrafObject)
        {
            try
            {
            PrinterName = AppContext.UserSettings.PrinterName;
            PrintDestination = AppContext.UserSettings.ReportDestination;

            RepPrintDate = DateTime.Now;

            string Report = AppContext.ApplicationSettings.DirectoryReports;
            // Removes a build output folder from the reports directory, so for example
            // "C:\app\bin\Debug\Reports" becomes "C:\app\Reports" before the report file name is
            // appended.
            Report = Report.Replace("\\bin\\Debug", "");
            Report = Report.Replace("\\bin\\Release", "");
            RepFileName = Path.Combine(Report, RepFileName);
            RepLogo = (Bitmap)AppContext.ApplicationSettings.ReportBitmap;

            // Any exception here, such as a missing key or a missing ProductName value whose
            // ToString throws, is swallowed and leaves isServerOS false.
            bool isServerOS = false;
            try
            {
                RegistryKey subkey = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Windows NT\CurrentVersion");
                if (subkey != null)
                {
                    object os = subkey.GetValue("ProductName");
                    if (os.ToString().Contains("Server"))
                        isServerOS = true;
                }
            }
            catch (Exception)
            { }

            // Runs only for the first report. Culture, language, license and export settings made
            // here apply to every later report, even if the culture changes afterwards.
            if (Ll == null)
            {
                Ll = new ListLabel(ResourcesProvider.Culture);

                // Lizensierungs-ID ggf. anpassen
                if (AppContext.ApplicationSettings.IsDeveloper | isServerOS)
                    Ll.Debug = LlDebug.Enabled;
                // Only an exact culture name of "de" selects German, so "de-DE" falls through to
                // English.
                if (ResourcesProvider.Culture.Name == "de")
                    Ll.Language = LlLanguage.German;
                else
                    Ll.Language = LlLanguage.English;
                Ll.LicensingInfo = "<LICENSING_INFO>";

                Ll.AutoShowSelectFile = false;
                Ll.AutoProjectType = LlProject.FixedName;
                Ll.AutoMasterMode = LlAutoMasterMode.AsFields;
                Ll.AutoShowPrintOptions = false;
                Ll.HelpAvailable = false;

                Ll.AutoDestination = LlPrintMode.Export;
                Ll.AutoMultipage = true;

                // Puts preview files and printer default files in the user's temp folder.
                Ll.Core.LlPreviewSetTempPath(System.Environment.GetEnvironmentVariable("Temp"));
                Ll.Core.LlSetPrinterDefaultsDir(System.Environment.GetEnvironmentVariable("Temp"));

                Ll.NoNoTableCheck = true;

                // Limits the export targets the engine offers to PDF, printer and preview.
                Ll.Core.LlSetOptionString(LlOptionString.ExportsAllowed, "PDF;PRN;PRV;");
            }

            // Two handlers go on DrawPage: the first saves the printer and destination the user
            // chose, the second is the hook subclasses override.
            Ll.DefineFields += LlDefineFields;
            Ll.DefineVariables += LlDefineVariables;
            Ll.DrawPage += LlGetCurrentPrinterParameter;
            Ll.ExpressionError += LlExpressionError;
            Ll.DefinePrintOptions += LlDefinePrintOptions;
            Ll.DrawTableField += LlDrawTableField;
            Ll.DrawPage += LlDrawPage;

            if (initGrafObject)
            {
                LlDesignerObjectZGraf = new DesignerObject();
                LlDesignerObjectZGraf.ObjectName = "ZedGraph";
                LlDesignerObjectZGraf.Description = "ZedGraph Control";
                LlDesignerObjectZGraf.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                LlDesignerObjectZGraf.Icon = ResourcesProvider.GetIcon("AppIcon");
                LlDesignerObjectZGraf.DrawDesignerObject += LlDesignerObjectZGrafDrawDesignerObject;
                Ll.DesignerObjects.Add(LlDesignerObjectZGraf);
            }

            Ll.AutoDesignerFile = RepFileName;
            Ll.AutoDialogTitle = RepDialogTitel;

            // Stores the configured printer in the project file only if Windows has a printer by
            // that name; no message box is shown at this point.
            if (CheckPrinter(PrinterName, false, ResourcesProvider))
            {
                Ll.Core.LlSetPrinterInPrinterFile(LlProject.List, RepFileName, PrinterName);
            }

            // Removing the key first leaves exactly one Export.Target entry, set to the
            // destination saved from the last print.
            if (Ll.ExportOptions.Contains("Export.Target"))
            {
                Ll.ExportOptions.Remove("Export.Target");
            }

            Ll.ExportOptions.Add("Export.Target", PrintDestination);
            LogInformation($"2. InitDruckBase OK:                                  {stpDuration.ElapsedMilliseconds} ms");
            }
            catch
            {
                // A report whose setup failed never reaches Print(), so its handlers are detached
                // and the shared engine is released here.
                if (Ll != null)
                    CleanUp();
                DruckinstanzAktiv = false;
                throw;
            }
        }

        internal virtual void LlDrawPage(object sender, DrawPageEventArgs e)
        {
        }

        internal virtual void LlDefinePrintOptions(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Runs before each real printed page, not during designer preview. It writes the target
        /// and printer the user picked back into user settings, so the next InitDruckBase starts
        /// with them. The destination is not overwritten while a PDF export file name is set, and
        /// the printer name is saved only when the target is "PRN".
        /// </summary>
        internal virtual void LlGetCurrentPrinterParameter(object sender, DrawPageEventArgs e)
        {
            if (e.IsBeforePaint && !e.IsDesignerPreview && Ll.Core.IsPrinting)
            {
                string PrinterName = "";
                string Driver = "";
                string PortName = "";

                Ll.Core.LlPrintGetPrinterInfo(ref PrinterName, ref Driver);
                string target = Ll.Core.LlPrintGetOptionString(LlPrintOptionString.DefaultExportTarget); //aktuell eingestellte Ziel des Ausdrucks

                if (RepOptions.PdfTargetExportFilename.Length == 0)   // bei einem Export nach PDF muss die Einstellung erhalten bleiben
                    AppContext.UserSettings.ReportDestination = target;
                if (target == "PRN")
                    AppContext.UserSettings.PrinterName = PrinterName;
            }
        }

        internal virtual void LlDrawTableField(object sender, DrawTableFieldEventArgs e)
        {
        }

        internal virtual void LlExpressionError(object sender, ExpressionErrorEventArgs e)
        {
            ExpressionError.AppendLine(e.ErrorText);
        }

        /// <summary>
        /// Fills the header and footer variables common to all reports. A null user name becomes an
        /// empty string, and T_DATE puts the short date and short time, joined by a space, into the
        /// "ReportDatum" format.
        /// </summary>
        internal virtual void DefineBaseVariables()
        {
            Ll.Variables.Add("T_COMPANY_NAME", AppContext.ApplicationSettings.Company);
            Ll.Variables.Add("T_FOOTNOTETEXT", AppContext.ApplicationSettings.ReportingFootnote);
            Ll.Variables.Add("T_APPLICATION_NAME", AppContext.ApplicationSettings.ProgName);
            Ll.Variables.Add("T_APPLICATION_VERSION", string.Format(ResourcesProvider.GetStringResource("ReportVersion"), AppContext.ApplicationSettings.ProgVersion));
            Ll.Variables.Add("T_PAGE", ResourcesProvider.GetStringResource("ReportPage"));
            Ll.Variables.Add("T_USER_NAME", AppContext.ApplicationSettings.CurrentUsername ?? "");
            Ll.Variables.Add("T_DATE", string.Format(ResourcesProvider.GetStringResource("ReportDatum"), RepPrintDate.ToShortDateString() + " " + RepPrintDate.ToShortTimeString()));
            Ll.Variables.Add("Z_LOGO", RepLogo);
        }

        /// <summary>
        /// Rotates the page graphics by rotate degrees before drawing, so (x, y) is in the rotated
        /// coordinate space. The text is drawn in light gray (220, 220, 220) at fontSize points in
        /// Arial.
        /// </summary>
        internal virtual void DrawDemoWatermarks(DrawPageEventArgs e, float x, float y, int rotate, int fontSize)
        {
            Graphics g = e.Graphics;
            System.Drawing.Font drawFont = new System.Drawing.Font("Arial", fontSize);
            System.Drawing.Color myRgbColor = new System.Drawing.Color();
            myRgbColor = System.Drawing.Color.Gray;
            System.Drawing.Color rgbGray = System.Drawing.Color.FromArgb(220, 220, 220);
            System.Drawing.SolidBrush drawBrush = new System.Drawing.SolidBrush(rgbGray);
            System.Drawing.PointF drawPoint = new System.Drawing.PointF(x, y);

            e.Graphics.RotateTransform(rotate);
            g.DrawString(ResourcesProvider.GetStringResource("ReportDemoWaterMark"), drawFont, drawBrush, drawPoint);
            g.Dispose();
            drawBrush.Dispose();
            drawFont.Dispose();
        }

        protected virtual void LlDesignerObjectZGrafDrawDesignerObject(object sender, DrawDesignerObjectEventArgs e)
        {
        }

        /// <summary>
        /// Diese Methode setzt die Report-Daten zusammen, gibt im Druck-Modus der Report an den Drucker/PDF aus
        /// und ruft die Variable CleanUp zum bereinigen des Reports auf
        /// </summary>
        public virtual bool Print()
        {
            // zum Beenden des Report ist "return" nicht mehr zulässig, daher wird "ReportOut" zur Steuerung eingeführt
            bool bReportOut = false;
            // Stays true only for the designer and dialog paths. The two quiet output paths set it
            // false, so their failures show no message box and Print just returns false.
            bool silent = true;
            try
            {
                // check printer means:
                // does the printer exists in windows
                stpDuration = new Stopwatch();
                stpDuration.Start();
                // Returning here still runs the finally block, so the handlers are detached and
                // the busy flag is cleared.
                if (!CheckPrinter(PrinterName, true, ResourcesProvider)) // true = MsgBox wird im Fehlerfall angezeigt.
                {
                    return false;
                }
                LogInformation($"3. CheckPrinter OK:                                   {stpDuration.ElapsedMilliseconds} ms");
                // Report-Optionen prüfen, ob ein 
                //   direktdruck erfolgt
                //   keine Zielauswahl aufgerufen wird
                //   stilles drucken in ein PDF erfolgen soll
                if (RepOptions != null)
                {
                    // The DefinePrintOptions handler is detached so a subclass cannot change the
                    // options, which are replaced with a quiet print to the printer.
                    if (RepOptions.DirectPrintWithoutDialogOptions) // kein Aufruf Zieldialog und direct nach PRN schreiben
                    {
                        silent = false;
                        Ll.DefinePrintOptions -= LlDefinePrintOptions;
                        Ll.ExportOptions.Clear();
                        Ll.ExportOptions.Add("Export.Target", "PRN");
                        Ll.ExportOptions.Add("Export.Quiet", "1");
                        Ll.ExportOptions.Add("Export.ShowResult", "0");
                        Ll.ExportOptions.Add("Export.SendAsMail", "0");
                        Ll.Print(
                                    combit.ListLabel12.LlProject.List,
                                    RepFileName,
                                    false,
                                    combit.ListLabel12.LlPrintMode.Normal,
                                    combit.ListLabel12.LlBoxType.None,
                                    "Printing",
                                    false,
                                    System.Environment.GetEnvironmentVariable("Temp")
                                 );
                        // Returns directly, but the finally block still runs the cleanup.
                        return true;
                    }
                    else if (RepOptions.PdfTargetExportFilename.Length > 2)  // nach PDF drucken, ohne Auswahldialog
                    {
                        silent = false;
                        Ll.DefinePrintOptions -= LlDefinePrintOptions;
                        Ll.ExportOptions.Clear();
                        Ll.ExportOptions.Add("Export.Target", "PDF");
                        Ll.ExportOptions.Add("Export.File", Path.GetFileName(RepOptions.PdfTargetExportFilename));
                        Ll.ExportOptions.Add("Export.Path", Path.GetDirectoryName(RepOptions.PdfTargetExportFilename));
                        Ll.ExportOptions.Add("Export.Quiet", "1");
                        Ll.ExportOptions.Add("Export.ShowResult", "0");
                        Ll.ExportOptions.Add("Export.SendAsMail", "0");

                        // ExportPfad prüfen/anlegen    
                        CBCUFilePaths.CheckCreateDirectory(Path.GetDirectoryName(RepOptions.PdfTargetExportFilename));

                        LogInformation($"4. SetExportOptions OK:                               {stpDuration.ElapsedMilliseconds} ms");
                        Ll.Print(
                                    combit.ListLabel12.LlProject.List,
                                    RepFileName,
                                    false,
                                    combit.ListLabel12.LlPrintMode.Export,
                                    combit.ListLabel12.LlBoxType.None,
                                    "Printing",
                                    false,
                                    System.Environment.GetEnvironmentVariable("Temp")
                                );
                        LogInformation($"5. Print OK:                                          {stpDuration.ElapsedMilliseconds} ms");
                    }
                    else if (RepOptions.IsDesign)
                    {
                        // Opens the designer on the project file instead of printing; when it
                        // closes, Print counts this as success.
                        Ll.Design(0, Caller, "Designer", combit.ListLabel12.LlProject.List, RepFileName, false);
                    }
                    else // Ausgabe mit Auswahldialog
                    {
                        Ll.Print(
                                    0, //  Void-Zeiger auf ein optionales Benutzer-Array
                                    combit.ListLabel12.LlProject.List,
                                    RepFileName,
                                    false,
                                    combit.ListLabel12.LlPrintMode.Export,
                                    combit.ListLabel12.LlBoxType.StandardAbort,
                                    Caller,
                                    RepDialogTitel,
                                    true,
                                    System.Environment.GetEnvironmentVariable("Temp")
                                );
                        // ReportDestination was updated during printing by
                        // LlGetCurrentPrinterParameter, so it reflects the target chosen in the
                        // dialog.
                        if (AppContext.UserSettings.ReportDestination == "PDF")
                        {
                            string exportFile = Ll.Core.LlGetOptionString(LlOptionString.ExportFileList);
                            if (exportFile != null && exportFile.Length > 2)
                            {
                                // Used on a file path, Parent gives its folder:
                                // "C:\Out\report.pdf" gives a saved PDF path of "C:\Out".
                                DirectoryInfo exportInfo = new DirectoryInfo(exportFile);
                                AppContext.UserSettings.ReportPdfPath = exportInfo.Parent.FullName;
                            }
                        }
                    }
                }
                // Also reached when RepOptions is null: no branch runs and Print returns true
                // without output.
                bReportOut = true;
            }
            // user has aborted printing
            catch (LL_User_Aborted_Exception)
            {
            }
            // user has no printer installed
            catch (LL_No_Printer_Exception)
            {
                if (silent) MessageBox.Show(ResourcesProvider.GetStringResource("Print_Err_NoPrinter"), ResourcesProvider.GetStringResource("Print_Err_Titel"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            // ListLabel exception
            catch (LL_Expression_Exception)
            {
                // Can occur if you use expressions at the printing time, which are prohibited
                if (silent) MessageBox.Show(string.Format(ResourcesProvider.GetStringResource("Print_Err_Unknow"), ExpressionError), ResourcesProvider.GetStringResource("Print_Err_Titel"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception e)
            {
                if (silent) MessageBox.Show(string.Format(ResourcesProvider.GetStringResource("Print_Err_Unknow"), e.Message), ResourcesProvider.GetStringResource("Print_Err_Titel"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {

                // CleanUp of report
                CleanUp();

                LogInformation($"6. CleanUp OK:                                        {stpDuration.ElapsedMilliseconds} ms");
                LogInformation($"7. Gesamtdruckdauer:                                  {CBRLL12ReportMeasProtocol.ToReadableString(druckdauer.Elapsed)}");
                LogInformationTable(CBRLL12ReportMeasProtocol.ToReadableString(druckdauer.Elapsed));
                LogInformationTable("\n");
                LogInformation($" ");
                // Runs on every exit path, including the early returns, and lets the next waiting
                // constructor go on.
                DruckinstanzAktiv = false;
            }

            return bReportOut;
        }

        /// <summary>
        /// Matches the name exactly, case included, against the installed Windows printers; a null
        /// name never matches.
        /// </summary>
        public static bool CheckPrinter(string printerNameToCheck, bool withMsgBox, IBCRResourcesProvider resourcesProvider)
        {
            if (PrinterSettings.InstalledPrinters.Cast<string>().Any(prnName => printerNameToCheck == prnName))
            {
                return true;
            }
            if (withMsgBox)
                MessageBox.Show(resourcesProvider.GetStringResource("Print_Err_NoPrinterInSystem"), resourcesProvider.GetStringResource("Print_Err_Titel"), MessageBoxButtons.OK, MessageBoxIcon.Information);
            return false;
        }

        #endregion
    }
}
