/*
 * Keeps one playback record per layer: the loaded media, its playback markers, whether it is
 * playing, and its elapsed and remaining time. Each update method reads the layer's current entry
 * and stores a new TransportStatusEntry in its place. Fields that the update does not supply are
 * copied from the previous entry, so time updates and media updates can arrive in either order.
 */
using Pro.Common.Logging;
using ProPresenterCore.ProCore.Interop;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Media;
using System;
using System.Collections.Generic;

namespace ProPresenter.Controller.Triggering
{
    public class TransportStatus : ITransportStatus
    {
        public void UpdateTime(ProLayerIndex layer, double elapsed, double remaining)
        {
            // When the layer has no entry yet, the media stays null, the markers become an empty
            // array and IsPlaying is false.
            var status = GetStatus(layer);
            _statuses[layer] = new TransportStatusEntry(
                status?.Media,
                status?.PlaybackMarkers ?? Array.Empty<PlaybackMarker>(),
                status?.IsPlaying ?? false,
                elapsed,
                remaining
            );
        }


        public void UpdateMedia(ProLayerIndex layer, MediaBase media, IPlaybackMarker[] playbackMarkers, ProResourceState state)
        {
            var status = GetStatus(layer);
            // IsPlaying is recomputed on every media update. It is true only when the state is
            // Activated and the resulting media implements ITransportMedia; the resulting media is
            // the new media, or the previous one if null was passed. Markers are replaced as
            // given, and times carry over or start at 0.
            _statuses[layer] = new TransportStatusEntry(
                media ?? status?.Media,
                playbackMarkers,
                state == ProResourceState.Activated && (media ?? status?.Media) is ITransportMedia,
                status?.Elapsed ?? 0,
                status?.Remaining ?? 0
            );
        }

        public TransportStatusEntry GetStatus(ProLayerIndex layer)
        {
            // A missing layer gives the default value, which is why both update methods read the
            // previous entry with ?. and fallbacks.
            _statuses.TryGetValue(layer, out var status);
            return status;
        }

        public void Remove(ProLayerIndex layer)
        {
            _statuses.Remove(layer);
        }

        private readonly Dictionary<ProLayerIndex, TransportStatusEntry> _statuses = new Dictionary<ProLayerIndex, TransportStatusEntry>();
    }
}
