/*
 * Modal editor for one day's tasks. ShowTimesheet stores an editable collection and gives its
 * items to the DayView as appointments; after that, user actions leave the form as
 * IDailyTimesheetView events. Additions and deletions are applied to the stored collection before
 * the matching event is raised. Moves and edits are only reported. The back, forward and picker
 * controls raise navigation events without reloading anything, so the tasks shown change only when
 * ShowTimesheet is called again.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using valbeDor.Logic;
using valbeDor.Tasks;
using valbeDor.UI.Controls.Calendar;
using valbeDor.UI.Views;

namespace valbeDor.UI.Forms
{
    /// <summary>
    /// Shows one day's tasks as blocks on a day view, where the user moves, resizes, adds,
    /// renames and deletes them.
    /// </summary>
    internal partial class DailyTimesheetForm : Form, IDailyTimesheetView
    {
        /// <summary>
        /// Collection last passed to ShowTimesheet. It is null until then, so the add and delete
        /// handlers depend on ShowTimesheet having run first.
        /// </summary>
        private IEditableTaskCollection _tasks;

        internal DailyTimesheetForm()
        {
            Icon = AppProperties.Resources.app;
            InitializeComponent();
        }

        #region IDailyTimesheetView Members

        public void ActivateView()
        {
            ShowDialog();
        }

        public void ShowTimesheet(DateTime day, IEditableTaskCollection tasks)
        {
            _tasks = tasks;
            periodPicker.TimePeriod = new Logic.Day(day);
            dayView.StartDate = day.Date;
            // Cast is lazy and throws only when enumerated, if an element does not implement
            // iAppointment.
            dayView.Appointments = tasks.Cast<iAppointment>();
        }

        public ITaskCollection Tasks
        {
            get { return _tasks; }
        }

        public event EventHandler<DateEventArgs> DayChanged;
        public event EventHandler<DeltaEventArgs> DayIncrement;
        public event EventHandler<TaskEventArgs> TaskChanged;
        public event EventHandler<TaskEventArgs> TaskAdded;
        public event EventHandler<TaskEventArgs> TaskDeleted;
        public event EventHandler FinishedEdit;

        #endregion

        #region event handling

        private Task SelectedTask
        {
            // A direct cast throws InvalidCastException if the selected appointment is not a Task.
            // A null selection yields null.
            get { return (Task)dayView.SelectedAppointment; }
        }

        private void Raise(EventHandler<TaskEventArgs> handler, Task task)
        {
            if (handler != null)
                handler(this, new TaskEventArgs(task));
        }

        private void Increment(int delta)
        {
            if (DayIncrement != null)
                DayIncrement(this, new DeltaEventArgs(delta));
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
            if (DayChanged != null)
                DayChanged(this, new DateEventArgs(periodPicker.TimePeriod.Begin));
        }

        private void dayView_AppointmentChanged(object sender, EventArgs e)
        {
            // AppointmentMoved and AppointmentEdited both end up here and are reported as
            // TaskChanged for the selected task. Nothing in _tasks is touched.
            Raise(TaskChanged, SelectedTask);
        }

        private void dayView_NewAppointment(object sender, TimePeriodEventArgs e)
        {
            // For example, a new-appointment request for 09:00–09:30 adds "New task" from 09:00 to
            // 09:30. The task is selected and the view repainted so it shows highlighted before
            // listeners receive TaskAdded.
            var task = new Task("New task", e.TimePeriod.Begin, e.TimePeriod.End);
            _tasks.AddTask(task);
            dayView.SelectedAppointment = task;
            dayView.Selection = SelectionType.Appointment;
            dayView.Invalidate();
            Raise(TaskAdded, task);
        }

        private void dayView_AppointmentDeleted(object sender, EventArgs e)
        {
            // Taken before Remove so the same object can still be reported once it has left the
            // collection.
            Task task = SelectedTask;
            _tasks.Remove(task);
            Raise(TaskDeleted, task);
        }

        private void DailyTimesheetForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Raised on every close, however the dialog was dismissed.
            if (FinishedEdit != null)
                FinishedEdit(this, EventArgs.Empty);
        }

        #endregion
    }
}
