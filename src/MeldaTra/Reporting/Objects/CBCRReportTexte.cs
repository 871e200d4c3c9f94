/*
 * Text cells of a subcategory heading.
 */
using System.Collections.Generic;

namespace MeldaTra.Reporting.Objects
{
    public class CBCRReportTexte : List<CBCRReportText>
    {
        // 2017.03.22 add
        public CBCRReportText Add(object text)
        {
            // Any argument, a CBCRReportText included, is wrapped as the Text of a new cell;
            // base.Add avoids recursing into this overload.
            CBCRReportText newPrintProtocolText = new CBCRReportText();
            newPrintProtocolText.Text = text;
            base.Add(newPrintProtocolText);
            return newPrintProtocolText;
        }
    }
}
