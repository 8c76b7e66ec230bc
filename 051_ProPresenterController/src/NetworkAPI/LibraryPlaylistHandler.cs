/*
 * Builds the API v1 replies for library playlists. Handle picks a builder by the request's oneof
 * case, and each builder fills a NetworkAPI_v1 through Common.Build, either as a one-off action or
 * as a streaming action under a /v1/playlist… path. The active and focused playlists are not read
 * directly. They are requested by publishing events on the application event publisher, and the
 * responder fills the reply through the callback passed in. The other internal members let code
 * outside Handle push stream updates and compare focused states.
 */
using Pro.Common.Utility;
using Pro.SerializationInterop.RVProtoData;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Events;
using ProPresenter.DO.Librarian;
using ProPresenter.DO.Playlists;
using P = Pro.SerializationInterop.RVProtoData.API_v1_Playlist_Response.Types;

namespace ProPresenter.Controller.NetworkAPI;

/// <summary>
/// Answers the library playlist requests: the playlist tree (<c>/v1/playlists</c>), one playlist's
/// items, its updates stream, and the active and focused playlist.
/// </summary>
internal static class LibraryPlaylistHandler
{
    /// <summary>
    /// Returns null for an unset or unknown request case. GetPlaylist passes its start value cast
    /// to int.
    /// </summary>
    internal static NetworkAPI_v1? Handle(IAPIv1Service service, API_v1_Playlist_Request request) => request.RequestCase switch
    {
        API_v1_Playlist_Request.RequestOneofCase.Playlists => UpdatePlaylists(service.LibraryPlaylists, service),
        API_v1_Playlist_Request.RequestOneofCase.GetPlaylist => GetPlaylist(service, request.GetPlaylist.Id, (int)request.GetPlaylist.Start),
        API_v1_Playlist_Request.RequestOneofCase.GetPlaylistUpdates => GetPlaylistUpdates(service, request.GetPlaylistUpdates.Id),
        API_v1_Playlist_Request.RequestOneofCase.ActivePlaylist => ActivePlaylist(service),
        API_v1_Playlist_Request.RequestOneofCase.FocusedPlaylist => FocusedPlaylist(service),
        _ => null
    };

    /// <summary>
    /// Uses ??= so that repeated calls on one action share a single PlaylistResponse instead of
    /// replacing it.
    /// </summary>
    private static API_v1_Playlist_Response PlaylistResponse(this NetworkAPI_v1.Types.Action action) => action.PlaylistResponse ??= new();

    internal static NetworkAPI_v1 UpdatePlaylists(PlaylistCollectionBase<ProPresenterCue> playlists, IAPIv1Service service)
        => Common.Build(v1 => v1.StreamingAction("/v1/playlists").PlaylistResponse().Playlists = new P.Playlists { Playlists_ = { Common.GetPlaylists(playlists) } });

    private static NetworkAPI_v1 GetPlaylist(IAPIv1Service service, string idPath, int start)
        => Common.TryFindPlaylistAndDo(service.LibraryPlaylists, idPath, playlist => Common.Build(v1 =>
        {
            // Items are listed from start onward; the reply's Id is taken from the same proto as
            // the items.
            var proto = Common.MediaPlaylistResponseProto(playlist, start, service.LibraryPlaylists);
            v1.Action().PlaylistResponse().GetPlaylist = new P.GetPlaylist { Id = proto.ID, Items = { proto.Items } };
        }));

    /// <summary>
    /// Only opens the playlist's updates stream; the notices arrive later through PlaylistUpdate.
    /// </summary>
    private static NetworkAPI_v1 GetPlaylistUpdates(IAPIv1Service service, string idPath)
        => Common.TryFindPlaylistAndDo(service.LibraryPlaylists, idPath,
            playlist => Common.Build(v1 => v1.StreamingAction($"/v1/playlist/{playlist.ID}/updates")));

    /// <summary>
    /// Notice on a playlist's updates stream, carrying its items as they are now.
    /// </summary>
    internal static NetworkAPI_v1 PlaylistUpdate(Guid id, string name, uint index, IAPIv1Service service)
        => Common.Build(v1 =>
        {
            // The Id is built from the given id, name and index even if the playlist is no longer
            // found, in which case the notice carries no items.
            var update = new P.GetPlaylist { Id = Common.ID(id, name, index) };
            // Takes the first playlist with a matching ID, and always lists its items from 0.
            if (PlaylistHelper.GetPlaylists<ProPresenterCue>(service.LibraryPlaylists).FirstOrDefault(p => p.ID == id) is Playlist<ProPresenterCue> playlist)
            {
                update.Items.Add(Common.MediaPlaylistResponseProto(playlist, 0, service.LibraryPlaylists).Items);
            }
            v1.StreamingAction($"/v1/playlist/{id}/updates").PlaylistResponse().PlaylistUpdates = update;
        });

    private static NetworkAPI_v1 ActivePlaylist(IAPIv1Service service)
    {
        // Both parts begin as empty protos. If no handler answers a request, its part stays empty.
        var active = new P.GetActivePlaylist();
        var publisher = service.Dependencies.ApplicationEventPublisher;
        // The tracker answers synchronously; with nothing live both parts stay empty.
        publisher.Publish(new LibraryPlaylistActivePresentationRequest((playlist, item) => active.Presentation = ActiveItem(playlist, item, service)));
        publisher.Publish(new LibraryPlaylistActiveAnnouncementRequest((playlist, item) => active.Announcements = ActiveItem(playlist, item, service)));
        return Common.Build(v1 => v1.StreamingAction("/v1/playlist/active").PlaylistResponse().ActivePlaylist = active);
    }

    private static P.GetActivePlaylist.Types.ActiveItem ActiveItem(Playlist<ProPresenterCue>? playlist, ProPresenterCue? item, IAPIv1Service service)
    {
        var active = new P.GetActivePlaylist.Types.ActiveItem();
        if (playlist is null)
            return active;
        // A position of -1 from PlaylistIndexInParent is clamped to 0, so a playlist that isn't
        // found is reported at index 0.
        active.Playlist = Common.ID(playlist, (uint)Math.Max(0, Common.PlaylistIndexInParent(playlist, service.LibraryPlaylists)));
        if (item is not null)
        {
            // The item index is clamped the same way; the full playlist item is built only when an
            // item is present.
            active.Item = Common.ID(item, (uint)Math.Max(0, playlist.IndexOf(item)));
            active.PlaylistItem = ToPlaylistItem(item, playlist, service.Libraries);
        }
        return active;
    }

    private static NetworkAPI_v1 FocusedPlaylist(IAPIv1Service service)
    {
        // Stays null if no handler answers, and an empty proto is sent in that case.
        P.GetFocusedPlaylist? focused = null;
        service.Dependencies.ApplicationEventPublisher.Publish(new LibraryPlaylistFocusedProtoRequest(v => focused = v));
        return FocusedPlaylistUpdated(focused ?? new P.GetFocusedPlaylist(), service);
    }

    internal static NetworkAPI_v1 FocusedPlaylistUpdated(P.GetFocusedPlaylist focused, IAPIv1Service service)
        => Common.Build(v1 => v1.StreamingAction("/v1/playlist/focused").PlaylistResponse().FocusedPlaylist = focused);

    internal static P.GetFocusedPlaylist CreateFocusedPlaylistProto(API_v1_Identifier playlistID, API_v1_Identifier itemID, API_v1_PlaylistItem playlistItem)
        => new() { Playlist = playlistID, Item = itemID, PlaylistItem = playlistItem };

    /// <summary>
    /// Generated protobuf messages compare by value, so two focused states with equal fields count
    /// as equal.
    /// </summary>
    internal static bool FocusedPlaylistProtoEqual(P.GetFocusedPlaylist? a, P.GetFocusedPlaylist? b)
        => IEquatableExtensions.NullableEquals(a, b);

    /// <summary>
    /// The index of the next (inc 1) or previous (inc -1) item that isn't hidden. With none in that
    /// direction the index is returned unchanged.
    /// </summary>
    internal static int GetProximalVisiblePlaylistItemIndex(int index, Playlist<ProPresenterCue> playlist, int inc)
    {
        // For example, with index 2, inc 1 and item 3 hidden, the loop returns 4 if item 4 is
        // visible. If every later item is hidden, it returns 2.
        for (var i = index + inc; 0 <= i && i < playlist.Count; i += inc)
        {
            if (!playlist[i].IsHidden)
                return i;
        }
        return index;
    }

    /// <summary>
    /// A placeholder or unlinked cue is described by the library item it stands for.
    /// </summary>
    internal static API_v1_PlaylistItem ToPlaylistItem(ProPresenterCue item, Playlist<ProPresenterCue> playlist, ILibraryCollection libraries)
    {
        // The index comes from the original item, not from the resolved one, so it is the item's
        // place in this playlist; not found gives 0.
        var index = (uint)Math.Max(0, playlist.IndexOf(item));
        // If Resolve returns null, the original item is described instead.
        var resolved = item is IMaybeUnresolvedCue maybe && maybe.NeedsResolve() ? maybe.Resolve(libraries) ?? item : item;
        return Common.PlaylistItem(resolved, index);
    }
}
