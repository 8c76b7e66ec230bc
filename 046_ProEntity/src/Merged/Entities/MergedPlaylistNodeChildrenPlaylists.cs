using System.Collections.Frozen;
using System.Collections.Immutable;
using System.Runtime.CompilerServices;
using Pro.Common;
using Pro.Common.Components;
using Pro.Common.Utility;
using Pro.Entity.Collections;
using Pro.Entity.Merged.Collections;
using Pro.Entity.Merged.Properties;

namespace Pro.Entity.Merged.Entities;
#pragma warning disable CA1859
/// <summary>
/// The children of a playlist node whose kind is a group: the group kind and the merged
/// playlists it resolves to.  The playlists are disposed with this instance.
/// </summary>
public sealed class MergedPlaylistNodeChildrenPlaylists : IMergedPlaylistNodeChildren.IPlaylists
{
    private readonly ReverseCompositeDisposable _disposables = new();

    /// <summary>
    /// Kept as the group kind; Remote exposes it only as the general kind.
    /// </summary>
    private readonly IPlaylistNode.Types.IKind.IGroup _remote;

    public MergedPlaylistNodeChildrenPlaylists(IPlaylistNode.Types.IKind.IGroup remote, IMergedTreeCollection playlists)
    {
        _remote = remote;
        Playlists = playlists;

        // The collection is owned from here on: it is disposed with this instance.
        _disposables.Add(playlists);
    }

    public IMergedTreeCollection Playlists { get; }

    /// <summary>
    /// The node's kind.
    /// </summary>
    public IPlaylistNode.Types.IKind Remote => _remote;

    /// <summary>
    /// Registered disposables share the container with Playlists, so one Dispose releases both.
    /// </summary>
    public System.IDisposable RegisterLinkedDisposable(System.IDisposable disposable)
        => LinkedDisposableEntry.Register(_disposables, disposable);

    public void Dispose()
    {
        _disposables.Dispose();
    }
}
#pragma warning restore
