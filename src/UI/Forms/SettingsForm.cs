/*
 * Shows the user settings as a modal dialog in which five buttons switch the multi-pane area
 * between pages, each holding one settings control. The caller passes a UserSettings object to
 * ShowSettings, which keeps it and hands one section to each page control, and then calls
 * ActivateView to open the dialog. Whenever the form closes, each page control's SyncSettings is
 * called, SettingsApplied is raised with that same object, and the window position is saved.
 */
using System;
using System.Windows.Forms;
using valbeDor.Settings;
using valbeDor.UI.Views;

namespace valbeDor.UI.Forms
{
    internal partial class SettingsForm : Form, ISettingsView
    {
        #region private fields

        private UserSettings _settings;

        #endregion private fields

        #region constructors

        internal SettingsForm()
        {
            Icon = AppProperties.Resources.app;
            InitializeComponent();
        }


        #endregion constructors

        #region public methods

        public void ActivateView()
        {
            // ShowDialog blocks until the form closes, so by the time ActivateView returns,
            // SettingsApplied has already fired.
            ShowDialog();
        }

        public void ShowSettings(UserSettings settings)
        {
            // The reference is kept so that OnSettingsApplied can report the same object once the
            // controls have synced.
            _settings = settings;
            startupControl.ShowSettings(_settings.Startup);
            behaviorControl.ShowSettings(_settings.Behavior);
            smartSuggestControl.ShowSettings(_settings.SmartSuggest);
            reportControl.ShowSettings(_settings.Report);
            emailControl.ShowSettings(_settings.Email);
        }
        #endregion public methods

        #region private methods

        private void SyncSettings()
        {
            startupControl.SyncSettings();
            behaviorControl.SyncSettings();
            smartSuggestControl.SyncSettings();
            reportControl.SyncSettings();
            emailControl.SyncSettings();
        }

        private void btnStartup_Click(object sender, EventArgs e)
        {
            multiPane.SelectedPage = page1;
        }

        private void btnBehavior_Click(object sender, EventArgs e)
        {
            multiPane.SelectedPage = page2;
        }

        private void btnSmartSuggest_Click(object sender, EventArgs e)
        {
            multiPane.SelectedPage = page3;
        }

        private void btnReports_Click(object sender, EventArgs e)
        {
            multiPane.SelectedPage = page4;
        }

        private void btnEmail_Click(object sender, EventArgs e)
        {
            multiPane.SelectedPage = page5;
        }

        #region settings event handling
        private void OnSettingsApplied()
        {
            SyncSettings();
            // With no subscribers the event is null, and this check skips raising it.
            if (SettingsApplied != null)
            {
                SettingsApplied(this,new SettingsEventArgs(_settings));
            }
        }

        #endregion settings event handling
        #endregion private methods

        #region event overrides
        #region keyboard events
        protected override void OnKeyUp(KeyEventArgs e)
        {
            base.OnKeyUp(e);
            // KeyPreview is set in the designer, so Escape reaches this handler even when a child
            // control has focus.
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }
        #endregion keyboard events

        #region form events

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            // This runs on every close, Escape included, so closing the dialog always applies the
            // current values; there is no separate cancel path.
            OnSettingsApplied();

            FormStateHelper.SavePosition(this, "SettingsFormSize", "SettingsFormLocation");
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Uses the same keys as SavePosition in OnFormClosing, so the dialog reopens where it
            // was last closed.
            FormStateHelper.LoadPosition(this, "SettingsFormSize", "SettingsFormLocation");
        }
        #endregion form events
        #endregion event overrides

        #region public events
        public event EventHandler<SettingsEventArgs> SettingsApplied;
        #endregion public events
    }
}
