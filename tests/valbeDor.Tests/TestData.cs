using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Configuration;
using System.IO;
using System.Reflection;
using System.Threading;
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

        /// <summary>
        /// Puts a script of that name first on PATH; it writes its arguments to the file returned.
        /// </summary>
        internal static string FakeProgram(string name)
        {
            string bin = Directory.CreateDirectory(Path.Combine(Home, "bin")).FullName;
            string script = Path.Combine(bin, name);
            string record = Path.Combine(Home, name + ".txt");
            File.WriteAllText(script, "#!/bin/sh\necho \"$*\" > '" + record + ".tmp' && mv '" + record + ".tmp' '" + record + "'\n");
            Process.Start("chmod", "+x \"" + script + "\"").WaitForExit();
            string path = Environment.GetEnvironmentVariable("PATH");
            if (!path.StartsWith(bin + ":"))
                Environment.SetEnvironmentVariable("PATH", bin + ":" + path);
            File.Delete(record);
            return record;
        }

        /// <summary>
        /// Waits for a fake program to run and gives its arguments.
        /// </summary>
        internal static string WaitForRun(string record)
        {
            for (int i = 0; i < 100 && !File.Exists(record); i++)
                Thread.Sleep(50);
            string arguments = File.ReadAllText(record).Trim();
            File.Delete(record);
            return arguments;
        }
    }
}
