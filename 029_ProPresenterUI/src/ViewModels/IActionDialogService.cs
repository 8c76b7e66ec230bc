/*
 * Combines the communication and live video dialog services with moving the placement target and
 * showing the edit action dialog.
 */
using System.Windows;

namespace ProPresenter.UI.ViewModels;

public interface IActionDialogService : ICommunicationActionDialogService, ILiveVideoDialogService
{
	void UpdateDialogPlacementTarget(FrameworkElement placement);
	void ShowEditActionDialog(ActionDialogParameter parameter);
}
