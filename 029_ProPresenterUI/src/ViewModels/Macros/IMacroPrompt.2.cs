/*
 * Contract for alerting the user when a macro group name is empty.
 */
namespace ProPresenter.UI.ViewModels.Macros;

public interface IMacroPrompt
{
	void AlertEmptyGroupName();
}
