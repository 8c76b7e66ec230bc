using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Subjects;
using Pro.Common.Collections.Concurrency.Locking;
using Pro.Entity.Collections;

namespace Pro.Entity.Merged.Collections;

/// <summary>The state of <see cref="KeyedMergedCollection{TRemote, TLocal, TMerged}"/>.</summary>
public sealed partial class KeyedMergedCollection<TRemote, TLocal, TMerged> : IMergedCollection<TMerged>
{
    private readonly LockingList<TMerged> _merged;
    private readonly BehaviorSubject<IReadOnlyList<TMerged>> _mergedSubject;
    private readonly BehaviorSubject<IComplexCollection<TRemote>> _remoteBacking;
    private readonly CompositeDisposable _disposables;
    private readonly ILocalEntries<TLocal> _localEntries;
    private readonly Func<TRemote, Guid> _keyOf;
    private readonly Func<TRemote, TMerged> _merge;
    private readonly IEntityScheduler _scheduler;
    private bool _disposed;
    /// <summary>Set while a scheduled change runs; a change requested meanwhile is dropped.</summary>
    private bool _isSynchronizing;

    /// <summary>Fires on every change of the remote items or of the local records.</summary>
    public IObservable<Unit> WhenAnyValueChanges { get; }
}
