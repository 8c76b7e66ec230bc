/*
 * Sends playlist updates over the network only when the tree of playlist IDs and names has
 * changed. Each matching event is turned into a PlaylistData snapshot and compared with the latest
 * one. A difference stores the snapshot and asks the base class to debounce. Publish then compares
 * that snapshot with the one recorded at the previous publish, sends the subclass's proto if they
 * differ, and records it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Pro.SerializationInterop.RVProtoData;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Events;
using ProPresenter.DO.Playlists;

namespace ProPresenter.Controller.NetworkAPI;

/// <summary>
/// This class subscribes to changes of a <see cref="PlaylistCollectionBase{T}"/>.
/// </summary>
internal class PlaylistCollectionUpdateEventHandler<T> : DebouncedEventSender where T : ProPresenterCue
{
    private readonly PlaylistCollectionBase<T> _playlists;

    /// <summary>
    /// The snapshot as of the last Publish. It starts empty, so a first non-empty tree always
    /// differs.
    /// </summary>
    private IEnumerable<PlaylistData> _previous = [];
    /// <summary>
    /// The newest snapshot taken from an event. It may run ahead of _previous until Publish runs.
    /// </summary>
    private IEnumerable<PlaylistData> _current = [];

    public PlaylistCollectionUpdateEventHandler(
        PlaylistCollectionBase<T> playlists,
        IApplicationEventPublisher applicationEventPublisher)
        : base(applicationEventPublisher)
    {
        _playlists = playlists;
        applicationEventPublisher.AddHandler(this);
    }

    protected override EventResult OnEventReceived(IApplicationEvent @event)
    {
        var res = EventResult.Continue;
        if (@event is PlaylistCollectionUpdated<T> e)
        {
            var current = ToPlaylistData(e.Playlists);
            // An event that repeats the current tree returns Continue and changes nothing.
            if (!TreeContentsMatchExactly(_current, current))
            {
                _current = current;
                res = EventResult.Debounce;
            }
        }
        return res;
    }

    protected override void Publish()
    {
        // Suppose a rename is made and then undone before Publish runs. _current then matches
        // _previous again, and nothing is sent.
        if (!TreeContentsMatchExactly(_previous, _current))
        {
            OnSend(GetProto(_playlists));
        }
        // This runs even when nothing was sent, so the next comparison starts from this snapshot.
        _previous = _current;
    }

    /// <summary>
    /// The base returns null. Subclasses override it to build the message.
    /// </summary>
    protected virtual NetworkAPI_v1? GetProto(PlaylistCollectionBase<T> playlists) => null;

    private static IEnumerable<PlaylistData> ToPlaylistData(IEnumerable<IPlaylist<T>>? playlists)
    {
        if (playlists is null)
        {
            return [];
        }

        var data = new List<PlaylistData>();
        foreach (var p in playlists)
        {
            // Recurses into children. Null children become an empty list, so snapshots never hold
            // null child sets.
            data.Add(new(p.ID, p.Name, ToPlaylistData(p.Children ?? [])));
        }
        return data;
    }


    private static bool TreeContentsMatchExactly(
        IEnumerable<PlaylistData>? lh,
        IEnumerable<PlaylistData>? rh)
    {
        // Reference equality. This covers both-null and the same instance.
        if (lh == rh)
        {
            return true;
        }

        if (lh is null || rh is null)
        {
            return false;
        }

        if (lh.Count() != rh.Count())
        {
            return false;
        }

        var lhd = lh.ToArray();
        var rhd = rh.ToArray();
        var exact = true;
        for (var i = 0; i < lh.Count(); i++)
        {
            // Pairs are compared by position, so a reorder counts as a change. Once a pair
            // differs, later pairs are not compared.
            exact = exact
                && lhd[i].Id == rhd[i].Id
                && lhd[i].Name == rhd[i].Name
                && TreeContentsMatchExactly(lhd[i].Children, rhd[i].Children);
        }

        return exact;
    }

    private class PlaylistData
    {
        public Guid Id { get; }
        public string Name { get; }
        public IEnumerable<PlaylistData> Children { get; }
        public PlaylistData(Guid id, string name, IEnumerable<PlaylistData> children)
        {
            Id = id;
            Name = name;
            Children = children;
        }
    }
}
