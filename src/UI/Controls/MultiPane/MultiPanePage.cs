using System.Windows.Forms;

namespace valbeDor.UI.Controls.MultiPane
{
    /// <summary>
    /// One page of a <see cref="MultiPaneControl"/>.
    /// </summary>
    public class MultiPanePage : Panel
    {
    }
}
