/*
 * Thumbnail view model contract for a single media cue that can be triggered and can be given its
 * position through UpdateIndex.
 */
using Pro.DO.Triggering;
using ProPresenter.DO.Cues;
using ProPresenter.UI.ViewModels.Thumbnails;

namespace ProPresenter.UI.ViewModels.MediaLibrary
{
	public interface IMediaCueThumbnailVM : IThumbnailVM, ITriggerable
	{
		MediaCue MediaCue { get; }
		void UpdateIndex(int index);
	}
}
