namespace valbeDor.UI.Forms
{
    internal partial class DailyTimesheetForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.btnBack = new valbeDor.UI.Controls.RibbonMenuButton();
            this.periodPicker = new valbeDor.UI.Controls.Pickers.PeriodPicker();
            this.btnForward = new valbeDor.UI.Controls.RibbonMenuButton();
            this.dayView = new valbeDor.UI.Controls.Calendar.DayView();
            this.SuspendLayout();
            // 
            // btnBack
            // 
            this.btnBack.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
            this.btnBack.BackColor = System.Drawing.Color.Transparent;
            this.btnBack.BaseColor = System.Drawing.Color.FromArgb(186, 209, 240);
            this.btnBack.BaseStrokeColor = System.Drawing.Color.FromArgb(152, 187, 213);
            this.btnBack.Image = valbeDor.AppProperties.Resources.left_arrow;
            this.btnBack.ImageLocation = valbeDor.UI.Controls.RibbonMenuButton.RibbonImageLocation.Left;
            this.btnBack.ImageOffset = 2;
            this.btnBack.Location = new System.Drawing.Point(4, 4);
            this.btnBack.Name = "btnBack";
            this.btnBack.OnColor = System.Drawing.Color.FromArgb(255, 214, 78);
            this.btnBack.OnStrokeColor = System.Drawing.Color.FromArgb(196, 177, 118);
            this.btnBack.PressColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.btnBack.PressStrokeColor = System.Drawing.Color.FromArgb(128, 64, 0);
            this.btnBack.Radius = 6;
            this.btnBack.Size = new System.Drawing.Size(36, 23);
            this.btnBack.TabIndex = 0;
            this.btnBack.Text = "<";
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // periodPicker
            // 
            this.periodPicker.DaysOnly = true;
            this.periodPicker.Location = new System.Drawing.Point(44, 4);
            this.periodPicker.Name = "periodPicker";
            this.periodPicker.Size = new System.Drawing.Size(140, 23);
            this.periodPicker.TabIndex = 1;
            this.periodPicker.TimePeriodChanged += new System.EventHandler(this.periodPicker_TimePeriodChanged);
            // 
            // btnForward
            // 
            this.btnForward.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
            this.btnForward.BackColor = System.Drawing.Color.Transparent;
            this.btnForward.BaseColor = System.Drawing.Color.FromArgb(186, 209, 240);
            this.btnForward.BaseStrokeColor = System.Drawing.Color.FromArgb(152, 187, 213);
            this.btnForward.Image = valbeDor.AppProperties.Resources.right_arrow;
            this.btnForward.ImageLocation = valbeDor.UI.Controls.RibbonMenuButton.RibbonImageLocation.Left;
            this.btnForward.ImageOffset = 2;
            this.btnForward.Location = new System.Drawing.Point(188, 4);
            this.btnForward.Name = "btnForward";
            this.btnForward.OnColor = System.Drawing.Color.FromArgb(255, 214, 78);
            this.btnForward.OnStrokeColor = System.Drawing.Color.FromArgb(196, 177, 118);
            this.btnForward.PressColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.btnForward.PressStrokeColor = System.Drawing.Color.FromArgb(128, 64, 0);
            this.btnForward.Radius = 6;
            this.btnForward.Size = new System.Drawing.Size(36, 23);
            this.btnForward.TabIndex = 2;
            this.btnForward.Text = ">";
            this.btnForward.Click += new System.EventHandler(this.btnForward_Click);
            // 
            // dayView
            // 
            this.dayView.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom
                | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dayView.AppHeightDrawMode = valbeDor.UI.Controls.Calendar.AppHeightDrawMode.EndHalfHourBlocksShort;
            this.dayView.AppointmentSlotDuration = valbeDor.UI.Controls.Calendar.AppointmentSlotDuration.FifteenMinutes;
            this.dayView.Location = new System.Drawing.Point(0, 32);
            this.dayView.Name = "dayView";
            this.dayView.Size = new System.Drawing.Size(400, 448);
            this.dayView.TabIndex = 3;
            this.dayView.AppointmentMoved += new System.EventHandler(this.dayView_AppointmentChanged);
            this.dayView.AppointmentEdited += new System.EventHandler(this.dayView_AppointmentChanged);
            this.dayView.AppointmentDeleted += new System.EventHandler(this.dayView_AppointmentDeleted);
            this.dayView.NewAppointment += new System.EventHandler<valbeDor.Logic.TimePeriodEventArgs>(this.dayView_NewAppointment);
            // 
            // DailyTimesheetForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(185, 209, 234);
            this.ClientSize = new System.Drawing.Size(400, 480);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.periodPicker);
            this.Controls.Add(this.btnForward);
            this.Controls.Add(this.dayView);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(300, 200);
            this.Name = "DailyTimesheetForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Edit Timesheet";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.DailyTimesheetForm_FormClosed);
            this.ResumeLayout(false);
        }

        #endregion

        private valbeDor.UI.Controls.RibbonMenuButton btnBack;
        private valbeDor.UI.Controls.Pickers.PeriodPicker periodPicker;
        private valbeDor.UI.Controls.RibbonMenuButton btnForward;
        private valbeDor.UI.Controls.Calendar.DayView dayView;
    }
}
