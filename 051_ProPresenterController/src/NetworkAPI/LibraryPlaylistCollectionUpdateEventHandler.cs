/*
 * Adapts the generic playlist collection handler to library playlists. It passes the collection
 * and the service's event publisher to the base, and builds every update message with
 * LibraryPlaylistHandler.UpdatePlaylists against the service.
 */
using ProPresenter.DO.Events;
using ProPresenter.DO.Playlists;
using ProPresenter.DO.Cues;
using Pro.SerializationInterop.RVProtoData;

namespace ProPresenter.Controller.NetworkAPI;

class LibraryPlaylistCollectionUpdateEventHandler : PlaylistCollectionUpdateEventHandler<ProPresenterCue>
{
    readonly IAPIv1Service _service;

    public LibraryPlaylistCollectionUpdateEventHandler(LibraryPlaylistCollection playlists, IAPIv1Service service) :
        base(playlists, service.Dependencies.ApplicationEventPublisher)
    {
        _service = service;
    }

    protected override NetworkAPI_v1 GetProto(PlaylistCollectionBase<ProPresenterCue> playlists)
        => LibraryPlaylistHandler.UpdatePlaylists(playlists, _service);
}
