/*
 * Shows the dialog and returns its result. Callers that leave out the argument pass isDownload as
 * false.
 */
namespace ProPresenter.UI.ViewModels
{
    public interface IMediaImportDownloadDialogService
    {
        IMediaImportDownloadDialogResult Show(bool isDownload = false);
    }
}
