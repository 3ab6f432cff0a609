/*
 * Displays a day's time log in a WinForms control and turns user input into events for whoever
 * drives it through ITimeLogView. ShowTimeLog stores the log, then fills the autocomplete list,
 * prompt, elapsed-time label and task listing from it. The listing is drawn by whichever of two
 * renderers SetViewMode has selected; both write into the same rich text box. The Add button, the
 * Return key and the decorator's button raise the view's events, and printable keys pressed on the
 * parent form are redirected into the title box. SetViewMode and ShowTimeLog must both run before
 * the buttons or PrintTimeLog are used, since they read fields that start out null.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using valbeDor.Tasks;
using valbeDor.UI.Controls;
using valbeDor.UI.Views;
using valbeDor.AppProperties;
using valbeDor.Logic;

namespace valbeDor.UI.UserControls
{
    /// <summary>
    /// This custom usercontrol shows the current time log status: 
    /// the current task title, an editing box for starting a new task, 
    /// (plus, if applicable, a Start/Stop button) and a listing of all
    /// tasks performed today. It uses an internal <see cref="TimeLogControl"/> for
    /// representing the latter.
    /// </summary>
    public partial class TimeLogUserControl : UserControl, ITimeLogView
    {
        #region constructor

        /// <summary>
        /// InitializeControls must follow InitializeComponent, because it wraps txtTasks and
        /// txtCurTask, which InitializeComponent creates. The control then stays hidden until
        /// ActivateView.
        /// </summary>
        public TimeLogUserControl()
        {
            InitializeComponent();
            InitializeControls();
            this.Visible = false;
        }

        #endregion

        #region private fields

        private TimeLogControl _ctlTimeLog;
        private GroupedTimeLogControl _ctlGroupedTimeLog;
        private TimeLog _timeLog;
        private TimeLogViewModeEnum _viewMode = TimeLogViewModeEnum.AllTasks;
        /// <summary>
        /// Holds one of the two renderers above; assigning the grouped one here requires
        /// GroupedTimeLogControl to be a TimeLogControl. It stays null until SetViewMode runs.
        /// </summary>
        private TimeLogControl _currentTimeLogControl;
        private TextboxButtonDecorator btbCurTask;

        #endregion

        #region private methods

        private void InitializeControls()
        {
            _ctlTimeLog = new TimeLogControl(txtTasks);
            _ctlGroupedTimeLog = new GroupedTimeLogControl(txtTasks);
            btbCurTask = new TextboxButtonDecorator(txtCurTask);
            btbCurTask.ButtonImage = Resources.question;
            btbCurTask.ButtonText = "";
            btbCurTask.ButtonClick += btbCurTask_ButtonClick;
        }

        private void SetAutocomplete()
        {
            // A new collection is built on every call, so the suggestions are replaced by the
            // current history rather than appended to.
            AutoCompleteStringCollection completeItems = new AutoCompleteStringCollection();
            completeItems.AddRange(_timeLog.TaskTitleHistory);
            txtCurTask.AutoCompleteCustomSource = completeItems;
        }

        private void SetPrompt()
        {
            PromptProvider.SetPrompt(txtCurTask, "Enter task title here");
        }

        private void PrintCurrentTaskTime()
        {
            DateTime lastStop = _timeLog.LastTaskStop;
            DateTime now = DateTime.Now;

            // MinValue means no task stop has been recorded yet, so the label shows the wall-clock
            // time instead of a duration. Otherwise, with a last stop at 9:15 and now at 10:40,
            // FormatDuration receives 1:25.
            if (lastStop == DateTime.MinValue)
            {
                lblCurTask.Text = now.ToShortTimeString();
            }
            else
                lblCurTask.Text = DateHelper.FormatDuration(now - lastStop);
        }

        private void PrintTimeLog()
        {
            _currentTimeLogControl.Print(_timeLog);
        }

        private void EnforcePadding()
        {
            // Padding is enforced only while the smart suggest button shows.
            if (btbCurTask.ButtonVisible)
            {
                btbCurTask.EnforcePadding();
            }
        }

        private void OnNewTaskAdding()
        {
            string title = txtCurTask.Text;
            // An empty title raises nothing and leaves the box as is.
            if (string.IsNullOrEmpty(title))
            {
                return;
            }

            if (NewTaskAdding != null)
            {
                NewTaskAdding(this, new TaskTitleEventArgs(title));
            }

            // The box is cleared after the handlers return, whether or not any are subscribed.
            txtCurTask.Text = "";
        }

        private void OnStartTrackingRequested()
        {
            if (StartTrackingRequested != null)
            {
                StartTrackingRequested(this, EventArgs.Empty);
            }
        }
        #endregion

        #region event handlers

        private void btbCurTask_ButtonClick(object sender, EventArgs e)
        {
            if (SmartSuggestRequested != null)
                SmartSuggestRequested(this, EventArgs.Empty);
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Before work has started, Add asks the presenter to start tracking instead of adding
            // a task. The choice rests on the log's state, not on the button's "Begin" label.
            if (_timeLog.HasAlreadyStartedWorking)
            {
                OnNewTaskAdding();
            }
            else
            {
                OnStartTrackingRequested();
            }
        }

        private void txtCurTask_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Fires on KeyUp, so the Return key has already reached the text box by the time
                // it is marked handled here.
                e.Handled = true;
                OnNewTaskAdding();
            }
        }

        private void btnAllTasks_Click(object sender, EventArgs e)
        {
            SetViewMode(TimeLogViewModeEnum.AllTasks);
            PrintTimeLog();
        }

        private void btnGroupedTasks_Click(object sender, EventArgs e)
        {
            SetViewMode(TimeLogViewModeEnum.Grouped);
            PrintTimeLog();
        }
      
        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            // Subscribes only when the direct parent is a Form; any other container gets no
            // redirection.
            if (Parent is System.Windows.Forms.Form)
            {
                Parent.KeyPress += new KeyPressEventHandler(Parent_KeyPress);
            }
        }


        private void Parent_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Control characters such as Backspace and Return are ignored. The typed character is
            // appended after focusing so the first keystroke is not lost.
            if (Visible && !txtCurTask.Focused && !Char.IsControl(e.KeyChar))
            {
                txtCurTask.Focus();
                txtCurTask.AppendText(Convert.ToString(e.KeyChar));
            }

        }


        #endregion

        #region ITimeLogView implementation

        public event EventHandler<TaskTitleEventArgs> NewTaskAdding;
        public event EventHandler SmartSuggestRequested;
        public event EventHandler StartTrackingRequested;

        public string CurrentTaskTitle
        {
            get { return txtCurTask.Text; }
            set { txtCurTask.Text = value; }
        }

        internal TimeLogViewModeEnum ViewMode
        {
            get { return _viewMode; }
        }

        
        public void ActivateView()
        {
            base.Show();
        }

        public void HideView()
        {
            base.Hide();
        }

        /// <summary>
        /// Sets both toggle buttons so only the chosen one looks pressed. It does not reprint; the
        /// button handlers call PrintTimeLog afterwards.
        /// </summary>
        public void SetViewMode(TimeLogViewModeEnum viewMode)
        {
            _viewMode = viewMode;
            switch (_viewMode)
            {
                case TimeLogViewModeEnum.AllTasks:
                    _currentTimeLogControl = _ctlTimeLog;
                    btnAllTasks.IsPressed = true;
                    btnGroupedTasks.IsPressed = false;
                    break;
                case TimeLogViewModeEnum.Grouped:
                    _currentTimeLogControl = _ctlGroupedTimeLog;
                    btnAllTasks.IsPressed = false;
                    btnGroupedTasks.IsPressed = true;
                    break;
                default:
                    // An unknown value throws after _viewMode is already stored, but before the
                    // renderer is changed.
                    throw new ArgumentException("Invalid time log view mode: " + _viewMode);
            }

        }

        public void ShowTimeLog(TimeLog timeLog)
        {
            // _timeLog is assigned first because every step that follows reads it.
            _timeLog = timeLog;
            SetAutocomplete();
            SetPrompt();
            PrintCurrentTaskTime();
            PrintTimeLog();
            EnforcePadding();
        }

        public void EnableTaskAdding()
        {
            txtCurTask.Enabled = true;
            btnAdd.Text = "Add";
        }

        public void DisableTaskAdding()
        {
            txtCurTask.Enabled = false;
            // Disables typing and relabels the button, so the next click starts tracking.
            btnAdd.Text = "Begin";
        }

        public void ToggleSmartSuggest(bool on)
        {
            // Also decides whether the next ShowTimeLog enforces padding on the title box.
            btbCurTask.ButtonVisible = on;
        }

        #endregion
    }

}
