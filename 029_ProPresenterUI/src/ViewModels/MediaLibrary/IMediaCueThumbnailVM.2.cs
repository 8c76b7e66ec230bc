/*
 * Thumbnail view model for a single media cue that also serves as a thumbnail source, can be
 * triggered, and can have its index updated.
 */
using Pro.DO.Triggering;
using ProPresenter.DO.Cues;
using ProPresenter.DO.PanelSourcing;
using ProPresenter.UI.ViewModels.Thumbnails;

namespace ProPresenter.UI.ViewModels.MediaLibrary;

public interface IMediaCueThumbnailVM : IThumbnailVM, IThumbnailSource, ITriggerable
{
    MediaCue MediaCue { get; }
    
    void UpdateIndex(int index);
}
