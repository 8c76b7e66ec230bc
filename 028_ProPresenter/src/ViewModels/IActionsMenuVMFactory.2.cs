/*
 * Builds an actions menu view model from an add-action interactor; the media strategy and live
 * video setup command default to null.
 */
using System.Windows.Input;
using ProPresenter.UI.ViewModels;
using ProPresenter.ViewModels.ActionsMenu;

namespace ProPresenter.ViewModels
{
	public interface IActionsMenuVMFactory
	{
		IActionsMenuVM Create(IAddActionInteractor addActionInteractor, IMediaStrategy addMediaStategy = null, ICommand openLiveVideoSetupCommand = null);
	}
}
