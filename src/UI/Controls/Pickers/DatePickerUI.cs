using System;
using System.Windows.Forms;
using valbeDor.Logic;

namespace valbeDor.UI.Controls.Pickers
{
    public partial class DatePickerUI : UserControl, IDropDownUI
    {
        #region Instance Variables
        // UI
        IPicker picker;     // current

        // Logic
        PickerValue curVal;
        #endregion
		
        #region Constructors
        public DatePickerUI()
        {
            InitializeComponent();
            
            // Hook up picker events
            dayPicker.Up += new EventHandler<PickerValueEventArgs>(picker_UpDown);
            // The day picker only raises Up and Pick, and the month picker only Down and Pick, so
            // no move goes past the day or month level.
            dayPicker.Pick += new EventHandler<PickerValueEventArgs>(picker_Pick);
            weekPicker.Up += new EventHandler<PickerValueEventArgs>(picker_UpDown);
            weekPicker.Down += new EventHandler<PickerValueEventArgs>(picker_UpDown);
            weekPicker.Pick += new EventHandler<PickerValueEventArgs>(picker_Pick);
            monthPicker.Down += new EventHandler<PickerValueEventArgs>(picker_UpDown);
            monthPicker.Pick += new EventHandler<PickerValueEventArgs>(picker_Pick);
        }

        #endregion
		
        #region Events
        /// <summary>
        /// Up or Down hit on a picker, so change underlying period and refresh
        /// </summary>
        void picker_UpDown(object sender, PickerValueEventArgs e)
        {
            this.curVal.TimePeriod = e.PickerValue.TimePeriod;
            UpdatePicker();
        }
        /// <summary>
        /// A date has been chosen through a picker, so close 
        /// </summary>
        void picker_Pick(object sender, PickerValueEventArgs e)
        {
            // The period is stored before closing so a host reading GetSelectedValue on close sees
            // the picked value.
            this.curVal.TimePeriod = e.PickerValue.TimePeriod;
            this.RaiseCloseDropDown();
        }
		
        #endregion

        #region Methods
        
        /// <summary>
        /// Updates the which picker settings have changed or if the picker type has changed
        /// </summary>
        void UpdatePicker()
        {
            // Make sure old picker no longer visible
            if (this.picker != null)
            {
                ((Control)this.picker).Visible = false;
            }

            // Set picker type based on underlying period
            ITimePeriod tp = curVal.TimePeriod;
            // Any period type other than Day, Week or Month leaves the previous picker selected,
            // and it is shown again below.
            if (tp is Logic.Day)
                this.picker = this.dayPicker;
            else if (tp is Week)
                this.picker = this.weekPicker;
            else if (tp is Month)
                this.picker = this.monthPicker;

            // Make picker visible and initialise it
            ((Control)this.picker).Visible = true;
            picker.Init(curVal.TimePeriod);
        }

        /// <summary>
        /// Raise a request to close drop down
        /// </summary>
        void RaiseCloseDropDown()
        {
            // With no subscriber the close request is dropped.
            if (CloseDropDownHolder != null)
                CloseDropDownHolder(this, EventArgs.Empty);
        }
        #endregion

        #region IDropDownUIs

        public event EventHandler CloseDropDownHolder;

        public object GetSelectedValue()
        {
            return this.curVal;
        }

        public void SetSelectedValue(object value)
        {
            // Value must be a PickerValue or the cast throws. All pickers start hidden, so this
            // call is what first shows one.
            this.curVal = (PickerValue)value;
            UpdatePicker();
        }
        #endregion
    }
}
