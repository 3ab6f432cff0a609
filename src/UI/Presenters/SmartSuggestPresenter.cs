using System;
using valbeDor.Helpers;
using valbeDor.Logic;
using valbeDor.ScreenCapture;
using valbeDor.Tasks;
using valbeDor.UI.Views;

namespace valbeDor.UI.Presenters
{
    /// <summary>
    /// Shows a day's screenshots and logs a task over the span the user selects in them. It owns
    /// the capture schedule, so new screenshots of today show as they are taken.
    /// </summary>
    class SmartSuggestPresenter : TodayPresenter
    {
        #region Fields

        private DateTime _day;
        private string[] _shownScreenshots;
        private ScreenCapturer _capturer;

        private ISmartSuggestView View
        {
            get { return TodayView as ISmartSuggestView; }
        }

        #endregion

        public SmartSuggestPresenter(ISmartSuggestView smartSuggestView) : base(smartSuggestView)
        {
        }

        internal override void RefreshView()
        {
            var log = new SmartSuggestLog(_day);
            _shownScreenshots = log.ScreenshotFilenames;
            View.ShowScreenshots(log);
        }

        protected override void InitModel()
        {
            _day = DateTime.Today;
            _capturer = new ScreenCapturer();
            _capturer.ScreenshotSaved += OnScreenshotSaved;
        }

        protected override void InitView()
        {
            View.DayChanged += OnDayChanged;
            View.ScreenshotRequested += OnScreenshotRequested;
            base.InitView();
        }

        /// <summary>
        /// The task runs over the selected screenshots, not from the last task's stop.
        /// </summary>
        protected override Task AddNewTask(string taskTitle)
        {
            CustomTimePeriod span = View.SelectedTimePeriod;
            var task = new Task(taskTitle, span.Begin, span.End);
            TaskStore.Add(task);
            return task;
        }

        private void OnDayChanged(object sender, DateEventArgs e)
        {
            _day = e.Date.Date;
            RefreshView();
        }

        private void OnScreenshotRequested(object sender, FileEventArgs e)
        {
            FileOpener.Open(e.Filename);
        }

        private void OnScreenshotSaved(object sender, FileEventArgs e)
        {
            if (_day != DateTime.Today) return;

            string[] screenshots = new SmartSuggestLog(_day).ScreenshotFilenames;
            View.UpdateScreenshots(new Difference<string>(_shownScreenshots, screenshots));
            _shownScreenshots = screenshots;
        }
    }
}
