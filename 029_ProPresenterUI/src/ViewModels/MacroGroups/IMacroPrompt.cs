/*
 * Declares one callback for reporting that a macro group name is empty.
 */
namespace ProPresenter.UI.ViewModels.MacroGroups
{
	public interface IMacroPrompt
	{
		void AlertEmptyGroupName();
	}
}
