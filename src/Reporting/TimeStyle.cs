/*
 * Two ways to show a duration: as a decimal, or as hours and minutes.
 */
using System;

namespace valbeDor.Reporting
{
    public enum TimeStyle
    {
        Decimal,
        HoursAndMinutes
    }
}
