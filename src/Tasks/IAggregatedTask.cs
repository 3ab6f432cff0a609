/*
 * Read-only contract for a grouped task entry with a title, a covering period, a duration and a
 * non-work flag.
 */
using System;
using valbeDor.Logic;

namespace valbeDor.Tasks
{
    public interface IAggregatedTask
    {
        string Group { get; }
        string Title { get; }
        ITimePeriod Period { get; }
        TimeSpan Duration { get; }
        bool IsNonWork { get; }
    }
}
