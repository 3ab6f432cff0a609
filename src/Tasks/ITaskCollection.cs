/*
 * Read-only and editable contracts for a collection of concrete Task objects; the read side offers
 * indexing, lookup by id, the task that follows a given one, the first and last tasks, the last
 * stop time, sorting and the task titles.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace valbeDor.Tasks
{
    interface ITaskCollection : IEnumerable<Task>
    {
        DateTime LastTaskStop { get; }
        Task FirstTask { get; }
        Task LastTask { get; }
        int Count { get; }

        Task this[int index] { get; }

        Task SearchById(int id);
        Task NextSibling(Task task);
        void Sort(IComparer<Task> comparer);
        string[] TaskTitles();
    }

    interface IEditableTaskCollection : ITaskCollection
    {
        void AddTask(Task task);
        /// <summary>
        /// The overloads that take a title return a Task, with start and stop supplied only where
        /// the overload takes them.
        /// </summary>
        Task AddTask(string taskTitle);
        Task AddTask(string title, DateTime stop);
        Task AddTask(string title, DateTime start, DateTime stop);
        void AddRange(IEnumerable<Task> tasks);
        void Remove(Task task);
        void Clear();
    }
}
