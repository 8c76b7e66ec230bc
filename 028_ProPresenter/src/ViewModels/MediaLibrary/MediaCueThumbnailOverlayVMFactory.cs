/*
 * Resolves each kind of thumbnail source to its action list and builds an overlay for the first
 * media action in it, handing on the shared download, file-selection, remote-loading and
 * UI-scheduling services. All public overloads funnel into one private Create. So a null source, a
 * source without actions, or an action list without a media action all yield an overlay for null
 * media.
 */
using System.Windows.Input;
using Pro.Common.Collections;
using Pro.Common.Dispatcher;
using Pro.Common.Downloads;
using Pro.DO.Triggering;
using Pro.UI.Utility;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Import;
using ProPresenter.DO.Macros;
using ProPresenter.DO.Media;
using ProPresenter.DO.Media.Properties.File;
using ProPresenter.DO.PanelSourcing;
using ProPresenter.UI.ViewModels.MediaLibrary;
using ProPresenter.UI.ViewModels.Thumbnails;

namespace ProPresenter.ViewModels.MediaLibrary;

/// <summary>
/// Builds the thumbnail overlays for cues, macros, action lists and other thumbnail sources; each
/// overlay watches the first media its source plays.
/// </summary>
public class MediaCueThumbnailOverlayVMFactory : IMediaCueThumbnailOverlayVMFactory
{
    private readonly IDownloadManager _downloadManager;
    private readonly IFileSelectorService _fileSelectorService;
    private readonly IRemoteFileLoader _remoteFileLoader;
    private readonly IImportProcessFactory _importProcessFactory;
    private readonly IUiScheduler _uiScheduler;

    public MediaCueThumbnailOverlayVMFactory(IDownloadManager downloadManager, IFileSelectorService fileSelectorService, IRemoteFileLoader remoteFileLoader, IImportProcessFactory importProcessFactory, IUiScheduler uiScheduler)
    {
        _downloadManager = downloadManager;
        _fileSelectorService = fileSelectorService;
        _remoteFileLoader = remoteFileLoader;
        _importProcessFactory = importProcessFactory;
        _uiScheduler = uiScheduler;
    }

    /// <summary>
    /// A null cue gives null actions, which the private Create treats as no media.
    /// </summary>
    public IMediaCueThumbnailOverlayVM Create(ProPresenterCue cue, OverlayType overlayType = OverlayType.CenterClickable, ICommand? openLiveVideoSetupCommand = null) =>
        Create(cue?.Actions, overlayType, openLiveVideoSetupCommand);

    public IMediaCueThumbnailOverlayVM Create(ProPresenterMacro macro, OverlayType overlayType = OverlayType.CenterClickable, ICommand? openLiveVideoSetupCommand = null) =>
        Create(macro?.Actions, overlayType, openLiveVideoSetupCommand);

    /// <summary>
    /// The cast selects the private IEnumerable overload instead of calling this overload again.
    /// </summary>
    public IMediaCueThumbnailOverlayVM Create(INotifyEnumerableChanged<IAction> actions, OverlayType overlayType = OverlayType.CenterClickable, ICommand? openLiveVideoSetupCommand = null) =>
        Create((IEnumerable<IAction>?)actions, overlayType, openLiveVideoSetupCommand);

    /// <summary>
    /// Only a triggering Cue supplies actions. Any other thumbnail source gets an overlay with no
    /// media, the default overlay type and the built-in reconnect command.
    /// </summary>
    public IMediaCueThumbnailOverlayVM Create(IThumbnailSource thumbnailSource) =>
        Create((thumbnailSource as Pro.DO.Triggering.Cue)?.Actions, OverlayType.CenterClickable, null);

    private IMediaCueThumbnailOverlayVM Create(IEnumerable<IAction>? actions, OverlayType overlayType, ICommand? openLiveVideoSetupCommand)
    {
        // Only the first MediaAction counts. A cue that plays an audio action and then a video
        // action is shown by its audio media. A first media action whose Media is null also yields
        // null media.
        MediaBase? media = actions?.OfType<MediaAction>().FirstOrDefault()?.Media;
        return new MediaCueThumbnailOverlayVM(media, overlayType, openLiveVideoSetupCommand, _downloadManager, _fileSelectorService, _remoteFileLoader, _uiScheduler);
    }
}
