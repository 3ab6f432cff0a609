namespace valbeDor.UI.UserControls
{
    partial class SmartSuggestControl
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SmartSuggestControl));
            valbeDor.UI.Controls.Pickers.ScreenshotDayDisplayAdapter screenshotDayDisplayAdapter1 = new valbeDor.UI.Controls.Pickers.ScreenshotDayDisplayAdapter();
            this.table = new System.Windows.Forms.TableLayoutPanel();
            this.row2 = new System.Windows.Forms.Panel();
            this.imageList = new Manina.Windows.Forms.ImageListView();
            this.row3 = new System.Windows.Forms.Panel();
            this.txtCurTask = new System.Windows.Forms.TextBox();
            this.btnAdd = new System.Windows.Forms.Button();
            this.lblCurTask = new System.Windows.Forms.Label();
            this.row1 = new System.Windows.Forms.Panel();
            this.btnScreenshotDay = new valbeDor.UI.Controls.Pickers.ScreenshotDayPicker();
            this.btnBack = new valbeDor.UI.Controls.RibbonMenuButton();
            this.table.SuspendLayout();
            this.row2.SuspendLayout();
            this.row3.SuspendLayout();
            this.row1.SuspendLayout();
            this.SuspendLayout();
            // 
            // table
            // 
            this.table.BackColor = System.Drawing.Color.FromArgb(185, 209, 234);
            this.table.ColumnCount = 1;
            this.table.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.table.Controls.Add(this.row2, 0, 1);
            this.table.Controls.Add(this.row3, 0, 2);
            this.table.Controls.Add(this.row1, 0, 0);
            this.table.Dock = System.Windows.Forms.DockStyle.Fill;
            this.table.Location = new System.Drawing.Point(0, 0);
            this.table.Name = "table";
            this.table.RowCount = 3;
            this.table.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.table.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.table.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.table.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.table.Size = new System.Drawing.Size(444, 264);
            this.table.TabIndex = 2;
            // 
            // row2
            // 
            this.row2.Controls.Add(this.imageList);
            this.row2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.row2.Location = new System.Drawing.Point(3, 33);
            this.row2.Name = "row2";
            this.row2.Size = new System.Drawing.Size(438, 198);
            this.row2.TabIndex = 0;
            // 
            // imageList
            // 
            this.imageList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.imageList.DefaultImage = ((System.Drawing.Image)(resources.GetObject("imageList.DefaultImage")));
            this.imageList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.imageList.ErrorImage = ((System.Drawing.Image)(resources.GetObject("imageList.ErrorImage")));
            this.imageList.HeaderFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.imageList.Location = new System.Drawing.Point(0, 0);
            this.imageList.Name = "imageList";
            this.imageList.Size = new System.Drawing.Size(438, 198);
            this.imageList.TabIndex = 13;
            this.imageList.ThumbnailSize = new System.Drawing.Size(192, 120);
            // 
            // row3
            // 
            this.row3.Controls.Add(this.txtCurTask);
            this.row3.Controls.Add(this.btnAdd);
            this.row3.Controls.Add(this.lblCurTask);
            this.row3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.row3.Location = new System.Drawing.Point(3, 237);
            this.row3.Name = "row3";
            this.row3.Size = new System.Drawing.Size(438, 24);
            this.row3.TabIndex = 1;
            // 
            // txtCurTask
            // 
            this.txtCurTask.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCurTask.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.txtCurTask.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.txtCurTask.Location = new System.Drawing.Point(64, 2);
            this.txtCurTask.Name = "txtCurTask";
            this.txtCurTask.Size = new System.Drawing.Size(293, 20);
            this.txtCurTask.TabIndex = 6;
            this.txtCurTask.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtCurTask_KeyUp);
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdd.Location = new System.Drawing.Point(363, 1);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAdd.TabIndex = 7;
            this.btnAdd.Text = "Add";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // lblCurTask
            // 
            this.lblCurTask.AutoSize = true;
            this.lblCurTask.Location = new System.Drawing.Point(3, 5);
            this.lblCurTask.Name = "lblCurTask";
            this.lblCurTask.Size = new System.Drawing.Size(62, 13);
            this.lblCurTask.TabIndex = 0;
            this.lblCurTask.Text = "00 h 00 min";
            // 
            // row1
            // 
            this.row1.Controls.Add(this.btnScreenshotDay);
            this.row1.Controls.Add(this.btnBack);
            this.row1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.row1.Location = new System.Drawing.Point(3, 3);
            this.row1.Name = "row1";
            this.row1.Size = new System.Drawing.Size(438, 24);
            this.row1.TabIndex = 2;
            // 
            // btnScreenshotDay
            // 
            this.btnScreenshotDay.Appearance = valbeDor.UI.Controls.Pickers.PickerAppearance.Ribbon;
            this.btnScreenshotDay.BackColor = System.Drawing.Color.FromArgb(185, 209, 234);
            this.btnScreenshotDay.DisplayAdapter = screenshotDayDisplayAdapter1;
            this.btnScreenshotDay.ForeColor = System.Drawing.SystemColors.WindowText;
            this.btnScreenshotDay.Location = new System.Drawing.Point(71, 1);
            this.btnScreenshotDay.Name = "btnScreenshotDay";
            this.btnScreenshotDay.Size = new System.Drawing.Size(120, 23);
            this.btnScreenshotDay.TabIndex = 16;
            this.btnScreenshotDay.ValueChanged += new System.EventHandler(this.btnScreenshotDay_ValueChanged);
            // 
            // btnBack
            // 
            this.btnBack.Arrow = valbeDor.UI.Controls.RibbonMenuButton.RibbonArrow.None;
            this.btnBack.BackColor = System.Drawing.Color.Transparent;
            this.btnBack.BaseColor = System.Drawing.Color.Transparent;
            this.btnBack.BaseStrokeColor = System.Drawing.Color.Transparent;
            this.btnBack.FlatAppearance.BorderSize = 0;
            this.btnBack.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBack.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnBack.Image = valbeDor.AppProperties.Resources.back_small;
            this.btnBack.ImageLocation = valbeDor.UI.Controls.RibbonMenuButton.RibbonImageLocation.Left;
            this.btnBack.ImageOffset = 4;
            this.btnBack.IsPressed = true;
            this.btnBack.KeepPress = true;
            this.btnBack.Location = new System.Drawing.Point(0, 1);
            this.btnBack.MaxImageSize = new System.Drawing.Point(16, 16);
            this.btnBack.MenuPos = new System.Drawing.Point(0, 0);
            this.btnBack.Name = "btnBack";
            this.btnBack.OnColor = System.Drawing.Color.FromArgb(255, 214, 78);
            this.btnBack.OnStrokeColor = System.Drawing.Color.FromArgb(196, 177, 118);
            this.btnBack.PressColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.btnBack.PressStrokeColor = System.Drawing.Color.FromArgb(128, 64, 0);
            this.btnBack.Radius = 6;
            this.btnBack.Size = new System.Drawing.Size(65, 23);
            this.btnBack.SplitButton = false;
            this.btnBack.SplitDistance = 0;
            this.btnBack.TabIndex = 1;
            this.btnBack.TabStop = false;
            this.btnBack.Text = "Back";
            this.btnBack.Title = "";
            this.btnBack.UseVisualStyleBackColor = false;
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // SmartSuggestControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.table);
            this.Name = "SmartSuggestControl";
            this.Size = new System.Drawing.Size(444, 264);
            this.table.ResumeLayout(false);
            this.row2.ResumeLayout(false);
            this.row3.ResumeLayout(false);
            this.row3.PerformLayout();
            this.row1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel table;
        private System.Windows.Forms.Panel row2;
        private System.Windows.Forms.Panel row3;
        private System.Windows.Forms.TextBox txtCurTask;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Label lblCurTask;
        private System.Windows.Forms.Panel row1;
        private valbeDor.UI.Controls.RibbonMenuButton btnBack;
        private Manina.Windows.Forms.ImageListView imageList;
        private valbeDor.UI.Controls.Pickers.ScreenshotDayPicker btnScreenshotDay;
    }
}
