/*
 * InitializeReport accepts either a single report object or a list of them, together with the
 * calling control and options. Print then outputs what was initialized, and both report their
 * outcome as bool.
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
    //	- für mehrere Protokolle (Gruppenmessung) 
    public interface IBCRReportMeasGroupeProtocol : IBCFService, IDisposable
    {
        bool InitializeReport(Control caller, CBCRReportObject objectToReport, CBCPReportOptions prnOption);
        bool InitializeReport(Control caller, List<CBCRReportObject> lstObjectToReport, CBCPReportOptions prnOption);
        bool Print();
    }
}
