/*
 * Translates core interop layer indices into the application's LayerStatus values.
 */
using ProPresenter.DO.Models;

using ProTypes = ProPresenterCore.ProCore.Interop;

namespace ProPresenter.DO;

public static class LayerStatusExtensions
{
    public static LayerStatus ToLayerStatus(this ProTypes.ProLayerIndex proLayer)
    {
        // Both the presenter announcements layer and the announcements layer map to Announcements;
        // any other index, including values with no named case, yields None.
        return proLayer switch
        {
            ProTypes.ProLayerIndex.eLayerVideoInput => LayerStatus.VideoInput,
            ProTypes.ProLayerIndex.eLayerSlide => LayerStatus.Slide,
            ProTypes.ProLayerIndex.eLayerMedia => LayerStatus.Media,
            ProTypes.ProLayerIndex.eLayerPresenterAnnouncements or ProTypes.ProLayerIndex.eLayerAnnouncements =>
                LayerStatus.Announcements,
            ProTypes.ProLayerIndex.eLayerProp => LayerStatus.Prop,
            ProTypes.ProLayerIndex.eLayerMessage => LayerStatus.Messages,
            ProTypes.ProLayerIndex.eLayerAudio => LayerStatus.Audio,
            _ => LayerStatus.None
        };
    }
}
