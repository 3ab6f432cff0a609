using System;
using System.Windows.Forms;
using valbeDor.Logic;

namespace valbeDor.UI.Controls.Pickers
{
    /// <summary>
    /// Picks a day, week or month in a DatePickerUI drop-down; with DaysOnly, a day in a
    /// DayPicker drop-down.
    /// </summary>
    public class PeriodPicker : PickerControl
    {
        public bool DaysOnly { get; set; }

        /// <summary>
        /// Setting it only shows it; TimePeriodChanged follows the user's picks alone.
        /// </summary>
        public ITimePeriod TimePeriod
        {
            get { return Period; }
            set { Period = value; }
        }

        public event EventHandler TimePeriodChanged
        {
            add { Changed += value; }
            remove { Changed -= value; }
        }

        protected override Control CreateDropDownUI()
        {
            if (DaysOnly)
                return base.CreateDropDownUI();

            DatePickerUI ui = new DatePickerUI();
            ui.SetSelectedValue(new PickerValue(Period));
            ui.CloseDropDownHolder += delegate { Picked(((PickerValue)ui.GetSelectedValue()).TimePeriod); };
            return ui;
        }
    }

    /// <summary>
    /// Shows a period on its display adapter and lets the user pick another in a drop-down under
    /// it. The default drop-down is a DayPicker offering Dates, or every day if Dates is null.
    /// </summary>
    public abstract class PickerControl : UserControl, IPickerControl
    {
        IPickerDisplayAdapter _displayAdapter;
        ITimePeriod _period = new Logic.Day(DateTime.Today);
        internal readonly ToolStripDropDown DropDownHolder = new ToolStripDropDown();
        protected EventHandler Changed;
        protected DateTime[] Dates;

        protected PickerControl()
        {
            DropDownHolder.Padding = Padding.Empty;
            DropDownHolder.Closed += delegate { _displayAdapter.Adjust4CloseDropDown(); };
            DisplayAdapter = new PickerDisplayAdapter();
        }

        public PickerAppearance Appearance { get; set; }

        public IPickerDisplayAdapter DisplayAdapter
        {
            get { return _displayAdapter; }
            set
            {
                if (_displayAdapter != null)
                    _displayAdapter.DisplayControl.Dispose();
                _displayAdapter = value;
                value.DisplayControl.Dock = DockStyle.Fill;
                Controls.Add(value.DisplayControl);
                value.DropDown += OnDropDown;
                value.InvalidateDisplay(_period);
            }
        }

        protected ITimePeriod Period
        {
            get { return _period; }
            set
            {
                _period = value;
                _displayAdapter.InvalidateDisplay(value);
            }
        }

        protected virtual Control CreateDropDownUI()
        {
            DayPicker picker = new DayPicker();
            picker.Dates = Dates;
            picker.Init(Period);
            picker.Pick += delegate(object sender, PickerValueEventArgs e) { Picked(e.PickerValue.TimePeriod); };
            return picker;
        }

        /// <summary>
        /// Closes the drop-down and takes the picked period, raising Changed if it is another one.
        /// </summary>
        protected void Picked(ITimePeriod period)
        {
            DropDownHolder.Close();
            if (period.Equals(_period))
                return;
            Period = period;
            if (Changed != null)
                Changed(this, EventArgs.Empty);
        }

        void OnDropDown(object sender, EventArgs e)
        {
            if (DropDownHolder.Items.Count > 0)
                DropDownHolder.Items[0].Dispose();
            DropDownHolder.Items.Clear();
            ToolStripControlHost host = new ToolStripControlHost(CreateDropDownUI());
            host.Margin = Padding.Empty;
            DropDownHolder.Items.Add(host);
            DropDownHolder.Show(this, 0, Height);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                DropDownHolder.Dispose();
            base.Dispose(disposing);
        }
    }
}
