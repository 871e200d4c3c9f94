/*
 * Either InitializeReport overload, taking one report object or a list of them plus caller and
 * options, prepares the report. A later Print call outputs it as bool success.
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
    // Schnittstelle zu einem Multiprotokoll
    //	- für einzelne Protokolle
    public interface IBCRReportMeasMultiprotocolList : IBCFService, IDisposable
    {
        bool InitializeReport(Control caller, CBCRReportObject objectToReport, CBCPReportOptions prnOption);
        bool InitializeReport(Control caller, List<CBCRReportObject> lstObjectToReport, CBCPReportOptions prnOption);
        bool Print();
    }
}
