/*
 * Resolves the per-user application data folder and named subfolders inside it. Every access calls
 * CreateDirectory, so callers always get the full path of a folder that exists, whether or not it
 * was there before.
 */
using System;
using System.IO;

namespace valbeDor.Helpers
{
    /// <summary>
    /// The program's data folder: tasks, screenshots and exported files.
    /// </summary>
    public static class DataFolder
    {
        public static string Root
        {
            get
            {
                return Directory.CreateDirectory(Path.Combine(
                    Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "valbeDor")).FullName;
            }
        }

        /// <summary>
        /// The Root getter runs first and creates the parent folder, then the named subfolder is
        /// created under it.
        /// </summary>
        public static string GetFolder(string name)
        {
            return Directory.CreateDirectory(Path.Combine(Root, name)).FullName;
        }
    }
}
