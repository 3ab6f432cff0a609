using System;
using System.Windows.Forms;
using valbeDor.Logic;
using valbeDor.Tasks;
using valbeDor.UI.Views;

namespace valbeDor.UI.Presenters
{
    /// <summary>
    /// Base of the presenters of the views that log today's tasks: the time log and smart
    /// suggest. It refreshes its view once a minute, so the running time and a new day show.
    /// </summary>
    abstract class TodayPresenter
    {
        private const int REFRESH_INTERVAL = 60 * 1000;

        private readonly ITodayView _todayView;
        private readonly Timer _refreshTimer;

        protected TodayPresenter(ITodayView todayView)
        {
            _todayView = todayView;

            InitModel();
            InitView();
            RefreshView();

            _refreshTimer = new Timer();
            _refreshTimer.Interval = REFRESH_INTERVAL;
            _refreshTimer.Tick += OnRefreshTimerTick;
            _refreshTimer.Start();
        }

        protected ITodayView TodayView
        {
            get { return _todayView; }
        }

        protected AppProperties.Settings Settings
        {
            get { return AppProperties.Settings.Default; }
        }

        internal abstract void RefreshView();

        protected abstract void InitModel();

        protected virtual void InitView()
        {
            TodayView.NewTaskAdding += OnNewTaskAdding;
            TodayView.StartTrackingRequested += OnStartTrackingRequested;
            ToggleTaskAdding();
            TodayView.ToggleSmartSuggest(Settings.SmartSuggest_Enabled);
        }

        protected abstract Task AddNewTask(string taskTitle);

        /// <summary>
        /// Tasks can be added once the day has begun, in whichever view it was begun.
        /// </summary>
        internal void ToggleTaskAdding()
        {
            if (TimeLog.GetTimeLog().HasAlreadyStartedWorking)
                TodayView.EnableTaskAdding();
            else
                TodayView.DisableTaskAdding();
        }

        private void OnNewTaskAdding(object sender, TaskTitleEventArgs e)
        {
            AddNewTask(e.Title);
            RefreshView();
        }

        private void OnStartTrackingRequested(object sender, EventArgs e)
        {
            TimeLog.GetTimeLog().StartTracking();
            ToggleTaskAdding();
            RefreshView();
        }

        private void OnRefreshTimerTick(object sender, EventArgs e)
        {
            RefreshView();
            ToggleTaskAdding();
        }
    }
}
