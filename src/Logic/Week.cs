using System;

namespace valbeDor.Logic
{
    /// <summary>
    /// A week from Monday to Sunday. Week 1 of a year is the week holding 1 January, so the
    /// ordinals of one year run on without a break up to the week holding 31 December.
    /// </summary>
    public class Week : ITimePeriod
    {
        private readonly DateTime _begin;

        public Week(DateTime date)
        {
            _begin = StartOfWeek(date);
        }

        public Week(int year, int ordinal)
        {
            _begin = StartOfWeek(new DateTime(year, 1, 1)).AddDays(7 * (ordinal - 1));
        }

        public static int WeekOrdinalNumber(DateTime date)
        {
            return (StartOfWeek(date) - StartOfWeek(new DateTime(date.Year, 1, 1))).Days / 7 + 1;
        }

        private static DateTime StartOfWeek(DateTime date)
        {
            // DayOfWeek counts from Sunday (0); Monday begins the week.
            return date.Date.AddDays(-(((int)date.DayOfWeek + 6) % 7));
        }

        public DateTime Begin
        {
            get { return _begin; }
        }

        public DateTime End
        {
            get { return _begin.AddDays(7).AddTicks(-1); }
        }

        public ITimePeriod Add(int delta)
        {
            return new Week(_begin.AddDays(7 * delta));
        }

        public bool Contains(DateTime date)
        {
            return date >= Begin && date <= End;
        }

        public override bool Equals(object obj)
        {
            return obj is Week && ((Week)obj).Begin == Begin;
        }

        public override int GetHashCode()
        {
            return Begin.GetHashCode();
        }

        public override string ToString()
        {
            return string.Format("{0:dd MMM} - {1:dd MMM yyyy}", Begin, End);
        }
    }
}
