/*
 * Factory contract that builds thumbnail overlay view models from a cue, a macro, a
 * change-notifying action collection or a thumbnail source.
 */
#nullable enable
using System.Windows.Input;
using Pro.Common.Collections;
using Pro.DO.Triggering;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Macros;
using ProPresenter.DO.PanelSourcing;
using ProPresenter.UI.ViewModels.Thumbnails;

namespace ProPresenter.UI.ViewModels.MediaLibrary;

public interface IMediaCueThumbnailOverlayVMFactory
{
	/// <summary>
	/// Overlay type defaults to CenterClickable and the live-video setup command defaults to null;
	/// the macro and action overloads use the same defaults.
	/// </summary>
	IMediaCueThumbnailOverlayVM Create(ProPresenterCue cue, OverlayType overlayType = OverlayType.CenterClickable,
		ICommand? openLiveVideoSetupCommand = null);

	IMediaCueThumbnailOverlayVM Create(ProPresenterMacro macro, OverlayType overlayType = OverlayType.CenterClickable,
		ICommand? openLiveVideoSetupCommand = null);

	IMediaCueThumbnailOverlayVM Create(INotifyEnumerableChanged<IAction> actions,
		OverlayType overlayType = OverlayType.CenterClickable, ICommand? openLiveVideoSetupCommand = null);

	/// <summary>
	/// Unlike the other three overloads, this one takes no overlay type or setup command.
	/// </summary>
	IMediaCueThumbnailOverlayVM Create(IThumbnailSource thumbnailSource);
}
