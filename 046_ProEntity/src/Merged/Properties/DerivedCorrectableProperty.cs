/*
 * Exposes a correctable source property as a projected value and writes projected values back
 * through toSource. Later source changes are reprojected with RemoteToLocal. Set and
 * StageDataModelCorrection write the source and publish the given value themselves. _attaching
 * lets only one of these paths run at a time, and every value that is dropped is disposed.
 */
using System.Reactive.Linq;
using System.Reactive.Subjects;
using Pro.Entity.Properties;
using Pro.Loro;

using Pro.Entity.Merged.Entities;

namespace Pro.Entity.Merged.Properties;

public sealed class DerivedCorrectableProperty<TSource, TResult> : ICorrectableObservableProperty<TResult>, IDisposable
{
    private readonly ICorrectableObservableProperty<TSource> _source;
    private readonly Func<TResult, TSource> _toSource;
    private readonly IEntityScheduler _scheduler;
    private readonly BehaviorSubject<TResult> _value;
    private readonly IDisposable _subscription;
    /// <summary>
    /// 0 when idle and 1 while a write or reprojection runs; it is changed only through
    /// Interlocked.
    /// </summary>
    private int _attaching;

    public DerivedCorrectableProperty(
        ICorrectableObservableProperty<TSource> source,
        Func<TSource, SyncDirection, TResult> project,
        Func<TResult, TSource> toSource,
        SyncDirection initialDirection,
        IEntityScheduler scheduler)
    {
        _source = source;
        _toSource = toSource;
        _scheduler = scheduler;
        _value = new(project(source.Value, initialDirection));
        // The first notification is dropped because the initial value was already projected from
        // source.Value.
        _subscription = source.WhenValueChanges.Skip(1).Subscribe(sourceValue =>
        {
            // A source change caused by Attach's own write is ignored here, so the written value,
            // not a reprojection, is published.
            if (Interlocked.CompareExchange(ref _attaching, 1, 0) != 0)
                return;

            try
            {
                DisposeValue(_value.Value);
                _value.OnNext(project(sourceValue, SyncDirection.RemoteToLocal));
            }
            finally
            {
                Interlocked.Exchange(ref _attaching, 0);
            }
        });
    }

    public TResult Value => _value.Value;

    public IObservable<TResult> WhenValueChanges => _value;

    public void Set(TResult value) =>
        Attach(value, v => _source.Set(_toSource(v)));

    public void StageDataModelCorrection(TResult value) =>
        Attach(value, v => _source.StageDataModelCorrection(_toSource(v)));

    private void Attach(TResult value, Action<TResult> writeSource) =>
        _scheduler.Invoke(() =>
        {
            if (Interlocked.CompareExchange(ref _attaching, 1, 0) != 0)
                throw new InvalidOperationException("Cannot attach a value while a synchronization is in progress.");

            try
            {
                var previous = _value.Value;
                writeSource(value);
                // Writing back the same instance keeps it alive.
                if (!ReferenceEquals(previous, value))
                    DisposeValue(previous);
                _value.OnNext(value);
            }
            finally
            {
                Interlocked.Exchange(ref _attaching, 0);
            }
        });

    public void Dispose()
    {
        _subscription.Dispose();
        DisposeValue(_value.Value);
        _value.Dispose();
    }

    private static void DisposeValue(TResult value)
    {
        if (value is IDisposable disposable)
            disposable.Dispose();
    }
}
