/*
 * Top-level categories of a report object, kept in insertion order.
 */
using System.Collections.Generic;

namespace MeldaTra.Reporting.Objects
{
    public class CBCRReportMainCategories : List<CBCRReportMainCategory>
    {
        // 2017.03.20
        public CBCRReportMainCategory Add(string name)
        {
            // Creates a category with the given name and an empty subcategory list, appends it and
            // returns it; duplicate names are allowed.
            CBCRReportMainCategory newPrintProtocolMainCategory = new CBCRReportMainCategory();
            newPrintProtocolMainCategory.Name = name;
            this.Add(newPrintProtocolMainCategory);
            return newPrintProtocolMainCategory;
        }
    }
}
