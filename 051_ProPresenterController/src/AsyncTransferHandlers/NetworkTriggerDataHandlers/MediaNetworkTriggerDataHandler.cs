/*
 * Answers a network trigger data request for a media bin cue: it finds the item the identifier
 * names in the visual playlists, tags the operation with media cue details for the MediaBin
 * location, and serializes the item with its playlist.
 */
using ProPresenter.DO.Playlists;
using ProPresenter.Controller.Triggering;

namespace ProPresenter.Controller.AsyncTransferHandlers.NetworkTriggerDataHandlers
{
    public class MediaNetworkTriggerDataHandler : INetworkTriggerDataHandler
    {
        private readonly VisualPlaylistCollection? _visualPlaylists;

        public MediaNetworkTriggerDataHandler(VisualPlaylistCollection? visualPlaylists)
        {
            _visualPlaylists = visualPlaylists;
        }

        public Pro.SerializationInterop.RVProtoData.NetworkTriggerDataItem? Handle(
            Pro.SerializationInterop.RVProtoData.NetworkIdentifier id,
            ITriggerOperation op)
        {
            if (_visualPlaylists is null)
            {
                return null;
            }

            var mediaItem = id.FindPlaylistItem(_visualPlaylists, out var playlist, out _);
            // Both item and playlist must be present before cue info is attached; a found item
            // with no playlist is still serialized, and a missing item yields null.
            if (mediaItem is not null && playlist is not null)
            {
                op.AttachMediaCueInfo(CueLocation.MediaBin, mediaItem, playlist);
            }
            
            return mediaItem.ToTriggerDataItem(op, playlist);
        }
    }
}
