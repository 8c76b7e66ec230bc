/*
 * Combines a remote and a local property into one merged value built by createMerged and keeps the
 * three in step. A remote change rebuilds the merged value with RemoteToLocal, and a local change
 * rebuilds it with LocalToRemote. Set splits a merged value with the getters and writes both
 * sides. _syncDirection, changed through Interlocked, lets one path run at a time, so side
 * notifications caused by Set or by the other side's update are ignored. Merged values are
 * disposed when replaced and at disposal. The sealed subclass fixes both side types to
 * IObservableProperty.
 */
using System.Reactive.Linq;
using System.Reactive.Subjects;
using Pro.Common.Collections;
using Pro.Common.SourceGenerator.Attributes;
using Pro.Entity.Properties;
using Pro.Loro;

using Pro.Entity.Merged.Entities;

namespace Pro.Entity.Merged.Properties;

public sealed class MergedObservableProperty<TLocal, TRemote, TMerged> : MergedObservableProperty<TLocal, TRemote, TMerged, IObservableProperty<TLocal>, IObservableProperty<TRemote>>
{
    public MergedObservableProperty(
        IObservableProperty<TRemote> remote,
        IObservableProperty<TLocal> local,
        SyncDirection initialDirection,
        Func<TRemote, TLocal, SyncDirection, TMerged> createMerged,
        Func<TMerged, TLocal> getLocal,
        Func<TMerged, TRemote> getRemote,
        IEntityScheduler scheduler
    )
        : base(remote, local, initialDirection, createMerged, getLocal, getRemote, scheduler) { }
}

[Disposable(nameof(_subscriptions), nameof(_mergedValueSubject))]
public partial class MergedObservableProperty<TLocal, TRemote, TMerged, TLocalProperty, TRemoteProperty> : IObservableProperty<TMerged> where TLocalProperty : IObservableProperty<TLocal> where TRemoteProperty : IObservableProperty<TRemote>
{
    /// <summary>
    /// Shared with subclasses, which apply corrections through SynchronizeFromMerged using the same
    /// getters.
    /// </summary>
    private protected readonly Func<TMerged, TLocal> _getLocal;
    private protected readonly Func<TMerged, TRemote> _getRemote;
    private protected readonly IEntityScheduler _scheduler;
    private readonly BehaviorSubject<TMerged> _mergedValueSubject;
    private readonly DisposableCollection _subscriptions;
    private ActiveSyncDirection _syncDirection;

    public MergedObservableProperty(
        TRemoteProperty remote,
        TLocalProperty local,
        SyncDirection initialDirection,
        Func<TRemote, TLocal, SyncDirection, TMerged> createMerged,
        Func<TMerged, TLocal> getLocal,
        Func<TMerged, TRemote> getRemote,
        IEntityScheduler scheduler
    )
    {
        Remote = remote;
        Local = local;
        _getLocal = getLocal;
        _getRemote = getRemote;
        _scheduler = scheduler;
        // initialDirection is used only for this first merge. Later merges take their direction
        // from the side that changed.
        _mergedValueSubject = new BehaviorSubject<TMerged>(createMerged(remote.Value, local.Value, initialDirection));

        _subscriptions = [
            remote.WhenValueChanges.Skip(1).Subscribe(newRemoteValue =>
            {
                // Losing the exchange means another sync, such as Set writing this side, is
                // running, so this change is dropped.
                if (Interlocked.CompareExchange(ref _syncDirection, ActiveSyncDirection.FromRemote, ActiveSyncDirection.Idle) != ActiveSyncDirection.Idle)
                    return;

                try
                {
                    ReplaceValue(() => createMerged(newRemoteValue, local.Value, SyncDirection.RemoteToLocal));
                }
                finally
                {
                    Interlocked.Exchange(ref _syncDirection, ActiveSyncDirection.Idle);
                }
            }),
            local.WhenValueChanges.Skip(1).Subscribe(newLocalValue =>
            {
                if (Interlocked.CompareExchange(ref _syncDirection, ActiveSyncDirection.FromLocal, ActiveSyncDirection.Idle) != ActiveSyncDirection.Idle)
                    return;

                try
                {
                    // Reads remote.Value at the moment of the change, so the merged value reflects
                    // both current sides.
                    ReplaceValue(() => createMerged(remote.Value, newLocalValue, SyncDirection.LocalToRemote));
                }
                finally
                {
                    Interlocked.Exchange(ref _syncDirection, ActiveSyncDirection.Idle);
                }
            })
        ];
    }

    public TRemoteProperty Remote { get; }

    public TLocalProperty Local { get; }

    public IObservable<TMerged> WhenValueChanges => _mergedValueSubject;

    public TMerged Value => _mergedValueSubject.Value;

    public void Set(TMerged value)
    {
        _scheduler.Invoke(() =>
        {
            SynchronizeFromMerged(value, () =>
            {
                Remote.Set(_getRemote(value));
                Local.Set(_getLocal(value));
            });
        });
    }

    private protected void SynchronizeFromMerged(TMerged value, Action applyToSides)
    {
        // Unlike the side handlers, a concurrent or reentrant write throws instead of being
        // dropped.
        var previous = Interlocked.CompareExchange(ref _syncDirection, ActiveSyncDirection.FromMerged, ActiveSyncDirection.Idle);
        if (previous != ActiveSyncDirection.Idle)
            throw new InvalidOperationException($"Cannot set value while another synchronization is in progress. Current state: {previous}");

        try
        {
            var oldValue = _mergedValueSubject.Value;

            // Both sides are written while the guard is FromMerged, so their change notifications
            // do not rebuild the merged value.
            applyToSides();

            _mergedValueSubject.OnNext(value);
            // The old value is disposed only after subscribers have received the new one.
            DisposeValue(oldValue);
        }
        finally
        {
            Interlocked.Exchange(ref _syncDirection, ActiveSyncDirection.Idle);
        }
    }

    private void ReplaceValue(Func<TMerged> createReplacement)
    {
        // Here the old value is disposed before the replacement is created and published.
        DisposeValue(_mergedValueSubject.Value);
        _mergedValueSubject.OnNext(createReplacement());
    }

    private static void DisposeValue(TMerged value)
    {
        if (value is IDisposable disposable)
            disposable.Dispose();
    }

    partial void OnDispose()
    {
        // Disposes the value still held at disposal; earlier values were disposed when they were
        // replaced.
        DisposeValue(_mergedValueSubject.Value);
    }

    private enum ActiveSyncDirection
    {
        Idle,
        FromRemote,
        FromLocal,
        FromMerged,
    }
}
