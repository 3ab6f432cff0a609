/*
 * Contract for a one-day timesheet: it shows a day's editable tasks and raises events when the day
 * is picked or stepped by a delta, when a task is changed, added or deleted, and when editing
 * finishes.
 */
using System;
using valbeDor.Logic;
using valbeDor.Tasks;

namespace valbeDor.UI.Views
{
	interface IDailyTimesheetView : IView
	{
		#region Events

		event EventHandler<DateEventArgs> DayChanged;
		event EventHandler<DeltaEventArgs> DayIncrement;
		event EventHandler<TaskEventArgs> TaskChanged;
		event EventHandler<TaskEventArgs> TaskAdded;
		event EventHandler<TaskEventArgs> TaskDeleted;
		event EventHandler FinishedEdit;

		#endregion

		#region Methods

		void ShowTimesheet(DateTime day, IEditableTaskCollection tasks);

		#endregion

		#region Properties

		ITaskCollection Tasks { get; }

		#endregion
	}
}
