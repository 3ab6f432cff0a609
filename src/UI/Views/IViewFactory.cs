/*
 * Factory contract that supplies the about, daily timesheet, settings, main and report views.
 */
using valbeDor.Tasks;

namespace valbeDor.UI.Views
{
	interface IViewFactory
	{
		IAboutView GetAboutView();
		IDailyTimesheetView GetDailyTimesheetView();
		ISettingsView GetSettingsView();
		IMainView GetMainView();
		IReportView GetReportView();
	}
}
