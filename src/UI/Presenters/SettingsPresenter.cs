/*
 * Shows the stored user settings in a settings view at construction and handles the view's apply
 * event. On apply, it passes to Async.Do the work of saving the settings and reloading the
 * exporter and the daily, weekly and monthly builder templates. It then raises its own
 * SettingsApplied event with the same arguments once Async.Do returns.
 */
using System;
using valbeDor.Logic;
using valbeDor.Reporting;
using valbeDor.Settings;
using valbeDor.UI.Views;

namespace valbeDor.UI.Presenters
{
    class SettingsPresenter
    {
        private ISettingsView _view;

        public SettingsPresenter(ISettingsView view)
        {
            _view = view;
            _view.SettingsApplied += OnSettingsApplied;

            RefreshView();
        }

        private void RefreshView()
        {
            var settings = UserSettingsManager.Load();
            _view.ShowSettings(settings);
        }

        private void OnSettingsApplied(object sender, SettingsEventArgs e)
        {
            Async.Do(() =>
            {
                ReportSettings rs = e.Settings.Report;
                UserSettingsManager.Save(e.Settings);
                TaskExporter.Reload(rs.DailyTemplate, rs.WeeklyTemplate, rs.MonthlyTemplate);
                ReportBuilders.Daily.Reload(rs.DailyTemplate);
                ReportBuilders.Weekly.Reload(rs.WeeklyTemplate);
                ReportBuilders.Monthly.Reload(rs.MonthlyTemplate);
            });

            // With no subscribers, raising the event does nothing.
            if (SettingsApplied != null)
                SettingsApplied(this, e);
        }

        public event EventHandler<SettingsEventArgs> SettingsApplied;
    }
}
