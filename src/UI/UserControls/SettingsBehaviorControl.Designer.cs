namespace valbeDor.UI.UserControls
{
    partial class SettingsBehaviorControl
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
            this.lblTaskViewMode = new System.Windows.Forms.Label();
            this.cmbTaskViewMode = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // lblTaskViewMode
            // 
            this.lblTaskViewMode.AutoSize = true;
            this.lblTaskViewMode.Location = new System.Drawing.Point(16, 19);
            this.lblTaskViewMode.Name = "lblTaskViewMode";
            this.lblTaskViewMode.Size = new System.Drawing.Size(85, 13);
            this.lblTaskViewMode.TabIndex = 0;
            this.lblTaskViewMode.Text = "Task view mode:";
            // 
            // cmbTaskViewMode
            // 
            this.cmbTaskViewMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTaskViewMode.Items.AddRange(new object[] {
            "All",
            "Grouped"});
            this.cmbTaskViewMode.Location = new System.Drawing.Point(120, 16);
            this.cmbTaskViewMode.Name = "cmbTaskViewMode";
            this.cmbTaskViewMode.Size = new System.Drawing.Size(150, 21);
            this.cmbTaskViewMode.TabIndex = 1;
            // 
            // SettingsBehaviorControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.cmbTaskViewMode);
            this.Controls.Add(this.lblTaskViewMode);
            this.Name = "SettingsBehaviorControl";
            this.Size = new System.Drawing.Size(444, 203);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblTaskViewMode;
        private System.Windows.Forms.ComboBox cmbTaskViewMode;
    }
}
