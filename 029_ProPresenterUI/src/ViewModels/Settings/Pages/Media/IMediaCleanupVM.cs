/*
 * An async cleanup command with a settable flag that marks a run in progress.
 */
using CommunityToolkit.Mvvm.Input;

namespace ProPresenter.UI.ViewModels.Settings.Pages.Media;

public interface IMediaCleanupVM
{
	IAsyncRelayCommand CleanupCommand { get; }

	bool CleanupInProgress { get; set; }
}
