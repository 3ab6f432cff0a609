/*
 * Keeps an in-memory list of tasks sorted by start time, with lookups by id, by position and by
 * neighbour. Every task-creating helper ends in AddTask(Task), which is the single place where the
 * start order is kept.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace valbeDor.Tasks
{
    /// <summary>
    /// Tasks kept in the order of their start.
    /// </summary>
    public class TaskCollection : IEditableTaskCollection
    {
        protected readonly List<Task> _tasks = new List<Task>();

        #region ITaskCollection Members

        public virtual DateTime LastTaskStop
        {
            // Takes the latest stop of any task, not the stop of the last-started one, since an
            // earlier task may stop later; an empty list gives MinValue.
            get { return _tasks.Count == 0 ? DateTime.MinValue : _tasks.Max(t => t.Stop); }
        }

        public Task FirstTask
        {
            get { return _tasks.FirstOrDefault(); }
        }

        public Task LastTask
        {
            get { return _tasks.LastOrDefault(); }
        }

        public int Count
        {
            get { return _tasks.Count; }
        }

        public Task this[int index]
        {
            get { return _tasks[index]; }
        }

        public Task SearchById(int id)
        {
            return _tasks.Find(t => t.Id == id);
        }

        public Task NextSibling(Task task)
        {
            int index = _tasks.IndexOf(task);
            // Returns null when the task is not in the list or is the last one; IndexOf finds the
            // task through its Equals.
            return (index < 0 || index + 1 >= _tasks.Count) ? null : _tasks[index + 1];
        }

        public void Sort(IComparer<Task> comparer)
        {
            _tasks.Sort(comparer);
        }

        public string[] TaskTitles()
        {
            return _tasks.Select(t => t.Title).Distinct().ToArray();
        }

        #endregion

        #region IEditableTaskCollection Members

        public virtual void AddTask(Task task)
        {
            // Inserted after every task that starts no later, so the start order holds.
            int index = _tasks.FindLastIndex(t => t.Start <= task.Start) + 1;
            // Example: for starts 9:00, 10:00 and 10:00, a new 10:00 task gets index 3, after both
            // equal starts, so tasks with equal starts keep the order they were added in; an empty
            // list gives index 0.
            _tasks.Insert(index, task);
        }

        public Task AddTask(string taskTitle)
        {
            return AddTask(taskTitle, DateTime.Now);
        }

        public Task AddTask(string title, DateTime stop)
        {
            // The new task starts where the latest task stopped; on an empty collection that start
            // is MinValue.
            return AddTask(title, LastTaskStop, stop);
        }

        public Task AddTask(string title, DateTime start, DateTime stop)
        {
            var task = new Task(title, start, stop);
            AddTask(task);
            return task;
        }

        public void AddRange(IEnumerable<Task> tasks)
        {
            foreach (Task task in tasks)
                AddTask(task);
        }

        public virtual void Remove(Task task)
        {
            _tasks.Remove(task);
        }

        public void Clear()
        {
            _tasks.Clear();
        }

        #endregion

        public IEnumerator<Task> GetEnumerator()
        {
            return _tasks.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
