/*
 * Creates an actions menu from an add-action interactor; the media strategy and the live video
 * setup command are optional and default to null.
 */
using System.Windows.Input;
using ProPresenter.UI.ViewModels;
using ProPresenter.ViewModels.ActionsMenu;

namespace ProPresenter.ViewModels;

public interface IActionsMenuVMFactory
{
    IActionsMenuVM Create(
        IAddActionInteractor addActionInteractor,
        IMediaStrategy? addMediaStategy = null,
        ICommand? openLiveVideoSetupCommand = null
    );
}
