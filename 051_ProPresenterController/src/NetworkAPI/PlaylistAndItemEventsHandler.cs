/*
 * Keeps the current playlist and item for one kind of cue and pushes an update when they change,
 * through a debounced send. Collection updates and PlaylistUpdated events rebuild the proto from
 * the stored playlist and item. Proto and playlist request events are answered from stored state
 * without rebuilding. The caller's delegates decide how the proto is built, compared and wrapped
 * into a message. Publish sends only when the latest proto differs from the one held at the
 * previous publish.
 */
using System;

using Pro.SerializationInterop.RVProtoData;

using ProPresenter.DO.Cues;
using ProPresenter.DO.Events;
using ProPresenter.DO.Librarian;
using ProPresenter.DO.Playlists;

namespace ProPresenter.Controller.NetworkAPI;

partial class PlaylistAndItemEventsHandler<T, E, EventSubType, ProtoPlaylist> : DebouncedEventSender<E>
    where T : ProPresenterCue
    where E : IApplicationEvent
    where EventSubType : IApplicationEvent
{
    readonly bool _itemRequired;
    readonly PlaylistCollectionBase<T> _playlistCollection;
    readonly ILibraryCollection _libraries;

    T? _item;
    Playlist<T>? _playlist;

    /// <summary>
    /// The proto as of the last Publish; _current is the latest one built. Both start as the same
    /// initial proto, so nothing is sent until an event produces a different one.
    /// </summary>
    ProtoPlaylist _previous;
    ProtoPlaylist _current;
    readonly Func<API_v1_Identifier, API_v1_Identifier, API_v1_PlaylistItem, ProtoPlaylist> _createProto;
    readonly Func<ProtoPlaylist, ProtoPlaylist, bool> _protoEqual;
    readonly Func<ProtoPlaylist, NetworkAPI_v1> _sendUpdate;

    public PlaylistAndItemEventsHandler(PlaylistCollectionBase<T> playlistCollection, ILibraryCollection libraries,
                                        Func<API_v1_Identifier, API_v1_Identifier, API_v1_PlaylistItem, ProtoPlaylist> createProto,
                                        Func<ProtoPlaylist, ProtoPlaylist, bool> protoEqual,
                                        Func<ProtoPlaylist, NetworkAPI_v1> sendUpdate, bool itemRequired,
                                        IApplicationEventPublisher applicationEventPublisher) : base(applicationEventPublisher)
    {
        _itemRequired = itemRequired;
        _playlistCollection = playlistCollection;
        _libraries = libraries;
        _createProto = createProto;
        // Proto uses _createProto, so that delegate must be assigned first; _item and _playlist
        // are still null here, so the initial proto has no IDs or item.
        _current = Proto();
        _previous = _current;
        _protoEqual = protoEqual;
        _sendUpdate = sendUpdate;
        applicationEventPublisher.AddHandler(this);
    }

    protected override EventResult OnEventReceived(E @event)
    {
        var output = EventResult.Continue;

        if (@event is PlaylistCollectionUpdated<T>)
        {
            // A collection change can move the stored playlist within its parent, which changes
            // its ID index, so the proto is rebuilt even though the playlist and item are
            // unchanged.
            output = Update();
        }
        else if (@event is EventSubType)
        {
            if (@event is PlaylistUpdated<T> pu)
            {
                _item = pu.Item;
                _playlist = pu.Playlist;
                output = Update();
            }
            else if (@event is PlaylistProtoRequest<ProtoPlaylist> { Callback: var callback })
            {
                callback(_current);
            }
            else if (@event is PlaylistRequest<Playlist<T>> { Callback: var callback2 })
            {
                callback2(_playlist);
            }
        }

        return output;
    }

    EventResult Update()
    {
        var proto = Proto();
        var equals = _protoEqual(_current, proto);

        // Replaced even when equal, so request callbacks always receive the newest build.
        _current = proto;

        return equals ? EventResult.Continue : EventResult.Debounce; // We don't send immediately so we can ensure that we dont send the update like 10x per second.
    }

    /// <summary>
    /// Builds the proto from the stored playlist and item; a placeholder item is described by the
    /// library item it stands for.
    /// </summary>
    ProtoPlaylist Proto()
    {
        // A lookup that does not find the playlist returns -1, and Max clamps it to 0; the same
        // applies to the item index below.
        var playlistID = _playlist is null ? null : Common.ID(_playlist, (uint)Math.Max(0, Common.PlaylistIndexInParent(_playlist, _playlistCollection)));
        var index = _item is null || _playlist is null ? 0 : Math.Max(0, _playlist.IndexOf(_item));
        var itemID = _item is null ? null : Common.ID(_item, (uint)index);
        // Resolution goes through the libraries; when it returns null, the stored placeholder is
        // used. The index still comes from the placeholder's position in the playlist.
        var item = _item is IMaybeUnresolvedCue maybe && maybe.NeedsResolve() ? maybe.Resolve(_libraries) ?? _item : _item;
        // Absent IDs and item are passed as null, so the delegate must accept nulls.
        return _createProto(playlistID!, itemID!, item is null ? null! : Common.PlaylistItem(item, (uint)index));
    }

    protected override void Publish()
    {
        if (!_protoEqual(_previous, _current))
        {
            OnSend(_sendUpdate(_current));
        }
        // Set whether or not anything was sent, so the next publish compares against this proto.
        _previous = _current;
    }
}
