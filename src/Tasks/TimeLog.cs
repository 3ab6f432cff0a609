using System;
using valbeDor.Logic;

namespace valbeDor.Tasks
{
    /// <summary>
    /// Today's tasks, read from and saved to the task store.
    /// </summary>
    public class TimeLog : TaskCollection
    {
        private static TimeLog _timeLog;

        private DateTime _day;
        private DateTime _begin;

        private TimeLog()
        {
            Load(DateTime.Today);
        }

        public static TimeLog GetTimeLog()
        {
            if (_timeLog == null)
                _timeLog = new TimeLog();
            return _timeLog;
        }

        private void Load(DateTime day)
        {
            _day = day;
            _begin = TaskStore.GetDayBegin(day);
            Clear();
            foreach (Task task in TaskStore.Load(new Day(day)))
                base.AddTask(task);
        }

        /// <summary>
        /// Reloads the store; after midnight it moves to the new day.
        /// </summary>
        internal DateChangeState Refresh()
        {
            DateChangeState state = (_day == DateTime.Today) ? DateChangeState.NotChanged : DateChangeState.DateChanged;
            Load(DateTime.Today);
            return state;
        }

        public bool HasAlreadyStartedWorking
        {
            get { return _begin != DateTime.MinValue; }
        }

        /// <summary>
        /// Begins the day now; the first task runs from here.
        /// </summary>
        public void StartTracking()
        {
            _begin = DateTime.Now;
            TaskStore.SetDayBegin(_begin);
        }

        /// <summary>
        /// MinValue until the day has begun, then the begin or the last task's stop.
        /// </summary>
        public override DateTime LastTaskStop
        {
            get { return Count == 0 ? _begin : base.LastTaskStop; }
        }

        public string[] TaskTitleHistory
        {
            get { return TaskStore.TaskTitles(); }
        }

        public override void AddTask(Task task)
        {
            TaskStore.Add(task);
            base.AddTask(task);
        }
    }
}
