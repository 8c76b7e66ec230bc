/*
 * Overlay contract for a media cue thumbnail. It adds two read-only reactive values to the base
 * overlay: why the media is invalid, and whether presentable media exists.
 */
#nullable enable
using Pro.DO.Transitions;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Macros;
using ProPresenter.DO.PanelSourcing;
using ProPresenter.UI.ViewModels.Thumbnails;
using Reactive.Bindings;

namespace ProPresenter.UI.ViewModels.MediaLibrary;

public interface IMediaCueThumbnailOverlayVM : IMediaOverlayVM
{
	ReadOnlyReactivePropertySlim<InvalidMediaType> InvalidMediaType { get; }
	ReadOnlyReactivePropertySlim<bool> HasPresentableMedia { get; }
}
