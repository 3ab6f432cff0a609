/*
 * Contract for drop-down content that gets and sets its value and asks its holder to close.
 */
using System;

namespace valbeDor.UI.Controls.Pickers
{
    public interface IDropDownUI
    {
        event EventHandler CloseDropDownHolder;

        object GetSelectedValue();
        void SetSelectedValue(object value);
    }
}
