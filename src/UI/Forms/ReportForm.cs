/*
 * Modeless report window. ShowReport fills the caption, the period picker, one list row per task
 * and a totals line from the report's XML source. User actions leave the form only as IReportView
 * events. The Export button opens a menu whose items each raise ExportRequested with a different
 * format, and the e-mail, back, forward and picker controls raise their own events. The form never
 * rebuilds the report, so what it shows changes only when ShowReport is called again.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using valbeDor.Logic;
using valbeDor.Reporting;
using valbeDor.UI.Views;

namespace valbeDor.UI.Forms
{
    /// <summary>
    /// Shows a report's rows and totals, and lets the user change the period, export or mail it.
    /// </summary>
    internal partial class ReportForm : Form, IReportView
    {
        internal ReportForm()
        {
            Icon = AppProperties.Resources.app;
            InitializeComponent();

            // Built after InitializeComponent so btnExport already exists. Clicking the button
            // only pops this menu open; each item carries the format it requests.
            btnExport.ContextMenu = new ContextMenu(new[]
            {
                new MenuItem("&Excel", (s, e) => RequestExport(ExportToEnum.Excel)),
                new MenuItem("&HTML", (s, e) => RequestExport(ExportToEnum.HTML)),
                new MenuItem("&XML", (s, e) => RequestExport(ExportToEnum.XML))
            });
        }

        #region IReportView Members

        public void ActivateView()
        {
            // Show rather than ShowDialog, so ActivateView returns at once and the window stays
            // open beside others.
            Show();
        }

        public void ShowReport(Report report)
        {
            Text = report.Name;
            periodPicker.TimePeriod = report.TimePeriod;

            // BeginUpdate and EndUpdate stop repainting while the list is cleared and refilled.
            lvTasks.BeginUpdate();
            lvTasks.Items.Clear();
            // Each task element fills the Group, Title and Duration columns in that order. A
            // missing attribute leaves its cell blank.
            foreach (XmlElement task in report.Source.SelectNodes("/report/task"))
            {
                lvTasks.Items.Add(new ListViewItem(new[]
                    { task.GetAttribute("group"), task.GetAttribute("title"), task.GetAttribute("duration") }));
            }
            lvTasks.EndUpdate();

            // Both total elements must exist. If one is absent, SelectSingleNode returns null and
            // reading Value throws. With durations "7:30" and "0:45" the label reads "Work: 7:30
            // Non-work: 0:45".
            lblTotals.Text = string.Format("Work: {0}    Non-work: {1}",
                report.Source.SelectSingleNode("/report/total[@type='Work']/@duration").Value,
                report.Source.SelectSingleNode("/report/total[@type='NonWork']/@duration").Value);
        }

        public event EventHandler<TimePeriodEventArgs> TimePeriodChanged;
        public event EventHandler<DeltaEventArgs> TimePeriodIncrement;
        public event EventHandler<ExportReportEventArgs> ExportRequested;
        public event EventHandler EmailRequested;

        #endregion

        #region event handling

        private void RequestExport(ExportToEnum exportTo)
        {
            if (ExportRequested != null)
                ExportRequested(this, new ExportReportEventArgs(exportTo));
        }

        private void Increment(int delta)
        {
            if (TimePeriodIncrement != null)
                TimePeriodIncrement(this, new DeltaEventArgs(delta));
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            Increment(-1);
        }

        private void btnForward_Click(object sender, EventArgs e)
        {
            Increment(1);
        }

        private void periodPicker_TimePeriodChanged(object sender, EventArgs e)
        {
            if (TimePeriodChanged != null)
                TimePeriodChanged(this, new TimePeriodEventArgs(periodPicker.TimePeriod));
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            // The point is in button coordinates, so (0, Height) opens the menu flush under the
            // button's bottom-left corner.
            btnExport.ContextMenu.Show(btnExport, new Point(0, btnExport.Height));
        }

        private void btnEmail_Click(object sender, EventArgs e)
        {
            if (EmailRequested != null)
                EmailRequested(this, EventArgs.Empty);
        }

        #endregion
    }
}
