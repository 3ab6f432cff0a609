using valbeDor.Logic;

namespace valbeDor.UI.Controls.Pickers
{
    /// <summary>
    /// Shows the chosen screenshot day as a date, e.g. "05 March 2026".
    /// </summary>
    public class ScreenshotDayDisplayAdapter : PickerDisplayAdapter
    {
        public override void InvalidateDisplay(object value)
        {
            base.InvalidateDisplay(((ITimePeriod)value).Begin);
        }
    }
}
