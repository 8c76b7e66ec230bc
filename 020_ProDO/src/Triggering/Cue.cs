using System.Windows.Input;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.Common.Time;
using Pro.Common.Utility;
using Pro.DO.Application;
using Pro.DO.Reversibility;
using Pro.DO.Triggering.CompletionTargets;
using Pro.DO.Utility;
using ProtoCue = Pro.SerializationInterop.RVProtoData.Cue;

namespace Pro.DO.Triggering;

/// <summary>
/// Base of every cue: a named, identified list of actions that can be disabled, with what follows
/// when it completes (target, action and time). Saved as the protobuf Cue message.
/// </summary>
public abstract class Cue : LinkedNotifyPropertyChangedBase, ICloneable<Cue>, IIdentifiable
{
    protected string _name = string.Empty;
    private Hotkey? _hotkey;
    private bool _isEnabled = true;
    private CompletionTargetBase _completionTarget = new NoTarget();
    private CompletionAction _completionAction;
    private TimeSlice _completionTime = TimeSlice.Zero;
    private UndoStack? _undoStack;

    /// <summary>
    /// Without <paramref name="newID"/> the ID stays empty until loading or binding sets it.
    /// </summary>
    protected Cue(bool newID = true)
    {
        if (newID)
            ID = Guid.NewGuid();
        Actions = new ActionCollection(CanRemoveAction);
        Actions.DataModified += OnDataModified;
    }

    public event Action<Cue>? DataModified;

    public virtual Guid ID { get; protected set; }

    public virtual string Name
    {
        get => _name;
        set => SetCueName(value, true);
    }

    public bool IsEnabled
    {
        get => _isEnabled;
        set => SetValue(nameof(IsEnabled), ref _isEnabled, value, (o, n) =>
        {
            UndoStack?.Commit(UndoActionTypes.CueEnabled.ToAction(), this, nameof(IsEnabled), o, n);
            OnIsEnabledChanged(o, n);
            OnDataModified();
        });
    }

    public CompletionTargetBase CompletionTarget
    {
        get => _completionTarget;
        set => SetValue(nameof(CompletionTarget), ref _completionTarget, value, (o, n) =>
        {
            OnCompletionTargetChanged(o, n);
            OnDataModified();
        });
    }

    public CompletionAction CompletionAction
    {
        get => _completionAction;
        set => SetValue(nameof(CompletionAction), ref _completionAction, value, OnDataModified);
    }

    public TimeSlice CompletionTime
    {
        get => _completionTime;
        set => SetValue(nameof(CompletionTime), ref _completionTime, value, OnDataModified);
    }

    /// <summary>
    /// The key that triggers the cue; null when it has none. A change is recorded on the undo stack.
    /// </summary>
    public Hotkey? Hotkey
    {
        get => _hotkey;
        set => SetValue(nameof(Hotkey), ref _hotkey, value, (o, n) =>
        {
            UndoStack?.Commit(UndoActionTypes.AssignHotkey.ToAction(), this, nameof(Hotkey), o, n);
            OnDataModified();
        });
    }

    public ActionCollection Actions { get; }

    /// <summary>
    /// The action collection takes a new stack too; setting null detaches only the cue.
    /// </summary>
    public virtual UndoStack? UndoStack
    {
        get => _undoStack;
        set
        {
            _undoStack = value;
            if (value is not null)
                Actions.UndoStack = value;
        }
    }

    public abstract Cue Clone();

    /// <summary>
    /// Writes the name; the rename is recorded on the undo stack only when
    /// <paramref name="commitUndo"/> is set (not while applying stored or remote values).
    /// </summary>
    /// <summary>
    /// Binds the cue to its stored record: uuid, name, enabled flag, completion time, and its
    /// actions (a child binder initialized and disposed with this one). With
    /// <paramref name="undoable"/> false, values from the record make no undo entries.
    /// </summary>
    public static Pro.Common.ObjectBinding.ObjectBinder<Cue, Pro.Entity.ICue> CreateBinder(
        Pro.Common.Dispatcher.IUiScheduler scheduler, Pro.Entity.IEntityFactory entityFactory, IActionBinderFactory actionBinderFactory,
        Cue left, Pro.Entity.ICue right, bool undoable)
    {
        var actions = ActionCollection.CreateBinder(scheduler, entityFactory, actionBinderFactory, left.Actions, right.Actions);
        return new Pro.Common.ObjectBinding.ObjectBinder<Cue, Pro.Entity.ICue>(left, right)
            .Bind(l => l.WhenPropertyChanges(nameof(ID)), r => r.Uuid.WhenValueChanges,
                  (l, r) => r.Uuid.Set(l.ID), (r, l) => l.ID = r.Uuid.Value, undoable: undoable)
            .Bind(l => l.WhenPropertyChanges(nameof(Name)), r => r.Name.WhenValueChanges,
                  (l, r) => r.Name.Set(l.Name), (r, l) => l.SetCueName(r.Name.Value ?? string.Empty, undoable), undoable: undoable)
            .Bind(l => l.WhenPropertyChanges(nameof(IsEnabled)), r => r.IsEnabled.WhenValueChanges,
                  (l, r) => r.IsEnabled.Set(l.IsEnabled), (r, l) => l.IsEnabled = r.IsEnabled.Value, undoable: undoable)
            .Bind(l => l.WhenPropertyChanges(nameof(CompletionTime)), r => r.CompletionTime.WhenValueChanges,
                  (l, r) => r.CompletionTime.Set(l.CompletionTime.TotalSeconds),
                  (r, l) => l.CompletionTime = TimeSlice.FromSeconds(r.CompletionTime.Value), undoable: undoable)
            .DoOnInitializeRightFromLeft(actions.InitializeRightFromLeft)
            .DoBeforeInitializeLeftFromRight(actions.InitializeLeftFromRight)
            .RegisterChildDisposable(actions);
    }

    protected void SetCueName(string name, bool commitUndo) =>
        SetValue(nameof(Name), ref _name, name, (o, n) => OnNameSetCallback(o, n, commitUndo));

    protected void OnNameSetCallback(string? oldName, string? newName, bool commitUndo = true)
    {
        if (commitUndo)
            UndoStack?.Commit(UndoActionTypes.CueName.ToAction(), this, nameof(Name), oldName, newName);
        OnNameChanged(oldName, newName);
        OnDataModified();
    }

    protected virtual void OnNameChanged(string? oldName, string? newName) { }

    protected virtual void OnIsEnabledChanged(bool oldValue, bool newValue) { }

    protected virtual void OnCompletionTargetChanged(CompletionTargetBase oldCompletionTarget, CompletionTargetBase newCompletionTarget) { }

    protected virtual void DeserializeHotkey(Key? key) { }

    protected void OnDataModified() => DataModified?.Invoke(this);

    #region Actions

    public void AddAction(IAction action, bool addMediaReferences = false) =>
        InsertActions(action.ToEnumerable(), Actions.Count, addMediaReferences);

    public void InsertActions(IEnumerable<IAction> actions, int index, bool addMediaReferences = false) =>
        InsertActions(actions, index, addMediaReferences, true);

    /// <summary>
    /// One undo entry for the whole insert; undo and redo replay it as not user-initiated.
    /// </summary>
    private void InsertActions(IEnumerable<IAction> actions, int index, bool addMediaReferences, bool userInitiated)
    {
        UndoStack?.BeginCommit(UndoActionTypes.AddAction.ToAction(false));
        IAction[] inserted = actions.NonNull().ToArray();
        int i = index;
        foreach (IAction action in inserted)
        {
            Actions.Insert(action, Math.Max(0, Math.Min(i++, Actions.Count)));
            OnInsertAction(userInitiated, action, addMediaReferences);
        }
        UndoStack?.Commit(() => RemoveActions(inserted, false), () => InsertActions(inserted, index, false, false));
        UndoStack?.EndCommit();
    }

    protected virtual void OnInsertAction(bool userInitiated, IAction action, bool addMediaReferences = false) { }

    public void RemoveAction(IAction action) => RemoveActions(action.ToEnumerable());

    public void RemoveActions(IEnumerable<IAction> actions) => RemoveActions(actions, true);

    public void ClearActions() => RemoveActions(Actions.ToArray());

    /// <summary>
    /// Undo puts each removed action back at the index it had; an empty request records nothing.
    /// </summary>
    private void RemoveActions(IEnumerable<IAction> actions, bool userInitiated)
    {
        var removed = actions.Select(a => (Action: a, Index: Actions.IndexOf(a))).Where(r => r.Index >= 0).OrderBy(r => r.Index).ToArray();
        if (removed.Length == 0)
            return;
        UndoStack?.BeginCommit(UndoActionTypes.RemoveAction.ToAction(false));
        foreach (var (action, _) in removed)
        {
            if (Actions.Remove(action))
                OnRemoveAction(action);
        }
        UndoStack?.Commit(() => removed.ForEach(r => InsertActions(r.Action.ToEnumerable(), r.Index, false, false)),
                          () => RemoveActions(removed.Select(r => r.Action), false));
        UndoStack?.EndCommit();
    }

    protected virtual void OnRemoveAction(IAction action) { }

    /// <summary>
    /// The action collection asks this before every removal; a cue can keep actions it owns.
    /// </summary>
    protected virtual bool CanRemoveAction(IAction action) => true;

    #endregion

    /// <summary>
    /// Copies the plain values without notifications and a clone of every action; the copy keeps
    /// its own ID.
    /// </summary>
    protected T CopyProperties<T>(T cue) where T : Cue
    {
        cue._name = _name;
        cue._isEnabled = _isEnabled;
        cue._completionTarget = _completionTarget;
        cue._completionAction = _completionAction;
        cue._completionTime = _completionTime;
        cue._hotkey = _hotkey?.Clone();
        Actions.ForEach(a => cue.Actions.Add(a.Clone()));
        return cue;
    }

    #region Serialization

    public ProtoCue Serialize()
    {
        var data = new ProtoCue
        {
            Uuid = ID.ToUUID(),
            Name = Name ?? string.Empty,
            IsEnabled = IsEnabled,
            CompletionTargetType = CompletionTarget.Type.ToProtoCompletionTargetType(),
            CompletionTargetUuid = (CompletionTarget as CueTarget)?.ID.ToUUID(),
            CompletionActionType = CompletionAction.ToProtoCompletionAction(),
            CompletionTime = CompletionTime.TotalSeconds
        };
        Actions.Serialize(data);
        return data;
    }

    /// <summary>
    /// The values go through their setters, so loading raises DataModified.
    /// </summary>
    public virtual void Deserialize(ProtoCue data, ApplicationData applicationData)
    {
        ID = data.Uuid.ToGuid();
        SetCueName(data.Name, false);
        IsEnabled = data.IsEnabled;
        CompletionTarget = CompletionTargetFactory.GenerateCompletionTarget(data);
        CompletionAction = data.CompletionActionType.ToCompletionAction();
        CompletionTime = TimeSlice.FromSeconds(data.CompletionTime);
        Actions.Deserialize(data, applicationData);
    }

    #endregion
}
