/*
 * Picker styles: ribbon, check button, or custom.
 */
namespace valbeDor.UI.Controls.Pickers
{
    public enum PickerAppearance
    {
        Ribbon,
        CheckButton,
        Custom        
    }
}
