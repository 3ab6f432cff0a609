/*
 * Contract for a picker control whose appearance and display adapter can be replaced.
 */
using System.Windows.Forms;

namespace valbeDor.UI.Controls.Pickers
{
    public interface IPickerControl
    {
        PickerAppearance Appearance { get; set; }
        IPickerDisplayAdapter DisplayAdapter { get; set; }
    }
}
