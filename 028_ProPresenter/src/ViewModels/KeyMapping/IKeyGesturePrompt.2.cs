/*
 * Declares key gesture messages for a missing modifier or a reserved gesture, plus a bool
 * reset-all confirmation.
 */
using ProPresenter.UI.ViewModels.KeyMapping;

namespace ProPresenter.ViewModels.KeyMapping
{
	public interface IKeyGesturePrompt
	{
		void ShowNeedsModifier(string name);
		void ShowGestureIsReservedForAlternate(string name, string alterName);

		bool ShowResetAllConfirmation();
	}
}
