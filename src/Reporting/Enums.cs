/*
 * Export formats with their file naming constants; Excel and HTML exports each have an XSL
 * template suffix.
 */
namespace valbeDor.Reporting
{
    enum ExportToEnum 
    {
        Excel = 0,
        HTML = 1,
        XML = 2
    }
   
    internal static class ReportConstants
    {
        internal const string EXCEL_TEMPLATE_EXTENSION = ".excel.xsl";
        internal const string HTML_TEMPLATE_EXTENSION = ".html.xsl";
        /// <summary>
        /// Output extensions have no leading dot, unlike the template suffixes, and Excel output
        /// uses the same xml extension as XML.
        /// </summary>
        internal const string EXCEL_EXTENSION = "xml";
        internal const string HTML_EXTENSION = "html";
        internal const string XML_EXTENSION = "xml";
    }
}
