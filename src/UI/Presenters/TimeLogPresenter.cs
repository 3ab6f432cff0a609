/*
 * Presenter that joins a time-log view to the TimeLog model on top of TodayPresenter. It loads the
 * log and starts tracking at launch when the startup setting asks for it, applies the configured
 * view mode, sends new task titles into the log, and re-raises the view's smart-suggest request as
 * its own event with itself as the sender. RefreshView and AddNewTask both need InitModel to have
 * set the log first.
 */
using System;
using valbeDor.Settings;
using valbeDor.Tasks;
using valbeDor.UI.Views;

namespace valbeDor.UI.Presenters
{
    class TimeLogPresenter : TodayPresenter
    {
        internal event EventHandler SmartSuggestRequested;

        #region Fields

        private TimeLog _timeLog;
        
        #region Views

        private ITimeLogView View
        {
            // The as cast yields null if the base view is not an ITimeLogView.
            get { return TodayView as ITimeLogView; }
        }
        #endregion

        #endregion
        
        public TimeLogPresenter(ITimeLogView timeLogView) : base(timeLogView)
        {
        }

        internal override void RefreshView()
        {
            _timeLog.Refresh();
            View.ShowTimeLog(_timeLog);
        }

        protected override void InitModel()
        {
            _timeLog = TimeLog.GetTimeLog();
            // The startup setting begins the day as the program starts.
            if (Settings.Startup_BeginDay && !_timeLog.HasAlreadyStartedWorking)
                _timeLog.StartTracking();
        }

        protected override void InitView()
        {
            View.SetViewMode(Settings.UI_TaskViewMode);
            View.SmartSuggestRequested += OnSmartSuggestRequested; 
            base.InitView();
        }

        protected override Task AddNewTask(string taskTitle)
        {
            return _timeLog.AddTask(taskTitle);
        }

        private void OnSmartSuggestRequested(Object sender, EventArgs e)
        {
            // The null check skips raising the event when nothing has subscribed.
            if (SmartSuggestRequested != null) SmartSuggestRequested(this, EventArgs.Empty);
        }
    }
}
