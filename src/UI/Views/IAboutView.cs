/*
 * Contract for the about screen, which can show the current state.
 */
namespace valbeDor.UI.Views
{
    interface IAboutView : IView
    {
        void ShowState();
    }
}
