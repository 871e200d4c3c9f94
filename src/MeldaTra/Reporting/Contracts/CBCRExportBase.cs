/*
 * Base for exporters that write a report object to a file. InitializeReport stores the calling
 * control, the report data and the options, and caches the widest line's cell count for derived
 * Export and ExportStatistic implementations. That count is int.MinValue when the report has no
 * lines.
 */
using System.Windows.Forms;
namespace MeldaTra.Reporting.Contracts
{
    public abstract class CBCRExportBase : MeldaTra.Factory.Services.CBCFServiceBase, IBCRExport
    {
        protected Objects.CBCRReportObject ReportObject;
        protected MeldaTra.Reporting.Contracts.Options.CBCPReportOptions ReportOption;
        protected Control ReportCaller;
        protected int ReportObjectMaxCols = 0;

        public abstract bool Export(string fileName);
        public abstract bool ExportStatistic(string fileName);
        public virtual bool InitializeReport(Control caller, Objects.CBCRReportObject objectToReport, MeldaTra.Reporting.Contracts.Options.CBCPReportOptions prnOption)
        {
            ReportCaller = caller;
            ReportObject = objectToReport;
            ReportOption = prnOption;
            ReportObjectMaxCols = objectToReport.GetColumnsCount();
            return true;
        } 
    }
}
