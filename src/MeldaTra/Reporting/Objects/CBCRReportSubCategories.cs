/*
 * Subcategories of one main category in insertion order, with factory Add methods that name the
 * new entry.
 */
using System.Collections.Generic;

namespace MeldaTra.Reporting.Objects
{
    public class CBCRReportSubCategories : List<CBCRReportSubCategory>
    {

        // 2017.03.20
        public CBCRReportSubCategory Add(string name)
        {
            // Leaves CheckIsEqual false; the entry gets empty texts and content from its
            // constructor.
            CBCRReportSubCategory newPrintProtocolSubCategory = new CBCRReportSubCategory();
            newPrintProtocolSubCategory.Name = name;
            this.Add(newPrintProtocolSubCategory);
            return newPrintProtocolSubCategory;
        }
        // 2017.03.20
        public CBCRReportSubCategory Add(string name, bool checkIsEqual)
        {
            CBCRReportSubCategory newPrintProtocolSubCategory = new CBCRReportSubCategory();
            newPrintProtocolSubCategory.Name = name;
            newPrintProtocolSubCategory.CheckIsEqual = checkIsEqual;
            // Resolves to List.Add because the argument is not a string, so it does not recurse
            // into these overloads.
            this.Add(newPrintProtocolSubCategory);
            return newPrintProtocolSubCategory;
        }
    }
}
