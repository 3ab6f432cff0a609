/*
 * A today view that shows a TimeLog, switches between listing all tasks and grouping them, and
 * raises a smart-suggest request.
 */
using System;
using valbeDor.Tasks;

namespace valbeDor.UI.Views
{
    interface ITimeLogView : ITodayView
    {
        void ShowTimeLog(TimeLog timeLog);

        void SetViewMode(TimeLogViewModeEnum viewMode);

        event EventHandler SmartSuggestRequested;
    }

    public enum TimeLogViewModeEnum
    {
        AllTasks,
        Grouped
    }
}
