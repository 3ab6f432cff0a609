/*
 * Drop-down content that also raises UpdatePicker to tell the picker to update.
 */
using System;

namespace valbeDor.UI.Controls.Pickers
{
    public interface ISyncDropDownUI : IDropDownUI
    {
        event EventHandler UpdatePicker;
    }
}
