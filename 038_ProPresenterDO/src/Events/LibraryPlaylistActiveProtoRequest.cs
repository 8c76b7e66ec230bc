/*
 * Application event that asks for the active playlist. It carries a callback that takes the
 * GetActivePlaylist response, and Publish sends it through the given publisher.
 */
using Pro.SerializationInterop.RVProtoData;

namespace ProPresenter.DO.Events
{
    public record LibraryPlaylistActiveProtoRequest(System.Action<API_v1_Playlist_Response.Types.GetActivePlaylist> Callback) : IApplicationEvent
    {
        public static void Publish(IApplicationEventPublisher eventPublisher, System.Action<API_v1_Playlist_Response.Types.GetActivePlaylist> callback)
        {
            eventPublisher.Publish(
                new LibraryPlaylistActiveProtoRequest(callback));
        }
    }
}
