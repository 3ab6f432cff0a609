using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using valbeDor.Helpers;
using valbeDor.Logic;
using valbeDor.Reporting;
using valbeDor.Tasks;
using valbeDor.UI.Forms;
using valbeDor.UI.Presenters;
using Xunit;
using Day = valbeDor.Logic.Day;

namespace valbeDor.Tests
{
    public class ReportTests : IDisposable
    {
        static readonly DateTime Wednesday = new DateTime(2026, 12, 16);
        readonly string _opened;
        ReportForm _form;

        public ReportTests()
        {
            TestData.Reset();
            // A fake xdg-open first on PATH notes the file it was asked to open.
            _opened = TestData.FakeProgram("xdg-open");

            Log("Mail", Wednesday.AddDays(-10).AddHours(9), 45);
            Log("Dev: code", Wednesday.AddDays(-1).AddHours(9), 60);
            Log("Dev: code", Wednesday.AddHours(9), 90);
            Log("Lunch**", Wednesday.AddHours(12), 30);
            Log("Old", Wednesday.AddMonths(-1), 60);
            Log("Next", Wednesday.AddMonths(1), 60);
        }

        public void Dispose()
        {
            if (_form != null)
                _form.Dispose();
        }

        static void Log(string title, DateTime start, int minutes)
        {
            TaskStore.Add(new Task(title, start, start.AddMinutes(minutes)));
        }

        void Open(ITimePeriod period)
        {
            if (_form != null)
                _form.Dispose();
            _form = new ReportForm();
            new ReportPresenter(period, _form);
        }

        void Click(string button)
        {
            TestData.Raise(TestData.Field<Control>(_form, button), "OnClick", EventArgs.Empty);
        }

        string Rows
        {
            get
            {
                var items = TestData.Field<ListView>(_form, "lvTasks").Items.Cast<ListViewItem>();
                return string.Join("; ", items.Select(i => string.Join("|",
                    i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text))));
            }
        }

        string Totals
        {
            get { return TestData.Field<Label>(_form, "lblTotals").Text; }
        }

        [Fact]
        public void EachReportShowsTheTasksOfItsPeriod()
        {
            Open(new Day(Wednesday));
            Assert.Equal("Daily report 2026-12-16", _form.Text);
            Assert.Equal("Dev|Dev: code|1.50; |Lunch**|0.50", Rows);
            Assert.Equal("Work: 1.50    Non-work: 0.50", Totals);

            Click("btnBack");
            Assert.Equal("Daily report 2026-12-15", _form.Text);
            Assert.Equal("Dev|Dev: code|1.00", Rows);
            Click("btnForward");
            Click("btnForward");
            Assert.Equal("Daily report 2026-12-17", _form.Text);
            Assert.Equal("", Rows);
            Assert.Equal("Work: 0.00    Non-work: 0.00", Totals);

            Open(new Week(Wednesday));
            Assert.Equal("Weekly report 2026-12-14", _form.Text);
            Assert.Equal("Dev|Dev: code|2.50; |Lunch**|0.50", Rows);

            AppProperties.Settings.Default.Report_TimeStyle = TimeStyle.HoursAndMinutes;
            Open(new Month(Wednesday));
            Assert.Equal("Monthly report 2026-12", _form.Text);
            Assert.Equal("|Mail|0:45; Dev|Dev: code|2:30; |Lunch**|0:30", Rows);
            Assert.Equal("Work: 3:15    Non-work: 0:30", Totals);
        }

        string Export(int item)
        {
            TestData.Field<Control>(_form, "btnExport").ContextMenu.MenuItems[item].PerformClick();
            string path = TestData.WaitForRun(_opened);
            Assert.Equal(DataFolder.GetFolder("Exports"), Path.GetDirectoryName(path));
            return path;
        }

        [Fact]
        public void ExportsSaveTheReportAndOpenIt()
        {
            Open(new Day(Wednesday));

            string excel = Export(0);
            Assert.Equal("Daily report 2026-12-16.xml", Path.GetFileName(excel));
            string workbook = File.ReadAllText(excel);
            Assert.Contains("<?mso-application progid=\"Excel.Sheet\"?>", workbook);
            Assert.Contains("<Data ss:Type=\"String\">Dev: code</Data>", workbook);
            Assert.Equal(6, new XmlDocument { InnerXml = workbook }.GetElementsByTagName("Row").Count);

            string html = Export(1);
            Assert.Equal("Daily report 2026-12-16.html", Path.GetFileName(html));
            Assert.Contains("<td>Dev: code</td>", File.ReadAllText(html));

            string xml = Export(2);
            var source = new XmlDocument();
            source.Load(xml);
            Assert.Equal(2, source.SelectNodes("/report/task").Count);
            Assert.Equal("1.50", source.SelectSingleNode("/report/total[@type='Work']/@duration").Value);
        }

        [Fact]
        public void EmailComposesTheReportMail()
        {
            AppProperties.Settings.Default.Email_To = "a@x.org; b@x.org";
            AppProperties.Settings.Default.Email_Cc = "c@x.org";
            AppProperties.Settings.Default.Email_Body = "My day.";
            Open(new Day(Wednesday));

            Click("btnEmail");

            string mail = File.ReadAllText(Directory.GetFiles(Path.Combine(TestData.Home, "outbox")).Single());
            Assert.Contains("To: a@x.org, b@x.org\r\nCc: c@x.org\r\nSubject: Daily report 2026-12-16\r\n", mail);
            Assert.Contains("\r\n\r\nMy day.\r\n", mail);
            string html = Path.Combine(DataFolder.GetFolder("Exports"), "Daily report 2026-12-16.html");
            Assert.Contains("filename=\"Daily report 2026-12-16.html\"", mail);
            Assert.Contains(Convert.ToBase64String(File.ReadAllBytes(html), Base64FormattingOptions.InsertLineBreaks), mail);
        }
    }
}
