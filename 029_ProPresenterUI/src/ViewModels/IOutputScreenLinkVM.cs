/*
 * Lists screen arrangements, exposes the possibly null selected one, and offers a command to
 * select a screen.
 */
using ProPresenter.DO.OutputConfiguration;
using Pro.UI.Components;
using System.Collections.Generic;

namespace ProPresenter.UI.ViewModels
{
    public interface IOutputScreenLinkVM
    {
        IEnumerable<ScreenArrangementBase> Screens { get; }
        ScreenArrangementBase? SelectedScreen { get; }
        ICommand<ScreenArrangementBase> SelectScreeenCommand { get; }
    }
}
