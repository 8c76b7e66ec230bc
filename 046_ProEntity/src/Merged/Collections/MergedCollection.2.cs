/*
 * Keeps a remote collection, a local collection and a list of merged wrappers in step, position by
 * position. The constructor pairs the existing remote items with local ones, creating, reordering
 * or dropping local items as needed, then subscribes to both sides so that a change on one is
 * replayed onto the other through the merged list's SynchronizeFrom callbacks. Public edits apply
 * the same operation to remote, local and merged, in that order, and then publish the merged list.
 * Every mutation runs through ExecuteWithBounceProtection, whose shared flag makes any call
 * arriving mid-operation, including notifications caused by its own writes, return without doing
 * anything.
 */
namespace Pro.Entity.Merged.Collections;

using Pro.Entity.Merged.Entities;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using AutomatedDescriptions;
using Common.Collections.Concurrency.Locking;
using Common.Collections.Extensions;
using Common.Utility;
using Pro.Entity.Collections;
using System.Reactive;
using System.Reactive.Linq;
using System.Reactive.Subjects;

/// <summary>
/// Thread-safe and parallel-safe merged collection with bounce protection for synchronized collections.
/// </summary>
/// <typeparam name="TRemote">Base type for remote (unmerged) entities.</typeparam>
/// <typeparam name="TLocal">Base type for local (unmerged) entities.</typeparam>
/// <typeparam name="TMerged">The type of the merged entities.</typeparam>
/// <remarks>
/// <para>
/// Bounce protection exists to protect against property changed event races that lead to infinite loops.
/// These races are due to complex/collection properties.
/// Note that some of the race conditions have to do with the use of the deadlock free collections.
/// Deadlock free collections help mitigate the following scenarios:
/// <list type="number">
///     <item>
///         Normal race condition between updating remote which then updates local at the same time local is trying to update remote.
///     </item>
///     <item>
///         Parent property changed to update child collection and updating the child collection raises an event
///         which leads to the parent raising an event.
///     </item>
/// </list>
/// </para>
/// </remarks>
public sealed class MergedCollection<TRemote, TLocal, TMerged> : IMergedCollection<TMerged>
    where TMerged : TRemote, TLocal, IDisposable
{
    /// <summary>
    /// Fires whenever either underlying collection reports a value change, so subscribers need not
    /// watch remote and local separately.
    /// </summary>
    public IObservable<Unit> WhenAnyValueChanges
        => _local.WhenAnyValueChanges.Merge(_remote.WhenAnyValueChanges);
    /// <summary>
    /// Backed by a BehaviorSubject, so a new subscriber gets the current list at once; each
    /// notification passes the same _merged instance, not a snapshot.
    /// </summary>
    public IObservable<IReadOnlyList<TMerged>> WhenCollectionChanges => _mergedSubject;
    public IReadOnlyList<TMerged> Items => _merged;

    /// <summary>
    /// The subscriptions are created last, after _merged and _mergedSubject exist, because both
    /// handlers read and publish through them.
    /// </summary>
    public MergedCollection(
        IComplexCollection<TRemote> remote,
        IComplexCollection<TLocal> local,
        Func<TRemote, TLocal, TMerged> merge,
        Func<TRemote, TLocal, bool> equal,
        Func<TRemote, TLocal> createLocal,
        Func<TLocal, TRemote> createRemote,
        Action<TRemote, TLocal, SyncDirection> initializeSync,
        Func<TMerged, TRemote> getRemote,
        Func<TMerged, TLocal> getLocal)
    {
        _disposables = [];

        _remote = remote;
        _local = local;
        _merge = merge;
        _equal = equal;
        _createLocal = createLocal;
        _createRemote = createRemote;
        _initializeSync = initializeSync;
        _getRemote = getRemote;
        _getLocal = getLocal;

        _merged = new(InitializeMerged(remote, local, merge, equal, createLocal, initializeSync));
        _mergedSubject = new(_merged);
        // The subject and both subscriptions go into _disposables, so Dispose ends notifications
        // and detaches from remote and local together.
        _mergedSubject.DisposeWith(_disposables);

        _remote.WhenCollectionChanges.Subscribe(OnRemoteChanged).DisposeWith(_disposables);
        _local.WhenCollectionChanges.Subscribe(OnLocalChanged).DisposeWith(_disposables);
    }

    /// <summary>
    /// Each side receives its own part of the merged item, and the merged list is appended last so
    /// all three stay index-aligned.
    /// </summary>
    public void Add(TMerged item) => ExecuteWithBounceProtection(() =>
    {
        _remote.Add(_getRemote(item));
        _local.Add(_getLocal(item));
        _merged.Insert(_merged.Count, item);
        _mergedSubject.OnNext(_merged);
    });

    public void AddRange(IEnumerable<TMerged> items) => ExecuteWithBounceProtection(() =>
    {
        // The input is materialised once so that the three passes over it see the same items and a
        // lazy sequence is not enumerated three times.
        var list = items.ToList();
        _remote.AddRange(list.Select(_getRemote));
        _local.AddRange(list.Select(_getLocal));
        foreach (var merged in list)
            _merged.Insert(_merged.Count, merged);
        _mergedSubject.OnNext(_merged);
    });

    public void Clear() => ExecuteWithBounceProtection(() =>
    {
        _remote.Clear();
        _local.Clear();
        // The merged wrappers removed here are disposed, as are the wrappers dropped by RemoveAt,
        // Replace and the synchronisation callbacks.
        foreach (var removed in _merged.RemoveAll(_ => true))
            removed.Dispose();
        _mergedSubject.OnNext(_merged);
    });

    public void Insert(int index, TMerged item) => ExecuteWithBounceProtection(() =>
    {
        _remote.Insert(index, _getRemote(item));
        _local.Insert(index, _getLocal(item));
        _merged.Insert(index, item);
        _mergedSubject.OnNext(_merged);
    });

    public void Move(int fromIndex, int toIndex) => ExecuteWithBounceProtection(() =>
    {
        _remote.Move(fromIndex, toIndex);
        _local.Move(fromIndex, toIndex);
        _merged.Move(fromIndex, toIndex);
        _mergedSubject.OnNext(_merged);
    });

    /// <summary>
    /// The merged list is moved one item at a time. Going from 5 to 1 with 2 items runs 5→1 and
    /// then 6→2. Going from 1 to 4 with 2 items runs backwards, 2→5 and then 1→4, so
    /// [a,b,c,d,e,f,g] becomes [a,d,e,f,b,c,g]. When fromIndex equals toIndex the merged list is
    /// left as it is.
    /// </summary>
    public void MoveMany(int fromIndex, int numberOfItemsToMove, int toIndex) => ExecuteWithBounceProtection(() =>
    {
        _remote.MoveMany(fromIndex, numberOfItemsToMove, toIndex);
        _local.MoveMany(fromIndex, numberOfItemsToMove, toIndex);
        if (fromIndex > toIndex)
        {
            for (var i = 0; i < numberOfItemsToMove; i++)
            {
                _merged.Move(fromIndex + i, toIndex + i);
            }
        }
        else if (fromIndex < toIndex)
        {
            for (var i = numberOfItemsToMove - 1; i >= 0; i--)
            {
                _merged.Move(fromIndex + i, toIndex + i);
            }
        }
        _mergedSubject.OnNext(_merged);
    });

    public void RemoveAt(int index) => ExecuteWithBounceProtection(() =>
    {
        _remote.RemoveAt(index);
        _local.RemoveAt(index);
        // RemoveAtWithValue hands back the removed wrapper so it can be disposed.
        _merged.RemoveAtWithValue(index).Dispose();
        _mergedSubject.OnNext(_merged);
    });

    public void Replace(int index, TMerged item)
    {
        // If the same instance is passed back, nothing happens; without this check the old value
        // returned by Replace, which is that very item, would be disposed while still in the list.
        if (ReferenceEquals(_merged[index], item))
            return;

        ExecuteWithBounceProtection(() =>
        {
            _remote.Replace(index, _getRemote(item));
            _local.Replace(index, _getLocal(item));
            _merged.Replace(index, item).Dispose();
            _mergedSubject.OnNext(_merged);
        });
    }

    /// <summary>
    /// Clear and AddRange each take and release the bounce flag on their own, so subscribers see an
    /// empty list first and the new items after that.
    /// </summary>
    public void Reset(IEnumerable<TMerged> items)
    {
        Clear();
        AddRange(items);
    }

    /// <summary>
    /// Reconciles the merged list against an external source. Each insert, move or removal made on
    /// _merged is mirrored onto remote and local through the scoped operations, within sync
    /// contexts opened on both sides. Removed wrappers are disposed, and a notification is
    /// published only if at least one callback ran.
    /// </summary>
    public void SynchronizeFrom<TSource>(IEnumerable<TSource> source, Func<TSource, TMerged, bool> equal, Func<TSource, TMerged> create)
        => ExecuteWithBounceProtection(() =>
    {
        var changed = false;
        using (var localSyncContext = _local.EnterSyncContext())
        {
            using (var remoteSyncContext = _remote.EnterSyncContext())
            {
                _merged.SynchronizeFrom(
                    source,
                    equal,
                    create,
                    (value, index) =>
                    {
                        _remote.ScopedInsert(index, _getRemote(value), remoteSyncContext);
                        _local.ScopedInsert(index, _getLocal(value), localSyncContext);
                        changed = true;
                    },
                    (from, to) =>
                    {
                        _remote.ScopedMove(from, to, remoteSyncContext);
                        _local.ScopedMove(from, to, localSyncContext);
                        changed = true;
                    },
                    (value, index) =>
                    {
                        _remote.ScopedRemoveAt(index, remoteSyncContext);
                        _local.ScopedRemoveAt(index, localSyncContext);
                        value.Dispose();
                        changed = true;
                    });
            }
        }

        if (changed)
            _mergedSubject.OnNext(_merged);
    });

    public void Dispose()
    {
        foreach (var removed in _merged.RemoveAll(_ => true))
            removed.Dispose();

        _disposables.Dispose();
    }

    /// <summary>
    /// Remote has already changed, so only local and merged are edited here. Merged items are
    /// matched by comparing each new remote item with a merged item's local part. An unmatched
    /// remote item gets a fresh local counterpart, which is initialised in the RemoteToLocal
    /// direction before being merged.
    /// </summary>
    private void OnRemoteChanged(IReadOnlyList<TRemote> newRemote) => ExecuteWithBounceProtection(() =>
    {
        var changed = false;
        using (var localContext = _local.EnterSyncContext())
        {
            _merged.SynchronizeFrom(
            newRemote,
            (remote, merged) => _equal(remote, _getLocal(merged)),
            remote =>
            {
                var local = _createLocal(remote);
                _initializeSync(remote, local, SyncDirection.RemoteToLocal);
                return _merge(remote, local);
            },
            (value, index) =>
            {
                _local.ScopedInsert(index, _getLocal(value), localContext);
                changed = true;
            },
            (from, to) =>
            {
                _local.ScopedMove(from, to, localContext);
                changed = true;
            },
            (value, index) =>
            {
                _local.ScopedRemoveAt(index, localContext);
                value.Dispose();
                changed = true;
            });
        }
        if (changed)
            _mergedSubject.OnNext(_merged);
    });

    /// <summary>
    /// Mirror of OnRemoteChanged: local is the source, so only remote and merged are edited, and
    /// new local items get a remote counterpart initialised LocalToRemote.
    /// </summary>
    private void OnLocalChanged(IReadOnlyList<TLocal> newLocal) => ExecuteWithBounceProtection(() =>
    {
        var changed = false;
        using (var remoteContext = _remote.EnterSyncContext())
        {
            _merged.SynchronizeFrom(
            newLocal,
            (local, merged) => _equal(_getRemote(merged), local),
            local =>
            {
                var remote = _createRemote(local);
                _initializeSync(remote, local, SyncDirection.LocalToRemote);
                return _merge(remote, local);
            },
            (value, index) =>
            {
                _remote.ScopedInsert(index, _getRemote(value), remoteContext);
                changed = true;
            },
            (from, to) =>
            {
                _remote.ScopedMove(from, to, remoteContext);
                changed = true;
            },
            (value, index) =>
            {
                _remote.ScopedRemoveAt(index, remoteContext);
                value.Dispose();
                changed = true;
            });
        }

        if (changed)
            _mergedSubject.OnNext(_merged);
    });

    /// <summary>
    /// A call that arrives while the flag is set is dropped, not queued. This covers a notification
    /// from another thread, so such a change is not replayed onto the other side.
    /// </summary>
    private void ExecuteWithBounceProtection(Action action)
    {
        // If already synchronizing, skip this operation to prevent bounce
        if (Interlocked.CompareExchange(ref _isSynchronizing, true, false))
            return;

        try
        {
            action();
        }
        finally
        {
            // The flag is cleared in finally, so an exception thrown by the action does not leave
            // every later operation skipped.
            Interlocked.Exchange(ref _isSynchronizing, false);
        }
    }

    /// <summary>
    /// Walks remote in order and makes local's prefix match it. For each index, a matching local
    /// item at or after that index is moved there, or a new one is created and inserted. Any local
    /// items beyond remote's count are then removed from the end. Example: remote [A,B] and local
    /// [b,x,a] give [a,b,x] after moving a to 0, then x is removed. Because this is an iterator,
    /// these edits to local happen while the caller enumerates the result.
    /// </summary>
    private static IEnumerable<TMerged> InitializeMerged(
        IComplexCollection<TRemote> remote,
        IComplexCollection<TLocal> local,
        Func<TRemote, TLocal, TMerged> createMerged,
        Func<TRemote, TLocal, bool> equal,
        Func<TRemote, TLocal> createLocal,
        Action<TRemote, TLocal, SyncDirection> initializeSync)
    {
        for (var remoteIndex = 0; remoteIndex < remote.Items.Count; remoteIndex++)
        {
            var remoteValue = remote.Items[remoteIndex];
            if (TryFindValue(remoteValue, local, equal, remoteIndex, out var localValue))
            {
                initializeSync(remoteValue, localValue, SyncDirection.RemoteToLocal);
                yield return createMerged(remoteValue, localValue);
            }
            else
            {
                var newLocalValue = createLocal(remote.Items[remoteIndex]);
                local.Insert(remoteIndex, newLocalValue);
                initializeSync(remoteValue, newLocalValue, SyncDirection.RemoteToLocal);
                yield return createMerged(remoteValue, newLocalValue);
            }
        }

        // any remaining items in local should be removed because they don't exist in remote
        for (var i = local.Items.Count - 1; i >= remote.Items.Count; --i)
            local.RemoveAt(i);
    }

    /// <summary>
    /// The search starts at searchIndexStart, so local items already paired with earlier remote
    /// items are never matched again. A match is moved to searchIndexStart before it is returned.
    /// </summary>
    private static bool TryFindValue<TSource, TDestination>(
        TSource source,
        IComplexCollection<TDestination> destination,
        Func<TSource, TDestination, bool> equal,
        int searchIndexStart,
        [NotNullWhen(true)] out TDestination? found)
    {
        for (var i = searchIndexStart; i < destination.Items.Count; ++i)
        {
            var potentialMatch = destination.Items[i];
            if (equal(source, potentialMatch))
            {
                if (i != searchIndexStart)
                    destination.Move(i, searchIndexStart);

                found = potentialMatch;
                return true;
            }
        }
        found = default;
        return false;
    }

    private readonly IComplexCollection<TRemote> _remote;
    private readonly IComplexCollection<TLocal> _local;
    private readonly Func<TRemote, TLocal, TMerged> _merge;
    private readonly Func<TRemote, TLocal, bool> _equal;
    private readonly Func<TRemote, TLocal> _createLocal;
    private readonly Func<TLocal, TRemote> _createRemote;
    private readonly Func<TMerged, TRemote> _getRemote;
    private readonly Func<TMerged, TLocal> _getLocal;
    private readonly Action<TRemote, TLocal, SyncDirection> _initializeSync;
    private readonly LockingList<TMerged> _merged;
    private readonly BehaviorSubject<IReadOnlyList<TMerged>> _mergedSubject;
    private readonly System.Reactive.Disposables.CompositeDisposable _disposables;
    /// <summary>
    /// The bounce flag shared by every mutating path; it is read and written only through
    /// Interlocked.
    /// </summary>
    private bool _isSynchronizing = false;
}
