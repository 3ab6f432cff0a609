namespace valbeDor.UI.UserControls
{
    partial class SettingsStartupControl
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
            this.chkBeginDay = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // chkBeginDay
            // 
            this.chkBeginDay.AutoSize = true;
            this.chkBeginDay.Location = new System.Drawing.Point(16, 16);
            this.chkBeginDay.Name = "chkBeginDay";
            this.chkBeginDay.Size = new System.Drawing.Size(210, 17);
            this.chkBeginDay.TabIndex = 0;
            this.chkBeginDay.Text = "Begin the day when the program starts";
            this.chkBeginDay.UseVisualStyleBackColor = true;
            // 
            // SettingsStartupControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.chkBeginDay);
            this.Name = "SettingsStartupControl";
            this.Size = new System.Drawing.Size(444, 203);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.CheckBox chkBeginDay;
    }
}
