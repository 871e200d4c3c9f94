/*
 * A named block of a report with its own heading texts and content lines, both created empty, and
 * a flag for equality checks.
 */
namespace MeldaTra.Reporting.Objects
{
    public class CBCRReportSubCategory
    {
        public CBCRReportSubCategory()
        {
            SubCategoryTexte = new CBCRReportTexte();
            Content = new CBCRReportContent();
        }
        public string Name { get; set; }
        public CBCRReportTexte SubCategoryTexte { get; set; }
        public CBCRReportContent Content { get; set; }
        public bool CheckIsEqual { get; set; }
    }
}
