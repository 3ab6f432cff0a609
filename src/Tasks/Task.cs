using System;
using valbeDor.UI.Controls.Calendar;

namespace valbeDor.Tasks
{
    /// <summary>
    /// One logged task; the day view edits it as an appointment.
    /// </summary>
    public class Task : ITask, iAppointment
    {
        public const string NON_WORK_MARK = "**";

        public Task()
        {
        }

        public Task(string title, DateTime start, DateTime stop)
        {
            Title = title;
            Start = start;
            Stop = stop;
        }

        public int Id { get; set; }
        public string Title { get; set; }
        public DateTime Start { get; set; }
        public DateTime Stop { get; set; }

        public TimeSpan Duration
        {
            get { return Stop - Start; }
        }

        /// <summary>
        /// A title ending in "**" marks time that is not work, such as a lunch break.
        /// </summary>
        public bool IsNonWork
        {
            get { return Title != null && Title.EndsWith(NON_WORK_MARK); }
        }

        #region iAppointment Members

        int iAppointment.AppointmentId
        {
            get { return Id; }
            set { Id = value; }
        }

        DateTime iAppointment.StartDate
        {
            get { return Start; }
            set { Start = value; }
        }

        DateTime iAppointment.EndDate
        {
            get { return Stop; }
            set { Stop = value; }
        }

        string iAppointment.Subject
        {
            get { return Title; }
            set { Title = value; }
        }

        #endregion
    }
}
