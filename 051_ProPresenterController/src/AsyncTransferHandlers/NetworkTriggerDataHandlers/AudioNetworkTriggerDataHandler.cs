/*
 * Answers a network trigger data request for an audio bin cue: it finds the playlist item the
 * identifier names in the audio playlists, records media cue details on the operation, and
 * serializes the item together with its playlist.
 */
using ProPresenter.DO.Playlists;
using ProPresenter.Controller.Triggering;

namespace ProPresenter.Controller.AsyncTransferHandlers.NetworkTriggerDataHandlers
{
    public class AudioNetworkTriggerDataHandler : INetworkTriggerDataHandler
    {
        private readonly AudioPlaylistCollection? _audioPlaylists;

        public AudioNetworkTriggerDataHandler(AudioPlaylistCollection? audioPlaylists)
        {
            _audioPlaylists = audioPlaylists;
        }

        public Pro.SerializationInterop.RVProtoData.NetworkTriggerDataItem? Handle(
            Pro.SerializationInterop.RVProtoData.NetworkIdentifier id,
            ITriggerOperation op)
        {
            if (_audioPlaylists is null)
            {
                return null;
            }

            var audioItem = id.FindPlaylistItem(_audioPlaylists, out var playlist, out _);
            // Cue info goes on op only when both the item and its playlist were found; an item
            // with no playlist is still serialized without one.
            if (audioItem is not null && playlist is not null)
            {
                op.AttachMediaCueInfo(CueLocation.AudioBin, audioItem, playlist);
            }
            
            // A missing item gives null here, because ToTriggerDataItem returns null for a null
            // cue.
            return audioItem.ToTriggerDataItem(op, playlist);
        }
    }
}
