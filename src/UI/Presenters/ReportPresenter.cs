/*
 * Connects a report view to the report builders. The constructor subscribes to the view's
 * period-change, step, export and email events, then shows the report for the starting period.
 * Each period change replaces the stored period and rebuilds the report, choosing a builder by the
 * period's runtime type. The last built report is kept in a field. Export and email read that
 * field, so they act on the report last shown.
 */
using System;
using valbeDor.AppProperties;
using valbeDor.Logic;
using valbeDor.Reporting;
using valbeDor.UI.Views;

namespace valbeDor.UI.Presenters
{
    class ReportPresenter
    {
        private ITimePeriod _timePeriod;
        private Report _report;
        private IReportView _view;

        public ReportPresenter(ITimePeriod timePeriod, IReportView view)
        {
            _timePeriod = timePeriod;
            _view = view;

            _view.TimePeriodChanged += OnTimePeriodChanged;
            _view.TimePeriodIncrement += OnTimePeriodIncrement;
            _view.ExportRequested += OnExportRequested;
            _view.EmailRequested += OnEmailRequested;

            // Builds and shows the report for the starting period, which also fills the report
            // field that export and email read.
            RefreshView();
        }

        private void RefreshView()
        {
            ReportBuilder builder = null;

            if (_timePeriod is Day)
                builder = ReportBuilders.Daily;
            else if (_timePeriod is Week)
                builder = ReportBuilders.Weekly;
            else if (_timePeriod is Month)
                builder = ReportBuilders.Monthly;

            // A period that is not a Day, Week or Month leaves the previous report in place and
            // does not update the view.
            if (builder != null)
            {
                _report = builder.BuildReport(_timePeriod);
                _view.ShowReport(_report);
            }
        }

        void OnTimePeriodChanged(object sender, TimePeriodEventArgs e)
        {
            _timePeriod = e.TimePeriod;
            RefreshView();
        }

        void OnTimePeriodIncrement(object sender, DeltaEventArgs e)
        {
            // The period returned by Add replaces the stored one, and the report is then rebuilt
            // for it.
            _timePeriod = _timePeriod.Add(e.Delta);
            RefreshView();
        }

        void OnExportRequested(object sender, ExportReportEventArgs e)
        {
            switch (e.ExportTo)
            {
                case ExportToEnum.Excel:
                    TaskExporter.ToExcel(_report.Type, _report.Name, _report.Source);
                    break;
                case ExportToEnum.HTML:
                    TaskExporter.SaveAndOpen(_report.Name, ReportConstants.HTML_EXTENSION, _report.Content);
                    break;
                case ExportToEnum.XML:
                    // XML export writes the report's source document as serialized by its
                    // navigator's OuterXml.
                    TaskExporter.SaveAndOpen(_report.Name, ReportConstants.XML_EXTENSION, _report.Source.CreateNavigator().OuterXml);
                    break;
            }
        }

        private AppProperties.Settings Settings
        {
            get { return AppProperties.Settings.Default; }
        }

        void OnEmailRequested(object sender, EventArgs e)
        {
            var mapi = new MAPI();

            // Addresses may be separated by commas or semicolons, and empty entries are dropped,
            // so "a@x;;b@x," gives two recipients.
            var tos = Settings.Email_To.Split(new[] { ',', ';' }, StringSplitOptions.RemoveEmptyEntries);
            foreach (var to in tos)
                mapi.AddRecipientTo(to);

            var ccs = Settings.Email_Cc.Split(new[] { ',', ';' }, StringSplitOptions.RemoveEmptyEntries);
            foreach (var cc in ccs)
                mapi.AddRecipientCC(cc);

            var fn = TaskExporter.Save(_report.Name, ReportConstants.HTML_EXTENSION, _report.Content);
            // If saving returns no file name, the method stops without opening the mail window,
            // even though recipients were already added.
            if (String.IsNullOrEmpty(fn)) return;

            mapi.AddAttachment(fn);
            mapi.SendMailPopup(_report.Name, Settings.Email_Body);
        }
    }
}
