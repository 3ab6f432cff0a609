using System;

namespace valbeDor.Logic
{
    /// <summary>
    /// Any span from a begin to an end; the parameterless one is empty (nothing selected).
    /// </summary>
    public class CustomTimePeriod : ITimePeriod
    {
        private readonly DateTime _begin;
        private readonly DateTime _end;

        public CustomTimePeriod()
        {
        }

        public CustomTimePeriod(DateTime begin, DateTime end)
        {
            _begin = begin;
            _end = end;
        }

        public DateTime Begin
        {
            get { return _begin; }
        }

        public DateTime End
        {
            get { return _end; }
        }

        public bool IsEmpty
        {
            get { return _end <= _begin; }
        }

        /// <summary>
        /// Steps by whole lengths of the span.
        /// </summary>
        public ITimePeriod Add(int delta)
        {
            TimeSpan shift = TimeSpan.FromTicks((_end - _begin).Ticks * delta);
            return new CustomTimePeriod(_begin + shift, _end + shift);
        }

        public bool Contains(DateTime date)
        {
            return date >= _begin && date <= _end;
        }
    }
}
