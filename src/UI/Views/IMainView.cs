/*
 * Contract for the main window: it exposes the time-log and smart-suggest views and raises
 * requests for a report over a period, the timesheet, about and settings.
 */
using System;
using valbeDor.Logic;

namespace valbeDor.UI.Views
{
	interface IMainView : IView
	{
		#region Properties

		// Views

		ITimeLogView TimeLogView { get; }
		ISmartSuggestView SmartSuggestView { get; }

		#endregion

		#region Events

		event EventHandler<TimePeriodEventArgs> ReportRequested;
		event EventHandler TimesheetRequested;
		event EventHandler AboutRequested;
		event EventHandler SettingsRequested;

		#endregion
	}
}
