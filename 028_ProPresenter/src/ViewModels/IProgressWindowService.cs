/*
 * Progress displays are returned as IDisposable handles; the progress variants also hand out an
 * IProgress sink, and one of them accepts a cancel callback.
 */
namespace ProPresenter.ViewModels;

public interface IProgressWindowService
{
    IDisposable ShowSpinner(string message);
    IDisposable ShowProgress(string message, out IProgress<ProgressUpdate> progress);
    IDisposable ShowCancellableProgress(
        string message,
        out IProgress<ProgressUpdate> progress,
        Action onCancel
    );

    void WhenNoProgressShows(Action action);
}
