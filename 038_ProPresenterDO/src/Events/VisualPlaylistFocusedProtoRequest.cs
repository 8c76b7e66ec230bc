/*
 * Event asking for the focused visual playlist as a GetFocusedPlaylist API response message, which
 * is passed to Callback.
 */
using API_v1_Media_Response = Pro.SerializationInterop.RVProtoData.API_v1_Media_Response;

namespace ProPresenter.DO.Events;

public record VisualPlaylistFocusedProtoRequest(Action<API_v1_Media_Response.Types.GetFocusedPlaylist> Callback)
    : PlaylistProtoRequest<API_v1_Media_Response.Types.GetFocusedPlaylist>(Callback), IVisualPlaylistEvent, IPlaylistFocusedEvent;
