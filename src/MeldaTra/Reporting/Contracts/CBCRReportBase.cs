using System.Drawing;
using System.Windows.Forms;

namespace MeldaTra.Reporting.Contracts
{
    // 2017.03.13
    /// <summary>
    /// abstract
    /// </summary>
    public abstract class CBCRReportBase : MeldaTra.Factory.Services.CBCFServiceBase, IBCRReport
    {
        // 2017.03.13
        public Control Caller { get; set; }

        // 2017.03.13
        public bool IsDemo { get; set; }

        // 2017.03.13
        public string PrintDestination { get; set; }

        // 2017.03.13
        public string PrinterName { get; set; }

        // 2017.03.13
        public string RepDialogTitel { get; set; }

        // 2017.03.13
        public string RepFileName { get; set; }

        // 2017.03.17
        public Bitmap RepLogo { get; set; }

        // 2017.03.13
        public System.DateTime RepPrintDate { get; set; }

        // 2017.03.16
        public Options.CBCPReportOptions RepOptions { get; set; }
    }
}
