/*
 * Builds MediaCueThumbnailVM instances for cues, giving each one a deferred way to make its
 * overlay.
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

    /// <summary>
    /// The overlay is created only on first access, as a mouse-only overlay for the same cue,
    /// carrying the live-video setup command.
    /// </summary>
    public IMediaCueThumbnailVM Create(MediaCue mediaCue) => new MediaCueThumbnailVM(mediaCue, () => _overlayVMFactory.Create(mediaCue, OverlayType.MouseOnly, _openLiveVideoSetupCommand));
}
