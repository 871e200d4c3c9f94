/*
 * Preparation takes one report object or a list of them, with the calling control and the options.
 * Print must follow InitializeReport, and each returns a bool.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using MeldaTra.Factory.Contracts;
using MeldaTra.Reporting.Contracts.Options;
using MeldaTra.Reporting.Objects;

namespace MeldaTra.Reporting.Contracts
{
    // 2017.03.16
    // Schnittstelle zu einem Messprotokoll
    //	- für einzelne Protokolle
    public interface IBCRReportMeasProtocol : IBCFService, IDisposable
    {
        bool InitializeReport(Control caller, CBCRReportObject objectToReport, CBCPReportOptions prnOption);
        bool InitializeReport(Control caller, List<CBCRReportObject> lstObjectToReport, CBCPReportOptions prnOption);
        bool Print();
    }
}
