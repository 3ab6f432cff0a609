/*
 * Copies an EmailSettings object's To, Cc and Body into three text boxes and, on SyncSettings,
 * writes the edited text back into that same object.
 */
using System.Windows.Forms;
using valbeDor.Settings;

namespace valbeDor.UI.UserControls
{
    public partial class SettingsEmailControl : UserControl
    {
        private EmailSettings _settings;

        public SettingsEmailControl()
        {
            InitializeComponent();
        }

        public void ShowSettings(EmailSettings settings)
        {
            _settings = settings;
            txtTo.Text = settings.To;
            txtCc.Text = settings.Cc;
            txtBody.Text = settings.Body;
        }

        /// <summary>
        /// ShowSettings must run first, since this writes into the object that call stored.
        /// </summary>
        public void SyncSettings()
        {
            _settings.To = txtTo.Text;
            _settings.Cc = txtCc.Text;
            _settings.Body = txtBody.Text;
        }
    }
}
