/*
 * Imports user32's MsgWaitForMultipleObjects, which waits on handles or queued input; SetLastError
 * keeps the Win32 error readable.
 */
using System;
using System.Runtime.InteropServices;

namespace valbeDor.UI.Controls.Pickers
{
    internal static class NativeMethods
    {
        [DllImport("User32", SetLastError=true)]
        public static extern int MsgWaitForMultipleObjects(int nCount, IntPtr pHandles, short bWaitAll, int dwMilliseconds, int dwWakeMask); 
    }
}
