/*
 * Holds the state of an observable property whose value is a nested entity of type T that may be
 * null, built by the stored factory from a LoroMap and a parent.
 */
using System.Reactive;
using Pro.Common.ErrorReporting;
using Pro.Loro;

namespace Pro.Entity.Properties;

/// <summary>The state of <see cref="OptionalComplexObservableProperty{T}"/>.</summary>
internal partial class OptionalComplexObservableProperty<T> : IComplexObservableProperty<T>, IChangeSinkOwner
{
    /// <summary>
    /// Typed T? rather than T, so the values it carries may be null.
    /// </summary>
    private readonly ChangeSubject<T?> _valueSubject;
    private readonly ChangeSubject<Unit> _valueChildSubject;
    private readonly Func<LoroMap, IParent, T> _valueFactory;
    private readonly IEntityScheduler _scheduler;
    private readonly IErrorReporter _errorReporter;
    private ChangeSinkLink _changeSink;
    private string _key;
    private LoroMap _map;
    private IParent _parent;
    private Action? _preCommit;
    private bool _isDisposed;
}
