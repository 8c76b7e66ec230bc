/*
 * Declares a delegate that takes no arguments and returns nothing, usable as a plain callback.
 */
using ProPresenter.UI.Plugin.ViewModel;

namespace ProPresenter.UI.Plugin
{
	public delegate void ShowPrefAndAddEditRemoveLibraryFolder();
}
