/*
 * Maps the UI origin of a playlist creation onto the protobuf Playlist source enum for analytics.
 */
using static Pro.SerializationInterop.RVProtoData.Analytics.Create.Types;

namespace ProPresenter.DO.Analytics;

public static class PlaylistCreateSourceExtensions
{
    /// <summary>
    /// Application menu and outline add button map by name; anything else, including undefined
    /// casts, returns Unspecified.
    /// </summary>
    public static Playlist.Types.Source ToProto(this PlaylistCreateSource source) =>
        source switch
        {
            PlaylistCreateSource.ApplicationMenu => Playlist.Types.Source.ApplicationMenu,
            PlaylistCreateSource.OutlineAddButton => Playlist.Types.Source.OutlineAddButton,
            _ => Playlist.Types.Source.Unspecified
        };
}
