/*
 * Boolean prompt about cleanup placeholder actions for downloads.
 */
namespace ProPresenter.ViewModels.Downloads;

public interface IDownloadsDialogService
{
    bool ShowCleanupPlaceholderActions();
}
