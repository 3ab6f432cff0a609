/*
 * What the calendar has selected: a date range, an appointment, or nothing.
 */
namespace valbeDor.UI.Controls.Calendar
{
    public enum SelectionType
    {
        DateRange,
        Appointment,
        None
    }
}
