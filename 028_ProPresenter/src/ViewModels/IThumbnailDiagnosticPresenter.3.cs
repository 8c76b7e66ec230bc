/*
 * Declares an asynchronous operation that takes a visual media item, plus a stand-alone
 * implementation that ignores its input and returns an already completed task.
 */
using System.Threading.Tasks;
using ProPresenter.DO.Media;

namespace ProPresenter.ViewModels;

public interface IThumbnailDiagnosticPresenter
{
    Task CopyAndShowAsync(VisualMedia media);
}

internal sealed class NullThumbnailDiagnosticPresenter : IThumbnailDiagnosticPresenter
{
    public Task CopyAndShowAsync(VisualMedia media) => Task.CompletedTask;
}
