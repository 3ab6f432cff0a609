/*
 * Maps between the persisted application settings and the grouped UserSettings model. Load builds
 * a fresh model from the current values, and Save copies every field back and persists them. Both
 * methods must cover the same fields, or a setting would be shown but never saved, or saved but
 * never shown.
 */
namespace valbeDor.Settings
{
    /// <summary>
    /// Copies the user settings between AppProperties.Settings.Default and UserSettings.
    /// </summary>
    public static class UserSettingsManager
    {
        public static UserSettings Load()
        {
            var s = AppProperties.Settings.Default;
            // Each call returns new objects, so edits to the result change nothing stored until
            // Save is called.
            return new UserSettings
            {
                Startup = new StartupSettings { BeginDay = s.Startup_BeginDay },
                Behavior = new BehaviorSettings { TaskViewMode = s.UI_TaskViewMode },
                SmartSuggest = new SmartSuggestSettings { Enabled = s.SmartSuggest_Enabled, Interval = s.SmartSuggest_Interval },
                Report = new ReportSettings
                {
                    DailyTemplate = s.Report_DailyTemplate,
                    WeeklyTemplate = s.Report_WeeklyTemplate,
                    MonthlyTemplate = s.Report_MonthlyTemplate,
                    TimeStyle = s.Report_TimeStyle
                },
                Email = new EmailSettings { To = s.Email_To, Cc = s.Email_Cc, Body = s.Email_Body }
            };
        }

        public static void Save(UserSettings settings)
        {
            var s = AppProperties.Settings.Default;
            // Every group must be set. A null group throws at its first use, after earlier fields
            // were already copied into the in-memory settings but before s.Save persists anything.
            s.Startup_BeginDay = settings.Startup.BeginDay;
            s.UI_TaskViewMode = settings.Behavior.TaskViewMode;
            s.SmartSuggest_Enabled = settings.SmartSuggest.Enabled;
            s.SmartSuggest_Interval = settings.SmartSuggest.Interval;
            s.Report_DailyTemplate = settings.Report.DailyTemplate;
            s.Report_WeeklyTemplate = settings.Report.WeeklyTemplate;
            s.Report_MonthlyTemplate = settings.Report.MonthlyTemplate;
            s.Report_TimeStyle = settings.Report.TimeStyle;
            s.Email_To = settings.Email.To;
            s.Email_Cc = settings.Email.Cc;
            s.Email_Body = settings.Email.Body;
            s.Save();
        }
    }
}
