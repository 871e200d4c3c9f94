/*
 * A named report section whose constructor gives it an empty, non-null subcategory list.
 */
namespace MeldaTra.Reporting.Objects
{
    public class CBCRReportMainCategory
    {
        public CBCRReportMainCategory()
        {
            SubCategories = new CBCRReportSubCategories();
        }
        public string Name { get; set; }
        public CBCRReportSubCategories SubCategories { get; set; }
    }
}
