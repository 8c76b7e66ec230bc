/*
 * Joins a playlist document with its device-local record. Type, Playlists and
 * LiveVideoPlaylistNodes are forwarded from the remote, and NodeStates from the local, on every
 * access. The two merged trees are passed in ready-made; this class stores them but never disposes
 * them.
 */
using System.Collections.Frozen;
using System.Collections.Immutable;
using System.Runtime.CompilerServices;
using Pro.Common;
using Pro.Common.Components;
using Pro.Common.Utility;
using Pro.Entity.Collections;
using Pro.Entity.Merged.Properties;
using Pro.Entity.Properties;

namespace Pro.Entity.Merged.Entities;
#pragma warning disable CA1859
/// <summary>
/// The merge of a playlist document's remote with its device-local record.  The remote's
/// properties and the local's node states are exposed directly; the two playlist trees are
/// supplied by the caller.
/// </summary>
public sealed class MergedPlaylistDocument : IMergedPlaylistDocument
{
    private readonly ReverseCompositeDisposable _disposables = new();

    /// <summary>
    /// Readonly because, unlike the token merge, this document has no Rebind; the pair is fixed for
    /// its lifetime.
    /// </summary>
    private readonly IPlaylistDocument _remote;
    private readonly IPlaylistLocalDocument _local;

    public MergedPlaylistDocument(IPlaylistDocument remote, IPlaylistLocalDocument local, IMergedPlaylistTree playlistTree, IMergedPlaylistTree liveVideoPlaylistTree)
    {
        _remote = remote;
        _local = local;

        PlaylistTree = playlistTree;
        LiveVideoPlaylistTree = liveVideoPlaylistTree;
    }

    public IMergedPlaylistTree PlaylistTree { get; }

    public IMergedPlaylistTree LiveVideoPlaylistTree { get; }

    public IObservableProperty<IPlaylistDocument.Types.Type> Type => _remote.Type;

    public IKeyedTree<Guid, IPlaylistNode> Playlists => _remote.Playlists;

    public IKeyedTree<Guid, IPlaylistNode> LiveVideoPlaylistNodes => _remote.LiveVideoPlaylistNodes;

    public IKeyedCollection<Guid, IPlaylistNodeLocal> NodeStates => _local.NodeStates;

    public IPlaylistDocument Remote => _remote;

    public IPlaylistLocalDocument Local => _local;

    /// <summary>
    /// Only disposables added through RegisterLinkedDisposable are released here; the two trees are
    /// not part of this group.
    /// </summary>
    public void Dispose()
    {
        _disposables.Dispose();
    }

    /// <summary>
    /// Registrations share the group Dispose clears, so each one is released together with the
    /// document.
    /// </summary>
    public IDisposable RegisterLinkedDisposable(IDisposable disposable)
        => LinkedDisposableEntry.Register(_disposables, disposable);
}
#pragma warning restore
