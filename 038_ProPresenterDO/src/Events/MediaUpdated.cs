/*
 * Application event reporting a media item, its layer and whether it is playing. Publish sends it
 * through the supplied publisher.
 */
using ProPresenter.DO.Media;
using ProPresenterCore.ProCore.Interop;

namespace ProPresenter.DO.Events
{
    public record MediaUpdated(MediaBase Media, ProLayerIndex LayerIndex, bool IsPlaying) : IApplicationEvent
    {
        public static void Publish(IApplicationEventPublisher eventPublisher, MediaBase media, ProLayerIndex layerIndex, bool isPlaying)
        {
            eventPublisher.Publish(
                new MediaUpdated(media, layerIndex, isPlaying));
        }
    }
}
