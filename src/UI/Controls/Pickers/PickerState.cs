/*
 * Granularity of a picker: day, week or month.
 */
namespace valbeDor.UI.Controls.Pickers
{
    public enum PickerState
    {
        Day,
        Week,
        Month
    }
}
