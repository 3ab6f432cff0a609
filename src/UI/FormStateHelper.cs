/*
 * Persists and restores a form's size and location through the application settings, keyed by the
 * caller's property names with "UI_" prepended. Saving and loading both pass the location through
 * ConstrainLocation, so a window goes back onto the primary screen where it fits.
 */
using valbeDor.AppProperties;
using System.Drawing;
using System.Windows.Forms;

namespace valbeDor.UI {
    static class FormStateHelper {
        const string SETTINGS_PREFIX = "UI_";

        #region Save & Load Position

        /// <summary>
        /// Maximized or minimized forms store their RestoreBounds, so the saved values are the
        /// normal-state size and position; the settings are saved at once.
        /// </summary>
        internal static void SavePosition(Form form, string sizeProperty, string locationPropery) {
            if (form.WindowState == FormWindowState.Normal) {
                Settings[SETTINGS_PREFIX + sizeProperty] = form.Size;
                Settings[SETTINGS_PREFIX + locationPropery] = ConstrainLocation(form.Location, form.Size);
            }
            else
            {
                Settings[SETTINGS_PREFIX + sizeProperty] = form.RestoreBounds.Size;
                Settings[SETTINGS_PREFIX + locationPropery] = ConstrainLocation(form.RestoreBounds.Location, form.RestoreBounds.Size);
            }

            Settings.Save();
        }

        /// <summary>
        /// Pulls the form back inside the primary screen, e.g. a 1920-wide screen and an 800-wide
        /// form at X 1500 gives X 1120; if the form is wider than the screen, the left-edge check
        /// runs last and wins.
        /// </summary>
        private static Point ConstrainLocation(Point formLocation, Size formSize) {
            Rectangle visibleArea = Screen.PrimaryScreen.Bounds;

            if (formLocation.X + formSize.Width > visibleArea.Right)
                formLocation.X = visibleArea.Right - formSize.Width;

            if (formLocation.X < visibleArea.Left)
                formLocation.X = visibleArea.Left;

            if (formLocation.Y + formSize.Height > visibleArea.Bottom)
                formLocation.Y = visibleArea.Bottom - formSize.Height;

            if (formLocation.Y < visibleArea.Top)
                formLocation.Y = visibleArea.Top;

            return formLocation;
        }

        internal static void LoadPosition(Form form, string sizeProperty, string locationPropery) {
            // Both settings must already hold values, since they are unboxed straight to Point and
            // Size.
            var _location = (Point)Settings[SETTINGS_PREFIX + locationPropery];
            var _size = (Size)Settings[SETTINGS_PREFIX + sizeProperty];

            form.Location = ConstrainLocation(_location, _size);
            form.Size = _size;
        }

        #endregion

        static AppProperties.Settings Settings {
            get {
                return AppProperties.Settings.Default;
            }
        }
    }
}
