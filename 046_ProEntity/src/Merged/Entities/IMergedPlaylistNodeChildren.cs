using Pro.Entity.Merged.Collections;

namespace Pro.Entity.Merged.Entities;

/// <summary>
/// What a merged playlist node holds, by the kind of its shared record: child playlists for a
/// group, items for a playlist.
/// </summary>
public interface IMergedPlaylistNodeChildren : IEntity
{
    /// <summary>The kind record the children were built from.</summary>
    IPlaylistNode.Types.IKind Remote { get; }

    public interface IPlaylists : IMergedPlaylistNodeChildren
    {
        IMergedTreeCollection Playlists { get; }
    }

    public interface IItems : IMergedPlaylistNodeChildren
    {
        IMergedTreeCollection Items { get; }

        IPlaylistNode.Types.IPlaylist Playlist { get; }
    }
}
