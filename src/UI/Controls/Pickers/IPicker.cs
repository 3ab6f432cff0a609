/*
 * Contract for a period picker: it is initialised from an ITimePeriod and raises Up, Down and Pick
 * events carrying picker values.
 */
using System;
using valbeDor.Logic;

namespace valbeDor.UI.Controls.Pickers
{
    interface IPicker
    {
        event EventHandler<PickerValueEventArgs> Up;
        event EventHandler<PickerValueEventArgs> Down;
        event EventHandler<PickerValueEventArgs> Pick;

        void Init(ITimePeriod timePeriod);
    }
}
