/*
 * Shows the cleanup dialog modally and treats a null dialog result as false.
 */
using ProPresenter.UI.Downloads;

namespace ProPresenter.ViewModels.Downloads
{
    public class DownloadsDialogService : IDownloadsDialogService
    {
        public bool ShowCleanupPlaceholderActions()
        {
            return new CleanupPlaceholderActionsDialog().ShowDialog() ?? false;
        }
    }
}
