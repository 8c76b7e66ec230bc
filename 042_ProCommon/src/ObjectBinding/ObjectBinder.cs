using System.Collections.Specialized;
using System.Reactive.Concurrency;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using Pro.Common.Components.Reversibility;

namespace Pro.Common.ObjectBinding;

/// <summary>
/// Keeps a left object (a model) and a right object (an entity) in step. Each Bind adds one
/// binding: when the left selector's observable emits, the left-to-right side effect writes the
/// right; when the right selector's observable emits, the right-to-left side effect writes the
/// left. A write made by one side effect does not echo back through the other. Disposing the
/// binder ends every subscription and disposes the registered children.
/// </summary>
public class ObjectBinder<TLeft, TRight> : IReadOnlyObjectBinder<TLeft, TRight>
{
    private sealed record Binding(Action LeftToRight, Action RightToLeft, bool Initialize);

    private readonly List<Binding> _bindings = new();
    private readonly CompositeDisposable _subscriptions = new();
    private readonly List<Func<IDisposable>> _children = new();
    private readonly List<Action> _beforeLeftFromRight = new();
    private readonly List<Action> _beforeRightFromLeft = new();
    private readonly List<Action> _onRightFromLeft = new();
    private int _applying;
    private IScheduler _leftToRightScheduler;
    private IScheduler _rightToLeftScheduler;

    public ObjectBinder(TLeft left, TRight right)
    {
        Left = left;
        Right = right;
    }

    public TLeft Left { get; }
    public TRight Right { get; }

    public ObjectBinder<TLeft, TRight> Bind<TL, TR>(
        Func<TLeft, IObservable<TL>> leftToRightSelector,
        Func<TRight, IObservable<TR>> rightToLeftSelector,
        Action<TLeft, TRight> sideEffectLeftToRight,
        Action<TRight, TLeft> sideEffectRightToLeft,
        IScheduler scheduler = null,
        IScheduler uiScheduler = null,
        string name = "",
        bool undoable = true,
        bool initialize = true)
    {
        Action leftToRight = sideEffectLeftToRight is null ? null : () => Apply(() => sideEffectLeftToRight(Left, Right), true);
        Action rightToLeft = sideEffectRightToLeft is null ? null : () => Apply(() => sideEffectRightToLeft(Right, Left), undoable);
        _bindings.Add(new Binding(leftToRight, rightToLeft, initialize));
        if (leftToRightSelector is not null && leftToRight is not null)
            Subscribe(leftToRightSelector(Left), _ => leftToRight(), scheduler, true);
        if (rightToLeftSelector is not null && rightToLeft is not null)
            Subscribe(rightToLeftSelector(Right), _ => rightToLeft(), uiScheduler ?? scheduler, false);
        return this;
    }

    /// <summary>
    /// A binding whose left-to-right side effect also receives the left value that was emitted (e.g.
    /// a collection change). Initializing the right from the left hands it a Reset change.
    /// </summary>
    public ObjectBinder<TLeft, TRight> Bind<TL, TR>(
        Func<TLeft, IObservable<TL>> leftToRightSelector,
        Func<TRight, IObservable<TR>> rightToLeftSelector,
        Action<TLeft, TL, TRight> sideEffectLeftToRight,
        Action<TRight, TLeft> sideEffectRightToLeft,
        IScheduler scheduler = null,
        IScheduler uiScheduler = null,
        string name = "",
        bool undoable = true,
        bool initialize = true)
    {
        Action leftToRight = sideEffectLeftToRight is not null && new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset) is TL reset
            ? () => Apply(() => sideEffectLeftToRight(Left, reset, Right), true)
            : null;
        Action rightToLeft = sideEffectRightToLeft is null ? null : () => Apply(() => sideEffectRightToLeft(Right, Left), undoable);
        _bindings.Add(new Binding(leftToRight, rightToLeft, initialize));
        if (leftToRightSelector is not null && sideEffectLeftToRight is not null)
            Subscribe(leftToRightSelector(Left), change => Apply(() => sideEffectLeftToRight(Left, change, Right), true), scheduler, true);
        if (rightToLeftSelector is not null && rightToLeft is not null)
            Subscribe(rightToLeftSelector(Right), _ => rightToLeft(), uiScheduler ?? scheduler, false);
        return this;
    }

    /// <summary>
    /// Changes of bindings made without a scheduler are handled on <paramref name="leftToRight"/>
    /// (changes of the left) and <paramref name="rightToLeft"/> (changes of the right).
    /// </summary>
    public ObjectBinder<TLeft, TRight> Scheduled(IScheduler leftToRight, IScheduler rightToLeft)
    {
        _leftToRightScheduler = leftToRight;
        _rightToLeftScheduler = rightToLeft;
        return this;
    }

    public void InitializeRightFromLeft()
    {
        foreach (Action action in _beforeRightFromLeft.ToArray())
            action();
        foreach (Binding binding in _bindings.Where(b => b.Initialize).ToArray())
            binding.LeftToRight?.Invoke();
        foreach (Action action in _onRightFromLeft.ToArray())
            action();
    }

    public void InitializeLeftFromRight()
    {
        foreach (Action action in _beforeLeftFromRight.ToArray())
            action();
        foreach (Binding binding in _bindings.Where(b => b.Initialize).ToArray())
            binding.RightToLeft?.Invoke();
    }

    public ObjectBinder<TLeft, TRight> DoBeforeInitializeRightFromLeft(Action action)
    {
        _beforeRightFromLeft.Add(action);
        return this;
    }

    /// <summary>Runs <paramref name="action"/> after the bindings when the right is initialized from the left.</summary>
    public ObjectBinder<TLeft, TRight> DoOnInitializeRightFromLeft(Action action)
    {
        _onRightFromLeft.Add(action);
        return this;
    }

    public ObjectBinder<TLeft, TRight> DoBeforeInitializeLeftFromRight(Action action)
    {
        _beforeLeftFromRight.Add(action);
        return this;
    }

    /// <summary>Disposes <paramref name="child"/> with the binder.</summary>
    public ObjectBinder<TLeft, TRight> RegisterChildDisposable(IDisposable child) => RegisterChildDisposable(() => child);

    /// <summary>Disposes each of the disposables <paramref name="children"/> returns (those not null) when the binder is disposed.</summary>
    public ObjectBinder<TLeft, TRight> RegisterChildDisposable(Func<IDisposable[]> children)
        => RegisterChildDisposable(() => new CompositeDisposable(children().Where(child => child is not null)));

    /// <summary>Disposes whatever <paramref name="child"/> returns when the binder is disposed.</summary>
    public ObjectBinder<TLeft, TRight> RegisterChildDisposable(Func<IDisposable> child)
    {
        _children.Add(child);
        return this;
    }

    public void Dispose()
    {
        _subscriptions.Dispose();
        foreach (Func<IDisposable> child in _children)
            child()?.Dispose();
        _children.Clear();
    }

    /// <summary>
    /// A value the observable replays while it is subscribed to is its current value, not a
    /// change: it is left to the Initialize methods.
    /// </summary>
    private void Subscribe<T>(IObservable<T> changes, Action<T> onNext, IScheduler scheduler, bool fromLeft)
    {
        bool subscribing = true;
        changes = changes.Where(_ => !subscribing);
        if (scheduler is not null)
        {
            _subscriptions.Add(changes.ObserveOn(scheduler).Subscribe(onNext));
            subscribing = false;
            return;
        }
        _subscriptions.Add(changes.Subscribe(value =>
        {
            IScheduler late = fromLeft ? _leftToRightScheduler : _rightToLeftScheduler;
            if (late is null)
                onNext(value);
            else
                late.Schedule(() => onNext(value));
        }));
        subscribing = false;
    }

    /// <summary>
    /// Runs one side effect unless another is running (so a write does not echo back). A
    /// side effect that is not undoable runs with every undo stack ignoring its commits.
    /// </summary>
    private void Apply(Action sideEffect, bool undoable)
    {
        if (_applying > 0)
            return;
        _applying++;
        try
        {
            using (undoable ? null : UndoStack.IgnoreAllOnThisFlow())
                sideEffect();
        }
        finally
        {
            _applying--;
        }
    }
}
