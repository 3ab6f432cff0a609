/*
 * Binds one check box to a StartupSettings object's BeginDay flag: ShowSettings loads it and keeps
 * the object, and SyncSettings writes the box state back into it.
 */
using System.Windows.Forms;
using valbeDor.Settings;

namespace valbeDor.UI.UserControls
{
    public partial class SettingsStartupControl : UserControl
    {
        private StartupSettings _settings;

        public SettingsStartupControl()
        {
            InitializeComponent();
        }

        public void ShowSettings(StartupSettings settings)
        {
            _settings = settings;
            chkBeginDay.Checked = settings.BeginDay;
        }

        public void SyncSettings()
        {
            _settings.BeginDay = chkBeginDay.Checked;
        }
    }
}
