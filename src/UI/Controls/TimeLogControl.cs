/*
 * Renders a TimeLog as text in the RichTextBox it is given. Each task becomes one line holding its
 * start and stop as HH:mm, a formatted duration and its title.
 */
using System.Windows.Forms;
using valbeDor.Logic;
using valbeDor.Tasks;

namespace valbeDor.UI.Controls
{
    /// <summary>
    /// Writes the day's tasks into a RichTextBox, one line per task.
    /// </summary>
    public class TimeLogControl
    {
        protected RichTextBox TextBox { get; private set; }

        public TimeLogControl(RichTextBox textBox)
        {
            TextBox = textBox;
        }

        public virtual void Print(TimeLog timeLog)
        {
            // Clearing first makes every call replace the earlier output instead of adding to it.
            TextBox.Clear();
            foreach (Task task in timeLog)
            {
                TextBox.AppendText(string.Format("{0:HH:mm} - {1:HH:mm}   {2}   {3}\n",
                    task.Start, task.Stop, DateHelper.FormatDuration(task.Duration), task.Title));
            }
        }
    }
}
