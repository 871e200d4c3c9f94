/*
 * One report cell: a text value of any type, or an image.
 */
using System.Drawing;

namespace MeldaTra.Reporting.Objects
{
    public class CBCRReportText
    {
        public object Text { get; set; }
        public Image Picture { get; set; }
    }
}
