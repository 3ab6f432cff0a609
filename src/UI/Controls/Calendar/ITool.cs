using System;
using System.Windows.Forms;

namespace valbeDor.UI.Controls.Calendar
{
    /// <summary>
    /// Should never use an interface. But this serves as abit of 
    /// documentation, and a constraint
    /// </summary>
    public interface ITool
    {
        /// <summary>
        /// Receives DayView mouse input as method calls; DoubleClick gets plain EventArgs, so it
        /// carries no position.
        /// </summary>
        DayView DayView { get; set; }
        void Reset();        
        void MouseMove(MouseEventArgs e);
        void MouseUp(MouseEventArgs e);
        void MouseDown(MouseEventArgs e);
        void DoubleClick(System.EventArgs e);
    }
}
