using System.Collections.Generic;
using ProPresenter.UI.ViewModels.MediaOnDemand;
using ProPresenter.UI.ViewModels.Workspaces;
using ProPresenter.ViewModels.MediaLibrary;

namespace ProPresenter.ViewModels;

/// <summary>
/// Resolves the main-window list containers offered for a Media Behavior target: the open
/// playlist or library, the open presentation, the active Media playlist, or the selected
/// audio playlist.
/// </summary>
internal static class MediaBehaviorContainers
{
    /// <summary>
    /// Returns the container that holds the given target, or an empty list when there is none.
    /// </summary>
    public static IReadOnlyList<MediaBehaviorTarget> Of(
        MediaBehaviorTarget target,
        ProPresenter.ViewModels.Library.LibraryVM library,
        MediaLibraryVM mediaLibrary,
        AudioLibraryVM audioLibrary)
    {
        // Each target kind maps to at most one container, and any kind not listed here gets none.
        switch (target.Kind)
        {
            case MediaBehaviorTargetKind.Presentation:
            // Presentations and playlist items are offered the container that is open in the
            // library, not the one that holds them elsewhere.
            case MediaBehaviorTargetKind.PlaylistMediaItem:
                return OpenLibraryContainer(library);

            case MediaBehaviorTargetKind.Slide:
                return OpenPresentation(library);

            case MediaBehaviorTargetKind.MediaItem:
                // A MediaItem target is offered only the active media playlist; with none active,
                // nothing is offered.
                if (mediaLibrary.PlaylistVM.ActivePlaylist is { } mediaPlaylist)
                    return [new MediaBehaviorTarget(MediaBehaviorTargetKind.Playlist, mediaPlaylist.ID, mediaPlaylist.Name)];
                return [];

            case MediaBehaviorTargetKind.AudioItem:
                if (audioLibrary.PlaylistVM.SelectedPlaylist is { } audioPlaylist)
                    return [new MediaBehaviorTarget(MediaBehaviorTargetKind.Playlist, audioPlaylist.ID, audioPlaylist.Name)];
                return [];

            default:
                return [];
        }
    }

    private static IReadOnlyList<MediaBehaviorTarget> OpenLibraryContainer(
        ProPresenter.ViewModels.Library.LibraryVM library)
    {
        // An open playlist wins over the open library, so only one container is returned.
        if (library.ActivePlaylist is { } playlist)
            return [new MediaBehaviorTarget(MediaBehaviorTargetKind.Playlist, playlist.ID, playlist.Name)];

        if (library.ActiveLibrary is { } lib)
            return [new MediaBehaviorTarget(MediaBehaviorTargetKind.Library, lib.ID, lib.Name)];

        return [];
    }

    private static IReadOnlyList<MediaBehaviorTarget> OpenPresentation(
        ProPresenter.ViewModels.Library.LibraryVM library)
    {
        // A Slide target falls back to the open playlist or library when no document cue with a
        // descriptor is active.
        if (library.ActiveCue is not ProPresenter.UI.ViewModels.Library.Cue.IDocumentCueVM documentCue
            || documentCue.Descriptor is not { } descriptor)
        {
            return OpenLibraryContainer(library);
        }

        return [new MediaBehaviorTarget(MediaBehaviorTargetKind.Presentation, descriptor.ID, descriptor.Name)];
    }
}
