using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using valbeDor.Logic;
using valbeDor.Tasks;

namespace valbeDor.ScreenCapture
{
    /// <summary>
    /// Saves a screenshot every SmartSuggest_Interval minutes while smart suggest is on and the
    /// day is being tracked.
    /// </summary>
    class ScreenCapturer
    {
        private const int CHECK_INTERVAL = 10 * 1000;

        private readonly Timer _timer = new Timer();
        private DateTime _lastShot = DateTime.MinValue;

        internal ScreenCapturer()
        {
            _timer.Interval = CHECK_INTERVAL;
            _timer.Tick += OnTimerTick;
            _timer.Start();
        }

        internal event EventHandler<FileEventArgs> ScreenshotSaved;

        /// <summary>
        /// Takes the control of the handle from the screen; IntPtr.Zero takes the whole screen.
        /// Matches CaptureHandleDelegateHandler.
        /// </summary>
        internal static Bitmap Capture(IntPtr handle)
        {
            Rectangle bounds = SystemInformation.VirtualScreen;
            if (handle != IntPtr.Zero)
            {
                Control control = Control.FromHandle(handle);
                bounds = control.RectangleToScreen(control.ClientRectangle);
            }
            var bitmap = new Bitmap(bounds.Width, bounds.Height);
            using (Graphics g = Graphics.FromImage(bitmap))
            {
                g.CopyFromScreen(bounds.Location, Point.Empty, bounds.Size);
            }
            return bitmap;
        }

        private void OnTimerTick(object sender, EventArgs e)
        {
            var settings = AppProperties.Settings.Default;
            DateTime now = DateTime.Now;
            // The interval is read on every tick, so a changed setting applies at once.
            if (!settings.SmartSuggest_Enabled || !TimeLog.GetTimeLog().HasAlreadyStartedWorking
                || now - _lastShot < TimeSpan.FromMinutes(settings.SmartSuggest_Interval))
                return;

            _lastShot = now;
            string filename = SmartSuggestLog.GetFilename(now);
            using (Bitmap bitmap = Capture(IntPtr.Zero))
            {
                bitmap.Save(filename, ImageFormat.Png);
            }
            if (ScreenshotSaved != null)
                ScreenshotSaved(this, new FileEventArgs(filename));
        }
    }
}
