/*
 * Treats one calendar day as a time period that runs from midnight to one tick before the next
 * midnight. Add steps by whole days, and two Day values are equal when their midnights match.
 */
using System;

namespace valbeDor.Logic
{
    /// <summary>
    /// One calendar day, from midnight to its last tick.
    /// </summary>
    public class Day : ITimePeriod
    {
        private readonly DateTime _begin;

        public Day(DateTime date)
        {
            // Drops the time of day, so every moment on a date builds an equal Day.
            _begin = date.Date;
        }

        public DateTime Begin
        {
            get { return _begin; }
        }

        public DateTime End
        {
            // Ending one tick early keeps Contains inclusive at both ends without also matching
            // the next midnight.
            get { return _begin.AddDays(1).AddTicks(-1); }
        }

        public ITimePeriod Add(int delta)
        {
            return new Day(_begin.AddDays(delta));
        }

        public bool Contains(DateTime date)
        {
            return date >= Begin && date <= End;
        }

        public override bool Equals(object obj)
        {
            return obj is Day && ((Day)obj).Begin == Begin;
        }

        public override int GetHashCode()
        {
            return Begin.GetHashCode();
        }

        public override string ToString()
        {
            return Begin.ToString("yyyy-MM-dd");
        }
    }
}
