/*
 * Edits a SmartSuggestSettings object through a check box and a minutes box, writing both back on
 * SyncSettings into the object ShowSettings stored.
 */
using System.Windows.Forms;
using valbeDor.Settings;

namespace valbeDor.UI.UserControls
{
    public partial class SettingsSmartSuggestControl : UserControl
    {
        private SmartSuggestSettings _settings;

        public SettingsSmartSuggestControl()
        {
            InitializeComponent();
        }

        public void ShowSettings(SmartSuggestSettings settings)
        {
            _settings = settings;
            chkEnabled.Checked = settings.Enabled;
            // NumericUpDown throws ArgumentOutOfRangeException for an Interval outside its 1 to 60
            // range.
            numInterval.Value = settings.Interval;
        }

        public void SyncSettings()
        {
            _settings.Enabled = chkEnabled.Checked;
            _settings.Interval = (int)numInterval.Value;
        }
    }
}
