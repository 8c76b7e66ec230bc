using ProPresenter.UI.ViewModels.Navigation;
using ProPresenter.ViewModels.Navigation;

namespace ProPresenter.Tests;

public class SettingsNavigationTests
{
    private sealed class Page : INavigationItem
    {
        public bool IsNavigable => true;
        public bool CanExit => true;
        public void PromptUnableToExit() { }
    }

    /// <summary>The history the settings window keeps (SettingsNavigationVM), over plain pages.</summary>
    private sealed class History : NavigationVMBase<Page>;

    // A page removed while it is open (a deleted MIDI device's page) with nothing behind it leaves
    // the history: opening another page then offers no way back to it.
    [Fact]
    public void A_page_removed_while_open_is_not_offered_by_back_after_the_next_page()
    {
        var history = new History();
        var removed = new Page();
        history.UpdateActiveItem(removed);

        history.RemoveItem(removed);
        history.UpdateActiveItem(new Page());

        Assert.False(history.GoBackCommand.CanExecute(null));
    }
}
