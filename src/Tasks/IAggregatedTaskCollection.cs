/*
 * Read-only contract for an indexed, sortable collection of aggregated tasks, plus an editable
 * subtype that adds single and range insertion, removal and clearing, so code given only the base
 * type sees no mutators.
 */
using System.Collections;
using System.Collections.Generic;

namespace valbeDor.Tasks
{
    public interface IAggregatedTaskCollection : IEnumerable<IAggregatedTask>
    {
        IAggregatedTask this[int index] { get; }
        int Count { get; }
        void Sort(IComparer<IAggregatedTask> comparer);
    }

    public interface IEditableAggregatedTaskCollection : IAggregatedTaskCollection
    {
        void AddTask(IAggregatedTask task);
        void AddRange(IEnumerable<IAggregatedTask> tasks);
        void Remove(IAggregatedTask task);
        void Clear();        
    }
}
