/*
 * Tracks which playlist and cue are live on the presentation and announcement destinations and
 * keeps a snapshot of them for API queries. Each update event first adjusts that destination's
 * list of (playlist, item, layer bits) entries. It then rebuilds the snapshot from the list's last
 * entry on a clone and swaps the clone in. Request events answer their callback with the last
 * entry of the matching list. The handler registers with the publisher when constructed and
 * unregisters on Dispose.
 */
using System.Collections.Generic;
using System.Linq;
using Pro.Common.Collections;
using Pro.SerializationInterop.RVProtoData;
using ProPresenter.DO;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Events;
using ProPresenter.DO.Playlists;
using ProPresenterCore.ProCore.Interop;

using ActivePlaylistAndItems = System.Collections.Generic.List<(ProPresenter.DO.Playlists.Playlist<ProPresenter.DO.Cues.ProPresenterCue> Playlist, ProPresenter.DO.Cues.ProPresenterCue Item, ProPresenter.DO.LayerStatus Status)>;

namespace ProPresenter.Controller.NetworkAPI;

class LibraryPlaylistActiveItemEventHandler : IApplicationEventHandler, IDisposable
{
    readonly IAPIv1Service _service;
    /// <summary>
    /// Each update clones this, edits the clone and assigns it at the end, so a reference handed
    /// out earlier by ActivePlaylist is not edited by later events.
    /// </summary>
    API_v1_Playlist_Response.Types.GetActivePlaylist _current;
    /// <summary>
    /// One entry per playlist and item pair, in activation order; the last entry is the one
    /// reported, and Status holds a bit for each layer the pair is live on.
    /// </summary>
    ActivePlaylistAndItems _activePlaylistsAndItemsPresentation;
    ActivePlaylistAndItems _activePlaylistsAndItemsAnnouncements;

    public API_v1_Playlist_Response.Types.GetActivePlaylist ActivePlaylist() => _current;

    public LibraryPlaylistActiveItemEventHandler(IAPIv1Service service)
    {
        _service = service;
        _current = new()
        {
            Presentation = new() { },
            Announcements = new() { },
        };
        _activePlaylistsAndItemsPresentation = [];
        _activePlaylistsAndItemsAnnouncements = [];
        service.Dependencies.ApplicationEventPublisher.AddHandler(this);
    }

    public void Dispose() => _service.Dependencies.ApplicationEventPublisher.RemoveHandler(this);

    public void Handle(IApplicationEvent @event)
    {
        // Activated states are recorded as additions and Deactivated as removals; any other state
        // returns before the lists or the snapshot change.
        if (@event is LibraryPlaylistActiveItemUpdated(var destination, var playlistItem, var playlist, var layer, var state))
        {
            if (playlistItem is not null && playlist is null)
            {
                return; // We can not use an item without a playlist
            }
            else if (state != ProResourceState.Activated && state != ProResourceState.Deactivated)
            {
                return;
            }

            var updated = _current.Clone();

            // Position among the parent's children, or among the top-level library playlists when
            // there is no parent; for example, the third child of its folder gives 2.
            uint playlistIndex = (uint)(playlist?.PlaylistParent?.Children ?? _service.LibraryPlaylists.Children).IndexOf(playlist);
            uint? cueIndex = (uint?)(playlistItem is null ? -1 : playlist?.IndexOf(playlistItem));

            if (destination == DO.OutputDestination.Presentation)
            {
                // The list must change before the snapshot is built, so that LastOrDefault below
                // already reflects this event.
                UpdateActive(ref _activePlaylistsAndItemsPresentation);
                updated.Presentation = new()
                {
                    Playlist = Common.NullableID(_activePlaylistsAndItemsPresentation.LastOrDefault().Playlist, playlistIndex),
                    Item = Common.NullableID(_activePlaylistsAndItemsPresentation.LastOrDefault().Item, cueIndex ?? 0),
                };
                // PlaylistItem is filled only when the event carries both a playlist and an item;
                // otherwise the fresh message leaves it unset.
                if (playlistItem is not null && playlist is not null)
                {
                    updated.Presentation.PlaylistItem = LibraryPlaylistHandler.ToPlaylistItem(playlistItem, playlist, _service.Libraries);
                }
            }
            else if (destination == DO.OutputDestination.Announcement)
            {
                UpdateActive(ref _activePlaylistsAndItemsAnnouncements);
                updated.Announcements = new()
                {
                    Playlist = Common.NullableID(_activePlaylistsAndItemsAnnouncements.LastOrDefault().Playlist, playlistIndex),
                    Item = Common.NullableID(_activePlaylistsAndItemsAnnouncements.LastOrDefault().Item, cueIndex ?? 0),
                };
                if (playlistItem is not null && playlist is not null)
                {
                    updated.Announcements.PlaylistItem = LibraryPlaylistHandler.ToPlaylistItem(playlistItem, playlist, _service.Libraries);
                }
            }

            _current = updated;

            void UpdateActive(ref ActivePlaylistAndItems active)
            {
                if (state == ProResourceState.Activated)
                {
                    var index = active.FindIndex(x => x.Playlist == playlist && x.Item == playlistItem);
                    if (index >= 0)
                    {
                        // Activating a pair again on another layer moves it to the end. For
                        // example, an entry live on layer A that is activated on layer B is
                        // removed, gets A|B and is appended, so it becomes the reported entry.
                        var entry = active[index];
                        active.RemoveAt(index);
                        entry.Status |= layer.ToLayerStatus();
                        active.Add(entry);
                        return;
                    }
                    active.Add((playlist, playlistItem, layer.ToLayerStatus()));
                    return;
                }

                // A deactivated layer clears this layer's bit, and the entry is dropped once no
                // layer bits remain.
                var existing = active.FindIndex(x => x.Playlist == playlist && x.Item == playlistItem);
                if (existing >= 0)
                {
                    var entry = active[existing];
                    entry.Status &= ~layer.ToLayerStatus();
                    // When bits remain, the entry goes back in at its old index, so a partial
                    // deactivation does not change which entry is last.
                    active.RemoveAt(existing);
                    if (entry.Status != default)
                    {
                        active.Insert(existing, entry);
                    }
                }
            }
        }
        else if (@event is LibraryPlaylistActivePresentationRequest(var callback))
        {
            (var p, var item, _) = _activePlaylistsAndItemsPresentation.LastOrDefault();
            // With an empty list LastOrDefault yields a tuple of nulls, so the callback receives
            // null for both values.
            callback(p, item);
        }
        else if (@event is LibraryPlaylistActiveAnnouncementRequest(var callback2))
        {
            (var p, var item, _) = _activePlaylistsAndItemsAnnouncements.LastOrDefault();
            callback2(p, item);
        }
    }

}
