/*
 * Offers screen arrangements and the current one, with a command that takes a
 * ScreenArrangementBase. SelectedScreen has no setter, and the interface carries no change
 * notification.
 */
using ProPresenter.DO.OutputConfiguration;
using Pro.UI.Components;

namespace ProPresenter.UI.ViewModels
{
    public interface IOutputScreenLinkVM
    {
        IEnumerable<ScreenArrangementBase> Screens { get; }
        ScreenArrangementBase SelectedScreen { get; }
        ICommand<ScreenArrangementBase> SelectScreeenCommand { get; }
    }
}
