using System;
using valbeDor.Helpers;

namespace valbeDor.Logic
{
    /// <summary>
    /// What was added to and removed from a sorted set of items.
    /// </summary>
    public class Difference<T> where T : IComparable
    {
        public Difference(T[] oldItems, T[] newItems)
        {
            T[] oldSorted = (T[])oldItems.Clone();
            T[] newSorted = (T[])newItems.Clone();
            Array.Sort(oldSorted);
            Array.Sort(newSorted);

            Added = ArrayHelper.Instance.Diff(newSorted, oldSorted);
            Removed = ArrayHelper.Instance.Diff(oldSorted, newSorted);
        }

        public T[] Added { get; private set; }
        public T[] Removed { get; private set; }
    }
}
