namespace valbeDor.UI.Controls.Pickers
{
    partial class DatePickerUI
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
            if (disposing && components != null)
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
            this.monthPicker = new valbeDor.UI.Controls.Pickers.MonthPicker();
            this.weekPicker = new valbeDor.UI.Controls.Pickers.WeekPicker();
            this.dayPicker = new valbeDor.UI.Controls.Pickers.DayPicker();
            this.SuspendLayout();
            // 
            // monthPicker
            // 
            this.monthPicker.BackColor = System.Drawing.SystemColors.Window;
            this.monthPicker.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.monthPicker.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.monthPicker.Location = new System.Drawing.Point(0, 0);
            this.monthPicker.Name = "monthPicker";
            this.monthPicker.Size = new System.Drawing.Size(164, 162);
            this.monthPicker.TabIndex = 2;
            this.monthPicker.Visible = false;
            // 
            // weekPicker
            // 
            this.weekPicker.BackColor = System.Drawing.SystemColors.Window;
            this.weekPicker.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.weekPicker.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.weekPicker.Location = new System.Drawing.Point(0, 0);
            this.weekPicker.Name = "weekPicker";
            this.weekPicker.Size = new System.Drawing.Size(164, 162);
            this.weekPicker.TabIndex = 1;
            this.weekPicker.Visible = false;
            // 
            // dayPicker
            // 
            this.dayPicker.BackColor = System.Drawing.SystemColors.Window;
            this.dayPicker.Location = new System.Drawing.Point(0, 0);
            this.dayPicker.Name = "dayPicker";
            this.dayPicker.Size = new System.Drawing.Size(164, 162);
            this.dayPicker.TabIndex = 0;
            this.dayPicker.Visible = false;
            // 
            // DatePickerUI
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.monthPicker);
            this.Controls.Add(this.weekPicker);
            this.Controls.Add(this.dayPicker);
            this.Name = "DatePickerUI";
            this.Size = new System.Drawing.Size(164, 162);
            this.ResumeLayout(false);

        }
        #endregion

        private DayPicker dayPicker;
        private WeekPicker weekPicker;
        private MonthPicker monthPicker;
    }
}
