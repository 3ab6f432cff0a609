using System.Windows.Forms;

namespace valbeDor.UI.Controls
{
    /// <summary>
    /// Reserves space at the far (right) side of a TextBox for a decorator's button. Native edit
    /// margins are not available on every platform, so the space is kept as the box's right Padding.
    /// </summary>
    static class MarginProvider
    {
        internal static void FarMargin(TextBox textBox, int margin)
        {
            Padding padding = textBox.Padding;
            padding.Right = margin;
            textBox.Padding = padding;
        }
    }
}
