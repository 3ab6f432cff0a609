using System;
using System.Linq;
using System.Windows.Forms;
using valbeDor.Tasks;
using valbeDor.UI.Controls.Calendar;
using valbeDor.UI.Forms;
using valbeDor.UI.Presenters;
using Xunit;

namespace valbeDor.Tests
{
    public class TimesheetTests : IDisposable
    {
        readonly DateTime _today = DateTime.Today;
        readonly DailyTimesheetForm _form = new DailyTimesheetForm();
        readonly DayView _dayView;

        public TimesheetTests()
        {
            TestData.Reset();
            TaskStore.Add(new Task("Coding", _today.AddHours(9), _today.AddHours(10)));
            new DailyTimesheetPresenter(_form);
            _dayView = TestData.Field<DayView>(_form, "dayView");
        }

        public void Dispose()
        {
            _form.Dispose();
        }

        static Task[] Stored(DateTime day)
        {
            return TaskStore.Load(new Logic.Day(day)).ToArray();
        }

        void Mouse(string method, double hours)
        {
            int y = _dayView.TimeToY(_dayView.StartDate.AddHours(hours));
            TestData.Raise(_dayView, method, new MouseEventArgs(MouseButtons.Left, 1, 100, y, 0));
        }

        void Drag(double from, double to)
        {
            Mouse("OnMouseDown", from);
            Mouse("OnMouseMove", to);
            Mouse("OnMouseUp", to);
        }

        void DoubleClick(double hours)
        {
            Mouse("OnMouseDown", hours);
            TestData.Raise(_dayView, "OnDoubleClick", EventArgs.Empty);
        }

        [Fact]
        public void DraggingTaskMovesItBySlots()
        {
            Drag(9.5, 10.1);

            Task task = Stored(_today).Single();
            Assert.Equal(_today.AddHours(9.5), task.Start);
            Assert.Equal(_today.AddHours(10.5), task.Stop);
        }

        [Fact]
        public void DraggingLowerEdgeResizesTask()
        {
            Drag(9.99, 11.25);

            Task task = Stored(_today).Single();
            Assert.Equal(_today.AddHours(9), task.Start);
            Assert.Equal(_today.AddHours(11.25), task.Stop);
        }

        [Fact]
        public void RenamingInPlaceSavesTitle()
        {
            DoubleClick(9.5);
            TextBox editor = _dayView.Controls.OfType<TextBox>().Single();
            editor.Text = "Review";
            TestData.Raise(editor, "OnKeyDown", new KeyEventArgs(Keys.Enter));

            Assert.Equal("Review", Stored(_today).Single().Title);
            Assert.Empty(_dayView.Controls.OfType<TextBox>());
        }

        [Fact]
        public void DoubleClickOnEmptyTimeAddsOneSlotTask()
        {
            DoubleClick(14.1);

            Task task = Stored(_today).Last();
            Assert.Equal("New task", task.Title);
            Assert.Equal(_today.AddHours(14), task.Start);
            Assert.Equal(_today.AddHours(14.25), task.Stop);
            Assert.Equal(2, _form.Tasks.Count);
        }

        [Fact]
        public void DeleteKeyRemovesSelectedTask()
        {
            Mouse("OnMouseDown", 9.5);
            TestData.Raise(_dayView, "OnKeyDown", new KeyEventArgs(Keys.Delete));

            Assert.Empty(Stored(_today));
            Assert.Equal(0, _form.Tasks.Count);
        }

        [Fact]
        public void BackShowsAndEditsYesterday()
        {
            DateTime yesterday = _today.AddDays(-1);
            TaskStore.Add(new Task("Old", yesterday.AddHours(8), yesterday.AddHours(9)));

            TestData.Raise(TestData.Field<Button>(_form, "btnBack"), "OnClick", EventArgs.Empty);
            Assert.Equal("Old", _form.Tasks.Single().Title);
            DoubleClick(12);

            Assert.Equal(new[] { "Old", "New task" }, Stored(yesterday).Select(t => t.Title));
            Assert.Single(Stored(_today));
        }
    }
}
