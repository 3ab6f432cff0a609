/*
 * Contract for a bounded time span that can test a date and shift by an integer delta.
 */
using System;

namespace valbeDor.Logic
{
    public interface ITimePeriod
    {     
        ITimePeriod Add(int delta);
        DateTime Begin { get; }
        bool Contains(DateTime date);
        DateTime End { get; }
    }
}
