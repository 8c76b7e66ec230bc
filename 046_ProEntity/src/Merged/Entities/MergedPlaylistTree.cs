using Pro.Common.Components;
using Pro.Common.ErrorReporting;
using Pro.Common.Nullability;
using Pro.Common.Utility;
using Pro.Entity.Collections;
using Pro.Entity.Extensions;
using Pro.Entity.Merged.Collections;
using Pro.Entity.Merged.Properties;
using Pro.Entity.Properties;
using Pro.Loro;
using System.Reactive.Linq;
using System.Reactive.Subjects;

namespace Pro.Entity.Merged.Entities;

/// <summary>
/// The merged panel tree: a keyed tree of <see cref="IEntity"/> plus
/// private per-node local state that is never replicated.
///
/// The primary relationship is <see cref="IKeyedTree{TKey,TValue}"/>
/// keyed by <see cref="Guid"/> &mdash; both the local state collection
/// (<see cref="_nodeStates"/>) and the remote tree are keyed that way &mdash; and
/// <see cref="_merged"/> indexes the existing <see cref="MergedPlaylistNode"/>
/// shells by that same key, since a node's uuid is its identity.
/// </summary>
public sealed partial class MergedPlaylistTree : IMergedPlaylistTree
{
	/// <summary>
	/// Starts with a full pass over every key, then follows the remote tree's key changes for as
	/// long as it lives.
	/// </summary>
	public MergedPlaylistTree(
		IKeyedTree<System.Guid, IPlaylistNode> nodes,
		IKeyedCollection<System.Guid, IPlaylistNodeLocal> nodeStates,
		IEntityFactory entityFactory,
		IErrorReporter errorReporter,
		IEntityScheduler scheduler
	)
	{
		_nodes = nodes;
		_nodeStates = nodeStates;
		_entityFactory = entityFactory;
		_errorReporter = errorReporter;
		_scheduler = scheduler;

		// Registered first so every shell is disposed and both indexes are emptied on teardown,
		// leaving nothing that resolves to a disposed shell.
		ObservableHelpers.DisposeWith(System.Reactive.Disposables.Disposable.Create(() =>
		{
			foreach (var merged in _merged.Values)
				merged.Dispose();
			_merged.Clear();
			_mergedByRemote.Clear();
		}), _disposables);
		ObservableHelpers.DisposeWith(_root, _disposables);

		// Fires on a value change on either side: remote node or local row.
		WhenAnyValueChanges = Observable.Merge(nodes.WhenAnyValueChanges, nodeStates.WhenAnyValueChanges);

		// A full pass (null) converges everything now; after that only the keys each later change
		// set names are reconciled, and the first emission is skipped.
		ReconcileNodes(null);
		ObservableHelpers.DisposeWith(_nodes.WhenKeysChange
			.Skip(1)
			.Subscribe(ReconcileNodes),
			_disposables);
	}

	private readonly IKeyedTree<System.Guid, IPlaylistNode> _nodes;
	private readonly IKeyedCollection<System.Guid, IPlaylistNodeLocal> _nodeStates;
	private readonly System.Collections.Generic.Dictionary<System.Guid, MergedPlaylistNode> _merged = new();
	/// <summary>
	/// Keyed by instance, not uuid, so a remote node replaced under the same uuid is a separate
	/// entry that Merge can drop.
	/// </summary>
	private readonly System.Collections.Generic.Dictionary<IPlaylistNode, MergedPlaylistNode> _mergedByRemote = new(System.Collections.Generic.ReferenceEqualityComparer.Instance);
	private readonly IEntityFactory _entityFactory;
	private readonly IErrorReporter _errorReporter;
	private readonly IEntityScheduler _scheduler;
	private readonly System.Reactive.Subjects.BehaviorSubject<IMergedPlaylistNode?> _root = new(null);
	private readonly ReverseCompositeDisposable _disposables = new();

	public IMergedPlaylistNode? Root => _root.Value;

	public IObservable<IMergedPlaylistNode?> WhenRootChanges => _root;

	/// <summary>
	/// The adopted root of the merged tree. When the tree reports more than
	/// one root, the extra roots are reported and the first kept.
	/// </summary>
	public IMergedPlaylistNode? AdoptRoot()
	{
		// Root always follows the first remote root, so extra roots are only reported here and
		// never adopted.
		if (_nodes.Roots.Count > 1)
			_errorReporter.Error("Playlist tree has {0} roots; adopting the first.", _nodes.Roots.Count);
		return Root;
	}

	public IReadOnlyList<IMergedPlaylistNode> ChildrenOf(IMergedPlaylistNode? parent)
		=> ChildrenOfKey(parent?.Uuid.Value);

	public IObservable<IReadOnlyList<IMergedPlaylistNode>> WhenChildrenOfChange(IMergedPlaylistNode? parent)
		=> WhenChildrenOfKeyChange(parent?.Uuid.Value);

	public IReadOnlyList<IMergedPlaylistNode> ChildrenOfKey(System.Guid? parent)
		=> Resolve(parent is System.Guid key ? _nodes.ChildrenOf(key) : _nodes.Roots);

	public IObservable<IReadOnlyList<IMergedPlaylistNode>> WhenChildrenOfKeyChange(System.Guid? parent)
		=> (parent is System.Guid key ? _nodes.WhenChildrenChange(key) : _nodes.WhenRootsChange)
			.Select(Resolve);

	/// <summary>
	/// The tree's managed node with the given key, or <c>null</c> when the
	/// tree currently reconciles no such node.
	/// </summary>
	public IMergedPlaylistNode? NodeFor(System.Guid? key)
		=> key is System.Guid k && _merged.TryGetValue(k, out var node) ? node : null;

	public IMergedPlaylistNode? ParentOf(System.Guid key)
	{
		// Null when the key has no remote parent or that parent has no shell yet.
		return _nodes.ParentOf(key) is {} parent ? Resolve(parent) : null;
	}

	public IMergedPlaylistNode? Create(System.Guid key, IMergedPlaylistNode? parent, int index)
	{
		var remote = parent is null
			? _nodes.CreateRoot(key, index)
			: _nodes.Create(key, parent.Uuid.Value, index);
		// Null when the remote tree returns no node; otherwise the shell reconciled for the new
		// node, if one exists yet.
		return remote is null ? null : Resolve(remote);
	}

	public IReadOnlyList<IMergedPlaylistNode>? Create(IReadOnlyList<System.Guid> keys, IMergedPlaylistNode parent, int index)
	{
		var remotes = _nodes.Create(keys, parent.Uuid.Value, index);
		// One entry per key, in order; null where no shell is reconciled, as the single-node overload.
		return remotes is null ? null : [.. remotes.Select(node => Resolve(node)!)];
	}

	public IMergedPlaylistNodeChildren.IPlaylists CreateGroupChildren(IMergedPlaylistNode? node)
	{
		var group = _entityFactory.Create<IPlaylistNode.Types.IKind.IGroup>();
		// The fresh group is not linked to the children's disposal, unlike in
		// BuildPlaceholderChildren.
		return BuildGroupChildren(group, node?.Uuid.Value);
	}

	public IMergedPlaylistNodeChildren.IItems CreateItemChildren(IMergedPlaylistNode? node)
	{
		var playlist = _entityFactory.Create<IPlaylistNode.Types.IKind.IPlaylist>();
		return BuildItemChildren(playlist, node?.Uuid.Value);
	}

	public void MoveTo(System.Guid key, IMergedPlaylistNode? parent, int index)
	{
		// A null parent moves the node to the top level.
		if (parent is null)
		{
			_nodes.MoveToRoot(key, index);
			return;
		}
		_nodes.MoveTo(key, parent.Uuid.Value, index);
	}

	public void Delete(System.Guid key)
		=> _nodes.Delete(key);

	public IDisposable RegisterLinkedDisposable(IDisposable disposable)
		=> LinkedDisposableEntry.Register(_disposables, disposable);

	// Runs a batch of edits against the remote tree.
	internal void PerformChanges(System.Action changes)
		=> _nodes.PerformChanges(changes);

	public void Dispose()
		=> _scheduler.Invoke(() => _disposables.Dispose());

	private IMergedPlaylistNode? Resolve(IPlaylistNode node)
		=> _mergedByRemote.TryGetValue(node, out var merged) || _merged.TryGetValue(node.Uuid.Value, out merged)
			? merged
			: null;

	private IReadOnlyList<IMergedPlaylistNode> Resolve(IReadOnlyList<IPlaylistNode> nodes)
		=> [.. nodes.Select(Resolve).OfType<IMergedPlaylistNode>()];

	// Converges _merged (and each node's local-state attachment) with the
	// remote tree: null changed means a full pass over every key present on
	// either side, otherwise just the keys the remote tree reported changed.
	private void ReconcileNodes(IReadOnlyCollection<System.Guid>? changed)
	{
		// Copied into a list because the loop removes from _merged. Iterating _merged.Keys
		// directly would throw, and the shells absent remotely must be included so they get
		// removed.
		var keys = changed ?? new List<System.Guid>([.. _nodes.Keys, .. _merged.Keys.Where(key => !_nodes.ContainsKey(key))]);
		foreach (var key in keys)
		{
			if (_nodes.TryGetValue(key, out var node))
				Merge(key, node);
			else if (_merged.Remove(key, out var removedMerged))
			{
				// Both indexes, the shell and its local row go together, so expansion state never
				// outlives its node.
				_mergedByRemote.Remove(removedMerged.Remote);
				removedMerged.Dispose();
				if (_nodeStates.ContainsKey(key))
					_nodeStates.Remove(key);
			}
		}
		// The root is the first remote root, or null when there are none.
		var desiredRoot = _nodes.Roots.Count > 0 ? Resolve(_nodes.Roots[0]) : null;
		// Emits only when the root shell instance actually changes.
		if (!ReferenceEquals(desiredRoot, _root.Value))
			_root.OnNext(desiredRoot);
	}

	// Converges the merged shell at key with the remote tree's current node,
	// rebinding an existing shell when the key's remote node was replaced.
	private void Merge(System.Guid key, IPlaylistNode remote)
	{
		if (!_merged.TryGetValue(key, out var merged))
		{
			var node = BuildNode(remote, LocalFor(key));
			_merged[key] = node;
			_mergedByRemote[remote] = node;
		}
		else if (!ReferenceEquals(merged.Remote, remote))
		{
			// Remove the old instance first so the instance index never maps a stale remote node.
			_mergedByRemote.Remove(merged.Remote);
			merged.Rebind(remote, LocalFor(key));
			_mergedByRemote[remote] = merged;
		}
	}

	private MergedPlaylistNode BuildNode(IPlaylistNode remote, IPlaylistNodeLocal? local)
	{
		// New shells start remote-to-local: the remote node is authoritative on first sight.
		var node = new MergedPlaylistNode(remote, local, this, SyncDirection.RemoteToLocal, CreateChildrenProperty);
		if (local is not null)
			ObservablePropertyHelpers.HandleUnexpectedPropertyChange(local, local.Uuid, remote, remote.Uuid, _errorReporter, "playlist node UUID");
		return node;
	}

	private ICorrectableObservableProperty<IMergedPlaylistNodeChildren> CreateChildrenProperty(IPlaylistNode remote, SyncDirection direction)
		=> new Entity.Merged.Properties.DerivedCorrectableProperty<IPlaylistNode.Types.IKind, IMergedPlaylistNodeChildren>(
			remote.Kind,
			(kind, _) => BuildChildren(kind, remote.Uuid.Value),
			children => children.Remote,
			direction,
			_scheduler
		);

	private IMergedPlaylistNodeChildren BuildChildren(IPlaylistNode.Types.IKind kind, System.Guid owner)
		=> kind switch
		{
			IPlaylistNode.Types.IKind.IPlaylist playlist => BuildItemChildren(playlist, owner),
			IPlaylistNode.Types.IKind.IGroup group => BuildGroupChildren(group, owner),
			_ => BuildPlaceholderChildren(owner)
		};

	// For a node whose kind is not known yet: group children over a fresh
	// group entity, which is disposed together with the children.
	private IMergedPlaylistNodeChildren.IPlaylists BuildPlaceholderChildren(System.Guid owner)
	{
		var group = _entityFactory.Create<IPlaylistNode.Types.IKind.IGroup>();
		var children = BuildGroupChildren(group, owner);
		// The placeholder group has no other owner, so it lives and dies with these children.
		children.RegisterLinkedDisposable(group);
		return children;
	}

	private IMergedPlaylistNodeChildren.IPlaylists BuildGroupChildren(IPlaylistNode.Types.IKind.IGroup group, System.Guid? owner)
		=> new MergedPlaylistNodeChildrenPlaylists(group, new MergedTreeCollection(this, owner, _scheduler, _errorReporter));

	private IMergedPlaylistNodeChildren.IItems BuildItemChildren(IPlaylistNode.Types.IKind.IPlaylist playlist, System.Guid? owner)
		=> new MergedPlaylistNodeChildrenItems(playlist, new MergedTreeCollection(this, owner, _scheduler, _errorReporter));

	// The local-state row for a node, or null when none is recorded for it.
	private IPlaylistNodeLocal? LocalFor(System.Guid key)
		=> _nodeStates.TryGetValue(key, out var local) ? local : null;

	// True while the tree currently holds node's own merged shell.
	private bool IsInTree(MergedPlaylistNode node)
		=> _merged.TryGetValue(node.Key, out var current) && ReferenceEquals(current, node);

	// A fresh local-state row for key; it is not added to _nodeStates.
	internal IPlaylistNodeLocal DefaultLocal(System.Guid key)
	{
		var local = _entityFactory.Create<IPlaylistNodeLocal>();
		local.Uuid.Set(key);
		return local;
	}

	// The shell items a writer should mutate: for a node still in the tree,
	// its local row (recorded in _nodeStates and rebound first if it was not
	// yet); otherwise the items of a disposed throwaway row.
	internal Entity.Collections.IKeyedCollection<System.Guid, IPlaylistItem> WritableShellItems(MergedPlaylistNode node)
		=> _scheduler.Invoke(() =>
		{
			// Writes to a node that has left the tree land in a disposed row and never reach
			// _nodeStates.
			if (!IsInTree(node))
			{
				var throwaway = DefaultLocal(node.Key);
				throwaway.Dispose();
				return throwaway.ShellItems;
			}
			var local = node.Local;
			// Records the row on first write, then rebinds the shell to it so the shell and
			// _nodeStates agree.
			if (!_nodeStates.ContainsKey(node.Key))
			{
				_nodeStates.Add(node.Key, local);
				node.RebindLocal(local);
			}
			return local.ShellItems;
		});

	// Records a node's expanded state: expanding a node without a local row
	// adds one; collapsing keeps the row while it holds shell items and
	// otherwise removes it, rebinding the shell to no local. Does nothing
	// for a node not currently in the tree.
	internal void SetExpanded(MergedPlaylistNode node, bool expanded)
		=> _scheduler.Invoke(() =>
		{
			if (!IsInTree(node))
				return;
			var key = node.Key;
			if (!_nodeStates.TryGetValue(key, out var local))
			{
				// Collapsing a node that has no row changes nothing.
				if (expanded)
				{
					var real = node.Local;
					real.Expanded.Set(true);
					_nodeStates.Add(key, real);
					node.RebindLocal(real);
				}
				return;
			}
			if (expanded)
				local.Expanded.Set(true);
			else if (local.Expanded.Value && local.ShellItems.Count > 0)
				local.Expanded.Set(false);
			else if (local.Expanded.Value)
			{
				// Unbinds before removing so the shell holds no reference to a row that is no
				// longer recorded.
				node.RebindLocal(null);
				_nodeStates.Remove(key);
			}
		});
}
