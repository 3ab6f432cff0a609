namespace valbeDor.UI.Forms {
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using valbeDor.AppProperties;
    using valbeDor.UI.UserControls;
    using valbeDor.UI.Controls;

    
    
    internal partial class MainForm : System.Windows.Forms.Form {
        
        private System.ComponentModel.IContainer components;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.btnService = new valbeDor.UI.Controls.RibbonMenuButton();
            this.btnDailyReport = new valbeDor.UI.Controls.RibbonMenuButton();
            this.smartSuggestControl = new valbeDor.UI.UserControls.SmartSuggestControl();
            this.timeLogControl = new valbeDor.UI.UserControls.TimeLogUserControl();
            this.SuspendLayout();


            this.btnService.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnService.Arrow = valbeDor.UI.Controls.RibbonMenuButton.RibbonArrow.None;
            this.btnService.BackColor = System.Drawing.Color.Transparent;
            this.btnService.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(209)))), ((int)(((byte)(240)))));
            this.btnService.BaseStrokeColor = System.Drawing.Color.FromArgb(((int)(((byte)(152)))), ((int)(((byte)(187)))), ((int)(((byte)(213)))));
            this.btnService.FlatAppearance.BorderSize = 0;
            this.btnService.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnService.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnService.Image = global::valbeDor.AppProperties.Resources.Config_Tools;
            this.btnService.ImageLocation = valbeDor.UI.Controls.RibbonMenuButton.RibbonImageLocation.Left;
            this.btnService.ImageOffset = 2;
            this.btnService.IsPressed = false;
            this.btnService.KeepPress = false;
            this.btnService.Location = new System.Drawing.Point(361, 4);
            this.btnService.MaxImageSize = new System.Drawing.Point(0, 0);
            this.btnService.MenuPos = new System.Drawing.Point(0, 0);
            this.btnService.Name = "btnService";
            this.btnService.OnColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(214)))), ((int)(((byte)(78)))));
            this.btnService.OnStrokeColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(177)))), ((int)(((byte)(118)))));
            this.btnService.PressColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.btnService.PressStrokeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.btnService.Radius = 6;
            this.btnService.Size = new System.Drawing.Size(80, 23);
            this.btnService.SplitButton = false;
            this.btnService.SplitDistance = 0;
            this.btnService.TabIndex = 6;
            this.btnService.TabStop = false;
            this.btnService.Text = "Service";
            this.btnService.Title = "";
            this.btnService.UseVisualStyleBackColor = false;
            this.btnService.Click += new System.EventHandler(this.btnService_Click);

            this.btnDailyReport.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnDailyReport.Arrow = valbeDor.UI.Controls.RibbonMenuButton.RibbonArrow.ToDown;
            this.btnDailyReport.BackColor = System.Drawing.Color.Transparent;
            this.btnDailyReport.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(209)))), ((int)(((byte)(240)))));
            this.btnDailyReport.BaseStrokeColor = System.Drawing.Color.FromArgb(((int)(((byte)(152)))), ((int)(((byte)(187)))), ((int)(((byte)(213)))));
            this.btnDailyReport.FlatAppearance.BorderSize = 0;
            this.btnDailyReport.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDailyReport.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnDailyReport.Image = global::valbeDor.AppProperties.Resources.Modify;
            this.btnDailyReport.ImageLocation = valbeDor.UI.Controls.RibbonMenuButton.RibbonImageLocation.Left;
            this.btnDailyReport.ImageOffset = 2;
            this.btnDailyReport.IsPressed = false;
            this.btnDailyReport.KeepPress = false;
            this.btnDailyReport.Location = new System.Drawing.Point(242, 4);
            this.btnDailyReport.MaxImageSize = new System.Drawing.Point(0, 0);
            this.btnDailyReport.MenuPos = new System.Drawing.Point(0, 0);
            this.btnDailyReport.Name = "btnDailyReport";
            this.btnDailyReport.OnColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(214)))), ((int)(((byte)(78)))));
            this.btnDailyReport.OnStrokeColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(177)))), ((int)(((byte)(118)))));
            this.btnDailyReport.PressColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.btnDailyReport.PressStrokeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.btnDailyReport.Radius = 6;
            this.btnDailyReport.Size = new System.Drawing.Size(113, 23);
            this.btnDailyReport.SplitButton = true;
            this.btnDailyReport.SplitDistance = 15;
            this.btnDailyReport.TabIndex = 5;
            this.btnDailyReport.TabStop = false;
            this.btnDailyReport.Text = "Daily Report";
            this.btnDailyReport.Title = "";
            this.btnDailyReport.UseVisualStyleBackColor = false;
            this.btnDailyReport.Click += new System.EventHandler(this.btnDailyReport_Click);

            this.smartSuggestControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.smartSuggestControl.Location = new System.Drawing.Point(0, 0);
            this.smartSuggestControl.Name = "smartSuggestControl";
            this.smartSuggestControl.Size = new System.Drawing.Size(444, 264);
            this.smartSuggestControl.TabIndex = 8;

            this.timeLogControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.timeLogControl.Location = new System.Drawing.Point(0, 0);
            this.timeLogControl.Name = "timeLogControl";
            this.timeLogControl.Size = new System.Drawing.Size(444, 264);
            this.timeLogControl.TabIndex = 9;

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(185, 209, 234);
            this.ClientSize = new System.Drawing.Size(444, 264);
            this.Controls.Add(this.btnService);
            this.Controls.Add(this.btnDailyReport);
            this.Controls.Add(this.timeLogControl);
            this.Controls.Add(this.smartSuggestControl);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(300, 100);
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "valbeDor";
            this.ResumeLayout(false);
        }

        #endregion

        private RibbonMenuButton btnService;
        private RibbonMenuButton btnDailyReport;
        private SmartSuggestControl smartSuggestControl;
        private TimeLogUserControl timeLogControl;
    }
}
