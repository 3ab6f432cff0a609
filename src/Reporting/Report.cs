using System.Xml;
using valbeDor.Logic;

namespace valbeDor.Reporting
{
    /// <summary>
    /// A built report: Source holds the period's data, Content its HTML rendering.
    /// </summary>
    class Report
    {
        public Report(ReportType type, string name, ITimePeriod timePeriod, XmlDocument source, string content)
        {
            Type = type;
            Name = name;
            TimePeriod = timePeriod;
            Source = source;
            Content = content;
        }

        public ReportType Type { get; private set; }
        /// <summary>
        /// Names the exported files and is the mail's subject.
        /// </summary>
        public string Name { get; private set; }
        public ITimePeriod TimePeriod { get; private set; }
        public XmlDocument Source { get; private set; }
        public string Content { get; private set; }
    }
}
