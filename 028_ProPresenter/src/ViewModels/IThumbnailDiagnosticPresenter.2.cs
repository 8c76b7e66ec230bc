/*
 * Declares an asynchronous copy-and-show step for one visual media item.
 */
using ProPresenter.DO.Media;
using System.Threading.Tasks;

namespace ProPresenter.ViewModels
{
	public interface IThumbnailDiagnosticPresenter
	{
		Task CopyAndShowAsync(VisualMedia media);
	}
}
