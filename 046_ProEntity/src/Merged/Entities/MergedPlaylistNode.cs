using System.Collections.Frozen;
using System.Collections.Immutable;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Runtime.CompilerServices;
using Pro.Common;
using Pro.Common.Components;
using Pro.Common.Utility;
using Pro.Entity.Collections;
using Pro.Entity.Merged.Collections;
using Pro.Entity.Merged.Properties;
using Pro.Entity.Properties;

namespace Pro.Entity.Merged.Entities;
#pragma warning disable CA1859
/// <summary>
/// The merge of a playlist node's remote with its device-local record: the node composite a
/// <see cref="MergedPlaylistTree"/> publishes.  Every state-projecting property is a
/// <see cref="SwitchableObservableProperty{T}"/> rebound on each <see cref="Rebind"/>.  The
/// expansion state falls back to a collapsed property when the node has no device-local record,
/// and is written through the tree.  <see cref="Kind"/> comes from the remote.  The children are
/// projected through a <see cref="SwitchableCorrectableProperty{T}"/> whose backing instance is
/// created per rebind and disposed with the node.
/// </summary>
public sealed class MergedPlaylistNode : IMergedPlaylistNode, ITreeNode<IPlaylistNode>
{
    private readonly ReverseCompositeDisposable _disposables = new();

    /// <summary>
    /// Owns the current children instance: replaced on a rebind, disposed with the node.
    /// </summary>
    private readonly SerialDisposable _childrenBacking = new();

    private IPlaylistNode _remote;
    private IPlaylistNodeLocal? _local;
    private readonly MergedPlaylistTree _tree;
    private readonly Func<IPlaylistNode, SyncDirection, ICorrectableObservableProperty<IMergedPlaylistNodeChildren>> _createChildren;

    private readonly SwitchableObservableProperty<Guid> _uuid;
    private readonly SwitchableObservableProperty<string> _name;
    private readonly SwitchableComplexObservableProperty<IPlaylistNode.Types.IKind> _kind;
    private readonly SwitchableObservableProperty<bool> _expanded;
    private readonly SwitchableCorrectableProperty<IMergedPlaylistNodeChildren> _children;

    /// <summary>
    /// Set by Detach and cleared only by ClearRelocationMark; Rebind leaves it as it is.
    /// </summary>
    private bool _isRelocating;

    public MergedPlaylistNode(IPlaylistNode remote, IPlaylistNodeLocal? local, MergedPlaylistTree tree, SyncDirection initialDirection, Func<IPlaylistNode, SyncDirection, ICorrectableObservableProperty<IMergedPlaylistNodeChildren>> createChildren)
    {
        _remote = remote;
        _local = local;
        _tree = tree;

        // Key is taken from the first remote and never changes, while Uuid follows each Rebind.
        Key = remote.Uuid.Value;

        _createChildren = createChildren;

        // Registered before any children exist so the current children instance is always disposed
        // with the node.
        _childrenBacking.DisposeWith(_disposables);

        _uuid = new SwitchableObservableProperty<Guid>(remote.Uuid).DisposeWith(_disposables);
        _name = new SwitchableObservableProperty<string>(remote.Name).DisposeWith(_disposables);
        _kind = new SwitchableComplexObservableProperty<IPlaylistNode.Types.IKind>(remote.Kind).DisposeWith(_disposables);
        // Without a device-local record the expansion state falls back to a collapsed property.
        _expanded = new SwitchableObservableProperty<bool>(local?.Expanded ?? CollapsedProperty.Instance).DisposeWith(_disposables);
        // Created once, so bindings to Expanded survive every rebind of the underlying property.
        Expanded = new ExpandedProperty(this);

        var children = createChildren.Invoke(remote, initialDirection);
        // Only an instance that implements IDisposable is owned; any other leaves the backing
        // empty.
        _childrenBacking.Disposable = children as IDisposable;
        _children = new SwitchableCorrectableProperty<IMergedPlaylistNodeChildren>(children).DisposeWith(_disposables);
    }

    public Guid Key { get; }

    public IObservableProperty<bool> Expanded { get; }

    public IObservableProperty<Guid> Uuid => _uuid;

    public IObservableProperty<string> Name => _name;

    public IComplexObservableProperty<IPlaylistNode.Types.IKind> Kind => _kind;

    public IPlaylistNode Remote => _remote;

    /// <summary>
    /// The device-local record this node merges, or the tree's default record minted on first access.
    /// </summary>
    public IPlaylistNodeLocal Local => _local ??= _tree.DefaultLocal(_uuid.Value);

    /// <summary>
    /// The shell's items, read from the device-local record.
    /// </summary>
    public IKeyedCollection<Guid, IPlaylistItem> ShellItems => Local.ShellItems;

    /// <summary>
    /// The writable shell item collection, obtained through the tree.
    /// </summary>
    public IKeyedCollection<Guid, IPlaylistItem> WritableShellItems()
    {
        return _tree.WritableShellItems(this);
    }

    /// <summary>
    /// The merged children of the remote node, rebound with the node.
    /// </summary>
    public ICorrectableObservableProperty<IMergedPlaylistNodeChildren> Children => _children;

    public IMergedPlaylistTree Tree => _tree;

    /// <summary>
    /// Parent and children are looked up in the tree by the current Uuid or node, not cached.
    /// </summary>
    public IMergedPlaylistNode? TreeParent => _tree.ParentOf(_uuid.Value);

    public IReadOnlyList<IMergedPlaylistNode> TreeChildren => _tree.ChildrenOf(this);

    public IObservable<IReadOnlyList<IMergedPlaylistNode>> WhenTreeChildrenChange => _tree.WhenChildrenOfChange(this);

    /// <summary>
    /// Marks the node as entering a temporary detach cycle; a delete while marked is ignored.
    /// </summary>
    public void Detach()
    {
        _isRelocating = true;
    }

    /// <summary>
    /// Moves the node under <paramref name="parent"/> at <paramref name="index"/> within the same tree.
    /// </summary>
    public void AttachTo(IMergedPlaylistNode? parent, int index)
    {
        // A null parent is passed on to the tree; only a parent from another tree is rejected.
        if (parent is not null && !ReferenceEquals(parent.Tree, _tree))
        {
            throw new ArgumentException("A playlist node cannot be attached to a parent in another tree.", nameof(parent));
        }

        _tree.MoveTo(_uuid.Value, parent, index);
    }

    public void Delete()
    {
        if (_isRelocating)
        {
            // A relocating node is not deleted.
            return;
        }

        _tree.Delete(_uuid.Value);
    }

    public void ClearRelocationMark()
    {
        _isRelocating = false;
    }

    public void Rebind(IPlaylistNode remote, IPlaylistNodeLocal? local)
    {
        // Compared by reference before the field is overwritten; an equal but distinct remote
        // counts as a new node.
        var sameNode = ReferenceEquals(_remote, remote);
        _remote = remote;

        _uuid.Rebind(remote.Uuid);
        _name.Rebind(remote.Name);
        _kind.Rebind(remote.Kind);
        // A null local clears _local, so Local and ShellItems fall back to the default record
        // while Expanded reads collapsed.
        if (local is not null)
        {
            RebindLocal(local);
        }
        else
        {
            _local = null;
            _expanded.Rebind(CollapsedProperty.Instance);
        }

        // A rebind onto the same remote is a correction; a new remote is projected.
        var direction = sameNode ? SyncDirection.LocalToRemote : SyncDirection.RemoteToLocal;
        // Assigning the serial disposable disposes the previous children instance before the
        // switchable property is pointed at the new one.
        var children = _createChildren.Invoke(remote, direction);
        _childrenBacking.Disposable = children as IDisposable;
        _children.Rebind(children);
    }

    /// <summary>
    /// Replaces only the device-local side; the remote and the children are not touched.
    /// </summary>
    internal void RebindLocal(IPlaylistNodeLocal local)
    {
        _local = local;
        // Without a device-local record the expansion state falls back to the collapsed property.
        _expanded.Rebind(local?.Expanded ?? CollapsedProperty.Instance);
    }

    public void Dispose()
    {
        _disposables.Dispose();
    }

    public IDisposable RegisterLinkedDisposable(IDisposable disposable)
        => LinkedDisposableEntry.Register(_disposables, disposable);

    /// <summary>
    /// The explicit members expose the remote tree, whereas the public ones go through the merged
    /// tree.
    /// </summary>
    IPlaylistNode? ITreeNode<IPlaylistNode>.TreeParent => _remote.TreeParent;

    IReadOnlyList<IPlaylistNode> ITreeNode<IPlaylistNode>.TreeChildren => _remote.TreeChildren;

    IObservable<IReadOnlyList<IPlaylistNode>> ITreeNode<IPlaylistNode>.WhenTreeChildrenChange => _remote.WhenTreeChildrenChange;

    /// <summary>
    /// The merged expansion state: read from the switchable property, written through the tree.
    /// </summary>
    private sealed class ExpandedProperty(MergedPlaylistNode node) : IObservableProperty<bool>
    {
        /// <summary>
        /// Reads through _expanded, so it follows every rebind, including the collapsed fallback.
        /// </summary>
        public IObservable<bool> WhenValueChanges => node._expanded.WhenValueChanges;

        public bool Value => node._expanded.Value;

        /// <summary>
        /// Writes always go through the tree, even when a device-local record exists.
        /// </summary>
        public void Set(bool value) => node._tree.SetExpanded(node, value);
    }

    /// <summary>
    /// The fallback for a node without a device-local record: collapsed, with a single false
    /// value; it cannot be set.
    /// </summary>
    private sealed class CollapsedProperty : IObservableProperty<bool>
    {
        public static CollapsedProperty Instance { get; } = new();

        /// <summary>
        /// Each subscriber receives a single false and then completion.
        /// </summary>
        public IObservable<bool> WhenValueChanges { get; } = Observable.Return(false);

        public bool Value => false;

        public void Set(bool value) => throw new InvalidOperationException("A playlist node without device-local state is expanded through its tree.");
    }
}
#pragma warning restore
