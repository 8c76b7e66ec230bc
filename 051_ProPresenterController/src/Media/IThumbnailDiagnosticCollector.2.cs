using ProPresenterCore.ProCore.Interop;
using ProPresenter.DO.Media;
using System.Threading.Tasks;

namespace ProPresenter.Controller.Media;

/// <summary>
/// Produces a text report for the given media item.
/// </summary>
public interface IThumbnailDiagnosticCollector
{
	/// <summary>
	/// Builds a textual diagnostic report to help root-cause thumbnail issues.
	/// </summary>
	Task<string> BuildReportAsync(VisualMedia media);
}
