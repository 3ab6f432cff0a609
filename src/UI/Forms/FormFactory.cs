/*
 * Supplies the concrete forms behind each view interface, with one shared factory instance handed
 * out through GetFactory; each view method builds a new form.
 */
using valbeDor.UI.Views;
namespace valbeDor.UI.Forms {
    class FormFactory : IViewFactory {
        // Static factory for use by other presenters
        static IViewFactory _factory = null;

        private FormFactory() { }

        #region IViewFactory Members
        public IAboutView GetAboutView() {
            return new AboutForm();
        }

        public IDailyTimesheetView GetDailyTimesheetView() {
            return new DailyTimesheetForm();
        }

        public IMainView GetMainView() {
            return new MainForm();
        }

        public IReportView GetReportView() {
            return new ReportForm();
        }

        public ISettingsView GetSettingsView() {
            return new SettingsForm();
        }
        #endregion

        /// <summary>
        /// Creates the instance on the first call and returns that same one afterwards; the private
        /// constructor leaves this as the only way to obtain it.
        /// </summary>
        internal static IViewFactory GetFactory() {
            if (_factory == null) {
                // Create the factory
                _factory = new FormFactory();
            }
            return _factory;
        }
    }
}
