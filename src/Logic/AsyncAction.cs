/*
 * Two enumerations for asynchronous calls; AsyncAction values from Failed upward are single bits,
 * so they can be OR-ed with ThreadPool or Thread.
 */
using System.Runtime.Remoting.Messaging;
using System.Threading;
using System.Windows.Forms;

namespace valbeDor.Logic
{
    #region Asynchronous methods enums
    public enum AsyncAction
    {
        Unknown,
        ThreadPool,
        Thread,
        Failed = 4,
        Reenterant = 8,
        ControlInvoked = 16,
    }

    public enum ReenteranceMode
    {
        Allow = 1,
        Bypass = 2,
        Stack = 4,
    }
    #endregion
}
