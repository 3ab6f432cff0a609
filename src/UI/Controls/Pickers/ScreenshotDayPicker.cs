using System;
using valbeDor.Logic;

namespace valbeDor.UI.Controls.Pickers
{
    /// <summary>
    /// Picks one of the days that have screenshots.
    /// </summary>
    public class ScreenshotDayPicker : PickerControl
    {
        public DateTime Value
        {
            get { return Period.Begin; }
            set { Period = new Day(value); }
        }

        public event EventHandler ValueChanged
        {
            add { Changed += value; }
            remove { Changed -= value; }
        }

        /// <summary>
        /// Sets the only days the drop-down offers.
        /// </summary>
        public void SetDates(DateTime[] dates)
        {
            Dates = dates;
        }
    }
}
