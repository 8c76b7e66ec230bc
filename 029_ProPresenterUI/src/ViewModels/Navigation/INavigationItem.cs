/*
 * Navigation target contract: whether it is navigable, whether it can exit, and a prompt to show
 * when it cannot exit.
 */
namespace ProPresenter.UI.ViewModels.Navigation
{
	public interface INavigationItem
	{
		bool IsNavigable { get; }
		bool CanExit { get; }
		void PromptUnableToExit();
	}
}
