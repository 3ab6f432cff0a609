/*
 * A WinForms user control that acts as the smart-suggest view: it shows screenshots through an
 * adapter over the designer's image list, lets the user pick a day and type a task title with
 * autocomplete, and reports user actions only by raising events. A caller fills it with
 * ShowScreenshots and patches it with UpdateScreenshots. Selecting images in the adapter updates
 * the duration label. The Add button and the Enter key either add a task or request tracking,
 * depending on whether the title box is enabled, which EnableTaskAdding and DisableTaskAdding
 * switch.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using valbeDor.UI.Controls.ImageGallery;
using valbeDor.UI.Views;
using valbeDor.Logic;
using valbeDor.Tasks;
using valbeDor.AppProperties;
using valbeDor.UI.Controls;
using valbeDor.UI.Controls.Pickers;
using Manina.Windows.Forms;

namespace valbeDor.UI.UserControls
{
    public partial class SmartSuggestControl : UserControl, ISmartSuggestView
    {
        #region Fields

        /// <summary>
        /// Holds the image selection that SelectedTimePeriod and the duration label read; it is
        /// built in the constructor over the designer's imageList.
        /// </summary>
        ImageListViewAdapter _imageListAdapter;

        #endregion

        #region Properties


        public CustomTimePeriod SelectedTimePeriod
        {
            get
            {
                return _imageListAdapter.SelectedTimePeriod;
            }
        }

        public string CurrentTaskTitle
        {
            get
            {
                return txtCurTask.Text;
            }
            set
            {
                txtCurTask.Text = value;
            }
        }

        #endregion

        #region Ctor

        public SmartSuggestControl()
        {
            InitializeComponent();

            // Must come after InitializeComponent, because imageList is only assigned there.
            _imageListAdapter = new ImageListViewAdapter(imageList);
            _imageListAdapter.SelectedTimePeriodChanged += new EventHandler(_imageListAdapter_SelectedTimePeriodChanged);
            _imageListAdapter.ScreenshotRequested += new EventHandler<FileEventArgs>(_imageListAdapter_ScreenshotRequested);

            // The control starts hidden and appears only once ActivateView calls Show.
            Visible = false;
        }

        #endregion

        #region IView Members

        public void ActivateView()
        {
            Show();
        }

        public void HideView()
        {
            Hide();
        }

        #endregion

        #region ISmartSuggestView Members

        public void EnableTaskAdding()
        {
            txtCurTask.Enabled = true;
            btnAdd.Text = "Add";
        }

        public void DisableTaskAdding()
        {
            // Clearing the images also empties the selection, and the button caption becomes
            // "Begin" because a click now requests tracking rather than adding a task.
            _imageListAdapter.Clear();
            txtCurTask.Enabled = false;
            btnAdd.Text = "Begin";
        }

        /// <summary>
        /// Tracking state is not stored separately; it is read from whether the title box is
        /// enabled, so EnableTaskAdding and DisableTaskAdding are the switches.
        /// </summary>
        bool IsTracking()
        {
            return txtCurTask.Enabled;
        }

        public void ToggleSmartSuggest(bool on)
        {

        }

        /// <summary>
        /// The autocomplete list is replaced with the log's history rather than merged, and the
        /// prompt is set last, after the other parts are filled.
        /// </summary>
        public void ShowScreenshots(SmartSuggestLog log)
        {
            _imageListAdapter.ShowImages(log.ScreenshotFilenames);
            btnScreenshotDay.SetDates(log.AvaliableDates);
            SetAutocomplete(log.TaskTitleHistory);
            SetPrompt();
        }

        public void UpdateScreenshots(Difference<string> screenshotsDiff)
        {
            // Removals are applied before additions.
            _imageListAdapter.Remove(screenshotsDiff.Removed);
            _imageListAdapter.Add(screenshotsDiff.Added);
        }

        #endregion

        #region Methods

        void SetAutocomplete(string[] taskTitleHistory)
        {
            var titles = new AutoCompleteStringCollection();
            titles.AddRange(taskTitleHistory);
            txtCurTask.AutoCompleteCustomSource = titles;            
        }

        void SetPrompt()
        {
            PromptProvider.SetPrompt(txtCurTask, "Enter task title here");
        }

        #endregion

        #region Events

        public event EventHandler ReturnToTimeLogRequested;

        #region DayChanged

        public event EventHandler<DateEventArgs> DayChanged;

        #endregion

        #region NewTaskAdding

        public event EventHandler<TaskTitleEventArgs> NewTaskAdding;

        #endregion

        #region ScreenshotRequested

        public event EventHandler<FileEventArgs> ScreenshotRequested;

        #endregion

        #region StartTrackingRequested

        public event EventHandler StartTrackingRequested;

        #endregion

        #endregion

        #region Event Handlers

        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);

            // Handled only when the direct parent is a Form, so keys typed anywhere on that form
            // can reach the title box.
            if (Parent is Form)
            {
                Parent.KeyPress += new KeyPressEventHandler(Parent_KeyPress);
            }
        }

        void Parent_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Printable keys typed while this control is visible and the box is unfocused are sent
            // to the box. For example, pressing "a" focuses it and appends "a". Control characters
            // such as Backspace or Enter are ignored here.
            if (Visible && !txtCurTask.Focused && !Char.IsControl(e.KeyChar))
            {
                txtCurTask.Focus();
                txtCurTask.AppendText(Convert.ToString(e.KeyChar));
            }
        }

        private void btnScreenshotDay_ValueChanged(object sender, EventArgs e)
        {
            if (DayChanged != null)
                DayChanged(this, new DateEventArgs(btnScreenshotDay.Value));
        }

        void OnNewTaskAdding()
        {
            string title = txtCurTask.Text;

            // With an empty title or no selected period, nothing is raised and the typed text
            // stays in the box.
            if (String.IsNullOrEmpty(title) || SelectedTimePeriod.IsEmpty) return;

            if (NewTaskAdding != null)
                NewTaskAdding(this, new TaskTitleEventArgs(title));

            // The box is cleared only after subscribers have handled the title, and the title then
            // joins the suggestions for later entries.
            txtCurTask.Text = String.Empty;

            txtCurTask.AutoCompleteCustomSource.Add(title);
        }

        void OnStartTrackingRequested()
        {
            if (StartTrackingRequested != null)
                StartTrackingRequested(this, new EventArgs());
        }

        private void txtCurTask_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter is routed through the same path as clicking Add, so it also starts
                // tracking when the box is disabled.
                e.Handled = true;
                btnAdd_Click(this, new EventArgs());
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (IsTracking())
            {
                OnNewTaskAdding();
            }
            else
            {
                OnStartTrackingRequested();
            }
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            if (ReturnToTimeLogRequested != null)
            {
                ReturnToTimeLogRequested(this, new EventArgs());
            }
        }

        private void _imageListAdapter_SelectedTimePeriodChanged(object sender, EventArgs e)
        {
            // The label shows the length of the selection; a period from 09:00 to 10:30 passes a 1
            // h 30 min span to FormatDuration.
            lblCurTask.Text = DateHelper.FormatDuration(SelectedTimePeriod.End - SelectedTimePeriod.Begin);
        }

        private void _imageListAdapter_ScreenshotRequested(object sender, FileEventArgs e)
        {
            if (ScreenshotRequested != null)
            {
                // Re-raised with this control as sender and new args carrying the same filename.
                ScreenshotRequested(this, new FileEventArgs(e.Filename));
            }
        }

        #endregion
    }
}
