namespace Pro.Entity;

/// <summary>The members of <see cref="IPlaylistDocument"/> its built class exposes.</summary>
partial interface IPlaylistDocument
{
    global::Pro.Entity.Collections.IKeyedTree<global::System.Guid, global::Pro.Entity.IPlaylistNode> Playlists { get; }
    global::Pro.Entity.Collections.IKeyedTree<global::System.Guid, global::Pro.Entity.IPlaylistNode> LiveVideoPlaylistNodes { get; }
}
