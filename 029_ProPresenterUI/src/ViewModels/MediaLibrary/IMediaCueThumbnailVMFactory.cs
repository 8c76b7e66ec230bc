/*
 * Factory contract that wraps one MediaCue in a thumbnail view model.
 */
using ProPresenter.DO.Cues;
using ProPresenter.UI.ViewModels.Thumbnails;

namespace ProPresenter.UI.ViewModels.MediaLibrary
{
	public interface IMediaCueThumbnailVMFactory
	{
		IMediaCueThumbnailVM Create(MediaCue mediaCue);
	}
}
