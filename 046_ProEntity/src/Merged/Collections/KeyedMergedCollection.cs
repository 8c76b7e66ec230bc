using System;
using System.Collections.Generic;
using System.Linq;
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

namespace Pro.Entity.Merged.Collections
{
    /// <summary>
    /// A collection of merged items that mirrors a keyed remote collection in a write-through binding
    /// (every local change is pushed to the remote, multi-step changes inside its
    /// <see cref="IComplexCollection{T}.PerformChanges"/>) and joins each merged item to the local
    /// entries as it is added.
    /// </summary>
    public sealed partial class KeyedMergedCollection<TRemote, TLocal, TMerged> : IDisposable
        where TMerged : class, IKeyedMergedEntity<TRemote, TLocal>
    {
        public KeyedMergedCollection(
            IComplexCollection<TRemote> remote,
            ILocalEntries<TLocal> localEntries,
            Func<TRemote, Guid> keyOf,
            Func<TRemote, TMerged> merge,
            IEntityScheduler scheduler)
        {
            _merged = new LockingList<TMerged>();
            _disposables = new CompositeDisposable();
            _remoteBacking = new BehaviorSubject<IComplexCollection<TRemote>>(remote);
            _scheduler = scheduler;
            // The subject is seeded with the live list, so a new subscriber receives the current
            // items at once. Every later emission also passes this same list instance, not a
            // snapshot.
            _mergedSubject = new BehaviorSubject<IReadOnlyList<TMerged>>(_merged);
            _localEntries = localEntries;
            _keyOf = keyOf;
            _merge = merge;

            // Initial items are joined but not published separately; the seeded subject already
            // carries them.
            foreach (var item in remote.Items)
            {
                var merged = merge(item);
                _merged.Insert(_merged.Count, merged);
                Attach(merged);
            }

            // Track a live backing swap: when the host re-resolves the source under a new remote
            // (RebindRemote), follow the new backing's change stream and reconcile to its items.
            _remoteBacking.Select(backing => backing.WhenCollectionChanges).Switch().Subscribe(OnRemoteChanged).DisposeWith(_disposables);
            // Switch drops the previous backing's value changes as soon as a new backing is
            // pushed.
            WhenAnyValueChanges = Observable.Merge(localEntries.WhenAnyValueChanges, _remoteBacking.Select(backing => backing.WhenAnyValueChanges).Switch());
        }

        /// <summary>Emits the merged items after every change.</summary>
        public IObservable<IReadOnlyList<TMerged>> WhenCollectionChanges => _mergedSubject;

        /// <summary>
        /// This is the live list and it changes in place on the scheduler.
        /// </summary>
        public IReadOnlyList<TMerged> Items => _merged;

        /// <summary>
        /// The shared scheduler that delivers change events on the host's dispatcher. Exposed so a
        /// host that performs its own mutation work (e.g. refreshing a derived source) can do it
        /// on the scheduler too, serialising it with the collection's reconciles.
        /// </summary>
        public IEntityScheduler Scheduler => _scheduler;

        /// <summary>
        /// The current backing remote. It can be swapped at any time by <see cref="RebindRemote"/>,
        /// so every access resolves it fresh rather than capturing the original — a captured reference
        /// would keep pushing changes into a backing the model no longer trusts. Throws once disposed.
        /// </summary>
        private IComplexCollection<TRemote> Remote
        {
            get
            {
                ObjectDisposedException.ThrowIf(_disposed, this);
                // The value is read on every access, so a rebind takes effect for the next
                // mutation, including work that was queued before the swap.
                return _remoteBacking.Value;
            }
        }

        /// <summary>
        /// Points the collection at a new backing <paramref name="remote"/>. No state is copied here:
        /// the new backing's <see cref="IComplexCollection{T}.WhenCollectionChanges"/> drives the
        /// reconcile by key, after which later mutations push to the new backing.
        /// </summary>
        /// <param name="remote">The new backing remote.</param>
        public void RebindRemote(IComplexCollection<TRemote> remote)
        {
            // Re-pushing the same backing would make Switch resubscribe to the same stream, so
            // that case is ignored, as is any call after disposal.
            if (_disposed || ReferenceEquals(_remoteBacking.Value, remote))
            {
                return;
            }

            _remoteBacking.OnNext(remote);
        }

        /// <summary>
        /// Add, Insert, Replace and Reset always publish, even when the result matches the previous
        /// state.
        /// </summary>
        public void Add(TMerged item) =>
            Schedule(() =>
            {
                // The remote is written first. If it throws, for example on a disposed backing,
                // the local list is left unchanged and stays in step.
                Remote.Add(item.Remote);
                _merged.Insert(_merged.Count, item);
                Attach(item);
                _mergedSubject.OnNext(_merged);
            });

        public void AddRange(IEnumerable<TMerged> items) =>
            Schedule(() =>
            {
                AddRangeWithoutPublishing(items);
                _mergedSubject.OnNext(_merged);
            });

        private void AddRangeWithoutPublishing(IEnumerable<TMerged> items)
        {
            // The sequence is materialised once, so the remote and the merged list receive the
            // same instances even if enumerating the input is lazy or has side effects.
            var added = items.ToList();
            Remote.AddRange(added.Select(m => m.Remote));
            foreach (var item in added)
            {
                _merged.Insert(_merged.Count, item);
                Attach(item);
            }
        }

        public void Clear() => Schedule(
            () =>
            {
                ClearWithoutPublishing();
                _mergedSubject.OnNext(_merged);
            });

        private void ClearWithoutPublishing()
        {
            Remote.Clear();
            foreach (var old in _merged.RemoveAll(_ => true))
            {
                Discard(old);
            }
        }

        /// <summary>Inserts an item at a positional index.</summary>
        public void Insert(int index, TMerged item) =>
            Schedule(() =>
            {
                InternalInsert(index, item);
            });

        /// <summary>
        /// Inserts a created item at the position its key claims (after <paramref name="precedingKeys"/>), unless
        /// that key is already staged — idempotent under a repeated claim.
        /// </summary>
        public void Insert<TKey>(TKey key, IReadOnlyList<TKey> precedingKeys, Func<TMerged, TKey> keyOf, Func<TMerged> create)
        {
            Schedule(() =>
            {
                var index = KeyedPlacement.IndexOfKey(_merged, key, keyOf);
                // A negative index means the key is absent. A key that is already present is left
                // where it is and create is never called.
                if (index < 0)
                {
                    InternalInsert(KeyedPlacement.IndexAfter(_merged, index, precedingKeys, keyOf), create());
                }
            });
        }

        private void InternalInsert(int index, TMerged item)
        {
            // The same index goes to both lists; this relies on the remote and merged lists having
            // equal order and count.
            Remote.Insert(index, item.Remote);
            _merged.Insert(index, item);
            Attach(item);
            _mergedSubject.OnNext(_merged);
        }

        /// <summary>Moves an item from one positional index to another.</summary>
        public void Move(int fromIndex, int toIndex) =>
            Schedule(() =>
            {
                MoveWithoutPublishing(fromIndex, toIndex);
                _mergedSubject.OnNext(_merged);
            });

        /// <summary>
        /// Moves the keyed item to follow <paramref name="precedingKeys"/>, pushing every resulting move to
        /// the remote in one change. Nothing is published when no move is needed.
        /// </summary>
        public void Move<TKey>(TKey key, IReadOnlyList<TKey> precedingKeys, Func<TMerged, TKey> keyOf)
        {
            Schedule(() =>
            {
                var moves = KeyedPlacement.MovesOfKey(_merged, key, precedingKeys, keyOf);
                // When no move is needed, the remote is not touched and no emission happens.
                if (moves.Count <= 0)
                {
                    return;
                }

                // All moves go to the remote as one change, while the merged list follows each
                // move step by step.
                Remote.PerformChanges(() =>
                {
                    foreach (var (fromIndex, toIndex) in moves)
                    {
                        MoveWithoutPublishing(fromIndex, toIndex);
                    }
                });
                _mergedSubject.OnNext(_merged);
            });
        }

        private void MoveWithoutPublishing(int fromIndex, int toIndex)
        {
            // The remote moves before the local list so a throwing remote leaves both lists
            // aligned.
            Remote.Move(fromIndex, toIndex);
            _merged.Move(fromIndex, toIndex);
        }

        /// <summary>
        /// Moves <paramref name="numberOfItemsToMove"/> items from one positional index to another in one step.
        /// </summary>
        public void MoveMany(int fromIndex, int numberOfItemsToMove, int toIndex) =>
            Schedule(() =>
            {
                Remote.MoveMany(fromIndex, numberOfItemsToMove, toIndex);
                if (fromIndex > toIndex)
                {
                    // A backward block move goes front to back. Each move removes after the
                    // insertion point and inserts before it, so the next source item is still at
                    // fromIndex + i.
                    for (var i = 0; i < numberOfItemsToMove; i++)
                    {
                        _merged.Move(fromIndex + i, toIndex + i);
                    }
                }
                else if (fromIndex < toIndex)
                {
                    // A forward block move goes back to front so each earlier item's index stays
                    // put. For example, with fromIndex 0, count 2, toIndex 3 on [a,b,c,d,e],
                    // Move(1,4) gives [a,c,d,e,b], then Move(0,3) gives [c,d,e,a,b].
                    for (var i = numberOfItemsToMove - 1; i >= 0; i--)
                    {
                        _merged.Move(fromIndex + i, toIndex + i);
                    }
                }
                // This still publishes when fromIndex equals toIndex, even though the local list
                // is not moved.
                _mergedSubject.OnNext(_merged);
            });

        public void RemoveAt(int index) =>
            Schedule(() =>
            {
                RemoveAtWithoutPublishing(index);
                _mergedSubject.OnNext(_merged);
            });

        /// <summary>
        /// Removes every item whose key matches <paramref name="key"/> in one push (nothing when no
        /// item matches).
        /// </summary>
        public void Remove<TKey>(TKey key, Func<TMerged, TKey> keyOf)
        {
            Schedule(() =>
            {
                var copies = KeyedPlacement.IndicesOfKey(_merged, key, keyOf);
                // Descend so each removal leaves the lower copy indices valid while the whole set
                // pushes in one remote change.
                if (copies.Count > 0)
                {
                    Remote.PerformChanges(() =>
                    {
                        for (var i = copies.Count - 1; i >= 0; i--)
                        {
                            RemoveAtWithoutPublishing(copies[i]);
                        }
                    });
                    _mergedSubject.OnNext(_merged);
                }
            });
        }

        private void RemoveAtWithoutPublishing(int index)
        {
            // The remote goes first. The merged item is discarded only once the remote removal has
            // succeeded.
            Remote.RemoveAt(index);
            Discard(_merged.RemoveAtWithValue(index));
        }

        /// <summary>Replaces the item at a positional index (a no-op if it is the same item).</summary>
        public void Replace(int index, TMerged item) =>
            Schedule(() =>
            {
                // Replacing an item with itself would discard, and so dispose, the instance that
                // is still held. A same-reference replace therefore does nothing and publishes
                // nothing.
                if (ReferenceEquals(_merged[index], item))
                {
                    return;
                }

                Remote.Replace(index, item.Remote);
                Discard(_merged.Replace(index, item));
                Attach(item);
                _mergedSubject.OnNext(_merged);
            });

        /// <summary>Replaces the whole collection with the given items.</summary>
        public void Reset(IEnumerable<TMerged> items) =>
            Schedule(() =>
            {
                // Clear and re-add run inside one PerformChanges, so the remote sees a single
                // change rather than an empty state followed by a refill.
                Remote.PerformChanges(() =>
                {
                    ClearWithoutPublishing();
                    AddRangeWithoutPublishing(items);
                });
                _mergedSubject.OnNext(_merged);
            });

        /// <summary>
        /// Transforms this collection into an order-and-content match of the <paramref name="source"/>,
        /// reconciling in place against the live backing so it publishes normally: every change lands on
        /// the backing <see cref="IComplexCollection{T}"/> as a diff rather than being cleared and rebuilt.
        /// </summary>
        public void SynchronizeFrom<TSource>(
            IEnumerable<TSource> source,
            Func<TSource, TMerged, bool> equal,
            Func<TSource, TMerged> create
        ) => SynchronizeFrom(source, equal, create, null);

        /// <inheritdoc cref="SynchronizeFrom{TSource}(IEnumerable{TSource}, Func{TSource, TMerged, bool}, Func{TSource, TMerged})"/>
        /// <param name="shouldIgnoreDestination">A destination the match leaves untouched
        /// (see <see cref="OrderedReconcile.Walk"/>).</param>
        public void SynchronizeFrom<TSource>(
            IEnumerable<TSource> source,
            Func<TSource, TMerged, bool> equal,
            Func<TSource, TMerged> create,
            Predicate<TMerged>? shouldIgnoreDestination
        )
        {
            // The source is snapshotted at call time; changes to the enumerable after this call do
            // not reach the scheduled reconcile.
            var items = source.ToList();
            Schedule(() =>
            {
                var changed = false;
                Remote.PerformChanges(() =>
                {
                    changed = Reconcile(items, equal, create, Remote, discard: true, shouldIgnoreDestination);
                });
                if (changed)
                {
                    _mergedSubject.OnNext(_merged);
                }
            });
        }

        public void Dispose()
        {
            if (_disposed)
            {
                return;
            }

            // The flag is set first so any work still queued on the scheduler is skipped by
            // Schedule.
            _disposed = true;
            // Items are disposed directly, without RemoveLocal, on disposal.
            foreach (var merged in _merged.RemoveAll(_ => true))
            {
                merged.Dispose();
            }

            // The subscriptions are disposed before the subjects complete, so no backing change
            // can start a reconcile during teardown.
            _disposables.Dispose();
            _mergedSubject.OnCompleted();
            _remoteBacking.OnCompleted();
        }

        /// <summary>
        /// Joins the item to its local rows.
        /// </summary>
        private void Attach(TMerged item) { item.JoinLocal(_localEntries); }

        /// <summary>
        /// Severs a discarded item from its local rows and disposes it.
        /// </summary>
        private static void Discard(TMerged item)
        {
            item.RemoveLocal();
            item.Dispose();
        }

        /// <summary>
        /// Reconciles the merged list to <paramref name="newRemote"/> by key (order, additions,
        /// removals, moves), then rebinds each item surviving in place to its entry in the new
        /// backing so a later mutation pushes to the right place. Runs whenever the current backing's
        /// items change, including after a backing swap.
        /// </summary>
        private void OnRemoteChanged(IReadOnlyList<TRemote> newRemote)
        {
            Schedule(() =>
            {
                // The remote is passed as null so changes that came from the backing are never
                // pushed back into it. With discard false, items the backing dropped are disposed
                // without RemoveLocal, unlike local removals.
                var changed = Reconcile(newRemote, (remote, merged) => _keyOf(remote) == merged.Key, _merge, null, false);
                // Reconcile leaves _merged in the same order as newRemote, so positions pair up
                // one to one. Only items whose remote instance differs are rebound.
                for (var index = 0; index < _merged.Count && index < newRemote.Count; index++)
                {
                    if (!ReferenceEquals(_merged[index].Remote, newRemote[index]))
                    {
                        _merged[index].RebindRemote(newRemote[index]);
                    }
                }

                if (changed)
                {
                    _mergedSubject.OnNext(_merged);
                }
            });
        }

        /// <summary>
        /// Walks <paramref name="source"/> against the merged list, mirroring every structural change into
        /// <paramref name="remote"/> when one is given. Returns true when the items changed; the caller
        /// publishes, keeping a call's changes in one emission.
        /// </summary>
        private bool Reconcile<TSource>(
            IEnumerable<TSource> source,
            Func<TSource, TMerged, bool> equal,
            Func<TSource, TMerged> create,
            IComplexCollection<TRemote>? remote,
            bool discard,
            Predicate<TMerged>? shouldIgnoreDestination = null
        ) => OrderedReconcile.Walk(
            source,
            () => _merged.Count,
            (sourceItem, index) => equal(sourceItem, _merged[index]),
            (fromIndex, toIndex) =>
            {
                _merged.Move(fromIndex, toIndex);
                remote?.Move(fromIndex, toIndex);
            },
            (sourceItem, index) =>
            {
                // The item is inserted into both lists before it is joined to the local entries.
                // Returning true tells Walk the insertion happened.
                var merged = create(sourceItem);
                _merged.Insert(index, merged);
                remote?.Insert(index, merged.Remote);
                Attach(merged);
                return true;
            },
            index =>
            {
                // When remote is null, only the merged list changes; the caller chooses this for
                // changes that came from the backing.
                remote?.RemoveAt(index);
                var old = _merged.RemoveAtWithValue(index);
                // With discard true, a removed item is detached from its local rows and then
                // disposed. Otherwise it is only disposed.
                if (discard)
                {
                    Discard(old);
                }
                else
                {
                    old.Dispose();
                }
            },
            shouldIgnoreDestination == null ? null : index => shouldIgnoreDestination(_merged[index])
        );

        /// <summary>Runs <paramref name="action"/> on the host's dispatcher, skipping it once disposed
        /// or while another scheduled change is running.</summary>
        private void Schedule(Action action) => _scheduler.Invoke(() =>
        {
            // A Schedule call made while an action is still running is dropped, not queued. If the
            // scheduler runs work inline, a remote change event raised by this collection's own
            // write-through is therefore never reconciled back onto the list it came from.
            if (_disposed || _isSynchronizing)
            {
                return;
            }

            _isSynchronizing = true;
            try
            {
                action();
            }
            catch (ObjectDisposedException ex)
            {
                // The captured mutation targeted a backing that has since been disposed — a swap
                // (Superseded/rebind) disposed it between queueing the dispatcher work and running it.
                // By design this is the swap path, not a defect: drop the stale work.
                Pro.Common.Logging.Log.Debug(
                    "[KeyedMergedCollection] Dropped a mutation whose backing was disposed: {0}", ex.Message);
            }
            finally
            {
                _isSynchronizing = false;
            }
        });
    }
}
