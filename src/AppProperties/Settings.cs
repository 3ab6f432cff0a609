using System.Configuration;

namespace valbeDor.AppProperties
{
    internal sealed partial class Settings
    {
        private readonly object _saveLock = new object();

        /// <summary>
        /// Mono saves a setting that still holds its default as an empty value, which reads back
        /// as "" or fails, so each value is set once to what it holds.
        /// </summary>
        public Settings()
        {
            foreach (SettingsProperty property in Properties)
                this[property.Name] = this[property.Name];
        }

        /// <summary>
        /// The settings presenter saves on the thread pool while a closing form saves its place, so
        /// the two saves take turns at the settings file.
        /// </summary>
        public override void Save()
        {
            lock (_saveLock)
            {
                base.Save();
            }
        }
    }
}
