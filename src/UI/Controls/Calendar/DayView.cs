/*
 * Draws one day as a scrolling column of hour and slot lines, with each appointment as a block,
 * and turns mouse and key input into selection, editing, deletion and new-appointment events.
 * Mouse events go straight to ActiveTool, which starts as a SelectionTool bound to this view. The
 * internal selection state, coordinate helpers and On methods are reachable within the assembly.
 * TimeToY and SlotAt both map times relative to StartDate and the scroll position. A temporary
 * TextBox handles in-place editing of a block's subject, and EndEdit removes it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using valbeDor.Logic;

namespace valbeDor.UI.Controls.Calendar
{
    /// <summary>
    /// One day's 24 hours with its appointments as blocks; mouse input goes to the ActiveTool.
    /// </summary>
    public class DayView : Control
    {
        #region private fields

        private const int HourLabelWidth = 50;
        internal const int SlotHeight = 20;

        private readonly VScrollBar _scrollBar = new VScrollBar();
        private IEnumerable<iAppointment> _appointments = new iAppointment[0];
        private AppHeightDrawMode _appHeightDrawMode;
        private AppointmentSlotDuration _slotDuration = AppointmentSlotDuration.FifteenMinutes;
        private TextBox _editor;

        #endregion

        public DayView()
        {
            // Double buffering, with all painting done in WM_PAINT, avoids flicker; ResizeRedraw
            // repaints the whole control after a resize.
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.ResizeRedraw, true);
            _scrollBar.Dock = DockStyle.Right;
            // An open edit is committed before scrolling, because the editor box stays where it
            // was placed while the blocks move.
            _scrollBar.Scroll += delegate { EndEdit(true); Invalidate(); };
            Controls.Add(_scrollBar);
            ActiveTool = new SelectionTool { DayView = this };
            Selection = SelectionType.None;
            UpdateScrollBar();
        }

        #region events

        /// <summary>
        /// Raised on mouse up after the SelectedAppointment was moved or resized.
        /// </summary>
        public event EventHandler AppointmentMoved;
        public event EventHandler AppointmentEdited;
        public event EventHandler AppointmentDeleted;
        /// <summary>
        /// Carries the empty slot that was double-clicked.
        /// </summary>
        public event EventHandler<TimePeriodEventArgs> NewAppointment;

        #endregion

        #region properties

        public ITool ActiveTool { get; set; }
        public SelectionType Selection { get; set; }
        internal DateTime SelectionStart { get; set; }
        internal DateTime SelectionEnd { get; set; }
        internal iAppointment SelectedAppointment { get; set; }

        /// <summary>
        /// The day shown, at midnight.
        /// </summary>
        public DateTime StartDate { get; set; }

        /// <summary>
        /// Setting it clears the selection and scrolls to an hour before the first appointment, or to 8:00.
        /// </summary>
        internal IEnumerable<iAppointment> Appointments
        {
            get { return _appointments; }
            set
            {
                // An open edit is dropped without committing, because the appointment it belongs
                // to may not be in the new set.
                EndEdit(false);
                _appointments = value;
                SelectedAppointment = null;
                Selection = SelectionType.None;
                ActiveTool.Reset();
                // Example: a first appointment at 9:20 gives 8:20, and the cast truncates 8.33
                // hours to 8, so the view scrolls to the top of the 8:00 hour. ScrollTo clamps the
                // value, so an appointment before 1:00 scrolls to the top.
                DateTime first = value.Any() ? value.Min(a => a.StartDate).AddHours(-1) : StartDate.AddHours(8);
                ScrollTo((int)(first - StartDate).TotalHours * HourHeight);
            }
        }

        public AppHeightDrawMode AppHeightDrawMode
        {
            get { return _appHeightDrawMode; }
            set
            {
                _appHeightDrawMode = value;
                Invalidate();
            }
        }

        public AppointmentSlotDuration AppointmentSlotDuration
        {
            get { return _slotDuration; }
            set
            {
                _slotDuration = value;
                UpdateScrollBar();
                Invalidate();
            }
        }

        internal int SlotMinutes
        {
            // The enum's integer value is used as the number of slots per hour: a value of 4 gives
            // 15-minute slots and an hour 4 * 20 = 80 pixels high.
            get { return 60 / (int)_slotDuration; }
        }

        private int HourHeight
        {
            get { return SlotHeight * (int)_slotDuration; }
        }

        #endregion

        #region coordinates

        internal int TimeToY(DateTime time)
        {
            // Minutes from midnight are scaled to pixels and the scroll offset is subtracted; for
            // example, with 80-pixel hours, 9:30 is 570 minutes and 760 pixels below the top of
            // the day.
            return (int)((time - StartDate).TotalMinutes * HourHeight / 60) - _scrollBar.Value;
        }

        /// <summary>
        /// The start of the slot under y.
        /// </summary>
        internal DateTime SlotAt(int y)
        {
            // Integer division snaps y to a slot boundary: with 15-minute slots and no scrolling,
            // y = 45 falls in slot 2 and gives 0:30.
            return StartDate.AddMinutes((y + _scrollBar.Value) / SlotHeight * SlotMinutes);
        }

        /// <summary>
        /// The block as drawn, its height rounded to half hours as AppHeightDrawMode says.
        /// </summary>
        internal Rectangle GetAppointmentRect(iAppointment app)
        {
            DateTime start = app.StartDate, end = app.EndDate;
            AppHeightDrawMode mode = _appHeightDrawMode;
            // Blocks shorter than 30 minutes, or every block in the All modes, are stretched to
            // half-hour bounds unless the mode is TrueHeightAll; the Full modes also move the
            // start down to its half hour.
            bool all = mode == AppHeightDrawMode.FullHalfHourBlocksAll || mode == AppHeightDrawMode.EndHalfHourBlocksAll;
            if (mode != AppHeightDrawMode.TrueHeightAll && (all || end - start < TimeSpan.FromMinutes(30)))
            {
                if (mode == AppHeightDrawMode.FullHalfHourBlocksAll || mode == AppHeightDrawMode.FullHalfHourBlocksShort)
                    start = HalfHourFloor(start);
                // The end is taken one tick back so that an end exactly on a half hour stays
                // there: 9:10 to 9:30 ends at 9:30, not 10:00. A zero-length block uses its start
                // and still gets a half hour.
                DateTime last = end > start ? end.AddTicks(-1) : start;
                end = HalfHourFloor(last).AddMinutes(30);
            }
            int top = TimeToY(start);
            int left = HourLabelWidth + 2;
            // The width leaves room for the hour labels and the scroll bar, and the height is at
            // least 4 pixels so very short blocks stay visible and clickable.
            return new Rectangle(left, top, ClientSize.Width - _scrollBar.Width - left - 4, Math.Max(TimeToY(end) - top, 4));
        }

        internal iAppointment AppointmentAt(Point point)
        {
            // The last match is taken because blocks are painted in order, so the last one drawn
            // lies on top.
            return _appointments.LastOrDefault(a => GetAppointmentRect(a).Contains(point));
        }

        private static DateTime HalfHourFloor(DateTime time)
        {
            return time.Date.AddMinutes(Math.Floor(time.TimeOfDay.TotalMinutes / 30) * 30);
        }

        private void ScrollTo(int value)
        {
            // The value is clamped between 0 and Maximum - LargeChange + 1, which is the furthest
            // a user can scroll.
            _scrollBar.Value = Math.Max(0, Math.Min(value, _scrollBar.Maximum - _scrollBar.LargeChange + 1));
            Invalidate();
        }

        private void UpdateScrollBar()
        {
            _scrollBar.Maximum = 24 * HourHeight;
            _scrollBar.SmallChange = SlotHeight;
            // LargeChange is the visible height, and at least 1 so a collapsed control still has a
            // valid scroll bar.
            _scrollBar.LargeChange = Math.Max(1, ClientSize.Height);
            ScrollTo(_scrollBar.Value);
        }

        #endregion

        #region raising events

        internal void OnAppointmentMoved()
        {
            if (AppointmentMoved != null)
                AppointmentMoved(this, EventArgs.Empty);
        }

        internal void OnNewAppointment()
        {
            if (NewAppointment != null)
                NewAppointment(this, new TimePeriodEventArgs(new CustomTimePeriod(SelectionStart, SelectionEnd)));
        }

        /// <summary>
        /// Shows a TextBox over the selected block: Enter or leaving it commits, Escape cancels.
        /// </summary>
        internal void EditSelectedAppointment()
        {
            Rectangle rect = GetAppointmentRect(SelectedAppointment);
            _editor = new TextBox { Text = SelectedAppointment.Subject, Location = rect.Location, Width = rect.Width };
            _editor.KeyDown += (sender, e) =>
            {
                if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Escape)
                {
                    // Suppressing the key stops Enter or Escape from being handled further by the
                    // TextBox.
                    e.SuppressKeyPress = true;
                    EndEdit(e.KeyCode == Keys.Enter);
                }
            };
            _editor.Leave += delegate { EndEdit(true); };
            Controls.Add(_editor);
            _editor.Focus();
            _editor.SelectAll();
        }

        private void EndEdit(bool commit)
        {
            TextBox editor = _editor;
            if (editor == null) return;
            // _editor is cleared before the box is removed, so the Leave event raised during
            // removal finds no editor and does not commit a second time.
            _editor = null;
            bool changed = commit && editor.Text != SelectedAppointment.Subject;
            if (changed)
                SelectedAppointment.Subject = editor.Text;
            Controls.Remove(editor);
            editor.Dispose();
            // Focus goes back to the view so that keys such as Delete reach OnKeyDown again.
            Focus();
            Invalidate();
            if (changed && AppointmentEdited != null)
                AppointmentEdited(this, EventArgs.Empty);
        }

        #endregion

        #region input

        protected override void OnMouseDown(MouseEventArgs e)
        {
            Focus();
            ActiveTool.MouseDown(e);
            base.OnMouseDown(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            ActiveTool.MouseMove(e);
            base.OnMouseMove(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            ActiveTool.MouseUp(e);
            base.OnMouseUp(e);
        }

        protected override void OnDoubleClick(EventArgs e)
        {
            ActiveTool.DoubleClick(e);
            base.OnDoubleClick(e);
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            // Each 120-unit wheel notch scrolls three slots, which is 60 pixels; rolling forward
            // gives a positive Delta and scrolls toward midnight.
            ScrollTo(_scrollBar.Value - e.Delta / 120 * 3 * SlotHeight);
            base.OnMouseWheel(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            // Deletion only raises AppointmentDeleted and clears the selection; the appointment
            // set itself is left unchanged.
            if (e.KeyCode == Keys.Delete && Selection == SelectionType.Appointment && SelectedAppointment != null)
            {
                if (AppointmentDeleted != null)
                    AppointmentDeleted(this, EventArgs.Empty);
                SelectedAppointment = null;
                Selection = SelectionType.None;
                Invalidate();
            }
            base.OnKeyDown(e);
        }

        protected override void OnResize(EventArgs e)
        {
            UpdateScrollBar();
            base.OnResize(e);
        }

        #endregion

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            int right = ClientSize.Width - _scrollBar.Width;
            g.Clear(Color.White);
            g.FillRectangle(SystemBrushes.Control, 0, 0, HourLabelWidth, ClientSize.Height);
            if (Selection == SelectionType.DateRange)
            {
                int top = TimeToY(SelectionStart);
                // The selected date range is shaded first so that grid lines and blocks are drawn
                // over it.
                g.FillRectangle(SystemBrushes.GradientInactiveCaption, HourLabelWidth, top, right - HourLabelWidth, TimeToY(SelectionEnd) - top);
            }
            int slots = (int)_slotDuration;
            for (int slot = 0; slot <= 24 * slots; slot++)
            {
                int y = slot * SlotHeight - _scrollBar.Value;
                if (y < -SlotHeight || y > ClientSize.Height) continue;
                // Hour lines are darker and cross the label column; the 24:00 line is drawn but
                // gets no label.
                bool hour = slot % slots == 0;
                g.DrawLine(hour ? Pens.DarkGray : Pens.Gainsboro, hour ? 0 : HourLabelWidth, y, right, y);
                if (hour && slot < 24 * slots)
                    g.DrawString((slot / slots).ToString("00") + ":00", Font, SystemBrushes.ControlText, 4, y + 2);
            }
            g.DrawLine(Pens.DarkGray, HourLabelWidth, 0, HourLabelWidth, ClientSize.Height);
            foreach (iAppointment app in _appointments)
            {
                Rectangle rect = GetAppointmentRect(app);
                bool selected = app == SelectedAppointment;
                g.FillRectangle(selected ? Brushes.LightSkyBlue : Brushes.AliceBlue, rect);
                g.DrawRectangle(selected ? Pens.Navy : Pens.SteelBlue, rect);
                g.DrawString(app.Subject, Font, Brushes.Black, new RectangleF(rect.X + 2, rect.Y + 2, rect.Width - 4, rect.Height - 2));
            }
        }
    }
}
