/*
 * Describes playlist cue rows being dragged. Origin exposes the source playlist through the cue
 * view-model drag-drop interface, so that moves, drops and index lookups on view models act on the
 * underlying cues.
 */
using System.Collections.Generic;
using System.Linq;
using Pro.Common.Components;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Playlists;
using ProPresenter.UI.ViewModels.Library.Cue;

namespace ProPresenter.UI.LibraryView;

public sealed record DraggedPlaylistRows(
    IDragDropCollection<IProPresenterCueVM> SourceCollection,
    IProPresenterCueVM[] Items,
    Playlist<ProPresenterCue> Playlist
    ) : Pro.UI.DraggedItems<IProPresenterCueVM>(SourceCollection, Items)
{
    /// <summary>
    /// Each read builds a new wrapper around Playlist, so separate reads give distinct objects over
    /// the same playlist.
    /// </summary>
    public IDragDropCollection<IProPresenterCueVM> Origin => new PlaylistOrigin(Playlist);

    /// <summary>
    /// Every member maps each view model to its Cue and forwards the call, so indices and moves
    /// come from the wrapped playlist itself.
    /// </summary>
    private sealed class PlaylistOrigin(IDragDropCollection<ProPresenterCue> playlist) : IDragDropCollection<IProPresenterCueVM>
    {
        public int IndexOf(IProPresenterCueVM item) => playlist.IndexOf(item.Cue);
        public void DraggedFrom(IEnumerable<IProPresenterCueVM> items) => playlist.DraggedFrom(items.Select(i => i.Cue));
        public void DroppedInto(IEnumerable<IProPresenterCueVM> items, int index, bool isCopy) => playlist.DroppedInto(items.Select(i => i.Cue), index, isCopy);
        public void MoveTo(IEnumerable<IProPresenterCueVM> items, int index) => playlist.MoveTo(items.Select(i => i.Cue), index);
    }
}
