/*
 * Drag actions a selection can be in: resizing an edge, moving, or none.
 */
namespace valbeDor.UI.Controls.Calendar
{
    internal enum SelectionToolMode
    {
        ResizeTop,
        ResizeBottom,
        ResizeLeft,
        ResizeRight,
        Move,
        None
    }
}
