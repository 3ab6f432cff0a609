namespace valbeDor.UI.Forms
{
    internal partial class SettingsForm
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
            this.container = new System.Windows.Forms.SplitContainer();
            this.btnSmartSuggest = new valbeDor.UI.Controls.RibbonMenuButton();
            this.btnBehavior = new valbeDor.UI.Controls.RibbonMenuButton();
            this.btnEmail = new valbeDor.UI.Controls.RibbonMenuButton();
            this.btnReports = new valbeDor.UI.Controls.RibbonMenuButton();
            this.btnStartup = new valbeDor.UI.Controls.RibbonMenuButton();
            this.multiPane = new valbeDor.UI.Controls.MultiPane.MultiPaneControl();
            this.page1 = new valbeDor.UI.Controls.MultiPane.MultiPanePage();
            this.startupControl = new valbeDor.UI.UserControls.SettingsStartupControl();
            this.page2 = new valbeDor.UI.Controls.MultiPane.MultiPanePage();
            this.behaviorControl = new valbeDor.UI.UserControls.SettingsBehaviorControl();
            this.page3 = new valbeDor.UI.Controls.MultiPane.MultiPanePage();
            this.smartSuggestControl = new valbeDor.UI.UserControls.SettingsSmartSuggestControl();
            this.page4 = new valbeDor.UI.Controls.MultiPane.MultiPanePage();
            this.reportControl = new valbeDor.UI.UserControls.SettingsReportControl();
            this.page5 = new valbeDor.UI.Controls.MultiPane.MultiPanePage();
            this.emailControl = new valbeDor.UI.UserControls.SettingsEmailControl();
            this.container.Panel1.SuspendLayout();
            this.container.Panel2.SuspendLayout();
            this.container.SuspendLayout();
            this.multiPane.SuspendLayout();
            this.page1.SuspendLayout();
            this.page4.SuspendLayout();
            this.page5.SuspendLayout();
            this.page2.SuspendLayout();
            this.page3.SuspendLayout();
            this.SuspendLayout();
            // 
            // container
            // 
            this.container.Dock = System.Windows.Forms.DockStyle.Fill;
            this.container.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.container.IsSplitterFixed = true;
            this.container.Location = new System.Drawing.Point(0, 0);
            this.container.Margin = new System.Windows.Forms.Padding(0);
            this.container.Name = "container";
            this.container.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // container.Panel1
            // 
            this.container.Panel1.Controls.Add(this.btnSmartSuggest);
            this.container.Panel1.Controls.Add(this.btnBehavior);
            this.container.Panel1.Controls.Add(this.btnEmail);
            this.container.Panel1.Controls.Add(this.btnReports);
            this.container.Panel1.Controls.Add(this.btnStartup);
            // 
            // container.Panel2
            // 
            this.container.Panel2.Controls.Add(this.multiPane);
            this.container.Size = new System.Drawing.Size(444, 264);
            this.container.SplitterDistance = 60;
            this.container.SplitterWidth = 1;
            this.container.TabIndex = 0;
            // 
            // btnSmartSuggest
            // 
            this.btnSmartSuggest.Arrow = valbeDor.UI.Controls.RibbonMenuButton.RibbonArrow.None;
            this.btnSmartSuggest.BackColor = System.Drawing.Color.Transparent;
            this.btnSmartSuggest.BaseColor = System.Drawing.Color.Transparent;
            this.btnSmartSuggest.BaseStrokeColor = System.Drawing.Color.Transparent;
            this.btnSmartSuggest.FlatAppearance.BorderSize = 0;
            this.btnSmartSuggest.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSmartSuggest.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnSmartSuggest.Image = valbeDor.AppProperties.Resources.smartsuggest_3;
            this.btnSmartSuggest.ImageLocation = valbeDor.UI.Controls.RibbonMenuButton.RibbonImageLocation.Top;
            this.btnSmartSuggest.ImageOffset = 4;
            this.btnSmartSuggest.IsPressed = false;
            this.btnSmartSuggest.KeepPress = true;
            this.btnSmartSuggest.Location = new System.Drawing.Point(123, 3);
            this.btnSmartSuggest.MaxImageSize = new System.Drawing.Point(32, 32);
            this.btnSmartSuggest.MenuPos = new System.Drawing.Point(0, 0);
            this.btnSmartSuggest.Name = "btnSmartSuggest";
            this.btnSmartSuggest.OnColor = System.Drawing.Color.FromArgb(255, 214, 78);
            this.btnSmartSuggest.OnStrokeColor = System.Drawing.Color.FromArgb(196, 177, 118);
            this.btnSmartSuggest.PressColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.btnSmartSuggest.PressStrokeColor = System.Drawing.Color.FromArgb(128, 64, 0);
            this.btnSmartSuggest.Radius = 6;
            this.btnSmartSuggest.Size = new System.Drawing.Size(54, 54);
            this.btnSmartSuggest.SplitButton = false;
            this.btnSmartSuggest.SplitDistance = 0;
            this.btnSmartSuggest.TabIndex = 8;
            this.btnSmartSuggest.TabStop = false;
            this.btnSmartSuggest.Text = "Suggest";
            this.btnSmartSuggest.Title = "";
            this.btnSmartSuggest.UseVisualStyleBackColor = false;
            this.btnSmartSuggest.Click += new System.EventHandler(this.btnSmartSuggest_Click);
            // 
            // btnBehavior
            // 
            this.btnBehavior.Arrow = valbeDor.UI.Controls.RibbonMenuButton.RibbonArrow.None;
            this.btnBehavior.BackColor = System.Drawing.Color.Transparent;
            this.btnBehavior.BaseColor = System.Drawing.Color.Transparent;
            this.btnBehavior.BaseStrokeColor = System.Drawing.Color.Transparent;
            this.btnBehavior.FlatAppearance.BorderSize = 0;
            this.btnBehavior.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBehavior.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnBehavior.Image = valbeDor.AppProperties.Resources.behavior_3;
            this.btnBehavior.ImageLocation = valbeDor.UI.Controls.RibbonMenuButton.RibbonImageLocation.Top;
            this.btnBehavior.ImageOffset = 4;
            this.btnBehavior.IsPressed = false;
            this.btnBehavior.KeepPress = true;
            this.btnBehavior.Location = new System.Drawing.Point(63, 3);
            this.btnBehavior.MaxImageSize = new System.Drawing.Point(32, 32);
            this.btnBehavior.MenuPos = new System.Drawing.Point(0, 0);
            this.btnBehavior.Name = "btnBehavior";
            this.btnBehavior.OnColor = System.Drawing.Color.FromArgb(255, 214, 78);
            this.btnBehavior.OnStrokeColor = System.Drawing.Color.FromArgb(196, 177, 118);
            this.btnBehavior.PressColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.btnBehavior.PressStrokeColor = System.Drawing.Color.FromArgb(128, 64, 0);
            this.btnBehavior.Radius = 6;
            this.btnBehavior.Size = new System.Drawing.Size(54, 54);
            this.btnBehavior.SplitButton = false;
            this.btnBehavior.SplitDistance = 0;
            this.btnBehavior.TabIndex = 7;
            this.btnBehavior.TabStop = false;
            this.btnBehavior.Text = "Behavior";
            this.btnBehavior.Title = "";
            this.btnBehavior.UseVisualStyleBackColor = false;
            this.btnBehavior.Click += new System.EventHandler(this.btnBehavior_Click);
            // 
            // btnEmail
            // 
            this.btnEmail.Arrow = valbeDor.UI.Controls.RibbonMenuButton.RibbonArrow.None;
            this.btnEmail.BackColor = System.Drawing.Color.Transparent;
            this.btnEmail.BaseColor = System.Drawing.Color.Transparent;
            this.btnEmail.BaseStrokeColor = System.Drawing.Color.Transparent;
            this.btnEmail.FlatAppearance.BorderSize = 0;
            this.btnEmail.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEmail.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnEmail.Image = valbeDor.AppProperties.Resources.Email;
            this.btnEmail.ImageLocation = valbeDor.UI.Controls.RibbonMenuButton.RibbonImageLocation.Top;
            this.btnEmail.ImageOffset = 4;
            this.btnEmail.IsPressed = false;
            this.btnEmail.KeepPress = true;
            this.btnEmail.Location = new System.Drawing.Point(243, 3);
            this.btnEmail.MaxImageSize = new System.Drawing.Point(32, 32);
            this.btnEmail.MenuPos = new System.Drawing.Point(0, 0);
            this.btnEmail.Name = "btnEmail";
            this.btnEmail.OnColor = System.Drawing.Color.FromArgb(255, 214, 78);
            this.btnEmail.OnStrokeColor = System.Drawing.Color.FromArgb(196, 177, 118);
            this.btnEmail.PressColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.btnEmail.PressStrokeColor = System.Drawing.Color.FromArgb(128, 64, 0);
            this.btnEmail.Radius = 6;
            this.btnEmail.Size = new System.Drawing.Size(54, 54);
            this.btnEmail.SplitButton = false;
            this.btnEmail.SplitDistance = 0;
            this.btnEmail.TabIndex = 6;
            this.btnEmail.TabStop = false;
            this.btnEmail.Text = "Email";
            this.btnEmail.Title = "";
            this.btnEmail.UseVisualStyleBackColor = false;
            this.btnEmail.Click += new System.EventHandler(this.btnEmail_Click);
            // 
            // btnReports
            // 
            this.btnReports.Arrow = valbeDor.UI.Controls.RibbonMenuButton.RibbonArrow.None;
            this.btnReports.BackColor = System.Drawing.Color.Transparent;
            this.btnReports.BaseColor = System.Drawing.Color.Transparent;
            this.btnReports.BaseStrokeColor = System.Drawing.Color.Transparent;
            this.btnReports.FlatAppearance.BorderSize = 0;
            this.btnReports.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnReports.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnReports.Image = valbeDor.AppProperties.Resources.Modify;
            this.btnReports.ImageLocation = valbeDor.UI.Controls.RibbonMenuButton.RibbonImageLocation.Top;
            this.btnReports.ImageOffset = 4;
            this.btnReports.IsPressed = false;
            this.btnReports.KeepPress = true;
            this.btnReports.Location = new System.Drawing.Point(183, 3);
            this.btnReports.MaxImageSize = new System.Drawing.Point(32, 32);
            this.btnReports.MenuPos = new System.Drawing.Point(0, 0);
            this.btnReports.Name = "btnReports";
            this.btnReports.OnColor = System.Drawing.Color.FromArgb(255, 214, 78);
            this.btnReports.OnStrokeColor = System.Drawing.Color.FromArgb(196, 177, 118);
            this.btnReports.PressColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.btnReports.PressStrokeColor = System.Drawing.Color.FromArgb(128, 64, 0);
            this.btnReports.Radius = 6;
            this.btnReports.Size = new System.Drawing.Size(54, 54);
            this.btnReports.SplitButton = false;
            this.btnReports.SplitDistance = 0;
            this.btnReports.TabIndex = 5;
            this.btnReports.TabStop = false;
            this.btnReports.Text = "Reports";
            this.btnReports.Title = "";
            this.btnReports.UseVisualStyleBackColor = false;
            this.btnReports.Click += new System.EventHandler(this.btnReports_Click);
            // 
            // btnStartup
            // 
            this.btnStartup.Arrow = valbeDor.UI.Controls.RibbonMenuButton.RibbonArrow.None;
            this.btnStartup.BackColor = System.Drawing.Color.Transparent;
            this.btnStartup.BaseColor = System.Drawing.Color.Transparent;
            this.btnStartup.BaseStrokeColor = System.Drawing.Color.Transparent;
            this.btnStartup.FlatAppearance.BorderSize = 0;
            this.btnStartup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnStartup.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnStartup.Image = valbeDor.AppProperties.Resources.Loading;
            this.btnStartup.ImageLocation = valbeDor.UI.Controls.RibbonMenuButton.RibbonImageLocation.Top;
            this.btnStartup.ImageOffset = 4;
            this.btnStartup.IsPressed = true;
            this.btnStartup.KeepPress = true;
            this.btnStartup.Location = new System.Drawing.Point(3, 3);
            this.btnStartup.MaxImageSize = new System.Drawing.Point(32, 32);
            this.btnStartup.MenuPos = new System.Drawing.Point(0, 0);
            this.btnStartup.Name = "btnStartup";
            this.btnStartup.OnColor = System.Drawing.Color.FromArgb(255, 214, 78);
            this.btnStartup.OnStrokeColor = System.Drawing.Color.FromArgb(196, 177, 118);
            this.btnStartup.PressColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.btnStartup.PressStrokeColor = System.Drawing.Color.FromArgb(128, 64, 0);
            this.btnStartup.Radius = 6;
            this.btnStartup.Size = new System.Drawing.Size(54, 54);
            this.btnStartup.SplitButton = false;
            this.btnStartup.SplitDistance = 0;
            this.btnStartup.TabIndex = 2;
            this.btnStartup.TabStop = false;
            this.btnStartup.Text = "Startup";
            this.btnStartup.Title = "";
            this.btnStartup.UseVisualStyleBackColor = false;
            this.btnStartup.Click += new System.EventHandler(this.btnStartup_Click);
            // 
            // multiPane
            // 
            this.multiPane.BackColor = System.Drawing.SystemColors.Window;
            this.multiPane.Controls.Add(this.page1);
            this.multiPane.Controls.Add(this.page4);
            this.multiPane.Controls.Add(this.page5);
            this.multiPane.Controls.Add(this.page2);
            this.multiPane.Controls.Add(this.page3);
            this.multiPane.Dock = System.Windows.Forms.DockStyle.Fill;
            this.multiPane.Location = new System.Drawing.Point(0, 0);
            this.multiPane.Name = "multiPane";
            this.multiPane.SelectedPage = this.page1;
            this.multiPane.Size = new System.Drawing.Size(444, 203);
            this.multiPane.TabIndex = 0;
            this.multiPane.Text = "multiPaneControl1";
            // 
            // page1
            // 
            this.page1.Controls.Add(this.startupControl);
            this.page1.Name = "page1";
            this.page1.Size = new System.Drawing.Size(444, 203);
            this.page1.TabIndex = 0;
            // 
            // startupControl
            // 
            this.startupControl.BackColor = System.Drawing.SystemColors.Window;
            this.startupControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.startupControl.Location = new System.Drawing.Point(0, 0);
            this.startupControl.Name = "startupControl";
            this.startupControl.Size = new System.Drawing.Size(444, 203);
            this.startupControl.TabIndex = 0;
            // 
            // page4
            // 
            this.page4.Controls.Add(this.reportControl);
            this.page4.Name = "page4";
            this.page4.Size = new System.Drawing.Size(444, 203);
            this.page4.TabIndex = 2;
            // 
            // reportControl
            // 
            this.reportControl.BackColor = System.Drawing.SystemColors.Window;
            this.reportControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.reportControl.Location = new System.Drawing.Point(0, 0);
            this.reportControl.Name = "reportControl";
            this.reportControl.Size = new System.Drawing.Size(444, 203);
            this.reportControl.TabIndex = 0;
            // 
            // page5
            // 
            this.page5.Controls.Add(this.emailControl);
            this.page5.Name = "page5";
            this.page5.Size = new System.Drawing.Size(444, 203);
            this.page5.TabIndex = 4;
            // 
            // emailControl
            // 
            this.emailControl.BackColor = System.Drawing.SystemColors.Window;
            this.emailControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.emailControl.Location = new System.Drawing.Point(0, 0);
            this.emailControl.Name = "emailControl";
            this.emailControl.Size = new System.Drawing.Size(444, 203);
            this.emailControl.TabIndex = 0;
            // 
            // page2
            // 
            this.page2.Controls.Add(this.behaviorControl);
            this.page2.Name = "page2";
            this.page2.Size = new System.Drawing.Size(444, 203);
            this.page2.TabIndex = 5;
            // 
            // behaviorControl
            // 
            this.behaviorControl.BackColor = System.Drawing.SystemColors.Window;
            this.behaviorControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.behaviorControl.Location = new System.Drawing.Point(0, 0);
            this.behaviorControl.Name = "behaviorControl";
            this.behaviorControl.Size = new System.Drawing.Size(444, 203);
            this.behaviorControl.TabIndex = 0;
            // 
            // page3
            // 
            this.page3.Controls.Add(this.smartSuggestControl);
            this.page3.Name = "page3";
            this.page3.Size = new System.Drawing.Size(444, 203);
            this.page3.TabIndex = 6;
            // 
            // smartSuggestControl
            // 
            this.smartSuggestControl.BackColor = System.Drawing.SystemColors.Window;
            this.smartSuggestControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.smartSuggestControl.Location = new System.Drawing.Point(0, 0);
            this.smartSuggestControl.Name = "smartSuggestControl";
            this.smartSuggestControl.Size = new System.Drawing.Size(444, 203);
            this.smartSuggestControl.TabIndex = 0;
            // 
            // SettingsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(185, 209, 234);
            this.ClientSize = new System.Drawing.Size(444, 264);
            this.Controls.Add(this.container);
            this.KeyPreview = true;
            this.Name = "SettingsForm";
            this.ShowInTaskbar = false;
            this.Text = "Settings";
            this.container.Panel1.ResumeLayout(false);
            this.container.Panel2.ResumeLayout(false);
            this.container.ResumeLayout(false);
            this.multiPane.ResumeLayout(false);
            this.page1.ResumeLayout(false);
            this.page4.ResumeLayout(false);
            this.page5.ResumeLayout(false);
            this.page2.ResumeLayout(false);
            this.page3.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.SplitContainer container;
        private valbeDor.UI.Controls.MultiPane.MultiPaneControl multiPane;
        private valbeDor.UI.Controls.MultiPane.MultiPanePage page1;
        private valbeDor.UI.Controls.MultiPane.MultiPanePage page2;
        private valbeDor.UI.Controls.MultiPane.MultiPanePage page3;
        private valbeDor.UI.Controls.MultiPane.MultiPanePage page4;
        private valbeDor.UI.Controls.MultiPane.MultiPanePage page5;
        private valbeDor.UI.Controls.RibbonMenuButton btnStartup;
        private valbeDor.UI.Controls.RibbonMenuButton btnBehavior;
        private valbeDor.UI.Controls.RibbonMenuButton btnSmartSuggest;
        private valbeDor.UI.Controls.RibbonMenuButton btnReports;
        private valbeDor.UI.Controls.RibbonMenuButton btnEmail;
        private valbeDor.UI.UserControls.SettingsStartupControl startupControl;
        private valbeDor.UI.UserControls.SettingsBehaviorControl behaviorControl;
        private valbeDor.UI.UserControls.SettingsSmartSuggestControl smartSuggestControl;
        private valbeDor.UI.UserControls.SettingsReportControl reportControl;
        private valbeDor.UI.UserControls.SettingsEmailControl emailControl;
    }
}
