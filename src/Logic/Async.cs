using System.Threading;

namespace valbeDor.Logic
{
    public static class Async
    {
        /// <summary>
        /// Runs the delegate on the thread pool and tells how it was started.
        /// </summary>
        public static AsyncAction Do(Dlg dlg)
        {
            return ThreadPool.QueueUserWorkItem(state => dlg()) ? AsyncAction.ThreadPool : AsyncAction.Failed;
        }
    }
}
