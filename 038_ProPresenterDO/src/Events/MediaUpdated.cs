using ProPresenter.DO.Media;
using ProPresenterCore.ProCore.Interop;

namespace ProPresenter.DO.Events
{
    /// <summary>
    /// Notice that the media on one layer changed, with its playing state.
    /// </summary>
    public record MediaUpdated(MediaBase Media, ProLayerIndex LayerIndex, bool IsPlaying) : IApplicationEvent
    {
        public static void Publish(MediaBase media, ProLayerIndex layerIndex, bool isPlaying)
        {
            ApplicationEventPublisher.Publish(
                new MediaUpdated(media, layerIndex, isPlaying));
        }
    }
}
