using System;
using valbeDor.Logic;
using valbeDor.Tasks;

namespace valbeDor.UI.Views
{
    /// <summary>
    /// A view of the tasks that have been smart suggested today
    /// </summary>
    interface ISmartSuggestView : ITodayView
    {
        void ShowScreenshots(SmartSuggestLog log);
        /// <summary>
        /// Takes a Difference of strings so the view can apply changes without reloading the whole
        /// log.
        /// </summary>
        void UpdateScreenshots(Difference<String> screenshotsDiff);

        event EventHandler<DateEventArgs> DayChanged;
        event EventHandler<FileEventArgs> ScreenshotRequested;
        event EventHandler ReturnToTimeLogRequested;

        CustomTimePeriod SelectedTimePeriod { get; }
    }
}
