/*
 * Sums tasks by title over a time period. Aggregate keeps the tasks whose start lies in the
 * period, groups them by exact title and adds up their durations into one AggregatedTask per
 * title. The collection is then a plain editable list that can be sorted, extended or cleared.
 * Each entry takes its group from the title's prefix and its non-work flag from the title's
 * ending.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using valbeDor.Logic;

namespace valbeDor.Tasks
{
    /// <summary>
    /// The tasks of one title summed over a period.
    /// </summary>
    public class AggregatedTask : IAggregatedTask
    {
        const string GROUP_SEPARATOR = ": ";

        public AggregatedTask(string title, ITimePeriod period, TimeSpan duration)
        {
            Title = title;
            Period = period;
            Duration = duration;
        }

        /// <summary>
        /// The part of the title before ": ", empty where there is none.
        /// </summary>
        public string Group
        {
            get
            {
                // The ordinal search finds the first separator, so a title such as "A: B: C" gives
                // the group "A".
                int index = Title.IndexOf(GROUP_SEPARATOR, StringComparison.Ordinal);
                return index < 0 ? String.Empty : Title.Substring(0, index);
            }
        }

        public string Title { get; private set; }
        public ITimePeriod Period { get; private set; }
        public TimeSpan Duration { get; private set; }

        public bool IsNonWork
        {
            // Grouping uses the full title, so a title with the mark and the same title without it
            // are separate entries.
            get { return Title.EndsWith(Task.NON_WORK_MARK); }
        }
    }

    public class AggregatedTaskCollection : IEditableAggregatedTaskCollection
    {
        private readonly List<IAggregatedTask> _tasks = new List<IAggregatedTask>();

        /// <summary>
        /// One entry per title, in the order the titles first appear.
        /// </summary>
        public static AggregatedTaskCollection Aggregate(IEnumerable<Task> tasks, ITimePeriod period)
        {
            var result = new AggregatedTaskCollection();
            // Titles are compared exactly, so titles that differ only in case or spacing become
            // separate entries. Durations are summed as ticks because Sum has no TimeSpan
            // overload.
            foreach (var group in tasks.Where(t => period.Contains(t.Start)).GroupBy(t => t.Title))
                result.AddTask(new AggregatedTask(group.Key, period,
                    TimeSpan.FromTicks(group.Sum(t => t.Duration.Ticks))));
            return result;
        }

        public IAggregatedTask this[int index]
        {
            get { return _tasks[index]; }
        }

        public int Count
        {
            get { return _tasks.Count; }
        }

        public void Sort(IComparer<IAggregatedTask> comparer)
        {
            _tasks.Sort(comparer);
        }

        public void AddTask(IAggregatedTask task)
        {
            _tasks.Add(task);
        }

        public void AddRange(IEnumerable<IAggregatedTask> tasks)
        {
            _tasks.AddRange(tasks);
        }

        public void Remove(IAggregatedTask task)
        {
            _tasks.Remove(task);
        }

        public void Clear()
        {
            _tasks.Clear();
        }

        public IEnumerator<IAggregatedTask> GetEnumerator()
        {
            return _tasks.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
