namespace valbeDor.UI.Forms
{
    internal partial class ReportForm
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
            this.btnExport = new valbeDor.UI.Controls.RibbonMenuButton();
            this.btnEmail = new valbeDor.UI.Controls.RibbonMenuButton();
            this.lvTasks = new System.Windows.Forms.ListView();
            this.colGroup = new System.Windows.Forms.ColumnHeader();
            this.colTitle = new System.Windows.Forms.ColumnHeader();
            this.colDuration = new System.Windows.Forms.ColumnHeader();
            this.lblTotals = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // btnBack
            // 
            this.btnBack.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
            this.btnBack.Arrow = valbeDor.UI.Controls.RibbonMenuButton.RibbonArrow.None;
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
            this.periodPicker.Location = new System.Drawing.Point(44, 4);
            this.periodPicker.Name = "periodPicker";
            this.periodPicker.Size = new System.Drawing.Size(180, 23);
            this.periodPicker.TabIndex = 1;
            this.periodPicker.TimePeriodChanged += new System.EventHandler(this.periodPicker_TimePeriodChanged);
            // 
            // btnForward
            // 
            this.btnForward.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
            this.btnForward.Arrow = valbeDor.UI.Controls.RibbonMenuButton.RibbonArrow.None;
            this.btnForward.BackColor = System.Drawing.Color.Transparent;
            this.btnForward.BaseColor = System.Drawing.Color.FromArgb(186, 209, 240);
            this.btnForward.BaseStrokeColor = System.Drawing.Color.FromArgb(152, 187, 213);
            this.btnForward.Image = valbeDor.AppProperties.Resources.right_arrow;
            this.btnForward.ImageLocation = valbeDor.UI.Controls.RibbonMenuButton.RibbonImageLocation.Left;
            this.btnForward.ImageOffset = 2;
            this.btnForward.Location = new System.Drawing.Point(228, 4);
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
            // btnExport
            // 
            this.btnExport.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnExport.Arrow = valbeDor.UI.Controls.RibbonMenuButton.RibbonArrow.ToDown;
            this.btnExport.BackColor = System.Drawing.Color.Transparent;
            this.btnExport.BaseColor = System.Drawing.Color.FromArgb(186, 209, 240);
            this.btnExport.BaseStrokeColor = System.Drawing.Color.FromArgb(152, 187, 213);
            this.btnExport.Location = new System.Drawing.Point(348, 4);
            this.btnExport.Name = "btnExport";
            this.btnExport.OnColor = System.Drawing.Color.FromArgb(255, 214, 78);
            this.btnExport.OnStrokeColor = System.Drawing.Color.FromArgb(196, 177, 118);
            this.btnExport.PressColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.btnExport.PressStrokeColor = System.Drawing.Color.FromArgb(128, 64, 0);
            this.btnExport.Radius = 6;
            this.btnExport.Size = new System.Drawing.Size(80, 23);
            this.btnExport.TabIndex = 3;
            this.btnExport.Text = "Export";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // btnEmail
            // 
            this.btnEmail.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnEmail.Arrow = valbeDor.UI.Controls.RibbonMenuButton.RibbonArrow.None;
            this.btnEmail.BackColor = System.Drawing.Color.Transparent;
            this.btnEmail.BaseColor = System.Drawing.Color.FromArgb(186, 209, 240);
            this.btnEmail.BaseStrokeColor = System.Drawing.Color.FromArgb(152, 187, 213);
            this.btnEmail.Image = valbeDor.AppProperties.Resources.Email;
            this.btnEmail.ImageLocation = valbeDor.UI.Controls.RibbonMenuButton.RibbonImageLocation.Left;
            this.btnEmail.ImageOffset = 2;
            this.btnEmail.Location = new System.Drawing.Point(432, 4);
            this.btnEmail.Name = "btnEmail";
            this.btnEmail.OnColor = System.Drawing.Color.FromArgb(255, 214, 78);
            this.btnEmail.OnStrokeColor = System.Drawing.Color.FromArgb(196, 177, 118);
            this.btnEmail.PressColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.btnEmail.PressStrokeColor = System.Drawing.Color.FromArgb(128, 64, 0);
            this.btnEmail.Radius = 6;
            this.btnEmail.Size = new System.Drawing.Size(84, 23);
            this.btnEmail.TabIndex = 4;
            this.btnEmail.Text = "E-mail";
            this.btnEmail.Click += new System.EventHandler(this.btnEmail_Click);
            // 
            // lvTasks
            // 
            this.lvTasks.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom
                | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.lvTasks.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.colGroup, this.colTitle, this.colDuration });
            this.lvTasks.FullRowSelect = true;
            this.lvTasks.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvTasks.Location = new System.Drawing.Point(4, 32);
            this.lvTasks.Name = "lvTasks";
            this.lvTasks.Size = new System.Drawing.Size(512, 300);
            this.lvTasks.TabIndex = 5;
            this.lvTasks.View = System.Windows.Forms.View.Details;
            this.colGroup.Text = "Group";
            this.colGroup.Width = 130;
            this.colTitle.Text = "Title";
            this.colTitle.Width = 280;
            this.colDuration.Text = "Duration";
            this.colDuration.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colDuration.Width = 80;
            // 
            // lblTotals
            // 
            this.lblTotals.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left
                | System.Windows.Forms.AnchorStyles.Right;
            this.lblTotals.Location = new System.Drawing.Point(4, 336);
            this.lblTotals.Name = "lblTotals";
            this.lblTotals.Size = new System.Drawing.Size(512, 20);
            this.lblTotals.TabIndex = 6;
            this.lblTotals.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ReportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(185, 209, 234);
            this.ClientSize = new System.Drawing.Size(520, 360);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.periodPicker);
            this.Controls.Add(this.btnForward);
            this.Controls.Add(this.btnExport);
            this.Controls.Add(this.btnEmail);
            this.Controls.Add(this.lvTasks);
            this.Controls.Add(this.lblTotals);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.MinimumSize = new System.Drawing.Size(400, 200);
            this.Name = "ReportForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
        }

        #endregion

        private valbeDor.UI.Controls.RibbonMenuButton btnBack;
        private valbeDor.UI.Controls.Pickers.PeriodPicker periodPicker;
        private valbeDor.UI.Controls.RibbonMenuButton btnForward;
        private valbeDor.UI.Controls.RibbonMenuButton btnExport;
        private valbeDor.UI.Controls.RibbonMenuButton btnEmail;
        private System.Windows.Forms.ListView lvTasks;
        private System.Windows.Forms.ColumnHeader colGroup;
        private System.Windows.Forms.ColumnHeader colTitle;
        private System.Windows.Forms.ColumnHeader colDuration;
        private System.Windows.Forms.Label lblTotals;
    }
}
