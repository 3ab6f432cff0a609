using System.Windows.Forms;
using valbeDor.Settings;
using valbeDor.UI.Views;

namespace valbeDor.UI.UserControls
{
    public partial class SettingsBehaviorControl : UserControl
    {
        private BehaviorSettings _settings;

        public SettingsBehaviorControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The drop-down items are in TimeLogViewModeEnum order, so the index is the mode.
        /// </summary>
        public void ShowSettings(BehaviorSettings settings)
        {
            _settings = settings;
            cmbTaskViewMode.SelectedIndex = (int)settings.TaskViewMode;
        }

        public void SyncSettings()
        {
            _settings.TaskViewMode = (TimeLogViewModeEnum)cmbTaskViewMode.SelectedIndex;
        }
    }
}
