using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using Manina.Windows.Forms;
using valbeDor.Helpers;
using valbeDor.Logic;
using valbeDor.Tasks;
using valbeDor.UI.Presenters;
using valbeDor.UI.UserControls;
using Xunit;

namespace valbeDor.Tests
{
    public class SmartSuggestTests : IDisposable
    {
        readonly System.Windows.Forms.Form _form = new System.Windows.Forms.Form();

        public SmartSuggestTests()
        {
            TestData.Reset();
        }

        public void Dispose()
        {
            _form.Dispose();
        }

        static string Screenshot(DateTime time)
        {
            string filename = SmartSuggestLog.GetFilename(time);
            using (var bitmap = new Bitmap(8, 8))
                bitmap.Save(filename, ImageFormat.Png);
            return filename;
        }

        [Fact]
        public void TaskIsLoggedOverTheSelectedScreenshots()
        {
            DateTime ten = DateTime.Today.AddHours(10);
            Screenshot(ten);
            Screenshot(ten.AddMinutes(30));
            Screenshot(ten.AddMinutes(90));
            TimeLog.GetTimeLog().StartTracking();
            var view = new SmartSuggestControl();
            _form.Controls.Add(view);
            _form.Show();
            new SmartSuggestPresenter(view);
            view.ActivateView();
            var list = TestData.Field<ImageListView>(view, "imageList");

            foreach (ImageListViewItem item in list.Items)
                item.Selected = true;
            view.CurrentTaskTitle = "Review";
            string length = TestData.Field<System.Windows.Forms.Label>(view, "lblCurTask").Text;
            TestData.Field<System.Windows.Forms.Button>(view, "btnAdd").PerformClick();

            Task task = TaskStore.Load(new Day(DateTime.Today)).Single();
            Assert.Equal("01 h 30 min", length);
            Assert.Equal("Review", task.Title);
            Assert.Equal(ten, task.Start);
            Assert.Equal(ten.AddMinutes(90), task.Stop);
        }

        [Fact]
        public void LogHoldsOneDaysScreenshotsInTimeOrderAndTheDaysThatHaveAny()
        {
            DateTime today = DateTime.Today;
            DateTime yesterday = today.AddDays(-1);
            string late = Screenshot(today.AddHours(15));
            string early = Screenshot(today.AddHours(9));
            Screenshot(yesterday.AddHours(12));

            var log = new SmartSuggestLog(today);

            Assert.Equal(new[] { early, late }, log.ScreenshotFilenames);
            Assert.Equal(new[] { yesterday, today }, log.AvaliableDates);
            Assert.Equal(today.AddHours(9), SmartSuggestLog.GetTime(early));
        }

        [Fact]
        public void XorKeepsWhatOnlyOneArrayHolds()
        {
            Assert.Equal(new[] { 1, 4, 5 }, ArrayHelper.Instance.Xor(new[] { 1, 3, 5 }, new[] { 3, 4 }));
            Assert.Equal(new[] { 2 }, ArrayHelper.Instance.Xor(new[] { 2, 2 }, new[] { 2 }));
        }

        [Fact]
        public void DiffKeepsWhatOnlyTheFirstArrayHolds()
        {
            Assert.Equal(new[] { 1, 5 }, ArrayHelper.Instance.Diff(new[] { 1, 3, 5 }, new[] { 3, 4 }));
            Assert.Equal(new[] { 2 }, ArrayHelper.Instance.Diff(new[] { 2, 2 }, new[] { 2 }));
        }
    }
}
