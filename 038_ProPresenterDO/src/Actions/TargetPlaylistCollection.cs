/*
 * Wraps an optional playlist collection of cues of type T, relaying its change notifications and
 * finding playlists by ID; with a null source, lookups return null and the event is never raised.
 */
using System;
using System.Linq;
using Pro.Common.Components;
using ProPresenter.DO.Playlists;
using ProPresenter.DO.Cues;


namespace ProPresenter.DO.Actions;

public class TargetPlaylistCollection<T> : ITargetPlaylistCollection where T : ProPresenterCue
{
    public event Action? CollectionModified;
    public TargetPlaylistCollection(PlaylistCollectionBase<T>? source)
    {
        if (source is null)
            return;

        _source = source;
        // The source's event argument is dropped, so subscribers only learn that something
        // changed.
        _source.CollectionModified += _ => CollectionModified?.Invoke();
    }
    
    public IIdentifiable? GetPlaylist(Guid id)
    {
        var source = _source;
        if (source is null)
            return null;

        // Yields the first playlist whose ID matches, or null if none does.
        return PlaylistHelper.GetPlaylists<T>(source, p => p.ID == id)
            .FirstOrDefault();
    }

    private readonly PlaylistCollectionBase<T>? _source;
}
