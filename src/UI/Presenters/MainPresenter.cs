/*
 * Builds presenters for the main window's time log and smart suggest views and switches between
 * them. Each switch hides one view, refreshes the other presenter and toggles its task adding,
 * then activates that view. Report, timesheet, about and settings requests each get a new view
 * from the form factory and, except for about, a fresh presenter that no field keeps. A timesheet
 * edit refreshes the time log. Applied settings push the smart suggest flag and the task view mode
 * into the child views before the time log reloads.
 */
using System;
using valbeDor.Logic;
using valbeDor.Settings;
using valbeDor.UI.Forms;
using valbeDor.UI.Views;

namespace valbeDor.UI.Presenters
{
    /// <summary>
    /// Joins the main window: its two child views and the windows its buttons and menus open.
    /// </summary>
    class MainPresenter
    {
        private readonly IMainView _view;
        private readonly IViewFactory _factory = FormFactory.GetFactory();
        private readonly TimeLogPresenter _timeLogPresenter;
        private readonly SmartSuggestPresenter _smartSuggestPresenter;

        public MainPresenter(IMainView view)
        {
            _view = view;

            _timeLogPresenter = new TimeLogPresenter(_view.TimeLogView);
            _smartSuggestPresenter = new SmartSuggestPresenter(_view.SmartSuggestView);

            _timeLogPresenter.SmartSuggestRequested += OnSmartSuggestRequested;
            _view.SmartSuggestView.ReturnToTimeLogRequested += OnReturnToTimeLogRequested;
            _view.ReportRequested += OnReportRequested;
            _view.TimesheetRequested += OnTimesheetRequested;
            _view.AboutRequested += OnAboutRequested;
            _view.SettingsRequested += OnSettingsRequested;

            // Only the time log is activated at start; the smart suggest view first appears after
            // SmartSuggestRequested.
            _view.TimeLogView.ActivateView();
        }

        void OnSmartSuggestRequested(object sender, EventArgs e)
        {
            _view.TimeLogView.HideView();
            _smartSuggestPresenter.RefreshView();
            _smartSuggestPresenter.ToggleTaskAdding();
            _view.SmartSuggestView.ActivateView();
        }

        void OnReturnToTimeLogRequested(object sender, EventArgs e)
        {
            _view.SmartSuggestView.HideView();
            _timeLogPresenter.RefreshView();
            _timeLogPresenter.ToggleTaskAdding();
            _view.TimeLogView.ActivateView();
        }

        void OnReportRequested(object sender, TimePeriodEventArgs e)
        {
            IReportView reportView = _factory.GetReportView();
            new ReportPresenter(e.TimePeriod, reportView);
            reportView.ActivateView();
        }

        void OnTimesheetRequested(object sender, EventArgs e)
        {
            IDailyTimesheetView timesheetView = _factory.GetDailyTimesheetView();
            // Stays reachable through the handlers its constructor attached to the view's events,
            // so it lives as long as the timesheet view does.
            var presenter = new DailyTimesheetPresenter(timesheetView);
            // Every timesheet window opened gets its own handler, so an edit finished in any of
            // them refreshes the single time log.
            presenter.TimesheetEdited += delegate { _timeLogPresenter.RefreshView(); };
            timesheetView.ActivateView();
        }

        void OnAboutRequested(object sender, EventArgs e)
        {
            IAboutView aboutView = _factory.GetAboutView();
            aboutView.ShowState();
            aboutView.ActivateView();
        }

        void OnSettingsRequested(object sender, EventArgs e)
        {
            ISettingsView settingsView = _factory.GetSettingsView();
            var presenter = new SettingsPresenter(settingsView);
            // The applied values arrive in the event args, so this presenter keeps no copy of the
            // settings.
            presenter.SettingsApplied += OnSettingsApplied;
            settingsView.ActivateView();
        }

        void OnSettingsApplied(object sender, SettingsEventArgs e)
        {
            // Both child views get the same Enabled flag; the view mode is set before RefreshView
            // so the reload already uses it.
            _view.TimeLogView.ToggleSmartSuggest(e.Settings.SmartSuggest.Enabled);
            _view.SmartSuggestView.ToggleSmartSuggest(e.Settings.SmartSuggest.Enabled);
            _view.TimeLogView.SetViewMode(e.Settings.Behavior.TaskViewMode);
            _timeLogPresenter.RefreshView();
        }
    }
}
