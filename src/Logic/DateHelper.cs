using System;

namespace valbeDor.Logic
{
    public static class DateHelper
    {
        /// <summary>
        /// 1:30 gives "01 h 30 min"; hours run on past a day.
        /// </summary>
        public static string FormatDuration(TimeSpan duration)
        {
            return string.Format("{0:00} h {1:00} min", (int)duration.TotalHours, duration.Minutes);
        }
    }
}
