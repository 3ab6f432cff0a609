/*
 * Shared contract for today's work views: hide the view, switch task entry and smart suggest on or
 * off, get or set the current task title, and raise new-task and start-tracking requests.
 */
using System;
using valbeDor.Logic;
using valbeDor.Tasks;
using valbeDor.UI.Presenters;

namespace valbeDor.UI.Views
{
    interface ITodayView : IView
    {
        void HideView();

        void EnableTaskAdding();
        void DisableTaskAdding();
        void ToggleSmartSuggest(bool on);

        string CurrentTaskTitle { get; set; }

        event EventHandler<TaskTitleEventArgs> NewTaskAdding;
        event EventHandler StartTrackingRequested;
    }
}
