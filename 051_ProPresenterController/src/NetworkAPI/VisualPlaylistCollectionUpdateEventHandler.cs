using ProPresenter.DO.Cues;
using ProPresenter.DO.Events;
using ProPresenter.DO.Playlists;

namespace ProPresenter.Controller.NetworkAPI;

/// <summary>
/// This handler listens for changes in media <see cref="Playlist{MediaCue}"/> of the visual
/// <see cref="VisualPlaylistCollection"/> of the application and sends a UpdatePlaylists notification.
/// </summary>
internal class VisualPlaylistCollectionUpdateEventHandler : PlaylistCollectionUpdateEventHandler<MediaCue>
{
    public VisualPlaylistCollectionUpdateEventHandler(
        VisualPlaylistCollection playlists, IApplicationEventPublisher applicationEventPublisher)
        : base(playlists, applicationEventPublisher)
    {
    }

    protected override bool CanHandle(IApplicationEvent @event) => @event is IVisualPlaylistEvent;

    /// <summary>
    /// Supplies the message the base class sends after a debounced, content-changed playlist tree;
    /// without this override the base would send null.
    /// </summary>
    protected override Pro.SerializationInterop.RVProtoData.NetworkAPI_v1 GetProto(
        PlaylistCollectionBase<MediaCue> playlists)
    {
        return MediaHandler.UpdatePlaylists(playlists);
    }
}
