/*
 * Ordered lines of a subcategory's content.
 */
using System.Collections.Generic;

namespace MeldaTra.Reporting.Objects
{
    public class CBCRReportContent : List<CBCRReportLine>
    {
        // 2017.03.22 add

        public CBCRReportLine Add()
        {
            // Creates an empty line with Default style, appends it and returns it so the caller
            // can fill its cells.
            CBCRReportLine newPrintProtocolLine = new CBCRReportLine();
            this.Add(newPrintProtocolLine);
            return newPrintProtocolLine;
        }
    }
}
