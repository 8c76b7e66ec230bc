/*
 * Declares one dialog about cleaning up placeholder actions, returning its bool answer.
 */
using Pro.Common.Downloads;
using ProPresenter.UI.ViewModels.Downloads;

namespace ProPresenter.ViewModels.Downloads
{
	public interface IDownloadsDialogService
	{
		bool ShowCleanupPlaceholderActions();
	}
}
