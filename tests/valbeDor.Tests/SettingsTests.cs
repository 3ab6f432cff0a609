using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using valbeDor.Reporting;
using valbeDor.Settings;
using valbeDor.UI.Forms;
using valbeDor.UI.Presenters;
using valbeDor.UI.Views;
using Xunit;

namespace valbeDor.Tests
{
    public class SettingsTests
    {
        public SettingsTests()
        {
            TestData.Reset();
        }

        AppProperties.Settings Saved { get { return AppProperties.Settings.Default; } }

        [Fact]
        public void SaveAndLoadRoundTrip()
        {
            UserSettings s = UserSettingsManager.Load();
            Assert.Equal(5, s.SmartSuggest.Interval);
            Assert.Equal("Templates/Report", s.Report.WeeklyTemplate);
            s.Startup.BeginDay = true;
            s.Behavior.TaskViewMode = TimeLogViewModeEnum.Grouped;
            s.SmartSuggest.Enabled = true;
            s.SmartSuggest.Interval = 12;
            s.Report.MonthlyTemplate = "Templates/Other";
            s.Report.TimeStyle = TimeStyle.HoursAndMinutes;
            s.Email.Cc = "boss@example.com";
            UserSettingsManager.Save(s);
            Saved.Reload();

            UserSettings r = UserSettingsManager.Load();
            Assert.True(r.Startup.BeginDay && r.SmartSuggest.Enabled);
            Assert.Equal(TimeLogViewModeEnum.Grouped, r.Behavior.TaskViewMode);
            Assert.Equal(12, r.SmartSuggest.Interval);
            Assert.Equal("Templates/Other", r.Report.MonthlyTemplate);
            Assert.Equal("Templates/Report", r.Report.DailyTemplate);
            Assert.Equal(TimeStyle.HoursAndMinutes, r.Report.TimeStyle);
            Assert.Equal("boss@example.com", r.Email.Cc);
        }

        [Fact]
        public void ClosingTheFormSavesThePageEdits()
        {
            using (var form = new SettingsForm())
            {
                new SettingsPresenter(form);
                ((CheckBox)form.Controls.Find("chkBeginDay", true)[0]).Checked = true;
                ((ComboBox)form.Controls.Find("cmbTaskViewMode", true)[0]).SelectedIndex = 1;
                ((NumericUpDown)form.Controls.Find("numInterval", true)[0]).Value = 30;
                ((ComboBox)form.Controls.Find("cmbTimeStyle", true)[0]).SelectedIndex = 1;
                form.Controls.Find("txtTo", true)[0].Text = "me@example.com";
                TestData.Raise(form, "OnFormClosing", new FormClosingEventArgs(CloseReason.UserClosing, false));
            }

            Assert.True(SpinWait.SpinUntil(() => Saved.Email_To == "me@example.com", 5000));
            Assert.True(Saved.Startup_BeginDay);
            Assert.Equal(TimeLogViewModeEnum.Grouped, Saved.UI_TaskViewMode);
            Assert.Equal(30, Saved.SmartSuggest_Interval);
            Assert.Equal(TimeStyle.HoursAndMinutes, Saved.Report_TimeStyle);
        }

        [Fact]
        public void AboutShowsTheAssemblyVersion()
        {
            using (var form = new AboutForm())
            {
                form.ShowState();
                string version = typeof(AboutForm).Assembly.GetName().Version.ToString();
                Assert.Contains(version, TestData.Field<Label>(form, "lblVersion").Text);
                Assert.Equal("valbeDor", TestData.Field<Label>(form, "lblProduct").Text);
            }
        }

        [Fact]
        public void HelpOpensTheGuideAndF1ItsMainWindowTopic()
        {
            string viewed = TestData.FakeProgram("viewer");
            Environment.SetEnvironmentVariable("MONO_HELP_VIEWER", Path.Combine(TestData.Home, "bin", "viewer"));
            using (var form = new MainForm())
            {
                form.Show();
                TestData.Field<ContextMenu>(form, "menuService").MenuItems[4].PerformClick();
                Assert.Equal("User Guide.chm", TestData.WaitForRun(viewed));

                TestData.Raise(form, "OnKeyUp", new KeyEventArgs(Keys.F1));
                Assert.Equal("User Guide.chm::/ch03.html", TestData.WaitForRun(viewed));
            }
        }
    }
}
