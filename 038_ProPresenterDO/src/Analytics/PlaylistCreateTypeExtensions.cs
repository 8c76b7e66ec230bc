/*
 * Maps the kind of playlist being created onto the protobuf Playlist type enum for analytics.
 */
using static Pro.SerializationInterop.RVProtoData.Analytics.Create.Types;

namespace ProPresenter.DO.Analytics;

public static class PlaylistCreateTypeExtensions
{
    /// <summary>
    /// PCO maps to Pco, whose spelling differs; General, Group and Template map by name, and any
    /// other value gives Unspecified.
    /// </summary>
    public static Playlist.Types.Type ToProto(this PlaylistCreateType type) => type switch
    {
        PlaylistCreateType.General => Playlist.Types.Type.General,
        PlaylistCreateType.PCO => Playlist.Types.Type.Pco,
        PlaylistCreateType.Group => Playlist.Types.Type.Group,
        PlaylistCreateType.Template => Playlist.Types.Type.Template,
        _ => Playlist.Types.Type.Unspecified
    };
}
