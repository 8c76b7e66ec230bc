namespace Pro.CoreApplication.Media.V2;

/// <summary>
/// A smart playlist's folder, registered with the media service under the playlist's id.
/// </summary>
public sealed record SmartPlaylistRoot(Guid PlaylistId, string RootPath);
