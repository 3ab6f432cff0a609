/*
 * Delegate type for a method that captures a bitmap from a native handle.
 */
using System;
using System.Drawing;

namespace valbeDor.ScreenCapture
{
    internal delegate Bitmap CaptureHandleDelegateHandler(IntPtr handle);
}
