/*
 * Read-only contract for a single tracked task with a title, start, stop, duration and a non-work
 * flag.
 */
using System;

namespace valbeDor.Tasks
{
    interface ITask
    {
        string Title { get; } 
        DateTime Start { get; } 
        DateTime Stop { get; }
        TimeSpan Duration { get; }
        bool IsNonWork { get; }
    }
}
