/*
 * Converts where a playback marker was created into the analytics proto location.
 */
using static Pro.SerializationInterop.RVProtoData.Analytics.PlaybackMarker.Types;

namespace ProPresenter.DO.Analytics;
public static class PlaybackMarkerCreateLocationExtension
{
    /// <summary>
    /// Any value other than Inspector or Sidebar falls back to Inspector, not to an unspecified
    /// value.
    /// </summary>
    public static CreateMarker.Types.Location ToProtoPlaybackMarkerCreateLocation(
        this PlaybackMarkerCreateLocation location)
        => location switch
        {
            PlaybackMarkerCreateLocation.Inspector => CreateMarker.Types.Location.Inspector,
            PlaybackMarkerCreateLocation.Sidebar => CreateMarker.Types.Location.Sidebar,
            _ => CreateMarker.Types.Location.Inspector,
        };
}
