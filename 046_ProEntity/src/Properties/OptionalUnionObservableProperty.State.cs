using System.Reactive;
using Pro.Common.ErrorReporting;
using Pro.Entity.Factory;
using Pro.Loro;

namespace Pro.Entity.Properties;

/// <summary>The state of <see cref="OptionalUnionObservableProperty{T}"/>.</summary>
internal partial class OptionalUnionObservableProperty<T> : IComplexObservableProperty<T>, IParent, IChangeSink, IChangeSinkOwner
{
    private readonly ChangeSubject<T?> _valueSubject;
    private readonly ChangeSubject<Unit> _valueChildSubject;
    private readonly IUnionValueFactory<T> _valueFactory;
    private readonly IEntityScheduler _scheduler;
    private readonly IErrorReporter _errorReporter;
    private ChangeSinkLink _changeSink;
    private string _key;
    private LoroMap _map;
    private IParent? _parent;
    private Action? _preCommit;
    private bool _isDisposed;
    /// <summary>The logical name of the case the stored selection names, null when none.</summary>
    private string? _selectedCase;
    /// <summary>The container of the selected case, to tell a replaced case container apart.</summary>
    private ContainerId? _selectedCaseContainer;
    /// <summary>Set when a direct Set wrote the selection, so Commit refreshes it.</summary>
    private bool _selectionWritten;
}
