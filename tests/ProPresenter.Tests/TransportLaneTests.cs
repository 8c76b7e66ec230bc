/*
 * Checks that each engine layer maps to its transport status lane, and that mapping a lane back to
 * a layer and forward again returns the same lane.
 */
using ProPresenter.UI.TransportStatus;
using ProPresenter.ViewModels.TransportStatus;
using ProPresenterCore.ProCore.Interop;

namespace ProPresenter.Tests;

public class TransportLaneTests
{
    [Fact]
    public void Each_layer_the_engine_reports_lands_on_its_lane_and_each_lane_maps_back_to_a_layer_on_it()
    {
        // Two layers share each lane, so mapping a lane back may return either one. The test only
        // needs the layer it returns to map to the same lane: for example Presentation goes back
        // to some layer, and that layer must map to Presentation again.
        var lanes = new Dictionary<ProLayerIndex, TransportStatusView>
        {
            [ProLayerIndex.PresentationBackground] = TransportStatusView.Presentation,
            [ProLayerIndex.Slide] = TransportStatusView.Presentation,
            [ProLayerIndex.AnnouncementsBackground] = TransportStatusView.Announcement,
            [ProLayerIndex.AnnouncementsForeground] = TransportStatusView.Announcement,
            [ProLayerIndex.Music] = TransportStatusView.Audio,
            [ProLayerIndex.SoundEffects] = TransportStatusView.Audio,
        };

        foreach (var (layer, view) in lanes)
        {
            Assert.Equal(view, layer.ToTransportStatusView());
            Assert.Equal(view, view.ToProLayerIndex().ToTransportStatusView());
        }
    }
}
