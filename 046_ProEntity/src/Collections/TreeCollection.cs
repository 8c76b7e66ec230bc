/*
 * Keeps a keyed, depth-first view of a Loro tree container stored under one key of a LoroMap, with
 * one entity instance per tree node. _nodesById owns those instances, while Hierarchy snapshots
 * published through _valueSubject answer every lookup and sibling query; a snapshot is only ever
 * edited as a fresh copy. Local mutations go through RunMutation and call PreCommit, so a detached
 * tree is attached to the map first. They then write to the Loro tree and replay the same
 * operation as a synthesized diff through Apply; diffs arriving through OnDiff take the same path.
 * When Apply cannot edit the current snapshot, or its child counts disagree with the tree,
 * Materialize re-reads the whole tree instead.
 */
using System.Collections;
using System.Reactive;
using Pro.Common.ErrorReporting;
using Pro.Entity.Extensions;
using Pro.Entity.Factory;
using Pro.Loro;
using System.Reactive.Linq;
using System.Runtime.CompilerServices;
using Index = Pro.Loro.Index;

namespace Pro.Entity.Collections;

/// <summary>
/// A keyed collection of entities backed by a Loro tree. The published view
/// is ordered depth-first, so a parent always precedes its children.
/// </summary>
internal sealed partial class TreeCollection<TKey, TValue>
    : IReadOnlyDictionary<TKey, TValue>,
    IParent,
    IChangeSink,
    IDisposable
    where TValue : class
{
    /// <summary>
    /// Snapshot of the tree structure: key lookup, roots, children and parent per node, and
    /// node-to-id maps in both directions. Apply builds its result on a copy, and sibling lists
    /// that no change touches stay shared between the two snapshots, which is what SiblingsOf
    /// relies on.
    /// </summary>
    private sealed class Hierarchy
    {
        /// <summary>
        /// Starting value of the collection; its Order is an empty list, so Publish does not
        /// republish an empty tree at construction.
        /// </summary>
        public static readonly Hierarchy Empty = new();

        // Compared by reference (SiblingsOf).
        public static readonly object NoSiblings = new object();

        /// <summary>
        /// _changedKeys and _order stay null here; _idsByNode compares node instances by reference,
        /// so entities with custom equality still map one-to-one to ids.
        /// </summary>
        private Hierarchy()
        {
            _byKey = new Dictionary<TKey, TValue>();
            _roots = new List<TValue>();
            _childrenById = new Dictionary<TreeId, List<TValue>>();
            _parentsById = new Dictionary<TreeId, TValue>();
            _idsByNode = new Dictionary<TValue, TreeId>(ReferenceEqualityComparer.Instance);
            _nodesById = new Dictionary<TreeId, TValue>();
        }

        /// <summary>
        /// Sibling order in the result follows the order of the pairs, and the list is kept as
        /// Order without copying. Every id and every parent id must be present in nodesById, or the
        /// indexer throws.
        /// </summary>
        public Hierarchy(
            List<(TreeId Id, TreeId Parent)> order,
            IReadOnlyDictionary<TreeId, TValue> nodesById,
            Func<TValue, TKey> readKey)
            : this()
        {
            _order = order;

            foreach (var (id, parentId) in order)
            {
                var node = nodesById[id];
                var key = readKey(node);

                // A later node with an already seen key overwrites the earlier one in _byKey, and
                // the flag makes Apply refuse to edit this snapshot. Example: nodes A and B with
                // the same key leave only B reachable by key, while both stay in Order and in the
                // sibling lists.
                _hasDuplicateKeys |= _byKey.ContainsKey(key);
                _byKey[key] = node;
                _idsByNode[node] = id;
                _nodesById[id] = node;

                // A null parent id marks a root.
                if (parentId is null)
                {
                    _roots.Add(node);
                }
                else
                {
                    if (!_childrenById.TryGetValue(parentId, out var siblings))
                    {
                        _childrenById[parentId] = siblings = new List<TValue>();
                    }

                    siblings.Add(node);
                    _parentsById[id] = nodesById[parentId];
                }
            }
        }

        /// <summary>Handlers mutate <c>this</c> and are discarded when a change cannot be applied.</summary>
        private Hierarchy(Hierarchy source)
        {
            // The dictionaries are copied, but the sibling lists inside _childrenById and the
            // _roots list are shared with source; Edit.Owned copies a list before its first
            // change, so the source snapshot, which may still be published, never sees the edit.
            // _order stays null so Order is recomputed, and _changedKeys starts empty so the edit
            // can record its keys.
            _byKey = new Dictionary<TKey, TValue>(source._byKey);
            _roots = source._roots;
            _childrenById = new Dictionary<TreeId, List<TValue>>(source._childrenById);
            _parentsById = new Dictionary<TreeId, TValue>(source._parentsById);
            _idsByNode = new Dictionary<TValue, TreeId>(source._idsByNode, ReferenceEqualityComparer.Instance);
            _nodesById = new Dictionary<TreeId, TValue>(source._nodesById);

            _changedKeys = new HashSet<TKey>();
        }

        /// <summary>
        /// Computed lazily and cached; snapshots built from a list of pairs reuse that list.
        /// </summary>
        public IReadOnlyList<(TreeId Id, TreeId Parent)> Order => _order ??= DepthFirst();

        /// <summary>
        /// Null for Empty and for snapshots built from a full read, since only edited copies create
        /// the set.
        /// </summary>
        public IReadOnlyCollection<TKey> ChangedKeys => _changedKeys;

        public IReadOnlyDictionary<TKey, TValue> ByKey => _byKey;

        /// <summary>
        /// A new read-only wrapper on each call, so its identity says nothing about changes;
        /// sibling streams compare the underlying list through SiblingsOf.
        /// </summary>
        public IReadOnlyList<TValue> Roots => _roots.AsReadOnly();

        /// <summary>
        /// Null when the key is not in the view.
        /// </summary>
        public TreeId IdOf(TKey key)
            => _byKey.TryGetValue(key, out var node) ? _idsByNode[node] : null;

        public bool Contains(TreeId id)
            => _nodesById.ContainsKey(id);

        public IReadOnlyList<TValue> ChildrenOf(TreeId id)
            => _childrenById.TryGetValue(id, out var children) ? children.AsReadOnly() : [];

        public IReadOnlyList<TValue> ChildrenOf(TKey key)
            => IdOf(key) is { } id
                ? ChildrenOf(id)
                : Array.Empty<TValue>();

        public IReadOnlyList<TValue> ChildrenOf(TValue node)
            => _idsByNode.TryGetValue(node, out var id)
                ? ChildrenOf(id)
                : Array.Empty<TValue>();

        public TValue ParentOf(TreeId id)
            => _parentsById.TryGetValue(id, out var parent) ? parent : null;

        public TValue ParentOf(TKey key)
            => IdOf(key) is { } id ? ParentOf(id) : null;

        /// <summary>
        /// Returns the parent and the index among its siblings, in the form a Loro diff states an
        /// old position. Example: the third child of node P yields (Node(P), 2). The id must be in
        /// the view, or the dictionary indexer throws.
        /// </summary>
        public (TreeParentId, uint) PositionOf(TreeId id)
        {
            var node = _nodesById[id];
            TreeParentId parent = _parentsById.TryGetValue(id, out var parentNode)
                ? new TreeParentId.Node(_idsByNode[parentNode])
                : new TreeParentId.Root();

            return (parent, (uint)SiblingsUnder(parent).FindIndex(sibling => sibling == node));
        }

        /// <returns>The sibling count the view reports, or <c>null</c> when the
        /// parent is not part of the view.</returns>
        public int? ChildCount(TreeParentId parent)
        {
            if (SiblingsUnder(parent) is { } siblings)
            {
                return siblings.Count;
            }

            // A node that exists but never had children has no list yet and counts as 0; a parent
            // absent from the view, such as a deleted node, gives null, and Apply skips it in its
            // count check.
            return parent is TreeParentId.Node { Id: var id } && Contains(id) ? 0 : null;
        }

        /// <returns>The changed hierarchy, or <c>null</c> when the changes
        /// contradict (or can no longer be applied to) the structure this one
        /// describes, in which case the view has to be re-read from the tree.</returns>
        public Hierarchy Apply(
            IEnumerable<TreeDiffItem> changes,
            Func<TreeId, TValue> nodeFor,
            Func<TValue, TKey> readKey,
            ISet<TreeParentId> touched,
            System.Collections.Generic.ICollection<(TreeId Id, TValue Node)> removed)
        {
            // A view with colliding keys is re-read from the tree instead of
            // being edited.
            if (_hasDuplicateKeys)
            {
                return null;
            }

            // The set records, by reference, the sibling lists this edit has already copied, so
            // each list is copied at most once per batch.
            var target = new Hierarchy(this);
            var edit = new Edit(target, new HashSet<List<TValue>>(ReferenceEqualityComparer.Instance), touched);

            foreach (var item in changes)
            {
                // Changes apply in order; an action other than create, move or delete, or any
                // change that fails its checks, rejects the whole batch.
                var ok = item.Action switch
                {
                    TreeExternalDiff.Create c => edit.Create(item.Target, c.Parent, c.Index, nodeFor, readKey),
                    TreeExternalDiff.Move m => edit.Move(item.Target, m.OldParent, m.OldIndex, m.Parent, m.Index),
                    TreeExternalDiff.Delete d => edit.Delete(item.Target, d.OldParent, d.OldIndex, readKey, removed),
                    _ => false
                };

                if (!ok)
                {
                    return null;
                }
            }

            return target;
        }

        /// <summary>
        /// Returns the stored list object, not a wrapper, so consumers can compare it by reference
        /// across snapshots; a null parent, or one without a list, maps to the NoSiblings sentinel.
        /// </summary>
        public object SiblingsOf(TreeParentId parent)
            => parent is null ? NoSiblings : SiblingsUnder(parent) ?? NoSiblings;

        /// <summary>
        /// Hands out the stored list itself; null for a node parent without a child list and for
        /// any value that is neither Root nor Node.
        /// </summary>
        private List<TValue> SiblingsUnder(TreeParentId parent)
            => parent switch
            {
                TreeParentId.Root => _roots,
                TreeParentId.Node { Id: var id } => _childrenById.TryGetValue(id, out var c) ? c : null,
                _ => null
            };

        /// <summary>
        /// Rebuilds the (id, parent) pairs from the roots and child lists, roots paired with a null
        /// parent, in the same shape Publish reads from the Loro tree, so the two compare with
        /// SequenceEqual.
        /// </summary>
        private List<(TreeId Target, TreeId Parent)> DepthFirst()
        {
            var order = new List<(TreeId Target, TreeId Parent)>(_nodesById.Count);

            AppendDepthFirst(_roots, null, order);

            return order;
        }

        /// <summary>
        /// Pre-order: each node is appended before its subtree. Example: roots R1 and R2, with C a
        /// child of R1, give (R1, null), (C, R1), (R2, null).
        /// </summary>
        private void AppendDepthFirst(
            List<TValue> nodes,
            TreeId parent,
            List<(TreeId Target, TreeId Parent)> order)
        {
            foreach (var node in nodes)
            {
                var id = _idsByNode[node];
                order.Add((id, parent));

                if (_childrenById.TryGetValue(id, out var children))
                {
                    AppendDepthFirst(children, id, order);
                }
            }
        }

        /// <summary>
        /// Last node wins on duplicate keys; see _hasDuplicateKeys.
        /// </summary>
        private readonly Dictionary<TKey, TValue> _byKey;
        /// <summary>
        /// Not readonly because Edit.Owned swaps in a copied root list.
        /// </summary>
        private List<TValue> _roots;
        private readonly Dictionary<TreeId, List<TValue>> _childrenById;
        private readonly Dictionary<TreeId, TValue> _parentsById;
        private readonly Dictionary<TValue, TreeId> _idsByNode;
        private readonly Dictionary<TreeId, TValue> _nodesById;
        /// <summary>
        /// Null except on copies made for Apply.
        /// </summary>
        private readonly HashSet<TKey> _changedKeys;
        private List<(TreeId Id, TreeId Parent)> _order;
        private bool _hasDuplicateKeys;

        /// <summary>
        /// Applies the individual changes of one Loro diff. Every change names
        /// its parent, so the operation is checked against the containers it
        /// mutates instead of being trusted to follow their real structure.
        /// </summary>
        private sealed class Edit(
            Hierarchy target,
            HashSet<List<TValue>> owned,
            ISet<TreeParentId> touched)
        {
            /// <summary>
            /// A list found here was copied by this edit, belongs to the target alone and may be
            /// changed in place.
            /// </summary>
            private readonly HashSet<List<TValue>> _owned = owned;

            /// <summary>
            /// Rejects an id already in the view and a key already taken, which makes the
            /// collection fall back to a full re-read. The node's own id is marked touched so Apply
            /// checks that the tree reports no children for it. The maps are filled before Attach;
            /// if Attach fails, the whole copy is dropped.
            /// </summary>
            public bool Create(TreeId id, TreeParentId parent, uint index, Func<TreeId, TValue> nodeFor, Func<TValue, TKey> readKey)
            {
                if (target._nodesById.ContainsKey(id))
                {
                    return false;
                }

                // nodeFor may create and register an entity in the collection even when the batch
                // is later rejected; Materialize then reuses that instance.
                var node = nodeFor(id);
                var key = readKey(node);

                if (target._byKey.ContainsKey(key))
                {
                    return false;
                }

                target._nodesById[id] = node;
                target._idsByNode[node] = id;
                target._byKey[key] = node;

                target._changedKeys?.Add(key);
                touched.Add(new TreeParentId.Node(id));

                return Attach(id, node, parent, index);
            }

            /// <summary>
            /// Short-circuits: an unknown id or a failed Detach stops before Attach. When the
            /// parent is unchanged, both steps work on the same owned list, so the new index counts
            /// positions after the node has been removed.
            /// </summary>
            public bool Move(TreeId id, TreeParentId oldParent, uint oldIndex, TreeParentId parent, uint index)
                => target._nodesById.TryGetValue(id, out var node)
                    && Detach(id, node, oldParent, oldIndex)
                    && Attach(id, node, parent, index);

            /// <summary>
            /// The node must sit at the stated old position; Forget then drops its whole subtree.
            /// </summary>
            public bool Delete(TreeId id, TreeParentId oldParent, uint oldIndex, Func<TValue, TKey> readKey, System.Collections.Generic.ICollection<(TreeId Id, TValue Node)> removed)
            {
                if (!target._nodesById.TryGetValue(id, out var node) || !Detach(id, node, oldParent, oldIndex))
                {
                    return false;
                }

                Forget(id, node, readKey, removed);

                return true;
            }

            /// <summary>
            /// An index equal to the sibling count appends; larger ones fail. Example: with 3
            /// siblings, index 3 appends and index 4 rejects the batch. A root parent adds no entry
            /// to _parentsById, which is how ParentOf reports roots as having no parent.
            /// </summary>
            private bool Attach(TreeId id, TValue node, TreeParentId parent, uint index)
            {
                if (Owned(parent) is not { } siblings || index > siblings.Count)
                {
                    return false;
                }

                siblings.Insert((int)index, node);

                if (parent is TreeParentId.Node { Id: var parentId })
                {
                    target._parentsById[id] = target._nodesById[parentId];
                }

                touched.Add(parent);

                return true;
            }

            /// <summary>
            /// Checks that this exact node is at index under parent, so a diff that disagrees with
            /// the snapshot fails instead of removing the wrong sibling.
            /// </summary>
            private bool Detach(TreeId id, TValue node, TreeParentId parent, uint index)
            {
                if (Owned(parent) is not { } siblings || index >= siblings.Count || siblings[(int)index] != node)
                {
                    return false;
                }

                siblings.RemoveAt((int)index);
                target._parentsById.Remove(id);
                touched.Add(parent);

                return true;
            }

            /// <summary>
            /// Recurses first, so descendants enter removed ahead of their ancestor. Descendants
            /// are not detached from sibling lists one by one; removing the parent's child-list
            /// entry drops them together.
            /// </summary>
            private void Forget(TreeId id, TValue node, Func<TValue, TKey> readKey, System.Collections.Generic.ICollection<(TreeId Id, TValue Node)> removed)
            {
                if (target._childrenById.TryGetValue(id, out var children))
                {
                    target._childrenById.Remove(id);

                    foreach (var child in children)
                    {
                        Forget(target._idsByNode[child], child, readKey, removed);
                    }
                }

                var key = readKey(node);

                // Another node may hold the key; only an entry that points at this node is
                // removed.
                if (target._byKey.TryGetValue(key, out var current) && current == node)
                {
                    target._byKey.Remove(key);
                }

                target._changedKeys?.Add(key);
                target._nodesById.Remove(id);
                target._idsByNode.Remove(node);
                target._parentsById.Remove(id);

                removed.Add((id, node));
            }

            /// <summary>
            /// The sibling list of a parent, copied on its first change in this
            /// edit. <c>null</c> when the parent is not part of the view.
            /// </summary>
            private List<TValue> Owned(TreeParentId parent)
            {
                // Example: two creates under node P in one batch: the first call copies P's list
                // and installs the copy in the target, the second finds that copy in _owned and
                // returns it as is.
                var newParent = (parent as TreeParentId.Node)?.Id;

                if (newParent is not null && !target._nodesById.ContainsKey(newParent))
                {
                    return null;
                }

                // A null parent, or any value other than Root or Node, is rejected.
                if (newParent is null && parent is not TreeParentId.Root)
                {
                    return null;
                }

                var siblings = target.SiblingsUnder(parent);

                if (siblings is not null && _owned.Contains(siblings))
                {
                    return siblings;
                }

                // A parent without a list yet gets a new empty one, installed in the target like
                // any copy.
                var copy = siblings is null ? [] : new List<TValue>(siblings);

                _owned.Add(copy);

                if (newParent is null)
                {
                    target._roots = copy;
                }
                else
                {
                    target._childrenById[newParent] = copy;
                }

                return copy;
            }
        }
    }

    /// <summary>
    /// Reads the published snapshot; a missing key throws KeyNotFoundException, as Dictionary does.
    /// </summary>
    public TValue this[TKey key] => Published.ByKey[key];

    /// <summary>
    /// Gets a value indicating whether the current collection is connected to another entity.
    /// </summary>
    /// <returns><c>true</c> if this collection is connected to another entity; otherwise, <c>false</c>.</returns>
    public bool IsAttachedToDocument => _preCommit is null && _parent is { } parent and not DisconnectedParent;

    /// <inheritdoc />
    public IObservable<IReadOnlyDictionary<TKey, TValue>> WhenCollectionChanges
        => _valueSubject.Select(hierarchy => hierarchy.ByKey);

    /// <summary>
    /// Emits each published snapshot's ChangedKeys, which is null after a full re-read.
    /// </summary>
    public IObservable<IReadOnlyCollection<TKey>> WhenKeysChange
          => _valueSubject.Select(hierarchy => hierarchy.ChangedKeys);

    /// <summary>
    /// Keys, Values and Count come from the published view, not from _nodesById, which can also
    /// hold nodes not yet published or hidden by a duplicate key.
    /// </summary>
    public IEnumerable<TKey> Keys => Published.ByKey.Keys;

    public IEnumerable<TValue> Values => Published.ByKey.Values;

    public int Count => Published.ByKey.Count;

    /// <inheritdoc />
    public IObservable<Unit> WhenChangeHappens => WhenAnyValueChanges;

    public bool ContainsKey(TKey key) => Published.ByKey.ContainsKey(key);

    public bool TryGetValue(TKey key, out TValue value)
    {
        if (Published.ByKey.TryGetValue(key, out value))
        {
            return true;
        }

        value = default;

        return false;
    }

    public IEnumerator<KeyValuePair<TKey, TValue>> GetEnumerator() => Published.ByKey.GetEnumerator();

    IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

    /// <summary>
    /// Resolves the container key, takes or prepares the tree through GetTree, and ends with
    /// Materialize, so existing nodes are loaded and published before the constructor returns.
    /// </summary>
    public TreeCollection(
        LoroMap containingMap,
        string containerKey,
        IInternalValueFactory<TValue> valueFactory,
        Func<TValue, TKey> readKey,
        Action<TValue, TKey> writeKey,
        IEntityScheduler scheduler,
        IErrorReporter errorReporter,
        IParent parent = null)
    {
        _containingMap = containingMap;
        _containerKey = containingMap.ResolveCompatibleKey(containerKey);
        _valueFactory = valueFactory;
        _readKey = readKey;
        _writeKey = writeKey;
        _scheduler = scheduler;
        _errorReporter = errorReporter;
        _parent = parent;
        _innerTree = GetTree(containingMap, _containerKey);
        _valueSubject = new ChangeSubject<Hierarchy>(Hierarchy.Empty, true);
        // Fires on every published snapshot and on every change a node reports through
        // OnChildChanged.
        WhenAnyValueChanges = _valueSubject.Select(_ => Unit.Default).Merge(_anyChangeSubject);

        Materialize();
    }

    #region Tree interface

    /// <summary>
    /// The nodes that have no parent, in their on-document order.
    /// </summary>
    public IReadOnlyList<TValue> Roots => Published.Roots;

    /// <summary>
    /// Called every time a change to the roots of this collection takes place.
    /// </summary>
    public IObservable<IReadOnlyList<TValue>> WhenRootsChange => SiblingChanges(
        _ => new TreeParentId.Root(),
        hierarchy => hierarchy.Roots);

    public IReadOnlyList<TValue> ChildrenOf(TKey key) => Published.ChildrenOf(key);

    public IReadOnlyList<TValue> ChildrenOf(TValue node) => Published.ChildrenOf(node);

    /// <summary>
    /// The parent is looked up again in each snapshot; while the key is absent from the view it
    /// maps to the NoSiblings sentinel, so the stream emits only when the key appears, vanishes or
    /// its child list changes.
    /// </summary>
    public IObservable<IReadOnlyList<TValue>> WhenChildrenChange(TKey key)
        => SiblingChanges(
            hierarchy => hierarchy.IdOf(key) is { } id ? new TreeParentId.Node(id) : null,
            hierarchy => hierarchy.ChildrenOf(key));

    public TValue ParentOf(TKey key) => Published.ParentOf(key);

    public IReadOnlyList<TValue> ChildrenOf(TreeId id) => Published.ChildrenOf(id);

    public TValue ParentOf(TreeId id) => Published.ParentOf(id);

    public IObservable<IReadOnlyList<TValue>> WhenChildrenOfChange(TreeId id)
        => SiblingChanges(
            _ => new TreeParentId.Node(id),
            hierarchy => hierarchy.ChildrenOf(id));

    /// <summary>
    /// Emits only when the sibling list object differs from the previous snapshot's. Lists that
    /// Apply leaves untouched keep their identity, so unrelated edits stay silent; a full re-read
    /// builds new lists and makes every such stream emit.
    /// </summary>
    private IObservable<IReadOnlyList<TValue>> SiblingChanges(
        Func<Hierarchy, TreeParentId> parent,
        Func<Hierarchy, IReadOnlyList<TValue>> children)
        => _valueSubject
            .DistinctUntilChanged(hierarchy => hierarchy.SiblingsOf(parent(hierarchy)), ReferenceEqualityComparer.Instance)
            .Select(children);

    #endregion

    #region Mutation interface

    /// <summary>
    /// Returns null when the mutation is refused, since CreateCore then leaves its result unset.
    /// </summary>
    public TValue CreateRoot(TKey key, int index)
        => CreateCore([key], new TreeParentId.Root(), index)?[0];

    public TValue Create(TKey key, TKey parent, int index)
        => Create([key], parent, index)?[0];

    /// <summary>
    /// Returns null without writing anything when the parent key is not in the current view.
    /// </summary>
    public IReadOnlyList<TValue> Create(IReadOnlyList<TKey> keys, TKey parent, int index)
    {
        if (_valueSubject.Value.IdOf(parent) is not { } parentId)
        {
            return null;
        }

        return CreateCore(keys, new TreeParentId.Node(parentId), index);
    }

    public void MoveToRoot(TKey key, int index)
    {
        MoveCore(key, new TreeParentId.Root(), index);
    }

    /// <summary>
    /// Does nothing when the parent key is not in the view.
    /// </summary>
    public void MoveTo(TKey key, TKey parent, int index)
    {
        if (_valueSubject.Value.IdOf(parent) is { } parentId)
        {
            MoveCore(key, new TreeParentId.Node(parentId), index);
        }
    }

    public void Delete(TKey key)
    {
        RunMutation(() =>
        {
            if (_valueSubject.Value.IdOf(key) is not { } id)
            {
                return;
            }

            // Attaches a detached tree to the map before the first write.
            PreCommit();
            
            // The old position comes from the published view, so Detach can check the synthesized
            // Delete against it.
            var position = _valueSubject.Value.PositionOf(id);

            _innerTree.Delete(id);
            Apply([new TreeDiffItem(id, new TreeExternalDiff.Delete(position.Item1, position.Item2))]);
            
            Commit();
        });
    }

    #endregion

    /// <summary>
    /// Full rebind: nodes get their new metadata maps and the view is republished even when the
    /// structure matches, so subscribers see the new content.
    /// </summary>
    public void UpdateMap(LoroMap map)
    {
        ReplaceInnerTree(map);
        RefreshNodeMaps();
        Materialize(republish: true);
    }

    /// <inheritdoc />
    public void UpdateMapOnInternalMapUpdate(LoroMap map)
    {
        // Unlike UpdateMap, this only rebinds internal entities and publishes nothing; nodes whose
        // ids the new tree lacks keep their old maps.
        ReplaceInnerTree(map);

        foreach (var (id, node) in _nodesById)
        {
            if (node is IInternalEntity internalEntity && _innerTree.Contains(id))
            {
                internalEntity.UpdateMapOnInternalMapUpdate(_innerTree.GetMeta(id));
            }
        }
    }

    /// <summary>
    /// Inserts a brand new map value into the document. A tree with nodes must
    /// be rebuilt through <see cref="UpdateMap"/> instead.
    /// </summary>
    public void WriteInto(LoroMap map)
    {
        // Throws as soon as any node is loaded in this collection.
        if (_nodesById.Count > 0)
        {
            throw new NotSupportedException("A tree with nodes cannot be written over an existing value.");
        }

        _containerKey = map.ResolveCompatibleKey(_containerKey);

        using var existing = map.Get(_containerKey)?.AsLoroTree();

        // Our tree is inserted only when the map already holds a tree with roots under that key;
        // UpdateMapOnInternalMapUpdate then reads the tree back from the map through GetTree.
        if (existing is not null && existing.Roots().Count > 0)
        {
            using var _ = map.InsertTreeContainer(_containerKey, _innerTree);
        }

        UpdateMapOnInternalMapUpdate(map);
    }

    /// <inheritdoc />
    public void OnDiff(ReadOnlySpan<PathItem> updatedPaths, Diff diff)
    {
        // An empty path means the diff is on the containing map itself.
        if (updatedPaths.Length == 0)
        {
            if (diff is Diff.Map { Diff.Updated: var updated }
                && _containingMap.TryResolveUpdatedKey(_containerKey, updated, out _containerKey)
                && _containingMap.HoldsOtherContainer(_containerKey, _innerTree.Id()))
            {
                // Another container has overridden ours.
                UpdateMap(_containingMap);
            }

            return;
        }

        // Resolving the key may update _containerKey; diffs for other keys are ignored.
        if (updatedPaths[0].Index is not Index.Key(var key)
            || !_containingMap.TryResolveMatchingKey(_containerKey, key, out _containerKey))
        {
            return;
        }

        var rest = updatedPaths[1..];

        if (rest.Length == 0)
        {
            if (diff is Diff.Tree { Diff.Diff: var nodeDiff })
            {
                // Apply the changes Loro reports against the current view. The
                // incremental view is only used while every change is sound;
                // otherwise the whole tree is read again.
                Apply(nodeDiff);
            }
            else
            {
                // Nothing tells what has been moved, so the whole tree is read again.
                Materialize();
            }
        }
        else if (rest[0].Index is Index.Node(var id)
                 && _nodesById.TryGetValue(id, out var node)
                 && node is IInternalEntity internalNode)
        {
            // The first remaining item is the node id and the rest of the path goes to that node's
            // entity; ids not loaded here, and nodes that are not internal entities, are ignored.
            internalNode.OnDiff(rest[1..], diff);
        }
    }

    /// <inheritdoc />
    public void ReleaseLinkedDisposables(bool reusable)
    {
        // Walks the published view, so nodes only present in _nodesById are not released.
        foreach (var internalChild in _valueSubject.Value.ByKey.Values.OfType<IInternalEntity>())
        {
            internalChild.ReleaseLinkedDisposables(reusable);
        }
    }

    /// <summary>
    /// Afterwards _parent is DisconnectedParent, so IsAttachedToDocument reports false.
    /// </summary>
    public void Dispose()
    {
        foreach (var node in _nodesById.Values)
        {
            DisposeNode(node);
        }

        _nodesById.Clear();
        _parent = DisconnectedParent.Instance;
        _valueSubject.Complete();
        _anyChangeSubject.Complete();
        _innerTree.Dispose();
    }

    #region IEntity impl

    /// <inheritdoc />
    public void Connect(IParent parent)
    {
        // Runs any pending attach of a detached tree before the new parent is adopted.
        PreCommit();
        _parent = parent;
    }

    /// <inheritdoc />
    public void RunChangeCore(Action change, IDisposable incomingEntity)
    {
        _parent.RunChange(_scheduler, change, incomingEntity);
    }

    /// <inheritdoc />
    public void RunChangeCore(Action change, IEnumerable incomingEntities)
    {
        _parent.RunChange(_scheduler, change, incomingEntities);
    }

    /// <inheritdoc />
    public void Commit()
    {
        // _preCommit is cleared after it runs, so repeated commits attach the tree only once.
        PreCommit();
        _parent?.Commit();
    }

    /// <inheritdoc />
    public void PerformChanges(Action changes)
    {
        _parent.PerformChanges(_scheduler, changes);
    }

    /// <inheritdoc />
    public void PerformChangesCore(Action changes)
    {
        _parent.PerformChanges(_scheduler, changes);
    }

    #endregion



    private IReadOnlyList<TValue> CreateCore(IReadOnlyList<TKey> keys, TreeParentId parent, int index)
    {
        IReadOnlyList<TValue> result = null;

        RunMutation(() =>
        {
            PreCommit();

            var nodes = new List<TValue>(keys.Count);
            var created = new List<TreeDiffItem>(keys.Count);

            PerformChanges(() =>
            {
                // One diff for the whole group, applied after the last node has been written.
                foreach (var key in keys)
                {
                    // The factory writes the initial entity state into a scratch map; for internal
                    // entities those entries are copied into the node's metadata map in the tree,
                    // and the entity is then rebound to that map.
                    using var map = new LoroMap();
                    var node = _valueFactory.CreateInstance(map, this);
                    // Keys take consecutive positions: index 2 with three keys gives 2, 3 and 4.
                    var nodeIndex = (uint)(index + nodes.Count);
                    var id = _innerTree.CreateAt(parent, nodeIndex);

                    if (node is IInternalEntity internalChild)
                    {
                        internalChild.Connect(this);

                        var meta= _innerTree.GetMeta(id);
                        meta.InsertEntriesOf(map);
                        internalChild.UpdateMapOnInternalMapUpdate(meta);
                    }
    

                    // Registered before Apply so NodeFor returns this instance instead of creating
                    // a second one from the metadata.
                    _nodesById[id] = node;

                    created.Add(new(id, new TreeExternalDiff.Create(parent, nodeIndex,string.Empty)));
                    
                    // The key is written before Apply reads it back through _readKey; Create
                    // rejects the batch if another node already holds it.
                    _writeKey(node, key);

                    AttachNode(node, id);

                    nodes.Add(node);
                }

                // If Apply falls back to Materialize, these instances are kept because their ids
                // are live in the tree.
                Apply(created);

                result = nodes;

                Commit();
            });
        });
       
        return result;
    }

    private Hierarchy Published => _valueSubject.Value;

    /// <summary>
    /// When the container was refused, the change is reported and dropped, so the Create methods
    /// return null.
    /// </summary>
    private void RunMutation(Action change)
    {
        _parent.RunChange(_scheduler, () =>
        {
            if (_refused)
            {
                _errorReporter.ReportRefusedChild(_containerKey);
            }
            else
            {
                change();
            }
        });

    }

    private void MoveCore(TKey key, TreeParentId parent, int index)
    {
        RunMutation(() =>
        {
            if (_valueSubject.Value.IdOf(key) is not { } id)
            {
                return;
            }

            PreCommit();

            var position = _valueSubject.Value.PositionOf(id);

            // The old position is read before the move, so the synthesized Move carries the place
            // where Detach must find the node.
            _innerTree.MovTo(id, parent, (uint)index);
            Apply([new(id, new TreeExternalDiff.Move(parent, (uint)index, string.Empty, position.Item1, position.Item2))]);

            Commit();
        });
    }

    private void Apply(IEnumerable<TreeDiffItem> changes)
    {
        var touched = new HashSet<TreeParentId>();
        var removed = new List<(TreeId, TValue)>();

        var next = _valueSubject.Value.Apply(
            changes,
            id => NodeFor(id),
            _readKey,
            touched,
            removed);

        // Besides a rejected batch, any touched parent whose snapshot child count differs from the
        // tree's forces a full re-read; a null count from the tree counts as 0. Example: if the
        // edited view lists 2 children under P but the tree reports 3, the edited snapshot is
        // dropped.
        if (next is null || touched.Any(parent => next.ChildCount(parent) is { } children
                                                  && children != (long)_innerTree.ChildrenNum(parent).GetValueOrDefault()))
        {
            Materialize();
            return;
        }

        // Nodes that left the view release their subscriptions before the new
        // view is published and are disposed after it.
        var departing = removed.Where(pair => !next.Contains(pair.Item1)).ToList();

        // A node deleted and re-created under the same id in one batch is in next again, so it is
        // not treated as departing.
        foreach (var (_, node) in departing)
        {
            (node as IInternalEntity)?.ReleaseLinkedDisposables(false);
        }

        PublishHierarchy(next);

        foreach (var (id, node) in departing)
        {
            // Only entries still registered here are disposed.
            if (_nodesById.Remove(id))
            {
                DisposeNode(node);
            }
        }
    }

    /// <summary>
    /// Creates an entity from the node's metadata map the first time an id is seen and connects it
    /// to this collection; later calls return the same instance.
    /// </summary>
    private TValue NodeFor(TreeId id)
    {
        if (!_nodesById.TryGetValue(id, out var node))
        {
            node = _valueFactory.CreateInstance(_innerTree.GetMeta(id), this);
            _nodesById[id] = node;

            AttachNode(node, id);
        }

        return node;
    }

    private void Materialize(bool republish = false)
    {
        // Ids the tree still lists but marks deleted are treated as gone.
        var live = new HashSet<TreeId>(_innerTree.Nodes().Where(id => !_innerTree.IsNodeDeleted(id)));
        var removed = new List<TValue>();

        foreach (var pair in _nodesById.ToList())
        {
            if (live.Contains(pair.Key))
            {
                continue;
            }

            _nodesById.Remove(pair.Key);
            removed.Add(pair.Value);
        }

        // Loads an entity for every live id, so Publish can build the snapshot from _nodesById.
        foreach (var id in live)
        {
            NodeFor(id);
        }

        foreach (var node in removed)
        {
            (node as IInternalEntity)?.ReleaseLinkedDisposables(false);
        }

        // With republish false, an unchanged structure publishes nothing.
        Publish(republish);

        foreach (var node in removed)
        {
            DisposeNode(node);
        }
    }

    private void Publish(bool republish)
    {
        // The structure is read from the Loro tree itself, not from any snapshot.
        var order = DepthFirstEdges(_innerTree.Roots(), null).ToList();

        // An unchanged structure is not published again unless asked to.
        if (!republish && _valueSubject.Value.Order.SequenceEqual(order))
        {
            return;
        }

        // Built from _nodesById, so every id in order needs a loaded entity, which Materialize
        // ensures.
        PublishHierarchy(new Hierarchy(order, _nodesById, _readKey));
    }

    /// <summary>
    /// Lazy pre-order walk; a node whose child query returns null is treated as a leaf.
    /// </summary>
    private IEnumerable<(TreeId Id, TreeId Parent)> DepthFirstEdges(IEnumerable<TreeId> ids, TreeId parent)
    {
        foreach (var id in ids)
        {
            yield return (id, parent);

            foreach (var descendant in DepthFirstEdges(
                         _innerTree.Children(new TreeParentId.Node(id)) ?? [], id))
            {
                yield return descendant;
            }
        }
    }

    /// <summary>
    /// Points every loaded node at its metadata map in the current Loro tree,
    /// for when the document content has changed beneath us.
    /// </summary>
    private void RefreshNodeMaps()
    {
        // Nodes the new tree lacks keep their old maps; UpdateMap drops them afterwards through
        // Materialize.
        foreach (var (id, node) in _nodesById)
        {
            if (node is IInternalEntity internalChild && _innerTree.Contains(id))
            {
                internalChild.UpdateMap(_innerTree.GetMeta(id));
            }
        }
    }

    public void AttachChangeSink(IChangeSink sink, string name)
        => _changeSink.Attach(sink, name);

    public void NotifyChangeSink() => _changeSink.Notify();

    /// <summary>
    /// A node change, whatever its name, fires WhenAnyValueChanges without publishing a new
    /// snapshot.
    /// </summary>
    public void OnChildChanged(string name)
    {
        _anyChangeSubject.Publish(Unit.Default, this);
    }

    private void PublishHierarchy(Hierarchy hierarchy)
    {
        _valueSubject.Publish(hierarchy, this);
    }

    /// <summary>
    /// Tree-aware nodes learn their collection and id, and internal entities get this collection as
    /// their change sink.
    /// </summary>
    private void AttachNode(TValue node, TreeId id)
    {
        if (node is IInternalTreeNode<TValue> treeNode)
        {
            treeNode.ConnectToTree(this, id);
        }

        (node as IInternalEntity)?.AttachChangeSink(this, string.Empty);
    }

    private void DisposeNode(TValue node)
    {
        ReleaseNode(node)?.Dispose();
    }

    /// <summary>
    /// Detaches a node from this collection's change notifications and hands
    /// back the part the caller may then dispose.
    /// </summary>
    private IInternalEntity ReleaseNode(TValue node)
    {
        if (node is not IInternalEntity internalNode)
        {
            return null;
        }

        // A null sink detaches the node from this collection's notifications.
        internalNode.AttachChangeSink(null, string.Empty);

        return internalNode;
    }


    /// <summary>
    /// Replaces the backing tree with one read from <paramref name="map"/>. The
    /// previous tree is disposed unless it is the same instance.
    /// </summary>
    private void ReplaceInnerTree(LoroMap map)
    {
        // GetTree also updates _containingMap, _containerKey and the pending attach for the new
        // map.
        var previous = _innerTree;
        var replacement = GetTree(map, _containerKey);

        if (previous != replacement)
        {
            previous.Dispose();
        }

        _innerTree = replacement;
    }

    private LoroTree GetTree(LoroMap map, string key)
    {
        _containingMap = map;
        _containerKey = map.ResolveCompatibleKey(key);
        key = _containerKey;

        // A tree already under the key is used directly, clearing any pending attach and refusal.
        if (map.GetChildTree(key) is { } existing)
        {
            _preCommit = null;
            _refused = false;

            return existing;
        }

        // Refusal is only decided for an attached map; RunMutation then reports and drops every
        // mutation.
        _refused = map.IsAttached()
                   && map.ClassifyChild(key, new ContainerType.Tree()) == ChildOccupant.Refused;

        // A detached tree is used until the first commit attaches it to the map.
        var detached = new LoroTree();

        // Runs once, from PreCommit, before the first write, and requires that no node has been
        // loaded yet.
        _preCommit = () =>
        {
            if (_nodesById.Count > 0)
            {
                throw new InvalidOperationException("The tree changes should have been comitted");
            }
            
            if (!map.IsAttached())
            {
                // The inserted container replaces the detached tree, which is then disposed.
                _innerTree = map.InsertTreeContainer(key, detached);
                detached.Dispose();
            }
            else if (map.RepairTree(key) is { } repaired)
            {
                _innerTree = repaired;
                detached.Dispose();
            }
            else
            {
                // Repair failed: the error is reported with this collection's key.
                _refused = true;
                _errorReporter.ReportRefusedChild(key);
            }
        };

        return detached;
    }

    private void PreCommit()
    {
        _preCommit?.Invoke();
        _preCommit = null;
    }

    #region Fields

    private readonly ChangeSubject<Unit> _anyChangeSubject = new(Unit.Default, false);

    /// <summary>
    /// Every entity instance this collection created, by tree id; it can hold nodes the published
    /// view lacks, such as ones created while a rejected batch was applied.
    /// </summary>
    private readonly Dictionary<TreeId, TValue> _nodesById = new();

    private readonly ChangeSubject<Hierarchy> _valueSubject;

    private IObservable<Unit> WhenAnyValueChanges { get; }

    private LoroMap _containingMap;
    private readonly IEntityScheduler _scheduler;
    private readonly IInternalValueFactory<TValue> _valueFactory;
    private readonly Func<TValue, TKey> _readKey;
    private readonly Action<TValue, TKey> _writeKey;
    private readonly IErrorReporter _errorReporter;

    private string _containerKey;
    private IParent _parent;
    /// <summary>
    /// Non-null while the tree is detached from the map; see GetTree.
    /// </summary>
    private Action _preCommit;
    private LoroTree _innerTree;
    /// <summary>
    /// Set when the map refuses a tree under the key or repair fails.
    /// </summary>
    private bool _refused;

    #endregion

}
