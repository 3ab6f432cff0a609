namespace valbeDor.UI.UserControls
{
    partial class TimeLogUserControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.table = new System.Windows.Forms.TableLayoutPanel();
            this.row2 = new System.Windows.Forms.Panel();
            this.txtTasks = new System.Windows.Forms.RichTextBox();
            this.row3 = new System.Windows.Forms.Panel();
            this.txtCurTask = new System.Windows.Forms.TextBox();
            this.btnAdd = new System.Windows.Forms.Button();
            this.lblCurTask = new System.Windows.Forms.Label();
            this.row1 = new System.Windows.Forms.Panel();
            this.btnGroupedTasks = new valbeDor.UI.Controls.RibbonMenuButton();
            this.btnAllTasks = new valbeDor.UI.Controls.RibbonMenuButton();
            this.table.SuspendLayout();
            this.row2.SuspendLayout();
            this.row3.SuspendLayout();
            this.row1.SuspendLayout();
            this.SuspendLayout();
            // 
            // table
            // 
            this.table.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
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
            this.table.TabIndex = 1;
            // 
            // row2
            // 
            this.row2.Controls.Add(this.txtTasks);
            this.row2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.row2.Location = new System.Drawing.Point(3, 33);
            this.row2.Name = "row2";
            this.row2.Size = new System.Drawing.Size(438, 198);
            this.row2.TabIndex = 0;
            // 
            // txtTasks
            // 
            this.txtTasks.BackColor = System.Drawing.SystemColors.Window;
            this.txtTasks.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTasks.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.txtTasks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtTasks.Location = new System.Drawing.Point(0, 0);
            this.txtTasks.Name = "txtTasks";
            this.txtTasks.ReadOnly = true;
            this.txtTasks.Size = new System.Drawing.Size(438, 198);
            this.txtTasks.TabIndex = 5;
            this.txtTasks.Text = "";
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
            this.row1.Controls.Add(this.btnGroupedTasks);
            this.row1.Controls.Add(this.btnAllTasks);
            this.row1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.row1.Location = new System.Drawing.Point(3, 3);
            this.row1.Name = "row1";
            this.row1.Size = new System.Drawing.Size(438, 24);
            this.row1.TabIndex = 2;
            // 
            // btnGroupedTasks
            // 
            this.btnGroupedTasks.Arrow = valbeDor.UI.Controls.RibbonMenuButton.RibbonArrow.None;
            this.btnGroupedTasks.BackColor = System.Drawing.Color.Transparent;
            this.btnGroupedTasks.BaseColor = System.Drawing.Color.Transparent;
            this.btnGroupedTasks.BaseStrokeColor = System.Drawing.Color.Transparent;
            this.btnGroupedTasks.FlatAppearance.BorderSize = 0;
            this.btnGroupedTasks.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGroupedTasks.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnGroupedTasks.ImageLocation = valbeDor.UI.Controls.RibbonMenuButton.RibbonImageLocation.Left;
            this.btnGroupedTasks.ImageOffset = 0;
            this.btnGroupedTasks.IsPressed = false;
            this.btnGroupedTasks.KeepPress = true;
            this.btnGroupedTasks.Location = new System.Drawing.Point(30, 1);
            this.btnGroupedTasks.MaxImageSize = new System.Drawing.Point(0, 0);
            this.btnGroupedTasks.MenuPos = new System.Drawing.Point(0, 0);
            this.btnGroupedTasks.Name = "btnGroupedTasks";
            this.btnGroupedTasks.OnColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(214)))), ((int)(((byte)(78)))));
            this.btnGroupedTasks.OnStrokeColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(177)))), ((int)(((byte)(118)))));
            this.btnGroupedTasks.PressColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.btnGroupedTasks.PressStrokeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.btnGroupedTasks.Radius = 6;
            this.btnGroupedTasks.Size = new System.Drawing.Size(57, 23);
            this.btnGroupedTasks.SplitButton = false;
            this.btnGroupedTasks.SplitDistance = 0;
            this.btnGroupedTasks.TabIndex = 2;
            this.btnGroupedTasks.TabStop = false;
            this.btnGroupedTasks.Text = "Grouped";
            this.btnGroupedTasks.Title = "";
            this.btnGroupedTasks.UseVisualStyleBackColor = false;
            this.btnGroupedTasks.Click += new System.EventHandler(this.btnGroupedTasks_Click);
            // 
            // btnAllTasks
            // 
            this.btnAllTasks.Arrow = valbeDor.UI.Controls.RibbonMenuButton.RibbonArrow.None;
            this.btnAllTasks.BackColor = System.Drawing.Color.Transparent;
            this.btnAllTasks.BaseColor = System.Drawing.Color.Transparent;
            this.btnAllTasks.BaseStrokeColor = System.Drawing.Color.Transparent;
            this.btnAllTasks.FlatAppearance.BorderSize = 0;
            this.btnAllTasks.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAllTasks.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnAllTasks.Image = valbeDor.AppProperties.Resources.back_small;
            this.btnAllTasks.ImageLocation = valbeDor.UI.Controls.RibbonMenuButton.RibbonImageLocation.None;
            this.btnAllTasks.ImageOffset = 4;
            this.btnAllTasks.IsPressed = true;
            this.btnAllTasks.KeepPress = true;
            this.btnAllTasks.Location = new System.Drawing.Point(0, 1);
            this.btnAllTasks.MaxImageSize = new System.Drawing.Point(16, 16);
            this.btnAllTasks.MenuPos = new System.Drawing.Point(0, 0);
            this.btnAllTasks.Name = "btnAllTasks";
            this.btnAllTasks.OnColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(214)))), ((int)(((byte)(78)))));
            this.btnAllTasks.OnStrokeColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(177)))), ((int)(((byte)(118)))));
            this.btnAllTasks.PressColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.btnAllTasks.PressStrokeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.btnAllTasks.Radius = 6;
            this.btnAllTasks.Size = new System.Drawing.Size(29, 23);
            this.btnAllTasks.SplitButton = false;
            this.btnAllTasks.SplitDistance = 0;
            this.btnAllTasks.TabIndex = 1;
            this.btnAllTasks.TabStop = false;
            this.btnAllTasks.Text = "All";
            this.btnAllTasks.Title = "";
            this.btnAllTasks.UseVisualStyleBackColor = false;
            this.btnAllTasks.Click += new System.EventHandler(this.btnAllTasks_Click);
            // 
            // TimeLogUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.table);
            this.Name = "TimeLogUserControl";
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
        private System.Windows.Forms.RichTextBox txtTasks;
        private System.Windows.Forms.Panel row3;
        private System.Windows.Forms.TextBox txtCurTask;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Label lblCurTask;
        private System.Windows.Forms.Panel row1;
        private valbeDor.UI.Controls.RibbonMenuButton btnGroupedTasks;
        private valbeDor.UI.Controls.RibbonMenuButton btnAllTasks;
    }
}
