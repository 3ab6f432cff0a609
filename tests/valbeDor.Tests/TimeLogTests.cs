using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using valbeDor.Logic;
using valbeDor.Tasks;
using valbeDor.UI.Forms;
using valbeDor.UI.Presenters;
using valbeDor.UI.UserControls;
using valbeDor.UI.Views;
using Xunit;

namespace valbeDor.Tests
{
    public class TimeLogTests : IDisposable
    {
        readonly Form _form = new Form();
        readonly TimeLogUserControl _view = new TimeLogUserControl();
        TimeLogPresenter _presenter;

        public TimeLogTests()
        {
            TestData.Reset();
        }

        public void Dispose()
        {
            _form.Dispose();
        }

        void Start()
        {
            _form.Controls.Add(_view);
            _form.Show();
            _presenter = new TimeLogPresenter(_view);
            _view.ActivateView();
        }

        Button Add { get { return TestData.Field<Button>(_view, "btnAdd"); } }
        TextBox Title { get { return TestData.Field<TextBox>(_view, "txtCurTask"); } }
        string List { get { return TestData.Field<RichTextBox>(_view, "txtTasks").Text; } }

        void Type(string title, bool enter)
        {
            Title.Text = title;
            if (enter)
                TestData.Raise(Title, "OnKeyUp", new KeyEventArgs(Keys.Return));
            else
                Add.PerformClick();
        }

        [Fact]
        public void BeginDayEnablesTaskAdding()
        {
            Start();
            Assert.Equal("Begin", Add.Text);
            Assert.False(Title.Enabled);

            Add.PerformClick();

            Assert.Equal("Add", Add.Text);
            Assert.True(Title.Enabled);
            Assert.True(TimeLog.GetTimeLog().HasAlreadyStartedWorking);
        }

        [Fact]
        public void LoggedTasksRunFromLastStopAndShowInTheList()
        {
            Start();
            Add.PerformClick();
            DateTime begin = TimeLog.GetTimeLog().LastTaskStop;

            Type("Mail", true);
            Type("Review", false);
            Type("", false);

            Task[] tasks = TaskStore.Load(new Logic.Day(DateTime.Today)).ToArray();
            Assert.Equal(new[] { "Mail", "Review" }, tasks.Select(t => t.Title));
            Assert.Equal(begin, tasks[0].Start);
            Assert.Equal(tasks[0].Stop, tasks[1].Start);
            Assert.Contains("Mail", List);
            Assert.Contains("Review", List);
            Assert.Equal("", Title.Text);
            Assert.Contains("Mail", Title.AutoCompleteCustomSource.Cast<string>());
        }

        [Fact]
        public void GroupedModeSumsTasksOfOneTitleAndIsRemembered()
        {
            DateTime nine = DateTime.Today.AddHours(9);
            TaskStore.SetDayBegin(nine);
            TaskStore.Add(new Task("Mail", nine, nine.AddMinutes(30)));
            TaskStore.Add(new Task("Call", nine.AddMinutes(30), nine.AddMinutes(45)));
            TaskStore.Add(new Task("Mail", nine.AddMinutes(45), nine.AddMinutes(105)));
            var form = new MainForm();
            new MainPresenter(form);
            form.Show();
            var view = TestData.Field<TimeLogUserControl>(form, "timeLogControl");

            TestData.Field<Button>(view, "btnGroupedTasks").PerformClick();
            string grouped = TestData.Field<RichTextBox>(view, "txtTasks").Text;
            form.Close();

            Assert.Equal(2, grouped.Split('\n').Count(l => l.Contains("Mail") || l.Contains("Call")));
            Assert.Contains(DateHelper.FormatDuration(TimeSpan.FromMinutes(90)), grouped);
            Assert.Equal(TimeLogViewModeEnum.Grouped, AppProperties.Settings.Default.UI_TaskViewMode);
        }

        [Fact]
        public void MainWindowReopensWhereItWasClosed()
        {
            var form = new MainForm();
            new MainPresenter(form);
            form.Show();
            form.Bounds = new Rectangle(40, 50, 500, 320);
            form.Close();

            form = new MainForm();
            new MainPresenter(form);
            form.Show();

            Assert.Equal(new Rectangle(40, 50, 500, 320), form.Bounds);
            form.Close();
        }
    }
}
