/*
 * Contract that asynchronously builds a string report for a visual media item.
 */
using ProPresenter.DO.Media;

namespace ProPresenter.Controller.Media;

public interface IThumbnailDiagnosticCollector
{
    Task<string> BuildReportAsync(VisualMedia media);
}
