using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using valbeDor.Logic;

namespace valbeDor.UI.Controls.Pickers
{
    /// <summary>
    /// Shows the days of one month on 42 buttons, Monday first, under a month button and
    /// back/forward arrows. Days of the neighbouring months fill the first and last rows.
    /// </summary>
    public class DayPicker : System.Windows.Forms.UserControl, IPicker
    {
        /// <summary>
        /// The shown day: its month is on the buttons and its week goes Up, or the month's first
        /// Monday's week where the shown day's week begins in the month before.
        /// </summary>
        DateTime _day;
        RibbonMenuButton[] _buttons = new RibbonMenuButton[42];

        public DayPicker()
        {
            InitializeComponent();
            for (int i = 0; i < 7; i++)
            {
                Label lbl = new Label();
                lbl.ForeColor = SystemColors.GrayText;
                lbl.Text = DateTimeFormatInfo.CurrentInfo.ShortestDayNames[(i + 1) % 7];
                lbl.TextAlign = ContentAlignment.MiddleCenter;
                lbl.SetBounds(1 + 23 * i, 30, 22, 17);
                Controls.Add(lbl);
            }
            for (int i = 0; i < 42; i++)
            {
                _buttons[i] = PickerDisplayAdapter.CreateButton();
                _buttons[i].SetBounds(1 + 23 * (i % 7), 48 + 18 * (i / 7), 22, 17);
                _buttons[i].Click += new EventHandler(btnDay_Click);
                Controls.Add(_buttons[i]);
            }
        }

        /// <summary>
        /// The only days that can be picked; null allows every day.
        /// </summary>
        internal DateTime[] Dates { get; set; }

        void UpdatePicker()
        {
            DateTime first = new DateTime(_day.Year, _day.Month, 1);
            DateTime date = new Week(first).Begin;
            btnMonth.Text = first.ToString("MMMM yyyy");
            foreach (RibbonMenuButton btn in _buttons)
            {
                DateTime day = date;
                btn.Text = day.Day.ToString();
                btn.Tag = new Logic.Day(day);
                btn.Enabled = Dates == null || Array.Exists(Dates, d => d.Date == day);
                btn.ForeColor = (day.Month == first.Month ? SystemColors.ControlText : SystemColors.GrayText);
                btn.BackColor = (day == DateTime.Today ? Color.FromArgb(186, 209, 240) : Color.Transparent);
                date = date.AddDays(1);
            }
        }

        #region Event Handlers

        private void btnDay_Click(object sender, EventArgs e)
        {
            if (Pick != null)
                Pick(this, new PickerValueEventArgs((Logic.Day)((Control)sender).Tag));
        }

        /// <summary>
        /// Without an Up handler, as in a days-only drop-down, the month button does nothing.
        /// </summary>
        private void btnMonth_Click(object sender, EventArgs e)
        {
            if (Up != null)
                Up(this, new PickerValueEventArgs(new Week(_day.AddDays(Math.Max(0, 7 - _day.Day)))));
        }

        /// <summary>
        /// The arrows' Tags hold the months to step.
        /// </summary>
        private void btnArrow_Click(object sender, EventArgs e)
        {
            _day = _day.AddMonths((int)((Control)sender).Tag);
            UpdatePicker();
        }

        #endregion

        #region IPicker Members

        public event EventHandler<PickerValueEventArgs> Up;
        public event EventHandler<PickerValueEventArgs> Down;
        public event EventHandler<PickerValueEventArgs> Pick;

        public void Init(ITimePeriod timePeriod)
        {
            _day = timePeriod.Begin;
            UpdatePicker();
        }

        #endregion

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.btnBack = PickerDisplayAdapter.CreateButton();
            this.btnMonth = PickerDisplayAdapter.CreateButton();
            this.btnForward = PickerDisplayAdapter.CreateButton();
            this.SuspendLayout();
            // 
            // btnBack
            // 
            this.btnBack.Image = global::valbeDor.AppProperties.Resources.left_arrow;
            this.btnBack.Location = new System.Drawing.Point(11, 8);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(16, 16);
            this.btnBack.Tag = -1;
            this.btnBack.Click += new System.EventHandler(this.btnArrow_Click);
            // 
            // btnMonth
            // 
            this.btnMonth.Location = new System.Drawing.Point(29, 8);
            this.btnMonth.Name = "btnMonth";
            this.btnMonth.Size = new System.Drawing.Size(106, 16);
            this.btnMonth.Click += new System.EventHandler(this.btnMonth_Click);
            // 
            // btnForward
            // 
            this.btnForward.Image = global::valbeDor.AppProperties.Resources.right_arrow;
            this.btnForward.Location = new System.Drawing.Point(137, 8);
            this.btnForward.Name = "btnForward";
            this.btnForward.Size = new System.Drawing.Size(16, 16);
            this.btnForward.Tag = 1;
            this.btnForward.Click += new System.EventHandler(this.btnArrow_Click);
            // 
            // DayPicker
            // 
            this.BackColor = System.Drawing.SystemColors.Window;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.btnMonth);
            this.Controls.Add(this.btnForward);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Name = "DayPicker";
            this.Size = new System.Drawing.Size(164, 162);
            this.ResumeLayout(false);
        }

        #endregion

        private RibbonMenuButton btnBack;
        private RibbonMenuButton btnMonth;
        private RibbonMenuButton btnForward;
    }
}
