/*
 * Plain data holders for the user's preferences, grouped into startup, task view behaviour, smart
 * suggest, report templates and time style, and e-mail, plus an event argument that passes a whole
 * settings object. UserSettingsManager fills these classes from the stored application settings
 * and copies them back.
 */
using System;
using valbeDor.Reporting;
using valbeDor.UI.Views;

namespace valbeDor.Settings
{
    public class UserSettings
    {
        public StartupSettings Startup { get; set; }
        public BehaviorSettings Behavior { get; set; }
        public SmartSuggestSettings SmartSuggest { get; set; }
        public ReportSettings Report { get; set; }
        public EmailSettings Email { get; set; }
    }

    public class StartupSettings
    {
        public bool BeginDay { get; set; }
    }

    public class BehaviorSettings
    {
        public TimeLogViewModeEnum TaskViewMode { get; set; }
    }

    public class SmartSuggestSettings
    {
        public bool Enabled { get; set; }
        public int Interval { get; set; }
    }

    public class ReportSettings
    {
        public string DailyTemplate { get; set; }
        public string WeeklyTemplate { get; set; }
        public string MonthlyTemplate { get; set; }
        public TimeStyle TimeStyle { get; set; }
    }

    public class EmailSettings
    {
        public string To { get; set; }
        public string Cc { get; set; }
        public string Body { get; set; }
    }

    /// <summary>
    /// Carries a reference to the settings object, so handlers see the same instance that the
    /// sender holds.
    /// </summary>
    public class SettingsEventArgs : EventArgs
    {
        public SettingsEventArgs(UserSettings settings)
        {
            Settings = settings;
        }

        public UserSettings Settings { get; private set; }
    }
}
