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
/// The children of a playlist node whose kind is a playlist: the playlist kind and the merged
/// items it resolves to.  The items are disposed with this instance.
/// </summary>
public sealed class MergedPlaylistNodeChildrenItems : IMergedPlaylistNodeChildren.IItems
{
    private readonly ReverseCompositeDisposable _disposables = new();

    private readonly IPlaylistNode.Types.IKind.IPlaylist _remote;

    public MergedPlaylistNodeChildrenItems(IPlaylistNode.Types.IKind.IPlaylist remote, IMergedTreeCollection items)
    {
        _remote = remote;
        // The collection is owned from here on: it is disposed with this instance.
        Items = items;

        _disposables.Add(items);
    }

    public IMergedTreeCollection Items { get; }

    /// <summary>
    /// The node's kind.
    /// </summary>
    public IPlaylistNode.Types.IKind Remote => _remote;

    /// <summary>
    /// Read from the kind on each access.
    /// </summary>
    public IPlaylistNode.Types.IPlaylist Playlist => _remote.Value;

    /// <summary>
    /// Registered disposables share the container with Items, so one Dispose releases both.
    /// </summary>
    public System.IDisposable RegisterLinkedDisposable(System.IDisposable disposable)
        => LinkedDisposableEntry.Register(_disposables, disposable);

    public void Dispose()
    {
        _disposables.Dispose();
    }
}
#pragma warning restore
