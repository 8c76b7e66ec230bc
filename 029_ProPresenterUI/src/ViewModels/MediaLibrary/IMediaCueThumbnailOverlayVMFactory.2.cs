/*
 * Contract for building thumbnail overlay view models from four kinds of source: a cue, a macro, a
 * change-notifying set of actions, or a thumbnail source.
 */
using System.Windows.Input;
using Pro.Common.Collections;
using Pro.DO.Triggering;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Macros;
using ProPresenter.DO.PanelSourcing;
using ProPresenter.Rendering;
using ProPresenter.UI.ViewModels.Thumbnails;

namespace ProPresenter.UI.ViewModels.MediaLibrary;

public interface IMediaCueThumbnailOverlayVMFactory
{
    /// <summary>
    /// The cue, macro and action overloads share the same defaults, a centre-clickable overlay and
    /// no live video setup command, and callers can override either one per call.
    /// </summary>
    IMediaCueThumbnailOverlayVM Create(
        ProPresenterCue cue,
        OverlayType overlayType = OverlayType.CenterClickable,
        ICommand? openLiveVideoSetupCommand = null
    );

    IMediaCueThumbnailOverlayVM Create(
        ProPresenterMacro macro,
        OverlayType overlayType = OverlayType.CenterClickable,
        ICommand? openLiveVideoSetupCommand = null
    );

    IMediaCueThumbnailOverlayVM Create(
        INotifyEnumerableChanged<IAction> actions,
        OverlayType overlayType = OverlayType.CenterClickable,
        ICommand? openLiveVideoSetupCommand = null
    );
    
    IMediaCueThumbnailOverlayVM Create(IThumbnailSource thumbnailSource);
}
