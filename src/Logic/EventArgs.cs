/*
 * Event argument classes that each carry one value fixed by the constructor: a date, a signed step
 * count, a time period, a task title, a file name or a task.
 */
using System;
using valbeDor.Tasks;

namespace valbeDor.Logic
{
    public class DateEventArgs : EventArgs
    {
        public DateEventArgs(DateTime date) { Date = date; }
        /// <summary>
        /// Private setters keep each value fixed after construction, so one handler cannot change
        /// what later handlers receive.
        /// </summary>
        public DateTime Date { get; private set; }
    }

    public class DeltaEventArgs : EventArgs
    {
        public DeltaEventArgs(int delta) { Delta = delta; }
        public int Delta { get; private set; }
    }

    public class TimePeriodEventArgs : EventArgs
    {
        public TimePeriodEventArgs(ITimePeriod timePeriod) { TimePeriod = timePeriod; }
        public ITimePeriod TimePeriod { get; private set; }
    }

    public class TaskTitleEventArgs : EventArgs
    {
        public TaskTitleEventArgs(string title) { Title = title; }
        public string Title { get; private set; }
    }

    public class FileEventArgs : EventArgs
    {
        public FileEventArgs(string filename) { Filename = filename; }
        public string Filename { get; private set; }
    }

    public class TaskEventArgs : EventArgs
    {
        public TaskEventArgs(Task task) { Task = task; }
        public Task Task { get; private set; }
    }
}
