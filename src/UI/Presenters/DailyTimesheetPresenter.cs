/*
 * Keeps the date a daily timesheet view shows and answers its events. A day change or step reloads
 * that day's tasks from TaskStore and hands them to the view, while each task change, addition or
 * deletion is written straight to TaskStore with no reload. The view's finished-edit event is
 * passed on as TimesheetEdited so the owner can refresh other views.
 */
using System;
using valbeDor.Logic;
using valbeDor.Tasks;
using valbeDor.UI.Views;

namespace valbeDor.UI.Presenters
{
    /// <summary>
    /// Shows one day's tasks from the store and saves each edit the view reports.
    /// </summary>
    class DailyTimesheetPresenter
    {
        /// <summary>
        /// Holds only a date at midnight: it starts from Today, OnDayChanged strips the time part
        /// and AddDays on midnight keeps midnight.
        /// </summary>
        private DateTime _day = DateTime.Today;
        private IDailyTimesheetView _view;

        /// <summary>
        /// Raised when the view finishes editing, so the time log can be refreshed.
        /// </summary>
        internal event EventHandler TimesheetEdited;

        public DailyTimesheetPresenter(IDailyTimesheetView view)
        {
            _view = view;

            _view.DayChanged += OnDayChanged;
            _view.DayIncrement += OnDayIncrement;
            _view.TaskChanged += OnTaskChanged;
            _view.TaskAdded += OnTaskAdded;
            _view.TaskDeleted += OnTaskDeleted;
            _view.FinishedEdit += OnFinishedEdit;

            // Runs after the handlers are attached, so today's tasks show as soon as the presenter
            // exists.
            RefreshView();
        }

        private void RefreshView()
        {
            IEditableTaskCollection tasks = TaskStore.Load(new Day(_day));
            _view.ShowTimesheet(_day, tasks);
        }

        void OnDayChanged(object sender, DateEventArgs e)
        {
            _day = e.Date.Date;
            RefreshView();
        }

        void OnDayIncrement(object sender, DeltaEventArgs e)
        {
            // Delta may be negative; a Delta of -1 on 2 March gives 1 March.
            _day = _day.AddDays(e.Delta);
            RefreshView();
        }

        void OnTaskChanged(object sender, TaskEventArgs e)
        {
            TaskStore.Update(e.Task);
        }

        void OnTaskAdded(object sender, TaskEventArgs e)
        {
            TaskStore.Add(e.Task);
        }

        void OnTaskDeleted(object sender, TaskEventArgs e)
        {
            TaskStore.Remove(e.Task);
        }

        void OnFinishedEdit(object sender, EventArgs e)
        {
            if (TimesheetEdited != null)
                TimesheetEdited(this, EventArgs.Empty);
        }
    }
}
