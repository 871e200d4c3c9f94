/*
 * Settable properties carry everything an implementation needs from its caller, from the owning
 * control and printer choice to the logo, print date and report options. The contract declares no
 * methods of its own beyond the service and IDisposable members.
 */
using System;
using System.Windows.Forms;
using MeldaTra.Factory.Contracts;
using System.Drawing;
using MeldaTra.Reporting.Contracts.Options;
using MeldaTra.Reporting.Objects;

namespace MeldaTra.Reporting.Contracts
{
    // 2017.03.13
    // Standard-Reportschnittstelle für verschiedene Reports
    public interface IBCRReport : IBCFService, IDisposable
    {
        Control Caller { get; set; }
        bool IsDemo { get; set; }
        string PrintDestination { get; set; }
        string PrinterName { get; set; }
        string RepDialogTitel { get; set; }
        string RepFileName { get; set; }
        Bitmap RepLogo { get; set; }
        DateTime RepPrintDate { get; set; }
        CBCPReportOptions RepOptions { get; set; }
    }

}
