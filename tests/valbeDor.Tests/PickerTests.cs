using System;
using System.Linq;
using System.Windows.Forms;
using valbeDor.Logic;
using valbeDor.UI.Controls;
using valbeDor.UI.Controls.Pickers;
using Xunit;
using Day = valbeDor.Logic.Day;

namespace valbeDor.Tests
{
    public class PickerTests
    {
        public PickerTests()
        {
            TestData.Reset();
        }

        static RibbonMenuButton Button(Control picker, ITimePeriod period)
        {
            return picker.Controls.OfType<RibbonMenuButton>().Single(b => period.Equals(b.Tag));
        }

        static void MouseUp(Control button, MouseButtons mouseButton)
        {
            TestData.Raise(button, "OnMouseUp", new MouseEventArgs(mouseButton, 1, 2, 2, 0));
        }

        [Fact]
        public void DatePickerUIMovesDownAndClosesOnPick()
        {
            var ui = new DatePickerUI();
            ITimePeriod picked = null;
            ui.CloseDropDownHolder += delegate { picked = ((PickerValue)ui.GetSelectedValue()).TimePeriod; };
            var march = new Month(new DateTime(2026, 3, 18));
            ui.SetSelectedValue(new PickerValue(march));
            var months = ui.Controls.OfType<MonthPicker>().Single();

            MouseUp(Button(months, march.Add(1)), MouseButtons.Right);
            Assert.Equal(march.Add(1), picked);

            picked = null;
            MouseUp(Button(months, march), MouseButtons.Left);
            Assert.Null(picked);
            var weeks = ui.Controls.OfType<WeekPicker>().Single();
            var shownMonth = TestData.Field<RibbonMenuButton>(weeks, "btnMonth");
            Assert.Equal(march, shownMonth.Tag);
            Assert.True(weeks.Visible);
            Assert.False(months.Visible);

            ui.SetSelectedValue(new PickerValue(new Day(new DateTime(2026, 3, 18))));
            var days = ui.Controls.OfType<DayPicker>().Single();
            TestData.Raise(Button(days, new Day(new DateTime(2026, 3, 30))), "OnClick", EventArgs.Empty);
            Assert.Equal(new Day(new DateTime(2026, 3, 30)), picked);

            // December 2026 begins on a Tuesday: going up from the 3rd lists December's weeks.
            ui.SetSelectedValue(new PickerValue(new Day(new DateTime(2026, 12, 3))));
            TestData.Raise(TestData.Field<RibbonMenuButton>(days, "btnMonth"), "OnClick", EventArgs.Empty);
            Assert.Equal(new Month(new DateTime(2026, 12, 1)), shownMonth.Tag);
        }

        [Fact]
        public void ScreenshotDayPickerOffersOnlyTheGivenDates()
        {
            DateTime a = new DateTime(2026, 3, 4), b = new DateTime(2026, 3, 9);
            var picker = new ScreenshotDayPicker { DisplayAdapter = new ScreenshotDayDisplayAdapter(), Value = a };
            picker.SetDates(new[] { a, b });
            int changed = 0;
            picker.ValueChanged += delegate { changed++; };

            TestData.Raise(picker.DisplayAdapter.DisplayControl, "OnClick", EventArgs.Empty);
            var days = (DayPicker)((ToolStripControlHost)picker.DropDownHolder.Items[0]).Control;
            Assert.Equal(new[] { a, b }, days.Controls.OfType<RibbonMenuButton>()
                .Where(x => x.Tag is Day && x.Enabled).Select(x => ((Day)x.Tag).Begin));

            TestData.Raise(Button(days, new Day(b)), "OnClick", EventArgs.Empty);
            Assert.Equal(b, picker.Value);
            Assert.Equal(1, changed);
            Assert.False(picker.DropDownHolder.Visible);
            Assert.Equal("09 March 2026", picker.DisplayAdapter.DisplayControl.Text);
        }
    }
}
