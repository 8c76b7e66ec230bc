/*
 * Builds thumbnail view models for media cues. Each one is paired with its own overlay of the
 * media-cue type, which carries the live-video setup command given at construction.
 */
using System.Windows.Input;
using ProPresenter.DO.Cues;
using ProPresenter.UI.ViewModels.MediaLibrary;
using ProPresenter.UI.ViewModels.Thumbnails;

namespace ProPresenter.ViewModels.MediaLibrary;

public class MediaCueThumbnailVMFactory : IMediaCueThumbnailVMFactory
{
    private readonly IMediaCueThumbnailOverlayVMFactory _overlayVMFactory;
    private readonly ICommand _openLiveVideoSetupCommand;
    
    public MediaCueThumbnailVMFactory(IMediaCueThumbnailOverlayVMFactory overlayVMFactory, ICommand openLiveVideoSetupCommand)
    {
        _overlayVMFactory = overlayVMFactory;
        _openLiveVideoSetupCommand = openLiveVideoSetupCommand;
    }
    
    public IMediaCueThumbnailVM Create(MediaCue mediaCue)
    {
        // A new overlay is created on every call; overlays are not cached or shared.
        return new MediaCueThumbnailVM(mediaCue, _overlayVMFactory.Create(mediaCue, OverlayType.MediaCue, _openLiveVideoSetupCommand));
    }
}
