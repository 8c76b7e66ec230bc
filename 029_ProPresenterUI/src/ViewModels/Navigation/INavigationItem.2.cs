/*
 * Navigation target that reports whether it can be navigated to and left, and prompts when leaving
 * is refused.
 */
namespace ProPresenter.UI.ViewModels.Navigation;

public interface INavigationItem
{
    bool IsNavigable { get; }

    bool CanExit { get; }

    void PromptUnableToExit();
}
