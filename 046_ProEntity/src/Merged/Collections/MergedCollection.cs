using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using Pro.Common.Collections;
using Pro.Common.Collections.Concurrency.Locking;
using Pro.Common.Logging;
using Pro.Common.Utility;
using Pro.Entity.Collections;
using Pro.Loro;

using Pro.Entity.Merged.Entities;

namespace Pro.Entity.Merged.Collections;

/// <summary>
/// Two <see cref="IComplexCollection{T}"/> projections maintained as a single merged
/// collection. The entry at merged index <c>i</c> pairs remote <c>Items[i]</c> with a
/// local item, whose index in the local backing is resolved by reference.
/// <para>
/// Backing collections are observed reactively via <c>IComplexCollection&lt;T&gt;.WhenCollectionChanges</c>.
/// Changes from the remote collection are reconciled against the merged list and mirrored into the
/// local backing; changes to the local collection are reconciled against the merged list and
/// mirrored into the remote backing. None of these observers write to their own source, which
/// prevents feedback loops.
/// </para>
/// </summary>
public sealed class MergedCollection<TRemote, TLocal, TMerged> : IMergedCollection<TMerged> where TMerged : TRemote, TLocal, IMergedEntity<TLocal, TRemote>, IRebindableMergedEntity<TRemote, TLocal>, IDisposable
{
	private readonly CompositeDisposable _disposables = new();
	private readonly BehaviorSubject<IComplexCollection<TRemote>> _remoteBacking;
	private readonly BehaviorSubject<IComplexCollection<TLocal>> _localBacking;
	private readonly Func<TRemote, TLocal, SyncDirection, TMerged> _merge;
	private readonly Func<TRemote, TLocal, bool> _equal;
	private readonly Func<TRemote, TLocal> _createLocal;
	private readonly Func<TLocal, TRemote>? _createRemote;
	private readonly IEntityScheduler _scheduler;
	private readonly LockingList<TMerged> _merged;
	private readonly BehaviorSubject<IReadOnlyList<TMerged>> _mergedSubject;
	/// <summary>
	/// True only from construction until the remote arrives with content. While set, the merged
	/// list stays empty.
	/// </summary>
	private bool _awaitingRemote;
	private bool _disposed;
	/// <summary>
	/// Guards against a pass starting while another pass of this collection is running.
	/// </summary>
	private bool _isSynchronizing;

	private IComplexCollection<TRemote> Remote
	{
		get
		{
			ObjectDisposedException.ThrowIf(_disposed, this);
			return _remoteBacking.Value;
		}
	}

	private IComplexCollection<TLocal> Local
	{
		get
		{
			ObjectDisposedException.ThrowIf(_disposed, this);
			return _localBacking.Value;
		}
	}

	/// <param name="initialDirection">
	/// Which side is authoritative when this is constructed over non-empty
	/// backings. <see cref="SyncDirection.RemoteToLocal"/> reconciles the local
	/// backing to the remote one; <see cref="SyncDirection.LocalToRemote"/>
	/// reconciles the remote backing to the local one.
	/// </param>
	/// <param name="scheduler">
	/// Scheduler through which every mutation of the two backings and
	/// <see cref="Items"/> is routed, including the reconciliation of external
	/// backing changes.
	/// </param>
	public MergedCollection(IComplexCollection<TRemote> remote, IComplexCollection<TLocal> local, SyncDirection initialDirection, Func<TRemote, TLocal, SyncDirection, TMerged> merge, Func<TRemote, TLocal, bool> equal, Func<TRemote, TLocal> createLocal, Func<TLocal, TRemote>? createRemote, IEntityScheduler scheduler)
	{
		_remoteBacking = new BehaviorSubject<IComplexCollection<TRemote>>(remote);
		_localBacking = new BehaviorSubject<IComplexCollection<TLocal>>(local);
		_merge = merge;
		_equal = equal;
		_createLocal = createLocal;
		_createRemote = createRemote;
		_scheduler = scheduler;

		// The remote is authoritative but still empty while the local side holds
		// content: the remote has not loaded yet. Start empty and build the merged
		// list once the remote arrives.
		_awaitingRemote = initialDirection == SyncDirection.RemoteToLocal
		                  && remote.Items.Count == 0
		                  && local.Items.Count > 0;
		// While awaiting, the local backing is left untouched and nothing is merged.
		_merged = _awaitingRemote
		          ? new LockingList<TMerged>()
		          : [.. InitializeMerged(remote, local, initialDirection, merge, equal, createLocal, createRemote)];
		// Every notification carries the live merged list itself, not a snapshot.
		_mergedSubject = new BehaviorSubject<IReadOnlyList<TMerged>>(_merged);

		// Switch drops the old backing's stream on rebind. These subscriptions start after the
		// constructor's initial alignment, so the backing edits made there are not reconciled
		// again.
		_disposables.Add(_remoteBacking.Select(backing => backing.WhenCollectionChanges).Switch().Subscribe(OnRemoteChanged));
		_disposables.Add(_localBacking.Select(backing => backing.WhenCollectionChanges).Switch().Subscribe(OnLocalChanged));
		// Property mutations on either current backing; whole-collection swaps
		// arrive on the collection-changed streams above.
		WhenAnyValueChanges = _localBacking.Select(backing => backing.WhenAnyValueChanges).Switch()
		                                   .Merge(_remoteBacking.Select(backing => backing.WhenAnyValueChanges).Switch());
	}

	public IObservable<Unit> WhenAnyValueChanges { get; }

	public IObservable<IReadOnlyList<TMerged>> WhenCollectionChanges => _mergedSubject;

	public IReadOnlyList<TMerged> Items => _merged;

	/// <summary>The scheduler every mutation of this collection and its backings runs through.</summary>
	public IEntityScheduler Scheduler => _scheduler;

	public void Add(TMerged item)
	{
		Schedule(() =>
		         {
			         Remote.Add(item.Remote);
			         Local.Add(item.Local);
			         // Add and AddRange append on all three lists. The local side is paired by
			         // reference, so its position need not match.
			         _merged.Insert(_merged.Count, item);
			         _mergedSubject.OnNext(_merged);
		         }
		        );
	}

	public void AddRange(IEnumerable<TMerged> items)
	{
		Schedule(() =>
		         {
			         // Enumerated once, since the batch feeds both backings and the merged list.
			         var batch = items.ToList();
			         Remote.AddRange(batch.Select(m => m.Remote));
			         Local.AddRange(batch.Select(m => m.Local));
			         foreach (var item in batch)
				         _merged.Insert(_merged.Count, item);

			         _mergedSubject.OnNext(_merged);
		         }
		        );
	}

	public void Clear()
	{
		// Not scheduled as a mutation, so it never adopts the awaited remote only to clear it.
		Schedule(() =>
		         {
			         // A collection still awaiting its remote holds nothing merged;
			         // clearing it would erase the local data it is about to adopt.
			         if (_awaitingRemote)
				         return;

			         Remote.Clear();
			         Local.Clear();
			         foreach (var item in _merged.RemoveAll(_ => true))
				         item.Dispose();

			         _mergedSubject.OnNext(_merged);
		         }
		        , false);
	}

	public void Insert(int index, TMerged item)
	{
		Schedule(() =>
		         {
			         InternalInsert(index, item);
			         _mergedSubject.OnNext(_merged);
		         }
		        );
	}

	/// <summary>
	/// Inserts the item produced by <paramref name="create"/> after the items
	/// carrying <paramref name="precedingKeys"/>, mirroring both backings.
	/// No-ops when the merged collection holds an item with that key already.
	/// </summary>
	public void Insert<TKey>(TKey key, IReadOnlyList<TKey> precedingKeys, Func<TMerged, TKey> keyOf, Func<TMerged> create)
	{
		Schedule(() =>
		         {
			         var copyIndex = _merged.IndexOfKey(key, keyOf);
			         // The key is already present, so nothing is inserted and no notification is
			         // raised.
			         if (copyIndex >= 0) return;
			         var index = _merged.IndexAfter(copyIndex, precedingKeys, keyOf);
			         InternalInsert(index, create());
			         _mergedSubject.OnNext(_merged);
		         }
		        );
	}

	private void InternalInsert(int index, TMerged item)
	{
		Remote.Insert(index, item.Remote);
		// Must precede InsertLocal, which reads the new entry and its follower from the merged
		// list.
		_merged.Insert(index, item);
		InsertLocal(index);
	}

	public void Move(int fromIndex, int toIndex)
	{
		Schedule(() =>
		         {
			         InternalMove(fromIndex, toIndex);
			         _mergedSubject.OnNext(_merged);
		         }
		        );
	}

	/// <summary>
	/// Moves the merged items carrying the key into place after the items
	/// carrying <paramref name="precedingKeys"/>, mirroring both backings in
	/// one batch.
	/// </summary>
	public void Move<TKey>(TKey key, IReadOnlyList<TKey> precedingKeys, Func<TMerged, TKey> keyOf)
	{
		Schedule(() =>
		         {
			         var moves = _merged.MovesOfKey(key, precedingKeys, keyOf);

			         // An empty move list changes nothing and raises no notification.
			         if (moves.Count > 0)
			         {
				         InBackingBatch(() =>
				                        {
					                        foreach (var (fromIndex, toIndex) in moves)
						                        InternalMove(fromIndex, toIndex);
				                        }
				                       );

				         _mergedSubject.OnNext(_merged);
			         }
		         }
		        , false);
	}

	private void InternalMove(int fromIndex, int toIndex)
	{
		Remote.Move(fromIndex, toIndex);
		_merged.Move(fromIndex, toIndex);
		PlaceLocal(toIndex);
	}

	public void MoveMany(int fromIndex, int numberOfItemsToMove, int toIndex)
	{
		Schedule(() =>
		         {
			         InBackingBatch(() =>
			         {
				         Remote.MoveMany(fromIndex, numberOfItemsToMove, toIndex);
				         if (fromIndex > toIndex)
				         {
					         // Moving left, the first item goes first. Moving 2 items from 3 to 0
					         // turns [a,b,c,d,e] into [d,e,a,b,c].
					         for (var i = 0; i < numberOfItemsToMove; i++)
						         _merged.Move(fromIndex + i, toIndex + i);
				         }
				         else if (fromIndex < toIndex)
				         {
					         // Moving right, the block's last item goes first so the earlier items
					         // keep their indices. toIndex is where the block's first item ends
					         // up: moving 2 items from 0 to 3 in [a,b,c,d,e] gives [c,d,e,a,b].
					         for (var i = numberOfItemsToMove - 1; i >= 0; i--)
						         _merged.Move(fromIndex + i, toIndex + i);
				         }
				         // Placed from the last moved item back to the first, so each item's
				         // merged follower already sits in its final local slot when PlaceLocal
				         // looks it up.
				         for (var i = (toIndex + numberOfItemsToMove) - 1; i >= toIndex; i--)
					         PlaceLocal(i);
			         }
			        );
			         _mergedSubject.OnNext(_merged);
		         }
		        );
	}

	public void RemoveAt(int index)
	{
		Schedule(() =>
		         {
			         InternalRemoveAt(index);
			         _mergedSubject.OnNext(_merged);
		         }
		        );
	}

	/// <summary>
	/// Removes every merged item whose key matches, mirroring the removal on
	/// both backings in one batch.
	/// </summary>
	public void Remove<TKey>(TKey key, Func<TMerged, TKey> keyOf)
	{
		Schedule(() =>
		         {
			         var copies = _merged.IndicesOfKey(key, keyOf);

			         if (copies.Count > 0)
			         {
				         InBackingBatch(() =>
				                        {
					                        // Walking the index list backwards keeps the indices
					                        // still to be removed from shifting, as long as the
					                        // list is ascending.
					                        for (var i = copies.Count - 1; i >= 0; i--)
						                        InternalRemoveAt(copies[i]);
				                        }
				                       );

				         _mergedSubject.OnNext(_merged);
			         }
		         }
		        , false);
	}

	private void InternalRemoveAt(int index)
	{
		Remote.RemoveAt(index);
		// The local index is resolved through the merged entry, so the local removal must run
		// before the merged one.
		Local.RemoveAt(LocalIndexOf(index));
		// The collection owns its merged entries and disposes each one it removes or replaces.
		_merged.RemoveAtWithValue(index).Dispose();
	}

	private void InBackingBatch(Action changes)
	{
		// Local's batch is nested inside remote's, so both backings wrap the same changes.
		Remote.PerformChanges(() => Local.PerformChanges(changes));
	}

	public void Replace(int index, TMerged item)
	{
		Schedule(() =>
		         {
			         var current = _merged[index];
			         // Replacing an entry with itself would dispose the live item at the next
			         // step.
			         if (ReferenceEquals(current, item))
				         return;

			         Remote.Replace(index, item.Remote);
			         // Resolved before the merged replacement, while the old entry still points at
			         // its local item.
			         Local.Replace(LocalIndexOf(index), item.Local);
			         _merged.Replace(index, item).Dispose();
			         _mergedSubject.OnNext(_merged);
		         }
		        );
	}

	public void Reset(IEnumerable<TMerged> items)
	{
		// These are two separate passes. While awaiting the remote, Clear does nothing, and
		// AddRange first adopts the awaited pairs, then appends the items.
		Clear();
		AddRange(items);
	}

	public void SynchronizeFrom<TSource>(IEnumerable<TSource> source, Func<TSource, TMerged, bool> equal, Func<TSource, TMerged?> create)
	{
		SynchronizeFrom(source, equal, create, null);
	}

	/// <summary>
	/// Reconciles this collection and both backings against an ordered source
	/// in one scheduled pass, raising a single notification when anything
	/// changed.
	/// </summary>
	/// <param name="source">
	/// The ordered source. Materialized when this is called.
	/// </param>
	/// <param name="equal">A source item representing the same merged entity as the given destination item.</param>
	/// <param name="create">
	/// Creates the merged entity for a source item with no match.
	/// Returning <see langword="null"/> skips that source item.
	/// </param>
	/// <param name="shouldIgnoreDestination">
	/// Destination items matching it are left alone: they are neither removed
	/// nor matched.
	/// </param>
	public void SynchronizeFrom<TSource>(IEnumerable<TSource> source, Func<TSource, TMerged, bool> equal, Func<TSource, TMerged?> create, Predicate<TMerged>? shouldIgnoreDestination)
	{
		// Materialized before scheduling so the pass sees the source as it was at the call, and so
		// its count can decide isMutation.
		var items = source.ToList();
		// Only a non-empty source settles a pending wait for the remote first.
		Schedule(() =>
		         {
			         if (this.ReconcileMergedFrom(items,
			                                      equal: equal,
			                                      create: create,
			                                      onInsert: (value, index) =>
			                                                {
				                                                Remote.Insert(index, value.Remote);
				                                                InsertLocal(index);
			                                                },
			                                      onMove: (from, to) =>
			                                              {
				                                              Remote.Move(from, to);
				                                              PlaceLocal(to);
			                                              },
			                                      onRemove: index =>
			                                                {
				                                                Remote.RemoveAt(index);
				                                                Local.RemoveAt(LocalIndexOf(index));
			                                                },
			                                      shouldIgnoreDestination)
			             )
			         {
				         // One notification for the whole pass, not one per moved,
				         // inserted and removed item.
				         _mergedSubject.OnNext(_merged);
			         }
		         }
		        , items.Count > 0);
	}

	public void Dispose()
	{
		if (_disposed)
			return;

		// Set first, so passes already queued are dropped and the Remote and Local getters throw.
		_disposed = true;

		// The backings are not disposed; their owners keep them.
		foreach (var item in _merged.RemoveAll(_ => true))
			item.Dispose();

		_disposables.Dispose();
		_mergedSubject.OnCompleted();
		_remoteBacking.OnCompleted();
		_localBacking.OnCompleted();
	}

	/// <summary>
	/// Binds this collection to new backing collections <em>without replacing
	/// it</em>, so its <see cref="WhenCollectionChanges"/> stream stays live
	/// across rebinds. Backings that are already bound are not re-emitted.
	/// The displaced backings are <em>not</em> disposed.
	/// </summary>
	public void Rebind(IComplexCollection<TRemote> remote, IComplexCollection<TLocal> local)
	{
		if (_disposed)
			return;

		// Re-emitting an already bound backing would make Switch resubscribe to the same stream.
		if (!ReferenceEquals(_remoteBacking.Value, remote))
			_remoteBacking.OnNext(remote);

		if (!ReferenceEquals(_localBacking.Value, local))
			_localBacking.OnNext(local);

		// A remote that arrives with content ends a pending wait for it.
		if (remote.Items.Count > 0)
			Schedule(() =>
			         {
				         // Checked again inside the pass, since another pass may have aligned
				         // already.
				         if (_awaitingRemote)
					         AlignAwaitedRemote();
			         }
			        , false);
	}

	/// <summary>
	/// The remote backing changed: reconcile the merged list against it, or,
	/// while awaiting the remote, adopt it once it has content.
	/// </summary>
	private void OnRemoteChanged(IReadOnlyList<TRemote> newRemote)
	{
		Schedule(() =>
		         {
			         // While awaiting, an empty remote change is ignored and the local content is
			         // kept.
			         if (!_awaitingRemote)
				         ReconcileFromRemote(newRemote);
			         else if (newRemote.Count > 0)
				         // Late arrival: the awaited remote collection just
				         // loaded.
				         AlignAwaitedRemote();
		         }
		        , false);
	}

	private void OnLocalChanged(IReadOnlyList<TLocal> newLocal)
	{
		Schedule(() =>
		         {
			         // Local changes are ignored while awaiting; the local content is reconciled
			         // when the remote arrives.
			         if (!_awaitingRemote)
				         ReconcileFromLocal(newLocal);
		         }
		        , false);
	}

	/// <summary>
	/// Stops awaiting the remote: reconciles the local backing to the loaded
	/// remote and fills the merged list from the pairs.
	/// </summary>
	private void AlignAwaitedRemote()
	{
		// The merged list is always empty while awaiting, because every pass either aligns first
		// or finds nothing to change. Appending the pairs therefore fills it from scratch, once.
		_awaitingRemote = false;

		foreach (var item in InitializeMerged(Remote, Local, SyncDirection.RemoteToLocal,
		                                      _merge, _equal, _createLocal, _createRemote))
		{
			_merged.Insert(_merged.Count, item);
		}

		_mergedSubject.OnNext(_merged);
	}

	private void ReconcileFromRemote(IReadOnlyList<TRemote> newRemote)
	{
		var changed = ReconcileMergedFrom(
			newRemote,
			equal: (remote, merged) => _equal(remote, merged.Local),
			create: remote =>
			        {
				        // No local counterpart exists yet: create one and pair
				        // it with the remote item.
				        var created = _createLocal(remote);
				        return _merge(remote, created, SyncDirection.RemoteToLocal);
			        },
			onInsert: (_, index) => InsertLocal(index),
			onMove: (_, to) => PlaceLocal(to),
			onRemove: index => Local.RemoveAt(LocalIndexOf(index))
		);

		RepointMatchedRemotes(newRemote);

		if (changed)
			_mergedSubject.OnNext(_merged);
	}

	private void ReconcileFromLocal(IReadOnlyList<TLocal> newLocal)
	{
		var changed = ReconcileMergedFrom(
			newLocal,
			equal: (local, merged) => _equal(merged.Remote, local),
			create: local => _createRemote is null
				                 ? default
				                 : _merge(_createRemote(local), local, SyncDirection.LocalToRemote),
			onInsert: (value, index) => Remote.Insert(index, value.Remote),
			onMove: (from, to) => Remote.Move(from, to),
			onRemove: index => Remote.RemoveAt(index)
		);

		RepointMatchedLocals(newLocal);

		if (changed)
			_mergedSubject.OnNext(_merged);
	}

	/// <summary>
	/// Positional reference repair after a remote reconcile: merged[i] is
	/// rebound to <paramref name="newRemote"/>[i] when it holds a different
	/// instance.
	/// </summary>
	private void RepointMatchedRemotes(IReadOnlyList<TRemote> newRemote)
	{
		// Stops at the shorter list. The remote reconcile leaves merged and remote paired index
		// for index.
		for (var i = 0; i < _merged.Count && i < newRemote.Count; i++)
		{
			var merged = _merged[i];
			if (!ReferenceEquals(merged.Remote, newRemote[i]))
				merged.Rebind(newRemote[i], merged.Local);
		}
	}

	/// <summary>
	/// Reference repair after a local reconcile: merged items are matched in
	/// order, by equality, against their not-yet-consumed new local
	/// counterpart and rebound when it is a different instance.
	/// </summary>
	private void RepointMatchedLocals(IReadOnlyList<TLocal> newLocal)
	{
		var cursor = 0;
		foreach (var merged in _merged)
		{
			// The cursor only moves forward, so each new local is matched at most once and equal
			// locals are consumed in order. A merged item whose match lies before the cursor keeps
			// its current local.
			var match = newLocal.FindIndex(local => _equal(merged.Remote, local), cursor);
			if (match < 0)
				continue;

			if (!ReferenceEquals(merged.Local, newLocal[match]))
				merged.Rebind(merged.Remote, newLocal[match]);

			cursor = match + 1;
		}
	}

	/// <summary>
	/// The local-backing index of the merged entry at <paramref name="mergedIndex"/>,
	/// found by reference. Past the end it is the local count; an entry whose
	/// local item is not found falls back to <paramref name="mergedIndex"/>.
	/// </summary>
	private int LocalIndexOf(int mergedIndex)
	{
		// Past the end means after everything, so inserts and moves there append.
		if (mergedIndex >= _merged.Count)
			return Local.Items.Count;

		var localItem = _merged[mergedIndex].Local;
		var index = Local.Items.FindIndex(item => ReferenceEquals(item, localItem));
		// Falls back to the merged index when the local item is no longer in the local backing.
		return index < 0 ? mergedIndex : index;
	}

	/// <summary>
	/// Requires the merged entry to be in place already. The local item goes just before the local
	/// of the next merged entry, or at the end when there is none.
	/// </summary>
	private void InsertLocal(int mergedIndex) => Local.Insert(LocalIndexOf(mergedIndex + 1), _merged[mergedIndex].Local);

	private void PlaceLocal(int mergedIndex)
	{
		// Computed against the pre-move arrangement, then fixed up for the
		// removal shifting the target left by one.
		var fromIndex = LocalIndexOf(mergedIndex);
		var toIndex = LocalIndexOf(mergedIndex + 1);
		// Example: local [A,B,C], and the merged list moved A from 0 to 2, giving [B,C,A]. A is at
		// local 0 and has no follower, so toIndex is 3 and the move lands at 2.
		var insertAt = toIndex > fromIndex ? toIndex - 1 : toIndex;
		if (fromIndex != insertAt)
			Local.Move(fromIndex, insertAt);
	}

	/// <summary>
	/// Drives the ordered reconciliation pass shared by every reconciler: walks
	/// <paramref name="source"/> against the merged list, moving, inserting and
	/// removing merged items. No notification is raised here — the caller
	/// mirrors insertions (<paramref name="onInsert"/>), moves
	/// (<paramref name="onMove"/>) and removals (<paramref name="onRemove"/>)
	/// into its backings and notifies the merged subject once at the end.
	/// Returns whether anything changed.
	/// </summary>
	private bool ReconcileMergedFrom<TSource>(IEnumerable<TSource> source, Func<TSource, TMerged, bool> equal,
	                                          Func<TSource, TMerged?> create,
	                                          Action<TMerged, int> onInsert,
	                                          Action<int, int> onMove,
	                                          Action<int> onRemove,
	                                          Predicate<TMerged>? shouldIgnoreDestination = null)
	{
		return OrderedReconcile.Walk(
			source,
			count: () => _merged.Count,
			matches: (sourceItem, index) => equal(sourceItem, _merged[index]),
			move: (fromIndex, toIndex) =>
			      {
				      // The merged list moves before the callback, since PlaceLocal reads the
				      // post-move order.
				      _merged.Move(fromIndex, toIndex);
				      onMove(fromIndex, toIndex);
			      },
			insert: (sourceItem, index) =>
			        {
				        var item = create(sourceItem);
				        if (item is null)
					        return false;
				        // Inserted before the callback for the same reason: InsertLocal reads the
				        // entry at this index.
				        _merged.Insert(index, item);
				        onInsert(item, index);
				        return true;
			        },
			removeAt: index =>
			          {
				          // Runs before the merged removal, because the callbacks resolve the
				          // local index through the entry still at this index.
				          onRemove(index);
				          _merged.RemoveAtWithValue(index).Dispose();
			          },
			isAnchored: shouldIgnoreDestination is null
				                        ? null
				                        : index => shouldIgnoreDestination(_merged[index])
		);
	}

	private void Schedule(Action action, bool isMutation = true)
	{
		// Runs through the scheduler; skipped once disposed and while another
		// pass of this collection is running.
		_scheduler.Invoke(() =>
		                   {
			                   // Also drops a pass requested while one is running. This happens,
			                   // for instance, when a backing raises its change event inline
			                   // during this collection's own mirroring. Such a request is lost,
			                   // not deferred.
			                   if (_disposed ||_isSynchronizing) return;
			                   
			                   _isSynchronizing = true;

			                   try
			                   {
                                   // A mutation settles a pending wait for the
                                   // remote first, so the pairing indices are
                                   // aligned before they are used.
				                   if (isMutation && _awaitingRemote) 
					                   AlignAwaitedRemote();

				                   action();
			                   }
			                   catch (ObjectDisposedException ex)
			                   {
				                   // A late mutation reached a backing
				                   // disposed with its owner — nothing left to mutate.
				                   Log.Debug("[MergedCollection] Dropped a mutation whose backing was disposed: {0}", ex.Message);
			                   }
			                   finally
			                   {
				                   _isSynchronizing = false;
			                   }
		                   }
		                  );
	}

	private static IReadOnlyList<TMerged> InitializeMerged(
		IComplexCollection<TRemote> remote, IComplexCollection<TLocal> local,
		SyncDirection initialDirection,
		Func<TRemote, TLocal, SyncDirection, TMerged> createMerged,
		Func<TRemote, TLocal, bool> equal,
		Func<TRemote, TLocal> createLocal,
		Func<TLocal, TRemote>? createRemote)
	{
		// The counterpart backing is walked to the authoritative one's order,
		// so both end up pairing index for index.
		if (initialDirection == SyncDirection.RemoteToLocal)
		{
			OrderedReconcile.Walk(
				remote.Items,
				count: () => local.Items.Count,
				matches: (remoteItem, index) => equal(remoteItem, local.Items[index]),
				move: local.Move,
				insert: (remoteItem, index) =>
				        {
					        local.Insert(index, createLocal(remoteItem));
					        return true;
				        },
				removeAt: local.RemoveAt
			);
		}
		else
		{
			OrderedReconcile.Walk(
				local.Items,
				count: () => remote.Items.Count,
				matches: (localItem, index) => equal(remote.Items[index], localItem),
				move: remote.Move,
				insert: (localItem, index) =>
				        {
					        if (createRemote is null)
						        return false;
					        remote.Insert(index, createRemote(localItem));
					        return true;
				        },
				removeAt: remote.RemoveAt
			);
		}

		// Pairs by index, one merged entry per remote item.
		var mergedItems = new List<TMerged>(remote.Items.Count);
		   for (var i = 0; i < remote.Items.Count; i++)
			   mergedItems.Add(createMerged(remote.Items[i], local.Items[i], initialDirection));

		return mergedItems;
	}
}
