/*
 * Treats one calendar month as a time period that runs from midnight on its first day to one tick
 * before the next month begins. Add steps by whole months, and equality compares the first day.
 */
using System;

namespace valbeDor.Logic
{
    public class Month : ITimePeriod
    {
        private readonly DateTime _begin;

        public Month(DateTime date)
        {
            // Any day and time within the month becomes midnight on the first of that month, so
            // all dates of one month build equal Month values.
            _begin = new DateTime(date.Year, date.Month, 1);
        }

        public DateTime Begin
        {
            get { return _begin; }
        }

        public DateTime End
        {
            get { return _begin.AddMonths(1).AddTicks(-1); }
        }

        public ITimePeriod Add(int delta)
        {
            return new Month(_begin.AddMonths(delta));
        }

        public bool Contains(DateTime date)
        {
            return date >= Begin && date <= End;
        }

        public override bool Equals(object obj)
        {
            return obj is Month && ((Month)obj).Begin == Begin;
        }

        public override int GetHashCode()
        {
            return Begin.GetHashCode();
        }

        public override string ToString()
        {
            // MMMM gives the month's full name in the current culture.
            return Begin.ToString("MMMM yyyy");
        }
    }
}
