/*
 * Holds the state of a drag-and-drop onto a playlist cue: an optional target cue, the allowed drag
 * effects, and optional lists of dropped items grouped by kind.
 */
using System.Collections.Generic;
using System.Windows;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Media;
using ProPresenter.DO.Playlists;
using ProPresenter.UI.ViewModels.MediaLibrary;
using Pro.DO.Triggering;

namespace ProPresenter.UI.PresentationView;

/// <summary>
/// Record equality compares the list properties by reference, so two drops whose lists hold the
/// same items are still unequal.
/// </summary>
public sealed record PlaylistCueDrop
{
    public MediaCue? Target { get; init; }
    public DragDropEffects Effects { get; init; }
    public IReadOnlyList<ActionType>? ActionTypes { get; init; }
    public IReadOnlyList<MediaType>? MediaTypes { get; init; }
    public IReadOnlyList<MediaCue>? MediaCues { get; init; }
    public IReadOnlyList<IMediaCueThumbnailVM>? Thumbnails { get; init; }
    public IReadOnlyList<IPlaylist<MediaCue>>? Playlists { get; init; }
    public IReadOnlyList<IAction>? Actions { get; init; }
}
