/*
 * Base contract shared by every view: each one can be activated.
 */
namespace valbeDor.UI.Views
{
	interface IView
	{
		void ActivateView();
	}
}
