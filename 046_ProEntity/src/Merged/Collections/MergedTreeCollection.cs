using System.Reactive.Disposables;
using Pro.Common.Collections;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using Pro.Common.ErrorReporting;
using Pro.Common.Logging;
using Pro.Common.Utility;
using Pro.Entity.Merged.Entities;
using Pro.Loro;

namespace Pro.Entity.Merged.Collections;

/// <summary>
/// One placement of the tree: it publishes the children of its node and is the way in
/// to place, reorder and release them —
/// <see cref="SynchronizeFrom{TSource}"/>, <see cref="Insert"/>, <see cref="Move"/> and
/// <see cref="Remove(System.Guid)"/>.
///
/// The children are read lazily: the first read builds the published list on the
/// scheduler.
/// </summary>
public sealed partial class MergedTreeCollection : IMergedTreeCollection
{
    private readonly MergedPlaylistTree _tree;
    private readonly Guid? _ownerKey;
    private readonly IEntityScheduler _scheduler;
    private readonly IErrorReporter _errorReporter;
    private readonly CompositeDisposable _disposables = [];

    // Replaced wholesale on every change, so a concurrently held reference can never
    // be observed mutating under its reader.
    private IReadOnlyList<IMergedPlaylistNode> _current = [];
    private BehaviorSubject<IReadOnlyList<IMergedPlaylistNode>>? _items;
    private bool _isDisposed;
    /// <summary>
    /// Set for the length of one mutation, so a second one that reaches the scheduler before the
    /// first returns is seen and dropped.
    /// </summary>
    private bool _isSynchronizing;

    public MergedTreeCollection(MergedPlaylistTree tree, Guid? ownerKey, IEntityScheduler scheduler,
        IErrorReporter errorReporter)
    {
        _tree = tree;
        _ownerKey = ownerKey;
        _scheduler = scheduler;
        _errorReporter = errorReporter;
        WhenAnyValueChanges = tree.WhenAnyValueChanges;
    }

    /// <summary>
    /// Every change to the children of this folder's node; empty once the collection is
    /// disposed before its first read.
    /// </summary>
    public IObservable<IReadOnlyList<IMergedPlaylistNode>> WhenCollectionChanges =>
        Subject ?? Observable.Empty<IReadOnlyList<IMergedPlaylistNode>>();

    /// <summary>The live children of this folder's node.</summary>
    public IReadOnlyList<IMergedPlaylistNode> Items
    {
        get
        {
            // Reading Subject builds the list on first use; without it Items stays empty until
            // something subscribes.
            _ = Subject;
            return _current;
        }
    }

    /// <summary>
    /// Places the given keys, in order, after <paramref name="precedingKeys"/> in one
    /// scheduled batch; rows that have to be created are created together.
    ///
    /// A key that already has a node in the tree is <b>moved here rather than
    /// created</b>.
    /// </summary>
    public void Insert(IReadOnlyList<Guid> keys, IReadOnlyList<Guid> precedingKeys, Action<int, IMergedPlaylistNode> bind)
    {
        Schedule(() =>
        {
            // The keys being placed are left out, so precedingKeys resolve against the siblings
            // that stay put.
            var placed = keys.ToHashSet();
            var siblings = Items.Select(KeyOf).ToList();
            var remaining = siblings.Where(key => !placed.Contains(key)).ToList();

            int index = KeyedPlacement.IndexAfter(remaining as IReadOnlyList<Guid>, -1,
                precedingKeys, key => key);

            // index counts the remaining siblings in front of the slot. Zero means the front, with
            // no anchor.
            Guid? after = index > 0 ? remaining[index - 1] : null;
            // Recomputed on each use because siblings changes as rows land. For example, with
            // siblings [A, B, C] and after = B, this gives 2.
            int AnchorIndex()
            {
                return after is { } anchor ? siblings.IndexOf(anchor) + 1 : 0;
            }

            var pending = new List<int>();
            for (int position = 0; position < keys.Count; position++)
            {
                var existing = _tree.NodeFor(keys[position]);
                if (existing is null)
                {
                    pending.Add(position);
                    continue;
                }

                // Flush first: the anchor is relative to the whole list, so the new
                // rows have to be in it before this one is placed.
                FlushPending();
                // The row's own old place is taken out first so it cannot shift the anchor's
                // index.
                siblings.Remove(keys[position]);
                var attachAt = AnchorIndex();
                existing.AttachTo(Owner, attachAt);
                siblings.Insert(attachAt, keys[position]);
                // The next key goes after this one, which keeps the keys in their given order.
                after = keys[position];
            }

            FlushPending();

            void FlushPending()
            {
                if (pending.Count == 0)
                    return;

                var at = AnchorIndex();
                // One entry per pending key, in order. An entry is null where no row was created.
                var nodes = Create(pending.Select(position => keys[position]).ToArray(), at);
                var offset = 0;
                try
                {
                    for (; offset < nodes.Count; offset++)
                    {
                        var node = nodes[offset];
                        // A row that was not created is neither bound nor listed, and the anchor
                        // stays where it was.
                        if (node is null)
                            continue;

                        // bind receives the key's position in keys, not in this batch.
                        bind(pending[offset], node);
                        siblings.Insert(at++, keys[pending[offset]]);
                        after = keys[pending[offset]];
                    }
                }
                catch
                {
                    // Delete the rows from the failing bind onward so none is left unbound.
                    foreach (var orphan in nodes.Skip(offset))
                        orphan?.Delete();
                    // The exception leaves PerformChanges; Schedule's finally still clears the
                    // in-flight flag.
                    throw;
                }

                // Cleared so the final flush does not create these keys a second time.
                pending.Clear();
            }
        });
    }

    public void Remove(Guid key)
    {
        // A key that is not a child of this node is a no-op.
        Schedule(() => ChildFor(key)?.Delete());
    }

    /// <summary>
    /// Removes several rows at once, in one scheduled batch.
    /// </summary>
    public void Remove(IReadOnlyList<Guid> keys)
    {
        Schedule(() =>
        {
            var removed = keys.ToHashSet();
            // Only this folder's children are deleted. Unknown keys are ignored and duplicate keys
            // count once.
            foreach (var node in Items.Where(node => removed.Contains(KeyOf(node))).ToArray())
                node.Delete();
        });
    }

    /// <summary>
    /// Re-sorts <b>this tree's own row</b> into the position that follows
    /// <paramref name="precedingKeys"/>.
    /// </summary>
    public void Move(Guid key, IReadOnlyList<Guid> precedingKeys)
    {
        // When the key is not a child, the null-conditional call skips evaluating IndexAfter as
        // well.
        Schedule(() => ChildFor(key)?.AttachTo(Owner, IndexAfter(key, precedingKeys)));
    }

    /// <summary>
    /// Brings the children into the order and membership of <paramref name="source"/>.
    /// </summary>
    /// <param name="source">Desired order.</param>
    /// <param name="equal">Whether a source item corresponds to a live node.</param>
    /// <param name="keyOf">The node key for a source item.</param>
    /// <param name="bind">Binds a newly created node to its source item.</param>
    /// <param name="isAnchored">
    /// Nodes that stay where they are: they are never matched, moved or removed.
    /// </param>
    public void SynchronizeFrom<TSource>(
        IEnumerable<TSource> source,
        Func<TSource, IMergedPlaylistNode, bool> equal,
        Func<TSource, Guid> keyOf,
        Action<TSource, IMergedPlaylistNode> bind,
        Func<IMergedPlaylistNode, bool>? isAnchored = null)
    {
        // Each callback indexes Items rather than a copy, matching Walk's live addressing.
        Schedule(() => OrderedReconcile.Walk(source, () => Items.Count, (sourceItem, index) =>
            equal(sourceItem, Items[index]),
            (fromIndex, toIndex) => Items[fromIndex].AttachTo(Owner, toIndex),
            (sourceItem, index) => Construct(sourceItem, index, keyOf, bind),
            index => Items[index].Delete(),
            isAnchored is null ? null : index => isAnchored(Items[index])));
    }

    /// <param name="index">This tree's index at which the node is placed.</param>
    private bool Construct<TSource>(TSource sourceItem, int index, Func<TSource, Guid> keyOf,
        Action<TSource, IMergedPlaylistNode> bind)
    {
        var key = keyOf(sourceItem);
        // A key already in the tree is pulled here rather than created twice, the same rule Insert
        // follows.
        if (_tree.NodeFor(key) is { } existing)
        {
            existing.AttachTo(Owner, index);
            return true;
        }

        var created = _tree.Create(key, Owner, index);
        // Returning false makes Walk keep the slot for the next source item.
        if (created is null)
            return false;

        bind(sourceItem, created);
        return true;
    }

    /// <remarks>
    /// The change notification does not guarantee distinctness, so an unchanged list is
    /// not published again.
    /// </remarks>
    private void Publish(IReadOnlyList<IMergedPlaylistNode> children)
    {
        // Before the first read there is no subject. The list is then read fresh when Subject is
        // built.
        if (_isDisposed ||
            _items is not { } subject || _current.SequenceEqual(children))
            return;

        // Set before OnNext, so a subscriber that reads Items during the notification sees the new
        // list.
        _current = children;
        subject.OnNext(children);
    }

    private IMergedPlaylistNode? Owner => _tree.NodeFor(_ownerKey);

    private IMergedPlaylistNode? ChildFor(Guid key) =>
        Items.FirstOrDefault(node => KeyOf(node) == key);

    /// <summary>
    /// Every node must be a MergedPlaylistNode; any other implementation throws here.
    /// </summary>
    private static Guid KeyOf(IMergedPlaylistNode node) => ((MergedPlaylistNode)node).Key;

    private int IndexAfter(Guid key, IReadOnlyList<Guid> precedingKeys) =>
        KeyedPlacement.IndexAfter(Items, KeyedPlacement.IndexOfKey(Items, key, KeyOf),
            precedingKeys, KeyOf);

    /// <summary>
    /// At the root the rows are created one at a time at consecutive indexes. Under an owner, a
    /// null batch result becomes an all-null array, so FlushPending skips every key.
    /// </summary>
    private IReadOnlyList<IMergedPlaylistNode> Create(IReadOnlyList<Guid> keys, int index) =>
        Owner is null
            ? keys.Select(key =>
            {
                var node = _tree.Create(key, null!, index);
                if (node is not null)
                    index++;
                return node;
            }).ToArray()
            : _tree.Create(keys, Owner, index) ?? new IMergedPlaylistNode[keys.Count];

    /// <remarks>
    /// Built on the scheduler on first read, unless the collection is already disposed.
    /// </remarks>
    private BehaviorSubject<IReadOnlyList<IMergedPlaylistNode>>? Subject =>
        _items ?? _scheduler.Invoke(() =>
        {
            // Checked again on the scheduler so two first reads cannot build two subjects. After
            // disposal this returns null.
            if (_items is null && !_isDisposed)
            {
                // Seeded before subscribing. A change notification carrying the same list is then
                // ignored by Publish.
                _current = _tree.ChildrenOfKey(_ownerKey);
                _items = new BehaviorSubject<IReadOnlyList<IMergedPlaylistNode>>(_current);
                _tree.WhenChildrenOfKeyChange(_ownerKey).Subscribe(Publish).DisposeWith(_disposables);
            }

            return _items;
        });

    public void Dispose()
    {
        // Idempotent.
        if (_isDisposed)
            return;

        _isDisposed = true;
        // The change subscription ends before OnCompleted, so Publish cannot call OnNext after
        // completion.
        _disposables.Dispose();
        // A mutation already queued is dropped by the disposed guard in Schedule.
        _items?.OnCompleted();
    }

    /// <summary>
    /// Runs a mutation on the scheduler inside one change batch of the tree. A mutation
    /// arriving after disposal, or while another one is in flight, is dropped.
    /// </summary>
    private void Schedule(Action action)
    {
        _scheduler.Invoke(() =>
        {
            if (_isDisposed)
            {
                Log.Info("[{0}] Dropped a tree mutation for playlist node {1}: the collection is disposed.",
                    nameof(MergedTreeCollection), (_ownerKey?.ToString() ?? "<root>"));
                return;
            }

            // A mutation started from inside another one, for example from a bind callback, is
            // reported and dropped rather than nested.
            if (_isSynchronizing)
            {
                _errorReporter.Error(
                    "A playlist tree mutation arrived while one was in flight and was dropped " +
                    "(playlist node {0}).",
                    _ownerKey?.ToString() ?? "<root>");
                return;
            }

            _isSynchronizing = true;
            try
            {
                _tree.PerformChanges(action);
            }
            finally
            {
                // Reset even when the action throws; otherwise every later mutation would be
                // dropped.
                _isSynchronizing = false;
            }
        });
    }
}
