/*
 * Option bag handed to InitializeReport and read by implementations. It selects which protocols,
 * which print function and dialog mode, how charts are zoomed with per-chart settings, and where a
 * PDF is written.
 */
namespace MeldaTra.Reporting.Contracts.Options
{
    // 2017.03.17
    public class CBCPReportOptions
    {
        /// <summary>
        /// Selection and function choices start enabled, the PDF target starts as an empty string
        /// rather than null, and printing goes through the options dialog by default.
        /// </summary>
        public CBCPReportOptions()
        {
            IsAuswahlEnabled = true;
            IsFunctionEnabled = true;
            PdfTargetExportFilename = "";
            DirectPrintWithoutDialogOptions = false;    //2018.09.17
        }

        public ECPPrintProtocolSelection Auswahl;
        public bool IsAuswahlEnabled;
        public bool IsAuswahlSelectFiles;
        public string Bemerkung;
        public CBCPPrintChartZoomEx[] ChartZoomAuto;
        public CBCPPrintChartZoomEx[] ChartZoomParameter;
        public CBCPPrintChartZoomEx[] ChartZoomPrint;
        public bool IsChartModeParameter;
        public ECPPrintDialogMode DialogMode;
        public ECPPrintFunctionSelection Funktion;
        public bool IsFunctionEnabled;
        public ECPPrintChartZoomMode GrafenMode;
        public bool IsDesign;

        public int ZoomCount;
        public string PdfTargetExportFilename;
        public bool DirectPrintWithoutDialogOptions;
    }
}
