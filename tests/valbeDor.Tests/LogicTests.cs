using System;
using valbeDor.Logic;
using valbeDor.Tasks;
using Xunit;

namespace valbeDor.Tests
{
    public class LogicTests
    {
        [Fact]
        public void WeekOrdinalsRunThroughTheYearAndRebuildTheirWeeks()
        {
            // 2026 begins on a Thursday and ends on a Thursday.
            Assert.Equal(1, Week.WeekOrdinalNumber(new DateTime(2026, 1, 1)));
            Assert.Equal(1, Week.WeekOrdinalNumber(new DateTime(2026, 1, 4)));
            Assert.Equal(2, Week.WeekOrdinalNumber(new DateTime(2026, 1, 5)));
            int last = Week.WeekOrdinalNumber(new DateTime(2026, 12, 31));
            Assert.Equal(53, last);

            var week = new Week(2026, last);
            Assert.Equal(new DateTime(2026, 12, 28), week.Begin);
            Assert.Equal(new DateTime(2027, 1, 3), week.End.Date);
            Assert.Equal(new Week(new DateTime(2027, 1, 1)), week);
            Assert.Equal(new Week(2027, 1), week.Add(1).Add(-1).Add(0));
        }

        [Fact]
        public void NoMonthSpansMoreThanSixWeeks()
        {
            for (var month = new DateTime(2025, 1, 1); month.Year < 2028; month = month.AddMonths(1))
            {
                int weeks = Week.WeekOrdinalNumber(month.AddMonths(1).AddDays(-1)) - Week.WeekOrdinalNumber(month) + 1;
                Assert.InRange(weeks, 4, 6);
            }
        }

        [Fact]
        public void PeriodsStepAcrossMonthAndYearEnds()
        {
            Assert.Equal(new Day(new DateTime(2027, 1, 1)), new Day(new DateTime(2026, 12, 31)).Add(1));
            Assert.Equal(new Month(new DateTime(2026, 12, 5)), new Month(new DateTime(2027, 1, 31)).Add(-1));
            Assert.Equal(new DateTime(2024, 2, 29), new Month(new DateTime(2024, 1, 31)).Add(1).End.Date);
            Assert.True(new Week(new DateTime(2026, 12, 31)).Contains(new DateTime(2027, 1, 3, 23, 59, 0)));
            Assert.False(new Day(new DateTime(2026, 12, 31)).Contains(new DateTime(2027, 1, 1)));
        }

        [Fact]
        public void NonWorkAndGroupFollowTheTitle()
        {
            var period = new Day(new DateTime(2026, 12, 14));
            DateTime nine = period.Begin.AddHours(9);
            var tasks = AggregatedTaskCollection.Aggregate(new[]
                {
                    new Task("Project: design", nine, nine.AddHours(1)),
                    new Task("Lunch**", nine.AddHours(1), nine.AddHours(2)),
                    new Task("Project: design", nine.AddHours(2), nine.AddHours(2.5)),
                    new Task("Other day", nine.AddDays(1), nine.AddDays(1).AddHours(1)),
                }, period);

            Assert.Equal(2, tasks.Count);
            Assert.Equal("Project", tasks[0].Group);
            Assert.Equal(TimeSpan.FromHours(1.5), tasks[0].Duration);
            Assert.False(tasks[0].IsNonWork);
            Assert.Equal("", tasks[1].Group);
            Assert.True(tasks[1].IsNonWork);
            Assert.Equal("01 h 30 min", DateHelper.FormatDuration(tasks[0].Duration));
        }
    }
}
