/*
 * Specializes the shared playlist-collection update handler for audio playlists of media cues. It
 * accepts only audio playlist events and builds the network message through AudioHandler.
 */
using ProPresenter.DO.Events;
using Pro.Serialization;
using Pro.SerializationInterop.RVProtoData;
using Pro.Text;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Playlists;

namespace ProPresenter.Controller.NetworkAPI
{
    internal class AudioPlaylistCollectionUpdateEventHandler : PlaylistCollectionUpdateEventHandler<MediaCue>
    {
        public AudioPlaylistCollectionUpdateEventHandler(AudioPlaylistCollection playlists, IApplicationEventPublisher applicationEventPublisher) :
            base(playlists, applicationEventPublisher)
        {
        }

        /// <summary>
        /// Any event that is not an IAudioPlaylistEvent is rejected here.
        /// </summary>
        protected override bool CanHandle(IApplicationEvent @event) => @event is IAudioPlaylistEvent;

        /// <summary>
        /// The message is built by AudioHandler.UpdatePlaylists from the whole collection it is
        /// given.
        /// </summary>
        protected override NetworkAPI_v1 GetProto(PlaylistCollectionBase<MediaCue> playlists)
        {
            return AudioHandler.UpdatePlaylists(playlists);
        }
    }
}
