using System;
using valbeDor.Logic;

namespace valbeDor.UI.Controls.Pickers
{
    public class PickerValue
    {
        public PickerValue(ITimePeriod timePeriod)
        {
            TimePeriod = timePeriod;
        }

        public ITimePeriod TimePeriod { get; set; }
    }

    public class PickerValueEventArgs : EventArgs
    {
        public PickerValueEventArgs(ITimePeriod timePeriod)
        {
            PickerValue = new PickerValue(timePeriod);
        }

        public PickerValue PickerValue { get; private set; }
    }
}
