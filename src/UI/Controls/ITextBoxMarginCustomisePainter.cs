/*
 * Contract to size and draw a custom text box margin, given the right-to-left setting.
 */
using System.Drawing;

namespace valbeDor.UI.Controls
{
    public interface ITextBoxMarginCustomisePainter
    {
        int GetMarginWidth();
        void Draw(Graphics gfx, Rectangle rcDraw, bool rightToLeft);
    }
}
