/*
 * Contract for report exporters: the caller hands control, report data and options to
 * InitializeReport, then asks Export or ExportStatistic to write to a file name.
 */
using MeldaTra.Factory.Contracts;
using MeldaTra.Reporting.Contracts.Options;
using MeldaTra.Reporting.Objects;
using System;
using System.Windows.Forms;
namespace MeldaTra.Reporting.Contracts
{
    public interface IBCRExport : IBCFService, IDisposable
    {
        // 2017.01.25
        bool InitializeReport(Control caller, CBCRReportObject objectToReport, CBCPReportOptions prnOption);
        bool Export(string fileName);
        bool ExportStatistic(string fileName);
    }
}
