using System.Collections.Generic;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Playlists;
using ProPresenter.DO.Presentation;
using ProPresenter.UI.Thumbnails;

namespace ProPresenter.UI.MediaLibrary;

/// <summary>
/// This class is used for Add Media Playlist to a presentation command parameters
/// </summary>
public class AddMediaPlaylistParameters : DragDropCommandParameters<SlideCue, CustomPresentation>
{
    /// <summary>
    /// Gets the playlists that are to be dropped before/after target cuegroup
    /// </summary>
    public IEnumerable<IPlaylist<MediaCue>> Playlists { get; }

    /// <summary>
    /// As with media cues, the base gets an empty item list and -1. A deferred playlists sequence
    /// is stored unevaluated and runs each time Playlists is enumerated.
    /// </summary>
    public AddMediaPlaylistParameters(CustomPresentation targetPresentation,
        SlideCue targetCue,
        IEnumerable<IPlaylist<MediaCue>> playlists,
        bool droppedBefore,
        bool droppedOutside)
        : base(targetPresentation, [], targetCue, -1, droppedBefore, droppedOutside, false)
    {
        Playlists = playlists;
    }
}
