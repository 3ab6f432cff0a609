using System;
using System.ComponentModel;
using System.Configuration;
using System.IO;
using System.Reflection;
using valbeDor.Helpers;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace valbeDor.Tests
{
    /// <summary>
    /// Points the data folder, the settings and the mail outbox at a folder of the test run's
    /// own, and empties it before each test.
    /// </summary>
    static class TestData
    {
        internal static readonly string Home = Path.Combine(Path.GetTempPath(), "valbeDor.Tests." + Guid.NewGuid());

        static TestData()
        {
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(Home, "config"));
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", Path.Combine(Home, "data"));
            Environment.SetEnvironmentVariable("VALBEDOR_OUTBOX", Path.Combine(Home, "outbox"));
        }

        internal static void Reset()
        {
            if (Directory.Exists(DataFolder.Root))
                Directory.Delete(DataFolder.Root, true);
            if (Directory.Exists(Path.Combine(Home, "outbox")))
                Directory.Delete(Path.Combine(Home, "outbox"), true);
            // Each default is set and saved through Settings.Save, which waits for a save that a
            // test's settings presenter may still be making on the thread pool.
            var settings = AppProperties.Settings.Default;
            foreach (SettingsProperty p in settings.Properties)
                settings[p.Name] = TypeDescriptor.GetConverter(p.PropertyType).ConvertFromInvariantString((string)p.DefaultValue);
            settings.Save();
            Tasks.TimeLog.GetTimeLog().Refresh();
        }

        /// <summary>
        /// A private field of a form or control, such as one of its designer's controls.
        /// </summary>
        internal static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
        }

        /// <summary>
        /// Calls a protected On... method of a control, as the user's input would.
        /// </summary>
        internal static void Raise(object control, string method, EventArgs e)
        {
            control.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { e });
        }
    }
}
