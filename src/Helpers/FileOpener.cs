using System;
using System.Diagnostics;

namespace valbeDor.Helpers
{
    /// <summary>
    /// Opens a document with the desktop's program for it.
    /// </summary>
    public static class FileOpener
    {
        public static void Open(string path)
        {
            // Mono never starts its own document opener, so Unix goes through xdg-open.
            if (Environment.OSVersion.Platform == PlatformID.Unix)
                Process.Start(new ProcessStartInfo("xdg-open", "\"" + path + "\"") { UseShellExecute = false });
            else
                Process.Start(path);
        }
    }
}
