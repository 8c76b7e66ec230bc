/*
 * Factory contract that produces one thumbnail view model for each media cue.
 */
using ProPresenter.DO.Cues;
using ProPresenter.UI.ViewModels.Thumbnails;

namespace ProPresenter.UI.ViewModels.MediaLibrary;

public interface IMediaCueThumbnailVMFactory
{
    IMediaCueThumbnailVM Create(MediaCue mediaCue);
}
