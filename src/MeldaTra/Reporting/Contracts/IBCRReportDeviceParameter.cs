/*
 * A report is prepared by passing the caller, one report object and the options to
 * InitializeReport, then produced by Print; both return bool.
 */
using System;
using System.Windows.Forms;
using MeldaTra.Factory.Contracts;
using MeldaTra.Reporting.Contracts.Options;
using MeldaTra.Reporting.Objects;

namespace MeldaTra.Reporting.Contracts
{
    // 2017.03.13
    // Schnittstelle zu einem Report 
    //	- für mehrere Protokolle (Protokollübersicht) 
    public interface IBCRReportDeviceParameter : IBCFService, IDisposable
    {
        // 2017.03.18
        bool InitializeReport(Control caller, CBCRReportObject objectToReport, CBCPReportOptions prnOption);
        bool Print();
    }
}
