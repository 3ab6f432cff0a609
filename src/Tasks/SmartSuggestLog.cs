/*
 * Gathers, at construction, one day's screenshot files, the days that have screenshots and every
 * task title stored so far; these values are not refreshed afterwards. The static helpers map a
 * capture time to its file path and a path back to its time. Both use the same day-folder and time
 * formats, so GetTime(GetFilename(t)) gives t cut to whole seconds.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using valbeDor.Helpers;

namespace valbeDor.Tasks
{
    /// <summary>
    /// One day's screenshots, kept as Screenshots/yyyy-MM-dd/HH-mm-ss.png in the data folder.
    /// </summary>
    public class SmartSuggestLog
    {
        const string DAY_FORMAT = "yyyy-MM-dd";
        const string TIME_FORMAT = "HH-mm-ss";

        public SmartSuggestLog(DateTime day)
        {
            string folder = DayFolder(day);
            // A day without a folder gives an empty array instead of an error. Sorting the names
            // as text puts them in time order because every field of the name is zero-padded.
            ScreenshotFilenames = Directory.Exists(folder) ? Directory.GetFiles(folder, "*.png").OrderBy(f => f).ToArray() : new string[0];
            // Only subfolders that hold at least one PNG count, and folders whose names are not
            // yyyy-MM-dd dates are dropped because ParseDay returns MinValue for them.
            AvaliableDates = Directory.GetDirectories(Folder)
                .Where(d => Directory.GetFiles(d, "*.png").Length > 0)
                .Select(d => ParseDay(Path.GetFileName(d)))
                .Where(d => d != DateTime.MinValue)
                .OrderBy(d => d).ToArray();
            TaskTitleHistory = TaskStore.TaskTitles();
        }

        /// <summary>
        /// Full paths, in time order.
        /// </summary>
        public string[] ScreenshotFilenames { get; private set; }

        public DateTime[] AvaliableDates { get; private set; }

        public string[] TaskTitleHistory { get; private set; }

        static string Folder
        {
            get { return DataFolder.GetFolder("Screenshots"); }
        }

        static string DayFolder(DateTime day)
        {
            return Path.Combine(Folder, day.ToString(DAY_FORMAT, CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// The file of a screenshot taken at the time; its day folder is created.
        /// </summary>
        public static string GetFilename(DateTime time)
        {
            string folder = Directory.CreateDirectory(DayFolder(time)).FullName;
            return Path.Combine(folder, time.ToString(TIME_FORMAT, CultureInfo.InvariantCulture) + ".png");
        }

        public static DateTime GetTime(string filename)
        {
            string day = Path.GetFileName(Path.GetDirectoryName(filename));
            return DateTime.ParseExact(day + " " + Path.GetFileNameWithoutExtension(filename),
                DAY_FORMAT + " " + TIME_FORMAT, CultureInfo.InvariantCulture);
        }

        static DateTime ParseDay(string name)
        {
            DateTime day;
            // When parsing fails, TryParseExact leaves day at MinValue, which the constructor
            // filters out.
            DateTime.TryParseExact(name, DAY_FORMAT, CultureInfo.InvariantCulture, DateTimeStyles.None, out day);
            return day;
        }
    }
}
