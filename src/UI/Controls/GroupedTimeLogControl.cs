using System;
using valbeDor.Logic;
using valbeDor.Tasks;

namespace valbeDor.UI.Controls
{
    /// <summary>
    /// Writes today's tasks aggregated by title: one line per title with the summed duration.
    /// </summary>
    public class GroupedTimeLogControl : TimeLogControl
    {
        public GroupedTimeLogControl(System.Windows.Forms.RichTextBox textBox)
            : base(textBox)
        {
        }

        public override void Print(TimeLog timeLog)
        {
            TextBox.Clear();
            foreach (IAggregatedTask task in AggregatedTaskCollection.Aggregate(timeLog, new Day(DateTime.Today)))
            {
                TextBox.AppendText(string.Format("{0}   {1}\n", DateHelper.FormatDuration(task.Duration), task.Title));
            }
        }
    }
}
