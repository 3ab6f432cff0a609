using System;
using System.Drawing;
using System.Windows.Forms;

namespace valbeDor.UI.Controls.Calendar
{
    /// <summary>
    /// Selects a block or an empty slot; drags move a block or resize its top or bottom edge in
    /// slot steps.
    /// </summary>
    public class SelectionTool : ITool
    {
        private const int EdgeSize = 4;

        private SelectionToolMode _mode = SelectionToolMode.None;
        private int _downY;
        private DateTime _start;
        private DateTime _end;

        public DayView DayView { get; set; }

        public void Reset()
        {
            _mode = SelectionToolMode.None;
        }

        public void MouseDown(MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left) return;
            _downY = e.Y;
            iAppointment app = DayView.AppointmentAt(e.Location);
            DayView.SelectedAppointment = app;
            if (app == null)
            {
                DayView.Selection = SelectionType.DateRange;
                DayView.SelectionStart = DayView.SlotAt(e.Y);
                DayView.SelectionEnd = DayView.SelectionStart.AddMinutes(DayView.SlotMinutes);
                _mode = SelectionToolMode.None;
            }
            else
            {
                DayView.Selection = SelectionType.Appointment;
                _mode = GetMode(app, e.Y);
                _start = app.StartDate;
                _end = app.EndDate;
            }
            DayView.Invalidate();
        }

        public void MouseMove(MouseEventArgs e)
        {
            if (_mode == SelectionToolMode.None)
            {
                iAppointment hover = DayView.AppointmentAt(e.Location);
                SelectionToolMode mode = hover == null ? SelectionToolMode.None : GetMode(hover, e.Y);
                DayView.Cursor = mode == SelectionToolMode.ResizeTop || mode == SelectionToolMode.ResizeBottom ? Cursors.SizeNS : Cursors.Default;
                return;
            }
            int steps = (int)Math.Round((e.Y - _downY) / (double)DayView.SlotHeight);
            TimeSpan delta = TimeSpan.FromMinutes(steps * DayView.SlotMinutes);
            DateTime start = _mode == SelectionToolMode.ResizeBottom ? _start : _start + delta;
            DateTime end = _mode == SelectionToolMode.ResizeTop ? _end : _end + delta;
            if (end > start && start >= DayView.StartDate && end <= DayView.StartDate.AddDays(1))
            {
                DayView.SelectedAppointment.StartDate = start;
                DayView.SelectedAppointment.EndDate = end;
                DayView.Invalidate();
            }
        }

        public void MouseUp(MouseEventArgs e)
        {
            iAppointment app = DayView.SelectedAppointment;
            if (_mode != SelectionToolMode.None && (app.StartDate != _start || app.EndDate != _end))
                DayView.OnAppointmentMoved();
            _mode = SelectionToolMode.None;
        }

        /// <summary>
        /// Renames the selected block in place, or adds one over the selected empty slot.
        /// </summary>
        public void DoubleClick(EventArgs e)
        {
            _mode = SelectionToolMode.None;
            if (DayView.Selection == SelectionType.Appointment)
                DayView.EditSelectedAppointment();
            else if (DayView.Selection == SelectionType.DateRange)
                DayView.OnNewAppointment();
        }

        private SelectionToolMode GetMode(iAppointment app, int y)
        {
            Rectangle rect = DayView.GetAppointmentRect(app);
            if (y - rect.Top <= EdgeSize)
                return SelectionToolMode.ResizeTop;
            return rect.Bottom - y <= EdgeSize ? SelectionToolMode.ResizeBottom : SelectionToolMode.Move;
        }
    }
}
