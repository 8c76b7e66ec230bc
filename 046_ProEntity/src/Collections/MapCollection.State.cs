using System.Reactive;
using Pro.Common.Collections.Concurrency.Locking;
using Pro.Common.ErrorReporting;
using Pro.Entity.Factory;
using Pro.Loro;

namespace Pro.Entity.Collections;

/// <summary>
/// The state of <see cref="MapCollection{T}"/>: a movable list of entity maps under one key of the
/// containing map, mirrored as a list of entities.
/// </summary>
internal sealed partial class MapCollection<T> : IComplexCollection<T>, IParent, IChangeSink, IChangeSinkOwner,
    IDiffReceiver, IWhenChangeHappensSource
{
    private readonly ChangeSubject<Unit> _anyChangeSubject;
    private readonly ChangeSubject<IReadOnlyList<T>> _valueSubject;
    private readonly LockingList<T> _values;
    private readonly IInternalValueFactory<T> _valueFactory;
    private readonly IEntityScheduler _scheduler;
    private readonly IErrorReporter _errorReporter;
    private ChangeSinkLink _changeSink;
    private LoroMap _containingMap = null!;
    private LoroMovableList _list;
    private string _key;
    private IParent? _parent;
    private Action? _preCommit;
    private bool _refused;
    /// <summary>Values of a data model reset staged but not yet written (StageDataModelReset).</summary>
    private IReadOnlyList<T>? _stagedReset;

    /// <summary>Fires on every list change and on every change inside an item.</summary>
    public IObservable<Unit> WhenAnyValueChanges { get; }
}
