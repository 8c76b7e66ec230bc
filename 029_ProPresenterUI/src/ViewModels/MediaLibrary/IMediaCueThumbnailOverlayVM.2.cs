/*
 * Contract for a media overlay view model that adds two read-only reactive values: the kind of
 * invalid media, and whether the media can be presented.
 */
using CommunityToolkit.Mvvm.Input;
using Pro.Common.Collections;
using Pro.DO.Triggering;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Macros;
using ProPresenter.DO.PanelSourcing;
using ProPresenter.Rendering;
using ProPresenter.UI.ViewModels.Thumbnails;
using Reactive.Bindings;

namespace ProPresenter.UI.ViewModels.MediaLibrary;

public interface IMediaCueThumbnailOverlayVM : IMediaOverlayVM
{
    ReadOnlyReactivePropertySlim<InvalidMediaType> InvalidMediaType { get; }

    ReadOnlyReactivePropertySlim<bool> HasPresentableMedia { get; }
}
