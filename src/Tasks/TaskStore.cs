/*
 * Every public method takes one shared lock and reads the whole file, and methods that make
 * changes write the whole document back, so calls within the process never interleave. The file
 * holds task elements with id, title, start and stop, and day elements with a date and a begin
 * time. Tasks built by Load carry their stored id, which Update and Remove use to find their
 * element.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using valbeDor.Helpers;
using valbeDor.Logic;

namespace valbeDor.Tasks
{
    /// <summary>
    /// Keeps every day's tasks and begin in one plain XML file in the data folder, read and
    /// written on each call, so the time log, the timesheet and the reports share it.
    /// </summary>
    public static class TaskStore
    {
        const string FILE_NAME = "tasks.xml";
        static readonly object _lock = new object();

        static string FilePath
        {
            get { return Path.Combine(DataFolder.Root, FILE_NAME); }
        }

        static XDocument Read()
        {
            // A missing file reads as an empty root, so the first Add or SetDayBegin creates the
            // file.
            return File.Exists(FilePath) ? XDocument.Load(FilePath) : new XDocument(new XElement("tasks"));
        }

        static void Write(XDocument doc)
        {
            doc.Save(FilePath);
        }

        static string Format(DateTime time)
        {
            // Unspecified mode writes no zone offset and reads the time back the same way, so
            // clock times are stored and restored as they are.
            return XmlConvert.ToString(time, XmlDateTimeSerializationMode.Unspecified);
        }

        static DateTime Parse(XAttribute attribute)
        {
            return XmlConvert.ToDateTime(attribute.Value, XmlDateTimeSerializationMode.Unspecified);
        }

        static XElement Find(XDocument doc, Task task)
        {
            // First throws InvalidOperationException when no element has the task's id, such as
            // for a task never saved through Add.
            return doc.Root.Elements("task").First(e => (int)e.Attribute("id") == task.Id);
        }

        /// <summary>
        /// The tasks that start within the period, in start order.
        /// </summary>
        public static TaskCollection Load(ITimePeriod period)
        {
            var tasks = new TaskCollection();
            lock (_lock)
            {
                foreach (XElement e in Read().Root.Elements("task"))
                {
                    var task = new Task((string)e.Attribute("title"), Parse(e.Attribute("start")), Parse(e.Attribute("stop")));
                    task.Id = (int)e.Attribute("id");
                    // Each start is checked against the period and AddTask places the task by
                    // start, so the order of elements in the file does not matter.
                    if (period.Contains(task.Start))
                        tasks.AddTask(task);
                }
            }
            return tasks;
        }

        /// <summary>
        /// Saves a new task and gives it the next free id.
        /// </summary>
        public static void Add(Task task)
        {
            lock (_lock)
            {
                XDocument doc = Read();
                // The new id is one more than the largest stored id, or 1 in an empty file;
                // removing the task with the top id lets the next new task get that id again.
                task.Id = doc.Root.Elements("task").Select(e => (int)e.Attribute("id")).DefaultIfEmpty(0).Max() + 1;
                doc.Root.Add(new XElement("task", new XAttribute("id", task.Id), new XAttribute("title", task.Title),
                    new XAttribute("start", Format(task.Start)), new XAttribute("stop", Format(task.Stop))));
                Write(doc);
            }
        }

        public static void Update(Task task)
        {
            lock (_lock)
            {
                XDocument doc = Read();
                XElement e = Find(doc, task);
                e.SetAttributeValue("title", task.Title);
                e.SetAttributeValue("start", Format(task.Start));
                e.SetAttributeValue("stop", Format(task.Stop));
                Write(doc);
            }
        }

        public static void Remove(Task task)
        {
            lock (_lock)
            {
                XDocument doc = Read();
                Find(doc, task).Remove();
                Write(doc);
            }
        }

        /// <summary>
        /// The distinct titles of all days.
        /// </summary>
        public static string[] TaskTitles()
        {
            lock (_lock)
            {
                return Read().Root.Elements("task").Select(e => (string)e.Attribute("title")).Distinct().ToArray();
            }
        }

        /// <summary>
        /// When the day began, or MinValue if it has not.
        /// </summary>
        public static DateTime GetDayBegin(DateTime day)
        {
            lock (_lock)
            {
                // Matches on the date formatted as yyyy-MM-dd; when several day elements share a
                // date, the first one is used.
                XElement e = Read().Root.Elements("day").FirstOrDefault(d => (string)d.Attribute("date") == day.ToString("yyyy-MM-dd"));
                return e == null ? DateTime.MinValue : Parse(e.Attribute("begin"));
            }
        }

        public static void SetDayBegin(DateTime begin)
        {
            lock (_lock)
            {
                XDocument doc = Read();
                // Adds a new day element on every call without looking for one that already has
                // this date.
                doc.Root.Add(new XElement("day", new XAttribute("date", begin.ToString("yyyy-MM-dd")), new XAttribute("begin", Format(begin))));
                Write(doc);
            }
        }
    }
}
