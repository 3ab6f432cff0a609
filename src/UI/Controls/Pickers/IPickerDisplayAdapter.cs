/*
 * Contract for the control that shows a picker's value: it raises DropDown and owner-draw text and
 * icon events, redraws for a given value, and adjusts itself when the drop-down closes.
 */
using System;
using System.Windows.Forms;

namespace valbeDor.UI.Controls.Pickers
{
    public interface IPickerDisplayAdapter
    {
        event EventHandler DropDown;
        event EventHandler<OwnerDrawTextEventArgs> OwnerDrawText;
        event EventHandler<DrawIconEventArgs> DrawIcon;

        Control DisplayControl
        {
            get;
        }

        void Adjust4CloseDropDown();
        void InvalidateDisplay(object value);
    }
}
