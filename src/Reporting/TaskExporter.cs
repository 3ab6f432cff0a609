/*
 * Writes report output into the Exports subfolder of the data folder and names each file from the
 * report name and extension. ToExcel runs the Excel XSLT template of the report's type over the
 * report's XML source and opens the result. Save writes the given text as UTF-8 and returns the
 * path, and SaveAndOpen also opens that file.
 */
using System.IO;
using System.Text;
using System.Xml;
using valbeDor.Helpers;

namespace valbeDor.Reporting
{
    /// <summary>
    /// Saves reports into the Exports folder and opens them.
    /// </summary>
    static class TaskExporter
    {
        /// <summary>
        /// Templates indexed by ReportType.
        /// </summary>
        private static string[] _templates =
        {
            AppProperties.Settings.Default.Report_DailyTemplate,
            AppProperties.Settings.Default.Report_WeeklyTemplate,
            AppProperties.Settings.Default.Report_MonthlyTemplate
        };

        public static void Reload(string daily, string weekly, string monthly)
        {
            // The order must follow ReportType, because ToExcel indexes this array by casting the
            // type to int.
            _templates = new[] { daily, weekly, monthly };
        }

        public static void ToExcel(ReportType type, string name, XmlDocument source)
        {
            var xslt = ReportBuilder.LoadTemplate(_templates[(int)type], ReportConstants.EXCEL_TEMPLATE_EXTENSION);
            string path = GetPath(name, ReportConstants.EXCEL_EXTENSION);
            // File.Create replaces an earlier export of the same name.
            using (Stream stream = File.Create(path))
                xslt.Transform(source, null, stream);
            FileOpener.Open(path);
        }

        public static void SaveAndOpen(string name, string extension, string content)
        {
            FileOpener.Open(Save(name, extension, content));
        }

        public static string Save(string name, string extension, string content)
        {
            string path = GetPath(name, extension);
            File.WriteAllText(path, content, Encoding.UTF8);
            return path;
        }

        private static string GetPath(string name, string extension)
        {
            // The Exports folder is created on each call if it is not already there.
            return Path.Combine(DataFolder.GetFolder("Exports"), name + "." + extension);
        }
    }
}
