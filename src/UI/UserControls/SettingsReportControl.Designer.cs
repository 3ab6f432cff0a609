namespace valbeDor.UI.UserControls
{
    partial class SettingsReportControl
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
            this.lblDaily = new System.Windows.Forms.Label();
            this.txtDaily = new System.Windows.Forms.TextBox();
            this.lblWeekly = new System.Windows.Forms.Label();
            this.txtWeekly = new System.Windows.Forms.TextBox();
            this.lblMonthly = new System.Windows.Forms.Label();
            this.txtMonthly = new System.Windows.Forms.TextBox();
            this.lblTimeStyle = new System.Windows.Forms.Label();
            this.cmbTimeStyle = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // lblDaily
            // 
            this.lblDaily.AutoSize = true;
            this.lblDaily.Location = new System.Drawing.Point(16, 19);
            this.lblDaily.Name = "lblDaily";
            this.lblDaily.Size = new System.Drawing.Size(79, 13);
            this.lblDaily.TabIndex = 0;
            this.lblDaily.Text = "Daily template:";
            // 
            // txtDaily
            // 
            this.txtDaily.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDaily.Location = new System.Drawing.Point(120, 16);
            this.txtDaily.Name = "txtDaily";
            this.txtDaily.Size = new System.Drawing.Size(300, 20);
            this.txtDaily.TabIndex = 1;
            // 
            // lblWeekly
            // 
            this.lblWeekly.AutoSize = true;
            this.lblWeekly.Location = new System.Drawing.Point(16, 49);
            this.lblWeekly.Name = "lblWeekly";
            this.lblWeekly.Size = new System.Drawing.Size(90, 13);
            this.lblWeekly.TabIndex = 2;
            this.lblWeekly.Text = "Weekly template:";
            // 
            // txtWeekly
            // 
            this.txtWeekly.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtWeekly.Location = new System.Drawing.Point(120, 46);
            this.txtWeekly.Name = "txtWeekly";
            this.txtWeekly.Size = new System.Drawing.Size(300, 20);
            this.txtWeekly.TabIndex = 3;
            // 
            // lblMonthly
            // 
            this.lblMonthly.AutoSize = true;
            this.lblMonthly.Location = new System.Drawing.Point(16, 79);
            this.lblMonthly.Name = "lblMonthly";
            this.lblMonthly.Size = new System.Drawing.Size(92, 13);
            this.lblMonthly.TabIndex = 4;
            this.lblMonthly.Text = "Monthly template:";
            // 
            // txtMonthly
            // 
            this.txtMonthly.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMonthly.Location = new System.Drawing.Point(120, 76);
            this.txtMonthly.Name = "txtMonthly";
            this.txtMonthly.Size = new System.Drawing.Size(300, 20);
            this.txtMonthly.TabIndex = 5;
            // 
            // lblTimeStyle
            // 
            this.lblTimeStyle.AutoSize = true;
            this.lblTimeStyle.Location = new System.Drawing.Point(16, 109);
            this.lblTimeStyle.Name = "lblTimeStyle";
            this.lblTimeStyle.Size = new System.Drawing.Size(58, 13);
            this.lblTimeStyle.TabIndex = 6;
            this.lblTimeStyle.Text = "Time style:";
            // 
            // cmbTimeStyle
            // 
            this.cmbTimeStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTimeStyle.Items.AddRange(new object[] {
            "Decimal",
            "Hours and minutes"});
            this.cmbTimeStyle.Location = new System.Drawing.Point(120, 106);
            this.cmbTimeStyle.Name = "cmbTimeStyle";
            this.cmbTimeStyle.Size = new System.Drawing.Size(150, 21);
            this.cmbTimeStyle.TabIndex = 7;
            // 
            // SettingsReportControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.cmbTimeStyle);
            this.Controls.Add(this.lblTimeStyle);
            this.Controls.Add(this.txtMonthly);
            this.Controls.Add(this.lblMonthly);
            this.Controls.Add(this.txtWeekly);
            this.Controls.Add(this.lblWeekly);
            this.Controls.Add(this.txtDaily);
            this.Controls.Add(this.lblDaily);
            this.Name = "SettingsReportControl";
            this.Size = new System.Drawing.Size(444, 203);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblDaily;
        private System.Windows.Forms.TextBox txtDaily;
        private System.Windows.Forms.Label lblWeekly;
        private System.Windows.Forms.TextBox txtWeekly;
        private System.Windows.Forms.Label lblMonthly;
        private System.Windows.Forms.TextBox txtMonthly;
        private System.Windows.Forms.Label lblTimeStyle;
        private System.Windows.Forms.ComboBox cmbTimeStyle;
    }
}
