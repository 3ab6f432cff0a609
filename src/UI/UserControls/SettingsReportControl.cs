/*
 * Shows a ReportSettings object's three report templates and its time style for editing, and on
 * SyncSettings writes them back into the object ShowSettings was given.
 */
using System.Windows.Forms;
using valbeDor.Reporting;
using valbeDor.Settings;

namespace valbeDor.UI.UserControls
{
    public partial class SettingsReportControl : UserControl
    {
        private ReportSettings _settings;

        public SettingsReportControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The time style items are in TimeStyle order, so the index is the style.
        /// </summary>
        public void ShowSettings(ReportSettings settings)
        {
            _settings = settings;
            txtDaily.Text = settings.DailyTemplate;
            txtWeekly.Text = settings.WeeklyTemplate;
            txtMonthly.Text = settings.MonthlyTemplate;
            cmbTimeStyle.SelectedIndex = (int)settings.TimeStyle;
        }

        public void SyncSettings()
        {
            _settings.DailyTemplate = txtDaily.Text;
            _settings.WeeklyTemplate = txtWeekly.Text;
            _settings.MonthlyTemplate = txtMonthly.Text;
            // After ShowSettings sets an index, the drop-down list style lets the user pick only
            // one of the two items, so the index stays 0 or 1 and maps back through the same
            // order.
            _settings.TimeStyle = (TimeStyle)cmbTimeStyle.SelectedIndex;
        }
    }
}
