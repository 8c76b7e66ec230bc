using Pro.Common.ErrorReporting;
using Pro.Loro;

namespace Pro.Entity.Collections;

/// <summary>
/// The state of <see cref="ValueCollection{T}"/>: a movable list of plain values under one key of
/// the containing map.
/// </summary>
internal abstract partial class ValueCollection<T> : IKeyedList<T>, IParent, IChangeSinkOwner, IDiffReceiver, IWhenChangeHappensSource
{
    private readonly ChangeSubject<IReadOnlyList<T>> _valueSubject;
    private readonly Func<T, LoroValue> _serialize;
    private readonly Func<ValueOrContainer, T> _deserialize;
    private readonly IEntityScheduler _scheduler;
    private readonly IErrorReporter _errorReporter;
    private ChangeSinkLink _changeSink;
    private LoroMap _containingMap;
    private LoroMovableList _list;
    private string _key;
    private IParent? _parent;
    private Action? _preCommit;
    private bool _refused;
}
