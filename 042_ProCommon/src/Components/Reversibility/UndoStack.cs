using System.Collections;
using System.Reactive.Disposables;

namespace Pro.Common.Components.Reversibility;

/// <summary>
/// Records the changes of a document as undo entries. A change is committed as a step; steps
/// committed between BeginCommit and EndCommit (or inside a Transaction) form one entry. An entry
/// left unfinalized (autoFinalize false) takes the steps of following commits of an equal
/// consecutive action until it is finalized. Undo replays the top entry backwards and moves it to
/// the redo list; a new entry clears the redo list. Nothing is recorded while ignoring or replaying.
/// </summary>
public class UndoStack : NotifyPropertyChangedBase, IUndoStack, IEnumerable<UndoAction>
{
    /// <summary>Raised with the entry's enum tag (or null) when an entry is recorded, undone or redone.</summary>
    public static event Action<Enum> Doing;
    public static event Action<Enum> Undoing;
    public static event Action<Enum> Redoing;

    private sealed class Entry(UndoAction action)
    {
        public UndoAction Action { get; } = action;
        public Action Before { get; set; }
        public Action After { get; set; }
    }

    private static readonly AsyncLocal<int> s_allIgnoring = new();
    private readonly List<Entry> _undo = new();
    private readonly List<Entry> _redo = new();
    private readonly AsyncLocal<int> _flowIgnoring = new();
    private Entry _open;
    private int _openDepth;
    private int _ignoring;
    private bool _isReplaying;

    /// <summary>How long one asynchronous step may take before a replay gives up.</summary>
    private static readonly TimeSpan ReplayTimeout = TimeSpan.FromSeconds(30);

    public bool IsRecording => _openDepth > 0;

    public bool IsReplaying
    {
        get => _isReplaying;
        private set => SetValue(nameof(IsReplaying), ref _isReplaying, value);
    }

    public bool IgnoreCommits => _ignoring > 0 || _flowIgnoring.Value > 0 || s_allIgnoring.Value > 0;

    public bool CanUndo => _undo.Count > 0;
    public bool CanRedo => _redo.Count > 0;
    public bool HasHistory => CanUndo || CanRedo;
    public UndoAction NextUndoAction => _undo.Count > 0 ? _undo[^1].Action : null;
    public UndoAction NextRedoAction => _redo.Count > 0 ? _redo[^1].Action : null;

    public void Commit(IUndoStep step) => Commit(null, step);

    public void Commit(UndoAction action, IUndoStep step, bool autoFinalize = true) => Commit(action, step, autoFinalize, notify: true);

    private void Commit(UndoAction action, IUndoStep step, bool autoFinalize, bool notify)
    {
        if (IgnoreCommits || IsReplaying)
            return;
        if (_open is not null)
        {
            _open.Action.Add(step);
            return;
        }
        action ??= new UndoAction(false);
        action.Add(step);
        Record(new Entry(action), autoFinalize, notify: notify);
    }

    public void Commit(Action undo, Action redo) => Commit(null, new CallbackStep(undo, redo));

    /// <summary>Commits a step replayed by <paramref name="undo"/> and <paramref name="redo"/> under an entry tagged <paramref name="tag"/>.</summary>
    public void Commit<TTag>(TTag tag, Action undo, Action redo) where TTag : struct, Enum
        => Commit(tag.ToAction(), undo, redo);

    /// <summary>Commits the change of a property of <paramref name="target"/> under an entry tagged <paramref name="tag"/>.</summary>
    public void Commit<TTag, T>(TTag tag, object target, string propertyName, T oldValue, T newValue) where TTag : struct, Enum
        => Commit(tag.ToAction(), target, propertyName, oldValue, newValue);

    /// <summary>Commits the change of a property of <paramref name="target"/> as an entry of its own.</summary>
    public void Commit<T>(object target, string propertyName, T oldValue, T newValue)
        => Commit(null, target, propertyName, oldValue, newValue);

    /// <summary>Commits a step replayed by <paramref name="undo"/> and <paramref name="redo"/>, with <paramref name="before"/> and <paramref name="after"/> around each replay.</summary>
    public void Commit(UndoAction action, Action undo, Action redo, Action before = null, Action after = null, bool autoFinalize = true)
        => Commit(action, new CallbackStep(Around(undo, before, after), Around(redo, before, after)), autoFinalize);

    /// <summary>Commits the change of a property; with <paramref name="ignoreSimilarMove"/> it starts an entry of its own instead of joining a similar one on top.</summary>
    public void Commit<T>(UndoAction action, object target, string propertyName, T oldValue, T newValue, bool ignoreSimilarMove)
    {
        if (ignoreSimilarMove)
            FinalizeNextAction();
        Commit(action, target, propertyName, oldValue, newValue);
    }

    /// <summary>
    /// Commits the change of a property of <paramref name="target"/>; undo sets it back to <paramref name="oldValue"/>.
    /// A stub (<paramref name="isStub"/>) records the change as leaving the document unchanged.
    /// </summary>
    public void Commit<T>(UndoAction action, object target, string propertyName, T oldValue, T newValue,
        Action before = null, Action after = null, bool autoFinalize = true, bool isStub = false)
    {
        var property = new PropertyStep(target, propertyName, oldValue, newValue);
        IUndoStep step = before is null && after is null
            ? property
            : new CallbackStep(
                async () => { before?.Invoke(); bool done = await property.UndoAsync(); after?.Invoke(); return done; },
                async () => { before?.Invoke(); bool done = await property.RedoAsync(); after?.Invoke(); return done; },
                target);
        Commit(action, step, autoFinalize, notify: !isStub);
    }

    void IUndoStack.Commit<T>(UndoAction action, object target, string propertyName, T oldValue, T newValue, Action before, Action after, bool autoFinalize)
        => Commit(action, target, propertyName, oldValue, newValue, before, after, autoFinalize);

    public void CommitAsync(Func<Task<bool>> undo, Func<Task<bool>> redo, params object[] targets)
        => Commit(new CallbackStep(undo, redo, targets));

    public void BeginCommit<TTag>(TTag tag) where TTag : struct, Enum => BeginCommit(tag.ToAction());

    public void BeginCommit(UndoAction action = null)
    {
        if (_openDepth++ == 0)
        {
            _open = new Entry(action ?? new UndoAction(false));
            OnPropertyChanged(nameof(IsRecording));
        }
    }

    /// <summary>
    /// Closes the entry opened by BeginCommit. <paramref name="before"/> and <paramref name="after"/>
    /// run around each replay of the entry. An entry that recorded nothing is dropped unless
    /// <paramref name="canUndoEmpty"/>; with <paramref name="stopDuplicateCheck"/> it stays an
    /// entry of its own instead of joining a like entry below it; with <paramref name="blockNotice"/>
    /// the entry is recorded without raising <see cref="Doing"/>; with <paramref name="setUnchanged"/>
    /// it is recorded as leaving the document unchanged, like an entry that is not save relevant.
    /// </summary>
    public void EndCommit(Action before = null, Action after = null, bool autoFinalize = true, bool canUndoEmpty = false, bool stopDuplicateCheck = false,
        bool blockNotice = false, bool setUnchanged = false)
    {
        if (_openDepth == 0 || --_openDepth > 0)
            return;
        Entry entry = _open;
        _open = null;
        entry.Before = before;
        entry.After = after;
        if (entry.Action.Steps.Length > 0 || canUndoEmpty)
            Record(entry, autoFinalize, !stopDuplicateCheck, !blockNotice && !setUnchanged);
        OnPropertyChanged(nameof(IsRecording));
    }

    void IUndoStack.EndCommit(Action before, Action after, bool autoFinalize, bool canUndoEmpty) => EndCommit(before, after, autoFinalize, canUndoEmpty);

    /// <summary>Closes the entry opened by BeginCommit; <paramref name="action"/> runs after each replay of it.</summary>
    public void EndCommit(Action action) => EndCommit(null, action);

    /// <summary>
    /// BeginCommit now, EndCommit when disposed. A non-reversible transaction records nothing; a
    /// grouped one may join the entry on top; a snapshot is kept even when it recorded nothing.
    /// </summary>
    public IDisposable Transaction(UndoAction action = null, Action before = null, Action after = null,
        bool isSnapshot = false, bool isReversible = true, bool group = false)
    {
        if (!isReversible)
            return StartIgnoreContext();
        if (!group)
            FinalizeNextAction();
        BeginCommit(action);
        return Disposable.Create(() => EndCommit(before, after, canUndoEmpty: isSnapshot));
    }

    /// <summary>Ignores commits until the returned context is disposed.</summary>
    public IgnoreContext StartIgnoreContext() => new(this);

    IDisposable IUndoStack.StartIgnoreContext() => StartIgnoreContext();

    /// <summary>Ignores commits made on the current asynchronous flow only.</summary>
    public IDisposable StartIgnoreFlowContext()
    {
        _flowIgnoring.Value++;
        return Disposable.Create(() => _flowIgnoring.Value--);
    }

    /// <summary>Every undo stack ignores the commits made on the current asynchronous flow.</summary>
    internal static IDisposable IgnoreAllOnThisFlow()
    {
        s_allIgnoring.Value++;
        return Disposable.Create(() => s_allIgnoring.Value--);
    }

    public void StartIgnoring() => _ignoring++;

    public void StopIgnoring()
    {
        if (_ignoring > 0)
            _ignoring--;
    }

    /// <summary>The next commit starts a new entry instead of joining the one on top.</summary>
    public void FinalizeNextAction()
    {
        if (_undo.Count > 0)
            _undo[^1].Action.FinalizeAction();
    }

    /// <summary>Drops the steps acting on <paramref name="target"/>, and the entries left empty.</summary>
    public void RemoveStepsReferencing(object target)
    {
        foreach (var list in new[] { _undo, _redo })
        {
            foreach (Entry entry in list)
                entry.Action.RemoveStepsReferencing(target);
            list.RemoveAll(e => e.Action.Steps.Length == 0);
        }
        _open?.Action.RemoveStepsReferencing(target);
        RaiseHistoryChanged();
    }

    public void Clear()
    {
        _undo.Clear();
        _redo.Clear();
        RaiseHistoryChanged();
    }

    public void Undo() => _ = UndoAsync();

    public void Redo() => _ = RedoAsync();

    public Task<ReplayResult> UndoAsync() => ReplayAsync(_undo, _redo, true);

    public Task<ReplayResult> RedoAsync() => ReplayAsync(_redo, _undo, false);

    private async Task<ReplayResult> ReplayAsync(List<Entry> from, List<Entry> to, bool isUndo)
    {
        if (from.Count == 0 || IsReplaying || IsRecording)
            return ReplayResult.Nothing;
        Entry entry = from[^1];
        from.RemoveAt(from.Count - 1);
        entry.Action.FinalizeAction();
        (isUndo ? Undoing : Redoing)?.Invoke(entry.Action.EventTag);
        IsReplaying = true;
        ReplayResult result;
        try
        {
            entry.Before?.Invoke();
            result = await entry.Action.ReplayAsync(isUndo, ReplayTimeout);
            entry.After?.Invoke();
        }
        finally
        {
            IsReplaying = false;
        }
        // An entry that did not replay whole can't be replayed back: it is dropped.
        if (!result.EntryDiscarded)
            to.Add(entry);
        RaiseHistoryChanged();
        return result;
    }

    /// <summary>Adds the entry's steps to an unfinalized entry on top that takes them, else pushes the entry.</summary>
    private void Record(Entry entry, bool autoFinalize, bool mayJoin = true, bool notify = true)
    {
        Entry top = _undo.Count > 0 ? _undo[^1] : null;
        if (mayJoin && top is not null && _redo.Count == 0 && top.Action.Takes(entry.Action))
        {
            top.Action.AddRange(entry.Action.Steps);
        }
        else
        {
            top = entry;
            _undo.Add(entry);
            _redo.Clear();
            if (notify && entry.Action.IsSaveRelevant)
                Doing?.Invoke(entry.Action.EventTag);
        }
        if (autoFinalize && entry.Action.AutoFinalize)
            top.Action.FinalizeAction();
        RaiseHistoryChanged();
    }

    /// <summary>The undo entries, newest first.</summary>
    public IEnumerator<UndoAction> GetEnumerator() => _undo.Select(e => e.Action).Reverse().GetEnumerator();

    IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

    /// <summary>While not disposed, its stack ignores commits.</summary>
    public sealed class IgnoreContext : IDisposable
    {
        private UndoStack _stack;

        internal IgnoreContext(UndoStack stack)
        {
            _stack = stack;
            stack.StartIgnoring();
        }

        public void Dispose()
        {
            _stack?.StopIgnoring();
            _stack = null;
        }
    }

    private static Func<Task<bool>> Around(Action replay, Action before, Action after) => () =>
    {
        before?.Invoke();
        replay();
        after?.Invoke();
        return Task.FromResult(true);
    };

    private void RaiseHistoryChanged()
    {
        OnPropertyChanged(nameof(CanUndo));
        OnPropertyChanged(nameof(CanRedo));
        OnPropertyChanged(nameof(HasHistory));
    }
}
