/*
 * Event asking for the active visual playlist as a GetActivePlaylist API response message, which
 * is passed to Callback.
 */
using API_v1_Media_Response = Pro.SerializationInterop.RVProtoData.API_v1_Media_Response;

namespace ProPresenter.DO.Events;

public record VisualPlaylistActiveProtoRequest(Action<API_v1_Media_Response.Types.GetActivePlaylist> Callback)
    : PlaylistProtoRequest<API_v1_Media_Response.Types.GetActivePlaylist>(Callback), IVisualPlaylistEvent, IPlaylistActiveEvent;
