/*
 * Shows one calendar month as a header button plus up to six week buttons, and turns mouse
 * releases on them into Up, Down or Pick events for the host. Init fixes the month from a Week.
 * The back and forward buttons step it one month at a time. Each change recomputes the month's
 * first and last day and repaints through SetWeeks and SetMonth. Each button carries its Week or
 * Month in Tag, and the mouse handlers read that Tag back, so Init must run before any click.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using valbeDor.AppProperties;

using valbeDor.Logic;

namespace valbeDor.UI.Controls.Pickers
{
    public class WeekPicker : System.Windows.Forms.UserControl, IPicker
    {
        /// <summary>
        /// First day of the shown month; _endOfMonth is always rebuilt from it as the day before
        /// the next month's first day.
        /// </summary>
        DateTime _startOfMonth;
        DateTime _endOfMonth;
        /// <summary>
        /// Index i is the week button in row i; SetWeeks fills from index 0 and hides the rest.
        /// </summary>
        RibbonMenuButton[] _buttons;

        ///<summary>
        ///Needed by the designer
        ///</summary>
        public WeekPicker()
        {
            InitializeComponent();
            // Built after InitializeComponent because the buttons are null until then.
            _buttons = new RibbonMenuButton[] { btnWeek1, btnWeek2, btnWeek3, btnWeek4, btnWeek5, btnWeek6 };
        }

        ///<summary>
        ///Populate the weeks in the widget 
        ///</summary>
        void SetWeeks()
        {
            // The visible row count is endWeek - startWeek + 1; for example, weeks 10 to 14 fill
            // buttons 0 to 4 and hide button 5.
            int startWeek = Logic.Week.WeekOrdinalNumber(_startOfMonth);
            int endWeek = Logic.Week.WeekOrdinalNumber(_endOfMonth);

            int yearNumber = _startOfMonth.Year;

            Logic.Week currentWeek = new Week(System.DateTime.Today);

            for (int i = 0; i <= (endWeek - startWeek); i++)
            {
                RibbonMenuButton btn = _buttons[i];
                btn.Visible = true;

                // Every week is built with the year of the month's first day.
                Logic.Week week = new Logic.Week(yearNumber, startWeek + i);

                btn.Text = string.Format("{0:dd MMMM} - {1:dd MMMM}", week.Begin, week.End);
                btn.Tag = week;

                // The week equal to the one holding today gets a highlight colour. All others go
                // transparent, which also clears a highlight left from the previous month.
                btn.BackColor = (week.Equals(currentWeek) ? Color.FromArgb(186,209,240) : Color.Transparent);
            }

            for (int i = (endWeek - startWeek) + 1; i < _buttons.Length; i++)
            {
                RibbonMenuButton btn = _buttons[i];
                btn.Visible = false;
            }
        }

        ///<summary>
        ///Populate the month in the widget
        ///</summary>
        void SetMonth()
        {
            this.btnMonth.Text = String.Format("{0:MMM yyyy}", _startOfMonth);
            // btnMonth_MouseClick reads this Month, built from the first day, back out of Tag.
            this.btnMonth.Tag = new Month(_startOfMonth);
        }

        ///<summary>
        ///Update the widget with the weeks and the month
        ///</summary>
        void UpdatePicker()
        {
            SetWeeks();
            SetMonth();
        }

        private void OnUp(Logic.ITimePeriod timePeriod)
        {
            if (Up != null)
            {
                Up(this, new PickerValueEventArgs(timePeriod));
            }
        }

        private void OnDown(Logic.ITimePeriod timePeriod)
        {
            if (Down != null)
            {
                Down(this, new PickerValueEventArgs(timePeriod));
            }
        }

        private void OnPick(Logic.ITimePeriod timePeriod)
        {
            if (Pick != null)
            {
                Pick(this, new PickerValueEventArgs(timePeriod));
            }
        }

        #region Event Handlers

        /// <summary>
        /// Wired to MouseUp on every week button. The right button picks the whole week; any other
        /// button drills down to the week's first day.
        /// </summary>
        private void btn_MouseClick(object sender, MouseEventArgs e)
        {
            Logic.Week week = (Logic.Week)((RibbonMenuButton)sender).Tag;

            if (e.Button == MouseButtons.Right)
            {
                OnPick(week);
            }
            else
            {
                OnDown(new Logic.Day(week.Begin));
            }
        }

        /// <summary>
        /// The right button picks the month; any other button raises Up with the month.
        /// </summary>
        private void btnMonth_MouseClick(object sender, MouseEventArgs e)
        {
            Logic.Month month = (Logic.Month)((RibbonMenuButton)sender).Tag;

            if (e.Button == MouseButtons.Right)
            {
                OnPick(month);
            }
            else
            {
                OnUp(month);
            }
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            _startOfMonth = _startOfMonth.AddMonths(-1);
            // The end is rebuilt from the new start rather than shifted itself, so month lengths
            // stay right. Moving 30 April back a month would give 30 March, while this gives 31
            // March.
            _endOfMonth = _startOfMonth.AddMonths(1).AddDays(-1);

            UpdatePicker();
        }

        private void btnForward_Click(object sender, EventArgs e)
        {
            _startOfMonth = _startOfMonth.AddMonths(1);
            _endOfMonth = _startOfMonth.AddMonths(1).AddDays(-1);

            UpdatePicker();
        }

        #endregion
        #region IPicker Members


        public event EventHandler<PickerValueEventArgs> Up;
        public event EventHandler<PickerValueEventArgs> Down;
        public event EventHandler<PickerValueEventArgs> Pick;

        /// <summary>
        /// Casts the argument to Week, so any other ITimePeriod throws InvalidCastException. The
        /// shown month is the one that holds the week's first day.
        /// </summary>
        public void Init(ITimePeriod timePeriod)
        {
            Week week = (Week)timePeriod;
            _startOfMonth = new DateTime(week.Begin.Year, week.Begin.Month, 1);
            _endOfMonth = _startOfMonth.AddMonths(1).AddDays(-1);

            SetWeeks();
            SetMonth();
        }

        #endregion

        #region Component Designer generated code

        private System.ComponentModel.IContainer components;

        ///<summary>
        ///Clean up any resources being used.
        ///</summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        ///<summary>
        ///Required method for Designer Support - do not modify
        ///the contents of this method with the code editor.
        ///</summary>
        private void InitializeComponent()
        {
            this.tblWeek = new System.Windows.Forms.TableLayoutPanel();
            this.btnWeek6 = new RibbonMenuButton();
            this.btnWeek5 = new RibbonMenuButton();
            this.btnWeek3 = new RibbonMenuButton();
            this.btnWeek2 = new RibbonMenuButton();
            this.btnWeek1 = new RibbonMenuButton();
            this.btnWeek4 = new RibbonMenuButton();
            this.pnlWeek = new System.Windows.Forms.Panel();
            this.btnMonth = new RibbonMenuButton();
            this.btnForward = new RibbonMenuButton();
            this.btnBack = new RibbonMenuButton();
            this.tblWeek.SuspendLayout();
            this.pnlWeek.SuspendLayout();
            this.SuspendLayout();
            // 
            // tblWeek
            // 
            this.tblWeek.ColumnCount = 1;
            this.tblWeek.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblWeek.Controls.Add(this.btnWeek6, 0, 5);
            this.tblWeek.Controls.Add(this.btnWeek5, 0, 4);
            this.tblWeek.Controls.Add(this.btnWeek3, 0, 2);
            this.tblWeek.Controls.Add(this.btnWeek2, 0, 1);
            this.tblWeek.Controls.Add(this.btnWeek1, 0, 0);
            this.tblWeek.Controls.Add(this.btnWeek4, 0, 3);
            this.tblWeek.Location = new System.Drawing.Point(0, 34);
            this.tblWeek.Name = "tblWeek";
            this.tblWeek.RowCount = 6;
            this.tblWeek.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 17F));
            this.tblWeek.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 17F));
            this.tblWeek.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16F));
            this.tblWeek.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 17F));
            this.tblWeek.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 17F));
            this.tblWeek.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16F));
            this.tblWeek.Size = new System.Drawing.Size(164, 126);
            this.tblWeek.TabIndex = 4;
            // 
            // btnWeek6
            // 
            this.btnWeek6.Arrow = RibbonMenuButton.RibbonArrow.None;
            this.btnWeek6.BackColor = System.Drawing.Color.Transparent;
            this.btnWeek6.BaseColor = System.Drawing.Color.Transparent;
            this.btnWeek6.BaseStrokeColor = System.Drawing.Color.Transparent;
            this.btnWeek6.FlatAppearance.BorderSize = 0;
            this.btnWeek6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnWeek6.ImageLocation = RibbonMenuButton.RibbonImageLocation.Top;
            this.btnWeek6.ImageOffset = 0;
            this.btnWeek6.IsPressed = false;
            this.btnWeek6.KeepPress = false;
            this.btnWeek6.Location = new System.Drawing.Point(1, 105);
            this.btnWeek6.Margin = new System.Windows.Forms.Padding(1);
            this.btnWeek6.MaxImageSize = new System.Drawing.Point(0, 0);
            this.btnWeek6.MenuPos = new System.Drawing.Point(0, 0);
            this.btnWeek6.Name = "btnWeek6";
            this.btnWeek6.OnColor = System.Drawing.Color.FromArgb(255, 214, 78);
            this.btnWeek6.OnStrokeColor = System.Drawing.Color.FromArgb(196, 177, 118);
            this.btnWeek6.PressColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.btnWeek6.PressStrokeColor = System.Drawing.Color.FromArgb(128, 64, 0);
            this.btnWeek6.Radius = 6;
            this.btnWeek6.Size = new System.Drawing.Size(160, 17);
            this.btnWeek6.SplitButton = false;
            this.btnWeek6.SplitDistance = 0;
            this.btnWeek6.TabIndex = 11;
            this.btnWeek6.Text = "Jan";
            this.btnWeek6.Title = "";
            this.btnWeek6.UseVisualStyleBackColor = true;
            this.btnWeek6.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btn_MouseClick);
            // 
            // btnWeek5
            // 
            this.btnWeek5.Arrow = RibbonMenuButton.RibbonArrow.None;
            this.btnWeek5.BackColor = System.Drawing.Color.Transparent;
            this.btnWeek5.BaseColor = System.Drawing.Color.Transparent;
            this.btnWeek5.BaseStrokeColor = System.Drawing.Color.Transparent;
            this.btnWeek5.FlatAppearance.BorderSize = 0;
            this.btnWeek5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnWeek5.ImageLocation = RibbonMenuButton.RibbonImageLocation.Top;
            this.btnWeek5.ImageOffset = 0;
            this.btnWeek5.IsPressed = false;
            this.btnWeek5.KeepPress = false;
            this.btnWeek5.Location = new System.Drawing.Point(1, 84);
            this.btnWeek5.Margin = new System.Windows.Forms.Padding(1);
            this.btnWeek5.MaxImageSize = new System.Drawing.Point(0, 0);
            this.btnWeek5.MenuPos = new System.Drawing.Point(0, 0);
            this.btnWeek5.Name = "btnWeek5";
            this.btnWeek5.OnColor = System.Drawing.Color.FromArgb(255, 214, 78);
            this.btnWeek5.OnStrokeColor = System.Drawing.Color.FromArgb(196, 177, 118);
            this.btnWeek5.PressColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.btnWeek5.PressStrokeColor = System.Drawing.Color.FromArgb(128, 64, 0);
            this.btnWeek5.Radius = 6;
            this.btnWeek5.Size = new System.Drawing.Size(160, 17);
            this.btnWeek5.SplitButton = false;
            this.btnWeek5.SplitDistance = 0;
            this.btnWeek5.TabIndex = 10;
            this.btnWeek5.Text = "Jan";
            this.btnWeek5.Title = "";
            this.btnWeek5.UseVisualStyleBackColor = true;
            this.btnWeek5.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btn_MouseClick);
            // 
            // btnWeek3
            // 
            this.btnWeek3.Arrow = RibbonMenuButton.RibbonArrow.None;
            this.btnWeek3.BackColor = System.Drawing.Color.Transparent;
            this.btnWeek3.BaseColor = System.Drawing.Color.Transparent;
            this.btnWeek3.BaseStrokeColor = System.Drawing.Color.Transparent;
            this.btnWeek3.FlatAppearance.BorderSize = 0;
            this.btnWeek3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnWeek3.ImageLocation = RibbonMenuButton.RibbonImageLocation.Top;
            this.btnWeek3.ImageOffset = 0;
            this.btnWeek3.IsPressed = false;
            this.btnWeek3.KeepPress = false;
            this.btnWeek3.Location = new System.Drawing.Point(1, 43);
            this.btnWeek3.Margin = new System.Windows.Forms.Padding(1);
            this.btnWeek3.MaxImageSize = new System.Drawing.Point(0, 0);
            this.btnWeek3.MenuPos = new System.Drawing.Point(0, 0);
            this.btnWeek3.Name = "btnWeek3";
            this.btnWeek3.OnColor = System.Drawing.Color.FromArgb(255, 214, 78);
            this.btnWeek3.OnStrokeColor = System.Drawing.Color.FromArgb(196, 177, 118);
            this.btnWeek3.PressColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.btnWeek3.PressStrokeColor = System.Drawing.Color.FromArgb(128, 64, 0);
            this.btnWeek3.Radius = 6;
            this.btnWeek3.Size = new System.Drawing.Size(160, 16);
            this.btnWeek3.SplitButton = false;
            this.btnWeek3.SplitDistance = 0;
            this.btnWeek3.TabIndex = 8;
            this.btnWeek3.Text = "Jan";
            this.btnWeek3.Title = "";
            this.btnWeek3.UseVisualStyleBackColor = true;
            this.btnWeek3.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btn_MouseClick);
            // 
            // btnWeek2
            // 
            this.btnWeek2.Arrow = RibbonMenuButton.RibbonArrow.None;
            this.btnWeek2.BackColor = System.Drawing.Color.Transparent;
            this.btnWeek2.BaseColor = System.Drawing.Color.Transparent;
            this.btnWeek2.BaseStrokeColor = System.Drawing.Color.Transparent;
            this.btnWeek2.FlatAppearance.BorderSize = 0;
            this.btnWeek2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnWeek2.ImageLocation = RibbonMenuButton.RibbonImageLocation.Top;
            this.btnWeek2.ImageOffset = 0;
            this.btnWeek2.IsPressed = false;
            this.btnWeek2.KeepPress = false;
            this.btnWeek2.Location = new System.Drawing.Point(1, 22);
            this.btnWeek2.Margin = new System.Windows.Forms.Padding(1);
            this.btnWeek2.MaxImageSize = new System.Drawing.Point(0, 0);
            this.btnWeek2.MenuPos = new System.Drawing.Point(0, 0);
            this.btnWeek2.Name = "btnWeek2";
            this.btnWeek2.OnColor = System.Drawing.Color.FromArgb(255, 214, 78);
            this.btnWeek2.OnStrokeColor = System.Drawing.Color.FromArgb(196, 177, 118);
            this.btnWeek2.PressColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.btnWeek2.PressStrokeColor = System.Drawing.Color.FromArgb(128, 64, 0);
            this.btnWeek2.Radius = 6;
            this.btnWeek2.Size = new System.Drawing.Size(160, 17);
            this.btnWeek2.SplitButton = false;
            this.btnWeek2.SplitDistance = 0;
            this.btnWeek2.TabIndex = 4;
            this.btnWeek2.Text = "Jan";
            this.btnWeek2.Title = "";
            this.btnWeek2.UseVisualStyleBackColor = true;
            this.btnWeek2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btn_MouseClick);
            // 
            // btnWeek1
            // 
            this.btnWeek1.Arrow = RibbonMenuButton.RibbonArrow.None;
            this.btnWeek1.BackColor = System.Drawing.Color.Transparent;
            this.btnWeek1.BaseColor = System.Drawing.Color.Transparent;
            this.btnWeek1.BaseStrokeColor = System.Drawing.Color.Transparent;
            this.btnWeek1.FlatAppearance.BorderSize = 0;
            this.btnWeek1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnWeek1.ImageLocation = RibbonMenuButton.RibbonImageLocation.Top;
            this.btnWeek1.ImageOffset = 0;
            this.btnWeek1.IsPressed = false;
            this.btnWeek1.KeepPress = false;
            this.btnWeek1.Location = new System.Drawing.Point(1, 1);
            this.btnWeek1.Margin = new System.Windows.Forms.Padding(1);
            this.btnWeek1.MaxImageSize = new System.Drawing.Point(0, 0);
            this.btnWeek1.MenuPos = new System.Drawing.Point(0, 0);
            this.btnWeek1.Name = "btnWeek1";
            this.btnWeek1.OnColor = System.Drawing.Color.FromArgb(255, 214, 78);
            this.btnWeek1.OnStrokeColor = System.Drawing.Color.FromArgb(196, 177, 118);
            this.btnWeek1.PressColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.btnWeek1.PressStrokeColor = System.Drawing.Color.FromArgb(128, 64, 0);
            this.btnWeek1.Radius = 6;
            this.btnWeek1.Size = new System.Drawing.Size(160, 17);
            this.btnWeek1.SplitButton = false;
            this.btnWeek1.SplitDistance = 0;
            this.btnWeek1.TabIndex = 0;
            this.btnWeek1.Text = "Jan";
            this.btnWeek1.Title = "";
            this.btnWeek1.UseVisualStyleBackColor = true;
            this.btnWeek1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btn_MouseClick);
            // 
            // btnWeek4
            // 
            this.btnWeek4.Arrow = RibbonMenuButton.RibbonArrow.None;
            this.btnWeek4.BackColor = System.Drawing.Color.Transparent;
            this.btnWeek4.BaseColor = System.Drawing.Color.Transparent;
            this.btnWeek4.BaseStrokeColor = System.Drawing.Color.Transparent;
            this.btnWeek4.FlatAppearance.BorderSize = 0;
            this.btnWeek4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnWeek4.ImageLocation = RibbonMenuButton.RibbonImageLocation.Top;
            this.btnWeek4.ImageOffset = 0;
            this.btnWeek4.IsPressed = false;
            this.btnWeek4.KeepPress = false;
            this.btnWeek4.Location = new System.Drawing.Point(1, 63);
            this.btnWeek4.Margin = new System.Windows.Forms.Padding(1);
            this.btnWeek4.MaxImageSize = new System.Drawing.Point(0, 0);
            this.btnWeek4.MenuPos = new System.Drawing.Point(0, 0);
            this.btnWeek4.Name = "btnWeek4";
            this.btnWeek4.OnColor = System.Drawing.Color.FromArgb(255, 214, 78);
            this.btnWeek4.OnStrokeColor = System.Drawing.Color.FromArgb(196, 177, 118);
            this.btnWeek4.PressColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.btnWeek4.PressStrokeColor = System.Drawing.Color.FromArgb(128, 64, 0);
            this.btnWeek4.Radius = 6;
            this.btnWeek4.Size = new System.Drawing.Size(160, 17);
            this.btnWeek4.SplitButton = false;
            this.btnWeek4.SplitDistance = 0;
            this.btnWeek4.TabIndex = 9;
            this.btnWeek4.Text = "Jan";
            this.btnWeek4.Title = "";
            this.btnWeek4.UseVisualStyleBackColor = true;
            this.btnWeek4.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btn_MouseClick);
            // 
            // pnlWeek
            // 
            this.pnlWeek.Controls.Add(this.btnMonth);
            this.pnlWeek.Controls.Add(this.btnForward);
            this.pnlWeek.Controls.Add(this.tblWeek);
            this.pnlWeek.Controls.Add(this.btnBack);
            this.pnlWeek.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlWeek.Location = new System.Drawing.Point(0, 0);
            this.pnlWeek.Name = "pnlWeek";
            this.pnlWeek.Size = new System.Drawing.Size(162, 160);
            this.pnlWeek.TabIndex = 6;
            // 
            // btnMonth
            // 
            this.btnMonth.Arrow = RibbonMenuButton.RibbonArrow.None;
            this.btnMonth.BackColor = System.Drawing.Color.Transparent;
            this.btnMonth.BaseColor = System.Drawing.Color.Transparent;
            this.btnMonth.BaseStrokeColor = System.Drawing.Color.Transparent;
            this.btnMonth.FlatAppearance.BorderSize = 0;
            this.btnMonth.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMonth.ImageLocation = RibbonMenuButton.RibbonImageLocation.Top;
            this.btnMonth.ImageOffset = 0;
            this.btnMonth.IsPressed = false;
            this.btnMonth.KeepPress = false;
            this.btnMonth.Location = new System.Drawing.Point(48, 8);
            this.btnMonth.MaxImageSize = new System.Drawing.Point(0, 0);
            this.btnMonth.MenuPos = new System.Drawing.Point(0, 0);
            this.btnMonth.Name = "btnMonth";
            this.btnMonth.OnColor = System.Drawing.Color.FromArgb(255, 214, 78);
            this.btnMonth.OnStrokeColor = System.Drawing.Color.FromArgb(196, 177, 118);
            this.btnMonth.PressColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.btnMonth.PressStrokeColor = System.Drawing.Color.FromArgb(128, 64, 0);
            this.btnMonth.Radius = 6;
            this.btnMonth.Size = new System.Drawing.Size(70, 16);
            this.btnMonth.SplitButton = false;
            this.btnMonth.SplitDistance = 0;
            this.btnMonth.TabIndex = 3;
            this.btnMonth.Text = "Year";
            this.btnMonth.Title = "";
            this.btnMonth.UseVisualStyleBackColor = true;
            this.btnMonth.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnMonth_MouseClick);
            // 
            // btnForward
            // 
            this.btnForward.Arrow = RibbonMenuButton.RibbonArrow.None;
            this.btnForward.BackColor = System.Drawing.Color.Transparent;
            this.btnForward.BaseColor = System.Drawing.Color.Transparent;
            this.btnForward.BaseStrokeColor = System.Drawing.Color.Transparent;
            this.btnForward.FlatAppearance.BorderSize = 0;
            this.btnForward.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnForward.Image = global::valbeDor.AppProperties.Resources.right_arrow;
            this.btnForward.ImageLocation = RibbonMenuButton.RibbonImageLocation.Left;
            this.btnForward.ImageOffset = 0;
            this.btnForward.IsPressed = false;
            this.btnForward.KeepPress = false;
            this.btnForward.Location = new System.Drawing.Point(137, 8);
            this.btnForward.MaxImageSize = new System.Drawing.Point(0, 0);
            this.btnForward.MenuPos = new System.Drawing.Point(0, 0);
            this.btnForward.Name = "btnForward";
            this.btnForward.OnColor = System.Drawing.Color.FromArgb(255, 214, 78);
            this.btnForward.OnStrokeColor = System.Drawing.Color.FromArgb(196, 177, 118);
            this.btnForward.PressColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.btnForward.PressStrokeColor = System.Drawing.Color.FromArgb(128, 64, 0);
            this.btnForward.Radius = 6;
            this.btnForward.Size = new System.Drawing.Size(16, 16);
            this.btnForward.SplitButton = false;
            this.btnForward.SplitDistance = 0;
            this.btnForward.TabIndex = 2;
            this.btnForward.Title = "";
            this.btnForward.UseVisualStyleBackColor = true;
            this.btnForward.Click += new System.EventHandler(this.btnForward_Click);
            // 
            // btnBack
            // 
            this.btnBack.Arrow = RibbonMenuButton.RibbonArrow.None;
            this.btnBack.BackColor = System.Drawing.Color.Transparent;
            this.btnBack.BaseColor = System.Drawing.Color.Transparent;
            this.btnBack.BaseStrokeColor = System.Drawing.Color.Transparent;
            this.btnBack.FlatAppearance.BorderSize = 0;
            this.btnBack.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBack.Image = global::valbeDor.AppProperties.Resources.left_arrow;
            this.btnBack.ImageLocation = RibbonMenuButton.RibbonImageLocation.Left;
            this.btnBack.ImageOffset = 0;
            this.btnBack.IsPressed = false;
            this.btnBack.KeepPress = false;
            this.btnBack.Location = new System.Drawing.Point(11, 8);
            this.btnBack.MaxImageSize = new System.Drawing.Point(0, 0);
            this.btnBack.MenuPos = new System.Drawing.Point(0, 0);
            this.btnBack.Name = "btnBack";
            this.btnBack.OnColor = System.Drawing.Color.FromArgb(255, 214, 78);
            this.btnBack.OnStrokeColor = System.Drawing.Color.FromArgb(196, 177, 118);
            this.btnBack.PressColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.btnBack.PressStrokeColor = System.Drawing.Color.FromArgb(128, 64, 0);
            this.btnBack.Radius = 6;
            this.btnBack.Size = new System.Drawing.Size(16, 16);
            this.btnBack.SplitButton = false;
            this.btnBack.SplitDistance = 0;
            this.btnBack.TabIndex = 1;
            this.btnBack.Title = "";
            this.btnBack.UseVisualStyleBackColor = true;
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // WeekPicker
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.pnlWeek);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.Name = "WeekPicker";
            this.Size = new System.Drawing.Size(162, 160);
            this.tblWeek.ResumeLayout(false);
            this.pnlWeek.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private TableLayoutPanel tblWeek;
        private RibbonMenuButton btnWeek3;
        private RibbonMenuButton btnWeek2;
        private RibbonMenuButton btnWeek1;
        private RibbonMenuButton btnWeek5;
        private RibbonMenuButton btnWeek4;
        private Panel pnlWeek;
        private RibbonMenuButton btnMonth;
        private RibbonMenuButton btnForward;
        private RibbonMenuButton btnBack;
        private RibbonMenuButton btnWeek6;

    }
}
