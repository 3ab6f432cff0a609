namespace valbeDor.AppProperties
{
    internal sealed partial class Settings
    {
        private readonly object _saveLock = new object();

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
