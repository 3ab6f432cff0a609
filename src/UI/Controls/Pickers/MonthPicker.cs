using System;
using System.Drawing;
using System.Windows.Forms;
using valbeDor.Logic;

namespace valbeDor.UI.Controls.Pickers
{
    /// <summary>
    /// Shows the twelve months of one year on a 3 x 4 grid of buttons, under the year and
    /// back/forward arrows.
    /// </summary>
    public class MonthPicker : System.Windows.Forms.UserControl, IPicker
    {
        int _year;
        RibbonMenuButton[] _buttons = new RibbonMenuButton[12];

        public MonthPicker()
        {
            InitializeComponent();
            for (int i = 0; i < 12; i++)
            {
                _buttons[i] = PickerDisplayAdapter.CreateButton();
                _buttons[i].SetBounds(2 + 53 * (i % 3), 34 + 31 * (i / 3), 52, 28);
                _buttons[i].MouseUp += new MouseEventHandler(btnMonth_MouseClick);
                Controls.Add(_buttons[i]);
            }
        }

        void UpdatePicker()
        {
            lblYear.Text = _year.ToString();
            Month current = new Month(DateTime.Today);
            for (int i = 0; i < 12; i++)
            {
                Month month = new Month(new DateTime(_year, i + 1, 1));
                _buttons[i].Text = month.Begin.ToString("MMM");
                _buttons[i].Tag = month;
                _buttons[i].BackColor = (month.Equals(current) ? Color.FromArgb(186, 209, 240) : Color.Transparent);
            }
        }

        #region Event Handlers

        /// <summary>
        /// Wired to MouseUp rather than Click so the right button arrives here too.
        /// </summary>
        private void btnMonth_MouseClick(object sender, MouseEventArgs e)
        {
            Month month = (Month)((Control)sender).Tag;
            if (e.Button == MouseButtons.Right)
            {
                if (Pick != null)
                    Pick(this, new PickerValueEventArgs(month));
            }
            else if (Down != null)
            {
                // The month's first Monday begins the first week that WeekPicker shows in this month.
                Down(this, new PickerValueEventArgs(new Week(month.Begin.AddDays(6))));
            }
        }

        /// <summary>
        /// The arrows' Tags hold the years to step.
        /// </summary>
        private void btnArrow_Click(object sender, EventArgs e)
        {
            _year += (int)((Control)sender).Tag;
            UpdatePicker();
        }

        #endregion

        #region IPicker Members

        public event EventHandler<PickerValueEventArgs> Up;
        public event EventHandler<PickerValueEventArgs> Down;
        public event EventHandler<PickerValueEventArgs> Pick;

        public void Init(ITimePeriod timePeriod)
        {
            _year = timePeriod.Begin.Year;
            UpdatePicker();
        }

        #endregion

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.btnBack = PickerDisplayAdapter.CreateButton();
            this.lblYear = new System.Windows.Forms.Label();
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
            // lblYear
            // 
            this.lblYear.Location = new System.Drawing.Point(29, 8);
            this.lblYear.Name = "lblYear";
            this.lblYear.Size = new System.Drawing.Size(106, 16);
            this.lblYear.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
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
            // MonthPicker
            // 
            this.BackColor = System.Drawing.SystemColors.Window;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.lblYear);
            this.Controls.Add(this.btnForward);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Name = "MonthPicker";
            this.Size = new System.Drawing.Size(164, 162);
            this.ResumeLayout(false);
        }

        #endregion

        private RibbonMenuButton btnBack;
        private Label lblYear;
        private RibbonMenuButton btnForward;
    }
}
