/*
 * Asynchronously copies and shows thumbnail diagnostics for a visual media item.
 */
using System.Threading.Tasks;
using ProPresenter.DO.Media;

namespace ProPresenter.ViewModels;

public interface IThumbnailDiagnosticPresenter
{
    Task CopyAndShowAsync(VisualMedia media);
}
