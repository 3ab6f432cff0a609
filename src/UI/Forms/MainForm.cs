/*
 * Main window of the application, acting as an IMainView. Button and menu clicks for reports,
 * timesheet editing, about and settings become events that a listener outside the form handles,
 * while help and exit are handled here directly. The embedded time-log and smart-suggest controls
 * are handed out as the two sub-views. Menus are built in code after InitializeComponent because
 * they hang off buttons the designer creates. On load the window size and location are restored,
 * and on close they are saved along with the task view mode.
 */
#region

using System;
using System.Drawing;
using System.Windows.Forms;
using valbeDor.AppProperties;
using valbeDor.Logic;
using valbeDor.UI.Controls;
using valbeDor.UI.UserControls;
using valbeDor.UI.Views;

#endregion

namespace valbeDor.UI.Forms
    {
    /// <summary>
    ///     Main form for the main application.
    /// </summary>
    internal partial class MainForm : Form, IMainView
        {
        #region Private Members

        /// <summary>
        /// Kept as a field, unlike the reports menu, because btnService_Click shows it on demand;
        /// the reports menu lives on only through btnDailyReport.ContextMenu.
        /// </summary>
        private ContextMenu menuService;

        #endregion

        #region Constructors

        /// <summary>
        ///     Constructor.
        /// </summary>
        internal MainForm() {
            Icon = Resources.app;

            InitializeComponent();

            // Must follow InitializeComponent, because the reports menu is assigned to
            // btnDailyReport, which stays null until the designer code creates it.
            InitializeMenus();
            }

        /// <summary>
        ///     Prepare the menus with the proper menu items after the components
        ///     are initialized.
        /// </summary>
        private void InitializeMenus() {
            InitializeReportsMenu();
            InitializeServiceMenu();
            }

        /// <summary>
        ///     Prepare the Service menu.
        /// </summary>
        private void InitializeServiceMenu() {
            menuService = new ContextMenu();
            MenuItem mnuEdit = new MenuItem();
            MenuItem mnuSeparatorService1 = new MenuItem();
            MenuItem mnuSettings = new MenuItem();
            MenuItem mnuSeparatorService2 = new MenuItem();
            MenuItem mnuHelp = new MenuItem();
            MenuItem mnuAbout = new MenuItem();
            MenuItem mnuSeparatorService3 = new MenuItem();
            MenuItem mnuExit = new MenuItem();

            // Each Index matches the item's position in the AddRange call below, and items whose
            // Text is "-" are drawn as separator lines.
            mnuEdit.Index = 0;
            mnuEdit.Text = "Edit Timesheet";
            mnuEdit.Click += mnuEdit_Click;

            mnuSeparatorService1.Index = 1;
            mnuSeparatorService1.Text = "-";

            mnuSettings.Index = 2;
            mnuSettings.Text = "Settings";
            mnuSettings.Click += mnuSettings_Click;

            mnuSeparatorService2.Index = 3;
            mnuSeparatorService2.Text = "-";

            mnuHelp.Index = 4;
            mnuHelp.Text = "Help";
            mnuHelp.Click += mnuHelp_Click;

            mnuAbout.Index = 5;
            mnuAbout.Text = "About...";
            mnuAbout.Click += mnuAbout_Click;

            mnuSeparatorService3.Index = 6;
            mnuSeparatorService3.Text = "-";

            mnuExit.Index = 7;
            mnuExit.Text = "Exit";
            mnuExit.Click += mnuExit_Click;

            menuService.MenuItems.AddRange(new []
                                               {mnuEdit, mnuSeparatorService1,
                                                mnuSettings,
                                                mnuSeparatorService2,
                                                mnuHelp,
                                                mnuAbout, mnuSeparatorService3,
                                                mnuExit});
            }

        /// <summary>
        ///     Prepare the Reports menu.
        /// </summary>
        private void InitializeReportsMenu() {
            ContextMenu mnuReports;

            mnuReports = new ContextMenu();

            MenuItem mnuWeekly;
            MenuItem mnuMonthly;
            MenuItem mnuSeparatorReports1;
            MenuItem mnuOthers;

            mnuWeekly = new MenuItem();
            mnuMonthly = new MenuItem();
            mnuSeparatorReports1 = new MenuItem();
            mnuOthers = new MenuItem();

            mnuWeekly.Index = 0;
            mnuWeekly.Text = "&Weekly Report";
            mnuWeekly.Click += mnuWeeklyReport_Click;

            mnuMonthly.Index = 1;
            mnuMonthly.Text = "&Monthly Report";
            mnuMonthly.Click += mnuMonthlyReport_Click;

            mnuSeparatorReports1.Index = 2;
            mnuSeparatorReports1.Text = "-";

            mnuOthers.Index = 3;
            mnuOthers.Text = "Other reports...";

            // As the button's ContextMenu, this menu opens on right-click, while a left click
            // still goes to btnDailyReport_Click for today's report.
            btnDailyReport.ContextMenu = mnuReports;

            mnuReports.MenuItems.AddRange(new[]
                                              {mnuWeekly, mnuMonthly});
            }
        #endregion





        /// <summary>
        /// Show returns at once and does not block the caller the way ShowDialog would.
        /// </summary>
        public void ActivateView() {
            Show();
            }

        /// <summary>
        /// Each report handler builds a time period from today's date (a Day here, a Week or Month
        /// in the two handlers below) and raises ReportRequested with it. When no listener is
        /// attached, the click does nothing.
        /// </summary>
        private void btnDailyReport_Click(object sender, EventArgs e) {
            if (ReportRequested != null) {
                ReportRequested(this, new TimePeriodEventArgs(new Logic.Day(DateTime.Today)));
                }
            }

        private void mnuWeeklyReport_Click(object sender, EventArgs e) {
            if (ReportRequested != null) {
                ReportRequested(this, new TimePeriodEventArgs(new Week(DateTime.Today)));
                }
            }

        private void mnuMonthlyReport_Click(object sender, EventArgs e) {
            if (ReportRequested != null) {
                ReportRequested(this, new TimePeriodEventArgs(new Month(DateTime.Today)));
                }
            }

        private void mnuEdit_Click(object sender, EventArgs e) {
            if (TimesheetRequested != null) {
                TimesheetRequested(this, EventArgs.Empty);
                }
            }

        private void mnuAbout_Click(object sender, EventArgs e) {
            if (AboutRequested != null) {
                AboutRequested(this, EventArgs.Empty);
                }
            }

        private void mnuSettings_Click(object sender, EventArgs e) {
            if (SettingsRequested != null) {
                SettingsRequested(this, EventArgs.Empty);
                }
            }


        /// <summary>
        /// The menu is anchored at the button's bottom-right corner, and LeftRightAlignment.Left
        /// makes it open leftward from that point. Because the button is anchored to the form's
        /// right edge, the menu stays under the button.
        /// </summary>
        private void btnService_Click(object sender, EventArgs e) {
            Point pos = new Point(btnService.Right, btnService.Bottom);
            menuService.Show(this, pos, LeftRightAlignment.Left);
            }

        /// <summary>
        /// Opens the guide at its default page, whereas OnHelpRequested opens a specific topic.
        /// </summary>
        private void mnuHelp_Click(object sender, EventArgs e) {
            Help.ShowHelp(this, "User Guide.chm");
            }

        private void mnuExit_Click(object sender, EventArgs e) {
            Application.Exit();
            }


        protected override void OnKeyUp(KeyEventArgs e) {
            base.OnKeyUp(e);
            // Mono hands F1's help request to the focused control alone, so the form, which
            // previews the keys, raises its own.
            if (e.KeyCode == Keys.F1 && Type.GetType("Mono.Runtime") != null) {
                OnHelpRequested(new HelpEventArgs(MousePosition));
                }
            }

        /// <summary>
        /// The base call comes first so HelpRequested subscribers still run, and then the guide
        /// opens at the ch03.html topic. On Mono this is reached from OnKeyUp.
        /// </summary>
        protected override void OnHelpRequested(HelpEventArgs hevent) {
            base.OnHelpRequested(hevent);
            Help.ShowHelp(this, "User Guide.chm", "ch03.html");
            }


        #region IMainView Members

        public event EventHandler<TimePeriodEventArgs> ReportRequested;

        public event EventHandler TimesheetRequested;

        public event EventHandler AboutRequested;

        public event EventHandler SettingsRequested;

        public ITimeLogView TimeLogView {
            get { return timeLogControl; }
            }

        public ISmartSuggestView SmartSuggestView {
            get { return smartSuggestControl; }
            }

        /// <summary>
        /// Shorthand for the shared default settings instance, so a value written here is seen by
        /// every other reader of Settings.Default.
        /// </summary>
        private AppProperties.Settings Settings {
            get { return AppProperties.Settings.Default; }
            }

        #endregion
        #region Forms events


        /// <summary>
        ///     Remember the state of the form when it's closed.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e) {
            base.OnFormClosing(e);

            // The view mode is read from the time-log control while it still exists so the next
            // start can restore it. Setting the property alone only changes the in-memory value.
            this.Settings.UI_TaskViewMode = this.timeLogControl.ViewMode;
            // These key names must stay identical to the ones in OnLoad, or the saved size and
            // location will never be read back.
            FormStateHelper.SavePosition(this, "MainFormSize", "MainFormLocation");
            }


        protected override void OnLoad(EventArgs e) {
            base.OnLoad(e);

            // Restoring here, before the form is first shown, avoids a visible jump. The designer
            // sets StartPosition to Manual, so automatic placement does not override the restored
            // Location.
            FormStateHelper.LoadPosition(this, "MainFormSize", "MainFormLocation");
            }

        #endregion
        }
    }
