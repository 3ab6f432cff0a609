/*
 * Builds reports for one report type. Tasks that start in the period are loaded from TaskStore and
 * summed per title, then written with work and non-work totals into an XML document. An XSLT
 * template turns that document into HTML content. ReportBuilders holds one shared builder per
 * type, and TaskExporter reuses LoadTemplate for the Excel transform.
 */
using System;
using System.Globalization;
using System.IO;
using System.Xml;
using System.Xml.Xsl;
using valbeDor.Logic;
using valbeDor.Tasks;

namespace valbeDor.Reporting
{
    /// <summary>
    /// Builds reports of one type from the task store.
    /// </summary>
    class ReportBuilder
    {
        private readonly ReportType _type;
        /// <summary>
        /// A template base name without its extension; it is not readonly so that Reload can
        /// replace it for later builds.
        /// </summary>
        private string _template;

        public ReportBuilder(ReportType type, string template)
        {
            _type = type;
            _template = template;
        }

        public void Reload(string template)
        {
            _template = template;
        }

        public Report BuildReport(ITimePeriod period)
        {
            // Monthly names use year and month, and daily and weekly names use the period's first
            // day, always in invariant culture so the name does not change with the user's
            // culture.
            string name = _type + " report " + period.Begin.ToString(
                _type == ReportType.Monthly ? "yyyy-MM" : "yyyy-MM-dd", CultureInfo.InvariantCulture);

            var source = new XmlDocument();
            XmlElement root = source.CreateElement("report");
            source.AppendChild(root);
            root.SetAttribute("name", name);
            root.SetAttribute("type", _type.ToString());
            XmlElement periodElement = Append(root, "period");
            periodElement.SetAttribute("begin", period.Begin.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture));
            periodElement.SetAttribute("end", period.End.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture));

            // The totals are summed in the same pass that writes the task elements; a task counts
            // as non-work when its title ends with the non-work mark.
            TimeSpan work = TimeSpan.Zero, nonWork = TimeSpan.Zero;
            foreach (IAggregatedTask task in AggregatedTaskCollection.Aggregate(TaskStore.Load(period), period))
            {
                XmlElement taskElement = Append(root, "task");
                taskElement.SetAttribute("group", task.Group);
                taskElement.SetAttribute("title", task.Title);
                taskElement.SetAttribute("duration", FormatDuration(task.Duration));
                taskElement.SetAttribute("nonWork", task.IsNonWork ? "true" : "false");
                if (task.IsNonWork)
                    nonWork += task.Duration;
                else
                    work += task.Duration;
            }
            AppendTotal(root, TaskTypes.Work, work);
            AppendTotal(root, TaskTypes.NonWork, nonWork);

            var content = new StringWriter();
            // The template file is read and compiled on every build, so a Reload takes effect on
            // the next report; the Report also keeps the XML source for later exports.
            LoadTemplate(_template, ReportConstants.HTML_TEMPLATE_EXTENSION).Transform(source, null, content);
            return new Report(_type, name, period, source, content.ToString());
        }

        /// <summary>
        /// Loads "template + extension" from the program's folder.
        /// </summary>
        internal static XslCompiledTransform LoadTemplate(string template, string extension)
        {
            var xslt = new XslCompiledTransform();
            // The path is resolved against the application's base directory, not the data folder,
            // and Load throws when the file is missing.
            xslt.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, template + extension));
            return xslt;
        }

        private static XmlElement Append(XmlElement parent, string name)
        {
            return (XmlElement)parent.AppendChild(parent.OwnerDocument.CreateElement(name));
        }

        private static void AppendTotal(XmlElement root, TaskTypes type, TimeSpan duration)
        {
            XmlElement total = Append(root, "total");
            total.SetAttribute("type", type.ToString());
            total.SetAttribute("duration", FormatDuration(duration));
        }

        private static string FormatDuration(TimeSpan duration)
        {
            // Decimal style prints hours with two decimals, so 90 minutes gives 1.50. Otherwise
            // the time is rounded to whole minutes and printed as hours:minutes, so 90 min 40 s
            // becomes 91 minutes and prints 1:31.
            if (AppProperties.Settings.Default.Report_TimeStyle == TimeStyle.Decimal)
                return duration.TotalHours.ToString("0.00", CultureInfo.InvariantCulture);
            int minutes = (int)Math.Round(duration.TotalMinutes);
            return string.Format("{0}:{1:00}", minutes / 60, minutes % 60);
        }
    }

    /// <summary>
    /// Each builder takes its template name from the settings when this class is first used; later
    /// setting changes reach it only through Reload.
    /// </summary>
    static class ReportBuilders
    {
        public static readonly ReportBuilder Daily =
            new ReportBuilder(ReportType.Daily, AppProperties.Settings.Default.Report_DailyTemplate);
        public static readonly ReportBuilder Weekly =
            new ReportBuilder(ReportType.Weekly, AppProperties.Settings.Default.Report_WeeklyTemplate);
        public static readonly ReportBuilder Monthly =
            new ReportBuilder(ReportType.Monthly, AppProperties.Settings.Default.Report_MonthlyTemplate);
    }
}
